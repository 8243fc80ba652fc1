/*
 * Lists two membrane nailing offset kinds. An unset value defaults to FromTopEdge_Nr1.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum MembraneNailingOffsetType
    {
        FromTopEdge_Nr1,
        VerticalEdge_Nr2
    }
}
