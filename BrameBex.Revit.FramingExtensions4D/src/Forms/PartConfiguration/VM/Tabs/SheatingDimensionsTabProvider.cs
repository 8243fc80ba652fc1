/*
 * Sets up the sheathing dimensions tab. Its TAG and image base name are the same string,
 * SheathingDimensionsTree_Tab1. The default 2D and 3D images come from the SheatingDimensions
 * folder.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingDimensionsTabProvider()
    {
        TAG = "SheathingDimensionsTree_Tab1";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
        BaseImageName = "SheathingDimensionsTree_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
