using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A material line of a service document (dlgServiceDocumentMaterial, as dlgServiceDocument's material grid opens it):
    /// its warehouse is one of the warehouses, and the line is stored in sDocumentsLine with the warehouse chosen.
    /// </summary>
    public class ServiceDocumentMaterialDialogTests : DialogTest
    {
        public ServiceDocumentMaterialDialogTests() : base("sDocumentsLine", "cItems", "cUnits", "cDimentions", "cStock", "warehouse",
            "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
            Sql("INSERT INTO warehouse (Name) VALUES ('Zentral'), ('Außenlager')");
            Sql("INSERT INTO cDimentions (cName) VALUES ('Stück')");
            Sql("INSERT INTO cUnits (cCode, ID_cDimentions, ValueMath) VALUES ('kom', 1, 1)");
            Sql("INSERT INTO cItems (cName, ID_Units) VALUES ('Schraube', 1)");
            Sql("INSERT INTO cStock (ID_cItems, ID_cWarehouses, Quantity) VALUES (1, 2, 10)");
        }

        [Fact]
        public void ALineTakesOneOfTheWarehousesAndIsStoredWithIt()
        {
            var dlg = new dlgServiceDocumentMaterial();
            Assert.Equal(0, dlg.Setup(-1, 12, 0, 0));
            var warehouses = (ComboBox)dlg.Controls.Find("cbxWarehouse", true).Single();
            Assert.Equal(new[] { "", "Außenlager", "Zentral" }, ((System.Data.DataTable)warehouses.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r[warehouses.DisplayMember].ToString()));

            Assert.Equal(0, Ok(dlg, "cbxItem", 0, "cbxWarehouse", 1, "tbQuantity", "3"));
            Assert.Equal(new[] { "1|12|1|2|3.0000" }, Table("SELECT ID, ID_sDocs, ID_cItems, ID_cWarehouses, Quantity FROM sDocumentsLine"));
        }
    }
}
