// Stand-in for the ERP client's data views and row rules (Ice.Lib.Framework): a DataView with a
// current row, parent/child following, notifications and rules that lock the bound controls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private int row = -1;

        public EpiDataView()
        {
        }

        public EpiDataView(bool withLabel, string label)
        {
        }

        public event EpiViewNotification EpiViewNotification;

        /// <summary>Raised for the bound controls whenever the view's rows, current row or rule state change.</summary>
        internal event EventHandler Changed;

        public DataView dataView { get; private set; }
        public string ViewName { get; private set; }
        internal EpiTransaction Transaction { get; private set; }
        internal List<UltraGridHost> Grids { get; } = new List<UltraGridHost>();
        internal bool RowDisabled { get; private set; }
        internal HashSet<string> ReadOnlyColumns { get; } = new HashSet<string>();

        public int Row
        {
            get { return row; }
            set
            {
                row = value;
                Evaluate();
            }
        }

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[row].Row : null; }
        }

        /// <summary>The rows selected in the grid bound to this view; without a grid, the current row.</summary>
        public List<DataRowView> SelectedRows
        {
            get
            {
                if (Grids.Count == 0)
                    return HasRow ? new List<DataRowView> { dataView[row] } : new List<DataRowView>();
                return Grids.SelectMany(g => g.SelectedRowViews())
                    .Where(r => r.Row.RowState != DataRowState.Deleted && r.Row.RowState != DataRowState.Detached).ToList();
            }
        }

        internal void Attach(EpiTransaction transaction, string viewName, DataTable table)
        {
            Transaction = transaction;
            ViewName = viewName;
            dataView = new DataView(table);
            dataView.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                    row = e.NewIndex;
                Evaluate();
            };
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0)
                row = args.Row;
            Evaluate();
            if (EpiViewNotification != null)
                EpiViewNotification(this, args);
        }

        /// <summary>Keeps the current row inside the view, applies the row rules and tells the bound controls.</summary>
        private void Evaluate()
        {
            if (dataView == null)
                return;
            if (row >= dataView.Count)
                row = dataView.Count - 1;
            if (row < 0 && dataView.Count > 0)
                row = 0;
            RowDisabled = false;
            ReadOnlyColumns.Clear();
            if (HasRow)
            {
                foreach (RowRule rule in rules.Where(r => r.Holds(this)))
                    foreach (RuleAction action in rule.Actions)
                        action.Apply(this);
            }
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public void SetParentView(EpiDataView parent, string parentColumn, string childColumn)
        {
            parent.Changed += (s, e) =>
            {
                string filter = parent.HasRow
                    ? childColumn + " = '" + parent.CurrentDataRow[parentColumn].ToString().Replace("'", "''") + "'"
                    : "1 = 0";
                if (dataView.RowFilter != filter)
                    dataView.RowFilter = filter;
            };
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>Whether the control bound to this column is read-only now.</summary>
        internal bool IsReadOnly(string column, bool keyField)
        {
            if (!HasRow)
                return !keyField;
            return RowDisabled || ReadOnlyColumns.Contains(column);
        }

        internal void DisableRow()
        {
            RowDisabled = true;
        }

        internal void SetReadOnly(string column)
        {
            ReadOnlyColumns.Add(column);
        }
    }

    /// <summary>A grid bound to a view, as the view sees it.</summary>
    internal interface UltraGridHost
    {
        IEnumerable<DataRowView> SelectedRowViews();
    }

    public enum RuleCondition { Equals, NotEqual }

    public enum SettingStyle { ReadOnly }

    public class RowRule
    {
        private readonly object left;
        private readonly RuleCondition condition;
        private readonly object right;

        public RowRule(object columnOrValue, RuleCondition condition, object value)
        {
            left = columnOrValue;
            this.condition = condition;
            right = value;
            Actions = new List<RuleAction>();
        }

        internal List<RuleAction> Actions { get; private set; }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        /// <summary>A column name reads the current row; any other first argument is a constant.</summary>
        internal bool Holds(EpiDataView view)
        {
            string column = left as string;
            object value = column != null && view.dataView.Table.Columns.Contains(column) ? view.CurrentDataRow[column] : left;
            bool equal = string.Equals(Convert.ToString(value), Convert.ToString(right), StringComparison.OrdinalIgnoreCase);
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }

    public class RuleAction
    {
        private readonly string viewName;
        private readonly string column;

        private RuleAction(string viewName, string column)
        {
            this.viewName = viewName;
            this.column = column;
        }

        public static RuleAction DisableRow(EpiTransaction transaction, string viewName)
        {
            return new RuleAction(viewName, null);
        }

        /// <summary>
        /// The style argument is ignored and every setting makes the column read-only, whereas the
        /// client applies the style it is given.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction transaction, string binding, SettingStyle style)
        {
            string[] parts = binding.Split('.');
            return new RuleAction(parts[0], parts[1]);
        }

        internal void Apply(EpiDataView view)
        {
            EpiDataView target = view.Transaction.EpiDataViews[viewName] as EpiDataView ?? view;
            if (column == null)
                target.DisableRow();
            else
                target.SetReadOnly(column);
        }
    }
}
