using System;
using System.Windows.Forms;
using ima.MasterData.CompanySpecific;
using Xunit;
using static Utils.gf;

namespace ima.Tests
{
    /// <summary>
    /// A title's dated net prices (dlgTitlePrices), as the title dialog opens it: a new price closes the open one the
    /// day before it starts and becomes the title's price; deleting the newest reopens the one before.
    /// </summary>
    public class TitlePricesDialogTests : DialogTest
    {
        public TitlePricesDialogTests() : base("im_title_prices", "im_titles")
        {
            Sql("INSERT INTO im_titles (Sales_Net_Value) VALUES (NULL)");
        }

        static int Press(dlgTitlePrices dlg, string button, DateTime date = default, string price = "")
        {
            if (date != default) Picker(dlg, "dtDate").Value = DateToInt(date);
            dlg.Controls.Find("tbSalesNetValue", true)[0].Text = price;
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find(button, true)[0]).PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void ANewPriceClosesTheOpenOneAndBecomesTheTitlesPrice()
        {
            var dlg = new dlgTitlePrices { title_id = 1 };
            dlg.GetData(-1);
            dlg.Show();
            Assert.Equal(1, Press(dlg, "pbSave"));
            Assert.Equal(0, Press(dlg, "pbSave", new DateTime(2024, 1, 1), "10"));
            Assert.Equal(0, Press(dlg, "pbSave", new DateTime(2024, 3, 10), "12"));
            Assert.Equal(new[] { DateToInt(new DateTime(2024, 1, 1)) + "|10.00|" + DateToInt(new DateTime(2024, 3, 9)), DateToInt(new DateTime(2024, 3, 10)) + "|12.00|" },
                Table("SELECT Date, Sales_Net_Value, End_date FROM im_title_prices WHERE Title_ID = 1 ORDER BY Date"));
            Assert.Equal(new[] { "12.00" }, Table("SELECT Sales_Net_Value FROM im_titles"));
        }

        [Fact]
        public void DeletingTheNewestPriceReopensThePreviousOne()
        {
            Sql("INSERT INTO im_title_prices VALUES (" + DateToInt(new DateTime(2024, 1, 1)) + ", 1, 10, " + DateToInt(new DateTime(2024, 3, 9)) + "), (" + DateToInt(new DateTime(2024, 3, 10)) + ", 1, 12, NULL)");
            var dlg = new dlgTitlePrices { title_id = 1 };
            dlg.GetData(DateToInt(new DateTime(2024, 3, 10)));
            dlg.Show();
            Assert.Equal(1, Press(dlg, "pbDelete"));
            Assert.Equal(new[] { DateToInt(new DateTime(2024, 1, 1)) + "|10.00|" }, Table("SELECT Date, Sales_Net_Value, End_date FROM im_title_prices"));
            Assert.Equal(new[] { "10.00" }, Table("SELECT Sales_Net_Value FROM im_titles"));
        }
    }
}
