using Xunit;

namespace ima.Tests
{
    /// <summary>An online storage as its lists open the dialog: saved with its creator and prices, edited in place, a description of another refused.</summary>
    public class OnlineStorageDialogTests : DialogTest
    {
        public OnlineStorageDialogTests() : base("OnlineStorages", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
        }

        [Fact]
        public void AStorageIsSavedWithItsUserAndPriceAndEditedInPlace()
        {
            var dlg = new dlgOnlineStorage();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Cloud 1", "tbUsername", "anna", "tbPrice", "2.5"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgOnlineStorage();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Cloud 1", Text(dlg, "tbDescription"));
            Assert.Equal("anna", Text(dlg, "tbUsername"));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Cloud 2", "tbPrice", "3"));
            Assert.Equal(new[] { "1|Cloud 2|anna|3.00|3.00|5" }, Table("SELECT ID, Description, Username, Price, BasePrice, InsertUserID FROM OnlineStorages"));
        }

        [Fact]
        public void AnotherStoragesDescriptionIsRefusedButItsOwnIsKept()
        {
            Sql("INSERT INTO OnlineStorages (Description) VALUES ('Cloud 1'), ('Cloud 2')");
            var dlg = new dlgOnlineStorage();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tbDescription", "cloud 1"));
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);

            dlg = new dlgOnlineStorage();
            dlg.Setup(2);
            Assert.Equal(0, Ok(dlg, "tbDescription", "Cloud 2"));
            Assert.Equal(2, Rows("SELECT * FROM OnlineStorages").Count);
        }
    }
}
