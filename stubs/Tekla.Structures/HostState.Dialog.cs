// Stand-in for Tekla Structures (the host CAD system): the dialog side of the host's state. Holds the drawing
// selection, the drawing plug-ins inserted, and the plain text attribute files in <model>/attributes/.
using System.Collections.Generic;
using System.IO;

namespace TeklaStandIn
{
    public static partial class HostState
    {
        // The set a plug-in's run reads: what Apply and OK store.
        public const string AppliedSet = "applied";

        public static List<Tekla.Structures.Drawing.DrawingObject> DrawingSelection = new List<Tekla.Structures.Drawing.DrawingObject>();
        public static List<Tekla.Structures.Drawing.Plugin> DrawingPlugins = new List<Tekla.Structures.Drawing.Plugin>();

        public static string AttributeFolder
        {
            get { return Path.Combine(ModelPath ?? ".", "attributes"); }
        }

        // <model>/attributes/<plug-in name>.<set name>.txt; a plug-in instance's values use the set name "id<ID>".
        public static string AttributeFile(string pluginName, string setName)
        {
            return Path.Combine(AttributeFolder, pluginName + "." + setName + ".txt");
        }

        // One "key=value" line each; the value is everything after the first '='. Null when the file is missing.
        public static Dictionary<string, string> ReadAttributes(string file)
        {
            if (!File.Exists(file))
                return null;
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    values[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return values;
        }

        public static void WriteAttributes(string file, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in values)
                lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(file, lines);
        }

        // Prints a dialog or drawing action to Output.
        internal static void Tell(string text)
        {
            if (Output != null)
                Output.WriteLine(text);
        }

        static void ResetDialog()
        {
            DrawingSelection.Clear();
            DrawingPlugins.Clear();
        }
    }
}
