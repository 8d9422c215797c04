// Stand-in for Tekla Structures (the host CAD system): the host's part in starting a plug-in. Loads a model folder,
// builds the plug-in's attribute data from the applied attribute set, starts the plug-in or its dialog, and prints
// what the model holds. Public so that tests build models and data the way the host does.
//
// <model folder>/model.txt: one beam a line, fields separated by blanks; empty lines and lines starting with '#' are
// skipped:  assembly profile x1 y1 z1 x2 y2 z2 [material [class]]   (mm, global coordinates). The assembly field is
// also the beam's name; the first beam of an assembly is its main part, later ones are added to it as secondaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using TeklaStandIn;

namespace TeklaHost
{
    public static class HostLoader
    {
        public const string PluginAssemblyName = "CS_Prestressed_cables_in_concrete_beam_Net_m005";

        // Resets the host, sets the model path and inserts the beams of <folder>/model.txt; returns them in file order.
        public static List<Beam> LoadModel(string folder)
        {
            HostState.Reset();
            HostState.ModelPath = Path.GetFullPath(folder);
            List<Beam> beams = new List<Beam>();
            Dictionary<string, Assembly> assemblies = new Dictionary<string, Assembly>();
            foreach (string line in File.ReadAllLines(Path.Combine(folder, "model.txt")))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0 || f[0].StartsWith("#"))
                    continue;
                Beam beam = new Beam(ReadPoint(f, 2), ReadPoint(f, 5));
                beam.Name = f[0];
                beam.Profile.ProfileString = f[1];
                if (f.Length > 8)
                    beam.Material.MaterialString = f[8];
                if (f.Length > 9)
                    beam.Class = f[9];
                beam.Insert();
                Assembly assembly;
                if (assemblies.TryGetValue(f[0], out assembly))
                {
                    assembly.Add(beam);
                    assembly.Modify();
                }
                else
                    assemblies[f[0]] = beam.GetAssembly();
                beams.Add(beam);
            }
            return beams;
        }

        static Point ReadPoint(string[] f, int i)
        {
            return new Point(Number(f[i]), Number(f[i + 1]), Number(f[i + 2]));
        }

        static double Number(string s)
        {
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        // Selects the given beams (1-based) in the model and, as drawing objects of one view, in the drawing.
        public static void Select(List<Beam> beams, IEnumerable<int> numbers)
        {
            Tekla.Structures.Drawing.ViewBase view = new Tekla.Structures.Drawing.ViewBase("view 1");
            foreach (int n in numbers)
            {
                HostState.SelectedObjects.Add(beams[n - 1]);
                HostState.DrawingSelection.Add(new Tekla.Structures.Drawing.ModelObject(beams[n - 1].Identifier, view));
            }
        }

        public static Type FindPlugin(System.Reflection.Assembly assembly)
        {
            foreach (Type t in assembly.GetTypes())
                if (Attribute.IsDefined(t, typeof(PluginAttribute)))
                    return t;
            return null;
        }

        public static string PluginName(Type pluginType)
        {
            return ((PluginAttribute)Attribute.GetCustomAttribute(pluginType, typeof(PluginAttribute))).Name;
        }

        // The applied set (what the dialog's Apply/OK stored); empty when there is none.
        public static Dictionary<string, string> AppliedValues(Type pluginType)
        {
            return HostState.ReadAttributes(HostState.AttributeFile(PluginName(pluginType), HostState.AppliedSet)) ?? new Dictionary<string, string>();
        }

        // Each [StructuresField] field gets its stored value parsed by the field's type (invariant culture); with no
        // (or an empty or unreadable) stored value it gets the unset marker: int.MinValue for int and double, "" for string.
        public static object BuildData(Type dataType, Dictionary<string, string> values)
        {
            object data = Activator.CreateInstance(dataType);
            foreach (System.Reflection.FieldInfo field in dataType.GetFields())
            {
                StructuresFieldAttribute a = (StructuresFieldAttribute)Attribute.GetCustomAttribute(field, typeof(StructuresFieldAttribute));
                if (a == null)
                    continue;
                string s;
                values.TryGetValue(a.AttributeName, out s);
                int i;
                double d;
                if (field.FieldType == typeof(string))
                    field.SetValue(data, s ?? "");
                else if (field.FieldType == typeof(int))
                    field.SetValue(data, int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : int.MinValue);
                else
                    field.SetValue(data, double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : (double)int.MinValue);
            }
            return data;
        }

        public static T BuildData<T>(Dictionary<string, string> values)
        {
            return (T)BuildData(typeof(T), values);
        }

        // Constructs the plug-in with data built from the applied set.
        public static PluginBase CreatePlugin(Type pluginType)
        {
            Type dataType = pluginType.GetConstructors()[0].GetParameters()[0].ParameterType;
            return (PluginBase)Activator.CreateInstance(pluginType, BuildData(dataType, AppliedValues(pluginType)));
        }

        // Picks beam number pick (1-based), then calls DefineInput and Run as the host does.
        public static bool Run(Type pluginType, List<Beam> beams, int pick)
        {
            HostState.PickedObject = beams[pick - 1];
            PluginBase plugin = CreatePlugin(pluginType);
            return plugin.Run(plugin.DefineInput());
        }

        // The form named by the plug-in's [PluginUserInterface].
        public static Form CreateForm(Type pluginType)
        {
            PluginUserInterfaceAttribute ui = (PluginUserInterfaceAttribute)Attribute.GetCustomAttribute(pluginType, typeof(PluginUserInterfaceAttribute));
            return (Form)Activator.CreateInstance(pluginType.Assembly.GetType(ui.Description, true));
        }

        // Prints, in global coordinates, the loaded beams and what else the model holds.
        public static void PrintModel(TextWriter w, List<Beam> beams)
        {
            new Model().GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
            for (int i = 0; i < beams.Count; i++)
                w.WriteLine("beam " + (i + 1) + ": " + PartText(beams[i]));
            foreach (ModelObject o in HostState.Objects)
            {
                RebarStrand s = o as RebarStrand;
                Part p = o as Part;
                Component c = o as Component;
                Weld weld = o as Weld;
                ControlPoint cp = o as ControlPoint;
                if (s != null)
                {
                    w.WriteLine("strand " + s.Identifier.ID + " name " + s.Name + ": " + HostState.Format(s.StartPoint) + "-" + HostState.Format(s.EndPoint)
                        + " size " + s.Size + " grade " + s.Grade + " pull " + HostState.Format(s.PullPerStrand));
                    foreach (StrandUnbondingData u in s.Unbondings)
                        w.WriteLine("  unbonded: from start " + HostState.Format(u.FromStart) + ", from end " + HostState.Format(u.FromEnd)
                            + ", middle to start " + HostState.Format(u.MiddleToStart) + ", middle to end " + HostState.Format(u.MiddleToEnd));
                    Hashtable h = new Hashtable();
                    s.GetStringUserProperties(ref h);
                    s.GetIntegerUserProperties(ref h);
                    s.GetDoubleUserProperties(ref h);
                    List<string> keys = new List<string>();
                    foreach (object k in h.Keys)
                        keys.Add(k + "=" + Convert.ToString(h[k], CultureInfo.InvariantCulture));
                    keys.Sort(StringComparer.Ordinal);
                    if (keys.Count > 0)
                        w.WriteLine("  attributes: " + string.Join(", ", keys));
                }
                else if (p != null && !beams.Contains(o as Beam))
                    w.WriteLine("tube " + p.Identifier.ID + ": " + PartText(p));
                else if (c != null)
                    w.WriteLine("component " + c.Identifier.ID + ": " + c.Name + " " + c.Number + " attributes " + c.AttributeFile);
                else if (weld != null)
                    w.WriteLine("weld " + weld.Identifier.ID + ": main " + Id(weld.MainObject) + " secondary " + Id(weld.SecondaryObject));
                else if (cp != null)
                    w.WriteLine("control point " + cp.Identifier.ID + ": " + HostState.Format(cp.Point));
            }
            foreach (KeyValuePair<LineSegment, Tekla.Structures.Model.UI.Color> l in HostState.DrawnLines)
                w.WriteLine("drawn line " + HostState.Format(l.Key.Point1) + "-" + HostState.Format(l.Key.Point2)
                    + " color " + HostState.Format(l.Value.R) + "," + HostState.Format(l.Value.G) + "," + HostState.Format(l.Value.B));
        }

        static string PartText(Part p)
        {
            Beam b = p as Beam;
            return "name " + p.Name + " profile " + p.Profile.ProfileString + " material " + p.Material.MaterialString + " class " + p.Class
                + (b == null ? "" : " " + HostState.Format(b.StartPoint) + "-" + HostState.Format(b.EndPoint));
        }

        static string Id(ModelObject o)
        {
            return o == null ? "none" : o.Identifier.ID.ToString();
        }
    }
}
