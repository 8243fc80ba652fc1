// Stand-in for the host CAD program's API (not the real one): built-in categories, with the numeric values the code's comments give.
namespace Autodesk.Revit.DB;

public enum BuiltInCategory
{
    OST_Walls = -2000011,
    OST_Floors = -2000032,
    OST_Roofs = -2000035,
    OST_GenericModel = -2000151,
    OST_StructuralFraming = -2001320,
    OST_StructuralColumns = -2001330,
    OST_DuctCurves = -2008000,
    OST_DuctFitting = -2008010,
    OST_DuctAccessory = -2008016,
    OST_PipeCurves = -2008044,
    OST_PipeFitting = -2008049,
    OST_PipeAccessory = -2008055,
    OST_FabricationDuctwork = -2008193,
}
