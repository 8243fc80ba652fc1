namespace BrameBex.Wpf.Controls.CustomControls.Panels;

/// <summary>
/// Specifies the spacing mode between panel items.
/// <para>Указывает режим интервала между элементами панели.</para>
/// </summary>
public enum SpacingMode
{
    /// <summary>
    /// No spacing.
    /// <para>Без интервала.</para>
    /// </summary>
    None,

    /// <summary>
    /// Uniform spacing between all items.
    /// <para>Равномерный интервал между всеми элементами.</para>
    /// </summary>
    Uniform,

    /// <summary>
    /// Spacing between items only (not at the start and end).
    /// <para>Интервал только между элементами (не по краям).</para>
    /// </summary>
    BetweenItemsOnly,

    /// <summary>
    /// Spacing at start and end only.
    /// <para>Интервал только по краям.</para>
    /// </summary>
    StartAndEndOnly
}
