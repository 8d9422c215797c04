// Stand-in for Tekla Structures (the host CAD system): Tekla.Structures.Model, one process-wide model
// (TeklaStandIn.HostState) with real work planes, assemblies, components, strands and user properties.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using TeklaStandIn;

namespace Tekla.Structures.Model
{
    public class Model
    {
        public ModelObject SelectModelObject(Identifier id)
        {
            // This stub hands back the very instance kept in the model list, so edits made to it
            // show up without Modify. Tekla Structures instead returns a new object read from the
            // model for each call.
            return id == null ? null : HostState.objects.Find(o => o.Identifier.ID == id.ID);
        }

        public WorkPlaneHandler GetWorkPlaneHandler() { return new WorkPlaneHandler(); }
        public ModelInfo GetInfo() { return new ModelInfo(); }
        /// <summary>
        /// This stub always returns true. Tekla Structures reports whether a running model is
        /// connected.
        /// </summary>
        public bool GetConnectionStatus() { return true; }
        /// <summary>
        /// This stub does nothing here. In Tekla Structures this call commits the queued changes so
        /// they appear in the model views.
        /// </summary>
        public bool CommitChanges() { return true; }
    }

    public class ModelInfo
    {
        public string ModelPath { get { return HostState.ModelPath; } }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane() { return HostState.Plane; }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            HostState.Plane = plane;
            return true;
        }
    }

    // A work plane; its coordinate system is given in global coordinates.
    public class TransformationPlane
    {
        public TransformationPlane() : this(new CoordinateSystem()) { }
        public TransformationPlane(Point origin, Vector axisX, Vector axisY) : this(new CoordinateSystem(origin, axisX, axisY)) { }

        public TransformationPlane(CoordinateSystem coordinateSystem)
        {
            TransformationMatrixToGlobal = MatrixFactory.FromCoordinateSystem(coordinateSystem);
            TransformationMatrixToLocal = MatrixFactory.ToCoordinateSystem(coordinateSystem);
        }

        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        internal Point ToGlobal(Point p) { return TransformationMatrixToGlobal.Transform(p); }
        internal Point ToLocal(Point p) { return TransformationMatrixToLocal.Transform(p); }

        // A coordinate system given in global coordinates, expressed in this plane.
        internal CoordinateSystem Express(Point origin, Vector axisX, Vector axisY)
        {
            return new CoordinateSystem(ToLocal(origin), TransformationMatrixToLocal.Rotate(axisX), TransformationMatrixToLocal.Rotate(axisY));
        }
    }

    // Coordinates: an object's points are read as in the work plane current at Insert; from then on it keeps them
    // together with that plane, and any read or write under another plane first re-expresses them in the current one.
    public abstract class ModelObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        TransformationPlane plane;

        public Identifier Identifier { get; private set; } = new Identifier();

        internal void Sync()
        {
            TransformationPlane current = HostState.Plane;
            if (plane != null && plane != current)
            {
                Move(plane, current);
                plane = current;
            }
        }

        internal virtual void Move(TransformationPlane from, TransformationPlane to) { }

        internal static Point Move(Point p, TransformationPlane from, TransformationPlane to)
        {
            return p == null ? null : to.ToLocal(from.ToGlobal(p));
        }

        internal bool InModel { get { return HostState.objects.Contains(this); } }

        public virtual bool Insert()
        {
            if (InModel)
                return false;
            Sync();
            plane = HostState.Plane;
            Identifier = new Identifier { ID = ++HostState.lastId, GUID = Guid.NewGuid() };
            HostState.objects.Add(this);
            return true;
        }

        /// <summary>
        /// This stub only re-expresses coordinates under the current plane and reports membership,
        /// because edits already live in the shared instance. In Tekla Structures, Modify writes
        /// the object's changed values back to the model.
        /// </summary>
        public bool Modify() { Sync(); return InModel; }
        public virtual bool Delete() { return HostState.objects.Remove(this); }
        /// <summary>
        /// This stub only reports membership. In Tekla Structures, Select reads the object's values
        /// from the model by its Identifier and fills them in.
        /// </summary>
        public bool Select() { return InModel; }

        public virtual CoordinateSystem GetCoordinateSystem()
        {
            return HostState.Plane.Express(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0));
        }

        // The objects whose Father is this one.
        public ModelObjectEnumerator GetChildren()
        {
            // This stub only finds strands. In Tekla Structures, children of other types are
            // returned as well.
            return new ModelObjectEnumerator(HostState.objects.FindAll(o => o is RebarStrand && ((RebarStrand)o).Father == this));
        }

        public bool SetUserProperty(string name, string value) { properties[name] = value; return true; }
        public bool SetUserProperty(string name, double value) { properties[name] = value; return true; }

        // int.MinValue (the unset marker) clears the property.
        public bool SetUserProperty(string name, int value)
        {
            if (value == int.MinValue)
                properties.Remove(name);
            else
                properties[name] = value;
            return true;
        }

        public bool GetUserProperty(string name, ref string value) { return Get(name, ref value); }
        public bool GetUserProperty(string name, ref int value) { return Get(name, ref value); }
        public bool GetUserProperty(string name, ref double value) { return Get(name, ref value); }

        bool Get<T>(string name, ref T value)
        {
            object o;
            if (!properties.TryGetValue(name, out o) || !(o is T))
                return false;
            value = (T)o;
            return true;
        }

        public bool GetStringUserProperties(ref Hashtable values) { return Fill<string>(ref values); }
        public bool GetIntegerUserProperties(ref Hashtable values) { return Fill<int>(ref values); }
        public bool GetDoubleUserProperties(ref Hashtable values) { return Fill<double>(ref values); }

        bool Fill<T>(ref Hashtable values)
        {
            if (values == null)
                values = new Hashtable();
            foreach (KeyValuePair<string, object> kv in properties)
                if (kv.Value is T)
                    values[kv.Key] = kv.Value;
            return true;
        }
    }

    public class ModelObjectEnumerator
    {
        readonly List<ModelObject> items;
        int index = -1;

        internal ModelObjectEnumerator(IEnumerable<ModelObject> objects) { items = new List<ModelObject>(objects); }

        /// <summary>
        /// This stub stores the flag and never reads it. In Tekla Structures, false makes Current
        /// return objects whose other values have not been read from the model.
        /// </summary>
        public bool SelectInstances { get; set; } = true;
        public ModelObject Current { get { return index >= 0 && index < items.Count ? items[index] : null; } }
        public bool MoveNext() { return ++index < items.Count; }
    }

    public class Assembly : ModelObject
    {
        internal ModelObject main;
        internal Assembly father;
        readonly List<ModelObject> secondaries = new List<ModelObject>();
        readonly List<Assembly> subAssemblies = new List<Assembly>();

        public ModelObject GetMainPart() { return main; }
        public ArrayList GetSecondaries() { return new ArrayList(secondaries); }
        public ArrayList GetSubAssemblies() { return new ArrayList(subAssemblies); }
        public Assembly GetAssembly() { return father; }

        // An assembly becomes a sub-assembly; a part or component becomes a secondary.
        public bool Add(ModelObject o)
        {
            Assembly a = o as Assembly;
            Part part = o as Part;
            Component component = o as Component;
            if (a != null && a != this)
            {
                if (a.father != null)
                    a.father.subAssemblies.Remove(a);
                a.father = this;
                subAssemblies.Add(a);
                return true;
            }
            if (part != null)
            {
                part.GetAssembly().secondaries.Remove(part);
                part.assembly = this;
            }
            else if (component != null)
            {
                if (component.assembly != null)
                    component.assembly.secondaries.Remove(component);
                component.assembly = this;
            }
            else
                return false;
            secondaries.Add(o);
            return true;
        }

        public bool Remove(ModelObject o)
        {
            Assembly a = o as Assembly;
            if (a != null)
            {
                if (!subAssemblies.Remove(a))
                    return false;
                a.father = null;
                return true;
            }
            if (!secondaries.Remove(o))
                return false;
            if (o is Part)
                ((Part)o).assembly = ((Part)o).own;
            else if (o is Component)
                ((Component)o).assembly = null;
            return true;
        }
    }

    public class Component : ModelObject
    {
        ComponentInput input;
        internal Assembly assembly;

        public Component() { }
        public Component(ComponentInput input) { this.input = input; }

        public string Name { get; set; } = "";
        public int Number { get; set; }
        public string AttributeFile { get; private set; }

        public bool LoadAttributesFromFile(string file) { AttributeFile = file; return true; }

        // An inserted plug-in instance takes the attribute set it loaded as its own (the dialog's Get and Modify use it).
        public override bool Insert()
        {
            // This stub runs no plug-in code and creates no objects. It only adds the component to
            // the model and copies its attribute set. Tekla Structures runs the component on
            // Insert.
            if (!base.Insert())
                return false;
            Dictionary<string, string> set = AttributeFile == null ? null : HostState.ReadAttributes(HostState.AttributeFile(Name, AttributeFile));
            if (set != null)
                HostState.WriteAttributes(HostState.AttributeFile(Name, "id" + Identifier.ID), set);
            return true;
        }
        public bool SetComponentInput(ComponentInput input) { this.input = input; return true; }
        public ComponentInput GetComponentInput() { return input; }
        public Assembly GetAssembly() { return assembly; }
    }

    // Positions are kept global and read in the current plane.
    public class ComponentInput
    {
        readonly List<Point> positions = new List<Point>();
        readonly List<ModelObject> objects = new List<ModelObject>();

        public bool AddOneInputPosition(Point p) { positions.Add(HostState.Plane.ToGlobal(p)); return true; }
        public bool AddInputObject(ModelObject o) { objects.Add(o); return true; }

        public List<Point> Positions { get { return positions.ConvertAll(HostState.Plane.ToLocal); } }
        public List<ModelObject> InputObjects { get { return new List<ModelObject>(objects); } }
    }

    public class RebarStrand : ModelObject
    {
        Point start, end;
        ArrayList patterns = new ArrayList();

        public Point StartPoint { get { Sync(); return start; } set { Sync(); start = value; } }
        public Point EndPoint { get { Sync(); return end; } set { Sync(); end = value; } }
        public ArrayList Patterns { get { Sync(); return patterns; } set { Sync(); patterns = value; } }
        public ArrayList Unbondings { get; set; } = new ArrayList();
        public NumberingSeries NumberingSeries { get; set; } = new NumberingSeries();
        public ModelObject Father { get; set; }
        public string Name { get; set; } = "";
        public int Class { get; set; }
        public string Size { get; set; } = "";
        public string Grade { get; set; } = "";
        public double PullPerStrand { get; set; }

        internal override void Move(TransformationPlane from, TransformationPlane to)
        {
            start = Move(start, from, to);
            end = Move(end, from, to);
            foreach (object o in patterns)
                if (o is Polygon)
                {
                    ArrayList points = ((Polygon)o).Points;
                    for (int i = 0; i < points.Count; i++)
                        if (points[i] is Point)
                            points[i] = Move((Point)points[i], from, to);
                }
        }
    }

    public class StrandUnbondingData
    {
        public double FromStart { get; set; }
        public double FromEnd { get; set; }
        public double MiddleToStart { get; set; }
        public double MiddleToEnd { get; set; }
        public int StrandIndex { get; set; }
    }

    public class Polygon
    {
        public ArrayList Points { get; set; } = new ArrayList();
    }

    public class Weld : ModelObject
    {
        public ModelObject MainObject { get; set; }
        public ModelObject SecondaryObject { get; set; }
    }

    public class ControlPoint : ModelObject
    {
        Point point;

        public ControlPoint() { }
        public ControlPoint(Point point) { this.point = point; }

        public Point Point { get { Sync(); return point; } set { Sync(); point = value; } }

        internal override void Move(TransformationPlane from, TransformationPlane to) { point = Move(point, from, to); }
    }
}
