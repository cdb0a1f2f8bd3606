using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A purchase line's split as dlgPurchaseLineSplit opens it (with the invoice's posting date): a part saved for the line,
    /// refused without date or amount, outside the invoice's business year, or when the parts would exceed the line's amount.
    /// </summary>
    public class PurchaseLineSplitDialogTests : DialogTest
    {
        public PurchaseLineSplitDialogTests() : base("PURCHASE_LINE_SPLIT")
        {
        }

        static dlgPurchaseLineSplitEdit Open(int id, int date)
        {
            var dlg = new dlgPurchaseLineSplitEdit { invoice_posting_date = 20240510 };
            Assert.Equal(0, dlg.Setup(id, 7, 100m));
            Picker(dlg, "Value").Value = date;
            return dlg;
        }

        [Fact]
        public void APartIsSavedForItsLineAndEditedInPlace()
        {
            Assert.Equal(0, Ok(Open(-1, 20240601), "pTextBox1", "60"));
            Assert.Equal(0, Ok(Open(1, 20240701), "pTextBox1", "70"));
            Assert.Equal(new[] { "1|7|20240701|70.00" }, Table("SELECT REC_ID, PURCHASE_LINE_ID, DATES, AMOUNT FROM PURCHASE_LINE_SPLIT"));
        }

        [Fact]
        public void APartWithoutDateOrAmountOrOutsideTheYearOrAboveTheLinesRestIsRefused()
        {
            Sql("INSERT INTO PURCHASE_LINE_SPLIT (PURCHASE_LINE_ID, DATES, AMOUNT) VALUES (7, 20240601, 60), (8, 20240601, 90)");
            Assert.Equal(1, Ok(Open(-1, -1), "pTextBox1", "10"));
            Assert.Equal(1, Ok(Open(-1, 20240601), "pTextBox1", ""));
            Assert.Equal(1, Ok(Open(-1, 20231231), "pTextBox1", "10"));
            Assert.Equal(1, Ok(Open(-1, 20250102), "pTextBox1", "10"));
            Assert.Equal(1, Ok(Open(-1, 20240601), "pTextBox1", "41"));
            Assert.Equal(2, Rows("SELECT * FROM PURCHASE_LINE_SPLIT").Count);
            Assert.Equal(0, Ok(Open(-1, 20240601), "pTextBox1", "40"));
            Assert.Equal(0, Ok(Open(1, 20240601), "pTextBox1", "60"));
            Assert.Equal(3, Rows("SELECT * FROM PURCHASE_LINE_SPLIT").Count);
        }
    }
}
