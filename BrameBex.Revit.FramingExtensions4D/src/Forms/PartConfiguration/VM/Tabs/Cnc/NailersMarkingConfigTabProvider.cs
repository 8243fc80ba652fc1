/*
 * Sets up the position marking tab. Its TAG is NailersMarkingConfigTab rather than the class name.
 * Its default images are NailersMarking_Tab_2D.png and NailersMarking_Tab_3D.png in the CNC
 * folder, built once the path and name are assigned.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{
    public NailersMarkingConfigTabProvider()
    {
        TAG = "NailersMarkingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "NailersMarking_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
