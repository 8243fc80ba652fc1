/*
 * Lists two measurement categories. An unset value defaults to Normal, the first member.
 */
namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Enums;

public enum MeasurementCategory
{
    Normal,
    Sloped
}
