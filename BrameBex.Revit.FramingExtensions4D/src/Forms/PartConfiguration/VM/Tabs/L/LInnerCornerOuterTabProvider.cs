/*
 * Sets up the L inner corner tab for outer sheathing, with LConnectionTree_Tab4 images from the
 * Inner-Corner-Outer-Sheating folder. IsModification is a settable flag kept on the tab. The tag
 * matches the other corner and T connection tabs.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    public LInnerCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
        BaseImageName = "LConnectionTree_Tab4";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
