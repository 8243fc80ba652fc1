namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// Which point-based elements a rule takes: face-based ones, hosted ones, or both.
/// </summary>
public enum PointFaceOrHostBasedFilter
{
    Both,
    OnlyFaceBased,
    OnlyHosted
}
