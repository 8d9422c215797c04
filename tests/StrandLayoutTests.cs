// The plug-in's jobs: run refused behind the licence, then the strand layout behind it, on the
// reference beam 600*400 from (0,0,0) to (6000,0,0): local Y -300..300 (height), Z -200..200 (width).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TeklaHost;
using TeklaStandIn;
using Xunit;

[Collection("model")]
public class StrandLayoutTests
{
    [Fact]
    public void HostRunIsRefusedAndLeavesModelAndPlaneAsTheyWere()
    {
        List<Beam> beams = H.Model(H.Rect);
        System.Type plugin = typeof(CSPrestressedcablesinconcretebeamNetm005Plugin);
        HostState.WriteAttributes(HostState.AttributeFile(HostLoader.PluginName(plugin), HostState.AppliedSet),
            new Dictionary<string, string> { { "gridSpacingX", "50 100" }, { "gridSpacingY", "50" }, { "rowNr_11", "1" }, { "column_11", "1-2" } });
        WorkPlaneHandler wp = new Model().GetWorkPlaneHandler();
        TransformationPlane plane = new TransformationPlane(new Point(10, 20, 30), new Vector(0, 1, 0), new Vector(0, 0, 1));
        wp.SetCurrentTransformationPlane(plane);
        List<ModelObject> before = HostState.Objects.ToList();

        Assert.False(HostLoader.Run(plugin, beams, 1));

        Assert.Equal(new[] { "No licence was granted." }, HostState.Prompts);
        Assert.Equal(before, HostState.Objects.ToList());
        Assert.Empty(HostState.DrawnLines);
        Assert.Same(plane, wp.GetCurrentTransformationPlane());
    }

    // columnD "4-1" is a range written backwards: it debonds nothing.
    [Fact]
    public void RowsPlaceStrandsOnTheGridFaceToFace()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rowNr_11", "1 2", "column_11", "1-4", "columnD_11", "4-1", "size_11", "15.2", "grade_11", "1860",
            "pull_11", 150, "comment_11", "c11", "strandName", "ST", "strandClass", 7, "strandPrefix", "P", "strandStartNr", 5)));

        List<RebarStrand> s = H.Strands;
        Assert.Equal(new[] {
            "(0,-250,-150)(6000,-250,-150)", "(0,-250,-50)(6000,-250,-50)", "(0,-250,50)(6000,-250,50)", "(0,-250,150)(6000,-250,150)",
            "(0,-200,-150)(6000,-200,-150)", "(0,-200,-50)(6000,-200,-50)", "(0,-200,50)(6000,-200,50)", "(0,-200,150)(6000,-200,150)" },
            s.Select(H.Ends));
        Assert.All(s, x =>
        {
            Assert.Equal("15.2 1860 150000 ST 7 P 5 c11 0", x.Size + " " + x.Grade + " " + H.F(x.PullPerStrand) + " " + x.Name + " " + x.Class
                + " " + x.NumberingSeries.Prefix + " " + x.NumberingSeries.StartNumber + " " + H.Uda(x, "63286") + " " + x.Unbondings.Count);
            Assert.Same(beam, x.Father);
        });
    }

    // Row 1, columns "-1-2", in each column location: the Z of the strands in insert order.
    [Theory]
    [InlineData(0, "-150 -50")]             // left: from the left face
    [InlineData(5, "150 50")]               // right: from the right face
    [InlineData(1, "0 50 -50 150 -150")]    // middle, zero column, symmetric
    [InlineData(3, "50 -50 150 -150")]      // middle, no zero column, symmetric
    [InlineData(2, "0 50 -50 150")]         // middle, zero column, -c on the negative side
    [InlineData(4, "50 -50 150")]           // middle, no zero column, -c on the negative side
    public void ColumnLocationPlacesTheColumns(int columnLocation, string zs)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("columnLocation", columnLocation, "rowNr_11", "1", "column_11", "-1-2")));

        Assert.Equal(zs, H.Zs(H.Strands));
        Assert.All(H.Strands, x => Assert.Equal("-250 0 6000", H.F(x.StartPoint.Y) + " " + H.F(x.StartPoint.X) + " " + H.F(x.EndPoint.X)));
    }

    // G10's name reaches its strands; Pras19 has 20 cells, a mistake the 21-cell rule ignores.
    [Fact]
    public void MatrixPlacesEachGroupInItsCells()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rebarDataSource", 1, "rowNr_G01", "A", "G01_Size", "S1", "pull_G01", 100,
            "rowNr_G02", "B", "G02_Size", "S2", "pull_G02", 120, "rowNr_G10", "J", "G10_Size", "S10", "pull_G10", 90,
            "Pras20", H.Row("A", "B", "J", "A"), "Pras19", string.Join(" ", Enumerable.Repeat("A", 20)), "groupNum", "GRP")));

        Assert.Equal(new[] {
            "(0,-250,-150)(6000,-250,-150) S1 100000 A", "(0,-250,-50)(6000,-250,-50) S2 120000 B",
            "(0,-250,50)(6000,-250,50) S10 90000 J", "(0,-250,150)(6000,-250,150) S1 100000 A" },
            H.Strands.Select(x => H.Ends(x) + " " + x.Size + " " + H.F(x.PullPerStrand) + " " + H.Uda(x, "GRP")));
    }

    // matrixNr_20 2 moves Pras20 to row 2; matrixDir_01 1 counts Pras01 from the top row that fits (row 2).
    [Fact]
    public void MatrixNumberAndDirectionMoveARow()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rebarDataSource", 1, "rowNr_G01", "A", "G01_Size", "SA", "pull_G01", 100, "rowNr_G02", "B", "G02_Size", "SB",
            "pull_G02", 100, "Pras20", H.Row("A", "A"), "matrixNr_20", 2, "Pras01", H.Row("", "", "B", "B"), "matrixDir_01", 1)));

        Assert.Equal(new[] { "(0,-200,-150) SA", "(0,-200,-50) SA", "(0,-200,50) SB", "(0,-200,150) SB" },
            H.Strands.Select(x => H.F(x.StartPoint) + " " + x.Size));
    }

    // Pras20's own spacing and two heights; Pras01 (row 20) its own height 560.
    [Fact]
    public void RowsOwnSpacingAndHeightsApply()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data("gridSpacingX", "50 100 100 100", "gridSpacingY", string.Join(" ", Enumerable.Repeat("25", 20)), "rebarDataSource", 1,
            "rowNr_G01", "A", "pull_G01", 100, "rowNr_G02", "B", "pull_G02", 100, "Pras20", H.Row("A", "A"), "gridSpacXPras20", "100 100",
            "coordYPras20", "120 80", "Pras01", H.Row("B"), "coordYPras01", "560"));

        Assert.Equal("(0,-220,-100) (0,-180,-100) (0,-220,0) (0,-180,0) (0,260,-150)", string.Join(" ", H.Strands.Select(x => H.F(x.StartPoint))));
    }

    // columnLocation 2: +1 holds group A (debonded, tube block 02 at the start), -1 group B; each keeps its own.
    [Fact]
    public void MiddleLayoutKeepsEachSidesGroupCommentAndTubes()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rebarDataSource", 1, "columnLocation", 2, "rowNr_G01", "A", "G01_Size", "SA", "pull_G01", 100, "deb_G01", 1,
            "deb_profile_G01", 2, "G01_Comment", "cA", "rowNr_G02", "B", "G02_Size", "SB", "pull_G02", 100, "G02_Comment", "cB",
            "Pras20", H.Row("", "", "", "", "", "", "", "", "", "B", "", "A"), "tubeAroundDeb", 1, "debTubeProfile_01", "D10", "debTubeProfile_02", "D20",
            "strandConfNum", "C", "strandNum", "N", "groupNum", "GRP", "coordinX", "X", "coordinY", "Y", "debondLenStart", "S", "debondLenEnd", "E")));

        Assert.Equal(new[] { "(0,-250,50) SA A cA 1", "(0,-250,-50) SB B cB 0" },
            H.Strands.Select(x => H.F(x.StartPoint) + " " + x.Size + " " + H.Uda(x, "GRP") + " " + H.Uda(x, "63286") + " " + x.Unbondings.Count));
        Assert.Equal(new[] { "(0,-250,50)(500,-250,50) D20", "(5500,-250,50)(6000,-250,50) D10" },
            H.All<Beam>().Skip(1).Select(t => H.F(t.StartPoint) + H.F(t.EndPoint) + " " + t.Profile.ProfileString));
    }

    // Row 11 debonds two strands 1000/800 with tube block 01; row 12's 4000/3000 exceeds the length and is halved,
    // its start tube from block 02.
    [Fact]
    public void DebondedColumnsGetUnbondingsAndTubes()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rowNr_11", "1", "columnD_11", "1 2", "start_11", 1000, "end_11", 800, "sameAsFront", 1, "comment_11", "c11",
            "rowNr_12", "2", "columnD_12", "1", "start_12", 4000, "end_12", 3000, "deb_group_nr_12", 2, "tubeAroundDeb", 1,
            "debTubeProfile_01", "D20", "debTubeMater_01", "PE", "debTubeClass_01", 5, "debTubeName_01", "TUBE", "debTubeComment_01", "tc",
            "pref_tubeDeb01_PG", "T", "stNo_tubeDeb01_PG", 10, "pref_tubeDeb01_AG", "TA", "stNo_tubeDeb01_AG", 20, "debTubeProfile_02", "D30")));

        Assert.Equal(new[] { "(0,-250,-150) 1000/800 c11", "(0,-250,-50) 1000/800 c11", "(0,-200,-150) 3000/3000 " },
            H.Strands.Select(x => H.F(x.StartPoint) + " " + string.Join(",", x.Unbondings.Cast<StrandUnbondingData>()
                .Select(u => H.F(u.FromStart) + "/" + H.F(u.FromEnd))) + " " + H.Uda(x, "63286")));
        List<Beam> tubes = H.All<Beam>().Skip(1).ToList();
        Assert.Equal(new[] {
            "(0,-250,-150)(1000,-250,-150) D20", "(5200,-250,-150)(6000,-250,-150) D20", "(0,-250,-50)(1000,-250,-50) D20",
            "(5200,-250,-50)(6000,-250,-50) D20", "(0,-200,-150)(3000,-200,-150) D30", "(3000,-200,-150)(6000,-200,-150) D20" },
            tubes.Select(t => H.F(t.StartPoint) + H.F(t.EndPoint) + " " + t.Profile.ProfileString));
        Assert.All(tubes, t => Assert.Equal("PE 5 TUBE T10 TA20 tc", t.Material.MaterialString + " " + t.Class + " " + t.Name + " " + t.PartNumber.Prefix
            + t.PartNumber.StartNumber + " " + t.AssemblyNumber.Prefix + t.AssemblyNumber.StartNumber + " " + H.Uda(t, "63286")));
    }

    // tubeAroundDeb 2: tubes without unbondings; tubeAddAs joins them as sub-assemblies (0), cast-unit parts (1),
    // by welds (2), or not at all (3).
    [Theory]
    [InlineData(0, 0)]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(3, -1)]
    public void TubeAddAsJoinsTheTubesToTheBeam(int tubeAddAs, int joinedAs)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rowNr_11", "1", "columnD_11", "1 2", "tubeAroundDeb", 2, "tubeAddAs", tubeAddAs)));

        List<ModelObject> tubes = H.All<Beam>().Skip(1).Cast<ModelObject>().ToList();
        Assert.Equal(4, tubes.Count);
        Assert.All(H.Strands, x => Assert.Empty(x.Unbondings));
        Assembly a = beam.GetAssembly();
        List<ModelObject>[] joined = {
            a.GetSubAssemblies().Cast<Assembly>().Select(s => s.GetMainPart()).ToList(),
            a.GetSecondaries().Cast<ModelObject>().ToList(),
            H.All<Weld>().Where(w => w.MainObject == beam).Select(w => w.SecondaryObject).ToList() };
        for (int k = 0; k < 3; k++)
            Assert.Equal(k == joinedAs ? tubes : new List<ModelObject>(), joined[k]);
    }

    [Fact]
    public void ComponentOptionInsertsMarkerComponentsInsteadOfTubes()
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rowNr_11", "1", "columnD_11", "1 2", "start_11", 1000, "tubeAroundDeb", 1,
            "profileComp01", 1, "compName01", "1000123", "configFile01", "cfg")));

        Assert.Single(H.All<Beam>());
        Assert.Equal(new[] {
            "(0,-250,-150)(1000,-250,-150) 1000123 123 cfg", "(5000,-250,-150)(6000,-250,-150) 1000123 123 cfg",
            "(0,-250,-50)(1000,-250,-50) 1000123 123 cfg", "(5000,-250,-50)(6000,-250,-50) 1000123 123 cfg" },
            H.All<Component>().Select(c => string.Concat(c.GetComponentInput().Positions.Select(H.F)) + " " + c.Name + " " + c.Number + " " + c.AttributeFile));
        Assert.All(H.Strands, x => Assert.Single(x.Unbondings));
    }

    // A T section (web 600*200, flange 150*800 on top, longer at the start) along global Y, away from the origin:
    // strands only inside the union of both sections (S1).
    [Fact]
    public void ApplyOnAssemblyPlacesStrandsInTheUnionOfTheSections()
    {
        List<Beam> b = H.Model("T 600*200 1000 2000 500 1000 8000 500", "T 150*800 1000 1500 875 1000 8000 875");
        H.Build(b[0], H.Data("gridSpacingX", "50 100 100", "gridSpacingY", "50 600", "columnLocation", 1, "applyOn", 1,
            "rowNr_11", "1 2", "column_11", "0-3"), true);

        Assert.Equal(new[] {
            "(1000,2000,250)(1000,8000,250)", "(1050,2000,250)(1050,8000,250)", "(950,2000,250)(950,8000,250)",
            "(1000,1500,850)(1000,8000,850)", "(1050,1500,850)(1050,8000,850)", "(950,1500,850)(950,8000,850)",
            "(1150,1500,850)(1150,8000,850)", "(850,1500,850)(850,8000,850)", "(1250,1500,850)(1250,8000,850)", "(750,1500,850)(750,8000,850)" },
            H.Strands.Select(H.Ends));
    }

    // A sloped part's top edge (global Z 1260, Y -100..100) lies on row 2: the row's line touches it in one point.
    [Fact]
    public void RowTouchingAnEdgeOfAPartOnlyEnds()
    {
        List<Beam> b = H.Model(H.Rect, "A 200*200 3000 0 400 3600 0 1200");
        H.Build(b[0], H.Data("gridSpacingX", "50 100 100 100", "gridSpacingY", "50 1510", "applyOn", 1, "rowNr_11", "1 2", "column_11", "2"), true);

        Assert.Equal("(0,50,-250)(6000,50,-250)", string.Join(" ", H.Strands.Select(H.Ends)));
    }

    // An I section of three plates, the flanges first: the web joins them, so both flanges' rows get strands.
    [Fact]
    public void ApplyOnAssemblyKeepsPartsThatALaterPartJoins()
    {
        List<Beam> b = H.Model("I 100*400 0 0 -250 6000 0 -250", "I 100*400 0 0 250 6000 0 250", "I 400*100 0 0 0 6000 0 0");
        H.Build(b[0], H.Data("gridSpacingX", "50 100 100 100", "gridSpacingY", "50 500", "applyOn", 1, "rowNr_11", "1 2", "column_11", "1 4"), true);

        Assert.Equal("(0,150,-250)(6000,150,-250) (0,-150,-250)(6000,-150,-250) (0,150,250)(6000,150,250) (0,-150,250)(6000,-150,250)",
            string.Join(" ", H.Strands.Select(H.Ends)));
    }

    // T section along X, flange 500 longer at the start: a web strand and a flange strand, global coordinates.
    [Theory]
    [InlineData(0, "(0,0,-250)(6000,0,-250) (-500,0,350)(6000,0,350)")]      // to the faces
    [InlineData(1, "(-500,0,-250)(6000,0,-250) (-500,0,350)(6000,0,350)")]   // to the part's ends
    [InlineData(2, "(-100,0,-250)(6200,0,-250) (-600,0,350)(6200,0,350)")]   // faces plus extensions
    [InlineData(3, "(-600,0,-250)(6200,0,-250) (-600,0,350)(6200,0,350)")]   // ends plus extensions
    public void StrandEnds(int extIndex, string ends)
    {
        List<Beam> b = H.Model("T 600*200 0 0 0 6000 0 0", "T 150*800 -500 0 375 6000 0 375");
        H.Build(b[0], H.Data("gridSpacingX", "50", "gridSpacingY", "50 600", "columnLocation", 1, "applyOn", 1, "rowNr_11", "1 2", "column_11", "0",
            "strandExtIndex1", extIndex, "strandExtIndex2", extIndex, "strandExt1", 100, "strandExt2", 200), true);

        Assert.Equal(ends, string.Join(" ", H.Strands.Select(H.Ends)));
    }

    // Grid lines (orange), as (0,Y,Z1)(0,Y,Z2); the row Y=500 lies above the part.
    [Theory]
    [InlineData(1, 0, "50 100 100 100 100", "(0,-300,-400)(0,-300,450) (0,-250,-200)(0,-250,250) (0,-200,-200)(0,-200,250) (0,500,-200)(0,500,250)")]
    [InlineData(2, 0, "50 100 100 100 100", "(0,-300,-400)(0,-300,400) (0,-250,-200)(0,-250,200) (0,-200,-200)(0,-200,200)")]
    [InlineData(2, 5, "50 100 100 100", "(0,-300,-350)(0,-300,400) (0,-250,-150)(0,-250,200) (0,-200,-150)(0,-200,200)")]
    public void CreateLinesDrawsTheGridRows(int createLines, int columnLocation, string gridX, string lines)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data("gridSpacingX", gridX, "gridSpacingY", "50 50 700", "columnLocation", columnLocation,
            "createLines", createLines, "showTempPoints", 1));

        Assert.Equal(lines, string.Join(" ", H.Lines(1, 0.5, 0)));
    }

    // Strands at Y -200, Z -150 -50 (pull 100) and 50 150 (pull 300), all made (strandsDef 1) though the outer two
    // lie within borderMinDist 60; the pull-weighted centre is (0,-200,50).
    [Theory]
    [InlineData(3, 0, "(0,-200,-150) (0,-200,-50) (0,-200,50) (0,-200,150) ", 0)]
    [InlineData(4, 0, "(0,-200,-50) (0,-200,50) ", 0)]
    [InlineData(1, 1, "", 28)]
    [InlineData(1, 2, "", 56)]
    public void ControlPointsMarkersAndForceCentre(int createLines, int showTempPoints, string points, int markerLines)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data("gridSpacingX", "50 100 100 100", "gridSpacingY", "100", "borderMinDist", 60, "strandsDef", 1,
            "createLines", createLines, "showTempPoints", showTempPoints,
            "rowNr_11", "1", "column_11", "1-2", "pull_11", 100, "rowNr_12", "1", "column_12", "3-4", "pull_12", 300));

        Assert.Equal(4, H.Strands.Count);
        Assert.Equal(points + "(0,-200,50)", string.Join(" ", H.All<ControlPoint>().Select(c => H.F(c.Point))));
        List<string> cross = H.Lines(1, 0, 0);
        Assert.Equal(7, cross.Count);
        Assert.Equal("(0,-300,50)(0,-100,50)", cross[0]);
        Assert.Equal(markerLines, H.Lines(0.45, 0.24, 0.85).Count);
    }

    // Right layout: A (pull 100, debonded 1000/500, tubes) and J (G10, pull 300) in two rows. Numbers follow the
    // position order (Y, then Z), not the insert order.
    [Theory]
    [InlineData(0, 's', 0, 's')]
    [InlineData(1, 's', 1, 'i')]
    [InlineData(2, 'd', 2, 'd')]
    [InlineData(3, 'i', 3, 'i')]
    public void StrandTubeAndBeamAttributes(int typeUda, char confKind, int typeUda2, char numKind)
    {
        Beam beam = H.Model(H.Rect)[0];
        H.Build(beam, H.Data(H.Grid("rebarDataSource", 1, "columnLocation", 5, "rowNr_G01", "A", "pull_G01", 100, "deb_G01", 1, "start_G01", 1000,
            "end_G01", 500, "G01_Comment", "cA", "rowNr_G10", "J", "pull_G10", 300, "Pras20", H.RowEnd("J", "A"), "Pras19", H.RowEnd("A", "J"),
            "strandCom", "SC", "tubeAroundDeb", 1, "strandConfNum", "CONF", "valueUDA", "7", "typeUDA", typeUda, "strandNum", "NUM", "typeUDA2", typeUda2,
            "groupNum", "GRP", "coordinX", "CX", "coordinY", "CY", "debondLenStart", "DS", "debondLenEnd", "DE", "debondLenStartP", "TS",
            "debondLenEndP", "TE", "centerX", "MX", "centerY", "MY", "totalForcesVal", "F")));

        List<RebarStrand> s = H.Strands;
        Assert.Equal(new[] { "A cA 150 -250 1000 500", "J SC 50 -250 0 0", "J SC 150 -200 0 0", "A cA 50 -200 1000 500" },
            s.Select(x => string.Join(" ", new[] { "GRP", "63286", "CX", "CY", "DS", "DE" }.Select(n => H.U(x, n)))));
        Assert.Equal(new[] { 2, 1, 4, 3 }.Select(n => Typed(n, numKind)), s.Select(x => H.Uda(x, "NUM")));
        Assert.All(s, x => Assert.Equal(Typed(7, confKind), H.Uda(x, "CONF")));
        List<Beam> tubes = H.All<Beam>().Skip(1).ToList();
        Assert.Equal(4, tubes.Count);
        Assert.All(tubes, t => Assert.Equal("1000 500", H.U(t, "TS") + " " + H.U(t, "TE")));
        Assert.Equal(new object[] { 100.0, -225.0, 800.0 }, new[] { "MX", "MY", "F" }.Select(n => H.Uda(beam, n)));
    }

    static object Typed(int n, char kind)
    {
        return kind == 's' ? (object)n.ToString() : kind == 'i' ? (object)n : (double)n;
    }

    // The settings file <model path>63438<fileName> (63438 reads as the separator's id) names the column location.
    [Theory]
    [InlineData("63438 a comment line\n63433 63390", "150 50")]   // right
    [InlineData("63433 63486", "50 -50 150 -150")]                // middle, no zero column, symmetric
    [InlineData("63433 unknown", "-150 -50")]                     // none named: 6 places as left
    public void SettingsFileNamesTheColumnLocation(string content, string zs)
    {
        Beam beam = H.Model(H.Rect)[0];
        File.WriteAllText(HostState.ModelPath + "63438" + "set.txt", content);
        H.Build(beam, H.Data(H.Grid("columnLocation", 6, "fileName", "set.txt", "rowNr_11", "1", "column_11", "1-2")));

        Assert.Equal(zs, H.Zs(H.Strands));
    }
}
