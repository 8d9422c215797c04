/*
 * Reads column-location and grid-spacing settings into structuresData, draws temporary guide
 * graphics for strand rows and strand positions, and runs the YZ-plane geometry tests those
 * drawings need. DrawStrandLines is the drawing entry point. It first calls DrawStrandRowLines,
 * then walks the same Y and Z spacings to place markers through DrawDefaultMarker. It can filter
 * each position through IsStrandInsideBorder, which checks boundaryPolygon edges with
 * DistanceToEdgeInYZ. FindIntersectedFacePolygon walks the faces of beamSolid and uses
 * IsPointInPolygon to pick a face. The distance and polygon tests in this part drop the X
 * coordinate and work only on Y and Z.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Solid;

using Compare = cs_net_lib.Compare;

internal partial class BeamSolidAnalyzer
{
    #region Private methods

    /// <summary>
    /// Read the column location and the grid spacings from the settings file
    /// </summary>
    private void ReadSettingsFile()
    {
        string fileName = "";

        // Get current model path name
        ModelInfo modelInfo = model.GetInfo();

        // An empty structuresData.fileName leaves fileName empty, so no file is read and every
        // setting keeps its current value.
        if (structuresData.fileName.Length > 0)
        {
            // A name containing neither of the two looked-up strings is treated as relative and is
            // placed after the model path and the first looked-up string. Otherwise the name is
            // used unchanged.
            if (!structuresData.fileName.Contains(ResourceStrings.LookupString(63438)) && !structuresData.fileName.Contains(ResourceStrings.LookupString(63435)))
            {
                fileName = modelInfo.ModelPath + ResourceStrings.LookupString(63438) + structuresData.fileName;
            }
            else
            {
                // a file name with a separator is a full path
                fileName = structuresData.fileName;
            }
        }
        // The reader is disposed by the using block even when parsing stops early. A missing file
        // makes the StreamReader constructor throw FileNotFoundException, which is not caught
        // here.
        if (fileName.Length > 0)
        {
            string line = null;
            using (TextReader tr = new StreamReader(fileName))
            {
                while ((line = tr.ReadLine()) != null)
                {
                    // Lines that begin with the same looked-up string used when building the path
                    // are skipped entirely.
                    if (line.StartsWith(ResourceStrings.LookupString(63438)))
                    {
                        continue;
                    }

                    // The line is lowercased before the key test, and each key test below is
                    // independent of the others. A single line could in principle feed more than
                    // one setting.
                    if (line.ToLower().StartsWith(ResourceStrings.LookupString(63433)))
                    {
                        string[] tokens = line.Split(' ');
                        if (tokens.Length >= 2 && tokens[0].ToLower().Equals(ResourceStrings.LookupString(63433)))
                        {
                            // Split(' ') yields empty tokens for repeated spaces, so this finds
                            // the first non-empty token after the key. If every later token is
                            // empty, startIndex stays 0 and the key token itself is compared,
                            // which matches none of the values.
                            int startIndex = 0;
                            for (int i = 1; i < tokens.Length; i++)
                            {
                                if (tokens[i].Length > 0)
                                {
                                    startIndex = i;
                                    break;
                                }
                            }
                            // The six recognised values map to columnLocation 0 to 5 in the order
                            // tested. An unrecognised value leaves columnLocation unchanged.
                            if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63455)))
                            {
                                structuresData.columnLocation = 0;
                            }
                            else if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63450)))
                            {
                                structuresData.columnLocation = 1;
                            }
                            else if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63466)))
                            {
                                structuresData.columnLocation = 2;
                            }
                            else if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63486)))
                            {
                                structuresData.columnLocation = 3;
                            }
                            else if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63372)))
                            {
                                structuresData.columnLocation = 4;
                            }
                            else if (tokens[startIndex].ToLower().Equals(ResourceStrings.LookupString(63390)))
                            {
                                structuresData.columnLocation = 5;
                            }
                        }
                    }

                    if (line.ToLower().StartsWith(ResourceStrings.LookupString(63384)))
                    {
                        string[] tokens = line.Split(' ');
                        if (tokens.Length >= 2)
                        {
                            // Every token after the key, including empty ones from repeated
                            // spaces, is appended followed by the looked-up separator string. For
                            // tokens "a", "b" the result is "a" + sep + "b" + sep. The value is
                            // kept as a string here.
                            string gridspacingx = "";
                            for (int i = 1; i < tokens.Length; i++)
                            {
                                gridspacingx += tokens[i] + ResourceStrings.LookupString(63354);
                            }
                            structuresData.gridSpacingX = gridspacingx;
                        }
                    }
                    if (line.ToLower().StartsWith(ResourceStrings.LookupString(63406)))
                    {
                        string[] tokens = line.Split(' ');
                        // Unlike the X branch, a Y line with no value token skips the rest of the
                        // loop body for that line.
                        if (tokens.Length < 2)
                        {
                            continue;
                        }
                        string gridspacingy = "";
                        for (int i = 1; i < tokens.Length; i++)
                        {
                            gridspacingy += tokens[i] + ResourceStrings.LookupString(63354);
                        }
                        structuresData.gridSpacingY = gridspacingy;
                    }
                } // while()
            }
        } // if (filename.Length > 0)
    }

    /// <summary>
    /// Draws one temporary segment with RGB (1, 0.5, 0). A null segment draws nothing.
    /// </summary>
    private void DrawLine(LineSegment segment)
    {
        if (segment == null) { return; }

        GraphicsDrawer gd = new GraphicsDrawer();
        Color color = new Color(1, 0.5, 0);
        gd.DrawLineSegment(segment, color);
        return;
    }

    /// <summary>
    /// Uses DrawColoredMarker with the fixed RGB triple (0.45, 0.24, 0.85). The strand-position
    /// markers drawn by DrawStrandLines all come through here.
    /// </summary>
    private void DrawDefaultMarker(Point p)
    {
        DrawColoredMarker(p, 0.45, 0.24, 0.85);
        return;
    }

    /// <summary>
    /// Draws a marker with long arms in Y and Z, 100 each way, and a short X arm of 20 each way. It
    /// adds diagonals of 15 in the XY and YZ planes, then also inserts a model control point at p
    /// through InsertControlPoint.
    /// </summary>
    private void DrawCrossHair(Point p, Color c)
    {
        if (p == null) { return; }
        GraphicsDrawer gdx = new GraphicsDrawer();
        LineSegment linex = new LineSegment(new Point(p.X, p.Y - 100, p.Z), new Point(p.X, p.Y + 100, p.Z));
        gdx.DrawLineSegment(linex, c);
        linex = new LineSegment(new Point(p.X, p.Y, p.Z - 100), new Point(p.X, p.Y, p.Z + 100));
        gdx.DrawLineSegment(linex, c);

        linex = new LineSegment(new Point(p.X - 20, p.Y, p.Z), new Point(p.X + 20, p.Y, p.Z));
        gdx.DrawLineSegment(linex, c);

        linex = new LineSegment(new Point(p.X - 15, p.Y + 15, p.Z), new Point(p.X + 15, p.Y - 15, p.Z));
        gdx.DrawLineSegment(linex, c);
        linex = new LineSegment(new Point(p.X + 15, p.Y + 15, p.Z), new Point(p.X - 15, p.Y - 15, p.Z));
        gdx.DrawLineSegment(linex, c);

        linex = new LineSegment(new Point(p.X, p.Y - 15, p.Z + 15), new Point(p.X, p.Y + 15, p.Z - 15));
        gdx.DrawLineSegment(linex, c);
        linex = new LineSegment(new Point(p.X, p.Y + 15, p.Z + 15), new Point(p.X, p.Y - 15, p.Z - 15));
        gdx.DrawLineSegment(linex, c);

        InsertControlPoint(p);
        return;
    }

    /// <summary>
    /// Draws seven temporary segments centred on p: three axis arms of 20 each way, plus two
    /// diagonals in each of two planes. It draws graphics only and inserts nothing into the model.
    /// </summary>
    private void DrawColoredMarker(Point p, double r, double g, double b)
    {
        if (p == null) { return; }
        Color c = new Color(r, g, b);
        GraphicsDrawer gdx = new GraphicsDrawer();

        LineSegment lsx = new LineSegment(new Point(p.X - 20, p.Y, p.Z), new Point(p.X + 20, p.Y, p.Z));
        gdx.DrawLineSegment(lsx, c);
        lsx = new LineSegment(new Point(p.X, p.Y - 20, p.Z), new Point(p.X, p.Y + 20, p.Z));
        gdx.DrawLineSegment(lsx, c);
        lsx = new LineSegment(new Point(p.X, p.Y, p.Z - 20), new Point(p.X, p.Y, p.Z + 20));
        gdx.DrawLineSegment(lsx, c);

        // X and Y vary while Z stays fixed, so these two diagonals lie in the XY plane.
        lsx = new LineSegment(new Point(p.X - 15, p.Y + 15, p.Z), new Point(p.X + 15, p.Y - 15, p.Z));
        gdx.DrawLineSegment(lsx, c);
        lsx = new LineSegment(new Point(p.X + 15, p.Y + 15, p.Z), new Point(p.X - 15, p.Y - 15, p.Z));
        gdx.DrawLineSegment(lsx, c);

        // X stays fixed while Y and Z vary, so these two diagonals lie in the YZ plane.
        lsx = new LineSegment(new Point(p.X, p.Y - 15, p.Z + 15), new Point(p.X, p.Y + 15, p.Z - 15));
        gdx.DrawLineSegment(lsx, c);
        lsx = new LineSegment(new Point(p.X, p.Y + 15, p.Z + 15), new Point(p.X, p.Y - 15, p.Z - 15));
        gdx.DrawLineSegment(lsx, c);

        return;
    }

    /// <summary>
    /// Inserts a ControlPoint at p. When Insert() returns false, a localized message is shown in
    /// the prompt line and no exception is raised.
    /// </summary>
    private void InsertControlPoint(Point p)
    {
        ControlPoint cp = new ControlPoint(p);
        if (!(cp.Insert()))
        {
            Tekla.Structures.Model.Operations.Operation.DisplayPrompt(localization.GetText(ResourceStrings.LookupString(63396)));
        }
        return;
    }

    /// <summary>
    /// Draw the edges of the polygon, closing it back to the first point
    /// </summary>
    /// <param name="polygon"></param>
    public void DrawPolygonEdges(Polygon polygon)
    {
        if (polygon == null)
        {
            return;
        }

        // Polygons with fewer than two points draw nothing. A triangle A, B, C yields the segments
        // AB, BC and then the closing CA.
        int count = polygon.Points.Count;
        if (count >= 2)
        {
            Point pre = polygon.Points[0] as Point;
            Point post = null;
            for (var r = 1; r < polygon.Points.Count; r++)
            {
                if (pre != (Point)null)
                {
                    post = polygon.Points[r] as Point;
                    DrawLine(new LineSegment(pre, post));
                    pre = post;
                }
            } // for r

            {
                // The closing segment runs from the last point reached back to the first. With
                // exactly two points A, B this draws AB and then BA.
                Point last = post;
                post = polygon.Points[0] as Point;
                DrawLine(new LineSegment(last, post));
            }
        }
        return;
    }

    /// <summary>
    /// Draws strand guides in two passes. Row lines come from DrawStrandRowLines, and position
    /// markers are placed at each accumulated Y/Z grid position. Mode 1 of
    /// createLinesOnStrandlocations marks every position found. Mode 2 marks only positions passing
    /// IsStrandInsideBorder with minimalBorderDistance.
    /// </summary>
    private void DrawStrandLines()
    {
        double fLocZ = 0;
        double fLocY = 0;

        // Only modes 1 and 2 of createLinesOnStrandlocations draw anything. A value of 0 or
        // anything above 2 returns before the row lines are drawn.
        if (structuresData.createLinesOnStrandlocations == 0 || structuresData.createLinesOnStrandlocations > 2) { return; }

        DrawStrandRowLines();

        // Row lines are already drawn at this point. A showTemporaryPoints value of 1 stops before
        // any marker is placed.
        if (structuresData.showTemporaryPoints == 1) { return; } // do not show points

        fLocZ = origin.Z;
        fLocY = origin.Y;

        LineSegment segm = null;

        // bottom only
        if (layoutMode == 2 || layoutMode == 3)
        {
            // For columnLocation 1 or 2, markers are also placed at Z = origin.Z on each row,
            // since fLocZ is never advanced in this loop.
            if (structuresData.columnLocation == 2 || structuresData.columnLocation == 1)
            {
                // The Y accumulation starts at index 1, so gridSpacingsY[0] is not added. With
                // origin.Y = 0 and gridSpacingsY = [50, 40, 60], rows lie at Y = 40 and Y = 100.
                for (int row = 1; row < gridSpacingsY.Count; row++)
                {
                    fLocY = fLocY + gridSpacingsY[row];
                    segm = null;
                    segm = FindStrandSegmentAt(fLocZ, fLocY, true);
                    if (HasLength(segm))
                    {
                        bool inside;
                        if (structuresData.createLinesOnStrandlocations == 1)
                            inside = true;
                        else
                            inside = IsStrandInsideBorder(segm, structuresData.minimalBorderDistance);
                        if (inside)
                        {
                            DrawDefaultMarker(new Point(0, segm.Point1.Y, segm.Point1.Z));
                        }
                    }
                }
            }

            fLocZ = origin.Z;
            fLocY = origin.Y;
            for (int row = 1; row < gridSpacingsY.Count; row++)
            {
                fLocZ = origin.Z;
                fLocY = fLocY + gridSpacingsY[row];
                // A non-empty rowData must hold at least gridSpacingsY.Count - 1 entries, because
                // row r reads rowData[r - 1]. An empty rowData makes every row use
                // defaultSpacings.
                List<double> xvalues = null;
                if (rowData.Count != 0)
                    xvalues = (List<double>)rowData[row - 1];
                else
                    xvalues = defaultSpacings;

                // Z advances from origin.Z by xvalues[1], xvalues[2] and so on, skipping
                // xvalues[0]. With xvalues = [50, 45, 45] and origin.Z = 0, positions fall at Z =
                // 45 and 90.
                for (int col = 1; col < xvalues.Count; col++)
                {
                    fLocZ = fLocZ + xvalues[col];
                    segm = null;
                    segm = FindStrandSegmentAt(fLocZ, fLocY, true);
                    if (HasLength(segm))
                    {
                        bool inside;
                        // Mode 1 accepts every segment found. Mode 2 requires the segment to lie
                        // inside the border and keep the minimal distance from every boundary
                        // edge.
                        if (structuresData.createLinesOnStrandlocations == 1)
                            inside = true;
                        else
                            inside = IsStrandInsideBorder(segm, structuresData.minimalBorderDistance);
                        if (inside)
                        {
                            // The marker is drawn at X = 0 with the found segment's first-point Y
                            // and Z, not at the grid position itself.
                            DrawDefaultMarker(new Point(0, segm.Point1.Y, segm.Point1.Z));
                        }
                    }
                }
            }
        }

        // Y and Z are reset here because the bottom block may already have advanced them. Mode 3
        // runs both the bottom and top blocks.
        fLocZ = origin.Z;
        fLocY = origin.Y;
        // top only
        if (layoutMode == 1 || layoutMode == 3)
        {
            for (int row = 1; row < gridSpacingsY.Count; row++)
            {
                fLocZ = origin.Z;
                fLocY = fLocY + gridSpacingsY[row];

                List<double> xvalues = null;
                if (rowData.Count != 0)
                    xvalues = (List<double>)rowData[row - 1];
                else
                    xvalues = defaultSpacings;

                for (int col = 1; col < xvalues.Count; col++)
                {
                    // The top layout mirrors the bottom one by subtracting the spacings. The
                    // example spacings then give Z = -45 and -90.
                    fLocZ = fLocZ - xvalues[col];
                    segm = null;
                    segm = FindStrandSegmentAt(fLocZ, fLocY, true);
                    if (HasLength(segm))
                    {
                        bool inside;
                        if (structuresData.createLinesOnStrandlocations == 1)
                            inside = true;
                        else
                            inside = IsStrandInsideBorder(segm, structuresData.minimalBorderDistance);
                        if (inside)
                        {
                            DrawDefaultMarker(new Point(0, segm.Point1.Y, segm.Point1.Z));
                        }
                    }
                }
            }
        }

        return;
    }

    /// <summary>
    /// Draw a line for each strand row, its length taken from the accumulated spacings of the row
    /// </summary>
    private void DrawStrandRowLines()
    {
        double fAccLocZ = 0;
        double fAccLocY = 0;

        LineSegment segm = null;

        // accumulated length of each row
        List<double> rowLengths = new List<double>();

        // X
        fAccLocZ = 0;
        // rowLengths[0] is the sum of all defaultSpacings. The same total stays in fAccLocZ as the
        // fallback length for rows beyond rowLengths.
        for (int col = 0; col < defaultSpacings.Count; col++)
        {
            fAccLocZ = fAccLocZ + defaultSpacings[col];
        }
        rowLengths.Add(fAccLocZ);

        // rows
        for (int row = 0; row < rowData.Count; row++)
        {
            double fRowLocZ = 0;
            List<double> rowSpacings = (List<double>)rowData[row];
            for (int col = 0; col < rowSpacings.Count; col++)
            {
                fRowLocZ = fRowLocZ + rowSpacings[col];
            }
            rowLengths.Add(fRowLocZ);
        }

        // Bottom
        if (layoutMode == 2 || layoutMode == 3)
        {
            fAccLocY = origin.Y;
            // Unlike the marker loops, this loop starts at row 0 and includes gridSpacingsY[0].
            // Lines therefore lie at origin.Y plus each running sum.
            for (int row = 0; row < gridSpacingsY.Count; row++)
            {
                fAccLocY = fAccLocY + gridSpacingsY[row];
                Point polygon = new Point(origin.X, fAccLocY, origin.Z);
                Point p2 = null;
                // Bottom lines run from origin.Z towards positive Z by the row's length.
                if (row < rowLengths.Count)
                    p2 = new Point(origin.X, fAccLocY, origin.Z + rowLengths[row]);
                else
                    p2 = new Point(origin.X, fAccLocY, origin.Z + fAccLocZ);

                if (structuresData.createLinesOnStrandlocations == 1)
                {
                    // Only the first row is widened, by 200 at each end. With origin.Z = 0 and a
                    // length of 300, row 0 spans Z = -200 to 500.
                    if (row == 0)
                    {
                        polygon.Z -= 200;
                        p2.Z += 200;
                    }
                    segm = new LineSegment(polygon, p2);
                    DrawLine(segm);
                }
                else if (structuresData.createLinesOnStrandlocations == 2)
                {
                    segm = new LineSegment(polygon, p2);
                    // Mode 2 draws only rows whose Y lies between minPoint.Y and maxPoint.Y, using
                    // the comparisons from Compare.
                    if (Compare.GE(segm.Point1.Y, minPoint.Y) &&
                        Compare.LE(segm.Point1.Y, maxPoint.Y))
                    {
                        // The line is clipped to the overlap of its own Z range and the minPoint
                        // to maxPoint Z range. Row 0 is then widened by 200 each side, even beyond
                        // that range.
                        double low = Math.Max(minPoint.Z, segm.Point1.Z);
                        double high = Math.Min(maxPoint.Z, segm.Point2.Z);
                        if (row == 0)
                        {
                            low -= 200;
                            high += 200;
                        }
                        segm.Point1.Z = low;
                        segm.Point2.Z = high;
                        DrawLine(segm);
                    }
                }
            }
        }

        // Top
        if (layoutMode == 1 || layoutMode == 3)
        {
            fAccLocY = origin.Y;
            for (int row = 0; row < gridSpacingsY.Count; row++)
            {
                fAccLocY = fAccLocY + gridSpacingsY[row];
                Point polygon = new Point(origin.X, fAccLocY, origin.Z);
                Point p2 = null;
                // Top lines run from origin.Z towards negative Z, mirroring the bottom block.
                if (row < rowLengths.Count)
                    p2 = new Point(origin.X, fAccLocY, origin.Z - rowLengths[row]);
                else
                    p2 = new Point(origin.X, fAccLocY, origin.Z - fAccLocZ);

                if (structuresData.createLinesOnStrandlocations == 1)
                {
                    // Here Point1 is the higher Z, so adding to it and subtracting from p2 widens
                    // the line outward. With a length of 300, row 0 spans Z = 200 down to -500.
                    if (row == 0)
                    {
                        polygon.Z += 200;
                        p2.Z -= 200;
                    }
                    segm = new LineSegment(polygon, p2);
                    DrawLine(segm);
                }
                else if (structuresData.createLinesOnStrandlocations == 2)
                {
                    segm = new LineSegment(polygon, p2);
                    if (Compare.GE(segm.Point1.Y, minPoint.Y) &&
                        Compare.LE(segm.Point1.Y, maxPoint.Y))
                    {
                        // Point2 holds the lower Z in the top layout, so low and high are taken
                        // from swapped ends. The resulting segment is written from low to high.
                        double low = Math.Max(minPoint.Z, segm.Point2.Z);
                        double high = Math.Min(maxPoint.Z, segm.Point1.Z);
                        if (row == 0)
                        {
                            low -= 200;
                            high += 200;
                        }
                        segm.Point1.Z = low;
                        segm.Point2.Z = high;
                        DrawLine(segm);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Check if the strand is inside the border points and far enough from the edges of the outline
    /// </summary>
    /// <param name="strand"></param>
    /// <param name="minimalBorderDistance"></param>
    /// <returns></returns>
    private bool IsStrandInsideBorder(LineSegment strand, double minimalBorderDistance)
    {
        bool farFromEdges = true;
        // Works on a copy so that setting X to 0 below does not change the caller's segment.
        LineSegment lineSegment = new LineSegment(new Point(strand.Point1), new Point(strand.Point2));

        // Without a boundary polygon no strand counts as inside. This test runs before the
        // point-inside test.
        Polygon poly = boundaryPolygon;
        if (poly == null) { return false; }

        // Only Point1, with X dropped, is tested against borderPoints and the edges. Point2 of the
        // strand takes no part.
        lineSegment.Point1.X = 0; // Y,Z
        if (!IsPointInside(borderPoints, lineSegment.Point1))
        {
            return false;
        }

        // A distance of zero or less skips the edge-distance checks, so passing the point test
        // alone is enough.
        if (minimalBorderDistance <= 0)
        {
            return true;
        }
        // The required distance is lowered by 0.26. With minimalBorderDistance 50, a point 49.8
        // from an edge passes while 49.7 fails.
        double threshold = minimalBorderDistance - 0.26;

        LineSegment referenceLine = null;
        if (poly.Points.Count >= 2)
        {
            Point pre = poly.Points[0] as Point;
            Point post = null;
            // Every edge, including the closing edge below, is checked without stopping early. Any
            // single edge closer than the threshold makes the result false.
            for (int r = 1; r < poly.Points.Count; r++)
            {
                if (pre != (Point)null)
                {
                    post = poly.Points[r] as Point;
                    referenceLine = new LineSegment(pre, post);
                    if (Compare.LT(DistanceToEdgeInYZ(referenceLine, lineSegment.Point1), threshold))
                    {
                        farFromEdges = false;
                    }
                    pre = post;
                }
            }
            {
                Point last = post;
                post = poly.Points[0] as Point;
                referenceLine = new LineSegment(last, post);
                if (Compare.LT(DistanceToEdgeInYZ(referenceLine, lineSegment.Point1), threshold))
                {
                    farFromEdges = false;
                }
            }
        }

        return farFromEdges;
    }

    /// <summary>
    /// Calculate distance on plane reduced from xyz to yz
    /// </summary>
    /// <param name="a"></param>
    /// <param name="c"></param>
    /// <returns></returns>
    private double DistanceToEdgeInYZ(LineSegment a, Point c)
    {
        // All three points are placed on X = 0, so only Y and Z count. An edge from (100, 0, 0) to
        // (100, 0, 10) and the point (7, 5, 5) give a distance of 5.
        Point B = new Point(0, a.Point1.Y, a.Point1.Z);
        Point C = new Point(0, a.Point2.Y, a.Point2.Z);
        Point A = new Point(0, c.Y, c.Z);
        LineSegment line = new LineSegment(B, C);
        return Distance.PointToLineSegment(A, line);
    }

    /// <summary>
    /// Find the nearest face of the beam solid that the line hits and return its outline
    /// </summary>
    /// <param name="segment"></param>
    /// <returns></returns>
    private Polygon FindIntersectedFacePolygon(LineSegment segment)
    {
        Polygon tempPolygon = null;

        if (segment == null)
        {
            return null;
        }

        if (beamSolid == (Solid)null)
        {
            return null;
        }

        // The segment is extended to an infinite Line for plane intersection. Distances are
        // measured from its first point p.
        Line line1 = new Line(segment);
        Point p = segment.Point1;

        FaceEnumerator faceEnum = beamSolid.GetFaceEnumerator();
        double defaultDist = 0;
        // strandExtIndex1 sets the search limit: 0 or 2 accept only faces whose hit lies within
        // 0.26 of p, while 1 or 3 allow 20000000. Any other value leaves the limit at 0.
        if (structuresData.strandExtIndex1 == 0 || structuresData.strandExtIndex1 == 2)
        {
            defaultDist = 0.26;
        }
        else if (structuresData.strandExtIndex1 == 1 || structuresData.strandExtIndex1 == 3)
        {
            defaultDist = 20000000;
        }
        Face outFace = null;
        while (faceEnum.MoveNext())
        {
            Face currFace = faceEnum.Current;

            LoopEnumerator loopEnum = currFace.GetLoopEnumerator();
            if (loopEnum == null) { continue; }

            while (loopEnum.MoveNext())
            {
                Loop loop = loopEnum.Current;
                if (loop != null)
                {
                    VertexEnumerator vertexEnum = loop.GetVertexEnumerator();
                    if (vertexEnum != null)
                    {
                        Point ptmp0 = null;
                        Point ptmp1 = null;
                        Point ptmp2 = null;
                        // Only the first three vertices of each loop define the face plane,
                        // spanned from ptmp1. Loops with fewer than three points are skipped.
                        if (vertexEnum.MoveNext())
                        {
                            ptmp0 = vertexEnum.Current as Point;
                        }
                        if (vertexEnum.MoveNext())
                        {
                            ptmp1 = vertexEnum.Current as Point;
                        }
                        if (vertexEnum.MoveNext())
                        {
                            ptmp2 = vertexEnum.Current as Point;
                        }

                        if (ptmp0 != (Point)null && ptmp1 != (Point)null && ptmp2 != (Point)null)
                        {
                            GeometricPlane gp = new GeometricPlane(ptmp1, new Vector(ptmp0.X - ptmp1.X, ptmp0.Y - ptmp1.Y, ptmp0.Z - ptmp1.Z), new Vector(ptmp2.X - ptmp1.X, ptmp2.Y - ptmp1.Y, ptmp2.Z - ptmp1.Z));
                            Point hitPoint = null;
                            hitPoint = Intersection.LineToPlane(line1, gp);
                            if (hitPoint != (Point)null)
                            {
                                // Distance from the segment start to where the line meets the face
                                // plane.
                                double size = Distance.PointToPoint(hitPoint, p);

                                // The enumerator is rewound so the whole loop can be collected, as
                                // the first three vertices have already been consumed.
                                vertexEnum.Reset();
                                // A face is kept only if it is nearer than the current limit and p
                                // falls in its outline in YZ, edges included. Each accepted face
                                // lowers the limit, so the last one kept is the nearest.
                                Polygon polygon = new Polygon();
                                while (vertexEnum.MoveNext())
                                {
                                    Point mypoint = vertexEnum.Current;
                                    polygon.Points.Add(mypoint);
                                }

                                // keep the nearest face that holds the point
                                if (Compare.LT(size, defaultDist) && IsPointInPolygon(polygon, p, true))
                                {
                                    defaultDist = size;
                                    outFace = currFace;
                                }
                            }
                        }
                    }
                }
            } // while()
        }  // while()

        if (outFace != null)
        {
            LoopEnumerator tempLoopEnumerator = outFace.GetLoopEnumerator();
            if (tempLoopEnumerator != null)
            {
                while (tempLoopEnumerator.MoveNext())
                {
                    Loop tmpLoop = tempLoopEnumerator.Current;
                    if (tmpLoop != null)
                    {
                        VertexEnumerator vertexEnum = tmpLoop.GetVertexEnumerator();
                        if (vertexEnum != null)
                        {
                            // A new polygon is started for each loop of the chosen face, so the
                            // result holds the vertices of its last loop. Null is returned when no
                            // face was chosen.
                            tempPolygon = new Polygon();
                            while (vertexEnum.MoveNext())
                            {
                                Point mypoint = vertexEnum.Current;
                                if (mypoint != (Point)null)
                                {
                                    tempPolygon.Points.Add(mypoint);
                                }
                            }
                        }
                    }
                }
            }
        }

        return tempPolygon;
    }

    /// <summary>
    /// Check that the segment has a length
    /// </summary>
    /// <param name="LineSegment"></param>
    /// <returns></returns>
    private bool HasLength(LineSegment LineSegment)
    {
        // A null segment counts as having no length.
        if (LineSegment == (Tekla.Structures.Geometry3d.LineSegment)null)
        {
            return false;
        }

        // Returns false only when all three coordinate pairs compare equal under Compare.EQ,
        // otherwise true.
        if (Compare.EQ(LineSegment.Point1.X, LineSegment.Point2.X))
        {
            if (Compare.EQ(LineSegment.Point1.Y, LineSegment.Point2.Y))
            {
                if (Compare.EQ(LineSegment.Point1.Z, LineSegment.Point2.Z))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Check if the point is inside the polygon in the YZ plane
    /// Optionally a point on an edge counts as inside
    /// </summary>
    /// <param name="polygon"></param>
    /// <param name="p"></param>
    /// <param name="includeEdges"></param>
    /// <returns></returns>
    public bool IsPointInPolygon(Polygon polygon, Point p, bool includeEdges)
    {
        // The result starts false and is returned as false for a null polygon, a null point, or
        // fewer than three vertices, even when includeEdges is set.
        bool bLocationPointOnOrInside = false;
        if (polygon == null)
        {
            return bLocationPointOnOrInside;
        }

        if (p == (Point)null)
        {
            return bLocationPointOnOrInside;
        }

        if (polygon.Points.Count < 3)
        {
            return bLocationPointOnOrInside;
        }

        //YZ
        Polygon polyYZ = new Polygon();

        // The point and every vertex are copied onto X = 0, so the test ignores X and the input
        // polygon is left untouched.
        Point myP;
        myP = new Point(0, p.Y, p.Z);

        for (int r = 0; r < polygon.Points.Count; r++)
        {
            Point vertex = new Point(polygon.Points[r] as Point);
            polyYZ.Points.Add(new Point(0, vertex.Y, vertex.Z));
        }
        // This is an even-odd crossing count. Each edge crossing the point's Y level flips the
        // result when the crossing's Z is below the point's Z. For the square (0,0), (0,10),
        // (10,10), (10,0) in (Y, Z) and the point (5, 5), only the closing edge crosses, at Z = 0,
        // so it flips once to true.
        for (int r = 0; r < polyYZ.Points.Count; r++)
        {
            if (true == (Compare.LT(((Point)polyYZ.Points[r]).Y,
                (myP.Y)))
                && (Compare.GE(((Point)polyYZ.Points[(r + 1) % polyYZ.Points.Count]).Y,
                myP.Y)) || (Compare.LT(((Point)polyYZ.Points[(r + 1) % polyYZ.Points.Count]).Y,
                    (myP.Y)) &&
                    (Compare.GE(((Point)polyYZ.Points[r]).Y,
                        (myP.Y)))))
            {
                // Z of the edge at the point's Y by linear interpolation. The Y test above ensures
                // the two endpoint Y values differ, so the division is not by zero.
                if (Compare.LT(((Point)polyYZ.Points[r]).Z +
                    ((myP.Y - ((Point)polyYZ.Points[r]).Y) / (((Point)polyYZ.Points[(r + 1) %
                    polyYZ.Points.Count]).Y - ((Point)polyYZ.Points[r]).Y) *
                    (((Point)polyYZ.Points[(r + 1) % polyYZ.Points.Count]).Z -
                    ((Point)polyYZ.Points[r]).Z)), myP.Z))
                {
                    bLocationPointOnOrInside = !bLocationPointOnOrInside;
                }
            }
        }

        // a point on an edge counts as inside
        if (includeEdges == true && bLocationPointOnOrInside == false)
        {
            // Runs only when the crossing count says outside. Each edge, including the closing
            // one, is passed to IsPointOnSegment, and the first hit returns true.
            for (int i = 0; i < polyYZ.Points.Count; i++)
            {
                LineSegment segm1 = new LineSegment(polyYZ.Points[i] as Point,
                    polyYZ.Points[((i + 1) % polyYZ.Points.Count)] as Point);
                if (IsPointOnSegment(segm1, myP))
                {
                    return true;
                }
            }
        }
        return bLocationPointOnOrInside;
    }
    #endregion
}
