/*
 * A WinForms user control that, on a button press, inserts one instance of a named plugin for each
 * selected object in the open Tekla Structures model, or for each selected drawing object when set
 * to drawing parts. Before the loop it saves the parent dialog's current values under a temporary
 * attribute name. Each new plugin loads those values, and after one commit the temporary file is
 * deleted from the filter directories. A combo box lists object group filter files found in the
 * model folder and in directories named by three advanced options, and the chosen filter, when
 * shown, trims the selection. Layout properties rebuild the control's rows and height, and events
 * report the start, each object, each created plugin and the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Datatype;
using Tekla.Structures;

using T3D = Tekla.Structures.Geometry3d;

using System.IO;
using Tekla.Structures.Dialog;

using Datatype = Tekla.Structures.Datatype;
using Identifier = Tekla.Structures.Identifier;
using ModelObject = Tekla.Structures.Model.ModelObject;
using ModelObjectEnumerator = Tekla.Structures.Model.ModelObjectEnumerator;
using TransformationPlane = Tekla.Structures.Model.TransformationPlane;

namespace cs_net_lib
{
    public partial class CreatePluginOnSelected : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Compared against the upper-cased extension, so files ending in any letter case of this
        /// extension are listed as filters.
        /// </summary>
        private const string fileExtension = ".SOBJGRP";
        /// <summary>
        /// Fallback filter name, used when an empty or null name is assigned and also preloaded as
        /// the only combo item before the real list is read.
        /// </summary>
        private const string defaultFilter = "standard";
        /// <summary>
        /// Shared attribute name: the parent dialog saves its values under it, every created plugin
        /// loads from it, and RemoveTempFile looks for files whose names contain it.
        /// </summary>
        private const string tempFileName = "CS_temp";
        /// <summary>
        /// Picks which selected objects getSelectedObjects keeps; DrawingParts instead sends the
        /// start button down the drawing branch.
        /// </summary>
        public enum ModelObjectTypes
        {
            Beams,
            ContourPlates,
            Assemblies,
            Parts,
            ModelObjets,
            DrawingParts,
            PartComponentAssebly
        }

        /// <summary>
        /// Created with an empty argument in the constructor; it localizes the control on load and
        /// supplies the finished-status text.
        /// </summary>
        private CSLocalization localization;
        private string mFilterName;
        private string mPluginName;
        private ModelObjectTypes attachedType;
        /// <summary>
        /// Used on selected types
        /// </summary>
        [DefaultValue(defaultFilter)]
        [Description("Used on selected types")]
        [Category("cs_net_lib")]
        public string FilterName
        {
            // Never null or empty after construction, because the setter swaps those values for
            // the default filter.
            get { return mFilterName; }
            set 
            { 
                // Example: assigning "" stores "standard" and selects that item in the combo box.
                if(value != null && value != string.Empty)
                    mFilterName = value;
                else
                    mFilterName = defaultFilter;
                // Selecting the item can raise the combo's index-changed handler, which assigns
                // FilterName again; the second pass selects the same item, so no further event
                // follows.
                setSelectedFilter(mFilterName);
            }
        }
        /// <summary>
        /// Plugin name
        /// </summary>
        [Description("Plugin name")]
        [Category("cs_net_lib")]
        public string PluginName
        {
            // Used both as the model component's Name and as the drawing plugin name, so it must
            // match an installed plugin.
            get { return mPluginName; }
            set { mPluginName = value; }
        }
        /// <summary>
        /// Used on selected types
        /// </summary>
        [Description("Used on selected types")]
        [DefaultValue(ModelObjectTypes.ModelObjets)]
        [Category("cs_net_lib")]
        public ModelObjectTypes UsedOn
        {
            // Checked once per object inside getSelectedObjects and once per click in
            // btnStart_Click.
            get { return attachedType; }
            set { attachedType = value; }
        }



        /// <summary>
        /// Set by initializeData when a model connection exists; getFilterNames appends the object
        /// group filter folder to it.
        /// </summary>
        private string mModelPath;
        /// <summary>
        /// Replaced with a new Model on each start click and each filter refresh; the drawing
        /// filter overload and ModelFilterPath read it.
        /// </summary>
        private Tekla.Structures.Model.Model model;
        /// <summary>
        /// Filled only on the first initializeData call and reused for later refreshes;
        /// getFilterNames sorts and dedupes this list in place.
        /// </summary>
        private List<string> defFiltersDirectories;
        private bool showProgressOnSeparateLine;
        private bool showFilter;
        private bool showProgress;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbPlugin;
        private System.Windows.Forms.TableLayoutPanel tLPHeader;
        private System.Windows.Forms.Panel pProgress;
        private System.Windows.Forms.ComboBox cBoxFilters;
        private System.Windows.Forms.Label lblSelectedFilter;
        private System.Windows.Forms.TableLayoutPanel tLPPanel;
        private System.Windows.Forms.Panel pFilter;
        private System.Windows.Forms.Panel pFilterLabel;

        /// <summary>
        /// ProgressBar on separate line
        /// </summary>
        [Description("ProgressBar on separate line")]
        [Category("cs_net_lib")]
        [DefaultValue(false)]
        public bool ProgressBarOnSeparateLine
        {
            get { return showProgressOnSeparateLine; }
            set 
            { 
                // Each setter calls changeDesign, which recomputes heights from fixed values, so
                // repeated calls do not stack up size changes.
                showProgressOnSeparateLine = value;
                changeDesign();
            }
        }
        /// <summary>
        /// Show Filter
        /// </summary>
        [Description("Show Filter")]
        [DefaultValue(true)]
        [Category("cs_net_lib")]
        public bool ShowFilter
        {
            get { return showFilter; }
            set 
            { 
                showFilter = value;
                changeDesign();
            }
        }
        /// <summary>
        /// Show progress
        /// </summary>
        [DefaultValue(true)]
        [Category("cs_net_lib")]
        [Description("Show progress")]
        public bool ShowProgress
        {
            get { return showProgress; }
            set 
            { 
                showProgress = value;
                changeDesign();
            }
        }
        /// <summary>
        /// All creation done
        /// </summary>
        [Category("cs_net_lib")]
        [Description("All creation done")]
        public event System.EventHandler AllCreationDone;
        /// <summary>
        /// All creation started
        /// </summary>
        [Description("All creation started")]
        [Category("cs_net_lib")]
        public event System.EventHandler AllCreationStarted;
        /// <summary>
        /// Before plugin will be created
        /// </summary>
        [Category("cs_net_lib")]
        [Description("Before plugin will be created")]
        public event System.EventHandler BeforePluginCreate;
        /// <summary>
        /// One instance of plugin was creates
        /// </summary>
        [Category("cs_net_lib")]
        [Description("One instance of plugin was created")]
        public event System.EventHandler PluginCreated;

        /// <summary>
        /// Fields are set after InitializeComponent because changeDesign needs the designer-made
        /// panels and row styles to exist.
        /// </summary>
        public CreatePluginOnSelected()
        {
            InitializeComponent();
            UsedOn = ModelObjectTypes.ModelObjets;
            localization = new CSLocalization(string.Empty);
            mFilterName = defaultFilter;
            defFiltersDirectories = new List<string>();
            showFilter = true;
            showProgress = true;
            showProgressOnSeparateLine = false;
            changeDesign();
         }

        /// <summary>
        /// Climbs parent assemblies through GetAssembly until none is returned, giving the
        /// outermost assembly; a sub-assembly two levels down takes three calls.
        /// </summary>
        private static Assembly getTopAssembly(Assembly assembly)
        {
            Assembly parent = assembly.GetAssembly();
            if (parent == null)
                return assembly;
            return getTopAssembly(parent);
        }

        /// <summary>
        /// Localizes the control first, then reads the model, filter directories and filter list
        /// for the first time.
        /// </summary>
        private void CreatePluginOnSelected_Load(object sender, EventArgs e)
        {
            localization.Localize(this);
            initializeData(true);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the control sits on a FormBase, since the plugin values are
            // saved through that form.
            if (this.ParentForm != null && this.ParentForm is FormBase)
            {
                model = new Tekla.Structures.Model.Model();
                lblStatus.Visible = false;

                ((FormBase)this.ParentForm).SaveValues(tempFileName);

                // numberCreated feeds the status text; createdObjects is handed to AllCreationDone
                // as its sender.
                int numberCreated = 0;
                ArrayList createdObjects = new ArrayList();

                if (AllCreationStarted != null)
                    AllCreationStarted(this, new EventArgs());

                if (UsedOn == ModelObjectTypes.DrawingParts)
                {
                    List<Tekla.Structures.Drawing.ModelObject> doSelected = getDrawingObjectSelectedObjects();

                    // The bar's maximum equals the object count and Value rises before each
                    // object, so after the last object Value equals Maximum; with no objects the
                    // loop does not run.
                    pbPlugin.Maximum = doSelected.Count;
                    pbPlugin.Visible = showProgress;
                    int progress = 0;

                    foreach (Tekla.Structures.Drawing.ModelObject mo in doSelected)
                    {
                        // Update forces a repaint because the loop runs on the UI thread and would
                        // otherwise not redraw until it ends.
                        pbPlugin.Value = ++progress;
                        pbPlugin.Update();

                        // Null entries are skipped but still advance the progress bar, so the
                        // count of created plugins can be below the bar's maximum.
                        if (mo != null)
                        {
                            if (BeforePluginCreate != null)
                                BeforePluginCreate(mo, new EventArgs());

                            Tekla.Structures.Drawing.PluginPickerInput pluginInput = new Tekla.Structures.Drawing.PluginPickerInput();
                            pluginInput.Add(new Tekla.Structures.Drawing.PickerInputObject(mo));

                            // The drawing plugin is placed in the view of its input object and
                            // takes its settings from the values saved under the temporary name.
                            Tekla.Structures.Drawing.Plugin p = new Tekla.Structures.Drawing.Plugin(mo.GetView(), PluginName);
                            p.SetPickerInput(pluginInput);
                            p.LoadStandardValues(tempFileName);
                            p.Insert();

                            numberCreated++;
                            createdObjects.Add(p);

                            if (PluginCreated != null)
                                PluginCreated(p, new EventArgs());
                        }
                    }
                }
                else
                {
                    List<ModelObject> mos = getSelectedObjects();

                    pbPlugin.Maximum = mos.Count;
                    pbPlugin.Visible = showProgress;
                    int progress = 0;

                    foreach (ModelObject mo in mos)
                    {
                        pbPlugin.Value = ++progress;
                        pbPlugin.Update();

                        if (mo != null)
                        {
                            if (BeforePluginCreate != null)
                                BeforePluginCreate(mo, new EventArgs());

                            // Each model object becomes the single input of its own component, so
                            // three selected beams yield three separate plugin instances.
                            ComponentInput ci = new ComponentInput();
                            ci.AddInputObject(mo);

                            Tekla.Structures.Model.Component newComponent = new Tekla.Structures.Model.Component(ci);
                            newComponent.Name = PluginName;
                            newComponent.Number = -100000;
                            // Values come from the file the parent form saved just before the
                            // loop, so every instance gets the same dialog settings.
                            newComponent.LoadAttributesFromFile(tempFileName);
                            newComponent.Insert();

                            numberCreated++;
                            createdObjects.Add(newComponent);

                            if (PluginCreated != null)
                                PluginCreated(newComponent, new EventArgs());
                        }
                    }
                }
                pbPlugin.Visible = false;
                // The localized template has its "{num}" marker replaced by the count; with 4
                // plugins created, "{num}" becomes "4".
                lblStatus.Text = localization.GetText("CreatePluginOnSelected_done").Replace("{num}", numberCreated.ToString());
                lblStatus.Visible = showProgress;
                // One commit follows all inserts, so the model is updated once rather than per
                // object.
                model.CommitChanges();
                // Deletes the temporary values file, identified by a suffix built from a looked-up
                // string, the parent form's type name and the plugin data extension, plus a name
                // holding the temporary name.
                RemoveTempFile(ResourceStrings.LookupString(63050) + this.ParentForm.GetType().Name + ".PluginData.SOBJGRP", tempFileName);
                if(AllCreationDone != null)
                    AllCreationDone(createdObjects, new EventArgs());
            }
        }

        private void cBoxFilters_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the items also raises this handler with no selected item, which the null
            // check skips.
            if (cBoxFilters.SelectedItem != null)
                FilterName = cBoxFilters.SelectedItem.ToString();
        }

        /// <summary>
        /// Each click on the combo box rereads the filter folders so newly saved filters appear.
        /// </summary>
        private void filterCB_Click(object sender, EventArgs e)
        {
            initializeData(false);
        }

        /// <summary>
        /// Gathers the model's filter folder and the directories from three advanced options,
        /// without duplicates; only RemoveTempFile uses this list.
        /// </summary>
        private List<string> getFilterPaths()
        {
            List<string> paths = new List<string>();

            paths.Add(ModelFilterPath());
            addAdvancedOptionToList(paths, "XS_PROFILE_CATALOG_DIRECTORY");
            addAdvancedOptionToList(paths, "XS_SYSTEM");
            addAdvancedOptionToList(paths, "XS_FIRM");

            return paths;

        }

        /// <summary>
        /// Lists filter names from every given directory and the model's filter folder, sorted and
        /// with duplicates removed.
        /// </summary>
        private List<string> getFilterNames(List<string> dirs)
        {
            List<string> filterNames = new List<string>();

            // After sorting, equal entries sit next to each other, so comparing each entry with
            // the next and stepping back after a removal leaves one of each.
            dirs.Sort();
            int j;
            for (int i = 0; i < dirs.Count; i++)
            {
                j = i + 1;
                // For the last entry j wraps to 0; in a sorted list the first and last match only
                // when all entries are equal, and the i != j check skips a single-entry list.
                if (j == dirs.Count)
                    j = 0;
                if (dirs[i] == dirs[j] && i != j)
                {
                    dirs.RemoveAt(i);
                    i--;
                }
            }

            foreach (string dir in dirs)
            {
                // Empty or missing directories make GetFiles throw; the exception is swallowed so
                // the rest of the directories are still read.
                try
                {
                    foreach (string file in Directory.GetFiles(dir))
                    {
                        if (Path.GetExtension(file).ToUpper() == fileExtension)
                        {
                            filterNames.Add(Path.GetFileNameWithoutExtension(file));
                        }
                    }
                }
                catch
                {
                }
            }
            try
            {
                // Read in addition to the listed directories so filters saved in the current model
                // are offered as well.
                foreach (String file in Directory.GetFiles(mModelPath + "\\ObjectGroupFilters"))
                {
                    if (Path.GetExtension(file).ToUpper() == fileExtension)
                    {
                        filterNames.Add(Path.GetFileNameWithoutExtension(file));
                    }
                }
            }
            catch
            {
            }

            // The same name can exist in several directories; sorting and the neighbour check keep
            // it once.
            filterNames.Sort();
            for (int i = 0; i < filterNames.Count; i++)
            {
                j = i + 1;
                if (j == filterNames.Count)
                    j = 0;
                if (filterNames[i] == filterNames[j] && i != j)
                {
                    filterNames.RemoveAt(i);
                    i--;
                }
            }

            return filterNames;
        }

        private void removeNotMatchingFilter(List<Tekla.Structures.Model.ModelObject> objects)
        {
            // Walks from the end so RemoveAt does not shift entries that are still to be checked.
            for (int i = objects.Count - 1; i > -1; i--)
            {
                if (!Operation.ObjectMatchesToFilter(objects[i], mFilterName))
                    objects.RemoveAt(i);
            }
        }

        private void removeNotMatchingFilter(List<Tekla.Structures.Drawing.ModelObject> objects)
        {
            for (int i = objects.Count - 1; i > -1; i--)
            {
                // Drawing objects are tested through their model counterparts, fetched via the
                // model field, which must already be set.
                if (!Operation.ObjectMatchesToFilter(model.SelectModelObject(objects[i].ModelIdentifier), mFilterName))
                    objects.RemoveAt(i);
            }
        }

        private string ModelFilterPath()
        {
            string modelFilters = string.Empty;
            try
            {
                // Any failure to read the model info yields an empty string instead of an
                // exception.
                modelFilters = model.GetInfo().ModelPath + "\\ObjectGroupFilters";
            }
            catch (Exception)
            {
                modelFilters = string.Empty;
            }

            return modelFilters;
        }

        private void addAdvancedOptionToList(List<string> paths, string option)
        {
            string currentValue = string.Empty;
            // Options that are missing or empty add nothing.
            if (TeklaStructuresSettings.GetAdvancedOption(option, ref currentValue))
            {
                if (currentValue != string.Empty)
                {
                    // The placeholder is replaced with a looked-up directory before splitting on
                    // semicolons, and empty pieces are dropped.
                    currentValue = currentValue.Replace("<environment_directory>", ResourceStrings.LookupString(63435));
                    string[] dirs = currentValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        string dir = dirs[i];
                        if (!paths.Contains(dir))
                            paths.Add(dir);
                    }
                }
            }
        }

        private List<ModelObject> getSelectedObjects()
        {
            List<ModelObject> selected = new List<ModelObject>();
            ModelObjectEnumerator selection = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            // With instance selection off, the assemblies used below are read explicitly through
            // Select.
            selection.SelectInstances = false;
            // Keyed by GUID so an assembly reached through several of its parts is kept once.
            Dictionary<string, ModelObject> assemblies = new Dictionary<string, ModelObject>();
            while (selection.MoveNext())
            {
                switch (UsedOn)
                {
                    case ModelObjectTypes.Assemblies:
                        if (selection.Current is Assembly)
                            selected.Add(selection.Current);
                        break;
                    case ModelObjectTypes.Beams:
                        if (selection.Current is Beam)
                            selected.Add(selection.Current);
                        break;
                    case ModelObjectTypes.ContourPlates:
                        if (selection.Current is ContourPlate)
                            selected.Add(selection.Current);
                        break;
                    case ModelObjectTypes.ModelObjets:
                        // In this mode every non-null selected object is kept whatever its type.
                        if (selection.Current != null)
                            selected.Add(selection.Current);
                        break;
                    case ModelObjectTypes.Parts:
                        if (selection.Current is Part)
                            selected.Add(selection.Current);
                        break;
                    case ModelObjectTypes.PartComponentAssebly:
                        // Parts are replaced by their assembly, assemblies are kept, and
                        // components go straight into the result.
                        if (selection.Current is Part || selection.Current is Tekla.Structures.Model.Component || selection.Current is Assembly)
                        {
                            Assembly assembly = null;
                            if (selection.Current is Part)
                            {
                                assembly = (selection.Current as Part).GetAssembly();
                                assembly.Select();
                            }
                            else if (selection.Current is Tekla.Structures.Model.Component)
                            {
                                selected.Add(selection.Current);
                            }
                            else
                            {
                                assembly = selection.Current as Assembly;
                                assembly.Select();
                            }
                            if (assembly != null)
                            {
                                string key = assembly.Identifier.GUID.ToString();
                                if (!assemblies.ContainsKey(key))
                                    assemblies.Add(key, assembly);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // The assemblies dictionary is only filled in the mixed part, component and assembly
            // mode, where selected holds nothing but components, so the cast below holds.
            if (assemblies.Count > 0)
            {
                if (selected.Count > 0)
                {
                    foreach (ModelObject component in selected)
                    {
                        // Any assembly that is the outermost assembly of a selected component's
                        // child is dropped, so it does not get a second plugin beside its
                        // component.
                        ModelObjectEnumerator children = ((Tekla.Structures.Model.Component)component).GetChildren();
                        while (children.MoveNext())
                        {
                            Assembly topAssembly = null;
                            if (children.Current is Assembly)
                            {
                                topAssembly = getTopAssembly(children.Current as Assembly);
                                topAssembly.Select();
                            }
                            else if (children.Current is Part)
                            {
                                topAssembly = getTopAssembly((children.Current as Part).GetAssembly());
                                topAssembly.Select();
                            }
                            if (topAssembly != null)
                            {
                                string key = topAssembly.Identifier.GUID.ToString();
                                if (assemblies.ContainsKey(key))
                                    assemblies.Remove(key);
                            }
                        }
                    }
                }
                // Example: a selected component whose child part lies in assembly A, a part of A
                // and a part of B give the component followed by B.
                selected.AddRange(assemblies.Values);
            }

            // The filter only narrows the selection while the filter controls are shown.
            if (showFilter)
                removeNotMatchingFilter(selected);

            return selected;
        }

        /// <summary>
        /// Does nothing without a model connection. The first call builds the directory list; later
        /// calls keep it and only rebuild the combo list.
        /// </summary>
        private void initializeData(bool first)
        {
            model = new Tekla.Structures.Model.Model();
            if (model.GetConnectionStatus())
            {
                mModelPath = model.GetInfo().ModelPath;
                if (first)
                {
                    string profileCatalogOption = string.Empty;
                    string systemOption = string.Empty;
                    string firmOption = string.Empty;

                    TeklaStructuresSettings.GetAdvancedOption("XS_PROFILE_CATALOG_DIRECTORY", ref profileCatalogOption);
                    TeklaStructuresSettings.GetAdvancedOption("XS_SYSTEM", ref systemOption);
                    TeklaStructuresSettings.GetAdvancedOption("XS_FIRM", ref firmOption);

                    defFiltersDirectories.Clear();
                    // These splits keep empty pieces; reading such an entry throws inside
                    // getFilterNames and is skipped there.
                    defFiltersDirectories.AddRange(profileCatalogOption.Replace("<environment_directory>", ResourceStrings.LookupString(63435)).Split(new char[] { ';' }));
                    defFiltersDirectories.AddRange(systemOption.Replace("<environment_directory>", ResourceStrings.LookupString(63435)).Split(new char[] { ';' }));
                    defFiltersDirectories.AddRange(firmOption.Replace("<environment_directory>", ResourceStrings.LookupString(63435)).Split(new char[] { ';' }));
                    
                    cBoxFilters.Items.Clear();
                    cBoxFilters.Items.AddRange(getFilterNames(defFiltersDirectories).ToArray());

                    setSelectedFilter(mFilterName);
                }
                else
                {
                    // The current choice is saved before Clear, which removes the selection, and
                    // is chosen again after the list is refilled.
                    if (cBoxFilters.SelectedItem != null)
                        FilterName = cBoxFilters.SelectedItem.ToString();
                    cBoxFilters.Items.Clear();

                    cBoxFilters.Items.AddRange(getFilterNames(defFiltersDirectories).ToArray());
                    setSelectedFilter(FilterName);
                }
            }
        }
        /// <summary>
        /// Deletes only the first file found, searching the filter paths in order, and stops;
        /// errors in one directory move the search to the next.
        /// </summary>
        private void RemoveTempFile(String fileNameEnd, String namePart)
        {
            foreach (string directory in getFilterPaths())
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(directory);
                    if (dir.Exists)
                    {
                        foreach (System.IO.FileInfo file in dir.GetFiles("*" + fileNameEnd))
                        {
                            if (file.Name.Contains(namePart))
                            {
                                file.Delete();
                                return;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// If selecting the requested item throws, the default filter is tried; if that throws too,
        /// the stored name stays as it was.
        /// </summary>
        private void setSelectedFilter(string filter)
        {
            try
            {
                cBoxFilters.SelectedItem = filter;
                mFilterName = filter;
            }
            catch
            {
                try
                {
                    cBoxFilters.SelectedItem = defaultFilter;
                    mFilterName = defaultFilter;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets the control to 90 pixels high with the filter row shown or 60 without it, then
        /// subtracts 30 unless the progress panel gets its own line.
        /// </summary>
        private void changeDesign()
        {
            if (showFilter)
            {
                cBoxFilters.Visible = true;
                lblSelectedFilter.Visible = true;

                // Both header rows share the height when the filter row is visible; otherwise the
                // first row collapses and the button row takes all of it.
                tLPHeader.RowStyles[0].Height = 50F;
                tLPHeader.RowStyles[1].Height = 50F;
                MinimumSize = new Size(MinimumSize.Width, 90);
                MaximumSize = new Size(MaximumSize.Width, 90);
                tLPHeader.Height = 60;
            }
            else
            {
                cBoxFilters.Visible = false;
                lblSelectedFilter.Visible = false;

                tLPHeader.RowStyles[0].Height = 0F;
                tLPHeader.RowStyles[1].Height = 100F;
                MinimumSize = new Size(MinimumSize.Width, 60);
                MaximumSize = new Size(MaximumSize.Width, 60);
                tLPHeader.Height = 30;
            }

            // The progress panel goes to the outer panel's second row, and the height chosen above
            // stays: 90 with the filter, 60 without.
            if (showProgress && showProgressOnSeparateLine)
            {
                tLPHeader.Controls.Remove(pProgress);
                tLPPanel.Controls.Add(pProgress, 0, 1);

                MinimumSize = new Size(MinimumSize.Width, MaximumSize.Height);
                MaximumSize = new Size(MaximumSize.Width, MaximumSize.Height);
                return;
            }
            else
            {
                // Otherwise the panel moves into the header's free lower-right cell, beside the
                // start button, and the separate line is removed.
                tLPPanel.Controls.Remove(pProgress);
            }
            tLPHeader.Controls.Add(pProgress, 1, 1);

            // Example: with the filter shown and no separate line the height goes from 90 to 60;
            // with the filter hidden it goes from 60 to 30.
            MinimumSize = new Size(MinimumSize.Width, MaximumSize.Height - 30);
            MaximumSize = new Size(MaximumSize.Width, MaximumSize.Height - 30);

        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base control
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the outer two-row panel holding the header and progress panel, and a two-by-two
        /// header: filter label and combo on top, start button bottom left, with the bottom-right
        /// cell left free for the progress panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStart = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbPlugin = new System.Windows.Forms.ProgressBar();
            this.tLPHeader = new System.Windows.Forms.TableLayoutPanel();
            this.pFilter = new System.Windows.Forms.Panel();
            this.cBoxFilters = new System.Windows.Forms.ComboBox();
            this.pFilterLabel = new System.Windows.Forms.Panel();
            this.lblSelectedFilter = new System.Windows.Forms.Label();
            this.pProgress = new System.Windows.Forms.Panel();
            this.tLPPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tLPHeader.SuspendLayout();
            this.pFilter.SuspendLayout();
            this.pFilterLabel.SuspendLayout();
            this.pProgress.SuspendLayout();
            this.tLPPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(3, 33);
            this.btnStart.Name = ResourceStrings.LookupString(59568);
            this.btnStart.Size = new System.Drawing.Size(174, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = ResourceStrings.LookupString(59203);
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(0, 6);
            this.lblStatus.Name = ResourceStrings.LookupString(59235);
            this.lblStatus.Size = new System.Drawing.Size(173, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "CreatePluginOnSelected_done";
            this.lblStatus.Visible = false;
            // 
            // pbPlugin
            // 
            this.pbPlugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPlugin.Location = new System.Drawing.Point(0, 0);
            this.pbPlugin.Name = ResourceStrings.LookupString(59257);
            this.pbPlugin.Size = new System.Drawing.Size(394, 24);
            this.pbPlugin.TabIndex = 2;
            this.pbPlugin.Visible = false;
            // 
            // tLPHeader
            // 
            this.tLPHeader.ColumnCount = 2;
            this.tLPHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tLPHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPHeader.Controls.Add(this.btnStart, 0, 1);
            this.tLPHeader.Controls.Add(this.pFilter, 1, 0);
            this.tLPHeader.Controls.Add(this.pFilterLabel, 0, 0);
            this.tLPHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPHeader.Location = new System.Drawing.Point(0, 0);
            this.tLPHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tLPHeader.Name = ResourceStrings.LookupString(59149);
            this.tLPHeader.RowCount = 2;
            this.tLPHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPHeader.Size = new System.Drawing.Size(400, 60);
            this.tLPHeader.TabIndex = 1;
            // 
            // pFilter
            // 
            this.pFilter.Controls.Add(this.cBoxFilters);
            this.pFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFilter.Location = new System.Drawing.Point(183, 3);
            this.pFilter.Name = ResourceStrings.LookupString(59157);
            this.pFilter.Size = new System.Drawing.Size(214, 24);
            this.pFilter.TabIndex = 1;
            // 
            // cBoxFilters
            // 
            this.cBoxFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFilters.FormattingEnabled = true;
            this.cBoxFilters.Items.AddRange(new object[] { defaultFilter });
            this.cBoxFilters.Location = new System.Drawing.Point(25, 2);
            this.cBoxFilters.Name = ResourceStrings.LookupString(59171);
            this.cBoxFilters.Size = new System.Drawing.Size(186, 21);
            this.cBoxFilters.TabIndex = 1;
            this.cBoxFilters.SelectedIndexChanged += new System.EventHandler(this.cBoxFilters_SelectedValueChanged);
            this.cBoxFilters.Click += new System.EventHandler(this.filterCB_Click);
            // 
            // pFilterLabel
            // 
            this.pFilterLabel.Controls.Add(this.lblSelectedFilter);
            this.pFilterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFilterLabel.Location = new System.Drawing.Point(3, 3);
            this.pFilterLabel.Name = ResourceStrings.LookupString(59188);
            this.pFilterLabel.Size = new System.Drawing.Size(174, 24);
            this.pFilterLabel.TabIndex = 7;
            // 
            // lblSelectedFilter
            // 
            this.lblSelectedFilter.AutoSize = true;
            this.lblSelectedFilter.Location = new System.Drawing.Point(6, 5);
            this.lblSelectedFilter.Name = ResourceStrings.LookupString(59331);
            this.lblSelectedFilter.Size = new System.Drawing.Size(150, 13);
            this.lblSelectedFilter.TabIndex = 5;
            this.lblSelectedFilter.Text = ResourceStrings.LookupString(59351);
            // 
            // pProgress
            // 
            this.pProgress.Controls.Add(this.lblStatus);
            this.pProgress.Controls.Add(this.pbPlugin);
            this.pProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pProgress.Location = new System.Drawing.Point(3, 63);
            this.pProgress.Name = ResourceStrings.LookupString(59384);
            this.pProgress.Size = new System.Drawing.Size(394, 24);
            this.pProgress.TabIndex = 4;
            // 
            // tLPPanel
            // 
            this.tLPPanel.ColumnCount = 1;
            this.tLPPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPPanel.Controls.Add(this.tLPHeader, 0, 0);
            this.tLPPanel.Controls.Add(this.pProgress, 0, 1);
            this.tLPPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPPanel.Location = new System.Drawing.Point(0, 0);
            this.tLPPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tLPPanel.Name = ResourceStrings.LookupString(59274);
            this.tLPPanel.RowCount = 2;
            this.tLPPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLPPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tLPPanel.Size = new System.Drawing.Size(400, 90);
            this.tLPPanel.TabIndex = 4;
            // 
            // CreatePluginOnSelected
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tLPPanel);
            this.MinimumSize = new System.Drawing.Size(400, 90);
            this.Name = ResourceStrings.LookupString(59285);
            this.Size = new System.Drawing.Size(400, 90);
            this.Load += new System.EventHandler(this.CreatePluginOnSelected_Load);
            this.tLPHeader.ResumeLayout(false);
            this.pFilter.ResumeLayout(false);
            this.pFilterLabel.ResumeLayout(false);
            this.pFilterLabel.PerformLayout();
            this.pProgress.ResumeLayout(false);
            this.pProgress.PerformLayout();
            this.tLPPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
