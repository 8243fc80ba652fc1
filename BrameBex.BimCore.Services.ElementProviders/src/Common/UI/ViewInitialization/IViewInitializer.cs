namespace BrameBex.Common.UI.ViewInitialization;

/// <summary>
/// Prepares a view after its components are created and before it gets its data context.
/// </summary>
public interface IViewInitializer
{
    void InitializeView(object view);
}
