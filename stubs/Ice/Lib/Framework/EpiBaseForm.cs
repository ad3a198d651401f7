// Stand-in for the ERP client's base form (Ice.Lib.Framework): binds the controls that carry an
// EpiBinding to their views and routes the toolbar's tools to the OnClickXxx overrides.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction baseTrans;
        private Control pushing;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            baseTrans = trans;
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (baseTrans == null)
                return;
            OnFormLoad();
            Bind(this);
            OnFormLoaded();
            SetDisplay();
        }

        protected virtual void OnFormLoad()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void SetDisplay()
        {
        }

        /// <summary>Routes the tools to the OnClickXxx methods; the client's own Refresh and Clear tools are added to the standard toolbar.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.Tools.Add(new ButtonTool("RefreshTool"));
            manager.Tools["RefreshTool"].SharedProps.Caption = "&Refresh";
            manager.Tools.Add(new ButtonTool("ClearTool"));
            manager.Tools["ClearTool"].SharedProps.Caption = "C&lear";
            manager.Toolbars["Standard Tools"].Tools.AddTool("RefreshTool");
            manager.Toolbars["Standard Tools"].Tools.AddTool("ClearTool");
            manager.ToolClick += (sender, e) => ToolClick(e.Tool.Key);
            manager.RenderToolbars();
        }

        private void ToolClick(string key)
        {
            TextBoxBase text = FocusedControl() as TextBoxBase;
            switch (key)
            {
                case "NewTool": OnClickNew(string.Empty); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "ExitTool": Close(); break;
                case "CutTool": if (text != null) text.Cut(); break;
                case "CopyTool": if (text != null) text.Copy(); break;
                case "PasteTool": if (text != null) text.Paste(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        private Control FocusedControl()
        {
            Control control = ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                control = ((ContainerControl)control).ActiveControl;
            return control;
        }

        public void OnClickNew()
        {
            OnClickNew(string.Empty);
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickRefresh()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                BindControl(control);
                Bind(control);
            }
        }

        private EpiDataView ViewOf(string binding)
        {
            return string.IsNullOrEmpty(binding) ? null : baseTrans.EpiDataViews[binding.Split('.')[0]] as EpiDataView;
        }

        private void BindControl(Control control)
        {
            if (control is IEpiBound)
                BindField((IEpiBound)control, control);
            else if (control is EpiButton)
                BindButton((EpiButton)control);
            else if (control is EpiUltraGrid)
                BindGrid((EpiUltraGrid)control);
            else if (control is EpiTreeViewPanel)
                BindTree(((EpiTreeViewPanel)control).EpiTreeView);
            else if (control is EpiUltraComboPlus)
                BindNavigation((EpiUltraComboPlus)control);
        }

        private void BindField(IEpiBound field, Control control)
        {
            EpiDataView view = ViewOf(field.EpiBinding);
            if (view == null)
                return;
            string column = field.EpiBinding.Split('.')[1];
            bool alwaysReadOnly = control is TextBoxBase && ((TextBoxBase)control).ReadOnly;
            if (field is EpiCombo)
                ((EpiCombo)field).SetCodeList(view.dataView.Table.Columns[column].ExtendedProperties["CodeList"] as string);
            bool pulling = false;
            EventHandler pull = (s, e) =>
            {
                if (pushing == control)
                    return;
                pulling = true;
                field.BoundValue = view.HasRow ? view.CurrentDataRow[column] : null;
                field.SetReadOnly(alwaysReadOnly || view.IsReadOnly(column, field.EpiKeyField));
                pulling = false;
            };
            field.BoundValueChanged += (s, e) =>
            {
                object value = field.BoundValue;
                if (pulling || value == null || !view.HasRow || alwaysReadOnly || view.IsReadOnly(column, field.EpiKeyField)
                    || Equals(view.CurrentDataRow[column], value))
                    return;
                pushing = control;
                try
                {
                    view.CurrentDataRow[column] = value;
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
                finally
                {
                    pushing = null;
                }
            };
            control.Enter += (s, e) => baseTrans.LastView = view;
            control.Validated += pull;
            view.Changed += pull;
            pull(null, EventArgs.Empty);
        }

        private void BindButton(EpiButton button)
        {
            EpiDataView view = ViewOf(button.EpiBinding);
            if (view == null)
                return;
            string column = button.EpiBinding.Split('.')[1];
            button.Click += (s, e) => baseTrans.ButtonClick(button.EpiBinding);
            EventHandler pull = (s, e) => button.Enabled = !view.IsReadOnly(column, false);
            view.Changed += pull;
            pull(null, EventArgs.Empty);
        }

        private void BindGrid(EpiUltraGrid grid)
        {
            EpiDataView view = ViewOf(grid.EpiBinding);
            if (view == null)
                return;
            bool syncing = false;
            view.dataView.ListChanged += (s, e) => grid.BeginDataChange();
            grid.DataSource = view.dataView;
            view.dataView.ListChanged += (s, e) => grid.EndDataChange();
            view.Grids.Add(grid);
            grid.Enter += (s, e) => baseTrans.LastView = view;
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in grid.Columns)
                    column.ReadOnly = "True".Equals(view.dataView.Table.Columns[column.DataPropertyName].ExtendedProperties["ReadOnly"]);
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && grid.CurrentRow != null && grid.CurrentRow.Index < view.dataView.Count)
                    view.Row = grid.CurrentRow.Index;
            };
            MethodInvoker follow = () =>
            {
                if (!view.HasRow || view.Row >= grid.Rows.Count || (grid.CurrentRow != null && grid.CurrentRow.Index == view.Row))
                    return;
                syncing = true;
                try
                {
                    grid.ActivateRow(view.Row);
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    syncing = false;
                }
            };
            view.Changed += (s, e) =>
            {
                grid.ReadOnly = view.RowDisabled;
                if (grid.IsHandleCreated)
                    grid.BeginInvoke(follow);
            };
        }

        /// <summary>
        /// Only the first tree binding is used, so the tree shows its rows as one flat level of
        /// nodes.
        /// </summary>
        private string TreeColumn(EpiTreeView tree)
        {
            EpiTreeBinding binding = tree.EpiTreeBindings != null ? tree.EpiTreeBindings.FirstOrDefault() : null;
            return binding != null ? binding.Binding.Split('.')[1] : baseTrans.KeyFieldName;
        }

        private void BindTree(EpiTreeView tree)
        {
            EpiDataView view = baseTrans.MainDataView;
            bool filling = false;
            EventHandler pull = (s, e) =>
            {
                string column = TreeColumn(tree);
                List<string> texts = Enumerable.Range(0, view.dataView.Count).Select(i => view.dataView[i][column].ToString()).ToList();
                filling = true;
                if (!texts.SequenceEqual(tree.Nodes.Cast<TreeNode>().Select(n => n.Text)))
                {
                    tree.Nodes.Clear();
                    foreach (string text in texts)
                        tree.Nodes.Add(text);
                }
                tree.SelectedNode = view.HasRow ? tree.Nodes[view.Row] : null;
                filling = false;
            };
            tree.AfterSelect += (s, e) =>
            {
                if (!filling && e.Node != null)
                    baseTrans.ChangeMainRow(e.Node.Index);
            };
            view.Changed += pull;
            pull(null, EventArgs.Empty);
        }

        private void BindNavigation(EpiUltraComboPlus navigation)
        {
            EpiDataView view = baseTrans.MainDataView;
            EpiCombo combo = navigation.EpiCombo;
            string column = navigation.EpiBinding.Split('.')[1];
            bool filling = false;
            EventHandler pull = (s, e) =>
            {
                filling = true;
                combo.Items.Clear();
                for (int i = 0; i < view.dataView.Count; i++)
                    combo.Items.Add(view.dataView[i][column].ToString());
                combo.SelectedIndex = view.HasRow ? view.Row : -1;
                filling = false;
            };
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!filling && combo.SelectedIndex >= 0)
                    baseTrans.ChangeMainRow(combo.SelectedIndex);
            };
            view.Changed += pull;
            pull(null, EventArgs.Empty);
        }
    }
}
