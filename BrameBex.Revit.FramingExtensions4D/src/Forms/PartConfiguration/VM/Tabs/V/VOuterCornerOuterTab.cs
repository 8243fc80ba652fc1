/*
 * Sets up the V outer corner tab for outer sheathing. It reuses the L image base name
 * LConnectionTree_Tab3 but reads it from the V Outer-Corner-Outer-Sheating folder, and it shares
 * the corner connection tag.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
{
    public VOuterCornerOuterTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
        BaseImageName = "LConnectionTree_Tab3";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }
}
