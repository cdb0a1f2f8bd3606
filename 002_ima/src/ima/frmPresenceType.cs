namespace ima
{
    /// <summary>
    /// List of the presence types (the codes a presence day is marked with); dlgPresenceType edits one.
    /// </summary>
    public class frmPresenceType : Repository.frmListBase
    {
        public frmPresenceType()
        {
            Name = "frmPresenceType";
            Text = "Presence types";
            TableName = "presencetypes";
            KeyField = "PresenceTypeID";
            ListSQL = "SELECT PresenceTypeID, PresenceCode, IsActive, IsVacation, dispord FROM presencetypes WHERE DELETED = 0 ORDER BY dispord";
        }

        protected override int EditRecord(int id)
        {
            dlgPresenceType dlg = new dlgPresenceType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
