using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The database update (dlgUpdateDB's OK): the steps of 003_VeltaRia run and the version moves.</summary>
    public class UpdateTests : ScratchSchema
    {
        static readonly string[] payrollColumns = { "PensionContrib", "IndivHealthInsuranceInNature", "IndivHealthInsuranceInMoney", "LaborMarketContrib",
            "PensionContribHigherLimit", "SocContribTax", "HealthContribDay", "HealthContribMonth", "AgeInsuranceContrib", "MinSalary", "MinSalaryGuaranteed",
            "SickDays", "SickDaysSalary", "DividendTaxKey", "DividendAdvanceTaxKey", "FamilyDiscountKids1", "FamilyDiscountKids2", "FamilyDiscountKids3",
            "TrainingContrib", "HealthContribpercent", "BenefitInKindTaxKey" };

        /// <summary>The tables that step 0122156 changes, as a database before it has them; version 121000.</summary>
        public UpdateTests()
        {
            Sql("ALTER DATABASE " + schema + " CHARACTER SET utf8");
            Sql("CREATE TABLE version (VersionID INT)");
            Sql("CREATE TABLE adminsystemeinstellungen (UpDateStart DATETIME)");
            Sql("CREATE TABLE pensiontypes (PensT_ID INT AUTO_INCREMENT PRIMARY KEY, PensT_Name VARCHAR(255), PensT_Code VARCHAR(10))");
            Sql("CREATE TABLE feor (Feor_ID INT PRIMARY KEY, Feor_Code VARCHAR(10), Feor_Name VARCHAR(255))");
            Sql("CREATE TABLE payrollsettings (PayrSett_ID INT AUTO_INCREMENT PRIMARY KEY, "
                + string.Join(", ", payrollColumns.Select(c => "PayrSett_" + c + " DECIMAL(30,16)")) + ", PayrSett_IsActive TINYINT(1))");
            Sql("CREATE TABLE Structure_Forms (StructF_ID INT AUTO_INCREMENT PRIMARY KEY, StructF_DisplayName VARCHAR(100), StructF_FormCode VARCHAR(100), "
                + "StructF_FormName VARCHAR(100), StructF_FormNameStarted VARCHAR(100), StructF_Index INT, StructF_ParentCode VARCHAR(100))");
            Sql("CREATE TABLE Structure_Menus (StructMenu_ID INT AUTO_INCREMENT PRIMARY KEY, StructMenu_DisplayName VARCHAR(100), StructMenu_FormID INT, "
                + "StructMenu_GUID VARCHAR(40), StructMenu_Index INT, StructMenu_ParentID INT)");
            Sql("INSERT INTO version VALUES (121000)");
            Sql("INSERT INTO adminsystemeinstellungen VALUES (NULL)");
        }

        static bool Update(out int messages)
        {
            using (var dlg = new dlgUpdateDB())
                return Dialogs.Answer(DialogResult.OK, out messages,
                    () => (bool)typeof(dlgUpdateDB).GetMethod("ProceedToUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null));
        }

        static int Version()
        {
            return System.Convert.ToInt32(Rows("SELECT MAX(VersionID) FROM version")[0][0]);
        }

        [Fact]
        public void UpdateRunsTheNewerStepsAndWritesTheProgramsVersion()
        {
            Sql("CREATE TABLE languages (prg VARCHAR(255), hu VARCHAR(255), eng VARCHAR(255))");

            Assert.True(Update(out int messages));

            Assert.Equal(0, messages);
            Assert.Equal(GV.gv.ExeVersion, Version());
            Assert.Equal(6, Rows("SELECT * FROM marital_status").Count);
            Assert.Equal("Business year start", Rows("SELECT eng FROM languages WHERE prg = 'YearStart'")[0][0]);
            Assert.Equal(System.DBNull.Value, Rows("SELECT UpDateStart FROM adminsystemeinstellungen")[0][0]);
        }

        [Fact]
        public void UpdateLinksEveryYearlyBenefitLimitToItsBenefit()
        {
            Sql("CREATE TABLE languages (prg VARCHAR(255), hu VARCHAR(255), eng VARCHAR(255))");

            Assert.True(Update(out int messages));

            Assert.Empty(Rows("SELECT seby_year FROM salary_employee_benefits_year WHERE seby_sebid IS NULL"));
        }

        [Fact]
        public void AFailingStepLeavesTheVersionAndTheRunningMark()
        {
            Assert.False(Update(out int messages)); // languages is missing

            Assert.Equal(1, messages);
            Assert.Equal(121000, Version());
            Assert.NotEqual(System.DBNull.Value, Rows("SELECT UpDateStart FROM adminsystemeinstellungen")[0][0]);
        }
    }
}
