namespace ima
{
    /// <summary>
    /// Journal lines of the amortization of fixed assets that are not in the mixed journal
    /// (category 3), read only.
    /// </summary>
    public class frmAmortJournalLinesNotInMixedJournal : Repository.frmListBase
    {
        public frmAmortJournalLinesNotInMixedJournal()
        {
            Name = "frmAmortJournalLinesNotInMixedJournal";
            Text = "Amortization journal lines not in the mixed journal";
            TableName = "journal";
            ListSQL = "SELECT ID, accounting_date, ID_accounting, debit, credit, ID_fa FROM journal WHERE ID_fa IS NOT NULL AND Journal_category <> 3";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}
