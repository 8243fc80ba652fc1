namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

/// <summary>
/// The settings of a sheathing configuration, as its tabs show them.
/// </summary>
public class SheathingConfigurationVM
{
}
