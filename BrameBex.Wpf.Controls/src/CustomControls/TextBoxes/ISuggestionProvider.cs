using System.Collections;

namespace BrameBex.Wpf.Controls.CustomControls.TextBoxes;

/// <summary>
/// Provides suggestions for an input text box.
/// <para>Предоставляет подсказки для текстового поля ввода.</para>
/// </summary>
public interface ISuggestionProvider
{
    /// <summary>
    /// Returns suggestions based on the specified filter text.
    /// <para>Возвращает подсказки на основе указанного текста фильтра.</para>
    /// </summary>
    /// <param name="filter">The filter text.</param>
    /// <returns>An enumerable of suggestions matching the filter.</returns>
    /// <returns>Перечисление подсказок, соответствующих фильтру.</returns>
    IEnumerable GetSuggestions(string filter);
}
