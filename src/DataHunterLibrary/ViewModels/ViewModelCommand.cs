/*
 * Wraps delegates as a WPF ICommand. Without a predicate the command can always execute; with one,
 * CanExecute asks it. CanExecuteChanged passes subscriptions on to
 * CommandManager.RequerySuggested, so WPF asks again after its own input events instead of the
 * command raising the event itself.
 */
using System;
using System.Windows.Input;

namespace DataHunterLibrary.ViewModels;

public class ViewModelCommand : ICommand
{
    private readonly Action<object?> _executeAction;
    private readonly Predicate<object?>? _canExecuteAction;

    public ViewModelCommand(Action<object?> executeAction)
    {
        _executeAction = executeAction;
        _canExecuteAction = null;
    }

    public ViewModelCommand(Action<object?> executeAction, Predicate<object?> canExecuteAction)
    {
        _executeAction = executeAction;
        _canExecuteAction = canExecuteAction;
    }

    public event EventHandler? CanExecuteChanged
    {
        add => System.Windows.Input.CommandManager.RequerySuggested += value;
        remove => System.Windows.Input.CommandManager.RequerySuggested -= value;
    }

    public bool CanExecute(object? parameter) => _canExecuteAction == null || _canExecuteAction(parameter);

    public void Execute(object? parameter) => _executeAction(parameter);
}
