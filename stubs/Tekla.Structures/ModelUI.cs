// Stand-in for Tekla Structures (the host CAD system): Tekla.Structures.Model.UI and .Operations. Picking and
// selection return what the host put in TeklaStandIn.HostState; graphics and prompts are recorded and printed.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using TeklaStandIn;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectEnum { PICK_ONE_PART }

        public ModelObject PickObject(PickObjectEnum type) { return HostState.PickedObject; }
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetSelectedObjects() { return new ModelObjectEnumerator(HostState.SelectedObjects); }
    }

    // Components 0..1.
    public class Color
    {
        public Color(double red, double green, double blue) { R = red; G = green; B = blue; }

        public double R { get; set; }
        public double G { get; set; }
        public double B { get; set; }
    }

    public class GraphicsDrawer
    {
        public bool DrawLineSegment(LineSegment segment, Color color)
        {
            LineSegment global = new LineSegment(HostState.Plane.ToGlobal(segment.Point1), HostState.Plane.ToGlobal(segment.Point2));
            HostState.DrawnLines.Add(new KeyValuePair<LineSegment, Color>(global, color));
            if (HostState.Output != null)
                HostState.Output.WriteLine("line " + HostState.Format(global.Point1) + "-" + HostState.Format(global.Point2) +
                    " color " + HostState.Format(color.R) + "," + HostState.Format(color.G) + "," + HostState.Format(color.B));
            return true;
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        public static bool DisplayPrompt(string message)
        {
            HostState.Prompts.Add(message);
            if (HostState.Output != null)
                HostState.Output.WriteLine(message);
            return true;
        }

        // Only the filter "standard" is known here, and it matches every object.
        public static bool ObjectMatchesToFilter(ModelObject modelObject, string filterName)
        {
            return filterName == "standard";
        }
    }
}
