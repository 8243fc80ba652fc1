using Prism.Mvvm;

namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Nailing settings along the element's X axis.
    /// </summary>
    public class NailingSettingsXAxis : BindableBase
    {
    }
}
