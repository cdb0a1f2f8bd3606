using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The sales invoices past their due date and not paid in full, read only.
    /// </summary>
    public class frmSalesInvoicesExpired : Repository.frmListBase
    {
        public frmSalesInvoicesExpired()
        {
            Name = "frmSalesInvoicesExpired";
            Text = "Overdue sales invoices";
            TableName = "invoices";
            KeyField = "invoice_id";
            ListSQL = "SELECT invoice_id, inv_num, inv_PartnerID, inv_DueDate, inv_Amount, inv_PaidAmount, inv_Amount - inv_PaidAmount AS inv_Remaining " +
                "FROM invoices WHERE inv_DueDate < @Today AND inv_PaidAmount < inv_Amount AND DELETED = 0 ORDER BY inv_DueDate";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@Today", Utils.gf.DateToInt(GV.gv.ServerDate.date)) };
        }
    }
}
