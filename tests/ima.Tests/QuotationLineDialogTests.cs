using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>A quotation's lines as dlgQuotation opens them: a line saved with its text for the quotation, reopened by its id and renamed in place; an empty text or a name the quotation already has refused.</summary>
    public class QuotationLineDialogTests : DialogTest
    {
        public QuotationLineDialogTests() : base("Ponuka_LINE")
        {
        }

        [Fact]
        public void ALineIsSavedWithItsTextForTheQuotationAndRenamedInPlace()
        {
            var dlg = new dlgQuotationLine();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(0, Ok(dlg, "txtName", "Montage", "rtbDoc", "zwei Tage"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgQuotationLine();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal("zwei Tage", Text(dlg, "rtbDoc").Trim());
            Assert.Equal(0, Ok(dlg, "txtName", "Aufbau", "rtbDoc", "drei Tage"));
            Assert.Equal(new[] { "1|4|Aufbau" }, Table("SELECT Ponuka_LINE_ID, Quotation_ID, Name FROM Ponuka_LINE"));
        }

        [Fact]
        public void ALineWithoutTextOrWithAnotherLinesNameOfTheQuotationIsRefused()
        {
            Sql("INSERT INTO Ponuka_LINE (Quotation_ID, Name) VALUES (4, 'Montage'), (5, 'Aufbau')");
            var dlg = new dlgQuotationLine();
            dlg.Setup(-1, 4);
            Assert.Equal(1, Ok(dlg, "txtName", "Lieferung", "rtbDoc", " "));
            Assert.Equal(1, Ok(dlg, "txtName", "montage", "rtbDoc", "zwei Tage"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "txtName", "Aufbau"));
            Assert.Equal(3, Rows("SELECT * FROM Ponuka_LINE").Count);
        }
    }
}
