/*
 * Feeds each command-line argument through a RelayCommand that parses it into a WriteItem's
 * writeValue and sets ToWrite, printing every raised property change and finally the item's state.
 */
using ConfigRX500.Data;
using ConfigRX500.ViewModels;
using System;

namespace ConfigRX500.Example
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      var item = new WriteItem { name = "Setpoint", minValue = 0, maxValue = 100 };
      // The handler reads the new value back by reflection, so e.PropertyName must name a public
      // property of the sender.
      item.PropertyChanged += (s, e) =>
        Console.WriteLine("changed " + e.PropertyName + " = " + s.GetType().GetProperty(e.PropertyName).GetValue(s));

      var write = new RelayCommand(
        p => { item.writeValue = int.Parse((string)p); item.ToWrite = true; },
        p => !string.IsNullOrEmpty((string)p));

      foreach (var arg in args)
      {
        if (write.CanExecute(arg))
        {
          write.Execute(arg);
        }
        else
        {
          Console.WriteLine("\"" + arg + "\": nothing is written");
        }
      }

      Console.WriteLine(item.name + ": writeValue " + item.writeValue + ", ToWrite " + item.ToWrite);
    }
  }
}
