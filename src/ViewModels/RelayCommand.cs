/*
 * Wraps a delegate as a WPF ICommand, with an optional predicate deciding whether it may run.
 */
using System;
using System.Windows.Input;

namespace ConfigRX500.ViewModels
{
  public class RelayCommand : ICommand
  {
    private readonly Action<object> _action;
    private readonly Predicate<object> _canExecute;

    /// <summary>
    /// Handlers go to CommandManager.RequerySuggested, so WPF re-queries CanExecute itself.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
      add { CommandManager.RequerySuggested += value; }
      remove { CommandManager.RequerySuggested -= value; }
    }

    public RelayCommand(Action<object> action) : this(action, null)
    { }

    public RelayCommand(Action<object> action, Predicate<object> canExecute)
    {
      if (action == null)
      {
        throw new ArgumentNullException("execute");
      }

      _action = action;
      _canExecute = canExecute;
    }

    public bool CanExecute(object parameter)
    {
      // Without a predicate the command is always executable.
      return _canExecute == null || _canExecute(parameter);
    }

    public void Execute(object parameter)
    {
      // The parameter must be a string or null; any other type makes this cast throw.
      _action((string)parameter);
    }
  }
}
