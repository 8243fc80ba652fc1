/*
 * Mirrors ExteriorSheatingNailingTab but uses its own TAG. Its tab and group box captions are each
 * resolved from a caller-given localization key and a default argument. It uses the
 * CNC_Nailing_Tab1 2D and 3D images from the CNC folder, which are built after the path and name
 * are assigned.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
        string groupBoxNameDefault)
    {
        TAG = "InteriorSheatingNailingTab";
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
    }
}
