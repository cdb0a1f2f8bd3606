/*
 * Event handlers for a fixed-asset editing form. They edit and delete rows of two grids through
 * child dialogs under record locks, and reload each grid afterwards. They also enable and prefill
 * the amortization fields from the type combo, build a four-data-set FastReport from this.recID,
 * and add GL accounts, work numbers and spend places from sub-dialogs, reselecting the affected
 * combos. Most dialog handlers set the shared SyncGrid flag to false for the dialog round trip and
 * set it back in a finally block. this.recID serves as the parent key for child dialogs, grid SQL
 * and report data.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using FastReport;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgFixedAssets : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Opens dlgRunTime for the current row of c8b8248a0eaeac1bcf6108cdf733e9c19 when the
        /// sender is c2f10a2536dfb11e95208f58940259aab; any other sender passes -1. Setup receives
        /// that row id and this.recID. The finally block runs on every exit, including the early
        /// return for a locked row. It unlocks, restores SyncGrid and disposes the dialog.
        /// </summary>
        private void AfterSearchResult(object sender, EventArgs e)
        {
            string lRecordID = FixedAssets.FA_RECORD_ID;
            dlgRunTime lDlgRunTime = new dlgRunTime();
            try
            {
                SyncGrid = false;

                int recordID = -1;
                if (sender == c2f10a2536dfb11e95208f58940259aab)
                {
                    // A row that IsRecordLocked reports as locked ends the handler here; the
                    // finally block still runs.
                    if (Locking.IsRecordLocked(lRecordID, c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID))
                        return;
                    bool a = Locking.LockRecord(lRecordID, c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID);
                    recordID = c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID;
                }

                // Any Setup result other than NoError skips the dialog and shows the insert error
                // instead.
                if (lDlgRunTime.Setup(recordID, this.recID) == ErrorCodes.NoError)
                {                    
                    DialogResult lRes = lDlgRunTime.ShowDialog();

                    // Only an OK result reloads the grid, and it passes the dialog's recID so the
                    // reload can position on that record.
                    if (lDlgRunTime.DialogResult == DialogResult.OK)
                    {
                        RefreshGridWithChoiceNo(lDlgRunTime.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                // Any exception is answered with text s194 through gf.pMessage and logged with the
                // method name; cleanup still happens in finally.
                gf.pMessage(GV.gv.gsTRN["s194"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("AfterSearchResult: " + ex.Message);
            }
            finally
            {
                bool a = Locking.UnlockOwnRecord(lRecordID, c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID);
                SyncGrid = true;
                lDlgRunTime.Dispose();
            }
        }

        /// <summary>
        /// Deletes the current row of c8b8248a0eaeac1bcf6108cdf733e9c19 after a Yes answer, unless
        /// that row is locked. The grid is reloaded with -1 whatever DeleteRecord returns, so no
        /// record is reselected.
        /// </summary>
        private void AfterDelete(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(FixedAssets.FA_RECORD_ID, c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID))
                return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord(FixedAssets.FA_RECORD_ID, FixedAssets.FA_TABLE_NAME, c8b8248a0eaeac1bcf6108cdf733e9c19.CurrentID);
                RefreshGridWithChoiceNo(-1);
            }
        }

        private void gridView_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row or column index -1, so clicks on them are ignored.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
                return;
            // Passing c2f10a2536dfb11e95208f58940259aab as sender makes AfterSearchResult lock and
            // open the current row rather than pass -1.
            AfterSearchResult(c2f10a2536dfb11e95208f58940259aab, null);
        }

        private void pDBGrid_eChangedCurrentRow(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c8b8248a0eaeac1bcf6108cdf733e9c19, this.Name);
        }

        /// <summary>
        /// Reloads grdAccessories from the SQL for this.recID. On success it fetches the saved grid
        /// properties for this form, binds the data set under FA_ACCESORY_TABLE_NAME and locates
        /// lChoiceNo unless it is -1. On failure it only writes the log, and the grid keeps its old
        /// rows.
        /// </summary>
        private void RefreshGridWorkWithChoiceNo(int lChoiceNo)
        {
            TDataSetStruct lDataSetStruct = DBUtils.GetDataSet(GetSQL_ForStandardGridLoad(false));
            if (lDataSetStruct.BasePackage.Result == ErrorCodes.NoError)
            {
                GridFunctions.GetGridProperties(grdAccessories, this.Name);

                grdAccessories.Setup(lDataSetStruct.dataSet, FixedAssets.FA_ACCESORY_TABLE_NAME, GV.gv.UserData.HeadersMultiline);

                if (lChoiceNo != -1)
                    grdAccessories.Locate(FixedAssets.FA_ACCESORY_TABLE_NAME, lChoiceNo);
            }
            else
            {
                FileUtils.WriteInLogIMA("RefreshGridWorkWithChoiceNo: " + lDataSetStruct.BasePackage.LogMessage);
            }

            // Runs after both outcomes, so the two buttons track the rows actually shown: 0 rows
            // disables both, 1 or more enables them.
            btnEditAccessory.Enabled = grdAccessories.Rows.Count > 0;
            c4dadd21093b2029fa7637dd0b7f49df5.Enabled = grdAccessories.Rows.Count > 0;
        }

        private string GetSQL_ForStandardGridLoad(bool lShowDel)
        {
            // The query is fSQLPart6_FA_OperateWork with the parent id appended as text, e.g.
            // recID 42 adds "42" at the end.
            String lSQL = FixedAssets.fSQLPart6_FA_OperateWork + this.recID.ToString();
            return lSQL;
        }
        /// <summary>
        /// Same flow as AfterSearchResult, but for grdAccessories and dlgFA_Accesories. Only
        /// btnEditAccessory locks and passes the current accessory row; other senders pass -1.
        /// After OK, RefreshGridWorkWithChoiceNo reloads the accessories and positions on the
        /// returned id.
        /// </summary>
        private void AfterSearchResultAcc(object sender, EventArgs e)
        {
            string lRecordID = FixedAssets.FA_ACCESORY_RECORD_ID;
            dlgFA_Accesories lDlgFA_Accesories = new dlgFA_Accesories();
            try
            {
                SyncGrid = false;
                
                int recordID = -1;
                if (sender == btnEditAccessory)
                {
                    if (Locking.IsRecordLocked(lRecordID, grdAccessories.CurrentID))
                        return;
                    bool a = Locking.LockRecord(lRecordID, grdAccessories.CurrentID);
                    recordID = grdAccessories.CurrentID;
                }

                if (lDlgFA_Accesories.Setup(recordID, this.recID) == ErrorCodes.NoError)
                {                    
                    DialogResult lRes = lDlgFA_Accesories.ShowDialog();

                    if (lDlgFA_Accesories.DialogResult == DialogResult.OK)
                    {
                        RefreshGridWorkWithChoiceNo(lDlgFA_Accesories.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.gsTRN["s194"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("AfterSearchResult: " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return for an already locked accessory
                // row.
                Locking.UnlockOwnRecord(lRecordID, grdAccessories.CurrentID);
                SyncGrid = true;
                lDlgFA_Accesories.Dispose();
            }
        }

        /// <summary>
        /// Accessory version of AfterDelete; reloading with -1 also recomputes whether the
        /// accessory buttons are enabled.
        /// </summary>
        private void AfterDeleteAcc(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(FixedAssets.FA_ACCESORY_RECORD_ID, grdAccessories.CurrentID))
                return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int result = DBUtils.DeleteRecord(FixedAssets.FA_ACCESORY_RECORD_ID, FixedAssets.FA_ACCESORY_TABLE_NAME, grdAccessories.CurrentID);
                RefreshGridWorkWithChoiceNo(-1);
            }
        }

        private void gridView_DoubleClickAcc(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
                return;
            // A data-cell double-click is treated exactly like pressing btnEditAccessory.
            AfterSearchResultAcc(btnEditAccessory, null);
        }

        private void pDBgrw_Work_eChangedCurrentRow(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdAccessories, this.Name);
        }

        private void pSDat_PURCHASE_DATE_eValueChanged(object sender, EventArgs e)
        {
            // Every purchase date change overwrites the use start date, including one the user
            // already set by hand.
            dtpUseStartDate.Value = dtpPurchaseDate.Value;
        }

        /// <summary>
        /// First sets which amortization fields are editable for the selected type. Unless
        /// cccd66f41f34ed34688b4fa77bde65d24 is true, it then writes default percentages.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 2 and 4 always lock the accounting percent, the initial cost and the tax
            // percent. tbTaInitialCost follows cdb42dbc8d0ecf8bccf6cd15fffc41c99 in both branches.
            if (cbxType.SelectedIndex == 2 || cbxType.SelectedIndex == 4)
            {
                tbAccAmortizationPercent.Enabled = false;
                tbMiInitialCost.Enabled = false;
                tbTaxAmortizationPercent.Enabled = false;
                tbTaInitialCost.Enabled = !cdb42dbc8d0ecf8bccf6cd15fffc41c99;
            }
            else
            {
                tbAccAmortizationPercent.Enabled = !cdb42dbc8d0ecf8bccf6cd15fffc41c99;
                tbMiInitialCost.Enabled = !cdb42dbc8d0ecf8bccf6cd15fffc41c99;
                tbTaxAmortizationPercent.Enabled = !cdb42dbc8d0ecf8bccf6cd15fffc41c99;                
                tbTaInitialCost.Enabled = !cdb42dbc8d0ecf8bccf6cd15fffc41c99;
            }

            // When cccd66f41f34ed34688b4fa77bde65d24 is true the enabled states are still updated,
            // but the existing percent texts stay untouched.
            if (cccd66f41f34ed34688b4fa77bde65d24)
                return;

            // Indices 1 and 3 put 20 into both percent fields; the next check puts 100 for 2 and
            // 4. Any other index, such as 0, keeps the current texts.
            if (cbxType.SelectedIndex == 1 || cbxType.SelectedIndex == 3)
            {
                tbAccAmortizationPercent.Text = Functions.MakeDouble(20);
                tbTaxAmortizationPercent.Text = Functions.MakeDouble(20);
            }
            if (cbxType.SelectedIndex == 2 || cbxType.SelectedIndex == 4)
            {
                tbAccAmortizationPercent.Text = Functions.MakeDouble(100);
                tbTaxAmortizationPercent.Text = Functions.MakeDouble(100);
            }
        }

        private void pTlbAfterPrint_Click(object sender, EventArgs e)
        {
            FA();
        }

        /// <summary>
        /// Builds FA_Report.frx for this.recID. A dlgLoadDataMsg is shown and refreshed so it
        /// paints before the loads start. Four data sets are then fetched in a fixed order. The
        /// first failure logs that report name with its log message, answers with text s1473 and
        /// returns, so later sets are never fetched.
        /// </summary>
        private void ApproveItem(object sender, EventArgs e)
        {
            dlgLoadDataMsg newForm;
            newForm = new dlgLoadDataMsg();
            try
            {
                newForm.Show();
                newForm.Refresh();

                TDataSetStruct dataSetStruct = FixedAssets.GetDataSetForFADataReport("schFADataReport1.repx", this.recID);
                if (dataSetStruct.BasePackage.Result != ErrorCodes.NoError)
                {
                    FileUtils.WriteInLogIMA("schFADataReport1.repx: " + dataSetStruct.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.gsTRN["s1473"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                TDataSetStruct dataSetStruct2 = FixedAssets.GetDataSetForFADataReport("schFADataReport2.repx", this.recID);
                if (dataSetStruct2.BasePackage.Result != ErrorCodes.NoError)
                {
                    FileUtils.WriteInLogIMA("schFADataReport2.repx: " + dataSetStruct2.BasePackage.LogMessage);
                    DialogResult lRes = gf.pMessage(GV.gv.gsTRN["s1473"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                TDataSetStruct dataSetStruct3 = FixedAssets.GetDataSetForFADataReport("schFADataReport3.repx", this.recID);
                if (dataSetStruct3.BasePackage.Result != ErrorCodes.NoError)
                {
                    FileUtils.WriteInLogIMA("schFADataReport3.repx: " + dataSetStruct3.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.gsTRN["s1473"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                TDataSetStruct dataSetStruct4 = FixedAssets.GetDataSetForFADataReport("schFADataReport4.repx", this.recID);
                if (dataSetStruct4.BasePackage.Result != ErrorCodes.NoError)
                {
                    FileUtils.WriteInLogIMA("schFADataReport4.repx: " + dataSetStruct4.BasePackage.LogMessage);
                    DialogResult lRes = gf.pMessage(GV.gv.gsTRN["s1473"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Each set is registered under a fixed name before the template is loaded from
                // Functions.ReportPath(). The template reaches its data through these names.
                FastReport.Report report = new FastReport.Report();
                report.RegisterData(dataSetStruct.dataSet, "DataSetReportHeader");
                report.RegisterData(dataSetStruct2.dataSet, "DataSetReportDetail");
                report.RegisterData(dataSetStruct3.dataSet, "DataSetFAUsageMovement");
                report.RegisterData(dataSetStruct4.dataSet, "DataSetReportDetailFAM");
                report.Load(Functions.ReportPath() + "FA_Report.frx");
                // The wait form closes before printing starts. The method has no catch, so a load
                // or print exception goes to the caller after finally has disposed the form.
                newForm.Close();
                PrintReports.StartReportWithOption(report, true, Control.ModifierKeys);
            }
            finally
            {
                newForm.Dispose();
            }
        }

        private void pDBgrw_Accesories_eChangedCurrentRow(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdAccessories, this.Name);
        }

        private void pTxtSEARCH_CODE_FixedAssetCode_Changed(object sender, EventArgs e)
        {
            // Only text that is non-blank after Trim opens dlgSearchFACode, and it receives the
            // trimmed text. The dialog is disposed as soon as it closes.
            if (c1acb7fafbfbee48f492391b9cd6ed1ea.Text.Trim() != "")
            {
                dlgSearchFACode lDlgSearchFACode = new dlgSearchFACode();
                lDlgSearchFACode.Setup(c1acb7fafbfbee48f492391b9cd6ed1ea.Text.Trim());
                DialogResult lRes = lDlgSearchFACode.ShowDialog();
                lDlgSearchFACode.Dispose();
            }
        }

        #region New GL acc button handler
        private void AfterGLAccountNewButtonClick(object sender, EventArgs e)
        {
            dlgGLAccount lDlgGLAccount = new dlgGLAccount();
            try
            {
                SyncGrid = false;
                // Setup returns a status code, not an id. NoError opens the dialog, -1 shows the
                // insert error, and any other code ends without a message.
                int recordID = lDlgGLAccount.Setup(-1);                

                if (recordID == ErrorCodes.NoError)
                {
                    DialogResult lRes = lDlgGLAccount.ShowDialog();

                    if (lDlgGLAccount.DialogResult == DialogResult.OK)
                    {
                        // The three combo selections are read before fillCombos so they can be put
                        // back after the combos are refilled.
                        int selFS1 = Functions.ComboSelValue(c6f55b6e1bc0835649da318cda6610fa6);
                        int selFS2 = Functions.ComboSelValue(cmbTaAmortizationGroup);
                        int selFS3 = Functions.ComboSelValue(c12696b8e5d5bce4c22bfd27c711e58cf);
                        fillCombos();

                        // The sender decides which combo gets the new account's recID, and the
                        // other two get their saved values. A sender that matches none of the
                        // three buttons restores nothing.
                        if (sender == c34c22defa34f2107e782c93af2ef1dcf)
                        {
                            Functions.SetComboValue(c6f55b6e1bc0835649da318cda6610fa6, lDlgGLAccount.recID);
                            Functions.SetComboValue(cmbTaAmortizationGroup, selFS2);
                            Functions.SetComboValue(c12696b8e5d5bce4c22bfd27c711e58cf, selFS3);
                        }

                        if (sender == c90d788e632d69090e3a788e631089c9e)
                        {
                            Functions.SetComboValue(c6f55b6e1bc0835649da318cda6610fa6, selFS1);
                            Functions.SetComboValue(cmbTaAmortizationGroup, lDlgGLAccount.recID);
                            Functions.SetComboValue(c12696b8e5d5bce4c22bfd27c711e58cf, selFS3);
                        }
                        if (sender == ca8aae48141b2819e053ff88cc3ec93d3)
                        {
                            Functions.SetComboValue(c6f55b6e1bc0835649da318cda6610fa6, selFS1);
                            Functions.SetComboValue(cmbTaAmortizationGroup, selFS2);
                            Functions.SetComboValue(c12696b8e5d5bce4c22bfd27c711e58cf, lDlgGLAccount.recID);
                        }
                    }
                }
                else
                {
                    if (recordID == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.gsTRN["s194"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("AfterGLAccountNewButtonClick: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                lDlgGLAccount.Dispose();
            }
        }
        #endregion
        #region New Work number button handler
        /// <summary>
        /// Same pattern for a work number. After OK, cfb6b8dc730e59daeb770e47730914d6f is refilled
        /// from GV.gv.UserData.UserAnalysis with SYN_CD and DESCRIPTION columns and set to the new
        /// recID.
        /// </summary>
        private void AfterWorkNumberButtonClick(object sender, EventArgs e)
        {
            dlgWorkNumber lDlgWorkNumber = new dlgWorkNumber();
            try
            {
                SyncGrid = false;
                int recordID = lDlgWorkNumber.Setup(-1);

                if (recordID == ErrorCodes.NoError)
                {
                    DialogResult lRes = lDlgWorkNumber.ShowDialog();

                    if (lDlgWorkNumber.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "SYN_CD", "DESCRIPTION", GV.gv.UserData.UserAnalysis, false, true);
                        Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, lDlgWorkNumber.recID);
                    }
                }
                else
                {
                    // Only -1 shows the insert error; any other non-NoError code ends without a
                    // message.
                    if (recordID == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.gsTRN["s194"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("AfterWorkNumberButtonClick: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                lDlgWorkNumber.Dispose();
            }
        }
        #endregion

        #region New Spend Place button handler
        /// <summary>
        /// Unlike the two handlers above, this one does not touch SyncGrid, and it shows the insert
        /// error for every Setup code other than NoError.
        /// </summary>
        private void AfterSpendPlacetButtonClick(object sender, EventArgs e)
        {
            dlgSpendPlace l_DlgSpendPlace = new dlgSpendPlace();
            try
            {
                int recordID = l_DlgSpendPlace.Setup(-1);

                if (recordID == ErrorCodes.NoError)
                {
                    DialogResult lRes = l_DlgSpendPlace.ShowDialog();

                    if (l_DlgSpendPlace.DialogResult == DialogResult.OK)
                    {
                        // The combo is filled from UserAnalysis.dataSet.Copy(), a separate
                        // DataSet, rather than from UserAnalysis itself as in
                        // AfterWorkNumberButtonClick.
                        Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "SYN_CD", "DESCRIPTION", GV.gv.UserData.UserAnalysis.dataSet.Copy(), false, false);
                        Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, l_DlgSpendPlace.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.gsTRN["s194"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("AfterSpendPlacetButtonClick: " + ex.Message);
            }
            finally
            {
                l_DlgSpendPlace.Dispose();
            }
        }
        #endregion 

        /// <summary>
        /// When disposing is true and c26b9f2ee37d7f5930c8883513c4e98ab is set, that field is
        /// disposed first. The base class then always runs its own Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
