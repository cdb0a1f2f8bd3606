using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgDocumentFolderSettings: a document folder is saved with its user and flags, needs a name not yet taken,
    /// and is reopened by the id it hands back and edited in place.
    /// </summary>
    public class DocumentFolderDialogTests : DialogTest
    {
        public DocumentFolderDialogTests() : base("obd_DocumentFolder")
        {
        }

        [Fact]
        public void AFolderIsSavedWithItsUserAndFlagsAndEditedInPlace()
        {
            var dlg = new dlgDocumentFolderSettings();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "cDocumentFolderName", "Verträge", "cSharedDocFolder", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgDocumentFolderSettings();
            Assert.Equal(0, dlg.Setup(1));
            Assert.True(((CheckBox)dlg.Controls.Find("cSharedDocFolder", true)[0]).Checked);
            Ok(dlg, "cDocumentFolderName", "Verträge 2024", "cDefaultOfficeIntegrationDocFolder", true);
            Assert.Equal(new[] { "1|Verträge 2024|5|True|True" },
                Table("SELECT obd_DocumentFolderID, obd_DocumentFolderName, obd_UserID, obd_SharedDocFolder, obd_DefaultOfficeIntegrationDocFolder FROM obd_DocumentFolder"));
        }

        [Fact]
        public void AnEditedFolderKeepsItsPriority()
        {
            Sql("INSERT INTO obd_DocumentFolder (obd_DocumentFolderName, obd_PriorityFolderID) VALUES ('Verträge', 3)");
            var dlg = new dlgDocumentFolderSettings();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(0, Ok(dlg, "cDocumentFolderName", "Verträge 2024"));
            Assert.Equal(new[] { "1|Verträge 2024|3" }, Table("SELECT obd_DocumentFolderID, obd_DocumentFolderName, obd_PriorityFolderID FROM obd_DocumentFolder"));
        }

        [Fact]
        public void AFolderWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO obd_DocumentFolder (obd_DocumentFolderName) VALUES ('Rechnungen')");
            var dlg = new dlgDocumentFolderSettings();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "cDocumentFolderName", " "));
            Assert.Equal(1, Ok(dlg, "cDocumentFolderName", "rechnungen"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM obd_DocumentFolder"));
        }
    }
}
