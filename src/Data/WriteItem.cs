/*
 * Mirrors ReadItem for a parameter to be written: the same identity, type, address and range
 * properties, but with a value to send and a ToWrite flag in place of the read value. Every setter
 * goes through the inherited Set helper.
 */
using ConfigRX500.ViewModels;

namespace ConfigRX500.Data
{
  public class WriteItem : BaseViewModel
  {
    private string _id;
    private string _name;
    private string _hint;
    private string _dataType;
    private int _address;
    private int _minValue;
    private int _maxValue;
    private int _writeValue;
    private string _instruction;
    private bool _toWrite;
    private int _modbusCommand;

    public string id { get => _id; set => Set(ref _id, value); }
    public string name { get => _name; set => Set(ref _name, value); }
    public string hint { get => _hint; set => Set(ref _hint, value); }
    public string dataType { get => _dataType; set => Set(ref _dataType, value); }
    public int address { get => _address; set => Set(ref _address, value); }
    public int minValue { get => _minValue; set => Set(ref _minValue, value); }
    public int maxValue { get => _maxValue; set => Set(ref _maxValue, value); }
    public int writeValue { get => _writeValue; set => Set(ref _writeValue, value); }
    public string instruction { get => _instruction; set => Set(ref _instruction, value); }
    /// <summary>
    /// ToWrite is a plain flag set by callers to mark the item for writing; nothing here derives it
    /// from writeValue.
    /// </summary>
    public bool ToWrite { get => _toWrite; set => Set(ref _toWrite, value); }
    public int modbusCommand { get => _modbusCommand; set => Set(ref _modbusCommand, value); }
  }
}
