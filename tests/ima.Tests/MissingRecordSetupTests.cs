using Xunit;

namespace ima.Tests
{
    /// <summary>Edit dialogs opened on a record no longer stored report -1 to the list: the general text dialog, a language, a document folder.</summary>
    public class MissingRecordSetupTests : DialogTest
    {
        public MissingRecordSetupTests() : base("printed_documents", "language", "obd_DocumentFolder")
        {
        }

        [Fact]
        public void AMissingRecordFailsToLoad()
        {
            Assert.Equal(-1, new dlgTextFieldGlobal().Setup("printed_documents", "content", "printed_documents_id", 4, "Brief"));
            Assert.Equal(-1, new dlgLanguage().Setup(4));
            Assert.Equal(-1, new dlgDocumentFolderSettings().Setup(4));
        }
    }
}
