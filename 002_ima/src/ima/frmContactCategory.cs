namespace ima
{
    /// <summary>
    /// List of the contact categories; dlgContactCategory edits one.
    /// </summary>
    public class frmContactCategory : Repository.frmListBase
    {
        public frmContactCategory()
        {
            Name = "frmContactCategory";
            Text = "Contact categories";
            TableName = "ContactCategories";
            ListSQL = "SELECT ID, Description FROM ContactCategories WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgContactCategory dlg = new dlgContactCategory();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
