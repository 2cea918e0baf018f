/*
 * Caches the base finder's two element searches: the first call of each runs the base query and
 * keeps the result as a list, and every later call on the same instance returns that stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GarsaZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarsaZo.Revit.InsertExtensions.Model;
using GarsaZo.Revit.InsertExtensions.Model.Base;
using GarsaZo.Revit.InsertExtensions.Searching.ElementSearchers;

namespace GarsaZo.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // The first call's line, planes and directions decide the cached result, and later
                // arguments are ignored; ToList runs the base query once so re-enumeration does
                // not repeat the search.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // An empty result becomes an empty list rather than null, so it stays cached too.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
