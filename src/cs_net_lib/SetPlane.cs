/*
 * Registered polygons' points are rewritten in place: Begin builds an orthonormal frame and
 * converts them to it, and End converts them back. Begin converts only the polygons added before
 * it, while End converts every registered one.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Moves the registered polygons' own points into the axes given to Begin, and back in End.
    public class SetPlane
    {
        private readonly List<Polygon> polygons = new List<Polygon>();
        private double[] origin, axisX, axisY, axisZ;

        public SetPlane(Model model)
        {
        }

        public void Add(params Polygon[] polygons)
        {
            this.polygons.AddRange(polygons);
        }

        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            this.origin = Geo.V(origin);
            this.axisX = Geo.Unit(Geo.V(axisX));
            axisZ = Geo.Unit(Geo.Cross(this.axisX, Geo.V(axisY)));
            // z is normal to x and the given y, and y is rebuilt as z × x, so the frame is
            // right-handed and orthonormal. For example, x (1,0,0) with y (1,1,0) gives z (0,0,1)
            // and y (0,1,0).
            this.axisY = Geo.Cross(axisZ, this.axisX);
            Transform(true);
        }

        public void End()
        {
            // Clearing origin means that End without a Begin, or a second End, does nothing.
            if (origin != null)
                Transform(false);
            origin = null;
        }

        private void Transform(bool toLocal)
        {
            // A point object shared between polygons is converted once; reference identity decides
            // this, not coordinates.
            List<Point> done = new List<Point>();
            foreach (Polygon polygon in polygons)
            {
                foreach (Point point in polygon.Points)
                {
                    if (point is null || done.Exists(p => ReferenceEquals(p, point)))
                        continue;
                    done.Add(point);
                    double[] v = Geo.V(point);
                    if (toLocal)
                    {
                        double[] d = Geo.Sub(v, origin);
                        v = new[] { Geo.Dot(d, axisX), Geo.Dot(d, axisY), Geo.Dot(d, axisZ) };
                    }
                    else
                    {
                        for (int i = 0; i < 3; i++)
                            v[i] = origin[i] + point.X * axisX[i] + point.Y * axisY[i] + point.Z * axisZ[i];
                    }
                    point.X = v[0];
                    point.Y = v[1];
                    point.Z = v[2];
                }
            }
        }
    }
}
