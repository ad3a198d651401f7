/*
 * These tests drive the report export entry screen through Screen, each on its own temporary data
 * file. A test usually creates report R1 with NewReport, then clicks tools, switches tabs and
 * checks enabled states, read-only flags, list views and the rows written to the file. Message
 * boxes take their answer from Screen.Reply, and searches return every offered row unless Choose
 * is replaced.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace INGSTR2ReportExportEntry.Tests
{
    /// <summary>The rules the jobs rest on: action states, row rules, filter strings and the delete paths.</summary>
    public class RuleTests
    {
        /// <summary>
        /// After Clear leaves no current report, only Delete stays enabled. Enabled is true only
        /// when every toolbar or menu item with that key is enabled.
        /// </summary>
        [Fact]
        public void ActionStates_WithoutReportOnlyDeleteIsOn()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Click("ClearTool");
                Assert.Equal(new[] { false, false, false, false, true },
                    new[] { "GetInvoicesTool", "GenerateTool", "SubmitTool", "ResetTool", "DeleteTool" }.Select(screen.Enabled));
            }
        }

        /// <summary>
        /// Once saved, the key field is locked while the description stays editable. Invoice lines
        /// are read-only as soon as they are fetched. Submitting also locks the header dates and
        /// the lookup controls.
        /// </summary>
        [Fact]
        public void RowRules_KeyFieldLockedOnceSaved_SubmittedHeaderAndLookupsLocked_LinesReadOnly()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                Assert.True(screen.Details.txtKeyField.ReadOnly);
                Assert.False(screen.Find<EpiTextBox>("txtDescription").ReadOnly);
                screen.Click("GetInvoicesTool");
                Assert.True(screen.Form.mainPanel1.invoicesPanel1.grdInvoices.ReadOnly);

                screen.Click("SubmitTool");
                Assert.True(screen.Find<EpiDateTimeEditor>("dtFromDate").ReadOnly);
                Assert.False(screen.Find<EpiCombo>("cboInvNumSource").Enabled);
                Assert.False(screen.Filters.SuppliersPanel1.btnSuppliers.Enabled);
            }
        }

        [Fact]
        public void Submit_AnsweredNo_LeavesReportOpen()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                // Only Yes/No questions get Reply; OK-only boxes still return OK. Answering No
                // declines the submit, so the stored row keeps IsSubmitted false.
                screen.Reply = DialogResult.No;
                screen.Click("SubmitTool");
                Assert.False((bool)screen.Stored("R1")["IsSubmitted"]);
            }
        }

        [Fact]
        public void FilterStrings_StoredListsLoadBack_SuppliersByVendorNumWithTokenFilter()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                // The seed's empty filter elements are rewritten in the file. The supplier value "
                // 2~x, 4" mixes blanks, a non-numeric token and a comma.
                string text = File.ReadAllText(screen.DataFile)
                    .Replace("<SupplierFilter />", "<SupplierFilter> 2~x, 4</SupplierFilter>")
                    .Replace("<TaxTypeFilter />", "<TaxTypeFilter>CGST~IGST</TaxTypeFilter>");
                File.WriteAllText(screen.DataFile, text);
                screen.Click("RefreshTool");
                // After refresh, suppliers 2 and 4 load as vendors V200 and V400; the token x adds
                // nothing.
                Assert.Equal(new[] { "V200", "V400" }, screen.Trans.vendorListView.dataView.Cast<DataRowView>().Select(r => r["VendorID"].ToString()).OrderBy(v => v));
                Assert.Equal(new[] { "CGST", "IGST" }, screen.Trans.taxTypeListView.dataView.Cast<DataRowView>().Select(r => r["TaxCode"].ToString()).OrderBy(v => v));

                // Editing the description is what makes Save write the header. Stored then reads
                // the file back, and the supplier list comes out normalised as "2~4".
                screen.Type(screen.Find<EpiTextBox>("txtDescription"), "changed");
                screen.Click("SaveTool");
                DataRow stored = screen.Stored("R1");
                Assert.Equal("2~4", stored["SupplierFilter"]);
                Assert.Equal("CGST~IGST", stored["TaxTypeFilter"]);
                Assert.Equal("", stored["TaxLiabilityFilter"]);
            }
        }

        [Fact]
        public void NewOnFilters_AddsNothingWithoutReportOrWhenSubmitted()
        {
            using (Screen screen = new Screen())
            {
                // With no report open, New on the filters adds no vendor row.
                screen.Click("NewTool");
                Assert.Equal(0, screen.Trans.vendorListView.dataView.Count);

                screen.NewReport("R1");
                screen.Click("GetInvoicesTool");
                screen.Click("SubmitTool");
                screen.Tab("filters");
                screen.Click("NewTool");
                Assert.Equal(0, screen.Trans.vendorListView.dataView.Count);
            }
        }

        [Fact]
        public void Delete_OnFiltersTakesTheLastUsedList_NewHeaderIsUndoneLocally_SubmittedIsRefused()
        {
            using (Screen screen = new Screen())
            {
                screen.NewReport("R1");
                screen.Tab("filters");
                // The supplier and tax type buttons each fill their list from the search. Choose's
                // default accepts every offered row.
                screen.Filters.SuppliersPanel1.btnSuppliers.PerformClick();
                screen.Tab("taxTypes");
                screen.Filters.taxTypesPanel1.btnTaxTypes.PerformClick();
                EpiUltraGrid taxTypes = screen.Filters.taxTypesPanel1.grdTaxTypeList;
                taxTypes.Focus();
                taxTypes.Rows[0].Selected = true;
                // Delete acts on the tax type grid, the list used last. One tax type goes, and the
                // four vendors stay.
                screen.Click("DeleteTool");
                Assert.Equal(3, screen.Trans.taxTypeListView.dataView.Count);
                Assert.Equal(4, screen.Trans.vendorListView.dataView.Count);

                screen.Tab("details");
                screen.Click("NewTool");
                // An unsaved new header is dropped locally without a prompt. R1 becomes current
                // again.
                screen.Click("DeleteTool");
                Assert.Equal("R1", screen.Trans.ReportID);
                Assert.Empty(screen.Messages);

                screen.Click("GetInvoicesTool");
                screen.Click("SubmitTool");
                // Messages are cleared so that Single counts only the refusal to delete on a
                // submitted report.
                screen.Messages.Clear();
                screen.Tab("filters");
                screen.Click("DeleteTool");
                Assert.Single(screen.Messages);
                Assert.Equal(3, screen.Trans.taxTypeListView.dataView.Count);
            }
        }
    }
}
