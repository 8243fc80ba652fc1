namespace BrameBex.Wpf.Styles;

public enum ThemeType
{
    /// <summary>
    /// Light is first, so it is the default value.
    /// </summary>
    Light,
    Dark
}
