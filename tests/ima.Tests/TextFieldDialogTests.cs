using Xunit;

namespace ima.Tests
{
    /// <summary>The general text dialog as Functions.StartGeneralTextDialog opens it: one record's text field loaded into the editor and written back on OK.</summary>
    public class TextFieldDialogTests : DialogTest
    {
        public TextFieldDialogTests() : base("printed_documents")
        {
        }

        [Fact]
        public void ARecordsTextIsLoadedAndWrittenBackAsRtf()
        {
            Sql(@"INSERT INTO printed_documents (name, content) VALUES ('Brief', '{\\rtf1 Hallo}')");
            var dlg = new dlgTextFieldGlobal();
            Assert.Equal(0, dlg.Setup("printed_documents", "content", "printed_documents_id", 1, "Brief"));
            Assert.Equal("Hallo", Text(dlg, "rtbDoc").Trim());
            Assert.Equal(0, Ok(dlg, "rtbDoc", "Guten Tag"));
            string rtf = Table("SELECT content FROM printed_documents")[0];
            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Contains("Guten Tag", rtf);
        }
    }
}
