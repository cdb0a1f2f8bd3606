namespace ima
{
    /// <summary>
    /// The sales invoices whose total differs from the sum of their lines, read only.
    /// </summary>
    public class frmInvAmDiffThanLinesAmm : Repository.frmListBase
    {
        public frmInvAmDiffThanLinesAmm()
        {
            Name = "frmInvAmDiffThanLinesAmm";
            Text = "Invoice amount differs from its lines";
            TableName = "salesinvoiceheader";
            KeyField = "SVH_ID";
            ListSQL = "SELECT h.SVH_ID, h.SVH_DocNoText, h.SVH_TotalAmount, SUM(l.SVL_Amount) AS LinesAmount " +
                "FROM salesinvoiceheader h LEFT JOIN salesinvoiceline l ON l.SVL_SVH_ID = h.SVH_ID " +
                "GROUP BY h.SVH_ID, h.SVH_DocNoText, h.SVH_TotalAmount HAVING h.SVH_TotalAmount <> IFNULL(SUM(l.SVL_Amount), 0)";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
