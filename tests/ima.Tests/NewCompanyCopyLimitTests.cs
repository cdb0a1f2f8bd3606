using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgNewCompany's copy limit: a company with copied data is refused once two companies exist.</summary>
    public class NewCompanyCopyLimitTests : DialogTest
    {
        public NewCompanyCopyLimitTests() : base("tblCompany_list")
        {
        }

        [Fact]
        public void ACopyIsRefusedOnceTwoCompaniesExist()
        {
            Sql("INSERT INTO tblCompany_list (CatalogName) VALUES ('firma'), ('zweite')");
            var dlg = new Home.dlgNewCompany();
            Assert.Equal(1, Ok(dlg, "tbDB", "neu", "chkCopyData", true));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "firma", "zweite" }, Table("SELECT CatalogName FROM tblCompany_list ORDER BY ID"));
        }
    }
}
