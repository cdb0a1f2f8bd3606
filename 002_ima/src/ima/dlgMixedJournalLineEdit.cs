/*
 * Edits one mixed-journal line, a row of the journal table with Journal_category 3, in a modal
 * dialog. A caller sets the public fields, calls Setup (0 on success, -1 after a logged failure),
 * shows the dialog and then reads recID. Setup fills every combo and either defaults a new line or
 * loads the stored row, with inSetup raised so the change handlers stay quiet. While the user
 * edits, the amount and rate boxes recompute the local amount, a template line fills the text and
 * both accounts, and the date drives the VAT line lists. OKClick validates and inserts or updates
 * the row, in its own transaction or the caller's; a posted line only lets the work number and
 * spending place change, on it and on the lines linked to it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using Repository;
using GV;
using FastReport;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace ima
{
    public partial class dlgMixedJournalLineEdit : dlgBase
    {

        /// <summary>
        /// True for a posted line, or when Setup was called with IsHistory; OKClick then skips all
        /// checks and runs only the work number and spending place update.
        /// </summary>
        private bool isWindowToPrint;
        /// <summary>
        /// -1 means the line is new and OKClick inserts; after an insert it holds the new key, so
        /// the caller can read which line was saved.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Raised for the whole of Setup and reset in its finally block, so handlers that test it
        /// leave loaded values alone; pNumberBoxEdit_Changed also raises it to block re-entry while
        /// it recomputes.
        /// </summary>
        private bool inSetup = false;
        /// <summary>
        /// The account list behind both account combos; each combo gets its own Copy, so refilling
        /// or selecting in one does not touch the other.
        /// </summary>
        private DataSet AccountsDataSet = null;
        /// <summary>
        /// When false, OKClick neither begins, commits nor rolls back: the command joins
        /// DBUtils.dbTransaction as the caller left it, and the caller decides its outcome.
        /// </summary>
        public bool HasOwnTransaction = true;
        /// <summary>
        /// The date held when the picker got focus, compared on Leave so the VAT lines reload only
        /// after a real change.
        /// </summary>
        int PreviousDate = -1;
        /// <summary>
        /// SLID and PLID are written only when a line is inserted (ID_sales_lines,
        /// ID_purchase_lines); an update never changes them.
        /// </summary>
        public int SLID = -1;
        public int PLID = -1;
        /// <summary>
        /// Stored as mj_demarcation on insert only.
        /// </summary>
        public bool IsDemaractaion = false;

        /// <summary>
        /// Set from mj_hasvat, compared with gv.TrueText, when a row is loaded.
        /// </summary>
        private bool hasVAT = false;
        /// <summary>
        /// A copy loads the source row but saves as a new line, without the source's document
        /// number or its posted lock.
        /// </summary>
        private bool isCopy = false;
        /// <summary>
        /// Written as ID_fa on both insert and update.
        /// </summary>
        public int MixJL_FAID = -1;

        public dlgMixedJournalLineEdit()
        {

            InitializeComponent();
            // Both account tool strips get their item texts translated once, right after the
            // controls exist.
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip100);
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip2);

        }

        /// <summary>
        /// Setups the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="IsHistory">if set to <c>true</c> [is history].</param>
        /// <returns> -1 - error, 0 - OK </returns>
        public int Setup(int id, bool IsHistory, bool isCopy)
        {
            // Fields are set before any filling, because SetupData and the combo handlers read
            // isCopy and inSetup.
            recID = id;
            this.isCopy = isCopy;
            inSetup = true;

            isWindowToPrint = IsHistory;

            try
            {
                // The account, VAT key and other lists are filled before a row is loaded, because
                // SetupData selects stored IDs in them.
                FillCombos();
                FillVATAccounts();

                Functions.FillMultiColumnCombo(pcbNumber, aLanguage.aFinishingJobNumber, aLanguage.aClientName, aLanguage.aClientsNO_Name, false, true);
                Functions.FillCombo(pcbCurrency, aLanguage.aCurrencies, aLanguage.aMixedJournalLineRes_200, GV.cd.CurrData.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(pcbDim1, aLanguage.aMixedJournalLineRes_201, aLanguage.aMixedJournalLineRes_202, aLanguage.aMixedJournalLineRes_203);
                Functions.FillMultiColumnCombo(pcbAccountType, aLanguage.aWarehouseName, aLanguage.aWarehouseAdress, GV.cd.ds_placeofspend_with_default.dataSet.Copy(), false, false);
                
                Functions.FillMultiColumnCombo(mccPLAccounts, aLanguage.aMixedJournalLineRes_204, aLanguage.aMixedJournalLineRes_159, string.Format(aLanguage.aMixedJournalLineRes_91, gv.UserData.LanguageID), false, true);


                // A user tied to one spending place gets it preselected and locked. For an
                // existing line the stored ID_spend_place replaces it, and a posted line unlocks
                // the combo again.
                if (gv.UserData.SpendPlaceID != -1)
                {
                    Functions.SetComboValue(pcbAccountType, gv.UserData.SpendPlaceID);
                    pcbAccountType.Enabled = false;
                }

                // A new line takes today's server date, and the VAT line lists are then loaded for
                // that date's year.
                if (recID == -1)
                {
                    pJournalLineDate.Value = gv.ServerDate.date_int;
                    FillVatLines();
                }
                else
                {
                    // Loads the row with the category 3 query and recID appended as text. If no
                    // row matches, Rows[0] throws, and the catch below logs the error and returns
                    // -1.
                    TDataSetStruct DataSet = new TDataSetStruct();
                    DataSet = DBUtils.GetDataSet(aLanguage.aMixedJournalLineRes_97 + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result from the data layer means the query failed; its message is
                    // logged and Setup returns -1 with the dialog partly filled.
                    if (DataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + aLanguage.aMixedJournalLineRes_99 + DataSet.BasePackage.LogMessage);
                        return -1;
                    }

                    DataRow row = DataSet.dataSet.Tables[0].Rows[0];
                    SetupData(row);
                }

                // A copy drops the key so OKClick inserts, and blanks the amount in currency and
                // the local amount; inSetup is still raised, so clearing them does not set off a
                // recalculation.
                if (isCopy)
                {
                    recID = -1;
                    pAmount_Vat_VatValue.Text = "";
                    pVatPercent.Text = "";
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(this.Name + aLanguage.aMixedJournalLineRes_205 + ex.Message);
                return -1;
            }
            finally
            {
                inSetup = false;
            }
        }




        /// <summary>
        /// Control Adjust.
        /// </summary>
        /// <param name="enbl">The enabled value.</param>
        private void Adjust(bool enbl)
        {
            // Sets every top-level control to enbl, then forces back on the bottom panel, Cancel,
            // pButton1, the spending place and work number combos and their add buttons. With enbl
            // false only those stay usable, matching the fields the posted-line update writes.
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].Enabled = enbl;

            pPanel1.Enabled = true;
            btnOK.Enabled = enbl;
            btnCancel.Enabled = true;

            pButton1.Enabled = true;
            pcbAccountType.Enabled = true;

            pcbNumber.Enabled = true;
            pToolButton3.Enabled = true;
            pToolButton2.Enabled = true;

        }

        private void Adjust2(bool enbl)
        {
            // Switches the VAT panel and each of its direct children (VAT keys, VAT lines,
            // depreciation box) together.
            pPanel2.Enabled = enbl;
            for (int i = 0; i < pPanel2.Controls.Count; i++)
                pPanel2.Controls[i].Enabled = enbl;
        }

        private void FillCombos()
        {
            // Rebuilds the account list and refills both account combos, which clears their
            // selections; tsb1_ItemClicked saves and restores them around this call.
            AccountsDataSet = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);
            Functions.FillMultiColumnCombo(pcbDim2, aLanguage.aAcctNo, aLanguage.aAcctNo_Name, AccountsDataSet.Copy(), false, false);
            Functions.FillMultiColumnCombo(pcbVatNumber, aLanguage.aAcctNo, aLanguage.aAcctNo_Name, AccountsDataSet.Copy(), false, false);

        }

        private void FillVATAccounts()
        {
            // The same VAT key list feeds both sides, each through its own Copy.
            TDataSetStruct VAT = FinFunc.GetVATKeys();
            Functions.FillMultiColumnCombo(pcbFAApDimension, aLanguage.aVATKey_ID, aLanguage.aVATKey_Text, VAT.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(pcbFAOpDimension, aLanguage.aVATKey_ID, aLanguage.aVATKey_Text, VAT.dataSet.Copy(), false, true);

        }

        private void FillVatLines()
        {

            // VAT lines are loaded per year of the line date. A change from 15 March to 20 March
            // still reloads, but the list comes back for the same year.
            TDataSetStruct ds = FinFunc.GetVatLines(gf.IntToDate(pJournalLineDate.Value).Year);
            // The current selection is read before the refill and set again after it. Any
            // exception from restoring it is swallowed, so the second combo is still refilled.
            int i = Functions.ComboSelValue(pcbApDimension);
            Functions.FillMultiColumnCombo(pcbApDimension, aLanguage.aMixedJournalLineRes_206, aLanguage.aMixedJournalLineRes_207, ds.dataSet.Copy(), false, true);
            try
            {
                Functions.SetComboValue(pcbApDimension, i);
            }
            catch { }
            i = Functions.ComboSelValue(pcbOpDimension);
            Functions.FillMultiColumnCombo(pcbOpDimension, aLanguage.aMixedJournalLineRes_206, aLanguage.aMixedJournalLineRes_207, ds.dataSet.Copy(), false, true);
            try
            {
                Functions.SetComboValue(pcbOpDimension, i);
            }
            catch { }

        }

        /// <summary>
        /// Setups the data.
        /// </summary>
        /// <param name="row">The row.</param>
        private void SetupData(DataRow row)
        {
            // Reads the stored row into the controls; Setup calls it while inSetup is raised.
            hasVAT = row[aLanguage.aMixedJournalLineRes_34].ToString() == gv.TrueText;
            // With a null accounting_date the picker keeps its designer value of -1, and OKClick
            // returns without saving until a date is picked.
            if (row[aLanguage.aMixedJournalLineRes_41] != DBNull.Value)
                pJournalLineDate.Value = Convert.ToInt32(row[aLanguage.aMixedJournalLineRes_41]);
            // The VAT line lists are reloaded for the row's year before its VAT line IDs are
            // selected below, so those IDs are looked up in that year's list.
            FillVatLines();
            Functions.SetComboValue(pcbDim2, row[aLanguage.aMixedJournalLineRes_24]);
            Functions.SetComboValueString(pcbVatNumber, row[aLanguage.aMixedJournalLineRes_37]);
            pVatExchange.Text = row[aLanguage.aMixedJournalLineRes_35].ToString();
            pAmount_Vat_VatValue.Text = Functions.MakeDouble(row[aLanguage.aMixedJournalLineRes_38]);
            pVatPercent.Text = Functions.MakeDouble(row[aLanguage.aMixedJournalLineRes_39]);
            pVatCurrAmount.Text = Functions.MakeDouble(row[aLanguage.aMixedJournalLineRes_127]);
            Functions.SetComboValue(pcbAccountType, row[aLanguage.aMixedJournalLineRes_128]);
            Functions.SetComboValue(pcbNumber, row[aLanguage.aMixedJournalLineRes_129]);
            Functions.SetComboValue(pcbDim1, row[aLanguage.aMixedJournalLineRes_130]);
            Functions.SetComboValue(pcbCurrency, row[aLanguage.aMixedJournalLineRes_131]);
            Functions.SetComboValue(pcbFAApDimension, row[aLanguage.aMixedJournalLineRes_132]);
            Functions.SetComboValue(pcbFAOpDimension, row[aLanguage.aMixedJournalLineRes_133]);
            Functions.SetComboValue(pcbOpDimension, row[aLanguage.aFAOpDimensionID]);
            Functions.SetComboValue(pcbApDimension, row[aLanguage.aFAApDimensionID]);
            // A copy keeps the empty document number, so OKClick asks for a new one before it
            // saves.
            if (!isCopy)
            {
                pTransactionNumber.Text = row[aLanguage.aMixedJournalLineRes_42].ToString();
                // A balance posting in ID_accounting_bal marks the line as posted. Every child
                // control is disabled, isWindowToPrint is set so OKClick takes the restricted
                // update, and then the work number, spending place, their add buttons and OK are
                // enabled again.
                if (row[aLanguage.aMixedJournalLineRes_134] != DBNull.Value)
                {
                    Functions.DiableAllChildControls(this);
                    pPanel1.Enabled = true;
                    btnOK.Enabled = false;
                    isWindowToPrint = true;
                    // isWindowToPrint was set just above, so the condition is false here and the
                    // VAT panel stays disabled.
                    Adjust2(row[aLanguage.aMixedJournalLineRes_32] != DBNull.Value && !isWindowToPrint && !gf.GetBoolVal(row[aLanguage.aMixedJournalLineRes_208]));
                    pcbAccountType.Enabled = true;
                    pcbNumber.Enabled = true;
                    pToolButton3.Enabled = true;
                    pToolButton2.Enabled = true;
                    btnOK.Enabled = true;
                }
            }
            // The template is selected last. Because inSetup is raised, its SelectedValueChanged
            // handler returns at once and does not overwrite the description and accounts loaded
            // above.
            Functions.SetComboValue(mccPLAccounts, row[aLanguage.aMixedJournalLineRes_135]);
            pcbIsDepreciate.Checked = gf.GetBoolVal(row[aLanguage.aMixedJournalLineRes_136]);

        }

        /// <summary>
        /// Handles the Click event of the OKClick control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OKClick(object sender, EventArgs e)
        {
            // Moving focus first fires Leave on the control that had it, so a date just typed runs
            // pJournalLineDate_Leave before any value is read.
            bool _res = pTransactionNumber.Focus();

            // -1 means no date is set; OK then does nothing and shows no message.
            if (pJournalLineDate.Value == -1) return;
            if (!isWindowToPrint)
            {
                if (pTransactionNumber.Text == "")
                {
                    DialogResult _dr = gf.pMessage(aLanguage.aMixedJournalLineRes_3, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bool r = pTransactionNumber.Focus();
                    return;
                }

                // The VAT key pair is checked only when both keys are chosen. If both keys have
                // GetOnlyFromKey reading "True", or both have VAT_NOT_Baza reading "True", the
                // line is refused. A single key on one side always passes.
                if (Functions.ComboSelValue(pcbFAApDimension) > 0 && Functions.ComboSelValue(pcbFAOpDimension) > 0)
                {
                    if (Functions.GetOneColFromCombo(pcbFAOpDimension, aLanguage.aMixedJournalLineRes_210, aLanguage.aVATKey_ID) == aLanguage.aMixedJournalLineRes_212 && Functions.GetOneColFromCombo(pcbFAApDimension, aLanguage.aMixedJournalLineRes_210, aLanguage.aVATKey_ID) == aLanguage.aMixedJournalLineRes_213)
                    {
                        DialogResult _dr = gf.pMessage(aLanguage.aSameAccount2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        pcbFAApDimension.Focus();
                        return;
                    }
                    if (Functions.GetOneColFromCombo(pcbFAOpDimension, aLanguage.aMixedJournalLineRes_211, aLanguage.aVATKey_ID) == aLanguage.aMixedJournalLineRes_212 && Functions.GetOneColFromCombo(pcbFAApDimension, aLanguage.aMixedJournalLineRes_211, aLanguage.aVATKey_ID) == aLanguage.aMixedJournalLineRes_213)
                    {
                        DialogResult _dr = gf.pMessage(aLanguage.aSameAccount3, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        pcbFAApDimension.Focus();
                        return;
                    }
                }


                // An account of type "2" on either side needs a spending place, and then a work
                // number. The checks run in that order and stop at the first gap. The save runs
                // only when both are present or neither account is of type 2.
                if ((Functions.GetOneColFromCombo(pcbDim2, aLanguage.aAcctType, aLanguage.aAcctNo) == aLanguage.aMixedJournalLineRes_215 || Functions.GetOneColFromCombo(pcbVatNumber, aLanguage.aAcctType, aLanguage.aAcctNo) == aLanguage.aMixedJournalLineRes_215) && Functions.ComboSelValue(pcbAccountType) < 1)
                {
                    DialogResult _dr = gf.pMessage(aLanguage.aMixedJournalLineRes_43, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    pcbAccountType.Focus();
                }
                else if ((Functions.GetOneColFromCombo(pcbDim2, aLanguage.aMixedJournalLineRes_214, aLanguage.aAcctNo) == aLanguage.aMixedJournalLineRes_215 || Functions.GetOneColFromCombo(pcbVatNumber, aLanguage.aAcctType, aLanguage.aAcctNo) == aLanguage.aMixedJournalLineRes_215) && Functions.ComboSelValue(pcbNumber) < 1)
                {
                    DialogResult _dr = gf.pMessage(aLanguage.aMixedJournalLineRes_25, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    pcbNumber.Focus();
                }
                else
                {

                    try
                    {
                        DbCommand cmd = DBUtils.CommandUpdate();
                        // The command is bound to DBUtils.dbTransaction below, whether that
                        // transaction is begun here or was opened by the caller.
                        if (HasOwnTransaction)
                            DBUtils.BeginTransaction();

                        string sql = "";

                        // An update rewrites the shared column list on row recID. An insert also
                        // sets the category, the sales and purchase line IDs and the demarcation
                        // flag, which an update never touches.
                        if (recID != -1)
                        {
                            cmd = DBUtils.CommandUpdate();
                            sql = aLanguage.aMixedJournalLineRes_216 + recID;
                        }
                        else
                        {
                            cmd = DBUtils.CommandInsert();
                            sql = aLanguage.aMixedJournalLineRes_217;
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aSLID, this.SLID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aPLID, this.PLID));
                            cmd.Parameters.Add(DBUtils.GetDBParamBool(aLanguage.aMixedJournalLineRes_140, IsDemaractaion));
                        }
                        cmd.CommandText = sql;

                        // The values are bound by parameter name to the @ names in the Values list
                        // of aLanguage. Every combo ID and the MixJL_FAID field go through
                        // GetDBParamInt32BiggerThan0.
                        cmd.Parameters.Add(DBUtils.GetDBParamBool(aLanguage.aMixedJournalLineRes_148, pcbIsDepreciate.Checked));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_21, this.MixJL_FAID));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_220, Functions.ComboSelValue(mccPLAccounts)));
                        cmd.Parameters.Add(DBUtils.GetDBParamDate(aLanguage.aMixedJournalLineRes_221, pJournalLineDate.Value));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_222, Functions.ComboSelValue(pcbDim2)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_223, Functions.ComboSelValue(pcbVatNumber)));
                        cmd.Parameters.Add(DBUtils.GetDBParamString(aLanguage.aMixedJournalLineRes_224, pVatExchange.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamString(aLanguage.aMixedJournalLineRes_225, pTransactionNumber.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_226, Functions.ComboSelValue(pcbCurrency)));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(aLanguage.aMixedJournalLineRes_227, pVatCurrAmount.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(aLanguage.aMixedJournalLineRes_228, pAmount_Vat_VatValue.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(aLanguage.aMixedJournalLineRes_229, pVatPercent.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_230, Functions.ComboSelValue(pcbNumber)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_231, Functions.ComboSelValue(pcbAccountType)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_232, Functions.ComboSelValue(pcbDim1)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_233, Functions.ComboSelValue(pcbFAOpDimension)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_234, Functions.ComboSelValue(pcbFAApDimension)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_235, Functions.ComboSelValue(pcbOpDimension)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_236, Functions.ComboSelValue(pcbApDimension)));


                        // A support user's line is saved with mj_user set to DBNull; anyone else's
                        // is saved with their own user ID.
                        if (gv.UserData.isSupport)
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_92, DBNull.Value));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32(aLanguage.aMixedJournalLineRes_92, gv.UserData.ID));
                        cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;


                        int result = cmd.ExecuteNonQuery();

                        DelRecOnExit = false;

                        // The new key is fetched before the commit, inside the same transaction,
                        // and stored in recID so the caller can find the new line.
                        if (recID == -1)
                            recID = DBUtils.ReturnPK(aLanguage.aMixedJournalLineRes_47, aLanguage.aMixedJournalLineRes_57);

                        if (HasOwnTransaction)
                            DBUtils.Commit();

                        // Setting DialogResult closes the modal dialog with OK; on any failure it
                        // stays open with the values kept.
                        this.DialogResult = DialogResult.OK;

                    }
                    catch (Exception ex)
                    {
                        // Only a transaction begun here is rolled back; a caller's transaction is
                        // left for the caller to end. The error is logged and shown, and the
                        // dialog stays open.
                        if (HasOwnTransaction)
                            DBUtils.Rollback();

                        FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_71 + ex.Message);

                        DialogResult _dr = gf.pMessage(aLanguage.aMixedJournalLineRes_36, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Restricted save for a posted or history line. It skips every check above and
                // updates only the work number and spending place, first on the line itself and
                // then on every line whose ID_extra_line is recID, both inside one transaction.
                try
                {
                    DbCommand cmd = DBUtils.CommandUpdate();
                    if (HasOwnTransaction)
                        DBUtils.BeginTransaction();

                    string sql = "";

                    cmd = DBUtils.CommandUpdate();
                    sql = aLanguage.aMixedJournalLineRes_141 + recID;
                    cmd.CommandText = sql;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_230, Functions.ComboSelValue(pcbNumber)));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_231, Functions.ComboSelValue(pcbAccountType)));
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

                    int result = cmd.ExecuteNonQuery();

                    DelRecOnExit = false;

                    cmd.CommandText = aLanguage.aMixedJournalLineRes_142 + recID;
                    // The parameters are cleared because the second statement names them
                    // @work_number and @spend_place.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_145, Functions.ComboSelValue(pcbNumber)));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(aLanguage.aMixedJournalLineRes_146, Functions.ComboSelValue(pcbAccountType)));
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    if (HasOwnTransaction)
                        DBUtils.Commit();

                    this.DialogResult = DialogResult.OK;

                }
                catch (Exception ex)
                {
                    if (HasOwnTransaction)
                        DBUtils.Rollback();

                    FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_71 + ex.Message);

                    DialogResult _dr = gf.pMessage(aLanguage.aMixedJournalLineRes_36, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the pcbCurrency control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void Exchange_VisibleChanged(object sender, EventArgs e)
        {
            // The rate box and its refresh button are usable only when a currency with an ID above
            // 0 is chosen. Outside Setup a currency change fetches its rate at once; during Setup
            // the stored rate is kept.
            pVatCurrAmount.Enabled = Functions.ComboSelValue(pcbCurrency) > 0;
            pToolButton1.Enabled = (Functions.ComboSelValue(pcbCurrency) > 0);
            if (!inSetup)
            {
                pToolButton1_Click(null, null);
            }
        }

        private void pToolButton1_Click(object sender, EventArgs e)
        {
            // Fetches the rate for the line date and the chosen currency. Writing it fires
            // TextChanged on the rate box, and that recomputes the local amount through
            // pNumberBoxEdit_Changed.
            double _exchange = Currency.GetExchangeRate(this.pJournalLineDate.Value, Functions.ComboSelValue(this.pcbCurrency));
            pVatCurrAmount.Text = Functions.MakeDouble(_exchange);
        }

        private void RefreshVatCurrAmt()
        {
            // double.MinValue is passed as the fallback and then tested as the "no value" mark for
            // either box.
            double _vatAmount = FinFunc.GetTextBoxAsDouble(pAmount_Vat_VatValue, double.MinValue);
            double _vatCurrAmt = FinFunc.GetTextBoxAsDouble(pVatCurrAmount, double.MinValue);

            // The local amount is amount times rate, rounded by MyRound. For example 100 at a rate
            // of 1.95583 gives 195.583 before rounding. Without a rate the amount itself is
            // rounded, and without an amount the result is 0.
            double _v = 0;
            if (_vatAmount != double.MinValue)
            {
                if (_vatCurrAmt != double.MinValue)
                    _v = Functions.MyRound(_vatAmount * _vatCurrAmt, false);
                else
                    _v = Functions.MyRound(_vatAmount, false);
            }
            // The result goes into pVatPercent, which holds the stored debit column and is
            // disabled in the designer, so it only shows this computed value.
            pVatPercent.Text = Functions.MakeDouble(_v);
        }

        /// <summary>
        /// Both the amount box and the rate box raise this handler. Raising inSetup while
        /// recomputing keeps other handlers that test it from running in the middle of the update.
        /// </summary>
        private void pNumberBoxEdit_Changed(object sender, EventArgs e)
        {
            if (!inSetup)
            {
                inSetup = true;
                RefreshVatCurrAmt();
                inSetup = false;
            }
        }
        private void pLabel12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the pToolButton3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void pLabel2_Click(object sender, EventArgs e)
        {
            // Opens a new work number from the button beside the work number combo. On OK the
            // combo is refilled from its query and the new recID is selected. A -1 from Setup
            // reports an insert error, while other non-zero results do nothing.
            dlgWorkNumber dlg = new dlgWorkNumber();
            try
            {
                // SyncGrid is lowered while the child dialog is open and restored in finally, even
                // when the dialog throws.
                SyncGrid = false;
                int i = dlg.Setup(-1);
                if (i == 0)
                {
                    DialogResult _drRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(pcbNumber, aLanguage.aFinishingJobNumber, aLanguage.aClientName, aLanguage.aClientsNO_Name, false, true);
                        Functions.SetComboValue(pcbNumber, dlg.recID);
                    }
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult _drRes = gf.pMessage(aLanguage.aMixedJournalLineRes_56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_64 + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }

        }

        private void pJournalLineDate_Enter(object sender, EventArgs e)
        {
            // Together with the Leave handler below, this reloads the VAT lines only when focus
            // leaves the picker with a different date.
            PreviousDate = pJournalLineDate.Value;
        }

        /// <summary>
        /// Handles the Leave event of the pJournalLineDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void pJournalLineDate_Leave(object sender, EventArgs e)
        {
            if (PreviousDate != pJournalLineDate.Value)
                FillVatLines();
        }

        private void pButton1_Click(object sender, EventArgs e)
        {

            // Opens a new spending place from the button beside its combo. On OK the combo is
            // refilled from the shared cached data set and the new recID is selected. Unlike the
            // other add handlers it leaves SyncGrid alone and reports any non-zero Setup result as
            // an insert error.
            dlgSpendPlace dlg = new dlgSpendPlace();
            try
            {
                int i = dlg.Setup(-1);
                if (i == 0)
                {
                    DialogResult _drRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(pcbAccountType, aLanguage.aWarehouseName, aLanguage.aWarehouseAdress, GV.cd.ds_placeofspend_with_default.dataSet.Copy(), false, false);
                        Functions.SetComboValue(pcbAccountType, dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult _drRes = gf.pMessage(aLanguage.aMixedJournalLineRes_56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_238 + exc.Message);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        private void pcbOpAccounts_SelectedValueChanged(object sender, EventArgs e)
        {
            // During Setup the stored text and accounts win over the template's values.
            if (inSetup) return;
            // The line text becomes the template name of the chosen template line.
            pVatExchange.Text = Functions.GetOneColFromCombo(mccPLAccounts, aLanguage.aMixedJournalLineRes_159, aLanguage.aMixedJournalLineRes_204);

            try
            {
                // The template gives each account as a prefixed ID, so "D-57" splits on '-' into
                // "57", which is then selected as the debit account. A value without '-' throws,
                // the catch swallows it, and the debit account is left as it was; the credit
                // account below works the same way with "C-".
                Functions.SetComboValue(pcbDim2, Functions.GetOneColFromCombo(mccPLAccounts, aLanguage.aMixedJournalLineRes_150, aLanguage.aMixedJournalLineRes_204).Split('-')[1]);
            }
            catch { }
            try
            {
                Functions.SetComboValue(pcbVatNumber, Functions.GetOneColFromCombo(mccPLAccounts, aLanguage.aMixedJournalLineRes_151, aLanguage.aMixedJournalLineRes_204).Split('-')[1]);
            }
            catch { }

        }

        private void pLabel9_Click(object sender, EventArgs e)
        {

        }

        private void pToolButton11_Click(object sender, EventArgs e)
        {
            // Opens the dialog from the button beside the cost group combo. On OK the cost group
            // list is refilled from its query and dlg.recID is selected in it.
            dlgPartner dlg = new dlgPartner();
            try
            {
                SyncGrid = false;
                int i = dlg.Setup(-1);
                if (i == 0)
                {

                    DialogResult _drRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(pcbDim1, aLanguage.aMixedJournalLineRes_201, aLanguage.aMixedJournalLineRes_202, aLanguage.aMixedJournalLineRes_203);
                        Functions.SetComboValue(pcbDim1, dlg.recID);
                    }
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult _drRes = gf.pMessage(aLanguage.aMixedJournalLineRes_56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_170 + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Shared by the four menu items on both account strips: "New" opens an empty account
        /// dialog, "See" opens the selected account, and "See" with no account selected does
        /// nothing.
        /// </summary>
        private void tsb1_ItemClicked(object sender, EventArgs e)
        {
            if (sender == seeCommissionAccountToolStripMenuItem && Functions.ComboSelValue(pcbDim2) < 1)
                return;
            if (sender == seeCommissionAccountToolStripMenuItem1 && Functions.ComboSelValue(pcbVatNumber) < 1)
                return;
            int id = -1;
            if (sender == seeCommissionAccountToolStripMenuItem)
                id = Functions.ComboSelValue(pcbDim2);
            if (sender == seeCommissionAccountToolStripMenuItem1)
                id = Functions.ComboSelValue(pcbVatNumber);
            dlgGLAccount dlg = new dlgGLAccount();
            try
            {
                SyncGrid = false;
                int i = dlg.Setup(id);
                if (i == 0)
                {
                    DialogResult _drRes = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // FillCombos reloads both account combos and clears them, so both
                        // selections are saved first. The side whose menu was used gets dlg.recID
                        // and the other side gets its saved value back. For example, with debit 12
                        // and credit 40, "See" on the debit strip sets debit to the saved account
                        // and restores credit to 40.
                        int intDim1c = Functions.ComboSelValue(pcbDim2);
                        int intDimTextc = Functions.ComboSelValue(pcbVatNumber);
                        FillCombos();
                        if (sender == seeCommissionAccountToolStripMenuItem || sender == newCommissionAccountToolStripMenuItem)
                        {
                            Functions.SetComboValue(pcbDim2, dlg.recID);
                            Functions.SetComboValue(pcbVatNumber, intDimTextc);
                        }
                        if (sender == seeCommissionAccountToolStripMenuItem1 || sender == newCommissionAccountToolStripMenuItem1)
                        {
                            Functions.SetComboValue(pcbVatNumber, dlg.recID);
                            Functions.SetComboValue(pcbDim2, intDim1c);
                        }

                    }
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult _drRes = gf.pMessage(aLanguage.aMixedJournalLineRes_56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(aLanguage.aMixedJournalLineRes_237 + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void Dim1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dlgMixedJournalLineEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog's table, columns, queries and texts. A line of the mixed journal is a row of journal (Journal_category 3,
        /// the lines frmMixedJournalLine lists): its date, debit account (ID_accounting) and credit account
        /// (ID_accounting_linked), text, document number, currency, rate, amount in the currency (debit_currency) and in
        /// the local currency (debit), work number, spending place, cost group (mj_dim1), VAT keys and VAT lines of both
        /// sides, the account template line it was taken from, the depreciation and demarcation flags and the user; a line
        /// with a balance posting (ID_accounting_bal) counts as posted. The template lines (dtbMixJournalTLines under
        /// mixjltemp) give the text and the two accounts as "D-id" and "C-id".
        /// </summary>
        private static class aLanguage
        {
            // The combos' columns and lists.
            public const string aFinishingJobNumber = "ID", aClientName = "Descr", aClientsNO_Name = "SELECT ID, Descr FROM worknumbers ORDER BY ID";
            /// <summary>
            /// The currency combo stores the id column and shows the sign column.
            /// </summary>
            public const string aCurrencies = "id", aMixedJournalLineRes_200 = "sign";
            public const string aMixedJournalLineRes_201 = "Code", aMixedJournalLineRes_202 = "Description",
                aMixedJournalLineRes_203 = "SELECT Code, Description FROM dtbPlCostgroup ORDER BY Code";
            public const string aWarehouseName = "ID", aWarehouseAdress = "Description";
            public const string aMixedJournalLineRes_204 = "TemplateLineID", aMixedJournalLineRes_159 = "TemplateName",
                aMixedJournalLineRes_150 = "DebitAccount", aMixedJournalLineRes_151 = "CreditAccount";
            /// <summary>
            /// Each row is one template line of a template that is not deleted. The accounts come
            /// as "D-&lt;id&gt;" and "C-&lt;id&gt;", which pcbOpAccounts_SelectedValueChanged
            /// splits on '-'.
            /// </summary>
            public const string aMixedJournalLineRes_91 = "SELECT l.ID AS TemplateLineID, t.Name AS TemplateName, CONCAT('D-', l.DrAccNo) AS DebitAccount, " +
                "CONCAT('C-', l.CrAccNo) AS CreditAccount FROM dtbMixJournalTLines l JOIN mixjltemp t ON t.MixJLTempID = l.MTemplateID WHERE t.DELETED = 0 ORDER BY t.Name, l.ID";
            /// <summary>
            /// aAcctType and aMixedJournalLineRes_214 name the same column, so both account checks
            /// in OKClick read AccountType.
            /// </summary>
            public const string aAcctNo = "ID", aAcctNo_Name = "AccNo", aAcctType = "AccountType", aMixedJournalLineRes_214 = "AccountType";
            // The account type whose lines need a spending place and a work number.
            public const string aMixedJournalLineRes_215 = "2";
            public const string aVATKey_ID = "id", aVATKey_Text = "caption";
            public const string aMixedJournalLineRes_206 = "id", aMixedJournalLineRes_207 = "Description";
            // The VAT key flags that may not stand on both sides (_210, _211), as a flag reads when set (_212, _213).
            public const string aMixedJournalLineRes_210 = "GetOnlyFromKey", aMixedJournalLineRes_211 = "VAT_NOT_Baza",
                aMixedJournalLineRes_212 = "True", aMixedJournalLineRes_213 = "True";

            // The line's table, key, columns and queries.
            public const string aMixedJournalLineRes_47 = "journal", aMixedJournalLineRes_57 = "ID";
            /// <summary>
            /// Setup appends recID to this query as text.
            /// </summary>
            public const string aMixedJournalLineRes_97 = "SELECT * FROM journal WHERE Journal_category = 3 AND ID = ";
            /// <summary>
            /// Column names SetupData reads from the loaded row. debit_currency is the amount in
            /// the chosen currency and debit the local amount computed from it.
            /// </summary>
            public const string aMixedJournalLineRes_34 = "mj_hasvat", aMixedJournalLineRes_41 = "accounting_date", aMixedJournalLineRes_24 = "ID_accounting",
                aMixedJournalLineRes_37 = "ID_accounting_linked", aMixedJournalLineRes_35 = "description", aMixedJournalLineRes_38 = "debit_currency",
                aMixedJournalLineRes_39 = "debit", aMixedJournalLineRes_127 = "exchange_rate", aMixedJournalLineRes_128 = "ID_spend_place",
                aMixedJournalLineRes_129 = "ID_work_number", aMixedJournalLineRes_130 = "mj_dim1", aMixedJournalLineRes_131 = "ID_currency",
                aMixedJournalLineRes_132 = "mj_vatkey_ap", aMixedJournalLineRes_133 = "mj_vatkey_op", aFAOpDimensionID = "mj_vatline_op",
                aFAApDimensionID = "mj_vatline_ap", aMixedJournalLineRes_42 = "mj_docnumber", aMixedJournalLineRes_134 = "ID_accounting_bal",
                aMixedJournalLineRes_32 = "ID_extra_line", aMixedJournalLineRes_208 = "cashflow_vat", aMixedJournalLineRes_135 = "mj_template",
                aMixedJournalLineRes_136 = "mj_depreciate";
            /// <summary>
            /// Parameter names; each one must match an @ name in the SQL below.
            /// </summary>
            public const string aSLID = "@ID_sales_lines", aPLID = "@ID_purchase_lines", aMixedJournalLineRes_140 = "@mj_demarcation",
                aMixedJournalLineRes_148 = "@mj_depreciate", aMixedJournalLineRes_21 = "@ID_fa", aMixedJournalLineRes_220 = "@mj_template",
                aMixedJournalLineRes_221 = "@accounting_date", aMixedJournalLineRes_222 = "@ID_accounting", aMixedJournalLineRes_223 = "@ID_accounting_linked",
                aMixedJournalLineRes_224 = "@description", aMixedJournalLineRes_225 = "@mj_docnumber", aMixedJournalLineRes_226 = "@ID_currency",
                aMixedJournalLineRes_227 = "@exchange_rate", aMixedJournalLineRes_228 = "@debit_currency", aMixedJournalLineRes_229 = "@debit",
                aMixedJournalLineRes_230 = "@ID_work_number", aMixedJournalLineRes_231 = "@ID_spend_place", aMixedJournalLineRes_232 = "@mj_dim1",
                aMixedJournalLineRes_233 = "@mj_vatkey_op", aMixedJournalLineRes_234 = "@mj_vatkey_ap", aMixedJournalLineRes_235 = "@mj_vatline_op",
                aMixedJournalLineRes_236 = "@mj_vatline_ap", aMixedJournalLineRes_92 = "@mj_user", aMixedJournalLineRes_145 = "@work_number",
                aMixedJournalLineRes_146 = "@spend_place";
            /// <summary>
            /// One SET list shared by insert and update. The INSERT ... SET form lets both
            /// statements reuse it, so a column added here is written by both.
            /// </summary>
            const string Values = "mj_depreciate = @mj_depreciate, ID_fa = @ID_fa, mj_template = @mj_template, accounting_date = @accounting_date, " +
                "ID_accounting = @ID_accounting, ID_accounting_linked = @ID_accounting_linked, description = @description, mj_docnumber = @mj_docnumber, " +
                "ID_currency = @ID_currency, exchange_rate = @exchange_rate, debit_currency = @debit_currency, debit = @debit, ID_work_number = @ID_work_number, " +
                "ID_spend_place = @ID_spend_place, mj_dim1 = @mj_dim1, mj_vatkey_op = @mj_vatkey_op, mj_vatkey_ap = @mj_vatkey_ap, mj_vatline_op = @mj_vatline_op, " +
                "mj_vatline_ap = @mj_vatline_ap, mj_user = @mj_user";
            /// <summary>
            /// OKClick appends recID after "WHERE ID = ".
            /// </summary>
            public const string aMixedJournalLineRes_216 = "UPDATE journal SET " + Values + " WHERE ID = ";
            /// <summary>
            /// The insert alone fixes the category to 3 and sets the sales line, purchase line and
            /// demarcation columns.
            /// </summary>
            public const string aMixedJournalLineRes_217 = "INSERT INTO journal SET Journal_category = 3, ID_sales_lines = @ID_sales_lines, " +
                "ID_purchase_lines = @ID_purchase_lines, mj_demarcation = @mj_demarcation, " + Values;
            // A posted line: only its work number and spending place change, on it and on the lines that hang on it.
            public const string aMixedJournalLineRes_141 = "UPDATE journal SET ID_work_number = @ID_work_number, ID_spend_place = @ID_spend_place WHERE ID = ";
            /// <summary>
            /// Matches every line whose ID_extra_line is the edited line's ID, so the lines linked
            /// to it get the same work number and spending place.
            /// </summary>
            public const string aMixedJournalLineRes_142 = "UPDATE journal SET ID_work_number = @work_number, ID_spend_place = @spend_place WHERE ID_extra_line = ";

            // Messages and log texts.
            public const string aMixedJournalLineRes_3 = "Please enter the document number.",
                aMixedJournalLineRes_25 = "Please choose the work number.",
                aMixedJournalLineRes_43 = "Please choose the place of spending.",
                aMixedJournalLineRes_36 = "The journal line could not be saved.",
                aMixedJournalLineRes_56 = "An unexpected error occurred.",
                aSameAccount2 = "The two VAT keys may not both be taken from the key only.",
                aSameAccount3 = "The two VAT keys may not both be outside the VAT base.";
            /// <summary>
            /// Log prefixes; the two Setup entries are placed after this.Name.
            /// </summary>
            public const string aMixedJournalLineRes_99 = ".Setup: ", aMixedJournalLineRes_205 = ".Setup: ",
                aMixedJournalLineRes_71 = "dlgMixedJournalLineEdit.OKClick: ", aMixedJournalLineRes_64 = "dlgMixedJournalLineEdit.pLabel2_Click: ",
                aMixedJournalLineRes_238 = "dlgMixedJournalLineEdit.pButton1_Click: ", aMixedJournalLineRes_170 = "dlgMixedJournalLineEdit.pToolButton11_Click: ",
                aMixedJournalLineRes_237 = "dlgMixedJournalLineEdit.tsb1_ItemClicked: ";
        }
    }
}
