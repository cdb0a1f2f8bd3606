namespace ima.MasterData.CompanySpecific
{
    /// <summary>
    /// List of the transportation modes; dlgTransportationMode edits one.
    /// </summary>
    public class frmTransportationMode : Repository.frmListBase
    {
        public frmTransportationMode()
        {
            Name = "frmTransportationMode";
            Text = "Transportation modes";
            TableName = "at_transportation_mode";
            KeyField = "ID";
            ListSQL = "SELECT ID, Name FROM at_transportation_mode WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgTransportationMode dlg = new dlgTransportationMode();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
