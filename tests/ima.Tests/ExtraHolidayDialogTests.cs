using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgExtraHolidays as frmExtraHolidays drives it: an extra holiday of the payroll saved in the main database.</summary>
    public class ExtraHolidayDialogTests : DialogTest
    {
        public ExtraHolidayDialogTests() : base("R_ExtraHolidays")
        {
        }

        [Fact]
        public void AnExtraHolidayIsSavedWithItsNewIdAndEditedInPlace()
        {
            var dlg = new dlgExtraHolidays();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtExtraHoliday", "Nowruz"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgExtraHolidays();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Nowruz", Text(dlg, "txtExtraHoliday"));
            Ok(dlg, "txtExtraHoliday", "Nowruz 2");
            Assert.Equal(new[] { "1|Nowruz 2" }, Table("SELECT ERecID, EXtraHoliday FROM R_ExtraHolidays"));
        }

        [Fact]
        public void AnExtraHolidayWithoutNameOrWithAnotherOnesNameIsRefusedButItsOwnNameIsKept()
        {
            Sql("INSERT INTO R_ExtraHolidays (EXtraHoliday) VALUES ('Nowruz'), ('Yalda')");
            var dlg = new dlgExtraHolidays();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtExtraHoliday", " "));
            Assert.Equal(1, Ok(dlg, "txtExtraHoliday", "Yalda"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgExtraHolidays();
            dlg.Setup(2);
            Assert.Equal(0, Ok(dlg, "txtExtraHoliday", "Yalda"));
            Assert.Equal(2, Rows("SELECT * FROM R_ExtraHolidays").Count);
        }
    }
}
