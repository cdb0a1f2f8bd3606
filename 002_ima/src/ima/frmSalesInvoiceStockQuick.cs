using System.Data;

namespace ima
{
    /// <summary>
    /// List of the quick cash-desk sales invoices from stock; dlgSalesInvoiceStockQuick edits one.
    /// </summary>
    public class frmSalesInvoiceStockQuick : Repository.frmListBase
    {
        public frmSalesInvoiceStockQuick()
        {
            Name = "frmSalesInvoiceStockQuick";
            Text = "Quick sales invoices";
            TableName = "m_cashdesk_invoices";
            ListSQL = "SELECT ID, iStatus, dDocDate, dTaxDate, dDueDate, dIssueDate FROM m_cashdesk_invoices WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSalesInvoiceStockQuick dlg = new dlgSalesInvoiceStockQuick();
            // As frmSalesInvoice opens it: the customers, then lists and defaults this list does not narrow.
            return ShowEditDialog(dlg, dlg.Setup(id, Functions.GetPartnerList(false, true).dataSet, new DataSet(), new DataSet(), new DataSet(),
                -1, -1, -1, -1, new DataSet()), () => dlg.recID);
        }
    }
}
