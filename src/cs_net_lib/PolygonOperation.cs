/*
 * Unions two Tekla polygons with Clipper2 and converts the result tree back into Tekla polygons,
 * grouped as outer contours with their holes and ordered by area.
 */
using System;
using System.Collections.Generic;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    // Polygon operations in the XY plane (Z is taken from the first polygon), done by Clipper2.
    public class PolygonOperation
    {
        public enum PolygonOperationsEnum { UNION }

        public class PolygonWithHoles
        {
            public Polygon contourPolygon = new Polygon();
            public List<Polygon> innerPolygons = new List<Polygon>();
        }

        // Returns the regions of the result, the largest first; each has fresh points and no repeated closing point.
        public List<PolygonWithHoles> PolygonOperations(Polygon first, Polygon second, PolygonOperationsEnum operation)
        {
            // An empty first polygon puts every output point at Z = 0.
            double z = first.Points.Count > 0 ? ((Point)first.Points[0]).Z : 0.0;
            // ClipperD(4) rounds coordinates to four decimals internally, so results are exact
            // only to 0.0001.
            ClipperD clipper = new ClipperD(4);
            clipper.AddSubject(ToPath(first));
            clipper.AddClip(ToPath(second));
            PolyTreeD tree = new PolyTreeD();
            // NonZero fill counts a point as inside wherever its winding number is not zero.
            clipper.Execute(ClipType.Union, FillRule.NonZero, tree);
            List<KeyValuePair<double, PolygonWithHoles>> regions = new List<KeyValuePair<double, PolygonWithHoles>>();
            AddRegions(tree, z, regions);
            regions.Sort((a, b) => b.Key.CompareTo(a.Key));
            return regions.ConvertAll(r => r.Value);
        }

        /// <summary>
        /// Clipper's tree alternates outer and hole levels. Each child of parent is an outer
        /// contour, and its children are that contour's holes. Their children, islands in the
        /// holes, are gathered by recursion into the same flat list as separate regions.
        /// </summary>
        private static void AddRegions(PolyPathD parent, double z, List<KeyValuePair<double, PolygonWithHoles>> regions)
        {
            for (int i = 0; i < parent.Count; i++)
            {
                PolyPathD outer = parent[i];
                PolygonWithHoles region = new PolygonWithHoles { contourPolygon = ToPolygon(outer.Polygon, z) };
                for (int j = 0; j < outer.Count; j++)
                {
                    region.innerPolygons.Add(ToPolygon(outer[j].Polygon, z));
                    AddRegions(outer[j], z, regions);
                }
                // The sort key is the outer contour's area alone, with holes not subtracted: a 10
                // × 10 square with a 2 × 2 hole sorts as 100.
                regions.Add(new KeyValuePair<double, PolygonWithHoles>(Math.Abs(Clipper.Area(outer.Polygon)), region));
            }
        }

        private static PathD ToPath(Polygon polygon)
        {
            PathD path = new PathD();
            foreach (Point point in polygon.Points)
                path.Add(new PointD(point.X, point.Y));
            return path;
        }

        private static Polygon ToPolygon(PathD path, double z)
        {
            Polygon polygon = new Polygon();
            foreach (PointD point in path)
                polygon.Points.Add(new Point(point.x, point.y, z));
            return polygon;
        }
    }
}
