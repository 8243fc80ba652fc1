/*
 * Tests that girder insertion data becomes persistable info, and that the girder schema has its
 * fixed GUID and field name.
 */
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Models;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Persistance;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class GirderPersistenceTests
{
    [Fact]
    public void Provide_KeepsElementsByUniqueIdAndTheCurveByItsPoints()
    {
        var doc = new Document();
        var data = new GirderInsertionData
        {
            GirderSymbol = new FamilySymbol(doc),
            ReferenceElement = new Wall(doc),
            LC = Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 3)),
            VerticalDistanceFromLevel = 2.5
        };

        // Elements are kept by UniqueId and the curve by its points, so end point (1,2,3) is
        // stored as [1, 2, 3]. RoofGuid stays null because no roof was given, and the vertical
        // distance from the level is copied.
        var info = new GirderInsertionInfoFromDataProvider().Provide(data);

        Assert.Null(info.RoofGuid);
        Assert.Equal(data.GirderSymbol.UniqueId, info.GirderSymbolGuid);
        Assert.Equal(data.ReferenceElement.UniqueId, info.ReferenceElementGuid);
        Assert.Equal(new[] { 1.0, 2, 3 }, info.LC.SerializableCurve.EndPoint);
        Assert.Equal(2.5, info.VerticalDistanceFromLevel);
    }

    [Fact]
    public void SchemaProvider_GivesTheGirderSchema()
    {
        var schema = new GirderPersistanceSchemaProvider().Provide();

        Assert.Equal(new Guid("CA067173-E2E5-497D-BD78-302D8C7786C2"), schema.SchemaGuid);
        Assert.Equal("GirderInsertionInformation", schema.FieldName);
    }
}
