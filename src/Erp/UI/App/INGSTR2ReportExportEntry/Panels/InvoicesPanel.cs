/*
 * One grid, docked to fill the panel, shows the rows of the INGSTR2ReportExportDtl view.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry.Panels
{
    /// <summary>
    /// Invoices tab: the report's invoice lines.
    /// </summary>
    public class InvoicesPanel : Ice.Lib.Framework.EpiBasePanel
    {
        internal Ice.Lib.Framework.EpiUltraGrid grdInvoices;

        public InvoicesPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grdInvoices = new Ice.Lib.Framework.EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // grdInvoices
            // 
            this.grdInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoices.EpiBinding = "INGSTR2ReportExportDtl";
            this.grdInvoices.EpiGuid = "f82af877-af42-4cdc-8ee6-06cbc9454f44";
            this.grdInvoices.Location = new System.Drawing.Point(0, 0);
            this.grdInvoices.Name = "grdInvoices";
            this.grdInvoices.Size = new System.Drawing.Size(682, 415);
            this.grdInvoices.TabIndex = 0;
            // 
            // InvoicesPanel
            // 
            this.Controls.Add(this.grdInvoices);
            this.Name = "InvoicesPanel";
            this.Size = new System.Drawing.Size(682, 415);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoices)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
