/*
 * Sets up the V inner corner tab for outer sheathing. It reuses the L image base name
 * LConnectionTree_Tab4 but reads it from the V Inner-Corner-Outer-Sheating folder, and it shares
 * the corner connection tag.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
{
    public VInnerCornerOuterTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
        BaseImageName = "LConnectionTree_Tab4";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }
}
