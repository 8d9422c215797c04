// Stand-in for Tekla Structures (the host CAD system): the plug-in dialog base (FormBase, PluginFormBase) and the
// StructuresExtender that binds dialog controls to plug-in attributes. Attribute sets are plain text files in the
// model folder (TeklaStandIn.HostState.AttributeFile).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using TeklaStandIn;

namespace Tekla.Structures.Dialog
{
    public class StructuresExtender : System.ComponentModel.Component
    {
        internal class Bind
        {
            public string Key, Type, Property;
            public bool IsFilter;
        }

        // Filled by the designer's calls, keyed by control; FormBase walks its control tree and looks each control up.
        static readonly ConditionalWeakTable<Control, Bind> binds = new ConditionalWeakTable<Control, Bind>();

        internal static Bind Of(Control control)
        {
            Bind b;
            return binds.TryGetValue(control, out b) && b.Key != null ? b : null;
        }

        public void SetAttributeName(Control control, string key) { binds.GetOrCreateValue(control).Key = key; }
        public void SetAttributeTypeName(Control control, string type) { binds.GetOrCreateValue(control).Type = type; }
        public void SetBindPropertyName(Control control, string property) { binds.GetOrCreateValue(control).Property = property; }
        public void SetIsFilter(Control control, bool isFilter) { binds.GetOrCreateValue(control).IsFilter = isFilter; }
    }

    public class FormBase : Form
    {
        // The current value set: what the last load (standard, Get, a named set) or SetAttributeValue gave each key.
        // Apply, Modify and SaveValues store each bound control's displayed value; SetAttributeValue also shows its value
        // in the control, so the displayed value is always the most recent one.
        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        string pluginName;

        public bool FiltersOn = true;

        // The [Plugin] name of the class whose [PluginUserInterface] names this form (the form's type name if none does).
        public string PluginName
        {
            get
            {
                if (pluginName == null)
                {
                    pluginName = GetType().Name;
                    foreach (Type t in GetType().Assembly.GetTypes())
                    {
                        PluginUserInterfaceAttribute ui = (PluginUserInterfaceAttribute)Attribute.GetCustomAttribute(t, typeof(PluginUserInterfaceAttribute));
                        PluginAttribute p = (PluginAttribute)Attribute.GetCustomAttribute(t, typeof(PluginAttribute));
                        if (ui != null && p != null && ui.Description == GetType().FullName)
                            pluginName = p.Name;
                    }
                }
                return pluginName;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            LoadValues("standard");
            base.OnLoad(e);
        }

        public bool SaveValues(string fileName)
        {
            HostState.WriteAttributes(HostState.AttributeFile(PluginName, fileName), Collect(false));
            return true;
        }

        public bool LoadValues(string fileName)
        {
            Dictionary<string, string> set = HostState.ReadAttributes(HostState.AttributeFile(PluginName, fileName));
            if (set == null)
                return false;
            Put(set);
            return true;
        }

        // Loads the values stored for the first selected instance of this plug-in into the dialog.
        public void Get()
        {
            foreach (Model.Component c in SelectedInstances())
                if (LoadValues("id" + c.Identifier.ID))
                {
                    HostState.Tell("Get: values of " + PluginName + " instance " + c.Identifier.ID);
                    return;
                }
            HostState.Tell("Get: no " + PluginName + " instance selected");
        }

        public void Apply()
        {
            SaveValues(HostState.AppliedSet);
            HostState.Tell("Apply: " + HostState.AttributeFile(PluginName, HostState.AppliedSet));
        }

        // Stores the dialog's values (those whose filter check box is on) for each selected instance of this plug-in.
        public void Modify()
        {
            // Tekla's own Modify changes the selected plug-in instances in the model; this stub
            // only merges the values into a per-instance attribute file.
            Dictionary<string, string> set = Collect(true);
            int n = 0;
            foreach (Model.Component c in SelectedInstances())
            {
                string file = HostState.AttributeFile(PluginName, "id" + c.Identifier.ID);
                Dictionary<string, string> old = HostState.ReadAttributes(file) ?? new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> kv in set)
                    old[kv.Key] = kv.Value;
                HostState.WriteAttributes(file, old);
                n++;
            }
            HostState.Tell("Modify: " + n + " " + PluginName + " instance(s)");
        }

        // The on/off button: turns every filter check box on or off.
        public void ToggleSelection()
        {
            FiltersOn = !FiltersOn;
            foreach (Control c in BoundControls())
                if (StructuresExtender.Of(c).IsFilter && c is CheckBox)
                    ((CheckBox)c).Checked = FiltersOn;
            HostState.Tell("ToggleSelection: " + (FiltersOn ? "on" : "off"));
        }

        public T GetAttributeValue<T>(Control control)
        {
            StructuresExtender.Bind b = StructuresExtender.Of(control);
            if (b == null)
                return default(T);
            string text;
            if (!values.TryGetValue(b.Key, out text))
                text = Read(control, b);
            if (text == "" && typeof(T) != typeof(string))
                return default(T);
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }

        public void SetAttributeValue(Control control, object value)
        {
            StructuresExtender.Bind b = StructuresExtender.Of(control);
            if (b == null)
                return;
            string text = value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture);
            values[b.Key] = text;
            if (Read(control, b) != text)
                Show(control, b, text);
        }

        List<Control> BoundControls()
        {
            List<Control> list = new List<Control>();
            Walk(this, list);
            return list;
        }

        static void Walk(Control parent, List<Control> list)
        {
            foreach (Control c in parent.Controls)
            {
                if (StructuresExtender.Of(c) != null)
                    list.Add(c);
                Walk(c, list);
            }
        }

        IEnumerable<Model.Component> SelectedInstances()
        {
            foreach (Model.ModelObject o in HostState.SelectedObjects)
            {
                Model.Component c = o as Model.Component;
                if (c != null && c.Name == PluginName)
                    yield return c;
            }
        }

        Dictionary<string, string> Collect(bool filtered)
        {
            Dictionary<string, string> set = new Dictionary<string, string>();
            List<Control> controls = BoundControls();
            foreach (Control c in controls)
            {
                StructuresExtender.Bind b = StructuresExtender.Of(c);
                if (!b.IsFilter)
                    set[b.Key] = values[b.Key] = Read(c, b);
            }
            if (filtered)
                foreach (Control c in controls)
                    if (StructuresExtender.Of(c).IsFilter && c is CheckBox && !((CheckBox)c).Checked)
                        set.Remove(StructuresExtender.Of(c).Key);
            return set;
        }

        void Put(Dictionary<string, string> set)
        {
            foreach (Control c in BoundControls())
            {
                StructuresExtender.Bind b = StructuresExtender.Of(c);
                string text;
                if (!b.IsFilter && set.TryGetValue(b.Key, out text))
                {
                    values[b.Key] = text;
                    Show(c, b, text);
                }
            }
        }

        static string Property(Control c, StructuresExtender.Bind b)
        {
            return b.Property ?? (c is ComboBox ? "SelectedIndex" : c is CheckBox ? "Checked" : "Text");
        }

        static string Read(Control c, StructuresExtender.Bind b)
        {
            string p = Property(c, b);
            if (p == "SelectedIndex" && c is ComboBox)
                return ((ComboBox)c).SelectedIndex.ToString(CultureInfo.InvariantCulture);
            if (p == "Checked" && c is CheckBox)
                return ((CheckBox)c).Checked ? "1" : "0";
            return c.Text;
        }

        static void Show(Control c, StructuresExtender.Bind b, string text)
        {
            string p = Property(c, b);
            int i;
            if (p == "SelectedIndex" && c is ComboBox)
            {
                ComboBox box = (ComboBox)c;
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) && i >= -1 && i < box.Items.Count)
                    box.SelectedIndex = i;
            }
            else if (p == "Checked" && c is CheckBox)
                ((CheckBox)c).Checked = text == "1" || text.ToLowerInvariant() == "true";
            else
                c.Text = text;
        }
    }

    public class PluginFormBase : FormBase
    {
    }
}
