/*
 * Turns the ten strand-group slots and ten debond slots held in structuresData into lists, then
 * places strands from a layout matrix. PlaceMatrixStrands drives the strand path. AddStrandRows
 * turns each filled group slot into a template in strandList, and ReadPatterns runs next. The
 * matrix walk then calls PlaceStrand for each occupied cell it selects; PlaceStrand finds the
 * template by group number and appends a positioned entry to strandPatterns. BuildDebondTubes and
 * BuildDebondComponents separately fill debondTubeProfiles and debondUserComponents with one entry
 * per slot, and nothing here clears these lists, so a repeated call doubles their entries.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using System.Linq;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Part = Tekla.Structures.Model.Part;

partial class BeamSolidAnalyzer
{
    /// <summary>
    /// Reads the group slots G01 to G10 in order. A slot counts as filled only when its rowNr_Gxx
    /// text is not the empty string, and only filled slots become templates, so strandList gains
    /// between zero and ten entries in slot order. attributeNames gains exactly one entry per slot
    /// on every call, either the slot's row text or an empty placeholder, so within one call the
    /// k-th name added belongs to slot k.
    /// </summary>
    private void AddStrandRows()
    {
        //collect all groups from UI 
        if (structuresData.rowNr_G01 != "")
        {
            // A new template for this slot; rowDirrection, column or columnD, and the final rowNr
            // are set later by PlaceStrand.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            // rowNr starts as the slot number because PlaceStrand finds templates by comparing
            // rowNr with the group number stored in strandMatrix; PlaceStrand then sets rowNr to
            // the actual row on the data it adds to strandPatterns.
            data.rowNr = 1;
            data.size = structuresData.size_G01;
            data.grade = structuresData.grade_G01;
            data.pull = structuresData.pull_G01 * constants.multipleNewton; //from kN to N
            // A comment that is blank or only whitespace is stored as string.Empty; any other
            // comment is kept as entered, untrimmed.
            data.comment = (structuresData.G01_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G01_Comment;
            data.start = structuresData.start_G01;
            data.end = structuresData.end_G01;
            // PlaceStrand tests useDebonding against 1 to decide whether the column goes into
            // columnD or column; the start and end debond profile numbers are copied as given.
            data.useDebonding = structuresData.deb_G01;
            data.debondGroupNr = structuresData.debProfile_G01;
            data.debondGroupEndNr = structuresData.debProfile_G01_End;
            // groupNr equals rowNr here, but PlaceStrand never changes it, so placed strands keep
            // their slot number in groupNr.
            data.groupNr = 1;
            // Start and end extension values are copied without any unit conversion, unlike pull.
            data.start_ext = structuresData.start_ext_G01;
            data.end_ext = structuresData.end_ext_G01;
            this.strandList.Add(data);
            // The raw row text is recorded at this slot's position, matching the placeholders that
            // empty slots add.
            this.attributeNames.Add(structuresData.rowNr_G01);
        }
        else {
            // An empty slot still adds an entry so that later slots keep their positions: with
            // only G02 filled, attributeNames gains "", the G02 text, then eight more empty
            // strings.
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G02
        if (structuresData.rowNr_G02 != "")
        {
            // Same mapping as G01 with slot number 2; templates enter strandList in slot order,
            // and PlaceStrand takes the first entry whose rowNr matches.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 2;
            data.size = structuresData.size_G02;
            data.grade = structuresData.grade_G02;
            data.pull = structuresData.pull_G02 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G02_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G02_Comment;
            data.start = structuresData.start_G02;
            data.end = structuresData.end_G02;
            data.useDebonding = structuresData.deb_G02;
            data.debondGroupNr = structuresData.debProfile_G02;
            data.debondGroupEndNr = structuresData.debProfile_G02_End;
            data.groupNr = 2;
            data.start_ext = structuresData.start_ext_G02;
            data.end_ext = structuresData.end_ext_G02;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G02);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G03
        if (structuresData.rowNr_G03 != "")
        {
            //create strand data
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            // Slot 3 is the key that a 3 in strandMatrix is matched against.
            data.rowNr = 3;
            data.size = structuresData.size_G03;
            data.grade = structuresData.grade_G03;
            data.pull = structuresData.pull_G03 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G03_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G03_Comment;
            data.start = structuresData.start_G03;
            data.end = structuresData.end_G03;
            data.useDebonding = structuresData.deb_G03;
            data.debondGroupNr = structuresData.debProfile_G03;
            data.debondGroupEndNr = structuresData.debProfile_G03_End;
            data.groupNr = 3;
            data.start_ext = structuresData.start_ext_G03;
            data.end_ext = structuresData.end_ext_G03;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G03);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G04
        if (structuresData.rowNr_G04 != "")
        {
            // Only the row text decides whether the slot is used; a group with zero pull or an
            // empty size is still added as a template.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 4;
            data.size = structuresData.size_G04;
            data.grade = structuresData.grade_G04;
            data.pull = structuresData.pull_G04 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G04_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G04_Comment;
            data.start = structuresData.start_G04;
            data.end = structuresData.end_G04;
            data.useDebonding = structuresData.deb_G04;
            data.debondGroupNr = structuresData.debProfile_G04;
            data.debondGroupEndNr = structuresData.debProfile_G04_End;
            data.groupNr = 4;
            data.start_ext = structuresData.start_ext_G04;
            data.end_ext = structuresData.end_ext_G04;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G04);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G05
        if (structuresData.rowNr_G05 != "")
        {
            // Only the slot index and the _G05 field suffix differ from the earlier blocks, so a
            // change to the field mapping has to be repeated in all ten blocks.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 5;
            data.size = structuresData.size_G05;
            data.grade = structuresData.grade_G05;
            data.pull = structuresData.pull_G05 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G05_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G05_Comment;
            data.start = structuresData.start_G05;
            data.end = structuresData.end_G05;
            data.useDebonding = structuresData.deb_G05;
            data.debondGroupNr = structuresData.debProfile_G05;
            data.debondGroupEndNr = structuresData.debProfile_G05_End;
            data.groupNr = 5;
            data.start_ext = structuresData.start_ext_G05;
            data.end_ext = structuresData.end_ext_G05;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G05);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G06
        if (structuresData.rowNr_G06 != "")
        {
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 6;
            data.size = structuresData.size_G06;
            data.grade = structuresData.grade_G06;
            data.pull = structuresData.pull_G06 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G06_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G06_Comment;
            data.start = structuresData.start_G06;
            data.end = structuresData.end_G06;
            // Debonding is set per slot, so every cell holding this group stores its column in the
            // same field in PlaceStrand.
            data.useDebonding = structuresData.deb_G06;
            data.debondGroupNr = structuresData.debProfile_G06;
            data.debondGroupEndNr = structuresData.debProfile_G06_End;
            data.groupNr = 6;
            data.start_ext = structuresData.start_ext_G06;
            data.end_ext = structuresData.end_ext_G06;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G06);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G07
        if (structuresData.rowNr_G07 != "")
        {
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 7;
            data.size = structuresData.size_G07;
            data.grade = structuresData.grade_G07;
            data.pull = structuresData.pull_G07 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G07_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G07_Comment;
            data.start = structuresData.start_G07;
            data.end = structuresData.end_G07;
            data.useDebonding = structuresData.deb_G07;
            data.debondGroupNr = structuresData.debProfile_G07;
            data.debondGroupEndNr = structuresData.debProfile_G07_End;
            data.groupNr = 7;
            data.start_ext = structuresData.start_ext_G07;
            data.end_ext = structuresData.end_ext_G07;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G07);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G08
        if (structuresData.rowNr_G08 != "")
        {
            // If the row text is empty, the slot is skipped even when size, grade or pull are set,
            // and those values are ignored.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 8;
            data.size = structuresData.size_G08;
            data.grade = structuresData.grade_G08;
            data.pull = structuresData.pull_G08 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G08_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G08_Comment;
            data.start = structuresData.start_G08;
            data.end = structuresData.end_G08;
            data.useDebonding = structuresData.deb_G08;
            data.debondGroupNr = structuresData.debProfile_G08;
            data.debondGroupEndNr = structuresData.debProfile_G08_End;
            data.groupNr = 8;
            data.start_ext = structuresData.start_ext_G08;
            data.end_ext = structuresData.end_ext_G08;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G08);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G09
        if (structuresData.rowNr_G09 != "")
        {
            // Group numbers run from 1 to 10 across the blocks; a matrix cell holding any other
            // value except DEF finds no template, and PlaceStrand adds nothing for it.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 9;
            data.size = structuresData.size_G09;
            data.grade = structuresData.grade_G09;
            data.pull = structuresData.pull_G09 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G09_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G09_Comment;
            data.start = structuresData.start_G09;
            data.end = structuresData.end_G09;
            data.useDebonding = structuresData.deb_G09;
            data.debondGroupNr = structuresData.debProfile_G09;
            data.debondGroupEndNr = structuresData.debProfile_G09_End;
            data.groupNr = 9;
            data.start_ext = structuresData.start_ext_G09;
            data.end_ext = structuresData.end_ext_G09;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G09);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 

        //if we have strands in G10
        if (structuresData.rowNr_G10 != "")
        {
            // Last slot; after this block attributeNames has grown by exactly ten entries.
            constants.strandPatternStruct data = new constants.strandPatternStruct();
            data.rowNr = 10;
            data.size = structuresData.size_G10;
            data.grade = structuresData.grade_G10;
            data.pull = structuresData.pull_G10 * constants.multipleNewton; //from kN to N
            data.comment = (structuresData.G10_Comment.Trim() == string.Empty) ? string.Empty : structuresData.G10_Comment;
            data.start = structuresData.start_G10;
            data.end = structuresData.end_G10;
            data.useDebonding = structuresData.deb_G10;
            data.debondGroupNr = structuresData.debProfile_G10;
            data.debondGroupEndNr = structuresData.debProfile_G10_End;
            data.groupNr = 10;
            data.start_ext = structuresData.start_ext_G10;
            data.end_ext = structuresData.end_ext_G10;
            this.strandList.Add(data);
            this.attributeNames.Add(structuresData.rowNr_G10);
        }
        else
        {
            this.attributeNames.Add("");
        } //if 
    } //function

    /// <summary>
    /// Fills strandPatterns from the layout matrix. Each occupied cell of strandMatrix holds a
    /// group number and becomes one PlaceStrand call. The call gets the 1-based row i + 1, a column
    /// index whose counting depends on structuresData.columnLocation, and that row's entries from
    /// matrixDirections and matrixRowNumbers. A columnLocation other than 0 to 6 places nothing.
    /// </summary>
    private void PlaceMatrixStrands()
    {
        // AddStrandRows must run before any PlaceStrand call, because PlaceStrand searches only
        // strandList and skips groups it cannot find there; ReadPatterns runs before the matrix
        // and the per-row arrays are read below.
        this.AddStrandRows();
        this.ReadPatterns();

        // Locations 0 and 6 read every cell from left to right and count columns from 1 at the
        // left edge.
        if (structuresData.columnLocation == 0 || structuresData.columnLocation == 6)
        {
            //check len of array
            for (int i = 0; i < constants.matrix_rows; i++)
            {
                for (int j = 0; j < constants.matrix_columns; j++)
                {
                    int groupNr = this.strandMatrix[i, j];
                    // DEF marks an empty cell; any other value is taken as a group number.
                    if (groupNr != cs_net_lib.Constants.DEF)
                    {
                        this.PlaceStrand(groupNr, i + 1, j + 1, this.matrixDirections[i], this.matrixRowNumbers[i]);
                    } //if //
                } //for - columns 
            } //for - rows
        }
        else if (structuresData.columnLocation == 5)
        {
            //check for rows
            for (int i = 0; i < constants.matrix_rows; i++)
            {
                //check for columns - based on fact if the rows are mirros
                for (int j = constants.matrix_columns - 1; j >= 0; j--)
                {
                    //get stand number from array:
                    int groupNr = this.strandMatrix[i, j];
                    if (groupNr != cs_net_lib.Constants.DEF)
                    {
                        // Location 5 counts columns from the right edge instead: the last column
                        // (j = matrix_columns - 1) gets 1 and j = 0 gets matrix_columns, mirroring
                        // location 0.
                        this.PlaceStrand(groupNr, i + 1, constants.matrix_columns - j, this.matrixDirections[i], this.matrixRowNumbers[i]);
                    } //if // 
                } //for - columns
            } //for - rows
        }
        else if (structuresData.columnLocation == 3 || structuresData.columnLocation == 1)
        {
            // Locations 1 and 3 read only the middle column and the columns to its right,
            // numbering them by their distance from the middle; the left half of the matrix is
            // never read. With 11 columns, integer division gives middle_of_array 5, so j = 5
            // gives column 0 and j = 10 gives 5.
            int middle_of_array = constants.matrix_columns / 2;

            //check for rows
            for (int i = 0; i < constants.matrix_rows; i++)
            {
                //check for columns - based on fact if the rows are mirros
                for (int j = middle_of_array; j < constants.matrix_columns; j++)
                {
                    //get stand number from array:
                    int groupNr = this.strandMatrix[i, j];
                    if (groupNr != cs_net_lib.Constants.DEF)
                    {
                        // Location 3 skips the middle column, so its placed columns start at 1;
                        // location 1 places the middle column as column 0.
                        if (j != middle_of_array || structuresData.columnLocation != 3)
                        {
                            this.PlaceStrand(groupNr, i + 1, j - middle_of_array, this.matrixDirections[i], this.matrixRowNumbers[i]);
                        } //if // 
                    } //if // 
                } //for - columns
            } //for - rows
        }
        else if (structuresData.columnLocation == 4 || structuresData.columnLocation == 2)
        {
            //check for len of rows
            for (int i = 0; i < constants.matrix_rows; i++)
            {
                for (int j = 0; j < constants.matrix_columns; j++)
                {
                    int groupNr = this.strandMatrix[i, j];
                    if (groupNr != cs_net_lib.Constants.DEF)
                    {
                        //distance from the middle of the array to left or to rights
                        int i_row = i + 1;
                        int i_column = 0;

                        // Locations 2 and 4 read the whole row and give signed offsets from the
                        // middle: with 11 columns (middle 5), j = 2 gives -3, j = 5 gives 0 and j
                        // = 8 gives 3.
                        if (j < (constants.matrix_columns / 2)) { i_column = -1 * ((constants.matrix_columns / 2) - j); } //if 
                        else { i_column = j - (constants.matrix_columns / 2); } //else

                        this.PlaceStrand(groupNr, i_row, i_column, this.matrixDirections[i], this.matrixRowNumbers[i]);
                    } //if // 
                } //for - columns

                //add last column
                if (structuresData.columnLocation == 2) {
                    // Location 2 also places the group found in cell 10 of each row at column 0.
                    // The loop above has already visited that cell, so a group there is placed a
                    // second time. strandMatrix must have more than 10 columns for this index.
                    int groupNr = this.strandMatrix[i, 10];
                    if (groupNr != cs_net_lib.Constants.DEF)
                    {
                        this.PlaceStrand(groupNr, i + 1, 0, this.matrixDirections[i], this.matrixRowNumbers[i]);
                    } //if  
                } //if 
            } //for - rows
        } //if 
    } //function

    /// <summary>
    /// Builds one tube profile entry for each of the ten debond slots and appends them to
    /// debondTubeProfiles in slot order. All ten are added on every call, whether or not a slot's
    /// fields are filled. identifierNr carries the slot number, so an entry can be matched by that
    /// value rather than by its list position.
    /// </summary>
    private void BuildDebondTubes() {
        constants.debondTubeProfileStruct data;

        //fill structure
        data = new constants.debondTubeProfileStruct();
        // Each slot is filled into a fresh instance created just above, so every list entry is its
        // own object even if the type is a reference type.
        data.identifierNr = 1;
        data.profile = structuresData.tubeProfileDeb_01;
        data.clas = structuresData.tubeClassDeb_01;
        data.comment = structuresData.tubeCommentDeb_01;
        data.material = structuresData.tubeMaterialDeb_01;
        data.name = structuresData.tubeNameDeb_01;
        // Numbering settings: prefixPG and startnoPG come from the tube part fields, and prefixAG
        // and startnoAG come from the tube assembly fields.
        data.prefixPG = structuresData.tubePartPrefixDeb_01;
        data.startnoPG = structuresData.tubePartStartNoDeb_01;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_01;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_01;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        // Slot 2 copies the same fields from the _02 settings; each later block repeats this with
        // its own suffix.
        data.identifierNr = 2;
        data.profile = structuresData.tubeProfileDeb_02;
        data.clas = structuresData.tubeClassDeb_02;
        data.comment = structuresData.tubeCommentDeb_02;
        data.material = structuresData.tubeMaterialDeb_02;
        data.name = structuresData.tubeNameDeb_02;
        data.prefixPG = structuresData.tubePartPrefixDeb_02;
        data.startnoPG = structuresData.tubePartStartNoDeb_02;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_02;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_02;

        //add to profile
        this.debondTubeProfiles.Add(data);


        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 3;
        data.profile = structuresData.tubeProfileDeb_03;
        data.clas = structuresData.tubeClassDeb_03;
        data.comment = structuresData.tubeCommentDeb_03;
        data.material = structuresData.tubeMaterialDeb_03;
        data.name = structuresData.tubeNameDeb_03;
        data.prefixPG = structuresData.tubePartPrefixDeb_03;
        data.startnoPG = structuresData.tubePartStartNoDeb_03;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_03;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_03;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        // Nothing is checked or converted here, so an empty profile or name is stored as it is.
        data.identifierNr = 4;
        data.profile = structuresData.tubeProfileDeb_04;
        data.clas = structuresData.tubeClassDeb_04;
        data.comment = structuresData.tubeCommentDeb_04;
        data.material = structuresData.tubeMaterialDeb_04;
        data.name = structuresData.tubeNameDeb_04;
        data.prefixPG = structuresData.tubePartPrefixDeb_04;
        data.startnoPG = structuresData.tubePartStartNoDeb_04;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_04;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_04;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 5;
        data.profile = structuresData.tubeProfileDeb_05;
        data.clas = structuresData.tubeClassDeb_05;
        data.comment = structuresData.tubeCommentDeb_05;
        data.material = structuresData.tubeMaterialDeb_05;
        data.name = structuresData.tubeNameDeb_05;
        data.prefixPG = structuresData.tubePartPrefixDeb_05;
        data.startnoPG = structuresData.tubePartStartNoDeb_05;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_05;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_05;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 6;
        data.profile = structuresData.tubeProfileDeb_06;
        data.clas = structuresData.tubeClassDeb_06;
        data.comment = structuresData.tubeCommentDeb_06;
        data.material = structuresData.tubeMaterialDeb_06;
        data.name = structuresData.tubeNameDeb_06;
        data.prefixPG = structuresData.tubePartPrefixDeb_06;
        data.startnoPG = structuresData.tubePartStartNoDeb_06;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_06;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_06;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 7;
        data.profile = structuresData.tubeProfileDeb_07;
        data.clas = structuresData.tubeClassDeb_07;
        data.comment = structuresData.tubeCommentDeb_07;
        data.material = structuresData.tubeMaterialDeb_07;
        data.name = structuresData.tubeNameDeb_07;
        data.prefixPG = structuresData.tubePartPrefixDeb_07;
        data.startnoPG = structuresData.tubePartStartNoDeb_07;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_07;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_07;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 8;
        data.profile = structuresData.tubeProfileDeb_08;
        data.clas = structuresData.tubeClassDeb_08;
        data.comment = structuresData.tubeCommentDeb_08;
        data.material = structuresData.tubeMaterialDeb_08;
        data.name = structuresData.tubeNameDeb_08;
        data.prefixPG = structuresData.tubePartPrefixDeb_08;
        data.startnoPG = structuresData.tubePartStartNoDeb_08;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_08;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_08;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        data.identifierNr = 9;
        data.profile = structuresData.tubeProfileDeb_09;
        data.clas = structuresData.tubeClassDeb_09;
        data.comment = structuresData.tubeCommentDeb_09;
        data.material = structuresData.tubeMaterialDeb_09;
        data.name = structuresData.tubeNameDeb_09;
        data.prefixPG = structuresData.tubePartPrefixDeb_09;
        data.startnoPG = structuresData.tubePartStartNoDeb_09;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_09;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_09;

        //add to profile
        this.debondTubeProfiles.Add(data);

        //fill structure
        data = new constants.debondTubeProfileStruct();
        // Slot 10 is the last, so debondTubeProfiles grows by exactly ten entries per call.
        data.identifierNr = 10;
        data.profile = structuresData.tubeProfileDeb_10;
        data.clas = structuresData.tubeClassDeb_10;
        data.comment = structuresData.tubeCommentDeb_10;
        data.material = structuresData.tubeMaterialDeb_10;
        data.name = structuresData.tubeNameDeb_10;
        data.prefixPG = structuresData.tubePartPrefixDeb_10;
        data.startnoPG = structuresData.tubePartStartNoDeb_10;
        data.prefixAG = structuresData.tubeAssemblyPrefixDeb_10;
        data.startnoAG = structuresData.tubeAssemblyStartNoDeb_10;

        //add to profile
        this.debondTubeProfiles.Add(data);
    } //function

    /// <summary>
    /// Builds one user component entry per debond slot, ten in all, and appends them to
    /// debondUserComponents in slot order. These entries carry no slot number, so a slot is known
    /// only by its position; if the list started empty, index 0 holds slot 1.
    /// </summary>
    private void BuildDebondComponents() {
        constants.debondUserComponentStruct data;

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_01;
        data.componentFile = structuresData.tubeConfigFile_01;
        // createComponent is taken from the tubeProfileComp setting of the same slot.
        data.createComponent = structuresData.tubeProfileComp_01;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_02;
        data.componentFile = structuresData.tubeConfigFile_02;
        data.createComponent = structuresData.tubeProfileComp_02;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_03;
        data.componentFile = structuresData.tubeConfigFile_03;
        data.createComponent = structuresData.tubeProfileComp_03;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_04;
        data.componentFile = structuresData.tubeConfigFile_04;
        data.createComponent = structuresData.tubeProfileComp_04;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_05;
        data.componentFile = structuresData.tubeConfigFile_05;
        data.createComponent = structuresData.tubeProfileComp_05;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_06;
        data.componentFile = structuresData.tubeConfigFile_06;
        data.createComponent = structuresData.tubeProfileComp_06;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_07;
        data.componentFile = structuresData.tubeConfigFile_07;
        data.createComponent = structuresData.tubeProfileComp_07;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_08;
        data.componentFile = structuresData.tubeConfigFile_08;
        data.createComponent = structuresData.tubeProfileComp_08;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        data.componentName = structuresData.tubeCompName_09;
        data.componentFile = structuresData.tubeConfigFile_09;
        data.createComponent = structuresData.tubeProfileComp_09;

        //add to list
        this.debondUserComponents.Add(data);

        //fill structure
        data = new constants.debondUserComponentStruct();
        // Slot 10 closes the set, so debondUserComponents grows by exactly ten entries per call.
        data.componentName = structuresData.tubeCompName_10;
        data.componentFile = structuresData.tubeConfigFile_10;
        data.createComponent = structuresData.tubeProfileComp_10;

        //add to list
        this.debondUserComponents.Add(data);
    } //function

    /// <summary>
    /// Looks up the template for group findRowNr in strandList and, when one exists, appends an
    /// entry to strandPatterns. That entry carries the row direction, a row number and the column
    /// index as text. Nothing is added when no template has that group number.
    /// </summary>
    private void PlaceStrand(int findRowNr, int i_row, int i_column, int rowDirection, int matrixRowNumber)
    {
        bool found = false;

        int j = 0;
        // The linear search stops at the first match, leaving j at the match; when there is none,
        // j ends at strandList.Count and found stays false.
        while (!found && j < this.strandList.Count)
        {
            if (this.strandList[j].rowNr == findRowNr)
            { found = true; }
            else { j++; }
        } //while //

        //if we have the proper strand
        if (found)
        {
            // Later lookups compare against rowNr in strandList, so those values must keep the
            // group numbers set by AddStrandRows.
            constants.strandPatternStruct data = this.strandList[j]; //get data
            data.rowDirrection = rowDirection;
            // When the row has no explicit number (DEF), the row is derived from the matrix
            // position; otherwise matrixRowNumber is used as it is.
            if (matrixRowNumber == cs_net_lib.Constants.DEF)
            {
                if (rowDirection == 0)
                {
                    data.rowNr = i_row;
                }
                else
                {
                    // A non-zero direction counts rows from the other end: with 10 matrix rows,
                    // i_row 1 becomes 10 and i_row 10 becomes 1.
                    data.rowNr = constants.matrix_rows - i_row + 1;
                } //if 
            }
            else { data.rowNr = matrixRowNumber; } //if 
            //add if for debonding in column
            if (data.useDebonding == 1)
            {
                // A debonded group stores its column in columnD and leaves column untouched, and
                // any other group does the reverse; negative offsets from locations 2 and 4 become
                // text such as "-3".
                data.columnD = i_column.ToString();
            }
            else { data.column = i_column.ToString(); } //if  

            // Each call adds its own entry, so a group that occupies several cells yields one
            // entry per cell.
            this.strandPatterns.Add(data); //add data to list
        } //if solution found //
    } //function
} //class
