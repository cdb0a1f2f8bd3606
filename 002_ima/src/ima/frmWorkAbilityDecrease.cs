namespace ima
{
    /// <summary>
    /// List of the values of work ability decrease; dlgWorkAbilityDecrease edits one.
    /// </summary>
    public class frmWorkAbilityDecrease : Repository.frmListBase
    {
        public frmWorkAbilityDecrease()
        {
            Name = "frmWorkAbilityDecrease";
            Text = "Work ability decrease";
            TableName = "f020";
            KeyField = "i20";
            ListSQL = "SELECT i20, f20 FROM f020 WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgWorkAbilityDecrease dlg = new dlgWorkAbilityDecrease();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
