using Autodesk.Revit.DB;
using PelveRex.BimCore.Services.ElementProviders;
using PelveRex.ElementExtentions.StorageClasses;
using PelveRex.Geometry;
using Xunit;

namespace PelveRex.Tests;

public class CoreTests
{
    [Fact]
    public void LineComparerMatchesSameLinesOnly()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0));

        Assert.True(comparer.Equals(line, Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0))));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(Line.CreateBound(XYZ.Zero, new XYZ(1, 2, 0))));
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 0), XYZ.Zero)));
    }

    [Fact]
    public void ElementsProviderOfTypeGivesOnlyThatClass()
    {
        var doc = new Document();
        var instance = new FamilyInstance(doc);
        new Element(doc);

        Assert.Equal(new[] { instance }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
    }

    [Fact]
    public void DeleteRemovesOnlyFirstPairOfInsertedElement()
    {
        var doc = new Document();
        var related = new Element(doc);
        var inserted = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(related, inserted);
        var second = data.AddItem(new Element(doc), inserted);
        data.AddItem(related, new Element(doc));

        data.Delete(inserted);

        Assert.Equal(2, data.Items.Count);
        Assert.Same(second, data.Items[0]);
    }
}
