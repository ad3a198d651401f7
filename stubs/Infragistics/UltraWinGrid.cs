// Stand-in for the control library's grid and combo (Infragistics.Win.UltraWinGrid), built on
// DataGridView and ComboBox; designer-only layout settings are stored and otherwise ignored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// Unlike the library's arguments, these carry no prompt setting: Delete in this stub asks for
    /// no confirmation before the selected rows are removed.
    /// </summary>
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGridRow
    {
        private readonly DataGridViewRow row;

        internal UltraGridRow(DataGridViewRow row)
        {
            this.row = row;
        }

        public int Index
        {
            get { return row.Index; }
        }

        public bool Selected
        {
            get { return row.Selected; }
            set { row.Selected = value; }
        }

        public object ListObject
        {
            get { return row.DataBoundItem; }
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly DataGridView grid;

        internal RowsCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.Rows.Count; }
        }

        public UltraGridRow this[int index]
        {
            // A new wrapper is made on every read, so two reads of one row give different objects,
            // unlike the library's grid, which keeps one row object per row.
            get { return new UltraGridRow(grid.Rows[index]); }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => new UltraGridRow(r)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are not kept: this band has no Key and is never tied to the
        /// grid's columns.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Override = new UltraGridOverride();
        }

        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; private set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
        }

        public List<UltraGridBand> BandsSerializer { get; private set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>
    /// A grid over DataGridView: Insert asks for a new row through BeforeRowInsert, Delete removes
    /// the selected rows unless BeforeRowsDeleted is cancelled.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Rows = new RowsCollection(this);
            DisplayLayout = new UltraGridLayout();
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public new RowsCollection Rows { get; private set; }
        public UltraGridLayout DisplayLayout { get; private set; }

        private HashSet<DataRow> keptSelection;

        /// <summary>
        /// Called before the bound list changes: until EndDataChange the grid selects no row on its
        /// own (DataGridView selects the next row when the current one is removed).
        /// </summary>
        internal void BeginDataChange()
        {
            keptSelection = new HashSet<DataRow>(SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().Select(r => r.Row));
        }

        internal void EndDataChange()
        {
            keptSelection = null;
        }

        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            DataRowView row = rowIndex >= 0 && rowIndex < base.Rows.Count ? base.Rows[rowIndex].DataBoundItem as DataRowView : null;
            if (keptSelection != null && selected && (row == null || !keptSelection.Contains(row.Row)))
                return;
            base.SetSelectedRowCore(rowIndex, selected);
        }

        /// <summary>Makes the row the active row: its first visible cell becomes the current cell.</summary>
        internal void ActivateRow(int rowIndex)
        {
            DataGridViewColumn first = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (first != null)
                CurrentCell = this[first.Index, rowIndex];
        }

        /// <summary>A plain click on a row selector makes that row the active row, as a click on its cells does.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && (ModifierKeys & (Keys.Shift | Keys.Control)) == 0)
                ActivateRow(hit.RowIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                if (BeforeRowInsert != null)
                    BeforeRowInsert(this, args);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                if (BeforeRowsDeleted != null)
                    BeforeRowsDeleted(this, args);
                if (!args.Cancel)
                {
                    foreach (DataRowView row in SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
                        row.Delete();
                    if (AfterRowsDeleted != null)
                        AfterRowsDeleted(this, EventArgs.Empty);
                }
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A value refused by the data (a ColumnChanging handler throwing) is dropped quietly.
            e.ThrowException = false;
            CancelEdit();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A drop-down list over ComboBox.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout();
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// Stored only: the ComboBox's own auto-complete stays off, so typing does not complete an
        /// entry as it can in the library's combo.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
