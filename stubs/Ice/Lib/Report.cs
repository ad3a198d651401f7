// Stand-in for the ERP client's report launch (Ice.Lib.Reporting.DynamicCriteria, Ice.Rpt and
// ProcessCaller): the criteria are written as XML; the report form and server are not rebuilt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Ice.Lib.Reporting.DynamicCriteria;
using Ice.Rpt;

namespace Ice.Lib.Reporting.DynamicCriteria
{
    public class DynamicRptCriteriaSetDefinition
    {
        public DynamicRptCriteriaSetDefinition(string company, string reportID, string criteriaSetID, string description)
        {
            Company = company;
            ReportID = reportID;
            CriteriaSetID = criteriaSetID;
            Description = description;
        }

        public string Company { get; private set; }
        public string ReportID { get; private set; }
        public string CriteriaSetID { get; private set; }
        public string Description { get; private set; }
    }

    public class DynamicCriteriaPromptDefinition
    {
        public DynamicCriteriaPromptDefinition(int seq, string name, string label, string dataType, bool isList, object value)
        {
            Seq = seq;
            Name = name;
            Label = label;
            DataType = dataType;
            IsList = isList;
            Value = value;
        }

        public int Seq { get; private set; }
        public string Name { get; private set; }
        public string Label { get; private set; }
        public string DataType { get; private set; }
        public bool IsList { get; private set; }
        public object Value { get; private set; }
    }

    public class DynamicCriteriaFilterDefinition
    {
    }

    public class DynamicCriteriaDefinition
    {
        public DynamicCriteriaDefinition(DynamicRptCriteriaSetDefinition criteriaSet, IEnumerable<DynamicCriteriaPromptDefinition> prompts, IEnumerable<DynamicCriteriaFilterDefinition> filters)
        {
            CriteriaSet = criteriaSet;
            Prompts = prompts.ToList();
            Filters = filters.ToList();
        }

        public DynamicRptCriteriaSetDefinition CriteriaSet { get; private set; }
        public List<DynamicCriteriaPromptDefinition> Prompts { get; private set; }
        public List<DynamicCriteriaFilterDefinition> Filters { get; private set; }
    }

    public static class UICriteriaXmlBuilder
    {
        public static string Build(DynamicCriteriaDefinition definition)
        {
            return new XElement("DynamicCriteria",
                new XAttribute("Company", definition.CriteriaSet.Company),
                new XAttribute("ReportID", definition.CriteriaSet.ReportID),
                new XAttribute("CriteriaSetID", definition.CriteriaSet.CriteriaSetID),
                definition.Prompts.Select(p => new XElement("Prompt",
                    new XAttribute("Seq", p.Seq), new XAttribute("Name", p.Name), new XAttribute("Label", p.Label),
                    new XAttribute("DataType", p.DataType), new XAttribute("IsList", p.IsList), Convert.ToString(p.Value)))).ToString();
        }
    }
}

namespace Ice.Rpt
{
    public class DynamicCriteriaDataSet : DataSet
    {
        public DynamicCriteriaDataSet()
        {
            DynamicCriteriaParam = new DynamicCriteriaParamDataTable();
            Tables.Add(DynamicCriteriaParam);
        }

        public DynamicCriteriaParamDataTable DynamicCriteriaParam { get; private set; }

        public class DynamicCriteriaParamDataTable : DataTable
        {
            public DynamicCriteriaParamDataTable()
                : base("DynamicCriteriaParam")
            {
                Columns.Add("ReportID", typeof(string));
                Columns.Add("SSRSRenderFormat", typeof(string));
                Columns.Add("UserCriteria", typeof(string));
            }

            public DynamicCriteriaParamRow NewDynamicCriteriaParamRow()
            {
                return (DynamicCriteriaParamRow)NewRow();
            }

            public void AddDynamicCriteriaParamRow(DynamicCriteriaParamRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(DynamicCriteriaParamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DynamicCriteriaParamRow(builder);
            }
        }

        public class DynamicCriteriaParamRow : DataRow
        {
            internal DynamicCriteriaParamRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string ReportID
            {
                get { return (string)this["ReportID"]; }
                set { this["ReportID"] = value; }
            }

            public string SSRSRenderFormat
            {
                get { return (string)this["SSRSRenderFormat"]; }
                set { this["SSRSRenderFormat"] = value; }
            }

            public string UserCriteria
            {
                get { return (string)this["UserCriteria"]; }
                set { this["UserCriteria"] = value; }
            }
        }
    }
}

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
        public bool IsModal { get; set; }
    }

    /// <summary>A report request as the report form would receive it.</summary>
    public class ReportRequest
    {
        public string MenuID { get; set; }
        public string ReportID { get; set; }
        public string Format { get; set; }
        public Dictionary<string, string> Prompts { get; set; }
    }

    public static class ProcessCaller
    {
        public static ReportRequest LastRequest { get; private set; }

        /// <summary>
        /// Stands in for the report form: reads the criteria back and shows what would be rendered.
        /// </summary>
        public static void LaunchForm(object sender, string menuID, LaunchFormOptions options)
        {
            // options.IsModal is ignored and the message box always waits for the user, whereas
            // the client opens the report form modally only when asked.
            DynamicCriteriaDataSet.DynamicCriteriaParamRow row = ((DynamicCriteriaDataSet)options.ValueIn).DynamicCriteriaParam.Rows.Cast<DynamicCriteriaDataSet.DynamicCriteriaParamRow>().First();
            ReportRequest request = new ReportRequest
            {
                MenuID = menuID,
                ReportID = row.ReportID,
                Format = row.SSRSRenderFormat,
                Prompts = XElement.Parse(row.UserCriteria).Elements("Prompt").ToDictionary(p => (string)p.Attribute("Name"), p => p.Value)
            };
            LastRequest = request;
            EpiMessageBox.Show("Report " + request.ReportID + " (" + request.Format + ")\n"
                + string.Join("\n", request.Prompts.Select(p => p.Key + " = " + p.Value)), menuID, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }
}
