namespace ima
{
    /// <summary>
    /// List of the TEAOR activity codes, read only: dlgTEAOR only picks one.
    /// </summary>
    public class frmTEAOR : Repository.frmListBase
    {
        public frmTEAOR()
        {
            Name = "frmTEAOR";
            Text = "TEAOR codes";
            TableName = "teaor";
            KeyField = "Teaor_ID";
            ListSQL = "SELECT Teaor_ID, Teaor_Code, Teaor_Name FROM teaor";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
