namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// How a dimension rule filters the elements it measures.
/// </summary>
public class FilterElementsConfiguration
{
    public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
}
