namespace ima
{
    /// <summary>
    /// List of the kinds of public domain (street, road, square ...) an address names, read only:
    /// no dialog edits one.
    /// </summary>
    public class frmPublicDomain : Repository.frmListBase
    {
        public frmPublicDomain()
        {
            Name = "frmPublicDomain";
            Text = "Public domains";
            TableName = "PublicDomain";
            ListSQL = "SELECT ID, Name FROM PublicDomain";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
