namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

/// <summary>
/// The advanced (CNC export) settings of a configuration, as its tabs show them.
/// </summary>
public class AdvancedConfigVM
{
}
