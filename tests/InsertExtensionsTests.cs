using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarsaZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarsaZo.Revit.InsertExtensions.Model;
using GarsaZo.Revit.InsertExtensions.Model.Base;
using GarsaZo.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace GarsaZo.Tests;

public class InsertExtensionsTests
{
    private class CountingSearcher : IElementSearcher
    {
        public readonly Document Document = new Document();
        public int Searches, LightSearches;

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            Searches++;
            yield return Tuple.Create(new Element(Document), new Transform(), intersectionLine, intersectionSearchDirections[0], intersectionLine);
        }

        public IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule)
        {
            LightSearches++;
            yield return Tuple.Create(new Element(Document), new Transform());
        }
    }

    [Fact]
    public void CachedFinderAsksTheSearcherOnceForEachKindOfSearch()
    {
        var searcher = new CountingSearcher();
        var finder = new CachedIntersectionFinder(new ElementHost(), new SDRule(), searcher);
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));

        var found = finder.FindIntersections(line, [], [new XYZ(0, 1, 0)]);
        var around = finder.FindElementsAround();

        Assert.Same(line, found[0].Item3);
        Assert.Equal(found, finder.FindIntersections(Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 1)), [], [XYZ.Zero]));
        Assert.Equal(around, finder.FindElementsAround());
        Assert.Equal((1, 1), (searcher.Searches, searcher.LightSearches));
    }
}
