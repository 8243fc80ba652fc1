/*
 * WPF user control whose code-behind only builds the content declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions
{
    /// <summary>
    /// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl
    {
        #region Constructors

        public CalculateAssemblyDimensionsSettings()
        {
            // Generated from the XAML; without this call the control's declared elements are never
            // created and it renders empty.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
