/*
 * Compares Revit lines only by their Direction vectors, handing both equality and hashing to a
 * vector comparer.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;


namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// The constructor calls this, so new instances are ready to use.
        /// </summary>
        public void Initialize()
        {
           _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// A null line throws here, because Direction is read without a check.
        /// </summary>
        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes the same Direction that Equals compares, so the hash stays consistent with
        /// equality.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
