// Stand-in for the ERP client's search classes (Ice.Lib.Searches): the search options the screen
// sets and one plain search dialog that lists rows in a grid and returns the chosen ones.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode { Normal, ShowDialog, AutoSearch }

    public enum DataSetMode { RowsDataSet, ListDataSet, ChildRowsDataSet }

    public enum SelectMode { MultiSelect, SingleSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode)
        {
            SearchMode = searchMode;
        }

        public SearchMode SearchMode { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        /// <summary>The rows to list, as a DataTable.Select filter; empty lists all.</summary>
        public string WhereClause { get; set; } = string.Empty;
    }

    /// <summary>
    /// The search dialog: a grid of rows, single or multi select, OK and Cancel.
    /// </summary>
    public static class SearchDialog
    {
        /// <summary>Set only by tests and scripted runs: answers the dialog with the rows to return.</summary>
        public static Func<DataTable, bool, DataRow[]> Answer;

        public static DataRow[] Choose(string title, DataTable rows, bool multiSelect)
        {
            if (Answer != null)
                return Answer(rows, multiSelect) ?? new DataRow[0];
            using (Form dialog = new Form())
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, DataSource = rows, ReadOnly = true, AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false, MultiSelect = multiSelect,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect
                };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Text = title;
                dialog.Size = new System.Drawing.Size(600, 400);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.Add(grid);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) dialog.DialogResult = DialogResult.OK; };
                if (dialog.ShowDialog() != DialogResult.OK)
                    return new DataRow[0];
                return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                    .Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            }
        }
    }
}
