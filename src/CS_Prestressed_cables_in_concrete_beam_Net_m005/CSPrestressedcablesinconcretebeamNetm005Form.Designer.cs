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
            this.lengthBox.Text = base.GetAttributeValue<String>(this.lengthBox);
            this.diameterBox.Text = base.GetAttributeValue<String>(this.diameterBox);
            this.stressBox.Text = base.GetAttributeValue<String>(this.stressBox);
            this.areaBox.Text = base.GetAttributeValue<String>(this.areaBox);
            this.elongationBox.Text = base.GetAttributeValue<String>(this.elongationBox);
            this.anchorBox.Text = base.GetAttributeValue<String>(this.anchorBox);
            this.slipBox.Text = base.GetAttributeValue<String>(this.slipBox);
            this.loadBox.Text = base.GetAttributeValue<String>(this.loadBox);
            this.spacingBox.Text = base.GetAttributeValue<String>(this.spacingBox);
            this.heightBox.Text = base.GetAttributeValue<String>(this.heightBox);
            this.widthBox.Text = base.GetAttributeValue<String>(this.widthBox);
            this.depthBox.Text = base.GetAttributeValue<String>(this.depthBox);
            this.strandBox.Text = base.GetAttributeValue<String>(this.strandBox);
            this.profileBox.Text = base.GetAttributeValue<String>(this.profileBox);
            this.jackBox.Text = base.GetAttributeValue<String>(this.jackBox);
            this.offsetBox.Text = base.GetAttributeValue<String>(this.offsetBox);
            this.pointBox.Text = base.GetAttributeValue<String>(this.pointBox);
            this.countBox.Text = base.GetAttributeValue<String>(this.countBox);
            this.gradeBox.Text = base.GetAttributeValue<String>(this.gradeBox);
            this.ratioBox.Text = base.GetAttributeValue<String>(this.ratioBox);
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
    }
}
