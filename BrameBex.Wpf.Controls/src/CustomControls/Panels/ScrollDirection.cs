namespace BrameBex.Wpf.Controls.CustomControls.Panels;

/// <summary>
/// Specifies the scroll direction for elements in a panel.
/// <para>Указывает направление прокрутки для элементов панели.</para>
/// </summary>
public enum ScrollDirection
{
    /// <summary>
    /// Vertical scroll direction.
    /// <para>Вертикальное направление прокрутки.</para>
    /// </summary>
    Vertical,

    /// <summary>
    /// Horizontal scroll direction.
    /// <para>Горизонтальное направление прокрутки.</para>
    /// </summary>
    Horizontal
}
