/*
 * Set assigns a backing field and raises PropertyChanged under the calling property's name, doing
 * neither when the default comparer finds the values equal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ConfigRX500.ViewModels
{
  [Serializable]
  public class BaseViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// Subscribers stay out of binary serialization, so a deserialized copy starts with no
    /// handlers.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
      if (EqualityComparer<T>.Default.Equals(field, value))
      {
        return;
      }

      field = value;
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
