using System;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// What Setup (dlgSalesLineEdit.cs) and the Designer's screen call and no piece holds. The line's own SQL stands in
    /// the first commit only as names (HEADER_LINES_SQL, INSERT_LINE_SQL, SELECT_LINE_SQL, LINES_TABLE, KEY_COLUMN ...), so
    /// no column of the line is named anywhere: Setup ends with -1 at the first of them (the header's lines), and what the
    /// line would show and save is held by no file.
    /// </summary>
    public partial class dlgSalesLineEdit
    {
        /// <summary>The partner list that Setup fills is shown: the partners of a sales line, the firms of a stock line.</summary>
        private void SetupAdditionalSalesUI()
        {
            cbxPartner.Visible = !IsForStock;
            cbxPartners.Visible = IsForStock;
        }

        /// <summary>The line's row: its key, under the name Setup reads the new line's key with.</summary>
        private void LoadLineData(DataRow row)
        {
            recID = FinFunc.GetObjValInt(row["KEY_COLUMN"], recID);
        }

        /// <summary>After the line and the buyer's item are set: the controls are enabled again for the item chosen.</summary>
        private void RefreshLineControls()
        {
            LockVisibility();
        }

        /// <summary>The form's load: the one-time layout after Setup.</summary>
        private void dlgSalesLineEdit_Load(object sender, EventArgs e)
        {
            tmrChkGLA_Tick(sender, e);
        }

        /// <summary>OK keeps the line Setup inserted (it is no longer removed on exit) and closes.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DelRecOnExit = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>The text of an amount box as it was on entering it.</summary>
        private string amountOnEnter = "";

        private void peAmount_Enter(object sender, EventArgs e)
        {
            amountOnEnter = ((Control)sender).Text;
        }

        /// <summary>The Designer's container is freed with the form (as .PricesAndTools.cs frees it under its hidden name).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // The Designer's screen wires these; no piece holds what its tool buttons, its menu (serial number, location,
        // SQL, sheet detail, status history), its amount boxes' recalculation, its combos and its options do, nor the
        // line's table that closing would clean up, so they do nothing.
        private void dlgSalesLineEdit_FormClosing(object sender, FormClosingEventArgs e) { }
        private void dlgSalesLineEdit_KeyDown(object sender, KeyEventArgs e) { }
        private void miSerial_Click(object sender, EventArgs e) { }
        private void miLocation_Click(object sender, EventArgs e) { }
        private void miSQLSelect_Click(object sender, EventArgs e) { }
        private void miSheetDetail_Click(object sender, EventArgs e) { }
        private void miDosHermStatus_Click(object sender, EventArgs e) { }
        private void pToolButton1_Click(object sender, EventArgs e) { }
        private void pToolButton2_Click(object sender, EventArgs e) { }
        private void pToolButton3_Click(object sender, EventArgs e) { }
        private void pToolButton4_Click(object sender, EventArgs e) { }
        private void pToolButton25_Click(object sender, EventArgs e) { }
        private void pToolButton294_Click(object sender, EventArgs e) { }
        private void pToolButton294A_Click(object sender, EventArgs e) { }
        private void peTaxInvoiceAmount_Leave(object sender, EventArgs e) { }
        private void peTaxInvoiceVat_Leave(object sender, EventArgs e) { }
        private void peTaxInvoiceTotal_Leave(object sender, EventArgs e) { }
        private void peOutVat_Leave(object sender, EventArgs e) { }
        private void peVatAmountMy_Leave(object sender, EventArgs e) { }
        private void peAmountCurrency_Leave(object sender, EventArgs e) { }
        private void peTaxInvoiceNumber_SelectedValueChanged(object sender, EventArgs e) { }
        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e) { }
        private void cbxVatKeys_SelectedValueChanged(object sender, EventArgs e) { }
        private void cbxItem_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cbxItem_SelectedValueChanged(object sender, EventArgs e) { }
        private void cbxOrderType_SelectedValueChanged(object sender, EventArgs e) { }
        private void cbxWhatNumber_SelectedValueChanged(object sender, EventArgs e) { }
        private void chkCredit_CheckedChanged(object sender, EventArgs e) { }
        private void chkOption2_CheckedChanged(object sender, EventArgs e) { }
    }
}
