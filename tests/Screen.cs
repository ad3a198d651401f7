using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.INGSTR2ReportExportEntry;
using Ice.Lib;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace INGSTR2ReportExportEntry.Tests
{
    /// <summary>
    /// Starts the screen as Main does, on a data file of its own, and acts as the user: tools, tabs,
    /// fields and grids; messages and searches are answered through the stand-ins' hooks.
    /// </summary>
    internal sealed class Screen : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Reply = DialogResult.Yes;
        public Func<DataTable, DataRow[]> Choose = table => table.Rows.Cast<DataRow>().ToArray();
        public readonly INGSTR2ReportExportEntryForm Form;
        public readonly Transaction Trans;
        public readonly string DataFile;

        public Screen(string dataFile = null)
        {
            DataFile = dataFile ?? Path.Combine(Path.GetTempPath(), "ingstr2-test-" + Guid.NewGuid().ToString("N") + ".xml");
            Environment.SetEnvironmentVariable("INGSTR2_DATA", DataFile);
            EpiMessageBox.Answer = (text, buttons) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Reply;
            };
            SearchDialog.Answer = (table, multi) => Choose(table);
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session() };
            Form = (INGSTR2ReportExportEntryForm)launch.CreateForm();
            Trans = (Transaction)launch.lTrans;
            Form.Show();
            Pump();
        }

        public DetailPanel Details { get { return Form.mainPanel1.detailPanel1; } }
        public Erp.UI.App.INGSTR2ReportExportEntry.Panels.FilterPanel Filters { get { return Form.mainPanel1.filterPanel1; } }
        public DataRow Header { get { return Trans.reportHeadView.CurrentDataRow; } }

        /// <summary>A control of the window by its name.</summary>
        public T Find<T>(string name) where T : Control
        {
            return Form.Controls.Find(name, true).OfType<T>().First();
        }

        public void Pump()
        {
            for (int i = 0; i < 10; i++)
                Application.DoEvents();
        }

        public IEnumerable<ToolStripItem> Items(string key)
        {
            return Strips(Form).SelectMany(s => All(s.Items)).Where(i => i.Name == key);
        }

        private static IEnumerable<ToolStrip> Strips(Control parent)
        {
            return parent.Controls.OfType<Control>().SelectMany(c => (c is ToolStrip ? new[] { (ToolStrip)c } : new ToolStrip[0]).Concat(Strips(c)));
        }

        private static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    foreach (ToolStripItem inner in All(dropDown.DropDownItems))
                        yield return inner;
            }
        }

        /// <summary>Clicks the tool with that key, as the toolbar or menu shows it.</summary>
        public void Click(string key)
        {
            Items(key).First().PerformClick();
            Pump();
        }

        public bool Enabled(string key)
        {
            return Items(key).All(i => i.Enabled);
        }

        /// <summary>Chooses the tab of that key.</summary>
        public void Tab(string key)
        {
            Items(key).First().PerformClick();
            Pump();
        }

        public void Type(Control control, string text)
        {
            control.Focus();
            control.Text = text;
            Pump();
        }

        /// <summary>Presses a key in a control, as the keyboard would.</summary>
        public void Press(Control control, Keys key)
        {
            control.Focus();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
            Pump();
        }

        /// <summary>Clicks the row selector (the row header) of a grid row with the mouse.</summary>
        public void ClickRowSelector(DataGridView grid, int row)
        {
            System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(-1, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            Pump();
        }

        /// <summary>Types a value into a grid cell and commits it.</summary>
        public void TypeCell(DataGridView grid, int row, string column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Pump();
        }

        /// <summary>A new report saved with the given ID as ID and description, dated to the seed's April 2024.</summary>
        public void NewReport(string id)
        {
            Tab("details");
            Click("NewTool");
            Type(Details.txtKeyField, id);
            Type(Find<Ice.Lib.Framework.EpiTextBox>("txtDescription"), id);
            Header["FromDate"] = new DateTime(2024, 4, 1);
            Header["ToDate"] = new DateTime(2024, 4, 30);
            Click("SaveTool");
        }

        /// <summary>The stored reports' column values in the data file.</summary>
        public DataRow Stored(string reportID)
        {
            Erp.BO.INGSTR2ReportExportDataSet data = new Erp.BO.INGSTR2ReportExportDataSet();
            data.ReadXml(DataFile, XmlReadMode.IgnoreSchema);
            return data.INGSTR2ReportExport.Rows.Cast<DataRow>().FirstOrDefault(r => r["ReportID"].ToString() == reportID);
        }

        public void Dispose()
        {
            Form.Dispose();
            EpiMessageBox.Answer = null;
            SearchDialog.Answer = null;
            File.Delete(DataFile);
        }
    }
}
