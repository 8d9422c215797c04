// Shared helpers of the tests: model and plug-in data built the way the host builds them, and read-back in short text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using TeklaHost;
using TeklaStandIn;
using Xunit;

[CollectionDefinition("model", DisableParallelization = true)]
public class ModelCollection { }

static class H
{
    public const string Rect = "A 600*400 0 0 0 6000 0 0";

    // Each line: assembly, profile, start and end point; loaded by the host from a fresh model folder.
    public static List<Beam> Model(params string[] lines)
    {
        string folder = Path.Combine(Path.GetTempPath(), "strand-tests-model");
        Directory.CreateDirectory(folder);
        File.WriteAllLines(Path.Combine(folder, "model.txt"), lines);
        return HostLoader.LoadModel(folder);
    }

    // Stored attributes by key (key, value, key, value...), built by the host; every other field is unset.
    public static StructuresData Data(params object[] kv)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        for (int i = 0; i < kv.Length; i += 2)
            values[(string)kv[i]] = Convert.ToString(kv[i + 1], CultureInfo.InvariantCulture);
        return HostLoader.BuildData<StructuresData>(values);
    }

    // Grid of the reference beam: columns 50 100 100 100, rows 50 50.
    public static object[] Grid(params object[] kv)
    {
        return new object[] { "gridSpacingX", "50 100 100 100", "gridSpacingY", "50 50" }.Concat(kv).ToArray();
    }

    // A matrix row of 21 cells, the given ones first (Row) or last (RowEnd).
    public static string Row(params string[] cells) { return string.Join(" ", cells.Concat(Enumerable.Repeat("", 21 - cells.Length))); }
    public static string RowEnd(params string[] cells) { return string.Join(" ", Enumerable.Repeat("", 21 - cells.Length).Concat(cells)); }

    // Runs the analyzer on the beam under the global plane, then leaves the beam's own plane current (or the global one).
    public static void Build(Beam beam, StructuresData data, bool readGlobal = false)
    {
        Model model = new Model();
        new BeamSolidAnalyzer(ref data, ref model).BuildForBeam(beam);
        Plane(readGlobal ? null : beam);
    }

    public static void Plane(Beam beam)
    {
        WorkPlaneHandler h = new Model().GetWorkPlaneHandler();
        h.SetCurrentTransformationPlane(new TransformationPlane());
        if (beam != null)
            h.SetCurrentTransformationPlane(new TransformationPlane(beam.GetCoordinateSystem()));
    }

    public static List<T> All<T>() { return HostState.Objects.OfType<T>().ToList(); }
    public static List<RebarStrand> Strands { get { return All<RebarStrand>(); } }

    public static string F(Point p) { return HostState.Format(p); }
    public static string F(double v) { return HostState.Format(v); }
    public static string Ends(RebarStrand s) { return F(s.StartPoint) + F(s.EndPoint); }
    public static string Zs(IEnumerable<RebarStrand> s) { return string.Join(" ", s.Select(x => F(x.StartPoint.Z))); }

    // A user property of any type, or null.
    public static object Uda(ModelObject o, string name)
    {
        Hashtable s = new Hashtable(), i = new Hashtable(), d = new Hashtable();
        o.GetStringUserProperties(ref s);
        o.GetIntegerUserProperties(ref i);
        o.GetDoubleUserProperties(ref d);
        return s[name] ?? i[name] ?? d[name];
    }

    // The same as text (numbers as by F).
    public static string U(ModelObject o, string name)
    {
        object v = Uda(o, name);
        return v is double ? F((double)v) : Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    // Lines drawn in the given colour, in the current plane, as "(p1)(p2)".
    public static List<string> Lines(double r, double g, double b)
    {
        Matrix m = new Model().GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToLocal;
        return HostState.DrawnLines.Where(l => l.Value.R == r && l.Value.G == g && l.Value.B == b)
            .Select(l => F(m.Transform(l.Key.Point1)) + F(m.Transform(l.Key.Point2))).ToList();
    }
}
