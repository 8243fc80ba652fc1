/*
 * Sets up the L outer corner tab for outer sheathing, with LConnectionTree_Tab3 images from the
 * Outer-Corner-Outer-Sheating folder. IsModification is a settable flag kept on the tab. The V
 * outer corner outer tab uses the same base name in its own folder.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    public LOuterCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
        BaseImageName = "LConnectionTree_Tab3";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
