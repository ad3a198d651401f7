/*
 * A button bound to the header's TaxLiabilityFilter field sits above a grid of the TaxRgnFilter
 * view, which is anchored on all sides so it grows with the panel.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry.Panels
{
    /// <summary>
    /// Tax regions sheet of the filters: the tax region lookup and the tax region filter rows.
    /// </summary>
    public class TaxLiabilitiesPanel : Ice.Lib.Framework.EpiBasePanel
    {
        internal Ice.Lib.Framework.EpiButton btnTaxLiabilities;
        internal Ice.Lib.Framework.EpiUltraGrid grdTaxLiabilityList;

        public TaxLiabilitiesPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxLiabilitiesPanel));
            this.btnTaxLiabilities = new Ice.Lib.Framework.EpiButton();
            this.grdTaxLiabilityList = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxLiabilityList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTaxLiabilities
            // 
            this.btnTaxLiabilities.EpiBinding = "INGSTR2ReportExport.TaxLiabilityFilter";
            this.btnTaxLiabilities.EpiGuid = "d2383776-0b2e-45b5-8b43-8895f52a94f4";
            this.btnTaxLiabilities.Location = new System.Drawing.Point(6, 6);
            this.btnTaxLiabilities.Name = "btnTaxLiabilities";
            this.btnTaxLiabilities.Size = new System.Drawing.Size(110, 23);
            this.btnTaxLiabilities.TabIndex = 0;
            resources.ApplyResources(this.btnTaxLiabilities, "btnTaxLiabilities");
            // 
            // grdTaxLiabilityList
            // 
            this.grdTaxLiabilityList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTaxLiabilityList.EpiBinding = "TaxRgnFilter";
            this.grdTaxLiabilityList.EpiGuid = "93a47941-eaa9-460f-9f6b-56c6ccbcfcde";
            this.grdTaxLiabilityList.Location = new System.Drawing.Point(6, 35);
            this.grdTaxLiabilityList.Name = "grdTaxLiabilityList";
            this.grdTaxLiabilityList.Size = new System.Drawing.Size(670, 348);
            this.grdTaxLiabilityList.TabIndex = 1;
            // 
            // TaxLiabilitiesPanel
            // 
            this.Controls.Add(this.grdTaxLiabilityList);
            this.Controls.Add(this.btnTaxLiabilities);
            this.Name = "TaxLiabilitiesPanel";
            this.Size = new System.Drawing.Size(682, 389);
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxLiabilityList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
