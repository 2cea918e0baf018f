using Autodesk.Revit.DB;

namespace GarsaZo.Geometry.Extensions {
    public static class LineExtensions {
        /// <summary>
        /// A new bound line with the same direction and length, starting at point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point) {
            return Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
        }
    }
}
