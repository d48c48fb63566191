using System;
using Autodesk.Revit.DB;
using PelveRex.BimCore.Services.ElementProviders;
using PelveRex.ElementExtentions.StorageClasses;
using PelveRex.Geometry;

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
