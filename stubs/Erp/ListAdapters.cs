// Stand-in for the application server's list adapters (Erp.Adapters): suppliers, sales tax codes and tax regions for the lookups.
using System.Data;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class VendorAdapter : EpiBaseAdapter
    {
        public VendorAdapter(object sender)
            : base(sender)
        {
        }

        /// <summary>
        /// Every matching row comes back in one call with morePages false, whereas the ERP client's
        /// adapters return results page by page.
        /// </summary>
        public override DataSet GetList(SearchOptions opts, out bool morePages)
        {
            morePages = false;
            return ServerStore.List(new VendorListDataSet(), opts.WhereClause);
        }
    }

    public class SalesTaxAdapter : EpiBaseAdapter
    {
        public SalesTaxAdapter(object sender)
            : base(sender)
        {
        }

        public override DataSet GetList(SearchOptions opts, out bool morePages)
        {
            morePages = false;
            return ServerStore.List(new SalesTaxListDataSet(), opts.WhereClause);
        }
    }

    public class TaxRgnAdapter : EpiBaseAdapter
    {
        public TaxRgnAdapter(object sender)
            : base(sender)
        {
        }

        public override DataSet GetList(SearchOptions opts, out bool morePages)
        {
            morePages = false;
            return ServerStore.List(new TaxRgnListDataSet(), opts.WhereClause);
        }
    }
}
