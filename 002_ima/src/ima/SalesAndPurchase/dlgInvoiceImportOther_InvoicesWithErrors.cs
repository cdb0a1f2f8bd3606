using System.Data;

namespace ima.SalesAndPurchase
{
	/// <summary>
	/// The invoices an import left out, listed after the import's commit by frmInvoiceImportOther (the
	/// rejected invoices with their reason) and frmInvoiceImportPurchase (the headers whose totals did
	/// not match): the import error summary of dlgInvoiceImportErrors, filled through Setup.
	/// </summary>
	public class dlgInvoiceImportOther_InvoicesWithErrors : dlgInvoiceImportErrors
	{
		// Set by frmInvoiceImportPurchase for its purchase headers; no file of this part reads it.
		public bool is_ph = false;

		public void Setup(DataSet ds)
		{
			grd.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
		}
	}
}
