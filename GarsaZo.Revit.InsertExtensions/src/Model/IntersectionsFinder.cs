using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GarsaZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarsaZo.Revit.InsertExtensions.Model.Base;
using GarsaZo.Revit.InsertExtensions.Searching.ElementSearchers;

namespace GarsaZo.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host for a rule, through the searcher it is given.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        public List<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight().ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return _elementSearcher.GetIntesectingElements(_elementHost, _rule, intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.GetIntersectingElementsLight(_elementHost, _rule);
        }
    }
}
