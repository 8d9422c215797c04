/*
 * Joins the cell fields back into twenty row strings and passes them on, decides which field
 * groups are enabled from two selectors, and copies catalog choices into tube profile and material
 * boxes. WriteCableAttributes is the inverse of FillRowsFromText. It reads the same fields in the
 * same positions and writes matrixRow01Box to matrixRow20Box, so one round trip leaves every cell
 * unchanged unless a cell contains fillChar. Each row string and each catalog value is written to
 * its box's Text first, and then that Text is passed to SetAttributeValue. UpdateInputState
 * enables or disables groups only through the SetFirst, SetSecond and SetThirdGroupEnabled calls.
 */
namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    public partial class CSPrestressedcablesinconcretebeamNetm005Form : Tekla.Structures.Dialog.PluginFormBase
    {
        /// <summary>
        /// Builds each row from twenty-one fields in the order the reader splits them. It writes
        /// the result into the row box and hands the same text to SetAttributeValue. The rows are
        /// independent and are handled from 01 to 20. A failure in SetAttributeValue midway would
        /// leave the earlier boxes already rewritten.
        /// </summary>
        private void WriteCableAttributes()
        {
            // The row string starts with the first cell followed by one separator. Every step
            // after this appends one cell and one separator, so twenty-one cells carry twenty
            // separators in total.
            string a = string.Concat(xu.Text, fillChar.ToString());
            a = string.Concat(a, yq.Text, fillChar.ToString());
            a = string.Concat(a, yp.Text, fillChar.ToString());
            a = string.Concat(a, yo.Text, fillChar.ToString());
            a = string.Concat(a, yn.Text, fillChar.ToString());
            a = string.Concat(a, ym.Text, fillChar.ToString());
            a = string.Concat(a, yl.Text, fillChar.ToString());
            a = string.Concat(a, yk.Text, fillChar.ToString());
            a = string.Concat(a, yj.Text, fillChar.ToString());
            a = string.Concat(a, yi.Text, fillChar.ToString());
            a = string.Concat(a, yh.Text, fillChar.ToString());
            a = string.Concat(a, yg.Text, fillChar.ToString());
            a = string.Concat(a, yf.Text, fillChar.ToString());
            a = string.Concat(a, ye.Text, fillChar.ToString());
            a = string.Concat(a, yd.Text, fillChar.ToString());
            a = string.Concat(a, yc.Text, fillChar.ToString());
            a = string.Concat(a, yb.Text, fillChar.ToString());
            a = string.Concat(a, ya.Text, fillChar.ToString());
            a = string.Concat(a, xz.Text, fillChar.ToString());
            a = string.Concat(a, xy.Text, fillChar.ToString());
            // The last cell gets no separator after it. A trailing separator would make the
            // reader's split return twenty-two pieces and reject the row. With cells "1" to "21"
            // the row reads "1<sep>2<sep>…<sep>21".
            a = string.Concat(a, xx.Text);
            // The row box Text is set before the call below, so the value passed on is exactly the
            // string the box shows.
            matrixRow01Box.Text = a;
            SetAttributeValue(matrixRow01Box, matrixRow01Box.Text);
            // a starts over from the first cell of row 2 instead of appending. This keeps each row
            // string limited to its own twenty-one cells.
            a = string.Concat(abc.Text, fillChar.ToString());
            a = string.Concat(a, abb.Text, fillChar.ToString());
            a = string.Concat(a, aba.Text, fillChar.ToString());
            a = string.Concat(a, aaz.Text, fillChar.ToString());
            a = string.Concat(a, aay.Text, fillChar.ToString());
            // bex goes in position 5, matching the reader's index 5 for row 2.
            a = string.Concat(a, bex.Text, fillChar.ToString());
            a = string.Concat(a, aax.Text, fillChar.ToString());
            a = string.Concat(a, aaw.Text, fillChar.ToString());
            a = string.Concat(a, aav.Text, fillChar.ToString());
            a = string.Concat(a, aau.Text, fillChar.ToString());
            a = string.Concat(a, aat.Text, fillChar.ToString());
            a = string.Concat(a, aas.Text, fillChar.ToString());
            a = string.Concat(a, aar.Text, fillChar.ToString());
            a = string.Concat(a, aaq.Text, fillChar.ToString());
            a = string.Concat(a, aap.Text, fillChar.ToString());
            a = string.Concat(a, aao.Text, fillChar.ToString());
            a = string.Concat(a, bew.Text, fillChar.ToString());
            a = string.Concat(a, aan.Text, fillChar.ToString());
            a = string.Concat(a, aam.Text, fillChar.ToString());
            a = string.Concat(a, aal.Text, fillChar.ToString());
            a = string.Concat(a, aak.Text);
            matrixRow02Box.Text = a;
            SetAttributeValue(matrixRow02Box, matrixRow02Box.Text);
            // An empty cell adds only its separator. If aah and aag are both empty, row 3 begins
            // with two separators in a row. Those still split back into two empty pieces in their
            // places.
            a = string.Concat(aah.Text, fillChar.ToString());
            a = string.Concat(a, aag.Text, fillChar.ToString());
            a = string.Concat(a, aaf.Text, fillChar.ToString());
            a = string.Concat(a, aae.Text, fillChar.ToString());
            a = string.Concat(a, aad.Text, fillChar.ToString());
            a = string.Concat(a, aac.Text, fillChar.ToString());
            a = string.Concat(a, aab.Text, fillChar.ToString());
            a = string.Concat(a, aaa.Text, fillChar.ToString());
            a = string.Concat(a, zz.Text, fillChar.ToString());
            a = string.Concat(a, zy.Text, fillChar.ToString());
            a = string.Concat(a, zx.Text, fillChar.ToString());
            a = string.Concat(a, zw.Text, fillChar.ToString());
            a = string.Concat(a, zv.Text, fillChar.ToString());
            a = string.Concat(a, zu.Text, fillChar.ToString());
            a = string.Concat(a, zt.Text, fillChar.ToString());
            a = string.Concat(a, zs.Text, fillChar.ToString());
            a = string.Concat(a, zr.Text, fillChar.ToString());
            a = string.Concat(a, zq.Text, fillChar.ToString());
            a = string.Concat(a, zp.Text, fillChar.ToString());
            a = string.Concat(a, zo.Text, fillChar.ToString());
            a = string.Concat(a, zn.Text);
            matrixRow03Box.Text = a;
            SetAttributeValue(matrixRow03Box, matrixRow03Box.Text);
            // string.Concat treats a null argument as an empty string, so a field whose Text is
            // null adds nothing and does not throw here.
            a = string.Concat(zk.Text, fillChar.ToString());
            // bev is the second cell of row 4, as in the reader.
            a = string.Concat(a, bev.Text, fillChar.ToString());
            a = string.Concat(a, zj.Text, fillChar.ToString());
            a = string.Concat(a, zi.Text, fillChar.ToString());
            a = string.Concat(a, zh.Text, fillChar.ToString());
            a = string.Concat(a, zg.Text, fillChar.ToString());
            a = string.Concat(a, zf.Text, fillChar.ToString());
            a = string.Concat(a, ze.Text, fillChar.ToString());
            a = string.Concat(a, zd.Text, fillChar.ToString());
            a = string.Concat(a, zc.Text, fillChar.ToString());
            a = string.Concat(a, zb.Text, fillChar.ToString());
            a = string.Concat(a, za.Text, fillChar.ToString());
            a = string.Concat(a, yz.Text, fillChar.ToString());
            a = string.Concat(a, yy.Text, fillChar.ToString());
            a = string.Concat(a, yx.Text, fillChar.ToString());
            a = string.Concat(a, yw.Text, fillChar.ToString());
            a = string.Concat(a, yv.Text, fillChar.ToString());
            a = string.Concat(a, yu.Text, fillChar.ToString());
            a = string.Concat(a, yt.Text, fillChar.ToString());
            a = string.Concat(a, ys.Text, fillChar.ToString());
            a = string.Concat(a, yr.Text);
            matrixRow04Box.Text = a;
            SetAttributeValue(matrixRow04Box, matrixRow04Box.Text);
            // If a cell's text itself contains fillChar, this row string gets more than twenty
            // separators. The reader will then skip the row when it splits it back.
            a = string.Concat(aeq.Text, fillChar.ToString());
            a = string.Concat(a, aep.Text, fillChar.ToString());
            a = string.Concat(a, aeo.Text, fillChar.ToString());
            a = string.Concat(a, aen.Text, fillChar.ToString());
            a = string.Concat(a, aem.Text, fillChar.ToString());
            a = string.Concat(a, ael.Text, fillChar.ToString());
            a = string.Concat(a, aek.Text, fillChar.ToString());
            a = string.Concat(a, aej.Text, fillChar.ToString());
            a = string.Concat(a, aei.Text, fillChar.ToString());
            a = string.Concat(a, aeh.Text, fillChar.ToString());
            a = string.Concat(a, aeg.Text, fillChar.ToString());
            a = string.Concat(a, aef.Text, fillChar.ToString());
            a = string.Concat(a, aee.Text, fillChar.ToString());
            a = string.Concat(a, aed.Text, fillChar.ToString());
            a = string.Concat(a, aec.Text, fillChar.ToString());
            a = string.Concat(a, aeb.Text, fillChar.ToString());
            a = string.Concat(a, aea.Text, fillChar.ToString());
            a = string.Concat(a, adz.Text, fillChar.ToString());
            a = string.Concat(a, ady.Text, fillChar.ToString());
            a = string.Concat(a, adx.Text, fillChar.ToString());
            a = string.Concat(a, adw.Text);
            matrixRow05Box.Text = a;
            SetAttributeValue(matrixRow05Box, matrixRow05Box.Text);
            a = string.Concat(adt.Text, fillChar.ToString());
            a = string.Concat(a, ads.Text, fillChar.ToString());
            a = string.Concat(a, adr.Text, fillChar.ToString());
            a = string.Concat(a, adq.Text, fillChar.ToString());
            a = string.Concat(a, adp.Text, fillChar.ToString());
            a = string.Concat(a, ado.Text, fillChar.ToString());
            a = string.Concat(a, adn.Text, fillChar.ToString());
            a = string.Concat(a, adm.Text, fillChar.ToString());
            // bfd goes in the ninth slot of row 6, the reader's index 8.
            a = string.Concat(a, bfd.Text, fillChar.ToString());
            a = string.Concat(a, adl.Text, fillChar.ToString());
            a = string.Concat(a, adk.Text, fillChar.ToString());
            a = string.Concat(a, adj.Text, fillChar.ToString());
            a = string.Concat(a, adi.Text, fillChar.ToString());
            a = string.Concat(a, adh.Text, fillChar.ToString());
            a = string.Concat(a, adg.Text, fillChar.ToString());
            a = string.Concat(a, adf.Text, fillChar.ToString());
            a = string.Concat(a, ade.Text, fillChar.ToString());
            a = string.Concat(a, adc.Text, fillChar.ToString());
            a = string.Concat(a, adb.Text, fillChar.ToString());
            a = string.Concat(a, ada.Text, fillChar.ToString());
            a = string.Concat(a, acz.Text);
            matrixRow06Box.Text = a;
            SetAttributeValue(matrixRow06Box, matrixRow06Box.Text);
            a = string.Concat(acw.Text, fillChar.ToString());
            a = string.Concat(a, acv.Text, fillChar.ToString());
            a = string.Concat(a, acu.Text, fillChar.ToString());
            a = string.Concat(a, act.Text, fillChar.ToString());
            a = string.Concat(a, acs.Text, fillChar.ToString());
            a = string.Concat(a, acr.Text, fillChar.ToString());
            a = string.Concat(a, acq.Text, fillChar.ToString());
            a = string.Concat(a, acp.Text, fillChar.ToString());
            a = string.Concat(a, aco.Text, fillChar.ToString());
            a = string.Concat(a, acn.Text, fillChar.ToString());
            a = string.Concat(a, acm.Text, fillChar.ToString());
            a = string.Concat(a, acl.Text, fillChar.ToString());
            a = string.Concat(a, ack.Text, fillChar.ToString());
            a = string.Concat(a, acj.Text, fillChar.ToString());
            a = string.Concat(a, aci.Text, fillChar.ToString());
            a = string.Concat(a, ach.Text, fillChar.ToString());
            a = string.Concat(a, acg.Text, fillChar.ToString());
            a = string.Concat(a, acf.Text, fillChar.ToString());
            a = string.Concat(a, ace.Text, fillChar.ToString());
            a = string.Concat(a, acd.Text, fillChar.ToString());
            a = string.Concat(a, acc.Text);
            matrixRow07Box.Text = a;
            // Row 7's text goes to its attribute right after its own box is set, before row 8 is
            // built.
            SetAttributeValue(matrixRow07Box, matrixRow07Box.Text);
            a = string.Concat(abz.Text, fillChar.ToString());
            a = string.Concat(a, aby.Text, fillChar.ToString());
            a = string.Concat(a, abx.Text, fillChar.ToString());
            a = string.Concat(a, abw.Text, fillChar.ToString());
            a = string.Concat(a, abv.Text, fillChar.ToString());
            a = string.Concat(a, abu.Text, fillChar.ToString());
            a = string.Concat(a, abt.Text, fillChar.ToString());
            a = string.Concat(a, abs.Text, fillChar.ToString());
            a = string.Concat(a, abr.Text, fillChar.ToString());
            a = string.Concat(a, abq.Text, fillChar.ToString());
            a = string.Concat(a, abp.Text, fillChar.ToString());
            a = string.Concat(a, abo.Text, fillChar.ToString());
            a = string.Concat(a, abn.Text, fillChar.ToString());
            a = string.Concat(a, abm.Text, fillChar.ToString());
            a = string.Concat(a, abl.Text, fillChar.ToString());
            a = string.Concat(a, abk.Text, fillChar.ToString());
            a = string.Concat(a, abj.Text, fillChar.ToString());
            a = string.Concat(a, abi.Text, fillChar.ToString());
            a = string.Concat(a, abh.Text, fillChar.ToString());
            a = string.Concat(a, abg.Text, fillChar.ToString());
            a = string.Concat(a, abf.Text);
            matrixRow08Box.Text = a;
            SetAttributeValue(matrixRow08Box, matrixRow08Box.Text);
            a = string.Concat(aiw.Text, fillChar.ToString());
            a = string.Concat(a, aiv.Text, fillChar.ToString());
            a = string.Concat(a, aiu.Text, fillChar.ToString());
            a = string.Concat(a, ait.Text, fillChar.ToString());
            a = string.Concat(a, ais.Text, fillChar.ToString());
            a = string.Concat(a, air.Text, fillChar.ToString());
            a = string.Concat(a, aiq.Text, fillChar.ToString());
            a = string.Concat(a, aip.Text, fillChar.ToString());
            a = string.Concat(a, aio.Text, fillChar.ToString());
            a = string.Concat(a, ain.Text, fillChar.ToString());
            a = string.Concat(a, aim.Text, fillChar.ToString());
            a = string.Concat(a, ail.Text, fillChar.ToString());
            a = string.Concat(a, aik.Text, fillChar.ToString());
            a = string.Concat(a, aij.Text, fillChar.ToString());
            a = string.Concat(a, aii.Text, fillChar.ToString());
            a = string.Concat(a, aih.Text, fillChar.ToString());
            a = string.Concat(a, aig.Text, fillChar.ToString());
            a = string.Concat(a, aif.Text, fillChar.ToString());
            a = string.Concat(a, aie.Text, fillChar.ToString());
            a = string.Concat(a, aid.Text, fillChar.ToString());
            a = string.Concat(a, aic.Text);
            matrixRow09Box.Text = a;
            SetAttributeValue(matrixRow09Box, matrixRow09Box.Text);
            a = string.Concat(aib.Text, fillChar.ToString());
            a = string.Concat(a, aia.Text, fillChar.ToString());
            a = string.Concat(a, ahz.Text, fillChar.ToString());
            a = string.Concat(a, ahy.Text, fillChar.ToString());
            a = string.Concat(a, ahx.Text, fillChar.ToString());
            a = string.Concat(a, ahw.Text, fillChar.ToString());
            a = string.Concat(a, ahv.Text, fillChar.ToString());
            a = string.Concat(a, ahu.Text, fillChar.ToString());
            a = string.Concat(a, aht.Text, fillChar.ToString());
            a = string.Concat(a, ahs.Text, fillChar.ToString());
            a = string.Concat(a, ahr.Text, fillChar.ToString());
            a = string.Concat(a, ahq.Text, fillChar.ToString());
            a = string.Concat(a, ahp.Text, fillChar.ToString());
            a = string.Concat(a, aho.Text, fillChar.ToString());
            a = string.Concat(a, ahn.Text, fillChar.ToString());
            a = string.Concat(a, ahm.Text, fillChar.ToString());
            a = string.Concat(a, ahl.Text, fillChar.ToString());
            a = string.Concat(a, ahk.Text, fillChar.ToString());
            a = string.Concat(a, ahj.Text, fillChar.ToString());
            a = string.Concat(a, ahi.Text, fillChar.ToString());
            a = string.Concat(a, ahh.Text);
            matrixRow10Box.Text = a;
            SetAttributeValue(matrixRow10Box, matrixRow10Box.Text);
            a = string.Concat(ahg.Text, fillChar.ToString());
            a = string.Concat(a, ahf.Text, fillChar.ToString());
            a = string.Concat(a, ahe.Text, fillChar.ToString());
            a = string.Concat(a, ahd.Text, fillChar.ToString());
            a = string.Concat(a, ahc.Text, fillChar.ToString());
            a = string.Concat(a, ahb.Text, fillChar.ToString());
            a = string.Concat(a, aha.Text, fillChar.ToString());
            a = string.Concat(a, agz.Text, fillChar.ToString());
            a = string.Concat(a, agy.Text, fillChar.ToString());
            a = string.Concat(a, agx.Text, fillChar.ToString());
            a = string.Concat(a, agw.Text, fillChar.ToString());
            a = string.Concat(a, agv.Text, fillChar.ToString());
            a = string.Concat(a, agu.Text, fillChar.ToString());
            a = string.Concat(a, agt.Text, fillChar.ToString());
            a = string.Concat(a, ags.Text, fillChar.ToString());
            a = string.Concat(a, agr.Text, fillChar.ToString());
            a = string.Concat(a, agq.Text, fillChar.ToString());
            a = string.Concat(a, agp.Text, fillChar.ToString());
            a = string.Concat(a, ago.Text, fillChar.ToString());
            a = string.Concat(a, agn.Text, fillChar.ToString());
            a = string.Concat(a, agm.Text);
            matrixRow11Box.Text = a;
            SetAttributeValue(matrixRow11Box, matrixRow11Box.Text);
            a = string.Concat(agl.Text, fillChar.ToString());
            a = string.Concat(a, agk.Text, fillChar.ToString());
            a = string.Concat(a, agj.Text, fillChar.ToString());
            a = string.Concat(a, agi.Text, fillChar.ToString());
            a = string.Concat(a, agh.Text, fillChar.ToString());
            a = string.Concat(a, agg.Text, fillChar.ToString());
            a = string.Concat(a, agf.Text, fillChar.ToString());
            a = string.Concat(a, age.Text, fillChar.ToString());
            a = string.Concat(a, agd.Text, fillChar.ToString());
            a = string.Concat(a, agc.Text, fillChar.ToString());
            a = string.Concat(a, agb.Text, fillChar.ToString());
            a = string.Concat(a, aga.Text, fillChar.ToString());
            a = string.Concat(a, afz.Text, fillChar.ToString());
            a = string.Concat(a, afy.Text, fillChar.ToString());
            a = string.Concat(a, afx.Text, fillChar.ToString());
            a = string.Concat(a, afw.Text, fillChar.ToString());
            a = string.Concat(a, afv.Text, fillChar.ToString());
            a = string.Concat(a, afu.Text, fillChar.ToString());
            a = string.Concat(a, aft.Text, fillChar.ToString());
            a = string.Concat(a, afs.Text, fillChar.ToString());
            a = string.Concat(a, afr.Text);
            matrixRow12Box.Text = a;
            SetAttributeValue(matrixRow12Box, matrixRow12Box.Text);
            a = string.Concat(alh.Text, fillChar.ToString());
            a = string.Concat(a, alg.Text, fillChar.ToString());
            a = string.Concat(a, alf.Text, fillChar.ToString());
            a = string.Concat(a, ale.Text, fillChar.ToString());
            // bfk goes in row 13 at position 4.
            a = string.Concat(a, bfk.Text, fillChar.ToString());
            a = string.Concat(a, ald.Text, fillChar.ToString());
            a = string.Concat(a, alc.Text, fillChar.ToString());
            a = string.Concat(a, alb.Text, fillChar.ToString());
            a = string.Concat(a, ala.Text, fillChar.ToString());
            a = string.Concat(a, akz.Text, fillChar.ToString());
            a = string.Concat(a, aky.Text, fillChar.ToString());
            a = string.Concat(a, akx.Text, fillChar.ToString());
            a = string.Concat(a, akw.Text, fillChar.ToString());
            a = string.Concat(a, akv.Text, fillChar.ToString());
            a = string.Concat(a, aku.Text, fillChar.ToString());
            a = string.Concat(a, akt.Text, fillChar.ToString());
            a = string.Concat(a, aks.Text, fillChar.ToString());
            a = string.Concat(a, akr.Text, fillChar.ToString());
            a = string.Concat(a, akq.Text, fillChar.ToString());
            a = string.Concat(a, akp.Text, fillChar.ToString());
            a = string.Concat(a, ako.Text);
            matrixRow13Box.Text = a;
            SetAttributeValue(matrixRow13Box, matrixRow13Box.Text);
            a = string.Concat(akn.Text, fillChar.ToString());
            a = string.Concat(a, akm.Text, fillChar.ToString());
            a = string.Concat(a, akl.Text, fillChar.ToString());
            a = string.Concat(a, akk.Text, fillChar.ToString());
            a = string.Concat(a, akj.Text, fillChar.ToString());
            a = string.Concat(a, aki.Text, fillChar.ToString());
            a = string.Concat(a, akh.Text, fillChar.ToString());
            a = string.Concat(a, akg.Text, fillChar.ToString());
            a = string.Concat(a, akf.Text, fillChar.ToString());
            a = string.Concat(a, ake.Text, fillChar.ToString());
            a = string.Concat(a, akd.Text, fillChar.ToString());
            a = string.Concat(a, akc.Text, fillChar.ToString());
            a = string.Concat(a, akb.Text, fillChar.ToString());
            a = string.Concat(a, aka.Text, fillChar.ToString());
            a = string.Concat(a, ajz.Text, fillChar.ToString());
            a = string.Concat(a, ajy.Text, fillChar.ToString());
            a = string.Concat(a, ajx.Text, fillChar.ToString());
            a = string.Concat(a, ajw.Text, fillChar.ToString());
            a = string.Concat(a, ajv.Text, fillChar.ToString());
            a = string.Concat(a, aju.Text, fillChar.ToString());
            a = string.Concat(a, ajt.Text);
            matrixRow14Box.Text = a;
            SetAttributeValue(matrixRow14Box, matrixRow14Box.Text);
            a = string.Concat(ajs.Text, fillChar.ToString());
            a = string.Concat(a, ajr.Text, fillChar.ToString());
            a = string.Concat(a, ajq.Text, fillChar.ToString());
            a = string.Concat(a, ajp.Text, fillChar.ToString());
            a = string.Concat(a, ajo.Text, fillChar.ToString());
            a = string.Concat(a, ajn.Text, fillChar.ToString());
            a = string.Concat(a, ajm.Text, fillChar.ToString());
            a = string.Concat(a, ajl.Text, fillChar.ToString());
            a = string.Concat(a, ajk.Text, fillChar.ToString());
            a = string.Concat(a, ajj.Text, fillChar.ToString());
            a = string.Concat(a, aji.Text, fillChar.ToString());
            a = string.Concat(a, ajh.Text, fillChar.ToString());
            a = string.Concat(a, ajg.Text, fillChar.ToString());
            a = string.Concat(a, ajf.Text, fillChar.ToString());
            a = string.Concat(a, aje.Text, fillChar.ToString());
            // bfj is the sixteenth cell of row 15, index 15 in the reader.
            a = string.Concat(a, bfj.Text, fillChar.ToString());
            a = string.Concat(a, ajd.Text, fillChar.ToString());
            a = string.Concat(a, ajc.Text, fillChar.ToString());
            a = string.Concat(a, ajb.Text, fillChar.ToString());
            a = string.Concat(a, aja.Text, fillChar.ToString());
            a = string.Concat(a, aiz.Text);
            matrixRow15Box.Text = a;
            SetAttributeValue(matrixRow15Box, matrixRow15Box.Text);
            a = string.Concat(ans.Text, fillChar.ToString());
            a = string.Concat(a, anr.Text, fillChar.ToString());
            a = string.Concat(a, anq.Text, fillChar.ToString());
            a = string.Concat(a, anp.Text, fillChar.ToString());
            a = string.Concat(a, ano.Text, fillChar.ToString());
            a = string.Concat(a, ann.Text, fillChar.ToString());
            a = string.Concat(a, anm.Text, fillChar.ToString());
            a = string.Concat(a, anl.Text, fillChar.ToString());
            a = string.Concat(a, ank.Text, fillChar.ToString());
            a = string.Concat(a, anj.Text, fillChar.ToString());
            a = string.Concat(a, ani.Text, fillChar.ToString());
            a = string.Concat(a, anh.Text, fillChar.ToString());
            a = string.Concat(a, ang.Text, fillChar.ToString());
            a = string.Concat(a, anf.Text, fillChar.ToString());
            a = string.Concat(a, ane.Text, fillChar.ToString());
            a = string.Concat(a, anc.Text, fillChar.ToString());
            a = string.Concat(a, anb.Text, fillChar.ToString());
            a = string.Concat(a, ana.Text, fillChar.ToString());
            a = string.Concat(a, amz.Text, fillChar.ToString());
            a = string.Concat(a, amy.Text, fillChar.ToString());
            a = string.Concat(a, amx.Text);
            matrixRow16Box.Text = a;
            SetAttributeValue(matrixRow16Box, matrixRow16Box.Text);
            a = string.Concat(amw.Text, fillChar.ToString());
            a = string.Concat(a, amv.Text, fillChar.ToString());
            a = string.Concat(a, amu.Text, fillChar.ToString());
            a = string.Concat(a, amt.Text, fillChar.ToString());
            a = string.Concat(a, ams.Text, fillChar.ToString());
            a = string.Concat(a, amr.Text, fillChar.ToString());
            a = string.Concat(a, amq.Text, fillChar.ToString());
            a = string.Concat(a, amp.Text, fillChar.ToString());
            a = string.Concat(a, amo.Text, fillChar.ToString());
            a = string.Concat(a, amn.Text, fillChar.ToString());
            a = string.Concat(a, amm.Text, fillChar.ToString());
            a = string.Concat(a, aml.Text, fillChar.ToString());
            a = string.Concat(a, amk.Text, fillChar.ToString());
            a = string.Concat(a, amj.Text, fillChar.ToString());
            a = string.Concat(a, ami.Text, fillChar.ToString());
            a = string.Concat(a, amh.Text, fillChar.ToString());
            a = string.Concat(a, amg.Text, fillChar.ToString());
            a = string.Concat(a, amf.Text, fillChar.ToString());
            a = string.Concat(a, ame.Text, fillChar.ToString());
            a = string.Concat(a, amd.Text, fillChar.ToString());
            a = string.Concat(a, amc.Text);
            matrixRow17Box.Text = a;
            SetAttributeValue(matrixRow17Box, matrixRow17Box.Text);
            a = string.Concat(amb.Text, fillChar.ToString());
            a = string.Concat(a, ama.Text, fillChar.ToString());
            a = string.Concat(a, alz.Text, fillChar.ToString());
            a = string.Concat(a, aly.Text, fillChar.ToString());
            a = string.Concat(a, alx.Text, fillChar.ToString());
            a = string.Concat(a, alw.Text, fillChar.ToString());
            a = string.Concat(a, alv.Text, fillChar.ToString());
            a = string.Concat(a, alu.Text, fillChar.ToString());
            // bfq is the ninth cell of row 18, after alu.
            a = string.Concat(a, bfq.Text, fillChar.ToString());
            a = string.Concat(a, alt.Text, fillChar.ToString());
            a = string.Concat(a, als.Text, fillChar.ToString());
            a = string.Concat(a, alr.Text, fillChar.ToString());
            a = string.Concat(a, alq.Text, fillChar.ToString());
            a = string.Concat(a, alp.Text, fillChar.ToString());
            a = string.Concat(a, alo.Text, fillChar.ToString());
            a = string.Concat(a, aln.Text, fillChar.ToString());
            a = string.Concat(a, alm.Text, fillChar.ToString());
            a = string.Concat(a, all.Text, fillChar.ToString());
            a = string.Concat(a, alk.Text, fillChar.ToString());
            a = string.Concat(a, alj.Text, fillChar.ToString());
            a = string.Concat(a, ali.Text);
            matrixRow18Box.Text = a;
            SetAttributeValue(matrixRow18Box, matrixRow18Box.Text);
            a = string.Concat(api.Text, fillChar.ToString());
            a = string.Concat(a, aph.Text, fillChar.ToString());
            a = string.Concat(a, apg.Text, fillChar.ToString());
            a = string.Concat(a, apf.Text, fillChar.ToString());
            a = string.Concat(a, ape.Text, fillChar.ToString());
            a = string.Concat(a, apd.Text, fillChar.ToString());
            a = string.Concat(a, apc.Text, fillChar.ToString());
            a = string.Concat(a, apb.Text, fillChar.ToString());
            a = string.Concat(a, apa.Text, fillChar.ToString());
            a = string.Concat(a, aoz.Text, fillChar.ToString());
            a = string.Concat(a, aoy.Text, fillChar.ToString());
            a = string.Concat(a, aox.Text, fillChar.ToString());
            a = string.Concat(a, aow.Text, fillChar.ToString());
            a = string.Concat(a, aov.Text, fillChar.ToString());
            a = string.Concat(a, aou.Text, fillChar.ToString());
            a = string.Concat(a, aot.Text, fillChar.ToString());
            a = string.Concat(a, aos.Text, fillChar.ToString());
            a = string.Concat(a, aor.Text, fillChar.ToString());
            a = string.Concat(a, aoq.Text, fillChar.ToString());
            a = string.Concat(a, aop.Text, fillChar.ToString());
            a = string.Concat(a, aoo.Text);
            matrixRow19Box.Text = a;
            SetAttributeValue(matrixRow19Box, matrixRow19Box.Text);
            a = string.Concat(aon.Text, fillChar.ToString());
            a = string.Concat(a, aom.Text, fillChar.ToString());
            a = string.Concat(a, aol.Text, fillChar.ToString());
            a = string.Concat(a, aok.Text, fillChar.ToString());
            a = string.Concat(a, aoj.Text, fillChar.ToString());
            a = string.Concat(a, aoi.Text, fillChar.ToString());
            a = string.Concat(a, aoh.Text, fillChar.ToString());
            a = string.Concat(a, aog.Text, fillChar.ToString());
            a = string.Concat(a, aof.Text, fillChar.ToString());
            a = string.Concat(a, aoe.Text, fillChar.ToString());
            a = string.Concat(a, aod.Text, fillChar.ToString());
            a = string.Concat(a, aoc.Text, fillChar.ToString());
            a = string.Concat(a, aob.Text, fillChar.ToString());
            a = string.Concat(a, aoa.Text, fillChar.ToString());
            a = string.Concat(a, anz.Text, fillChar.ToString());
            a = string.Concat(a, any.Text, fillChar.ToString());
            a = string.Concat(a, anx.Text, fillChar.ToString());
            a = string.Concat(a, anw.Text, fillChar.ToString());
            a = string.Concat(a, anv.Text, fillChar.ToString());
            a = string.Concat(a, anu.Text, fillChar.ToString());
            a = string.Concat(a, ant.Text);
            // Row 20 is the last. Its twenty-one cells use ant as the final value without a
            // separator.
            matrixRow20Box.Text = a;
            // Once this returns, all twenty row boxes hold freshly joined text and each one has
            // been passed to SetAttributeValue.
            SetAttributeValue(matrixRow20Box, matrixRow20Box.Text);
        }
        /// <summary>
        /// Chooses the enabled state of three field groups from two selectors. With
        /// strandsEqualCombo at 0, the first group is on except for section 1 or 3, the third group
        /// is on, and the second group is off for section 3 or 4. Example: section 4 gives first
        /// on, second off, third on. Section 0 or 2 turns all three on. Any other strandsEqualCombo
        /// index, including -1 when nothing is selected, turns the first and third groups off and
        /// makes no call for the second.
        /// </summary>
        private void UpdateInputState(object sender, System.EventArgs e)
        {
            // Only index 0 takes the branch that can turn groups on. Every other index, including
            // -1, goes to the else branch.
            if (strandsEqualCombo.SelectedIndex == 0)
            {
                // Sections 1 and 3 share the disabled first group. Section 3 also disables the
                // second group further down.
                if (sectionImageSelector.SelectedIndex == 1 || sectionImageSelector.SelectedIndex == 3)
                {
                    // xu.Enabled is read as the first group's current state.
                    // SetFirstGroupEnabled(false) runs only when xu is still enabled, so repeated
                    // events make no redundant call.
                    if (xu.Enabled)
                    {
                        SetFirstGroupEnabled(false);
                    }
                }
                else
                {
                    // The opposite guard: the first group is turned back on only when xu is
                    // disabled. With section 0 and xu already enabled, no call is made.
                    if (!xu.Enabled)
                    {
                        SetFirstGroupEnabled(true);
                    }
                }
                // In the index-0 branch the third group is set on every time, whatever the
                // section, with no guard.
                SetThirdGroupEnabled(true);
                // Sections 3 and 4 disable the second group. Section 3 therefore ends with only
                // the third group on, and section 4 with the first and third on.
                if (sectionImageSelector.SelectedIndex == 4 || sectionImageSelector.SelectedIndex == 3)
                {
                    SetSecondGroupEnabled(false);
                }
                else
                {
                    SetSecondGroupEnabled(true);
                }
            }
            else
            {
                // Both calls here run without a guard. The second group gets no call in this
                // branch, so it keeps whatever state the last index-0 run left it in.
                SetFirstGroupEnabled(false);
                SetThirdGroupEnabled(false);
            }
        }
        /// <summary>
        /// Copies the profile chosen in the first catalog into tubeProfile01Box, then passes the
        /// box Text to SetAttributeValue. Every tube handler below follows this same pattern for
        /// its own numbered catalog and box.
        /// </summary>
        private void OnFirstProfileChanged(object sender, System.EventArgs e)
        {
            // The box Text is set from the catalog before the call below, so SetAttributeValue
            // receives what the box now displays.
            tubeProfile01Box.Text = tubeProfile01Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile01Box, tubeProfile01Box.Text);
        }
        /// <summary>
        /// Material version of the pattern: the catalog's SelectedMaterial goes into
        /// tubeMaterial01Box and then on to SetAttributeValue.
        /// </summary>
        private void OnFirstMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial01Box.Text = tubeMaterial01Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial01Box, tubeMaterial01Box.Text);
        }
        /// <summary>
        /// Catalog 02 feeds only box 02. The numbers must match in every pair, or one tube's value
        /// would land in another tube's box.
        /// </summary>
        private void OnSecondProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile02Box.Text = tubeProfile02Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile02Box, tubeProfile02Box.Text);
        }
        /// <summary>
        /// Changing a material does not touch the profile box with the same number. Profile and
        /// material for a tube are written by separate handlers.
        /// </summary>
        private void OnSecondMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial02Box.Text = tubeMaterial02Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial02Box, tubeMaterial02Box.Text);
        }
        private void OnThirdProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile03Box.Text = tubeProfile03Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile03Box, tubeProfile03Box.Text);
        }
        private void OnThirdMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial03Box.Text = tubeMaterial03Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial03Box, tubeMaterial03Box.Text);
        }
        /// <summary>
        /// None of these handlers calls WriteCableAttributes or UpdateInputState. A tube selection
        /// changes only its own box and attribute.
        /// </summary>
        private void OnFourthProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile04Box.Text = tubeProfile04Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile04Box, tubeProfile04Box.Text);
        }
        private void OnFourthMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial04Box.Text = tubeMaterial04Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial04Box, tubeMaterial04Box.Text);
        }
        private void OnFifthProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile05Box.Text = tubeProfile05Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile05Box, tubeProfile05Box.Text);
        }
        /// <summary>
        /// The catalog value is copied as it is, with no check or trimming between SelectedMaterial
        /// and SetAttributeValue.
        /// </summary>
        private void OnFifthMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial05Box.Text = tubeMaterial05Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial05Box, tubeMaterial05Box.Text);
        }
        private void OnSixthProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile06Box.Text = tubeProfile06Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile06Box, tubeProfile06Box.Text);
        }
        private void OnSixthMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial06Box.Text = tubeMaterial06Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial06Box, tubeMaterial06Box.Text);
        }
        /// <summary>
        /// Seventh profile pair, the same assign-then-pass order as the first.
        /// </summary>
        private void OnSeventhProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile07Box.Text = tubeProfile07Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile07Box, tubeProfile07Box.Text);
        }
        private void OnSeventhMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial07Box.Text = tubeMaterial07Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial07Box, tubeMaterial07Box.Text);
        }
        /// <summary>
        /// The eighth profile catalog writes tubeProfile08Box. Eight profile handlers and eight
        /// material handlers are defined, one of each per numbered tube box.
        /// </summary>
        private void OnEighthProfileChanged(object sender, System.EventArgs e)
        {
            tubeProfile08Box.Text = tubeProfile08Catalog.SelectedProfile;
            SetAttributeValue(tubeProfile08Box, tubeProfile08Box.Text);
        }
        /// <summary>
        /// This is the last handler: the eighth material catalog writes tubeMaterial08Box and
        /// passes the same text to SetAttributeValue.
        /// </summary>
        private void OnEighthMaterialChanged(object sender, System.EventArgs e)
        {
            tubeMaterial08Box.Text = tubeMaterial08Catalog.SelectedMaterial;
            SetAttributeValue(tubeMaterial08Box, tubeMaterial08Box.Text);
        }
    }
}
