/*
 * Shows the configuration-settings view model as a dialog with two close paths. The view model's
 * Close event sets DialogResult to its value and closes the window. Any other close is reported
 * back to the view model as CloseView(false).
 */
using System.ComponentModel;
using System.Windows;
using BrameBex.Common.UI.ViewInitialization;
using BrameBex.Common.UI.ViewInitialization.ViewInitiliazers;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(
            ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer
        )
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            var vm = (ConfigurationSettingsMainViewModel)DataContext;
            vm.Close -= CloseView;
            vm.CloseView(false);
            DialogResult = false;
            // Drops the bindings to the view model after it has been told the window closed.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detaching Closing first keeps the Close() below from running ViewClosing, which
            // would call vm.CloseView(false) and reset DialogResult to false.
            Closing -= ViewClosing;
            var vm = (ConfigurationSettingsMainViewModel)DataContext;
            vm.Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
