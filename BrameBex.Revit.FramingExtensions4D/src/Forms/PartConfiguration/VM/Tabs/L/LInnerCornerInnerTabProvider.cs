/*
 * Sets up the L inner corner tab for inner sheathing, with LConnectionTree_Tab2 images from the
 * Inner-Corner-Inner-Sheating folder. IsModification is a settable flag kept on the tab. The tag
 * matches the other corner and T connection tabs.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    public LInnerCornerInnerTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
        BaseImageName = "LConnectionTree_Tab2";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
