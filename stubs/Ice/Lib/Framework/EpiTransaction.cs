// Stand-in for the ERP client's transaction and launch classes (Ice.Lib.Framework): the record life
// cycle over the adapterXxx virtuals that a screen's transaction overrides.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib
{
    /// <summary>Thrown to stop an action whose error was already shown.</summary>
    public class UIException : Exception
    {
        public UIException()
        {
        }

        public UIException(string message)
            : base(message)
        {
        }
    }
}

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, NewRowInTable, CloseForm, EpiViewChanging, Delete, DeleteUndo }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiViewChangingArgs : EventArgs
    {
        public EpiViewChangingArgs(EpiDataView view, int proposedRow)
        {
            View = view;
            ProposedRow = proposedRow;
        }

        public EpiDataView View { get; private set; }
        public int ProposedRow { get; private set; }
    }

    public delegate void EpiViewChangingHandler(EpiViewChangingArgs args);

    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch
    {
        public object Session { get; set; }
        public EpiTransaction lTrans;
        public EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        public EpiBaseForm CreateForm()
        {
            InitializeLaunch();
            return lForm;
        }

        public void Run()
        {
            Application.Run(CreateForm());
        }
    }

    public class EpiTransaction : IDisposable, ISessionHolder
    {
        public enum NotifyType { Initialize, Add, Delete, Update }

        private readonly Hashtable views = new Hashtable();

        public EpiTransaction(object sender)
        {
            EpiBaseLaunch launch = sender as EpiBaseLaunch;
            Session = launch != null ? launch.Session : null;
            TransactionLoad();
        }

        public event EpiViewChangingHandler EpiViewChanging;

        public object Session { get; private set; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public Hashtable EpiDataViews { get { return views; } }
        public string KeyFieldName { get; set; }
        public EpiDataView MainDataView { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public EpiDataView LastView { get; set; }
        public DialogResult SearchResult { get; set; }
        public bool TransChangeData { get; private set; }
        public TransactionEvent CurrentEvent { get; private set; }

        public string Name
        {
            get { return GetType().FullName; }
        }

        public virtual void TransactionLoad()
        {
        }

        public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isPrimary)
        {
            view.Attach(this, viewName, table);
            views[viewName] = view;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public void TranBeginEdit()
        {
            TransChangeData = true;
        }

        public void TranEndEdit(DataRowView row)
        {
            if (row != null)
                row.EndEdit();
            TransChangeData = false;
        }

        public void NotifyAll()
        {
            NotifyAll(NotifyType.Initialize, MainDataView);
        }

        public void NotifyAll(NotifyType notifyType, EpiDataView first)
        {
            if (first != null)
                first.Notify(new EpiNotifyArgs(this, first.Row, notifyType));
            foreach (EpiDataView view in views.Values.Cast<EpiDataView>().Where(v => v != first).ToList())
                view.Notify(new EpiNotifyArgs(this, view.Row, notifyType));
        }

        /// <summary>
        /// Moves the main view to another row as the user asks and reads that record again; a throwing
        /// EpiViewChanging handler keeps the row.
        /// </summary>
        internal void ChangeMainRow(int row)
        {
            if (MainDataView == null || row == MainDataView.Row)
                return;
            try
            {
                if (EpiViewChanging != null)
                    EpiViewChanging(new EpiViewChangingArgs(MainDataView, row));
            }
            catch (Exception ex)
            {
                if (!(ex is UIException))
                    ExceptionBox.Show(ex);
                MainDataView.Notify(new EpiNotifyArgs(this, MainDataView.Row, NotifyType.Initialize));
                return;
            }
            MainDataView.Row = row;
            Refresh();
        }

        private bool HasChanges()
        {
            return MainDataView != null && MainDataView.dataView.Table.DataSet != null && MainDataView.dataView.Table.DataSet.HasChanges();
        }

        public virtual bool Update()
        {
            if (!HasChanges())
                return true;
            try
            {
                if (!adapterUpdate())
                    return false;
                foreach (EpiDataView view in views.Values)
                    view.dataView.Table.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        public bool GetNew()
        {
            try
            {
                if (!adapterGetNew())
                    return false;
                NotifyAll();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        public virtual void Delete()
        {
            DataRow row = MainDataView != null ? MainDataView.CurrentDataRow : null;
            if (row == null)
                return;
            try
            {
                if (row.RowState == DataRowState.Added)
                    undoChanges();
                else
                    adapterDelete(row);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            // The record that becomes current is read again, as when the user switches to it.
            Refresh();
        }

        /// <summary>Reads the current record again from the server.</summary>
        public void Refresh()
        {
            DataRow row = MainDataView != null ? MainDataView.CurrentDataRow : null;
            try
            {
                if (row != null && row.RowState != DataRowState.Added)
                    adapterGetByID(row[KeyFieldName].ToString());
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            NotifyAll();
        }

        public void Undo()
        {
            undoChanges();
            NotifyAll();
        }

        protected void undoChanges()
        {
            foreach (EpiDataView view in views.Values)
                view.dataView.Table.RejectChanges();
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        public void InvokeSearch(SearchOptions options)
        {
            try
            {
                adapterInvokeSearch(options);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            NotifyAll();
        }

        /// <summary>
        /// The key field was left: on a new row the typed ID becomes its key; otherwise that ID is loaded.
        /// </summary>
        public bool ValidateKeyField(Control keyField)
        {
            string id = keyField.Text.Trim();
            DataRow row = MainDataView.CurrentDataRow;
            if (row != null && row.RowState == DataRowState.Added)
            {
                if (!row[KeyFieldName].ToString().Equals(id))
                    row[KeyFieldName] = id;
                return true;
            }
            if (id.Length == 0 || (row != null && row[KeyFieldName].ToString().Equals(id, StringComparison.OrdinalIgnoreCase)))
                return true;
            bool found;
            try
            {
                found = adapterGetByID(id);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
            if (!found)
            {
                EpiMessageBox.Show(KeyFieldName + " " + id + " was not found.");
                return false;
            }
            NotifyAll();
            return true;
        }

        internal void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        protected virtual bool adapterUpdate()
        {
            return true;
        }

        protected virtual bool adapterGetNew()
        {
            return false;
        }

        protected virtual bool adapterGetByID(string id)
        {
            return false;
        }

        protected virtual void adapterGetRows(SearchOptions o, ref bool morePages)
        {
        }

        protected virtual bool adapterDelete(DataRow dr)
        {
            return false;
        }

        protected virtual void adapterInvokeSearch(SearchOptions o)
        {
        }

        protected virtual void adapterClearDataSets()
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing && PrimaryAdapter != null)
                PrimaryAdapter.Dispose();
        }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender)
            : base(sender)
        {
        }
    }
}
