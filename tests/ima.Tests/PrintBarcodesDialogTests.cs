using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The barcode labels of a movement's items (dlgPrintBarcodes) as the purchase invoice and the delivery letter open
    /// it: an item with a label count shows its stock in the warehouse (the sum of the product's movement items there,
    /// pMain.GetStav), one without shows its products' retail codes with their country and trailing zeros.
    /// </summary>
    public class PrintBarcodesDialogTests : DialogTest
    {
        public PrintBarcodesDialogTests() : base("Pohyby", "Polozky", "ProduktyCNTR") { }

        [Fact]
        public void TheItemsOfAMovementShowTheirStockOrTheirRetailBarcodes()
        {
            Sql("INSERT INTO Pohyby (Cislo, Stat) VALUES (1, 0), (2, 0)");
            Sql("INSERT INTO Polozky (Cislo, Pohyb, Poradie, Sklad, Produkt, NazovVD, Mnozstvo, LABELCNT, AktualnyPocet) VALUES " +
                "(1, 1, 1, 3, 10, 'Bread', 2, NULL, 1), (2, 1, 2, 3, 20, 'Apple', 4, 1, 2), (3, 2, 1, 3, 20, 'Apple', 5, 1, 1), " +
                "(4, 2, 2, 9, 20, 'Apple', 100, 1, 1), (5, 1, 3, 3, 30, 'Pear', NULL, 1, 1)");
            Sql("INSERT INTO ProduktyCNTR (Code, ProduktID, NullCount) VALUES ('4711', 10, 2), ('815', 10, 0)");

            var dlg = new dlgPrintBarcodes();
            dlg.Setup(1, -1);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("dgv", true).Single();
            Assert.Equal(new[] { "Apple|9.0000", "Bread|00471100\n815" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NazovVD"].Value + "|" + r.Cells["ColumnBarcodes"].Value).ToArray());
        }
    }
}
