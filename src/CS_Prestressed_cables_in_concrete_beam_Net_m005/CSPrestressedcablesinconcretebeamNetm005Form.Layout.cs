/*
 * Builds the controls of a Tekla plugin dialog in code, page by page: general settings, strand
 * rows, a strand matrix, strand groups, debond tubes and attribute names. Put places a control
 * and, when given a key, registers it with the form's structuresExtender under that attribute
 * name, type name and bound property. Field wraps Put for table cells: it moves a running x to the
 * right and adds column captions on the first row. Filter adds a check box registered as a filter
 * for the same key as the field beside it, and Items fills a combo box with index strings. The
 * page controls and the arrays of size, grade, catalog and tube controls come from outside these
 * methods, and some created controls are stored in form fields.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    public partial class CSPrestressedcablesinconcretebeamNetm005Form : PluginFormBase
    {
        /// <summary>
        /// Returns an array of n fresh instances, because new T[n] alone leaves reference-type
        /// elements null; an n of 0 gives an empty array.
        /// </summary>
        private static T[] Make<T>(int n) where T : new()
        {
            T[] a = new T[n];
            for (int i = 0; i < n; i++)
            {
                a[i] = new T();
            }
            return a;
        }

        // puts c on p at (x, y), w wide, and binds it to key (null: unbound)
        private T Put<T>(Control p, T c, int x, int y, int w, string key, string type) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = w;
            p.Controls.Add(c);
            // A null key leaves the control unbound, as for the browse button and the catalog
            // pickers.
            if (key != null)
            {
                structuresExtender.SetAttributeName(c, key);
                structuresExtender.SetAttributeTypeName(c, type);
                // Combo boxes bind through SelectedIndex, so an Integer attribute holds the chosen
                // position; this matches the lists from Items, whose entries are "0".."n-1" at
                // positions 0..n-1. All other controls bind through Text.
                structuresExtender.SetBindPropertyName(c, c is ComboBox ? "SelectedIndex" : "Text");
            }
            return c;
        }

        // the same for a table cell: moves x on; the first row also gets the key without digits as a column caption
        private T Field<T>(Control p, T c, ref int x, int y, int w, string key, string type, bool head) where T : Control
        {
            // Digits are removed from the key and trailing underscores trimmed, e.g. "rowNr_11"
            // becomes "rowNr_" and then "rowNr", and "G01_Size" becomes "G_Size". A null key gives
            // an empty caption.
            string caption = key == null ? "" : Regex.Replace(key, "[0-9]", "").TrimEnd('_');
            // Each column is at least 7 pixels per caption character, e.g. "deb_group_nr_11E"
            // gives "deb_group_nr_E" (14 characters), so its requested 40 grows to 98. The widened
            // w is what Put and the x step use.
            w = Math.Max(w, 7 * caption.Length);
            if (head)
            {
                // The caption goes 24 pixels above the first row; Caption adds its own 3-pixel
                // offset.
                Caption(p, caption, x, y - 24);
            }
            Put(p, c, x, y, w, key, type);
            // This leaves a 4-pixel gap before the next cell in the same row.
            x += w + 4;
            return c;
        }

        // a filter check box of key (checked: the key is applied)
        private CheckBox Filter(Control p, CheckBox c, int x, int y, string key)
        {
            // Filters start checked and sit about 20 pixels left of the input that shares their
            // key, e.g. x 130 against an input at x 150.
            c.Checked = true;
            c.Size = new Size(16, 20);
            c.Location = new Point(x, y);
            p.Controls.Add(c);
            structuresExtender.SetAttributeName(c, key);
            structuresExtender.SetIsFilter(c, true);
            return c;
        }

        // a drop-down list of the values 0..n-1
        private static T Items<T>(T c, int n) where T : ComboBox
        {
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < n; i++)
            {
                c.Items.Add(i.ToString());
            }
            // n must be at least 1, since selecting index 0 in an empty list throws. Entries are
            // appended, so a combo box that already has items keeps them ahead of the new ones.
            c.SelectedIndex = 0;
            return c;
        }

        private static Label Caption(Control p, string text, int x, int y)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            // The 3-pixel shift lines the label text up with a control placed at the same y.
            l.Location = new Point(x, y + 3);
            p.Controls.Add(l);
            return l;
        }

        private static TabPage Page(TabControl tabs, string text)
        {
            TabPage page = new TabPage(text);
            // AutoScroll lets a page scroll when its controls reach past its visible area.
            page.AutoScroll = true;
            tabs.TabPages.Add(page);
            return page;
        }

        private static int Row(int i)
        {
            // Row i sits at 8 + 26·i pixels, e.g. Row(14) = 372. The tables on the other pages use
            // the same 26-pixel pitch.
            return 8 + 26 * i;
        }

        private void LayoutGeneralPage(TextBox defSize, TextBox defGrade, ReinforcementCatalog defCatalog)
        {
            Control p = generalPage;
            string[] left = { "columnLocation", "fileName", "gridSpacingX", "gridSpacingY", "borderMinDist", "rebarDataSource",
                "strandsEqual", "createLines", "showTempPoints", "tubeAroundDeb", "tubeAddAs", "strandsDef", "applyOn", "sameAsFront", "spacingX" };
            string[] right = { "strandExtIndex1", "strandExt1", "strandExtIndex2", "strandExt2", "strandPrefix", "strandStartNr",
                "strandName", "strandClass", "strandCom", "def_Size", "def_Grade", "pullDef", "debondDef" };
            // Left captions are kept by row index so the grid spacing labels at rows 2 and 3 can
            // be stored in fields.
            Label[] captions = new Label[left.Length];
            for (int i = 0; i < left.Length; i++)
            {
                captions[i] = Caption(p, left[i], 8, Row(i));
            }
            for (int i = 0; i < right.Length; i++)
            {
                Caption(p, right[i], 400, Row(i));
            }
            gridSpacingXLabel = captions[2];
            gridSpacingYLabel = captions[3];

            // Labels are at x 8 and 400, inputs at x 150 and 540. The selector offers indices
            // 0..6.
            sectionImageSelector = Put(p, Items(new ImageListComboBox(), 7), 150, Row(0), 160, "columnLocation", "Integer");
            // Both hints share one position; only the "layout 0" one starts visible.
            firstTypeHint = Caption(p, "layout 0", 315, Row(0));
            sixthTypeHint = Caption(p, "layout 5", 315, Row(0));
            sixthTypeHint.Visible = false;
            ckCustomFile = Filter(p, new CheckBox(), 130, Row(1), "fileName");
            tbCustomFile = Put(p, new TextBox(), 150, Row(1), 160, "fileName", "String");
            browseButton = Put(p, new Button(), 315, Row(1) - 1, 30, null, null);
            browseButton.Text = "...";
            // The file name box and its filter start disabled.
            tbCustomFile.Enabled = false;
            ckCustomFile.Enabled = false;
            gridSpacingXBox = Put(p, new TextBox(), 150, Row(2), 160, "gridSpacingX", "String");
            gridSpacingYBox = Put(p, new TextBox(), 150, Row(3), 160, "gridSpacingY", "String");
            Put(p, new TextBox(), 150, Row(4), 160, "borderMinDist", "Distance");
            Put(p, Items(new ComboBox(), 2), 150, Row(5), 160, "rebarDataSource", "Integer");
            strandsEqualCombo = Put(p, Items(new ComboBox(), 2), 150, Row(6), 160, "strandsEqual", "Integer");
            // Both fields refer to the same combo box.
            cbLayoutMode = strandsEqualCombo;
            createLinesCombo = Put(p, Items(new ComboBox(), 4), 150, Row(7), 160, "createLines", "Integer");
            showTempPointsCheck = Filter(p, new CheckBox(), 130, Row(8), "showTempPoints");
            showTempPointsCombo = Put(p, Items(new ComboBox(), 2), 150, Row(8), 160, "showTempPoints", "Integer");
            showTempPointsCombo.Enabled = false;
            showTempPointsCheck.Enabled = false;
            tubeAroundDebCombo = Put(p, Items(new ComboBox(), 3), 150, Row(9), 160, "tubeAroundDeb", "Integer");
            tubeAddAsCombo = Put(p, Items(new ComboBox(), 4), 150, Row(10), 160, "tubeAddAs", "Integer");
            tubeAddAsCombo.Enabled = false;
            strandsDefCombo = Put(p, Items(new ComboBox(), 2), 150, Row(11), 160, "strandsDef", "Integer");
            applyOnCombo = Put(p, Items(new ComboBox(), 2), 150, Row(12), 160, "applyOn", "Integer");
            Put(p, Items(new ComboBox(), 2), 150, Row(13), 160, "sameAsFront", "Integer");
            Put(p, Items(new ComboBox(), 2), 150, Row(14), 160, "spacingX", "Integer");

            primaryTypeCombo = Put(p, Items(new ImageListComboBox(), 4), 540, Row(0), 160, "strandExtIndex1", "Integer");
            primaryOptionCheck = Filter(p, new CheckBox(), 520, Row(1), "strandExt1");
            primaryValueBox = Put(p, new TextBox(), 540, Row(1), 160, "strandExt1", "Distance");
            secondaryTypeCombo = Put(p, Items(new ImageListComboBox(), 4), 540, Row(2), 160, "strandExtIndex2", "Integer");
            secondaryOptionCheck = Filter(p, new CheckBox(), 520, Row(3), "strandExt2");
            secondaryValueBox = Put(p, new TextBox(), 540, Row(3), 160, "strandExt2", "Distance");
            // The two extension value boxes and their filters start disabled.
            primaryValueBox.Enabled = false;
            primaryOptionCheck.Enabled = false;
            secondaryValueBox.Enabled = false;
            secondaryOptionCheck.Enabled = false;
            Put(p, new TextBox(), 540, Row(4), 160, "strandPrefix", "String");
            Put(p, new TextBox(), 540, Row(5), 160, "strandStartNr", "Integer");
            Put(p, new TextBox(), 540, Row(6), 160, "strandName", "String");
            Put(p, new TextBox(), 540, Row(7), 160, "strandClass", "Integer");
            Put(p, new TextBox(), 540, Row(8), 160, "strandCom", "String");
            Put(p, defSize, 540, Row(9), 160, "def_Size", "String");
            // The unbound catalog picker sits 5 pixels right of the size box (540 + 160 + 5 =
            // 705).
            Put(p, defCatalog, 705, Row(9), 40, null, null);
            Put(p, defGrade, 540, Row(10), 160, "def_Grade", "String");
            Put(p, new TextBox(), 540, Row(11), 160, "pullDef", "Double");
            Put(p, new TextBox(), 540, Row(12), 160, "debondDef", "Distance");
        }

        // rows 11..30; size, grade and catalog 1..20 of the arrays
        private void LayoutRowsPage(TextBox[] size, TextBox[] grade, ReinforcementCatalog[] catalog)
        {
            Control p = rowsPage;
            // Only elements 1..20 of size, grade and catalog are used here, so each array needs at
            // least 21 entries.
            for (int i = 0; i < 20; i++)
            {
                string n = (i + 11).ToString();
                // The first row at y 32 leaves room for column captions at y 8.
                int x = 4, y = 32 + 26 * i;
                bool head = i == 0;
                Caption(p, n, x, y);
                x += 24;
                Field(p, Items(new ComboBox(), 2), ref x, y, 40, "rowDirrection_" + n, "Integer", head);
                Field(p, new TextBox(), ref x, y, 90, "rowNr_" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 90, "column_" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 90, "columnD_" + n, "String", head);
                Field(p, size[i + 1], ref x, y, 60, "size_" + n, "String", head);
                Field(p, grade[i + 1], ref x, y, 70, "grade_" + n, "String", head);
                // The catalog cell passes no key and head false, so it gets no caption and keeps
                // its width of 40.
                Field(p, catalog[i + 1], ref x, y, 40, null, null, false);
                Field(p, new TextBox(), ref x, y, 60, "pull_" + n, "Double", head);
                Field(p, new TextBox(), ref x, y, 60, "start_" + n, "Distance", head);
                Field(p, new TextBox(), ref x, y, 60, "end_" + n, "Distance", head);
                Field(p, new TextBox(), ref x, y, 40, "deb_group_nr_" + n, "Integer", head);
                // This key ends in "E", e.g. "deb_group_nr_11E", so its caption is
                // "deb_group_nr_E" and stays apart from the previous column's "deb_group_nr".
                Field(p, new TextBox(), ref x, y, 40, "deb_group_nr_" + n + "E", "Integer", head);
                Field(p, new TextBox(), ref x, y, 120, "comment_" + n, "String", head);
            }
        }

        // matrix rows 01..20: row settings, the 21 cells (columns 0..19 each in its own panel) and the packed row
        private void LayoutMatrixPage(TextBox[,] cell, Panel[,] cellBox, TextBox[] packed)
        {
            Control p = matrixPage;
            lbl3P = Caption(p, "3P", 4, 4);
            lbl3P.Visible = false;
            lblLeft = Caption(p, constants.lblLeft01, 40, 4);
            lblMiddle = Caption(p, constants.lblMiddle01, 40, 22);
            lblRight = Caption(p, constants.lblRight01, 40, 40);
            // Rows start at y 90, below the three labels at y 4, 22 and 40 and the column captions
            // 24 pixels higher.
            for (int i = 0; i < constants.matrix_rows; i++)
            {
                // The "00" format gives two-digit keys, e.g. "matrixDir_01".
                string n = (i + 1).ToString("00");
                int x = 4, y = 90 + 26 * i;
                bool head = i == 0;
                Caption(p, n, x, y);
                x += 24;
                Field(p, Items(new ComboBox(), 2), ref x, y, 40, "matrixDir_" + n, "Integer", head);
                Field(p, new TextBox(), ref x, y, 40, "matrixNr_" + n, "Integer", head);
                Field(p, new TextBox(), ref x, y, 90, "gridSpacXPras" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 80, "coordYPras" + n, "String", head);
                // cell must have at least matrix_rows × matrix_columns entries. The cells are left
                // unbound; only the packed text box of each row is bound.
                for (int j = 0; j < constants.matrix_columns; j++)
                {
                    TextBox c = new TextBox();
                    c.Width = 34;
                    cell[i, j] = c;
                    if (head)
                    {
                        Caption(p, j.ToString(), x + 8, y - 24);
                    }
                    // Columns 0..19 are wrapped in a panel of the text box's height, and the text
                    // box sits inside it at the panel's origin. Any column from 20 on goes
                    // straight onto the page, so cellBox needs only 20 columns.
                    if (j < 20)
                    {
                        Panel box = Put(p, new Panel(), x, y, 34, null, null);
                        box.Height = c.Height;
                        box.Controls.Add(c);
                        cellBox[i, j] = box;
                    }
                    else
                    {
                        Put(p, c, x, y, 34, null, null);
                    }
                    // Cells are 34 wide at a 36-pixel pitch, with 4 more pixels before the packed
                    // field.
                    x += 36;
                }
                x += 4;
                Field(p, packed[i], ref x, y, 300, "Pras" + n, "String", head);
            }
        }

        // groups G01..G10; size, grade and catalog 21..30 of the arrays; spacing value and check: A01..A10, B01..B10, C01..C10
        private void LayoutGroupsPage(TextBox[] size, TextBox[] grade, ReinforcementCatalog[] catalog,
            ComboBox[] spacingMode, TextBox[] spacingValue, CheckBox[] spacingCheck)
        {
            Control p = groupsPage;
            string[] debond = { "start_G", "end_G", "deb_profile_G" };
            string[] debondType = { "Distance", "Distance", "Integer" };
            for (int i = 0; i < 10; i++)
            {
                // Each array element is used once per group: size, grade and catalog at 21..30,
                // spacingMode at i.
                string n = (i + 1).ToString("00");
                int x = 4, y = 32 + 26 * i;
                bool head = i == 0;
                Caption(p, n, x, y);
                x += 24;
                Field(p, new TextBox(), ref x, y, 60, "rowNr_G" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 60, "pull_G" + n, "Double", head);
                Field(p, new TextBox(), ref x, y, 100, "G" + n + "_Comment", "String", head);
                Field(p, size[i + 21], ref x, y, 60, "G" + n + "_Size", "String", head);
                Field(p, grade[i + 21], ref x, y, 70, "G" + n + "_Grade", "String", head);
                Field(p, catalog[i + 21], ref x, y, 40, null, null, false);
                // The spacing mode combo gets two more entries from Items.
                Field(p, Items(spacingMode[i], 2), ref x, y, 40, "deb_G" + n, "Integer", head);
                // Each group has three check/value pairs with keys start_G, end_G and
                // deb_profile_G plus the group number. They are indexed 10·k + i, e.g. group 03 (i
                // 2) with k 1 uses element 12 and key "end_G03", so spacingCheck and spacingValue
                // need 30 entries.
                for (int k = 0; k < 3; k++)
                {
                    string key = debond[k] + n;
                    // The check box goes outside Field, so it gets no caption; x moves 18 pixels
                    // to place the value after it.
                    Filter(p, spacingCheck[10 * k + i], x, y, key).Enabled = false;
                    x += 18;
                    // Both parts of the pair start disabled.
                    Field(p, spacingValue[10 * k + i], ref x, y, 60, key, debondType[k], head).Enabled = false;
                }
                Field(p, new TextBox(), ref x, y, 60, "deb_profile_G" + n + "E", "Integer", head);
                Field(p, new TextBox(), ref x, y, 60, "start_ext_G" + n, "Distance", head);
                Field(p, new TextBox(), ref x, y, 60, "end_ext_G" + n, "Distance", head);
            }
        }

        // tube blocks 01..10; blocks 01..08 have profile and material catalogs
        private void LayoutTubesPage(TextBox[] profile, TextBox[] material, ProfileCatalog[] profileCatalog, MaterialCatalog[] materialCatalog)
        {
            Control p = tubesPage;
            for (int i = 0; i < 10; i++)
            {
                string n = (i + 1).ToString("00");
                int x = 4, y = 32 + 26 * i;
                bool head = i == 0;
                Caption(p, n, x, y);
                x += 24;
                Field(p, new TextBox(), ref x, y, 80, "debTubeName_" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 100, "debTubeComment_" + n, "String", head);
                Field(p, profile[i], ref x, y, 80, "debTubeProfile_" + n, "String", head);
                // Only the first eight blocks get catalog pickers, but x moves 44 pixels in every
                // block so later columns stay aligned. The catalog arrays therefore need 8
                // entries, profile and material 10.
                if (i < 8)
                {
                    Put(p, profileCatalog[i], x, y, 40, null, null);
                }
                x += 44;
                Field(p, material[i], ref x, y, 80, "debTubeMater_" + n, "String", head);
                if (i < 8)
                {
                    Put(p, materialCatalog[i], x, y, 40, null, null);
                }
                x += 44;
                Field(p, new TextBox(), ref x, y, 40, "debTubeClass_" + n, "Integer", head);
                Field(p, new TextBox(), ref x, y, 60, "pref_tubeDeb" + n + "_PG", "String", head);
                Field(p, new TextBox(), ref x, y, 40, "stNo_tubeDeb" + n + "_PG", "Integer", head);
                Field(p, new TextBox(), ref x, y, 60, "pref_tubeDeb" + n + "_AG", "String", head);
                Field(p, new TextBox(), ref x, y, 40, "stNo_tubeDeb" + n + "_AG", "Integer", head);
                Field(p, Items(new ComboBox(), 2), ref x, y, 40, "profileComp" + n, "Integer", head);
                Field(p, new TextBox(), ref x, y, 100, "compName" + n, "String", head);
                Field(p, new TextBox(), ref x, y, 100, "configFile" + n, "String", head);
            }
        }

        // names of the user-defined attributes the strands get
        private void LayoutAttributesPage()
        {
            Control p = attributesPage;
            // Thirteen keys fill rows 0..12 of the left column, each with a String text box.
            string[] keys = { "strandConfNum", "strandNum", "groupNum", "coordinX", "coordinY", "debondLenStart", "debondLenEnd",
                "debondLenStartP", "debondLenEndP", "valueUDA", "centerX", "centerY", "totalForcesVal" };
            for (int i = 0; i < keys.Length; i++)
            {
                Caption(p, keys[i], 8, Row(i));
                Put(p, new TextBox(), 150, Row(i), 160, keys[i], "String");
            }
            Caption(p, "typeUDA", 400, Row(0));
            // The two type combo boxes sit in the right column and offer indices 0..3.
            Put(p, Items(new ComboBox(), 4), 540, Row(0), 160, "typeUDA", "Integer");
            Caption(p, "typeUDA2", 400, Row(1));
            Put(p, Items(new ComboBox(), 4), 540, Row(1), 160, "typeUDA2", "Integer");
        }
    }
}
