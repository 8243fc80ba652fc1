/*
 * Checks that CutsPrecollectorEmpty, given null and an empty list as arguments, returns the very
 * list set on its Cuts property.
 */
using BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BrameBex.GeometryAnalyzer.Models;
using Xunit;

namespace BrameBex.Tests.GeometryAnalyzer;

public class CutsPrecollectorEmptyTests
{
    [Fact]
    public void CollectPossibleCuts_ReturnsTheCutsSetOnIt()
    {
        var cuts = new List<CutInfo> { new() };
        var collector = new CutsPrecollectorEmpty { Cuts = cuts };

        Assert.Same(cuts, collector.CollectPossibleCuts(null, []));
    }
}
