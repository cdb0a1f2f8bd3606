namespace ima
{
    /// <summary>
    /// List of the trailer brake systems; dlgVehicleTrailerBreakSystem edits one.
    /// </summary>
    public class frmTrailerBreakSystem : Repository.frmListBase
    {
        public frmTrailerBreakSystem()
        {
            Name = "frmTrailerBreakSystem";
            Text = "Trailer brake systems";
            TableName = "tPT_TrailerBreakSystem";
            ListSQL = "SELECT ID, Description FROM tPT_TrailerBreakSystem WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehicleTrailerBreakSystem dlg = new dlgVehicleTrailerBreakSystem();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
