/*
 * Handles the price and tool actions of the sales line edit dialog. Typing a gross unit cost sends
 * every current amount field to DLLFuncs.am.GetInvLineAmounts and writes back each result that is
 * not -1. Unit prices can also be filled from stock pricing or a title's price list, and key
 * presses are routed to the dialog's buttons. After a title is picked or its prices are edited,
 * the dialog's own selection and leave handlers run again so the rest of the line follows. The
 * field c328b2a9910ed04a97f014dd63354287a is compared on each gross cost edit and cleared after a
 * new title is picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Repository;
using DatabaseUtils;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using global::Utils.Definitions;

namespace ima
{
    public partial class dlgSalesLineEdit : dlgBase
    {
        private void txtUnitCost_Gross_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Nothing is recalculated while IsFromSetup is set.
            if (IsFromSetup) return;

            // Both sides are parsed as decimals with 0 as the fallback, so "12.50" and "12.5"
            // count as equal and cause no recalculation.
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0) == FinFunc.GetObjValDecimal(c328b2a9910ed04a97f014dd63354287a, 0)) return;

            // The gross amount is named as the changed value. The line counts as VAT-free when the
            // VAT rate column of the selected VAT key equals vatk_Vatfree.
            Defs.LocalDef.InvoiceAmounts am = DLLFuncs.am.GetInvLineAmounts(Defs.LocalDef.InvoiceLineModifiedData.amount_gross,
                    c77f117344dfa4b14ac53796b9fb323a5.Text, txtUnitPriceNet.Text, tbUnitCostGross.Text, tbVatRate.Text,
                    c8679755fe9b73a74797640d964dc889c.Text, c5fd715dc4c21b699b74233efdb0c7e6e.Text, tbAmountGross.Text
                    ,Functions.GetOneColFromCombo(cbxVatKeys,Defs.LocalDef.VatKeys_Col_vatrate)==Defs.LocalDef.vatk_Vatfree,IsCurrency);
            // A -1 field is skipped. Unit prices are rounded to c25b303cc39002af769700705df3b695a
            // decimals and line amounts to amountDecimals.
            if (am.UnitCost_Net != -1) txtUnitPriceNet.Text = Functions.MakeDouble(am.UnitCost_Net, c25b303cc39002af769700705df3b695a);
            if (am.UnitCost_Gross != -1) tbUnitCostGross.Text = Functions.MakeDouble(am.UnitCost_Gross, c25b303cc39002af769700705df3b695a);

            if (am.Amount_Net != -1) c8679755fe9b73a74797640d964dc889c.Text = Functions.MakeDouble(am.Amount_Net, amountDecimals);
            if (am.Amount_VAT != -1) c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble(am.Amount_VAT, amountDecimals);
            if (am.Amount_Gross != -1) tbAmountGross.Text = Functions.MakeDouble(am.Amount_Gross, amountDecimals);
            // This runs only after all the text boxes hold their new values.
            calculateChangePrice();
        }
        private void btnSalesInfo_Click(System.Object sender, System.EventArgs e)
        {
            if (IsForStock) {
                // The multiplier falls back to 1 when the column is empty. For example, a net
                // price of 10 with a multiplier of 3 writes 30.
                Decimal d = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, Defs.LocalDef.NILCol_Multiplier), 1);
                // The item's default price column falls back to 0.
                var S = StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbItem),
                                                   BuyerPartnerID,
                                                   DateOfSale,
                                                   FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbItem, Defs.LocalDef.DoctypeCol_DefltPrice), 0),
                                                   cd489e38a0f724090c6f282f9be73e9eb);
                
                txtUnitPriceNet.Text = Functions.MakeDouble(S.net * d);
                tbUnitCostGross.Text = Functions.MakeDouble(S.gross * d);
            }
        }

        private void dlgInvoiceLineEdit_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F2 to F5 fire only when their button is enabled. Handlers get null sender and args.
            if(e.KeyCode==System.Windows.Forms.Keys.F2 && ccc490ced1bbdcab2a2f3046f83d40c16.Enabled)btnTitles_Click(null,null);
            if (e.KeyCode == System.Windows.Forms.Keys.F3 && c9cdf058a87e16eaeff6f6176ace79be7.Enabled) btnCustomer_Click(null, null);
            if (e.KeyCode == System.Windows.Forms.Keys.F4 && c0e2eb347865bb9f2a18c11a4a45ccfa3.Enabled) btnJournal_Click(null, null);
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && ceb7765f257539ae54404d639a2290852.Enabled) btnAbonnements_Click(null, null);
            // Alt+B and Alt+N select and focus the gross and net amount boxes.
            if (Control.ModifierKeys.HasFlag(Keys.Alt) && e.KeyCode == Keys.B) { tbAmountGross.SelectAll(); tbAmountGross.Focus(); }
            // Ctrl+F opens title search. Ctrl+J runs the price dialog only when its button is
            // enabled and visible.
            if (e.Control && e.Control && e.KeyCode == Keys.F) btnAddPaper_Click(null, null);
            if (e.Control && e.Control && e.KeyCode == Keys.J) if(btnChangePrices.Enabled && btnChangePrices.Visible)btnChangePrices_Click(null, null);
            if (Control.ModifierKeys.HasFlag(Keys.Alt) && e.KeyCode == Keys.N) { c8679755fe9b73a74797640d964dc889c.SelectAll(); c8679755fe9b73a74797640d964dc889c.Focus(); } 
        }

        private void btnAddPaper_Click(System.Object sender, System.EventArgs e)
        {

            ima.SalesAndPurchase.dlgFindTitle dlg = new SalesAndPurchase.dlgFindTitle();
            dlg.Setup();
            DialogResult R= dlg.ShowDialog();
            // This checks dlg.DialogResult, which holds the same value as R.
            if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK) {
                ce86fdf712edfb9ee20a9286e5d8d1c34.SelectedValue = dlg.grd.CurrentID;
                // Clearing the stored value makes it parse as 0, so the next nonzero gross cost
                // entry is not skipped as unchanged.
                c328b2a9910ed04a97f014dd63354287a = "";
                // The selection handler runs as if the user had chosen the title in the combo.
                cbxNomInvoiceLines_SelectionChangeCommitted(null, null);
            }
            dlg.Dispose();
        }

        private void btnChangePrices_Click(System.Object sender, System.EventArgs e)
        {
            // No title selected gives -1, and the method does nothing.
            if (Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34) == -1) return;
            ima.MasterData.CompanySpecific.dlgTitlePrices f = new MasterData.CompanySpecific.dlgTitlePrices();
            f.title_id = Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34);
            f.GetData();
            DialogResult R = f.ShowDialog();
            // The price list row is read after the dialog closes, so edits made there are seen.
            // The query is SqlGetPriceListRecord with the title id appended.
            TDataSetStruct A = DBUtils.GetDataSet(Defs.LocalDef.SqlGetPriceListRecord + Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34));

            if (!SettingsFromDB.Sett_UseDateSpecificTitlePrice)
            {
                // Needs a row, a PriceEx that parses to something other than -1, and a
                // non-currency line.
                if (A.dataSet.Tables[0].Rows.Count > 0 && FinFunc.GetObjValDecimal(A.dataSet.Tables[0].Rows[0]["PriceEx"], -1) != -1 && IsCurrency==false)
                {
                    txtUnitPriceNet.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(A.dataSet.Tables[0].Rows[0]["PriceEx"], -1));
                    // The leave handler runs so the new net price flows through as if the user had
                    // left the field.
                    txtComment_Leave(txtUnitPriceNet, null);
                }
            }
            else
            {
                // This branch uses PostingDate and applies no IsCurrency check.
                txtUnitPriceNet.Text = Functions.MakeDouble(FinFunc.GetPriceDateSpecific(PostingDate, (int)Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34)));
                txtComment_Leave(txtUnitPriceNet, null);
            }
            f.Dispose();
        }

        private void cbxvalutaSpecifika_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            pTextBox C = cbee816b8593dd8aca701b9def68736c8;
            // Both controls are shown only when the selected currency's price calculation column
            // starts with ilc_Art or ilc_Divisor.
            if (Functions.GetOneColFromCombo(cbdb1b5141b99fd47d967e9d07c07c50c, Defs.LocalDef.CurrCol_pricecalcCurrencySpecific).StartsWith(Defs.LocalDef.ilc_Art) ||
                Functions.GetOneColFromCombo(cbdb1b5141b99fd47d967e9d07c07c50c, Defs.LocalDef.CurrCol_pricecalcCurrencySpecific).StartsWith(Defs.LocalDef.ilc_Divisor)) C.Visible = true; else C.Visible = false;
            cdb3359524086dd50c63bbcc278af640d.Visible = Functions.GetOneColFromCombo(cbdb1b5141b99fd47d967e9d07c07c50c, Defs.LocalDef.CurrCol_pricecalcCurrencySpecific).StartsWith(Defs.LocalDef.ilc_Art)
                              || Functions.GetOneColFromCombo(cbdb1b5141b99fd47d967e9d07c07c50c, Defs.LocalDef.CurrCol_pricecalcCurrencySpecific).StartsWith(Defs.LocalDef.ilc_Divisor);
        }

        private void cbxTest_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The field is disposed only on an explicit dispose, before the base class cleans up.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }

    }




}
