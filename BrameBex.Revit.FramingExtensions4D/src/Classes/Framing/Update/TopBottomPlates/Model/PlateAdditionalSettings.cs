namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;

/// <summary>
/// Additional settings of a plate.
/// </summary>
public class PlateAdditionalSettings
{
}
