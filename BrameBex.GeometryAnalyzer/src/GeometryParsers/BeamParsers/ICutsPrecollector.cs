using BrameBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Faces;
using BrameBex.GeometryAnalyzer.Models;

namespace BrameBex.GeometryAnalyzer.GeometryParsers.BeamParsers;

/// <summary>
/// Collects the cuts that a parsed element may have, from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
