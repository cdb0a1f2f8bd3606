using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The employee card's own lists' dialogs (phones, previous names): a record added for the employee through Setup(-1)
    /// and OK hands back its new id, is reopened by it and edited in place; the required fields refused empty.
    /// </summary>
    public class EmployeeRecordDialogsTests : DialogTest
    {
        public EmployeeRecordDialogsTests() : base("EmplPhone", "emplpreviousname")
        {
        }

        [Fact]
        public void APhoneNeedsANumberAndTheCurrentOneIsTheOnlyCurrentOfItsEmployee()
        {
            Sql("INSERT INTO EmplPhone (EMParent, Tel, Cur) VALUES (7, '0888', 1), (8, '0999', 1)");
            var dlg = new dlgEmplPhone { emplID = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "edTel", " "));
            Assert.Equal(0, Ok(dlg, "edTel", "0877", "cbCur", true));
            Assert.Equal(3, dlg.recID);

            dlg = new dlgEmplPhone { emplID = 7 };
            Assert.Equal(0, dlg.Setup(3));
            Assert.True(((CheckBox)dlg.Controls.Find("cbCur", true)[0]).Checked);
            Ok(dlg, "edTel", "0877 1");
            Assert.Equal(new[] { "1|7|0888|False", "2|8|0999|True", "3|7|0877 1|True" }, Table("SELECT * FROM EmplPhone"));
        }

        [Fact]
        public void APreviousNameNeedsFirstAndLastNameAndIsEditedInPlace()
        {
            var dlg = new dlgEmplPrevName();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(1, Ok(dlg, "t3", "Maria", "t4", ""));
            Assert.Equal(1, Ok(dlg, "t3", "", "t4", "Petrova"));
            Assert.Equal(0, Ok(dlg, "t3", "Maria", "t2", "Dr."));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgEmplPrevName();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Petrova", Text(dlg, "t4"));
            Ok(dlg, "t4", "Ivanova");
            Assert.Equal(new[] { "1|7|5|Dr.|Maria|Ivanova||" }, Table("SELECT * FROM emplpreviousname"));
        }
    }
}
