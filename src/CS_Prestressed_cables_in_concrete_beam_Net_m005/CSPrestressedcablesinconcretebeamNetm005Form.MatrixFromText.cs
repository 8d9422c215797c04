/*
 * Spreads twenty stored row strings out into single cell fields, twenty-one cells per row. Each
 * row string comes from one of matrixRow01Box to matrixRow20Box and holds its cells joined by
 * fillChar. FillRowsFromText goes through the rows from 01 to 20. For each one it splits the box
 * text, or a resource default when the box is null or empty, and copies the pieces by position
 * into a fixed list of fields. The index-to-field mapping is the one WriteCableAttributes uses to
 * join the cells again, so the two methods read and write one shared format.
 */
using System;

using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model.Operations;

namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
  public partial class CSPrestressedcablesinconcretebeamNetm005Form : PluginFormBase
  {
    /// <summary>
    /// Each of the twenty blocks below reads one row box, chooses its own text or the shared
    /// default, and splits it on fillChar. The pieces go into the row's twenty-one fields only if
    /// the split count passes the check. The blocks do not depend on one another, so a rejected row
    /// 3 still lets rows 4 to 20 load. The method returns nothing and does not record which rows it
    /// skipped.
    /// </summary>
    private void FillRowsFromText() {
      // The default is looked up once and reused for every empty row. If this resource string does
      // not split into exactly twenty-one pieces, empty rows keep whatever their fields held
      // before the call.
      string defaultText = ResourceStrings.LookupString(24220);
      // This variable is reassigned before each row's count check, so pieces from an earlier row
      // can never reach a later row's fields.
      string[] values;

      string text = matrixRow01Box.Text;
      // Only null and "" fall back to the default. Text made only of spaces is split as it is: "
      // " with no separator gives one piece, fails the count check, and leaves the row unchanged.
      if (text != null && text != "") {
        // Split keeps empty pieces, so "5<sep><sep>7" gives three pieces with an empty middle one.
        // Empty cells therefore keep their positions and still count toward the twenty-one.
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      // Twenty separators give twenty-one pieces. A trailing separator gives twenty-two, and so
      // does a cell whose text itself contains fillChar. Either way the whole row is skipped
      // without any error.
      if (values.Length == 21) {
        // The index of each field here must match its position in WriteCableAttributes. Then
        // joining the cells and splitting them again puts every text back into the same field.
        xu.Text = values[0];
        yq.Text = values[1];
        yp.Text = values[2];
        yo.Text = values[3];
        yn.Text = values[4];
        ym.Text = values[5];
        yl.Text = values[6];
        yk.Text = values[7];
        yj.Text = values[8];
        yi.Text = values[9];
        yh.Text = values[10];
        yg.Text = values[11];
        yf.Text = values[12];
        ye.Text = values[13];
        yd.Text = values[14];
        yc.Text = values[15];
        yb.Text = values[16];
        ya.Text = values[17];
        xz.Text = values[18];
        xy.Text = values[19];
        xx.Text = values[20];
      }

      // This row has its own fallback and its own count check, independent of row 1's result.
      text = matrixRow02Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        abc.Text = values[0];
        abb.Text = values[1];
        aba.Text = values[2];
        aaz.Text = values[3];
        aay.Text = values[4];
        // bex, at index 5, falls outside the name sequence around it. Position ties it to the
        // sixth piece, after five separators, exactly as in the writer. Renaming or reordering
        // must keep that index.
        bex.Text = values[5];
        aax.Text = values[6];
        aaw.Text = values[7];
        aav.Text = values[8];
        aau.Text = values[9];
        aat.Text = values[10];
        aas.Text = values[11];
        aar.Text = values[12];
        aaq.Text = values[13];
        aap.Text = values[14];
        aao.Text = values[15];
        bew.Text = values[16];
        aan.Text = values[17];
        aam.Text = values[18];
        aal.Text = values[19];
        aak.Text = values[20];
      }

      text = matrixRow03Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        aah.Text = values[0];
        aag.Text = values[1];
        aaf.Text = values[2];
        aae.Text = values[3];
        aad.Text = values[4];
        aac.Text = values[5];
        aab.Text = values[6];
        aaa.Text = values[7];
        zz.Text = values[8];
        zy.Text = values[9];
        zx.Text = values[10];
        zw.Text = values[11];
        zv.Text = values[12];
        zu.Text = values[13];
        zt.Text = values[14];
        zs.Text = values[15];
        zr.Text = values[16];
        zq.Text = values[17];
        zp.Text = values[18];
        zo.Text = values[19];
        zn.Text = values[20];
      }

      text = matrixRow04Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        zk.Text = values[0];
        // bev sits at index 1, between zk and zj. The writer also puts it second in row 4.
        bev.Text = values[1];
        zj.Text = values[2];
        zi.Text = values[3];
        zh.Text = values[4];
        zg.Text = values[5];
        zf.Text = values[6];
        ze.Text = values[7];
        zd.Text = values[8];
        zc.Text = values[9];
        zb.Text = values[10];
        za.Text = values[11];
        yz.Text = values[12];
        yy.Text = values[13];
        yx.Text = values[14];
        yw.Text = values[15];
        yv.Text = values[16];
        yu.Text = values[17];
        yt.Text = values[18];
        ys.Text = values[19];
        yr.Text = values[20];
      }

      text = matrixRow05Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        aeq.Text = values[0];
        aep.Text = values[1];
        aeo.Text = values[2];
        aen.Text = values[3];
        aem.Text = values[4];
        ael.Text = values[5];
        aek.Text = values[6];
        aej.Text = values[7];
        aei.Text = values[8];
        aeh.Text = values[9];
        aeg.Text = values[10];
        aef.Text = values[11];
        aee.Text = values[12];
        aed.Text = values[13];
        aec.Text = values[14];
        aeb.Text = values[15];
        aea.Text = values[16];
        adz.Text = values[17];
        ady.Text = values[18];
        adx.Text = values[19];
        adw.Text = values[20];
      }

      // Only the Text of each field is assigned in this method. Unlike the writer, it makes no
      // SetAttributeValue call for the cells or the row boxes.
      text = matrixRow06Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        adt.Text = values[0];
        ads.Text = values[1];
        adr.Text = values[2];
        adq.Text = values[3];
        adp.Text = values[4];
        ado.Text = values[5];
        adn.Text = values[6];
        adm.Text = values[7];
        // bfd takes index 8 in row 6, the ninth piece. The writer joins it in that same slot.
        bfd.Text = values[8];
        adl.Text = values[9];
        adk.Text = values[10];
        adj.Text = values[11];
        adi.Text = values[12];
        adh.Text = values[13];
        adg.Text = values[14];
        adf.Text = values[15];
        ade.Text = values[16];
        adc.Text = values[17];
        adb.Text = values[18];
        ada.Text = values[19];
        acz.Text = values[20];
      }

      text = matrixRow07Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        acw.Text = values[0];
        acv.Text = values[1];
        acu.Text = values[2];
        act.Text = values[3];
        acs.Text = values[4];
        acr.Text = values[5];
        acq.Text = values[6];
        acp.Text = values[7];
        aco.Text = values[8];
        acn.Text = values[9];
        acm.Text = values[10];
        acl.Text = values[11];
        ack.Text = values[12];
        acj.Text = values[13];
        aci.Text = values[14];
        ach.Text = values[15];
        acg.Text = values[16];
        acf.Text = values[17];
        ace.Text = values[18];
        acd.Text = values[19];
        acc.Text = values[20];
      }

      text = matrixRow08Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        abz.Text = values[0];
        aby.Text = values[1];
        abx.Text = values[2];
        abw.Text = values[3];
        abv.Text = values[4];
        abu.Text = values[5];
        abt.Text = values[6];
        abs.Text = values[7];
        abr.Text = values[8];
        abq.Text = values[9];
        abp.Text = values[10];
        abo.Text = values[11];
        abn.Text = values[12];
        abm.Text = values[13];
        abl.Text = values[14];
        abk.Text = values[15];
        abj.Text = values[16];
        abi.Text = values[17];
        abh.Text = values[18];
        abg.Text = values[19];
        abf.Text = values[20];
      }

      text = matrixRow09Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        aiw.Text = values[0];
        aiv.Text = values[1];
        aiu.Text = values[2];
        ait.Text = values[3];
        ais.Text = values[4];
        air.Text = values[5];
        aiq.Text = values[6];
        aip.Text = values[7];
        aio.Text = values[8];
        ain.Text = values[9];
        aim.Text = values[10];
        ail.Text = values[11];
        aik.Text = values[12];
        aij.Text = values[13];
        aii.Text = values[14];
        aih.Text = values[15];
        aig.Text = values[16];
        aif.Text = values[17];
        aie.Text = values[18];
        aid.Text = values[19];
        aic.Text = values[20];
      }

      text = matrixRow10Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        aib.Text = values[0];
        aia.Text = values[1];
        ahz.Text = values[2];
        ahy.Text = values[3];
        ahx.Text = values[4];
        ahw.Text = values[5];
        ahv.Text = values[6];
        ahu.Text = values[7];
        aht.Text = values[8];
        ahs.Text = values[9];
        ahr.Text = values[10];
        ahq.Text = values[11];
        ahp.Text = values[12];
        aho.Text = values[13];
        ahn.Text = values[14];
        ahm.Text = values[15];
        ahl.Text = values[16];
        ahk.Text = values[17];
        ahj.Text = values[18];
        ahi.Text = values[19];
        ahh.Text = values[20];
      }

      // When row 11's text is rejected by the count check, its fields keep what an earlier call or
      // the designer left in them. The reader does not clear them.
      text = matrixRow11Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        ahg.Text = values[0];
        ahf.Text = values[1];
        ahe.Text = values[2];
        ahd.Text = values[3];
        ahc.Text = values[4];
        ahb.Text = values[5];
        aha.Text = values[6];
        agz.Text = values[7];
        agy.Text = values[8];
        agx.Text = values[9];
        agw.Text = values[10];
        agv.Text = values[11];
        agu.Text = values[12];
        agt.Text = values[13];
        ags.Text = values[14];
        agr.Text = values[15];
        agq.Text = values[16];
        agp.Text = values[17];
        ago.Text = values[18];
        agn.Text = values[19];
        agm.Text = values[20];
      }

      text = matrixRow12Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        agl.Text = values[0];
        agk.Text = values[1];
        agj.Text = values[2];
        agi.Text = values[3];
        agh.Text = values[4];
        agg.Text = values[5];
        agf.Text = values[6];
        age.Text = values[7];
        agd.Text = values[8];
        agc.Text = values[9];
        agb.Text = values[10];
        aga.Text = values[11];
        afz.Text = values[12];
        afy.Text = values[13];
        afx.Text = values[14];
        afw.Text = values[15];
        afv.Text = values[16];
        afu.Text = values[17];
        aft.Text = values[18];
        afs.Text = values[19];
        afr.Text = values[20];
      }

      text = matrixRow13Box.Text;
      // The default applies only when the row box is null or empty. A non-empty row with the wrong
      // piece count is skipped without trying the default instead.
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        alh.Text = values[0];
        alg.Text = values[1];
        alf.Text = values[2];
        ale.Text = values[3];
        // bfk is the fifth piece of row 13, at index 4, matching the writer's order for that row.
        bfk.Text = values[4];
        ald.Text = values[5];
        alc.Text = values[6];
        alb.Text = values[7];
        ala.Text = values[8];
        akz.Text = values[9];
        aky.Text = values[10];
        akx.Text = values[11];
        akw.Text = values[12];
        akv.Text = values[13];
        aku.Text = values[14];
        akt.Text = values[15];
        aks.Text = values[16];
        akr.Text = values[17];
        akq.Text = values[18];
        akp.Text = values[19];
        ako.Text = values[20];
      }

      text = matrixRow14Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        akn.Text = values[0];
        akm.Text = values[1];
        akl.Text = values[2];
        akk.Text = values[3];
        akj.Text = values[4];
        aki.Text = values[5];
        akh.Text = values[6];
        akg.Text = values[7];
        akf.Text = values[8];
        ake.Text = values[9];
        akd.Text = values[10];
        akc.Text = values[11];
        akb.Text = values[12];
        aka.Text = values[13];
        ajz.Text = values[14];
        ajy.Text = values[15];
        ajx.Text = values[16];
        ajw.Text = values[17];
        ajv.Text = values[18];
        aju.Text = values[19];
        ajt.Text = values[20];
      }

      text = matrixRow15Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        ajs.Text = values[0];
        ajr.Text = values[1];
        ajq.Text = values[2];
        ajp.Text = values[3];
        ajo.Text = values[4];
        ajn.Text = values[5];
        ajm.Text = values[6];
        ajl.Text = values[7];
        ajk.Text = values[8];
        ajj.Text = values[9];
        aji.Text = values[10];
        ajh.Text = values[11];
        ajg.Text = values[12];
        ajf.Text = values[13];
        aje.Text = values[14];
        // bfj is read from index 15 of row 15, the same slot the writer fills from it.
        bfj.Text = values[15];
        ajd.Text = values[16];
        ajc.Text = values[17];
        ajb.Text = values[18];
        aja.Text = values[19];
        aiz.Text = values[20];
      }

      text = matrixRow16Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        ans.Text = values[0];
        anr.Text = values[1];
        anq.Text = values[2];
        anp.Text = values[3];
        ano.Text = values[4];
        ann.Text = values[5];
        anm.Text = values[6];
        anl.Text = values[7];
        ank.Text = values[8];
        anj.Text = values[9];
        ani.Text = values[10];
        anh.Text = values[11];
        ang.Text = values[12];
        anf.Text = values[13];
        ane.Text = values[14];
        anc.Text = values[15];
        anb.Text = values[16];
        ana.Text = values[17];
        amz.Text = values[18];
        amy.Text = values[19];
        amx.Text = values[20];
      }

      text = matrixRow17Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        amw.Text = values[0];
        amv.Text = values[1];
        amu.Text = values[2];
        amt.Text = values[3];
        ams.Text = values[4];
        amr.Text = values[5];
        amq.Text = values[6];
        amp.Text = values[7];
        amo.Text = values[8];
        amn.Text = values[9];
        amm.Text = values[10];
        aml.Text = values[11];
        amk.Text = values[12];
        amj.Text = values[13];
        ami.Text = values[14];
        amh.Text = values[15];
        amg.Text = values[16];
        amf.Text = values[17];
        ame.Text = values[18];
        amd.Text = values[19];
        amc.Text = values[20];
      }

      text = matrixRow18Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        amb.Text = values[0];
        ama.Text = values[1];
        alz.Text = values[2];
        aly.Text = values[3];
        alx.Text = values[4];
        alw.Text = values[5];
        alv.Text = values[6];
        alu.Text = values[7];
        // bfq is index 8 of row 18 and matches the writer's ninth slot.
        bfq.Text = values[8];
        alt.Text = values[9];
        als.Text = values[10];
        alr.Text = values[11];
        alq.Text = values[12];
        alp.Text = values[13];
        alo.Text = values[14];
        aln.Text = values[15];
        alm.Text = values[16];
        all.Text = values[17];
        alk.Text = values[18];
        alj.Text = values[19];
        ali.Text = values[20];
      }

      text = matrixRow19Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        api.Text = values[0];
        aph.Text = values[1];
        apg.Text = values[2];
        apf.Text = values[3];
        ape.Text = values[4];
        apd.Text = values[5];
        apc.Text = values[6];
        apb.Text = values[7];
        apa.Text = values[8];
        aoz.Text = values[9];
        aoy.Text = values[10];
        aox.Text = values[11];
        aow.Text = values[12];
        aov.Text = values[13];
        aou.Text = values[14];
        aot.Text = values[15];
        aos.Text = values[16];
        aor.Text = values[17];
        aoq.Text = values[18];
        aop.Text = values[19];
        aoo.Text = values[20];
      }

      // Row 20 is the last block. Once it is handled, all twenty rows have either been loaded or
      // left as they were.
      text = matrixRow20Box.Text;
      if (text != null && text != "") {
        values = text.Split(fillChar);
      }
      else {
        values = defaultText.Split(fillChar);
      }
      if (values.Length == 21) {
        aon.Text = values[0];
        aom.Text = values[1];
        aol.Text = values[2];
        aok.Text = values[3];
        aoj.Text = values[4];
        aoi.Text = values[5];
        aoh.Text = values[6];
        aog.Text = values[7];
        aof.Text = values[8];
        aoe.Text = values[9];
        aod.Text = values[10];
        aoc.Text = values[11];
        aob.Text = values[12];
        aoa.Text = values[13];
        anz.Text = values[14];
        any.Text = values[15];
        anx.Text = values[16];
        anw.Text = values[17];
        anv.Text = values[18];
        anu.Text = values[19];
        // Index 20 is the last of the twenty-one pieces. It is the one piece the writer joins
        // without a separator after it.
        ant.Text = values[20];
      }
    }
  }
}
