/*
 * Geometry helpers for the beam analysis: they merge, simplify and compare Tekla polygons, test
 * points against an outline in the Y-Z plane, thin point sets, draw outlines and gather bounds of
 * beam solids. UnionPolygons merges a list into one contour and cleans the result with
 * RemoveCollinearPoints. The other polygon helpers work on the lists or polygons passed to them.
 * GetAssemblyBeams and ComputeBounds write the shared fields minPoint, maxPoint and solids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Datatype;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures.Solid;
using Tekla.Structures.Model.Operations;

using cs_net_lib;
using cs_net_lib.Extensions;
using cs_net_lib.Reinforc;

partial class BeamSolidAnalyzer
{
	/// <summary>
	/// Merges the polygons one by one into a running union that starts from polygons[0]. An empty
	/// list gives an empty Polygon, and a single polygon comes back with only its collinear points
	/// removed. The inputs are added to setPlane before Begin, and the merged result is added
	/// before End.
	/// </summary>
	private Polygon UnionPolygons(List<Polygon> polygons, bool option = false)
	{
		Polygon polygon = new Polygon();
		if (polygons.Count > 0)
		{
			SetPlane setPlane = new SetPlane(this.model);
			for (int j = 0; j < polygons.Count; j++)
			{
				setPlane.Add(new Polygon[]
				{
					polygons[j]
				});
			}
			setPlane.Begin(new Point(0.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0), new Vector(0.0, 0.0, 1.0));
			polygon = polygons[0];
			bool merged = false;
			PolygonOperation polygonOperation = new PolygonOperation();
			List<List<Polygon>> holes = new List<List<Polygon>>();
			// Works on a copy so that the polygons queued again below do not grow the caller's
			// list.
			polygons = new List<Polygon>(polygons);
			// Caps re-queuing at n squared (9 for three polygons) so that a polygon that never
			// touches the union cannot be moved to the end forever.
			int retries = polygons.Count * polygons.Count;
			for (int k = 1; k < polygons.Count; k++)
			{
				List<PolygonOperation.PolygonWithHoles> union = polygonOperation.PolygonOperations(polygon, polygons[k], PolygonOperation.PolygonOperationsEnum.UNION);
				// retries is only decreased when the union splits, because && skips the decrement
				// otherwise. Once retries reaches 0, a split result falls through and only the
				// first piece, union[0], is kept.
				if (union.Count > 1 && retries-- > 0)
				{
					// apart from the union so far: join it again after the others, which may link the two
					polygons.Add(polygons[k]);
					continue;
				}
				if (union.Count > 0)
				{
					polygon = new Polygon();
					polygon = union[0].contourPolygon;
					merged = true;
					if (union[0].innerPolygons.Count > 0)
					{
						holes.Add(union[0].innerPolygons);
					}
				}
			}
			if (merged)
			{
				setPlane.Add(new Polygon[]
				{
					polygon
				});
			}
			this.RemoveCollinearPoints(ref polygon);
			setPlane.End();
			this.RemoveCollinearPoints(ref polygon);
		}
		return polygon;
	}

	/// <summary>
	/// Walks every face, loop and vertex of the part's plane-cut solid and keeps the first vertex
	/// seen for each X value. List.Contains matches X exactly, so vertices that differ only in Y or
	/// Z yield a single point.
	/// </summary>
	private List<Point> GetUniqueVertices(Part part)
	{
		List<Point> list = new List<Point>();
		Solid solid = part.GetSolid(Solid.SolidCreationTypeEnum.PLANECUTTED);
		ArrayList arrayList = new ArrayList();
		FaceEnumerator faceEnumerator = solid.GetFaceEnumerator();
		List<double> seenX = new List<double>();
		while (faceEnumerator.MoveNext())
		{
			Face face = faceEnumerator.Current;
			if (face != null)
			{
				arrayList.Add(face.Normal);
				LoopEnumerator loopEnumerator = face.GetLoopEnumerator();
				while (loopEnumerator.MoveNext())
				{
					Loop loop = loopEnumerator.Current;
					if (loop != null)
					{
						VertexEnumerator vertexEnumerator = loop.GetVertexEnumerator();
						while (vertexEnumerator.MoveNext())
						{
							Point vertex = vertexEnumerator.Current;
							if (vertex != null && !seenX.Contains(vertex.X))
							{
								list.Add(vertex);
								seenX.Add(vertex.X);
							}
						}
					}
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Even-odd test in the Y-Z plane that ignores X. For each edge that crosses point.Y, it finds
	/// the edge's Z at that Y and toggles inside when that Z is below point.Z. Example: for outline
	/// (Y,Z) = (0,0),(10,0),(10,10),(0,10) and point (5,5), only the bottom edge crosses below the
	/// point, so there is one toggle and the result is true.
	/// </summary>
	private bool IsPointInside(List<Point> outline, Point point)
	{
		bool inside = false;
		int i = 0;
		while (i < outline.Count)
		{
			int next = i + 1;
			if (next == outline.Count)
			{
				next = 0;
			}
			// One end must lie strictly below point.Y and the other at or above it, so edgeDy is
			// never zero and a shared vertex is counted on one edge only.
			if ((Compare.LT(outline[i].Y, point.Y) && Compare.GE(outline[next].Y, point.Y)) || (Compare.LT(outline[next].Y, point.Y) && Compare.GE(outline[i].Y, point.Y)))
			{
				double dy = point.Y - outline[i].Y;
				double edgeDy = outline[next].Y - outline[i].Y;
				double edgeDz = outline[next].Z - outline[i].Z;
				if (Compare.LT(outline[i].Z + dy / edgeDy * edgeDz, point.Z))
				{
					inside = !inside;
				}
			}
			i++;
		}
		return inside;
	}

	/// <summary>
	/// Keeps the first of each set of polygons that PolygonsEqual finds equal and removes the later
	/// ones from the caller's list.
	/// </summary>
	private void RemoveDuplicatePolygons(ref List<Polygon> polygons)
	{
		for (int i = 0; i < polygons.Count - 1; i++)
		{
			int j = i + 1;
			while (j < polygons.Count)
			{
				if (this.PolygonsEqual(polygons[i], polygons[j]))
				{
					polygons.Remove(polygons[j]);
					j--;
				}
				j++;
			}
		}
	}

	/// <summary>
	/// Replaces contour with a new Polygon that keeps only the points where the unit direction of
	/// the incoming edge differs from the outgoing one. Polygons of three points or fewer are left
	/// as they are. Example: (0,0),(5,0),(10,0),(10,10),(0,10) loses (5,0), because both of its
	/// edges point along +X.
	/// </summary>
	private void RemoveCollinearPoints(ref Polygon contour)
	{
		Polygon polygon = new Polygon();
		if (contour.Points.Count <= 3)
		{
			polygon = contour;
		}
		else
		{
			Vector vector = new Vector((contour.Points[0] as Point) - (contour.Points[contour.Points.Count - 1] as Point));
			vector.Normalize();
			Vector vector2 = new Vector((contour.Points[1] as Point) - (contour.Points[0] as Point));
			vector2.Normalize();
			if (!vector2.Equals(vector))
			{
				polygon.Points.Add(contour.Points[0] as Point);
			}
			for (int i = 2; i < contour.Points.Count; i++)
			{
				vector = new Vector((contour.Points[i] as Point) - (contour.Points[i - 1] as Point));
				vector.Normalize();
				if (!vector2.Equals(vector))
				{
					polygon.Points.Add(contour.Points[i - 1] as Point);
				}
				vector2 = vector;
			}
			vector = new Vector((contour.Points[contour.Points.Count - 1] as Point) - (contour.Points[0] as Point));
			vector.Normalize();
			if (!vector2.Equals(vector) && !vector2.Equals(vector * -1.0))
			{
				polygon.Points.Add(contour.Points[contour.Points.Count - 1] as Point);
			}
		}
		contour = polygon;
	}

	/// <summary>
	/// Sorts the caller's list in place by X. It keeps the first and last points, plus each inner
	/// point lying at least 20 from the last kept point or from its next neighbour. Example: for X
	/// = 0, 5, 10, 40, the 5 is dropped and the 10 is kept because 40 is 30 away, giving 0, 10, 40.
	/// The list must not be empty.
	/// </summary>
	private List<Point> FilterPointsByXGap(List<Point> points)
	{
		points.Sort(new Comparison<Point>(this.CompareByX));
		List<Point> list = new List<Point>();
		list.Add(new Point(points[0]));
		for (int i = 1; i < points.Count - 1; i++)
		{
			bool farFromPrevious = Compare.GE(Math.Abs(list[list.Count - 1].X - points[i].X), 20.0);
			bool farFromNext = Compare.GE(Math.Abs(points[i + 1].X - points[i].X), 20.0);
			if (farFromPrevious)
			{
				list.Add(new Point(points[i]));
			}
			else
			{
				if (farFromNext)
				{
					list.Add(new Point(points[i]));
				}
			}
		}
		list.Add(new Point(points[points.Count - 1]));
		return list;
	}

	/// <summary>
	/// Sets X to 0 on every point. Each point is replaced by a copy, so the old Point objects keep
	/// their X, but the Polygon objects in the list are changed in place.
	/// </summary>
	private void ZeroPolygonX(ref List<Polygon> polygons)
	{
		for (int i = 0; i < polygons.Count; i++)
		{
			Polygon polygon = polygons[i];
			for (int j = 0; j < polygon.Points.Count; j++)
			{
				Point point = new Point(polygon.Points[j] as Point);
				point.X = 0.0;
				polygon.Points[j] = point;
			}
			polygons[i] = polygon;
		}
	}

	private int CompareByPointCount(Polygon first, Polygon second)
	{
		int num = 0;
		int count = first.Points.Count;
		int count2 = second.Points.Count;
		if (count != count2)
		{
			if (first.Points.Count > second.Points.Count)
			{
				num = 1;
			}
			else
			{
				num = -1;
			}
		}
		return num;
	}

	private int CompareByX(Point first, Point second)
	{
		int num = 0;
		if (Compare.GT(first.X, second.X))
		{
			num = 1;
		}
		else
		{
			if (Compare.LT(first.X, second.X))
			{
				num = -1;
			}
		}
		return num;
	}

	/// <summary>
	/// Polygons count as equal only when they have the same point count and the points match index
	/// by index; the same outline starting at another vertex or running the other way counts as
	/// different.
	/// </summary>
	private bool PolygonsEqual(Polygon first, Polygon second)
	{
		if (Compare.NE(first.Points.Count, second.Points.Count))
		{
			return false;
		}
		for (int i = 0; i < first.Points.Count; i++)
		{
			if (!Geo.CompareTwoPoints3D(first.Points[i] as Point, second.Points[i] as Point))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Rounds each point to four decimals and collects the points into a new Polygon; the Point
	/// objects themselves are changed and shared with the input list.
	/// </summary>
	private Polygon RoundToPolygon(ArrayList points)
	{
		Polygon polygon = new Polygon();
		for (int i = 0; i < points.Count; i++)
		{
			Point point = points[i] as Point;
			point.X = Math.Round(point.X, 4);
			point.Y = Math.Round(point.Y, 4);
			point.Z = Math.Round(point.Z, 4);
			polygon.Points.Add(point);
		}
		return polygon;
	}

	/// <summary>
	/// Draws the outline as a closed loop, ending with a segment from the last point back to the
	/// first; a null polygon or one with fewer than two points draws nothing.
	/// </summary>
	public void DrawPolygon(Polygon polygon, Color color = null)
	{
		if (polygon != null)
		{
			int count = polygon.Points.Count;
			if (count >= 2)
			{
				Point point = polygon.Points[0] as Point;
				Point point2 = null;
				for (int i = 1; i < polygon.Points.Count; i++)
				{
					if (point != null)
					{
						Point start = point;
						point2 = (polygon.Points[i] as Point);
						LineSegment a2 = new LineSegment(start, point2);
						this.DrawSegment(a2, color);
						point = point2;
					}
				}
				Point start2 = point2;
				point2 = (polygon.Points[0] as Point);
				LineSegment a3 = new LineSegment(start2, point2);
				this.DrawSegment(a3, color);
			}
		}
	}

	private void DrawSegment(LineSegment segment, Color color = null)
	{
		if (segment != null)
		{
			if (color == null)
			{
				color = new Color(1.0, 0.5, 0.0);
			}
			GraphicsDrawer graphicsDrawer = new GraphicsDrawer();
			graphicsDrawer.DrawLineSegment(segment, color);
		}
	}

	/// <summary>
	/// Returns the beams of this.beam's assembly and sets minPoint. With more than one beam, only X
	/// is lowered to the smallest X of all the solids, while Y and Z keep the first beam's values.
	/// Otherwise minPoint is taken from this.beam's own solid.
	/// </summary>
	private List<Beam> GetAssemblyBeams()
	{
		List<Beam> list = new List<Beam>();
		list.AddRange(this.beam.GetAssembly().GetModelObjects<Beam>(true));
		if (list.Count > 1)
		{
			this.minPoint = list[0].GetSolid().MinimumPoint;
			for (int i = 1; i < list.Count; i++)
			{
				Point minimumPoint2 = list[i].GetSolid().MinimumPoint;
				if (Compare.LT(minimumPoint2.X, this.minPoint.X))
				{
					this.minPoint.X = minimumPoint2.X;
				}
			}
		}
		else
		{
			this.minPoint = this.beam.GetSolid().MinimumPoint;
		}
		return list;
	}

	/// <summary>
	/// Grows minPoint and maxPoint axis by axis into the box around all solids of this.beams,
	/// appending each solid to solids, which is not cleared first; this.beams must hold at least
	/// one beam.
	/// </summary>
	private void ComputeBounds()
	{
		Solid solid = this.beams[0].GetSolid();
		this.minPoint = solid.MinimumPoint;
		this.maxPoint = solid.MaximumPoint;
		this.solids.Add(solid);

		for (int i = 1; i < this.beams.Count; i++)
		{
			Solid solid2 = this.beams[i].GetSolid();
			this.solids.Add(solid2);
			Point minimumPoint = solid2.MinimumPoint;
			Point maximumPoint = solid2.MaximumPoint;

			if (Compare.LT(minimumPoint.X, this.minPoint.X))
			{
				this.minPoint.X = minimumPoint.X;
			}
			if (Compare.LT(minimumPoint.Y, this.minPoint.Y))
			{
				this.minPoint.Y = minimumPoint.Y;
			}
			if (Compare.LT(minimumPoint.Z, this.minPoint.Z))
			{
				this.minPoint.Z = minimumPoint.Z;
			}
			if (Compare.GT(maximumPoint.X, this.maxPoint.X))
			{
				this.maxPoint.X = maximumPoint.X;
			}
			if (Compare.GT(maximumPoint.Y, this.maxPoint.Y))
			{
				this.maxPoint.Y = maximumPoint.Y;
			}
			if (Compare.GT(maximumPoint.Z, this.maxPoint.Z))
			{
				this.maxPoint.Z = maximumPoint.Z;
			}
		}
	}
}
