using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The signing of a delivery letter as dlgDeliveryLetter opens it (WarehouseID from its route): a user with that warehouse signs with name and password; a wrong password or another warehouse is refused.</summary>
    public class DeliveryLetterSignDialogTests : DialogTest
    {
        public DeliveryLetterSignDialogTests() : base("users", "user_warehouses")
        {
            Sql("INSERT INTO users (ID, Username, Password) VALUES (7, 'ANNA', PASSWORD('" + Utils.EncodeDecode.EncryptNew("geheim", GV.gv.EncodePwd) + "'))");
            Sql("INSERT INTO user_warehouses VALUES (7, 3)");
        }

        [Fact]
        public void AUserOfTheRoutesWarehouseSigns()
        {
            var dlg = new dlgDeliveryLetterSign { WarehouseID = 3 };
            Assert.Equal(0, Ok(dlg, "tbUsername", "anna", "tbPassword", "geheim"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(7, dlg.UserID);
        }

        [Fact]
        public void AWrongPasswordOrAnotherWarehouseIsRefused()
        {
            var dlg = new dlgDeliveryLetterSign { WarehouseID = 3 };
            Assert.Equal(1, Ok(dlg, "tbUsername", "anna", "tbPassword", "falsch"));
            dlg = new dlgDeliveryLetterSign { WarehouseID = 4 };
            Assert.Equal(1, Ok(dlg, "tbUsername", "anna", "tbPassword", "geheim"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(-1, dlg.UserID);
        }
    }
}
