using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarsaZo.BimCore.Services.ElementProviders;
using GarsaZo.ElementExtentions.StorageClasses;
using GarsaZo.ElementExtentions.StorageClasses.CNC.DataClasses;
using GarsaZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using Xunit;

namespace GarsaZo.Tests;

public class ElementTests
{
    [Fact]
    public void CutsPrecollectorReturnsTheAssignedListAndNoCutsByDefault()
    {
        var precollector = new CutsPrecollectorEmpty();
        Assert.Empty(precollector.CollectPossibleCuts(null, []));

        var cuts = new List<CutInfo> { new CutInfo() };
        precollector.Cuts = cuts;
        Assert.Same(cuts, precollector.CollectPossibleCuts(null, []));
    }

    [Fact]
    public void ElementsProviderOfTypeGivesTheDocumentsElementsOfThatClass()
    {
        var doc = new Document();
        new Element(doc);
        var symbol = new FamilySymbol(doc);

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(2, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }

    [Fact]
    public void InsertedElementDataDeletesOnlyTheFirstPairOfTheInsertedElement()
    {
        var doc = new Document();
        Element host = new Element(doc), other = new Element(doc), inserted = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        var second = data.AddItem(other, inserted);
        var kept = data.AddItem(host, other);

        data.Delete(inserted);

        Assert.Equal(new[] { second, kept }, data.Items);
        Assert.Same(host, first.RelatedElement);
    }

    [Fact]
    public void CncCommandInfoTellsABoundViewWhichPropertyChanged()
    {
        var info = new CncCommandInfo();
        var changed = new List<string>();
        info.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        info.CommandLength = 120;
        info.CommandCode = "D1";

        Assert.Equal(new[] { nameof(CncCommandInfo.CommandLength), nameof(CncCommandInfo.CommandCode) }, changed);
    }
}
