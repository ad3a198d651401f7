/*
 * A button bound to the header's SupplierFilter field sits above a grid of the SupplierFilter
 * view, which is anchored on all sides so it grows with the panel.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry.Panels
{
    /// <summary>
    /// Suppliers sheet of the filters: the suppliers lookup and the supplier filter rows.
    /// </summary>
    public class SuppliersPanel : Ice.Lib.Framework.EpiBasePanel
    {
        internal Ice.Lib.Framework.EpiButton btnSuppliers;
        internal Ice.Lib.Framework.EpiUltraGrid grdVendorList;

        public SuppliersPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuppliersPanel));
            this.btnSuppliers = new Ice.Lib.Framework.EpiButton();
            this.grdVendorList = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendorList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSuppliers
            // 
            this.btnSuppliers.EpiBinding = "INGSTR2ReportExport.SupplierFilter";
            this.btnSuppliers.EpiGuid = "f804160d-8067-45fe-81b1-41103fd27dda";
            this.btnSuppliers.Location = new System.Drawing.Point(6, 6);
            this.btnSuppliers.Name = "btnSuppliers";
            this.btnSuppliers.Size = new System.Drawing.Size(110, 23);
            this.btnSuppliers.TabIndex = 0;
            resources.ApplyResources(this.btnSuppliers, "btnSuppliers");
            // 
            // grdVendorList
            // 
            this.grdVendorList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVendorList.EpiBinding = "SupplierFilter";
            this.grdVendorList.EpiGuid = "632785fb-f44d-4f3c-8fa8-eec3bd9f0d98";
            this.grdVendorList.Location = new System.Drawing.Point(6, 35);
            this.grdVendorList.Name = "grdVendorList";
            this.grdVendorList.Size = new System.Drawing.Size(670, 348);
            this.grdVendorList.TabIndex = 1;
            // 
            // SuppliersPanel
            // 
            this.Controls.Add(this.grdVendorList);
            this.Controls.Add(this.btnSuppliers);
            this.Name = "SuppliersPanel";
            this.Size = new System.Drawing.Size(682, 389);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendorList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
