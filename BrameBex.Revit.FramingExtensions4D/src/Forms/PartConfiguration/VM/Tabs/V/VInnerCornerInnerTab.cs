/*
 * Sets up the V inner corner tab for inner sheathing. It reuses the L image base name
 * LConnectionTree_Tab2 but reads it from the V Inner-Corner-Inner-Sheating folder, and it shares
 * the corner connection tag.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;

public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
{
    public VInnerCornerInnerTab()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
        BaseImageName = "LConnectionTree_Tab2";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }
}
