using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using PelveRex.Revit.Extentions.Calculate.Heating;
using PelveRex.Revit.Extentions.Common.Controls;
using PelveRex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using PelveRex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PelveRex.SmartBrowser.Mui;
using PelveRex.SplitExtentions.HelperClasses;
using Xunit;

namespace PelveRex.Tests;

// One class, so the tests that set the shared language never run at the same time.
public class LocalizationTests
{
    private class BrowserForm : Form { }

    public LocalizationTests()
    {
        Localization.Language = "de";
    }

    [Fact]
    public void TranslateGroupFieldTranslatesOnlyKnownGroupsOutsideEnglish()
    {
        Assert.Equal("Andere", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Text", ListViewFieldsTranslation.TranslateGroupField("Text"));
        Localization.Language = "en";
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
    }

    [Fact]
    public void AdditionalParamInfosCarryLocalizedCaptionsAndRecognisedGuids()
    {
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();

        Assert.Equal("Sortiermarkennummer", sortMark.Name);
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.Equal("<Neuer gemeinsamer Parameter>", shared.Name);
        Assert.True(shared.Virtual && shared.Uid.IsCreateSharedParamGuid());
        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
        Assert.False(sortMark.Uid.IsCreateSharedParamGuid());
    }

    [Fact]
    public void SorterRestoresDefaultOrder()
    {
        var items = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true)
        };

        items.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 0, 1, 2 }, items.ConvertAll(i => i.defaultIndex));
    }

    [Fact]
    public void InfoItemsPrintThemselves()
    {
        var symbol = new FamilySymbol(new Document());
        Assert.Equal("symbolId=1;Power=" + 1.5.ToString() + ";Length=2", new RadiatorSymbolInfo(symbol, 1.5, 2).ToString());
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ",
            new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", CalculatedSortMarkId = "3" }.ToString());
    }

    [Fact]
    public void SmartBrowserLooksUpOwnStringsAndSetsControlTexts()
    {
        var form = new BrowserForm { Name = "browserForm" };
        var button = new Button { Name = "searchButton", Text = "Search" };
        var label = new Label { Name = "hint", Text = "Hint" };
        var panel = new Panel();
        panel.Controls.Add(button);
        form.Controls.Add(panel);
        form.Controls.Add(label);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Suchen", SmartBrowserMui.GetString("labelSearch", "Search"));
        Assert.Equal("Missing", SmartBrowserMui.GetString("labelMissing", "Missing"));
        Assert.Equal(new[] { "Browser", "Suchen", "Hint" }, new[] { form.Text, button.Text, label.Text });
    }

    [Fact]
    public void LocalizedDescriptionWrapsTextInPrefixAndPostfix()
    {
        Assert.Equal("[Laenge]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
        Assert.Equal("Width", new LocalizedAttributeSplitExtensions("labelWidth", "Width").Description);
    }
}
