using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The checks a new company (dlgNewCompany) passes before its database is created: a name, an automatic expiry date
    /// from 2013 on when one is asked for, a name no company holds yet.
    /// </summary>
    public class NewCompanyDialogTests : DialogTest
    {
        public NewCompanyDialogTests() : base("tblCompany_list")
        {
        }

        [Fact]
        public void ANewCompanyWithoutNameWithAnEarlyExpiryDateOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO tblCompany_list (CatalogName) VALUES ('firma')");
            var dlg = new Home.dlgNewCompany();
            Assert.Equal(1, Ok(dlg, "tbDB", " "));
            Picker(dlg, "dtp").Value = 20121231;
            Assert.Equal(1, Ok(dlg, "tbDB", "neu", "chkAutoDate", true));
            Picker(dlg, "dtp").Value = 20130101;
            Assert.Equal(1, Ok(dlg, "tbDB", "Firma ", "chkAutoDate", true));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM tblCompany_list"));
        }

        [Fact]
        public void ACreationThatFailsKeepsAMainDatabaseWhoseNameHoldsNoCatPrefix()
        {
            // The scratch schema, the main database here, is named without "cat_"; the creation script is empty here, so
            // the creation fails and is undone.
            var dlg = new Home.dlgNewCompany();
            Assert.Equal(1, Ok(dlg, "tbDB", "neu"));
            Assert.Empty(Rows("SELECT * FROM tblCompany_list"));
        }
    }
}
