/*
 * Sets up the element identification tab over the CNC image folder. With the base name
 * CNC_Mark_Tab, the default images resolve to CNC_Mark_Tab_2D.png and CNC_Mark_Tab_3D.png once
 * path and name are set.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
{
    public ElementIdNameConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
}
