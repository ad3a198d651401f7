// Stand-in for the application server's typed datasets (Erp.BO): the report with its lines and the three lists.
using System;
using System.Data;

namespace Erp.BO
{
    internal static class Schema
    {
        /// <summary>
        /// Adds the columns given as name, type pairs. Strings default to "", bools to false, decimals to 0;
        /// dates carry no time zone, so the data file keeps them as entered.
        /// </summary>
        internal static DataTable Define(DataTable table, params object[] columns)
        {
            for (int i = 0; i < columns.Length; i += 2)
            {
                DataColumn column = table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = string.Empty;
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0m;
                }
                else if (column.DataType == typeof(DateTime))
                {
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
            return table;
        }
    }

    public class INGSTR2ReportExportDataSet : DataSet
    {
        /// <summary>The InvNumSource codes: the supplier's invoice number, or the internal (legal) number.</summary>
        internal const string SupplierNumber = "SUPPLIER";
        internal const string LegalNumber = "LEGAL";

        public INGSTR2ReportExportDataSet()
            : base("INGSTR2ReportExportDataSet")
        {
            INGSTR2ReportExport = new INGSTR2ReportExportDataTable();
            Tables.Add(INGSTR2ReportExport);
            INGSTR2ReportExportDtl = Schema.Define(new DataTable("INGSTR2ReportExportDtl"),
                "ReportID", typeof(string), "VendorNum", typeof(int), "VendorID", typeof(string),
                "VendorName", typeof(string), "InvoiceNum", typeof(string), "InvoiceDate", typeof(DateTime),
                "TaxCode", typeof(string), "TaxRegionCode", typeof(string), "InvoiceTotal", typeof(decimal),
                "TaxAmt", typeof(decimal), "SysRowID", typeof(Guid), "RowMod", typeof(string));
            Tables.Add(INGSTR2ReportExportDtl);
        }

        public INGSTR2ReportExportDataTable INGSTR2ReportExport { get; private set; }

        public DataTable INGSTR2ReportExportDtl { get; private set; }

        public class INGSTR2ReportExportDataTable : DataTable
        {
            public INGSTR2ReportExportDataTable()
                : base("INGSTR2ReportExport")
            {
                Schema.Define(this,
                    "Company", typeof(string), "ReportID", typeof(string), "Description", typeof(string),
                    "IsSubmitted", typeof(bool), "ReportPeriod", typeof(string), "MinimumInvTotal", typeof(decimal),
                    "ReportDate", typeof(DateTime), "FromDate", typeof(DateTime), "ToDate", typeof(DateTime),
                    "InvNumSource", typeof(string), "SupplierFilter", typeof(string), "TaxTypeFilter", typeof(string),
                    "TaxLiabilityFilter", typeof(string), "SubmittedBy", typeof(string), "SubmitDate", typeof(DateTime),
                    "CreatedBy", typeof(string), "CreateDate", typeof(DateTime), "ChangedBy", typeof(string),
                    "ChangeDate", typeof(DateTime), "RowMod", typeof(string), "SysRowID", typeof(Guid));
                // The screen's combo offers the choices of this code list.
                Columns["InvNumSource"].ExtendedProperties["CodeList"] =
                    SupplierNumber + "`Supplier invoice number~" + LegalNumber + "`Internal (legal) invoice number";
            }

            protected override Type GetRowType()
            {
                return typeof(INGSTR2ReportExportRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new INGSTR2ReportExportRow(builder);
            }
        }

        public class INGSTR2ReportExportRow : DataRow
        {
            internal INGSTR2ReportExportRow(DataRowBuilder builder)
                : base(builder)
            {
            }
        }
    }

    public class VendorListDataSet : DataSet
    {
        public VendorListDataSet()
            : base("VendorListDataSet")
        {
            VendorList = Schema.Define(Tables.Add("VendorList"), "VendorID", typeof(string), "VendorNum", typeof(int), "Name", typeof(string));
        }

        public DataTable VendorList { get; private set; }
    }

    public class SalesTaxListDataSet : DataSet
    {
        public SalesTaxListDataSet()
            : base("SalesTaxListDataSet")
        {
            SalesTaxList = Schema.Define(Tables.Add("SalesTaxList"), "TaxCode", typeof(string), "Description", typeof(string));
        }

        public DataTable SalesTaxList { get; private set; }
    }

    public class TaxRgnListDataSet : DataSet
    {
        public TaxRgnListDataSet()
            : base("TaxRgnListDataSet")
        {
            TaxRgnList = Schema.Define(Tables.Add("TaxRgnList"), "TaxRegionCode", typeof(string), "Description", typeof(string));
        }

        public DataTable TaxRgnList { get; private set; }
    }
}
