using System;
using System.Windows;

namespace BrameBex.Wpf.Controls;

/// <summary>
/// Resources shared by the controls, loaded once from this assembly's dictionary.
/// </summary>
public static class SharedResources
{
    private static readonly Lazy<ResourceDictionary> Dictionary = new(() => new ResourceDictionary
    {
        Source = new Uri("pack://application:,,,/BrameBex.Wpf.Controls;component/Resources/SharedResources.xaml", UriKind.Absolute)
    });

    /// <summary>
    /// The resource kept under the key, or null when there is none.
    /// </summary>
    public static object GetResource(string key)
    {
        return Dictionary.Value[key];
    }
}
