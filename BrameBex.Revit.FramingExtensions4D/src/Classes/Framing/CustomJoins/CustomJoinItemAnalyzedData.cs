/*
 * Holds an analyzed join item's start, mid and end points, and checks whether a point matches any
 * of them using PointUtils.IsTwoPointsEqual instead of reference equality.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrameBex.Geometry;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }

        public XYZ EndPoint { get; set; }

        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Builds a new list on each call in start, mid, end order; unset points appear as null
            // entries.
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }

        public bool ContainsPoint(XYZ point)
        {
            // Stops at the first match, checking start, then mid, then end.
            return PointUtils.IsTwoPointsEqual(StartPoint, point) ||
                   PointUtils.IsTwoPointsEqual(MidPoint, point) ||
                   PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
