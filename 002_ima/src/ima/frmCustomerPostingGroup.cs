namespace ima
{
    /// <summary>
    /// List of the customer posting groups with their general posting group;
    /// dlgCustomerPostingGroup edits one.
    /// </summary>
    public class frmCustomerPostingGroup : Repository.frmListBase
    {
        public frmCustomerPostingGroup()
        {
            Name = "frmCustomerPostingGroup";
            Text = "Customer posting groups";
            TableName = "tblCustomerPostingGroup";
            KeyField = "rowID";
            ListSQL = "SELECT c.rowID, c.Code, g.Code AS GeneralPostingGroup, c.IsDefaultForCustomers " +
                "FROM tblCustomerPostingGroup c LEFT JOIN tblGeneralPostingGroup g ON g.rowID = c.fkidGeneralPostingGroup WHERE c.DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCustomerPostingGroup dlg = new dlgCustomerPostingGroup();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
