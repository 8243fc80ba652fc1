using Autodesk.Revit.DB;

namespace BrameBex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their start points and their end points coincide.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0)) && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
        }
    }
}
