/*
 * Holds one readable device parameter as bindable properties: identity, display text, data type,
 * address, allowed range, the last value read and a command number. Every setter goes through the
 * inherited Set helper, so any change handling is defined in the base view model.
 */
using ConfigRX500.ViewModels;
using System;

namespace ConfigRX500.Data
{
  [Serializable]
  public class ReadItem : BaseViewModel
  {
    private string _id;
    private string _name;
    private string _hint;
    private string _dataType;
    private int _address;
    private int _minValue;
    private int _maxValue;
    private int _readValue;
    private string _instruction;
    private int _modbusCommand;

    public string id { get => _id; set => Set(ref _id, value); }
    public string name { get => _name; set => Set(ref _name, value); }
    public string hint { get => _hint; set => Set(ref _hint, value); }
    public string dataType { get => _dataType; set => Set(ref _dataType, value); }
    public int address { get => _address; set => Set(ref _address, value); }
    /// <summary>
    /// The range bounds are only stored here; no setter in this class checks readValue against
    /// them.
    /// </summary>
    public int minValue { get => _minValue; set => Set(ref _minValue, value); }
    public int maxValue { get => _maxValue; set => Set(ref _maxValue, value); }
    public int readValue { get => _readValue; set => Set(ref _readValue, value); }
    public string instruction { get => _instruction; set => Set(ref _instruction, value); }
    public int modbusCommand { get => _modbusCommand; set => Set(ref _modbusCommand, value); }
  }
}
