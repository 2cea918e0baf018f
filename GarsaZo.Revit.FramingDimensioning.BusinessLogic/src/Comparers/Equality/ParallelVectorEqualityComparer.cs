using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarsaZo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
   public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
   {
      /// <summary>
      /// Parallel vectors are equal, in the same or the opposite direction: the cross product of
      /// the normalized vectors is almost zero.
      /// </summary>
      public bool Equals(XYZ vector1, XYZ vector2)
      {
         return vector1.Normalize().CrossProduct(vector2.Normalize()).IsAlmostEqualTo(XYZ.Zero);
      }

      /// <summary>
      /// Parallelism within a tolerance is not transitive, so only one hash for all vectors keeps
      /// every pair that Equals joins together.
      /// </summary>
      public int GetHashCode(XYZ vector)
      {
         return 0;
      }
   }
}
