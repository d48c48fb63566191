using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when parallel, in the same or the opposite sense
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < 1e-9;
        }

        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            double x = Math.Round(unit.X, 6), y = Math.Round(unit.Y, 6), z = Math.Round(unit.Z, 6);
            // Both senses hash alike: the first non-zero component is made positive; adding 0.0
            // turns -0.0 into 0.0, which hashes differently.
            var sign = x < 0 || x == 0 && (y < 0 || y == 0 && z < 0) ? -1 : 1;
            return (sign * x + 0.0, sign * y + 0.0, sign * z + 0.0).GetHashCode();
        }
    }
}
