using System.Data;
using DatabaseUtils;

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
            // The customers, then the lists of its combos under the names its Load reads: the company's bank accounts (the
            // invoice's more info), the payment methods and the currencies; no defaults.
            return ShowEditDialog(dlg, dlg.Setup(id, Functions.GetPartnerList(false, true).dataSet,
                DBUtils.GetDataSet("SELECT ID AS p_moreinfo, CONCAT_WS(' ', BankName, AccountNumber) AS sDescript FROM tblCompanyBankAccounts").dataSet,
                DBUtils.GetDataSet("SELECT recID AS p_paymethod, Name AS ID FROM PaymentMethod WHERE DELETED = 0 ORDER BY Name").dataSet,
                DBUtils.GetDataSet("SELECT id AS p_currency, sign AS sCode FROM currency WHERE DELETED = 0 ORDER BY sign").dataSet,
                -1, -1, -1, -1, new DataSet()), () => dlg.recID);
        }
    }
}
