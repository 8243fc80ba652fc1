/*
 * Sets up the start and end connection tab for outer sheathing. It draws
 * EndConnectionTree_Tab2_2D.png and EndConnectionTree_Tab2_3D.png from the
 * Start-End-Connection-Outer folder and carries the same tag as the other free end tabs.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    public FreeStartEndOuter()
    {
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
        BaseImageName = "EndConnectionTree_Tab2";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
