/*
 * Treats two Revit lines as equal by their Direction vectors only, handing both equality and
 * hashing to a ParallelVectorEqualityComparer so the two stay consistent; location and length play
 * no part.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarsaZo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
   public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
   {
      private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
      public ParallelLinesDirectionEqualityComparer()
      {
         Initialize();
      }

      public void Initialize()
      {
         _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
      }

      public bool Equals(Line line1, Line line2)
      {
         return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
      }

      public int GetHashCode(Line line)
      {
         // Hashes the same Direction the equality check uses, so lines that compare equal land in
         // the same hash bucket.
         return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
      }
   }
}
