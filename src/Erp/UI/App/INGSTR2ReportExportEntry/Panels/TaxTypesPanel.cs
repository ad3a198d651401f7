/*
 * A button bound to the header's TaxTypeFilter field sits above a grid of the TaxTypeFilter view,
 * which is anchored on all sides so it grows with the panel.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry.Panels
{
    /// <summary>
    /// Tax types sheet of the filters: the sales tax lookup and the tax type filter rows.
    /// </summary>
    public class TaxTypesPanel : Ice.Lib.Framework.EpiBasePanel
    {
        internal Ice.Lib.Framework.EpiButton btnTaxTypes;
        internal Ice.Lib.Framework.EpiUltraGrid grdTaxTypeList;

        public TaxTypesPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxTypesPanel));
            this.btnTaxTypes = new Ice.Lib.Framework.EpiButton();
            this.grdTaxTypeList = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxTypeList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTaxTypes
            // 
            this.btnTaxTypes.EpiBinding = "INGSTR2ReportExport.TaxTypeFilter";
            this.btnTaxTypes.EpiGuid = "575610ce-4d0c-4a5f-9be8-185465281649";
            this.btnTaxTypes.Location = new System.Drawing.Point(6, 6);
            this.btnTaxTypes.Name = "btnTaxTypes";
            this.btnTaxTypes.Size = new System.Drawing.Size(110, 23);
            this.btnTaxTypes.TabIndex = 0;
            resources.ApplyResources(this.btnTaxTypes, "btnTaxTypes");
            // 
            // grdTaxTypeList
            // 
            this.grdTaxTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTaxTypeList.EpiBinding = "TaxTypeFilter";
            this.grdTaxTypeList.EpiGuid = "882f30e4-ee9f-4a72-8957-a7da2cc9aec6";
            this.grdTaxTypeList.Location = new System.Drawing.Point(6, 35);
            this.grdTaxTypeList.Name = "grdTaxTypeList";
            this.grdTaxTypeList.Size = new System.Drawing.Size(670, 348);
            this.grdTaxTypeList.TabIndex = 1;
            // 
            // TaxTypesPanel
            // 
            this.Controls.Add(this.grdTaxTypeList);
            this.Controls.Add(this.btnTaxTypes);
            this.Name = "TaxTypesPanel";
            this.Size = new System.Drawing.Size(682, 389);
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxTypeList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
