/*
 * Sets up the inner sheathing variant of the sheathing mark tab, using Sheathing_LayoutTree_Tab1
 * images from the SheathingLayout folder. Both variants carry the SheatingMarkTab tag and differ
 * only in caption and images.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingMarkInnerTabProvider()
    {
        TAG = "SheatingMarkTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
