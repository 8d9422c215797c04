// The dialog's jobs through the form as the host opens it; WinForms under Mono, run with Xvfb.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Tekla.Structures.Model;
using TeklaHost;
using TeklaStandIn;
using Xunit;

/// <summary>
/// Tests in the "model" collection run one at a time, because HostState is static and shared by
/// every test in the collection.
/// </summary>
[Collection("model")]
public class DialogTests : IDisposable
{
    /// <summary>
    /// The plug-in type is taken from the assembly that holds StructuresData, so these tests use
    /// the referenced build of the plug-in.
    /// </summary>
    static readonly Type Plugin = HostLoader.FindPlugin(typeof(StructuresData).Assembly);
    static readonly string Name = HostLoader.PluginName(Plugin);
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own model folder under the
    /// temp path, and Dispose deletes it.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "dialog" + Guid.NewGuid().ToString("N"));
    readonly List<Beam> beams;
    Form form;

    public DialogTests()
    {
        Directory.CreateDirectory(dir);
        // The model has two 600*400 beams, each 6000 long along X, the second 2000 away in Y. Run
        // and Select index them from 1.
        File.WriteAllText(Path.Combine(dir, "model.txt"), "A 600*400 0 0 0 6000 0 0\nB 600*400 0 2000 0 6000 2000 0\n");
        beams = HostLoader.LoadModel(dir);
    }

    public void Dispose()
    {
        // OK and Cancel already dispose the form, so it is disposed here only if a test left it
        // open.
        if (form != null && !form.IsDisposed)
            form.Dispose();
        // Resets the shared host state so the next test in the collection starts without this
        // test's objects, selection or stored attribute sets.
        HostState.Reset();
        Directory.Delete(dir, true);
    }

    void Open()
    {
        // Show alone only queues the load and layout events; Pump lets them and the first refresh
        // ticks run before any assert.
        form = HostLoader.CreateForm(Plugin);
        form.Show();
        Pump();
    }

    // lets queued events and the dialog's 100 ms refresh timer run
    static void Pump()
    {
        // 400 ms of pumping every 10 ms lets the 100 ms timer tick about four times.
        Stopwatch w = Stopwatch.StartNew();
        while (w.ElapsedMilliseconds < 400)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static T Get<T>(object o, string field)
    {
        // Reads a private field by name through reflection. GetType().GetField does not see
        // private fields declared on base classes, and a name that doesn't exist gives null, so
        // GetValue then throws.
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    T F<T>(string field) { return Get<T>(form, field); }

    static IEnumerable<Control> All(Control root)
    {
        // Depth-first, each control before its children, so buttons nested in panels are found
        // too.
        foreach (Control c in root.Controls)
        {
            yield return c;
            foreach (Control d in All(c))
                yield return d;
        }
    }

    void Click(Control root, string text)
    {
        // Single fails the test if no button or more than one button under root has that caption.
        All(root).OfType<Button>().Single(b => b.Text == text).PerformClick();
        Pump();
    }

    /// <summary>
    /// Presses a button of the form's command bar by its caption.
    /// </summary>
    void Bar(string text) { Click(F<Control>("okApplyModifyGetOnOffCancel"), text); }

    void Show(string page)
    {
        // The selected page is laid out and its handlers run only after the pump.
        F<TabControl>("mainTabs").SelectedTab = F<TabPage>(page);
        Pump();
    }

    // the 20 x 21 matrix cells as the user sees them: by row, then by column
    TextBox[][] Cells()
    {
        // A matrix cell is a TextBox 34 wide, either placed directly or as the only child of a
        // Panel. Rows are grouped by the outer control's Top and columns sorted by Left, so
        // Cells()[1][0] is the second row's first cell.
        return F<TabPage>("matrixPage").Controls.Cast<Control>()
            .Select(c => new { c, t = (c is Panel && c.Controls.Count == 1 ? c.Controls[0] : c) as TextBox })
            .Where(p => p.t != null && p.t.Width == 34)
            .GroupBy(p => p.c.Top).OrderBy(g => g.Key)
            .Select(g => g.OrderBy(p => p.c.Left).Select(p => p.t).ToArray()).ToArray();
    }

    static string Row(Func<int, string> cell)
    {
        // Joins 21 cells with spaces. Row(j => "g" + j) gives "g0 g1 … g20", and Row(j => j == 3 ?
        // "M" : "") gives three spaces, "M", then 17 spaces.
        return string.Join(" ", Enumerable.Range(0, 21).Select(cell));
    }

    static StructuresData Data(Dictionary<string, string> values)
    {
        // A null set is treated as empty, so BuildData falls back to the data's defaults.
        return HostLoader.BuildData<StructuresData>(values ?? new Dictionary<string, string>());
    }

    static StructuresData Applied() { return Data(HostLoader.AppliedValues(Plugin)); }

    static Component Instance(Beam on)
    {
        ComponentInput input = new ComponentInput();
        input.AddInputObject(on);
        // Inserting the component and adding it to the selection lets the dialog's Get and Modify
        // act on it.
        Component c = new Component(input) { Name = Name, Number = -100000 };
        c.Insert();
        HostState.SelectedObjects.Add(c);
        return c;
    }

    /// <summary>
    /// Each instance has its own attribute file, named from "id" and its identifier.
    /// </summary>
    static string InstanceFile(Component c) { return HostState.AttributeFile(Name, "id" + c.Identifier.ID); }

    [Fact]
    public void DialogGetShowsTheSelectedInstancesValues()
    {
        Open();
        Component c = Instance(beams[0]);
        // Pras02 is the second matrix row, so it shows in Cells()[1].
        HostState.WriteAttributes(InstanceFile(c), new Dictionary<string, string> {
            { "columnLocation", "2" }, { "gridSpacingX", "50 100" }, { "fileName", "a.txt" }, { "Pras02", Row(j => "g" + j) } });
        Bar("Get");
        Assert.Equal(2, F<ComboBox>("sectionImageSelector").SelectedIndex);
        Assert.Equal("50 100", F<TextBox>("gridSpacingXBox").Text);
        Assert.Equal("a.txt", F<TextBox>("tbCustomFile").Text);
        // Only columns 0, 10 and 20 are compared; together they show that the 21 packed values
        // were split in order.
        Assert.Equal("g0 g10 g20", string.Join(" ", new[] { 0, 10, 20 }.Select(j => Cells()[1][j].Text)));
    }

    [Fact]
    public void DialogApplyStoresTheValuesTheRunReads()
    {
        Open();
        F<TextBox>("gridSpacingXBox").Text = "40 80";
        F<ComboBox>("sectionImageSelector").SelectedIndex = 6;
        F<TextBox>("tbCustomFile").Text = "my.txt";
        F<ComboBox>("strandsEqualCombo").SelectedIndex = 1;
        Bar("Apply");
        StructuresData d = Applied();
        Assert.Equal("40 80|6|my.txt|1", d.gridSpacingX + "|" + d.columnLocation + "|" + d.fileName + "|" + d.strandsEqual);
        // Unlike OK, Apply stores the values and keeps the dialog open.
        Assert.True(form.Visible);
    }

    [Fact]
    public void DialogOkStoresAndCloses()
    {
        Open();
        F<TextBox>("gridSpacingYBox").Text = "30 60";
        Bar("OK");
        Assert.Equal("30 60", Applied().gridSpacingY);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void DialogCancelClosesWithoutStoring()
    {
        Open();
        F<TextBox>("gridSpacingYBox").Text = "30 60";
        Bar("Cancel");
        Assert.True(form.IsDisposed);
        // Cancel must not write an applied set at all.
        Assert.Empty(HostLoader.AppliedValues(Plugin));
    }

    [Fact]
    public void DialogModifyStoresTheCheckedValuesForTheInstance()
    {
        Component c = Instance(beams[1]);
        Open();
        F<TextBox>("gridSpacingXBox").Text = "12 34";
        F<TextBox>("tbCustomFile").Text = "skip.txt";
        // Unchecking a value's check box keeps it out of what Modify stores, as the fileName
        // assert below shows.
        F<CheckBox>("ckCustomFile").Checked = false;
        Cells()[0][3].Text = "M";
        Bar("Modify");
        Dictionary<string, string> stored = HostState.ReadAttributes(InstanceFile(c));
        Assert.Equal("12 34", stored["gridSpacingX"]);
        Assert.False(stored.ContainsKey("fileName"));
        Assert.Equal(Row(j => j == 3 ? "M" : ""), stored["Pras01"]);
        // Modify writes only the instance's file and leaves the applied set empty.
        Assert.Empty(HostLoader.AppliedValues(Plugin));
    }

    [Fact]
    public void DialogOnOffTogglesEveryFilterCheck()
    {
        Open();
        string[] checks = { "ckCustomFile", "primaryOptionCheck", "showTempPointsCheck", "spacingCheckA01", "spacingCheckC10" };
        // The first press clears every check and the second sets them all again.
        Bar("On/off");
        Assert.Equal("00000", string.Concat(checks.Select(n => F<CheckBox>(n).Checked ? "1" : "0")));
        Bar("On/off");
        Assert.Equal("11111", string.Concat(checks.Select(n => F<CheckBox>(n).Checked ? "1" : "0")));
    }

    [Fact]
    public void DialogPackedRowsFillTheCellsAndEditedCellsAreJoinedBack()
    {
        Dictionary<string, string> set = new Dictionary<string, string>();
        // Writes rows Pras01 to Pras20, each cell tagged "row.column": for i = 4 the key is
        // "Pras05" and the cells are "4.0" to "4.20".
        for (int i = 0; i < 20; i++)
            set["Pras" + (i + 1).ToString("00")] = Row(j => i + "." + j);
        // Stored as the "standard" set before Open; the asserts show that the dialog fills the
        // matrix from it when it opens.
        HostState.WriteAttributes(HostState.AttributeFile(Name, "standard"), set);
        Open();
        TextBox[][] cells = Cells();
        Assert.Equal(20, cells.Length);
        for (int i = 0; i < 20; i++)
            Assert.Equal(Row(j => i + "." + j), string.Join(" ", cells[i].Select(t => t.Text)));
        Show("matrixPage");
        cells[4][7].Focus();
        // The edit is made as a user would make it: focus on the cell, new text, then focus on the
        // next cell, before Apply.
        cells[4][7].Text = "X";
        cells[4][8].Focus();
        Pump();
        Bar("Apply");
        // Matrix row 4 is written back as Pras05, with only column 7 changed.
        Assert.Equal(Row(j => j == 7 ? "X" : "4." + j), Applied().Pras05);
        // Rows that were not touched are written back exactly as loaded.
        Assert.Equal(set["Pras20"], Applied().Pras20);
    }

    // each row's enabled cells as 0/1 per column; all 20 rows must agree
    string Enabled()
    {
        // Distinct must leave one pattern; a second pattern means the rows disagree and
        // Assert.Single fails.
        string[] rows = Cells().Select(r => string.Concat(r.Select(t => t.Enabled ? "1" : "0"))).Distinct().ToArray();
        Assert.Single(rows);
        return rows[0];
    }

    string Layout(int layout, int equal)
    {
        F<ComboBox>("sectionImageSelector").SelectedIndex = layout;
        F<ComboBox>("strandsEqualCombo").SelectedIndex = equal;
        Pump();
        string labels = string.Join("|", new[] { "lblLeft", "lblMiddle", "lblRight" }.Select(n => F<Label>(n).Text));
        return Enabled() + " " + (F<TextBox>("tbCustomFile").Enabled ? 1 : 0) + (F<CheckBox>("ckCustomFile").Enabled ? 1 : 0)
            + (F<TextBox>("gridSpacingXBox").Enabled ? 1 : 0) + " " + labels;
    }

    [Fact]
    public void DialogLayoutChoiceSetsCellsFileBoxAndLabels()
    {
        Open();
        string l1 = constants.lblLeft01 + "|" + constants.lblMiddle01 + "|" + constants.lblRight01;
        string l2 = constants.lblLeft02 + "|" + constants.lblMiddle02 + "|" + constants.lblRight02;
        string l3 = constants.lblLeft03 + "|" + constants.lblMiddle03 + "|" + constants.lblRight03;
        string ten1 = new string('1', 10), ten0 = new string('0', 10);
        // Layout 3 disables the first ten columns and the middle one (column 10) and leaves the
        // right ten enabled.
        Assert.Equal(ten0 + "0" + ten1 + " 001 " + l2, Layout(3, 0));
        Assert.Equal(ten1 + "0" + ten1 + " 001 " + l2, Layout(4, 0));
        Assert.Equal(ten0 + "1" + ten1 + " 001 " + l2, Layout(1, 0));
        Assert.Equal(ten1 + "1" + ten1 + " 001 " + l1, Layout(0, 0));
        Assert.Equal(ten1 + "1" + ten1 + " 001 " + l3, Layout(5, 0));
        // Layout 6 enables the settings file box and its check, disables grid X, and leaves the
        // three labels empty.
        Assert.Equal(ten1 + "1" + ten1 + " 110 ||", Layout(6, 0));
        // With strandsEqual 1, only the last column stays enabled.
        Assert.Equal(ten0 + ten0 + "1 001 " + l1, Layout(0, 1));
    }

    [Fact]
    public void DialogSpacingModeEnablesItsBoxes()
    {
        Open();
        string[] a = { "spacingValueA03Box", "spacingValueB03Box", "spacingValueC03Box", "spacingCheckA03", "spacingCheckB03", "spacingCheckC03", "spacingValueA04Box" };
        Func<string> state = () => string.Concat(a.Select(n => F<Control>(n).Enabled ? "1" : "0"));
        // There is no Pump between setting the mode and the asserts, so the enabling must happen
        // at once in the change handler.
        Assert.Equal("0000000", state());
        F<ComboBox>("spacingMode03Combo").SelectedIndex = 1;
        // Mode 1 enables row 03's value boxes and checks but not row 04's.
        Assert.Equal("1111110", state());
        F<ComboBox>("spacingMode03Combo").SelectedIndex = 0;
        Assert.Equal("0000000", state());
    }

    [Fact]
    public void DialogStrandEndCombosEnableTheirValueBoxes()
    {
        Open();
        string[] a = { "primaryValueBox", "primaryOptionCheck", "secondaryValueBox", "secondaryOptionCheck" };
        Func<string> state = () => string.Concat(a.Select(n => F<Control>(n).Enabled ? "1" : "0"));
        F<ComboBox>("primaryTypeCombo").SelectedIndex = 2;
        // The secondary pair stays disabled until its own type combo changes.
        Assert.Equal("1100", state());
        F<ComboBox>("secondaryTypeCombo").SelectedIndex = 3;
        F<ComboBox>("primaryTypeCombo").SelectedIndex = 1;
        Assert.Equal("0011", state());
    }

    void Pick(string catalog, int item)
    {
        // Each catalog picker is a UserControl whose context menu items write a profile, or a size
        // and grade, into its boxes; the item index picks the entry.
        F<UserControl>(catalog).ContextMenuStrip.Items[item].PerformClick();
        Pump();
    }

    [Fact]
    public void DialogCatalogPickersFillTheirBoxes()
    {
        Open();
        Pick("mainReinforcementCatalog", 4);
        Pick("stirrupReinforcementCatalog", 1);
        Pick("rebarCatalog31", 3);
        Pick("tubeProfile01Catalog", 2);
        Pick("tubeMaterial01Catalog", 1);
        Pick("tubeProfile08Catalog", 4);
        Pick("tubeMaterial08Catalog", 3);
        Assert.Equal("15.7 Y1770S7", F<TextBox>("rebarSize01Box").Text + " " + F<TextBox>("rebarGrade01Box").Text);
        Bar("Apply");
        StructuresData d = Applied();
        Assert.Equal("15.7 Y1770S7 12.5 Y1860S7 15.2 Y1860S7", string.Join(" ", d.sizeDefault, d.gradeDefault, d.size_11, d.grade_11, d.size_G10, d.grade_G10));
        Assert.Equal("D30 PVC D50 C30/37", string.Join(" ", d.tubeProfileDeb_01, d.tubeMaterialDeb_01, d.tubeProfileDeb_08, d.tubeMaterialDeb_08));
    }

    [Fact]
    public void DialogBrowseFillsTheSettingsFileBox()
    {
        string file = Path.Combine(dir, "layout.txt");
        File.WriteAllText(file, "");
        Open();
        // Layout 6 is the one that enables the settings file box and the browse path.
        F<ComboBox>("sectionImageSelector").SelectedIndex = 6;
        // else Mono's dialog opens on the folder it last showed, which may be gone (and then asks about it)
        F<OpenFileDialog>("openFileDialog").InitialDirectory = dir;
        // PerformClick on Browse blocks inside the modal file dialog, so this timer, ticking in
        // that dialog's message loop, fills in the path and presses Open.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 300 };
        t.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
            if (box == null)
                return;
            // Stopped before acting so a later tick can't act on the dialog a second time.
            t.Stop();
            All(box).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // "&" is removed because the caption may carry a mnemonic marker.
            All(box).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        };
        t.Start();
        try
        {
            F<Button>("browseButton").PerformClick();
        }
        finally
        {
            // Disposed in finally so that a failure can't leave the timer ticking into later
            // tests.
            t.Dispose();
        }
        Assert.Equal(file, F<TextBox>("tbCustomFile").Text);
        Bar("Apply");
        Assert.Equal(file, Applied().fileName);
    }

    [Fact]
    public void DialogSavesAndLoadsANamedSet()
    {
        Open();
        Control saveLoad = F<Control>("saveLoad");
        // The set name box is found by its control Name inside the save/load control.
        All(saveLoad).Single(c => c.Name == "setName").Text = "mine";
        F<TextBox>("gridSpacingXBox").Text = "11 22";
        Cells()[2][5].Text = "S";
        Click(saveLoad, "Save");
        // Save writes the set to a file named after the set, "mine".
        Assert.Equal("11 22|" + Row(j => j == 5 ? "S" : ""), string.Join("|", new[] { "gridSpacingX", "Pras03" }
            .Select(k => HostState.ReadAttributes(HostState.AttributeFile(Name, "mine"))[k])));
        F<TextBox>("gridSpacingXBox").Text = "changed";
        Cells()[2][5].Text = "";
        // Load must bring back both a plain box and a matrix cell that were changed after the
        // save.
        Click(saveLoad, "Load");
        Assert.Equal("11 22", F<TextBox>("gridSpacingXBox").Text);
        Assert.Equal("S", Cells()[2][5].Text);
    }

    [Fact]
    public void DialogCreateOnSelectedInsertsOneInstancePerObject()
    {
        // Selects beams 1 and 2 (counted from 1), which are beams[0] and beams[1].
        HostLoader.Select(beams, new[] { 1, 2 });
        Open();
        Show("selectedPage");
        Control create = F<Control>("createPluginOnSelected");
        Get<Button>(create, "btnStart").PerformClick();
        Pump();
        List<Component> made = HostState.Objects.OfType<Component>().Where(c => c.Name == Name).ToList();
        // One component per selected beam, in selection order, each with that beam as its only
        // input.
        Assert.Equal(new ModelObject[] { beams[0], beams[1] }, made.Select(c => c.GetComponentInput().InputObjects.Single()));
        Assert.Equal("2 plug-ins created", Get<Label>(create, "lblStatus").Text);
    }

    [Fact]
    public void DialogFilterListShowsTheModelsAndOptionsFilters()
    {
        // Makes a folder holding a .SOBJGRP file and a .txt file of the same name. The expected
        // list has each name once, so the .txt files add no entries.
        Func<string, string, string> folder = (name, filter) =>
        {
            string d = Path.Combine(dir, name);
            Directory.CreateDirectory(d);
            File.WriteAllText(Path.Combine(d, filter + ".SOBJGRP"), "");
            File.WriteAllText(Path.Combine(d, filter + ".txt"), "");
            return d;
        };
        folder("ObjectGroupFilters", "model");
        // An option value can list several folders separated by ';'.
        HostState.AdvancedOptions["XS_SYSTEM"] = folder("system", "system") + ";" + folder("second", "second");
        folder("63435", "environment");
        // XS_FIRM holds a plain folder and an entry with a placeholder under dir; the expected
        // list also includes the filter made in the folder just before.
        HostState.AdvancedOptions["XS_FIRM"] = folder("firm", "firm") + ";" + dir + "/<environment_directory>";
        HostState.AdvancedOptions["XS_PROFILE_CATALOG_DIRECTORY"] = folder("catalog", "catalog");
        Open();
        Show("selectedPage");
        ComboBox list = Get<ComboBox>(F<Control>("createPluginOnSelected"), "cBoxFilters");
        // Names are expected in alphabetical order, not in the order the folders were made, and
        // the model's ObjectGroupFilters folder is counted too.
        Assert.Equal("catalog environment firm model second system", string.Join(" ", list.Items.Cast<object>()));
    }
}
