using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using BrameBex.Utilities;

namespace BrameBex.Wpf.Controls.Converters;

/// <summary>
/// Provides a markup extension and value converter that supplies the main window icon.
/// <para>Используется для получения иконки главного окна.</para>
/// </summary>
public class MainWindowIconProvider : MarkupExtension, IValueConverter
{
    /// <summary>
    /// Singleton instance of the converter.
    /// <para>Единственный экземпляр конвертера.</para>
    /// </summary>
    private static MainWindowIconProvider _converter;

    /// <summary>
    /// Default icon.
    /// <para>Иконка по умолчанию.</para>
    /// </summary>
    private BitmapImage _default;

    /// <summary>
    /// Icon for 3D modeling and design brand.
    /// <para>Иконка для бренда 3D-моделирования и дизайна.</para>
    /// </summary>
    private BitmapImage _modelingAndDesign;

    /// <summary>
    /// Icon for 2D drafting and documentation brand.
    /// <para>Иконка для бренда 2D-черчения и документации.</para>
    /// </summary>
    private BitmapImage _draftingAndDocumentation;

    /// <summary>
    /// Icon for design data and exchange brand.
    /// <para>Иконка для бренда обмена данными проектирования.</para>
    /// </summary>
    private BitmapImage _designDataAndExchange;

    /// <summary>
    /// Icon for platform product brand.
    /// <para>Иконка для бренда платформенных продуктов.</para>
    /// </summary>
    private BitmapImage _platforms;

    /// <summary>
    /// Initializes a new instance of the <see cref="MainWindowIconProvider"/> class.
    /// <para>Инициализирует новый экземпляр класса <see cref="MainWindowIconProvider"/>.</para>
    /// </summary>
    public MainWindowIconProvider()
    {
        // Pack URIs resolve inside this assembly's embedded resources, so the assembly name and
        // the resource path must match the project layout exactly. Each new instance loads all
        // five bitmaps here.
        _default = new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/default_icon16.ico",
            UriKind.RelativeOrAbsolute));
        _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/3d_modeling_icon16.ico",
            UriKind.RelativeOrAbsolute));
        _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/2d_drafting_icon16.ico",
            UriKind.RelativeOrAbsolute));
        _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/data_managament_icon16.ico",
            UriKind.RelativeOrAbsolute));
        _platforms = new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/default_icon16.ico",
            UriKind.RelativeOrAbsolute));
    }

    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Every XAML use gets one shared instance, created on first use, not the instance that
        // XAML built. The throwaway instance has already loaded its bitmaps by then.
        return _converter ?? (_converter = new MainWindowIconProvider());
    }

    /// <inheritdoc />
    public object Convert(object value = null, Type targetType = null, object parameter = null, CultureInfo culture = null)
    {
        try
        {
            // Whatever value or parameter comes in, the result is always the default icon.
            var icon = _default;
            if (value is Window window)
            {
                // When the bound value is a Window, its Icon is also set as a side effect. So both
                // the binding target and the window itself receive the icon.
                window.Icon = icon;
            }

            return icon;
        }
        catch (Exception)
        {
        }

        // This is reached only if setting the window icon throws. The incoming value is handed
        // back unchanged, so the binding still gets a value.
        return value;
    }

    /// <exception cref="NotSupportedException">Not supported.</exception>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // One-way only. A TwoWay binding through this converter throws as soon as the target
        // pushes a value back.
        throw new NotSupportedException();
    }

    /// <summary>
    /// Gets the default icon as an <see cref="System.Drawing.Icon"/>.
    /// <para>Получает иконку по умолчанию в виде <see cref="System.Drawing.Icon"/>.</para>
    /// </summary>
    /// <returns>The default icon.</returns>
    /// <returns>Иконка по умолчанию.</returns>
    public static System.Drawing.Icon GetIcon()
    {
        // Being static, this cannot use the instance fields, so it loads a new bitmap from the
        // same resource on every call.
        return new BitmapImage(new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/default_icon16.ico",
            UriKind.RelativeOrAbsolute)).ToIcon16();
    }
}
