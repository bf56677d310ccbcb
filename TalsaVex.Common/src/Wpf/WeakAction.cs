using System.Reflection;

namespace TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction;

/// <summary>
/// An action that holds its target weakly, so it does not keep the target alive, unless asked to.
/// </summary>
public class WeakAction<T>
{
    private readonly Action<T> _action;
    private readonly MethodInfo _method;
    private readonly WeakReference _target;

    public WeakAction(Action<T> action, bool keepTargetAlive = false)
    {
        _method = action.Method;
        _target = new WeakReference(action.Target);
        if (keepTargetAlive || action.Target == null)
        {
            _action = action;
        }
    }

    /// <summary>
    /// Runs the action; does nothing once a weakly held target is gone.
    /// </summary>
    public void Execute(T parameter)
    {
        if (_action != null)
        {
            _action(parameter);
            return;
        }
        object target = _target.Target;
        if (target != null)
        {
            _method.Invoke(target, new object[] { parameter });
        }
    }
}
