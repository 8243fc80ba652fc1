/*
 * Sets up the free end outer sheathing tab from the Free-End-Outer folder, using the base name
 * EndConnectionTree_Tab4. It shares the PartEndConnectionSettingsTab tag with both FreeStartEnd
 * tabs, which differ only in caption and images.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    public FreeEndEndTabProvider()
    {
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
        BaseImageName = "EndConnectionTree_Tab4";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
