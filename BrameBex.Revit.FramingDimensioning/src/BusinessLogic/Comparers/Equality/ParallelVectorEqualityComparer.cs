using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, whichever way they point.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ x, XYZ y)
        {
            return x.Normalize().CrossProduct(y.Normalize()).GetLength() < Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            // Parallel vectors share one unit direction once its sign is fixed.
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
            {
                unit = -unit;
            }

            return (Math.Round(unit.X, 6), Math.Round(unit.Y, 6), Math.Round(unit.Z, 6)).GetHashCode();
        }
    }
}
