using System;
using System.Windows.Markup;

namespace BrameBex.Wpf.Controls.Converters;

/// <summary>
/// Provides a markup extension for accessing shared resources by key.
/// <para>Предоставляет markup-расширение для доступа к общим ресурсам по ключу.</para>
/// </summary>
public class ResourceProviderExtension : MarkupExtension
{
    /// <summary>
    /// Gets or sets the resource key.
    /// <para>Получает или задаёт ключ ресурса.</para>
    /// </summary>
    public string ResourceKey { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ResourceProviderExtension"/> class.
    /// <para>Инициализирует новый экземпляр класса <see cref="ResourceProviderExtension"/>.</para>
    /// </summary>
    public ResourceProviderExtension()
    {
    }

    /// <summary>
    /// Initializes a new instance with the specified resource key.
    /// <para>Инициализирует новый экземпляр с указанным ключом ресурса.</para>
    /// </summary>
    /// <param name="resourceKey">The resource key.</param>
    public ResourceProviderExtension(string resourceKey)
    {
        ResourceKey = resourceKey;
    }

    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // An empty key is rejected just like a null one, and both are reported as
        // ArgumentNullException. A missing key therefore fails while the XAML loads, not later at
        // lookup.
        if (string.IsNullOrEmpty(ResourceKey))
        {
            throw new ArgumentNullException(nameof(ResourceKey));
        }

        // The key is passed through unchanged, with no trimming or case change.
        return SharedResources.GetResource(ResourceKey);
    }
}
