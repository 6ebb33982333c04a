/*
 * Checks that RelayCommand passes strings and null to its action but throws InvalidCastException
 * for other types, that CanExecute follows the predicate or returns true without one, and that a
 * null action raises ArgumentNullException naming execute.
 */
using ConfigRX500.ViewModels;
using System;
using Xunit;

namespace ConfigRX500.Tests
{
  public class RelayCommandTests
  {
    [Fact]
    public void ExecuteHandsStringOrNullAndRefusesOtherTypes()
    {
      object got = "unset";
      var command = new RelayCommand(p => got = p);

      command.Execute("40");
      Assert.Equal("40", got);
      command.Execute(null);
      Assert.Null(got);
      Assert.Throws<InvalidCastException>(() => command.Execute(40));
    }

    [Fact]
    public void CanExecuteAnswersPredicateOrIsAlwaysTrue()
    {
      var command = new RelayCommand(p => { }, p => (string)p != "");

      Assert.True(command.CanExecute("1"));
      Assert.False(command.CanExecute(""));
      // With no predicate, even the empty string that the first command refuses is accepted.
      Assert.True(new RelayCommand(p => { }).CanExecute(""));
    }

    [Fact]
    public void NullActionThrowsNamingExecute()
    {
      var error = Assert.Throws<ArgumentNullException>(() => new RelayCommand(null));
      Assert.Equal("execute", error.ParamName);
    }
  }
}
