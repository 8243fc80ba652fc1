/*
 * Sets up the V outer corner tab for inner sheathing. It reuses the L image base name
 * LConnectionTree_Tab1 but reads it from the V Outer-Corner-Inner-Sheating folder, and it shares
 * the corner connection tag.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
{
    public VOuterCornerInnerTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
        BaseImageName = "LConnectionTree_Tab1";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }
}
