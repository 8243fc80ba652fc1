/*
 * Code-behind for the dimension configuration user control; its constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
    public DimensionConfigurationView()
    {
        InitializeComponent();
    }
}
