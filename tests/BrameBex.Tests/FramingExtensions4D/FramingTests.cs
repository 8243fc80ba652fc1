/*
 * Tests framing pieces: the standard blocking row factory, brace groups, custom join points and
 * symbols, rotations, vertical free nogging frame lines, the stud creator factory, an empty
 * validator and plate settings.
 */
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;
using BrameBex.Revit.FramingExtensions4D.HelperClases;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class FramingTests
{
    /// <summary>
    /// Each test gets a new document, because xUnit builds a new class instance for each test.
    /// </summary>
    private readonly Document _doc = new();

    /// <summary>
    /// Builds a vertical member at x running from z 0 to the given height, with segment UID "s"
    /// plus x, so Member(2) gives "s2".
    /// </summary>
    private LineBeamAndSegmentUID Member(double x, double height = 3) =>
        new(Line.CreateBound(new XYZ(x, 0, 0), new XYZ(x, 0, height)), $"s{x}", new FamilyInstance(_doc));

    [Fact]
    public void CreateStandard_BuildsTheStandardBlockingRowFromTheFrameSettings()
    {
        var settings = new AdditionalElementCreateData();
        var frame = new TotalFrame { CommonWallFrameInfo = { ToolsSettings = { EnableFormulasForWoodElements = true } } };

        var row = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, null, true, _doc, FormShowReason.Edit, null);

        // The row reuses the settings' own block object and uses standard king studs and a
        // standard nogging. It takes the show reason from the arguments and the formula switch
        // from the frame's tool settings.
        Assert.Same(settings.NoggingSettings.Block, row.Block);
        Assert.Equal(StudType.StandardKingStuds, row.StudType);
        Assert.Equal(TypeOfNogging.Standard, row.TypeOfNogging);
        Assert.False(row.UseWood);
        Assert.False(row.ElementBelongs.Exists);
        Assert.Equal(FormShowReason.Edit, row.ElementVm.showReason);
        Assert.True(row.ElementVm.EnableFormulasForWoodElements);
    }

    [Fact]
    public void BraceGroup_BeamsRemovalAndValidity()
    {
        var beams = new[] { new FamilyInstance(_doc), new FamilyInstance(_doc) };
        var group = new BraceGroup(new BraceGroupSettings(), new BraceGroupBoundary { ElementIds = { new Wall(_doc).Id } });
        group.Items.Add(new BraceGroupItem { BeamIds = { beams[0].Id } });
        group.Items.Add(new BraceGroupItem { BeamIds = { beams[1].Id } });

        // GetAllBeams gives the beams of all items, in item order.
        Assert.Equal(beams, group.GetAllBeams(_doc));
        Assert.True(group.IsValid(_doc));
        // A group whose boundary holds a wall is valid, while a group built with no arguments is
        // not.
        Assert.False(new BraceGroup().IsValid(_doc));

        group.RemoveAllBeams(_doc);

        Assert.Empty(group.GetAllBeams(_doc));
        // RemoveAllBeams also deletes the beams from the document, not only from the group.
        Assert.Null(_doc.GetElement(beams[0].Id));
    }

    [Fact]
    public void ContainsPoint_MatchesAnySetPoint()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = new XYZ(1, 0, 0) };

        // The end point matches, but the midpoint (0.5,0,0) between the set points does not.
        Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(0.5, 0, 0)));
    }

    /// <summary>
    /// A rotated item placed with AutomaticDepthByJoining takes its depth from the connecting
    /// width, so 95 picks 45x95. A connecting width of 0, or an unrotated item, keeps depth 145.
    /// </summary>
    [Theory]
    [InlineData(true, JoinItemRotatedPositionType.AutomaticDepthByJoining, 95, 95)]
    [InlineData(true, JoinItemRotatedPositionType.AutomaticDepthByJoining, 0, 145)]
    [InlineData(false, JoinItemRotatedPositionType.AutomaticDepthByJoining, 95, 145)]
    public void GetCustomItemSymbol_SizesFromTheConnectingLayerOnlyWhenRotatedByJoining(bool rotate90, JoinItemRotatedPositionType position,
        double connectingWidth, double expectedDepth)
    {
        // Puts two Stud symbols, 45x95 and 45x145, in the document with Width and Depth parameters
        // for the provider to choose from.
        foreach (var depth in new double[] { 95, 145 })
        {
            var symbol = new FamilySymbol(_doc) { FamilyName = "Stud", Name = $"45x{depth}" };
            symbol.AddParameter("Width", 45);
            symbol.AddParameter("Depth", depth);
        }

        var item = new CustomJoinItemWithType
        {
            JoinItemDefinition = { Rotate90 = rotate90, RotatedPosition = position },
            TypeDefinition = { TypeFamilyName = "Stud", Width = 45, Depth = 145 }
        };

        var data = new FamilySymbolAndDimensionDataProvider().GetCustomItemSymbol(item, _doc, 145, connectingWidth);

        Assert.Equal($"45x{expectedDepth}", data.Symbol.Name);
        // The provider does not mark the depth as set by external sources.
        Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
    }

    [Fact]
    public void Rotation_OnlyQuarterTurnsAre90DegreeLike()
    {
        // Of the four Rotation values in declared order, the second and fourth are 90-degree-like.
        Assert.Equal(new[] { false, true, false, true },
            Enum.GetValues(typeof(Rotation)).Cast<Rotation>().Select(r => r.Is90DegreeLikeRotation()));
    }

    [Fact]
    public void GetMainFrameLines_FromTheCurrentFrameTheMainFrameOrNone()
    {
        var host = new FramingHost(_doc);
        var info = new VerticalFreeNogingInfo { Settings = { OpeningSettings = { DontTakeBuildInPlace = true } } };
        // Members are s2, s1 and a horizontal plate along X, plus the build-in-place member s3.
        var frame = new TotalFrame { Members = { Member(2), Member(1) }, BuildInPlaceOpeningMembers = { Member(3) } };
        frame.Members.Add(new LineBeamAndSegmentUID(Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)), "plate", new FamilyInstance(_doc)));
        frame.VerticalFreeNoggingManager.Settings.Settings = info;
        var calculator = new VerticalFreeNoggingCalculator(host, frame);

        // With true, the current frame's vertical lines come back as s1, s2, s3, and the plate is
        // left out. Build-in-place members are included even though DontTakeBuildInPlace is set,
        // and that setting stays set afterwards.
        Assert.Equal(new[] { "s1", "s2", "s3" }, calculator.GetMainFrameLines(true).Select(l => l.SegmentUid));
        Assert.True(info.Settings.OpeningSettings.DontTakeBuildInPlace);
        // With false, the host's main frame is used instead. With none set it gives no lines, and
        // once one is set its member s5 comes back.
        Assert.Empty(calculator.GetMainFrameLines(false));

        host.MainFrame = new TotalFrame { Members = { Member(5) } };
        Assert.Equal("s5", Assert.Single(calculator.GetMainFrameLines(false)).SegmentUid);
    }

    [Fact]
    public void StudsValidatorsAndPlates()
    {
        // A new WallFramingManager yields the custom stud creator, and EmptyValidator accepts even
        // a null curve.
        Assert.IsType<StudsCreatorCustom>(StudCreatorFactory.Create(new WallFramingManager(), new FrameBoxes()));
        Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
        // Plate settings with no block give null, and with a block they give the type of its first
        // join item.
        Assert.Null(new PlateSettings().GetFirstCommonTypeInfoBase());

        var plate = new PlateSettings { Block = new CustomConnectionBase { Definition = new() } };
        plate.Block.Definition.Items.Add(new CustomJoinItemWithType { TypeDefinition = { TypeName = "Plate", TypeUID = "p" } });
        Assert.Equal("Plate", plate.GetFirstCommonTypeInfoBase().TypeName);
    }
}
