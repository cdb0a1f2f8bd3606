using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A record's history (dlgHistory) as the document folders and the contact lists open it: the changes stored for that
    /// table and record, with the user who made each (from the main database's _PDF companion); a contact's
    /// note template IDs shown as the templates' texts; workflow entries only for a user with that right.
    /// </summary>
    public class HistoryDialogTests : DialogTest
    {
        public HistoryDialogTests() : base("History", "NoteTemplate")
        {
            Sql("CREATE DATABASE " + schema + "_PDF");
            Sql("CREATE TABLE " + schema + "_PDF.users (ID_users INT PRIMARY KEY, User VARCHAR(50))");
            Sql("INSERT INTO " + schema + "_PDF.users VALUES (5, 'anna')");
            Sql("INSERT INTO NoteTemplate (Text) VALUES ('Call back'), ('No contact')");
            Sql("INSERT INTO History (TableName, RecordID, User, Type, Column1Name, Column1Value, Column2Value) VALUES " +
                "('Contacts_Contact', 7, 5, 'UPD', 'Note', '1', '2'), " +
                "('Contacts_Contact', 7, 5, 'DOSX', 'Note', '2', '1'), " +
                "('Contacts_Contact', 8, 5, 'UPD', 'Note', '2', '1')");
        }

        static string[] Shown()
        {
            var dlg = new dlgHistory();
            dlg.Setup(7, false, "", "Contact", "Contacts_Contact");
            dlg.Show();
            var grid = dlg.Controls.Find("dgHistory_tci", true).OfType<DataGridView>().Single();
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UserName"].Value + "|" + r.Cells["Event Type"].Value + "|" + r.Cells["Change with prefix"].Value + "|" + r.Cells["Change without prefix"].Value).OrderBy(r => r).ToArray();
        }

        [Fact]
        public void TheRecordsChangesAreShownWithTheNoteTemplatesTextsAndWorkflowEntriesOnlyForThoseWithTheRight()
        {
            try
            {
                GV.gv.UserData.User_CanSeeSpecialWorkflowDescription = true;
                Assert.Equal(new[] { "anna|DOSX|No contact|Call back", "anna|UPD|Call back|No contact" }, Shown());

                GV.gv.UserData.User_CanSeeSpecialWorkflowDescription = false;
                Assert.Equal(new[] { "anna|UPD|Call back|No contact" }, Shown());
            }
            finally
            {
                Sql("DROP DATABASE " + schema + "_PDF");
            }
        }
    }
}
