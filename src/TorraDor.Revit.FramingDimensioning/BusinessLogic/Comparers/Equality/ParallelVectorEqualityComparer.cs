using System;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, in the same or the opposite sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsAlmostEqualTo(XYZ.Zero);
        }

        public int GetHashCode(XYZ vector)
        {
            // The rounded unit vector is turned so that its first non-zero coordinate is positive,
            // so opposite vectors hash alike.
            var unit = vector.Normalize();
            double x = Math.Round(unit.X, 6), y = Math.Round(unit.Y, 6), z = Math.Round(unit.Z, 6);
            if (x < 0 || x == 0 && (y < 0 || y == 0 && z < 0))
            {
                x = -x;
                y = -y;
                z = -z;
            }
            return (x, y, z).GetHashCode();
        }
    }
}
