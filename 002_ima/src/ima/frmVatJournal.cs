using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// List of the lines of the VAT journal; dlgEditVatJournalLine corrects the amounts of one.
    /// </summary>
    public class frmVatJournal : Repository.frmListBase
    {
        public frmVatJournal()
        {
            Name = "frmVatJournal";
            Text = "VAT journal";
            TableName = "tblJournalLines";
            KeyField = "RecID";
            ListSQL = "SELECT RecID, Amount, ExchAmount, VATAmount, Currency FROM tblJournalLines";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgEditVatJournalLine dlg = new dlgEditVatJournalLine())
            {
                // Setup shows its own message when the line cannot be read.
                if (!dlg.Setup(id)) return -1;
                return dlg.ShowDialog() == DialogResult.OK ? id : -1;
            }
        }
    }
}
