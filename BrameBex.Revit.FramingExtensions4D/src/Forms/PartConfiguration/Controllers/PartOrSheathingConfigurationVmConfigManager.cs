/*
 * Connects a tree configuration window to a repository of configurations of type T and creates a
 * PartOrSheathingConfigurationTreeWindowVM for each configuration, using the Revit document. The
 * single variant keeps the base refresh and then turns off the delete and rename menu items.
 */
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.CommonControls.UI.TreeConfiguration.Configuration;
using BrameBex.Repository.Configuration;
using BrameBex.Repository.Repositories.Implementations;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;

/// <summary>
/// The lambda passed to the base builds one view model per configuration x, and every view model
/// shares the same document.
/// </summary>
public class PartOrSheathingConfigurationVmConfigManager<T>(
        TreeConfigMainWindow form, Document doc, GenericRepository<T> repository, string activateConfiguration = "")
    : GenericConfigManager<T, PartOrSheathingConfigurationTreeWindowVM<T>>(repository,
        x => new PartOrSheathingConfigurationTreeWindowVM<T>(doc, x), form, doc, activateConfiguration)
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new();

public class SinglePartOrSheathingConfigurationVmConfigManager<T>(
        TreeConfigMainWindow form, Document doc, GenericRepository<T> repository, string activateConfiguration = "")
    : PartOrSheathingConfigurationVmConfigManager<T>(form, doc, repository, activateConfiguration)
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
{
    protected override void RefreshControls()
    {
        // The base refresh runs first, so the two disabling steps below decide the final state of
        // these menu items on every refresh.
        base.RefreshControls();
        // If the form or a menu item is null, that item is skipped and no exception is thrown.
        if (_form?.TreeConfigDeleteMenuItem != null)
            _form.TreeConfigDeleteMenuItem.IsEnabled = false;
        if (_form?.TreeConfigRenameMenuItem != null)
            _form.TreeConfigRenameMenuItem.IsEnabled = false;
    }
}
