/*
 * Turns a siding trimming type into text for CNC export configuration, as a caption and a short
 * position code. GetCaption picks a localization key and English text for each value. GetPosition
 * returns a digit string. The two extension methods share no state and can be called in any order.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class SidingTrimmingTypeUtils
    {
        /// <summary>
        /// Each listed value passes its own key and English text to
        /// FramingLocalizationUtils.GetString. All eight values named here, including both
        /// horizontal panel ends, get a caption.
        /// </summary>
        public static string GetCaption(this SidingTrimmingType trimmingType)
        {
            switch (trimmingType)
            {
                case SidingTrimmingType.OpeningTopEdge_Nr1:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningTopEdge_Nr1", "Opening Top Edge");

                case SidingTrimmingType.OpeningSideEdgesLeft_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeLeft_Nr2", "Opening Left Edge");

                case SidingTrimmingType.OpeningSideEdgesRight_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeRight_Nr2", "Opening Right Edge");

                case SidingTrimmingType.OpeningBottomEdge_Nr3:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningBottomEdge_Nr3", "Opening Bottom Edge");

                case SidingTrimmingType.VerticalPanelTopEnd_Nr4:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelTopEnd_Nr4", "Vertical Panel Top End");

                case SidingTrimmingType.VerticalPanelBottomEnd_Nr5:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelBottomEnd_Nr5", "Vertical Panel Bottom End");

                case SidingTrimmingType.HorizontalPanelLeftEnd:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelLeftEnd", "Horizontal Panel Left End");

                case SidingTrimmingType.HorizontalPanelRightEnd:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelRightEnd", "Horizontal Panel Right End");

                // Any value not named above gets this fixed marker text rather than a lookup.
                default:
                    return "--No Translation--";
            }
        }
        /// <summary>
        /// Left and right opening side edges both return "2", so the code cannot tell them apart.
        /// </summary>
        public static string GetPosition(this SidingTrimmingType trimmingType)
        {
            switch (trimmingType)
            {
                case SidingTrimmingType.OpeningTopEdge_Nr1:
                    return "1";

                case SidingTrimmingType.OpeningSideEdgesLeft_Nr2:
                case SidingTrimmingType.OpeningSideEdgesRight_Nr2:
                    return "2";

                case SidingTrimmingType.OpeningBottomEdge_Nr3:
                    return "3";

                case SidingTrimmingType.VerticalPanelTopEnd_Nr4:
                    return "4";

                case SidingTrimmingType.VerticalPanelBottomEnd_Nr5:
                    return "5";

                // The two horizontal panel ends have no case here, so they return "-" like any
                // unlisted value.
                default:
                    return "-";
            }
        }
    }
}
