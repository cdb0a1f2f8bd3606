namespace ima
{
    /// <summary>
    /// List of the locations; dlgLocation edits one.
    /// </summary>
    public class frmLocation : Repository.frmListBase
    {
        public frmLocation()
        {
            Name = "frmLocation";
            Text = "Locations";
            TableName = "MgtLocation";
            ListSQL = "SELECT ID, Name, IMANumber FROM MgtLocation WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgLocation dlg = new dlgLocation();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
