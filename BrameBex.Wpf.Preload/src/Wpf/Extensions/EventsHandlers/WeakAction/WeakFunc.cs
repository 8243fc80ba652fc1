using System.Reflection;

namespace BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

/// <summary>
/// Holds a function without keeping its target alive: it runs while the target lives and gives
/// default(T) once the target has been collected. A function without a target is held as it is.
/// </summary>
public class WeakFunc<T>
{
    private readonly Func<T> _static;
    private readonly WeakReference _target;
    private readonly MethodInfo _method;

    public WeakFunc(Func<T> func)
    {
        if (func.Target == null)
        {
            _static = func;
            return;
        }

        _target = new WeakReference(func.Target);
        _method = func.Method;
    }

    public T Execute()
    {
        if (_static != null)
            return _static();

        object target = _target.Target;
        return target == null ? default : (T)_method.Invoke(target, null);
    }
}
