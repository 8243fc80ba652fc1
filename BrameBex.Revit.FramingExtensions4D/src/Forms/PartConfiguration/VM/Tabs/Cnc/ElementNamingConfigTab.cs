/*
 * Builds the same tab as ElementIdNameConfigTab, with an identical TAG, caption and images. The
 * only difference is the settings type that its RefreshTabImages accepts. Its defaults are
 * therefore also CNC_Mark_Tab_2D.png and CNC_Mark_Tab_3D.png.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    public ElementNamingConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
