/*
 * Implements ICutsPrecollector without examining geometry: it hands back whatever cut list was
 * assigned to Cuts.
 */
using BrameBex.GeometryAnalyzer.GeometryParsers.BeamParsers;
using BrameBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Faces;
using BrameBex.GeometryAnalyzer.Models;

namespace BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // Both arguments are ignored, and the same list instance is returned each call, so callers
        // that modify it change Cuts.
        return Cuts;
    }
}
