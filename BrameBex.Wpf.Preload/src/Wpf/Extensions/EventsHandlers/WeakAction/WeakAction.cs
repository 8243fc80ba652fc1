using System.Reflection;

namespace BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

/// <summary>
/// Holds an action without keeping its target alive: it runs while the target lives and does
/// nothing once the target has been collected. An action without a target is held as it is.
/// </summary>
public class WeakAction<T>
{
    private readonly Action<T> _static;
    private readonly WeakReference _target;
    private readonly MethodInfo _method;

    public WeakAction(Action<T> action)
    {
        if (action.Target == null)
        {
            _static = action;
            return;
        }

        _target = new WeakReference(action.Target);
        _method = action.Method;
    }

    public void Execute(T parameter)
    {
        if (_static != null)
        {
            _static(parameter);
            return;
        }

        object target = _target.Target;
        if (target != null)
            _method.Invoke(target, new object[] { parameter });
    }
}
