using System.Collections.ObjectModel;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Microsoft.VisualBasic;
using BrameBex.Repository.Configuration;
using BrameBex.Repository.Repositories.Implementations;

namespace BrameBex.CommonControls.UI.TreeConfiguration.Configuration;

/// <summary>
/// Shows the repository's configurations in the tree window, one view model each, made by the
/// given factory. The configuration named activateConfiguration is selected, else the first. The
/// window's Delete and Rename act on the selected configuration, in the repository and in the list.
/// </summary>
public class GenericConfigManager<T, TVm> : INotifyPropertyChanged
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    where TVm : class
{
    protected readonly TreeConfigMainWindow _form;
    protected readonly Document _doc;
    protected readonly GenericRepository<T> _repository;
    private readonly Func<T, TVm> _createVm;
    private readonly Dictionary<TVm, T> _configurationByVm = new();
    private TVm _selectedConfiguration;

    public GenericConfigManager(GenericRepository<T> repository, Func<T, TVm> createVm,
        TreeConfigMainWindow form, Document doc, string activateConfiguration = "")
    {
        _repository = repository;
        _form = form;
        _doc = doc;
        _createVm = createVm;

        foreach (T configuration in repository.GetAll())
        {
            TVm vm = createVm(configuration);
            Configurations.Add(vm);
            _configurationByVm[vm] = configuration;
            if (configuration.Name == activateConfiguration)
                _selectedConfiguration = vm;
        }

        _selectedConfiguration ??= Configurations.FirstOrDefault();
        if (form != null)
            Show();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public ObservableCollection<TVm> Configurations { get; } = new();

    public TVm SelectedConfiguration
    {
        get => _selectedConfiguration;
        set
        {
            _selectedConfiguration = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedConfiguration)));
            if (_form != null)
                RefreshControls();
        }
    }

    private void Show()
    {
        _form.DataContext = this;
        _form.TreeConfigDeleteMenuItem.Click += (_, _) => DeleteSelected();
        _form.TreeConfigRenameMenuItem.Click += (_, _) => RenameSelected();
        RefreshControls();
    }

    private void DeleteSelected()
    {
        TVm selected = _selectedConfiguration;
        if (selected == null)
            return;

        _repository.Delete(_configurationByVm[selected].Name);
        _configurationByVm.Remove(selected);
        Configurations.Remove(selected);
        SelectedConfiguration = Configurations.FirstOrDefault();
    }

    /// <summary>
    /// Asks for the new name; an empty answer or the same name changes nothing. The renamed
    /// configuration gets a new view model in the same place, so the list shows the new name.
    /// </summary>
    private void RenameSelected()
    {
        TVm selected = _selectedConfiguration;
        if (selected == null)
            return;

        T configuration = _configurationByVm[selected];
        string newName = Interaction.InputBox("New name:", "Rename", configuration.Name).Trim();
        if (newName.Length == 0 || newName == configuration.Name)
            return;

        _repository.Rename(configuration.Name, newName);
        configuration.Name = newName;
        TVm vm = _createVm(configuration);
        _configurationByVm.Remove(selected);
        _configurationByVm[vm] = configuration;
        Configurations[Configurations.IndexOf(selected)] = vm;
        SelectedConfiguration = vm;
    }

    /// <summary>
    /// Delete and rename are enabled while a configuration is selected.
    /// </summary>
    protected virtual void RefreshControls()
    {
        _form.TreeConfigDeleteMenuItem.IsEnabled = _selectedConfiguration != null;
        _form.TreeConfigRenameMenuItem.IsEnabled = _selectedConfiguration != null;
    }
}
