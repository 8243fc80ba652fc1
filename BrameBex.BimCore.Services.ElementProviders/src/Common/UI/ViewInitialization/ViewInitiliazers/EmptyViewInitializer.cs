namespace BrameBex.Common.UI.ViewInitialization.ViewInitiliazers;

/// <summary>
/// Leaves the view as it is.
/// </summary>
public class EmptyViewInitializer : IViewInitializer
{
    public void InitializeView(object view)
    {
    }
}
