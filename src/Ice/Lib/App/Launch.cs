/*
 * Creates a transaction tied to this launcher, then a form built over that transaction.
 */
using System.Windows.Forms;

using Ice;

namespace Ice.Lib.App {
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch {

		protected override void InitializeLaunch() {
			lTrans = new Erp.UI.App.INGSTR2ReportExportEntry.Transaction(this);
			// Runs after lTrans is assigned, since the form takes the transaction.
			lForm = new Erp.UI.App.INGSTR2ReportExportEntry.INGSTR2ReportExportEntryForm(lTrans);
		}
	}
}
