// Stand-in for Tekla Structures (the host CAD system): parts of Tekla.Structures.Model and their solids, the
// profile's prism along the part's axis.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Tekla.Structures.Geometry3d;
using TeklaStandIn;
using Faces = Tekla.Structures.Solid;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// Parts keep their start and end points in the current plane and move them when the plane
    /// changes. Each part creates its own assembly on first request, and Insert and Delete carry
    /// that assembly along. The solid is a box laid along the part's axis, with a size read from
    /// the profile string.
    /// </summary>
    public abstract class Part : ModelObject
    {
        internal Point start, end;
        internal Assembly own, assembly;

        public string Name { get; set; } = "";
        public string Class { get; set; } = "";
        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public Position Position { get; set; } = new Position();
        public NumberingSeries PartNumber { get; set; } = new NumberingSeries();
        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        internal override void Move(TransformationPlane from, TransformationPlane to)
        {
            start = Move(start, from, to);
            end = Move(end, from, to);
        }

        // Every part has its own assembly (main part: the part) unless added to another one.
        public Assembly GetAssembly()
        {
            if (own == null)
                assembly = own = new Assembly { main = this };
            return assembly;
        }

        public override bool Insert()
        {
            if (!base.Insert())
                return false;
            if (GetAssembly() == own)
                own.Insert();
            return true;
        }

        public override bool Delete()
        {
            if (!base.Delete())
                return false;
            GetAssembly().Remove(this);
            if (own.father != null)
                own.father.Remove(own);
            own.Delete();
            return true;
        }

        // The part's axes in global coordinates: X along the part, Y the profile's height (global Z when
        // horizontal, global X when vertical), Z = X x Y. Null without a length.
        CoordinateSystem GlobalAxes()
        {
            Sync();
            if (start == null || end == null)
                return null;
            Point s = HostState.Plane.ToGlobal(start);
            Vector x = new Vector(HostState.Plane.ToGlobal(end) - s);
            if (x.Normalize() == 0)
                return null;
            return new CoordinateSystem(s, x, Math.Abs(x.Z) > 0.999999 ? new Vector(1, 0, 0) : new Vector(0, 0, 1));
        }

        public override CoordinateSystem GetCoordinateSystem()
        {
            CoordinateSystem cs = GlobalAxes();
            if (cs == null)
                return base.GetCoordinateSystem();
            Vector[] a = cs.Axes();
            return HostState.Plane.Express(cs.Origin, a[0], a[1]);
        }

        public Solid GetSolid() { return GetSolid(Solid.SolidCreationTypeEnum.NORMAL); }

        /// <summary>
        /// The creation type is ignored, and the box takes no cuts or fittings. In Tekla the type
        /// chooses which cuts and fittings shape the solid. The box is also always centred on the
        /// axis, while Tekla shifts the solid by the Position offsets.
        /// </summary>
        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            CoordinateSystem cs = GlobalAxes();
            if (cs == null)
                return null;
            double[] size = ProfileSize(Profile.ProfileString);
            double length = Distance.PointToPoint(start, end);
            return new Solid(cs, new Point(0, -size[0] / 2, -size[1] / 2), new Point(length, size[0] / 2, size[1] / 2));
        }

        static readonly Regex Rectangle = new Regex(@"^(\d+(?:\.\d+)?)\*(\d+(?:\.\d+)?)$"), Round = new Regex(@"^D(\d+(?:\.\d+)?)$");

        // Height and width: "H*W", "D<d>" (d x d), otherwise 100 x 100.
        static double[] ProfileSize(string profile)
        {
            Match m = Rectangle.Match(profile ?? "");
            if (m.Success)
                return new[] { Number(m.Groups[1].Value), Number(m.Groups[2].Value) };
            m = Round.Match(profile ?? "");
            if (m.Success)
                return new[] { Number(m.Groups[1].Value), Number(m.Groups[1].Value) };
            return new[] { 100.0, 100.0 };
        }

        static double Number(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    }

    public class Beam : Part
    {
        public Beam() { }
        public Beam(Point startPoint, Point endPoint) { start = startPoint; end = endPoint; }

        public Point StartPoint { get { Sync(); return start; } set { Sync(); start = value; } }
        public Point EndPoint { get { Sync(); return end; } set { Sync(); end = value; } }
    }

    public class ContourPlate : Part
    {
    }

    public class Profile
    {
        public string ProfileString { get; set; } = "";
    }

    public class Material
    {
        public string MaterialString { get; set; } = "";
    }

    public class Position
    {
        /// <summary>
        /// Tekla defines more positions than MIDDLE for both depth and plane.
        /// </summary>
        public enum DepthEnum { MIDDLE }
        public enum PlaneEnum { MIDDLE }

        public DepthEnum Depth { get; set; }
        public PlaneEnum Plane { get; set; }
    }

    public class NumberingSeries
    {
        public NumberingSeries() : this("", 1) { }
        public NumberingSeries(string prefix, int startNumber) { Prefix = prefix; StartNumber = startNumber; }

        public string Prefix { get; set; }
        public int StartNumber { get; set; }
    }

    // A box [min, max] in the part's own axes (kept global); every result is in the current plane.
    public class Solid
    {
        public enum SolidCreationTypeEnum { NORMAL, PLANECUTTED }

        readonly Matrix toGlobal, fromGlobal;
        readonly Point min, max;

        internal Solid(CoordinateSystem axes, Point min, Point max)
        {
            toGlobal = MatrixFactory.FromCoordinateSystem(axes);
            fromGlobal = MatrixFactory.ToCoordinateSystem(axes);
            this.min = min;
            this.max = max;
        }

        Matrix ToCurrent { get { return HostState.Plane.TransformationMatrixToLocal * toGlobal; } }

        Point Corner(int i) { return new Point((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z); }

        public Point MinimumPoint { get { return Bound(true); } }
        public Point MaximumPoint { get { return Bound(false); } }

        Point Bound(bool lowest)
        {
            Matrix m = ToCurrent;
            Point r = m.Transform(Corner(0));
            for (int i = 1; i < 8; i++)
            {
                Point p = m.Transform(Corner(i));
                for (int k = 0; k < 3; k++)
                    r[k] = lowest ? Math.Min(r[k], p[k]) : Math.Max(r[k], p[k]);
            }
            return r;
        }

        // Points where the line through p1 and p2 crosses the surface, ordered from p1 towards p2.
        public ArrayList Intersect(Point p1, Point p2)
        {
            Matrix toBox = fromGlobal * HostState.Plane.TransformationMatrixToGlobal;
            Point a = toBox.Transform(p1);
            Vector d = new Vector(toBox.Transform(p2) - a);
            SortedList<double, Point> hits = new SortedList<double, Point>();
            for (int k = 0; k < 3; k++)
            {
                if (Math.Abs(d[k]) < 1e-12)
                    continue;
                foreach (double bound in new[] { min[k], max[k] })
                {
                    double t = (bound - a[k]) / d[k];
                    Point q = a + d * t;
                    bool inside = true;
                    for (int j = 0; j < 3; j++)
                        if (j != k && (q[j] < min[j] - 1e-6 || q[j] > max[j] + 1e-6))
                            inside = false;
                    bool known = false;
                    foreach (double u in hits.Keys)
                        if (Math.Abs(u - t) * d.GetLength() < 1e-6)
                            known = true;
                    if (inside && !known)
                        hits.Add(t, q);
                }
            }
            ArrayList result = new ArrayList();
            Matrix m = ToCurrent;
            foreach (Point q in hits.Values)
                result.Add(m.Transform(q));
            return result;
        }

        // Six faces, one loop of four vertices each, counter-clockwise seen from outside.
        public Faces.FaceEnumerator GetFaceEnumerator()
        {
            Matrix m = ToCurrent;
            List<Faces.Face> faces = new List<Faces.Face>();
            for (int k = 0; k < 3; k++)
            {
                int u = (k + 1) % 3, v = (k + 2) % 3;
                for (int side = 0; side < 2; side++)
                {
                    List<Point> loop = new List<Point>();
                    foreach (int c in side == 0 ? new[] { 0, 3, 2, 1 } : new[] { 0, 1, 2, 3 })
                    {
                        Point p = new Point(side == 0 ? min : max);
                        p[u] = c == 1 || c == 2 ? max[u] : min[u];
                        p[v] = c >= 2 ? max[v] : min[v];
                        loop.Add(m.Transform(p));
                    }
                    Vector normal = new Vector();
                    normal[k] = side == 0 ? -1 : 1;
                    faces.Add(new Faces.Face(m.Rotate(normal), loop));
                }
            }
            return new Faces.FaceEnumerator(faces);
        }
    }
}
