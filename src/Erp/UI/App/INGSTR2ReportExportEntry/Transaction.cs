/*
 * Drives an entry form for INGSTR2ReportExport records. Each record is a header row with a child
 * table of invoice detail rows, fetched and saved through one adapter, plus three filter grids for
 * tax codes, tax regions and suppliers, which live in their own datasets. The filter grids are
 * never saved directly: PreSave turns each grid into a list string and writes it into the header's
 * TaxTypeFilter, TaxLiabilityFilter and SupplierFilter columns, and loadFilters rebuilds the grids
 * from those columns after a record is loaded. Edits to a filter grid set the header's RowMod
 * through setRowMod so that Update sees a change and runs PreSave. The actions GetInvoices,
 * Generate and ChangeSubmit each save first and act only when Update succeeds, and TransactionLoad
 * must run before any of this because it creates the adapter and binds every view.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.Lib.Reporting.DynamicCriteria;
using Ice.Lib.Searches;
using Ice.Rpt;
using Ice.UI.FormFunctions;
using Epicor.Utilities;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinDock;
using Ice.Lib.ExtendedProps;

namespace Erp.UI.App.INGSTR2ReportExportEntry
{
	/// <summary>
	/// Multi-view transaction whose main view is the report header, with records keyed by ReportID.
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiMultiViewTransaction
	{

        /// <summary>
        /// Created and connected in TransactionLoad; every method that reaches the adapter assumes
        /// TransactionLoad has already run.
        /// </summary>
        private Erp.Adapters.INGSTR2ReportExportAdapter adapter;
        //'Init the DataView objects
        internal EpiDataView reportHeadView = new EpiDataView();
        /// <summary>
        /// Made a child of reportHeadView on ReportID in TransactionLoad, so it shows only the
        /// detail rows of the current header.
        /// </summary>
        internal EpiDataView reportDtlView = new EpiDataView();
        internal EpiDataView vendorListView = new EpiDataView(true, "NewSupplierFilter");//with Label
        internal EpiDataView taxTypeListView = new EpiDataView();
        internal EpiDataView taxLiabilityListView = new EpiDataView();
        //'Init the DataSet objects
        private Erp.BO.SalesTaxListDataSet dsTaxTypeList = new Erp.BO.SalesTaxListDataSet();
        /// <summary>
        /// These list datasets sit outside the adapter's dataset, so adapter.Update never sends
        /// them; their contents reach the server only as list strings written into the header row
        /// by PreSave.
        /// </summary>
        private Erp.BO.TaxRgnListDataSet dsTaxRegionList = new Erp.BO.TaxRgnListDataSet();
        private Erp.BO.VendorListDataSet dsVendorList = new Erp.BO.VendorListDataSet();
        /// <summary>
        /// Set by the form; Delete reads its active pane key ("filters" or "invoices") to decide
        /// what to delete, and falls back to base.Delete when it or its active pane is null.
        /// </summary>
        public UltraDockManager DockManager;
        /// <summary>
        /// Must be assigned through TC before ResetActionMenus runs, since that method indexes it
        /// by tool key.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;
        /// <summary>
        /// Invoice grid set by the form; Delete reads the index of its first selected row to
        /// restore the position after deleting.
        /// </summary>
        public EpiUltraGrid UInvoices;
        public Transaction(object Sender)
            : base(Sender)
        {
        }

        /// <summary>
        /// READ-ONLY - ReportID from the selected Report header record.
        /// </summary>
        public string ReportID
        {
            get
            {
                // With no header rows this returns an empty string instead of indexing the view.
                if (reportHeadView.dataView.Count > 0)
                {
                    return reportHeadView.dataView[reportHeadView.Row]["ReportID"].ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// READ-ONLY - Indicates if the Report header view has rows.
        /// </summary>
        public bool ReportHR
        {
            get
            {
                return reportHeadView.HasRow;
            }
        }

        /// <summary>
        /// The root toolscollection used by the coresponding form.
        /// </summary>
		public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
		{
			set
			{
				tc = value;
			}
            get
	        {
                return tc;
	        } 
		}
        /// <summary>
        /// Creates new objects and sets commonly shared event handlers.
        /// </summary>
        public override void TransactionLoad()
        {
            // The adapter is created and connected first because the view loads below read its
            // dataset tables.
            adapter = new Erp.Adapters.INGSTR2ReportExportAdapter(this);
            adapter.BOConnect();

            this.KeyFieldName = "ReportID";

            this.MainDataView = reportHeadView;
            //'load the Epi dataviews
            loadEpiDataView(reportHeadView, "INGSTR2ReportExport", adapter.INGSTR2ReportExportData.INGSTR2ReportExport, true);
            loadEpiDataView(reportDtlView, "INGSTR2ReportExportDtl", adapter.INGSTR2ReportExportData.INGSTR2ReportExportDtl, true);
            //'load the DataSets
            setTableKey(dsTaxTypeList.SalesTaxList, "TaxCode");
            // setTableKey runs on each filter table before its view is loaded, so the key column
            // is the only one marked editable and new rows start with an empty key.
            loadEpiDataView(taxTypeListView, "TaxTypeFilter", dsTaxTypeList.SalesTaxList, false);
            setTableKey(dsTaxRegionList.TaxRgnList, "TaxRegionCode");
            loadEpiDataView(taxLiabilityListView, "TaxRgnFilter", dsTaxRegionList.TaxRgnList, false);
            setTableKey(dsVendorList.VendorList, "VendorID");
            // The supplier grid is keyed on VendorID, the column users type, while PreSave stores
            // VendorNum values and loadFilters queries by VendorNum.
            loadEpiDataView(vendorListView, "SupplierFilter", dsVendorList.VendorList, true);
            //'Set up the parent\child relation
            reportDtlView.SetParentView(reportHeadView, "ReportID", "ReportID");
            //'The detail view contains no changeable fields thus there should be no need to update it
            this.ViewChangeAsRowChange = false;
            //'Add Event Handlers
            dsTaxTypeList.SalesTaxList.ColumnChanging += LookupTable_ColumnChanging;
            // All three filter tables share one ColumnChanging handler, which tells them apart by
            // table name.
            dsTaxRegionList.TaxRgnList.ColumnChanging += LookupTable_ColumnChanging;
            dsVendorList.VendorList.ColumnChanging += LookupTable_ColumnChanging;
            // Pending changes are saved before the user moves to another view; see
            // Transaction_EpiViewChanging.
            this.EpiViewChanging += Transaction_EpiViewChanging;
            //'Set up row rules
            setupRowRules();
        }

        /// <summary>
        /// Runs before the active view changes; when Update fails, the thrown UIException stops the
        /// change, so the user stays on the view with the unsaved edits.
        /// </summary>
        private void Transaction_EpiViewChanging(EpiViewChangingArgs args)
        {
            this.SetCurrentEvent(TransactionEvent.EpiViewChanging);
            if (!this.Update())
            {
                throw new UIException();
            }
        }

        /// <summary>
        /// Sets up any row rule that is need for this transaction.
        /// </summary>
        private void setupRowRules()
        {
            // The detail rule compares constant values rather than a column, and its action
            // disables the detail row.
            RowRule dtlRuleNotOpenedPeriod = new RowRule(true, RuleCondition.Equals, true);
            dtlRuleNotOpenedPeriod.AddAction(RuleAction.DisableRow(this, reportDtlView.ViewName));
            reportDtlView.AddRowRule(dtlRuleNotOpenedPeriod);

            // While a header row's RowMod is anything but "A", ReportID is read-only, so the key
            // can be typed only on a new record.
            RowRule hdrRowRuleRowMod = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            hdrRowRuleRowMod.AddAction(RuleAction.AddControlSettings(this, "INGSTR2ReportExport.ReportID", SettingStyle.ReadOnly));
            reportHeadView.AddRowRule(hdrRowRuleRowMod);

            // A header whose IsSubmitted is true is disabled as a whole.
            RowRule hdrRowRuleSubmitted = new RowRule("IsSubmitted", RuleCondition.Equals, true);
            hdrRowRuleSubmitted.AddAction(RuleAction.DisableRow(this, reportHeadView.ViewName));
            reportHeadView.AddRowRule(hdrRowRuleSubmitted);
        }

        /// <summary>
        /// Internal method to enable/disable the toolbar action buttons.
        /// </summary>
        internal void ResetActionMenus()
        {
            // Every tool starts disabled except Delete, and the state below turns tools on.
            // Example: a header with IsSubmitted false and three detail rows enables GetInvoices,
            // Submit, Generate and Delete; with no header row only Delete stays enabled.
            tc["GetInvoicesTool"].SharedProps.Enabled = false;
            tc["GenerateTool"].SharedProps.Enabled = false;
            tc["SubmitTool"].SharedProps.Enabled = false;
            tc["ResetTool"].SharedProps.Enabled = false;
            tc["DeleteTool"].SharedProps.Enabled = true;
            
            if (reportHeadView.HasRow)
            {
                if (this.IsSubmitted())
                {
                    // For a submitted record only Reset can be enabled, and only if the record has
                    // detail rows; Delete is turned off to match DeleteAllowed.
                    tc["ResetTool"].SharedProps.Enabled = (reportDtlView.dataView.Count>0);
                    tc["DeleteTool"].SharedProps.Enabled = false;
                }
                else
                {
                    tc["GetInvoicesTool"].SharedProps.Enabled = true;
                    // Submit and Generate need at least one detail row, which GetInvoices fills.
                    tc["SubmitTool"].SharedProps.Enabled = (reportDtlView.dataView.Count>0);
                    if (reportDtlView.dataView.Count > 0)
                    {
                        tc["GenerateTool"].SharedProps.Enabled = true;
                    }
                }
            }
        }

        internal bool IsSubmitted()
        {
            // HasRow is checked first so the indexer is not reached when the view is empty; in
            // that case the record counts as not submitted.
            return reportHeadView.HasRow && Convert.ToBoolean(reportHeadView.dataView[reportHeadView.Row]["IsSubmitted"]);
        }

        internal bool DeleteAllowed()
        {
            return !this.IsSubmitted();
        }

        /// <summary>
        /// Deletes the current or selected detail data depending on the active tab and control focus.
        /// Overridden to allow deletion of the detail record.
        /// </summary>
        public override void Delete()
        {
            // A submitted record rejects every delete, including filter rows and invoice rows, and
            // shows no message.
            if (!DeleteAllowed())
            {
                return;
            }
            // report is the current header row; without it, or without a dock manager and an
            // active pane, the standard delete runs.
            if (report != null && DockManager != null && DockManager.ActivePane != null)
            {
                string currentSheet = DockManager.ActivePane.Key;

                switch (currentSheet)
                {
                    //. ALPHA SORTED THESE CASES OUT
                    case "filters":
                        // The filters pane holds three grids, so LastView, the view that last had
                        // focus, picks which list to delete from.
                        if (LastView != null)
                        {
                            currentSheet = LastView.ViewName;
                        }
                        switch (currentSheet)
                        {
                            case "SupplierFilter":
                                if (vendorListView.CurrentDataRow != null)
                                {
                                    // Rows are deleted from the end of the selection backward,
                                    // since each delete can remove an entry from SelectedRows and
                                    // shift the entries after it.
                                    for (int i = vendorListView.SelectedRows.Count - 1; i >= 0; i -= 1)
                                    {
                                        vendorListView.SelectedRows[i].Delete();
                                    }
                                    this.SetCurrentEvent(TransactionEvent.Delete);
                                    // The filter lists are outside the adapter dataset, so marking
                                    // the header row "U" is what makes Update detect a change and
                                    // run PreSave, which rewrites the filter string without the
                                    // deleted rows.
                                    setRowMod(report);
                                    this.Update();
                                }
                                break;
                            case "TaxTypeFilter":
                                if (taxTypeListView.CurrentDataRow != null)
                                {
                                    for (int i = taxTypeListView.SelectedRows.Count - 1; i >= 0; i -= 1)
                                    {
                                        taxTypeListView.SelectedRows[i].Delete();
                                    }
                                    this.SetCurrentEvent(TransactionEvent.Delete);
                                    setRowMod(report);
                                    this.Update();
                                }
                                break;
                            case "TaxRgnFilter":
                                if (taxLiabilityListView.CurrentDataRow != null)
                                {
                                    for (int i = taxLiabilityListView.SelectedRows.Count - 1; i >= 0; i -= 1)
                                    {
                                        taxLiabilityListView.SelectedRows[i].Delete();
                                    }
                                    this.SetCurrentEvent(TransactionEvent.Delete);
                                    setRowMod(report);
                                    this.Update();
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    //. END OF FILTERS CASE
                    //. INVOICES - start ==========================================================
                    case "invoices":
                        // This pane acts only when the detail view was the last view in focus;
                        // otherwise nothing is deleted.
                        if (UInvoices != null && LastView != null && LastView.ViewName.Equals("INGSTR2ReportExportDtl"))
                        {
                            // The position to restore afterwards starts as the view's current row
                            // and is replaced by the index of the first selected grid row when one
                            // exists.
                            int rowPosition = LastView.Row;
                            Infragistics.Win.UltraWinGrid.UltraGridRow selectedGridRow = null;
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in UInvoices.Rows)
                            {
                                if (gridRow.Selected)
                                {
                                    selectedGridRow = gridRow;
                                    break;
                                }
                            }

                            if (selectedGridRow != null)
                            {
                                rowPosition = selectedGridRow.Index;
                            }
                            //. DELETE THE SELECTED ARRAY ======================================

                            bool first = false;
                            // The loop ends when the selection is empty, or when a delete fails and
                            // its row stays in SelectedRows.
                            while (LastView.SelectedRows.Count > 0)
                            {
                                System.Data.DataRow dataRow = null;
                                //'---------------------------------------------------------
                                //' NOTE: I know this looks strange but if is see this as a
                                //' legitimate need. With C# we are not allowed to
                                //' foreach the SelectedRows array because on Delete
                                //' it re-dimensions the array.  However that said,
                                //' we never want to delete the current data row
                                //' as this will put us into an unexpected state
                                //' by selecting a active data row of the record
                                //' before selecting the actual record to delete.
                                //'---------------------------------------------------------
                                if (!first)
                                {
                                    dataRow = LastView.CurrentDataRow;

                                    first = true;
                                }
                                else
                                {
                                    dataRow = LastView.SelectedRows[0].Row;
                                }
                                // delete returns true for a null row, so a missing current row on
                                // the first pass just moves the loop on to SelectedRows[0].
                                if (!delete(dataRow))
                                {
                                    break;
                                }
                            }
                            Refresh();
                            // Clamps the saved position to the smaller view. Example: with five
                            // rows and position 4, deleting two leaves Count 3, and 3 - 1 = 2 < 4
                            // sets Row to 2; deleting every row sets Row to -1.
                            if (LastView.dataView.Count - 1 < rowPosition)
                            {
                                LastView.Row = LastView.dataView.Count - 1;
                            }
                            else
                            {
                                LastView.Row = rowPosition;
                            }
                        }
                        break;
                    //. INVOICES - end ==========================================================
                    default:
                        base.Delete();
                        break;
                }
            }
            else
            {
                base.Delete();
            }
        }

        //.
        //. We need to allow for
        //. more then one records to be selected.
        //.
        private bool delete(System.Data.DataRow row)
        {
            // A null row is treated as done and returns true.
            if (row != null)
            {
                // A row still in Added state has never reached the server, so it is undone locally
                // under the DeleteUndo event instead of being sent to adapter.Delete.
                if (row.RowState == System.Data.DataRowState.Added)
                {
                    this.SetCurrentEvent(TransactionEvent.DeleteUndo);
                    undoChanges();
                }
                else
                {
                    try
                    {
                        this.adapter.Delete(row);
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                        // After a failed server delete, the last view is re-initialized at its
                        // current row so the grid shows the row again, and false tells the
                        // caller's loop to stop.
                        this.LastView.Notify(new EpiNotifyArgs(this, this.LastView.Row, EpiTransaction.NotifyType.Initialize));
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Sets up the primary table key and the read-only settings of its columns.
        /// </summary>
        /// <param name="sourceTable">The table that is having the changes</param>
        /// <param name="primaryKey">The primary key column</param>
        protected void setTableKey(DataTable sourceTable, string primaryKey)
        {
            //'Set up the table/primary key
            sourceTable.PrimaryKey = new DataColumn[] { sourceTable.Columns[primaryKey] };
            //'Set the primary key's value on a new row.
            sourceTable.Columns[primaryKey].DefaultValue = string.Empty;
            //'Set up Null default
            foreach (DataColumn col in sourceTable.Columns)
            {
                // Every column allows null, so a new row with only its key typed in, or a merged
                // lookup row that lacks some columns, passes the null check.
                col.AllowDBNull = true;
                // The ReadOnly extended property is set whether or not it already exists: "False"
                // on the key column and "True" on every other column, so in a filter grid only the
                // key is entered and the rest is filled by lookup.
                if (col.ExtendedProperties.Contains("ReadOnly"))
                {
                    if (col.ColumnName.Equals(primaryKey))
                    {
                        col.ExtendedProperties["ReadOnly"] = "False";
                    }
                    else
                    {
                        col.ExtendedProperties["ReadOnly"] = "True";
                    }
                }
                else
                {
                    if (col.ColumnName.Equals(primaryKey))
                    {
                        col.ExtendedProperties.Add("ReadOnly", "False");
                    }
                    else
                    {
                        col.ExtendedProperties.Add("ReadOnly", "True");
                    }
                }
            }
        }

        // Override of adapterUpdate method.
        protected override bool adapterUpdate()
        {
            // After a successful save every view is notified so that bound controls show the saved
            // values; on failure nothing is notified.
            if (adapter.Update())
            {
                NotifyAll();
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            // PreSave runs only when the adapter's dataset has changes; an edit made only to a
            // filter grid gets here through setRowMod on the header row, which is a change in that
            // dataset.
            if (adapter.INGSTR2ReportExportData.HasChanges())
            {
                // A false result from PreSave, such as the user declining the create confirmation,
                // cancels the save before base.Update.
                if (!PreSave())
                {
                    return false;
                }
            }
            return base.Update();
        }

        /// <summary>
        /// Retrieves a record with the given ID.
        /// </summary>
        /// <param name="id">The primary key value of the table record to retrieve.</param>
        /// <returns>true if retrieval was successful.</returns>
        protected override bool adapterGetByID(string id)
        {
            if (adapter.GetByID(id))
            {
                // Only the header view is initialized here; loadFilters then refills the three
                // filter grids from the loaded header's stored lists.
                NotifyAll(EpiTransaction.NotifyType.Initialize, reportHeadView);
                loadFilters();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calls Adapter GetNewINGSTR2ReportExport method to create a new data row.
        /// </summary>
        /// <returns>true if adapter method succeeded</returns>
        protected override bool adapterGetNew()
        {
            return adapter.GetNewINGSTR2ReportExport();
        }
        public void KeyButtonClick()
        {
            // A single-select search of header records; afterwards loadFilters rebuilds the filter
            // grids for whichever header is current, and NotifyAll refreshes the bound controls.
            SearchOptions so = new SearchOptions(SearchMode.Normal);
            so.DataSetMode = Ice.Lib.Searches.DataSetMode.ChildRowsDataSet;
            so.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
            InvokeSearch(so);
            loadFilters();
            NotifyAll();
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Each filter button opens the full search for its list; a completed search replaces
            // the grid contents and marks the header changed.
            switch (EpiBinding)
            {
                case "INGSTR2ReportExport.TaxTypeFilter":
                    LookupSalesTax(true, string.Empty, string.Empty);
                    break;
                case "INGSTR2ReportExport.TaxLiabilityFilter":
                    LookupTaxRgn(true, string.Empty, string.Empty);
                    break;
                case "INGSTR2ReportExport.SupplierFilter":
                    LookupVendor(true, string.Empty, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Calls Adapter GetRows method.
        /// </summary>
        /// <param name="o">Search Options object carrying where clause, FromDate, ToDate, Orderby and Max rows.</param>
        /// <param name="morePages">Indicates whether more pages of rows are available</param>
        protected override void adapterGetRows( Ice.Lib.Searches.SearchOptions o, ref bool morePages)
        {
             this.adapter.GetRows( o, ref morePages);
        }

        protected override bool adapterDelete(DataRow dr)
        {
            return this.adapter.Delete(dr);
        }

        protected override void adapterInvokeSearch(SearchOptions o)
        {
            // The search result is stored in SearchResult for the base transaction to read.
            this.SearchResult = adapter.InvokeSearch(o);
        }

        protected override void adapterClearDataSets()
        {
            // Besides the adapter's data and list results, the three filter datasets are cleared,
            // since they are separate and would otherwise keep the previous record's filters.
            adapter.ClearData();
            adapter.ClearList();
            clearFilters();
        }
        /// <summary>
        /// Clears the filters
        /// </summary>
        public void clearFilters()
        {
            dsTaxTypeList.Clear();
            dsTaxRegionList.Clear();
            dsVendorList.Clear();
        }
        /// <summary>
        /// Load filters
        /// </summary>
        public void loadFilters()
        {
            // With no header rows nothing is cleared or loaded.
            if (reportHeadView.dataView.Count > 0)
            {
                clearFilters();
                // Each stored list is passed as loadString with an empty tableID, which sends the
                // lookup down its list branch; an empty stored list returns early without a search
                // and leaves that grid empty after clearFilters.
                LookupSalesTax(false, string.Empty, reportHeadView.dataView[reportHeadView.Row]["TaxTypeFilter"].ToString());
                LookupTaxRgn(false, string.Empty, reportHeadView.dataView[reportHeadView.Row]["TaxLiabilityFilter"].ToString());
                LookupVendor(false, string.Empty, reportHeadView.dataView[reportHeadView.Row]["SupplierFilter"].ToString());
            }
        }
        public Erp.BO.INGSTR2ReportExportDataSet.INGSTR2ReportExportRow report
        {
            get
            {
                // Null when the header view has no current row; Delete checks for that before
                // using it.
                return (Erp.BO.INGSTR2ReportExportDataSet.INGSTR2ReportExportRow)reportHeadView.CurrentDataRow;
            }
        }        /// <summary>
        /// Prepare before update
        /// </summary>
        public bool PreSave()
        {
            string taxTypeFilter = string.Empty;
            string taxLiabilityFilter = string.Empty;
            string supplierFilter = string.Empty;

            // If the user declines the confirmation, the filters are left unwritten and Update
            // stops before base.Update.
            if (!CheckBeforeCreate())
            {
                return false;
            }

            // Each grid becomes one list string; the supplier list uses VendorNum even though the
            // grid is keyed and edited by VendorID.
            taxTypeFilter = EpiReportFunctions.CreateList(dsTaxTypeList.SalesTaxList, "TaxCode");
            taxLiabilityFilter = EpiReportFunctions.CreateList(dsTaxRegionList.TaxRgnList, "TaxRegionCode");
            supplierFilter = EpiReportFunctions.CreateList(dsVendorList.VendorList, "VendorNum");
            // The header row is written only when at least one list differs, by KeyEquals, from
            // the value it already holds, so an unchanged filter set adds no further edit to the
            // row.
            if (reportHeadView.dataView[reportHeadView.Row]["TaxTypeFilter"].ToString().KeyEquals(taxTypeFilter) == false ||
                reportHeadView.dataView[reportHeadView.Row]["TaxLiabilityFilter"].ToString().KeyEquals(taxLiabilityFilter) == false ||
                reportHeadView.dataView[reportHeadView.Row]["SupplierFilter"].ToString().KeyEquals(supplierFilter) == false)
            {
                TranBeginEdit();
                reportHeadView.dataView[reportHeadView.Row]["TaxTypeFilter"] = taxTypeFilter;
                reportHeadView.dataView[reportHeadView.Row]["TaxLiabilityFilter"] = taxLiabilityFilter;
                reportHeadView.dataView[reportHeadView.Row]["SupplierFilter"] = supplierFilter;
                TranEndEdit(reportHeadView.dataView[reportHeadView.Row]);
            }
            return true;
        }

        /// <summary>
        /// Check before create
        /// </summary>
        private bool CheckBeforeCreate()
        {
            bool retCheck = true;
            string confirmMessage = string.Empty;

            // Only a new header (RowMod "A") is checked with the server; saves of existing records
            // skip this prompt.
            if (reportHeadView.dataView[reportHeadView.Row]["RowMod"].ToString().KeyEquals("A"))
            {
                adapter.CheckBeforeCreate(ref confirmMessage);

                // An empty message means the server raised nothing to confirm and the create goes
                // ahead; otherwise only a Yes answer lets it continue.
                if (string.IsNullOrEmpty(confirmMessage) == false)
                {
                    DialogResult dialogResult = EpiMessageBox.Show(confirmMessage, string.Empty, MessageBoxButtons.YesNo);
                    retCheck = (dialogResult == DialogResult.Yes);
                }
            }

            return retCheck;
        }
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removes the handlers added in TransactionLoad; a failure shows a message
                    // with the transaction name, and disposal still continues.
                    dsTaxTypeList.SalesTaxList.ColumnChanging -= LookupTable_ColumnChanging;
                    dsTaxRegionList.TaxRgnList.ColumnChanging -= LookupTable_ColumnChanging;
                    dsVendorList.VendorList.ColumnChanging -= LookupTable_ColumnChanging;
                    this.EpiViewChanging -= Transaction_EpiViewChanging;
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }
        private void LookupTable_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
        {
            string tableName = ea.Column.Table.TableName;
            switch (tableName)
            {
                case "SalesTaxList":
                    // When TransChangeData is false, a typed tax code is looked up as a single
                    // record; if the lookup fails, the UIException rejects the proposed value and
                    // the cell keeps its old value.
                    if (!this.TransChangeData && ea.Column.ColumnName.KeyEquals("TaxCode"))
                    {
                        if (!this.LookupSalesTax(false, ea.ProposedValue.ToString(), string.Empty))
                        {
                            throw new UIException();
                        }
                        // A successful lookup marks the header "U" so that the next Update runs
                        // PreSave and stores the new list.
                        setRowMod(reportHeadView.CurrentDataRow);
                    }
                    break;
                case "VendorList":
                    // Supplier rows are matched on VendorID here, the column users type, not on
                    // the VendorNum stored in the filter string.
                    if (!this.TransChangeData && ea.Column.ColumnName.KeyEquals("VendorID"))
                    {
                        if (!this.LookupVendor(false, ea.ProposedValue.ToString(), string.Empty))
                        {
                            throw new UIException();
                        }
                        setRowMod(reportHeadView.CurrentDataRow);
                    }
                    break;
                case "TaxRgnList":
                    if (!this.TransChangeData && ea.Column.ColumnName.KeyEquals("TaxRegionCode"))
                    {
                        if (!this.LookupTaxRgn(false, ea.ProposedValue.ToString(), string.Empty))
                        {
                            throw new UIException();
                        }
                        setRowMod(reportHeadView.CurrentDataRow);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called from Form Menu Strip.  If called from event handler, TransChangeData must be set to false
        /// </summary>
        public bool FilterGetNewRecord(string currentSheet)
        {
            System.Data.DataRow newRow = null;
            // The sheet keys here differ from the pane and view names used by Delete. Each case
            // appends a blank row, whose key defaults to an empty string from setTableKey, and
            // notifies the view of the add at the last index; an unknown key adds nothing and
            // still returns true.
            switch (currentSheet)
            {
                case "suppliers":
                    newRow = vendorListView.dataView.Table.NewRow();
                    vendorListView.dataView.Table.Rows.Add(newRow);
                    vendorListView.Notify(new EpiNotifyArgs(this, vendorListView.dataView.Count - 1, EpiTransaction.NotifyType.Add));
                    break;
                case "taxTypes":
                    newRow = taxTypeListView.dataView.Table.NewRow();
                    taxTypeListView.dataView.Table.Rows.Add(newRow);
                    taxTypeListView.Notify(new EpiNotifyArgs(this, taxTypeListView.dataView.Count - 1, EpiTransaction.NotifyType.Add));
                    break;
                case "taxLiabilities":
                    newRow = taxLiabilityListView.dataView.Table.NewRow();
                    taxLiabilityListView.dataView.Table.Rows.Add(newRow);
                    taxLiabilityListView.Notify(new EpiNotifyArgs(this, taxLiabilityListView.dataView.Count - 1, EpiTransaction.NotifyType.Add));
                    break;
                default:
                    break;
            }
            return true;
        }
        internal void GetInvoices()
        {
            // Nothing happens if the save fails.
            if (this.Update())
            {
                string taxReportID = ReportID;
                // With several headers loaded, only the current report's detail rows are removed,
                // walking backward because Delete on an Added row takes it out of the collection;
                // with one header or none, the whole detail table is cleared.
                if (reportHeadView.dataView.Count > 1)
                {
                    for (int i = adapter.INGSTR2ReportExportData.INGSTR2ReportExportDtl.Rows.Count - 1; i >= 0; i--)
                    {
                        if (adapter.INGSTR2ReportExportData.INGSTR2ReportExportDtl.Rows[i]["ReportID"].ToString().KeyEquals(taxReportID) == true)
                        {
                            adapter.INGSTR2ReportExportData.INGSTR2ReportExportDtl.Rows[i].Delete();
                        }
                    }
                }
                else
                {
                    adapter.INGSTR2ReportExportData.INGSTR2ReportExportDtl.Clear();
                }
                // Fresh invoice rows for the report are fetched after the old ones are gone, and
                // then the views are refreshed.
                adapter.GetInvoices(taxReportID);
                this.Refresh();
            }
        }

        /// <summary>
        /// Method launches ReportExport Rpt report.
        /// </summary>
        internal void Generate()
        {
            // Runs only after a successful save.
            if (Update())
            {
                string taxReportID = ReportID;
                string reportID = "INGSTR2Export";
                // The criteria set is built from the session's company and the fixed report ID,
                // which is used for both ID arguments, and holds one nvarchar prompt named
                // ReportID that carries the current record's ReportID, with no filters.
                DynamicRptCriteriaSetDefinition dynamicRptCriteriaSetDefinition = new DynamicRptCriteriaSetDefinition(((Ice.Core.Session)Session).CompanyID, reportID, reportID, string.Empty);
                DynamicCriteriaPromptDefinition[] promptDefinitions = new DynamicCriteriaPromptDefinition[]
                    {
                        new DynamicCriteriaPromptDefinition
                            (1, "ReportID","Report ID","nvarchar",false, taxReportID)
                    };
                var dynamicCriteria = new DynamicCriteriaDefinition(dynamicRptCriteriaSetDefinition, promptDefinitions, Enumerable.Empty<DynamicCriteriaFilterDefinition>());

                DynamicCriteriaDataSet ds = new DynamicCriteriaDataSet();
                // One parameter row carries the report ID, the Excel render format and the
                // criteria XML; it is added to its table before those fields are set.
                DynamicCriteriaDataSet.DynamicCriteriaParamRow dynamicCriteriaParamRow = ds.DynamicCriteriaParam.NewDynamicCriteriaParamRow();
                ds.DynamicCriteriaParam.AddDynamicCriteriaParamRow(dynamicCriteriaParamRow);
                dynamicCriteriaParamRow.ReportID = reportID;
                dynamicCriteriaParamRow.SSRSRenderFormat = "Excel";

                string xml = UICriteriaXmlBuilder.Build(dynamicCriteria);

                dynamicCriteriaParamRow.UserCriteria = xml;
                // The dataset is handed to the launched form as its input and the form is opened
                // modally; the views are refreshed afterwards.
                LaunchFormOptions launchFormOptions = new LaunchFormOptions();
                launchFormOptions.ValueIn = ds;
                launchFormOptions.IsModal = true;
                ProcessCaller.LaunchForm(this, "PR000431", launchFormOptions);

                Refresh();
            }
        }
        internal void ChangeSubmit(bool isSubmitted)
        {
            // Only submitting asks for confirmation; isSubmitted false goes straight to the save.
            if (isSubmitted && EpiMessageBox.Show(EpiString.GetString("SubmitConfirm"), string.Empty, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (this.Update())
            {
                // The record is identified to the server by its SysRowID, read from the current
                // header row after the save.
                Guid sysRowID = (Guid)reportHeadView.dataView[reportHeadView.Row]["SysRowID"];
                adapter.ChangeSubmit(sysRowID, isSubmitted);
                this.Refresh();
            }
        }
        private bool LookupVendor(bool showSearch, string tableID, string loadString)
        {
            DataSet retDS;
            bool lookupComplete = false;
            bool isList = false;
            string where = String.Empty;
            try
            {
                // With no search, no key and no list there is nothing to look up, and true is
                // returned so that callers such as loadFilters treat an empty stored list as
                // success.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    return true;
                }
                // Without the search dialog, a non-empty tableID looks up one vendor; otherwise
                // loadString is read as a list.
                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        where = "VendorID = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Example: "12~ 7~abc" becomes "12, 7,abc", is split and trimmed, drops
                        // "abc" because it is not an integer, and joins to "12,7", giving
                        // VendorNum IN (12,7).
                        loadString = loadString.Replace("~", ",");
                        loadString = string.Join(",", loadString.Split(',').Select(s => s.Trim()).Where(s => { int vendorNum; return int.TryParse(s, out vendorNum); }));
                        where = "VendorNum IN (" + loadString + ")";
                        isList = true;
                    }
                }
                // lookupComplete is set by this call through ref and is what the method returns.
                retDS = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "VendorAdapter", ref lookupComplete, showSearch, where, true);
                if (lookupComplete)
                {
                    // Search results and list loads replace the whole supplier grid; only a user
                    // search marks the header "U", because a list load restores what the header
                    // already stores.
                    if ((showSearch | isList))
                    {
                        TranBeginEdit();
                        dsVendorList.Clear();
                        dsVendorList.Merge(retDS, true, MissingSchemaAction.Ignore);
                        TranEndEdit(vendorListView.dataView[vendorListView.dataView.Count - 1]);
                        NotifyAll();
                        if (showSearch)
                        {
                            setRowMod(reportHeadView.CurrentDataRow);
                        }
                    }
                    else
                    {
                        // A single-key lookup copies every shared column except the key from the
                        // first returned row into the current grid row, leaving the typed VendorID
                        // in place.
                        TranBeginEdit();
                        foreach ( System.Data.DataColumn col in retDS.Tables[0].Columns)
                        {
                            if (this.dsVendorList.VendorList.Columns.Contains(col.ColumnName) && col.ColumnName != this.dsVendorList.VendorList.PrimaryKey[0].ColumnName)
                            {
                                vendorListView.dataView[vendorListView.Row]
                                .Row[col.ColumnName] = retDS.Tables[0].Rows[0][col.ColumnName];
                            }
                        }
                        TranEndEdit(vendorListView.dataView[vendorListView.Row]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown and swallowed, and the method returns lookupComplete as it
                // stood when the error occurred.
                ExceptionBox.Show(ex);
            }
            return lookupComplete;
        }

        private void setRowMod(DataRow dr)
        {
            try
            {
                // Only rows not already "A" or "U" change. Example: "" becomes "U", while "A"
                // stays, so a new record is still created rather than updated.
                if (dr != null && dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
                {
                    dr["RowMod"] = "U";
                }
            }
            catch (System.Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private bool LookupSalesTax(bool showSearch, string tableID, string loadString)
        {
            DataSet retDS;
            bool lookupComplete = false;
            bool isList = false;
            string where = String.Empty;
            try
            {
                // Same steps as LookupVendor, for tax codes, except that the list branch passes
                // the list as one quoted string and the single-key branch writes only when the
                // grid has a current row.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    return true;
                }
                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        where = "TaxCode = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Example: "GST~VAT" becomes "GST,VAT" and the filter lookup(TaxCode,
                        // 'GST,VAT') > 0; single quotes inside the list are doubled so they stay
                        // inside the quoted argument.
                        loadString = loadString.Replace("~", ",");
                        where = "lookup(TaxCode, '" + loadString.Replace("'", "''") + "') > 0";
                        isList = true;
                    }
                }
                retDS = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "SalesTaxAdapter", ref lookupComplete, showSearch, where, true);
                if (lookupComplete)
                {
                    if ((showSearch | isList))
                    {
                        TranBeginEdit();
                        dsTaxTypeList.Clear();
                        dsTaxTypeList.Merge(retDS, true, MissingSchemaAction.Ignore);
                        TranEndEdit(taxTypeListView.dataView[taxTypeListView.dataView.Count - 1]);
                        NotifyAll();
                        if (showSearch)
                        {
                            setRowMod(reportHeadView.CurrentDataRow);
                        }
                    }
                    else
                    {
                        // The HasRow check keeps the column copy from indexing an empty grid.
                        if (taxTypeListView.HasRow)
                        {
                            TranBeginEdit();
                            foreach ( System.Data.DataColumn col in retDS.Tables[0].Columns)
                            {
                                if (this.dsTaxTypeList.SalesTaxList.Columns.Contains(col.ColumnName) && col.ColumnName != this.dsTaxTypeList.SalesTaxList.PrimaryKey[0].ColumnName)
                                {
                                    taxTypeListView.dataView[taxTypeListView.Row]
                                    .Row[col.ColumnName] = retDS.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(taxTypeListView.dataView[taxTypeListView.Row]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return lookupComplete;
        }

        private bool LookupTaxRgn(bool showSearch, string tableID, string loadString)
        {
            DataSet retDS;
            bool lookupComplete = false;
            bool isList = false;
            string where = String.Empty;
            try
            {
                // Same steps as LookupSalesTax, applied to tax region codes and the tax liability
                // grid.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
                    return true;
                }
                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
                        where = "TaxRegionCode = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // The stored list's "~" separators become commas before the list is
                        // placed, with its quotes escaped, in the lookup(TaxRegionCode, ...)
                        // filter.
                        loadString = loadString.Replace("~", ",");
                        where = "lookup(TaxRegionCode, '" + loadString.Replace("'", "''") + "') > 0";
                        isList = true;
                    }
                }
                retDS = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "TaxRgnAdapter", ref lookupComplete, showSearch, where, true);
                if (lookupComplete)
                {
                    if ((showSearch | isList))
                    {
                        TranBeginEdit();
                        // Clearing first means the merged search or list result replaces the
                        // previous regions instead of being added to them.
                        dsTaxRegionList.Clear();
                        dsTaxRegionList.Merge(retDS, true, MissingSchemaAction.Ignore);
                        TranEndEdit(taxLiabilityListView.dataView[taxLiabilityListView.dataView.Count - 1]);
                        NotifyAll();
                        if (showSearch)
                        {
                            setRowMod(reportHeadView.CurrentDataRow);
                        }
                    }
                    else
                    {
                        if (taxLiabilityListView.HasRow)
                        {
                            TranBeginEdit();
                            foreach ( System.Data.DataColumn col in retDS.Tables[0].Columns)
                            {
                                if (this.dsTaxRegionList.TaxRgnList.Columns.Contains(col.ColumnName) && col.ColumnName != this.dsTaxRegionList.TaxRgnList.PrimaryKey[0].ColumnName)
                                {
                                    taxLiabilityListView.dataView[taxLiabilityListView.Row]
                                    .Row[col.ColumnName] = retDS.Tables[0].Rows[0][col.ColumnName];
                                }
                            }
                            TranEndEdit(taxLiabilityListView.dataView[taxLiabilityListView.Row]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return lookupComplete;
        }
    }
}
