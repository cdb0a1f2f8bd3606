namespace ima
{
    /// <summary>
    /// List of the demands for payment of expired sales invoices; Insert makes a new one in
    /// dlgSelectExpSalesInvTarget. A demand is not edited here.
    /// </summary>
    public class frmDemandForPayment : Repository.frmListBase
    {
        public frmDemandForPayment()
        {
            Name = "frmDemandForPayment";
            Text = "Demands for payment";
            TableName = "portfolio_payment_header";
            KeyField = "ppha_id";
            ListSQL = "SELECT ppha_id, ppha_document_num, ppha_partner_id, ppha_date_int, ppha_user_id FROM portfolio_payment_header WHERE DELETED = 0";
            tbbEdit.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgSelectExpSalesInvTarget dlg = new dlgSelectExpSalesInvTarget();
            return ShowEditDialog(dlg, 0, () => dlg.headerID);
        }
    }
}
