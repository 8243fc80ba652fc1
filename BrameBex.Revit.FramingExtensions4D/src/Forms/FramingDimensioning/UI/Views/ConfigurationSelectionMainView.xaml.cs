/*
 * Shows a configuration-selection view model as a dialog that closes itself when the view model
 * raises Close, with the event's bool becoming DialogResult. The view initializer runs before
 * DataContext is bound; the shorter constructor passes an EmptyViewInitializer.
 */
using System.ComponentModel;
using BrameBex.Common.UI.ViewInitialization;
using BrameBex.Common.UI.ViewInitialization.ViewInitiliazers;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Wpf.Preload;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(
            ViewModelBaseForDetails viewModel,
            IViewInitializer viewInitializer
        )
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// Both handlers cast DataContext to ConfigurationSelectionMainViewModel, so the view model
        /// passed in must be of that type. Detaching here also covers a window closed from the
        /// title bar.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
