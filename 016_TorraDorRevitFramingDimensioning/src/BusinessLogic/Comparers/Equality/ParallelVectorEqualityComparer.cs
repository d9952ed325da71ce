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
            // The unit vector is turned so that its first non-zero coordinate is positive, so
            // opposite vectors hash alike; rounding lets nearly equal directions meet.
            var unit = vector.Normalize();
            if (Math.Round(unit.X, 6) < 0 || Math.Round(unit.X, 6) == 0 && (Math.Round(unit.Y, 6) < 0 || Math.Round(unit.Y, 6) == 0 && unit.Z < 0))
                unit = unit * -1;
            return (Math.Round(unit.X, 6) + 0.0, Math.Round(unit.Y, 6) + 0.0, Math.Round(unit.Z, 6) + 0.0).GetHashCode();
        }
    }
}
