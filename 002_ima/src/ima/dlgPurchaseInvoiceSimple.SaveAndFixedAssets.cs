/*
 * Saves the simple purchase-invoice dialog and handles the fixed-asset side of the purchase. On
 * save, the invoice's header rows are read by recID and a transaction is opened. When IsFA is set,
 * an asset posting dialog may be shown, and each header row that has a non-null reference column
 * gets an SQL statement and an entrance-price recalculation. The creating user is then stamped and
 * the transaction committed. SetCreatedBy, SetLocked and the inserts in AddFA all run on
 * DBUtils.dbTransaction, so a transaction must already be open. AddExchangeRate writes an
 * exchange-rate head and line for one row and links them to it. AddFA lets the user attach a row
 * to a new or existing fixed asset and optionally print that asset's card report.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using FastReport;
using Repository;
using global::Utils;
using global::Utils.Definitions;

#endregion

namespace ima
{
    /// <summary>
    ///   Summary description for dlgPurchaseInvoiceSimple.
    /// </summary>
    public partial class dlgPurchaseInvoiceSimple : dlgBase
    {
        //==========================================================


        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // CheckIsOkBut gates the whole save. If it fails, nothing is written, DialogResult
            // stays unset so the dialog remains open, and any transaction already open on DBUtils
            // is rolled back.
            if (!CheckIsOkBut(true, true, true))
            {
                TBaseStruct rs = DBUtils.Rollback();
            }
            else
            {
                try
                {
                    // The header rows are read before BeginTransaction. A failed read logs the
                    // message, warns the user and returns. The finally block below still calls
                    // Rollback even though no transaction was started here.
                    var tmpDsHeaders =
                        DBUtils.GetDataSet(StringPool.Get(5020933) +
                                           recID);
                    if (tmpDsHeaders.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(StringPool.Get(5020094) +
                                                tmpDsHeaders.BasePackage.LogMessage);
                        gf.pMessage(StringPool.Get(2361249),
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // From here on, every write in this method, including SetCreatedBy and the
                    // RunOneSQLwException calls, shares this one transaction, so they commit or
                    // roll back together.
                    DBUtils.BeginTransaction();

                    var dtNow = GV.gv.ServerDate.date;

                    if (IsFA)
                    {
                        // The posting dialog from DoCreateFA is shown only when IsCreateFA and
                        // IsFromDeliveryLetter are both false. If it returns false (cancelled, no
                        // rows for the year, or an error), the save stops and the finally block
                        // rolls back.
                        if (IsFA && !IsCreateFA && !IsFromDeliveryLetter)
                        {
                            if (!DoCreateFA()) return;
                        }

                        // Autocalc Entrance Price THE BEST
                        foreach (DataRow drTest in tmpDsHeaders.dataSet.Tables[0].Rows)
                        {
                            // Rows whose reference column is DBNull are skipped. Only rows with a
                            // value there get the statement and the price recalculation.
                            if (drTest[StringPool.Get(5023643)] !=
                                DBNull.Value)
                            {
                                // The statement is built from the row's integer ID and the
                                // referenced value. Convert.ToInt32 throws on a value it cannot
                                // convert, which lands in the catch and leaves everything to the
                                // Rollback in finally.
                                DBUtils.RunOneSQLwException(
                                    string.Format(
                                        StringPool.Get(5023660),
                                        Convert.ToInt32(
                                            drTest[StringPool.Get(1176284)]),
                                        Convert.ToInt32(
                                            drTest[StringPool.Get(5023643)])),
                                    false);

                                // recalc entrance price for selected Inventory
                                TDataSetStruct dsTest = DBUtils.GetDataSet(
                                    string.Format(
                                        StringPool.Get(5023942),
                                        drTest[StringPool.Get(5023643)]));

                                // A failed lookup for any single row aborts the entire save.
                                // Statements already run for earlier rows are undone by the
                                // Rollback in finally, because Commit is never reached.
                                if (dsTest.BasePackage.Result != 0)
                                {
                                    FileUtils.WriteInLogIMA(
                                        StringPool.Get(5024576) +
                                        dsTest.BasePackage.LogMessage);
                                    gf.pMessage(
                                        StringPool.Get(71783),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // An empty result means there is nothing to update or recalculate
                                // for this row, and the loop moves on to the next header row.
                                if (dsTest.dataSet.Tables[0].Rows.Count > 0)
                                {
                                    // Only the first returned row is used. Its value is appended
                                    // directly to the statement text, and the same value drives
                                    // the recalculation below.
                                    DBUtils.RunOneSQLwException(
                                        StringPool.Get(5024625) +
                                        dsTest.dataSet.Tables[0].Rows[0][StringPool.Get(2627827)],
                                        false);

                                    // GetObjValInt is given -1 as its fallback, and the
                                    // recalculation runs inside the open transaction with both
                                    // flags false.
                                    StockListPrice.RecalcOneEntrancePrice(
                                        FinFunc.GetObjValInt(
                                            dsTest.dataSet.Tables[0].Rows[0][
                                                StringPool.Get(2627827)], -1), false, false);
                                }
                            }
                        }
                    }

                    // The creator is stamped after all price updates, inside the same transaction,
                    // so a failure anywhere above leaves no stamp behind.
                    SetCreatedBy();

                    //Let's try Commit...
                    TBaseStruct psCom = DBUtils.Commit();
                    // A nonzero Commit result is turned into an exception. That way it follows the
                    // same log-only catch path as any other error and never sets DialogResult.
                    if (psCom.Result != 0) throw new Exception(psCom.LogMessage);
                    // The dialog is marked OK only after Commit returns without throwing and
                    // reports success. A failed result or an exception skips this line and is only
                    // logged, so the dialog stays open.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception Err)
                {
                    // Errors here are only written to the log. Unlike the early returns above, no
                    // message box is shown, so the user just sees the dialog stay open.
                    FileUtils.WriteInLogIMA(StringPool.Get(5024742) +
                                            Err.Message);
                }
                finally
                {
                    // Rollback runs on every exit from the try block: after the early returns for
                    // a failed lookup or a refused asset dialog, after any exception, and also
                    // after a successful Commit.
                    TBaseStruct psRol = DBUtils.Rollback();
                }
            }
        }

        /// <summary>
        /// Runs one update whose text is a pooled prefix followed by recID. The current user's ID
        /// is bound as the only parameter. The affected-row count is read but not checked, so zero
        /// updated rows goes unnoticed.
        /// </summary>
        private void SetCreatedBy()
        {
            var psDBcommand = DBUtils.CommandUpdate();
            // Clearing first guarantees that only the parameter added below is bound, even if
            // CommandUpdate returns a command that still carries parameters.
            psDBcommand.Parameters.Clear();
            psDBcommand.CommandText = StringPool.Get(5024853) + recID;

            var par = psDBcommand.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(StringPool.Get(5025125),
                    GV.gv.UserData.ID));

            // The command must be attached to the shared transaction. Without BeginTransaction
            // having been called, DBUtils.dbTransaction would not be the save's transaction.
            psDBcommand.Transaction = DBUtils.dbTransaction;
            int id = psDBcommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Uses the same pattern as SetCreatedBy, but binds two parameters: the current user's ID
        /// and the _locked value supplied by the caller.
        /// </summary>
        private void SetLocked(int _locked)
        {
            var psDBcommand = DBUtils.CommandUpdate();
            psDBcommand.Parameters.Clear();
            psDBcommand.CommandText = StringPool.Get(5025166) + recID;

            var par = psDBcommand.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(StringPool.Get(5025524),
                    GV.gv.UserData.ID));
            // _locked goes through plain GetDBParamInt32, while the user ID goes through
            // GetDBParamInt32BiggerThan0.
            psDBcommand.Parameters.Add(
                DBUtils.GetDBParamInt32(StringPool.Get(5009754),
                    _locked));


            psDBcommand.Transaction = DBUtils.dbTransaction;
            int id = psDBcommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns false with a warning when the row check fails or either insert reports -1, and
        /// true otherwise. On an insert failure it rolls back the shared transaction itself, so the
        /// caller must not go on to commit.
        /// </summary>
        private bool AddExchangeRate(DataRow dr)
        {
            // When the row's type column matches the pooled value, two integer columns (each read
            // as 0 if unreadable) must be equal. For example, 3 against 5 stops with a warning
            // before anything is written.
            if (dr[StringPool.Get(1246497)].ToString() ==
                StringPool.Get(10099))
            {
                int i1 = FinFunc.GetObjValInt(dr[StringPool.Get(267737)], 0);
                int i2 = FinFunc.GetObjValInt(dr[StringPool.Get(2302553)], 0);

                if (i1 != i2)
                {
                    gf.pMessage(StringPool.Get(2373028),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // The head is built from the selected currency, several row columns, the partner, the
            // value date and a final true flag. A returned ID of -1 is the failure signal checked
            // below.
            int er_head_InsertedID = ExchangeRates.ModifyExchangeRateHead(
                Functions.ComboSelValue(cbxCurrency_select), Convert.ToInt32(dr[StringPool.Get(3302403)]),
                dr[StringPool.Get(3302274)], dr[StringPool.Get(3302313)],
                cbxPartner.SelectedValue, dr[StringPool.Get(3302476)],
                dr[StringPool.Get(3302445)], dr[StringPool.Get(3302803)],
                dtpVDate.Value, true);

            if (er_head_InsertedID == -1)
            {
                TBaseStruct psRol = DBUtils.Rollback();
                gf.pMessage(StringPool.Get(2373734), MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }

            // The line hangs off the head ID just created. The row's ID is passed in two
            // positions, and the rate goes in as tbExchRate.Text rather than as a parsed number.
            int er_InsertedID = ExchangeRates.ModifyExchangeRate(er_head_InsertedID, Functions.ComboSelValue(cbxCurrency_select),
                -1, 0, 0, -1,
                FinFunc.GetObjValDecimal(
                    dr[StringPool.Get(5025563)],
                    0), dr[StringPool.Get(2515316)], dr[StringPool.Get(760501)],
                dr[StringPool.Get(5025590)], dr[StringPool.Get(5025617)],
                Convert.ToInt32(dr[StringPool.Get(1176284)]),
                -1, -1, Convert.ToInt32(dr[StringPool.Get(1176284)]),
                Functions.ComboSelValue(cbxCurrency), tbExchRate.Text, -1, dtpVDate.Value,
                -1, true);

            if (er_InsertedID == -1)
            {
                TBaseStruct psRol = DBUtils.Rollback();
                gf.pMessage(StringPool.Get(2373734), MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }

            // A final statement ties the new exchange-rate ID to the row's ID. Its result is not
            // inspected, so true is returned whenever both inserts succeeded.
            TBaseStruct psFR1 =
                DBUtils.RunOneSQL(
                    string.Format(StringPool.Get(5025652), er_InsertedID,
                        dr[StringPool.Get(1176284)].ToString()), true);
            return true;
        }

        /// <summary>
        /// Returns true only when the year check finds rows, the posting dialog's Setup returns 0,
        /// and the user does not cancel that dialog. Any exception is logged, shown and turned into
        /// false.
        /// </summary>
        private bool DoCreateFA()
        {
            try
            {
                // The query is keyed on the year of the value date. An empty result warns the user
                // and returns false, which makes the calling save stop and roll back.
                var dsTmp =
                    DBUtils.GetDataSet(
                        StringPool.Get(1006841) +
                        gf.IntToDate(dtpVDate.Value).Year);

                if (dsTmp.dataSet.Tables[0].Rows.Count == 0)
                {
                    gf.pMessage(StringPool.Get(1006989),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // The invoice is re-read by recID and only its first row is used. An empty result
                // makes the Rows[0] access throw, which the catch converts into a logged warning
                // and false.
                var tsPurchInv =
                    DBUtils.GetDataSet(
                        StringPool.Get(5025796) +
                        recID);

                var fan = new dlgOpenJLEdit();
                // The posting dialog is set up for the year after the value date's year. The
                // amount column falls back to decimal.MinValue when unreadable. Any nonzero result
                // shows the insert error and returns false.
                var iRes = fan.Setup(-1, gf.IntToDate(dtpVDate.Value).Year + 1,
                    FinFunc.GetObjValDecimal(tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(173125)], decimal.MinValue), false);
                if (iRes == 0)
                {
                    Functions.SetComboValue(fan.cbxGla,
                        tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(3631565)]);
                    fan.cbxPartner.SelectedValue = cbxPartner.SelectedValue;

                    // The sign of the amount picks the side. For example, -150 fills the debit
                    // fields, while 150 or 0 fills the credit fields.
                    if (
                        FinFunc.GetObjValDecimal(tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(202142)], 0) <
                        0)
                    {
                        fan.tbDebit_LCY.Text =
                            Functions.MakeDouble(
                                FinFunc.GetObjValDecimal(
                                    tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(202142)], 0));
                        // The foreign-currency amount and the currency are copied only when
                        // cbxCurrency has a selected value above zero. Otherwise only the
                        // local-currency field is filled.
                        if (Functions.ComboSelValue(cbxCurrency) > 0)
                        {
                            fan.tbDebit.Text =
                                Functions.MakeDouble(
                                    FinFunc.GetObjValDecimal(
                                        tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(415938)], 0));
                            fan.cbxCurrency.SelectedValue = cbxCurrency.SelectedValue;
                        }
                    }
                    else
                    {
                        fan.tbCredit_LCY.Text =
                            Functions.MakeDouble(
                                FinFunc.GetObjValDecimal(
                                    tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(202142)], 0));

                        if (Functions.ComboSelValue(cbxCurrency) > 0)
                        {
                            fan.tbCredit.Text =
                                Functions.MakeDouble(
                                    FinFunc.GetObjValDecimal(
                                        tsPurchInv.dataSet.Tables[0].Rows[0][StringPool.Get(415938)], 0));
                            fan.cbxCurrency.SelectedValue = cbxCurrency.SelectedValue;
                        }
                    }

                    DialogResult res = fan.ShowDialog();
                    // Only Cancel counts as a refusal. Any other way of closing the posting dialog
                    // returns true and lets the save continue.
                    if (fan.DialogResult == DialogResult.Cancel) return false;
                }
                else
                {
                    Functions.ShowInsertError();
                    return false;
                }

                return true;
            }
            catch (Exception Err)
            {
                FileUtils.WriteInLogIMA(StringPool.Get(5026190) +
                                        Err.Message);
                gf.pMessage(StringPool.Get(5026277),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Acts only on rows whose column starts with the pooled prefix. The user chooses between a
        /// new asset and an existing one, and can then print the asset card.
        /// </summary>
        private void AddFA(DataRow dr)
        {
            if (dr[StringPool.Get(114589)].ToString().StartsWith(StringPool.Get(52059)))
            {
                var fa = new dlgSelectFA();
                fa.lblName.Text = dr[StringPool.Get(415656)].ToString();

                // The amount shown in the selection dialog comes from one of two columns, chosen
                // by _IsNBSondackaType.
                if (!_IsNBSondackaType)
                    fa.lblAmount.Text = Functions.MakeDouble(dr[StringPool.Get(416040)]);
                else
                    fa.lblAmount.Text = Functions.MakeDouble(dr[StringPool.Get(2504252)]);

                DialogResult fares = fa.ShowDialog();
                // Any result other than OK leaves the method with no asset created, linked or
                // printed.
                if (fa.DialogResult != DialogResult.OK) return;

                var FA_ID = -1;
                if (fa.rbNew.Checked)
                {
                    // For a new asset, FA_ID takes whatever RecordRow_FixedAsset returns. A return
                    // of -1 suppresses the card prompt below.
                    FA_ID = RecordRow_FixedAsset(dr);
                }
                else
                {
                    // For an existing asset, its data is read by the selected combo value and
                    // FA_ID is set to that same value. The first returned row is assumed to exist.
                    var FAdataset =
                        DBUtils.GetDataSet(
                            StringPool.Get(5026336) +
                            Functions.ComboSelValue(fa.cbxFA));
                    FA_ID = Functions.ComboSelValue(fa.cbxFA);
                    // A non-null value in this column routes to the value-change dialogs.
                    // Otherwise the row is linked to the asset by a direct insert.
                    if (FAdataset.dataSet.Tables[0].Rows[0][StringPool.Get(949236)] != DBNull.Value)
                    {
                        var FaNewValue = new dlgFANewValue();
                        FaNewValue.DateFromInvoice = dtpVDate.Value;
                        FaNewValue.AmountFromInvoice = Convert.ToDouble(dr[StringPool.Get(416040)]);
                        var SelectedMenuUDIO =
                            FaNewValue.Setup(Functions.ComboSelValue(fa.cbxFA));
                        // dlgFAValueChange is opened only when dlgFANewValue returns OK. It is fed
                        // that dialog's last record IDs, the added value and the last amortisation
                        // date, and both dialogs are disposed afterwards.
                        FaNewValue.ShowDialog();
                        if (FaNewValue.DialogResult == DialogResult.OK)
                        {
                            var garadj = new dlgFAValueChange();
                            var result = garadj.Setup(Functions.ComboSelValue(fa.cbxFA),
                                FaNewValue.LastAccRecID, FaNewValue.LastTaxRecID,
                                FaNewValue.LastValueChangeRecID, FaNewValue.AddedValue,
                                FaNewValue.LastAmortDate);
                            DialogResult garres = garadj.ShowDialog();

                            garadj.Dispose();
                        }

                        FaNewValue.Dispose();
                    }
                    else
                    {
                        //adding value to FA
                        var psDBcommand = DBUtils.CommandInsert();
                        // The insert binds the row's ID and the selected asset ID and runs on the
                        // shared transaction. Its affected-row count is not checked.
                        psDBcommand.CommandText =
                            StringPool.Get(5026445);
                        var par =
                            psDBcommand.Parameters.Add(
                                DBUtils.GetDBParamInt32(StringPool.Get(5026627),
                                    dr[StringPool.Get(1176284)]));
                        var par2 =
                            psDBcommand.Parameters.Add(
                                DBUtils.GetDBParamInt32(StringPool.Get(5026646),
                                    Functions.ComboSelValue(fa.cbxFA)));
                        psDBcommand.Transaction = DBUtils.dbTransaction;
                        int idid = psDBcommand.ExecuteNonQuery();
                    }
                }

                // CreateAndShow Card List

                if (FA_ID != -1)
                {
                    // The card prompt is reached only when FA_ID is not -1. For an existing asset
                    // this is always the selected combo value, whichever branch was taken above.
                    var printCard =
                            gf.pMessage(
                                StringPool.Get(5026665),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (printCard == DialogResult.Yes)
                    {
                        // A loading message is shown while the four report datasets are fetched.
                        // The finally block disposes it on every path, including the early
                        // returns.
                        var dlgLoadDataMsg_a = new dlgLoadDataMsg();

                        try
                        {
                            dlgLoadDataMsg_a.Show();
                            dlgLoadDataMsg_a.Refresh();

                            // All four datasets use the same FA_ID, each under a different key. If
                            // any fetch fails, its message is logged, the same warning is shown,
                            // and the method returns without a report.
                            var dsFACard = FixedAssets.GetDataSetForFADataReport(StringPool.Get(969926),
                                FA_ID);
                            if (dsFACard.BasePackage.Result != 0)
                            {
                                FileUtils.WriteInLogIMA(StringPool.Get(969935) +
                                                        dsFACard.BasePackage.LogMessage);
                                gf.pMessage(StringPool.Get(38529),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return ;
                            }

                            var dsPriceEvidence =
                                FixedAssets.GetDataSetForFADataReport(StringPool.Get(970002),
                                    FA_ID);
                            if (dsPriceEvidence.BasePackage.Result != 0)
                            {
                                FileUtils.WriteInLogIMA(StringPool.Get(970021) +
                                                        dsPriceEvidence.BasePackage.LogMessage);
                                gf.pMessage(
                                    StringPool.Get(38529),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return ;
                            }

                            var dsSalesTab =
                                FixedAssets.GetDataSetForFADataReport(StringPool.Get(970088),
                                    FA_ID);
                            if (dsSalesTab.BasePackage.Result != 0)
                            {
                                FileUtils.WriteInLogIMA(StringPool.Get(970099) +
                                                        dsSalesTab.BasePackage.LogMessage);
                                gf.pMessage(
                                    StringPool.Get(38529),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return ;
                            }

                            var dsPrevoz =
                                FixedAssets.GetDataSetForFADataReport(StringPool.Get(970166),
                                    FA_ID);
                            if (dsPrevoz.BasePackage.Result != 0)
                            {
                                FileUtils.WriteInLogIMA(StringPool.Get(970189) +
                                                        dsPrevoz.BasePackage.LogMessage);
                                gf.pMessage(
                                    StringPool.Get(38529),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return ;
                            }

                            // All four datasets are registered on the FastReport Report under
                            // their names first. Only then is the layout file from ReportPath
                            // loaded.
                            var da1 = new Report();

                            da1.RegisterData(dsFACard.dataSet, StringPool.Get(711531));
                            da1.RegisterData(dsPriceEvidence.dataSet, StringPool.Get(970256));
                            da1.RegisterData(dsSalesTab.dataSet, StringPool.Get(970279));
                            da1.RegisterData(dsPrevoz.dataSet, StringPool.Get(970304));
                            da1.Load(Functions.ReportPath() +
                                     StringPool.Get(970327));

                            // The loading message is closed before the report starts, so it does
                            // not stay open behind the preview or print dialog.
                            dlgLoadDataMsg_a.Close();
                            PrintReports.StartReportWithOption(da1, true, ModifierKeys);
                        }
                        finally
                        {
                            dlgLoadDataMsg_a.Dispose();
                        }
                    }
                }
            }
        }
    } // end of class
} // end of namespace
