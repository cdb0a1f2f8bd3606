namespace ima
{
    /// <summary>
    /// List of the stock not deprecated, read only: no dialog edits one.
    /// </summary>
    public class frmNotDeprecatedStock : Repository.frmListBase
    {
        public frmNotDeprecatedStock()
        {
            Name = "frmNotDeprecatedStock";
            Text = "Not deprecated stock";
            TableName = "NotDeprecatedStock";
            ListSQL = "SELECT ID, Name FROM NotDeprecatedStock";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
