#region

using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;

#endregion

namespace ima
{
    public partial class dlgPurchaseLineEdit : Repository.dlgBase
    {
        /// <summary>
        /// Sets panel visibility for the line mode. Stock lines hide the first panel, and simple
        /// stock lines hide the material, unit and release-price fields.
        /// </summary>
        private void shLineMode_Purchase()
        {
            pFirstPanel.Visible = !IsForStock;
            pIncMat.Visible = IsForStock && !isSimpleLineForStock;
            txtProduct.Enabled = !IsForStock || isSimpleLineForStock;
            panUnit.Visible = (ShowUnitData || cbxAmortization.Checked) && !isSimpleLineForStock;
            if (panUnit.Visible)
            {
                // When the unit panel shows, amortization is forced on and its checkbox hidden so
                // it cannot be turned off.
                cbxAmortization.Checked = true;
                cbxAmortization.Visible = false;
            }
            // A blank currency rate defaults to 1, so later calculations never read an empty rate.
            if (!ShowUnitData || isSimpleLineForStock)
                if (txtCurrencyRate.Text == "")
                    txtCurrencyRate.Text = Functions.MakeDouble(1.0);
            txtCurrency.Visible = IsCurrency;
            Label30.Visible = IsCurrency;
            pCurrency.Visible = IsCurrency;
            txtReleasePrice.Visible = IsForStock && !isSimpleLineForStock;
            Label35.Visible = IsForStock && !isSimpleLineForStock;
            // Quantity fields show only for stock lines whose document type is not the translated
            // invoice type.
            panCount.Visible = IsForStock && (Functions.ComboSelText(cmbDocType) != 
                                          pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()));
        }
        /// <summary>
        /// Loads a saved line into the form. Statement order matters: the document type must be set
        /// before the delivery-letter combo is filled, and the combo must be filled before its
        /// value is chosen.
        /// </summary>
        private void loadData(System.Data.DataRow dr)
        {
            Functions.SetComboValueString(cmbDocType, dr[StringTable.Get(415635)]);
            // The list of delivery letters depends on the document type just set. Filling it
            // before setting the type would load the wrong list and SetComboValue would find no
            // match.
            FillDeliveryLetterCombo();
            cbxIsCurrency.Checked = gf.MakeBool(dr[StringTable.Get(3302274)]);
            cbxIncMat.Checked = gf.MakeBool(dr[StringTable.Get(3302313)]);
            cbxIncLab.Checked = gf.MakeBool(dr[StringTable.Get(3302354)]);
            Functions.SetComboValue(cmbDeliveryLetter, dr[StringTable.Get(3302403)]);
            Functions.SetComboValue(cmbAnaly1, dr[StringTable.Get(3302422)]);
            Functions.SetComboValue(cmbAnaly3, dr[StringTable.Get(2367761)]);
            txtProduct.Text = dr[StringTable.Get(415656)].ToString();
            // Empty or unreadable numbers fall back to -1.
            numDocNo.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302445)], -1);
            numDocNum1.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302476)], -1);
            Functions.SetComboValue(cmbVAT, dr[StringTable.Get(2504283)]);
            txtCurrencyRate.Text = Functions.MakeDouble(dr[StringTable.Get(267737)], cnt_TwoCharAfterDot);
            if (IsForStock)
            {
                // For stock lines the unit list is built from the selected delivery letter. So it
                // must run after cmbDeliveryLetter has its value and before cmbUnit is set.
                Functions.FillMultiColumnCombo(cmbUnit, StringTable.Get(1283922), StringTable.Get(2048226), Functions.GetUnitOfMeasureDSForOneItem(
                                                                            cmbDeliveryLetter.SelectedValue).dataSet, false, false);
            }
            Functions.SetComboValue(cmbUnit, dr[StringTable.Get(2346582)]);
            txtVATamount.Text = Functions.MakeDouble(dr[StringTable.Get(2504229)], cnt_TwoCharAfterDot);
            txtCurrency.Text = Functions.MakeDouble(dr[StringTable.Get(2504252)], cnt_TwoCharAfterDot);
            txtUnitPrice.Text = Functions.MakeDouble(dr[StringTable.Get(415967)], cnt_AmountDecimals);
            txtEntryPrice.Text = Functions.MakeDouble(dr[StringTable.Get(416040)], cnt_AmountDecimals);
            txtUnitPriceVAT.Text = Functions.MakeDouble(dr[StringTable.Get(416170)], cnt_AmountDecimals);
            txtUnitPriceVAT_LCY.Text = Functions.MakeDouble(dr[StringTable.Get(416137)], cnt_AmountDecimals);
            txtEntryValueLCY.Text = Functions.MakeDouble(dr[StringTable.Get(416195)], cnt_AmountDecimals);
            txtEntryValue.Text = Functions.MakeDouble(dr[StringTable.Get(287303)], cnt_AmountDecimals);
            Functions.SetComboValue(cbxWorkNumber, dr[StringTable.Get(3302507)]);
            Functions.SetComboValue(cbxSpendPlace, dr[StringTable.Get(3302538)]);
            Functions.SetComboValue(cmbAnalytics5, dr[StringTable.Get(760518)]);
            Functions.SetComboValue(cmb_ClassificationPL, dr[StringTable.Get(3302563)]);
            txtCountSupply.Text = Functions.MakeDouble(dr[StringTable.Get(415682)]);
            // Only the exact TrueText string counts as true here, while other flags go through
            // MakeBool. Keep this comparison if the stored format changes.
            isSimpleLineForStock = dr[StringTable.Get(3302580)].ToString() == GV.gv.TrueText;
            // In correction mode the trade-issue choice the user made is kept, not overwritten by
            // the saved row.
            if (!isCorrectionMode)
            {
                cbxIsNoIssueTrade.Checked = dr[StringTable.Get(3302627)].ToString() == GV.gv.TrueText;
                rbtIsIssueTrade.Checked = !gf.MakeBool(dr[StringTable.Get(3302627)]);
            }
            Functions.SetComboValue(cbxRevenue, dr[StringTable.Get(3302668)]);
            cbxAllotment.Checked = dr[StringTable.Get(3302695)].ToString() == GV.gv.TrueText;
            cbxIsCredit.Checked = dr[StringTable.Get(3302720)].ToString() == GV.gv.TrueText;
            numSz.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302741)], -1);
            numSzNumb.Value = FinFunc.GetObjValInt(dr[StringTable.Get(3302774)], -1);

            ucPurchaseValuesVAT.Amount_Net = FinFunc.GetObjValDecimal(dr[StringTable.Get(415967)], 0m, false);
            ucPurchaseValuesVAT.Amount_Net_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(416040)], 0m, false);
            ucPurchaseValuesVAT.Amount_VAT = FinFunc.GetObjValDecimal(dr[StringTable.Get(416170)], 0m, false);
            ucPurchaseValuesVAT.Amount_VAT_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(416137)], 0m, false);
            ucPurchaseValuesVAT.Amount_Gross = FinFunc.GetObjValDecimal(dr[StringTable.Get(416195)], 0m, false);
            ucPurchaseValuesVAT.Amount_Gross_LCY = FinFunc.GetObjValDecimal(dr[StringTable.Get(287303)], 0m, false);

            // The invoice combo is set only when material is included. Otherwise it stays disabled
            // and keeps no saved value.
            cmbInvoice_TS.Enabled = cbxIncMat.Checked;
            if (cmbInvoice_TS.Enabled)
                Functions.SetComboValue(cmbInvoice_TS, dr[StringTable.Get(3302803)]);
            Functions.SetComboValue(cbxObjectCustom, dr[StringTable.Get(3302838)]);

            // A line is locked when either flag is set. Locked lines still allow document-type and
            // analytics changes in correction mode only.
            bool isLocked = gf.MakeBool(dr[StringTable.Get(463171)]) || gf.MakeBool(dr[StringTable.Get(3302873)]);
            cmbDocType.Enabled = isLocked ? isCorrectionMode : true;
            cbxIncLab.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && !gf.MakeBool(dr[StringTable.Get(3302873)]);
            cmbAnaly1.Enabled = isLocked ? isCorrectionMode : true;
            // Allotment and credit can be changed only by accountants, and only while the first
            // lock flag is clear.
            cbxAllotment.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && GV.gv.UserData.IsAccountant;
            cbxIsCredit.Enabled = !gf.MakeBool(dr[StringTable.Get(463171)]) && GV.gv.UserData.IsAccountant;
            Functions.SetComboValue(cmbSupply, dr[StringTable.Get(3302902)]);

            cbxAmortization.Checked = gf.MakeBool(dr[StringTable.Get(3302921)]);
            // Amortization dates are checked right away only when the unit panel is hidden. When
            // the panel is visible, amortization is forced on in shLineMode_Purchase instead.
            if (cbxAmortization.Checked && !panUnit.Visible)
            {
                fCreditDateToDate_Validating(null, null);
            }

            // This stores the loaded value so later changes can be compared against it.
            _txtCountTemp_Before = FinFunc.GetObjValDecimal(dr[StringTable.Get(415967)], 0m, false);
        }
        /// <summary>
        /// Incoming documents list inbound delivery letters for all partners. Any other type lists
        /// outbound letters limited to DeliveryLetterOutId.
        /// </summary>
        private void FillDeliveryLetterCombo()
        {
            // The comparison uses the translated text shown in the combo, so it depends on the
            // current UI language.
            if (Functions.ComboSelText(cmbDocType) == pLanguageClass.lngMain.TranslateOneValue(
                                                       StringTable.Get(761662)))
            {
                Functions.FillMultiColumnCombo(cmbDeliveryLetter, StringTable.Get(1249825), StringTable.Get(1283112),
                                               TradeBLL.DataSetServices.GetIRTradeItemDS(
                                                SysEnums.seDeliveryLetterType.dlt_in, -1, -1, recID, -1).dataSet, false, false);
            }
            else
            {
                Functions.FillMultiColumnCombo(cmbDeliveryLetter, StringTable.Get(1249825), StringTable.Get(1283112),
                                                TradeBLL.DataSetServices.GetIRTradeItemDS(
                                                    SysEnums.seDeliveryLetterType.dlt_out, DeliveryLetterOutId, -1, recID, -1).dataSet, false, false);
            }
        }

        private void btnAddUpdate_Click(object sender, System.EventArgs e)
        {
            // Moving focus away first lets the control being edited finish its own validation and
            // push its value before the fields are read.
            cmbAnaly3.Focus();
            string supplyCode = Functions.GetOneColFromCombo(cmbSupply, StringTable.Get(3300251), StringTable.Get(3300236));
            // Suppliers whose code starts with either prefix can only be saved with one specific
            // unit. Any other unit stops the save, shows a message and returns focus to the unit
            // combo.
            if (supplyCode.StartsWith(StringTable.Get(52059)) || supplyCode.StartsWith(StringTable.Get(676502)))
            {
                if (Functions.GetOneColFromCombo(cmbUnit, StringTable.Get(3302952), StringTable.Get(1283922)) != StringTable.Get(10099))
                {
                    gf.pMessage(StringTable.Get(3302975), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    cmbUnit.Focus();
                    return;
                }
            }
            if (!IsHistory)
            {
                if (SaveLine())
                {
                    // The line is kept only after a successful save. If the save fails,
                    // DelRecOnExit stays as it was and DialogResult is not set.
                    DelRecOnExit = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                if (UpdateHistoryLine())
                {
                    DelRecOnExit = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Runs every update in one transaction, so the line row and its related rows change
        /// together. Any exception rolls all of them back, writes the message to the log and
        /// returns false, which leaves the dialog open.
        /// </summary>
        private bool UpdateHistoryLine()
        {
            DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
            cmd.CommandText = StringTable.Get(3303100) + recID.ToString();
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2519049), cmbAnaly3.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2518839), cbxWorkNumber.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2518872), cbxSpendPlace.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2519022), cmbAnalytics5.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3303548), Functions.ComboSelValue(cmbSupply)));
            // The supplier code goes in as DB null when no supplier is selected (a selected value
            // of zero or less). That way the stored code is cleared instead of keeping a stale
            // value.
            if (Functions.ComboSelValue(cmbSupply) > 0)
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(StringTable.Get(3303569),
                    Functions.GetOneColFromCombo(cmbSupply, StringTable.Get(3300251), StringTable.Get(3300236))));
            else
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter(StringTable.Get(3303569), DbType.String, DBNull.Value));

            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // Only history lines reach this method, so this check always holds here. It keeps
                // the extra updates tied to history mode if the method is ever called from
                // elsewhere.
                if (IsHistory)
                {
                    DbCommand historyCmd = DatabaseUtils.DBUtils.CommandUpdate();
                    historyCmd.CommandText = StringTable.Get(3303590) + recID;
                    // One command object is reused for three statements. Clearing the parameters
                    // before each text change stops the previous statement's values from being
                    // sent along.
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248366), cbxWorkNumber.SelectedValue));
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(827570), cmbAnalytics5.SelectedValue));
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248405), cbxSpendPlace.SelectedValue));
                    // The transaction has to be set again on each command, or the statement would
                    // run outside the open transaction and escape the rollback.
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();

                    historyCmd.CommandText = StringTable.Get(3303960) + recID;
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248122), cmbAnaly3.SelectedValue));
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();

                    historyCmd.CommandText = StringTable.Get(3304150) + recID;
                    historyCmd.Parameters.Clear();
                    historyCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(248147), cmbAnaly3.SelectedValue));
                    historyCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    historyCmd.ExecuteNonQuery();
                }
                if (IsHistory)
                {
                    DbCommand analyticsCmd = DatabaseUtils.DBUtils.CommandUpdate();
                    analyticsCmd.CommandText = StringTable.Get(3304352) + recID;
                    analyticsCmd.Parameters.Clear();
                    analyticsCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3304492), cmbAnalytics5.SelectedValue));
                    analyticsCmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    analyticsCmd.ExecuteNonQuery();
                }
                DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(3304523) + ex.Message);
                return false;
            }
            return true;
        }
    }
}
