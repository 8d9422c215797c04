/*
 * Computes the section of a Tekla part's solid by the plane through three points. Faces are read
 * as vertex loops and cut into segments where the plane crosses them. The segments are then
 * chained into closed contours, and the contours are nested by containment into outer boundaries
 * with holes. Nothing is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Intersect
    {
        // Cuts a part's solid with a plane and returns the cut regions: each an ArrayList whose [0] is the outer contour and
        // [1..] the holes, each contour an ArrayList of Points in the current plane; the largest region comes first.
        public class PlaneSolidIntersect
        {
            /// <summary>
            /// Distance within which a vertex counts as lying on the plane, both in Above and in
            /// Crossing.
            /// </summary>
            private const double OnPlane = 0.0001;

            public PlaneSolidIntersect(Model model)
            {
            }

            public ArrayList PlaneIntersectPolygonsWithHoles(Part part, Point p1, Point p2, Point p3, Solid.SolidCreationTypeEnum type)
            {
                double[] origin = Geo.V(p1);
                double[] u = Geo.Unit(Geo.Sub(Geo.V(p2), origin));
                // u runs from p1 to p2, and normal is the unit normal of the three points;
                // collinear or coincident points make one of them null.
                double[] normal = u == null ? null : Geo.Unit(Geo.Cross(u, Geo.Sub(Geo.V(p3), origin)));
                if (normal == null)
                    return new ArrayList();

                List<List<List<Point>>> faces = new List<List<List<Point>>>();
                var faceEnumerator = part.GetSolid(type).GetFaceEnumerator();
                while (faceEnumerator.MoveNext())
                {
                    if (faceEnumerator.Current == null)
                        continue;
                    List<List<Point>> loops = new List<List<Point>>();
                    var loopEnumerator = faceEnumerator.Current.GetLoopEnumerator();
                    while (loopEnumerator.MoveNext())
                    {
                        List<Point> loop = new List<Point>();
                        var vertexEnumerator = loopEnumerator.Current.GetVertexEnumerator();
                        while (vertexEnumerator.MoveNext())
                            loop.Add(vertexEnumerator.Current);
                        // Loops of under three vertices enclose no area and are dropped.
                        if (loop.Count > 2)
                            loops.Add(loop);
                    }
                    if (loops.Count > 0)
                        faces.Add(loops);
                }

                // Vertices on the plane count as lying on one side; when that gives no cut (the plane holds an end face
                // of the solid), they count as lying on the other side.
                List<List<Point>> contours = Chain(Cut(faces, origin, normal, true));
                if (contours.Count == 0)
                    contours = Chain(Cut(faces, origin, normal, false));
                // u and normal × u are the unit x and y axes of the 2D frame that Regions works
                // in.
                return Regions(contours, u, Geo.Cross(normal, u));
            }

            /// <summary>
            /// The plane meets each face along a line whose direction is normal × face normal.
            /// Edges whose ends lie on different sides give crossings, and these crossings, sorted
            /// along that line, pair up as entry and exit segments inside the face.
            /// </summary>
            private static List<Point[]> Cut(List<List<List<Point>>> faces, double[] origin, double[] normal, bool onPlaneAbove)
            {
                List<Point[]> segments = new List<Point[]>();
                foreach (List<List<Point>> face in faces)
                {
                    double[] direction = Geo.Unit(Geo.Cross(normal, FaceNormal(face[0])));
                    // Faces parallel to the plane have no such line.
                    if (direction == null)
                        continue;
                    List<Point> crossings = new List<Point>();
                    foreach (List<Point> loop in face)
                    {
                        for (int i = 0; i < loop.Count; i++)
                        {
                            Point a = loop[i], b = loop[(i + 1) % loop.Count];
                            double da = Geo.Dot(normal, Geo.Sub(Geo.V(a), origin)), db = Geo.Dot(normal, Geo.Sub(Geo.V(b), origin));
                            // Both ends pass through Above with the same rule, so with
                            // onPlaneAbove true, distances 0 and -3 differ and give a crossing at
                            // the vertex on the plane.
                            if (Above(da, onPlaneAbove) != Above(db, onPlaneAbove))
                                crossings.Add(Crossing(a, da, b, db));
                        }
                    }
                    crossings.Sort((a, b) => Geo.Dot(direction, Geo.V(a)).CompareTo(Geo.Dot(direction, Geo.V(b))));
                    for (int i = 0; i + 1 < crossings.Count; i += 2)
                    {
                        // Pairs closer than 0.001 per coordinate give no segment, for example
                        // where the plane only touches a face at one vertex and both of its edges
                        // return that vertex.
                        if (!Geo.CompareTwoPoints3D(crossings[i], crossings[i + 1]))
                            segments.Add(new[] { crossings[i], crossings[i + 1] });
                    }
                }
                return segments;
            }

            private static bool Above(double distance, bool onPlaneAbove)
            {
                return Math.Abs(distance) <= OnPlane ? onPlaneAbove : distance > 0;
            }

            // The same edge seen from either face gives the same point.
            private static Point Crossing(Point a, double da, Point b, double db)
            {
                // Putting the end smaller in X, then Y, then Z first makes the arithmetic run in
                // one order whichever way round the edge comes.
                if (a.X > b.X || (a.X == b.X && (a.Y > b.Y || (a.Y == b.Y && a.Z > b.Z))))
                    return Crossing(b, db, a, da);
                // An end on the plane is returned as it is, not shifted by interpolation.
                if (Math.Abs(da) <= OnPlane)
                    return new Point(a.X, a.Y, a.Z);
                if (Math.Abs(db) <= OnPlane)
                    return new Point(b.X, b.Y, b.Z);
                // da and db have opposite signs here, so the divisor is non-zero: da = 2 and db =
                // -6 give t = 0.25, a quarter of the way from a to b.
                double t = da / (da - db);
                return new Point(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y), a.Z + t * (b.Z - a.Z));
            }

            /// <summary>
            /// Newell's method: the edge sums give a vector normal to the loop, also for non-convex
            /// loops, and its sense follows the vertex order.
            /// </summary>
            private static double[] FaceNormal(List<Point> loop)
            {
                double[] n = new double[3];
                for (int i = 0; i < loop.Count; i++)
                {
                    Point a = loop[i], b = loop[(i + 1) % loop.Count];
                    n[0] += (a.Y - b.Y) * (a.Z + b.Z);
                    n[1] += (a.Z - b.Z) * (a.X + b.X);
                    n[2] += (a.X - b.X) * (a.Y + b.Y);
                }
                return n;
            }

            /// <summary>
            /// Joins segments end to end greedily. Starting from the first remaining segment, it
            /// keeps taking any segment with an end at the contour's last point and appends that
            /// segment's other end, until the contour closes or nothing fits.
            /// </summary>
            private static List<List<Point>> Chain(List<Point[]> segments)
            {
                List<List<Point>> contours = new List<List<Point>>();
                while (segments.Count > 0)
                {
                    List<Point> contour = new List<Point>(segments[0]);
                    // segments is consumed, so the caller's list ends empty.
                    segments.RemoveAt(0);
                    int next;
                    while ((next = segments.FindIndex(s => Geo.CompareTwoPoints3D(s[0], contour[contour.Count - 1]) ||
                                                           Geo.CompareTwoPoints3D(s[1], contour[contour.Count - 1]))) >= 0)
                    {
                        Point[] s = segments[next];
                        segments.RemoveAt(next);
                        contour.Add(Geo.CompareTwoPoints3D(s[0], contour[contour.Count - 1]) ? s[1] : s[0]);
                        if (Geo.CompareTwoPoints3D(contour[0], contour[contour.Count - 1]))
                            break;
                    }
                    // A closed contour ends on a copy of its first point, which is removed; an
                    // open chain keeps both ends.
                    if (Geo.CompareTwoPoints3D(contour[0], contour[contour.Count - 1]))
                        contour.RemoveAt(contour.Count - 1);
                    if (contour.Count > 2)
                        contours.Add(contour);
                }
                return contours;
            }

            /// <summary>
            /// A contour's depth counts the other contours that contain its first point. Even depth
            /// means an outer boundary; odd depth means a hole, whose parent is the smallest
            /// containing contour by area. For example, a tube section gives the ring at depth 0
            /// and the bore at depth 1.
            /// </summary>
            private static ArrayList Regions(List<List<Point>> contours, double[] u, double[] w)
            {
                List<double> areas = contours.ConvertAll(c => Math.Abs(Area(c, u, w)));
                List<int> parents = new List<int>();
                List<int> depths = new List<int>();
                for (int i = 0; i < contours.Count; i++)
                {
                    int parent = -1, depth = 0;
                    for (int j = 0; j < contours.Count; j++)
                    {
                        if (j != i && Inside(contours[j], contours[i][0], u, w))
                        {
                            depth++;
                            if (parent < 0 || areas[j] < areas[parent])
                                parent = j;
                        }
                    }
                    parents.Add(parent);
                    depths.Add(depth);
                }
                List<int> outers = new List<int>();
                for (int i = 0; i < contours.Count; i++)
                {
                    // An island inside a hole has depth 2 and becomes a region of its own.
                    if (depths[i] % 2 == 0)
                        outers.Add(i);
                }
                outers.Sort((a, b) => areas[b].CompareTo(areas[a]));
                ArrayList regions = new ArrayList();
                foreach (int outer in outers)
                {
                    ArrayList region = new ArrayList { new ArrayList(contours[outer]) };
                    for (int i = 0; i < contours.Count; i++)
                    {
                        if (depths[i] % 2 == 1 && parents[i] == outer)
                            region.Add(new ArrayList(contours[i]));
                    }
                    regions.Add(region);
                }
                return regions;
            }

            /// <summary>
            /// Shoelace formula on the points projected onto u and w. The sign follows the
            /// orientation, so Regions takes the absolute value; the unit square (0,0), (1,0),
            /// (1,1), (0,1) gives 1.
            /// </summary>
            private static double Area(List<Point> contour, double[] u, double[] w)
            {
                double area = 0;
                for (int i = 0; i < contour.Count; i++)
                {
                    double[] a = Geo.V(contour[i]), b = Geo.V(contour[(i + 1) % contour.Count]);
                    area += Geo.Dot(a, u) * Geo.Dot(b, w) - Geo.Dot(b, u) * Geo.Dot(a, w);
                }
                return area / 2;
            }

            private static bool Inside(List<Point> contour, Point point, double[] u, double[] w)
            {
                double x = Geo.Dot(Geo.V(point), u), y = Geo.Dot(Geo.V(point), w);
                bool inside = false;
                for (int i = 0, j = contour.Count - 1; i < contour.Count; j = i++)
                {
                    double xi = Geo.Dot(Geo.V(contour[i]), u), yi = Geo.Dot(Geo.V(contour[i]), w);
                    double xj = Geo.Dot(Geo.V(contour[j]), u), yj = Geo.Dot(Geo.V(contour[j]), w);
                    // Even-odd ray test in the u, w frame, with the ray running towards +x. The
                    // first test excludes horizontal edges, so yj - yi is never zero in the
                    // division.
                    if ((yi > y) != (yj > y) && x < (xj - xi) * (y - yi) / (yj - yi) + xi)
                        inside = !inside;
                }
                return inside;
            }
        }
    }
}
