// Stand-in for the ERP client's adapter base class (Ice.Lib.Framework): the adapters of the
// server replacement derive from it.
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    internal interface ISessionHolder
    {
        object Session { get; }
        EpiBaseAdapter PrimaryAdapter { get; set; }
    }

    public abstract class EpiBaseAdapter : IDisposable
    {
        protected EpiBaseAdapter(object sender)
        {
            Sender = sender;
            ISessionHolder holder = sender as ISessionHolder;
            if (holder != null && holder.PrimaryAdapter == null)
                holder.PrimaryAdapter = this;
            Session = (holder != null ? holder.Session as Ice.Core.Session : null) ?? new Ice.Core.Session();
        }

        public object Sender { get; private set; }

        public Ice.Core.Session Session { get; private set; }

        public virtual string PrimarySearchForm
        {
            get { return GetType().Name.Replace("Adapter", "Search"); }
        }

        public virtual bool BOConnect()
        {
            return true;
        }

        /// <summary>The list rows matching opts.WhereClause.</summary>
        public virtual DataSet GetList(SearchOptions opts, out bool morePages)
        {
            morePages = false;
            return new DataSet();
        }

        /// <summary>
        /// Opens no search form and always gives Cancel, whereas the ERP client's adapter shows its
        /// search dialog and returns the user's choice.
        /// </summary>
        public virtual DialogResult InvokeSearch(SearchOptions opts)
        {
            return DialogResult.Cancel;
        }

        public virtual void Dispose()
        {
        }
    }
}
