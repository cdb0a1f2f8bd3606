/*
 * Shows a read-only grid of items for selection and highlights one of the first four columns in
 * each row, according to that row's winst value. The cell paint hook resets the grid's special
 * font and colour for each cell. It then sets bold SteelBlue only on the cell whose column index
 * equals winst. The OK button just closes the dialog with OK.
 */
namespace ima {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using pCommon;
    using pComponents;
    using global::Utils;
    using DatabaseUtils;
    using MySql.Data.MySqlClient;
    using global::Utils.Definitions;
    public partial class dlgFoundItemsWorkflow : Repository.dlgBase {
        public dlgFoundItemsWorkflow() {
            InitializeComponent();
            // Must run after InitializeComponent, which sets Language to null.
            grdItems.Language = pLanguageClass.lngMain;
        }

        private void btnOK_Click(object Sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        private void grdItems_pBeforePaintCell(object sender, int rowIndex, int colIndex, DataGridViewRow row) {
            // These are grid-wide settings, so they are reset for every cell; otherwise a
            // highlight would carry over to the next painted cell.
            grdItems.SpecialCellBoldFont = false;
            grdItems.SpecialTextColor = Color.Black;
            // Example: winst 2 makes only column 2 bold SteelBlue, while -1 or any value outside 0
            // to 3 leaves the whole row plain.
            switch (FinFunc.GetObjValInt(row.Cells["winst"].Value, -1)) {
                case 0:
                    if (colIndex == 0) {
                        grdItems.SpecialCellBoldFont = true;
                        grdItems.SpecialTextColor = Color.SteelBlue;
                    }
                    break;
                case 1:
                    if (colIndex == 1) {
                        grdItems.SpecialCellBoldFont = true;
                        grdItems.SpecialTextColor = Color.SteelBlue;
                    }
                    break;
                case 2:
                    if (colIndex == 2) {
                        grdItems.SpecialCellBoldFont = true;
                        grdItems.SpecialTextColor = Color.SteelBlue;
                    }
                    break;
                case 3:
                    if (colIndex == 3) {
                        grdItems.SpecialCellBoldFont = true;
                        grdItems.SpecialTextColor = Color.SteelBlue;
                    }
                    break;
                default: break;
            }
        }
    }
}
