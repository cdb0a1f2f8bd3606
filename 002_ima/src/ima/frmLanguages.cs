namespace ima
{
    /// <summary>
    /// List of the languages; dlgLanguages edits one. A language is marked deleted in
    /// apDeletedFlag, which no list of this program sets, so Delete is not offered.
    /// </summary>
    public class frmLanguages : Repository.frmListBase
    {
        public frmLanguages()
        {
            Name = "frmLanguages";
            Text = "Languages";
            TableName = "cadlingua";
            KeyField = "cad_linguaid";
            ListSQL = "SELECT cad_linguaid, lin_descricao FROM cadlingua WHERE apDeletedFlag = 0";
            tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgLanguages dlg = new dlgLanguages();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
