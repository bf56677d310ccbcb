using System.Windows.Input;

namespace TalsaVex.Wpf.Extensions.Base;

/// <summary>
/// Command that runs an action; its owner raises CanExecuteChanged through
/// <see cref="OnCanExecuteChanged"/>.
/// </summary>
public class RelayCommand : ICommand
{
    private readonly Action<object> _execute;
    private readonly Func<object, bool> _canExecute;

    public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public virtual event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

    public void Execute(object parameter) => _execute(parameter);

    public void OnCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}

/// <summary>
/// Command that runs an action and is re-queried whenever WPF suggests it (RequerySuggested).
/// </summary>
public class RelayCommandWithRS : RelayCommand
{
    public RelayCommandWithRS(Action<object> execute)
        : base(execute)
    {
    }

    public override event EventHandler CanExecuteChanged
    {
        add => CommandManager.RequerySuggested += value;
        remove => CommandManager.RequerySuggested -= value;
    }
}
