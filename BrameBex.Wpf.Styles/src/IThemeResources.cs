namespace BrameBex.Wpf.Styles;

/// <summary>
/// The resources of one theme.
/// </summary>
public interface IThemeResources
{
}
