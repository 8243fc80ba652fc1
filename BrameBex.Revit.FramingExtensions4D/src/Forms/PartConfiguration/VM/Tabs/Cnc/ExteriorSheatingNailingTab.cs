/*
 * Sets up the exterior sheathing nailing tab. Its tab caption and group box caption are each
 * resolved from a localization key and a default argument supplied by the caller, so one class can
 * carry different captions. It uses the CNC_Nailing_Tab1 images, as CncNailingTab does.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
        string groupBoxNameDefault)
    {
        TAG = "ExteriorSheatingNailingTab";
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
