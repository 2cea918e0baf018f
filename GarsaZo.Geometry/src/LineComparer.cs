using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace GarsaZo.Geometry {
    public class LineComparer : IEqualityComparer<Line> {
        public bool Equals(Line x, Line y) {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj) {
            try {
                // Hash joins both end points' text in either order, so a reversed line hashes
                // like its equal counterpart.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            } catch {
            }
            // Any failure reading end points falls back to the line's own hash.
            return obj.GetHashCode();
        }
    }
}
