using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The printed-document template dialog as frmPrintedDocs drives it: a template saved with its user and kind,
    /// reopened by its new id and edited in place; an empty or another template's name refused.
    /// </summary>
    public class PrintedDocsDialogTests : DialogTest
    {
        public PrintedDocsDialogTests() : base("printed_documents", "printed_documents_fields_def", "contacts_types_def")
        {
        }

        [Fact]
        public void ATemplateIsSavedWithItsUserAndKindAndEditedInPlace()
        {
            var dlg = new dlgPrintedDocs();
            Assert.Equal(0, dlg.Setup(-1, "INVOICE"));
            Assert.Equal(0, Ok(dlg, "txtName", "Rechnung"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgPrintedDocs();
            Assert.Equal(0, dlg.Setup(1, "INVOICE"));
            Assert.Equal("Rechnung", Text(dlg, "txtName"));
            Assert.Equal(0, Ok(dlg, "txtName", "Rechnung A4"));
            Assert.Equal(new[] { "1|5|Rechnung A4|INVOICE" }, Table("SELECT printed_documents_id, user_id, name, doc_type FROM printed_documents"));
        }

        [Fact]
        public void ATemplateWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO printed_documents (user_id, name, doc_type) VALUES (5, 'Rechnung', 'INVOICE')");
            var dlg = new dlgPrintedDocs();
            dlg.Setup(-1, "INVOICE");
            Assert.Equal(1, Ok(dlg, "txtName", ""));
            Assert.Equal(1, Ok(dlg, "txtName", "Rechnung"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM printed_documents"));
        }
    }
}
