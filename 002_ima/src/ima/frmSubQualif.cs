namespace ima
{
    /// <summary>
    /// List of the sub-qualifications; dlgSubQualif edits one.
    /// </summary>
    public class frmSubQualif : Repository.frmListBase
    {
        public frmSubQualif()
        {
            Name = "frmSubQualif";
            Text = "Sub-qualifications";
            TableName = "subqualif";
            KeyField = "sud_subqualifid";
            ListSQL = "SELECT sud_subqualifid, sud_descricao FROM subqualif WHERE sud_subqualifid > 0 AND DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSubQualif dlg = new dlgSubQualif();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
