/*
 * Builds a modal window in code around an editable combo box of the stored locations, using the
 * title, group header, settings folder and first path from the fluent setters, which must be
 * called before ShowDialog reads them. The settings are loaded before the window opens. They are
 * written back only after OK with non-blank text, so Cancel leaves the file as the load left it.
 */
using System.Windows;
using System.Windows.Controls;
using BrameBex.CommonControls.Services;

namespace BrameBex.CommonControls.UI.RepositoriesUI.RepositoryPath.View;

/// <summary>
/// Builds and shows the dialog that asks where configuration files are kept.
/// </summary>
public class ConfigurePathsShower
{
    private string _title = "";
    private string _header = "";
    private string _repositoryDirectory;
    private string _initialPersonalPath;

    public ConfigurePathsShower SetTitle(string title)
    {
        _title = title;
        return this;
    }

    public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
    {
        _header = header;
        return this;
    }

    public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
    {
        _repositoryDirectory = repositoryDirectory;
        return this;
    }

    public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
    {
        _initialPersonalPath = initialPersonalPath;
        return this;
    }

    public ConfigurePathsSettingsProvider CreateDockSettingsProvider()
    {
        return new ConfigurePathsSettingsProvider(_repositoryDirectory, _initialPersonalPath);
    }

    /// <summary>
    /// True when the user confirms a location, which is then stored as the active one.
    /// </summary>
    public bool ShowDialog()
    {
        var provider = CreateDockSettingsProvider();
        var settings = provider.Load();
        // Because the box is editable, the user can type a location that is not yet listed. A null
        // active location shows as empty text.
        var locations = new ComboBox { IsEditable = true, ItemsSource = settings.Configs, Text = settings.ActiveLocation ?? "", Margin = new Thickness(8) };
        var ok = new Button { Content = "OK", IsDefault = true, Width = 80, Margin = new Thickness(8) };
        var window = new Window
        {
            Title = _title,
            Width = 480,
            SizeToContent = SizeToContent.Height,
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            Content = new StackPanel
            {
                Children =
                {
                    new GroupBox { Header = _header, Content = locations, Margin = new Thickness(8) },
                    new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Children = { ok, new Button { Content = "Cancel", IsCancel = true, Width = 80, Margin = new Thickness(8) } } }
                }
            }
        };
        // Setting DialogResult to either value closes the window, so OK with blank or whitespace
        // text closes it with false and acts like Cancel.
        ok.Click += (_, _) => window.DialogResult = !string.IsNullOrWhiteSpace(locations.Text);
        if (window.ShowDialog() != true)
        {
            return false;
        }

        // Contains compares strings exactly, so the same path with different case or a trailing
        // space is added as a new entry. An identical path is not duplicated.
        if (!settings.Configs.Contains(locations.Text))
        {
            settings.Configs.Add(locations.Text);
        }

        settings.ActiveLocation = locations.Text;
        // Overwrites the settings file with the whole list and the new active location, creating
        // the repository folder when a directory was given.
        provider.Save(settings);
        return true;
    }
}
