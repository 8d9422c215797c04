// Stand-in for Tekla Structures (the host CAD system): the model side of the host's state, shared by the stand-in,
// the host program and the tests: the one model, the current work plane, picking, selection, prompts, graphics.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace TeklaStandIn
{
    public static partial class HostState
    {
        public static string ModelPath = "";
        public static ModelObject PickedObject;
        public static List<ModelObject> SelectedObjects = new List<ModelObject>();
        public static Dictionary<string, string> AdvancedOptions = new Dictionary<string, string>();
        public static List<string> Prompts = new List<string>();
        public static List<KeyValuePair<LineSegment, Color>> DrawnLines = new List<KeyValuePair<LineSegment, Color>>();
        public static TextWriter Output;

        internal static List<ModelObject> objects = new List<ModelObject>();
        internal static int lastId;
        internal static TransformationPlane Plane = new TransformationPlane();

        // Every inserted, not deleted object, in insert order.
        public static IEnumerable<ModelObject> Objects { get { return objects.AsReadOnly(); } }

        public static void Reset()
        {
            objects.Clear();
            lastId = 0;
            Plane = new TransformationPlane();
            PickedObject = null;
            SelectedObjects.Clear();
            AdvancedOptions.Clear();
            Prompts.Clear();
            DrawnLines.Clear();
            ResetDialog();
        }

        // "(x,y,z)" and numbers rounded to 3 decimals, invariant culture.
        public static string Format(Point p) { return "(" + Format(p.X) + "," + Format(p.Y) + "," + Format(p.Z) + ")"; }
        public static string Format(double v) { return (Math.Round(v, 3) + 0.0).ToString("0.###", CultureInfo.InvariantCulture); }
    }
}
