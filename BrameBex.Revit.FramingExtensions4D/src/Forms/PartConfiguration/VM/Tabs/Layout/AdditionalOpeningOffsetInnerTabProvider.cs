/*
 * Sets up the inner sheathing variant of the additional opening offset tab. It uses
 * Sheathing_LayoutTree_Tab1 from the SheathingLayout folder, as every inner layout tab does, and
 * shares the AdditionalOpeningOffsetTab tag with its outer counterpart.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetInnerTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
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
