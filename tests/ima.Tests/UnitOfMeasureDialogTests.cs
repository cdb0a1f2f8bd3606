using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A unit of measure (dlgUnitOfMeasure, as the unit list opens it): stored in tlbUnitofmeasure with its factor,
    /// its name in the user's language in tlbLanguageData and the saved row in the audit log; reopened with that name
    /// and edited in place. A second unit of the same name is refused.
    /// </summary>
    public class UnitOfMeasureDialogTests : DialogTest
    {
        public UnitOfMeasureDialogTests() : base("tlbUnitofmeasure", "tlbLanguageData", "audit_log")
        {
            GV.gv.UserData.LanguageID = 2;
        }

        [Fact]
        public void AUnitIsStoredWithItsNameInTheUsersLanguageAndAudited()
        {
            var dlg = new dlgUnitOfMeasure();
            Assert.Equal(0, dlg.Setup(-1, false, -1));
            Assert.Equal(0, Ok(dlg, "cTextBox1", "kg", "cTextBox2", "1000", "cTextBox3", "Kilogramm"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|kg|1000|True" }, Table("SELECT nUMID, sUMName, sFaktor, nDefined FROM tlbUnitofmeasure"));
            Assert.Equal(new[] { "tlbUnitofmeasure|1|2|0|Kilogramm" }, Table("SELECT tableName, nID1, nLangID, nLangID2, sName FROM tlbLanguageData"));
            Assert.Contains("sUMName=kg;", Table("SELECT RecordData FROM audit_log")[0]);

            dlg = new dlgUnitOfMeasure();
            Assert.Equal(0, dlg.Setup(1, false, -1));
            Assert.Equal("Kilogramm", Text(dlg, "cTextBox3"));
            Assert.Equal(0, Ok(dlg, "cTextBox2", "1000.0", "cTextBox3", "Kilo"));
            Assert.Equal(new[] { "1|kg|1000.0" }, Table("SELECT nUMID, sUMName, sFaktor FROM tlbUnitofmeasure"));
            Assert.Equal(new[] { "Kilo" }, Table("SELECT sName FROM tlbLanguageData"));
        }

        [Fact]
        public void ASecondUnitOfTheSameNameIsRefused()
        {
            Sql("INSERT INTO tlbUnitofmeasure (sUMName, sFaktor) VALUES ('kg', '1000')");
            var dlg = new dlgUnitOfMeasure();
            dlg.Setup(-1, false, -1);
            Assert.Equal(1, Ok(dlg, "cTextBox1", "KG"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM tlbUnitofmeasure"));
        }
    }
}
