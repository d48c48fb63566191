// Stand-in for the CAD host's geometry API (the host is not available here): only the members the
// suite calls, computing for real.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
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

        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => index == 0 || index == 1 ? _ends[index] : throw new ArgumentOutOfRangeException(nameof(index));

        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }
}

namespace Autodesk.Revit.DB
{
    public class Transform
    {
        private readonly XYZ _origin, _basisX, _basisY, _basisZ;

        private Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            _origin = origin;
            _basisX = basisX;
            _basisY = basisY;
            _basisZ = basisZ;
        }

        public static Transform Identity => new Transform(XYZ.Zero, new XYZ(1, 0, 0), new XYZ(0, 1, 0), new XYZ(0, 0, 1));

        public XYZ OfPoint(XYZ point) => _origin + _basisX * point.X + _basisY * point.Y + _basisZ * point.Z;
    }

    public class Plane
    {
    }
}
