using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCreateCompany: a company of the main database, its data base named anew or after the backup it is restored from.</summary>
    public class CreateCompanyDialogTests : DialogTest
    {
        readonly string backup = Path.Combine(Path.GetTempPath(), "t_company_test.imb");

        public CreateCompanyDialogTests() : base("t_Company")
        {
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("FIRMA_7.mdf", "data");
                zip.Save(backup);
            }
        }

        [Fact]
        public void ARestoredCompanyIsSavedUnderItsBackupsDatabaseNameWithTheUserAsMaster()
        {
            var dlg = new dlgCreateCompany { isDbrestore = true };
            dlg.Setup();
            Assert.Equal(0, Ok(dlg, "tbName", "Firma", "tbDB", backup, "cbKPBookRights", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|Firma|True|FIRMA_7|False|True|5|1|1" },
                Table("SELECT recID, Name, fOutOfWork, DBName, bookAccRights, bookKPRights, fkMasterID_UserID, cUser_ID, luiduser IS NOT NULL FROM t_Company"));
        }

        [Fact]
        public void ANewCompanysDatabaseIsNamedAfterTheMainDatabase()
        {
            var dlg = new dlgCreateCompany();
            Assert.Equal(0, Ok(dlg, "tbName", "Firma", "tbDB", backup));
            Assert.StartsWith("IMA_" + schema + "_", dlg.dbName);
            Assert.Equal(new[] { "Firma|" + dlg.dbName }, Table("SELECT Name, DBName FROM t_Company"));
        }

        [Fact]
        public void ACompanyWithoutNameOrWithAnExistingNameOrAMissingBackupIsRefused()
        {
            Sql("INSERT INTO t_Company (Name) VALUES ('Firma')");
            var dlg = new dlgCreateCompany { isDbrestore = true };
            Assert.Equal(1, Ok(dlg, "tbName", " ", "tbDB", backup));
            Assert.Equal(1, Ok(dlg, "tbName", "firma"));
            Assert.Equal(1, Ok(dlg, "tbName", "Neu", "tbDB", backup + ".fehlt"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM t_Company"));
        }
    }
}
