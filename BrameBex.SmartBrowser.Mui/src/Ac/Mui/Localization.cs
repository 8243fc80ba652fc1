using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Reads the string catalog of an assembly: its embedded Strings resources, one per language,
/// for the current UI culture.
/// </summary>
public static class Localization
{
    private static readonly ConcurrentDictionary<Assembly, ResourceManager> Catalogs = new();

    /// <summary>
    /// The two-letter name of the current UI culture's language.
    /// </summary>
    public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key)
    {
        return GetString(Assembly.GetCallingAssembly(), key, (string)null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue)
    {
        return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
    }

    /// <summary>
    /// The catalog's text, else the default given, else the key.
    /// </summary>
    public static string GetString(Assembly assembly, string code, string defaultValue)
    {
        var text = Find(assembly, code);
        if (text != null)
        {
            return text;
        }

        return string.IsNullOrEmpty(defaultValue) ? code : defaultValue;
    }

    /// <summary>
    /// The catalog's text, else the name, with the arguments formatted into it.
    /// </summary>
    public static string GetString(Assembly assembly, string name, object[] arguments)
    {
        return string.Format(Find(assembly, name) ?? name, arguments);
    }

    /// <summary>
    /// Gives each control of the container, nested ones too, whose name is a key of its
    /// assembly's catalog that text.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        SetControlsText(container, container.GetType().Assembly);
    }

    private static void SetControlsText(Control container, Assembly assembly)
    {
        foreach (Control control in container.Controls)
        {
            var text = string.IsNullOrEmpty(control.Name) ? null : Find(assembly, control.Name);
            if (text != null)
            {
                control.Text = text;
            }

            SetControlsText(control, assembly);
        }
    }

    private static string Find(Assembly assembly, string key)
    {
        var catalog = Catalogs.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Strings", a));
        try
        {
            return catalog.GetString(key, CultureInfo.CurrentUICulture);
        }
        catch (MissingManifestResourceException)
        {
            return null;
        }
    }
}
