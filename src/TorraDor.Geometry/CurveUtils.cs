using Autodesk.Revit.DB;

namespace TorraDor.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The curve's start point (index 0) or end point (index 1).
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
