using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgLabelLeaf as frmLabelLeaf opens it: a label definition added with its flags, reopened by its id and edited in place.</summary>
    public class MySqlSyntaxLabelLeafTests : DialogTest
    {
        public MySqlSyntaxLabelLeafTests() : base("SkLeafDefinitions")
        {
        }

        [Fact]
        public void ALabelIsSavedWithItsFlagsAndEditedInPlace()
        {
            var dlg = new dlgLabelLeaf();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "pTextBoxName", "Paleta", "pTextBoxRodzaj", "Euro", "chkSticker", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLabelLeaf();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Euro", Text(dlg, "pTextBoxRodzaj"));
            Assert.True(((CheckBox)dlg.Controls.Find("chkSticker", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "pTextBoxRodzaj", "EUR-Paleta", "chkPrintable", true));
            Assert.Equal(new[] { "1|Paleta|EUR-Paleta|True|True" }, Table("SELECT ID, name, description, sticker_flag, do_wydruku_flag FROM SkLeafDefinitions"));
        }

        [Fact]
        public void ALabelWithoutNameOrWithAnothersNameIsRefusedButItsOwnNameIsKept()
        {
            Sql("INSERT INTO SkLeafDefinitions (name) VALUES ('Paleta'), ('Kiste')");
            var dlg = new dlgLabelLeaf();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "pTextBoxName", " "));
            Assert.Equal(1, Ok(dlg, "pTextBoxName", "kiste"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = new dlgLabelLeaf();
            dlg.Setup(2);
            Assert.Equal(0, Ok(dlg, "pTextBoxName", "Kiste"));
            Assert.Equal(2, Rows("SELECT * FROM SkLeafDefinitions").Count);
        }
    }
}
