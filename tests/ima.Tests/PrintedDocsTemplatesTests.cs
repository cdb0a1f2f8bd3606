using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgPrintedDocs by the kind of document it edits: a kind with two templates (contacts_types_def) shows the
    /// background template beside the foreground one, a kind with one hides it; without the right nothing opens.
    /// </summary>
    public class PrintedDocsTemplatesTests : DialogTest
    {
        public PrintedDocsTemplatesTests() : base("printed_documents", "printed_documents_fields_def", "contacts_types_def")
        {
            Sql("INSERT INTO printed_documents (user_id, name, doc_type) VALUES (5, 'Brief', 'LETTER'), (5, 'Mahnung', 'DEMAND')");
            Sql("INSERT INTO contacts_types_def (code, templates_count) VALUES ('LETTER', 2), ('DEMAND', 1)");
        }

        static Control Background(Form dlg) => dlg.Controls.Find("pPanel10", true)[0];

        [Fact]
        public void TheBackgroundTemplateIsShownOnlyForAKindWithTwoTemplates()
        {
            var dlg = new dlgPrintedDocs();
            Assert.Equal(0, dlg.Setup(1, "LETTER"));
            dlg.Show();
            Assert.True(Background(dlg).Visible);

            dlg = new dlgPrintedDocs();
            Assert.Equal(0, dlg.Setup(2, "DEMAND"));
            dlg.Show();
            Assert.False(Background(dlg).Visible);
        }

        [Fact]
        public void WithoutTheRightNoTemplateIsOpened()
        {
            GV.gv.UserData.isSupport = false;
            var dlg = new dlgPrintedDocs();
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1, "LETTER")));
            Assert.Equal(1, shown);
            Assert.Equal("", Text(dlg, "txtName"));
        }
    }
}
