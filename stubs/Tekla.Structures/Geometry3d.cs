// Stand-in for Tekla Structures (the host CAD system): Tekla.Structures.Geometry3d, plain vector math.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X, Y, Z;

        public Point() { }
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point(Point p) : this(p.X, p.Y, p.Z) { }

        internal double this[int i]
        {
            get { return i == 0 ? X : i == 1 ? Y : Z; }
            set { if (i == 0) X = value; else if (i == 1) Y = value; else Z = value; }
        }

        public static Point operator +(Point a, Point b) { return new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Point operator -(Point a, Point b) { return new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }

        // Value equality within 0.0001 per coordinate.
        public override bool Equals(object obj)
        {
            Point p = obj as Point;
            return p != null && Math.Abs(X - p.X) < 1e-4 && Math.Abs(Y - p.Y) < 1e-4 && Math.Abs(Z - p.Z) < 1e-4;
        }

        // Equal points may differ slightly, so they cannot hash apart.
        public override int GetHashCode() { return 0; }
    }

    public class Vector : Point
    {
        public Vector() { }
        public Vector(double x, double y, double z) : base(x, y, z) { }
        public Vector(Point p) : base(p) { }

        public double GetLength() { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        public double Dot(Vector v) { return X * v.X + Y * v.Y + Z * v.Z; }
        public Vector Cross(Vector v) { return new Vector(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X); }

        // Scales the vector to length 1 in place; returns the new length (0 for a zero vector).
        public double Normalize()
        {
            double l = GetLength();
            if (l == 0)
                return 0;
            X /= l; Y /= l; Z /= l;
            return 1;
        }

        public static Vector operator *(Vector v, double k) { return new Vector(v.X * k, v.Y * k, v.Z * k); }
    }

    public class LineSegment
    {
        public LineSegment() : this(new Point(), new Point()) { }
        public LineSegment(Point point1, Point point2) { Point1 = point1; Point2 = point2; }

        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public double Length() { return Distance.PointToPoint(Point1, Point2); }
    }

    public class Line
    {
        public Line(LineSegment segment) { Origin = new Point(segment.Point1); Direction = new Vector(segment.Point2 - segment.Point1); }

        public Point Origin { get; set; }
        public Vector Direction { get; set; }
    }

    public class GeometricPlane
    {
        public GeometricPlane(Point origin, Vector axisX, Vector axisY) { Origin = origin; Normal = axisX.Cross(axisY); }

        public Point Origin { get; set; }
        public Vector Normal { get; set; }
    }

    public static class Intersection
    {
        // Null when the line is parallel to the plane.
        public static Point LineToPlane(Line line, GeometricPlane plane)
        {
            double dn = line.Direction.Dot(plane.Normal);
            if (Math.Abs(dn) <= 1e-12 * line.Direction.GetLength() * plane.Normal.GetLength())
                return null;
            double t = new Vector(plane.Origin - line.Origin).Dot(plane.Normal) / dn;
            return line.Origin + line.Direction * t;
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point a, Point b) { return new Vector(a - b).GetLength(); }

        public static double PointToLineSegment(Point p, LineSegment segment)
        {
            Vector d = new Vector(segment.Point2 - segment.Point1);
            double l2 = d.Dot(d);
            double t = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, new Vector(p - segment.Point1).Dot(d) / l2));
            return PointToPoint(p, segment.Point1 + d * t);
        }
    }

    public class CoordinateSystem
    {
        public CoordinateSystem() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }
        public CoordinateSystem(Point origin, Vector axisX, Vector axisY) { Origin = origin; AxisX = axisX; AxisY = axisY; }

        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        // Unit axes: X, Y made perpendicular to X, Z = X x Y.
        internal Vector[] Axes()
        {
            Vector x = new Vector(AxisX);
            x.Normalize();
            Vector y = new Vector(AxisY - x * x.Dot(AxisY));
            y.Normalize();
            return new[] { x, y, x.Cross(y) };
        }
    }

    // Affine map: row i of the result is m[i,0]*X + m[i,1]*Y + m[i,2]*Z + m[i,3].
    public class Matrix
    {
        internal readonly double[,] m = new double[3, 4];

        public Point Transform(Point p)
        {
            Point r = new Point();
            for (int i = 0; i < 3; i++)
                r[i] = m[i, 0] * p.X + m[i, 1] * p.Y + m[i, 2] * p.Z + m[i, 3];
            return r;
        }

        internal Vector Rotate(Point v)
        {
            Vector r = new Vector();
            for (int i = 0; i < 3; i++)
                r[i] = m[i, 0] * v.X + m[i, 1] * v.Y + m[i, 2] * v.Z;
            return r;
        }

        // a * b applies b first, then a.
        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix r = new Matrix();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 4; j++)
                    r.m[i, j] = a.m[i, 0] * b.m[0, j] + a.m[i, 1] * b.m[1, j] + a.m[i, 2] * b.m[2, j] + (j == 3 ? a.m[i, 3] : 0);
            return r;
        }
    }

    public static class MatrixFactory
    {
        // Points given in the coordinate system -> global points.
        public static Matrix FromCoordinateSystem(CoordinateSystem cs)
        {
            Vector[] a = cs.Axes();
            Matrix r = new Matrix();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    r.m[i, j] = a[j][i];
                r.m[i, 3] = cs.Origin[i];
            }
            return r;
        }

        // Global points -> points in the coordinate system.
        public static Matrix ToCoordinateSystem(CoordinateSystem cs)
        {
            Vector[] a = cs.Axes();
            Matrix r = new Matrix();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    r.m[i, j] = a[i][j];
                r.m[i, 3] = -a[i].Dot(new Vector(cs.Origin));
            }
            return r;
        }

        public static Matrix ByCoordinateSystems(CoordinateSystem from, CoordinateSystem to)
        {
            return ToCoordinateSystem(to) * FromCoordinateSystem(from);
        }
    }
}
