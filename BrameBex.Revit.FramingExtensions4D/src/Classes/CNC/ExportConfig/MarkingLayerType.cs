/*
 * Lists two marking layer kinds. An unset value defaults to VerticalNailers_Nr1.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public enum MarkingLayerType
    {
        VerticalNailers_Nr1,
        HorizontalNailers_Nr2
    }
}
