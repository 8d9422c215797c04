/*
 * Holds every setting of the strand plugin as public fields, each bound through StructuresField to
 * a named plugin attribute, and fills unset values in Validate. The fields come in repeated
 * numbered blocks: general strand options, twenty rows (11 to 30), twenty matrix blocks (01 to
 * 20), ten groups (G01 to G10), ten debonding-tube blocks (01 to 10) and a tail of text fields.
 * Validate walks these blocks in a fixed order because some fallbacks are other fields. The shared
 * size, grade, pull and debond defaults feed every row and group. strandExt1 and strandExt2 feed
 * the group extensions, and tube block 01 feeds blocks 02 to 10.
 */
using System;
using Tekla.Structures.Datatype;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;

namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    /// <summary>
    /// A plain field container with no constructor, so until something assigns them every int and
    /// double field is 0 and every string field is null, as the CLR leaves unassigned class fields.
    /// The C# name often differs from the attribute key: strandsDef is stored in whichStrandsCreate
    /// and strandStartNr in startNumber. The key string decides which stored attribute a field
    /// binds to. Renaming a field is harmless, but editing a key string detaches the field from
    /// settings stored under the old key.
    /// </summary>
    public class StructuresData
    {
        /// <summary>
        /// Integer selector that Validate settles first, because the fileName fallback depends on
        /// it. Only the value 6 makes Validate give fileName a default. An unset columnLocation
        /// becomes 0, so fileName is then left untouched.
        /// </summary>
        [StructuresField("columnLocation")]
        public int columnLocation;

        /// <summary>
        /// Kept as text, not a number, and given a fallback from resource string 63319.
        /// gridSpacingY uses the same resource id, so unset X and Y spacings start out as equal
        /// strings.
        /// </summary>
        [StructuresField("gridSpacingX")]
        public string gridSpacingX;

        /// <summary>
        /// Filled by its own lookup of the same resource id as gridSpacingX rather than by copying
        /// that field. A stored gridSpacingX therefore never becomes the fallback for gridSpacingY.
        /// </summary>
        [StructuresField("gridSpacingY")]
        public string gridSpacingY;

        /// <summary>
        /// Gets a fallback (resource string 63341) only when columnLocation equals 6 after its own
        /// defaulting. For any other columnLocation it keeps whatever was loaded, which is null if
        /// nothing was stored.
        /// </summary>
        [StructuresField("fileName")]
        public string fileName;

        /// <summary>
        /// The key is strandsDef but the field is whichStrandsCreate, so a search for one name will
        /// not find the other. Validate falls back to 0.
        /// </summary>
        [StructuresField("strandsDef")]
        public int whichStrandsCreate;

        /// <summary>
        /// A double with fallback 0.0. No other field's fallback reads it, and this class fixes no
        /// unit for it.
        /// </summary>
        [StructuresField("borderMinDist")]
        public double minimalBorderDistance;

        /// <summary>
        /// Key createLines, field createLinesOnStrandlocations. The fallback is 0, like
        /// showTemporaryPoints below.
        /// </summary>
        [StructuresField("createLines")]
        public int createLinesOnStrandlocations;

        /// <summary>
        /// Integer flag with fallback 0, independent of every other setting during Validate.
        /// </summary>
        [StructuresField("showTempPoints")]
        public int showTemporaryPoints;

        /// <summary>
        /// Fallback 0. Validate defaults it right after tubeAddAs, but neither fallback reads the
        /// other, so swapping those two calls changes nothing.
        /// </summary>
        [StructuresField("tubeAroundDeb")]
        public int tubeAroundDebonding;

        /// <summary>
        /// Unlike most integer options here its fallback is 3, not 0. An unset tubeAddAs therefore
        /// does not stay at the CLR value 0 once Validate has run.
        /// </summary>
        [StructuresField("tubeAddAs")]
        public int tubeAddAs;

        /// <summary>
        /// Besides its own fallback of 0.0, this value becomes the fallback of start_ext_G01 to
        /// start_ext_G10, so it must be resolved before those groups. Example: strandExt1 stored as
        /// 40 and start_ext_G03 unset gives start_ext_G03 = 40.
        /// </summary>
        [StructuresField("strandExt1")]
        public double strandExt1;

        /// <summary>
        /// End-side counterpart of strandExt1: it has fallback 0.0 and is the fallback of
        /// end_ext_G01 to end_ext_G10. Example: strandExt2 stored as 15 and end_ext_G07 unset gives
        /// 15.
        /// </summary>
        [StructuresField("strandExt2")]
        public double strandExt2;

        /// <summary>
        /// Integer companion of strandExt1 with fallback 0. Unlike the extension values, no other
        /// field's fallback reads it.
        /// </summary>
        [StructuresField("strandExtIndex1")]
        public int strandExtIndex1;

        /// <summary>
        /// Integer companion of strandExt2 with fallback 0, also read by no other fallback.
        /// </summary>
        [StructuresField("strandExtIndex2")]
        public int strandExtIndex2;

        /// <summary>
        /// Integer option with fallback 0.
        /// </summary>
        [StructuresField("applyOn")]
        public int applyOn;

        /// <summary>
        /// Integer option with fallback 0. It is not used to choose between fallbacks anywhere in
        /// Validate.
        /// </summary>
        [StructuresField("rebarDataSource")]
        public int rebarDataSource;

        /// <summary>
        /// Text with fallback String.Empty. Together with startNumber it is not read by any other
        /// fallback.
        /// </summary>
        [StructuresField("strandPrefix")]
        public string strandPrefix;

        /// <summary>
        /// The key strandStartNr is held in startNumber. Its fallback is 1 rather than 0, so unset
        /// numbering starts at 1.
        /// </summary>
        [StructuresField("strandStartNr")]
        public int startNumber;

        /// <summary>
        /// Fallback from resource string 63354. Unlike strandComment and strandPrefix, it does not
        /// fall back to empty text.
        /// </summary>
        [StructuresField("strandName")]
        public string strandName;

        /// <summary>
        /// Integer with fallback 3, the same constant tubeClassDeb_01 later gets. The two are set
        /// independently, so a stored strandClass does not reach the tubes.
        /// </summary>
        [StructuresField("strandClass")]
        public int strandClass;

        /// <summary>
        /// Key strandCom, field strandComment, fallback String.Empty. After Validate an unset
        /// comment reads as empty text rather than null.
        /// </summary>
        [StructuresField("strandCom")]
        public string strandComment;

        /// <summary>
        /// Key sameAsFront, field sameAsFrontStart, with fallback 0.
        /// </summary>
        [StructuresField("sameAsFront")]
        public int sameAsFrontStart;

        /// <summary>
        /// Shared fallback for size_11 to size_30 and size_G01 to size_G10. It is itself defaulted
        /// first, from resource 63352. Example: with def_Size stored and size_14 unset, size_14
        /// takes the stored shared size; with both unset, it takes the resource string.
        /// </summary>
        [StructuresField("def_Size")]
        public string sizeDefault;

        /// <summary>
        /// Shared fallback for every row and group grade, itself defaulted from resource 63347
        /// before any row reads it. A row's own stored grade always wins over it.
        /// </summary>
        [StructuresField("def_Grade")]
        public string gradeDefault;

        /// <summary>
        /// Shared fallback for pull_11 to pull_30 and pull_G01 to pull_G10, itself defaulted to
        /// 0.0. Storing it once therefore sets every unset row and group pull to that value.
        /// </summary>
        [StructuresField("pullDef")]
        public double pullDefault;

        /// <summary>
        /// The field is spelled debongingLengthDefault. Its fallback of 500.0 is the only non-zero
        /// length fallback here, and it feeds both start and end of every row and group. Trace:
        /// with debondDef unset it becomes 500, so unset start_11 and end_11 each become 500. If
        /// debondDef is stored as 300, it stays 300 and so do they.
        /// </summary>
        [StructuresField("debondDef")]
        public double debongingLengthDefault;

        /// <summary>
        /// First of twenty row blocks numbered 11 to 30, each with the same twelve fields and the
        /// same key pattern. Keys and fields spell rowDirrection with a double r, and stored data
        /// must match that spelling. Validate gives each row fallbacks only for direction, size,
        /// grade, start, end and pull.
        /// </summary>
        [StructuresField("rowDirrection_11")]
        public int rowDirrection_11;

        /// <summary>
        /// Row numbers kept as one raw string under key rowNr_11. Nothing in this class parses or
        /// checks it, and Validate gives it no fallback, so it stays null when nothing was stored.
        /// </summary>
        [StructuresField("rowNr_11")]
        public string rowNumberList_11;

        /// <summary>
        /// Text with no fallback in Validate.
        /// </summary>
        [StructuresField("column_11")]
        public string column_11;

        /// <summary>
        /// Falls back to sizeDefault, which Validate has already resolved. The row therefore ends
        /// with its own stored size, else the stored shared size, else resource 63352.
        /// </summary>
        [StructuresField("size_11")]
        public string size_11;

        /// <summary>
        /// Falls back to gradeDefault in the same three-step way as size_11: own value, stored
        /// shared grade, then resource 63347.
        /// </summary>
        [StructuresField("grade_11")]
        public string grade_11;

        /// <summary>
        /// Falls back to pullDefault, so it is 0.0 when neither the row nor the shared pull is
        /// stored.
        /// </summary>
        [StructuresField("pull_11")]
        public double pull_11;

        /// <summary>
        /// Falls back to debongingLengthDefault. Start and end default separately, so a row can mix
        /// a stored and a defaulted value. Example: start_11 = 200 with end_11 and debondDef unset
        /// gives 200 and 500.
        /// </summary>
        [StructuresField("start_11")]
        public double start_11;

        /// <summary>
        /// Second column string of the row, also without a fallback. Validate does not relate it to
        /// column_11.
        /// </summary>
        [StructuresField("columnD_11")]
        public string columnD_11;

        /// <summary>
        /// Same fallback as start_11. Nothing here requires end_11 to equal or exceed start_11.
        /// </summary>
        [StructuresField("end_11")]
        public double end_11;

        /// <summary>
        /// Integer with no fallback, so it keeps its stored value or the CLR default 0.
        /// </summary>
        [StructuresField("deb_group_nr_11")]
        public int deb_group_nr_11;

        /// <summary>
        /// Twin of deb_group_nr_11 under the E-suffixed key, also without a fallback.
        /// </summary>
        [StructuresField("deb_group_nr_11E")]
        public int deb_group_nr_11E;

        /// <summary>
        /// Free text with no fallback. Unlike strandComment it may still be null after Validate.
        /// </summary>
        [StructuresField("comment_11")]
        public string comment_11;

        /// <summary>
        /// Row 12 repeats row 11's layout and fallbacks exactly. Its keys end in _12, and its E key
        /// is deb_group_nr_12E.
        /// </summary>
        [StructuresField("rowDirrection_12")]
        public int rowDirrection_12;

        [StructuresField("rowNr_12")]
        public string rowNumberList_12;

        [StructuresField("column_12")]
        public string column_12;

        [StructuresField("size_12")]
        public string size_12;

        [StructuresField("grade_12")]
        public string grade_12;

        [StructuresField("pull_12")]
        public double pull_12;

        [StructuresField("start_12")]
        public double start_12;

        [StructuresField("columnD_12")]
        public string columnD_12;

        [StructuresField("end_12")]
        public double end_12;

        [StructuresField("deb_group_nr_12")]
        public int deb_group_nr_12;

        [StructuresField("deb_group_nr_12E")]
        public int deb_group_nr_12E;

        [StructuresField("comment_12")]
        public string comment_12;

        /// <summary>
        /// Row 13 has the same twelve fields. column_13 and columnD_13 get no fallback, as in every
        /// row.
        /// </summary>
        [StructuresField("rowDirrection_13")]
        public int rowDirrection_13;

        [StructuresField("rowNr_13")]
        public string rowNumberList_13;

        [StructuresField("column_13")]
        public string column_13;

        [StructuresField("size_13")]
        public string size_13;

        [StructuresField("grade_13")]
        public string grade_13;

        [StructuresField("pull_13")]
        public double pull_13;

        [StructuresField("start_13")]
        public double start_13;

        [StructuresField("columnD_13")]
        public string columnD_13;

        [StructuresField("end_13")]
        public double end_13;

        [StructuresField("deb_group_nr_13")]
        public int deb_group_nr_13;

        [StructuresField("deb_group_nr_13E")]
        public int deb_group_nr_13E;

        [StructuresField("comment_13")]
        public string comment_13;

        /// <summary>
        /// In row 14, size_14 and grade_14 take the shared defaults resolved earlier in Validate,
        /// never row 13's values.
        /// </summary>
        [StructuresField("rowDirrection_14")]
        public int rowDirrection_14;

        [StructuresField("rowNr_14")]
        public string rowNumberList_14;

        [StructuresField("column_14")]
        public string column_14;

        [StructuresField("size_14")]
        public string size_14;

        [StructuresField("grade_14")]
        public string grade_14;

        [StructuresField("pull_14")]
        public double pull_14;

        [StructuresField("start_14")]
        public double start_14;

        [StructuresField("columnD_14")]
        public string columnD_14;

        [StructuresField("end_14")]
        public double end_14;

        [StructuresField("deb_group_nr_14")]
        public int deb_group_nr_14;

        [StructuresField("deb_group_nr_14E")]
        public int deb_group_nr_14E;

        [StructuresField("comment_14")]
        public string comment_14;

        /// <summary>
        /// Row 15 is independent of its neighbours: nothing in Validate copies one row into
        /// another.
        /// </summary>
        [StructuresField("rowDirrection_15")]
        public int rowDirrection_15;

        [StructuresField("rowNr_15")]
        public string rowNumberList_15;

        [StructuresField("column_15")]
        public string column_15;

        [StructuresField("size_15")]
        public string size_15;

        [StructuresField("grade_15")]
        public string grade_15;

        [StructuresField("pull_15")]
        public double pull_15;

        [StructuresField("start_15")]
        public double start_15;

        [StructuresField("columnD_15")]
        public string columnD_15;

        [StructuresField("end_15")]
        public double end_15;

        [StructuresField("deb_group_nr_15")]
        public int deb_group_nr_15;

        [StructuresField("deb_group_nr_15E")]
        public int deb_group_nr_15E;

        [StructuresField("comment_15")]
        public string comment_15;

        /// <summary>
        /// Row 16: start_16 and end_16 fall back to the same debongingLengthDefault, so a fully
        /// unset row gets equal start and end values.
        /// </summary>
        [StructuresField("rowDirrection_16")]
        public int rowDirrection_16;

        [StructuresField("rowNr_16")]
        public string rowNumberList_16;

        [StructuresField("column_16")]
        public string column_16;

        [StructuresField("size_16")]
        public string size_16;

        [StructuresField("grade_16")]
        public string grade_16;

        [StructuresField("pull_16")]
        public double pull_16;

        [StructuresField("start_16")]
        public double start_16;

        [StructuresField("columnD_16")]
        public string columnD_16;

        [StructuresField("end_16")]
        public double end_16;

        [StructuresField("deb_group_nr_16")]
        public int deb_group_nr_16;

        [StructuresField("deb_group_nr_16E")]
        public int deb_group_nr_16E;

        [StructuresField("comment_16")]
        public string comment_16;

        /// <summary>
        /// Row 17: pull_17 follows pullDefault and is 0.0 unless the shared pull is stored.
        /// </summary>
        [StructuresField("rowDirrection_17")]
        public int rowDirrection_17;

        [StructuresField("rowNr_17")]
        public string rowNumberList_17;

        [StructuresField("column_17")]
        public string column_17;

        [StructuresField("size_17")]
        public string size_17;

        [StructuresField("grade_17")]
        public string grade_17;

        [StructuresField("pull_17")]
        public double pull_17;

        [StructuresField("start_17")]
        public double start_17;

        [StructuresField("columnD_17")]
        public string columnD_17;

        [StructuresField("end_17")]
        public double end_17;

        [StructuresField("deb_group_nr_17")]
        public int deb_group_nr_17;

        [StructuresField("deb_group_nr_17E")]
        public int deb_group_nr_17E;

        [StructuresField("comment_17")]
        public string comment_17;

        /// <summary>
        /// Row 18: its comment and both deb group numbers stay as loaded after Validate.
        /// </summary>
        [StructuresField("rowDirrection_18")]
        public int rowDirrection_18;

        [StructuresField("rowNr_18")]
        public string rowNumberList_18;

        [StructuresField("column_18")]
        public string column_18;

        [StructuresField("size_18")]
        public string size_18;

        [StructuresField("grade_18")]
        public string grade_18;

        [StructuresField("pull_18")]
        public double pull_18;

        [StructuresField("start_18")]
        public double start_18;

        [StructuresField("columnD_18")]
        public string columnD_18;

        [StructuresField("end_18")]
        public double end_18;

        [StructuresField("deb_group_nr_18")]
        public int deb_group_nr_18;

        [StructuresField("deb_group_nr_18E")]
        public int deb_group_nr_18E;

        [StructuresField("comment_18")]
        public string comment_18;

        /// <summary>
        /// Row 19: the key for rowNumberList_19 is rowNr_19. Field and key differ the same way in
        /// every row.
        /// </summary>
        [StructuresField("rowDirrection_19")]
        public int rowDirrection_19;

        [StructuresField("rowNr_19")]
        public string rowNumberList_19;

        [StructuresField("column_19")]
        public string column_19;

        [StructuresField("size_19")]
        public string size_19;

        [StructuresField("grade_19")]
        public string grade_19;

        [StructuresField("pull_19")]
        public double pull_19;

        [StructuresField("start_19")]
        public double start_19;

        [StructuresField("columnD_19")]
        public string columnD_19;

        [StructuresField("end_19")]
        public double end_19;

        [StructuresField("deb_group_nr_19")]
        public int deb_group_nr_19;

        [StructuresField("deb_group_nr_19E")]
        public int deb_group_nr_19E;

        [StructuresField("comment_19")]
        public string comment_19;

        /// <summary>
        /// Row 20: the direction falls back to 0, the same constant as every other row.
        /// </summary>
        [StructuresField("rowDirrection_20")]
        public int rowDirrection_20;

        [StructuresField("rowNr_20")]
        public string rowNumberList_20;

        [StructuresField("column_20")]
        public string column_20;

        [StructuresField("size_20")]
        public string size_20;

        [StructuresField("grade_20")]
        public string grade_20;

        [StructuresField("pull_20")]
        public double pull_20;

        [StructuresField("start_20")]
        public double start_20;

        [StructuresField("columnD_20")]
        public string columnD_20;

        [StructuresField("end_20")]
        public double end_20;

        [StructuresField("deb_group_nr_20")]
        public int deb_group_nr_20;

        [StructuresField("deb_group_nr_20E")]
        public int deb_group_nr_20E;

        [StructuresField("comment_20")]
        public string comment_20;

        /// <summary>
        /// Row 21 follows the same pattern. Its fallbacks appear in Validate as a six-call group in
        /// the same order as rows 11 to 20.
        /// </summary>
        [StructuresField("rowDirrection_21")]
        public int rowDirrection_21;

        [StructuresField("rowNr_21")]
        public string rowNumberList_21;

        [StructuresField("column_21")]
        public string column_21;

        [StructuresField("size_21")]
        public string size_21;

        [StructuresField("grade_21")]
        public string grade_21;

        [StructuresField("pull_21")]
        public double pull_21;

        [StructuresField("start_21")]
        public double start_21;

        [StructuresField("columnD_21")]
        public string columnD_21;

        [StructuresField("end_21")]
        public double end_21;

        [StructuresField("deb_group_nr_21")]
        public int deb_group_nr_21;

        [StructuresField("deb_group_nr_21E")]
        public int deb_group_nr_21E;

        [StructuresField("comment_21")]
        public string comment_21;

        /// <summary>
        /// Row 22: deb_group_nr_22 and deb_group_nr_22E get no fallback and can stay 0.
        /// </summary>
        [StructuresField("rowDirrection_22")]
        public int rowDirrection_22;

        [StructuresField("rowNr_22")]
        public string rowNumberList_22;

        [StructuresField("column_22")]
        public string column_22;

        [StructuresField("size_22")]
        public string size_22;

        [StructuresField("grade_22")]
        public string grade_22;

        [StructuresField("pull_22")]
        public double pull_22;

        [StructuresField("start_22")]
        public double start_22;

        [StructuresField("columnD_22")]
        public string columnD_22;

        [StructuresField("end_22")]
        public double end_22;

        [StructuresField("deb_group_nr_22")]
        public int deb_group_nr_22;

        [StructuresField("deb_group_nr_22E")]
        public int deb_group_nr_22E;

        [StructuresField("comment_22")]
        public string comment_22;

        /// <summary>
        /// Row 23: size and grade take the shared values, so changing def_Size or def_Grade moves
        /// every unset row at once.
        /// </summary>
        [StructuresField("rowDirrection_23")]
        public int rowDirrection_23;

        [StructuresField("rowNr_23")]
        public string rowNumberList_23;

        [StructuresField("column_23")]
        public string column_23;

        [StructuresField("size_23")]
        public string size_23;

        [StructuresField("grade_23")]
        public string grade_23;

        [StructuresField("pull_23")]
        public double pull_23;

        [StructuresField("start_23")]
        public double start_23;

        [StructuresField("columnD_23")]
        public string columnD_23;

        [StructuresField("end_23")]
        public double end_23;

        [StructuresField("deb_group_nr_23")]
        public int deb_group_nr_23;

        [StructuresField("deb_group_nr_23E")]
        public int deb_group_nr_23E;

        [StructuresField("comment_23")]
        public string comment_23;

        /// <summary>
        /// Row 24: the start and end fallbacks come from the shared debond default, not from any
        /// group setting.
        /// </summary>
        [StructuresField("rowDirrection_24")]
        public int rowDirrection_24;

        [StructuresField("rowNr_24")]
        public string rowNumberList_24;

        [StructuresField("column_24")]
        public string column_24;

        [StructuresField("size_24")]
        public string size_24;

        [StructuresField("grade_24")]
        public string grade_24;

        [StructuresField("pull_24")]
        public double pull_24;

        [StructuresField("start_24")]
        public double start_24;

        [StructuresField("columnD_24")]
        public string columnD_24;

        [StructuresField("end_24")]
        public double end_24;

        [StructuresField("deb_group_nr_24")]
        public int deb_group_nr_24;

        [StructuresField("deb_group_nr_24E")]
        public int deb_group_nr_24E;

        [StructuresField("comment_24")]
        public string comment_24;

        /// <summary>
        /// Row 25 has the same twelve-field layout.
        /// </summary>
        [StructuresField("rowDirrection_25")]
        public int rowDirrection_25;

        [StructuresField("rowNr_25")]
        public string rowNumberList_25;

        [StructuresField("column_25")]
        public string column_25;

        [StructuresField("size_25")]
        public string size_25;

        [StructuresField("grade_25")]
        public string grade_25;

        [StructuresField("pull_25")]
        public double pull_25;

        [StructuresField("start_25")]
        public double start_25;

        [StructuresField("columnD_25")]
        public string columnD_25;

        [StructuresField("end_25")]
        public double end_25;

        [StructuresField("deb_group_nr_25")]
        public int deb_group_nr_25;

        [StructuresField("deb_group_nr_25E")]
        public int deb_group_nr_25E;

        [StructuresField("comment_25")]
        public string comment_25;

        /// <summary>
        /// Row 26: comment_26 is text with no fallback.
        /// </summary>
        [StructuresField("rowDirrection_26")]
        public int rowDirrection_26;

        [StructuresField("rowNr_26")]
        public string rowNumberList_26;

        [StructuresField("column_26")]
        public string column_26;

        [StructuresField("size_26")]
        public string size_26;

        [StructuresField("grade_26")]
        public string grade_26;

        [StructuresField("pull_26")]
        public double pull_26;

        [StructuresField("start_26")]
        public double start_26;

        [StructuresField("columnD_26")]
        public string columnD_26;

        [StructuresField("end_26")]
        public double end_26;

        [StructuresField("deb_group_nr_26")]
        public int deb_group_nr_26;

        [StructuresField("deb_group_nr_26E")]
        public int deb_group_nr_26E;

        [StructuresField("comment_26")]
        public string comment_26;

        /// <summary>
        /// Row 27: rowNumberList_27 stays raw text as loaded.
        /// </summary>
        [StructuresField("rowDirrection_27")]
        public int rowDirrection_27;

        [StructuresField("rowNr_27")]
        public string rowNumberList_27;

        [StructuresField("column_27")]
        public string column_27;

        [StructuresField("size_27")]
        public string size_27;

        [StructuresField("grade_27")]
        public string grade_27;

        [StructuresField("pull_27")]
        public double pull_27;

        [StructuresField("start_27")]
        public double start_27;

        [StructuresField("columnD_27")]
        public string columnD_27;

        [StructuresField("end_27")]
        public double end_27;

        [StructuresField("deb_group_nr_27")]
        public int deb_group_nr_27;

        [StructuresField("deb_group_nr_27E")]
        public int deb_group_nr_27E;

        [StructuresField("comment_27")]
        public string comment_27;

        /// <summary>
        /// Row 28 follows the same pattern and fallbacks.
        /// </summary>
        [StructuresField("rowDirrection_28")]
        public int rowDirrection_28;

        [StructuresField("rowNr_28")]
        public string rowNumberList_28;

        [StructuresField("column_28")]
        public string column_28;

        [StructuresField("size_28")]
        public string size_28;

        [StructuresField("grade_28")]
        public string grade_28;

        [StructuresField("pull_28")]
        public double pull_28;

        [StructuresField("start_28")]
        public double start_28;

        [StructuresField("columnD_28")]
        public string columnD_28;

        [StructuresField("end_28")]
        public double end_28;

        [StructuresField("deb_group_nr_28")]
        public int deb_group_nr_28;

        [StructuresField("deb_group_nr_28E")]
        public int deb_group_nr_28E;

        [StructuresField("comment_28")]
        public string comment_28;

        /// <summary>
        /// Row 29 has the same layout. Its E key is deb_group_nr_29E.
        /// </summary>
        [StructuresField("rowDirrection_29")]
        public int rowDirrection_29;

        [StructuresField("rowNr_29")]
        public string rowNumberList_29;

        [StructuresField("column_29")]
        public string column_29;

        [StructuresField("size_29")]
        public string size_29;

        [StructuresField("grade_29")]
        public string grade_29;

        [StructuresField("pull_29")]
        public double pull_29;

        [StructuresField("start_29")]
        public double start_29;

        [StructuresField("columnD_29")]
        public string columnD_29;

        [StructuresField("end_29")]
        public double end_29;

        [StructuresField("deb_group_nr_29")]
        public int deb_group_nr_29;

        [StructuresField("deb_group_nr_29E")]
        public int deb_group_nr_29E;

        [StructuresField("comment_29")]
        public string comment_29;

        /// <summary>
        /// Row 30 is the last row block. Validate's row section ends with pull_30, right before the
        /// matrix fallbacks.
        /// </summary>
        [StructuresField("rowDirrection_30")]
        public int rowDirrection_30;

        [StructuresField("rowNr_30")]
        public string rowNumberList_30;

        [StructuresField("column_30")]
        public string column_30;

        [StructuresField("size_30")]
        public string size_30;

        [StructuresField("grade_30")]
        public string grade_30;

        [StructuresField("pull_30")]
        public double pull_30;

        [StructuresField("start_30")]
        public double start_30;

        [StructuresField("columnD_30")]
        public string columnD_30;

        [StructuresField("end_30")]
        public double end_30;

        [StructuresField("deb_group_nr_30")]
        public int deb_group_nr_30;

        [StructuresField("deb_group_nr_30E")]
        public int deb_group_nr_30E;

        [StructuresField("comment_30")]
        public string comment_30;

        /// <summary>
        /// Integer option, separate from the text field gridSpacingX, with fallback 0.
        /// </summary>
        [StructuresField("spacingX")]
        public int spacingX;

        /// <summary>
        /// Integer option with fallback 0.
        /// </summary>
        [StructuresField("strandsEqual")]
        public int strandsEqual;

        /// <summary>
        /// First of twenty matrix blocks (01 to 20). Each holds a direction, a number and three
        /// strings: Pras, gridSpacXPras and coordYPras. Direction and number keys use an underscore
        /// (matrixDir_01), while the string keys do not (Pras01), so a new block must follow both
        /// patterns.
        /// </summary>
        [StructuresField("matrixDir_01")]
        public int matrixDirrection_01;

        /// <summary>
        /// Integer without a Validate fallback. An unset block keeps 0, the same value its
        /// direction falls back to.
        /// </summary>
        [StructuresField("matrixNr_01")]
        public int matrixNumber_01;

        /// <summary>
        /// Text whose fallback is an empty literal, not a resource string.
        /// </summary>
        [StructuresField("Pras01")]
        public string Pras01;

        /// <summary>
        /// Text like gridSpacingX, but its fallback is empty rather than resource 63319, so it does
        /// not inherit the general grid spacing.
        /// </summary>
        [StructuresField("gridSpacXPras01")]
        public string gridSpacingXPras01;

        /// <summary>
        /// Text with an empty fallback. No other field reads it during Validate.
        /// </summary>
        [StructuresField("coordYPras01")]
        public string coordYPras01;

        /// <summary>
        /// Block 02 has the same five fields as block 01, with 02 in every key.
        /// </summary>
        [StructuresField("matrixDir_02")]
        public int matrixDirrection_02;

        [StructuresField("matrixNr_02")]
        public int matrixNumber_02;

        [StructuresField("Pras02")]
        public string Pras02;

        [StructuresField("gridSpacXPras02")]
        public string gridSpacingXPras02;

        [StructuresField("coordYPras02")]
        public string coordYPras02;

        /// <summary>
        /// Block 03: matrixNumber_03 gets no fallback.
        /// </summary>
        [StructuresField("matrixDir_03")]
        public int matrixDirrection_03;

        [StructuresField("matrixNr_03")]
        public int matrixNumber_03;

        [StructuresField("Pras03")]
        public string Pras03;

        [StructuresField("gridSpacXPras03")]
        public string gridSpacingXPras03;

        [StructuresField("coordYPras03")]
        public string coordYPras03;

        /// <summary>
        /// Block 04: the three strings fall back to empty text.
        /// </summary>
        [StructuresField("matrixDir_04")]
        public int matrixDirrection_04;

        [StructuresField("matrixNr_04")]
        public int matrixNumber_04;

        [StructuresField("Pras04")]
        public string Pras04;

        [StructuresField("gridSpacXPras04")]
        public string gridSpacingXPras04;

        [StructuresField("coordYPras04")]
        public string coordYPras04;

        /// <summary>
        /// Block 05 follows the same layout and fallbacks.
        /// </summary>
        [StructuresField("matrixDir_05")]
        public int matrixDirrection_05;

        [StructuresField("matrixNr_05")]
        public int matrixNumber_05;

        [StructuresField("Pras05")]
        public string Pras05;

        [StructuresField("gridSpacXPras05")]
        public string gridSpacingXPras05;

        [StructuresField("coordYPras05")]
        public string coordYPras05;

        /// <summary>
        /// Block 06: its direction falls back to 0.
        /// </summary>
        [StructuresField("matrixDir_06")]
        public int matrixDirrection_06;

        [StructuresField("matrixNr_06")]
        public int matrixNumber_06;

        [StructuresField("Pras06")]
        public string Pras06;

        [StructuresField("gridSpacXPras06")]
        public string gridSpacingXPras06;

        [StructuresField("coordYPras06")]
        public string coordYPras06;

        /// <summary>
        /// Block 07 is independent of block 06. No block copies another.
        /// </summary>
        [StructuresField("matrixDir_07")]
        public int matrixDirrection_07;

        [StructuresField("matrixNr_07")]
        public int matrixNumber_07;

        [StructuresField("Pras07")]
        public string Pras07;

        [StructuresField("gridSpacXPras07")]
        public string gridSpacingXPras07;

        [StructuresField("coordYPras07")]
        public string coordYPras07;

        /// <summary>
        /// Block 08: gridSpacingXPras08 does not fall back to gridSpacingX.
        /// </summary>
        [StructuresField("matrixDir_08")]
        public int matrixDirrection_08;

        [StructuresField("matrixNr_08")]
        public int matrixNumber_08;

        [StructuresField("Pras08")]
        public string Pras08;

        [StructuresField("gridSpacXPras08")]
        public string gridSpacingXPras08;

        [StructuresField("coordYPras08")]
        public string coordYPras08;

        /// <summary>
        /// Block 09 has the same five fields.
        /// </summary>
        [StructuresField("matrixDir_09")]
        public int matrixDirrection_09;

        [StructuresField("matrixNr_09")]
        public int matrixNumber_09;

        [StructuresField("Pras09")]
        public string Pras09;

        [StructuresField("gridSpacXPras09")]
        public string gridSpacingXPras09;

        [StructuresField("coordYPras09")]
        public string coordYPras09;

        /// <summary>
        /// Block 10: coordYPras10 falls back to empty text.
        /// </summary>
        [StructuresField("matrixDir_10")]
        public int matrixDirrection_10;

        [StructuresField("matrixNr_10")]
        public int matrixNumber_10;

        [StructuresField("Pras10")]
        public string Pras10;

        [StructuresField("gridSpacXPras10")]
        public string gridSpacingXPras10;

        [StructuresField("coordYPras10")]
        public string coordYPras10;

        /// <summary>
        /// Block 11: note that these matrix numbers overlap the row numbers 11 to 30 but share no
        /// fields with them.
        /// </summary>
        [StructuresField("matrixDir_11")]
        public int matrixDirrection_11;

        [StructuresField("matrixNr_11")]
        public int matrixNumber_11;

        [StructuresField("Pras11")]
        public string Pras11;

        [StructuresField("gridSpacXPras11")]
        public string gridSpacingXPras11;

        [StructuresField("coordYPras11")]
        public string coordYPras11;

        /// <summary>
        /// Block 12 has the same layout.
        /// </summary>
        [StructuresField("matrixDir_12")]
        public int matrixDirrection_12;

        [StructuresField("matrixNr_12")]
        public int matrixNumber_12;

        [StructuresField("Pras12")]
        public string Pras12;

        [StructuresField("gridSpacXPras12")]
        public string gridSpacingXPras12;

        [StructuresField("coordYPras12")]
        public string coordYPras12;

        /// <summary>
        /// Block 13: matrixNumber_13 has no fallback.
        /// </summary>
        [StructuresField("matrixDir_13")]
        public int matrixDirrection_13;

        [StructuresField("matrixNr_13")]
        public int matrixNumber_13;

        [StructuresField("Pras13")]
        public string Pras13;

        [StructuresField("gridSpacXPras13")]
        public string gridSpacingXPras13;

        [StructuresField("coordYPras13")]
        public string coordYPras13;

        /// <summary>
        /// Block 14: Pras14 falls back to empty.
        /// </summary>
        [StructuresField("matrixDir_14")]
        public int matrixDirrection_14;

        [StructuresField("matrixNr_14")]
        public int matrixNumber_14;

        [StructuresField("Pras14")]
        public string Pras14;

        [StructuresField("gridSpacXPras14")]
        public string gridSpacingXPras14;

        [StructuresField("coordYPras14")]
        public string coordYPras14;

        /// <summary>
        /// Block 15 has the same five fields.
        /// </summary>
        [StructuresField("matrixDir_15")]
        public int matrixDirrection_15;

        [StructuresField("matrixNr_15")]
        public int matrixNumber_15;

        [StructuresField("Pras15")]
        public string Pras15;

        [StructuresField("gridSpacXPras15")]
        public string gridSpacingXPras15;

        [StructuresField("coordYPras15")]
        public string coordYPras15;

        /// <summary>
        /// Block 16: its direction falls back to 0.
        /// </summary>
        [StructuresField("matrixDir_16")]
        public int matrixDirrection_16;

        [StructuresField("matrixNr_16")]
        public int matrixNumber_16;

        [StructuresField("Pras16")]
        public string Pras16;

        [StructuresField("gridSpacXPras16")]
        public string gridSpacingXPras16;

        [StructuresField("coordYPras16")]
        public string coordYPras16;

        /// <summary>
        /// Block 17 follows the same layout and fallbacks.
        /// </summary>
        [StructuresField("matrixDir_17")]
        public int matrixDirrection_17;

        [StructuresField("matrixNr_17")]
        public int matrixNumber_17;

        [StructuresField("Pras17")]
        public string Pras17;

        [StructuresField("gridSpacXPras17")]
        public string gridSpacingXPras17;

        [StructuresField("coordYPras17")]
        public string coordYPras17;

        /// <summary>
        /// Block 18: its strings fall back to empty text.
        /// </summary>
        [StructuresField("matrixDir_18")]
        public int matrixDirrection_18;

        [StructuresField("matrixNr_18")]
        public int matrixNumber_18;

        [StructuresField("Pras18")]
        public string Pras18;

        [StructuresField("gridSpacXPras18")]
        public string gridSpacingXPras18;

        [StructuresField("coordYPras18")]
        public string coordYPras18;

        /// <summary>
        /// Block 19 has the same layout.
        /// </summary>
        [StructuresField("matrixDir_19")]
        public int matrixDirrection_19;

        [StructuresField("matrixNr_19")]
        public int matrixNumber_19;

        [StructuresField("Pras19")]
        public string Pras19;

        [StructuresField("gridSpacXPras19")]
        public string gridSpacingXPras19;

        [StructuresField("coordYPras19")]
        public string coordYPras19;

        /// <summary>
        /// Block 20 is the last matrix block. The group blocks follow.
        /// </summary>
        [StructuresField("matrixDir_20")]
        public int matrixDirrection_20;

        [StructuresField("matrixNr_20")]
        public int matrixNumber_20;

        [StructuresField("Pras20")]
        public string Pras20;

        [StructuresField("gridSpacXPras20")]
        public string gridSpacingXPras20;

        [StructuresField("coordYPras20")]
        public string coordYPras20;

        /// <summary>
        /// First of ten group blocks, G01 to G10. Keys put the number first for size, grade and
        /// comment (G01_Size) but last for the rest (pull_G01). The fields rename size and grade to
        /// size_G01 and grade_G01 but keep G01_Comment. rowNr_G01 is raw text without a fallback.
        /// </summary>
        [StructuresField("rowNr_G01")]
        public string rowNr_G01;

        /// <summary>
        /// Falls back to sizeDefault, exactly as the row sizes do.
        /// </summary>
        [StructuresField("G01_Size")]
        public string size_G01;

        /// <summary>
        /// Falls back to gradeDefault, exactly as the row grades do.
        /// </summary>
        [StructuresField("G01_Grade")]
        public string grade_G01;

        /// <summary>
        /// Falls back to pullDefault.
        /// </summary>
        [StructuresField("pull_G01")]
        public double pull_G01;

        /// <summary>
        /// Text with no fallback, so it may remain null.
        /// </summary>
        [StructuresField("G01_Comment")]
        public string G01_Comment;

        /// <summary>
        /// Falls back to debongingLengthDefault. With nothing stored it becomes 500.
        /// </summary>
        [StructuresField("start_G01")]
        public double start_G01;

        /// <summary>
        /// Same fallback as start_G01, resolved by a separate call.
        /// </summary>
        [StructuresField("end_G01")]
        public double end_G01;

        /// <summary>
        /// Integer with no fallback; it stays as stored or 0.
        /// </summary>
        [StructuresField("deb_G01")]
        public int deb_G01;

        /// <summary>
        /// The key deb_profile_G01 is held in debProfile_G01. It has no fallback, and its E-keyed
        /// twin debProfile_G01_End has none either.
        /// </summary>
        [StructuresField("deb_profile_G01")]
        public int debProfile_G01;

        [StructuresField("deb_profile_G01E")]
        public int debProfile_G01_End;

        /// <summary>
        /// Falls back to strandExt1, the only group fallback besides the four shared defaults and
        /// strandExt2.
        /// </summary>
        [StructuresField("start_ext_G01")]
        public double start_ext_G01;

        /// <summary>
        /// Falls back to strandExt2. Example: strandExt2 unset resolves to 0.0, so an unset
        /// end_ext_G01 is 0.0 too.
        /// </summary>
        [StructuresField("end_ext_G01")]
        public double end_ext_G01;

        /// <summary>
        /// Group G02 has the same twelve fields as G01, with 02 in every key. Its fallbacks are the
        /// same shared values, so unset groups end up alike.
        /// </summary>
        [StructuresField("rowNr_G02")]
        public string rowNr_G02;

        [StructuresField("G02_Size")]
        public string size_G02;

        [StructuresField("G02_Grade")]
        public string grade_G02;

        [StructuresField("pull_G02")]
        public double pull_G02;

        [StructuresField("G02_Comment")]
        public string G02_Comment;

        [StructuresField("start_G02")]
        public double start_G02;

        [StructuresField("end_G02")]
        public double end_G02;

        [StructuresField("deb_G02")]
        public int deb_G02;

        [StructuresField("deb_profile_G02")]
        public int debProfile_G02;

        [StructuresField("deb_profile_G02E")]
        public int debProfile_G02_End;

        [StructuresField("start_ext_G02")]
        public double start_ext_G02;

        [StructuresField("end_ext_G02")]
        public double end_ext_G02;

        /// <summary>
        /// G03: start_ext_G03 and end_ext_G03 follow strandExt1 and strandExt2, not G01's
        /// extensions.
        /// </summary>
        [StructuresField("rowNr_G03")]
        public string rowNr_G03;

        [StructuresField("G03_Size")]
        public string size_G03;

        [StructuresField("G03_Grade")]
        public string grade_G03;

        [StructuresField("pull_G03")]
        public double pull_G03;

        [StructuresField("G03_Comment")]
        public string G03_Comment;

        [StructuresField("start_G03")]
        public double start_G03;

        [StructuresField("end_G03")]
        public double end_G03;

        [StructuresField("deb_G03")]
        public int deb_G03;

        [StructuresField("deb_profile_G03")]
        public int debProfile_G03;

        [StructuresField("deb_profile_G03E")]
        public int debProfile_G03_End;

        [StructuresField("start_ext_G03")]
        public double start_ext_G03;

        [StructuresField("end_ext_G03")]
        public double end_ext_G03;

        /// <summary>
        /// G04: deb_G04 and both debProfile fields get no fallback.
        /// </summary>
        [StructuresField("rowNr_G04")]
        public string rowNr_G04;

        [StructuresField("G04_Size")]
        public string size_G04;

        [StructuresField("G04_Grade")]
        public string grade_G04;

        [StructuresField("pull_G04")]
        public double pull_G04;

        [StructuresField("G04_Comment")]
        public string G04_Comment;

        [StructuresField("start_G04")]
        public double start_G04;

        [StructuresField("end_G04")]
        public double end_G04;

        [StructuresField("deb_G04")]
        public int deb_G04;

        [StructuresField("deb_profile_G04")]
        public int debProfile_G04;

        [StructuresField("deb_profile_G04E")]
        public int debProfile_G04_End;

        [StructuresField("start_ext_G04")]
        public double start_ext_G04;

        [StructuresField("end_ext_G04")]
        public double end_ext_G04;

        /// <summary>
        /// G05 follows the same layout. G05_Comment may stay null.
        /// </summary>
        [StructuresField("rowNr_G05")]
        public string rowNr_G05;

        [StructuresField("G05_Size")]
        public string size_G05;

        [StructuresField("G05_Grade")]
        public string grade_G05;

        [StructuresField("pull_G05")]
        public double pull_G05;

        [StructuresField("G05_Comment")]
        public string G05_Comment;

        [StructuresField("start_G05")]
        public double start_G05;

        [StructuresField("end_G05")]
        public double end_G05;

        [StructuresField("deb_G05")]
        public int deb_G05;

        [StructuresField("deb_profile_G05")]
        public int debProfile_G05;

        [StructuresField("deb_profile_G05E")]
        public int debProfile_G05_End;

        [StructuresField("start_ext_G05")]
        public double start_ext_G05;

        [StructuresField("end_ext_G05")]
        public double end_ext_G05;

        /// <summary>
        /// G06: size and grade come from the shared defaults.
        /// </summary>
        [StructuresField("rowNr_G06")]
        public string rowNr_G06;

        [StructuresField("G06_Size")]
        public string size_G06;

        [StructuresField("G06_Grade")]
        public string grade_G06;

        [StructuresField("pull_G06")]
        public double pull_G06;

        [StructuresField("G06_Comment")]
        public string G06_Comment;

        [StructuresField("start_G06")]
        public double start_G06;

        [StructuresField("end_G06")]
        public double end_G06;

        [StructuresField("deb_G06")]
        public int deb_G06;

        [StructuresField("deb_profile_G06")]
        public int debProfile_G06;

        [StructuresField("deb_profile_G06E")]
        public int debProfile_G06_End;

        [StructuresField("start_ext_G06")]
        public double start_ext_G06;

        [StructuresField("end_ext_G06")]
        public double end_ext_G06;

        /// <summary>
        /// G07: start and end fall back to the shared debond length.
        /// </summary>
        [StructuresField("rowNr_G07")]
        public string rowNr_G07;

        [StructuresField("G07_Size")]
        public string size_G07;

        [StructuresField("G07_Grade")]
        public string grade_G07;

        [StructuresField("pull_G07")]
        public double pull_G07;

        [StructuresField("G07_Comment")]
        public string G07_Comment;

        [StructuresField("start_G07")]
        public double start_G07;

        [StructuresField("end_G07")]
        public double end_G07;

        [StructuresField("deb_G07")]
        public int deb_G07;

        [StructuresField("deb_profile_G07")]
        public int debProfile_G07;

        [StructuresField("deb_profile_G07E")]
        public int debProfile_G07_End;

        [StructuresField("start_ext_G07")]
        public double start_ext_G07;

        [StructuresField("end_ext_G07")]
        public double end_ext_G07;

        /// <summary>
        /// G08 has the same fields. Its rowNr string gets no fallback.
        /// </summary>
        [StructuresField("rowNr_G08")]
        public string rowNr_G08;

        [StructuresField("G08_Size")]
        public string size_G08;

        [StructuresField("G08_Grade")]
        public string grade_G08;

        [StructuresField("pull_G08")]
        public double pull_G08;

        [StructuresField("G08_Comment")]
        public string G08_Comment;

        [StructuresField("start_G08")]
        public double start_G08;

        [StructuresField("end_G08")]
        public double end_G08;

        [StructuresField("deb_G08")]
        public int deb_G08;

        [StructuresField("deb_profile_G08")]
        public int debProfile_G08;

        [StructuresField("deb_profile_G08E")]
        public int debProfile_G08_End;

        [StructuresField("start_ext_G08")]
        public double start_ext_G08;

        [StructuresField("end_ext_G08")]
        public double end_ext_G08;

        /// <summary>
        /// G09: pull_G09 follows pullDefault.
        /// </summary>
        [StructuresField("rowNr_G09")]
        public string rowNr_G09;

        [StructuresField("G09_Size")]
        public string size_G09;

        [StructuresField("G09_Grade")]
        public string grade_G09;

        [StructuresField("pull_G09")]
        public double pull_G09;

        [StructuresField("G09_Comment")]
        public string G09_Comment;

        [StructuresField("start_G09")]
        public double start_G09;

        [StructuresField("end_G09")]
        public double end_G09;

        [StructuresField("deb_G09")]
        public int deb_G09;

        [StructuresField("deb_profile_G09")]
        public int debProfile_G09;

        [StructuresField("deb_profile_G09E")]
        public int debProfile_G09_End;

        [StructuresField("start_ext_G09")]
        public double start_ext_G09;

        [StructuresField("end_ext_G09")]
        public double end_ext_G09;

        /// <summary>
        /// G10 is the last group. Validate's group section ends with end_ext_G10.
        /// </summary>
        [StructuresField("rowNr_G10")]
        public string rowNr_G10;

        [StructuresField("G10_Size")]
        public string size_G10;

        [StructuresField("G10_Grade")]
        public string grade_G10;

        [StructuresField("pull_G10")]
        public double pull_G10;

        [StructuresField("G10_Comment")]
        public string G10_Comment;

        [StructuresField("start_G10")]
        public double start_G10;

        [StructuresField("end_G10")]
        public double end_G10;

        [StructuresField("deb_G10")]
        public int deb_G10;

        [StructuresField("deb_profile_G10")]
        public int debProfile_G10;

        [StructuresField("deb_profile_G10E")]
        public int debProfile_G10_End;

        [StructuresField("start_ext_G10")]
        public double start_ext_G10;

        [StructuresField("end_ext_G10")]
        public double end_ext_G10;

        /// <summary>
        /// First of ten debonding-tube blocks. Block 01 is the template: Validate copies its
        /// resolved material, name, class, comment, profile, prefixes and start numbers into unset
        /// fields of blocks 02 to 10. This one falls back to resource 63239.
        /// </summary>
        [StructuresField("debTubeMater_01")]
        public string tubeMaterialDeb_01;

        /// <summary>
        /// Falls back to string.Empty, which blocks 02 to 10 then copy when their own name is
        /// unset.
        /// </summary>
        [StructuresField("debTubeName_01")]
        public string tubeNameDeb_01;

        /// <summary>
        /// Falls back to 3, the same constant as strandClass, but set independently of it.
        /// </summary>
        [StructuresField("debTubeClass_01")]
        public int tubeClassDeb_01;

        /// <summary>
        /// Falls back to string.Empty and is copied on to unset comments in later blocks.
        /// </summary>
        [StructuresField("debTubeComment_01")]
        public string tubeCommentDeb_01;

        /// <summary>
        /// Falls back to resource 63647. Validate defaults it first among the block 01 fields.
        /// </summary>
        [StructuresField("debTubeProfile_01")]
        public string tubeProfileDeb_01;

        /// <summary>
        /// The key ends in _PG; its companion ends in _AG. The fields name them part and assembly
        /// prefixes, with fallbacks from resources 63243 and 63241.
        /// </summary>
        [StructuresField("pref_tubeDeb01_PG")]
        public string tubePartPrefixDeb_01;

        /// <summary>
        /// Falls back to 1. The assembly start number below has the same fallback.
        /// </summary>
        [StructuresField("stNo_tubeDeb01_PG")]
        public int tubePartStartNoDeb_01;

        /// <summary>
        /// Falls back to resource 63241 and is copied to later blocks when theirs is unset.
        /// </summary>
        [StructuresField("pref_tubeDeb01_AG")]
        public string tubeAssemblyPrefixDeb_01;

        /// <summary>
        /// Falls back to 1.
        /// </summary>
        [StructuresField("stNo_tubeDeb01_AG")]
        public int tubeAssemblyStartNoDeb_01;

        /// <summary>
        /// Integer with fallback 0. It is not copied to other blocks; each has its own fixed 0.
        /// </summary>
        [StructuresField("profileComp01")]
        public int tubeProfileComp_01;

        /// <summary>
        /// Falls back to an empty literal in every block rather than copying block 01.
        /// </summary>
        [StructuresField("compName01")]
        public string tubeCompName_01;

        /// <summary>
        /// Falls back to resource 24225, looked up anew for each block, so a stored value here does
        /// not carry over.
        /// </summary>
        [StructuresField("configFile01")]
        public string tubeConfigFile_01;

        /// <summary>
        /// Block 02: each field with a block-01 counterpart copies it when unset. profileComp,
        /// compName and configFile instead take fixed fallbacks.
        /// </summary>
        [StructuresField("debTubeMater_02")]
        public string tubeMaterialDeb_02;

        [StructuresField("debTubeName_02")]
        public string tubeNameDeb_02;

        [StructuresField("debTubeClass_02")]
        public int tubeClassDeb_02;

        [StructuresField("debTubeComment_02")]
        public string tubeCommentDeb_02;

        [StructuresField("debTubeProfile_02")]
        public string tubeProfileDeb_02;

        [StructuresField("pref_tubeDeb02_PG")]
        public string tubePartPrefixDeb_02;

        [StructuresField("stNo_tubeDeb02_PG")]
        public int tubePartStartNoDeb_02;

        [StructuresField("pref_tubeDeb02_AG")]
        public string tubeAssemblyPrefixDeb_02;

        [StructuresField("stNo_tubeDeb02_AG")]
        public int tubeAssemblyStartNoDeb_02;

        [StructuresField("profileComp02")]
        public int tubeProfileComp_02;

        [StructuresField("compName02")]
        public string tubeCompName_02;

        [StructuresField("configFile02")]
        public string tubeConfigFile_02;

        /// <summary>
        /// Block 03 copies from block 01, not from block 02, so a value stored only in block 02
        /// never spreads further.
        /// </summary>
        [StructuresField("debTubeMater_03")]
        public string tubeMaterialDeb_03;

        [StructuresField("debTubeName_03")]
        public string tubeNameDeb_03;

        [StructuresField("debTubeClass_03")]
        public int tubeClassDeb_03;

        [StructuresField("debTubeComment_03")]
        public string tubeCommentDeb_03;

        [StructuresField("debTubeProfile_03")]
        public string tubeProfileDeb_03;

        [StructuresField("pref_tubeDeb03_PG")]
        public string tubePartPrefixDeb_03;

        [StructuresField("stNo_tubeDeb03_PG")]
        public int tubePartStartNoDeb_03;

        [StructuresField("pref_tubeDeb03_AG")]
        public string tubeAssemblyPrefixDeb_03;

        [StructuresField("stNo_tubeDeb03_AG")]
        public int tubeAssemblyStartNoDeb_03;

        [StructuresField("profileComp03")]
        public int tubeProfileComp_03;

        [StructuresField("compName03")]
        public string tubeCompName_03;

        [StructuresField("configFile03")]
        public string tubeConfigFile_03;

        /// <summary>
        /// Block 04: tubeClassDeb_04 follows tubeClassDeb_01, for example 3 when neither is stored.
        /// </summary>
        [StructuresField("debTubeMater_04")]
        public string tubeMaterialDeb_04;

        [StructuresField("debTubeName_04")]
        public string tubeNameDeb_04;

        [StructuresField("debTubeClass_04")]
        public int tubeClassDeb_04;

        [StructuresField("debTubeComment_04")]
        public string tubeCommentDeb_04;

        [StructuresField("debTubeProfile_04")]
        public string tubeProfileDeb_04;

        [StructuresField("pref_tubeDeb04_PG")]
        public string tubePartPrefixDeb_04;

        [StructuresField("stNo_tubeDeb04_PG")]
        public int tubePartStartNoDeb_04;

        [StructuresField("pref_tubeDeb04_AG")]
        public string tubeAssemblyPrefixDeb_04;

        [StructuresField("stNo_tubeDeb04_AG")]
        public int tubeAssemblyStartNoDeb_04;

        [StructuresField("profileComp04")]
        public int tubeProfileComp_04;

        [StructuresField("compName04")]
        public string tubeCompName_04;

        [StructuresField("configFile04")]
        public string tubeConfigFile_04;

        /// <summary>
        /// Block 05 has the same twelve fields and the same copy rules.
        /// </summary>
        [StructuresField("debTubeMater_05")]
        public string tubeMaterialDeb_05;

        [StructuresField("debTubeName_05")]
        public string tubeNameDeb_05;

        [StructuresField("debTubeClass_05")]
        public int tubeClassDeb_05;

        [StructuresField("debTubeComment_05")]
        public string tubeCommentDeb_05;

        [StructuresField("debTubeProfile_05")]
        public string tubeProfileDeb_05;

        [StructuresField("pref_tubeDeb05_PG")]
        public string tubePartPrefixDeb_05;

        [StructuresField("stNo_tubeDeb05_PG")]
        public int tubePartStartNoDeb_05;

        [StructuresField("pref_tubeDeb05_AG")]
        public string tubeAssemblyPrefixDeb_05;

        [StructuresField("stNo_tubeDeb05_AG")]
        public int tubeAssemblyStartNoDeb_05;

        [StructuresField("profileComp05")]
        public int tubeProfileComp_05;

        [StructuresField("compName05")]
        public string tubeCompName_05;

        [StructuresField("configFile05")]
        public string tubeConfigFile_05;

        /// <summary>
        /// Block 06: its prefixes follow block 01's resolved prefixes.
        /// </summary>
        [StructuresField("debTubeMater_06")]
        public string tubeMaterialDeb_06;

        [StructuresField("debTubeName_06")]
        public string tubeNameDeb_06;

        [StructuresField("debTubeClass_06")]
        public int tubeClassDeb_06;

        [StructuresField("debTubeComment_06")]
        public string tubeCommentDeb_06;

        [StructuresField("debTubeProfile_06")]
        public string tubeProfileDeb_06;

        [StructuresField("pref_tubeDeb06_PG")]
        public string tubePartPrefixDeb_06;

        [StructuresField("stNo_tubeDeb06_PG")]
        public int tubePartStartNoDeb_06;

        [StructuresField("pref_tubeDeb06_AG")]
        public string tubeAssemblyPrefixDeb_06;

        [StructuresField("stNo_tubeDeb06_AG")]
        public int tubeAssemblyStartNoDeb_06;

        [StructuresField("profileComp06")]
        public int tubeProfileComp_06;

        [StructuresField("compName06")]
        public string tubeCompName_06;

        [StructuresField("configFile06")]
        public string tubeConfigFile_06;

        /// <summary>
        /// Block 07: its start numbers follow block 01's, for example 1 when neither is stored.
        /// </summary>
        [StructuresField("debTubeMater_07")]
        public string tubeMaterialDeb_07;

        [StructuresField("debTubeName_07")]
        public string tubeNameDeb_07;

        [StructuresField("debTubeClass_07")]
        public int tubeClassDeb_07;

        [StructuresField("debTubeComment_07")]
        public string tubeCommentDeb_07;

        [StructuresField("debTubeProfile_07")]
        public string tubeProfileDeb_07;

        [StructuresField("pref_tubeDeb07_PG")]
        public string tubePartPrefixDeb_07;

        [StructuresField("stNo_tubeDeb07_PG")]
        public int tubePartStartNoDeb_07;

        [StructuresField("pref_tubeDeb07_AG")]
        public string tubeAssemblyPrefixDeb_07;

        [StructuresField("stNo_tubeDeb07_AG")]
        public int tubeAssemblyStartNoDeb_07;

        [StructuresField("profileComp07")]
        public int tubeProfileComp_07;

        [StructuresField("compName07")]
        public string tubeCompName_07;

        [StructuresField("configFile07")]
        public string tubeConfigFile_07;

        /// <summary>
        /// Block 08: tubeConfigFile_08 uses the resource lookup, not block 01's value.
        /// </summary>
        [StructuresField("debTubeMater_08")]
        public string tubeMaterialDeb_08;

        [StructuresField("debTubeName_08")]
        public string tubeNameDeb_08;

        [StructuresField("debTubeClass_08")]
        public int tubeClassDeb_08;

        [StructuresField("debTubeComment_08")]
        public string tubeCommentDeb_08;

        [StructuresField("debTubeProfile_08")]
        public string tubeProfileDeb_08;

        [StructuresField("pref_tubeDeb08_PG")]
        public string tubePartPrefixDeb_08;

        [StructuresField("stNo_tubeDeb08_PG")]
        public int tubePartStartNoDeb_08;

        [StructuresField("pref_tubeDeb08_AG")]
        public string tubeAssemblyPrefixDeb_08;

        [StructuresField("stNo_tubeDeb08_AG")]
        public int tubeAssemblyStartNoDeb_08;

        [StructuresField("profileComp08")]
        public int tubeProfileComp_08;

        [StructuresField("compName08")]
        public string tubeCompName_08;

        [StructuresField("configFile08")]
        public string tubeConfigFile_08;

        /// <summary>
        /// Block 09 has the same layout and copy rules.
        /// </summary>
        [StructuresField("debTubeMater_09")]
        public string tubeMaterialDeb_09;

        [StructuresField("debTubeName_09")]
        public string tubeNameDeb_09;

        [StructuresField("debTubeClass_09")]
        public int tubeClassDeb_09;

        [StructuresField("debTubeComment_09")]
        public string tubeCommentDeb_09;

        [StructuresField("debTubeProfile_09")]
        public string tubeProfileDeb_09;

        [StructuresField("pref_tubeDeb09_PG")]
        public string tubePartPrefixDeb_09;

        [StructuresField("stNo_tubeDeb09_PG")]
        public int tubePartStartNoDeb_09;

        [StructuresField("pref_tubeDeb09_AG")]
        public string tubeAssemblyPrefixDeb_09;

        [StructuresField("stNo_tubeDeb09_AG")]
        public int tubeAssemblyStartNoDeb_09;

        [StructuresField("profileComp09")]
        public int tubeProfileComp_09;

        [StructuresField("compName09")]
        public string tubeCompName_09;

        [StructuresField("configFile09")]
        public string tubeConfigFile_09;

        /// <summary>
        /// Block 10 is the last tube block. The text tail follows.
        /// </summary>
        [StructuresField("debTubeMater_10")]
        public string tubeMaterialDeb_10;

        [StructuresField("debTubeName_10")]
        public string tubeNameDeb_10;

        [StructuresField("debTubeClass_10")]
        public int tubeClassDeb_10;

        [StructuresField("debTubeComment_10")]
        public string tubeCommentDeb_10;

        [StructuresField("debTubeProfile_10")]
        public string tubeProfileDeb_10;

        [StructuresField("pref_tubeDeb10_PG")]
        public string tubePartPrefixDeb_10;

        [StructuresField("stNo_tubeDeb10_PG")]
        public int tubePartStartNoDeb_10;

        [StructuresField("pref_tubeDeb10_AG")]
        public string tubeAssemblyPrefixDeb_10;

        [StructuresField("stNo_tubeDeb10_AG")]
        public int tubeAssemblyStartNoDeb_10;

        [StructuresField("profileComp10")]
        public int tubeProfileComp_10;

        [StructuresField("compName10")]
        public string tubeCompName_10;

        [StructuresField("configFile10")]
        public string tubeConfigFile_10;

        /// <summary>
        /// From here to totalForcesVal every text field falls back to empty text. Any list or
        /// numbers inside these strings are left unparsed by this class.
        /// </summary>
        [StructuresField("strandConfNum")]
        public string strandConfNum;

        /// <summary>
        /// Text with an empty fallback.
        /// </summary>
        [StructuresField("strandNum")]
        public string strandNum;

        /// <summary>
        /// Text with an empty fallback, unrelated to the G01 to G10 group blocks during Validate.
        /// </summary>
        [StructuresField("groupNum")]
        public string groupNum;

        /// <summary>
        /// The keys coordinX and coordinY are held as text with empty fallbacks. They are separate
        /// from the per-block coordYPras fields.
        /// </summary>
        [StructuresField("coordinX")]
        public string coordinX;

        [StructuresField("coordinY")]
        public string coordinY;

        /// <summary>
        /// This and the next three fields hold debond values as text: start, end and the P-suffixed
        /// pair. They are separate from the numeric row start and end fields and are not tied to
        /// debongingLengthDefault.
        /// </summary>
        [StructuresField("debondLenStart")]
        public string debondLenStart;

        [StructuresField("debondLenEnd")]
        public string debondLenEnd;

        [StructuresField("debondLenStartP")]
        public string debondLenStartP;

        [StructuresField("debondLenEndP")]
        public string debondLenEndP;

        /// <summary>
        /// Integer with fallback 0, while typeUDA2 falls back to 1.
        /// </summary>
        [StructuresField("typeUDA")]
        public int typeUDA;

        /// <summary>
        /// Text with an empty fallback.
        /// </summary>
        [StructuresField("valueUDA")]
        public string valueUDA;

        /// <summary>
        /// Falls back to 1, the only tail integer whose fallback is non-zero.
        /// </summary>
        [StructuresField("typeUDA2")]
        public int typeUDA2;

        /// <summary>
        /// centerX and centerY are text with empty fallbacks.
        /// </summary>
        [StructuresField("centerX")]
        public string centerX;

        [StructuresField("centerY")]
        public string centerY;

        /// <summary>
        /// The key totalForcesVal is held in totalForcesValue, with fallback String.Empty.
        /// </summary>
        [StructuresField("totalForcesVal")]
        public string totalForcesValue;

        /// <summary>
        /// Fills unset fields with fallbacks through cs_net_lib.Input.Def, passing each field by
        /// ref so the chosen value lands back in this instance. The order of calls matters: the
        /// shared defaults are resolved before rows and groups, strandExt1 and strandExt2 before
        /// the group extensions, and tube block 01 before blocks 02 to 10. Moving a call above the
        /// field it reads would hand it that field's unresolved value, which may be null or 0.
        /// </summary>
        public void Validate()
        {
            // A value of 0 means an unset columnLocation ends at 0, which is not 6, so the
            // fileName fallback below is skipped.
            int defaultColumnLocation = 0;
            cs_net_lib.Input.Def(ref columnLocation, defaultColumnLocation);

            // Two separate lookups of the same resource id serve X and Y, so each field gets its
            // own fallback call.
            string defaultGridSpacingX = ResourceStrings.LookupString(63319);
            cs_net_lib.Input.Def(ref gridSpacingX, defaultGridSpacingX);

            string defaultGridSpacingY = ResourceStrings.LookupString(63319);
            cs_net_lib.Input.Def(ref gridSpacingY, defaultGridSpacingY);

            // Runs after columnLocation has its fallback, so the test sees the resolved value.
            // With columnLocation 6 an unset fileName gets resource 63341; any other value skips
            // the call.
            if (columnLocation == 6)
                cs_net_lib.Input.Def(ref fileName, ResourceStrings.LookupString(63341));

            // These option flags fall back to 0 or 0.0, except tubeAddAs, which gets 3. None of
            // them reads another field, so their order among themselves is free.
            cs_net_lib.Input.Def(ref whichStrandsCreate, 0);
            cs_net_lib.Input.Def(ref minimalBorderDistance, 0.000000);
            cs_net_lib.Input.Def(ref createLinesOnStrandlocations, 0);
            cs_net_lib.Input.Def(ref showTemporaryPoints, 0);
            cs_net_lib.Input.Def(ref tubeAddAs, 3);
            cs_net_lib.Input.Def(ref tubeAroundDebonding, 0);
            cs_net_lib.Input.Def(ref applyOn, 0);
            cs_net_lib.Input.Def(ref rebarDataSource, 0);
            // strandExt1 and strandExt2 are settled here, well before the group extension
            // fallbacks that copy them.
            cs_net_lib.Input.Def(ref strandExt1, 0.000000);
            cs_net_lib.Input.Def(ref strandExt2, 0.000000);
            cs_net_lib.Input.Def(ref strandExtIndex1, 0);
            cs_net_lib.Input.Def(ref strandExtIndex2, 0);
            // These strand attribute fallbacks feed no other field. Only the four shared defaults
            // that follow are reused later.
            cs_net_lib.Input.Def(ref strandClass, 3);
            cs_net_lib.Input.Def(ref strandComment, String.Empty);
            cs_net_lib.Input.Def(ref strandName, ResourceStrings.LookupString(63354));
            cs_net_lib.Input.Def(ref strandPrefix, String.Empty);
            cs_net_lib.Input.Def(ref startNumber, 1);
            cs_net_lib.Input.Def(ref sameAsFrontStart, 0);
            // The four shared defaults must be resolved here, before the first row reads them.
            // Each later call copies whatever the shared field holds at that moment.
            cs_net_lib.Input.Def(ref sizeDefault, ResourceStrings.LookupString(63352));
            cs_net_lib.Input.Def(ref gradeDefault, ResourceStrings.LookupString(63347));
            cs_net_lib.Input.Def(ref pullDefault, 0.000000);
            // 500.0 is used twice per row and group, once for start and once for end.
            cs_net_lib.Input.Def(ref debongingLengthDefault, 500.000000);
            // Rows 11 to 30 repeat a six-call pattern: direction, size, grade, start, end, pull. A
            // new row needs all six, placed after the shared defaults.
            cs_net_lib.Input.Def(ref rowDirrection_11, 0);
            cs_net_lib.Input.Def(ref size_11, sizeDefault);
            cs_net_lib.Input.Def(ref grade_11, gradeDefault);
            cs_net_lib.Input.Def(ref start_11, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_11, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_11, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_12, 0);
            cs_net_lib.Input.Def(ref size_12, sizeDefault);
            cs_net_lib.Input.Def(ref grade_12, gradeDefault);
            cs_net_lib.Input.Def(ref start_12, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_12, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_12, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_13, 0);
            cs_net_lib.Input.Def(ref size_13, sizeDefault);
            cs_net_lib.Input.Def(ref grade_13, gradeDefault);
            cs_net_lib.Input.Def(ref start_13, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_13, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_13, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_14, 0);
            cs_net_lib.Input.Def(ref size_14, sizeDefault);
            cs_net_lib.Input.Def(ref grade_14, gradeDefault);
            cs_net_lib.Input.Def(ref start_14, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_14, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_14, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_15, 0);
            cs_net_lib.Input.Def(ref size_15, sizeDefault);
            cs_net_lib.Input.Def(ref grade_15, gradeDefault);
            cs_net_lib.Input.Def(ref start_15, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_15, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_15, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_16, 0);
            cs_net_lib.Input.Def(ref size_16, sizeDefault);
            cs_net_lib.Input.Def(ref grade_16, gradeDefault);
            cs_net_lib.Input.Def(ref start_16, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_16, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_16, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_17, 0);
            cs_net_lib.Input.Def(ref size_17, sizeDefault);
            cs_net_lib.Input.Def(ref grade_17, gradeDefault);
            cs_net_lib.Input.Def(ref start_17, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_17, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_17, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_18, 0);
            cs_net_lib.Input.Def(ref size_18, sizeDefault);
            cs_net_lib.Input.Def(ref grade_18, gradeDefault);
            cs_net_lib.Input.Def(ref start_18, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_18, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_18, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_19, 0);
            cs_net_lib.Input.Def(ref size_19, sizeDefault);
            cs_net_lib.Input.Def(ref grade_19, gradeDefault);
            cs_net_lib.Input.Def(ref start_19, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_19, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_19, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_20, 0);
            cs_net_lib.Input.Def(ref size_20, sizeDefault);
            cs_net_lib.Input.Def(ref grade_20, gradeDefault);
            cs_net_lib.Input.Def(ref start_20, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_20, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_20, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_21, 0);
            cs_net_lib.Input.Def(ref size_21, sizeDefault);
            cs_net_lib.Input.Def(ref grade_21, gradeDefault);
            cs_net_lib.Input.Def(ref start_21, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_21, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_21, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_22, 0);
            cs_net_lib.Input.Def(ref size_22, sizeDefault);
            cs_net_lib.Input.Def(ref grade_22, gradeDefault);
            cs_net_lib.Input.Def(ref start_22, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_22, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_22, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_23, 0);
            cs_net_lib.Input.Def(ref size_23, sizeDefault);
            cs_net_lib.Input.Def(ref grade_23, gradeDefault);
            cs_net_lib.Input.Def(ref start_23, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_23, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_23, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_24, 0);
            cs_net_lib.Input.Def(ref size_24, sizeDefault);
            cs_net_lib.Input.Def(ref grade_24, gradeDefault);
            cs_net_lib.Input.Def(ref start_24, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_24, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_24, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_25, 0);
            cs_net_lib.Input.Def(ref size_25, sizeDefault);
            cs_net_lib.Input.Def(ref grade_25, gradeDefault);
            cs_net_lib.Input.Def(ref start_25, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_25, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_25, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_26, 0);
            cs_net_lib.Input.Def(ref size_26, sizeDefault);
            cs_net_lib.Input.Def(ref grade_26, gradeDefault);
            cs_net_lib.Input.Def(ref start_26, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_26, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_26, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_27, 0);
            cs_net_lib.Input.Def(ref size_27, sizeDefault);
            cs_net_lib.Input.Def(ref grade_27, gradeDefault);
            cs_net_lib.Input.Def(ref start_27, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_27, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_27, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_28, 0);
            cs_net_lib.Input.Def(ref size_28, sizeDefault);
            cs_net_lib.Input.Def(ref grade_28, gradeDefault);
            cs_net_lib.Input.Def(ref start_28, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_28, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_28, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_29, 0);
            cs_net_lib.Input.Def(ref size_29, sizeDefault);
            cs_net_lib.Input.Def(ref grade_29, gradeDefault);
            cs_net_lib.Input.Def(ref start_29, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_29, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_29, pullDefault);
            cs_net_lib.Input.Def(ref rowDirrection_30, 0);
            cs_net_lib.Input.Def(ref size_30, sizeDefault);
            cs_net_lib.Input.Def(ref grade_30, gradeDefault);
            cs_net_lib.Input.Def(ref start_30, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_30, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_30, pullDefault);
            // The matrix fallbacks cover only the direction and the three strings. matrixNumber_01
            // to matrixNumber_20 are not passed to Def, so they keep their stored value or 0.
            cs_net_lib.Input.Def(ref spacingX, 0);
            cs_net_lib.Input.Def(ref strandsEqual, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_01, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_02, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_03, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_04, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_05, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_06, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_07, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_08, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_09, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_10, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_11, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_12, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_13, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_14, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_15, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_16, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_17, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_18, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_19, 0);
            cs_net_lib.Input.Def(ref matrixDirrection_20, 0);
            // The Pras, gridSpacingXPras and coordYPras strings fall back to empty literals, so an
            // unset block reads as empty text instead of null.
            cs_net_lib.Input.Def(ref Pras01, "");
            cs_net_lib.Input.Def(ref Pras02, "");
            cs_net_lib.Input.Def(ref Pras03, "");
            cs_net_lib.Input.Def(ref Pras04, "");
            cs_net_lib.Input.Def(ref Pras05, "");
            cs_net_lib.Input.Def(ref Pras06, "");
            cs_net_lib.Input.Def(ref Pras07, "");
            cs_net_lib.Input.Def(ref Pras08, "");
            cs_net_lib.Input.Def(ref Pras09, "");
            cs_net_lib.Input.Def(ref Pras10, "");
            cs_net_lib.Input.Def(ref Pras11, "");
            cs_net_lib.Input.Def(ref Pras12, "");
            cs_net_lib.Input.Def(ref Pras13, "");
            cs_net_lib.Input.Def(ref Pras14, "");
            cs_net_lib.Input.Def(ref Pras15, "");
            cs_net_lib.Input.Def(ref Pras16, "");
            cs_net_lib.Input.Def(ref Pras17, "");
            cs_net_lib.Input.Def(ref Pras18, "");
            cs_net_lib.Input.Def(ref Pras19, "");
            cs_net_lib.Input.Def(ref Pras20, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras01, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras02, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras03, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras04, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras05, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras06, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras07, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras08, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras09, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras10, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras11, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras12, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras13, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras14, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras15, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras16, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras17, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras18, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras19, "");
            cs_net_lib.Input.Def(ref gridSpacingXPras20, "");
            cs_net_lib.Input.Def(ref coordYPras01, "");
            cs_net_lib.Input.Def(ref coordYPras02, "");
            cs_net_lib.Input.Def(ref coordYPras03, "");
            cs_net_lib.Input.Def(ref coordYPras04, "");
            cs_net_lib.Input.Def(ref coordYPras05, "");
            cs_net_lib.Input.Def(ref coordYPras06, "");
            cs_net_lib.Input.Def(ref coordYPras07, "");
            cs_net_lib.Input.Def(ref coordYPras08, "");
            cs_net_lib.Input.Def(ref coordYPras09, "");
            cs_net_lib.Input.Def(ref coordYPras10, "");
            cs_net_lib.Input.Def(ref coordYPras11, "");
            cs_net_lib.Input.Def(ref coordYPras12, "");
            cs_net_lib.Input.Def(ref coordYPras13, "");
            cs_net_lib.Input.Def(ref coordYPras14, "");
            cs_net_lib.Input.Def(ref coordYPras15, "");
            cs_net_lib.Input.Def(ref coordYPras16, "");
            cs_net_lib.Input.Def(ref coordYPras17, "");
            cs_net_lib.Input.Def(ref coordYPras18, "");
            cs_net_lib.Input.Def(ref coordYPras19, "");
            cs_net_lib.Input.Def(ref coordYPras20, "");
            // The group fallbacks mirror the rows and add start_ext and end_ext. rowNr_G, the
            // comment, deb_G and both debProfile fields get none.
            cs_net_lib.Input.Def(ref size_G01, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G01, gradeDefault);
            cs_net_lib.Input.Def(ref start_G01, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G01, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G01, pullDefault);
            // Example: strandExt1 stored as 25 and start_ext_G01 unset gives 25. With strandExt1
            // also unset, it gets strandExt1's own 0.0.
            cs_net_lib.Input.Def(ref start_ext_G01, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G01, strandExt2);
            cs_net_lib.Input.Def(ref size_G02, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G02, gradeDefault);
            cs_net_lib.Input.Def(ref start_G02, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G02, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G02, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G02, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G02, strandExt2);
            cs_net_lib.Input.Def(ref size_G03, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G03, gradeDefault);
            cs_net_lib.Input.Def(ref start_G03, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G03, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G03, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G03, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G03, strandExt2);
            cs_net_lib.Input.Def(ref size_G04, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G04, gradeDefault);
            cs_net_lib.Input.Def(ref start_G04, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G04, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G04, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G04, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G04, strandExt2);
            cs_net_lib.Input.Def(ref size_G05, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G05, gradeDefault);
            cs_net_lib.Input.Def(ref start_G05, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G05, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G05, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G05, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G05, strandExt2);
            cs_net_lib.Input.Def(ref size_G06, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G06, gradeDefault);
            cs_net_lib.Input.Def(ref start_G06, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G06, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G06, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G06, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G06, strandExt2);
            cs_net_lib.Input.Def(ref size_G07, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G07, gradeDefault);
            cs_net_lib.Input.Def(ref start_G07, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G07, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G07, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G07, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G07, strandExt2);
            cs_net_lib.Input.Def(ref size_G08, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G08, gradeDefault);
            cs_net_lib.Input.Def(ref start_G08, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G08, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G08, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G08, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G08, strandExt2);
            cs_net_lib.Input.Def(ref size_G09, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G09, gradeDefault);
            cs_net_lib.Input.Def(ref start_G09, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G09, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G09, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G09, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G09, strandExt2);
            cs_net_lib.Input.Def(ref size_G10, sizeDefault);
            cs_net_lib.Input.Def(ref grade_G10, gradeDefault);
            cs_net_lib.Input.Def(ref start_G10, debongingLengthDefault);
            cs_net_lib.Input.Def(ref end_G10, debongingLengthDefault);
            cs_net_lib.Input.Def(ref pull_G10, pullDefault);
            cs_net_lib.Input.Def(ref start_ext_G10, strandExt1);
            cs_net_lib.Input.Def(ref end_ext_G10, strandExt2);
            // Tube block 01 takes its fallbacks from resource strings and constants. It must come
            // first, because blocks 02 to 10 copy its resolved values.
            cs_net_lib.Input.Def(ref tubeProfileDeb_01, ResourceStrings.LookupString(63647));
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_01, ResourceStrings.LookupString(63243));
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_01, 1);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_01, ResourceStrings.LookupString(63241));
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_01, 1);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_01, ResourceStrings.LookupString(63239));
            cs_net_lib.Input.Def(ref tubeNameDeb_01, string.Empty);
            cs_net_lib.Input.Def(ref tubeClassDeb_01, 3);
            cs_net_lib.Input.Def(ref tubeCommentDeb_01, string.Empty);
            // tubeProfileComp and tubeCompName fall back to 0 and empty text in every block rather
            // than copying block 01.
            cs_net_lib.Input.Def(ref tubeProfileComp_01, 0);
            cs_net_lib.Input.Def(ref tubeCompName_01, "");
            // The config file fallback is looked up from resource 24225 for each block separately.
            cs_net_lib.Input.Def(ref tubeConfigFile_01, ResourceStrings.LookupString(24225));
            // From here each block copies block 01 field by field. A stored tubePartPrefixDeb_01
            // becomes the prefix of any unset block 02 to 10. An unset block 01 passes on resource
            // 63243 instead.
            cs_net_lib.Input.Def(ref tubeProfileDeb_02, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_02, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_02, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_02, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_02, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_02, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_02, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_02, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_02, tubeCommentDeb_01);
            // This breaks the copy pattern: the composite profile flag, component name and config
            // file are not taken from block 01.
            cs_net_lib.Input.Def(ref tubeProfileComp_02, 0);
            cs_net_lib.Input.Def(ref tubeCompName_02, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_02, ResourceStrings.LookupString(24225));
            // Blocks 03 to 10 copy from block 01, not from the block before.
            cs_net_lib.Input.Def(ref tubeProfileDeb_03, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_03, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_03, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_03, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_03, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_03, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_03, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_03, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_03, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_03, 0);
            cs_net_lib.Input.Def(ref tubeCompName_03, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_03, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_04, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_04, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_04, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_04, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_04, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_04, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_04, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_04, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_04, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_04, 0);
            cs_net_lib.Input.Def(ref tubeCompName_04, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_04, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_05, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_05, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_05, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_05, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_05, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_05, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_05, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_05, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_05, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_05, 0);
            cs_net_lib.Input.Def(ref tubeCompName_05, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_05, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_06, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_06, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_06, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_06, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_06, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_06, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_06, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_06, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_06, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_06, 0);
            cs_net_lib.Input.Def(ref tubeCompName_06, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_06, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_07, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_07, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_07, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_07, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_07, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_07, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_07, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_07, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_07, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_07, 0);
            cs_net_lib.Input.Def(ref tubeCompName_07, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_07, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_08, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_08, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_08, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_08, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_08, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_08, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_08, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_08, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_08, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_08, 0);
            cs_net_lib.Input.Def(ref tubeCompName_08, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_08, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_09, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_09, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_09, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_09, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_09, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_09, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_09, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_09, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_09, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_09, 0);
            cs_net_lib.Input.Def(ref tubeCompName_09, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_09, ResourceStrings.LookupString(24225));
            cs_net_lib.Input.Def(ref tubeProfileDeb_10, tubeProfileDeb_01);
            cs_net_lib.Input.Def(ref tubePartPrefixDeb_10, tubePartPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubePartStartNoDeb_10, tubePartStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyPrefixDeb_10, tubeAssemblyPrefixDeb_01);
            cs_net_lib.Input.Def(ref tubeAssemblyStartNoDeb_10, tubeAssemblyStartNoDeb_01);
            cs_net_lib.Input.Def(ref tubeMaterialDeb_10, tubeMaterialDeb_01);
            cs_net_lib.Input.Def(ref tubeNameDeb_10, tubeNameDeb_01);
            cs_net_lib.Input.Def(ref tubeClassDeb_10, tubeClassDeb_01);
            cs_net_lib.Input.Def(ref tubeCommentDeb_10, tubeCommentDeb_01);
            cs_net_lib.Input.Def(ref tubeProfileComp_10, 0);
            cs_net_lib.Input.Def(ref tubeCompName_10, "");
            cs_net_lib.Input.Def(ref tubeConfigFile_10, ResourceStrings.LookupString(24225));
            // The text tail falls back to empty strings, so an unset entry reads as empty text
            // after Validate.
            cs_net_lib.Input.Def(ref strandConfNum, string.Empty);
            cs_net_lib.Input.Def(ref strandNum, string.Empty);
            cs_net_lib.Input.Def(ref groupNum, string.Empty);
            cs_net_lib.Input.Def(ref coordinX, string.Empty);
            cs_net_lib.Input.Def(ref coordinY, string.Empty);
            cs_net_lib.Input.Def(ref debondLenStart, string.Empty);
            cs_net_lib.Input.Def(ref debondLenEnd, string.Empty);
            cs_net_lib.Input.Def(ref debondLenStartP, string.Empty);
            cs_net_lib.Input.Def(ref debondLenEndP, string.Empty);
            // typeUDA falls back to 0 and typeUDA2 to 1, so the two selectors do not start out
            // equal.
            cs_net_lib.Input.Def(ref typeUDA, 0);
            cs_net_lib.Input.Def(ref valueUDA, string.Empty);
            cs_net_lib.Input.Def(ref typeUDA2, 1);

            // centerX, centerY and totalForcesValue also get empty-text fallbacks. Any numbers in
            // them are left as text for whoever reads them.
            cs_net_lib.Input.Def(ref centerX, string.Empty);
            cs_net_lib.Input.Def(ref centerY, string.Empty);
            cs_net_lib.Input.Def(ref totalForcesValue, String.Empty);
        }
    }
}
