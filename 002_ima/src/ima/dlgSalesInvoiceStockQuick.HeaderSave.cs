/*
 * Checks the header fields of a quick sales invoice dialog, then writes them into one UPDATE of
 * the [PDoc m] row identified by recID, together with net, VAT and gross totals summed from the
 * grid lines. It then recomputes the remaining amount through
 * Equalization.UpdateSHRemainingAmount. btnOK_Click runs the full checks inside a transaction this
 * code owns, and closes the dialog with OK only when the save succeeds. Double-clicking a grid
 * line either opens the item list or opens dlgSalesLineEditQuick filled from that row and hands
 * its recID to EditLine. Cell painting draws icons in the first two columns from the IsHeader and
 * LineAmount_DocType cells.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;

using Utils;
using Utils.Definitions;
using ima;

using pComponents;

namespace ima
{
    public partial class dlgSalesInvoiceStockQuick : Repository.dlgBase
    {
        /// <summary>
        /// When isCompleteData_InvoiceMode is false, all checks are skipped and the current field
        /// values are written as they are. UseTransaction decides whether this method begins,
        /// commits and rolls back the transaction. Returns true only when the update and the
        /// remaining-amount refresh finish without an exception.
        /// </summary>
        private bool SaveDataForHeader(bool isCompleteData_InvoiceMode, bool UseTransaction)
        {
            // The checks run in a fixed order, and the first one that fails shows a warning,
            // focuses its control and returns false before any database work starts.
            if (isCompleteData_InvoiceMode)
            {
                //tip
                if (Functions.ComboSelValue(ce7f23c7ddd66f93e549ceff4a7008281) == -1)
                {
                    gf.pMessage(ssLib.C_050_1n12n11_ErrorInDataEntry, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ce7f23c7ddd66f93e549ceff4a7008281.Focus();
                    return false;
                }
                if (chkInternetSale.Checked)
                {//kod prodaje putem interneta nemamo kupca pa ne provjeravamo
                    // For an internet sale the typed name in ca23b03d21bfb84ae29d716d410abb320
                    // takes the place of the partner combo, so only an empty text fails here.
                    if (ca23b03d21bfb84ae29d716d410abb320.Text == "")
                    {
                        DialogResult dsr = gf.pMessage(ssLib.C_MISSING_CUSTOMER, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        cbxPartner.Focus();
                        return false;
                    }
                }
                else
                {
                    // A selected value below 1 (0 or -1) counts as no partner chosen.
                    if (Functions.ComboSelValue(cbxPartner) < 1)
                    {
                        DialogResult dsr = gf.pMessage(ssLib.C_050_323_ErrorBuyerNotSet, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        cbxPartner.Focus();
                        return false;
                    }
                }
                if (Functions.ComboSelValue(c1075e656c89b11bd5cb3dc379a0094b8) < 1)
                {
                    DialogResult dsr = gf.pMessage(ssLib.C_050_3261_ErrorBankNotsSet, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    c1075e656c89b11bd5cb3dc379a0094b8.Focus();
                    return false;
                }
                // A date control whose Value is -1 has no date set, and that stops the save.
                if (cea1172378a7050b2bc02a5da8f9b1591.Value == -1)
                {
                    DialogResult dsr = gf.pMessage(ssLib.C_050_1554_ErrorDocDateNotSet, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cea1172378a7050b2bc02a5da8f9b1591.Focus();
                    return false;
                }
                if (dDoc.Value == -1)
                {
                    gf.pMessage(ssLib.C_050_322_ErrorDueDateNotSet, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    dDoc.Focus();
                    return false;
                }
            }
            // The address of the buyer in combo c697055cba67c8c4c0c46b78c36c43bb0 is read before
            // the transaction starts, and is later formatted into BuyerAddress.
            Contact.ReturnedAddress ra = Contact.GetAddress(Functions.ComboSelValue(c697055cba67c8c4c0c46b78c36c43bb0));
            // Once the transaction has begun, every later exit must commit or roll back, and the
            // try/catch below covers both cases.
            if (UseTransaction) DBUtils.BeginTransaction();
            //Create And Execute Command
            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();
            string MPND = "";
            // SalesPerson text is taken from the combo only when a row with a positive value is
            // selected, otherwise an empty string is stored.
            if (Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216) > 0) MPND = Functions.GetOneColFromCombo(c0e6b5afc911192a05f99bdf527d14216, E.txt1, E.int2);
            string ShortMessageAdd = "";
            // The SET clause and the parameter added further down are both gated by
            // ucNoSeries.tb.Enabled, and they must stay in step so that the SQL and the parameter
            // list match.
            if (ucNoSeries.tb.Enabled) ShortMessageAdd = @" ,DocumentShortNumber = @DocumentShortNumber";
            // recID is formatted straight into the WHERE clause and {1} receives the optional
            // short-number clause, while every other value goes in as a parameter.
            cmd.CommandText = string.Format(
 "Update [PDoc m] Set WorkNumberID = @WorkNumberID ,BuyerCode = @BuyerCode ,BuyerCode_Partner= @BuyerCode_Partner ,DocType = @DocType ,BuyerName_Ship = @BuyerName_Ship ,TaxType = @TaxType ,SalesPerson = @SalesPerson ,SalesPersonID = @SalesPersonID ,WarehouseID = @WarehouseID , NetValue = @NetValue ,DocBankID = @DocBankID ,Comment=@Comment, SalesDeptID=@SalesDeptID, InvoiceTypeID=@InvoiceTypeID, CorrectedNo=@CorrectedNo, StornoCorr=@StornoCorr, BuyerPDV=@BuyerPDV, BuyerAddress=@BuyerAddress, NetValueLCY=@NetValueLCY, VATValue = @VATValue,  VATValueLCY = @VATValueLCY, GrossValue = @GrossValue,  GrossValueLCY = @GrossValueLCY,  DocumentDate = @DocumentDate,  TaxDate = @TaxDate,  DueDate = @DueDate, DeliveryDate = @DeliveryDate, BuyerName_Buyer = @BuyerName_Buyer {1} where G_ID={0}", recID.ToString(), ShortMessageAdd);
            // Only WorkNumberUsage equal to 1 writes WNID. Any other value passes -1 through the
            // same helper.
            if (WorkNumberUsage == 1)
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("WorkNumberID", WNID));
            else cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("WorkNumberID", -1));//zapravo vadi samo ako se ide na workoreder a ne da prepiše sadržaj
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BuyerCode", Functions.ComboSelValue(c697055cba67c8c4c0c46b78c36c43bb0)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocType", Functions.GetOneColFromCombo(c1075e656c89b11bd5cb3dc379a0094b8, "DocID", "PrintOut")));
            cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerName_Ship", tbBuyerNameShip.Text));
            // TaxType is derived by FinFunc.GetTaxType from the date held in
            // cea1172378a7050b2bc02a5da8f9b1591.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("TaxType", FinFunc.GetTaxType(cea1172378a7050b2bc02a5da8f9b1591.Value, -1)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("SalesPerson", MPND));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SalesPersonID", Functions.ComboSelValue(c0e6b5afc911192a05f99bdf527d14216)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocBankID", CompanyBankID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("WarehouseID", WarehouseID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("CorrectedNo", c374c98e176c77cc2bb8fa11123a58413));
            if (ucNoSeries.tb.Enabled) cmd.Parameters.Add(DBUtils.GetDBParamString("DocumentShortNumber", ucNoSeries.tb.Text));
            // For a normal sale the partner ID, name and PDV column all come from cbxPartner. For
            // an internet sale BuyerCode_Partner gets -1, the name comes from the text box and
            // BuyerPDV is DBNull.
            if (!chkInternetSale.Checked)
            {
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BuyerCode_Partner", Functions.ComboSelValue(cbxPartner)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerName_Buyer", cbxPartner.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerPDV",Functions.GetOneColFromCombo(cbxPartner, "PDV","0000000000000" )));//zbog triangular trade
            }
            else
            { //kod prodaje putem interneta samo se stavlja bill-to
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BuyerCode_Partner", -1));
                cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerName_Buyer", ca23b03d21bfb84ae29d716d410abb320.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerPDV",DBNull.Value));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamDate("DocumentDate", dDoc.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("TaxDate", cea1172378a7050b2bc02a5da8f9b1591.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("DueDate", dDue.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("DeliveryDate", cb3690421d2c531b5adc687b7fe286409.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("SalesDeptID", ce7f23c7ddd66f93e549ceff4a7008281.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("InvoiceTypeID", c1075e656c89b11bd5cb3dc379a0094b8.SelectedValue));
            // Comment is always written empty and StornoCorr always "Standardno", which replaces
            // whatever the row held before.
            cmd.Parameters.Add(DBUtils.GetDBParamString("Comment", ""));
            cmd.Parameters.Add(DBUtils.GetDBParamString("StornoCorr", "Standardno"));
            cmd.Parameters.Add(DBUtils.GetDBParamString("BuyerAddress", Contact.FormatAddressWithSpaces(ra,false,true)));
            Defs.LocalDef.InvoiceAmounts totalcc = new Defs.LocalDef.InvoiceAmounts(); 
            // Totals are summed over every grid row. A row whose LineAmount_DocType differs from
            // the translated "Standardno" is subtracted, so an invoice line with gross 100 and a
            // storno line with gross 30 give gross 70. An empty grid leaves all totals at zero.
            foreach (DataGridViewRow row in grd.Rows)
            {
                int multiplyByNegativOne = 1;
                if (row.Cells["LineAmount_DocType"].Value.ToString() != pLanguageClass.lngMain.TranslateOneValue("Standardno")) multiplyByNegativOne = -1;//-1 for Storno and Correction
                totalcc.Amount_Net += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Net"].Value, 0, false) * multiplyByNegativOne;
                totalcc.Amount_VAT += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Taxx"].Value, 0, false) * multiplyByNegativOne;
                // The LCY totals read the same cells as the document-currency totals, so each pair
                // is equal before rounding.
                totalcc.Amount_Net_LCY += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Net"].Value, 0, false) * multiplyByNegativOne;
                totalcc.Amount_VAT_LCY += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Taxx"].Value, 0, false) * multiplyByNegativOne;
                totalcc.Amount_Gross += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Gross"].Value, 0, false) * multiplyByNegativOne;
                totalcc.Amount_Gross_LCY += FinFunc.GetObjValDecimal(row.Cells["LineAmount_Gross"].Value, 0, false) * multiplyByNegativOne;
            }
            // With the irmjusttot rounding setting only the two gross totals pass through MyRound,
            // while net and VAT are left as summed.
            if (SettingsFromDB.InvoiceRoundingMethode == SysEnums.seInvoiceRoundMethode.irmjusttot.ToString())
            {
                totalcc.Amount_Gross = Functions.MyRound(totalcc.Amount_Gross);
                totalcc.Amount_Gross_LCY = Functions.MyRound(totalcc.Amount_Gross_LCY);
            }
            // Every total is then rounded to 4 decimals with midpoints away from zero, so 12.34565
            // becomes 12.3457 and -12.34565 becomes -12.3457.
            Int32 v = 4;
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("NetValue", Math.Round(totalcc.Amount_Net, v, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("NetValueLCY", Math.Round(totalcc.Amount_Net_LCY, v, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("VATValue", Math.Round(totalcc.Amount_VAT, v, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("VATValueLCY", Math.Round(totalcc.Amount_VAT_LCY, v, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("GrossValue", Math.Round(totalcc.Amount_Gross, v, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("GrossValueLCY", Math.Round(totalcc.Amount_Gross_LCY, v, MidpointRounding.AwayFromZero)));
            try
            {
                // The command is attached to DBUtils.dbTransaction even when UseTransaction is
                // false, so it joins a transaction the caller has already begun.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                //Update the paymentStatus
                bool buo=Equalization.UpdateSHRemainingAmount(recID);
                if (UseTransaction) DBUtils.Commit();
                // DelRecOnExit is cleared only after a successful save, and on failure it keeps
                // its earlier value.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {//catch for task execution, if fails -> return false
                if (UseTransaction) DBUtils.Rollback();
                // A duplicate-key message moves focus to the partner combo. Every failure is
                // logged with the exception text and shown as a generic write-failed warning.
                if (Functions.IsDuplicate(ex.Message))
                {
                    cbxPartner.Focus();
                }
                FileUtils.WriteInLogIMA("SaveDataForHeader FAILED :" + ex.Message);
                DialogResult dsr2 = gf.pMessage(ssLib.C_050_313_WriteFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure DialogResult is left unchanged, so the dialog stays open for correction.
            if (SaveDataForHeader(true, true)) DialogResult = DialogResult.OK;
        }

        #region DataGridView fncs

        void dgvDocLines_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid is ignored. A row without an ItemID opens the item list instead of the
            // line editor.
            if (grd.RowCount == 0) return;
            if (grd.MyCurrentRow.Cells["ItemID"].Value == DBNull.Value) { AddItemFromList(true); return; }
            dlgSalesLineEditQuick dlg = new dlgSalesLineEditQuick();
            dlg.tbAmount.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["LineAmount_Net"].Value);
            dlg.tbAmountInVAT.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["LineAmount_Gross"].Value);
            
            dlg.tbQuant.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["Quantity"].Value);
            dlg.tbUnitCost.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["LineAmount_UnitPrice"].Value);
            dlg.tbUnitCostInVAT.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["LineAmount_UnitPriceInVAT"].Value);
            dlg.tbVATAmount.Text = Functions.MakeDouble(grd.MyCurrentRow.Cells["LineAmount_Taxx"].Value);
            dlg.lblUM.Text = grd.MyCurrentRow.Cells["LineAmount_UnitMeasure"].Value.ToString();
            // An empty VAT cell gives a rate of 0, and an empty UM_Multiplier cell gives 1.
            dlg.VatPercent = FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["VATGroupCode"].Value, 0, false);
            dlg.vatiseu = gf.IsColumnPresent(grd.MyCurrentRow.Cells["VATISEU"].Value);
            dlg.recID = grd.CurrentID;
            dlg.UM_Multiplier = FinFunc.GetObjValDecimal(grd.MyCurrentRow.Cells["UM_Multiplier"].Value, 1, false);
            Functions.FillMultiColumnCombo(dlg.cbxWorkNumber, "WorkNumber", SysEnums.sCompName_WorkNumberComboSep_CompName, dsWorkNumber, false, true);
            Functions.SetComboValue(dlg.cbxWorkNumber, grd.MyCurrentRow.Cells["WorkNumberID"].Value);
            
            // When c7cfdb51f9b06f677da3a7b0afbade0b4 is true, both the unit and the amount panels
            // are disabled in the line editor.
            dlg.pnlUnitData.Enabled = !c7cfdb51f9b06f677da3a7b0afbade0b4;
            dlg.pnlAmounts.Enabled = !c7cfdb51f9b06f677da3a7b0afbade0b4;
            DialogResult dr = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                // EditLine receives dlg.recID, which was set from grd.CurrentID before the dialog
                // opened.
                EditLine(dlg.recID, true);
            }
            // The dialog is disposed only after its result and recID have been read.
            dlg.Dispose();
        }

        private void dgvDocLines_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Images for orders
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                // In column 0 a row whose IsHeader is "IH" gets the _1IH image, and every other
                // row gets _1RF1. RowIndex -1, the column header row, is skipped.
                if (grd.Rows[e.RowIndex].Cells["IsHeader"].Value.ToString() != "IH")
                    gf.DrawUserImage(16, 16, Properties.Resources._1RF1, e, 4);
                else
                    gf.DrawUserImage(16, 16, Properties.Resources._1IH, e, 4);
            }

            //Images Storno and Correction
            if (e.ColumnIndex == 1 && e.RowIndex > -1)
            {
                // In column 1 the n02 image is drawn only for a row where IsColumnPresent is false
                // for IsHeader and whose doc type equals the translated invoice value. Every other
                // row gets ox2.
                if (!gf.IsColumnPresent(grd.Rows[e.RowIndex].Cells["IsHeader"].Value) &&
                    grd.Rows[e.RowIndex].Cells["LineAmount_DocType"].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()))
                    gf.DrawUserImage(16, 16, Properties.Resources.n02, e, 4);
                else
                    gf.DrawUserImage(16, 16, Properties.Resources.ox2, e, 4);
            }
        }
        #endregion
    }
}
