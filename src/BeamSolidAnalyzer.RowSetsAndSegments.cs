/*
 * Reads up to twenty per-row strand set definitions from structuresData and turns them into row
 * tables that the strand layout uses. In every table, index i holds set number 20 - i, so index 0
 * is set 20 and index 19 is set 01. The methods must run in order: ReadPatterns fills the name
 * matrix, matrixDirections, matrixRowNumbers and the spacing and height strings. BuildSpacingLists
 * then uses matrixRowNumbers to build rowData, offsetLists and their saved copies. ApplyRowSets
 * finds the highest usable strand row by casting lines through the solids with
 * FindStrandSegmentAt, then moves each set's saved data to its target row. FindStrandSegment finds
 * a strand's ends from where a line along X meets the solids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using T3DModel = Tekla.Structures.Model;
using T3DPlugins = Tekla.Structures.Model.UI;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model.Operations;
using static CS_Prestressed_cables_in_concrete_beam_Net_m005.constants;
using Cs = cs_net_lib.Constants;
using Compare = cs_net_lib.Compare;
using Polygon = Tekla.Structures.Model.Polygon;
using Point = Tekla.Structures.Geometry3d.Point;

internal partial class BeamSolidAnalyzer
{
    /// <summary>
    /// Fills strandMatrix, matrixDirections, matrixRowNumbers, gridSpacingXStrings and
    /// coordYStrings from the twenty numbered attribute groups, in reversed order so that row 0
    /// takes group 20. The string lists are appended to, not reset, so their indices match matrix
    /// rows only when they start empty.
    /// </summary>
    private void ReadPatterns()
    {
        // Cs.DEF marks a cell that has no strand name index, and is written to every cell of a row
        // that can't be used.
        int emptyIndex = Cs.DEF;
        // Holds matrix_columns - 1 separators, the text of a row whose cells are all blank; for
        // example, five columns give four separators and nothing else.
        string emptyPattern = "";
        for (int i = 1; i < matrix_columns; i++)
            emptyPattern += listSeparator.ToString();
        string pattern = "";
        // Row r reads attribute group 20 - r: row 0 reads Pras20 and row 19 reads Pras01.
        for (int row = 0; row < matrix_rows; row++)
        {
            switch (row)
            {
                case 0:
                    pattern = structuresData.Pras20;
                    break;
                case 1:
                    pattern = structuresData.Pras19;
                    break;
                case 2:
                    pattern = structuresData.Pras18;
                    break;
                case 3:
                    pattern = structuresData.Pras17;
                    break;
                case 4:
                    pattern = structuresData.Pras16;
                    break;
                case 5:
                    pattern = structuresData.Pras15;
                    break;
                case 6:
                    pattern = structuresData.Pras14;
                    break;
                case 7:
                    pattern = structuresData.Pras13;
                    break;
                case 8:
                    pattern = structuresData.Pras12;
                    break;
                case 9:
                    pattern = structuresData.Pras11;
                    break;
                case 10:
                    pattern = structuresData.Pras10;
                    break;
                case 11:
                    pattern = structuresData.Pras09;
                    break;
                case 12:
                    pattern = structuresData.Pras08;
                    break;
                case 13:
                    pattern = structuresData.Pras07;
                    break;
                case 14:
                    pattern = structuresData.Pras06;
                    break;
                case 15:
                    pattern = structuresData.Pras05;
                    break;
                case 16:
                    pattern = structuresData.Pras04;
                    break;
                case 17:
                    pattern = structuresData.Pras03;
                    break;
                case 18:
                    pattern = structuresData.Pras02;
                    break;
                case 19:
                    pattern = structuresData.Pras01;
                    break;
            }
            // A row counts as empty when its text is null, empty or only separators, or when
            // attributeNames is null; all its cells then get emptyIndex.
            if (pattern != null && pattern != "" && pattern != emptyPattern && attributeNames != null)
            {
                // The text must split into exactly matrix_columns names. For example, "a;b;c" with
                // five columns gives three parts and the whole row is set to emptyIndex, not
                // partly filled.
                string[] names = pattern.Split(new char[] { listSeparator });
                if (names.Length == matrix_columns)
                {
                    // With strandsEqual 0 each column looks up its own name. Any other value gives
                    // every column the index of the last name in the row.
                    if (structuresData.strandsEqual == 0)
                    {
                        for (int col = 0; col < matrix_columns; col++)
                            strandMatrix[row, col] = FindStrandNameIndex(names[col]);
                    }
                    else
                    {
                        // all positions take the last strand name
                        for (int col = 0; col < matrix_columns; col++)
                            strandMatrix[row, col] = FindStrandNameIndex(names[names.Length - 1]);
                    }
                }
                else
                {
                    // Wrong name count: the row is cleared so no stale indices from a previous
                    // fill remain.
                    for (int col = 0; col < matrix_columns; col++)
                        strandMatrix[row, col] = emptyIndex;
                }
            }
            else
            {
                for (int col = 0; col < matrix_columns; col++)
                    strandMatrix[row, col] = emptyIndex;
            }
        }
        // Directions use the same reversed order as the patterns. ApplyRowSets reads 0 as a row
        // number counted from the bottom and any other value as one counted down from the last
        // strand row.
        matrixDirections[0] = structuresData.matrixDirrection_20;
        matrixDirections[1] = structuresData.matrixDirrection_19;
        matrixDirections[2] = structuresData.matrixDirrection_18;
        matrixDirections[3] = structuresData.matrixDirrection_17;
        matrixDirections[4] = structuresData.matrixDirrection_16;
        matrixDirections[5] = structuresData.matrixDirrection_15;
        matrixDirections[6] = structuresData.matrixDirrection_14;
        matrixDirections[7] = structuresData.matrixDirrection_13;
        matrixDirections[8] = structuresData.matrixDirrection_12;
        matrixDirections[9] = structuresData.matrixDirrection_11;
        matrixDirections[10] = structuresData.matrixDirrection_10;
        matrixDirections[11] = structuresData.matrixDirrection_09;
        matrixDirections[12] = structuresData.matrixDirrection_08;
        matrixDirections[13] = structuresData.matrixDirrection_07;
        matrixDirections[14] = structuresData.matrixDirrection_06;
        matrixDirections[15] = structuresData.matrixDirrection_05;
        matrixDirections[16] = structuresData.matrixDirrection_04;
        matrixDirections[17] = structuresData.matrixDirrection_03;
        matrixDirections[18] = structuresData.matrixDirrection_02;
        matrixDirections[19] = structuresData.matrixDirrection_01;
        // Target row numbers per set, reversed like the rest. ApplyRowSets treats Cs.DEF as no
        // number given, and BuildSpacingLists treats 0 as an unused row.
        matrixRowNumbers[0] = structuresData.matrixNumber_20;
        matrixRowNumbers[1] = structuresData.matrixNumber_19;
        matrixRowNumbers[2] = structuresData.matrixNumber_18;
        matrixRowNumbers[3] = structuresData.matrixNumber_17;
        matrixRowNumbers[4] = structuresData.matrixNumber_16;
        matrixRowNumbers[5] = structuresData.matrixNumber_15;
        matrixRowNumbers[6] = structuresData.matrixNumber_14;
        matrixRowNumbers[7] = structuresData.matrixNumber_13;
        matrixRowNumbers[8] = structuresData.matrixNumber_12;
        matrixRowNumbers[9] = structuresData.matrixNumber_11;
        matrixRowNumbers[10] = structuresData.matrixNumber_10;
        matrixRowNumbers[11] = structuresData.matrixNumber_09;
        matrixRowNumbers[12] = structuresData.matrixNumber_08;
        matrixRowNumbers[13] = structuresData.matrixNumber_07;
        matrixRowNumbers[14] = structuresData.matrixNumber_06;
        matrixRowNumbers[15] = structuresData.matrixNumber_05;
        matrixRowNumbers[16] = structuresData.matrixNumber_04;
        matrixRowNumbers[17] = structuresData.matrixNumber_03;
        matrixRowNumbers[18] = structuresData.matrixNumber_02;
        matrixRowNumbers[19] = structuresData.matrixNumber_01;
        // With spacingX 0 the transverse spacing strings are stored as typed. Otherwise each
        // non-empty one is first passed through ParseSpacingList.
        if (structuresData.spacingX == 0)
        {
            // Twenty entries are added in group order 20 down to 01, so entry i lines up with
            // matrix row i.
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras20);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras19);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras18);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras17);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras16);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras15);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras14);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras13);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras12);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras11);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras10);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras09);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras08);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras07);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras06);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras05);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras04);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras03);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras02);
            gridSpacingXStrings.Add(structuresData.gridSpacingXPras01);
        }
        else
        {
            string spacing = "";
            for (int row = 0; row < matrix_rows; row++)
            {
                switch (row)
                {
                    case 0:
                        spacing = structuresData.gridSpacingXPras20;
                        break;
                    case 1:
                        spacing = structuresData.gridSpacingXPras19;
                        break;
                    case 2:
                        spacing = structuresData.gridSpacingXPras18;
                        break;
                    case 3:
                        spacing = structuresData.gridSpacingXPras17;
                        break;
                    case 4:
                        spacing = structuresData.gridSpacingXPras16;
                        break;
                    case 5:
                        spacing = structuresData.gridSpacingXPras15;
                        break;
                    case 6:
                        spacing = structuresData.gridSpacingXPras14;
                        break;
                    case 7:
                        spacing = structuresData.gridSpacingXPras13;
                        break;
                    case 8:
                        spacing = structuresData.gridSpacingXPras12;
                        break;
                    case 9:
                        spacing = structuresData.gridSpacingXPras11;
                        break;
                    case 10:
                        spacing = structuresData.gridSpacingXPras10;
                        break;
                    case 11:
                        spacing = structuresData.gridSpacingXPras09;
                        break;
                    case 12:
                        spacing = structuresData.gridSpacingXPras08;
                        break;
                    case 13:
                        spacing = structuresData.gridSpacingXPras07;
                        break;
                    case 14:
                        spacing = structuresData.gridSpacingXPras06;
                        break;
                    case 15:
                        spacing = structuresData.gridSpacingXPras05;
                        break;
                    case 16:
                        spacing = structuresData.gridSpacingXPras04;
                        break;
                    case 17:
                        spacing = structuresData.gridSpacingXPras03;
                        break;
                    case 18:
                        spacing = structuresData.gridSpacingXPras02;
                        break;
                    case 19:
                        spacing = structuresData.gridSpacingXPras01;
                        break;
                }
                // Empty strings skip the conversion. The string is passed by ref, so what is
                // stored is whatever text the call leaves in it.
                if (spacing != "")
                    ParseSpacingList(ref spacing, true);
                // Added even when empty, so the list keeps one entry per matrix row and
                // ApplyRowSets can test entry i for "".
                gridSpacingXStrings.Add(spacing);
            }
        }
        // Height strings use the same reversed order. ApplyRowSets only moves a set's heights when
        // its entry here is non-empty.
        coordYStrings.Add(structuresData.coordYPras20);
        coordYStrings.Add(structuresData.coordYPras19);
        coordYStrings.Add(structuresData.coordYPras18);
        coordYStrings.Add(structuresData.coordYPras17);
        coordYStrings.Add(structuresData.coordYPras16);
        coordYStrings.Add(structuresData.coordYPras15);
        coordYStrings.Add(structuresData.coordYPras14);
        coordYStrings.Add(structuresData.coordYPras13);
        coordYStrings.Add(structuresData.coordYPras12);
        coordYStrings.Add(structuresData.coordYPras11);
        coordYStrings.Add(structuresData.coordYPras10);
        coordYStrings.Add(structuresData.coordYPras09);
        coordYStrings.Add(structuresData.coordYPras08);
        coordYStrings.Add(structuresData.coordYPras07);
        coordYStrings.Add(structuresData.coordYPras06);
        coordYStrings.Add(structuresData.coordYPras05);
        coordYStrings.Add(structuresData.coordYPras04);
        coordYStrings.Add(structuresData.coordYPras03);
        coordYStrings.Add(structuresData.coordYPras02);
        coordYStrings.Add(structuresData.coordYPras01);
    }
    /// <summary>
    /// Places the row data sets relative to the highest strand row. When any strand pattern counts
    /// its rows downward (rowDirrection 1), it first finds lastStrandRow, either by probing the
    /// solids or from the top Y limit. It then renumbers those patterns and copies each set's saved
    /// spacings and heights into its target row of rowData and offsetLists. At the end it fills
    /// empty height lists from the Y grid and inverts the heights of rows placed by counting down.
    /// It expects BuildSpacingLists to have filled rowData, offsetLists and the saved copies.
    /// </summary>
    public void ApplyRowSets()
    {
        double coord = 0;
        int rowNumberL = 0;
        int rowNumberR = 0;
        int rowNumberColumn = 0;
        // Rows whose heights were placed by counting down; each listed row has its heights
        // inverted at the end, and the Contains checks keep a row from being listed twice.
        List<int> rowNumbersDesign = new List<int>();
        // If you have rebar gemetry with diferen spacing in row(2 or more rows) checking for whitch patern use for add external strands 
        bool add = false;
        // Row finding and set placement are only needed when at least one pattern uses
        // rowDirrection 1.
        for (int i = 0; i < strandPatterns.Count; i++)
        {
            if (strandPatterns[i].rowDirrection == 1)
            {
                add = true;
                break;
            }
        }
        if (add)
        {
            // gridSpacingsY starts with a 0, so the sum is the offset of the top row. With [0, 50,
            // 100] the sum is 150 and the top row lies at origin.Y + 150.
            foreach (double d in gridSpacingsY)
                coord += d;
            double rowY = origin.Y + coord;
            // Create external strands
            if (structuresData.whichStrandsCreate == 0)
            {
                // Probing starts at the top row and walks down, so the first row that hits is the
                // highest one.
                double CoordZ = origin.Z, CoordY = origin.Y + coord;
                bool isRow = false, isColumnRow = false;
                // layoutMode 2 or 3 probes columns on the +Z side of origin, 1 or 3 on the -Z
                // side; mode 3 does both.
                if (layoutMode == 2 || layoutMode == 3)
                {
                    // create strand with possible add with rowDerrection equal 1 (reformed bar are more rows) 
                    if (structuresData.columnLocation == 2 || structuresData.columnLocation == 1)
                    {
                        CoordZ = origin.Z;
                        // A hit needs a segment that passes HasLength and IsStrandInsideBorder
                        // with minimalBorderDistance. Every hit, first or not, may replace
                        // axisLine with a longer segment.
                        for (int i = (gridSpacingsY.Count - 1); i >= 0; i--)
                        {
                            if (!isColumnRow)
                            {
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    rowNumberColumn = i;
                                    isColumnRow = true;
                                    // axisLine keeps the longest segment found; it is not cleared
                                    // here, so a longer line from before this call is kept.
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                            else
                            {
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                            // The Y step is applied after testing row i. With [0, 50, 100], row 2
                            // is tested at +150, row 1 at +50 and row 0 at +0.
                            CoordY -= gridSpacingsY[i];
                        }
                    }
                    CoordZ = origin.Z;
                    CoordY = origin.Y + coord;
                    for (int i = (gridSpacingsY.Count - 1); i >= 0; i--)
                    {
                        CoordZ = origin.Z;
                        List<double> columnSpacings = null;
                        // When no per-row spacing lists exist, every row uses defaultSpacings;
                        // otherwise row i uses its own list.
                        if (rowData.Count != 0)
                            columnSpacings = (List<double>)rowData[i];
                        else
                            columnSpacings = defaultSpacings;
                        // The loop starts at j = 1 to skip the leading 0. Z accumulates, so [0,
                        // 40, 60] probes origin.Z + 40 and then + 100.
                        for (int j = 1; j < columnSpacings.Count; j++)
                        {
                            // isRow is not reset between rows, so rowNumberL records only the
                            // first, highest row with a hit on this side.
                            if (!isRow)
                            {
                                CoordZ = CoordZ + columnSpacings[j];
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    rowNumberL = i;
                                    isRow = true;
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                            else
                            {
                                CoordZ = CoordZ + columnSpacings[j];
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                        }
                        CoordY -= gridSpacingsY[i];
                    }
                }
                CoordZ = origin.Z;
                CoordY = origin.Y + coord;
                if (layoutMode == 1 || layoutMode == 3)
                {
                    // Reset so the -Z side records its own highest hit row in rowNumberR, apart
                    // from the +Z side.
                    isRow = false;
                    for (int i = (gridSpacingsY.Count - 1); i >= 0; i--)
                    {
                        CoordZ = origin.Z;
                        List<double> columnSpacings = null;
                        if (rowData.Count != 0)
                            columnSpacings = (List<double>)rowData[i];
                        else
                            columnSpacings = defaultSpacings;
                        for (int j = 1; j < columnSpacings.Count; j++)
                        {
                            if (!isRow)
                            {
                                // Same walk as above, mirrored: Z moves down by each spacing.
                                CoordZ = CoordZ - columnSpacings[j];
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    rowNumberR = i;
                                    isRow = true;
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                            else
                            {
                                CoordZ = CoordZ - columnSpacings[j];
                                LineSegment row = null;
                                row = FindStrandSegmentAt(CoordZ, CoordY);
                                if (HasLength(row) && IsStrandInsideBorder(row, structuresData.minimalBorderDistance))
                                {
                                    if (axisLine == null || Compare.GT(row.Length(), axisLine.Length()))
                                        axisLine = row;
                                }
                            }
                        }
                        CoordY -= gridSpacingsY[i];
                    }
                }
                // lastStrandRow is the highest hit row over all probed sides. If nothing hit, all
                // three stay 0 and lastStrandRow becomes 0.
                int lastRow = Math.Max(rowNumberR, rowNumberL);
                lastRow = Math.Max(lastRow, rowNumberColumn);
                lastStrandRow = lastRow;
            }
            else if (structuresData.whichStrandsCreate == 1)
            {
                // Mode 1 uses no probing: walking down, the first row whose Y plus
                // minimalBorderDistance is below maxPoint.Y is chosen. With rows at 150, 50 and 0,
                // a border of 40 and a limit of 100: 190 fails, 90 passes, so row 1 is chosen. If
                // no row passes, lastStrandRow keeps its earlier value.
                double limitY = maxPoint.Y;
                for (int i = (gridSpacingsY.Count - 1); i >= 0; i--)
                {
                    if (rowY + structuresData.minimalBorderDistance < limitY)
                    {
                        lastStrandRow = i;
                        break;
                    }
                    rowY = rowY - gridSpacingsY[i];
                }
                // FindLongestStrandLine is called only when either strand end uses extension index
                // 1 or 3.
                if (structuresData.strandExtIndex1 == 1 || structuresData.strandExtIndex1 == 3 || structuresData.strandExtIndex2 == 1 || structuresData.strandExtIndex2 == 3)
                    FindLongestStrandLine();
            }
            // Count-down pattern rows become absolute rows below lastStrandRow: with lastStrandRow
            // 5, rowNr 1 becomes 5 and rowNr 2 becomes 4.
            for (int i = 0; i < strandPatterns.Count; i++)
            {
                if (strandPatterns[i].rowDirrection == 1)                                 
                {
                    // The element is copied out, changed and stored back, so the change reaches
                    // the list even if the element type is a value type.
                    strandPatternStruct sps = strandPatterns[i];
                    sps.rowNr = lastStrandRow - strandPatterns[i].rowNr + 1;
                    strandPatterns[i] = sps;
                }
            }
            // Rows already given a set's data in this pass; the clearing steps skip them so a
            // later set can't wipe an earlier placement.
            List<int> rowNumbersAll = new List<int>();
            bool verifiRow = false;
            // Patern change when is necesary
            for (int i = 0; i < matrixRowNumbers.Length; i++)
            {
                verifiRow = false;
                // Sets go in index order, 0 (set 20) to 19 (set 01). Sets with a row number move
                // their saved data to that row and clear their own index. Sets without one either
                // keep their data in place or, for count-down, shift it below lastStrandRow.
                if (matrixRowNumbers[i] != Cs.DEF)
                {
                    // Only numbers from 1 to lastStrandRow are placed. A number of 0 or below, or
                    // above lastStrandRow, clears the set's own row unless another set already
                    // filled it.
                    if (matrixRowNumbers[i] <= lastStrandRow && matrixRowNumbers[i] > 0)
                    {
                        // Direction 0 counts from the bottom: number n goes to row n - 1, so
                        // number 3 fills row 2.
                        if (matrixDirections[i] == 0)
                        {
                            // Trasvers-bySet
                            if (gridSpacingXStrings[i] != "")
                            {
                                rowData[matrixRowNumbers[i] - 1] = savedRowData[i];
                                // Clear if is necesary - for corect print
                                if (!rowNumbersAll.Contains(i) && i != (matrixRowNumbers[i] - 1) && rowData.Count > 0)
                                    rowData[i] = defaultSpacings;
                                rowNumbersAll.Add(matrixRowNumbers[i] - 1);
                                verifiRow = true;
                            }
                            // Heights-bySet
                            if (coordYStrings[i] != "")
                            {
                                // Heights move the same way; the set's own index gets an empty
                                // list unless it is the target row.
                                offsetLists[matrixRowNumbers[i] - 1] = savedOffsetLists[i];
                                if (verifiRow || !rowNumbersAll.Contains(i))
                                {
                                    if (i != (matrixRowNumbers[i] - 1) && offsetLists.Count > 0)
                                        offsetLists[i] = new List<double>();
                                }
                                rowNumbersAll.Add(matrixRowNumbers[i] - 1);
                            }
                        }
                        else if ((lastStrandRow - matrixRowNumbers[i]) >= 0)
                        {
                            // Trasvers-byCoutnUp
                            if (gridSpacingXStrings[i] != "")
                            {
                                rowData[lastStrandRow - matrixRowNumbers[i]] = savedRowData[i];
                                // Clear if is necesary - for corect print
                                if (!rowNumbersAll.Contains(i) && i != (lastStrandRow - matrixRowNumbers[i]) && rowData.Count > 0)
                                    rowData[i] = defaultSpacings;
                                rowNumbersAll.Add(lastStrandRow - matrixRowNumbers[i]);
                                verifiRow = true;
                            }
                            //Heights byCoutUp
                            if (coordYStrings[i] != "")
                            {
                                offsetLists[lastStrandRow - matrixRowNumbers[i]] = savedOffsetLists[i];
                                if (verifiRow || !rowNumbersAll.Contains(i))
                                {
                                    if (i != (lastStrandRow - matrixRowNumbers[i]) && offsetLists.Count > 0)
                                        offsetLists[i] = new List<double>();
                                }
                                // Heights placed by counting down are recorded so the final loop
                                // turns them into values measured from the top.
                                if (!rowNumbersDesign.Contains(lastStrandRow - matrixRowNumbers[i]))
                                    rowNumbersDesign.Add(lastStrandRow - matrixRowNumbers[i]);
                                rowNumbersAll.Add(lastStrandRow - matrixRowNumbers[i]);
                            }
                        }
                    }
                    else
                    {
                        // Trasvers-clear
                        if (!rowNumbersAll.Contains(i) && rowData.Count > 0)
                            rowData[i] = defaultSpacings;
                        // Heights-clear
                        if (!rowNumbersAll.Contains(i) && offsetLists.Count > 0)
                            offsetLists[i] = new List<double>();
                    }
                }
                else
                {
                    // No row number: direction 0 puts the saved data back at the set's own index,
                    // but only where its strings were non-empty.
                    if (matrixDirections[i] == 0)
                    {
                        // Trasvers
                        if (gridSpacingXStrings[i] != "" && rowData.Count > 0)
                            rowData[i] = savedRowData[i];
                        // Heights
                        if (coordYStrings[i] != "" && offsetLists.Count > 0)
                            offsetLists[i] = savedOffsetLists[i];
                    }
                    else
                    {
                        // byCoutUp
                        int targetRow = lastStrandRow - (matrixRowNumbers.Length - i);
                        // Count-down without a number: set k (index 20 - k) goes to row
                        // lastStrandRow - k. With lastStrandRow 6, index 19 (set 01) lands in row
                        // 5 and index 18 in row 4; a negative target clears the set's own row
                        // instead.
                        if (targetRow >= 0)
                        {
                            // The saved lists are stored by reference, not copied, so the row and
                            // the saved entry share one list.
                            rowData[targetRow] = savedRowData[i];
                            offsetLists[targetRow] = savedOffsetLists[i];
                            // Clear if is necesary - for corect print
                            if (!rowNumbersAll.Contains(i) && rowData.Count > 0)
                                rowData[i] = defaultSpacings;
                            // Clear if is necesary - for corect print
                            if (!rowNumbersAll.Contains(i) && offsetLists.Count > 0)
                                offsetLists[i] = new List<double>();
                        }
                        else
                        {
                            // Clear trasvers
                            if (!rowNumbersAll.Contains(i) && gridSpacingXStrings[i] != "" && rowData.Count > 0)
                                rowData[i] = defaultSpacings;
                            // Clear heights
                            if (!rowNumbersAll.Contains(i) && coordYStrings[i] != "" && offsetLists.Count > 0)
                                offsetLists[i] = new List<double>();
                        }
                        // Only rows that end up with heights are queued for inversion.
                        if (targetRow >= 0 && !rowNumbersDesign.Contains(targetRow) && ((List<double>)offsetLists[targetRow]).Count != 0)
                            rowNumbersDesign.Add(targetRow);
                    }
                }
            }
        }
        else
        {
            // Without count-down patterns no row is placed, but the longest strand line is still
            // found when an end extends.
            if (structuresData.strandExtIndex1 == 1 || structuresData.strandExtIndex1 == 3 || structuresData.strandExtIndex2 == 1 || structuresData.strandExtIndex2 == 3)
                FindLongestStrandLine();
        }
        // Grid trasforms
        List<double> list = new List<double>(gridSpacingsY);
        // A copy is passed so gridSpacingsY itself is left unchanged; ConvertToCumulative may
        // rewrite the copy through ref.
        ConvertToCumulative(ref list);
        // Hights Set
        for (int i = 1; i <= offsetLists.Count; i++)
        {
            // A row with no heights gets a single value taken from the next index: row r takes
            // list[r + 1], so with list [0, 50, 150] row 0 takes 50 and row 1 takes 150. Rows with
            // r + 1 beyond the list stay empty.
            if (((List<double>)offsetLists[i - 1]).Count == 0 && i < list.Count)
            {
                List<double> sp = new List<double>();
                sp.Add(list[i]);
                offsetLists[i - 1] = sp;
            }
        }
        // Invert heights
        double height = Distance.PointToPoint(new Point(0, maxPoint.Y, 0), new Point(0, minPoint.Y, 0));
        // Each queued height h becomes height - h, so 100 becomes 700 with height 800. The list is
        // changed in place, so its shared saved entry changes too.
        for (int i = 0; i < rowNumbersDesign.Count; i++)
        {
            List<double> spl = (List<double>)offsetLists[rowNumbersDesign[i]];
            for (int j = 0; j < spl.Count; j++)
                spl[j] = height - spl[j];
            offsetLists[rowNumbersDesign[i]] = spl;
        }
    }
    /// <summary>
    /// Parses the default X and Y spacings, each with a leading 0 so index 0 is the origin. When
    /// rebarDataSource is 1 it also builds one spacing list and one height list per matrix row,
    /// plus saved copies that ApplyRowSets moves between rows. It reads matrixRowNumbers, so
    /// ReadPatterns must run first.
    /// </summary>
    private void BuildSpacingLists()
    {
        List<double> spacingsX = new List<double>();
        // Parses gridSpacingX into defaultSpacings. The leading 0 matches the j = 1 start of the
        // probing loops in ApplyRowSets.
        int spacingXLengthOriginal = cs_net_lib.Input.ParseFloatList(structuresData.gridSpacingX, ref defaultSpacings);
        defaultSpacings.Insert(0, 0);
        spacingsX = new List<double>(defaultSpacings);
        // The Y spacings get the same leading 0, so their sum is the offset of the top row.
        int spacingYLengthOriginal = cs_net_lib.Input.ParseFloatList(structuresData.gridSpacingY, ref gridSpacingsY);
        gridSpacingsY.Insert(0, 0);
        // Any other source leaves rowData and offsetLists as they are, and ApplyRowSets then uses
        // defaultSpacings for every row if rowData is empty.
        if (structuresData.rebarDataSource == 1)
        {
            List <double> sp = new List<double>();
            // Built from index 19 down to 0 and reversed afterwards, so entry i ends up matching
            // matrix row i.
            for (int i = matrix_rows - 1; i >= 0; i--)
            {
                // Rows numbered 0 get the default spacings and no heights; any other value, Cs.DEF
                // included, reads the row's own strings.
                if (matrixRowNumbers[i] != 0)
                {
                    string spacingText = "";
                    string heightText = "";
                    sp = new List<double>();
                    // Same reversed mapping as ReadPatterns: index 19 reads group 01 and index 0
                    // reads group 20.
                    switch (i)
                    {
                        case 19:
                            spacingText = structuresData.gridSpacingXPras01;
                            heightText = structuresData.coordYPras01;
                            break;
                        case 18:
                            spacingText = structuresData.gridSpacingXPras02;
                            heightText = structuresData.coordYPras02;
                            break;
                        case 17:
                            spacingText = structuresData.gridSpacingXPras03;
                            heightText = structuresData.coordYPras03;
                            break;
                        case 16:
                            spacingText = structuresData.gridSpacingXPras04;
                            heightText = structuresData.coordYPras04;
                            break;
                        case 15:
                            spacingText = structuresData.gridSpacingXPras05;
                            heightText = structuresData.coordYPras05;
                            break;
                        case 14:
                            spacingText = structuresData.gridSpacingXPras06;
                            heightText = structuresData.coordYPras06;
                            break;
                        case 13:
                            spacingText = structuresData.gridSpacingXPras07;
                            heightText = structuresData.coordYPras07;
                            break;
                        case 12:
                            spacingText = structuresData.gridSpacingXPras08;
                            heightText = structuresData.coordYPras08;
                            break;
                        case 11:
                            spacingText = structuresData.gridSpacingXPras09;
                            heightText = structuresData.coordYPras09;
                            break;
                        case 10:
                            spacingText = structuresData.gridSpacingXPras10;
                            heightText = structuresData.coordYPras10;
                            break;
                        case 9:
                            spacingText = structuresData.gridSpacingXPras11;
                            heightText = structuresData.coordYPras11;
                            break;
                        case 8:
                            spacingText = structuresData.gridSpacingXPras12;
                            heightText = structuresData.coordYPras12;
                            break;
                        case 7:
                            spacingText = structuresData.gridSpacingXPras13;
                            heightText = structuresData.coordYPras13;
                            break;
                        case 6:
                            spacingText = structuresData.gridSpacingXPras14;
                            heightText = structuresData.coordYPras14;
                            break;
                        case 5:
                            spacingText = structuresData.gridSpacingXPras15;
                            heightText = structuresData.coordYPras15;
                            break;
                        case 4:
                            spacingText = structuresData.gridSpacingXPras16;
                            heightText = structuresData.coordYPras16;
                            break;
                        case 3:
                            spacingText = structuresData.gridSpacingXPras17;
                            heightText = structuresData.coordYPras17;
                            break;
                        case 2:
                            spacingText = structuresData.gridSpacingXPras18;
                            heightText = structuresData.coordYPras18;
                            break;
                        case 1:
                            spacingText = structuresData.gridSpacingXPras19;
                            heightText = structuresData.coordYPras19;
                            break;
                        case 0:
                            spacingText = structuresData.gridSpacingXPras20;
                            heightText = structuresData.coordYPras20;
                            break;
                    }
                    if (spacingText != "")
                    {
                        // spacingX 0 parses the text as a plain number list; otherwise
                        // ParseSpacingList returns the list and may also rewrite the text through
                        // ref.
                        if (structuresData.spacingX == 0) // 0 - spacingX list data
                            cs_net_lib.Input.ParseFloatList(spacingText, ref sp);
                        else
                            sp = ParseSpacingList(ref spacingText, false);
                        // Each row list gets the same leading 0 as the defaults, so the probing
                        // loops skip it.
                        sp.Insert(0, 0);
                        // A copy is stored, so clearing and reusing sp for the heights below
                        // leaves this row's spacings unchanged.
                        rowData.Add(new List<double>(sp));
                    }
                    else
                        rowData.Add(spacingsX);
                    if (heightText != "")
                    {
                        sp.Clear();
                        cs_net_lib.Input.ParseFloatList(heightText, ref sp);
                        // Heights pass through DeduplicateAndSort before storage, then are copied
                        // for the same reason as the spacings.
                        DeduplicateAndSort(ref sp);
                        offsetLists.Add(new List<double>(sp));
                    }
                    else
                        offsetLists.Add(new List<double>());
                }
                else
                {
                    // Unused rows share the single spacingsX list instance and get a fresh empty
                    // height list.
                    rowData.Add(spacingsX);
                    offsetLists.Add(new List<double>());
                }
            }
            // Reverses both lists after the descending build.
            rowData.Reverse();
            offsetLists.Reverse();
            // Pads rowData with defaults up to one entry per Y spacing value: 22 entries in
            // gridSpacingsY and 20 rows add two. offsetLists is not padded.
            if (gridSpacingsY.Count > rowData.Count)
            {
                for (int i = (rowData.Count); i < gridSpacingsY.Count; i++)
                {
                    rowData.Add(spacingsX);
                }
            }
            // Shallow copies: the outer lists are new, but each inner row list is shared with
            // rowData and offsetLists.
            savedRowData = new ArrayList(rowData);
            savedOffsetLists = new ArrayList(offsetLists);
        }
    }
    /// <summary>
    /// Runs structuresData's own Validate on the input values.
    /// </summary>
    private void ValidateInput()
    {   
        structuresData.Validate();
    }

    /// <summary>
    /// Casts a line along X at the given Y and Z through every solid and returns the strand segment
    /// between the outermost hits. Each end is either the hit point or the box limit at minPoint.X
    /// or maxPoint.X, chosen by strandExtIndex1 and strandExtIndex2. A single hit is retried with
    /// side probes when allowProbe is set. No hits give a full box-length segment only when
    /// whichStrandsCreate is 1 or parteIzolata is set; otherwise the result is null.
    /// </summary>
    private LineSegment FindStrandSegment(double coordZ, double coordY, bool allowProbe, bool parteIzolata = false)
    {
        LineSegment strandSegment;
        Polygon polygon = new Polygon();
        ArrayList polys = new ArrayList();
        strandSegment = null;
        // Start values for the min and max X search; a hit only counts if it beats them.
        double minX = 50000; // minim row coordinate X
        double maxX = -50000; // Maxim row coordinate X
        int minIndex = 0; // minim row coordinate X number
        int maxIndex = 0; // Maxim row coordinate X number
        // The line runs 50000 past the box on both sides in X, so it crosses each solid fully at
        // this Y and Z.
        Point ps = new Point(minPoint.X - 50000, coordY, coordZ);
        Point ps1 = new Point(maxPoint.X + 50000, coordY, coordZ);
        // Hits from all solids go into one list, so the segment spans from the first solid entered
        // to the last one left.
        for (int i = 0; i < solids.Count; i++)
            polys.AddRange(solids[i].Intersect(ps, ps1));
        Array intersections = polys.ToArray();
        polygon.Points.AddRange(intersections);
        for (int i = 0; i < polygon.Points.Count; i++)
        {
            // Only Point entries count for the min and max X search; the Polygon is just a point
            // container here.
            if (polygon.Points[i].GetType().FullName.Equals("Tekla.Structures.Geometry3d.Point"))
            {
                Point point3 = polygon.Points[i] as Point;
                if (Compare.LT(point3.X, minX))
                {
                    minX = point3.X;
                    minIndex = i;
                }
                if (Compare.GT(point3.X, maxX))
                {
                    maxX = point3.X;
                    maxIndex = i;
                }
            }
        }
        // A single hit, for example where the line only touches an edge, can't give two ends. With
        // probing allowed, the points are replaced by a nearby line shifted back into place.
        if (polygon.Points.Count == 1)
        {
            if (allowProbe)
            {
                polygon.Points.Clear();
                polygon = BuildProbePolygon(coordZ, coordY);
                minX = 50000;
                maxX = -50000;
                minIndex = 0;
                maxIndex = 0;
                for (int i = 0; i < polygon.Points.Count; i++)
                {
                    if (polygon.Points[i].GetType().FullName.Equals("Tekla.Structures.Geometry3d.Point"))
                    {
                        Point point3 = polygon.Points[i] as Point;
                        if (Compare.LT(point3.X, minX))
                        {
                            minX = point3.X;
                            minIndex = i;
                        }
                        if (Compare.GT(point3.X, maxX))
                        {
                            maxX = point3.X;
                            maxIndex = i;
                        }
                    }
                }
            }
        }
        // Extension index 0 or 2 ends the strand at the outermost hit; 1 or 3 ends it at the box
        // limit. Both ends are set from their own index.
        if (polygon.Points.Count >= 2)
        {
            Point point3 = null, point4 = null;
            if (structuresData.strandExtIndex1 == 0 || structuresData.strandExtIndex1 == 2)
                point3 = new Point(polygon.Points[minIndex] as Point);
            else if (structuresData.strandExtIndex1 == 1 || structuresData.strandExtIndex1 == 3)
                point3 = new Point(minPoint.X, coordY, coordZ);
            if (structuresData.strandExtIndex2 == 0 || structuresData.strandExtIndex2 == 2)
                point4 = new Point(polygon.Points[maxIndex] as Point);
            else if (structuresData.strandExtIndex2 == 1 || structuresData.strandExtIndex2 == 3)
                point4 = new Point(maxPoint.X, coordY, coordZ);
            // If either index is outside 0 to 3, that end stays null and no segment is returned.
            if (point3 != null && point4 != null)
            {
                strandSegment = new LineSegment(point3, point4);
            }
        }
        else if (polygon.Points.Count == 0)
        {
            // No hits at all: the strand spans the full box in X when whichStrandsCreate is 1 or
            // an isolated part is requested; otherwise null.
            if (structuresData.whichStrandsCreate == 1 || parteIzolata)
            {
                Point point3 = new Point(minPoint.X, coordY, coordZ);
                Point point4 = new Point(maxPoint.X, coordY, coordZ);
                strandSegment = new LineSegment(point3, point4);
            }
        }
        // Returns null for one hit without a usable probe, for zero hits outside the two cases
        // above, or for an unknown extension index.
        return strandSegment;
    }
    /// <summary>
    /// Finds a segment with single-hit probing turned on; ApplyRowSets uses this entry point.
    /// </summary>
    private LineSegment FindStrandSegmentAt(double coordZ, double coordY, bool parteIzolata = false)
    {
        return FindStrandSegment(coordZ, coordY, true, parteIzolata);
    }
    /// <summary>
    /// Retries a grazing line at 0.26 off the original, in the order +Z, -Z, +Y, -Y, and keeps the
    /// first that gives a segment. It moves that segment back by the same offset so it lies on the
    /// original line. Each retry runs with probing off, so probes never call this method again.
    /// </summary>
    private Polygon BuildProbePolygon(double coordZ, double coordY)
    {
        Polygon pl = new Polygon();
        // A probe line that meets no solid still returns a full box-length segment when
        // whichStrandsCreate is 1, so it counts as found.
        LineSegment segment = FindStrandSegment(coordZ + 0.26, coordY, false);
        int probeSide = 0;
        if (segment == null)
        {
            segment = FindStrandSegment(coordZ - 0.26, coordY, false);
            if (segment == null)
            {
                segment = FindStrandSegment(coordZ, coordY + 0.26, false);
                if (segment == null)
                {
                    segment = FindStrandSegment(coordZ, coordY - 0.26, false);
                    if (segment != null)
                        probeSide = 2;
                }
                else
                    probeSide = 1;
            }
            else
                probeSide = 4;
        }
        else
            probeSide = 3;
        // Codes: 3 was found at +Z, 4 at -Z, 1 at +Y, 2 at -Y. Each is shifted back by 0.26 the
        // other way, so a +Z probe's ends lose 0.26 in Z.
        if (segment != null && probeSide != 0)
        {
            Point p1 = segment.Point1;
            Point p2 = segment.Point2;
            if (probeSide == 1)
            {
                p1.Y = p1.Y - 0.26;
                p2.Y = p2.Y - 0.26;
            }
            else if (probeSide == 2)
            {
                p1.Y = p1.Y + 0.26;
                p2.Y = p2.Y + 0.26;
            }
            else if (probeSide == 3)
            {
                p1.Z = p1.Z - 0.26;
                p2.Z = p2.Z - 0.26;
            }
            else if (probeSide == 4)
            {
                p1.Z = p1.Z + 0.26;
                p2.Z = p2.Z + 0.26;
            }
            // The two shifted ends are returned as a two-point polygon, which FindStrandSegment
            // then treats as a normal two-hit result.
            pl.Points.Add(p1);
            pl.Points.Add(p2);
        }
        // If every probe failed, the polygon is empty and the caller falls through to its zero-hit
        // case.
        return pl;
    }
}
