using Autodesk.Revit.DB;

namespace BrameBex.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Points coincide within the host's tolerance; a missing point equals nothing.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second);
        }
    }
}
