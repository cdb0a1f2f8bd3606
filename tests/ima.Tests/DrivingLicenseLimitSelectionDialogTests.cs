using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A limitation of an employee's driving licence category (dlgSelectDrivingLicenseLimit, as dlgDrivingLicense
    /// opens it for the category chosen there): one of the limitations (DrivingLicenseLimit) stored in
    /// EmplDrivLicLimit for the category, its new key read back, reopened and changed; without a limitation
    /// chosen nothing is stored.
    /// </summary>
    public class DrivingLicenseLimitSelectionDialogTests : DialogTest
    {
        public DrivingLicenseLimitSelectionDialogTests() : base("DrivingLicenseLimit", "EmplDrivLicLimit")
        {
            Sql("INSERT INTO DrivingLicenseLimit (DrivingLicenseLimit) VALUES ('01 glasses'), ('78 automatic')");
        }

        [Fact]
        public void ALimitationIsStoredForTheCategoryAndChangedInPlace()
        {
            var dlg = new dlgSelectDrivingLicenseLimit { DLCategoryID = 9 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "mccLimit", 0));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|9|1" }, Table("SELECT ID, EmplDrivingLicenseCategoryID, DrivingLicenseLimitID FROM EmplDrivLicLimit"));

            dlg = new dlgSelectDrivingLicenseLimit { DLCategoryID = 9 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(1, Functions.ComboSelValue((pComponents.pMultiColumnCombo)dlg.Controls.Find("mccLimit", true)[0]));
            Assert.Equal(0, Ok(dlg, "mccLimit", 1));
            Assert.Equal(new[] { "1|9|2" }, Table("SELECT ID, EmplDrivingLicenseCategoryID, DrivingLicenseLimitID FROM EmplDrivLicLimit"));
        }

        [Fact]
        public void WithoutALimitationChosenNothingIsStored()
        {
            var dlg = new dlgSelectDrivingLicenseLimit { DLCategoryID = 9 };
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM EmplDrivLicLimit"));
        }
    }
}
