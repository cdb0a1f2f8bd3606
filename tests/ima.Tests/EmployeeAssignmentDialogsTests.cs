using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The dialogs that assign an active employee of the employee list: a vehicle's driver (dlgVehicle) and a title's
    /// employee (dlgTitles): saved for the vehicle or title, reopened by its id with its employee and saved in place; no employee refused.
    /// </summary>
    public class EmployeeAssignmentDialogsTests : DialogTest
    {
        public EmployeeAssignmentDialogsTests() : base("Employee", "tblVehicle_Employees", "join_titles_employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type, IsDeleted) VALUES ('Anna', 'Berg', 2, 0), ('Bert', 'Cox', 2, 0)");
        }

        [Fact]
        public void AVehiclesEmployeeIsSavedWithItsUserAndReopenedWithIt()
        {
            var dlg = new dlgSelectEmployeeForVehicle();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(0, Ok(dlg, "cboEmployee", 1));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgSelectEmployeeForVehicle();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal("Anna Berg", Text(dlg, "cboEmployee"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "1|4|1|5" }, Table("SELECT ID, VehicleID, EmployeeID, LUBy FROM tblVehicle_Employees"));
        }

        [Fact]
        public void AVehicleWithoutEmployeeIsRefused()
        {
            var dlg = new dlgSelectEmployeeForVehicle();
            dlg.Setup(-1, 4);
            Assert.Equal(1, Ok(dlg, "cboEmployee", 0));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }

        [Fact]
        public void ATitlesEmployeeIsRequiredAndSavedForTheTitleInPlace()
        {
            var dlg = new dlgTitlesJustification { TitlesID = 9 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "cbEmployee", 0));
            Assert.Equal(0, Ok(dlg, "cbEmployee", 2));

            dlg = new dlgTitlesJustification { TitlesID = 9 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Bert Cox", Text(dlg, "cbEmployee"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "1|2|9" }, Table("SELECT * FROM join_titles_employee"));
        }
    }
}
