/*
 * Sets up the special layout tab under its own SplitSettingsTab tag. It reuses the outer sheathing
 * layout images, Sheathing_LayoutTree_Tab2 from the SheathingLayout folder, which are built only
 * after the path and name are set.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;

public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
{
    public SplitSettingsTabProvider()
    {
        TAG = "SplitSettingsTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
