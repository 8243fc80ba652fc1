/*
 * Opening-curve validator that accepts every curve without checking it.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Never reads the curve, so even null returns true.
        /// </summary>
        public bool IsCurveValidForFrame(Curve c)
            => true;
    }
}
