/*
 * Checks the English captions and position texts of the CNC export enums, their fallbacks for
 * undefined values, and that StudsFilter is never read as null.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class CncExportCaptionsTests
{
    [Fact]
    public void SidingTrimming_CaptionAndPosition()
    {
        Assert.Equal("Opening Left Edge", SidingTrimmingType.OpeningSideEdgesLeft_Nr2.GetCaption());
        Assert.Equal("2", SidingTrimmingType.OpeningSideEdgesRight_Nr2.GetPosition());
        Assert.Equal("-", SidingTrimmingType.HorizontalPanelLeftEnd.GetPosition());
        // Value 99 is not defined, so the caption falls back to "--No Translation--". For the
        // other two enums the position of 99 falls back to "-".
        Assert.Equal("--No Translation--", ((SidingTrimmingType)99).GetCaption());
    }

    [Fact]
    public void MarkingLayerAndMembraneOffset_CaptionAndPosition()
    {
        Assert.Equal("Horizontal Nailers", MarkingLayerType.HorizontalNailers_Nr2.GetCaption());
        // These two enums name their position method GetPossition, spelled so, while
        // SidingTrimmingType uses GetPosition.
        Assert.Equal("1", MarkingLayerType.VerticalNailers_Nr1.GetPossition());
        Assert.Equal("--No Translation--", ((MarkingLayerType)99).GetCaption());
        Assert.Equal("-", ((MarkingLayerType)99).GetPossition());
        Assert.Equal("2", MembraneNailingOffsetType.VerticalEdge_Nr2.GetPossition());
        Assert.Equal("-", ((MembraneNailingOffsetType)99).GetPossition());
    }

    [Fact]
    public void StudsFilter_IsNeverReadAsNull()
    {
        // Assigning null still leaves a non-null filter to read.
        var configuration = new PlatesToStudsNailingConfiguration { StudsFilter = null };

        Assert.NotNull(configuration.StudsFilter);
    }
}
