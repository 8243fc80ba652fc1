namespace BrameBex.Wpf.Controls.CustomControls.TextBoxes;

/// <summary>
/// Specifies the placement of an icon within a text box.
/// <para>Указывает размещение значка внутри текстового поля.</para>
/// </summary>
public enum IconPlacement
{
    /// <summary>
    /// Left side placement.
    /// <para>Размещение с левой стороны.</para>
    /// </summary>
    Left,

    /// <summary>
    /// Right side placement.
    /// <para>Размещение с правой стороны.</para>
    /// </summary>
    Right
}
