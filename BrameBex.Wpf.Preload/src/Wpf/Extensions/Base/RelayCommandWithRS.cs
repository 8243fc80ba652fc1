using System.Windows.Input;

namespace BrameBex.Wpf.Extensions.Base;

/// <summary>
/// A command that runs the given action with the command parameter. It can always run, and it
/// passes on the command manager's RequerySuggested as its CanExecuteChanged.
/// </summary>
public class RelayCommandWithRS(Action<object> execute) : ICommand
{
    public event EventHandler CanExecuteChanged
    {
        add => CommandManager.RequerySuggested += value;
        remove => CommandManager.RequerySuggested -= value;
    }

    public bool CanExecute(object parameter) => true;

    public void Execute(object parameter) => execute(parameter);
}
