using System.Windows.Forms;
using ima.MasterData.CompanySpecific;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgTitlePrices' delete among several prices and titles: deleting a title's newest price reopens its own
    /// previous price only (not another title's of the same date), and the title takes that price's value.
    /// </summary>
    public class TitlePriceHistoryTests : DialogTest
    {
        public TitlePriceHistoryTests() : base("im_title_prices", "im_titles")
        {
        }

        [Fact]
        public void DeletingTheNewestPriceReopensTheTitlesOwnPreviousPrice()
        {
            Sql("INSERT INTO im_titles (Sales_Net_Value) VALUES (15), (22)");
            Sql("INSERT INTO im_title_prices VALUES (20240101, 1, 10, 20240309), (20240310, 1, 12, 20240630), (20240701, 1, 15, NULL), (20240310, 2, 20, 20240630), (20240701, 2, 22, NULL)");
            var dlg = new dlgTitlePrices { title_id = 1 };
            dlg.GetData(20240701);
            dlg.Show();
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find("pbDelete", true)[0]).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "1|20240101|20240309", "1|20240310|", "2|20240310|20240630", "2|20240701|" },
                Table("SELECT Title_ID, Date, End_date FROM im_title_prices ORDER BY Title_ID, Date"));
            Assert.Equal(new[] { "12.00", "22.00" }, Table("SELECT Sales_Net_Value FROM im_titles ORDER BY id"));
        }
    }
}
