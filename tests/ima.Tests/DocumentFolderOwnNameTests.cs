using Xunit;

namespace ima.Tests
{
    /// <summary>dlgDocumentFolderSettings' edit: a folder saved under its own name is not taken for a duplicate, and keeps its owner.</summary>
    public class DocumentFolderOwnNameTests : DialogTest
    {
        public DocumentFolderOwnNameTests() : base("obd_DocumentFolder")
        {
        }

        [Fact]
        public void AFolderKeepsItsOwnNameAndItsOwner()
        {
            Sql("INSERT INTO obd_DocumentFolder (obd_DocumentFolderName, obd_UserID) VALUES ('Rechnungen', 9)");
            var dlg = new dlgDocumentFolderSettings();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(0, Ok(dlg, "cSharedDocFolder", true));
            Assert.Equal(new[] { "Rechnungen|9|True" }, Table("SELECT obd_DocumentFolderName, obd_UserID, obd_SharedDocFolder FROM obd_DocumentFolder"));
        }
    }
}
