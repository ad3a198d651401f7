// Stand-in for the application server's database: one XML data file (INGSTR2_DATA, else in application data), made from data/seed.xml.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Erp.BO
{
    public static class ServerStore
    {
        /// <summary>The company in the data file.</summary>
        public static string CompanyID
        {
            get { return Load().Tables["Company"].Rows[0]["CompanyID"].ToString(); }
        }

        private static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("INGSTR2_DATA");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "INGSTR2ReportExport", "server.xml");
                }
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml"), path);
                }
                return path;
            }
        }

        /// <summary>Reads the whole data file; every call reads it afresh.</summary>
        internal static DataSet Load()
        {
            DataSet store = new DataSet("INGSTR2Server");
            store.Merge(new INGSTR2ReportExportDataSet());
            store.Merge(new VendorListDataSet());
            store.Merge(new SalesTaxListDataSet());
            store.Merge(new TaxRgnListDataSet());
            store.Tables.Add(Schema.Define(new DataTable("Company"), "CompanyID", typeof(string), "Name", typeof(string)));
            // AP invoices: InvoiceNum is the supplier's number, LegalNumber the internal one.
            store.Tables.Add(Schema.Define(new DataTable("APInvHed"), "VendorNum", typeof(int), "InvoiceNum", typeof(string),
                "LegalNumber", typeof(string), "InvoiceDate", typeof(DateTime), "InvoiceTotal", typeof(decimal)));
            store.Tables.Add(Schema.Define(new DataTable("APInvTax"), "VendorNum", typeof(int), "InvoiceNum", typeof(string),
                "TaxCode", typeof(string), "TaxRegionCode", typeof(string), "TaxAmt", typeof(decimal)));
            store.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
            store.AcceptChanges();
            return store;
        }

        internal static void Save(DataSet store)
        {
            store.AcceptChanges();
            store.WriteXml(FilePath, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>Fills the list dataset's only table with the stored rows of that list matching the where clause.</summary>
        internal static DataSet List(DataSet list, string where)
        {
            DataTable table = list.Tables[0];
            foreach (DataRow row in Select(Load().Tables[table.TableName], where))
            {
                table.ImportRow(row);
            }
            list.AcceptChanges();
            return list;
        }

        private static readonly Regex lookup = new Regex(@"lookup\(\s*(\w+)\s*,\s*'((?:[^']|'')*)'\s*\)\s*>\s*0", RegexOptions.IgnoreCase);

        /// <summary>
        /// The rows matching a where clause as the screen writes it: DataTable.Select syntax, except that
        /// lookup(Col, 'a,b') > 0 (Col is one of the comma-separated entries) becomes Col IN ('a','b').
        /// </summary>
        internal static DataRow[] Select(DataTable table, string where)
        {
            where = lookup.Replace(where ?? string.Empty, m => m.Groups[1].Value + " IN (" + string.Join(",",
                m.Groups[2].Value.Replace("''", "'").Split(',').Select(s => "'" + s.Trim().Replace("'", "''") + "'")) + ")");
            return table.Select(where);
        }
    }
}
