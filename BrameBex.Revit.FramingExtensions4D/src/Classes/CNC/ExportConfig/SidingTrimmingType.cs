/*
 * Lists eight siding trimming places at opening edges and panel ends. An unset value defaults to
 * OpeningTopEdge_Nr1.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum SidingTrimmingType
    {
        OpeningTopEdge_Nr1,
        OpeningSideEdgesLeft_Nr2,
        OpeningSideEdgesRight_Nr2,
        OpeningBottomEdge_Nr3,
        VerticalPanelTopEnd_Nr4,
        VerticalPanelBottomEnd_Nr5,
        HorizontalPanelLeftEnd,
        HorizontalPanelRightEnd
    }
}
