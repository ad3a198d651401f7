// Stand-in for the application server's GSTR-2 report export adapter (Erp.Adapters): reports and their invoice lines in ServerStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class INGSTR2ReportExportAdapter : EpiBaseAdapter
    {
        private const string Head = "INGSTR2ReportExport";
        private const string Dtl = "INGSTR2ReportExportDtl";

        public INGSTR2ReportExportAdapter(object sender)
            : base(sender)
        {
            INGSTR2ReportExportData = new INGSTR2ReportExportDataSet();
        }

        /// <summary>The dataset the screen's views are bound to; always the same instance.</summary>
        public INGSTR2ReportExportDataSet INGSTR2ReportExportData { get; private set; }

        public bool GetNewINGSTR2ReportExport()
        {
            DateTime today = DateTime.Today;
            DateTime first = new DateTime(today.Year, today.Month, 1);
            DataRow row = INGSTR2ReportExportData.INGSTR2ReportExport.NewRow();
            row["Company"] = Session.CompanyID;
            row["ReportPeriod"] = first.ToString("MMyyyy");
            row["ReportDate"] = today;
            row["FromDate"] = first;
            row["ToDate"] = first.AddMonths(1).AddDays(-1);
            row["InvNumSource"] = INGSTR2ReportExportDataSet.SupplierNumber;
            row["RowMod"] = "A";
            row["SysRowID"] = Guid.NewGuid();
            INGSTR2ReportExportData.INGSTR2ReportExport.Rows.Add(row);
            return true;
        }

        /// <summary>Stores the new and changed headers.</summary>
        public bool Update()
        {
            DataSet store = ServerStore.Load();
            DataTable heads = store.Tables[Head];
            bool changed = false;
            foreach (DataRow row in INGSTR2ReportExportData.INGSTR2ReportExport.Rows)
            {
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified &&
                    row["RowMod"].ToString() != "A" && row["RowMod"].ToString() != "U")
                {
                    continue;
                }
                string id = row["ReportID"].ToString();
                if (id.Trim().Length == 0)
                {
                    throw new Exception("Report ID is required.");
                }
                DataRow stored = heads.Rows.Cast<DataRow>().FirstOrDefault(r => r["SysRowID"].Equals(row["SysRowID"]));
                if (stored == null)
                {
                    if (FindHead(heads, id) != null)
                    {
                        throw new Exception("Report " + id + " already exists.");
                    }
                    row["CreatedBy"] = Session.UserID;
                    row["CreateDate"] = DateTime.Now;
                    stored = heads.Rows.Add();
                }
                else if ((bool)stored["IsSubmitted"])
                {
                    throw new Exception("Report " + id + " is submitted and cannot be changed.");
                }
                row["ChangedBy"] = Session.UserID;
                row["ChangeDate"] = DateTime.Now;
                row["RowMod"] = string.Empty;
                stored.ItemArray = row.ItemArray;
                changed = true;
            }
            if (changed)
            {
                ServerStore.Save(store);
            }
            INGSTR2ReportExportData.AcceptChanges();
            return true;
        }

        /// <summary>Loads that report with its lines, next to the reports already loaded.</summary>
        public bool GetByID(string id)
        {
            DataSet store = ServerStore.Load();
            DataRow stored = FindHead(store.Tables[Head], id);
            if (stored == null)
            {
                return false;
            }
            Load(store, new[] { stored });
            return true;
        }

        public void GetRows(SearchOptions o, ref bool morePages)
        {
            DataSet store = ServerStore.Load();
            Load(store, ServerStore.Select(store.Tables[Head], o.WhereClause));
            // This stub ignores any paging in the options and always reports that there are no
            // more pages. The application server's adapter returns rows one page at a time.
            morePages = false;
        }

        /// <summary>
        /// Lists the stored reports for the user to choose from. RowsDataSet: the chosen reports replace the
        /// loaded ones; otherwise they are added to them.
        /// </summary>
        public override DialogResult InvokeSearch(SearchOptions o)
        {
            DataSet store = ServerStore.Load();
            DataTable heads = store.Tables[Head];
            DataTable list = new DataView(heads, string.Empty, "ReportID", DataViewRowState.CurrentRows)
                .ToTable("ReportList", false, "ReportID", "Description", "ReportPeriod", "FromDate", "ToDate", "IsSubmitted");
            DataRow[] chosen = SearchDialog.Choose("Report Search", list, o.SelectMode != SelectMode.SingleSelect);
            if (chosen.Length == 0)
            {
                return DialogResult.Cancel;
            }
            if (o.DataSetMode == DataSetMode.RowsDataSet)
            {
                ClearData();
            }
            Load(store, chosen.Select(c => FindHead(heads, c["ReportID"].ToString())));
            return DialogResult.OK;
        }

        /// <summary>Deletes a header with its lines, or one line, on the server and here.</summary>
        public bool Delete(DataRow row)
        {
            DataSet store = ServerStore.Load();
            string id = Value(row, "ReportID").ToString();
            DataRow stored = FindHead(store.Tables[Head], id);
            if (stored != null && (bool)stored["IsSubmitted"])
            {
                throw new Exception("Report " + id + " is submitted and cannot be changed.");
            }
            if (row.Table == INGSTR2ReportExportData.INGSTR2ReportExport)
            {
                if (stored != null)
                {
                    RemoveLines(store.Tables[Dtl], id);
                    store.Tables[Head].Rows.Remove(stored);
                }
                RemoveLines(INGSTR2ReportExportData.INGSTR2ReportExportDtl, id);
            }
            else
            {
                object sysRowID = Value(row, "SysRowID");
                foreach (DataRow line in store.Tables[Dtl].Select().Where(r => r["SysRowID"].Equals(sysRowID)))
                {
                    line.Table.Rows.Remove(line);
                }
            }
            row.Table.Rows.Remove(row);
            ServerStore.Save(store);
            return true;
        }

        public void ClearData()
        {
            INGSTR2ReportExportData.Clear();
        }

        public void ClearList()
        {
        }

        /// <summary>For the new header: a question when a stored report's period overlaps the new one's.</summary>
        public void CheckBeforeCreate(ref string message)
        {
            DataRow added = INGSTR2ReportExportData.INGSTR2ReportExport.Select("RowMod = 'A'").FirstOrDefault();
            if (added == null || !(added["FromDate"] is DateTime) || !(added["ToDate"] is DateTime))
            {
                return;
            }
            foreach (DataRow stored in ServerStore.Load().Tables[Head].Rows)
            {
                if (stored["FromDate"] is DateTime && stored["ToDate"] is DateTime &&
                    (DateTime)stored["FromDate"] <= (DateTime)added["ToDate"] && (DateTime)added["FromDate"] <= (DateTime)stored["ToDate"])
                {
                    message = "Report " + stored["ReportID"] + " already covers part of this period. Create this report anyway?";
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces the stored report's lines with one line per AP invoice that its dates, filters, minimum
        /// amount select; an empty filter lets all through. A tax line must match both tax filters.
        /// </summary>
        public void GetInvoices(string reportID)
        {
            DataSet store = ServerStore.Load();
            DataRow head = FindHead(store.Tables[Head], reportID);
            HashSet<string> suppliers = Codes(head["SupplierFilter"]);
            HashSet<string> taxCodes = Codes(head["TaxTypeFilter"]);
            HashSet<string> regions = Codes(head["TaxLiabilityFilter"]);
            bool legal = head["InvNumSource"].ToString() == INGSTR2ReportExportDataSet.LegalNumber;
            DataTable lines = store.Tables[Dtl];
            RemoveLines(lines, head["ReportID"].ToString());
            foreach (DataRow invoice in store.Tables["APInvHed"].Rows)
            {
                DateTime date = ((DateTime)invoice["InvoiceDate"]).Date;
                if ((head["FromDate"] is DateTime && date < ((DateTime)head["FromDate"]).Date) ||
                    (head["ToDate"] is DateTime && date > ((DateTime)head["ToDate"]).Date) ||
                    (suppliers.Count > 0 && !suppliers.Contains(invoice["VendorNum"].ToString())) ||
                    (decimal)invoice["InvoiceTotal"] < (decimal)head["MinimumInvTotal"])
                {
                    continue;
                }
                DataRow[] taxes = store.Tables["APInvTax"].Rows.Cast<DataRow>()
                    .Where(t => t["VendorNum"].Equals(invoice["VendorNum"]) && t["InvoiceNum"].Equals(invoice["InvoiceNum"]) &&
                        (taxCodes.Count == 0 || taxCodes.Contains(t["TaxCode"].ToString())) &&
                        (regions.Count == 0 || regions.Contains(t["TaxRegionCode"].ToString())))
                    .ToArray();
                if (taxes.Length == 0 && (taxCodes.Count > 0 || regions.Count > 0))
                {
                    continue;
                }
                DataRow vendor = store.Tables["VendorList"].Rows.Cast<DataRow>().First(v => v["VendorNum"].Equals(invoice["VendorNum"]));
                DataRow line = lines.NewRow();
                line["ReportID"] = head["ReportID"];
                line["VendorNum"] = invoice["VendorNum"];
                line["VendorID"] = vendor["VendorID"];
                line["VendorName"] = vendor["Name"];
                line["InvoiceNum"] = invoice[legal ? "LegalNumber" : "InvoiceNum"];
                line["InvoiceDate"] = invoice["InvoiceDate"];
                line["TaxCode"] = string.Join(",", taxes.Select(t => t["TaxCode"].ToString()).Distinct());
                line["TaxRegionCode"] = string.Join(",", taxes.Select(t => t["TaxRegionCode"].ToString()).Distinct());
                line["InvoiceTotal"] = invoice["InvoiceTotal"];
                line["TaxAmt"] = taxes.Sum(t => (decimal)t["TaxAmt"]);
                line["SysRowID"] = Guid.NewGuid();
                lines.Rows.Add(line);
            }
            ServerStore.Save(store);
        }

        public void ChangeSubmit(Guid sysRowID, bool submitted)
        {
            DataSet store = ServerStore.Load();
            DataRow head = store.Tables[Head].Rows.Cast<DataRow>().First(r => r["SysRowID"].Equals(sysRowID));
            head["IsSubmitted"] = submitted;
            head["SubmittedBy"] = submitted ? Session.UserID : string.Empty;
            head["SubmitDate"] = submitted ? (object)DateTime.Now : DBNull.Value;
            ServerStore.Save(store);
        }

        /// <summary>
        /// Puts the stored reports with their lines into the dataset: a report already loaded is updated in
        /// place (so the screen's current row stays put), its lines replaced; others are added.
        /// </summary>
        private void Load(DataSet store, IEnumerable<DataRow> storedHeads)
        {
            DataTable heads = INGSTR2ReportExportData.INGSTR2ReportExport;
            DataTable lines = INGSTR2ReportExportData.INGSTR2ReportExportDtl;
            foreach (DataRow stored in storedHeads)
            {
                string id = stored["ReportID"].ToString();
                DataRow row = heads.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["SysRowID"].Equals(stored["SysRowID"]));
                if (row == null)
                {
                    heads.ImportRow(stored);
                }
                else
                {
                    row.ItemArray = stored.ItemArray;
                    row.AcceptChanges();
                }
                RemoveLines(lines, id);
                foreach (DataRow line in store.Tables[Dtl].Rows)
                {
                    if (SameID(line["ReportID"].ToString(), id))
                    {
                        lines.ImportRow(line);
                    }
                }
            }
        }

        private static void RemoveLines(DataTable lines, string id)
        {
            for (int i = lines.Rows.Count - 1; i >= 0; i--)
            {
                if (SameID(Value(lines.Rows[i], "ReportID").ToString(), id))
                {
                    lines.Rows.RemoveAt(i);
                }
            }
        }

        private static DataRow FindHead(DataTable heads, string id)
        {
            return heads.Rows.Cast<DataRow>().FirstOrDefault(r => SameID(r["ReportID"].ToString(), id));
        }

        private static bool SameID(string a, string b)
        {
            return string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A column's value, also of a row deleted but not yet accepted.</summary>
        private static object Value(DataRow row, string column)
        {
            return row[column, row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default];
        }

        /// <summary>The entries of a "~"-joined filter list (the screen also accepts ","), trimmed.</summary>
        private static HashSet<string> Codes(object list)
        {
            return new HashSet<string>(list.ToString().Split('~', ',').Select(s => s.Trim()).Where(s => s.Length > 0), StringComparer.OrdinalIgnoreCase);
        }
    }
}
