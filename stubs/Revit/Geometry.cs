// Stand-in for the geometry of the Revit API (Autodesk.Revit.DB), the CAD host program that loads
// these add-ins and cannot be had here. Only the members that the project's code calls, doing
// plain vector arithmetic.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        internal const double Tolerance = 1e-9;

        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

        public XYZ Normalize() => this * (1 / Math.Sqrt(DotProduct(this)));

        public bool IsAlmostEqualTo(XYZ other) => (this - other).DotProduct(this - other) < Tolerance * Tolerance;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public class Transform
    {
        private Transform(XYZ origin)
        {
            Origin = origin;
        }

        /// <summary>
        /// The stand-in only translates: a point is moved by this vector.
        /// </summary>
        public XYZ Origin { get; }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) =>
            new Plane { Normal = normal.Normalize(), Origin = origin };
    }

    /// <summary>
    /// Only Disjoint and Overlap exist here. The Revit enum also has values such as Subset,
    /// Superset and Equal, which this stub never returns.
    /// </summary>
    public enum SetComparisonResult
    {
        Disjoint,
        Overlap
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public class IntersectionResultArray
    {
        private readonly List<IntersectionResult> _results = new List<IntersectionResult>();

        public int Size => _results.Count;

        public IntersectionResult this[int index] => _results[index];

        internal void Append(IntersectionResult result) => _results.Add(result);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Reference GetEndPointReference(int index) => new Reference(_endPoints[index]);

        /// <summary>
        /// Crossing of two bound straight curves: Overlap with the one crossing point, else
        /// Disjoint (parallel curves included).
        /// </summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = new IntersectionResultArray();
            XYZ d1 = _endPoints[1] - _endPoints[0], d2 = curve._endPoints[1] - curve._endPoints[0];
            XYZ r = _endPoints[0] - curve._endPoints[0];
            double a = d1.DotProduct(d1), b = d1.DotProduct(d2), e = d2.DotProduct(d2);
            double c = d1.DotProduct(r), f = d2.DotProduct(r);
            double denominator = a * e - b * b;
            if (Math.Abs(denominator) < XYZ.Tolerance)
                return SetComparisonResult.Disjoint;
            double s = (b * f - c * e) / denominator, t = (a * f - b * c) / denominator;
            XYZ point = _endPoints[0] + d1 * s;
            if (s < -XYZ.Tolerance || s > 1 + XYZ.Tolerance || t < -XYZ.Tolerance || t > 1 + XYZ.Tolerance
                || !point.IsAlmostEqualTo(curve._endPoints[0] + d2 * t))
                return SetComparisonResult.Disjoint;
            resultArray.Append(new IntersectionResult { XYZPoint = point });
            return SetComparisonResult.Overlap;
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        /// <summary>
        /// Any two points are accepted here, even equal ones, whereas Revit throws when the points
        /// are too close together to form a line.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public class Reference
    {
        internal Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public Reference this[int index] => _references[index];

        public void Append(Reference reference) => _references.Add(reference);
    }
}
