/*
 * Sets up the L outer corner tab for inner sheathing, with LConnectionTree_Tab1 images from the
 * Outer-Corner-Inner-Sheating folder. IsModification is a settable flag kept on the tab. The V
 * outer corner inner tab uses the same base name in its own folder.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    public LOutterCornerInnerTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
        BaseImageName = "LConnectionTree_Tab1";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
