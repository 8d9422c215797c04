/*
 * Runs a Tekla Structures plugin dialog, built on PluginFormBase, that keeps large grids of inputs
 * consistent with the choices the user makes. The constructor sets up position, help and
 * localization helpers, shows a version string and visits every tab page. Showing the form or the
 * refresh handler loads values with the inherited Get and then starts refreshTimer. Change
 * handlers for combo boxes, image selectors, reinforcement catalogs and spacing modes enable or
 * disable the controls that depend on them, and push new values through SetAttributeValue. Buttons
 * route to the inherited Apply, Modify and ToggleSelection, and WriteCableAttributes runs just
 * before Modify.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using cs_net_lib;
using Tekla.Structures.Plugins;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Datatype;
using Tekla.Structures.Model;

namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    public partial class CSPrestressedcablesinconcretebeamNetm005Form : PluginFormBase
    {

        //module declarations 
        private char fillChar = ' ';

        //constructor
        public CSPrestressedcablesinconcretebeamNetm005Form()
        {
            // InitializeComponent must run first, because every later line reads or changes
            // designer-created controls such as lblVersion, mainTabs, helpProvider and saveLoad,
            // and those fields are null until it has run.
            InitializeComponent();

            // Neither the UIPosition nor the UIHelp instance is kept in a field; each is only
            // handed this form when it is built, and UIHelp also gets the help provider, the
            // saveLoad control and a string looked up by numeric key from ResourceStrings.
            new UIPosition(this, true);
            new UIHelp(this, helpProvider, saveLoad, ResourceStrings.LookupString(24277));
            // The localization object is kept in the localization field, and Localize is run on
            // the whole form at once, after InitializeComponent has created all the controls it
            // can reach.
            localization = new CSLocalization(ResourceStrings.LookupString(24272));
            localization.Localize(this);

            // The label shows whatever string the shared library's Constants.GetProtectedVersion
            // returns; nothing here parses or checks it.
            lblVersion.Text = cs_net_lib.Constants.GetProtectedVersion();

            // Selects each tab page in turn from the last index down to 0, so every page is made
            // current once and the loop ends with the first tab selected. Example: with 4 tabs,
            // SelectedIndex is set to 3, 2, 1 and then 0. With no tabs, i starts at -1 and the
            // loop body never runs.
            int i = (mainTabs.TabCount - 1);
            for (; i >= 0; i--)
            {
                mainTabs.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Reloads the dialog values with the inherited Get and only then starts refreshTimer.
        /// These are the same two steps that OnFormShown runs, but without the call to
        /// base.OnShown.
        /// </summary>
        private void RefreshAndStartTimer(object sender, EventArgs e)
        {
            Get();
            refreshTimer.Start();
        }

        /// <summary>
        /// Moves focus by hand when the pressed character is the tab character. Any other character
        /// falls through untouched, because e.Handled is never set.
        /// </summary>
        private void HandleTabKeyPress
        (object sender, KeyPressEventArgs e)
        {
            // The SelectNextControl arguments move forward from the active control, stop only on
            // controls whose TabStop is set, descend into nested containers, and wrap from the
            // last control back to the first.
            if (e.KeyChar == '\x9')
            {
                // manually tab into next available control.
                this.SelectNextControl
                    (this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Enables/disables the controls on the given ControlCollection.
        /// Takes an optional parameter to exclude specific controls after
        /// the Enabled parameter. Additional parameters supplied with the
        /// params keyword must therefore be of type Control.
        /// 
        /// Labels and PictureBoxes are always excluded from being enabled/disabled.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="enable"></param>
        /// <param name="excludedControls"></param>
        private void SetControlsEnabled
            (Control.ControlCollection controls,
            bool enable, params Control[] excludedControls)
        {
            // The params array is copied into a list so that ContainsControlName can scan it. When
            // the caller passes no excluded controls, the list is empty, and every control that is
            // not a Label or PictureBox gets the new state.
            List<Control> excluded =
                new List<Control>();

            excluded.AddRange(excludedControls);

            // Only the direct children in the given collection are visited; controls inside a
            // child container are not reached one by one, although in WinForms a disabled
            // container also disables what it holds.
            foreach (Control c in controls)
            {
                // Exclusion is decided by Name, not by reference. The type tests are exact, so a
                // class derived from Label or PictureBox does not match typeof(Label) or
                // typeof(PictureBox), and it is enabled or disabled like any other control.
                if
                (
                    !ContainsControlName(c, excluded) &&
                    c.GetType() != typeof(Label) &&
                    c.GetType() != typeof(PictureBox)
                )
                {
                    c.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Reports whether any control in the list has the same Name as the given control, scanning
        /// in order and stopping at the first match. An empty list gives false. Because only names
        /// are compared, two distinct controls with equal names, including two with empty names,
        /// count as a match.
        /// </summary>
        private bool ContainsControlName(Control control, List<Control> controls)
        {
            bool found = false;
            foreach (Control c in controls)
            {
                if (c.Name == control.Name)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Apply runs first and Close second, so values are taken from the form while it is still
        /// open.
        /// </summary>
        private void ApplyAndClose(object sender, EventArgs e)
        {
            Apply();
            this.Close();
        }

        /// <summary>
        /// Runs the inherited Apply and leaves the form open, so the user can keep editing after
        /// the values are applied.
        /// </summary>
        private void ApplyOnly(object sender, EventArgs e)
        {
            this.Apply();
        }
        /// <summary>
        /// WriteCableAttributes is called before the inherited Modify, so whatever it sets is
        /// already in place when Modify runs. Swapping the two calls would let Modify run before
        /// that step.
        /// </summary>
        private void ModifyAfterRefresh(object sender, EventArgs e)
        {
            WriteCableAttributes();
            this.Modify();
        }

        /// <summary>
        /// Runs when the form is shown. Values are loaded with Get and refreshTimer is started in
        /// that order, and the same event arguments are then passed on to base.OnShown.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            Get();
            refreshTimer.Start();
            base.OnShown(e);
        }

        /// <summary>
        /// Forwards the click to the inherited ToggleSelection, with no checks of its own.
        /// </summary>
        private void ToggleSelectionClicked(object sender, EventArgs e)
        {
            this.ToggleSelection();
        }

        private void CloseClicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the layout inputs in step with sectionImageSelector. Indexes below 6 use the grid
        /// spacing boxes, and index 6 or above uses the custom file inputs. The three blocks below
        /// run in order, and the later ones override lbl3P and the three labels set by earlier
        /// ones, so moving them would change which label set is shown.
        /// </summary>
        private void UpdateLayoutOptions(object sender, EventArgs e)
        {
            // selected is read once for the first test, and later tests read SelectedIndex again.
            // The value is the same because nothing in between changes the selector.
            int selected = sectionImageSelector.SelectedIndex;

            // -1, meaning no selection, is also below 6 and takes this branch: the grid spacing
            // inputs are enabled, the file inputs are disabled, and neither hint is shown at the
            // end.
            if (selected < 6)
            {
                tbCustomFile.Enabled = false;
                ckCustomFile.Enabled = false;

                gridSpacingXBox.Enabled = true;
                gridSpacingXLabel.Enabled = true;
                gridSpacingYBox.Enabled = true;
                gridSpacingYLabel.Enabled = true;
                // The two groups change only while cbLayoutMode is at index 0; in any other layout
                // mode both keep their current state. Worked example: index 3 disables the first
                // and second groups, index 1 disables only the first, index 4 disables only the
                // second, and 0, 2 and 5 enable both.
                if (cbLayoutMode.SelectedIndex == 0)
                {
                    if (sectionImageSelector.SelectedIndex == 1 || sectionImageSelector.SelectedIndex == 3)
                    {
                        // firstGroupBox01_01 stands in for the whole first group.
                        // SetFirstGroupEnabled is the only method here that changes those boxes,
                        // and it sets all 200 together, so this check skips 200 assignments when
                        // the group is already in the wanted state.
                        if (firstGroupBox01_01.Enabled == true)
                        {
                            SetFirstGroupEnabled(false);
                        }
                    }
                    else if (firstGroupBox01_01.Enabled == false)
                    {
                        SetFirstGroupEnabled(true);
                    }
                    // Unlike the first group, the second group is set on every call, whatever its
                    // current state.
                    if (sectionImageSelector.SelectedIndex == 4 || sectionImageSelector.SelectedIndex == 3)
                    {
                        SetSecondGroupEnabled(false);
                    }
                    else
                    {
                        SetSecondGroupEnabled(true);
                    }
                }
                // lbl3P is shown here for every index below 6, but the blocks for index 0 and
                // index 5 further down hide it again. It therefore stays visible only for indexes
                // 1 to 4 and for -1.
                lbl3P.Visible = true;
                // Indexes 1 to 4 get the second label set. Index 0 and index 5 are skipped here
                // because the blocks below give each of them its own set.
                if (sectionImageSelector.SelectedIndex > 0 && sectionImageSelector.SelectedIndex < 5)
                {
                    lblLeft.Text = constants.lblLeft02;
                    lblMiddle.Text = constants.lblMiddle02;
                    lblRight.Text = constants.lblRight02;
                }
            }
            else
            {
                // Index 6 and above: the custom file inputs are enabled, the grid spacing inputs
                // are disabled, lbl3P is hidden and the three labels are blanked. The first and
                // second groups are left as they were in this branch.
                tbCustomFile.Enabled = true;
                ckCustomFile.Enabled = true;
                gridSpacingXBox.Enabled = false;
                gridSpacingXLabel.Enabled = false;
                gridSpacingYBox.Enabled = false;
                gridSpacingYLabel.Enabled = false;
                lbl3P.Visible = false;
                lblLeft.Text = "";
                lblMiddle.Text = "";
                lblRight.Text = "";
            }

            // Every index other than 0 hides the first hint. Index 0 shows it, hides the lbl3P
            // that the block above made visible, and puts in the first label set.
            if (sectionImageSelector.SelectedIndex != 0)
            {
                firstTypeHint.Visible = false;
            }
            else
            {
                firstTypeHint.Visible = true;
                lbl3P.Visible = false;
                lblLeft.Text = constants.lblLeft01;
                lblMiddle.Text = constants.lblMiddle01;
                lblRight.Text = constants.lblRight01;
            }

            // Any index other than 5 hides the sixth hint and returns here, so only index 5
            // reaches the lines below. Example: index 5 passes the below-6 branch (lbl3P shown),
            // skips the 1 to 4 labels and the index-0 block, and ends with the sixth hint shown,
            // lbl3P hidden and the third label set in place.
            if (sectionImageSelector.SelectedIndex != 5)
            {
                sixthTypeHint.Visible = false;
                return;
            }
            sixthTypeHint.Visible = true;
            lbl3P.Visible = false;
            lblLeft.Text = constants.lblLeft03;
            lblMiddle.Text = constants.lblMiddle03;
            lblRight.Text = constants.lblRight03;
        }

        /// <summary>
        /// Sets one Enabled value on all 200 boxes of the first group, rows 01 to 20 and columns 01
        /// to 10 in the names. There is no early exit, so every box is assigned even when its state
        /// already matches.
        /// </summary>
        private void SetFirstGroupEnabled(bool enable)
        {
            firstGroupBox01_01.Enabled = enable;
            firstGroupBox01_02.Enabled = enable;
            firstGroupBox01_03.Enabled = enable;
            firstGroupBox01_04.Enabled = enable;
            firstGroupBox01_05.Enabled = enable;
            firstGroupBox01_06.Enabled = enable;
            firstGroupBox01_07.Enabled = enable;
            firstGroupBox01_08.Enabled = enable;
            firstGroupBox01_09.Enabled = enable;
            firstGroupBox01_10.Enabled = enable;
            firstGroupBox02_01.Enabled = enable;
            firstGroupBox02_02.Enabled = enable;
            firstGroupBox02_03.Enabled = enable;
            firstGroupBox02_04.Enabled = enable;
            firstGroupBox02_05.Enabled = enable;
            firstGroupBox02_06.Enabled = enable;
            firstGroupBox02_07.Enabled = enable;
            firstGroupBox02_08.Enabled = enable;
            firstGroupBox02_09.Enabled = enable;
            firstGroupBox02_10.Enabled = enable;
            firstGroupBox03_01.Enabled = enable;
            firstGroupBox03_02.Enabled = enable;
            firstGroupBox03_03.Enabled = enable;
            firstGroupBox03_04.Enabled = enable;
            firstGroupBox03_05.Enabled = enable;
            firstGroupBox03_06.Enabled = enable;
            firstGroupBox03_07.Enabled = enable;
            firstGroupBox03_08.Enabled = enable;
            firstGroupBox03_09.Enabled = enable;
            firstGroupBox03_10.Enabled = enable;
            firstGroupBox04_01.Enabled = enable;
            firstGroupBox04_02.Enabled = enable;
            firstGroupBox04_03.Enabled = enable;
            firstGroupBox04_04.Enabled = enable;
            firstGroupBox04_05.Enabled = enable;
            firstGroupBox04_06.Enabled = enable;
            firstGroupBox04_07.Enabled = enable;
            firstGroupBox04_08.Enabled = enable;
            firstGroupBox04_09.Enabled = enable;
            firstGroupBox04_10.Enabled = enable;
            firstGroupBox05_01.Enabled = enable;
            firstGroupBox05_02.Enabled = enable;
            firstGroupBox05_03.Enabled = enable;
            firstGroupBox05_04.Enabled = enable;
            firstGroupBox05_05.Enabled = enable;
            firstGroupBox05_06.Enabled = enable;
            firstGroupBox05_07.Enabled = enable;
            firstGroupBox05_08.Enabled = enable;
            firstGroupBox05_09.Enabled = enable;
            firstGroupBox05_10.Enabled = enable;
            firstGroupBox06_01.Enabled = enable;
            firstGroupBox06_02.Enabled = enable;
            firstGroupBox06_03.Enabled = enable;
            firstGroupBox06_04.Enabled = enable;
            firstGroupBox06_05.Enabled = enable;
            firstGroupBox06_06.Enabled = enable;
            firstGroupBox06_07.Enabled = enable;
            firstGroupBox06_08.Enabled = enable;
            firstGroupBox06_09.Enabled = enable;
            firstGroupBox06_10.Enabled = enable;
            firstGroupBox07_01.Enabled = enable;
            firstGroupBox07_02.Enabled = enable;
            firstGroupBox07_03.Enabled = enable;
            firstGroupBox07_04.Enabled = enable;
            firstGroupBox07_05.Enabled = enable;
            firstGroupBox07_06.Enabled = enable;
            firstGroupBox07_07.Enabled = enable;
            firstGroupBox07_08.Enabled = enable;
            firstGroupBox07_09.Enabled = enable;
            firstGroupBox07_10.Enabled = enable;
            firstGroupBox08_01.Enabled = enable;
            firstGroupBox08_02.Enabled = enable;
            firstGroupBox08_03.Enabled = enable;
            firstGroupBox08_04.Enabled = enable;
            firstGroupBox08_05.Enabled = enable;
            firstGroupBox08_06.Enabled = enable;
            firstGroupBox08_07.Enabled = enable;
            firstGroupBox08_08.Enabled = enable;
            firstGroupBox08_09.Enabled = enable;
            firstGroupBox08_10.Enabled = enable;
            firstGroupBox09_01.Enabled = enable;
            firstGroupBox09_02.Enabled = enable;
            firstGroupBox09_03.Enabled = enable;
            firstGroupBox09_04.Enabled = enable;
            firstGroupBox09_05.Enabled = enable;
            firstGroupBox09_06.Enabled = enable;
            firstGroupBox09_07.Enabled = enable;
            firstGroupBox09_08.Enabled = enable;
            firstGroupBox09_09.Enabled = enable;
            firstGroupBox09_10.Enabled = enable;
            firstGroupBox10_01.Enabled = enable;
            firstGroupBox10_02.Enabled = enable;
            firstGroupBox10_03.Enabled = enable;
            firstGroupBox10_04.Enabled = enable;
            firstGroupBox10_05.Enabled = enable;
            firstGroupBox10_06.Enabled = enable;
            firstGroupBox10_07.Enabled = enable;
            firstGroupBox10_08.Enabled = enable;
            firstGroupBox10_09.Enabled = enable;
            firstGroupBox10_10.Enabled = enable;
            firstGroupBox11_01.Enabled = enable;
            firstGroupBox11_02.Enabled = enable;
            firstGroupBox11_03.Enabled = enable;
            firstGroupBox11_04.Enabled = enable;
            firstGroupBox11_05.Enabled = enable;
            firstGroupBox11_06.Enabled = enable;
            firstGroupBox11_07.Enabled = enable;
            firstGroupBox11_08.Enabled = enable;
            firstGroupBox11_09.Enabled = enable;
            firstGroupBox11_10.Enabled = enable;
            firstGroupBox12_01.Enabled = enable;
            firstGroupBox12_02.Enabled = enable;
            firstGroupBox12_03.Enabled = enable;
            firstGroupBox12_04.Enabled = enable;
            firstGroupBox12_05.Enabled = enable;
            firstGroupBox12_06.Enabled = enable;
            firstGroupBox12_07.Enabled = enable;
            firstGroupBox12_08.Enabled = enable;
            firstGroupBox12_09.Enabled = enable;
            firstGroupBox12_10.Enabled = enable;
            firstGroupBox13_01.Enabled = enable;
            firstGroupBox13_02.Enabled = enable;
            firstGroupBox13_03.Enabled = enable;
            firstGroupBox13_04.Enabled = enable;
            firstGroupBox13_05.Enabled = enable;
            firstGroupBox13_06.Enabled = enable;
            firstGroupBox13_07.Enabled = enable;
            firstGroupBox13_08.Enabled = enable;
            firstGroupBox13_09.Enabled = enable;
            firstGroupBox13_10.Enabled = enable;
            firstGroupBox14_01.Enabled = enable;
            firstGroupBox14_02.Enabled = enable;
            firstGroupBox14_03.Enabled = enable;
            firstGroupBox14_04.Enabled = enable;
            firstGroupBox14_05.Enabled = enable;
            firstGroupBox14_06.Enabled = enable;
            firstGroupBox14_07.Enabled = enable;
            firstGroupBox14_08.Enabled = enable;
            firstGroupBox14_09.Enabled = enable;
            firstGroupBox14_10.Enabled = enable;
            firstGroupBox15_01.Enabled = enable;
            firstGroupBox15_02.Enabled = enable;
            firstGroupBox15_03.Enabled = enable;
            firstGroupBox15_04.Enabled = enable;
            firstGroupBox15_05.Enabled = enable;
            firstGroupBox15_06.Enabled = enable;
            firstGroupBox15_07.Enabled = enable;
            firstGroupBox15_08.Enabled = enable;
            firstGroupBox15_09.Enabled = enable;
            firstGroupBox15_10.Enabled = enable;
            firstGroupBox16_01.Enabled = enable;
            firstGroupBox16_02.Enabled = enable;
            firstGroupBox16_03.Enabled = enable;
            firstGroupBox16_04.Enabled = enable;
            firstGroupBox16_05.Enabled = enable;
            firstGroupBox16_06.Enabled = enable;
            firstGroupBox16_07.Enabled = enable;
            firstGroupBox16_08.Enabled = enable;
            firstGroupBox16_09.Enabled = enable;
            firstGroupBox16_10.Enabled = enable;
            firstGroupBox17_01.Enabled = enable;
            firstGroupBox17_02.Enabled = enable;
            firstGroupBox17_03.Enabled = enable;
            firstGroupBox17_04.Enabled = enable;
            firstGroupBox17_05.Enabled = enable;
            firstGroupBox17_06.Enabled = enable;
            firstGroupBox17_07.Enabled = enable;
            firstGroupBox17_08.Enabled = enable;
            firstGroupBox17_09.Enabled = enable;
            firstGroupBox17_10.Enabled = enable;
            firstGroupBox18_01.Enabled = enable;
            firstGroupBox18_02.Enabled = enable;
            firstGroupBox18_03.Enabled = enable;
            firstGroupBox18_04.Enabled = enable;
            firstGroupBox18_05.Enabled = enable;
            firstGroupBox18_06.Enabled = enable;
            firstGroupBox18_07.Enabled = enable;
            firstGroupBox18_08.Enabled = enable;
            firstGroupBox18_09.Enabled = enable;
            firstGroupBox18_10.Enabled = enable;
            firstGroupBox19_01.Enabled = enable;
            firstGroupBox19_02.Enabled = enable;
            firstGroupBox19_03.Enabled = enable;
            firstGroupBox19_04.Enabled = enable;
            firstGroupBox19_05.Enabled = enable;
            firstGroupBox19_06.Enabled = enable;
            firstGroupBox19_07.Enabled = enable;
            firstGroupBox19_08.Enabled = enable;
            firstGroupBox19_09.Enabled = enable;
            firstGroupBox19_10.Enabled = enable;
            firstGroupBox20_01.Enabled = enable;
            firstGroupBox20_02.Enabled = enable;
            firstGroupBox20_03.Enabled = enable;
            firstGroupBox20_04.Enabled = enable;
            firstGroupBox20_05.Enabled = enable;
            firstGroupBox20_06.Enabled = enable;
            firstGroupBox20_07.Enabled = enable;
            firstGroupBox20_08.Enabled = enable;
            firstGroupBox20_09.Enabled = enable;
            firstGroupBox20_10.Enabled = enable;
        }

        /// <summary>
        /// Sets the Enabled value only on column 01 of each of the 20 rows of thirdGroupBox
        /// controls. Columns 02 to 10 keep whatever state they had.
        /// </summary>
        private void SetSecondGroupEnabled(bool enable)
        {
            thirdGroupBox01_01.Enabled = enable;
            thirdGroupBox02_01.Enabled = enable;
            thirdGroupBox03_01.Enabled = enable;
            thirdGroupBox04_01.Enabled = enable;
            thirdGroupBox05_01.Enabled = enable;
            thirdGroupBox06_01.Enabled = enable;
            thirdGroupBox07_01.Enabled = enable;
            thirdGroupBox08_01.Enabled = enable;
            thirdGroupBox09_01.Enabled = enable;
            thirdGroupBox10_01.Enabled = enable;
            thirdGroupBox11_01.Enabled = enable;
            thirdGroupBox12_01.Enabled = enable;
            thirdGroupBox13_01.Enabled = enable;
            thirdGroupBox14_01.Enabled = enable;
            thirdGroupBox15_01.Enabled = enable;
            thirdGroupBox16_01.Enabled = enable;
            thirdGroupBox17_01.Enabled = enable;
            thirdGroupBox18_01.Enabled = enable;
            thirdGroupBox19_01.Enabled = enable;
            thirdGroupBox20_01.Enabled = enable;
        }

        /// <summary>
        /// Sets one Enabled value on all 200 thirdGroupBox controls, rows 01 to 20 and columns 01
        /// to 10. This covers the 20 column-01 boxes that SetSecondGroupEnabled changes, plus the
        /// other 180.
        /// </summary>
        private void SetThirdGroupEnabled(bool enable)
        {
            thirdGroupBox01_01.Enabled = enable;
            thirdGroupBox01_02.Enabled = enable;
            thirdGroupBox01_03.Enabled = enable;
            thirdGroupBox01_04.Enabled = enable;
            thirdGroupBox01_05.Enabled = enable;
            thirdGroupBox01_06.Enabled = enable;
            thirdGroupBox01_07.Enabled = enable;
            thirdGroupBox01_08.Enabled = enable;
            thirdGroupBox01_09.Enabled = enable;
            thirdGroupBox01_10.Enabled = enable;
            thirdGroupBox02_01.Enabled = enable;
            thirdGroupBox02_02.Enabled = enable;
            thirdGroupBox02_03.Enabled = enable;
            thirdGroupBox02_04.Enabled = enable;
            thirdGroupBox02_05.Enabled = enable;
            thirdGroupBox02_06.Enabled = enable;
            thirdGroupBox02_07.Enabled = enable;
            thirdGroupBox02_08.Enabled = enable;
            thirdGroupBox02_09.Enabled = enable;
            thirdGroupBox02_10.Enabled = enable;
            thirdGroupBox03_01.Enabled = enable;
            thirdGroupBox03_02.Enabled = enable;
            thirdGroupBox03_03.Enabled = enable;
            thirdGroupBox03_04.Enabled = enable;
            thirdGroupBox03_05.Enabled = enable;
            thirdGroupBox03_06.Enabled = enable;
            thirdGroupBox03_07.Enabled = enable;
            thirdGroupBox03_08.Enabled = enable;
            thirdGroupBox03_09.Enabled = enable;
            thirdGroupBox03_10.Enabled = enable;
            thirdGroupBox04_01.Enabled = enable;
            thirdGroupBox04_02.Enabled = enable;
            thirdGroupBox04_03.Enabled = enable;
            thirdGroupBox04_04.Enabled = enable;
            thirdGroupBox04_05.Enabled = enable;
            thirdGroupBox04_06.Enabled = enable;
            thirdGroupBox04_07.Enabled = enable;
            thirdGroupBox04_08.Enabled = enable;
            thirdGroupBox04_09.Enabled = enable;
            thirdGroupBox04_10.Enabled = enable;
            thirdGroupBox05_01.Enabled = enable;
            thirdGroupBox05_02.Enabled = enable;
            thirdGroupBox05_03.Enabled = enable;
            thirdGroupBox05_04.Enabled = enable;
            thirdGroupBox05_05.Enabled = enable;
            thirdGroupBox05_06.Enabled = enable;
            thirdGroupBox05_07.Enabled = enable;
            thirdGroupBox05_08.Enabled = enable;
            thirdGroupBox05_09.Enabled = enable;
            thirdGroupBox05_10.Enabled = enable;
            thirdGroupBox06_01.Enabled = enable;
            thirdGroupBox06_02.Enabled = enable;
            thirdGroupBox06_03.Enabled = enable;
            thirdGroupBox06_04.Enabled = enable;
            thirdGroupBox06_05.Enabled = enable;
            thirdGroupBox06_06.Enabled = enable;
            thirdGroupBox06_07.Enabled = enable;
            thirdGroupBox06_08.Enabled = enable;
            thirdGroupBox06_09.Enabled = enable;
            thirdGroupBox06_10.Enabled = enable;
            thirdGroupBox07_01.Enabled = enable;
            thirdGroupBox07_02.Enabled = enable;
            thirdGroupBox07_03.Enabled = enable;
            thirdGroupBox07_04.Enabled = enable;
            thirdGroupBox07_05.Enabled = enable;
            thirdGroupBox07_06.Enabled = enable;
            thirdGroupBox07_07.Enabled = enable;
            thirdGroupBox07_08.Enabled = enable;
            thirdGroupBox07_09.Enabled = enable;
            thirdGroupBox07_10.Enabled = enable;
            thirdGroupBox08_01.Enabled = enable;
            thirdGroupBox08_02.Enabled = enable;
            thirdGroupBox08_03.Enabled = enable;
            thirdGroupBox08_04.Enabled = enable;
            thirdGroupBox08_05.Enabled = enable;
            thirdGroupBox08_06.Enabled = enable;
            thirdGroupBox08_07.Enabled = enable;
            thirdGroupBox08_08.Enabled = enable;
            thirdGroupBox08_09.Enabled = enable;
            thirdGroupBox08_10.Enabled = enable;
            thirdGroupBox09_01.Enabled = enable;
            thirdGroupBox09_02.Enabled = enable;
            thirdGroupBox09_03.Enabled = enable;
            thirdGroupBox09_04.Enabled = enable;
            thirdGroupBox09_05.Enabled = enable;
            thirdGroupBox09_06.Enabled = enable;
            thirdGroupBox09_07.Enabled = enable;
            thirdGroupBox09_08.Enabled = enable;
            thirdGroupBox09_09.Enabled = enable;
            thirdGroupBox09_10.Enabled = enable;
            thirdGroupBox10_01.Enabled = enable;
            thirdGroupBox10_02.Enabled = enable;
            thirdGroupBox10_03.Enabled = enable;
            thirdGroupBox10_04.Enabled = enable;
            thirdGroupBox10_05.Enabled = enable;
            thirdGroupBox10_06.Enabled = enable;
            thirdGroupBox10_07.Enabled = enable;
            thirdGroupBox10_08.Enabled = enable;
            thirdGroupBox10_09.Enabled = enable;
            thirdGroupBox10_10.Enabled = enable;
            thirdGroupBox11_01.Enabled = enable;
            thirdGroupBox11_02.Enabled = enable;
            thirdGroupBox11_03.Enabled = enable;
            thirdGroupBox11_04.Enabled = enable;
            thirdGroupBox11_05.Enabled = enable;
            thirdGroupBox11_06.Enabled = enable;
            thirdGroupBox11_07.Enabled = enable;
            thirdGroupBox11_08.Enabled = enable;
            thirdGroupBox11_09.Enabled = enable;
            thirdGroupBox11_10.Enabled = enable;
            thirdGroupBox12_01.Enabled = enable;
            thirdGroupBox12_02.Enabled = enable;
            thirdGroupBox12_03.Enabled = enable;
            thirdGroupBox12_04.Enabled = enable;
            thirdGroupBox12_05.Enabled = enable;
            thirdGroupBox12_06.Enabled = enable;
            thirdGroupBox12_07.Enabled = enable;
            thirdGroupBox12_08.Enabled = enable;
            thirdGroupBox12_09.Enabled = enable;
            thirdGroupBox12_10.Enabled = enable;
            thirdGroupBox13_01.Enabled = enable;
            thirdGroupBox13_02.Enabled = enable;
            thirdGroupBox13_03.Enabled = enable;
            thirdGroupBox13_04.Enabled = enable;
            thirdGroupBox13_05.Enabled = enable;
            thirdGroupBox13_06.Enabled = enable;
            thirdGroupBox13_07.Enabled = enable;
            thirdGroupBox13_08.Enabled = enable;
            thirdGroupBox13_09.Enabled = enable;
            thirdGroupBox13_10.Enabled = enable;
            thirdGroupBox14_01.Enabled = enable;
            thirdGroupBox14_02.Enabled = enable;
            thirdGroupBox14_03.Enabled = enable;
            thirdGroupBox14_04.Enabled = enable;
            thirdGroupBox14_05.Enabled = enable;
            thirdGroupBox14_06.Enabled = enable;
            thirdGroupBox14_07.Enabled = enable;
            thirdGroupBox14_08.Enabled = enable;
            thirdGroupBox14_09.Enabled = enable;
            thirdGroupBox14_10.Enabled = enable;
            thirdGroupBox15_01.Enabled = enable;
            thirdGroupBox15_02.Enabled = enable;
            thirdGroupBox15_03.Enabled = enable;
            thirdGroupBox15_04.Enabled = enable;
            thirdGroupBox15_05.Enabled = enable;
            thirdGroupBox15_06.Enabled = enable;
            thirdGroupBox15_07.Enabled = enable;
            thirdGroupBox15_08.Enabled = enable;
            thirdGroupBox15_09.Enabled = enable;
            thirdGroupBox15_10.Enabled = enable;
            thirdGroupBox16_01.Enabled = enable;
            thirdGroupBox16_02.Enabled = enable;
            thirdGroupBox16_03.Enabled = enable;
            thirdGroupBox16_04.Enabled = enable;
            thirdGroupBox16_05.Enabled = enable;
            thirdGroupBox16_06.Enabled = enable;
            thirdGroupBox16_07.Enabled = enable;
            thirdGroupBox16_08.Enabled = enable;
            thirdGroupBox16_09.Enabled = enable;
            thirdGroupBox16_10.Enabled = enable;
            thirdGroupBox17_01.Enabled = enable;
            thirdGroupBox17_02.Enabled = enable;
            thirdGroupBox17_03.Enabled = enable;
            thirdGroupBox17_04.Enabled = enable;
            thirdGroupBox17_05.Enabled = enable;
            thirdGroupBox17_06.Enabled = enable;
            thirdGroupBox17_07.Enabled = enable;
            thirdGroupBox17_08.Enabled = enable;
            thirdGroupBox17_09.Enabled = enable;
            thirdGroupBox17_10.Enabled = enable;
            thirdGroupBox18_01.Enabled = enable;
            thirdGroupBox18_02.Enabled = enable;
            thirdGroupBox18_03.Enabled = enable;
            thirdGroupBox18_04.Enabled = enable;
            thirdGroupBox18_05.Enabled = enable;
            thirdGroupBox18_06.Enabled = enable;
            thirdGroupBox18_07.Enabled = enable;
            thirdGroupBox18_08.Enabled = enable;
            thirdGroupBox18_09.Enabled = enable;
            thirdGroupBox18_10.Enabled = enable;
            thirdGroupBox19_01.Enabled = enable;
            thirdGroupBox19_02.Enabled = enable;
            thirdGroupBox19_03.Enabled = enable;
            thirdGroupBox19_04.Enabled = enable;
            thirdGroupBox19_05.Enabled = enable;
            thirdGroupBox19_06.Enabled = enable;
            thirdGroupBox19_07.Enabled = enable;
            thirdGroupBox19_08.Enabled = enable;
            thirdGroupBox19_09.Enabled = enable;
            thirdGroupBox19_10.Enabled = enable;
            thirdGroupBox20_01.Enabled = enable;
            thirdGroupBox20_02.Enabled = enable;
            thirdGroupBox20_03.Enabled = enable;
            thirdGroupBox20_04.Enabled = enable;
            thirdGroupBox20_05.Enabled = enable;
            thirdGroupBox20_06.Enabled = enable;
            thirdGroupBox20_07.Enabled = enable;
            thirdGroupBox20_08.Enabled = enable;
            thirdGroupBox20_09.Enabled = enable;
            thirdGroupBox20_10.Enabled = enable;
        }

        /// <summary>
        /// Index 0 of createLinesCombo disables both temporary-point controls. Any other index,
        /// including -1 for no selection, enables them. The combo's value is recorded only after
        /// that, and as the integer index rather than the item text.
        /// </summary>
        private void OnCreateLinesChanged(object sender, EventArgs e)
        {
            if (createLinesCombo.SelectedIndex != 0)
            {
                showTempPointsCombo.Enabled = true;
                showTempPointsCheck.Enabled = true;
            }
            else
            {
                showTempPointsCombo.Enabled = false;
                showTempPointsCheck.Enabled = false;
            }
            SetAttributeValue(createLinesCombo, createLinesCombo.SelectedIndex);
        }

        /// <summary>
        /// Records the selected index, not the displayed text, through SetAttributeValue; no other
        /// control depends on this combo.
        /// </summary>
        private void OnStrandsDefChanged(object sender, EventArgs e)
        {
            SetAttributeValue(strandsDefCombo, strandsDefCombo.SelectedIndex);
        }

        /// <summary>
        /// Like the other plain combo handlers, it only records the selected index and enables or
        /// disables nothing.
        /// </summary>
        private void OnApplyOnChanged(object sender, EventArgs e)
        {
            SetAttributeValue(applyOnCombo, applyOnCombo.SelectedIndex);
        }

        /// <summary>
        /// The value is recorded before tubeAddAsCombo is enabled or disabled. Indexes 1 and 2
        /// enable tubeAddAsCombo, while 0, 3 or higher, and -1 disable it. Only Enabled changes, so
        /// a disabled tubeAddAsCombo keeps the selection it held.
        /// </summary>
        private void OnTubeAroundDebChanged(object sender, EventArgs e)
        {
            SetAttributeValue(tubeAroundDebCombo, tubeAroundDebCombo.SelectedIndex);
            if (tubeAroundDebCombo.SelectedIndex == 1 || tubeAroundDebCombo.SelectedIndex == 2)
            {
                tubeAddAsCombo.Enabled = true;
                return;
            }
            tubeAddAsCombo.Enabled = false;
        }

        /// <summary>
        /// Records the selected index of tubeAddAsCombo; this runs whether or not the combo is
        /// currently enabled.
        /// </summary>
        private void OnTubeAddAsChanged(object sender, EventArgs e)
        {
            SetAttributeValue(tubeAddAsCombo, tubeAddAsCombo.SelectedIndex);
        }

        /// <summary>
        /// Records the selected index of showTempPointsCombo. Whether the combo can be used at all
        /// is decided by OnCreateLinesChanged.
        /// </summary>
        private void OnShowTempPointsChanged(object sender, EventArgs e)
        {
            SetAttributeValue(showTempPointsCombo, showTempPointsCombo.SelectedIndex);
        }

        /// <summary>
        /// Uses the designer-created openFileDialog. Only an OK result with a non-empty file name
        /// changes anything, so Cancel leaves tbCustomFile and its recorded value as they were.
        /// </summary>
        private void OnBrowseFileClicked(object sender, EventArgs e)
        {
            FileDialog dialog = openFileDialog;
            if (dialog.ShowDialog(this) == DialogResult.OK && dialog.FileName != "")
            {
                // The path goes into the text box and is also recorded with SetAttributeValue, so
                // the displayed text and the recorded value stay the same.
                tbCustomFile.Text = dialog.FileName;
                SetAttributeValue(tbCustomFile, dialog.FileName);
            }
        }

        /// <summary>
        /// The first and second image selectors share UpdateImageDependentControls, and each passes
        /// its own value box and option check.
        /// </summary>
        private void OnFirstImageChanged(object sender, EventArgs e)
        {
            UpdateImageDependentControls(primaryTypeCombo, primaryValueBox, primaryOptionCheck);
        }

        private void OnSecondImageChanged(object sender, EventArgs e)
        {
            UpdateImageDependentControls(secondaryTypeCombo, secondaryValueBox, secondaryOptionCheck);
        }

        /// <summary>
        /// Indexes 0 and 1 disable the value box and the option check. Any other index, including
        /// -1 for no selection, enables both. Example: picking index 2 enables them, and going back
        /// to index 1 disables them again. Only Enabled changes; the text and the check state are
        /// kept.
        /// </summary>
        private void UpdateImageDependentControls(ImageListComboBox selector, TextBox valueBox, CheckBox optionCheck)
        {
            if (selector.SelectedIndex == 0 || selector.SelectedIndex == 1)
            {
                valueBox.Enabled = false;
                optionCheck.Enabled = false;
                return;
            }
            valueBox.Enabled = true;
            optionCheck.Enabled = true;
        }

        /// <summary>
        /// Each OnRebarGroupNNChanged handler pairs one reinforcement catalog with its own size and
        /// grade text boxes and hands all three to ApplyRebarSelection. Groups 01, 02 and 04 use
        /// catalogs with descriptive names, and the rest use the rebarCatalog with the same number.
        /// </summary>
        private void OnRebarGroup01Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize01Box, rebarGrade01Box, mainReinforcementCatalog);
        }
        private void OnRebarGroup02Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize02Box, rebarGrade02Box, stirrupReinforcementCatalog);
        }
        private void OnRebarGroup03Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize03Box, rebarGrade03Box, rebarCatalog03);
        }
        private void OnRebarGroup04Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize04Box, rebarGrade04Box, tendonReinforcementCatalog);
        }
        private void OnRebarGroup05Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize05Box, rebarGrade05Box, rebarCatalog05);
        }
        private void OnRebarGroup06Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize06Box, rebarGrade06Box, rebarCatalog06);
        }
        private void OnRebarGroup07Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize07Box, rebarGrade07Box, rebarCatalog07);
        }
        private void OnRebarGroup08Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize08Box, rebarGrade08Box, rebarCatalog08);
        }
        private void OnRebarGroup09Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize09Box, rebarGrade09Box, rebarCatalog09);
        }
        private void OnRebarGroup10Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize10Box, rebarGrade10Box, rebarCatalog10);
        }
        private void OnRebarGroup11Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize11Box, rebarGrade11Box, rebarCatalog11);
        }
        private void OnRebarGroup12Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize12Box, rebarGrade12Box, rebarCatalog12);
        }
        private void OnRebarGroup13Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize13Box, rebarGrade13Box, rebarCatalog13);
        }
        private void OnRebarGroup14Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize14Box, rebarGrade14Box, rebarCatalog14);
        }
        private void OnRebarGroup15Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize15Box, rebarGrade15Box, rebarCatalog15);
        }
        private void OnRebarGroup16Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize16Box, rebarGrade16Box, rebarCatalog16);
        }
        private void OnRebarGroup17Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize17Box, rebarGrade17Box, rebarCatalog17);
        }
        private void OnRebarGroup18Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize18Box, rebarGrade18Box, rebarCatalog18);
        }
        private void OnRebarGroup19Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize19Box, rebarGrade19Box, rebarCatalog19);
        }
        private void OnRebarGroup20Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize20Box, rebarGrade20Box, rebarCatalog20);
        }
        private void OnRebarGroup21Changed(object sender, EventArgs e)
        {
            // Group 21 is the last handler before the shared helper, but the handlers for groups
            // 22 to 31 after it call the helper in exactly the same way.
            ApplyRebarSelection(rebarSize21Box, rebarGrade21Box, rebarCatalog21);
        }

        /// <summary>
        /// Copies the catalog's currently selected rebar size and grade into the two text boxes and
        /// records each with SetAttributeValue. Each box's Text is set first and then read back for
        /// the call, so the recorded value is exactly the string the box holds. Size is handled
        /// before grade, and the strings are copied without any check.
        /// </summary>
        private void ApplyRebarSelection(TextBox sizeBox, TextBox gradeBox, ReinforcementCatalog catalog)
        {
            sizeBox.Text = catalog.SelectedRebarSize;
            SetAttributeValue(sizeBox, sizeBox.Text);
            gradeBox.Text = catalog.SelectedRebarGrade;
            SetAttributeValue(gradeBox, gradeBox.Text);
        }

        private void OnRebarGroup22Changed(object sender, EventArgs e)
        {
            // Groups 22 to 31 keep the same one-to-one pairing of size box, grade box and numbered
            // catalog, so adding a group means adding all three controls with a matching number.
            ApplyRebarSelection(rebarSize22Box, rebarGrade22Box, rebarCatalog22);
        }
        private void OnRebarGroup23Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize23Box, rebarGrade23Box, rebarCatalog23);
        }
        private void OnRebarGroup24Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize24Box, rebarGrade24Box, rebarCatalog24);
        }
        private void OnRebarGroup25Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize25Box, rebarGrade25Box, rebarCatalog25);
        }
        private void OnRebarGroup26Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize26Box, rebarGrade26Box, rebarCatalog26);
        }
        private void OnRebarGroup27Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize27Box, rebarGrade27Box, rebarCatalog27);
        }
        private void OnRebarGroup28Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize28Box, rebarGrade28Box, rebarCatalog28);
        }
        private void OnRebarGroup29Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize29Box, rebarGrade29Box, rebarCatalog29);
        }
        private void OnRebarGroup30Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize30Box, rebarGrade30Box, rebarCatalog30);
        }
        private void OnRebarGroup31Changed(object sender, EventArgs e)
        {
            ApplyRebarSelection(rebarSize31Box, rebarGrade31Box, rebarCatalog31);
        }

        /// <summary>
        /// Index 1 of spacingMode01Combo enables the three spacing values and their three checks;
        /// any other index, including 0 and -1, disables all six. The ten OnSpacingModeNNChanged
        /// handlers repeat this rule, each with its own numbered controls.
        /// </summary>
        private void OnSpacingMode01Changed(object sender, EventArgs e)
        {
            if (spacingMode01Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA01Box, spacingValueB01Box, spacingValueC01Box, spacingCheckA01, spacingCheckB01, spacingCheckC01, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA01Box, spacingValueB01Box, spacingValueC01Box, spacingCheckA01, spacingCheckB01, spacingCheckC01, false);
        }
        /// <summary>
        /// Row 02 follows the same rule: only index 1 enables its A, B and C boxes and checks.
        /// </summary>
        private void OnSpacingMode02Changed(object sender, EventArgs e)
        {
            if (spacingMode02Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA02Box, spacingValueB02Box, spacingValueC02Box, spacingCheckA02, spacingCheckB02, spacingCheckC02, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA02Box, spacingValueB02Box, spacingValueC02Box, spacingCheckA02, spacingCheckB02, spacingCheckC02, false);
        }
        private void OnSpacingMode03Changed(object sender, EventArgs e)
        {
            if (spacingMode03Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA03Box, spacingValueB03Box, spacingValueC03Box, spacingCheckA03, spacingCheckB03, spacingCheckC03, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA03Box, spacingValueB03Box, spacingValueC03Box, spacingCheckA03, spacingCheckB03, spacingCheckC03, false);
        }
        private void OnSpacingMode04Changed(object sender, EventArgs e)
        {
            if (spacingMode04Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA04Box, spacingValueB04Box, spacingValueC04Box, spacingCheckA04, spacingCheckB04, spacingCheckC04, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA04Box, spacingValueB04Box, spacingValueC04Box, spacingCheckA04, spacingCheckB04, spacingCheckC04, false);
        }
        private void OnSpacingMode05Changed(object sender, EventArgs e)
        {
            if (spacingMode05Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA05Box, spacingValueB05Box, spacingValueC05Box, spacingCheckA05, spacingCheckB05, spacingCheckC05, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA05Box, spacingValueB05Box, spacingValueC05Box, spacingCheckA05, spacingCheckB05, spacingCheckC05, false);
        }
        /// <summary>
        /// Row 06 follows the same rule, and only its own six controls are touched, so the other
        /// rows keep their state.
        /// </summary>
        private void OnSpacingMode06Changed(object sender, EventArgs e)
        {
            if (spacingMode06Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA06Box, spacingValueB06Box, spacingValueC06Box, spacingCheckA06, spacingCheckB06, spacingCheckC06, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA06Box, spacingValueB06Box, spacingValueC06Box, spacingCheckA06, spacingCheckB06, spacingCheckC06, false);
        }
        private void OnSpacingMode07Changed(object sender, EventArgs e)
        {
            if (spacingMode07Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA07Box, spacingValueB07Box, spacingValueC07Box, spacingCheckA07, spacingCheckB07, spacingCheckC07, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA07Box, spacingValueB07Box, spacingValueC07Box, spacingCheckA07, spacingCheckB07, spacingCheckC07, false);
        }
        private void OnSpacingMode08Changed(object sender, EventArgs e)
        {
            if (spacingMode08Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA08Box, spacingValueB08Box, spacingValueC08Box, spacingCheckA08, spacingCheckB08, spacingCheckC08, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA08Box, spacingValueB08Box, spacingValueC08Box, spacingCheckA08, spacingCheckB08, spacingCheckC08, false);
        }
        private void OnSpacingMode09Changed(object sender, EventArgs e)
        {
            if (spacingMode09Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA09Box, spacingValueB09Box, spacingValueC09Box, spacingCheckA09, spacingCheckB09, spacingCheckC09, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA09Box, spacingValueB09Box, spacingValueC09Box, spacingCheckA09, spacingCheckB09, spacingCheckC09, false);
        }
        /// <summary>
        /// Row 10 is the last spacing row and follows the same index-1 rule as rows 01 to 09.
        /// </summary>
        private void OnSpacingMode10Changed(object sender, EventArgs e)
        {
            if (spacingMode10Combo.SelectedIndex == 1)
            {
                SetSpacingControlsEnabled(spacingValueA10Box, spacingValueB10Box, spacingValueC10Box, spacingCheckA10, spacingCheckB10, spacingCheckC10, true);
                return;
            }
            SetSpacingControlsEnabled(spacingValueA10Box, spacingValueB10Box, spacingValueC10Box, spacingCheckA10, spacingCheckB10, spacingCheckC10, false);
        }

        /// <summary>
        /// Applies one flag to three text boxes and three check boxes, setting each box together
        /// with its check. Values and check states are left alone, so disabled fields keep what
        /// they held and show it unchanged when they are enabled again.
        /// </summary>
        private void SetSpacingControlsEnabled(TextBox firstBox, TextBox secondBox, TextBox thirdBox, CheckBox firstCheck, CheckBox secondCheck, CheckBox thirdCheck, bool enable)
        {
            firstBox.Enabled = enable;
            firstCheck.Enabled = enable;
            secondBox.Enabled = enable;
            secondCheck.Enabled = enable;
            thirdBox.Enabled = enable;
            thirdCheck.Enabled = enable;
        }
    }
}
