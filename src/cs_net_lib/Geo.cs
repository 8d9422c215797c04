/*
 * Converts Tekla polygons to point lists, tests points for equality within 0.001 per coordinate,
 * and does vector maths on three-element double arrays.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Geo
    {
        public static List<Point> ConvertPolygon(Polygon polygon)
        {
            List<Point> points = new List<Point>();
            foreach (object point in polygon.Points)
                points.Add(point as Point);
            return points;
        }

        public static bool CompareTwoPoints3D(Point a, Point b)
        {
            return Compare.EQ(a.X, b.X) && Compare.EQ(a.Y, b.Y) && Compare.EQ(a.Z, b.Z);
        }

        // Small vector helpers for SetPlane and Intersect.
        internal static double[] V(Point p) { return new[] { p.X, p.Y, p.Z }; }
        internal static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }
        internal static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
        internal static double[] Cross(double[] a, double[] b)
        {
            // The product is right-handed: Cross((1,0,0), (0,1,0)) gives (0,0,1).
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }
        internal static double[] Unit(double[] a)
        {
            double length = Math.Sqrt(Dot(a, a));
            // Vectors shorter than 1e-12 give null rather than a division by zero; Intersect
            // checks for that null to reject a degenerate plane.
            return length < 1e-12 ? null : new[] { a[0] / length, a[1] / length, a[2] / length };
        }
    }
}
