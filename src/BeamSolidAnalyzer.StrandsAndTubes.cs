/*
 * Generates prestressing strands, and optional debond tubes or components, for a concrete beam
 * from a strand pattern table. BuildStrandPatterns parses each pattern's column lists and stores
 * one entry per row and column through strandManager.SetStrand. BuildStrands walks the row and
 * column grid in one of three layout modes, reads those entries with TryGetStrand, and calls
 * InsertStrand for each position whose strand segment is usable. InsertStrand creates the strand,
 * may call CreateDebondTubes, and records the result in strandData. The tubes and components
 * created along the way accumulate in the shared parts and components lists, which ConnectParts
 * later attaches to the beam and then empties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;

//----------------------
internal partial class BeamSolidAnalyzer
{
    #region BuildStrands function

    /// <summary>
    /// Places every defined strand in the beam by combining three inputs: the row offsets, the
    /// per-row column distances and the strand entries held by strandManager. layoutMode 2 steps
    /// columns forward from origin.Z, mode 1 steps them backward, and mode 3 spreads them both ways
    /// from a centre column. Any other layoutMode creates nothing. The Z coordinate of origin
    /// serves as the position along the beam, and the Y coordinate serves as the position across
    /// it.
    /// </summary>
    private void BuildStrands()
    {
        double xPositionCounter = origin.Z;
        double yPositionCounter = origin.Y;
        double debondBottomPosition = 0.0;

        LineSegment strandLine;

        // This set of ref variables receives the strand data from each TryGetStrand call for the
        // current position; the values are overwritten on every successful lookup.
        double debondTopPosition = 0.0;
        string strandGrade = string.Empty;
        double strandPull = 0.0;
        string strandSize = string.Empty;
        int debondGroupNr = 0;
        int debondGroupEndNr = 0;
        int strandGroupNr = 0;
        double extension_left = 0.0;
        double extension_right = 0.0;
        double rightExtension_left = 0.0;
        double rightExtension_right = 0.0;
        string userCommentsText = string.Empty;
        // A second set of variables holds the right-side lookup in layout mode 3. Because both
        // lookups for one column happen before either strand is inserted, a single set would let
        // the right-side data overwrite the left-side data.
        double rightDebondBottomPosition = 0.0;
        double rightDebondTopPosition = 0.0;
        string rightStrandGrade = string.Empty;
        double rightStrandPull = 0.0;
        string rightStrandSize = string.Empty;
        int rightDebondGroupNr = 0;
        int rightDebondGroupEndNr = 0;
        int rightStrandGroupNr = 0;
        string rightUserCommentsText = string.Empty;

        bool LeftColumns;
        bool RightColumns;
        bool createStrandAsIndicated = false;

        int startNr;

        //Convert the row distances into positions.
        List<double> rowPositions = gridSpacingsY;
        // After conversion, rowPositions[row] is the offset from origin.Y that a row uses when it
        // has no explicit offset list.
        ConvertToCumulative(ref rowPositions);

        //Determine the starting serial number for the strand.
        startNr = structuresData.startNumber;

        // Computed once for the whole run; InsertStrand reads this flag to decide whether to write
        // the comment user property.
        udaNamesFilled = AllUdaNamesFilled();

        List<double> tempWidthLocList;
        List<double> columnDistances;
        int row;
        int topAndBottomColumnId;
        int topAndBottomColumnStartFrom;
        int topAndBottomColumnEndAt;

        //Columns placed one after another from the start of the beam.
        if (layoutMode == 2)
        {
            // Rows start at index 1, and index row - 1 selects that row's entries in rowData and
            // offsetLists. A gridSpacingsY list with one or zero items therefore produces no
            // strands.
            for (row = 1; row < gridSpacingsY.Count; row++)
            {
                // Reset for every row, so each row measures its columns from origin.Z again.
                xPositionCounter = origin.Z;

                if (rowData.Count != 0)
                {
                    // Each row can have its own column distances; when rowData is empty, every row
                    // uses defaultSpacings.
                    columnDistances = (List<double>)rowData[row - 1];
                }
                else
                {
                    columnDistances = defaultSpacings;
                }

                // The column id equals the index into columnDistances, and index 0 is never added.
                // For example, distances [d0, 100, 50] place column 1 at origin.Z + 100 and column
                // 2 at origin.Z + 150.
                for (topAndBottomColumnId = 1; topAndBottomColumnId < columnDistances.Count; topAndBottomColumnId++)
                {
                    xPositionCounter += columnDistances[topAndBottomColumnId];

                    // An explicit, non-empty offset list for the row is used when one exists. Each
                    // offset in it produces its own strand at the same column position, so one row
                    // and column entry can yield several strands at different heights.
                    if (offsetLists.Count >= row && ((List<double>)offsetLists[row - 1]).Count != 0)
                    {
                        tempWidthLocList = (List<double>)offsetLists[row - 1];
                    }
                    else
                    {
                        tempWidthLocList = new List<double>();
                        tempWidthLocList.Add(rowPositions[row]);
                    }

                    // A false result means no pattern defined this row and column, so the position
                    // is skipped.
                    if (strandManager.TryGetStrand(row, topAndBottomColumnId, ref strandSize, ref strandGrade,
                        ref strandPull, ref debondTopPosition, ref debondBottomPosition,
                        ref debondGroupNr, ref debondGroupEndNr, ref strandGroupNr,
                        ref extension_left, ref extension_right, ref userCommentsText))
                    {
                        for (int ii = 0; ii < tempWidthLocList.Count; ii++)
                        {
                            yPositionCounter = origin.Y + tempWidthLocList[ii];
                            //Calculate position of strand.
                            strandLine = null;
                            // The segment is taken at the column position along the beam and at
                            // the row offset across it. Only segments that pass HasLength are
                            // turned into strands.
                            strandLine = FindStrandSegmentAt(xPositionCounter, yPositionCounter, false);

                            if (HasLength(strandLine))
                            {
                                // Setting 0 keeps only strands that IsStrandInsideBorder accepts
                                // at minimalBorderDistance, and setting 1 keeps every strand
                                // found.
                                if (structuresData.whichStrandsCreate == 0) //middle only
                                {
                                    createStrandAsIndicated = IsStrandInsideBorder(strandLine, structuresData.minimalBorderDistance);
                                }
                                else if (structuresData.whichStrandsCreate == 1) //middle and outer
                                {
                                    createStrandAsIndicated = true;
                                }

                                if (createStrandAsIndicated == true)
                                {
                                    // startNr is the same for every strand in this run, so all
                                    // strands share one numbering start number.
                                    InsertStrand(strandLine, startNr, strandSize, strandGrade, strandPull, debondTopPosition,
                                        debondBottomPosition, row, topAndBottomColumnId, debondGroupNr, debondGroupEndNr,
                                        strandGroupNr, extension_left, extension_right, userCommentsText);
                                }
                            }
                        }
                    }
                }
            }
        }
        //-----------------------------------------------------------------------------------
        //Columns created left and right from the centre column.
        else if (layoutMode == 3)
        {
            // Both counters start at origin.Z, because xPositionCounter is not changed in this
            // branch, and then move apart symmetrically.
            double leftZ, rightZ;

            for (row = 1; row < gridSpacingsY.Count; row++)
            {
                // Reset for every row, so each row's columns spread out from the same centre.
                leftZ = xPositionCounter;
                rightZ = xPositionCounter;

                if (offsetLists.Count >= row && ((List<double>)offsetLists[row - 1]).Count != 0)
                {
                    tempWidthLocList = ((List<double>)offsetLists[row - 1]);
                }
                else
                {
                    tempWidthLocList = new List<double>();
                    tempWidthLocList.Add(rowPositions[row]);
                }
                //-----------------------
                if (structuresData.columnLocation == 1 || structuresData.columnLocation == 2)
                {
                    // Column 0 is the centre column at origin.Z. It is looked up only for
                    // columnLocation 1 or 2, which are the same cases where BuildStrandPatterns
                    // keeps 0 when it expands ranges.
                    LeftColumns = false;
                    LeftColumns = strandManager.TryGetStrand(row, 0, ref strandSize, ref strandGrade,
                        ref strandPull, ref debondTopPosition, ref debondBottomPosition,
                        ref debondGroupNr, ref debondGroupEndNr, ref strandGroupNr,
                        ref extension_left, ref extension_right, ref userCommentsText);
                    if (LeftColumns == true)
                    {
                        for (int ii = 0; ii < tempWidthLocList.Count; ii++)
                        {
                            yPositionCounter = origin.Y + tempWidthLocList[ii];
                            //Calculate position of strand.
                            strandLine = null;
                            strandLine = FindStrandSegmentAt(leftZ, yPositionCounter, false);

                            if (HasLength(strandLine))
                            {
                                if (structuresData.whichStrandsCreate == 0) //middle only
                                {
                                    createStrandAsIndicated = IsStrandInsideBorder(strandLine, structuresData.minimalBorderDistance);
                                }
                                else if (structuresData.whichStrandsCreate == 1) //middle and outer
                                {
                                    createStrandAsIndicated = true;
                                }

                                if (createStrandAsIndicated == true)
                                {
                                    InsertStrand(strandLine, startNr, strandSize, strandGrade, strandPull, debondTopPosition,
                                        debondBottomPosition, row, 0, debondGroupNr, debondGroupEndNr,
                                        strandGroupNr, extension_left, extension_right, userCommentsText);
                                }
                            }
                        }
                    }
                }
                //---------------------------
                if (rowData.Count != 0)
                {
                    columnDistances = (List<double>)rowData[row - 1];
                }
                else
                {
                    columnDistances = defaultSpacings;
                }

                for (topAndBottomColumnId = 1; topAndBottomColumnId < columnDistances.Count; topAndBottomColumnId++)
                {
                    // The same distance moves one counter up and the other down. With distances
                    // [d0, 100, 50], column 1 sits at centre ± 100 and column 2 at centre ± 150.
                    leftZ += columnDistances[topAndBottomColumnId];
                    rightZ -= columnDistances[topAndBottomColumnId];

                    if (offsetLists.Count >= row && ((List<double>)offsetLists[row - 1]).Count != 0)
                    {
                        tempWidthLocList = ((List<double>)offsetLists[row - 1]);
                    }
                    else
                    {
                        tempWidthLocList = new List<double>();
                        tempWidthLocList.Add(rowPositions[row]);
                    }
                    //--------------------
                    LeftColumns = false;
                    RightColumns = false;

                    // The left side always uses the positive column id.
                    LeftColumns = strandManager.TryGetStrand(row, topAndBottomColumnId, ref strandSize, ref strandGrade,
                        ref strandPull, ref debondTopPosition, ref debondBottomPosition,
                        ref debondGroupNr, ref debondGroupEndNr, ref strandGroupNr,
                        ref extension_left, ref extension_right, ref userCommentsText);

                    // columnLocation 1 or 3 reads the same positive id for the right side, so the
                    // right side mirrors the left side's definition. Values 2 or 4 read the
                    // negative id, so the right side comes from negative column numbers in the
                    // pattern lists. Any other value leaves RightColumns false, and no right-side
                    // strands are made.
                    if (structuresData.columnLocation == 1 || structuresData.columnLocation == 3)
                    {
                        RightColumns = strandManager.TryGetStrand(row, topAndBottomColumnId, ref rightStrandSize, ref rightStrandGrade,
                            ref rightStrandPull, ref rightDebondTopPosition, ref rightDebondBottomPosition,
                            ref rightDebondGroupNr, ref rightDebondGroupEndNr, ref rightStrandGroupNr,
                            ref rightExtension_left, ref rightExtension_right, ref rightUserCommentsText);
                    }
                    else if (structuresData.columnLocation == 2 || structuresData.columnLocation == 4)
                    {
                        RightColumns = strandManager.TryGetStrand(row, -1 * topAndBottomColumnId, ref rightStrandSize, ref rightStrandGrade,
                            ref rightStrandPull, ref rightDebondTopPosition, ref rightDebondBottomPosition,
                            ref rightDebondGroupNr, ref rightDebondGroupEndNr, ref rightStrandGroupNr,
                            ref rightExtension_left, ref rightExtension_right, ref rightUserCommentsText);
                    }

                    // Left and right strands in the same column share the row's offsets, so each
                    // offset gives a mirrored pair when both lookups succeed.
                    for (int ii = 0; ii < tempWidthLocList.Count; ii++)
                    {
                        yPositionCounter = origin.Y + tempWidthLocList[ii];

                        if (LeftColumns == true)
                        {
                            //Calculate position of strand.
                            strandLine = null;
                            strandLine = FindStrandSegmentAt(leftZ, yPositionCounter, false);

                            if (HasLength(strandLine))
                            {
                                topAndBottomColumnStartFrom = topAndBottomColumnId;

                                if (structuresData.whichStrandsCreate == 0) //middle only
                                {
                                    createStrandAsIndicated = IsStrandInsideBorder(strandLine, structuresData.minimalBorderDistance);
                                }
                                else if (structuresData.whichStrandsCreate == 1) //middle and outer
                                {
                                    createStrandAsIndicated = true;
                                }

                                if (createStrandAsIndicated == true)
                                {
                                    InsertStrand(strandLine, startNr, strandSize, strandGrade, strandPull, debondTopPosition,
                                        debondBottomPosition, row, topAndBottomColumnStartFrom, debondGroupNr, debondGroupEndNr,
                                        strandGroupNr, extension_left, extension_right, userCommentsText);
                                }
                            }
                        }
                        //--------------------
                        //Right side columns.
                        if (RightColumns == true)
                        {
                            //Calculate position of strand.
                            strandLine = null;
                            strandLine = FindStrandSegmentAt(rightZ, yPositionCounter, false);

                            if (HasLength(strandLine))
                            {
                                // The right-side strand is passed on with the positive column id,
                                // even when its data was read with the negative one.
                                topAndBottomColumnEndAt = topAndBottomColumnId;
                                if (structuresData.columnLocation == 1 || structuresData.columnLocation == 3)
                                {
                                    if (topAndBottomColumnEndAt < 0)
                                    {
                                        topAndBottomColumnEndAt = topAndBottomColumnEndAt * -1;
                                    }
                                }

                                if (structuresData.whichStrandsCreate == 0) //middle only
                                {
                                    createStrandAsIndicated = IsStrandInsideBorder(strandLine, structuresData.minimalBorderDistance);
                                }
                                else if (structuresData.whichStrandsCreate == 1) //middle and outer
                                {
                                    createStrandAsIndicated = true;
                                }

                                if (createStrandAsIndicated == true)
                                {
                                    InsertStrand(strandLine, startNr, rightStrandSize, rightStrandGrade, rightStrandPull, rightDebondTopPosition,
                                        rightDebondBottomPosition, row, topAndBottomColumnEndAt, rightDebondGroupNr, rightDebondGroupEndNr,
                                        rightStrandGroupNr, rightExtension_left, rightExtension_right, rightUserCommentsText);
                                }
                            }
                        }
                    }
                }//For each column.
            }
        }
        //------------------------------------------------------------------
        //Columns placed one after another towards the start of the beam.
        else if (layoutMode == 1)
        {
            // Mirrors layout mode 2, but each column distance is subtracted, so columns run from
            // origin.Z toward smaller values.
            for (row = 1; row < gridSpacingsY.Count; row++)
            {
                xPositionCounter = origin.Z;

                if (rowData.Count != 0)
                {
                    columnDistances = (List<double>)rowData[row - 1];
                }
                else
                {
                    columnDistances = defaultSpacings;
                }

                for (topAndBottomColumnId = 1; topAndBottomColumnId < columnDistances.Count; topAndBottomColumnId++)
                {
                    // With distances [d0, 100, 50], column 1 sits at origin.Z - 100 and column 2
                    // at origin.Z - 150.
                    xPositionCounter -= columnDistances[topAndBottomColumnId];

                    if (offsetLists.Count >= row && ((List<double>)offsetLists[row - 1]).Count != 0)
                    {
                        tempWidthLocList = (List<double>)offsetLists[row - 1];
                    }
                    else
                    {
                        tempWidthLocList = new List<double>();
                        tempWidthLocList.Add(rowPositions[row]);
                    }

                    if (strandManager.TryGetStrand(row, topAndBottomColumnId, ref strandSize, ref strandGrade,
                        ref strandPull, ref debondTopPosition, ref debondBottomPosition,
                        ref debondGroupNr, ref debondGroupEndNr, ref strandGroupNr,
                        ref extension_left, ref extension_right, ref userCommentsText))
                    {
                        for (int ii = 0; ii < tempWidthLocList.Count; ii++)
                        {
                            yPositionCounter = origin.Y + tempWidthLocList[ii];
                            //Calculate position of strand.
                            strandLine = null;
                            strandLine = FindStrandSegmentAt(xPositionCounter, yPositionCounter, false);

                            if (HasLength(strandLine))
                            {
                                if (structuresData.whichStrandsCreate == 0) //middle only
                                {
                                    createStrandAsIndicated = IsStrandInsideBorder(strandLine, structuresData.minimalBorderDistance);
                                }
                                else if (structuresData.whichStrandsCreate == 1) //middle and outer
                                {
                                    createStrandAsIndicated = true;
                                }

                                if (createStrandAsIndicated == true)
                                {
                                    InsertStrand(strandLine, startNr, strandSize, strandGrade, strandPull, debondTopPosition,
                                        debondBottomPosition, row, topAndBottomColumnId, debondGroupNr, debondGroupEndNr,
                                        strandGroupNr, extension_left, extension_right, userCommentsText);
                                }
                            }
                        }
                    }
                }
            }
        }
    }//End Function.

    #endregion

    /// <summary>
    /// Turns a pattern's column text into column numbers. The text may hold single integers or
    /// ranges such as "60-80", separated by commas or spaces. Tokens that parse neither way
    /// contribute nothing, and null or empty text gives an empty list.
    /// </summary>
    private List<int> ParseNumberList(string inputString, bool includeCentreColumn)
    {
        bool isCommaSeparated = false;

        List<int> tempIDList = new List<int>();
        if (inputString == null) return tempIDList;

        if (inputString.Length == 0) return tempIDList;

        // A fixed culture keeps integer parsing independent of the machine's regional settings.
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");

        // A comma anywhere makes the comma the only separator. For example, "1,2 3" gives tokens
        // "1" and "2 3"; the second token fails both parses and is dropped.
        if (inputString.Contains(","))
        {
            isCommaSeparated = true;
        }
        string[] rangeArray;
        if (isCommaSeparated)
            rangeArray = inputString.Split(',');
        else
            rangeArray = inputString.Split(' ');

        // Go over items in the input string and parse them into IDs
        int number;
        for (int i = 0; i < rangeArray.Length; i++)
        {
            try
            {
                // int.Parse accepts a leading sign and surrounding white space, so tokens such as
                // " 7" or "-3" are read directly as single numbers.
                number = int.Parse(rangeArray[i], ci);
                tempIDList.Add(number);
            }
            catch
            {
                //Check if a range is used e.g. 60-80
                List<int> tempNumberList = new List<int>();
                // Any token that is not a plain integer goes to the range parser. Empty tokens
                // from repeated separators end up there too and yield nothing.
                tempNumberList = ParseNumberRange(rangeArray[i], ci, includeCentreColumn);

                for (int j = 0; j < tempNumberList.Count; j++)
                {
                    tempIDList.Add(tempNumberList[j]);
                }
            }
        }

        return tempIDList;
    }

    /// <summary>
    /// Expands one "from-to" token into every integer from 'from' to 'to', inclusive. Negative ends
    /// are written with an extra minus sign.
    /// </summary>
    private List<int> ParseNumberRange(string singleString, System.Globalization.CultureInfo ci, bool includeCentreColumn)
    {
        List<int> tempIDList = new List<int>();

        // A minus sign at the start produces an empty first piece, and a double minus produces an
        // empty piece between the numbers; the loop reads these empty pieces as negative signs.
        string[] rangeArray = singleString.Split('-');

        int fromSign = 1;
        int toSign = 1;
        bool char_from_valid = false;
        bool char_to_valid = false;

        bool number_from_valid = false;
        bool number_to_valid = false;
        int i;

        int number_from = 0;
        int number_to = 0;

        // Trace of "-5--2": the pieces are ["", "5", "", "2"]. The first piece sets fromSign,
        // giving from = -5; the third piece sets toSign, giving to = -2. Trace of "-3-2": the
        // pieces are ["", "3", "2"], giving -3 to 2. Any pieces after the second number are
        // ignored.
        for (i = 0; i < rangeArray.Length; i++)
        {
            //Negative start number
            if (rangeArray[i] == string.Empty && i == 0)
            {
                fromSign = -1;
            }
            //Negative end number
            else if (rangeArray[i] == string.Empty && i > 0)
            {
                toSign = -1;
            }
            else if (char_from_valid == false)
            {
                try
                {
                    number_from = int.Parse(rangeArray[i], ci);
                    number_from = number_from * fromSign;
                    char_from_valid = true;
                    number_from_valid = true;
                }
                catch
                {
                    char_from_valid = true;
                    number_from_valid = false;
                }
            }
            else if ((char_to_valid == false) & (char_from_valid == true))
            {
                try
                {
                    number_to = int.Parse(rangeArray[i], ci);
                    number_to = number_to * toSign;

                    char_to_valid = true;
                    number_to_valid = true;
                }
                catch
                {
                    char_to_valid = true;
                    number_to_valid = false;
                }
            }
        }

        // A range is expanded only if both ends parsed and from is strictly less than to. "5-5",
        // "8-3" and "a-4" all give an empty list.
        if (char_from_valid && char_to_valid && number_from_valid && number_to_valid && number_from < number_to)
        {
            for (int j = number_from; j < number_to + 1; j++)
            {
                // Column 0 is the centre column and is kept only when includeCentreColumn is true.
                // For example, "-2-2" gives -2, -1, 1, 2 when it is false.
                if (j == 0 && includeCentreColumn == false)
                {
                    continue;
                }
                else
                {
                    tempIDList.Add(j);
                }
            }
        }

        return tempIDList;
    }

    //--------------------------------
    private void InsertStrand(LineSegment myLine, int strandSerialNumber, string lstrandSize, string lstrandGrade, double lstrandPull,
        double debondTopPosition, double debondBottomPosition, int rowNr, int columnNr,
        int group_nr_debond_from, int group_nr_debond_to, int group_number,
        double extension_left, double extension_right, string userComment)
    {
        // Creates one strand from a segment, applies the chosen end extensions and debonding,
        // inserts it into the model and appends a record to strandData. That record holds the
        // strand's coordinates, group and any tubes or components created for it. A null segment
        // creates nothing.
        if (myLine == null) return;

        // The list sizes are recorded so that the tubes and components added for this strand can
        // be found afterward by comparing counts.
        int partsBefore = parts.Count;
        int componentsBefore = components.Count;

        constants.dataForUDAStruct UDAPoint;
        UDAPoint = new constants.dataForUDAStruct();

        // The strand pattern is a single point at the segment start.
        Polygon points = new Polygon();
        points.Points.Add(myLine.Point1);

        RebarStrand myStrand = new RebarStrand();
        myStrand.Patterns.Add(points);

        // New Point objects are created so that moving the strand ends does not change myLine,
        // whose Point1 is still read later for the stored coordinates.
        myStrand.StartPoint = new Point(myLine.Point1.X, myLine.Point1.Y, myLine.Point1.Z);
        myStrand.EndPoint = new Point(myLine.Point2.X, myLine.Point2.Y, myLine.Point2.Z);
        // Start extension index 1 snaps the start to axisLine's start X, and index 3 snaps it and
        // then adds extension_left beyond it. Both need axisLine and are skipped when it is null.
        if (axisLine != null)
        {
            if (structuresData.strandExtIndex1 == 1 || structuresData.strandExtIndex1 == 3)
            {
                if (structuresData.strandExtIndex1 == 1)
                    myStrand.StartPoint.X = axisLine.Point1.X;
                else
                    myStrand.StartPoint.X = axisLine.Point1.X - extension_left;
            }
        }
        // Index 2 lengthens the strand from its own start, whether or not axisLine exists. For
        // example, start X 0 with extension_left 50 becomes -50.
        if (structuresData.strandExtIndex1 == 2)
        {
            myStrand.StartPoint.X = myStrand.StartPoint.X - extension_left;
        }

        if (axisLine != null)
        {
            // The end side follows the same scheme, but extension_right is added to X, so both
            // sides lengthen the strand along X.
            if (structuresData.strandExtIndex2 == 1 || structuresData.strandExtIndex2 == 3)
            {
                if (structuresData.strandExtIndex2 == 1)
                    myStrand.EndPoint.X = axisLine.Point2.X;
                else
                    myStrand.EndPoint.X = axisLine.Point2.X + extension_right;
            }
        }
        if (structuresData.strandExtIndex2 == 2)
        {
            myStrand.EndPoint.X = myStrand.EndPoint.X + extension_right;
        }

        //-------------------Copy new attributes--------------------
        myStrand.Father = beam;
        myStrand.Name = structuresData.strandName;
        myStrand.Class = structuresData.strandClass;
        myStrand.Size = lstrandSize;
        // All strands created in one run receive the same start number and prefix.
        myStrand.NumberingSeries.StartNumber = strandSerialNumber;
        myStrand.NumberingSeries.Prefix = structuresData.strandPrefix;
        myStrand.Grade = lstrandGrade;

        //Load data for Strand pull force and debond length...
        myStrand.PullPerStrand = lstrandPull;

        // Debonding applies only when at least one debond length is non-zero.
        if (debondTopPosition != 0.0 || debondBottomPosition != 0.0)
        {
            StrandUnbondingData myUnbondingData = new StrandUnbondingData();

            // The length is measured along X after the extensions, so the limit check uses the
            // final strand length.
            double distanceLineEndtoEnd = Math.Abs(myStrand.EndPoint.X - myStrand.StartPoint.X);

            //Check if debond user parameters fit to strand length.
            if (cs_net_lib.Compare.GT(debondTopPosition + debondBottomPosition, distanceLineEndtoEnd))
            {
                if (cs_net_lib.Compare.LE(debondTopPosition, 0.0))
                    debondBottomPosition = distanceLineEndtoEnd;
                else if (cs_net_lib.Compare.LE(debondBottomPosition, 0.0))
                    debondTopPosition = distanceLineEndtoEnd;
                else
                {
                    debondTopPosition = distanceLineEndtoEnd / 2.0;
                    debondBottomPosition = distanceLineEndtoEnd / 2.0;
                }
            }

            //Only if strand tube is not created, insert user defined debonding value.
            if (structuresData.tubeAroundDebonding != 2)
            {
                myUnbondingData.FromStart = debondTopPosition;
                myUnbondingData.FromEnd = debondBottomPosition;
                myUnbondingData.MiddleToEnd = 0.0;
                myUnbondingData.MiddleToStart = 0.0;
                myUnbondingData.StrandIndex = 1;

                myStrand.Unbondings.Add(myUnbondingData);
            }

            // The counts are taken again just before tubes are created, so the later difference
            // counts only this strand's tubes and components.
            partsBefore = parts.Count;
            componentsBefore = components.Count;

            //-----------------
            if (structuresData.tubeAroundDebonding > 0)
            {
                // The tubes follow the extended strand ends and use the already trimmed debond
                // lengths.
                LineSegment tempStrandLine = new LineSegment(myStrand.StartPoint, myStrand.EndPoint);
                CreateDebondTubes(tempStrandLine, debondTopPosition, debondBottomPosition, group_nr_debond_from, group_nr_debond_to);
            }

            //Store properties in structure
            UDAPoint.debondLenStart = debondTopPosition;
            UDAPoint.debondLenEnd = debondBottomPosition;
        }

        //Save data to structure for UDA import.
        UDAPoint.strandNumber = strandData.Count + 1;
        UDAPoint.groupNumber = "";
        // A group number from 1 to attributeNames.Count selects a name. Zero or an out-of-range
        // value leaves the group name empty.
        if ((group_number > 0) && (group_number <= attributeNames.Count))
        {
            UDAPoint.groupNumber = attributeNames[group_number - 1];
        }
        // Coordinates come from the unextended segment: Z becomes coordX and Y becomes coordY,
        // which are the same axes BuildStrands uses to place columns and rows.
        UDAPoint.coordX = myLine.Point1.Z;
        UDAPoint.coordY = myLine.Point1.Y;

        UDAPoint.pull = lstrandPull;

        //Insert strand to Tekla Structures model.
        if (myStrand.Insert() == false)
        {
            return;
        }

        // Setting 3 always adds a control point at the strand start. Values above 3 add one only
        // when the segment passes the border check.
        if (structuresData.createLinesOnStrandlocations > 2)
        {
            if (structuresData.createLinesOnStrandlocations == 3) //along middle
            {
                InsertControlPoint(myStrand.StartPoint);
            }
            else if (IsStrandInsideBorder(myLine, structuresData.minimalBorderDistance)) // no middle if not in middle
            {
                InsertControlPoint(myStrand.StartPoint);
            }
        }
        else if (structuresData.createLinesOnStrandlocations != 0 && structuresData.showTemporaryPoints > 0)
        {
            DrawDefaultMarker(myStrand.StartPoint);
        }

        UDAPoint.rebar = myStrand;

        //Set user property
        if (structuresData.rebarDataSource == 0 || udaNamesFilled == true)
        {
            if (userComment != string.Empty)
            {
                myStrand.SetUserProperty(ResourceStrings.LookupString(63286), userComment);
            }
            else
            {
                myStrand.SetUserProperty(ResourceStrings.LookupString(63286), structuresData.strandComment);
            }
        }

        //Save associated strand tube.
        if (parts.Count > 0)
        {
            // Tubes are linked only for debonded strands. CreateDebondTubes inserts the start tube
            // before the end tube, so with two new tubes tube1 is the start one; with a single new
            // tube it is tube1, whichever end it covers.
            if (cs_net_lib.Compare.NZ(debondBottomPosition) || cs_net_lib.Compare.NZ(debondTopPosition))
            {
                if (parts.Count - partsBefore == 2)
                {
                    UDAPoint.tube1 = parts[parts.Count - 2];
                    UDAPoint.tube2 = parts[parts.Count - 1];
                }
                else if (parts.Count - partsBefore == 1)
                {
                    UDAPoint.tube1 = parts[parts.Count - 1];
                }
            }
        }

        //Save associated userComponent for user export functionality.
        if (components.Count > 0)
        {
            // Components are matched the same way by count difference. Without debonding the
            // counts were not reset, and no components are added, so the difference is 0.
            if (components.Count - componentsBefore == 2)
            {
                UDAPoint.component1 = components[components.Count - 2];
                UDAPoint.component2 = components[components.Count - 1];
            }
            else if (components.Count - componentsBefore == 1)
            {
                UDAPoint.component1 = components[components.Count - 1];
            }
        }

        strandData.Add(UDAPoint);
    }

    //----------------
    private void CreateDebondTubes(LineSegment MyStrandLine, double startLength, double endLength, int group_nr, int group_nr_1)
    {
        // Creates the sleeve for each debonded end, from the strand end inward by that end's
        // debond length. Depending on the group's settings, each sleeve is either a beam-shaped
        // tube or a component.
        if (MyStrandLine == null)
            return;

        Point strandStart = MyStrandLine.Point1;
        // The strand is taken to run in the +X direction from Point1 to Point2. For example, X
        // from 0 to 10000 with lengths 1500 and 2000 gives sleeves from 0 to 1500 and from 8000 to
        // 10000.
        Point startTubeEnd = MyStrandLine.Point1 + new Point(startLength, 0, 0);
        Point endTubeStart = MyStrandLine.Point2 - new Point(endLength, 0, 0);
        Point strandEnd = MyStrandLine.Point2;

        string startComment;
        string endComment;
        endComment = string.Empty;
        startComment = string.Empty;

        // Group numbers 1 to 10 map to table indexes 0 to 9. Any other value, including 0, falls
        // back to index 0, which is the same entry group 1 uses.
        if (group_nr >= 1 && group_nr <= 10)
        {
            group_nr = group_nr - 1;
        }
        else
        {
            group_nr = 0;
        }

        if (group_nr_1 >= 1 && group_nr_1 <= 10)
        {
            group_nr_1 = group_nr_1 - 1;
        }
        else
        {
            group_nr_1 = 0;
        }

        startComment = debondTubeProfiles[group_nr].comment;
        endComment = debondTubeProfiles[group_nr_1].comment;

        // Each end gets a sleeve only when its length is greater than zero within tolerance, so a
        // strand debonded at one end gets a single sleeve.
        if (cs_net_lib.Compare.GT(startLength, 0.0))
        {
            if (debondUserComponents[group_nr].createComponent == 0)
            {
                // The part and assembly numbering come from the group's tube profile entry.
                NumberingSeries partNumbering = new NumberingSeries(debondTubeProfiles[group_nr].prefixPG, debondTubeProfiles[group_nr].startnoPG);
                NumberingSeries assemblyNumbering = new NumberingSeries(debondTubeProfiles[group_nr].prefixAG, debondTubeProfiles[group_nr].startnoAG);
                InsertTube(strandStart, startTubeEnd,
                    debondTubeProfiles[group_nr].clas, debondTubeProfiles[group_nr].material,
                    debondTubeProfiles[group_nr].name, debondTubeProfiles[group_nr].profile, startComment,
                    partNumbering, assemblyNumbering);
            }
            else
            {
                // A non-zero createComponent places the group's component between the same two
                // points instead of a tube.
                InsertComponent(strandStart, startTubeEnd, debondUserComponents[group_nr].componentName, debondUserComponents[group_nr].componentFile);
            }
        }
        if (cs_net_lib.Compare.GT(endLength, 0.0))
        {
            if (debondUserComponents[group_nr_1].createComponent == 0)
            {
                NumberingSeries partNumbering = new NumberingSeries(debondTubeProfiles[group_nr_1].prefixPG, debondTubeProfiles[group_nr_1].startnoPG);
                NumberingSeries assemblyNumbering = new NumberingSeries(debondTubeProfiles[group_nr_1].prefixAG, debondTubeProfiles[group_nr_1].startnoAG);
                InsertTube(endTubeStart, strandEnd,
                    debondTubeProfiles[group_nr_1].clas, debondTubeProfiles[group_nr_1].material, debondTubeProfiles[group_nr_1].name,
                    debondTubeProfiles[group_nr_1].profile, endComment,
                    partNumbering, assemblyNumbering);
            }
            else
            {
                InsertComponent(endTubeStart, strandEnd, debondUserComponents[group_nr_1].componentName, debondUserComponents[group_nr_1].componentFile);
            }
        }
    }
    //----------------
    private void ClearTubesAndComponents()
    {
        // Empties the lists that record the tubes and components created during a run;
        // InsertStrand's count differences and ConnectParts both rely on these lists.
        parts.Clear();
        components.Clear();
    }
    //----------------
    private void ConnectParts()
    {
        // Attaches every recorded tube and component to the beam. First, for every ordered pair of
        // tubes and for the beam with each tube and component, it removes existing sub-assembly
        // and secondary links, then connects each one to the beam. The lists are empty afterward.
        for (int k = 0; k < parts.Count; k++)
        {
            int m = 0;
            // Every ordered pair is visited, so each pair of tubes is handled in both directions.
            while (m < parts.Count)
            {
                if (k != m)
                {
                    Part mytube1 = parts[k];
                    Part mytube2 = parts[m];

                    RemoveMatchingSubAssemblies(mytube1, mytube2);
                    RemoveMatchingSecondaries(mytube1, mytube2);
                }
                m++;
            }
            RemoveMatchingSubAssemblies(beam, parts[k]);
            RemoveMatchingSecondaries(beam, parts[k]);
        }
        //-----------now try to add the Component
        for (int k = 0; k < components.Count; k++)
        {
            RemovePartComponentFromSubAssemblies(beam, components[k]);
            RemovePartComponentFromSecondaries(beam, components[k]);
        }

        // tubeAddAs 0, 1 and 2 select CTC, CTW and WTC; any other value selects WTW.
        int type = 0;
        if (structuresData.tubeAddAs == 0)
        {
            type = (int)cs_net_lib.Constants.ConnectionType.CTC;
        }
        else if (structuresData.tubeAddAs == 1)
        {
            type = (int)cs_net_lib.Constants.ConnectionType.CTW;
        }
        else if (structuresData.tubeAddAs == 2)
        {
            type = (int)cs_net_lib.Constants.ConnectionType.WTC;
        }
        else
        {
            type = (int)cs_net_lib.Constants.ConnectionType.WTW;
        }

        // WTW makes no connection at all; the loops below connect every part and then every
        // component to the beam.
        if (type != (int)cs_net_lib.Constants.ConnectionType.WTW)
        {
            // A single default Weld object is passed to every connection call.
            Weld myWeld = new Weld();
            int i;
            for (i = 0; i < parts.Count; i++)
            {
                cs_net_lib.Connection.ConnectPartToPart(beam, parts[i], (cs_net_lib.Constants.ConnectionType)type, myWeld);
            }
            for (i = 0; i < components.Count; i++)
            {
                cs_net_lib.Connection.ConnectPartToPart(beam, components[i], (cs_net_lib.Constants.ConnectionType)type, myWeld);
            }
        }
        //---------------end component add
        parts.Clear();
        components.Clear();
    }
    //----------------
    private void InsertTube(Point AA, Point BB, int ClassNr, string MaterialStr, string NameStr, string ProfileStr, string Comment,
        NumberingSeries partNumbering, NumberingSeries assemblyNumbering)
    {
        // Inserts one tube as a beam part between two points. It is recorded in parts, and given
        // its comment, only when the insert succeeds.
        Beam myBeam = new Beam();
        myBeam.StartPoint = AA;
        myBeam.EndPoint = BB;
        myBeam.Class = ClassNr.ToString();
        myBeam.Material.MaterialString = MaterialStr;
        myBeam.Name = NameStr;
        myBeam.Profile.ProfileString = ProfileStr;

        // Middle depth and middle plane center the profile on the line between the two points, so
        // the tube surrounds the strand axis.
        myBeam.Position.Depth = Position.DepthEnum.MIDDLE;
        myBeam.Position.Plane = Position.PlaneEnum.MIDDLE;
        myBeam.AssemblyNumber = assemblyNumbering;
        myBeam.PartNumber = partNumbering;

        if (myBeam.Insert() == true)
        {
            myBeam.SetUserProperty(ResourceStrings.LookupString(63286), Comment);
            this.parts.Add(myBeam);
        }
    }

    //-----------
    private void InsertComponent(Point Point1C, Point Point2C, string ComponentNameStr, string ComponentFileStr)
    {
        // Inserts a component whose two input points are the sleeve's ends. It is recorded in
        // components only when the insert succeeds.
        Component newComponent = new Component();
        ComponentInput cInput = new ComponentInput();
        int componentNumber;

        cInput.AddOneInputPosition(Point1C);
        cInput.AddOneInputPosition(Point2C);

        newComponent.Name = ComponentNameStr;

        // The component number is derived from the name. A non-numeric name gives -1, and a value
        // above 1000000 has 1000000 subtracted, so "1000042" becomes 42.
        if (!int.TryParse(ComponentNameStr, out componentNumber))
        {
            newComponent.Number = -1;
        }
        else if (componentNumber > 1000000)
        {
            newComponent.Number = componentNumber - 1000000;
        }
        else
        {
            newComponent.Number = componentNumber;
        }

        // An empty file name makes the component load the attribute file given by resource string
        // 24225 instead.
        if (ComponentFileStr != string.Empty)
        {
            newComponent.LoadAttributesFromFile(ComponentFileStr);
        }
        else
        {
            newComponent.LoadAttributesFromFile(ResourceStrings.LookupString(24225));
        }

        newComponent.SetComponentInput(cInput);

        if (newComponent.Insert() == true)
        {
            this.components.Add(newComponent);
        }
    }

    //----------------
    private void BuildStrandPatterns()
    {
        // Fills strandManager from strandPatterns, which BuildStrands later reads with
        // TryGetStrand. Each pattern gives one row two column lists: plain strands and debonded
        // strands.
        bool includeCentreColumn = false;
        List<int> columnList = new List<int>();
        List<int> debondColumnList = new List<int>();

        // Column 0 from ranges is kept only for the column locations where BuildStrands looks up a
        // centre column.
        if (structuresData.columnLocation == 1 || structuresData.columnLocation == 2)
        {
            includeCentreColumn = true;
        }

        for (int i = 0; i < strandPatterns.Count; i++)
        {
            columnList.Clear();
            debondColumnList.Clear();

            constants.strandPatternStruct pattern = strandPatterns[i];
            // The lists are replaced by freshly parsed ones, so the Clear calls above do not
            // affect the result.
            columnList = ParseNumberList(pattern.column, includeCentreColumn);
            debondColumnList = ParseNumberList(pattern.columnD, includeCentreColumn);

            //Strands without debonding.
            for (int j = 0; j < columnList.Count; j++)
            {
                // Plain strands are stored with zero debond lengths and debond groups 0.
                strandManager.SetStrand(pattern.rowNr, columnList[j], pattern.size, pattern.grade, pattern.pull,
                    0.0, 0.0, 0, 0, pattern.groupNr, pattern.start_ext, pattern.end_ext, pattern.comment);
            }

            //Debonded strands.
            for (int j = 0; j < debondColumnList.Count; j++)
            {
                // Debonded strands are stored after the plain ones, with the pattern's start and
                // end lengths and its debond group numbers.
                strandManager.SetStrand(pattern.rowNr, debondColumnList[j], pattern.size, pattern.grade, pattern.pull,
                    pattern.start, pattern.end, pattern.debondGroupNr, pattern.debondGroupEndNr,
                    pattern.groupNr, pattern.start_ext, pattern.end_ext, pattern.comment);
            }
        }
    }
}
