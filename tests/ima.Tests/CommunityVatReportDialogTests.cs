using System.Data;
using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The community VAT report as the VAT list opens it: the four lists it hands on, under the names the
    /// report reads, with the chosen period in its title.
    /// </summary>
    public class CommunityVatReportDialogTests : DialogTest
    {
        static DataSet Rows(string partner)
        {
            var t = new DataTable("t");
            t.Columns.Add("partner");
            t.Rows.Add(partner);
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        [Fact]
        public void TheFourListsAreShownUnderTheirNamesOverThePeriod()
        {
            var dlg = new ima.Financial.GeneralLedger.VAT.dlgCommunityVatReportPrint
            {
                dsTermekEladas = Rows("A"), dsSzolgaltatasEladas = Rows("B"), dsTermekVetel = Rows("C"), dsSzolgaltatasVetel = Rows("D"),
                dBegin = 20240101, dEnd = 20240331
            };
            Assert.Equal(0, dlg.Setup());
            dlg.Show();
            string shown = Preview(dlg);
            foreach (var d in new[] { "Eladas_Termek (1 rows)\r\npartner\r\nA", "Eladas_Szolgaltatas (1 rows)\r\npartner\r\nB", "Vetel_Termek (1 rows)\r\npartner\r\nC", "Vetel_Szolgaltatas (1 rows)\r\npartner\r\nD" })
                Assert.Contains("Data " + d, shown);
            Assert.Contains("Text txtIdoszak = " + new System.DateTime(2024, 1, 1).ToShortDateString() + " - " + new System.DateTime(2024, 3, 31).ToShortDateString(), shown);
        }
    }
}
