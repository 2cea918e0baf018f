// Stand-in for the Revit API (Revit is the host and is not rebuilt): vectors, curves and the annotation types, computed in plain code.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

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
        public static XYZ operator *(XYZ a, double factor) => new XYZ(a.X * factor, a.Y * factor, a.Z * factor);

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public XYZ Normalize() => this * (1 / GetLength());

        public XYZ CrossProduct(XYZ v) => new XYZ(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);

        public bool IsAlmostEqualTo(XYZ v) => (this - v).GetLength() < 1e-9;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ end0, XYZ end1)
        {
            _endPoints = new[] { end0, end1 };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ end0, XYZ end1) : base(end0, end1)
        {
        }

        public static Line CreateBound(XYZ end0, XYZ end1) => new Line(end0, end1);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public class Transform
    {
    }

    public class Plane
    {
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
    }

    public class Dimension
    {
    }

    public class IndependentTag
    {
    }
}
