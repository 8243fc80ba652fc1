namespace BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Faces;

/// <summary>
/// One face of a parsed element.
/// </summary>
public class FaceInfo
{
}
