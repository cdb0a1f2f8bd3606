using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle brand (dlgVehBrand, as the brand list opens it): a new brand is stored under its name; its grid lists
    /// the brand's vehicle types (vehicletypes by BrandID), and its Delete removes the chosen type, not the brand.
    /// </summary>
    public class VehicleBrandDialogTests : DialogTest
    {
        public VehicleBrandDialogTests() : base("VehBrands", "vehicletypes", "lockingtoken")
        {
        }

        [Fact]
        public void ANewBrandIsStoredUnderItsName()
        {
            var dlg = new dlgVehBrand();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edVehBrand", "Skoda"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { dlg.recID + "|Skoda" }, Table("SELECT ID, VehicleRegistrationNumber FROM VehBrands"));
        }

        [Fact]
        public void TheGridListsTheBrandsTypesAndDeleteRemovesATypeNotTheBrand()
        {
            Sql("INSERT INTO VehBrands (ID, VehicleRegistrationNumber) VALUES (1, 'Skoda'), (2, 'Opel')");
            Sql("INSERT INTO vehicletypes (ID, BrandID, Name) VALUES (1, 2, 'Astra'), (2, 1, 'Octavia'), (3, 1, 'Fabia')");
            var dlg = new dlgVehBrand();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            var grid = (pComponents.pDBGridViewSpecial_Ima2)dlg.Controls.Find("dgrid", true)[0];
            Assert.Equal(2, grid.Rows.Count);

            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns["Name"].Index];
            int type = grid.CurrentID;
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find("btnDelete", true)[0]).PerformClick(); return 0; });
            Assert.Equal(2, shown); // the dialog's question and DeleteRecord's own
            Assert.Single(Rows("SELECT * FROM vehicletypes WHERE BrandID = 1"));
            Assert.Empty(Rows("SELECT * FROM vehicletypes WHERE ID = " + type));
            Assert.Equal(2, Rows("SELECT * FROM VehBrands").Count);
            Assert.Equal(1, grid.Rows.Count);
        }
    }
}
