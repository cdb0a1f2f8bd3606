using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgEmplPrivateRetire as the employee form drives it: an employee's leaving with its reason, its dates read from the order.</summary>
    public class EmplPrivateRetireDialogTests : DialogTest
    {
        public EmplPrivateRetireDialogTests() : base("RetirementReason", "EmplPrivateRetire", "OperationRPersonnel", "OrderEmployment")
        {
            Sql("INSERT INTO RetirementReason (NAME) VALUES ('Rente'), ('Kündigung')");
        }

        static int Date(Form dlg, string name) => Picker(dlg, name).Value;

        [Fact]
        public void ALeavingIsSavedForTheEmployeeWithItsReasonAndEditedInPlace()
        {
            var dlg = new dlgEmplPrivateRetire { emplID = 42 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "pCmbReason", 2, "pTxtReason", "eigener Wunsch"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgEmplPrivateRetire();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("eigener Wunsch", Text(dlg, "pTxtReason"));
            Assert.Equal(0, Ok(dlg, "pCmbReason", 1));
            Assert.Equal(new[] { "1|42|5|eigener Wunsch|2" }, Table("SELECT ID, EmplID, UserId, Reason, RetirementReasonID FROM EmplPrivateRetire"));
        }

        [Fact]
        public void ALeavingWithoutReasonIsRefused()
        {
            var dlg = new dlgEmplPrivateRetire { emplID = 42 };
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "pTxtReason", "eigener Wunsch"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM EmplPrivateRetire"));
        }

        [Fact]
        public void TheDatesComeFromTheEmploymentOrderBeforeThePersonnelOperation()
        {
            Sql("INSERT INTO EmplPrivateRetire (EmplID, OrderNumberID, RetirementReasonID) VALUES (42, 1, 1), (42, 2, 1)");
            Sql("INSERT INTO OperationRPersonnel (OrderDate, ActionDate) VALUES (20240105, 20240110), (20240201, 20240215)");
            Sql("INSERT INTO OrderEmployment (OrderDate, StopDate) VALUES (20240301, 20240331)");
            var dlg = new dlgEmplPrivateRetire();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(new[] { 20240301, 20240331 }, new[] { Date(dlg, "pEdtOrderDate"), Date(dlg, "pEdtStopDate") });
            dlg = new dlgEmplPrivateRetire();
            dlg.Setup(2);
            Assert.Equal(new[] { 20240201, 20240215 }, new[] { Date(dlg, "pEdtOrderDate"), Date(dlg, "pEdtStopDate") });
            Assert.Equal("Rente", Text(dlg, "pCmbReason"));
        }
    }
}
