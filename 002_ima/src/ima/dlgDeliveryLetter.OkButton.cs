/*
 * Handles the OK button of the delivery-letter dialog, which validates the form, saves it and
 * finalizes the letter in the database. The click first runs front-end checks on contract type,
 * contract, date, signature and GL-account settings. It then saves, opens a transaction and, if
 * needed, assigns a document number from the number series. Each detail row is validated and
 * passed to the type-specific Create* helper, the header state is updated and, with the
 * registration grid shown, inventory postings are made. It then commits and offers printing. A
 * finally block calls DBUtils.Rollback and disposes the progress dialog on every exit from the try
 * block.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgDeliveryLetter : dlgBase
    {
        private void btOK_Click(object sender, EventArgs e)
        {
            // Starts a timing log that is closed by TimeLog.WriteTime after the row loop.
            TimeLog.Start(C.S_5294);
            // ComboSelValue returns the selected combo value, and 0 or a negative value counts as
            // no contract type chosen.
            if (Functions.ComboSelValue(pcbContractType) <= 0)
            {
                gf.pMessage(C.S_5296, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            // The contract combo is only required while it is visible.
            if (this.pcbContract.Visible && Functions.ComboSelValue(pcbContract) <= 0)
            {
                gf.pMessage(C.S_5296, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            dlgProgressBar dlgP = new dlgProgressBar();
            // An int date value of -1 means no date was picked; the same value is later converted
            // with gf.IntToDate to get the number-series year.
            if (this.datePickerInOutDate.Value == -1)
            {
                gf.pMessage(C.S_5297, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                datePickerInOutDate.Focus();
                return;
            }

            // Transfer letters need a selected contract even if the visibility check above passed.
            if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && Functions.ComboSelValue(pcbContract) == -1)
            {
                gf.pMessage(C.S_4244041, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A transfer can only be confirmed unsigned when the database setting does not demand
            // a signed letter.
            if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && !this.signLetterExists
                && SettingsFromDB.Sett_TransferDeliveryLetterMustBeSigned)
            {
                gf.pMessage(C.S_4244118, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            // Rejects a selected contract type whose "val" column reads "10" as text; the same
            // test is repeated for the contract combo and, later, for each row's DLTR_INV on
            // incoming letters.
            if (Functions.GetOneColFromCombo(pcbContractType, "val", "text") == "10")
            {
                gf.pMessage(C.S_544456, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }

            if (this.pcbContract.Visible && Functions.GetOneColFromCombo(pcbContract, "val", "text") == "10")
            {
                gf.pMessage(C.S_544456, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Functions.ComboSelValue(pcbContractType) <= 0)
            {
                gf.pMessage(C.S_5299, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pcbContractType.Focus();
                return;
            }

            // Users without the support flag may only use a contract type for which a contract
            // exists with CONT_GLAID equal to their own user ID; zero rows aborts.
            if (!GV.gv.UserData.isSupport)
            {
                TDataSetStruct oResult = DBUtils.GetDataSet($"select CONT_ID from contracts where CONT_CONTRTYPE={Functions.ComboSelValue(pcbContractType)} and CONT_GLAID={GV.gv.UserData.ID}");

                if (oResult.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult olResult = gf.pMessage(C.S_5300, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    pcbContractType.Focus();
                    return;
                }
            }


            // When the registration grid is shown, the later postings need the found-inventory
            // account (incoming) or missing-inventory account (outgoing) configured; -1 means
            // unset and aborts here before anything is saved.
            if (showRegDataGrid)
            {
                if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                {
                    if (SettingsFromDB.Sett_InventoryFound_GLAID == -1)
                    {
                        DialogResult olResult = gf.pMessage(SC.S_5301, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }
                }

                if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_out)
                {
                    if (SettingsFromDB.Sett_InventoryMissing_GLAID == -1)
                    {
                        gf.pMessage(C.S_5302, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }
                }

            }

            try
            {
                // Declining this confirmation returns through finally, which still calls Rollback
                // and disposes the progress dialog.
                if (gf.pMessage(C.S_5308, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                dlgP.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(C.S_5309);
                dlgP.Text = pLanguageClass.lngMain.TranslateOneValue(C.S_5309);
                dlgP.Show();
                // saveData(true, true) runs before the transaction below is opened; a false result
                // triggers an explicit rollback and abort.
                if (!saveData(true, true))
                {
                    TBaseStruct olResultRollback = DBUtils.Rollback();
                    return;
                }

                // These checks run after saving, so a failure returns with the saved data still in
                // place and the finally rollback applied. The "where" combo is required except for
                // transfer and tpp letters, and an inventory number is required for incoming
                // letters.
                if (IsWhereFieldEnabled() && pcbWhere.SelectedIndex < 1 && InOutType != SysEnums.seDeliveryLetterType.dlt_transfer && InOutType != SysEnums.seDeliveryLetterType.dlt_tpp)
                {
                    gf.pMessage(C.S_5310, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    pcbWhere.Focus();
                    return;
                }

                if (IsWhereFieldEnabled() && this.tbInv.Text.Trim() == "" && InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                {
                    gf.pMessage(C.S_5311, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbInv.Focus();
                    return;
                }

                if (Functions.ComboSelValue(pcbContractType) < 1)
                {
                    gf.pMessage(C.S_5299, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    pcbContractType.Focus();
                    return;
                }

                // Loads every detail row of this letter. A non-zero Result is logged with its
                // LogMessage and aborts before the transaction starts.
                TDataSetStruct oResult = DBUtils.GetDataSet("SELECT * FROM itbl_delivletters_r where DLTR_DELIVLETTERS = " + this.recID);
                if (oResult.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(C.S_5312 + oResult.BasePackage.LogMessage);
                    DialogResult olResult = gf.pMessage(C.S_5313, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return;
                }

                // One progress step per detail row, so Value reaches Maximum exactly when the loop
                // finishes.
                dlgP.progBar.Maximum = oResult.dataSet.Tables[0].Rows.Count;
                dlgP.progBar.Value = 0;
                // From here, commands are bound to DBUtils.dbTransaction, so numbering, per-row
                // work, the state update and postings commit or roll back together.
                TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
                TDataSetStruct olRes = DBUtils.GetDataSet($"{C.S_5314}{this.recID}");
                // A number is assigned only when DLET_NOSERIESNR in the first row of the header
                // query is non-empty. The query must return at least one row, since Rows[0] is
                // read directly.
                if (!gf.IsEmpty(olRes.dataSet.Tables[0].Rows[0]["DLET_NOSERIESNR"]))
                {
                    // Maps the letter type to a number-series document type. A type matched by
                    // none of the ifs keeps the take-in default.
                    NoSeriesNew.DocType nsTU = NoSeriesNew.DocType.takeindeliveryletter;
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_in) nsTU = NoSeriesNew.DocType.takeindeliveryletter;
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_out) nsTU = NoSeriesNew.DocType.takeoutdeliveryletter;
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_out_material) nsTU = NoSeriesNew.DocType.takeoutmaterialdeliveryletter;
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_transfer) nsTU = NoSeriesNew.DocType.transferdeliveryletter;
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_tpp) nsTU = NoSeriesNew.DocType.consigneedlh;

                    // Asks for the next number for that document type and the year of the chosen
                    // date.
                    var nextnrStruct = NoSeriesNew.GetNextNr(nsTU, gf.IntToDate(this.datePickerInOutDate.Value).Year, suspicionDataAvailable: false, skipRecID: -2);

                    DbCommand tbsUpdateNoSerNR = DBUtils.CommandUpdate();
                    // For automatic series the proposed number is shown for confirmation; for
                    // manual ones the user-typed number in ucNoSeries1 is used.
                    if (!nextnrStruct.isManual)
                    {
                        if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(C.S_5315) + Environment.NewLine + Environment.NewLine + nextnrStruct.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                        // Fetches the next number again after the user answered. If it no longer
                        // matches, another assignment happened meanwhile and the letter is not
                        // numbered, so the number shown is the one that gets written.
                        var nextnrStructSecondCheck = NoSeriesNew.GetNextNr(nsTU, gf.IntToDate(this.datePickerInOutDate.Value).Year, suspicionDataAvailable: false, skipRecID: -2);
                        if (nextnrStructSecondCheck.NextNr != nextnrStruct.NextNr)
                        {
                            DialogResult olResult = gf.pMessage(C.S_5316, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            return;
                        }

                        // Writes NextNrStr and the series-year id NSY_ID onto this letter inside
                        // the transaction, then records NextNr against that series year.
                        tbsUpdateNoSerNR.CommandText = C.S_5317;
                        tbsUpdateNoSerNR.Parameters.Add(DBUtils.GetDBParamString(C.S_5318, nextnrStruct.NextNrStr));
                        tbsUpdateNoSerNR.Parameters.Add(DBUtils.GetDBParamInt32(C.S_5319, nextnrStruct.NSY_ID));
                        int olAdded1 = tbsUpdateNoSerNR.Parameters.Add(DBUtils.GetDBParamInt32(C.S_5320, this.recID));
                        tbsUpdateNoSerNR.Transaction = DBUtils.dbTransaction;
                        tbsUpdateNoSerNR.ExecuteNonQuery();
                        var olResUpd = NoSeriesNew.UpdateOneNoSeriesYear(nextnrStruct.NSY_ID, nextnrStruct.NextNr);
                    }
                    else
                    {
                        // A manual series requires text in the number box before the letter can be
                        // finalized.
                        if (this.ucNoSeries1.tb.Text.Length == 0)
                        {
                            gf.pMessage(C.S_263457, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.ucNoSeries1.tb.Focus();
                            return;
                        }
                        tbsUpdateNoSerNR.CommandText = C.S_5321 + recID;
                        tbsUpdateNoSerNR.Transaction = DBUtils.dbTransaction;
                        int olAdded = tbsUpdateNoSerNR.ExecuteNonQuery();
                    }


                }

                // Validates each detail row's required columns. Any null aborts the whole letter,
                // and the finally rollback undoes the numbering already written.
                foreach (DataRow row in oResult.dataSet.Tables[0].Rows)
                {
                    if (row["DLTR_DATA"] == DBNull.Value)
                    {
                        gf.pMessage(C.S_5322, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }


                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                    {
                        if (row["DLTR_INV"].ToString() == "10")
                        {
                            gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(MsgCode._544756) + Environment.NewLine + row["DLTR_COLUMN1"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            return;
                        }
                    }

                    if (row["DLTR_TOTAMOUNT"] == DBNull.Value)
                    {
                        gf.pMessage(C.S_5323, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }

                    if (row["DLTR_GLAID"] == DBNull.Value)
                    {
                        gf.pMessage(C.S_5324, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }

                    if (row[C.S_3359592] == DBNull.Value)
                    {
                        gf.pMessage(C.S_2362021, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }

                    // For transfers, a row whose DLTR_INV is "10" must name a next addressee.
                    if (row["DLTR_NEXTADDRESSEE"] == DBNull.Value && row["DLTR_INV"].ToString() == "10" && InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
                    {
                        gf.pMessage(C.S_5310, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        pcbWhere.Focus();
                        return;
                    }

                    // Dispatches each row to the helper for the letter type. A dlt_out_material
                    // row goes through both CreateFakeInvoiceMissing and CreateInvoiceOutMaterial,
                    // in that order, and any false result aborts.
                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                    {
                        if (!CreateFakeInvoiceFound(row)) return;
                    }

                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    {
                        if (!CreateFakeInvoiceMissing(row)) return;
                    }

                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
                    {
                        if (!CreateInvoiceTransfer(row)) return;
                    }

                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_tpp)
                    {
                        if (!CreateInvoiceTPP(row)) return;
                    }

                    if (InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    {
                        if (!CreateInvoiceOutMaterial(row)) return;
                    }
                    // DoEvents lets the progress dialog repaint during long loops on the UI
                    // thread.
                    dlgP.progBar.Value += 1;
                    dlgP.Refresh();
                    Application.DoEvents();
                }
                TimeLog.WriteTime(C.S_5325);
                DbCommand olResultUpd = DBUtils.CommandUpdate();
                olResultUpd.Parameters.Clear();
                // Sets DLET_ZUSTAND to 1 for this letter inside the same transaction, so it only
                // persists on commit.
                olResultUpd.CommandText = $"UPDATE itbl_delivletters SET DLET_ZUSTAND = 1 WHERE DLET_ID = {this.recID}";
                int olParamAdded = olResultUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.S_553529, GV.gv.UserData.ID));
                olResultUpd.Transaction = DBUtils.dbTransaction; ;
                olResultUpd.ExecuteNonQuery();

                // For outgoing letters, a post-update query keyed by recID must return no rows, or
                // the transaction is rolled back and the letter stays unfinalized.
                if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_out || this.InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    TDataSetStruct oResult11 = DBUtils.GetDataSet(string.Format(C.S_5326, recID));
                    if (oResult11.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DBUtils.Rollback();
                        gf.pMessage(C.S_5327, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Re-reads the rows for posting. Every row needs a GL account, where -1 is the
                // default for null or unreadable values, and its total amount is passed twice with
                // 0 as the fallback.
                if (showRegDataGrid)
                {
                    TDataSetStruct oResult111 = DBUtils.GetDataSet(string.Format(C.S_5328, recID));
                    if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_in)
                    {
                        foreach (DataRow row in oResult111.dataSet.Tables[0].Rows)
                        {
                            if (FinFunc.GetObjValInt(row["dltr_glaid"], -1) == -1)
                            {
                                TBaseStruct olResultRollback = DBUtils.Rollback();
                                DialogResult olResult = gf.pMessage(C.S_5329, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return;
                            }

                            // For incoming letters, the row's account is passed first and the
                            // found-inventory account second.
                            if (makePostingExAuto(
                                FinFunc.GetObjValInt(row["dltr_glaid"], -1),
                                SettingsFromDB.Sett_InventoryFound_GLAID,
                                C.S_5330,
                                FinFunc.GetObjValDecimal(row["dltr_totamount"], 0m),
                                FinFunc.GetObjValDecimal(row["dltr_totamount"], 0m)) != 0)
                            {
                                DBUtils.Rollback();
                                DialogResult olResult = gf.pMessage(SC.S_5331, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return;
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow row in oResult111.dataSet.Tables[0].Rows)
                        {
                            if (FinFunc.GetObjValInt(row["dltr_glaid"], -1) == -1)
                            {
                                TBaseStruct olResultRollback2 = DBUtils.Rollback();
                                DialogResult olResult = gf.pMessage(C.S_5329, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return;
                            }
                            // For the other types, the argument order is reversed: the
                            // missing-inventory account comes first and the row's account second.
                            // A non-zero return from makePostingExAuto rolls back and aborts.
                            if (makePostingExAuto(
                                SettingsFromDB.Sett_InventoryMissing_GLAID,
                                FinFunc.GetObjValInt(row["dltr_glaid"], -1),
                                C.S_5334,
                                FinFunc.GetObjValDecimal(row["dltr_totamount"], 0m),
                                FinFunc.GetObjValDecimal(row["dltr_totamount"], 0m)) != 0)
                            {
                                TBaseStruct olResultRollback2 = DBUtils.Rollback();
                                gf.pMessage(SC.S_5331, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                return;
                            }
                        }
                    }
                }

                // Commit happens only after all rows, the state update and all postings succeeded.
                // The finally Rollback still runs afterwards on this path.
                TBaseStruct oRes2 = DBUtils.Commit();
                dlgP.Close();
                // Printing is offered only after the commit, so the report reads the finalized
                // letter.
                if (gf.pMessage(SC.S_5335, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PrintReports.PrintDeliveryLetter(recID, this.InOutType, ModifierKeys);
                }


                // Only incoming and transfer letters upload attachments. Setting DialogResult to
                // OK then closes the modal dialog with success for the caller.
                if (this.InOutType == SysEnums.seDeliveryLetterType.dlt_in || this.InOutType == SysEnums.seDeliveryLetterType.dlt_transfer) this.uploadMultidoc();
                DialogResult = DialogResult.OK;
            }
            finally
            {
                // Runs on every exit from the try block, so each early return inside it discards
                // the open transaction and frees the progress dialog.
                TBaseStruct oRes2 = DBUtils.Rollback();
                dlgP.Dispose();
            }
        }
    }
}
