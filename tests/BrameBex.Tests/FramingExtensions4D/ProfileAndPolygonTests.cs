/*
 * Checks three pieces of the framing profile code: which left/right setter the factory returns for
 * each mix of ridge and miter flags, which end and T-connection flags the standard setter writes
 * for vertical and sloped lines, and how many standard polygon points the generator gives for each
 * tool material. The class joins the global-state collection because the polygon test changes the
 * shared tool material.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using BrameBex.Revit.FramingExtensions4D;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel.Controller;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

[Collection(GlobalStateCollection.Name)]
public class ProfileAndPolygonTests
{
    /// <summary>
    /// The rows fix every factory argument but miter, ridges and applyMitterOff. With ridges off,
    /// the standard setter comes only when miter is off and applyMitterOff is on. With ridges on,
    /// it comes even with miter on.
    /// </summary>
    [Theory]
    [InlineData(false, false, true, typeof(StandartLeftRightSetter))]
    [InlineData(false, true, true, typeof(EmptyLeftRightSetter))]
    [InlineData(false, false, false, typeof(EmptyLeftRightSetter))]
    [InlineData(true, true, false, typeof(StandartLeftRightSetter))]
    public void LeftRightSetterFactory_PicksTheSetter(bool ridges, bool miter, bool applyMitterOff, Type expected)
    {
        Assert.IsType(expected, LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, miter, ridges, applyMitterOff));
    }

    [Fact]
    public void StandartLeftRightSetter_SetsTheEndFlagsByPitch()
    {
        var setter = new StandartLeftRightSetter(false, true, XYZ.BasisZ);
        var vertical = new ProfileSegment { Line = Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 1)) };
        var sloped = new ProfileSegment { Line = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 1)) };
        var next = new ProfileSegment();
        var current = new ProfileSegment();

        setter.CurrentIsPerpendicularSetNext(vertical, next);
        setter.CurrentIsPerpendicularSetNext(sloped, next);
        setter.NextIsPerpendicularSetCurrent(current, sloped);
        setter.NextIsPerpendicularSetCurrent(current, vertical);

        Assert.True(next.IsEndLeft && next.IsTConnectionStart && !next.IsEndRight);
        Assert.True(current.IsEndRight && current.IsTConnectionEnd && !current.IsEndLeft);
    }

    [Fact]
    public void StandartPolygonPoints_FollowTheTool()
    {
        // The finally puts Wood back whatever fails, so later tests in the collection start from
        // that material.
        try
        {
            GLOBAL_STATE.ToolMaterial = StructuralMaterialType.Steel;
            Assert.Equal(12, PolygonGenerator.GetStandartPolygonPoints().Count);
            GLOBAL_STATE.ToolMaterial = StructuralMaterialType.Wood;
            Assert.Equal(8, PolygonGenerator.GetStandartPolygonPoints().Count);
        }
        finally
        {
            GLOBAL_STATE.ToolMaterial = StructuralMaterialType.Wood;
        }
    }
}
