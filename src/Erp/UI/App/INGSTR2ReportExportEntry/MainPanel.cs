/*
 * Builds a dock panel that shows the detail, filter and invoices panels as caption-less tabs of
 * one group, with the tabs along the bottom.
 */
namespace Erp.UI.App.INGSTR2ReportExportEntry
{
	public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
	{
		public MainPanel()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Tab index 1 selects the filters pane, the second of details, filters and invoices, so
		/// only its window starts on screen.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("665857c8-38fd-45f9-99bd-a01ac3b87096"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("01eb1949-bc6c-48d2-87bf-de29bd04fecc"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d62db71c-b9ab-4213-b583-a8e8f9308717"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("01eb1949-bc6c-48d2-87bf-de29bd04fecc"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0d7f388f-1783-4612-a3b6-28cb88b6d9c3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("01eb1949-bc6c-48d2-87bf-de29bd04fecc"), -1);
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.filterPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.Panels.FilterPanel();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.detailPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.DetailPanel();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.invoicesPanel1 = new Erp.UI.App.INGSTR2ReportExportEntry.Panels.InvoicesPanel();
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
			Infragistics.Win.UltraWinDock.DockAreaPane documentAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("01eb1949-bc6c-48d2-87bf-de29bd04fecc"));
			documentAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane3.Control = this.detailPanel1;
			dockableControlPane3.Key = "details";
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(171, 77, 682, 389);
			dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane3.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane3, "dockableControlPane1");
			dockableControlPane2.Control = this.filterPanel1;
			dockableControlPane2.Key = "filters";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 51, 682, 389);
			dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockableControlPane1.Control = this.invoicesPanel1;
			dockableControlPane1.Key = "invoices";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(265, -38, 682, 462);
			dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane3");
			documentAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane3,
            dockableControlPane2,
            dockableControlPane1});
			documentAreaPane1.SelectedTabIndex = 1;
			documentAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			documentAreaPane1.Size = new System.Drawing.Size(682, 441);
			documentAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            documentAreaPane1});
			this.detailPanel1.EpiGuid = "4b4c0003-510a-497b-ae03-6a1ec307292b";
			this.detailPanel1.Location = new System.Drawing.Point(0, 2);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(682, 415);
			this.detailPanel1.TabIndex = 16;
			this.invoicesPanel1.EpiGuid = "fb6dbcd4-60de-4381-aeee-37efc4e04713";
			this.invoicesPanel1.Location = new System.Drawing.Point(0, 2);
			this.invoicesPanel1.Name = "invoicesPanel1";
			this.invoicesPanel1.Size = new System.Drawing.Size(682, 415);
			this.invoicesPanel1.TabIndex = 18;
			this.filterPanel1.AutoScroll = true;
			this.filterPanel1.EpiGuid = "967582d7-2438-40e1-b07b-646440bb3972";
			this.filterPanel1.EpiSelectedSheet = null;
			this.filterPanel1.Location = new System.Drawing.Point(0, 2);
			this.filterPanel1.Name = "filterPanel1";
			this.filterPanel1.Size = new System.Drawing.Size(682, 415);
			this.filterPanel1.TabIndex = 17;
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(682, 441);
			this.windowDockingArea1.TabIndex = 19;
			this.dockableWindow1.Controls.Add(this.detailPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(682, 417);
			this.dockableWindow1.TabIndex = 20;
			this.dockableWindow2.Controls.Add(this.invoicesPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(682, 417);
			this.dockableWindow2.TabIndex = 22;
			this.dockableWindow3.Controls.Add(this.filterPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(682, 417);
			this.dockableWindow3.TabIndex = 21;
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(682, 441);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal Erp.UI.App.INGSTR2ReportExportEntry.DetailPanel detailPanel1;
		internal Erp.UI.App.INGSTR2ReportExportEntry.Panels.FilterPanel filterPanel1;
		internal Erp.UI.App.INGSTR2ReportExportEntry.Panels.InvoicesPanel invoicesPanel1;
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
		/// Created in InitializeComponent and disposed with the panel in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}
