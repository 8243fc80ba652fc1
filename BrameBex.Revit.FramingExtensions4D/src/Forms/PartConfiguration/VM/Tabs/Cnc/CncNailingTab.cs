/*
 * Sets up the sheathing CNC nailing tab, using one localized caption for both the tab and the
 * group box. SetDefaultImages must run last because it builds the image paths from BaseImagePath
 * and BaseImageName.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class CncNailingTab : MouseMoveChangeImageTabBase
{
    public CncNailingTab()
    {
        TAG = "CncNailingTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
        BaseImagePath =
            @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }
}
