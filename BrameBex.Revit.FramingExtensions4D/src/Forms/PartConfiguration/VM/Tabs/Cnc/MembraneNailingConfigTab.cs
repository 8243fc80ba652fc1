/*
 * Sets up the membrane nailing tab from the CNC image folder. With the base name
 * MembraneNailing_Tab, the default images are MembraneNailing_Tab_2D.png as the inner image and
 * MembraneNailing_Tab_3D.png as the outer one, unless GetBaseImagePath swaps the folder.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
{
    public MembraneNailingConfigTab()
    {
        TAG = "MembraneNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "MembraneNailing_Tab";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
