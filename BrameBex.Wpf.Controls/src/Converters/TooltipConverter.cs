using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace BrameBex.Wpf.Controls.Converters;

/// <summary>
/// Passes a tooltip value through unchanged for WPF tooltip display.
/// <para>Передаёт значение подсказки без изменений для отображения подсказки WPF.</para>
/// </summary>
public class TooltipConverter : MarkupExtension, IValueConverter
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TooltipConverter"/> class.
    /// <para>Инициализирует новый экземпляр класса <see cref="TooltipConverter"/>.</para>
    /// </summary>
    public TooltipConverter()
    {
    }

    /// <summary>
    /// Returns the tooltip value unchanged.
    /// <para>Возвращает значение подсказки без изменений.</para>
    /// </summary>
    /// <param name="value">The tooltip value.</param>
    /// <param name="targetType">The target type (unused).</param>
    /// <param name="parameter">Converter parameter (unused).</param>
    /// <param name="culture">Culture info (unused).</param>
    /// <returns>The same value.</returns>
    /// <returns>То же значение.</returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // This is an identity conversion. The same reference comes back with its type unchanged,
        // and null stays null.
        return value;
    }

    /// <exception cref="NotSupportedException">Thrown always. Reverse conversion is not supported.</exception>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // One-way only. A TwoWay binding throws when the target value changes.
        throw new NotSupportedException();
    }

    /// <summary>
    /// Returns the current <see cref="TooltipConverter"/> instance as the service provider result.
    /// <para>Возвращает текущий экземпляр <see cref="TooltipConverter"/> как результат сервис-провайдера.</para>
    /// </summary>
    /// <param name="serviceProvider">The service provider (unused).</param>
    /// <returns>The current <see cref="TooltipConverter"/> instance.</returns>
    /// <returns>Текущий экземпляр <see cref="TooltipConverter"/>.</returns>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Each markup use gets its own instance, since this instance is returned. That works
        // because the converter keeps no state.
        return this;
    }
}
