// The rules the jobs rest on: Validate's fallbacks, number lists and ranges, the 21-cell matrix rows, StrandManager.
using System.Linq;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Tekla.Structures.Model;
using TeklaStandIn;
using Xunit;

[Collection("model")]
public class StructuresDataTests
{
    [Fact]
    public void Validate_UnsetFieldsGetTheirFallbacks()
    {
        HostState.Reset();
        StructuresData d = H.Data();
        d.Validate();

        Assert.Equal("0 63319 63319  0 0 3 3 1 63354 1 0", string.Join(" ", d.columnLocation, d.gridSpacingX, d.gridSpacingY, d.fileName,
            d.whichStrandsCreate, d.tubeAroundDebonding, d.tubeAddAs, d.strandClass, d.startNumber, d.strandName, d.typeUDA2, d.typeUDA));
        Assert.Equal("63352 63347 0 500 500 63352 0 0", string.Join(" ", d.size_11, d.grade_30, d.pull_17, d.start_16, d.end_G10, d.size_G05,
            d.start_ext_G03, d.matrixDirrection_07));
        Assert.Equal("63647 63243 1 63239 3 63647 63239 24225 0", string.Join(" ", d.tubeProfileDeb_01, d.tubePartPrefixDeb_01,
            d.tubeAssemblyStartNoDeb_01, d.tubeMaterialDeb_01, d.tubeClassDeb_01, d.tubeProfileDeb_07, d.tubeMaterialDeb_10,
            d.tubeConfigFile_04, d.tubeProfileComp_02));
        Assert.Equal(int.MinValue, d.matrixNumber_05);
        Assert.Equal(int.MinValue, d.deb_group_nr_11);
        Assert.Equal("", d.Pras07 + d.coordYPras12 + d.rowNumberList_13 + d.strandComment + d.groupNum);
    }

    // Stored shared values feed the unset fields that fall back to them; a field's own value (even 0) wins.
    [Fact]
    public void Validate_StoredValuesWinAndFeedTheirFollowers()
    {
        HostState.Reset();
        StructuresData d = H.Data("columnLocation", 6, "tubeAddAs", 0, "def_Size", "S", "def_Grade", "G", "size_12", "own", "pullDef", 50,
            "debondDef", 300, "end_14", 0, "strandExt1", 25, "strandExt2", 15, "end_ext_G07", 9, "debTubeProfile_01", "D9",
            "pref_tubeDeb01_PG", "P", "debTubeClass_01", 6, "debTubeClass_03", 8);
        d.Validate();

        Assert.Equal("63341 0 S own G 50 50 300 0 300", string.Join(" ", d.fileName, d.tubeAddAs, d.size_11, d.size_12, d.grade_G02,
            d.pull_20, d.pull_G09, d.start_14, d.end_14, d.end_G01));
        Assert.Equal("25 15 9 D9 P 6 8", string.Join(" ", d.start_ext_G04, d.end_ext_G02, d.end_ext_G07, d.tubeProfileDeb_05,
            d.tubePartPrefixDeb_10, d.tubeClassDeb_02, d.tubeClassDeb_03));
    }

    // Column lists of row 1 on columns 50 50 50 50: Z of the strands in insert order.
    [Theory]
    [InlineData(0, "1 3", "-150 -50")]          // blank separated
    [InlineData(0, "1,3", "-150 -50")]          // comma separated
    [InlineData(0, "2-4", "-100 -50 0")]        // range
    [InlineData(0, "1 x 4-2", "-150")]          // a word and a backward range give nothing
    [InlineData(2, "-2-1", "0 50 -50 -100")]    // negative start; the zero column kept where the layout has one
    [InlineData(2, "-3--2", "-100 -150")]       // negative start and end
    [InlineData(4, "-2-1", "50 -50 -100")]      // zero skipped in a range where the layout has no zero column
    public void NumberListsAndRanges(int columnLocation, string columns, string zs)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data("gridSpacingX", "50 50 50 50", "gridSpacingY", "50", "columnLocation", columnLocation,
            "rowNr_11", "1", "column_11", columns));

        Assert.Equal(zs, H.Zs(H.Strands));
    }

    // A 21-cell row maps cell by cell (an empty cell places nothing); with strandsEqual every cell takes the last one.
    [Theory]
    [InlineData(0, "-150:SA 50:SB")]
    [InlineData(1, "-150:SB -50:SB 50:SB 150:SB")]
    public void MatrixRowOf21Cells(int strandsEqual, string strands)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rebarDataSource", 1, "strandsEqual", strandsEqual, "rowNr_G01", "A", "G01_Size", "SA", "pull_G01", 100,
            "rowNr_G02", "B", "G02_Size", "SB", "pull_G02", 100, "Pras20", "A  B" + new string(' ', 18) + "B")));

        Assert.Equal(strands, string.Join(" ", H.Strands.Select(x => H.F(x.StartPoint.Z) + ":" + x.Size)));
    }

    // Rows 30..11 are set in that order: row 11 overwrites row 12's column 2, and its debonded column 3 (start 700;
    // sameAsFront unset, so the end equals the start) overwrites its own plain one.
    [Fact]
    public void StrandManagerKeepsTheLastSettingOfAPosition()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rowNr_12", "1", "column_12", "1-2", "size_12", "S12", "rowNr_11", "1", "column_11", "2-3", "columnD_11", "3",
            "size_11", "S11", "start_11", 700, "end_11", 300)));

        Assert.Equal("-150:S12: -50:S11: 50:S11:700/700", string.Join(" ", H.Strands.Select(x => H.F(x.StartPoint.Z) + ":" + x.Size + ":"
            + string.Join(",", x.Unbondings.Cast<StrandUnbondingData>().Select(u => H.F(u.FromStart) + "/" + H.F(u.FromEnd))))));
    }
}
