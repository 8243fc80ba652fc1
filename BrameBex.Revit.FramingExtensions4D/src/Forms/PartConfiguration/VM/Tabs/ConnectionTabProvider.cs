/*
 * Sets up the T connection inner sheathing tab under the T image folder, with TConnectionTree_Tab1
 * as the image base name. Its TAG is the same string the L and V corner tabs use, so the tag alone
 * does not tell them apart.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class ConnectionTabProvider : MouseMoveChangeImageTabBase
{
    public ConnectionTabProvider()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
        BaseImageName = "TConnectionTree_Tab1";
        SetDefaultImages();
    }

    public bool IsModification { get; set; }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
