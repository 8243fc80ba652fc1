/*
 * Builds a small in-memory document with two walls, a radiator family symbol and one instance of
 * it. It then makes one call into each of several libraries and prints each result as a labelled
 * console line, using the elements made first as inputs to the later calls.
 */
using Autodesk.Revit.DB;
using BrameBex.BimCore.Services.ElementProviders;
using BrameBex.ElementExtentions.StorageClasses;
using BrameBex.Geometry;
using BrameBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BrameBex.LoggingUtility.Enums;
using BrameBex.Revit.Extentions.Calculate.Heating;
using BrameBex.Revit.Extentions.Common.Controls;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Measure;
using BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

// A small document on the host API's stand-in: two walls, a radiator type and an inserted element.
var doc = new Document { Title = "Example" };
// Each element adds itself to the document when it is constructed, so the walls, symbol and
// instance get ids 1 to 4 in that order; the second wall lives only in the document.
var wall = new Wall(doc);
new Wall(doc);
var radiator = new FamilySymbol(doc);
var inserted = new FamilyInstance(doc, radiator);

Console.WriteLine($"ElementProviders: walls in the document: {new ElementsProviderOfType(typeof(Wall)).Provide(doc).Count}");
Console.WriteLine($"GeometryAnalyzer: cuts collected: {new CutsPrecollectorEmpty().CollectPossibleCuts(null, []).Count}");
Console.WriteLine($"LoggingUtility: logging type: {LoggingType.SoftError}");
Console.WriteLine($"Revit.Extentions: radiator: {new RadiatorSymbolInfo(radiator, 1200, 800)}; group field: {ListViewFieldsTranslation.TranslateGroupField("Graphics")}");

var lines = new[]
{
    Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(0, 5, 0), new XYZ(3, 5, 0)),
    Line.CreateBound(XYZ.Zero, new XYZ(0, 4, 0))
};
var directions = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Count();
var measurement = new MeasurementBase { MeasureLine = lines[0] };
measurement.MoveTo(new XYZ(2, 3, 0));
Console.WriteLine($"Revit.FramingDimensioning: directions among {lines.Length} lines: {directions}; measure line moved to {measurement.MeasureLine.GetEndPoint(0)}");

Console.WriteLine($"SmartBrowser.Mui: text: {BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("labelExample", "Smart browser")}");

Console.WriteLine($"Wpf.Controls: translated caption: {new BrameBex.Wpf.Controls.Converters.TranslateExtension("labelExample", "Framing") { Postfix = ":", ToUpper = true }.ProvideValue(null)}");

Console.WriteLine($"Revit.FramingExtensions4D: CNC trim caption: {SidingTrimmingType.OpeningTopEdge_Nr1.GetCaption()}, position {SidingTrimmingType.OpeningTopEdge_Nr1.GetPosition()}");

var data = new InsertedElementData();
data.AddItem(wall, inserted);
data.Delete(inserted);
Console.WriteLine($"ElementExtentions.Storage: inserted items after deleting: {data.Items.Count}");

// This is a new Line with the same end points as lines[0], so the printed result comes from the
// comparer and not from object identity.
Console.WriteLine($"Geometry: lines equal: {new LineComparer().Equals(lines[0], Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)))}");
