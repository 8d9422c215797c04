using System;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    public partial class CSPrestressedcablesinconcretebeamNetm005Form : PluginFormBase
    {
        void RefreshValues(object sender, EventArgs e)
        {
            this.refreshTimer.Stop();
            this.matrixRow01Box.Text = base.GetAttributeValue<String>(this.matrixRow01Box);
            this.matrixRow02Box.Text = base.GetAttributeValue<String>(this.matrixRow02Box);
            this.matrixRow03Box.Text = base.GetAttributeValue<String>(this.matrixRow03Box);
            this.matrixRow04Box.Text = base.GetAttributeValue<String>(this.matrixRow04Box);
            this.matrixRow05Box.Text = base.GetAttributeValue<String>(this.matrixRow05Box);
            this.matrixRow06Box.Text = base.GetAttributeValue<String>(this.matrixRow06Box);
            this.matrixRow07Box.Text = base.GetAttributeValue<String>(this.matrixRow07Box);
            this.matrixRow08Box.Text = base.GetAttributeValue<String>(this.matrixRow08Box);
            this.matrixRow09Box.Text = base.GetAttributeValue<String>(this.matrixRow09Box);
            this.matrixRow10Box.Text = base.GetAttributeValue<String>(this.matrixRow10Box);
            this.matrixRow11Box.Text = base.GetAttributeValue<String>(this.matrixRow11Box);
            this.matrixRow12Box.Text = base.GetAttributeValue<String>(this.matrixRow12Box);
            this.matrixRow13Box.Text = base.GetAttributeValue<String>(this.matrixRow13Box);
            this.matrixRow14Box.Text = base.GetAttributeValue<String>(this.matrixRow14Box);
            this.matrixRow15Box.Text = base.GetAttributeValue<String>(this.matrixRow15Box);
            this.matrixRow16Box.Text = base.GetAttributeValue<String>(this.matrixRow16Box);
            this.matrixRow17Box.Text = base.GetAttributeValue<String>(this.matrixRow17Box);
            this.matrixRow18Box.Text = base.GetAttributeValue<String>(this.matrixRow18Box);
            this.matrixRow19Box.Text = base.GetAttributeValue<String>(this.matrixRow19Box);
            this.matrixRow20Box.Text = base.GetAttributeValue<String>(this.matrixRow20Box);
            this.FillRowsFromText();
            this.UpdateImageDependentControls(this.primaryTypeCombo, this.primaryValueBox, this.primaryOptionCheck);
            this.UpdateImageDependentControls(this.secondaryTypeCombo, this.secondaryValueBox, this.secondaryOptionCheck);
        }

        void StartRefreshTimer(object sender, EventArgs e)
        {
            this.refreshTimer.Start();
        }

        void OnPrimaryChanged(object sender, EventArgs e)
        {
            this.WriteCableAttributes();
        }

        void OnSecondaryChanged(object sender, EventArgs e)
        {
            this.WriteCableAttributes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != this.components))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private cs_net_lib.CSLocalization localization;
        private StructuresExtender structuresExtender;
        private System.Windows.Forms.Timer refreshTimer;
        private HelpProvider helpProvider;
        private OpenFileDialog openFileDialog;
        private SaveLoad saveLoad;
        private OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel;
        private cs_net_lib.CreatePluginOnSelected createPluginOnSelected;
        private TabControl mainTabs;
        private TabPage generalPage, rowsPage, matrixPage, groupsPage, tubesPage, attributesPage, selectedPage;
        private Label lblVersion, lbl3P, lblLeft, lblMiddle, lblRight, firstTypeHint, sixthTypeHint, gridSpacingXLabel, gridSpacingYLabel;
        private ImageListComboBox sectionImageSelector, primaryTypeCombo, secondaryTypeCombo;
        private ComboBox cbLayoutMode, strandsEqualCombo, createLinesCombo, showTempPointsCombo, strandsDefCombo, applyOnCombo, tubeAroundDebCombo,
            tubeAddAsCombo, spacingMode01Combo, spacingMode02Combo, spacingMode03Combo, spacingMode04Combo,
            spacingMode05Combo, spacingMode06Combo, spacingMode07Combo, spacingMode08Combo, spacingMode09Combo,
            spacingMode10Combo;
        private TextBox tbCustomFile, gridSpacingXBox, gridSpacingYBox, primaryValueBox, secondaryValueBox, matrixRow01Box, matrixRow02Box,
            matrixRow03Box, matrixRow04Box, matrixRow05Box, matrixRow06Box, matrixRow07Box, matrixRow08Box, matrixRow09Box, matrixRow10Box, matrixRow11Box, matrixRow12Box,
            matrixRow13Box, matrixRow14Box, matrixRow15Box, matrixRow16Box, matrixRow17Box, matrixRow18Box, matrixRow19Box, matrixRow20Box, rebarSize01Box, rebarSize02Box,
            rebarSize03Box, rebarSize04Box, rebarSize05Box, rebarSize06Box, rebarSize07Box, rebarSize08Box, rebarSize09Box,
            rebarSize10Box, rebarSize11Box, rebarSize12Box, rebarSize13Box, rebarSize14Box, rebarSize15Box, rebarSize16Box,
            rebarSize17Box, rebarSize18Box, rebarSize19Box, rebarSize20Box, rebarSize21Box, rebarSize22Box, rebarSize23Box,
            rebarSize24Box, rebarSize25Box, rebarSize26Box, rebarSize27Box, rebarSize28Box, rebarSize29Box, rebarSize30Box,
            rebarSize31Box, rebarGrade01Box, rebarGrade02Box, rebarGrade03Box, rebarGrade04Box, rebarGrade05Box,
            rebarGrade06Box, rebarGrade07Box, rebarGrade08Box, rebarGrade09Box, rebarGrade10Box, rebarGrade11Box,
            rebarGrade12Box, rebarGrade13Box, rebarGrade14Box, rebarGrade15Box, rebarGrade16Box, rebarGrade17Box,
            rebarGrade18Box, rebarGrade19Box, rebarGrade20Box, rebarGrade21Box, rebarGrade22Box, rebarGrade23Box,
            rebarGrade24Box, rebarGrade25Box, rebarGrade26Box, rebarGrade27Box, rebarGrade28Box, rebarGrade29Box,
            rebarGrade30Box, rebarGrade31Box, spacingValueA01Box, spacingValueA02Box, spacingValueA03Box, spacingValueA04Box,
            spacingValueA05Box, spacingValueA06Box, spacingValueA07Box, spacingValueA08Box, spacingValueA09Box,
            spacingValueA10Box, spacingValueB01Box, spacingValueB02Box, spacingValueB03Box, spacingValueB04Box,
            spacingValueB05Box, spacingValueB06Box, spacingValueB07Box, spacingValueB08Box, spacingValueB09Box,
            spacingValueB10Box, spacingValueC01Box, spacingValueC02Box, spacingValueC03Box, spacingValueC04Box,
            spacingValueC05Box, spacingValueC06Box, spacingValueC07Box, spacingValueC08Box, spacingValueC09Box,
            spacingValueC10Box, tubeProfile01Box, tubeProfile02Box, tubeProfile03Box, tubeProfile04Box,
            tubeProfile05Box, tubeProfile06Box, tubeProfile07Box, tubeProfile08Box, tubeMaterial01Box,
            tubeMaterial02Box, tubeMaterial03Box, tubeMaterial04Box, tubeMaterial05Box, tubeMaterial06Box,
            tubeMaterial07Box, tubeMaterial08Box;
        private TextBox xu, yq, yp, yo, yn, ym, yl, yk, yj, yi, yh, yg, yf, ye, yd, yc, yb, ya, xz, xy, xx, abc, abb, aba, aaz,
            aay, bex, aax, aaw, aav, aau, aat, aas, aar, aaq, aap, aao, bew, aan, aam, aal, aak, aah, aag, aaf, aae, aad, aac,
            aab, aaa, zz, zy, zx, zw, zv, zu, zt, zs, zr, zq, zp, zo, zn, zk, bev, zj, zi, zh, zg, zf, ze, zd, zc, zb, za, yz,
            yy, yx, yw, yv, yu, yt, ys, yr, aeq, aep, aeo, aen, aem, ael, aek, aej, aei, aeh, aeg, aef, aee, aed, aec, aeb, aea,
            adz, ady, adx, adw, adt, ads, adr, adq, adp, ado, adn, adm, bfd, adl, adk, adj, adi, adh, adg, adf, ade, adc, adb,
            ada, acz, acw, acv, acu, act, acs, acr, acq, acp, aco, acn, acm, acl, ack, acj, aci, ach, acg, acf, ace, acd, acc,
            abz, aby, abx, abw, abv, abu, abt, abs, abr, abq, abp, abo, abn, abm, abl, abk, abj, abi, abh, abg, abf, aiw, aiv,
            aiu, ait, ais, air, aiq, aip, aio, ain, aim, ail, aik, aij, aii, aih, aig, aif, aie, aid, aic, aib, aia, ahz, ahy,
            ahx, ahw, ahv, ahu, aht, ahs, ahr, ahq, ahp, aho, ahn, ahm, ahl, ahk, ahj, ahi, ahh, ahg, ahf, ahe, ahd, ahc, ahb,
            aha, agz, agy, agx, agw, agv, agu, agt, ags, agr, agq, agp, ago, agn, agm, agl, agk, agj, agi, agh, agg, agf, age,
            agd, agc, agb, aga, afz, afy, afx, afw, afv, afu, aft, afs, afr, alh, alg, alf, ale, bfk, ald, alc, alb, ala, akz,
            aky, akx, akw, akv, aku, akt, aks, akr, akq, akp, ako, akn, akm, akl, akk, akj, aki, akh, akg, akf, ake, akd, akc,
            akb, aka, ajz, ajy, ajx, ajw, ajv, aju, ajt, ajs, ajr, ajq, ajp, ajo, ajn, ajm, ajl, ajk, ajj, aji, ajh, ajg, ajf,
            aje, bfj, ajd, ajc, ajb, aja, aiz, ans, anr, anq, anp, ano, ann, anm, anl, ank, anj, ani, anh, ang, anf, ane, anc,
            anb, ana, amz, amy, amx, amw, amv, amu, amt, ams, amr, amq, amp, amo, amn, amm, aml, amk, amj, ami, amh, amg, amf,
            ame, amd, amc, amb, ama, alz, aly, alx, alw, alv, alu, bfq, alt, als, alr, alq, alp, alo, aln, alm, all, alk, alj,
            ali, api, aph, apg, apf, ape, apd, apc, apb, apa, aoz, aoy, aox, aow, aov, aou, aot, aos, aor, aoq, aop, aoo, aon,
            aom, aol, aok, aoj, aoi, aoh, aog, aof, aoe, aod, aoc, aob, aoa, anz, any, anx, anw, anv, anu, ant;
        private CheckBox ckCustomFile, showTempPointsCheck, primaryOptionCheck, secondaryOptionCheck, spacingCheckA01,
            spacingCheckA02, spacingCheckA03, spacingCheckA04, spacingCheckA05, spacingCheckA06, spacingCheckA07,
            spacingCheckA08, spacingCheckA09, spacingCheckA10, spacingCheckB01, spacingCheckB02, spacingCheckB03,
            spacingCheckB04, spacingCheckB05, spacingCheckB06, spacingCheckB07, spacingCheckB08, spacingCheckB09,
            spacingCheckB10, spacingCheckC01, spacingCheckC02, spacingCheckC03, spacingCheckC04, spacingCheckC05,
            spacingCheckC06, spacingCheckC07, spacingCheckC08, spacingCheckC09, spacingCheckC10;
        private Button browseButton;
        private Panel firstGroupBox01_01, firstGroupBox01_02, firstGroupBox01_03, firstGroupBox01_04, firstGroupBox01_05,
            firstGroupBox01_06, firstGroupBox01_07, firstGroupBox01_08, firstGroupBox01_09, firstGroupBox01_10,
            firstGroupBox02_01, firstGroupBox02_02, firstGroupBox02_03, firstGroupBox02_04, firstGroupBox02_05,
            firstGroupBox02_06, firstGroupBox02_07, firstGroupBox02_08, firstGroupBox02_09, firstGroupBox02_10,
            firstGroupBox03_01, firstGroupBox03_02, firstGroupBox03_03, firstGroupBox03_04, firstGroupBox03_05,
            firstGroupBox03_06, firstGroupBox03_07, firstGroupBox03_08, firstGroupBox03_09, firstGroupBox03_10,
            firstGroupBox04_01, firstGroupBox04_02, firstGroupBox04_03, firstGroupBox04_04, firstGroupBox04_05,
            firstGroupBox04_06, firstGroupBox04_07, firstGroupBox04_08, firstGroupBox04_09, firstGroupBox04_10,
            firstGroupBox05_01, firstGroupBox05_02, firstGroupBox05_03, firstGroupBox05_04, firstGroupBox05_05,
            firstGroupBox05_06, firstGroupBox05_07, firstGroupBox05_08, firstGroupBox05_09, firstGroupBox05_10,
            firstGroupBox06_01, firstGroupBox06_02, firstGroupBox06_03, firstGroupBox06_04, firstGroupBox06_05,
            firstGroupBox06_06, firstGroupBox06_07, firstGroupBox06_08, firstGroupBox06_09, firstGroupBox06_10,
            firstGroupBox07_01, firstGroupBox07_02, firstGroupBox07_03, firstGroupBox07_04, firstGroupBox07_05,
            firstGroupBox07_06, firstGroupBox07_07, firstGroupBox07_08, firstGroupBox07_09, firstGroupBox07_10,
            firstGroupBox08_01, firstGroupBox08_02, firstGroupBox08_03, firstGroupBox08_04, firstGroupBox08_05,
            firstGroupBox08_06, firstGroupBox08_07, firstGroupBox08_08, firstGroupBox08_09, firstGroupBox08_10,
            firstGroupBox09_01, firstGroupBox09_02, firstGroupBox09_03, firstGroupBox09_04, firstGroupBox09_05,
            firstGroupBox09_06, firstGroupBox09_07, firstGroupBox09_08, firstGroupBox09_09, firstGroupBox09_10,
            firstGroupBox10_01, firstGroupBox10_02, firstGroupBox10_03, firstGroupBox10_04, firstGroupBox10_05,
            firstGroupBox10_06, firstGroupBox10_07, firstGroupBox10_08, firstGroupBox10_09, firstGroupBox10_10,
            firstGroupBox11_01, firstGroupBox11_02, firstGroupBox11_03, firstGroupBox11_04, firstGroupBox11_05,
            firstGroupBox11_06, firstGroupBox11_07, firstGroupBox11_08, firstGroupBox11_09, firstGroupBox11_10,
            firstGroupBox12_01, firstGroupBox12_02, firstGroupBox12_03, firstGroupBox12_04, firstGroupBox12_05,
            firstGroupBox12_06, firstGroupBox12_07, firstGroupBox12_08, firstGroupBox12_09, firstGroupBox12_10,
            firstGroupBox13_01, firstGroupBox13_02, firstGroupBox13_03, firstGroupBox13_04, firstGroupBox13_05,
            firstGroupBox13_06, firstGroupBox13_07, firstGroupBox13_08, firstGroupBox13_09, firstGroupBox13_10,
            firstGroupBox14_01, firstGroupBox14_02, firstGroupBox14_03, firstGroupBox14_04, firstGroupBox14_05,
            firstGroupBox14_06, firstGroupBox14_07, firstGroupBox14_08, firstGroupBox14_09, firstGroupBox14_10,
            firstGroupBox15_01, firstGroupBox15_02, firstGroupBox15_03, firstGroupBox15_04, firstGroupBox15_05,
            firstGroupBox15_06, firstGroupBox15_07, firstGroupBox15_08, firstGroupBox15_09, firstGroupBox15_10,
            firstGroupBox16_01, firstGroupBox16_02, firstGroupBox16_03, firstGroupBox16_04, firstGroupBox16_05,
            firstGroupBox16_06, firstGroupBox16_07, firstGroupBox16_08, firstGroupBox16_09, firstGroupBox16_10,
            firstGroupBox17_01, firstGroupBox17_02, firstGroupBox17_03, firstGroupBox17_04, firstGroupBox17_05,
            firstGroupBox17_06, firstGroupBox17_07, firstGroupBox17_08, firstGroupBox17_09, firstGroupBox17_10,
            firstGroupBox18_01, firstGroupBox18_02, firstGroupBox18_03, firstGroupBox18_04, firstGroupBox18_05,
            firstGroupBox18_06, firstGroupBox18_07, firstGroupBox18_08, firstGroupBox18_09, firstGroupBox18_10,
            firstGroupBox19_01, firstGroupBox19_02, firstGroupBox19_03, firstGroupBox19_04, firstGroupBox19_05,
            firstGroupBox19_06, firstGroupBox19_07, firstGroupBox19_08, firstGroupBox19_09, firstGroupBox19_10,
            firstGroupBox20_01, firstGroupBox20_02, firstGroupBox20_03, firstGroupBox20_04, firstGroupBox20_05,
            firstGroupBox20_06, firstGroupBox20_07, firstGroupBox20_08, firstGroupBox20_09, firstGroupBox20_10,
            thirdGroupBox01_01, thirdGroupBox01_02, thirdGroupBox01_03, thirdGroupBox01_04, thirdGroupBox01_05,
            thirdGroupBox01_06, thirdGroupBox01_07, thirdGroupBox01_08, thirdGroupBox01_09, thirdGroupBox01_10,
            thirdGroupBox02_01, thirdGroupBox02_02, thirdGroupBox02_03, thirdGroupBox02_04, thirdGroupBox02_05,
            thirdGroupBox02_06, thirdGroupBox02_07, thirdGroupBox02_08, thirdGroupBox02_09, thirdGroupBox02_10,
            thirdGroupBox03_01, thirdGroupBox03_02, thirdGroupBox03_03, thirdGroupBox03_04, thirdGroupBox03_05,
            thirdGroupBox03_06, thirdGroupBox03_07, thirdGroupBox03_08, thirdGroupBox03_09, thirdGroupBox03_10,
            thirdGroupBox04_01, thirdGroupBox04_02, thirdGroupBox04_03, thirdGroupBox04_04, thirdGroupBox04_05,
            thirdGroupBox04_06, thirdGroupBox04_07, thirdGroupBox04_08, thirdGroupBox04_09, thirdGroupBox04_10,
            thirdGroupBox05_01, thirdGroupBox05_02, thirdGroupBox05_03, thirdGroupBox05_04, thirdGroupBox05_05,
            thirdGroupBox05_06, thirdGroupBox05_07, thirdGroupBox05_08, thirdGroupBox05_09, thirdGroupBox05_10,
            thirdGroupBox06_01, thirdGroupBox06_02, thirdGroupBox06_03, thirdGroupBox06_04, thirdGroupBox06_05,
            thirdGroupBox06_06, thirdGroupBox06_07, thirdGroupBox06_08, thirdGroupBox06_09, thirdGroupBox06_10,
            thirdGroupBox07_01, thirdGroupBox07_02, thirdGroupBox07_03, thirdGroupBox07_04, thirdGroupBox07_05,
            thirdGroupBox07_06, thirdGroupBox07_07, thirdGroupBox07_08, thirdGroupBox07_09, thirdGroupBox07_10,
            thirdGroupBox08_01, thirdGroupBox08_02, thirdGroupBox08_03, thirdGroupBox08_04, thirdGroupBox08_05,
            thirdGroupBox08_06, thirdGroupBox08_07, thirdGroupBox08_08, thirdGroupBox08_09, thirdGroupBox08_10,
            thirdGroupBox09_01, thirdGroupBox09_02, thirdGroupBox09_03, thirdGroupBox09_04, thirdGroupBox09_05,
            thirdGroupBox09_06, thirdGroupBox09_07, thirdGroupBox09_08, thirdGroupBox09_09, thirdGroupBox09_10,
            thirdGroupBox10_01, thirdGroupBox10_02, thirdGroupBox10_03, thirdGroupBox10_04, thirdGroupBox10_05,
            thirdGroupBox10_06, thirdGroupBox10_07, thirdGroupBox10_08, thirdGroupBox10_09, thirdGroupBox10_10,
            thirdGroupBox11_01, thirdGroupBox11_02, thirdGroupBox11_03, thirdGroupBox11_04, thirdGroupBox11_05,
            thirdGroupBox11_06, thirdGroupBox11_07, thirdGroupBox11_08, thirdGroupBox11_09, thirdGroupBox11_10,
            thirdGroupBox12_01, thirdGroupBox12_02, thirdGroupBox12_03, thirdGroupBox12_04, thirdGroupBox12_05,
            thirdGroupBox12_06, thirdGroupBox12_07, thirdGroupBox12_08, thirdGroupBox12_09, thirdGroupBox12_10,
            thirdGroupBox13_01, thirdGroupBox13_02, thirdGroupBox13_03, thirdGroupBox13_04, thirdGroupBox13_05,
            thirdGroupBox13_06, thirdGroupBox13_07, thirdGroupBox13_08, thirdGroupBox13_09, thirdGroupBox13_10,
            thirdGroupBox14_01, thirdGroupBox14_02, thirdGroupBox14_03, thirdGroupBox14_04, thirdGroupBox14_05,
            thirdGroupBox14_06, thirdGroupBox14_07, thirdGroupBox14_08, thirdGroupBox14_09, thirdGroupBox14_10,
            thirdGroupBox15_01, thirdGroupBox15_02, thirdGroupBox15_03, thirdGroupBox15_04, thirdGroupBox15_05,
            thirdGroupBox15_06, thirdGroupBox15_07, thirdGroupBox15_08, thirdGroupBox15_09, thirdGroupBox15_10,
            thirdGroupBox16_01, thirdGroupBox16_02, thirdGroupBox16_03, thirdGroupBox16_04, thirdGroupBox16_05,
            thirdGroupBox16_06, thirdGroupBox16_07, thirdGroupBox16_08, thirdGroupBox16_09, thirdGroupBox16_10,
            thirdGroupBox17_01, thirdGroupBox17_02, thirdGroupBox17_03, thirdGroupBox17_04, thirdGroupBox17_05,
            thirdGroupBox17_06, thirdGroupBox17_07, thirdGroupBox17_08, thirdGroupBox17_09, thirdGroupBox17_10,
            thirdGroupBox18_01, thirdGroupBox18_02, thirdGroupBox18_03, thirdGroupBox18_04, thirdGroupBox18_05,
            thirdGroupBox18_06, thirdGroupBox18_07, thirdGroupBox18_08, thirdGroupBox18_09, thirdGroupBox18_10,
            thirdGroupBox19_01, thirdGroupBox19_02, thirdGroupBox19_03, thirdGroupBox19_04, thirdGroupBox19_05,
            thirdGroupBox19_06, thirdGroupBox19_07, thirdGroupBox19_08, thirdGroupBox19_09, thirdGroupBox19_10,
            thirdGroupBox20_01, thirdGroupBox20_02, thirdGroupBox20_03, thirdGroupBox20_04, thirdGroupBox20_05,
            thirdGroupBox20_06, thirdGroupBox20_07, thirdGroupBox20_08, thirdGroupBox20_09, thirdGroupBox20_10;
        private ReinforcementCatalog mainReinforcementCatalog, stirrupReinforcementCatalog, rebarCatalog03,
            tendonReinforcementCatalog, rebarCatalog05, rebarCatalog06, rebarCatalog07, rebarCatalog08, rebarCatalog09,
            rebarCatalog10, rebarCatalog11, rebarCatalog12, rebarCatalog13, rebarCatalog14, rebarCatalog15, rebarCatalog16,
            rebarCatalog17, rebarCatalog18, rebarCatalog19, rebarCatalog20, rebarCatalog21, rebarCatalog22, rebarCatalog23,
            rebarCatalog24, rebarCatalog25, rebarCatalog26, rebarCatalog27, rebarCatalog28, rebarCatalog29, rebarCatalog30,
            rebarCatalog31;
        private ProfileCatalog tubeProfile01Catalog, tubeProfile02Catalog, tubeProfile03Catalog, tubeProfile04Catalog,
            tubeProfile05Catalog, tubeProfile06Catalog, tubeProfile07Catalog, tubeProfile08Catalog;
        private MaterialCatalog tubeMaterial01Catalog, tubeMaterial02Catalog, tubeMaterial03Catalog,
            tubeMaterial04Catalog, tubeMaterial05Catalog, tubeMaterial06Catalog, tubeMaterial07Catalog,
            tubeMaterial08Catalog;

        // the regular blocks are laid out by the loops in Form.Layout.cs
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.structuresExtender = new StructuresExtender();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new HelpProvider();
            this.openFileDialog = new OpenFileDialog();
            this.saveLoad = new SaveLoad();
            this.okApplyModifyGetOnOffCancel = new OkApplyModifyGetOnOffCancel();
            this.createPluginOnSelected = new cs_net_lib.CreatePluginOnSelected();
            this.mainTabs = new TabControl();
            this.lblVersion = new Label();
            this.SuspendLayout();

            this.generalPage = Page(this.mainTabs, "general");
            this.rowsPage = Page(this.mainTabs, "rows");
            this.matrixPage = Page(this.mainTabs, "matrix");
            this.groupsPage = Page(this.mainTabs, "groups");
            this.tubesPage = Page(this.mainTabs, "tubes");
            this.attributesPage = Page(this.mainTabs, "attributes");
            this.selectedPage = Page(this.mainTabs, "selected");

            // rebar 01: def_Size/def_Grade, 02..21: rows 11..30, 22..31: groups G01..G10
            TextBox[] size = Make<TextBox>(31), grade = Make<TextBox>(31);
            ReinforcementCatalog[] rebarCatalog = Make<ReinforcementCatalog>(31);
            ComboBox[] spacingMode = Make<ComboBox>(10);
            TextBox[] spacingValue = Make<TextBox>(30);
            CheckBox[] spacingCheck = Make<CheckBox>(30);
            TextBox[] tubeProfile = Make<TextBox>(10), tubeMaterial = Make<TextBox>(10);
            ProfileCatalog[] profileCatalog = Make<ProfileCatalog>(8);
            MaterialCatalog[] materialCatalog = Make<MaterialCatalog>(8);
            TextBox[] packed = Make<TextBox>(constants.matrix_rows);
            TextBox[,] cell = new TextBox[constants.matrix_rows, constants.matrix_columns];
            Panel[,] cellBox = new Panel[20, 20];
            this.LayoutGeneralPage(size[0], grade[0], rebarCatalog[0]);
            this.LayoutRowsPage(size, grade, rebarCatalog);
            this.LayoutMatrixPage(cell, cellBox, packed);
            this.LayoutGroupsPage(size, grade, rebarCatalog, spacingMode, spacingValue, spacingCheck);
            this.LayoutTubesPage(tubeProfile, tubeMaterial, profileCatalog, materialCatalog);
            this.LayoutAttributesPage();

            // first: columns 0..9 of a matrix row, third: columns 10..19 (_01 the zero column)
            this.rebarSize01Box = size[0]; this.rebarSize02Box = size[1]; this.rebarSize03Box = size[2];
            this.rebarSize04Box = size[3]; this.rebarSize05Box = size[4]; this.rebarSize06Box = size[5];
            this.rebarSize07Box = size[6]; this.rebarSize08Box = size[7]; this.rebarSize09Box = size[8];
            this.rebarSize10Box = size[9]; this.rebarSize11Box = size[10]; this.rebarSize12Box = size[11];
            this.rebarSize13Box = size[12]; this.rebarSize14Box = size[13]; this.rebarSize15Box = size[14];
            this.rebarSize16Box = size[15]; this.rebarSize17Box = size[16]; this.rebarSize18Box = size[17];
            this.rebarSize19Box = size[18]; this.rebarSize20Box = size[19]; this.rebarSize21Box = size[20];
            this.rebarSize22Box = size[21]; this.rebarSize23Box = size[22]; this.rebarSize24Box = size[23];
            this.rebarSize25Box = size[24]; this.rebarSize26Box = size[25]; this.rebarSize27Box = size[26];
            this.rebarSize28Box = size[27]; this.rebarSize29Box = size[28]; this.rebarSize30Box = size[29];
            this.rebarSize31Box = size[30];
            this.rebarGrade01Box = grade[0]; this.rebarGrade02Box = grade[1]; this.rebarGrade03Box = grade[2];
            this.rebarGrade04Box = grade[3]; this.rebarGrade05Box = grade[4]; this.rebarGrade06Box = grade[5];
            this.rebarGrade07Box = grade[6]; this.rebarGrade08Box = grade[7]; this.rebarGrade09Box = grade[8];
            this.rebarGrade10Box = grade[9]; this.rebarGrade11Box = grade[10]; this.rebarGrade12Box = grade[11];
            this.rebarGrade13Box = grade[12]; this.rebarGrade14Box = grade[13]; this.rebarGrade15Box = grade[14];
            this.rebarGrade16Box = grade[15]; this.rebarGrade17Box = grade[16]; this.rebarGrade18Box = grade[17];
            this.rebarGrade19Box = grade[18]; this.rebarGrade20Box = grade[19]; this.rebarGrade21Box = grade[20];
            this.rebarGrade22Box = grade[21]; this.rebarGrade23Box = grade[22]; this.rebarGrade24Box = grade[23];
            this.rebarGrade25Box = grade[24]; this.rebarGrade26Box = grade[25]; this.rebarGrade27Box = grade[26];
            this.rebarGrade28Box = grade[27]; this.rebarGrade29Box = grade[28]; this.rebarGrade30Box = grade[29];
            this.rebarGrade31Box = grade[30];
            this.mainReinforcementCatalog = rebarCatalog[0]; this.stirrupReinforcementCatalog = rebarCatalog[1];
            this.rebarCatalog03 = rebarCatalog[2]; this.tendonReinforcementCatalog = rebarCatalog[3];
            this.rebarCatalog05 = rebarCatalog[4]; this.rebarCatalog06 = rebarCatalog[5]; this.rebarCatalog07 = rebarCatalog[6];
            this.rebarCatalog08 = rebarCatalog[7]; this.rebarCatalog09 = rebarCatalog[8]; this.rebarCatalog10 = rebarCatalog[9];
            this.rebarCatalog11 = rebarCatalog[10]; this.rebarCatalog12 = rebarCatalog[11];
            this.rebarCatalog13 = rebarCatalog[12]; this.rebarCatalog14 = rebarCatalog[13];
            this.rebarCatalog15 = rebarCatalog[14]; this.rebarCatalog16 = rebarCatalog[15];
            this.rebarCatalog17 = rebarCatalog[16]; this.rebarCatalog18 = rebarCatalog[17];
            this.rebarCatalog19 = rebarCatalog[18]; this.rebarCatalog20 = rebarCatalog[19];
            this.rebarCatalog21 = rebarCatalog[20]; this.rebarCatalog22 = rebarCatalog[21];
            this.rebarCatalog23 = rebarCatalog[22]; this.rebarCatalog24 = rebarCatalog[23];
            this.rebarCatalog25 = rebarCatalog[24]; this.rebarCatalog26 = rebarCatalog[25];
            this.rebarCatalog27 = rebarCatalog[26]; this.rebarCatalog28 = rebarCatalog[27];
            this.rebarCatalog29 = rebarCatalog[28]; this.rebarCatalog30 = rebarCatalog[29];
            this.rebarCatalog31 = rebarCatalog[30];
            this.spacingMode01Combo = spacingMode[0]; this.spacingMode02Combo = spacingMode[1];
            this.spacingMode03Combo = spacingMode[2]; this.spacingMode04Combo = spacingMode[3];
            this.spacingMode05Combo = spacingMode[4]; this.spacingMode06Combo = spacingMode[5];
            this.spacingMode07Combo = spacingMode[6]; this.spacingMode08Combo = spacingMode[7];
            this.spacingMode09Combo = spacingMode[8]; this.spacingMode10Combo = spacingMode[9];
            this.spacingValueA01Box = spacingValue[0]; this.spacingValueA02Box = spacingValue[1];
            this.spacingValueA03Box = spacingValue[2]; this.spacingValueA04Box = spacingValue[3];
            this.spacingValueA05Box = spacingValue[4]; this.spacingValueA06Box = spacingValue[5];
            this.spacingValueA07Box = spacingValue[6]; this.spacingValueA08Box = spacingValue[7];
            this.spacingValueA09Box = spacingValue[8]; this.spacingValueA10Box = spacingValue[9];
            this.spacingValueB01Box = spacingValue[10]; this.spacingValueB02Box = spacingValue[11];
            this.spacingValueB03Box = spacingValue[12]; this.spacingValueB04Box = spacingValue[13];
            this.spacingValueB05Box = spacingValue[14]; this.spacingValueB06Box = spacingValue[15];
            this.spacingValueB07Box = spacingValue[16]; this.spacingValueB08Box = spacingValue[17];
            this.spacingValueB09Box = spacingValue[18]; this.spacingValueB10Box = spacingValue[19];
            this.spacingValueC01Box = spacingValue[20]; this.spacingValueC02Box = spacingValue[21];
            this.spacingValueC03Box = spacingValue[22]; this.spacingValueC04Box = spacingValue[23];
            this.spacingValueC05Box = spacingValue[24]; this.spacingValueC06Box = spacingValue[25];
            this.spacingValueC07Box = spacingValue[26]; this.spacingValueC08Box = spacingValue[27];
            this.spacingValueC09Box = spacingValue[28]; this.spacingValueC10Box = spacingValue[29];
            this.spacingCheckA01 = spacingCheck[0]; this.spacingCheckA02 = spacingCheck[1];
            this.spacingCheckA03 = spacingCheck[2]; this.spacingCheckA04 = spacingCheck[3];
            this.spacingCheckA05 = spacingCheck[4]; this.spacingCheckA06 = spacingCheck[5];
            this.spacingCheckA07 = spacingCheck[6]; this.spacingCheckA08 = spacingCheck[7];
            this.spacingCheckA09 = spacingCheck[8]; this.spacingCheckA10 = spacingCheck[9];
            this.spacingCheckB01 = spacingCheck[10]; this.spacingCheckB02 = spacingCheck[11];
            this.spacingCheckB03 = spacingCheck[12]; this.spacingCheckB04 = spacingCheck[13];
            this.spacingCheckB05 = spacingCheck[14]; this.spacingCheckB06 = spacingCheck[15];
            this.spacingCheckB07 = spacingCheck[16]; this.spacingCheckB08 = spacingCheck[17];
            this.spacingCheckB09 = spacingCheck[18]; this.spacingCheckB10 = spacingCheck[19];
            this.spacingCheckC01 = spacingCheck[20]; this.spacingCheckC02 = spacingCheck[21];
            this.spacingCheckC03 = spacingCheck[22]; this.spacingCheckC04 = spacingCheck[23];
            this.spacingCheckC05 = spacingCheck[24]; this.spacingCheckC06 = spacingCheck[25];
            this.spacingCheckC07 = spacingCheck[26]; this.spacingCheckC08 = spacingCheck[27];
            this.spacingCheckC09 = spacingCheck[28]; this.spacingCheckC10 = spacingCheck[29];
            this.tubeProfile01Box = tubeProfile[0]; this.tubeProfile02Box = tubeProfile[1]; this.tubeProfile03Box = tubeProfile[2]; this.tubeProfile04Box = tubeProfile[3];
            this.tubeProfile05Box = tubeProfile[4]; this.tubeProfile06Box = tubeProfile[5]; this.tubeProfile07Box = tubeProfile[6]; this.tubeProfile08Box = tubeProfile[7];
            this.tubeMaterial01Box = tubeMaterial[0]; this.tubeMaterial02Box = tubeMaterial[1]; this.tubeMaterial03Box = tubeMaterial[2]; this.tubeMaterial04Box = tubeMaterial[3];
            this.tubeMaterial05Box = tubeMaterial[4]; this.tubeMaterial06Box = tubeMaterial[5]; this.tubeMaterial07Box = tubeMaterial[6]; this.tubeMaterial08Box = tubeMaterial[7];
            this.tubeProfile01Catalog = profileCatalog[0]; this.tubeProfile02Catalog = profileCatalog[1]; this.tubeProfile03Catalog = profileCatalog[2];
            this.tubeProfile04Catalog = profileCatalog[3]; this.tubeProfile05Catalog = profileCatalog[4]; this.tubeProfile06Catalog = profileCatalog[5];
            this.tubeProfile07Catalog = profileCatalog[6]; this.tubeProfile08Catalog = profileCatalog[7]; this.tubeMaterial01Catalog = materialCatalog[0];
            this.tubeMaterial02Catalog = materialCatalog[1]; this.tubeMaterial03Catalog = materialCatalog[2]; this.tubeMaterial04Catalog = materialCatalog[3];
            this.tubeMaterial05Catalog = materialCatalog[4]; this.tubeMaterial06Catalog = materialCatalog[5]; this.tubeMaterial07Catalog = materialCatalog[6];
            this.tubeMaterial08Catalog = materialCatalog[7];
            this.matrixRow01Box = packed[0]; this.matrixRow02Box = packed[1]; this.matrixRow03Box = packed[2]; this.matrixRow04Box = packed[3];
            this.matrixRow05Box = packed[4]; this.matrixRow06Box = packed[5]; this.matrixRow07Box = packed[6]; this.matrixRow08Box = packed[7];
            this.matrixRow09Box = packed[8]; this.matrixRow10Box = packed[9]; this.matrixRow11Box = packed[10]; this.matrixRow12Box = packed[11];
            this.matrixRow13Box = packed[12]; this.matrixRow14Box = packed[13]; this.matrixRow15Box = packed[14]; this.matrixRow16Box = packed[15];
            this.matrixRow17Box = packed[16]; this.matrixRow18Box = packed[17]; this.matrixRow19Box = packed[18]; this.matrixRow20Box = packed[19];
            this.xu = cell[0, 0]; this.yq = cell[0, 1]; this.yp = cell[0, 2]; this.yo = cell[0, 3]; this.yn = cell[0, 4];
            this.ym = cell[0, 5]; this.yl = cell[0, 6]; this.yk = cell[0, 7]; this.yj = cell[0, 8]; this.yi = cell[0, 9];
            this.yh = cell[0, 10]; this.yg = cell[0, 11]; this.yf = cell[0, 12]; this.ye = cell[0, 13]; this.yd = cell[0, 14];
            this.yc = cell[0, 15]; this.yb = cell[0, 16]; this.ya = cell[0, 17]; this.xz = cell[0, 18]; this.xy = cell[0, 19];
            this.xx = cell[0, 20];
            this.abc = cell[1, 0]; this.abb = cell[1, 1]; this.aba = cell[1, 2]; this.aaz = cell[1, 3]; this.aay = cell[1, 4];
            this.bex = cell[1, 5]; this.aax = cell[1, 6]; this.aaw = cell[1, 7]; this.aav = cell[1, 8]; this.aau = cell[1, 9];
            this.aat = cell[1, 10]; this.aas = cell[1, 11]; this.aar = cell[1, 12]; this.aaq = cell[1, 13];
            this.aap = cell[1, 14]; this.aao = cell[1, 15]; this.bew = cell[1, 16]; this.aan = cell[1, 17];
            this.aam = cell[1, 18]; this.aal = cell[1, 19]; this.aak = cell[1, 20];
            this.aah = cell[2, 0]; this.aag = cell[2, 1]; this.aaf = cell[2, 2]; this.aae = cell[2, 3]; this.aad = cell[2, 4];
            this.aac = cell[2, 5]; this.aab = cell[2, 6]; this.aaa = cell[2, 7]; this.zz = cell[2, 8]; this.zy = cell[2, 9];
            this.zx = cell[2, 10]; this.zw = cell[2, 11]; this.zv = cell[2, 12]; this.zu = cell[2, 13]; this.zt = cell[2, 14];
            this.zs = cell[2, 15]; this.zr = cell[2, 16]; this.zq = cell[2, 17]; this.zp = cell[2, 18]; this.zo = cell[2, 19];
            this.zn = cell[2, 20];
            this.zk = cell[3, 0]; this.bev = cell[3, 1]; this.zj = cell[3, 2]; this.zi = cell[3, 3]; this.zh = cell[3, 4];
            this.zg = cell[3, 5]; this.zf = cell[3, 6]; this.ze = cell[3, 7]; this.zd = cell[3, 8]; this.zc = cell[3, 9];
            this.zb = cell[3, 10]; this.za = cell[3, 11]; this.yz = cell[3, 12]; this.yy = cell[3, 13]; this.yx = cell[3, 14];
            this.yw = cell[3, 15]; this.yv = cell[3, 16]; this.yu = cell[3, 17]; this.yt = cell[3, 18]; this.ys = cell[3, 19];
            this.yr = cell[3, 20];
            this.aeq = cell[4, 0]; this.aep = cell[4, 1]; this.aeo = cell[4, 2]; this.aen = cell[4, 3]; this.aem = cell[4, 4];
            this.ael = cell[4, 5]; this.aek = cell[4, 6]; this.aej = cell[4, 7]; this.aei = cell[4, 8]; this.aeh = cell[4, 9];
            this.aeg = cell[4, 10]; this.aef = cell[4, 11]; this.aee = cell[4, 12]; this.aed = cell[4, 13];
            this.aec = cell[4, 14]; this.aeb = cell[4, 15]; this.aea = cell[4, 16]; this.adz = cell[4, 17];
            this.ady = cell[4, 18]; this.adx = cell[4, 19]; this.adw = cell[4, 20];
            this.adt = cell[5, 0]; this.ads = cell[5, 1]; this.adr = cell[5, 2]; this.adq = cell[5, 3]; this.adp = cell[5, 4];
            this.ado = cell[5, 5]; this.adn = cell[5, 6]; this.adm = cell[5, 7]; this.bfd = cell[5, 8]; this.adl = cell[5, 9];
            this.adk = cell[5, 10]; this.adj = cell[5, 11]; this.adi = cell[5, 12]; this.adh = cell[5, 13];
            this.adg = cell[5, 14]; this.adf = cell[5, 15]; this.ade = cell[5, 16]; this.adc = cell[5, 17];
            this.adb = cell[5, 18]; this.ada = cell[5, 19]; this.acz = cell[5, 20];
            this.acw = cell[6, 0]; this.acv = cell[6, 1]; this.acu = cell[6, 2]; this.act = cell[6, 3]; this.acs = cell[6, 4];
            this.acr = cell[6, 5]; this.acq = cell[6, 6]; this.acp = cell[6, 7]; this.aco = cell[6, 8]; this.acn = cell[6, 9];
            this.acm = cell[6, 10]; this.acl = cell[6, 11]; this.ack = cell[6, 12]; this.acj = cell[6, 13];
            this.aci = cell[6, 14]; this.ach = cell[6, 15]; this.acg = cell[6, 16]; this.acf = cell[6, 17];
            this.ace = cell[6, 18]; this.acd = cell[6, 19]; this.acc = cell[6, 20];
            this.abz = cell[7, 0]; this.aby = cell[7, 1]; this.abx = cell[7, 2]; this.abw = cell[7, 3]; this.abv = cell[7, 4];
            this.abu = cell[7, 5]; this.abt = cell[7, 6]; this.abs = cell[7, 7]; this.abr = cell[7, 8]; this.abq = cell[7, 9];
            this.abp = cell[7, 10]; this.abo = cell[7, 11]; this.abn = cell[7, 12]; this.abm = cell[7, 13];
            this.abl = cell[7, 14]; this.abk = cell[7, 15]; this.abj = cell[7, 16]; this.abi = cell[7, 17];
            this.abh = cell[7, 18]; this.abg = cell[7, 19]; this.abf = cell[7, 20];
            this.aiw = cell[8, 0]; this.aiv = cell[8, 1]; this.aiu = cell[8, 2]; this.ait = cell[8, 3]; this.ais = cell[8, 4];
            this.air = cell[8, 5]; this.aiq = cell[8, 6]; this.aip = cell[8, 7]; this.aio = cell[8, 8]; this.ain = cell[8, 9];
            this.aim = cell[8, 10]; this.ail = cell[8, 11]; this.aik = cell[8, 12]; this.aij = cell[8, 13];
            this.aii = cell[8, 14]; this.aih = cell[8, 15]; this.aig = cell[8, 16]; this.aif = cell[8, 17];
            this.aie = cell[8, 18]; this.aid = cell[8, 19]; this.aic = cell[8, 20];
            this.aib = cell[9, 0]; this.aia = cell[9, 1]; this.ahz = cell[9, 2]; this.ahy = cell[9, 3]; this.ahx = cell[9, 4];
            this.ahw = cell[9, 5]; this.ahv = cell[9, 6]; this.ahu = cell[9, 7]; this.aht = cell[9, 8]; this.ahs = cell[9, 9];
            this.ahr = cell[9, 10]; this.ahq = cell[9, 11]; this.ahp = cell[9, 12]; this.aho = cell[9, 13];
            this.ahn = cell[9, 14]; this.ahm = cell[9, 15]; this.ahl = cell[9, 16]; this.ahk = cell[9, 17];
            this.ahj = cell[9, 18]; this.ahi = cell[9, 19]; this.ahh = cell[9, 20];
            this.ahg = cell[10, 0]; this.ahf = cell[10, 1]; this.ahe = cell[10, 2]; this.ahd = cell[10, 3];
            this.ahc = cell[10, 4]; this.ahb = cell[10, 5]; this.aha = cell[10, 6]; this.agz = cell[10, 7];
            this.agy = cell[10, 8]; this.agx = cell[10, 9]; this.agw = cell[10, 10]; this.agv = cell[10, 11];
            this.agu = cell[10, 12]; this.agt = cell[10, 13]; this.ags = cell[10, 14]; this.agr = cell[10, 15];
            this.agq = cell[10, 16]; this.agp = cell[10, 17]; this.ago = cell[10, 18]; this.agn = cell[10, 19];
            this.agm = cell[10, 20];
            this.agl = cell[11, 0]; this.agk = cell[11, 1]; this.agj = cell[11, 2]; this.agi = cell[11, 3];
            this.agh = cell[11, 4]; this.agg = cell[11, 5]; this.agf = cell[11, 6]; this.age = cell[11, 7];
            this.agd = cell[11, 8]; this.agc = cell[11, 9]; this.agb = cell[11, 10]; this.aga = cell[11, 11];
            this.afz = cell[11, 12]; this.afy = cell[11, 13]; this.afx = cell[11, 14]; this.afw = cell[11, 15];
            this.afv = cell[11, 16]; this.afu = cell[11, 17]; this.aft = cell[11, 18]; this.afs = cell[11, 19];
            this.afr = cell[11, 20];
            this.alh = cell[12, 0]; this.alg = cell[12, 1]; this.alf = cell[12, 2]; this.ale = cell[12, 3];
            this.bfk = cell[12, 4]; this.ald = cell[12, 5]; this.alc = cell[12, 6]; this.alb = cell[12, 7];
            this.ala = cell[12, 8]; this.akz = cell[12, 9]; this.aky = cell[12, 10]; this.akx = cell[12, 11];
            this.akw = cell[12, 12]; this.akv = cell[12, 13]; this.aku = cell[12, 14]; this.akt = cell[12, 15];
            this.aks = cell[12, 16]; this.akr = cell[12, 17]; this.akq = cell[12, 18]; this.akp = cell[12, 19];
            this.ako = cell[12, 20];
            this.akn = cell[13, 0]; this.akm = cell[13, 1]; this.akl = cell[13, 2]; this.akk = cell[13, 3];
            this.akj = cell[13, 4]; this.aki = cell[13, 5]; this.akh = cell[13, 6]; this.akg = cell[13, 7];
            this.akf = cell[13, 8]; this.ake = cell[13, 9]; this.akd = cell[13, 10]; this.akc = cell[13, 11];
            this.akb = cell[13, 12]; this.aka = cell[13, 13]; this.ajz = cell[13, 14]; this.ajy = cell[13, 15];
            this.ajx = cell[13, 16]; this.ajw = cell[13, 17]; this.ajv = cell[13, 18]; this.aju = cell[13, 19];
            this.ajt = cell[13, 20];
            this.ajs = cell[14, 0]; this.ajr = cell[14, 1]; this.ajq = cell[14, 2]; this.ajp = cell[14, 3];
            this.ajo = cell[14, 4]; this.ajn = cell[14, 5]; this.ajm = cell[14, 6]; this.ajl = cell[14, 7];
            this.ajk = cell[14, 8]; this.ajj = cell[14, 9]; this.aji = cell[14, 10]; this.ajh = cell[14, 11];
            this.ajg = cell[14, 12]; this.ajf = cell[14, 13]; this.aje = cell[14, 14]; this.bfj = cell[14, 15];
            this.ajd = cell[14, 16]; this.ajc = cell[14, 17]; this.ajb = cell[14, 18]; this.aja = cell[14, 19];
            this.aiz = cell[14, 20];
            this.ans = cell[15, 0]; this.anr = cell[15, 1]; this.anq = cell[15, 2]; this.anp = cell[15, 3];
            this.ano = cell[15, 4]; this.ann = cell[15, 5]; this.anm = cell[15, 6]; this.anl = cell[15, 7];
            this.ank = cell[15, 8]; this.anj = cell[15, 9]; this.ani = cell[15, 10]; this.anh = cell[15, 11];
            this.ang = cell[15, 12]; this.anf = cell[15, 13]; this.ane = cell[15, 14]; this.anc = cell[15, 15];
            this.anb = cell[15, 16]; this.ana = cell[15, 17]; this.amz = cell[15, 18]; this.amy = cell[15, 19];
            this.amx = cell[15, 20];
            this.amw = cell[16, 0]; this.amv = cell[16, 1]; this.amu = cell[16, 2]; this.amt = cell[16, 3];
            this.ams = cell[16, 4]; this.amr = cell[16, 5]; this.amq = cell[16, 6]; this.amp = cell[16, 7];
            this.amo = cell[16, 8]; this.amn = cell[16, 9]; this.amm = cell[16, 10]; this.aml = cell[16, 11];
            this.amk = cell[16, 12]; this.amj = cell[16, 13]; this.ami = cell[16, 14]; this.amh = cell[16, 15];
            this.amg = cell[16, 16]; this.amf = cell[16, 17]; this.ame = cell[16, 18]; this.amd = cell[16, 19];
            this.amc = cell[16, 20];
            this.amb = cell[17, 0]; this.ama = cell[17, 1]; this.alz = cell[17, 2]; this.aly = cell[17, 3];
            this.alx = cell[17, 4]; this.alw = cell[17, 5]; this.alv = cell[17, 6]; this.alu = cell[17, 7];
            this.bfq = cell[17, 8]; this.alt = cell[17, 9]; this.als = cell[17, 10]; this.alr = cell[17, 11];
            this.alq = cell[17, 12]; this.alp = cell[17, 13]; this.alo = cell[17, 14]; this.aln = cell[17, 15];
            this.alm = cell[17, 16]; this.all = cell[17, 17]; this.alk = cell[17, 18]; this.alj = cell[17, 19];
            this.ali = cell[17, 20];
            this.api = cell[18, 0]; this.aph = cell[18, 1]; this.apg = cell[18, 2]; this.apf = cell[18, 3];
            this.ape = cell[18, 4]; this.apd = cell[18, 5]; this.apc = cell[18, 6]; this.apb = cell[18, 7];
            this.apa = cell[18, 8]; this.aoz = cell[18, 9]; this.aoy = cell[18, 10]; this.aox = cell[18, 11];
            this.aow = cell[18, 12]; this.aov = cell[18, 13]; this.aou = cell[18, 14]; this.aot = cell[18, 15];
            this.aos = cell[18, 16]; this.aor = cell[18, 17]; this.aoq = cell[18, 18]; this.aop = cell[18, 19];
            this.aoo = cell[18, 20];
            this.aon = cell[19, 0]; this.aom = cell[19, 1]; this.aol = cell[19, 2]; this.aok = cell[19, 3];
            this.aoj = cell[19, 4]; this.aoi = cell[19, 5]; this.aoh = cell[19, 6]; this.aog = cell[19, 7];
            this.aof = cell[19, 8]; this.aoe = cell[19, 9]; this.aod = cell[19, 10]; this.aoc = cell[19, 11];
            this.aob = cell[19, 12]; this.aoa = cell[19, 13]; this.anz = cell[19, 14]; this.any = cell[19, 15];
            this.anx = cell[19, 16]; this.anw = cell[19, 17]; this.anv = cell[19, 18]; this.anu = cell[19, 19];
            this.ant = cell[19, 20];
            this.firstGroupBox01_01 = cellBox[0, 0]; this.firstGroupBox01_02 = cellBox[0, 1];
            this.firstGroupBox01_03 = cellBox[0, 2]; this.firstGroupBox01_04 = cellBox[0, 3];
            this.firstGroupBox01_05 = cellBox[0, 4]; this.firstGroupBox01_06 = cellBox[0, 5];
            this.firstGroupBox01_07 = cellBox[0, 6]; this.firstGroupBox01_08 = cellBox[0, 7];
            this.firstGroupBox01_09 = cellBox[0, 8]; this.firstGroupBox01_10 = cellBox[0, 9];
            this.thirdGroupBox01_01 = cellBox[0, 10]; this.thirdGroupBox01_02 = cellBox[0, 11];
            this.thirdGroupBox01_03 = cellBox[0, 12]; this.thirdGroupBox01_04 = cellBox[0, 13];
            this.thirdGroupBox01_05 = cellBox[0, 14]; this.thirdGroupBox01_06 = cellBox[0, 15];
            this.thirdGroupBox01_07 = cellBox[0, 16]; this.thirdGroupBox01_08 = cellBox[0, 17];
            this.thirdGroupBox01_09 = cellBox[0, 18]; this.thirdGroupBox01_10 = cellBox[0, 19];
            this.firstGroupBox02_01 = cellBox[1, 0]; this.firstGroupBox02_02 = cellBox[1, 1];
            this.firstGroupBox02_03 = cellBox[1, 2]; this.firstGroupBox02_04 = cellBox[1, 3];
            this.firstGroupBox02_05 = cellBox[1, 4]; this.firstGroupBox02_06 = cellBox[1, 5];
            this.firstGroupBox02_07 = cellBox[1, 6]; this.firstGroupBox02_08 = cellBox[1, 7];
            this.firstGroupBox02_09 = cellBox[1, 8]; this.firstGroupBox02_10 = cellBox[1, 9];
            this.thirdGroupBox02_01 = cellBox[1, 10]; this.thirdGroupBox02_02 = cellBox[1, 11];
            this.thirdGroupBox02_03 = cellBox[1, 12]; this.thirdGroupBox02_04 = cellBox[1, 13];
            this.thirdGroupBox02_05 = cellBox[1, 14]; this.thirdGroupBox02_06 = cellBox[1, 15];
            this.thirdGroupBox02_07 = cellBox[1, 16]; this.thirdGroupBox02_08 = cellBox[1, 17];
            this.thirdGroupBox02_09 = cellBox[1, 18]; this.thirdGroupBox02_10 = cellBox[1, 19];
            this.firstGroupBox03_01 = cellBox[2, 0]; this.firstGroupBox03_02 = cellBox[2, 1];
            this.firstGroupBox03_03 = cellBox[2, 2]; this.firstGroupBox03_04 = cellBox[2, 3];
            this.firstGroupBox03_05 = cellBox[2, 4]; this.firstGroupBox03_06 = cellBox[2, 5];
            this.firstGroupBox03_07 = cellBox[2, 6]; this.firstGroupBox03_08 = cellBox[2, 7];
            this.firstGroupBox03_09 = cellBox[2, 8]; this.firstGroupBox03_10 = cellBox[2, 9];
            this.thirdGroupBox03_01 = cellBox[2, 10]; this.thirdGroupBox03_02 = cellBox[2, 11];
            this.thirdGroupBox03_03 = cellBox[2, 12]; this.thirdGroupBox03_04 = cellBox[2, 13];
            this.thirdGroupBox03_05 = cellBox[2, 14]; this.thirdGroupBox03_06 = cellBox[2, 15];
            this.thirdGroupBox03_07 = cellBox[2, 16]; this.thirdGroupBox03_08 = cellBox[2, 17];
            this.thirdGroupBox03_09 = cellBox[2, 18]; this.thirdGroupBox03_10 = cellBox[2, 19];
            this.firstGroupBox04_01 = cellBox[3, 0]; this.firstGroupBox04_02 = cellBox[3, 1];
            this.firstGroupBox04_03 = cellBox[3, 2]; this.firstGroupBox04_04 = cellBox[3, 3];
            this.firstGroupBox04_05 = cellBox[3, 4]; this.firstGroupBox04_06 = cellBox[3, 5];
            this.firstGroupBox04_07 = cellBox[3, 6]; this.firstGroupBox04_08 = cellBox[3, 7];
            this.firstGroupBox04_09 = cellBox[3, 8]; this.firstGroupBox04_10 = cellBox[3, 9];
            this.thirdGroupBox04_01 = cellBox[3, 10]; this.thirdGroupBox04_02 = cellBox[3, 11];
            this.thirdGroupBox04_03 = cellBox[3, 12]; this.thirdGroupBox04_04 = cellBox[3, 13];
            this.thirdGroupBox04_05 = cellBox[3, 14]; this.thirdGroupBox04_06 = cellBox[3, 15];
            this.thirdGroupBox04_07 = cellBox[3, 16]; this.thirdGroupBox04_08 = cellBox[3, 17];
            this.thirdGroupBox04_09 = cellBox[3, 18]; this.thirdGroupBox04_10 = cellBox[3, 19];
            this.firstGroupBox05_01 = cellBox[4, 0]; this.firstGroupBox05_02 = cellBox[4, 1];
            this.firstGroupBox05_03 = cellBox[4, 2]; this.firstGroupBox05_04 = cellBox[4, 3];
            this.firstGroupBox05_05 = cellBox[4, 4]; this.firstGroupBox05_06 = cellBox[4, 5];
            this.firstGroupBox05_07 = cellBox[4, 6]; this.firstGroupBox05_08 = cellBox[4, 7];
            this.firstGroupBox05_09 = cellBox[4, 8]; this.firstGroupBox05_10 = cellBox[4, 9];
            this.thirdGroupBox05_01 = cellBox[4, 10]; this.thirdGroupBox05_02 = cellBox[4, 11];
            this.thirdGroupBox05_03 = cellBox[4, 12]; this.thirdGroupBox05_04 = cellBox[4, 13];
            this.thirdGroupBox05_05 = cellBox[4, 14]; this.thirdGroupBox05_06 = cellBox[4, 15];
            this.thirdGroupBox05_07 = cellBox[4, 16]; this.thirdGroupBox05_08 = cellBox[4, 17];
            this.thirdGroupBox05_09 = cellBox[4, 18]; this.thirdGroupBox05_10 = cellBox[4, 19];
            this.firstGroupBox06_01 = cellBox[5, 0]; this.firstGroupBox06_02 = cellBox[5, 1];
            this.firstGroupBox06_03 = cellBox[5, 2]; this.firstGroupBox06_04 = cellBox[5, 3];
            this.firstGroupBox06_05 = cellBox[5, 4]; this.firstGroupBox06_06 = cellBox[5, 5];
            this.firstGroupBox06_07 = cellBox[5, 6]; this.firstGroupBox06_08 = cellBox[5, 7];
            this.firstGroupBox06_09 = cellBox[5, 8]; this.firstGroupBox06_10 = cellBox[5, 9];
            this.thirdGroupBox06_01 = cellBox[5, 10]; this.thirdGroupBox06_02 = cellBox[5, 11];
            this.thirdGroupBox06_03 = cellBox[5, 12]; this.thirdGroupBox06_04 = cellBox[5, 13];
            this.thirdGroupBox06_05 = cellBox[5, 14]; this.thirdGroupBox06_06 = cellBox[5, 15];
            this.thirdGroupBox06_07 = cellBox[5, 16]; this.thirdGroupBox06_08 = cellBox[5, 17];
            this.thirdGroupBox06_09 = cellBox[5, 18]; this.thirdGroupBox06_10 = cellBox[5, 19];
            this.firstGroupBox07_01 = cellBox[6, 0]; this.firstGroupBox07_02 = cellBox[6, 1];
            this.firstGroupBox07_03 = cellBox[6, 2]; this.firstGroupBox07_04 = cellBox[6, 3];
            this.firstGroupBox07_05 = cellBox[6, 4]; this.firstGroupBox07_06 = cellBox[6, 5];
            this.firstGroupBox07_07 = cellBox[6, 6]; this.firstGroupBox07_08 = cellBox[6, 7];
            this.firstGroupBox07_09 = cellBox[6, 8]; this.firstGroupBox07_10 = cellBox[6, 9];
            this.thirdGroupBox07_01 = cellBox[6, 10]; this.thirdGroupBox07_02 = cellBox[6, 11];
            this.thirdGroupBox07_03 = cellBox[6, 12]; this.thirdGroupBox07_04 = cellBox[6, 13];
            this.thirdGroupBox07_05 = cellBox[6, 14]; this.thirdGroupBox07_06 = cellBox[6, 15];
            this.thirdGroupBox07_07 = cellBox[6, 16]; this.thirdGroupBox07_08 = cellBox[6, 17];
            this.thirdGroupBox07_09 = cellBox[6, 18]; this.thirdGroupBox07_10 = cellBox[6, 19];
            this.firstGroupBox08_01 = cellBox[7, 0]; this.firstGroupBox08_02 = cellBox[7, 1];
            this.firstGroupBox08_03 = cellBox[7, 2]; this.firstGroupBox08_04 = cellBox[7, 3];
            this.firstGroupBox08_05 = cellBox[7, 4]; this.firstGroupBox08_06 = cellBox[7, 5];
            this.firstGroupBox08_07 = cellBox[7, 6]; this.firstGroupBox08_08 = cellBox[7, 7];
            this.firstGroupBox08_09 = cellBox[7, 8]; this.firstGroupBox08_10 = cellBox[7, 9];
            this.thirdGroupBox08_01 = cellBox[7, 10]; this.thirdGroupBox08_02 = cellBox[7, 11];
            this.thirdGroupBox08_03 = cellBox[7, 12]; this.thirdGroupBox08_04 = cellBox[7, 13];
            this.thirdGroupBox08_05 = cellBox[7, 14]; this.thirdGroupBox08_06 = cellBox[7, 15];
            this.thirdGroupBox08_07 = cellBox[7, 16]; this.thirdGroupBox08_08 = cellBox[7, 17];
            this.thirdGroupBox08_09 = cellBox[7, 18]; this.thirdGroupBox08_10 = cellBox[7, 19];
            this.firstGroupBox09_01 = cellBox[8, 0]; this.firstGroupBox09_02 = cellBox[8, 1];
            this.firstGroupBox09_03 = cellBox[8, 2]; this.firstGroupBox09_04 = cellBox[8, 3];
            this.firstGroupBox09_05 = cellBox[8, 4]; this.firstGroupBox09_06 = cellBox[8, 5];
            this.firstGroupBox09_07 = cellBox[8, 6]; this.firstGroupBox09_08 = cellBox[8, 7];
            this.firstGroupBox09_09 = cellBox[8, 8]; this.firstGroupBox09_10 = cellBox[8, 9];
            this.thirdGroupBox09_01 = cellBox[8, 10]; this.thirdGroupBox09_02 = cellBox[8, 11];
            this.thirdGroupBox09_03 = cellBox[8, 12]; this.thirdGroupBox09_04 = cellBox[8, 13];
            this.thirdGroupBox09_05 = cellBox[8, 14]; this.thirdGroupBox09_06 = cellBox[8, 15];
            this.thirdGroupBox09_07 = cellBox[8, 16]; this.thirdGroupBox09_08 = cellBox[8, 17];
            this.thirdGroupBox09_09 = cellBox[8, 18]; this.thirdGroupBox09_10 = cellBox[8, 19];
            this.firstGroupBox10_01 = cellBox[9, 0]; this.firstGroupBox10_02 = cellBox[9, 1];
            this.firstGroupBox10_03 = cellBox[9, 2]; this.firstGroupBox10_04 = cellBox[9, 3];
            this.firstGroupBox10_05 = cellBox[9, 4]; this.firstGroupBox10_06 = cellBox[9, 5];
            this.firstGroupBox10_07 = cellBox[9, 6]; this.firstGroupBox10_08 = cellBox[9, 7];
            this.firstGroupBox10_09 = cellBox[9, 8]; this.firstGroupBox10_10 = cellBox[9, 9];
            this.thirdGroupBox10_01 = cellBox[9, 10]; this.thirdGroupBox10_02 = cellBox[9, 11];
            this.thirdGroupBox10_03 = cellBox[9, 12]; this.thirdGroupBox10_04 = cellBox[9, 13];
            this.thirdGroupBox10_05 = cellBox[9, 14]; this.thirdGroupBox10_06 = cellBox[9, 15];
            this.thirdGroupBox10_07 = cellBox[9, 16]; this.thirdGroupBox10_08 = cellBox[9, 17];
            this.thirdGroupBox10_09 = cellBox[9, 18]; this.thirdGroupBox10_10 = cellBox[9, 19];
            this.firstGroupBox11_01 = cellBox[10, 0]; this.firstGroupBox11_02 = cellBox[10, 1];
            this.firstGroupBox11_03 = cellBox[10, 2]; this.firstGroupBox11_04 = cellBox[10, 3];
            this.firstGroupBox11_05 = cellBox[10, 4]; this.firstGroupBox11_06 = cellBox[10, 5];
            this.firstGroupBox11_07 = cellBox[10, 6]; this.firstGroupBox11_08 = cellBox[10, 7];
            this.firstGroupBox11_09 = cellBox[10, 8]; this.firstGroupBox11_10 = cellBox[10, 9];
            this.thirdGroupBox11_01 = cellBox[10, 10]; this.thirdGroupBox11_02 = cellBox[10, 11];
            this.thirdGroupBox11_03 = cellBox[10, 12]; this.thirdGroupBox11_04 = cellBox[10, 13];
            this.thirdGroupBox11_05 = cellBox[10, 14]; this.thirdGroupBox11_06 = cellBox[10, 15];
            this.thirdGroupBox11_07 = cellBox[10, 16]; this.thirdGroupBox11_08 = cellBox[10, 17];
            this.thirdGroupBox11_09 = cellBox[10, 18]; this.thirdGroupBox11_10 = cellBox[10, 19];
            this.firstGroupBox12_01 = cellBox[11, 0]; this.firstGroupBox12_02 = cellBox[11, 1];
            this.firstGroupBox12_03 = cellBox[11, 2]; this.firstGroupBox12_04 = cellBox[11, 3];
            this.firstGroupBox12_05 = cellBox[11, 4]; this.firstGroupBox12_06 = cellBox[11, 5];
            this.firstGroupBox12_07 = cellBox[11, 6]; this.firstGroupBox12_08 = cellBox[11, 7];
            this.firstGroupBox12_09 = cellBox[11, 8]; this.firstGroupBox12_10 = cellBox[11, 9];
            this.thirdGroupBox12_01 = cellBox[11, 10]; this.thirdGroupBox12_02 = cellBox[11, 11];
            this.thirdGroupBox12_03 = cellBox[11, 12]; this.thirdGroupBox12_04 = cellBox[11, 13];
            this.thirdGroupBox12_05 = cellBox[11, 14]; this.thirdGroupBox12_06 = cellBox[11, 15];
            this.thirdGroupBox12_07 = cellBox[11, 16]; this.thirdGroupBox12_08 = cellBox[11, 17];
            this.thirdGroupBox12_09 = cellBox[11, 18]; this.thirdGroupBox12_10 = cellBox[11, 19];
            this.firstGroupBox13_01 = cellBox[12, 0]; this.firstGroupBox13_02 = cellBox[12, 1];
            this.firstGroupBox13_03 = cellBox[12, 2]; this.firstGroupBox13_04 = cellBox[12, 3];
            this.firstGroupBox13_05 = cellBox[12, 4]; this.firstGroupBox13_06 = cellBox[12, 5];
            this.firstGroupBox13_07 = cellBox[12, 6]; this.firstGroupBox13_08 = cellBox[12, 7];
            this.firstGroupBox13_09 = cellBox[12, 8]; this.firstGroupBox13_10 = cellBox[12, 9];
            this.thirdGroupBox13_01 = cellBox[12, 10]; this.thirdGroupBox13_02 = cellBox[12, 11];
            this.thirdGroupBox13_03 = cellBox[12, 12]; this.thirdGroupBox13_04 = cellBox[12, 13];
            this.thirdGroupBox13_05 = cellBox[12, 14]; this.thirdGroupBox13_06 = cellBox[12, 15];
            this.thirdGroupBox13_07 = cellBox[12, 16]; this.thirdGroupBox13_08 = cellBox[12, 17];
            this.thirdGroupBox13_09 = cellBox[12, 18]; this.thirdGroupBox13_10 = cellBox[12, 19];
            this.firstGroupBox14_01 = cellBox[13, 0]; this.firstGroupBox14_02 = cellBox[13, 1];
            this.firstGroupBox14_03 = cellBox[13, 2]; this.firstGroupBox14_04 = cellBox[13, 3];
            this.firstGroupBox14_05 = cellBox[13, 4]; this.firstGroupBox14_06 = cellBox[13, 5];
            this.firstGroupBox14_07 = cellBox[13, 6]; this.firstGroupBox14_08 = cellBox[13, 7];
            this.firstGroupBox14_09 = cellBox[13, 8]; this.firstGroupBox14_10 = cellBox[13, 9];
            this.thirdGroupBox14_01 = cellBox[13, 10]; this.thirdGroupBox14_02 = cellBox[13, 11];
            this.thirdGroupBox14_03 = cellBox[13, 12]; this.thirdGroupBox14_04 = cellBox[13, 13];
            this.thirdGroupBox14_05 = cellBox[13, 14]; this.thirdGroupBox14_06 = cellBox[13, 15];
            this.thirdGroupBox14_07 = cellBox[13, 16]; this.thirdGroupBox14_08 = cellBox[13, 17];
            this.thirdGroupBox14_09 = cellBox[13, 18]; this.thirdGroupBox14_10 = cellBox[13, 19];
            this.firstGroupBox15_01 = cellBox[14, 0]; this.firstGroupBox15_02 = cellBox[14, 1];
            this.firstGroupBox15_03 = cellBox[14, 2]; this.firstGroupBox15_04 = cellBox[14, 3];
            this.firstGroupBox15_05 = cellBox[14, 4]; this.firstGroupBox15_06 = cellBox[14, 5];
            this.firstGroupBox15_07 = cellBox[14, 6]; this.firstGroupBox15_08 = cellBox[14, 7];
            this.firstGroupBox15_09 = cellBox[14, 8]; this.firstGroupBox15_10 = cellBox[14, 9];
            this.thirdGroupBox15_01 = cellBox[14, 10]; this.thirdGroupBox15_02 = cellBox[14, 11];
            this.thirdGroupBox15_03 = cellBox[14, 12]; this.thirdGroupBox15_04 = cellBox[14, 13];
            this.thirdGroupBox15_05 = cellBox[14, 14]; this.thirdGroupBox15_06 = cellBox[14, 15];
            this.thirdGroupBox15_07 = cellBox[14, 16]; this.thirdGroupBox15_08 = cellBox[14, 17];
            this.thirdGroupBox15_09 = cellBox[14, 18]; this.thirdGroupBox15_10 = cellBox[14, 19];
            this.firstGroupBox16_01 = cellBox[15, 0]; this.firstGroupBox16_02 = cellBox[15, 1];
            this.firstGroupBox16_03 = cellBox[15, 2]; this.firstGroupBox16_04 = cellBox[15, 3];
            this.firstGroupBox16_05 = cellBox[15, 4]; this.firstGroupBox16_06 = cellBox[15, 5];
            this.firstGroupBox16_07 = cellBox[15, 6]; this.firstGroupBox16_08 = cellBox[15, 7];
            this.firstGroupBox16_09 = cellBox[15, 8]; this.firstGroupBox16_10 = cellBox[15, 9];
            this.thirdGroupBox16_01 = cellBox[15, 10]; this.thirdGroupBox16_02 = cellBox[15, 11];
            this.thirdGroupBox16_03 = cellBox[15, 12]; this.thirdGroupBox16_04 = cellBox[15, 13];
            this.thirdGroupBox16_05 = cellBox[15, 14]; this.thirdGroupBox16_06 = cellBox[15, 15];
            this.thirdGroupBox16_07 = cellBox[15, 16]; this.thirdGroupBox16_08 = cellBox[15, 17];
            this.thirdGroupBox16_09 = cellBox[15, 18]; this.thirdGroupBox16_10 = cellBox[15, 19];
            this.firstGroupBox17_01 = cellBox[16, 0]; this.firstGroupBox17_02 = cellBox[16, 1];
            this.firstGroupBox17_03 = cellBox[16, 2]; this.firstGroupBox17_04 = cellBox[16, 3];
            this.firstGroupBox17_05 = cellBox[16, 4]; this.firstGroupBox17_06 = cellBox[16, 5];
            this.firstGroupBox17_07 = cellBox[16, 6]; this.firstGroupBox17_08 = cellBox[16, 7];
            this.firstGroupBox17_09 = cellBox[16, 8]; this.firstGroupBox17_10 = cellBox[16, 9];
            this.thirdGroupBox17_01 = cellBox[16, 10]; this.thirdGroupBox17_02 = cellBox[16, 11];
            this.thirdGroupBox17_03 = cellBox[16, 12]; this.thirdGroupBox17_04 = cellBox[16, 13];
            this.thirdGroupBox17_05 = cellBox[16, 14]; this.thirdGroupBox17_06 = cellBox[16, 15];
            this.thirdGroupBox17_07 = cellBox[16, 16]; this.thirdGroupBox17_08 = cellBox[16, 17];
            this.thirdGroupBox17_09 = cellBox[16, 18]; this.thirdGroupBox17_10 = cellBox[16, 19];
            this.firstGroupBox18_01 = cellBox[17, 0]; this.firstGroupBox18_02 = cellBox[17, 1];
            this.firstGroupBox18_03 = cellBox[17, 2]; this.firstGroupBox18_04 = cellBox[17, 3];
            this.firstGroupBox18_05 = cellBox[17, 4]; this.firstGroupBox18_06 = cellBox[17, 5];
            this.firstGroupBox18_07 = cellBox[17, 6]; this.firstGroupBox18_08 = cellBox[17, 7];
            this.firstGroupBox18_09 = cellBox[17, 8]; this.firstGroupBox18_10 = cellBox[17, 9];
            this.thirdGroupBox18_01 = cellBox[17, 10]; this.thirdGroupBox18_02 = cellBox[17, 11];
            this.thirdGroupBox18_03 = cellBox[17, 12]; this.thirdGroupBox18_04 = cellBox[17, 13];
            this.thirdGroupBox18_05 = cellBox[17, 14]; this.thirdGroupBox18_06 = cellBox[17, 15];
            this.thirdGroupBox18_07 = cellBox[17, 16]; this.thirdGroupBox18_08 = cellBox[17, 17];
            this.thirdGroupBox18_09 = cellBox[17, 18]; this.thirdGroupBox18_10 = cellBox[17, 19];
            this.firstGroupBox19_01 = cellBox[18, 0]; this.firstGroupBox19_02 = cellBox[18, 1];
            this.firstGroupBox19_03 = cellBox[18, 2]; this.firstGroupBox19_04 = cellBox[18, 3];
            this.firstGroupBox19_05 = cellBox[18, 4]; this.firstGroupBox19_06 = cellBox[18, 5];
            this.firstGroupBox19_07 = cellBox[18, 6]; this.firstGroupBox19_08 = cellBox[18, 7];
            this.firstGroupBox19_09 = cellBox[18, 8]; this.firstGroupBox19_10 = cellBox[18, 9];
            this.thirdGroupBox19_01 = cellBox[18, 10]; this.thirdGroupBox19_02 = cellBox[18, 11];
            this.thirdGroupBox19_03 = cellBox[18, 12]; this.thirdGroupBox19_04 = cellBox[18, 13];
            this.thirdGroupBox19_05 = cellBox[18, 14]; this.thirdGroupBox19_06 = cellBox[18, 15];
            this.thirdGroupBox19_07 = cellBox[18, 16]; this.thirdGroupBox19_08 = cellBox[18, 17];
            this.thirdGroupBox19_09 = cellBox[18, 18]; this.thirdGroupBox19_10 = cellBox[18, 19];
            this.firstGroupBox20_01 = cellBox[19, 0]; this.firstGroupBox20_02 = cellBox[19, 1];
            this.firstGroupBox20_03 = cellBox[19, 2]; this.firstGroupBox20_04 = cellBox[19, 3];
            this.firstGroupBox20_05 = cellBox[19, 4]; this.firstGroupBox20_06 = cellBox[19, 5];
            this.firstGroupBox20_07 = cellBox[19, 6]; this.firstGroupBox20_08 = cellBox[19, 7];
            this.firstGroupBox20_09 = cellBox[19, 8]; this.firstGroupBox20_10 = cellBox[19, 9];
            this.thirdGroupBox20_01 = cellBox[19, 10]; this.thirdGroupBox20_02 = cellBox[19, 11];
            this.thirdGroupBox20_03 = cellBox[19, 12]; this.thirdGroupBox20_04 = cellBox[19, 13];
            this.thirdGroupBox20_05 = cellBox[19, 14]; this.thirdGroupBox20_06 = cellBox[19, 15];
            this.thirdGroupBox20_07 = cellBox[19, 16]; this.thirdGroupBox20_08 = cellBox[19, 17];
            this.thirdGroupBox20_09 = cellBox[19, 18]; this.thirdGroupBox20_10 = cellBox[19, 19];

            this.createPluginOnSelected.Dock = DockStyle.Fill;
            this.createPluginOnSelected.PluginName = "CS_Prestressed_cables_in_concrete_beam_Net_m005";
            this.createPluginOnSelected.UsedOn = cs_net_lib.CreatePluginOnSelected.ModelObjectTypes.Parts;
            this.selectedPage.Controls.Add(this.createPluginOnSelected);
            this.mainTabs.Dock = DockStyle.Fill;
            this.saveLoad.Dock = DockStyle.Top;
            this.okApplyModifyGetOnOffCancel.Dock = DockStyle.Bottom;
            this.lblVersion.Dock = DockStyle.Bottom;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refreshTimer.Interval = 100;
            this.openFileDialog.Filter = "*.*|*.*";

            this.Load += new EventHandler(this.OnFormShown);
            this.refreshTimer.Tick += new EventHandler(this.RefreshValues);
            this.saveLoad.AttributesLoaded += new EventHandler(this.StartRefreshTimer);
            this.saveLoad.AttributesSaving += new EventHandler(this.OnSecondaryChanged);
            this.okApplyModifyGetOnOffCancel.OkClicked += new EventHandler(this.ApplyAndClose);
            this.okApplyModifyGetOnOffCancel.ApplyClicked += new EventHandler(this.ApplyOnly);
            this.okApplyModifyGetOnOffCancel.ModifyClicked += new EventHandler(this.ModifyAfterRefresh);
            this.okApplyModifyGetOnOffCancel.GetClicked += new EventHandler(this.RefreshAndStartTimer);
            this.okApplyModifyGetOnOffCancel.OnOffClicked += new EventHandler(this.ToggleSelectionClicked);
            this.okApplyModifyGetOnOffCancel.CancelClicked += new EventHandler(this.CloseClicked);
            this.browseButton.Click += new EventHandler(this.OnBrowseFileClicked);
            this.sectionImageSelector.ImageListComboBoxSelectedIndexChanged += new EventHandler(this.UpdateLayoutOptions);
            this.sectionImageSelector.ImageListComboBoxSelectedIndexChanged += new EventHandler(this.UpdateInputState);
            this.strandsEqualCombo.SelectedIndexChanged += new EventHandler(this.UpdateLayoutOptions);
            this.strandsEqualCombo.SelectedIndexChanged += new EventHandler(this.UpdateInputState);
            this.createLinesCombo.SelectedIndexChanged += new EventHandler(this.OnCreateLinesChanged);
            this.strandsDefCombo.SelectedIndexChanged += new EventHandler(this.OnStrandsDefChanged);
            this.applyOnCombo.SelectedIndexChanged += new EventHandler(this.OnApplyOnChanged);
            this.tubeAroundDebCombo.SelectedIndexChanged += new EventHandler(this.OnTubeAroundDebChanged);
            this.tubeAddAsCombo.SelectedIndexChanged += new EventHandler(this.OnTubeAddAsChanged);
            this.showTempPointsCombo.SelectedIndexChanged += new EventHandler(this.OnShowTempPointsChanged);
            this.primaryTypeCombo.ImageListComboBoxSelectedIndexChanged += new EventHandler(this.OnFirstImageChanged);
            this.secondaryTypeCombo.ImageListComboBoxSelectedIndexChanged += new EventHandler(this.OnSecondImageChanged);
            EventHandler[] rebarChanged = {
                OnRebarGroup01Changed, OnRebarGroup02Changed, OnRebarGroup03Changed, OnRebarGroup04Changed,
                OnRebarGroup05Changed, OnRebarGroup06Changed, OnRebarGroup07Changed, OnRebarGroup08Changed,
                OnRebarGroup09Changed, OnRebarGroup10Changed, OnRebarGroup11Changed, OnRebarGroup12Changed,
                OnRebarGroup13Changed, OnRebarGroup14Changed, OnRebarGroup15Changed, OnRebarGroup16Changed,
                OnRebarGroup17Changed, OnRebarGroup18Changed, OnRebarGroup19Changed, OnRebarGroup20Changed,
                OnRebarGroup21Changed, OnRebarGroup22Changed, OnRebarGroup23Changed, OnRebarGroup24Changed,
                OnRebarGroup25Changed, OnRebarGroup26Changed, OnRebarGroup27Changed, OnRebarGroup28Changed,
                OnRebarGroup29Changed, OnRebarGroup30Changed, OnRebarGroup31Changed };
            EventHandler[] spacingChanged = {
                OnSpacingMode01Changed, OnSpacingMode02Changed, OnSpacingMode03Changed, OnSpacingMode04Changed,
                OnSpacingMode05Changed, OnSpacingMode06Changed, OnSpacingMode07Changed, OnSpacingMode08Changed,
                OnSpacingMode09Changed, OnSpacingMode10Changed };
            EventHandler[] profileChanged = {
                OnFirstProfileChanged, OnSecondProfileChanged, OnThirdProfileChanged, OnFourthProfileChanged,
                OnFifthProfileChanged, OnSixthProfileChanged, OnSeventhProfileChanged, OnEighthProfileChanged };
            EventHandler[] materialChanged = {
                OnFirstMaterialChanged, OnSecondMaterialChanged, OnThirdMaterialChanged, OnFourthMaterialChanged,
                OnFifthMaterialChanged, OnSixthMaterialChanged, OnSeventhMaterialChanged, OnEighthMaterialChanged };
            for (int i = 0; i < 31; i++)
            {
                rebarCatalog[i].SelectionDone += rebarChanged[i];
            }
            for (int i = 0; i < 10; i++)
            {
                spacingMode[i].SelectedIndexChanged += spacingChanged[i];
            }
            for (int i = 0; i < 8; i++)
            {
                profileCatalog[i].SelectionDone += profileChanged[i];
                materialCatalog[i].SelectionDone += materialChanged[i];
            }
            // an edited cell is joined back into the packed rows when it loses the focus
            foreach (TextBox c in cell)
            {
                c.Leave += new EventHandler(this.OnPrimaryChanged);
                c.KeyPress += new KeyPressEventHandler(this.HandleTabKeyPress);
            }

            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.okApplyModifyGetOnOffCancel);
            this.Controls.Add(this.saveLoad);
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "CSPrestressedcablesinconcretebeamNetm005Form";
            this.Text = "CS_Prestressed_cables_in_concrete_beam_Net_m005";
            this.ResumeLayout(false);
        }
    }
}
