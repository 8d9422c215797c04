// Stand-in for Tekla Structures (the host CAD system): the drawing side (Tekla.Structures.Drawing): drawing objects
// and views, the drawing selection the host sets (TeklaStandIn.HostState.DrawingSelection), and drawing plug-ins,
// which are recorded in HostState.DrawingPlugins and printed.
using System.Collections.Generic;
using TeklaStandIn;

namespace Tekla.Structures.Drawing
{
    public class DrawingObject
    {
    }

    public class ViewBase
    {
        public string Name;

        public ViewBase(string name)
        {
            Name = name;
        }
    }

    public class ModelObject : DrawingObject
    {
        readonly ViewBase view;

        public ModelObject(Identifier modelIdentifier, ViewBase view)
        {
            ModelIdentifier = modelIdentifier;
            this.view = view;
        }

        public Identifier ModelIdentifier { get; private set; }

        public ViewBase GetView()
        {
            return view;
        }
    }

    public class PickerInputObject
    {
        public readonly ModelObject Object;

        public PickerInputObject(ModelObject modelObject)
        {
            Object = modelObject;
        }
    }

    public class PluginPickerInput
    {
        public readonly List<PickerInputObject> Objects = new List<PickerInputObject>();

        public void Add(PickerInputObject input)
        {
            Objects.Add(input);
        }
    }

    public class Plugin
    {
        public readonly ViewBase View;
        public readonly string Name;
        public PluginPickerInput PickerInput;
        public string AttributeSet;
        public Dictionary<string, string> Attributes;

        public Plugin(ViewBase view, string name)
        {
            View = view;
            Name = name;
        }

        public bool SetPickerInput(PluginPickerInput input)
        {
            PickerInput = input;
            return true;
        }

        // Reads the named attribute set of this plug-in (as FormBase.SaveValues wrote it).
        public bool LoadStandardValues(string setName)
        {
            AttributeSet = setName;
            Attributes = HostState.ReadAttributes(HostState.AttributeFile(Name, setName));
            return Attributes != null;
        }

        /// <summary>
        /// Inserts nothing into a drawing, unlike Tekla Structures: it adds this plug-in to
        /// HostState.DrawingPlugins, prints the view, picked object IDs and attribute set, and
        /// always returns true.
        /// </summary>
        public bool Insert()
        {
            HostState.DrawingPlugins.Add(this);
            string ids = "";
            if (PickerInput != null)
                foreach (PickerInputObject o in PickerInput.Objects)
                    ids += " " + o.Object.ModelIdentifier.ID;
            HostState.Tell("Drawing plug-in " + Name + " inserted in view " + View.Name + " on object(s)" + ids
                + ", attributes " + (Attributes == null ? "none" : AttributeSet + " (" + Attributes.Count + " values)"));
            return true;
        }
    }

    public class DrawingHandler
    {
        public DrawingObjectSelector GetDrawingObjectSelector()
        {
            return new DrawingObjectSelector();
        }
    }

    public class DrawingObjectSelector
    {
        /// <summary>
        /// Gives the objects in HostState.DrawingSelection, copied at this call, rather than what
        /// is selected in an open drawing as Tekla Structures does.
        /// </summary>
        public DrawingObjectEnumerator GetSelected()
        {
            return new DrawingObjectEnumerator(new List<DrawingObject>(HostState.DrawingSelection));
        }
    }

    public class DrawingObjectEnumerator
    {
        readonly List<DrawingObject> objects;
        int index = -1;

        internal DrawingObjectEnumerator(List<DrawingObject> objects)
        {
            this.objects = objects;
        }

        public DrawingObject Current
        {
            get { return index >= 0 && index < objects.Count ? objects[index] : null; }
        }

        public bool MoveNext()
        {
            return ++index < objects.Count;
        }
    }
}

namespace Tekla.Structures.Drawing.UI
{
    // Only makes the namespace exist (the form's code imports it).
    internal class Placeholder
    {
    }
}
