/*
 * Sets up the inner sheathing variant of the sheathing layout tab, using Sheathing_LayoutTree_Tab1
 * images from the SheathingLayout folder. Both variants carry the SheathingLayoutTab tag and
 * differ only in caption and images.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingLayoutInnerTabProvider()
    {
        TAG = "SheathingLayoutTab";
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
