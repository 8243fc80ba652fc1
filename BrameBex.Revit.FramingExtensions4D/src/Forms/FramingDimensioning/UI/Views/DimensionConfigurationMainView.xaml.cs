/*
 * Shows the dimension-configuration view model as a dialog and calls its Load once the window has
 * loaded. The view model's Close event sets DialogResult to its value and closes the window. A
 * close from anywhere else calls vm.CloseView(false), sets DialogResult to false and clears
 * DataContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using BrameBex.Common.UI.ViewInitialization;
using BrameBex.Common.UI.ViewInitialization.ViewInitiliazers;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Wpf.Preload;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(
            DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer
        )
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            var vm = (DimensionConfigurationMainViewModel)DataContext;
            vm.Close -= CloseView;
            // Unsubscribing before vm.CloseView(false) means any Close it raises no longer reaches
            // CloseView.
            vm.CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed first so the Close() call below skips ViewClosing and DialogResult keeps the
            // value passed in.
            Closing -= ViewClosing;
            var vm = (DimensionConfigurationMainViewModel)DataContext;
            vm.Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Detached on first use, so vm.Load runs only once even if Loaded fires again.
            Loaded -= Load;
            var vm = (DimensionConfigurationMainViewModel)DataContext;
            vm.Load();
        }
    }
}
