// Stand-in for Tekla Structures (the host CAD system): the dialog controls of Tekla.Structures.Dialog.UIControls
// (save/load of attribute sets, the OK/Apply/Modify/Get/on-off/Cancel bar, the image combo box, and small catalogs
// offering a short list shipped with the stand-in).
using System;
using System.IO;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    public class SaveLoad : UserControl
    {
        readonly ComboBox setName = new ComboBox();

        public event EventHandler AttributesLoaded;
        public event EventHandler AttributesSaving;

        public SaveLoad()
        {
            Button load = new Button(), save = new Button();
            load.Name = "loadButton";
            load.Text = "Load";
            load.SetBounds(0, 2, 60, 23);
            setName.Name = "setName";
            setName.Text = "standard";
            setName.SetBounds(64, 3, 160, 23);
            save.Name = "saveButton";
            save.Text = "Save";
            save.SetBounds(228, 2, 60, 23);
            load.Click += (s, e) => LoadSet();
            save.Click += (s, e) => SaveSet();
            setName.DropDown += (s, e) => ListSets();
            Controls.AddRange(new Control[] { load, setName, save });
            Height = 28;
        }

        void ListSets()
        {
            FormBase form = FindForm() as FormBase;
            setName.Items.Clear();
            string dir = TeklaStandIn.HostState.AttributeFolder;
            if (form == null || !Directory.Exists(dir))
                return;
            foreach (string f in Directory.GetFiles(dir, form.PluginName + ".*.txt"))
                setName.Items.Add(Path.GetFileNameWithoutExtension(f).Substring(form.PluginName.Length + 1));
        }

        void LoadSet()
        {
            FormBase form = FindForm() as FormBase;
            if (form != null && form.LoadValues(setName.Text) && AttributesLoaded != null)
                AttributesLoaded(this, EventArgs.Empty);
        }

        void SaveSet()
        {
            FormBase form = FindForm() as FormBase;
            if (form == null)
                return;
            if (AttributesSaving != null)
                AttributesSaving(this, EventArgs.Empty);
            form.SaveValues(setName.Text);
        }
    }

    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked, ApplyClicked, ModifyClicked, GetClicked, OnOffClicked, CancelClicked;

        public OkApplyModifyGetOnOffCancel()
        {
            TableLayoutPanel bar = new TableLayoutPanel();
            bar.Dock = DockStyle.Fill;
            bar.ColumnCount = 6;
            string[] texts = { "OK", "Apply", "Modify", "Get", "On/off", "Cancel" };
            for (int i = 0; i < 6; i++)
            {
                int n = i;
                Button b = new Button();
                b.Text = texts[i];
                b.Dock = DockStyle.Fill;
                b.Click += (s, e) => Raise(n);
                bar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / 6));
                bar.Controls.Add(b, i, 0);
            }
            Controls.Add(bar);
            Height = 32;
        }

        void Raise(int n)
        {
            EventHandler h = new[] { OkClicked, ApplyClicked, ModifyClicked, GetClicked, OnOffClicked, CancelClicked }[n];
            if (h != null)
                h(this, EventArgs.Empty);
        }
    }

    public class ImageListComboBox : ComboBox
    {
        public event EventHandler ImageListComboBoxSelectedIndexChanged;

        public ImageListComboBox()
        {
            // This stub never draws item images. Tekla's ImageListComboBox shows a picture for
            // each item.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ImageListComboBoxSelectedIndexChanged != null)
                ImageListComboBoxSelectedIndexChanged(this, e);
        }
    }

    // A "..." button showing the catalog's list as the control's ContextMenuStrip; clicking an item is the pick.
    static class CatalogMenu
    {
        internal static void Build(UserControl owner, string[] items, Action<int> pick)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            for (int i = 0; i < items.Length; i++)
            {
                int n = i;
                menu.Items.Add(items[i], null, (s, e) => pick(n));
            }
            Button b = new Button();
            b.Text = "...";
            b.Dock = DockStyle.Fill;
            b.Click += (s, e) => menu.Show(b, 0, b.Height);
            owner.Controls.Add(b);
            owner.ContextMenuStrip = menu;
            owner.Size = new System.Drawing.Size(30, 23);
        }
    }

    public class ReinforcementCatalog : UserControl
    {
        static readonly string[] sizes = { "9.3", "12.5", "12.9", "15.2", "15.7", "15.7" };
        static readonly string[] grades = { "Y1860S7", "Y1860S7", "Y1860S7", "Y1860S7", "Y1770S7", "Y1860S7" };

        public string SelectedRebarSize { get; set; }
        public string SelectedRebarGrade { get; set; }
        public event EventHandler SelectionDone;

        public ReinforcementCatalog()
        {
            string[] items = new string[sizes.Length];
            for (int i = 0; i < items.Length; i++)
                items[i] = sizes[i] + " " + grades[i];
            CatalogMenu.Build(this, items, i =>
            {
                SelectedRebarSize = sizes[i];
                SelectedRebarGrade = grades[i];
                if (SelectionDone != null)
                    SelectionDone(this, EventArgs.Empty);
            });
        }
    }

    public class ProfileCatalog : UserControl
    {
        static readonly string[] profiles = { "D20", "D25", "D30", "D40", "D50" };

        public string SelectedProfile { get; set; }
        public event EventHandler SelectionDone;

        public ProfileCatalog()
        {
            CatalogMenu.Build(this, profiles, i =>
            {
                SelectedProfile = profiles[i];
                if (SelectionDone != null)
                    SelectionDone(this, EventArgs.Empty);
            });
        }
    }

    public class MaterialCatalog : UserControl
    {
        static readonly string[] materials = { "PE", "PVC", "S235", "C30/37", "C50/60" };

        public string SelectedMaterial { get; set; }
        public event EventHandler SelectionDone;

        public MaterialCatalog()
        {
            CatalogMenu.Build(this, materials, i =>
            {
                SelectedMaterial = materials[i];
                if (SelectionDone != null)
                    SelectionDone(this, EventArgs.Empty);
            });
        }
    }
}
