using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's driving licence (dlgDrivingLicense) as dlgEmployee opens it: stored in emplDrivingLicence for the
    /// employee with its number, issuer and dates, and reopened with them; a licence without its number is refused.
    /// </summary>
    public class DrivingLicenseDialogTests : DialogTest
    {
        public DrivingLicenseDialogTests() : base("emplDrivingLicence")
        {
        }

        [Fact]
        public void ALicenceIsSavedForItsEmployeeAndReopened()
        {
            var dlg = new dlgDrivingLicense { emplID = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Picker(dlg, "dtpIssueDate").Value = 20240315;
            Picker(dlg, "dtpExpireDate").Value = 20340315;
            Assert.Equal(0, Ok(dlg, "tbNumber", "AB123456", "tbEmitent", "OR PZ Trnava"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|7|20240315|20340315|AB123456|OR PZ Trnava" }, Table("SELECT ID, emplID, dateFrom, dateTo, driveLicNum, driveLicEmitent FROM emplDrivingLicence"));

            dlg = new dlgDrivingLicense { emplID = 7 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("AB123456", Text(dlg, "tbNumber"));
            Assert.Equal(20340315, Picker(dlg, "dtpExpireDate").Value);
        }

        [Fact]
        public void ALicenceWithoutItsNumberIsRefused()
        {
            var dlg = new dlgDrivingLicense { emplID = 7 };
            dlg.Setup(-1);
            Picker(dlg, "dtpIssueDate").Value = 20240315;
            Picker(dlg, "dtpExpireDate").Value = 20340315;
            Assert.Equal(1, Ok(dlg, "tbEmitent", "OR PZ Trnava"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "1|" }, Table("SELECT ID, CONCAT(driveLicNum) FROM emplDrivingLicence"));
        }
    }
}
