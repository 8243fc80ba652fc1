/*
 * Sets up the outer sheathing variant of the additional opening offset tab. Its default images are
 * Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png from the SheathingLayout
 * folder, and it shares the AdditionalOpeningOffsetTab tag with the inner variant.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetOutterTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
