using System.Collections.ObjectModel;
using Autodesk.Revit.DB;
using BrameBex.Repository.Configuration;
using BrameBex.Repository.Repositories.Implementations;

namespace BrameBex.CommonControls.UI.TreeConfiguration.Configuration;

/// <summary>
/// Shows the repository's configurations in the tree window, one view model each, made by the
/// given factory. The configuration named activateConfiguration is selected, else the first.
/// </summary>
public class GenericConfigManager<T, TVm>
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    where TVm : class
{
    protected readonly TreeConfigMainWindow _form;
    protected readonly Document _doc;
    protected readonly GenericRepository<T> _repository;
    private TVm _selectedConfiguration;

    public GenericConfigManager(GenericRepository<T> repository, Func<T, TVm> createVm,
        TreeConfigMainWindow form, Document doc, string activateConfiguration = "")
    {
        _repository = repository;
        _form = form;
        _doc = doc;

        foreach (T configuration in repository.GetAll())
        {
            TVm vm = createVm(configuration);
            Configurations.Add(vm);
            if (configuration.Name == activateConfiguration)
                _selectedConfiguration = vm;
        }

        _selectedConfiguration ??= Configurations.FirstOrDefault();
        if (form != null)
            Show();
    }

    public ObservableCollection<TVm> Configurations { get; } = new();

    public TVm SelectedConfiguration
    {
        get => _selectedConfiguration;
        set
        {
            _selectedConfiguration = value;
            if (_form != null)
                RefreshControls();
        }
    }

    private void Show()
    {
        _form.DataContext = this;
        RefreshControls();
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
