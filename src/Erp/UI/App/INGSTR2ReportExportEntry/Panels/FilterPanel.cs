/*
 * Builds the Filters tab from a dock manager whose single left-docked area holds three panes
 * grouped as tabs along the bottom, with every caption hidden. Each pane hosts one filter sheet
 * inside its own dockable window: suppliers, tax types and tax regions. The three panels are
 * created before the panes point at them, and all of this happens between BeginInit and EndInit on
 * the dock manager.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry.Panels
{
    /// <summary>
    /// Filters tab: one sheet each for suppliers, tax types and tax regions. The pane keys are
    /// the ones Transaction.FilterGetNewRecord switches on.
    /// </summary>
    public class FilterPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public FilterPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("14b89d15-f8a6-444d-9c32-b915f48c25a6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5ee26804-f15b-4457-b811-516551368e1d"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("aa47eea2-9dc7-4fa7-905d-2cdb8f7f8506"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5ee26804-f15b-4457-b811-516551368e1d"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("df0019cc-202b-4230-a38b-38663100a748"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5ee26804-f15b-4457-b811-516551368e1d"), -1);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.SuppliersPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.Panels.SuppliersPanel();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.taxTypesPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.Panels.TaxTypesPanel();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.taxLiabilitiesPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.Panels.TaxLiabilitiesPanel();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.UltraWinDock.DockAreaPane documentAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("5ee26804-f15b-4457-b811-516551368e1d"));
            documentAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.SuppliersPanel1;
            dockableControlPane1.Key = "suppliers";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 682, 389);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.taxTypesPanel1;
            dockableControlPane2.Key = "taxTypes";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 682, 389);
            dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.taxLiabilitiesPanel1;
            dockableControlPane3.Key = "taxLiabilities";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 682, 389);
            dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            documentAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            // The suppliers sheet is the one shown first.
            documentAreaPane1.SelectedTabIndex = 0;
            documentAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            documentAreaPane1.Size = new System.Drawing.Size(682, 415);
            documentAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            documentAreaPane1});
            this.SuppliersPanel1.EpiGuid = "f365b94e-53ec-4610-a521-f3378b047481";
            this.SuppliersPanel1.Location = new System.Drawing.Point(0, 0);
            this.SuppliersPanel1.Name = "SuppliersPanel1";
            this.SuppliersPanel1.Size = new System.Drawing.Size(682, 389);
            this.SuppliersPanel1.TabIndex = 0;
            this.taxTypesPanel1.EpiGuid = "ede0ac63-5cec-468b-b649-100e451e7bef";
            this.taxTypesPanel1.Location = new System.Drawing.Point(0, 0);
            this.taxTypesPanel1.Name = "taxTypesPanel1";
            this.taxTypesPanel1.Size = new System.Drawing.Size(682, 389);
            this.taxTypesPanel1.TabIndex = 1;
            this.taxLiabilitiesPanel1.EpiGuid = "d13111c4-9a47-4a88-95c5-48805d41b6e5";
            this.taxLiabilitiesPanel1.Location = new System.Drawing.Point(0, 0);
            this.taxLiabilitiesPanel1.Name = "taxLiabilitiesPanel1";
            this.taxLiabilitiesPanel1.Size = new System.Drawing.Size(682, 389);
            this.taxLiabilitiesPanel1.TabIndex = 2;
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(682, 415);
            this.windowDockingArea1.TabIndex = 3;
            this.dockableWindow1.Controls.Add(this.SuppliersPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(682, 389);
            this.dockableWindow1.TabIndex = 4;
            this.dockableWindow2.Controls.Add(this.taxTypesPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(682, 389);
            this.dockableWindow2.TabIndex = 5;
            this.dockableWindow3.Controls.Add(this.taxLiabilitiesPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(682, 389);
            this.dockableWindow3.TabIndex = 6;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(682, 415);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Erp.UI.App.INGSTR2ReportExportEntry.Panels.SuppliersPanel SuppliersPanel1;
        internal Erp.UI.App.INGSTR2ReportExportEntry.Panels.TaxTypesPanel taxTypesPanel1;
        internal Erp.UI.App.INGSTR2ReportExportEntry.Panels.TaxLiabilitiesPanel taxLiabilitiesPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created first in InitializeComponent; Dispose disposes whatever it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
