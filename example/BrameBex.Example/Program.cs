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
var wall = new Wall(doc);
new Wall(doc);
var radiator = new FamilySymbol(doc);
var inserted = new FamilyInstance(doc, radiator);

Console.WriteLine($"001 walls in the document: {new ElementsProviderOfType(typeof(Wall)).Provide(doc).Count}");
Console.WriteLine($"003 cuts collected: {new CutsPrecollectorEmpty().CollectPossibleCuts(null, []).Count}");
Console.WriteLine($"004 logging type: {LoggingType.SoftError}");
Console.WriteLine($"005 radiator: {new RadiatorSymbolInfo(radiator, 1200, 800)}; group field: {ListViewFieldsTranslation.TranslateGroupField("Graphics")}");

var lines = new[]
{
    Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(0, 5, 0), new XYZ(3, 5, 0)),
    Line.CreateBound(XYZ.Zero, new XYZ(0, 4, 0))
};
var directions = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Count();
var measurement = new MeasurementBase { MeasureLine = lines[0] };
measurement.MoveTo(new XYZ(2, 3, 0));
Console.WriteLine($"006 directions among {lines.Length} lines: {directions}; measure line moved to {measurement.MeasureLine.GetEndPoint(0)}");

Console.WriteLine($"009 text: {BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("labelExample", "Smart browser")}");

Console.WriteLine($"008 translated caption: {new BrameBex.Wpf.Controls.Converters.TranslateExtension("labelExample", "Framing") { Postfix = ":", ToUpper = true }.ProvideValue(null)}");

Console.WriteLine($"007 CNC trim caption: {SidingTrimmingType.OpeningTopEdge_Nr1.GetCaption()}, position {SidingTrimmingType.OpeningTopEdge_Nr1.GetPosition()}");

var data = new InsertedElementData();
data.AddItem(wall, inserted);
data.Delete(inserted);
Console.WriteLine($"012 inserted items after deleting: {data.Items.Count}");

Console.WriteLine($"015 lines equal: {new LineComparer().Equals(lines[0], Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)))}");
