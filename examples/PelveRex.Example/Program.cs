using System;
using System.Linq;
using Button = System.Windows.Forms.Button;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveRex.BimCore.Services.ElementProviders;
using PelveRex.ElementExtentions.StorageClasses;
using PelveRex.CommonControls.HelperClasses;
using PelveRex.Geometry;
using PelveRex.Revit.InsertExtensions.Model;
using PelveRex.Revit.InsertExtensions.Model.Base;
using PelveRex.Revit.InsertExtensions.Searching.ElementSearchers;
using PelveRex.Revit.Extentions.Common.Controls;
using PelveRex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PelveRex.SmartBrowser.Mui;
using PelveRex.SplitExtentions.HelperClasses;
using PelveRex.Wpf.Preload;
using PelveRex.ElementExtentions;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelveRex.Revit.FramingDimensioning.DataAccess.Repositories;

// Plays the host's part: builds a small model in the host stand-in and runs each job once.
var doc = new Document();

var line = Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0));
var comparer = new LineComparer();
Console.WriteLine($"Lines equal: {comparer.Equals(line, Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)))}");
Console.WriteLine($"Reversed lines equal: {comparer.Equals(line, Line.CreateBound(new XYZ(4, 0, 0), XYZ.Zero))}");

var beam = new FamilyInstance(doc) { Location = new LocationCurve(line) };
var other = new Element(doc);
foreach (var element in new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc))
    Console.WriteLine($"Family instance: {element.Id}");

var data = new InsertedElementData();
data.AddItem(beam, other);
data.AddItem(other, beam);
data.Delete(beam);
foreach (var item in data.Items)
    Console.WriteLine($"Inserted pair left: {item.RelatedElement.Id} -> {item.InsertedElement.Id}");

var view = new View(doc);
var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule, new DimensionTypesRepository(doc), view);
foreach (var dimension in measurer.Measure(beam))
    Console.WriteLine($"Beam dimension: {dimension.Value} ft, type {dimension.DimensionType.Id}, view {dimension.View.Id}");

var lines = new[]
{
    Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)),
    Line.CreateBound(new XYZ(0, 2, 0), new XYZ(3, 2, 0)),
    Line.CreateBound(new XYZ(5, 1, 0), new XYZ(2, 1, 0)),
    Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)),
};
foreach (var group in lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()))
    Console.WriteLine($"Direction group {group.Key.Direction}: {group.Count()} lines");

var measurement = new MeasurementBase { MeasureLine = line };
measurement.MoveTo(new XYZ(2, 3, 0));
Console.WriteLine($"Measure line moved to {measurement.MeasureLine.GetEndPoint(0)} - {measurement.MeasureLine.GetEndPoint(1)}");

foreach (var language in new[] { "en", "de" })
{
    Localization.Language = language;
    var form = new BrowserForm { Name = "browserForm", Text = "Smart browser" };
    var button = new Button { Name = "searchButton", Text = "Search" };
    form.Controls.Add(button);
    SmartBrowserMui.SetControlsText(form);
    Console.WriteLine($"[{language}] group field: {ListViewFieldsTranslation.TranslateGroupField("Other")}");
    Console.WriteLine($"[{language}] sort mark caption: {AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name}");
    Console.WriteLine($"[{language}] description: {new LocalizedAttributeSplitExtensions("labelLength", "Length", "<", ">").Description}");
    Console.WriteLine($"[{language}] form: {form.Text}, button: {button.Text}, search label: {SmartBrowserMui.GetString("labelSearch", "Search")}");
}

var model = new Document();
var hostLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
var host = new ElementHost(new FamilyInstance(model) { Location = new LocationCurve(hostLine) });
FamilyInstance Joist(double x) => new(model) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, -1, 0), new XYZ(x, 1, 0))) };
Joist(2); Joist(5); Joist(8);
var cached = new CachedIntersectionFinder(host, null, new DocumentElementSearcher());
foreach (var crossing in cached.FindIntersections(hostLine, new(), new()))
    Console.WriteLine($"Joist {crossing.Item1.Id} crosses the beam at {crossing.Item4}");
Joist(9);
Console.WriteLine($"Cached finder after a fourth joist: {cached.FindIntersections(hostLine, new(), new()).Count} crossings");
Console.WriteLine($"Plain finder: {new IntersectionsFinder(host, null, new DocumentElementSearcher()).FindIntersections(hostLine, new(), new()).Count} crossings");

var beamFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "beam.json");
var read = JsonDeserializer<BeamSpec>.DeserializeJsonFromPath(beamFile);
Console.WriteLine($"Read from beam.json: {read.Name}, {read.Length} ft");
read.Length *= 2;
System.IO.File.WriteAllText(beamFile + ".doubled", JsonDeserializer<BeamSpec>.Serialize(read));
Console.WriteLine($"Written to beam.json.doubled: {System.IO.File.ReadAllText(beamFile + ".doubled")}");

var before = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
Preloader.Load();
foreach (var loaded in AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).Except(before))
    Console.WriteLine($"Preloaded: {loaded}");

class BeamSpec
{
    public string Name { get; set; }
    public double Length { get; set; }
}

class BrowserForm : System.Windows.Forms.Form { }
