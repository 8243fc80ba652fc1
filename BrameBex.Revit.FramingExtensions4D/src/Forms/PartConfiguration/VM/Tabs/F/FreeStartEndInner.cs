/*
 * Sets up the start and end connection tab for inner sheathing. It draws
 * EndConnectionTree_Tab1_2D.png and EndConnectionTree_Tab1_3D.png from the
 * Start-End-Connection-Inner folder and carries the same tag as the other free end tabs.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndInner : MouseMoveChangeImageTabBase
{
    public FreeStartEndInner()
    {
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
        BaseImageName = "EndConnectionTree_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
