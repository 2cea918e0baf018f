using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarsaZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarsaZo.Revit.InsertExtensions.Model.Base;

namespace GarsaZo.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Searches the model around a host for a rule; the library's caller hands it in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections);

        IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule);
    }
}
