using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Erp.UI.App.INGSTR2ReportExportEntry;
using Ice.Lib.Framework;
using Xunit;

namespace INGSTR2ReportExportEntry.Tests
{
    /// <summary>One test a job of the screen, through Launch, the Transaction and the form.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsTreeTabsMenusToolbarAndStatusBar()
        {
            using (Screen screen = new Screen())
            {
                Assert.True(screen.Form.Visible);
                // The filters tab is the active one at start.
                Assert.Equal("filters", FormFunctions.GetActiveSheetKey(screen.Form.mainPanel1));
                Assert.Equal(new[] { "Details", "Filters", "Invoices" },
                    new[] { "details", "filters", "invoices" }.Select(k => screen.Items(k).Single().Text));
                Assert.Equal("&Actions", screen.Items("ActionsMenu").Single().Text);
                Assert.True(screen.Items("ActionsMenu").Single().Available);
                // The View menu exists but is hidden.
                Assert.False(screen.Items("ViewMenu").Single().Available);
                Assert.True(screen.Items("RefreshTool").Any() && screen.Items("ClearTool").Any());
                Assert.Equal("Report ID...", screen.Details.btnKeyField.Text);
                Assert.Equal("Ready", screen.Items("sbpStatus").Single().Text);
                Assert.NotNull(screen.Form.Controls.Find("epiTreeViewPanel1", true).Single());
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void Win2Web_LaysOutAllControlsWithoutTransaction()
        {
            // No Screen here, so boxes are answered OK directly. The hook is cleared in finally so
            // later tests start without it.
            Ice.Lib.EpiMessageBox.Answer = (text, buttons) => DialogResult.OK;
            try
            {
                using (INGSTR2ReportExportEntryForm form = new INGSTR2ReportExportEntryForm(new Win2WebArgs()))
                {
                    form.Show();
                    Assert.Same(form.mainPanel1, form.mainPanel1.detailPanel1.Parent.Parent.Parent);
                    Assert.NotNull(form.mainPanel1.filterPanel1.SuppliersPanel1.grdVendorList.Parent);
                    Assert.NotNull(form.mainPanel1.invoicesPanel1.grdInvoices.Parent);
                    Assert.Equal("Report ID...", form.mainPanel1.detailPanel1.btnKeyField.Text);
                }
            }
            finally
            {
                Ice.Lib.EpiMessageBox.Answer = null;
            }
        }

        [Fact]
        public void New_OnDetailsMakesHeaderAndClearsFilters_OnFiltersAddsFilterRow()
        {
            using (Screen screen = new Screen())
            {
                screen.Tab("details");
                screen.Click("NewTool");
                // "A" marks an added header that is not yet stored.
                Assert.Equal("A", screen.Header["RowMod"]);
                Assert.False(screen.Details.txtKeyField.ReadOnly);
                Assert.True(screen.Details.txtKeyField.Focused);

                screen.Tab("filters");
                screen.Click("NewTool");
                // New on the filters tab adds one vendor row to the current report.
                Assert.Equal(1, screen.Trans.vendorListView.dataView.Count);

                screen.Tab("details");
                screen.Click("NewTool");
                // New on details empties the filter lists. The earlier unsaved header is still in
                // the view, giving two.
                Assert.Equal(0, screen.Trans.vendorListView.dataView.Count);
                Assert.Equal(2, screen.Trans.reportHeadView.dataView.Count);
            }
        }

        [Fact]
        public void Save_WritesFiltersAndAuditFields_AsksOnOverlap_RefusesEmptyID()
        {
            using (Screen screen = new Screen())
            {
                screen.Tab("details");
                screen.Click("NewTool");
                // Saving with an empty ID shows one message and leaves the row added.
                screen.Click("SaveTool");
                Assert.Single(screen.Messages);
                Assert.Equal("A", screen.Header["RowMod"]);

                screen.Type(screen.Details.txtKeyField, "R1");
                screen.Tab("filters");
                screen.Choose = table => table.Select("VendorID IN ('V100', 'V200')");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Click("SaveTool");
                DataRow stored = screen.Stored("R1");
                // Filters are stored as VendorNum joined by '~', not VendorID: V100 and V200 give
                // "1~2".
                Assert.Equal("1~2", stored["SupplierFilter"]);
                Assert.Equal(Environment.UserName, stored["CreatedBy"]);
                Assert.NotEqual(DBNull.Value, stored["CreateDate"]);

                // A second report over the same period: the server's question is answered No.
                screen.Messages.Clear();
                // No answers the overlap question, so R2 is not stored and its header stays added.
                screen.Reply = DialogResult.No;
                screen.Tab("details");
                screen.Click("NewTool");
                screen.Type(screen.Details.txtKeyField, "R2");
                screen.Tab("filters");
                // Choose still picks V100 and V200 from above.
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Click("SaveTool");
                Assert.Single(screen.Messages);
                Assert.Null(screen.Stored("R2"));
                Assert.Equal("A", screen.Header["RowMod"]);
            }
        }

        [Fact]
        public void Open_SearchLoadsReportsWithFilters_TreeSwitchesAfterSaving_KeyFieldLoads()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Tab("filters");
                screen.Choose = table => table.Select("VendorID = 'V300'");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Click("SaveTool");
                screen.NewReport("R2");
                screen.Click("ClearTool");
                Assert.False(screen.Trans.ReportHR);

                // The search takes every stored report, so the tree and the nav combo both list R1
                // and R2.
                screen.Choose = table => table.Rows.Cast<DataRow>().ToArray();
                screen.Click("PrimarySearchTool");
                TreeView tree = ((EpiTreeViewPanel)screen.Form.Controls.Find("epiTreeViewPanel1", true).Single()).EpiTreeView;
                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal(2, screen.Form.Controls.Find("navControl", true).OfType<EpiUltraComboPlus>().Single().EpiCombo.Items.Count);

                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "R2");
                screen.Pump();
                Assert.Equal("R2", screen.Trans.ReportID);
                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "second");
                // Leaving R2 in the tree stores its pending description before R1 loads.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "R1");
                screen.Pump();
                Assert.Equal("R1", screen.Trans.ReportID);
                Assert.Equal("second", screen.Stored("R2")["Description"]);
                // R1's stored filter loads back as rows.
                Assert.Equal("V300", screen.Trans.vendorListView.dataView[0]["VendorID"]);

                screen.Click("ClearTool");
                screen.Tab("details");
                screen.Type(screen.Details.txtKeyField, "R1");
                // Moving focus off the key field loads the report typed there.
                screen.Find<EpiTextBox>("txtDescription").Focus();
                screen.Pump();
                Assert.Equal("R1", screen.Trans.ReportID);
                // V300 has VendorNum 3.
                Assert.Equal(3, (int)screen.Trans.vendorListView.CurrentDataRow["VendorNum"]);

                screen.Click("ClearTool");
                screen.Messages.Clear();
                // An unknown ID loads nothing and shows one message.
                screen.Type(screen.Details.txtKeyField, "NOPE");
                screen.Find<EpiTextBox>("txtDescription").Focus();
                screen.Pump();
                Assert.False(screen.Trans.ReportHR);
                Assert.Single(screen.Messages);
            }
        }

        [Fact]
        public void Filters_LookupTypedCodesDeleteEscapeAndSummaryTexts()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Tab("filters");
                screen.Choose = table => table.Select("VendorID IN ('V100', 'V200')");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                Assert.Equal(2, screen.Trans.vendorListView.dataView.Count);

                screen.Tab("taxLiabilities");
                screen.Click("NewTool");
                screen.TypeCell(screen.Filters.taxLiabilitiesPanel1.grdTaxLiabilityList, 0, "TaxRegionCode", "KA");
                // A typed region code is looked up and fills the description.
                Assert.Equal("Karnataka", screen.Trans.taxLiabilityListView.dataView[0]["Description"]);
                screen.Click("SaveTool");
                Assert.Equal("KA", screen.Stored("R1")["TaxLiabilityFilter"]);
                screen.Click("NewTool");
                screen.TypeCell(screen.Filters.taxLiabilitiesPanel1.grdTaxLiabilityList, 1, "TaxRegionCode", "ZZ");
                // A code with no match is blanked.
                Assert.Equal("", screen.Trans.taxLiabilityListView.dataView[1]["TaxRegionCode"]);
                // Escape drops the uncommitted new row, leaving the one saved row.
                screen.Press(screen.Filters.taxLiabilitiesPanel1.grdTaxLiabilityList, Keys.Escape);
                Assert.Equal(1, screen.Trans.taxLiabilityListView.dataView.Count);

                screen.Tab("suppliers");
                UltraGridOf(screen).Rows[0].Selected = true;
                // Delete on selected supplier rows stores the report straight away, with no Save:
                // "1~2" becomes "2".
                screen.Press(UltraGridOf(screen), Keys.Delete);
                Assert.Equal(1, screen.Trans.vendorListView.dataView.Count);
                Assert.Equal("2", screen.Stored("R1")["SupplierFilter"]);

                screen.Tab("details");
                // A list with rows reads "Some" and an empty one "All". No tax types were chosen
                // here.
                Assert.Equal("Some", screen.Details.txtVendors.Text);
                Assert.Equal("All", screen.Details.txtTaxTypes.Text);
                Assert.Equal("Some", screen.Details.txtTaxLiabilities.Text);
            }
        }

        private static EpiUltraGrid UltraGridOf(Screen screen)
        {
            return screen.Filters.SuppliersPanel1.grdVendorList;
        }

        [Fact]
        public void GetInvoices_ListsTheInvoicesTheSettingsSelect()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                // With no filters and the default settings, every April invoice is listed. Lines
                // sorts the numbers, so grid order does not matter.
                Assert.Equal(new[] { "AT-1001", "AT-1002", "BC/24/17", "BC/24/21", "CSW-550", "DOS-77", "DOS-78" }, Lines(screen));

                screen.Type(screen.Find<EpiCurrencyEditor>("curMinAmount"), "1000");
                // The value is set directly, not picked by the user.
                screen.Find<EpiCombo>("cboInvNumSource").BoundValue = "LEGAL";
                screen.Tab("filters");
                screen.Choose = table => table.Select("VendorNum IN (1, 2, 4)");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Tab("taxTypes");
                screen.Choose = table => table.Select("TaxCode IN ('CGST', 'IGST')");
                screen.Filters.taxTypesPanel1.btnTaxTypes.PerformClick();
                screen.Tab("taxLiabilities");
                screen.Choose = table => table.Select("TaxRegionCode IN ('MH', 'DL')");
                screen.Filters.taxLiabilitiesPanel1.btnTaxLiabilities.PerformClick();
                screen.Click("GetInvoicesTool");
                // Together the settings narrow the list to two lines, and the grid shows the same
                // two rows.
                Assert.Equal(new[] { "AP-0001", "AP-0003" }, Lines(screen));
                Assert.Equal(2, screen.Form.mainPanel1.invoicesPanel1.grdInvoices.Rows.Count);
            }
        }

        private static string[] Lines(Screen screen)
        {
            return screen.Trans.reportDtlView.dataView.Cast<DataRowView>().Select(r => r["InvoiceNum"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Generate_LaunchesTheExcelExportForTheCurrentReport()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                screen.Click("GenerateTool");
                // LastRequest holds the most recent request passed on to the export.
                ReportRequest request = ProcessCaller.LastRequest;
                Assert.Equal("PR000431", request.MenuID);
                Assert.Equal("INGSTR2Export", request.ReportID);
                Assert.Equal("Excel", request.Format);
                Assert.Equal("R1", request.Prompts.Single(p => p.Key == "ReportID").Value);
                Assert.Single(screen.Messages);
            }
        }

        [Fact]
        public void SubmitAndReset_MarkTheStoredReportAndLockTheHeader()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                screen.Click("SubmitTool");
                // Exactly one box is shown for the whole submit.
                Assert.Single(screen.Messages);
                DataRow stored = screen.Stored("R1");
                Assert.True((bool)stored["IsSubmitted"]);
                Assert.Equal(Environment.UserName, stored["SubmittedBy"]);
                Assert.True(screen.Find<EpiTextBox>("txtDescription").ReadOnly);

                screen.Tab("details");
                // Delete on a submitted report leaves it stored.
                screen.Click("DeleteTool");
                Assert.NotNull(screen.Stored("R1"));

                screen.Click("ResetTool");
                stored = screen.Stored("R1");
                Assert.False((bool)stored["IsSubmitted"]);
                // Reset stores SubmittedBy as an empty string, not DBNull.
                Assert.Equal("", stored["SubmittedBy"]);
                Assert.False(screen.Find<EpiTextBox>("txtDescription").ReadOnly);
            }
        }

        [Fact]
        public void ActionStates_FollowTheReport()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                // Order: GetInvoices, Generate, Submit, Reset, Delete. With no lines, only
                // GetInvoices and Delete are on. Lines add Generate and Submit, and once submitted
                // only Reset is on.
                Assert.Equal(new[] { true, false, false, false, true }, States(screen));
                screen.Click("GetInvoicesTool");
                Assert.Equal(new[] { true, true, true, false, true }, States(screen));
                screen.Click("SubmitTool");
                Assert.Equal(new[] { false, false, false, true, false }, States(screen));
            }
        }

        private static bool[] States(Screen screen)
        {
            return new[] { "GetInvoicesTool", "GenerateTool", "SubmitTool", "ResetTool", "DeleteTool" }.Select(screen.Enabled).ToArray();
        }

        [Fact]
        public void Delete_OnInvoicesDeletesSelectedLines_OnDetailsDeletesReport()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R0");
                screen.Tab("filters");
                screen.Choose = table => table.Select("VendorID IN ('V100', 'V200')");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Click("SaveTool");
                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                screen.Tab("invoices");
                EpiUltraGrid grid = screen.Form.mainPanel1.invoicesPanel1.grdInvoices;
                grid.Focus();
                // Row 0 is made current before row 2 is clicked and row 3 selected, so the delete
                // covers the selected lines. Seven minus two leaves five.
                grid.CurrentCell = grid[0, 0];
                screen.ClickRowSelector(grid, 2);
                grid.Rows[3].Selected = true;
                screen.Click("DeleteTool");
                Assert.Equal(5, screen.Trans.reportDtlView.dataView.Count);
                Assert.Equal(2, screen.Trans.reportDtlView.Row);

                screen.Tab("details");
                screen.Click("DeleteTool");
                Assert.Null(screen.Stored("R1"));
                // After R1 is deleted, R0 becomes current with its two stored supplier rows and
                // their summary.
                Assert.Equal("R0", screen.Header["ReportID"]);
                Assert.Equal("Some", screen.Details.txtVendors.Text);
                Assert.Equal(2, screen.Trans.vendorListView.dataView.Count);
                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "R0 kept");
                screen.Click("SaveTool");
                Assert.Equal("1~2", screen.Stored("R0")["SupplierFilter"]);

                // Another session submits R0: the server refuses the line delete once, and the lines stay.
                screen.Click("GetInvoicesTool");
                // The file is edited behind the screen, which still shows R0 open. Only the server
                // sees it as submitted.
                XDocument file = XDocument.Load(screen.DataFile);
                file.Root.Elements("INGSTR2ReportExport").Single(e => (string)e.Element("ReportID") == "R0").SetElementValue("IsSubmitted", true);
                file.Save(screen.DataFile);
                screen.Messages.Clear();
                screen.Tab("invoices");
                grid.Focus();
                screen.ClickRowSelector(grid, 0);
                screen.Click("DeleteTool");
                Assert.Single(screen.Messages);
                // The refused delete leaves every line in place.
                Assert.Equal(4, screen.Trans.reportDtlView.dataView.Count);
            }
        }

        [Fact]
        public void UndoRefreshClear()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "changed");
                // Undo puts back the text from before the edit.
                screen.Click("UndoTool");
                Assert.Equal("R1", screen.Find<EpiTextBox>("txtDescription").Text);

                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "changed");
                screen.Click("RefreshTool");
                // Refresh rereads the stored description, dropping the typed change.
                Assert.Equal("R1", screen.Header["Description"]);

                screen.Tab("filters");
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Click("ClearTool");
                Assert.False(screen.Trans.ReportHR);
                Assert.Equal(0, screen.Trans.vendorListView.dataView.Count);
                Assert.Equal("", screen.Details.txtKeyField.Text);
            }
        }

        [Fact]
        public void Close_SavesPendingChanges_FailedSaveKeepsWindowOpen()
        {
            using (Screen screen = new Screen())
            {
                screen.Tab("details");
                screen.Click("NewTool");
                // Closing with an unsaved header that has no ID fails the save, shows one message
                // and keeps the window open.
                screen.Form.Close();
                screen.Pump();
                Assert.True(screen.Form.Visible);
                Assert.Single(screen.Messages);

                screen.Type(screen.Details.txtKeyField, "R1");
                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "closing");
                // With an ID, closing stores the pending change and hides the window.
                screen.Form.Close();
                screen.Pump();
                Assert.False(screen.Form.Visible);
                Assert.Equal("closing", screen.Stored("R1")["Description"]);
            }
        }
    }
}
