using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The small dialogs that ask one value of their caller (a date, a document number, an equalization's name and date):
    /// OK closes them with the value entered and refuses an empty one.
    /// </summary>
    public class InputDialogsTests : DialogTest
    {
        [Fact]
        public void OneDateIsRequiredUnlessTheCallerAllowsItEmpty()
        {
            var dlg = new dlgGetOneDate();
            dlg.Setup("Datum", -1);
            Assert.Equal(1, Ok(dlg));
            dlg.dtp.Value = 20240315;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);

            dlg = new dlgGetOneDate { CanCloseWithEmptyDate = true };
            dlg.Setup("Datum", -1);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void ACopysDocumentNumberIsRequired()
        {
            var dlg = new dlgInvoiceCopyDocNo();
            Assert.Equal(1, Ok(dlg, "pTextBox1", ""));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "F-2024-17"));
            Assert.Equal("F-2024-17", dlg.DocNo);
        }

        [Fact]
        public void AnEqualizationNeedsANameAndADate()
        {
            var dlg = new dlgEqualizationEdit();
            Assert.Equal(1, Ok(dlg, "tbDesc", ""));
            Assert.Equal(1, Ok(dlg, "tbDesc", "Vyrovnanie"));
            dlg.dtpDate.Value = 20240315;
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
        }
    }
}
