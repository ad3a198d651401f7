/*
 * Connects this entry form to a Transaction object and routes each toolbar command (new, save,
 * delete, undo, refresh, clear, search and the action tools) to a matching Transaction method. The
 * constructor that takes an EpiTransaction casts it into trans, gives the transaction the status
 * panel, the toolbar tools and the main panel's dock manager, and subscribes handlers to three
 * filter grids, the key field controls and two data views; the designer's Dispose removes the same
 * subscriptions. Grid inserts and deletes are cancelled and redirected to the transaction. The
 * form closes only when trans.Update returns true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Epicor.Utilities;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Ice;
using Ice.Core;
using Ice.Contracts;

namespace Erp.UI.App.INGSTR2ReportExportEntry
{
    public partial class INGSTR2ReportExportEntryForm : Ice.Lib.Framework.EpiBaseForm
    {
        /// <summary>
        /// Typed reference to the transaction passed to the second constructor; every handler below
        /// works through it.
        /// </summary>
        private Transaction trans;

        /// <summary>
        /// Runs only InitializeComponent: on this path trans stays null and no handlers or
        /// transaction links are set up.
        /// </summary>
        public INGSTR2ReportExportEntryForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public INGSTR2ReportExportEntryForm(Ice.Lib.Framework.EpiTransaction iTrans) 
            : base(iTrans)
        {
            InitializeComponent();

            //specific cast for local calls
            trans = (Transaction)iTrans;
            
            // The search form name is taken from the primary adapter only when one exists;
            // otherwise SearchName keeps whatever the base form set.
            if (trans.PrimaryAdapter != null)
                this.SearchName = ((Ice.Lib.Framework.EpiBaseAdapter)trans.PrimaryAdapter).PrimarySearchForm;

            //make this available so we can update message
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            // The images are set up on the same Tools collection that is then handed to the
            // transaction, so it sees the configured tools.
            SetupToolbarImages(baseToolbarsManager);
            trans.TC = baseToolbarsManager.Tools; //Toolbar

            // The transaction gets the main panel's own dock manager, not the form-level
            // baseDockManager that hosts the tree view and main panel.
            trans.DockManager = this.mainPanel1.baseDockManager;

            // A single binding: each tree node shows INGSTR2ReportExport.Description with the
            // TreeViewNode image, the same column the hidden navControl is bound to.
            EpiTreeBinding[] binding = new EpiTreeBinding[] {new EpiTreeBinding("INGSTR2ReportExport.Description", EpiUIImages.IndexOf("TreeViewNode"))};

            binding[0].ColumnString = "Help Desk Topic";
            binding[0].ColumnCaption = false;

            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = binding;
            epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;

            //perform necessary customization for the nav combo.
            navControl.EpiCombo.SetColumnFilter(new string[] { "Description" });
            
            #region Filter datagrid events
            // The same four handlers are attached to each of the three filter grids, so inserting,
            // pressing Escape and deleting behave the same in all of them.
            this.mainPanel1.filterPanel1.taxTypesPanel1.grdTaxTypeList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.filterPanel1.taxTypesPanel1.grdTaxTypeList.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.filterPanel1.taxTypesPanel1.grdTaxTypeList.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.taxTypesPanel1.grdTaxTypeList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

            this.mainPanel1.filterPanel1.taxLiabilitiesPanel1.grdTaxLiabilityList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.filterPanel1.taxLiabilitiesPanel1.grdTaxLiabilityList.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.filterPanel1.taxLiabilitiesPanel1.grdTaxLiabilityList.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.taxLiabilitiesPanel1.grdTaxLiabilityList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

            this.mainPanel1.filterPanel1.SuppliersPanel1.grdVendorList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.filterPanel1.SuppliersPanel1.grdVendorList.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.filterPanel1.SuppliersPanel1.grdVendorList.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.SuppliersPanel1.grdVendorList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            #endregion
            
            // Validating can cancel the focus change, keeping the user in the key field until the
            // transaction accepts its value.
            this.mainPanel1.detailPanel1.txtKeyField.Validating += new System.ComponentModel.CancelEventHandler(this.keyFieldValidating);
            this.mainPanel1.detailPanel1.btnKeyField.Click += new System.EventHandler(this.btnKeyField_Click);
            
            // Both views share one handler; it updates the filter summaries only for the
            // INGSTR2ReportExport view but resets the action menus on every notification.
            trans.reportHeadView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(this.view_EpiViewNotification);
            trans.reportDtlView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(this.view_EpiViewNotification);
        }
        
        #region New
        protected override void OnClickNew(string newButtonText)
        {
             // The active sheet key decides whether New creates a report record or a filter row.
             string activeSheet = FormFunctions.GetActiveSheetKey(mainPanel1);
            
            try
            {
                if (activeSheet.Equals("details"))
                {
                    // On the details sheet the filters are cleared before the new record is
                    // created, and the key field gets focus only if the details pane is the
                    // selected tab.
                    trans.clearFilters();
                    trans.GetNew();
                    if (mainPanel1.baseDockManager.PaneFromControl(mainPanel1.detailPanel1).IsSelectedTab)
                        mainPanel1.detailPanel1.txtKeyField.Focus();
                }
                else if (trans.ReportHR && !trans.IsSubmitted()) //adding new records
                {
                    // Outside the details sheet a filter row is added only when ReportHR is set
                    // and the report is not submitted; otherwise New does nothing.
                    trans.FilterGetNewRecord(FormFunctions.GetActiveSheetKey(mainPanel1.filterPanel1));
                }
            }
            catch (Exception ex)
            {
                // Any exception from the transaction is shown to the user and not rethrown.
                ExceptionBox.Show(ex);
            }
           
        }
        #endregion
        #region Save

        /// <summary>
        /// Saves the changes of the transaction.
        /// </summary>
        private void UpdateData()
        {
                // Forwards to the transaction; the boolean result of Update is ignored on this
                // path.
                trans.Update();
            }

        #endregion

        #region The Grid events

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // The grid's own row insert is cancelled; the event is marked as NewRowInTable and the
            // new row is created through the New command instead.
            e.Cancel = true;
            this.trans.SetCurrentEvent(TransactionEvent.NewRowInTable);

            this.OnClickNew();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in any filter grid undoes pending changes through the transaction.
            if (e.KeyCode == Keys.Escape)
                this.Undo();
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Tells all bound views to refresh after rows leave a filter grid.
            this.trans.NotifyAll();
        }
        #endregion

        #region Undo
        private void Undo()
        {
            this.trans.Undo();
        }

        protected override void OnClickUndo()
        {
            Undo();
        }
        #endregion

        #region SaveChanges 

        protected override void OnClickSave()
        {
            try
            {
                // Exceptions from Update are swallowed here; no message is shown by this method.
                UpdateData();
            }
            catch
            {
                return; //do nothing           
            }
        }

        #endregion


        #region Refresh
        protected override void OnClickRefresh()
        {
            this.trans.Refresh();
        }
        #endregion

        #region Delete

        protected override void OnClickDelete()
        {
            // A record is deleted only when the transaction allows it; otherwise a localized
            // message is shown and nothing changes.
            if (trans.DeleteAllowed())
            {
                trans.Delete();
            }
            else
            {
                EpiMessageBox.Show(EpiString.GetString("DeleteNotAllowedForSubmitted"));
            }
         }
        #endregion

        #region Clear
        protected override void OnClickClear()
        {
            this.trans.ClearDataSets();
        }
        #endregion

        protected override void OnClickMiscTool(string ToolKey)
        {
            // Keys not listed fall through with no action here.
            switch (ToolKey)
            {
                case "GenerateTool":
                    this.trans.Generate();
                    break;

                case "GetInvoicesTool":

                    this.trans.GetInvoices();
                    break;

                case "SubmitTool":

                    this.trans.ChangeSubmit(true);
                    break;

                case "ResetTool":

                    this.trans.ChangeSubmit(false);
                    break;
            }

            // The base handler runs for every key, including the four handled above.
            base.OnClickMiscTool(ToolKey);
        }

        #region Search Options
        //To display the search screen when the navigator icon is pressed
        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            // RowsDataSet returns every record that matches the search; the filters are then
            // loaded and the views notified, in that order.
            options.DataSetMode = DataSetMode.RowsDataSet; //return all records of matching search criteria
            this.trans.InvokeSearch(options);
            this.trans.loadFilters();
            this.trans.NotifyAll();
        }
        #endregion

        //Key Field logic
        #region KeyField computed column
        private void btnKeyField_Click(object sender, EventArgs e)
        {
            try
            {
                this.trans.KeyButtonClick();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);//handle the exception
            }
        }//end btnKeyField_Click

        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            // Cancels validation, and so keeps focus in the text box, when ValidateKeyField
            // returns false.
            e.Cancel = !this.trans.ValidateKeyField(this.mainPanel1.detailPanel1.txtKeyField);
        }
        #endregion

        #region "Grid's Before Row Deleted"

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // The grid's own delete is cancelled and trans.Delete is called directly, without the
            // DeleteAllowed check that OnClickDelete makes.
            e.Cancel = true;
            trans.Delete();
        }

        #endregion

        /// <summary>
        /// Empty; SetDisplay calls it after the base display setup.
        /// </summary>
        private void SetupCombos()
        {
        }	

        protected override void SetDisplay()
        {
            base.SetDisplay();
                
            SetupCombos();
        }

        #region Closing and Loaded
        protected override void OnClosing(CancelEventArgs e)
        {
            // The event is set to CloseForm before saving so the transaction knows the update
            // comes from closing.
            this.trans.SetCurrentEvent(TransactionEvent.CloseForm);

            if (this.trans.Update())
            {
                // Only a successful Update lets the base closing logic run.
                base.OnClosing(e);
            }
            else
            {
                // A failed Update cancels the close and the form stays open.
                e.Cancel = true;
            }
        }

        protected override void OnFormLoad()
        {
            //Create the images for the action menu tools.
            // The large and small appearances share the same Appearance object, so a change to one
            // also changes the other.
            Infragistics.Win.Appearance ExportActionImageAppearance = new Infragistics.Win.Appearance();
            // GenerateTool gets the ExternalProcess image; GetInvoicesTool, SubmitTool and
            // ResetTool share the InternalAction image, and RunExportTool gets no image here.
            ExportActionImageAppearance.Image = EpiUIImages.GetImage("ExternalProcess");

            Infragistics.Win.Appearance InternalActionImageAppearance = new Infragistics.Win.Appearance();
            InternalActionImageAppearance.Image = EpiUIImages.GetImage("InternalAction");
            
            //Set the appropriate Image button for the button or menu tool item
            this.baseToolbarsManager.Tools["GenerateTool"].SharedProps.AppearancesLarge.Appearance = ExportActionImageAppearance;
            this.baseToolbarsManager.Tools["GenerateTool"].SharedProps.AppearancesSmall.Appearance = ExportActionImageAppearance;
            this.baseToolbarsManager.Tools["GetInvoicesTool"].SharedProps.AppearancesLarge.Appearance = InternalActionImageAppearance;
            this.baseToolbarsManager.Tools["GetInvoicesTool"].SharedProps.AppearancesSmall.Appearance = InternalActionImageAppearance;
            this.baseToolbarsManager.Tools["SubmitTool"].SharedProps.AppearancesLarge.Appearance = InternalActionImageAppearance;
            this.baseToolbarsManager.Tools["SubmitTool"].SharedProps.AppearancesSmall.Appearance = InternalActionImageAppearance;
            this.baseToolbarsManager.Tools["ResetTool"].SharedProps.AppearancesLarge.Appearance = InternalActionImageAppearance;
            this.baseToolbarsManager.Tools["ResetTool"].SharedProps.AppearancesSmall.Appearance = InternalActionImageAppearance;
            // The base load runs after the images are assigned.
            base.OnFormLoad();
        }

        protected override void OnFormLoaded()
        {
            // The invoices grid exists only once the form is loaded, so it is handed to the
            // transaction here rather than in the constructor.
            this.trans.UInvoices = this.mainPanel1.invoicesPanel1.grdInvoices;
            base.OnFormLoaded();
        }

        #region ActionMenus
        private void view_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            if (view.ViewName.KeyEquals("INGSTR2ReportExport"))
            {
                // A filter view with rows means a subset was chosen; an empty view means all. For
                // example, two supplier filter rows give SomeSelected, zero rows give AllSelected.
                if(((EpiDataView)trans.EpiDataViews["SupplierFilter"]).dataView.Count > 0)
                {
                    this.mainPanel1.detailPanel1.txtVendors.Text = EpiString.GetString("SomeSelected");              
                }
                else
                {
                    this.mainPanel1.detailPanel1.txtVendors.Text = EpiString.GetString("AllSelected");              
                }

                // Same rule for tax types.
                if (((EpiDataView)trans.EpiDataViews["TaxTypeFilter"]).dataView.Count > 0)
                {
                    this.mainPanel1.detailPanel1.txtTaxTypes.Text = EpiString.GetString("SomeSelected");
                }
                else
                {
                    this.mainPanel1.detailPanel1.txtTaxTypes.Text = EpiString.GetString("AllSelected");
                }

                // Same rule for tax liabilities, read from the TaxRgnFilter view.
                if (((EpiDataView)trans.EpiDataViews["TaxRgnFilter"]).dataView.Count > 0)
                {
                    this.mainPanel1.detailPanel1.txtTaxLiabilities.Text = EpiString.GetString("SomeSelected");
                }
                else
                {
                    this.mainPanel1.detailPanel1.txtTaxLiabilities.Text = EpiString.GetString("AllSelected");
                }
            }
            // Runs for every notification from either view, so the action menus follow every
            // change in the header or detail rows.
            trans.ResetActionMenus();
        }
        #endregion
        #endregion
    }
}
