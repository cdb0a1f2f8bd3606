/*
 * Saves a fixed asset's journal and cost rows and keeps the dialog's amount fields in step with
 * what the user types. InsertMixedJL, UpdateDLAndImprovmentsCost and UpdateDLCost attach their
 * commands to the shared DBUtils.dbTransaction, so the caller must open that transaction before
 * calling them and commit or roll it back afterwards. UpdateDLAndImprovmentsCost checks for an
 * existing materialassets row, validates the form, merges any non-zero investment amortization
 * into the totals, inserts the accmaterialasset row and, on a Yes answer, opens dlgOldFA to record
 * earlier accounting and tax depreciation. Text and date handlers call CalculateLCY to rebuild the
 * VAT-inclusive local total, and bIsDLClose stops their rate lookups while ContractAssets clears
 * its fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{

    public partial class dlgFixedAssets : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Inserts one journal row whose SQL text comes from LM.Msg(3236). Debit and credit
        /// accounts come from the stored settings; partner, place and currency come from the
        /// combos. Returns true once the command runs, whatever the affected row count. Any
        /// exception is logged and turned into false, and the transaction is left to the caller.
        /// </summary>
        public Boolean InsertMixedJL()
        {
            try
            {
                string sMySQL = "";
                DbCommand command = DBUtils.CommandInsert();
                sMySQL = LM.Msg(3236);
                command.CommandText = sMySQL;
                command.Parameters.Add(DBUtils.GetDBParamDate("UseStartDate", dtpUseStartDate.Value));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("GLAIDDebit", SettingsFromDB.Sett_InvestAllowGLAID_GLAID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("GLAIDCredit", SettingsFromDB.Sett_InvestAllowConGLAID_GLAID));
                command.Parameters.Add(DBUtils.GetDBParamString("Memo", this.tbName.Text + ""));
                command.Parameters.Add(DBUtils.GetDBParamString("Basis", this.tbStatement.Text));
                // Math.Abs drops the sign, so a journal amount typed as -1200.50 is stored as
                // 1200.50.
                command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountDB", Math.Abs(FinFunc.GetObjValDouble(this.tbJournalAmountLCY.Text, 0))));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("AmountDBLCY", Math.Abs(FinFunc.GetObjValDouble(this.tbJournalAmountLCY.Text, 0))));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartnerID", Functions.ComboSelValue(this.cbxPartner)));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ObjectID", this.recID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InvUserID", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InvPlaceID", Functions.ComboSelValue(this.cbFixedAssetPlace)));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CurrencyID", Functions.ComboSelValue(this.cbxJournalCurrency)));
                // Binding the shared transaction makes this insert commit or roll back together
                // with the caller's other writes.
                command.Transaction = DBUtils.dbTransaction;
                int RecordsAffected = command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("" + this.Name + ": -InsertMixedJL - " + e.Message); return false;
            }
        }

        /// <summary>
        /// Checks the required fields in a fixed order: class, category, amortization account, use
        /// start date, then the VAT-inclusive local amount. It stops at the first failure, shows a
        /// warning, moves focus there and returns false. A combo value below 1 counts as no
        /// selection.
        /// </summary>
        bool CheckControlsForCorrectValues()
        {
            if (Functions.ComboSelValue(cbxClass) < 1)
            {
                Utils.gf.pMessage(LM.Msg(4452),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxClass.Focus();
                return false;
            }
            if (Functions.ComboSelValue(cbxCategory) < 1)
            {
                DialogResult dResult = Utils.gf.pMessage(LM.Msg(3350),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxCategory.Focus();
                return false;
            }

            if (Functions.ComboSelValue(cbxAmortAccount) < 1)
            {
                DialogResult dResult = Utils.gf.pMessage(LM.Msg(3442),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxAmortAccount.Focus();
                return false;
            }
            
            // -1 is the picker's empty value; ContractAssets_CheckedChanged clears a picker the
            // same way.
            if (dtpUseStartDate.Value == -1)
            {
                DialogResult dResult = Utils.gf.pMessage(LM.Msg(3516),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpUseStartDate.Focus();
                return false;
            }

            if (tbAmountInVATLCY.Text == "")
            {
                DialogResult dResult = Utils.gf.pMessage(LM.Msg(3788),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus goes to the purchase amount box because CalculateLCY derives
                // tbAmountInVATLCY from it.
                this.tbPurchaseAmountLCY.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns false when the lookup fails, validation fails or a write throws, and true
        /// otherwise. It also returns true with nothing written when a materialassets row for recID
        /// already exists. Steps run in this order: lookup, validation, Yes/No prompt, database
        /// writes, then the optional dlgOldFA step.
        /// </summary>
        bool UpdateDLAndImprovmentsCost()
        {
            Utils.Definitions.TDataSetStruct tblData = DBUtils.GetDataSet(" SELECT *  FROM materialassets  " +
                                                                            "WHERE ID = " + recID.ToString());
            if (tblData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(" IN: UpdateDLAndImprovmentsCost  - " + tblData.BasePackage.LogMessage);

                DialogResult res = gf.pMessage(LM.Msg(262),
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An existing row for this ID ends the method early with success, before validation or
            // any insert.
            if (tblData.dataSet.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            if (!CheckControlsForCorrectValues())
                return false;

            // The answer is asked before any write. Yes is stored as IsMileage and later opens
            // dlgOldFA.
            DialogResult dr = gf.pMessage(LM.Msg(3928),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            
            // The starting totals are read from the amount boxes and may grow by the investment
            // amounts below.
            double dbCorBalanceInVAT = FinFunc.GetObjValDouble(this.tbAmountInVAT.Text, 0);
            double dbCorBalanceInVATLCY = FinFunc.GetObjValDouble(this.tbAmountInVATLCY.Text, 0);
            try
            {
                Utils.Definitions.TDataSetStruct tblDataInvestments = DBUtils.GetDataSet(" SELECT i.* FROM accamortinvest i INNER JOIN accmaterialasset m ON m.ID = i.AccMaterialAssetsID " +
                                                                             "WHERE m.FASID = " + recID.ToString());
                // Takes the first investment row for this asset. If the join returns no rows,
                // there is nothing to add and the investment update is skipped.
                DataRow drInvestments = tblDataInvestments.dataSet.Tables[0].Rows.Count > 0 ? tblDataInvestments.dataSet.Tables[0].Rows[0] : null;
                // Only an investment row with a non-zero amount is merged. Example: a box total of
                // 1000 plus InvestAmort 200 gives 1200, which is written back to accamortinvest
                // and to the box.
                if (drInvestments != null && (Convert.ToDouble(drInvestments["InvestAmort"]) != 0 || Convert.ToDouble(drInvestments["InvestAmortLCY"]) != 0))
                {
                    dbCorBalanceInVAT += FinFunc.GetObjValDouble(drInvestments["InvestAmort"], 0);
                    dbCorBalanceInVATLCY += FinFunc.GetObjValDouble(drInvestments["InvestAmortLCY"], 0);

                    DbCommand comanda = DBUtils.CommandUpdate();
                    // The join updates every accamortinvest row linked to this asset's
                    // accmaterialasset rows, not only the first row read above.
                    comanda.CommandText = " UPDATE accamortinvest i INNER JOIN accmaterialasset m ON m.ID = i.AccMaterialAssetsID " +
                                          " SET i.InvestAmort = ?AmountDB, i.InvestAmortLCY = ?AmountDBLCY WHERE m.FASID = " + recID.ToString();
                    comanda.Parameters.Add(DBUtils.GetDBParamDouble("AmountDB", dbCorBalanceInVAT));
                    comanda.Parameters.Add(DBUtils.GetDBParamDouble("AmountDBLCY", dbCorBalanceInVATLCY));
                    comanda.Transaction = DBUtils.dbTransaction;
                    int RecordsAffectedInvest = comanda.ExecuteNonQuery();

                    // Writing the merged totals back to the boxes makes the insert below store
                    // them as ImpCost.
                    tbAmountInVAT.Text = Functions.MakeDouble(dbCorBalanceInVAT);
                    tbAmountInVATLCY.Text = Functions.MakeDouble(dbCorBalanceInVATLCY);
                }

                DbCommand command = DBUtils.CommandInsert();
                // INSERT IGNORE makes the database skip a row that would clash with an existing
                // unique key instead of raising an error.
                command.CommandText = " INSERT IGNORE INTO accmaterialasset (FASID,DateOFpurchase, FAClassID, GLAID, InvUserID, ImpCost,ImpCostLCY, IsMileage) " +
                                      " VALUE (?FASID, ?DateOFpurchase, ?FAClassID, ?GLAID, ?InvUserID, ?ImpCost, ?ImpCostLCY, ?IsMileage) ";
                command.Parameters.Add(DBUtils.GetDBParamInt32("FASID", recID));
                command.Parameters.Add(DBUtils.GetDBParamDate("DateOFpurchase", dtpUseStartDate.Value));
                command.Parameters.Add(DBUtils.GetDBParamInt32("FAClassID", Functions.ComboSelValue(this.cbxClass)));
                command.Parameters.Add(DBUtils.GetDBParamInt32("GLAID", SettingsFromDB.FAConGLAID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InvUserID", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("ImpCost", tbAmountInVATLCY.Text));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("ImpCostLCY", tbAmountInVATLCY.Text));
                command.Parameters.Add(DBUtils.GetDBParamBool("IsMileage", dr == DialogResult.Yes));
                command.Transaction = DBUtils.dbTransaction;
                int RecordsAffected = command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(" IN: UpdateDLAndImprovmentsCost  - " + e.Message);
                DialogResult dr1 = gf.pMessage(LM.Msg(3921),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // On Yes, dlgOldFA collects depreciation already taken. When the selected type equals
            // the text of LM.Msg(347), its date is fixed to the use start date.
            if (dr == DialogResult.Yes)
            {
                dlgOldFA dlg = new dlgOldFA();
                if (Functions.ComboSelValueStr(cbxType) == LM.Msg(347))
                {
                    dlg.dtp.Value = dtpUseStartDate.Value;
                    dlg.dtp.Enabled = false;
                }
                dlg.PurchaseDate = dtpPurchaseDate.Value;
                DialogResult dlgResModal = dlg.ShowDialog();
                // On OK, accounting and tax amortization rows are inserted with rounded amounts.
                // Otherwise the accmaterialasset row inserted above is deleted.
                if (dlg.DialogResult == DialogResult.OK)
                {
                    bool bResult = Depreciation.InsertAccAmort(this.recID, Functions.ComboSelValue(cbxCategory), Functions.ComboSelValue(cbxAmortAccount), FinFunc.GetObjValDouble(this.tbAmountInVATLCY.Text, 0),
                                                      Functions.MyRound(FinFunc.GetObjValDouble(dlg.tbAcc.Text, 0), false), dlg.dtp.Value, false, true);
                    bool bResult2 = Depreciation.InsertTaxAmort(this.recID, FinFunc.GetObjValDouble(this.tbAmountInVATLCY.Text, 0), Functions.MyRound(FinFunc.GetObjValDouble(dlg.tbTax.Text, 0), false),
                                                      dlg.dtp.Value, false, true);

                    // These class fields keep the unrounded values, unlike the rounded amounts
                    // passed to the Depreciation calls.
                    decDepreciationLCY = FinFunc.GetObjValDecimal(dlg.tbAcc.Text, 0);
                    decTaxDepThisDateLCY = FinFunc.GetObjValDecimal(dlg.tbTax.Text, 0);


                    // When the entered tax depreciation equals the full amount (for example 5000 -
                    // 5000 = 0), the tax liquidation entry on the dialog date is reset to
                    // 1900-01-01 with zero value.
                    if (FinFunc.GetObjValDecimal(this.tbAmountInVATLCY.Text, 0) - decTaxDepThisDateLCY == 0)
                    {
                        TBaseStruct result = DBUtils.RunOneSQL( " UPDATE accamortinvest SET LiquidationDate='1900-01-01', " +
                                                                " LiquidationLCY = 0 WHERE LiquidationDate = '" +
                                                                 dlg.dtp.Value +
                                                                "' AND AccMaterialAssetsID = " + recID.ToString(), false, false);
                    }


                    // The same reset applies to accamortization when the accounting depreciation
                    // equals the full amount.
                    if (FinFunc.GetObjValDecimal(this.tbAmountInVATLCY.Text, 0) - decDepreciationLCY == 0)
                    {
                        TBaseStruct result = DBUtils.RunOneSQL( " UPDATE accamortization SET LiquidationDate='1900-01-01', " +
                                                                " LiquidationLCY = 0 WHERE LiquidationDate = '" +
                                                                dlg.dtp.Value +
                                                                "' AND AccMaterialAssetsID = " +recID.ToString(), false, false);
                    }
                }
                else
                {
                    // Cancelling dlgOldFA removes every accmaterialasset row for this FASID,
                    // undoing the insert above.
                    TBaseStruct result = DBUtils.RunOneSQL("DELETE FROM accmaterialasset WHERE FASID = " + this.recID.ToString(), false, false);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                dlg.Dispose();
            }
            return true;
        }

        /// <summary>
        /// A shorter cost insert: it sets no class or account, stores IsMileage as 0 and does not
        /// check for an existing row first. It then resets the liquidation entries dated on the use
        /// start date. An exception is logged, shown as a warning and returned as false.
        /// </summary>
        bool UpdateDLCost()
        {
            try
            {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = " INSERT IGNORE INTO accmaterialasset (FASID,DateOFpurchase, InvUserID, ImpCost, ImpCostLCY, IsMileage) " +
                                      " VALUE (?FASID, ?DateOFpurchase, ?InvUserID, ?ImpCost, ?ImpCostLCY, 0) ";
                command.Parameters.Add(DBUtils.GetDBParamInt32("FASID", recID));
                command.Parameters.Add(DBUtils.GetDBParamDate("DateOFpurchase", dtpUseStartDate.Value));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InvUserID", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("ImpCost", tbAmountInVATLCY.Text));
                command.Parameters.Add(DBUtils.GetDBParamDecimal("ImpCostLCY", tbAmountInVATLCY.Text));

                command.Transaction = DBUtils.dbTransaction;
                int RecordsAffected = command.ExecuteNonQuery();


                // Clears any liquidation recorded on the use start date for this asset, setting
                // the date to 1900-01-01 and the amount to 0.
                TBaseStruct result = DBUtils.RunOneSQL(" UPDATE accamortinvest SET LiquidationDate='1900-01-01', " +
                                                        " LiquidationLCY = 0 WHERE LiquidationDate = '" +
                                                         dtpUseStartDate.Value +
                                                        "' AND AccMaterialAssetsID = " + recID.ToString(), false, boolIsRevaluat);

                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(" IN: UpdateDLCost  - " + e.Message);
                DialogResult dr1 = gf.pMessage(LM.Msg(3921),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
        }


        /// <summary>
        /// Runs as a FormClosing handler. It saves the layouts of the three grids under the form
        /// name and, when DelRecOnExit is set, deletes record recID from the table named by
        /// LM.Msg(952).
        /// </summary>
        void RowOK_Click(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgvAccMonth, this.Name);
            GridFunctions.SaveGridProperties(dgvBodyCount, this.Name);
            GridFunctions.SaveGridProperties(dgvMaterialAsset, this.Name);

            if (DelRecOnExit)
                DatabaseUtils.DBUtils.DeleteRecord(LM.Msg(952), "ID", recID, false, false, true);
        }
        /// <summary>
        /// A quantity change recomputes the VAT-inclusive local total.
        /// </summary>
        private void tbQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateLCY();
        }
        /// <summary>
        /// new hides the base-class member with the same name. The rate and purchase amount boxes
        /// are enabled only when a currency past the first combo entry is selected. When
        /// SelectedValue is not an int, for example null with no selection, the rate is fetched
        /// with -1.
        /// </summary>
        new private void dtpPartnerExRateDate_ValueChanged(object sender, EventArgs e)
        {
            this.tbExchangeRate.Enabled = this.cbxCurrency.SelectedIndex > 0;
            this.tbPurchaseAmount.Enabled = this.cbxCurrency.SelectedIndex > 0;
            if (!bIsDLClose)
            {
                if (this.cbxCurrency.SelectedValue is int)
                {
                    this.tbExchangeRate.Value = Currency.GetExchangeRate(dtpPurchaseDate.Value, (int)this.cbxCurrency.SelectedValue);
                }
                else
                    this.tbExchangeRate.Value = Currency.GetExchangeRate(dtpPurchaseDate.Value, -1);
                CalculateLCY();
            }
        }
        /// <summary>
        /// A purchase amount change recomputes the local total.
        /// </summary>
        private void tbPurchaseAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateLCY();

        }
        new private void tbExchangeRate_TextChanged(object sender, EventArgs e)
        {
            CalculateLCY();
        }

        /// <summary>
        /// Refreshes the cost-side exchange rate from the cost currency and date, then recomputes
        /// the total. Like the handler above, it does nothing while bIsDLClose is set.
        /// </summary>
        private void tbPurchaseAmountVATLCY_TextChanged(object sender, EventArgs e)
        {
            if (!bIsDLClose)
            {
                if (this.cbxCurrencyCost.SelectedValue is int)
                {
                    this.tbExchangeRateCost.Value = Currency.GetExchangeRate(dtpPurchaseDateCost.Value, (int)this.cbxCurrencyCost.SelectedValue);
                }
                else
                    this.tbExchangeRateCost.Value = Currency.GetExchangeRate(dtpPurchaseDateCost.Value, -1);
                CalculateLCY();
            }
        }

        /// <summary>
        /// Computes unit price times quantity. Text that cannot be parsed leaves the price at 0 and
        /// the quantity at 1, so "250" with an empty quantity gives 250, and "250" with "4" gives
        /// 1000. Parsing follows the current culture.
        /// </summary>
        private void CalculateLCY()
        {
            double dPurchaseAmountLCY = 0;
            try
            {
                dPurchaseAmountLCY = Convert.ToDouble(tbPurchaseAmountLCY.Text);
            }
            catch { }
            double dQuantity = 1;
            try
            {
                dQuantity = Convert.ToDouble(tbQuantity.Text);
            }
            catch { }
            this.tbAmountInVATLCY.Text = Functions.MakeDouble(dPurchaseAmountLCY * dQuantity);
        }

        /// <summary>
        /// Shared by two buttons, with sender choosing which partner combo receives the new
        /// partner. Setup(-1) returning 0 shows the dialog, refills the combo and selects the new
        /// recID. -2 and -1 show the matching messages. SyncGrid stays false during the work, and
        /// the finally block restores it and disposes the dialog.
        /// </summary>
        private void bPartnerPlus_Click(object sender, EventArgs e)
        {
            pComponents.pComboBox cbxList = null;
            if (sender == bPartnerPlus)
                cbxList = cbxPartner;
            if (sender == bPartnerPlusForHeader)
                cbxList = cbxPartnerSup;

            dlgPartner f;
            int iPartner;
            f = new dlgPartner();
            try
            {
                SyncGrid = false;
                iPartner = f.Setup(-1);
                if (iPartner == 0)
                {
                    f.ShowDialog();
                    Functions.FillCombo(cbxList, SysTables.PK, SysTables.PartnerName, Functions.GetPartnerList(true, true).dataSet, false, true);
                    cbxList.SelectedValue = f.recID;
                }
                else if (iPartner == -2)
                    gf.pMessage(LM.Msg(100049),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (iPartner == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception excp)
            {
                DialogResult drResult = gf.pMessage(LM.Msg(100049),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("in dlgPartner.cs - dataGridViewHeader_CellContentClick: " + excp.Message);
            }
            finally
            {
                SyncGrid = true;
                f.Dispose();
            }
        }

        /// <summary>
        /// Unchecking clears every contract field. bIsDLClose is raised during the clearing so
        /// handlers that test it skip rate lookups and recalculation, and it is lowered at the end.
        /// </summary>
        private void ContractAssets_CheckedChanged(object sender, EventArgs e)
        {
            tbLiquidationDate.Enabled = this.ContractAssets.Checked;
            dtpPurchaseDateCost.Enabled = this.ContractAssets.Checked;
            if (!this.ContractAssets.Checked)
            {
                bIsDLClose = true;
                cbxOldPartner.Text = "";
                cbxPartnerSup.SelectedValue = -1;
                cbxPartnerAccount.Text = "";
                tbPartnerAccAnal.Text = "";
                cbxCurrencyCost.SelectedValue = -1;
                tbExchangeRateCost.Text = "";
                cbxContractCurrency.SelectedValue = -1;
                cbxContractType.SelectedValue = -1;
                dtpPurchaseDateCost.Value = -1;
                tbContractExchangeRate.Text = "";
                bIsDLClose = false;
            }
        }
        /// <summary>
        /// Loads the amortization grid, restores its saved layout, binds it with key column Ttl_16
        /// and moves to iRecId unless it is -1. A load failure is only logged. Edit and delete
        /// buttons are enabled only when the grid has rows, including after a failed load.
        /// </summary>
        private void GridAccAmort_RefreshData(int iRecId)
        {
            Utils.Definitions.TDataSetStruct tblData = DBUtils.GetDataSet(SQLGridAccAmort(false));
            if (tblData.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvAccMonth, this.Name);
                dgvAccMonth.Setup(tblData.dataSet, "Ttl_16", GV.gv.UserData.HeadersMultiline);
                if (iRecId != -1)
                    dgvAccMonth.Locate("Ttl_16", iRecId);
            }
            else
                FileUtils.WriteInLogIMA("in dlgAccMonth: tblAddJournals:" + tblData.BasePackage.LogMessage);

            bDeleteAccMonth.Enabled = dgvAccMonth.Rows.Count > 0;
            bEditAccMonth.Enabled = dgvAccMonth.Rows.Count > 0;
        }
        /// <summary>
        /// The asset ID is appended directly to the end of the text from LM.Msg(681).
        /// </summary>
        private string SQLGridAccAmort(bool bAllRows)
        {
            string strSQLBase =
                    LM.Msg(681) +recID.ToString();
            return strSQLBase;
        }

    }
}
