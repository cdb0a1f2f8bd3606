using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The quotation report as frmQuotation opens it: the chosen quotation and its lines only, the file named by its number.</summary>
    public class QuotationReportDialogTests : DialogTest
    {
        public QuotationReportDialogTests() : base("quotation", "quotation_detail")
        {
        }

        [Fact]
        public void TheReportShowsTheChosenQuotationWithItsOwnLines()
        {
            Sql("INSERT INTO quotation (qo_nr) VALUES ('A-1'), ('A/2')");
            Sql("INSERT INTO quotation_detail (qo_id, ar_cod) VALUES (1, 'X'), (2, 'Y'), (2, 'Z')");
            var dlg = new dlgRepQuotation();
            Assert.Equal(0, dlg.Setup(2, true, Keys.None));
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("Data Data_Quotation (1 rows)", shown);
            Assert.Contains("A/2", shown);
            Assert.Equal("A/2", dlg.ReportFileName);
            Assert.Contains("Data Data_QuotationLines (2 rows)", shown);
            Assert.DoesNotContain("\tX", shown);
        }
    }
}
