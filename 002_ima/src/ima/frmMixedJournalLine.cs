namespace ima
{
    /// <summary>
    /// List of the lines of the mixed journal (journal category 3); dlgMixedJournalLineEdit adds
    /// or edits one. Journal lines have no deleted mark, so Delete is not offered.
    /// </summary>
    public class frmMixedJournalLine : Repository.frmListBase
    {
        public frmMixedJournalLine()
        {
            Name = "frmMixedJournalLine";
            Text = "General journal";
            TableName = "journal";
            ListSQL = "SELECT j.ID, j.accounting_date, ac.account, ac.title, j.debit, j.credit, j.ok_acc " +
                "FROM journal j LEFT JOIN accounting ac ON ac.ID = j.ID_accounting WHERE j.Journal_category = 3";
            tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgMixedJournalLineEdit dlg = new dlgMixedJournalLineEdit();
            return ShowEditDialog(dlg, dlg.Setup(id, false, false), () => dlg.recID);
        }
    }
}
