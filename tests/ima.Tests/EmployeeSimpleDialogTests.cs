using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A hotel event's new contact employee (dlgEmployeeSimple) as dlgHavsEvent opens it: reserved at once with the next
    /// number as its code and linked to the user who made it, then saved with its name and e-mail; without an e-mail it is refused.
    /// </summary>
    public class EmployeeSimpleDialogTests : DialogTest
    {
        public EmployeeSimpleDialogTests() : base("he_employees", "he_master_contacts")
        {
            Sql("INSERT INTO he_employees (emp_name, emp_email, emp_code) VALUES ('Horváth Ödön', 'h@x.hu', '41'), ('Tóth Pál', 't@x.hu', '9')");
        }

        [Fact]
        public void ANewEmployeeGetsTheNextCodeAndIsSavedWithItsEmail()
        {
            var dlg = new HotelEvents.dlgEmployeeSimple();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(new[] { "3|1|5" }, Table("SELECT MasterID, ID, UserID FROM he_master_contacts"));
            Assert.Equal(new[] { "42" }, Table("SELECT emp_code FROM he_employees WHERE emp_id = 3"));
            Assert.Equal(1, Ok(dlg, "editBoxName", "Kiss Ilona", "editBoxID", "42"));
            Assert.Equal(0, Ok(dlg, "editBoxEmail", "k@x.hu"));
            Assert.Equal(new[] { "3|Kiss Ilona|k@x.hu|42" }, Table("SELECT emp_id, emp_name, emp_email, emp_code FROM he_employees WHERE emp_id = 3"));
        }
    }
}
