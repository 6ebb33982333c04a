/*
 * Checks through PropertyChanged that ReadItem and WriteItem raise a property's name once per real
 * change and not for a repeated equal value, that ReadItem keeps its values across BinaryFormatter
 * serialization, and that WriteItem stores a writeValue outside its minValue to maxValue range.
 */
using ConfigRX500.Data;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ConfigRX500.Tests
{
  public class ItemTests
  {
    [Fact]
    public void ReadItemRaisesEachNameOnceAndSurvivesBinaryRoundTrip()
    {
      var item = new ReadItem();
      var raised = new List<string>();
      item.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

      foreach (var property in typeof(ReadItem).GetProperties())
      {
        // Every property that is not int gets the string "x", so each ReadItem property must be
        // int or string or SetValue throws.
        var value = property.PropertyType == typeof(int) ? (object)7 : "x";
        property.SetValue(item, value);
        property.SetValue(item, value);
        Assert.Equal(property.Name, raised[raised.Count - 1]);
      }
      // Ten raises means one per ReadItem property, so none of the repeated assignments added a
      // raise.
      Assert.Equal(10, raised.Count);

      var stream = new MemoryStream();
      new BinaryFormatter().Serialize(stream, item);
      // Rewinds so Deserialize reads from the start of what Serialize wrote.
      stream.Position = 0;
      var copy = (ReadItem)new BinaryFormatter().Deserialize(stream);
      Assert.Equal("x", copy.instruction);
      Assert.Equal(7, copy.readValue);
    }

    [Fact]
    public void WriteItemRaisesWriteValueAndToWriteUnchecked()
    {
      var item = new WriteItem { minValue = 0, maxValue = 10 };
      var raised = new List<string>();
      item.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

      // 99 is above maxValue 10, yet it is stored and raised.
      item.writeValue = 99;
      item.ToWrite = true;
      item.ToWrite = true;

      Assert.Equal(new[] { "writeValue", "ToWrite" }, raised);
      Assert.Equal(99, item.writeValue);
    }
  }
}
