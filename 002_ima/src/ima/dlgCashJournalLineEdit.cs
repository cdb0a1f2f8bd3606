/*
 * Provides a modal dialog for editing one cash journal line. Setup loads the lookup combos, reads
 * the line by its ID, fills the controls and works out the invoice's remaining amounts. While that
 * runs, isSetup is raised so the amount TextChanged handlers do not recalculate. Once the user
 * edits, vReCalcVAT turns debit or credit into main-currency values and difference values.
 * btnOK_Click writes the GL account, employee, partner, work number and spend place back in one
 * transaction. The small "new" buttons open child dialogs, refill the matching combo and select
 * the record just created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DatabaseUtils;
using Utils.Definitions;
using Repository;
using pComponents;
using GV;

namespace ima
{
    /// <summary>
    /// Built on dlgBase, which supplies btnOK, pPanel1, pPanel3, imlGridMenu, SyncGrid and
    /// DelRecOnExit. Callers must call Setup and check that it returned 0 before ShowDialog,
    /// because the Load handler relies on the CurrID and InvoiceID values that Setup sets.
    /// </summary>
    public class dlgCashJournalLineEdit : dlgBase
    {
        /// <summary>The table whose line the dialog edits, as the cash journal list locks it (frmCashJournalLineHistory).</summary>
        public const string LT = "CASHLINE";

        // Controls      
        pPanel pnlDetails;
        pMultiColumnCombo cmbWorkNumber;
        pLabel lblWorkNumber;
        pMultiColumnCombo cmbSpendPlace;
        pLabel lblSpendPlace;
        pPanel pnlAmounts;
        /// <summary>
        /// The two difference boxes are disabled in the designer; only vReCalcVAT writes them, and
        /// it clears both before filling one side.
        /// </summary>
        pTextBox txt_DiffCredit;
        pTextBox txt_DiffDebit;
        pTextBox txt_RemAmount_LCY;
        pTextBox txt_DiffAmount_LCY;
        /// <summary>
        /// txt_RemAmount and txt_DiffAmount, and their _LCY partners, receive the invoice's
        /// remaining amount from getInvOperable; which box gets the value depends on its sign and
        /// on which result ID is set.
        /// </summary>
        pTextBox txt_RemAmount;
        pTextBox txt_DiffAmount;
        pTextBox txt_Credit_LCY;
        pLabel lblCredit_LCY;
        pTextBox txt_Debit_LCY;
        pLabel lblDebit_LCY;
        pPanel pnlHeader;
        pToolButton btnRefreshRate;
        pLabel lblDate;
        pSpecialDateTimePicker dtp_date;
        pLabel lblAccType;
        pTextBox txt_Credit;
        pComboBox cmbAccType;
        pLabel lblCredit;
        pMultiColumnCombo cmbGLA;
        pTextBox txt_Debit;
        pLabel lblDebit;
        pTextBox txt_Description;
        pLabel lblDescription;
        pTextBox txt_ExchangeRate;
        pTextBox txt_DocNo;
        pLabel lblDocNo;
        pMultiColumnCombo cmbPartner;
        pLabel lblPartner;
        pToolButton btnNewPartner;
        pToolButton btnNewSpendPlace;
        pToolButton btnNewWorkNumber;
        pToolButton btnNewAccount;
        pMultiColumnCombo cmbEmployee;
        pLabel lblEmployee;
        pGroupBox grpAmounts;
        pGroupBox grpRemaining;
        pLabel lblMainCurr3;
        pLabel lbl_CurrCD5;
        pLabel lblMainCurr4;
        pLabel lbl_CurrCD;
        pLabel lblRemDebit;
        pLabel lblRemCredit;
        pLabel lblRemCredit_LCY;
        pLabel lblRemDebit_LCY;
        pGroupBox grpInvoice;
        pLabel lblMainCurr7;
        pLabel lbl_CurrCD2;
        pTextBox txt_InvoiceValue_LCY;
        pLabel lblInvoiceValue;
        pLabel lblInvoiceValue_LCY;
        pTextBox txt_InvoiceValue;
        pGroupBox grpDifference;
        pLabel lblDiffDebit;
        pLabel lblDiffCredit;
        pLabel lblMainCurr6;
        pLabel lblMainCurr5;
        pLabel lbl_CurrCD4;
        pLabel lbl_CurrCD3;
        pLabel lblMainCurr2;
        pLabel lblMainCurr1;
        pGroupBox grpExchangeRate;
        pLabel lblPartAmntCD;
        pLabel lblRateMainCurr;
        pLabel lblExchangeRate;
        
      
        /// <summary>
        /// -1 means no existing line, and Setup then takes the new-line path; any other value is
        /// appended to the read and update statements.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// CurrID comes from the caller. The Load handler shows the exchange-rate widgets only when
        /// it is not -1. ResultTypeID and ResultID stay -1 unless the loaded row has values, and
        /// getInvOperable skips its lookup when both are -1.
        /// </summary>
        int CashID = -1, CurrID = -1, ResultTypeID = -1, ResultID = -1, OrigResultTypeID = -1, OrigResultID = -1;
        /// <summary>
        /// Guard flag: while true, the TextChanged and GLA selection handlers return without
        /// acting, so programmatic filling does not trigger recalculation or partner matching.
        /// </summary>
        bool isSetup = false;

        /// <summary>
        /// Set from the loaded row; at Load, debit and credit stay editable only while this is
        /// still -1.
        /// </summary>
        int InvoiceID = -1;
        /// <summary>
        /// Read from the loaded row. A value of 1 both allows an accountant with the closed-invoice
        /// right to change the GL account and enables capture of saldokod.
        /// </summary>
        int sSaveTypeID = 0;
        /// <summary>
        /// The numeric part of the GL account selected at load. It stays -1 unless sSaveTypeID is 1
        /// and the value splits into at least two parts on '-'. btnOK_Click compares the saved
        /// account with it to decide whether to run the two account-change statements.
        /// </summary>
        int saldokod = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgCashJournalLineEdit()
        {
            // Builds and wires the controls only; no data is loaded until Setup.
            InitializeComponent();
        }

        /// <summary>
        /// Setup
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cashID"></param>
        /// <param name="currencyID"></param>
        /// <returns></returns>
        public int Setup(int id, int cashID, int currencyID)
        {
            
            try
            {
                recID = id;
                // Raised before any combo or text box is filled. The finally block lowers it
                // again, so it is cleared even on the early -1 return or an exception.
                isSetup = true;

                CashID = cashID;
                CurrID = currencyID;

                // Runs while sSaveTypeID is still 0, so cmbGLA starts disabled; the edit path
                // re-evaluates this after the row is read.
                SetupControls();

                ////////////

                Functions.FillCombo(cmbAccType, Translate.Text(113), Translate.Text(114), gv.SQLCopy[92] + gv.IMA_MainDBName + gv.SQLCopy[93]);

                // The combo is given a copy of the spend-place data set rather than the
                // repository's own instance.
                Functions.FillMultiColumnCombo(cmbSpendPlace, Translate.Text(160), Translate.Text(161), Repository.VOSpendPlace.GetRecordsDataSet().Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbWorkNumber, Translate.Text(145), Translate.Text(146), gv.SQLCopy[142], false, true);
                Functions.FillMultiColumnCombo(cmbPartner, gv.SQLCopy[21], gv.SQLCopy[33], gv.SQLCopy[137], false, true);


                // New line: the date defaults to the server date, and the employee combo is built
                // without a current employee value.
                if (recID == -1)
                {
                    dtp_date.Value = gv.ServerDate.date_int;

                    Functions.FillMultiColumnCombo(cmbEmployee, gv.SQLCopy[22], gv.SQLCopy[143], gc.EmployeeComboSQL(null, false), false, true);

                }
                else
                {
                    // Uses the lock command timeout. The row ID is appended directly to the query
                    // text.
                    TDataSetStruct repData = DBUtils.GetDataSet(gv.SQLCopy[94] + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result marks a failed read; Setup then returns -1 so the caller does
                    // not show the dialog.
                    if (repData.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(Name + gv.SQLCopy[95] + repData.BasePackage.LogMessage);
                        return -1;
                    }
                    // Expects at least one row. An empty result throws here, and the outer catch
                    // logs it and returns -1.
                    DataRow dr = repData.dataSet.Tables[0].Rows[0];

                    sSaveTypeID = FinFunc.GetObjValInt(dr[gv.SQLCopy[144]], 0);
                    // Sets the currency labels before FillOtherControls writes the amounts, so the
                    // amounts show next to the right currency code.
                    SetupControlsGLA(dr);

                    // Unlike the new-line path, the employee query is built from the row's
                    // employee value, and it is filled before FillOtherControls selects that
                    // employee in it.
                    Functions.FillMultiColumnCombo(cmbEmployee, gv.SQLCopy[22], gv.SQLCopy[143], gc.EmployeeComboSQL(dr[gv.SQLCopy[96]], false), false, true);

                    FillOtherControls(dr);

                    // Re-applies the GL account editing rule now that sSaveTypeID holds the row's
                    // value.
                    cmbGLA.Enabled = ((sSaveTypeID == 1) && (gv.UserData.IsAccountant && gv.UserData.User_CanChangeGLAOnClosedInvoice));

                    //Save Old GLA ID
                    try
                    {
                        if (sSaveTypeID == 1)
                        {
                            // Example: a selected value "X-42" splits into two parts and gives 42.
                            // A value with no '-' throws on the index, the empty catch swallows
                            // it, and saldokod stays -1.
                            saldokod = FinFunc.GetObjValInt(Functions.ComboSelValueStr(cmbGLA).Split('-')[1], -1);
                        }
                    }
                    catch { }
                }
                ////////////

                isSetup = false;
                // 0 tells the caller the dialog is ready to show; every failure path returns -1.
                return 0;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA(Name + gv.SQLCopy[97] + Ex.Message);
                return -1;
            }
            finally
            {
                isSetup = false;
            }
        }
        
        /// <summary>
        /// SetupControlsGLA
        /// </summary>
        /// <param name="dr"></param>
        private void SetupControlsGLA(DataRow dr)
        {
            // An empty currency code means a main-currency line. All five currency labels then
            // show the main currency, lblPartAmntCD keeps its designer text, and the exchange rate
            // stays disabled.
            if (dr[gv.SQLCopy[35]].ToString() == "")
            {
                lbl_CurrCD.Text = lbl_CurrCD2.Text = lbl_CurrCD3.Text = lbl_CurrCD4.Text = lbl_CurrCD5.Text = GV.gv.MainCurrency;
            }
            else
            {
                lbl_CurrCD.Text = lbl_CurrCD2.Text = lbl_CurrCD3.Text = lbl_CurrCD4.Text = lbl_CurrCD5.Text = dr[gv.SQLCopy[35]].ToString();
                lblPartAmntCD.Text = gv.SQLCopy[98] + dr[gv.SQLCopy[35]].ToString() + gv.SQLCopy[99]; 
            }
            // Only a line with its own currency code gets an editable exchange rate.
            txt_ExchangeRate.Enabled = ((dr[gv.SQLCopy[35]].ToString() != ""));
        }

        /// <summary>
        /// SetupControls
        /// </summary>
        private void SetupControls()
        {
            // Locks every header and amount field. Debit and credit may be re-enabled later by the
            // Load handler when there is no invoice.
            dtp_date.Enabled = false; // not editable
            txt_DocNo.Enabled = false; // not editable
            cmbAccType.Enabled = false; //not editable
            // Evaluated during Setup before the row is read, so sSaveTypeID is 0 here and this
            // yields false.
            cmbGLA.Enabled = (((sSaveTypeID == 1) && (gv.UserData.IsAccountant && gv.UserData.User_CanChangeGLAOnClosedInvoice)) ? true : false); // editable if accountant => exception opening
            txt_Debit.Enabled = false;
            txt_Credit.Enabled = false;
            txt_ExchangeRate.Enabled = false;
            txt_Description.Enabled = false;

        }

        /// <summary>
        /// FillOtherControls
        /// </summary>
        /// <param name="dr"></param>
        private void FillOtherControls(DataRow dr)
        {
            // A null date leaves the picker at its previous value: the designer's -1 on a fresh
            // dialog.
            if (dr[gv.SQLCopy[100]] != DBNull.Value)
                dtp_date.Value = Convert.ToInt32(dr[gv.SQLCopy[100]]);
            Functions.SetComboValue(cmbAccType, dr[gv.SQLCopy[101]]);
            Functions.SetComboValueString(cmbGLA, dr[gv.SQLCopy[102]]);
            txt_Description.Text = dr[gv.SQLCopy[103]].ToString();
            txt_Debit.Text = Functions.MakeDouble(dr[gv.SQLCopy[104]]);
            txt_Credit.Text = Functions.MakeDouble(dr[gv.SQLCopy[105]]);
            txt_Debit_LCY.Text = Functions.MakeDouble(dr[gv.SQLCopy[106]]);
            txt_Credit_LCY.Text = Functions.MakeDouble(dr[gv.SQLCopy[107]]);
            txt_DiffCredit.Text = Functions.MakeDouble(dr[gv.SQLCopy[108]]);
            txt_DiffDebit.Text = Functions.MakeDouble(dr[gv.SQLCopy[109]]);



            Functions.SetComboValue(cmbSpendPlace, dr[gv.SQLCopy[110]]);
            Functions.SetComboValue(cmbWorkNumber, dr[gv.SQLCopy[111]]);
            Functions.SetComboValue(cmbPartner, dr[gv.SQLCopy[112]]);
            Functions.SetComboValue(cmbEmployee, dr[gv.SQLCopy[96]]);
            
            
            txt_DocNo.Text = dr[gv.SQLCopy[113]].ToString();

            // Each ID is copied into both the working field and its Orig twin. A null column
            // leaves both at -1.
            if (dr[gv.SQLCopy[114]] != DBNull.Value)
            {
                ResultTypeID = Convert.ToInt32(dr[gv.SQLCopy[114]]);
                OrigResultTypeID = Convert.ToInt32(dr[gv.SQLCopy[114]]);
            }
            if (dr[gv.SQLCopy[115]] != DBNull.Value)
            {
                ResultID = Convert.ToInt32(dr[gv.SQLCopy[115]]);
                OrigResultID = Convert.ToInt32(dr[gv.SQLCopy[115]]);
            }
            if (dr[gv.SQLCopy[116]] != DBNull.Value)
            {
                InvoiceID = Convert.ToInt32(dr[gv.SQLCopy[116]]);
            }

            // Must follow the three ID reads above, because getInvOperable chooses its lookup by
            // ResultTypeID and ResultID.
            getInvOperable();
            
            // The exchange rate is written while isSetup is true, so its TextChanged handler does
            // not recalculate the amounts loaded above.
            txt_ExchangeRate.Text = Functions.MakeDouble(dr[gv.SQLCopy[117]]);
            txt_InvoiceValue.Text = Functions.MakeDouble(dr[gv.SQLCopy[118]]);
            txt_InvoiceValue_LCY.Text = Functions.MakeDouble(dr[gv.SQLCopy[119]]);
            // Saving is allowed only when both of these columns are null on the loaded row.
            btnOK.Enabled = ((dr[gv.SQLCopy[120]] == DBNull.Value) && (dr[gv.SQLCopy[121]] == DBNull.Value));
        }

        /// <summary>
        /// getInvOperable
        /// </summary>
        private void getInvOperable()
        {
            // With no result type and no result ID there is no invoice to compare against, so the
            // remaining-amount boxes stay empty.
            if (ResultTypeID == -1 && ResultID == -1)
                return;

            Equalization.InvoiceRemAmountsForEq RemAmounts = new Equalization.InvoiceRemAmountsForEq();

            // ResultTypeID takes priority; ResultID is used only when ResultTypeID is -1. The
            // other arguments are passed as -1.
            if (ResultTypeID != -1)
                RemAmounts = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(ResultTypeID, -1, -1, -1, -1);
            else
                RemAmounts = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(-1, ResultID, -1, -1, -1);

            try
            {
                // Routing by sign, for example with ResultTypeID set: a remaining amount of 150
                // goes to txt_DiffAmount, while -150 or 0 goes to txt_RemAmount. With only
                // ResultID set, the boxes are swapped, so 150 goes to txt_RemAmount.
                if (ResultTypeID != -1)
                {
                    if (RemAmounts.RemAmount > 0)
                        txt_DiffAmount.Text = Functions.MakeDouble(RemAmounts.RemAmount);
                    else
                        txt_RemAmount.Text = Functions.MakeDouble(RemAmounts.RemAmount);
                }
                else
                {
                    if (RemAmounts.RemAmount > 0)
                        txt_RemAmount.Text = Functions.MakeDouble(RemAmounts.RemAmount);
                    else
                        txt_DiffAmount.Text = Functions.MakeDouble(RemAmounts.RemAmount);
                }

                // The main-currency amount follows the same sign routing, independently of the
                // currency amount above.
                if (ResultTypeID != -1)
                {
                    if ((RemAmounts.RemAmount_LCY > 0))
                        txt_DiffAmount_LCY.Text = Functions.MakeDouble(RemAmounts.RemAmount_LCY);
                    else
                        txt_RemAmount_LCY.Text = Functions.MakeDouble(RemAmounts.RemAmount_LCY);
                }
                else
                {
                    if ((RemAmounts.RemAmount_LCY > 0))
                        txt_RemAmount_LCY.Text = Functions.MakeDouble(RemAmounts.RemAmount_LCY);
                    else
                        txt_DiffAmount_LCY.Text = Functions.MakeDouble(RemAmounts.RemAmount_LCY);
                }
            }
            catch { }
        }

        /// <summary>
        /// cmbAccType_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAccType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected value of 0 or below leaves the GL account list as it is. Partner enabling
            // below still runs.
            if (Functions.ComboSelValue(cmbAccType) > 0)
            {
                // The refill is wrapped in isSetup so that cmbGLA_SelectedValueChanged does not
                // react to the intermediate selections.
                isSetup = true;
                Functions.FillMultiColumnCombo(cmbGLA, Translate.Text(117), Translate.Text(10), Repository.AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cmbAccType)), false, false);
                isSetup = false;
            }

            // A partner can be chosen only when the account type value is exactly 1.
            cmbPartner.Enabled = (Functions.ComboSelValue(cmbAccType) == 1) ? true : false;
        }
        /// <summary>
        /// btnOK_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The date is stored as an integer. Dates before 1 January of the local clock's
            // current year need a Yes; No aborts without touching the database.
            if (global::Utils.gf.IntToDate(dtp_date.Value) < new DateTime(DateTime.Now.Year, 1, 1))
            {
                if (global::Utils.gf.pMessage(gv.SQLCopy[122], MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return;
            }


            try
            {
                //Update
                System.Data.Common.DbCommand dbcomm = DBUtils.CommandUpdate();

                // The transaction starts before the first command, and both updates below join it
                // through DBUtils.dbTransaction.
                TTransactionStruct T = DBUtils.BeginTransaction();
                //--
                string sqlInitRiga = "";
                if (recID != -1)
                {
                    sqlInitRiga = gv.SQLCopy[123] + recID;
                }

                dbcomm.CommandText = sqlInitRiga;

                // An empty GL account selection is sent as a database null rather than an empty
                // string.
                if (Functions.ComboSelValueStr(cmbGLA) != "")
                    dbcomm.Parameters.Add(DBUtils.GetDBParamString(gv.SQLCopy[25], Functions.ComboSelValueStr(cmbGLA)));
                else
                    dbcomm.Parameters.Add(DBUtils.GetDBParameter(gv.SQLCopy[25], MySql.Data.MySqlClient.MySqlDbType.String, System.DBNull.Value));

                // The four lookup values go through the BiggerThan0 helper, the same one used
                // below when a null is passed for support users.
                dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[125], Functions.ComboSelValue(cmbEmployee)));
                dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[126], Functions.ComboSelValue(cmbPartner)));
                dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[127], Functions.ComboSelValue(cmbWorkNumber)));
                dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[128], Functions.ComboSelValue(cmbSpendPlace)));
                // For support users this parameter is set to null; every other user has their own
                // ID stored.
                if (GV.gv.UserData.isSupport)
                    dbcomm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[129], System.DBNull.Value));
                else
                    dbcomm.Parameters.Add(DBUtils.GetDBParamInt32(gv.SQLCopy[129], GV.gv.UserData.ID));


                // Without this assignment the command would run outside the transaction and would
                // not be undone by the rollback in the catch.
                dbcomm.Transaction = DBUtils.dbTransaction;
                dbcomm.ExecuteNonQuery();



                System.Data.Common.DbCommand dbcomm2 = DBUtils.CommandUpdate();

                // The second update is keyed by recID and writes only the work number and the
                // spend place, taken from the combos' SelectedValue.
                dbcomm2.CommandText = gv.SQLCopy[130] + recID;

                dbcomm2.Parameters.Clear();


                dbcomm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[131], cmbWorkNumber.SelectedValue));
                dbcomm2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(gv.SQLCopy[132], cmbSpendPlace.SelectedValue));


                dbcomm2.Transaction = DBUtils.dbTransaction;
                int Rec = dbcomm2.ExecuteNonQuery();


                // The saved account ID is the second '-'-separated part; a value with no '-' gives
                // -1.
                string[] glaParts = Functions.ComboSelValueStr(cmbGLA).Split('-');
                int GLAccID = (glaParts.Length > 1) ? FinFunc.GetObjValInt(glaParts[1], -1) : -1;
                // Example: the account was loaded as 42 and is now 57. Both statements then run
                // with recID, 57 and 42. When sSaveTypeID was not 1, saldokod is -1, so any
                // selected account that has an ID also triggers them.
                if (GLAccID != saldokod)//if not same
                {
                    DBUtils.RunOneSQLwException(string.Format(gv.SQLCopy[133], recID, GLAccID, saldokod), false);
                    DBUtils.RunOneSQLwException(string.Format(gv.SQLCopy[134], recID, GLAccID, saldokod), false);
                }
                //Update
                DelRecOnExit = false;


                //Commit
                TBaseStruct cRes = DBUtils.Commit(Name + gv.SQLCopy[3]);

                // Setting DialogResult closes the modal dialog with OK. It is reached only after
                // the commit call.
                DialogResult = DialogResult.OK;
            }
            catch (Exception Ex)
            {
                // On any failure the transaction is rolled back, the error is logged and a warning
                // is shown. DialogResult is left unset, so the dialog stays open.
                TBaseStruct bRes = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(gv.SQLCopy[135] + Ex.Message);
                DialogResult rslt = global::Utils.gf.pMessage(gv.SQLCopy[4], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }

        }

        /// <summary>
        /// btnRefreshRate_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshRate_Click(object sender, EventArgs e)
        {
        }
        #region Auto Calculation
        /// <summary>
        /// vReCalcVAT
        /// </summary>
        private void vReCalcVAT(bool NotUserChange)
        {

            // double.MinValue is the default passed for debit, credit and rate, and this method
            // treats it as "no value". The remaining amounts default to 0 instead.
            double DebAm = FinFunc.GetTextBoxAsDouble(txt_Debit, double.MinValue);
            double CredAm = FinFunc.GetTextBoxAsDouble(txt_Credit, double.MinValue);
            double ExchRate = FinFunc.GetTextBoxAsDouble(txt_ExchangeRate, double.MinValue);
            double RemAm1 = FinFunc.GetTextBoxAsDouble(txt_DiffAmount, 0);
            double RemAm2 = FinFunc.GetTextBoxAsDouble(txt_RemAmount, 0);
            double RemAm_LCY1 = FinFunc.GetTextBoxAsDouble(txt_DiffAmount_LCY, 0);
            double RemAm_LCY2 = FinFunc.GetTextBoxAsDouble(txt_RemAmount_LCY, 0);
            double _LCY = 0, _CY = 0;
            // Both difference boxes are cleared first, so that afterwards at most one side holds a
            // value.
            txt_DiffCredit.Text = "";
            txt_DiffDebit.Text = "";
            /////


            if (DebAm != double.MinValue)
            {
                // Debit wins when both are filled; credit is converted only when debit has no
                // value. Example: debit 100 at rate 1.95 gives 195. With no rate, the amount is
                // copied unchanged.
                if (ExchRate != double.MinValue)
                    _LCY = DebAm * ExchRate;
                else
                    _LCY = DebAm;
            }
            else
            {

                if (CredAm != double.MinValue)
                {
                    if (ExchRate != double.MinValue)
                        _CY = CredAm * ExchRate;
                    else
                        _CY = CredAm;
                }
            }

            // When true, the main-currency debit and credit boxes keep their current text. Both
            // handlers pass false, so they are rewritten on every call.
            if (!NotUserChange)
            {
                txt_Debit_LCY.Text = Functions.MakeDouble(_LCY);
                txt_Credit_LCY.Text = Functions.MakeDouble(_CY);
            }



            /////
            if (DebAm != double.MinValue)
            {
                // The difference is worked out only when the debit equals txt_DiffAmount exactly;
                // otherwise the debit difference shows 0.
                if (DebAm != RemAm1)
                {
                    txt_DiffDebit.Text = Functions.MakeDouble(0);

                }
                else
                {
                    // Example: a remaining main-currency amount of 200 against a converted 195
                    // gives 5 on the debit side. Against 210 it gives -10, which is shown as 10 on
                    // the credit side.
                    double R1 = RemAm_LCY1 - _LCY;
                    if (R1 >= 0)
                        txt_DiffDebit.Text = Functions.MakeDouble(R1);
                    else
                        txt_DiffCredit.Text = Functions.MakeDouble(R1 * -1);
                }
                    
            }
            else
            {
                // Reached also when neither debit nor credit has a value. CredAm is then MinValue,
                // which does not match, so the credit difference shows 0.
                if (CredAm != RemAm2)
                {
                    txt_DiffCredit.Text = Functions.MakeDouble(0);
                }
                else
                {
                    // Mirror of the debit case with the sides swapped: a positive result goes to
                    // credit and a negative one to debit.
                    double R1 = RemAm_LCY2 - _CY;
                    if (R1 >= 0)
                        txt_DiffCredit.Text = Functions.MakeDouble(R1);
                    else
                        txt_DiffDebit.Text = Functions.MakeDouble(R1 * -1);
                }  
            }
        }

        /// <summary>
        /// txtExchangeRate_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            // Inside this guard isSetup is false, so the call passes false, the same as the amount
            // handler.
            if (!isSetup)
                vReCalcVAT(isSetup);
        }

        /// <summary>
        /// txtAmount_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (!isSetup)
                vReCalcVAT(false);
        }

        #endregion

        /// <summary>
        /// dlgCashJournalLineEdit_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgCashJournalLineEdit_Load(object sender, EventArgs e)
        {
            // The exchange-rate widgets are shown only when the caller passed a currency ID. This
            // runs on Load, that is after Setup.
            lblRateMainCurr.Visible = lblPartAmntCD.Visible = lblExchangeRate.Visible = (CurrID != -1);
            txt_ExchangeRate.Visible = (CurrID != -1);
            // Overrides the disabled state set in SetupControls: amounts are editable only for a
            // line with no invoice ID.
            txt_Debit.Enabled = (InvoiceID == -1);
            txt_Credit.Enabled = (InvoiceID == -1);
        }

        /// <summary>
        /// cmbGLA_SelectedValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbGLA_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isSetup)
                {
                    // When the selected GL value contains the literal "unknown_3910", the rest of
                    // the string is used as the partner value to select. Exceptions here are
                    // swallowed.
                    if (Functions.ComboSelValueStr(cmbGLA).Contains("unknown_3910")) //support
                    {
                        Functions.SetComboValue(cmbPartner, Functions.ComboSelValueStr(cmbGLA).Replace("unknown_3910", ""));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// btnNewAccount_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewAccount_Click(object sender, EventArgs e)
        {
            // No account type is selected, so nothing happens.
            if (cmbAccType.SelectedIndex < 0)
                return;
            // Branches on the combo's position rather than its value: index 0 opens the GL account
            // dialog, and any other index opens the partner dialog.
            if (cmbAccType.SelectedIndex == 0)
            {
                dlgGLAccount frm = new dlgGLAccount();
                try
                {
                    // SyncGrid is cleared while the child dialog is open and restored in finally,
                    // together with disposing the dialog.
                    SyncGrid = false;
                    int i = frm.Setup(-1);
                    if (i == 0)
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            Functions.FillMultiColumnCombo(cmbGLA, Translate.Text(117), Translate.Text(10), Repository.AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cmbAccType)), false, false);
                            // The new account is selected by prefixing the child dialog's recID
                            // with a stored string.
                            Functions.SetComboValueString(cmbGLA, gv.SQLCopy[136] + frm.recID);
                        }
                    }
                    else if (i == -1)
                        Functions.ShowInsertError();
                }
                catch (Exception Ex)
                {
                    DialogResult rslt = global::Utils.gf.pMessage(gv.SQLCopy[5], MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                    FileUtils.WriteInLogIMA(gv.SQLCopy[29] + Ex.Message);
                }
                finally
                {
                    SyncGrid = true;
                    frm.Dispose();
                }
            }
            else
            {
                dlgPartner frm = new dlgPartner();
                try
                {
                    SyncGrid = false;
                    int i = frm.Setup(-1);
                    if (i == 0)
                    {
                        DialogResult res = frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            Functions.FillMultiColumnCombo(cmbPartner, gv.SQLCopy[21], gv.SQLCopy[33], gv.SQLCopy[137]);
                            Functions.FillMultiColumnCombo(cmbGLA, Translate.Text(117), Translate.Text(10), Repository.AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cmbAccType)), false, false);
                            // The new partner's ID is given the same prefix that
                            // cmbGLA_SelectedValueChanged strips off, and the partner combo is
                            // then set directly as well.
                            Functions.SetComboValueString(cmbGLA, "unknown_3910" + frm.recID);
                            Functions.SetComboValue(cmbPartner, frm.recID);
                        }
                    }
                    else if (i == -1)
                        Functions.ShowInsertError();
                }
                catch (Exception Ex)
                {
                    global::Utils.gf.pMessage(gv.SQLCopy[5], MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                    FileUtils.WriteInLogIMA(gv.SQLCopy[30] + Ex.Message);
                }
                finally
                {
                    SyncGrid = true;
                    frm.Dispose();
                }

            }
        }

        /// <summary>
        /// btnNewWorkNumber_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewWorkNumber_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as the other "new" buttons: Setup(-1) must return 0 before
            // the child dialog is shown, and the combo is refilled and selected only on OK.
            dlgWorkNumber frm = new dlgWorkNumber();

            try
            {
                SyncGrid = false;
                int i = frm.Setup(-1);
                if (i == 0)
                {
                    DialogResult res = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cmbWorkNumber, Translate.Text(145), Translate.Text(146), gv.SQLCopy[142], false, true);
                        Functions.SetComboValue(cmbWorkNumber, frm.recID);
                    }
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception Ex)
            {
                DialogResult rslt = global::Utils.gf.pMessage(gv.SQLCopy[5], MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA(gv.SQLCopy[31] + Ex.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// btnNewSpendPlace_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace frm = new dlgSpendPlace();

            try
            {
                // Unlike the other "new" buttons, any non-zero Setup result shows the insert
                // error, and SyncGrid is not touched.
                int i = frm.Setup(-1);
                if (i == 0)
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cmbSpendPlace, Translate.Text(160), Translate.Text(161), Repository.VOSpendPlace.GetRecordsDataSet().Copy(), false, false);
                        Functions.SetComboValue(cmbSpendPlace, frm.recID);

                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception Ex)
            {
                DialogResult rslt = global::Utils.gf.pMessage(gv.SQLCopy[5], MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA(gv.SQLCopy[32] + Ex.Message);
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// btnNewPartner_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewPartner_Click(object sender, EventArgs e)
        {
            dlgPartner frm = new dlgPartner();

            try
            {
                SyncGrid = false;
                int i = frm.Setup(-1);
                if (i == 0)
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // For account type values above 1, the GL list is refilled so it includes
                        // the new partner. The current selection is saved first and reapplied
                        // after the refill.
                        if (Functions.ComboSelValue(cmbAccType) > 1)
                        {
                            string selectedGLA = Functions.ComboSelValueStr(cmbGLA);
                            Functions.FillMultiColumnCombo(cmbGLA, Translate.Text(117), Translate.Text(10), Repository.AccType.GetAccNoDataSetMultiColumn(Functions.ComboSelValue(cmbAccType)), false, false);
                            Functions.SetComboValueString(cmbGLA, selectedGLA);
                        }

                        Functions.FillMultiColumnCombo(cmbPartner, gv.SQLCopy[21], gv.SQLCopy[33], gv.SQLCopy[137]);
                        Functions.SetComboValue(cmbPartner, frm.recID);
                    }
                }
                else if (i == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception Ex)
            {
                DialogResult rslt = global::Utils.gf.pMessage(gv.SQLCopy[5], MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA(gv.SQLCopy[145] + Ex.Message);
            }
            finally
            {
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the events the logic relies on: debit and credit
        /// TextChanged go to txtAmount_TextChanged, the exchange rate goes to
        /// txtExchangeRate_TextChanged, and account type and GL selection changes go to their
        /// handlers. btnRefreshRate and btnNewAccount start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashJournalLineEdit));
            System.Drawing.FontFamily fontFamily = System.Drawing.FontFamily.GenericSansSerif;
            this.pnlDetails = new pComponents.pPanel();
            this.cmbEmployee = new pComponents.pMultiColumnCombo();
            this.lblEmployee = new pComponents.pLabel();
            this.btnNewPartner = new pComponents.pToolButton();
            this.btnNewSpendPlace = new pComponents.pToolButton();
            this.btnNewWorkNumber = new pComponents.pToolButton();
            this.cmbPartner = new pComponents.pMultiColumnCombo();
            this.lblPartner = new pComponents.pLabel();
            this.cmbWorkNumber = new pComponents.pMultiColumnCombo();
            this.lblWorkNumber = new pComponents.pLabel();
            this.cmbSpendPlace = new pComponents.pMultiColumnCombo();
            this.lblSpendPlace = new pComponents.pLabel();
            this.pnlAmounts = new pComponents.pPanel();
            this.grpExchangeRate = new pComponents.pGroupBox();
            this.lblPartAmntCD = new pComponents.pLabel();
            this.lblRateMainCurr = new pComponents.pLabel();
            this.lblExchangeRate = new pComponents.pLabel();
            this.txt_ExchangeRate = new pComponents.pTextBox();
            this.btnRefreshRate = new pComponents.pToolButton();
            this.grpDifference = new pComponents.pGroupBox();
            this.lblDiffDebit = new pComponents.pLabel();
            this.txt_DiffCredit = new pComponents.pTextBox();
            this.lblDiffCredit = new pComponents.pLabel();
            this.lblMainCurr6 = new pComponents.pLabel();
            this.lblMainCurr5 = new pComponents.pLabel();
            this.txt_DiffDebit = new pComponents.pTextBox();
            this.grpInvoice = new pComponents.pGroupBox();
            this.lblMainCurr7 = new pComponents.pLabel();
            this.lbl_CurrCD2 = new pComponents.pLabel();
            this.txt_InvoiceValue_LCY = new pComponents.pTextBox();
            this.lblInvoiceValue = new pComponents.pLabel();
            this.lblInvoiceValue_LCY = new pComponents.pLabel();
            this.txt_InvoiceValue = new pComponents.pTextBox();
            this.grpRemaining = new pComponents.pGroupBox();
            this.lblMainCurr3 = new pComponents.pLabel();
            this.lbl_CurrCD5 = new pComponents.pLabel();
            this.lblMainCurr4 = new pComponents.pLabel();
            this.lbl_CurrCD = new pComponents.pLabel();
            this.lblRemDebit = new pComponents.pLabel();
            this.lblRemCredit = new pComponents.pLabel();
            this.lblRemCredit_LCY = new pComponents.pLabel();
            this.lblRemDebit_LCY = new pComponents.pLabel();
            this.txt_RemAmount_LCY = new pComponents.pTextBox();
            this.txt_DiffAmount = new pComponents.pTextBox();
            this.txt_RemAmount = new pComponents.pTextBox();
            this.txt_DiffAmount_LCY = new pComponents.pTextBox();
            this.grpAmounts = new pComponents.pGroupBox();
            this.lbl_CurrCD4 = new pComponents.pLabel();
            this.lbl_CurrCD3 = new pComponents.pLabel();
            this.lblMainCurr2 = new pComponents.pLabel();
            this.lblMainCurr1 = new pComponents.pLabel();
            this.txt_Credit_LCY = new pComponents.pTextBox();
            this.txt_Debit_LCY = new pComponents.pTextBox();
            this.lblCredit_LCY = new pComponents.pLabel();
            this.lblDebit_LCY = new pComponents.pLabel();
            this.txt_Credit = new pComponents.pTextBox();
            this.lblDebit = new pComponents.pLabel();
            this.txt_Debit = new pComponents.pTextBox();
            this.lblCredit = new pComponents.pLabel();
            this.pnlHeader = new pComponents.pPanel();
            this.btnNewAccount = new pComponents.pToolButton();
            this.txt_DocNo = new pComponents.pTextBox();
            this.lblDocNo = new pComponents.pLabel();
            this.lblDate = new pComponents.pLabel();
            this.dtp_date = new pComponents.pSpecialDateTimePicker();
            this.lblAccType = new pComponents.pLabel();
            this.cmbAccType = new pComponents.pComboBox();
            this.cmbGLA = new pComponents.pMultiColumnCombo();
            this.txt_Description = new pComponents.pTextBox();
            this.lblDescription = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlAmounts.SuspendLayout();
            this.grpExchangeRate.SuspendLayout();
            this.grpDifference.SuspendLayout();
            this.grpInvoice.SuspendLayout();
            this.grpRemaining.SuspendLayout();
            this.grpAmounts.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 545);
            this.pPanel1.Size = new System.Drawing.Size(821, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(621, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.cmbEmployee);
            this.pnlDetails.Controls.Add(this.lblEmployee);
            this.pnlDetails.Controls.Add(this.btnNewPartner);
            this.pnlDetails.Controls.Add(this.btnNewSpendPlace);
            this.pnlDetails.Controls.Add(this.btnNewWorkNumber);
            this.pnlDetails.Controls.Add(this.cmbPartner);
            this.pnlDetails.Controls.Add(this.lblPartner);
            this.pnlDetails.Controls.Add(this.cmbWorkNumber);
            this.pnlDetails.Controls.Add(this.lblWorkNumber);
            this.pnlDetails.Controls.Add(this.cmbSpendPlace);
            this.pnlDetails.Controls.Add(this.lblSpendPlace);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDetails.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDetails.Location = new System.Drawing.Point(0, 436);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(821, 109);
            this.pnlDetails.TabIndex = 77;
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbEmployee.columnNames")));
            this.cmbEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Enabled = false;
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Items.AddRange(new object[] { Translate.Text(10), "" });
            this.cmbEmployee.Location = new System.Drawing.Point(309, 76);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(274, 23);
            this.cmbEmployee.TabIndex = 3;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Int1 = 0;
            this.lblEmployee.Location = new System.Drawing.Point(309, 56);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.pText1 = "";
            this.lblEmployee.pText2 = "";
            this.lblEmployee.pText3 = "";
            this.lblEmployee.Size = new System.Drawing.Size(235, 17);
            this.lblEmployee.TabIndex = 91;
            this.lblEmployee.Text = "";
            this.lblEmployee.UseCompatibleTextRendering = true;
            // 
            // btnNewPartner
            // 
            this.btnNewPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnNewPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewPartner.Checked = false;
            this.btnNewPartner.Down = false;
            this.btnNewPartner.FlatAppearance.BorderSize = 0;
            this.btnNewPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewPartner.FormNameToStart = "";
            this.btnNewPartner.Image = global::ima.Properties.Resources.document_add;
            this.btnNewPartner.Location = new System.Drawing.Point(281, 75);
            this.btnNewPartner.Name = "btnNewPartner";
            this.btnNewPartner.RightName = "";
            this.btnNewPartner.Size = new System.Drawing.Size(22, 22);
            this.btnNewPartner.TabIndex = 89;
            this.btnNewPartner.UseVisualStyleBackColor = false;
            this.btnNewPartner.Click += new System.EventHandler(this.btnNewPartner_Click);
            // 
            // btnNewSpendPlace
            // 
            this.btnNewSpendPlace.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSpendPlace.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewSpendPlace.Checked = false;
            this.btnNewSpendPlace.Down = false;
            this.btnNewSpendPlace.FlatAppearance.BorderSize = 0;
            this.btnNewSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSpendPlace.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewSpendPlace.FormNameToStart = "";
            this.btnNewSpendPlace.Image = global::ima.Properties.Resources.document_add;
            this.btnNewSpendPlace.Location = new System.Drawing.Point(563, 27);
            this.btnNewSpendPlace.Name = "btnNewSpendPlace";
            this.btnNewSpendPlace.RightName = "";
            this.btnNewSpendPlace.Size = new System.Drawing.Size(22, 22);
            this.btnNewSpendPlace.TabIndex = 88;
            this.btnNewSpendPlace.UseVisualStyleBackColor = false;
            this.btnNewSpendPlace.Click += new System.EventHandler(this.btnNewSpendPlace_Click);
            // 
            // btnNewWorkNumber
            // 
            this.btnNewWorkNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnNewWorkNumber.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewWorkNumber.Checked = false;
            this.btnNewWorkNumber.Down = false;
            this.btnNewWorkNumber.FlatAppearance.BorderSize = 0;
            this.btnNewWorkNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewWorkNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewWorkNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewWorkNumber.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewWorkNumber.FormNameToStart = "";
            this.btnNewWorkNumber.Image = global::ima.Properties.Resources.document_add;
            this.btnNewWorkNumber.Location = new System.Drawing.Point(281, 27);
            this.btnNewWorkNumber.Name = "btnNewWorkNumber";
            this.btnNewWorkNumber.RightName = "";
            this.btnNewWorkNumber.Size = new System.Drawing.Size(22, 22);
            this.btnNewWorkNumber.TabIndex = 87;
            this.btnNewWorkNumber.UseVisualStyleBackColor = false;
            this.btnNewWorkNumber.Click += new System.EventHandler(this.btnNewWorkNumber_Click);
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartner.columnNames")));
            this.cmbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Items.AddRange(new object[] { Translate.Text(10), "" });
            this.cmbPartner.Location = new System.Drawing.Point(12, 76);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new System.Drawing.Size(267, 23);
            this.cmbPartner.TabIndex = 2;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 56);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(235, 17);
            this.lblPartner.TabIndex = 75;
            this.lblPartner.Text = "";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cmbWorkNumber
            // 
            this.cmbWorkNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWorkNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbWorkNumber.columnNames")));
            this.cmbWorkNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWorkNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkNumber.FormattingEnabled = true;
            this.cmbWorkNumber.Location = new System.Drawing.Point(12, 28);
            this.cmbWorkNumber.Name = "cmbWorkNumber";
            this.cmbWorkNumber.Size = new System.Drawing.Size(267, 23);
            this.cmbWorkNumber.TabIndex = 0;
            // 
            // lblWorkNumber
            // 
            this.lblWorkNumber.Int1 = 0;
            this.lblWorkNumber.Location = new System.Drawing.Point(12, 8);
            this.lblWorkNumber.Name = "lblWorkNumber";
            this.lblWorkNumber.pText1 = "";
            this.lblWorkNumber.pText2 = "";
            this.lblWorkNumber.pText3 = "";
            this.lblWorkNumber.Size = new System.Drawing.Size(288, 17);
            this.lblWorkNumber.TabIndex = 69;
            this.lblWorkNumber.Text = "";
            this.lblWorkNumber.UseCompatibleTextRendering = true;
            // 
            // cmbSpendPlace
            // 
            this.cmbSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbSpendPlace.columnNames")));
            this.cmbSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpendPlace.FormattingEnabled = true;
            this.cmbSpendPlace.Items.AddRange(new object[] { Translate.Text(10), "" });
            this.cmbSpendPlace.Location = new System.Drawing.Point(308, 28);
            this.cmbSpendPlace.Name = "cmbSpendPlace";
            this.cmbSpendPlace.Size = new System.Drawing.Size(254, 23);
            this.cmbSpendPlace.TabIndex = 1;
            // 
            // lblSpendPlace
            // 
            this.lblSpendPlace.Int1 = 0;
            this.lblSpendPlace.Location = new System.Drawing.Point(308, 8);
            this.lblSpendPlace.Name = "lblSpendPlace";
            this.lblSpendPlace.pText1 = "";
            this.lblSpendPlace.pText2 = "";
            this.lblSpendPlace.pText3 = "";
            this.lblSpendPlace.Size = new System.Drawing.Size(288, 17);
            this.lblSpendPlace.TabIndex = 71;
            this.lblSpendPlace.Text = "";
            this.lblSpendPlace.UseCompatibleTextRendering = true;
            // 
            // pnlAmounts
            // 
            this.pnlAmounts.Controls.Add(this.grpExchangeRate);
            this.pnlAmounts.Controls.Add(this.grpDifference);
            this.pnlAmounts.Controls.Add(this.grpInvoice);
            this.pnlAmounts.Controls.Add(this.grpRemaining);
            this.pnlAmounts.Controls.Add(this.grpAmounts);
            this.pnlAmounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAmounts.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAmounts.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAmounts.Location = new System.Drawing.Point(0, 160);
            this.pnlAmounts.Name = "pnlAmounts";
            this.pnlAmounts.Size = new System.Drawing.Size(821, 276);
            this.pnlAmounts.TabIndex = 76;
            // 
            // grpExchangeRate
            // 
            this.grpExchangeRate.BackColor = System.Drawing.Color.FromArgb(213, 238, 253);
            this.grpExchangeRate.Controls.Add(this.lblPartAmntCD);
            this.grpExchangeRate.Controls.Add(this.lblRateMainCurr);
            this.grpExchangeRate.Controls.Add(this.lblExchangeRate);
            this.grpExchangeRate.Controls.Add(this.txt_ExchangeRate);
            this.grpExchangeRate.Controls.Add(this.btnRefreshRate);
            this.grpExchangeRate.Font = new System.Drawing.Font(fontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.grpExchangeRate.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpExchangeRate.Location = new System.Drawing.Point(417, 83);
            this.grpExchangeRate.Name = "grpExchangeRate";
            this.grpExchangeRate.Size = new System.Drawing.Size(297, 71);
            this.grpExchangeRate.TabIndex = 93;
            this.grpExchangeRate.TabStop = false;
            this.grpExchangeRate.Text = "";
            // 
            // lblPartAmntCD
            // 
            this.lblPartAmntCD.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblPartAmntCD.ForeColor = System.Drawing.Color.Gray;
            this.lblPartAmntCD.Int1 = 0;
            this.lblPartAmntCD.Location = new System.Drawing.Point(15, 44);
            this.lblPartAmntCD.Name = "lblPartAmntCD";
            this.lblPartAmntCD.pText1 = "";
            this.lblPartAmntCD.pText2 = "";
            this.lblPartAmntCD.pText3 = "";
            this.lblPartAmntCD.Size = new System.Drawing.Size(72, 17);
            this.lblPartAmntCD.TabIndex = 91;
            this.lblPartAmntCD.Text = "";
            this.lblPartAmntCD.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPartAmntCD.UseCompatibleTextRendering = true;
            // 
            // lblRateMainCurr
            // 
            this.lblRateMainCurr.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblRateMainCurr.ForeColor = System.Drawing.Color.Gray;
            this.lblRateMainCurr.Int1 = 0;
            this.lblRateMainCurr.Location = new System.Drawing.Point(227, 44);
            this.lblRateMainCurr.Name = "lblRateMainCurr";
            this.lblRateMainCurr.pText1 = "";
            this.lblRateMainCurr.pText2 = "";
            this.lblRateMainCurr.pText3 = "";
            this.lblRateMainCurr.Size = new System.Drawing.Size(27, 17);
            this.lblRateMainCurr.TabIndex = 89;
            this.lblRateMainCurr.Text = GV.gv.MainCurrency;
            this.lblRateMainCurr.UseCompatibleTextRendering = true;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblExchangeRate.ForeColor = System.Drawing.Color.DimGray;
            this.lblExchangeRate.Int1 = 0;
            this.lblExchangeRate.Location = new System.Drawing.Point(92, 21);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.pText1 = "";
            this.lblExchangeRate.pText2 = "";
            this.lblExchangeRate.pText3 = "";
            this.lblExchangeRate.Size = new System.Drawing.Size(129, 17);
            this.lblExchangeRate.TabIndex = 68;
            this.lblExchangeRate.Text = "";
            this.lblExchangeRate.UseCompatibleTextRendering = true;
            // 
            // txt_ExchangeRate
            // 
            this.txt_ExchangeRate.BackColor = System.Drawing.Color.White;
            this.txt_ExchangeRate.DefaultValue = double.NaN;
            this.txt_ExchangeRate.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_ExchangeRate.Location = new System.Drawing.Point(93, 41);
            this.txt_ExchangeRate.Name = "txt_ExchangeRate";
            this.txt_ExchangeRate.pColor = System.Drawing.Color.White;
            this.txt_ExchangeRate.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_ExchangeRate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_ExchangeRate.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_ExchangeRate.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_ExchangeRate.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_ExchangeRate.pText1 = "";
            this.txt_ExchangeRate.pText2 = "";
            this.txt_ExchangeRate.pText3 = "";
            this.txt_ExchangeRate.pType = TEditType.etFloat;
            this.txt_ExchangeRate.Size = new System.Drawing.Size(129, 22);
            this.txt_ExchangeRate.TabIndex = 7;
            this.txt_ExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ExchangeRate.Value = null;
            this.txt_ExchangeRate.TextChanged += new System.EventHandler(this.txtExchangeRate_TextChanged);
            // 
            // btnRefreshRate
            // 
            this.btnRefreshRate.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshRate.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnRefreshRate.Checked = false;
            this.btnRefreshRate.Down = false;
            this.btnRefreshRate.FlatAppearance.BorderSize = 0;
            this.btnRefreshRate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnRefreshRate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnRefreshRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshRate.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnRefreshRate.FormNameToStart = "";
            this.btnRefreshRate.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshRate.Location = new System.Drawing.Point(266, 13);
            this.btnRefreshRate.Name = "btnRefreshRate";
            this.btnRefreshRate.RightName = "";
            this.btnRefreshRate.Size = new System.Drawing.Size(22, 22);
            this.btnRefreshRate.TabIndex = 83;
            this.btnRefreshRate.UseVisualStyleBackColor = false;
            this.btnRefreshRate.Visible = false;
            this.btnRefreshRate.Click += new System.EventHandler(this.btnRefreshRate_Click);
            // 
            // grpDifference
            // 
            this.grpDifference.BackColor = System.Drawing.Color.Cornsilk;
            this.grpDifference.Controls.Add(this.lblDiffDebit);
            this.grpDifference.Controls.Add(this.txt_DiffCredit);
            this.grpDifference.Controls.Add(this.lblDiffCredit);
            this.grpDifference.Controls.Add(this.lblMainCurr6);
            this.grpDifference.Controls.Add(this.lblMainCurr5);
            this.grpDifference.Controls.Add(this.txt_DiffDebit);
            this.grpDifference.Font = new System.Drawing.Font(fontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.grpDifference.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.grpDifference.Location = new System.Drawing.Point(417, 162);
            this.grpDifference.Name = "grpDifference";
            this.grpDifference.Size = new System.Drawing.Size(297, 110);
            this.grpDifference.TabIndex = 92;
            this.grpDifference.TabStop = false;
            this.grpDifference.Text = "";
            // 
            // lblDiffDebit
            // 
            this.lblDiffDebit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblDiffDebit.ForeColor = System.Drawing.Color.Gray;
            this.lblDiffDebit.Int1 = 0;
            this.lblDiffDebit.Location = new System.Drawing.Point(51, 20);
            this.lblDiffDebit.Name = "lblDiffDebit";
            this.lblDiffDebit.pText1 = "";
            this.lblDiffDebit.pText2 = "";
            this.lblDiffDebit.pText3 = "";
            this.lblDiffDebit.Size = new System.Drawing.Size(190, 14);
            this.lblDiffDebit.TabIndex = 85;
            this.lblDiffDebit.Text = "";
            this.lblDiffDebit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDiffDebit.UseCompatibleTextRendering = true;
            // 
            // txt_DiffCredit
            // 
            this.txt_DiffCredit.BackColor = System.Drawing.Color.Beige;
            this.txt_DiffCredit.DefaultValue = double.NaN;
            this.txt_DiffCredit.Enabled = false;
            this.txt_DiffCredit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffCredit.Location = new System.Drawing.Point(51, 83);
            this.txt_DiffCredit.Name = "txt_DiffCredit";
            this.txt_DiffCredit.pColor = System.Drawing.Color.Beige;
            this.txt_DiffCredit.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffCredit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_DiffCredit.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_DiffCredit.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffCredit.pText1 = "";
            this.txt_DiffCredit.pText2 = "";
            this.txt_DiffCredit.pText3 = "";
            this.txt_DiffCredit.pType = TEditType.etFloat;
            this.txt_DiffCredit.Size = new System.Drawing.Size(129, 22);
            this.txt_DiffCredit.TabIndex = 3;
            this.txt_DiffCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_DiffCredit.Value = null;
            // 
            // lblDiffCredit
            // 
            this.lblDiffCredit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblDiffCredit.ForeColor = System.Drawing.Color.Gray;
            this.lblDiffCredit.Int1 = 0;
            this.lblDiffCredit.Location = new System.Drawing.Point(51, 66);
            this.lblDiffCredit.Name = "lblDiffCredit";
            this.lblDiffCredit.pText1 = "";
            this.lblDiffCredit.pText2 = "";
            this.lblDiffCredit.pText3 = "";
            this.lblDiffCredit.Size = new System.Drawing.Size(190, 14);
            this.lblDiffCredit.TabIndex = 86;
            this.lblDiffCredit.Text = "";
            this.lblDiffCredit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDiffCredit.UseCompatibleTextRendering = true;
            // 
            // lblMainCurr6
            // 
            this.lblMainCurr6.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr6.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr6.Int1 = 0;
            this.lblMainCurr6.Location = new System.Drawing.Point(183, 86);
            this.lblMainCurr6.Name = "lblMainCurr6";
            this.lblMainCurr6.pText1 = "";
            this.lblMainCurr6.pText2 = "";
            this.lblMainCurr6.pText3 = "";
            this.lblMainCurr6.Size = new System.Drawing.Size(27, 17);
            this.lblMainCurr6.TabIndex = 88;
            this.lblMainCurr6.Text = GV.gv.MainCurrency;
            this.lblMainCurr6.UseCompatibleTextRendering = true;
            // 
            // lblMainCurr5
            // 
            this.lblMainCurr5.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr5.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr5.Int1 = 0;
            this.lblMainCurr5.Location = new System.Drawing.Point(183, 40);
            this.lblMainCurr5.Name = "lblMainCurr5";
            this.lblMainCurr5.pText1 = "";
            this.lblMainCurr5.pText2 = "";
            this.lblMainCurr5.pText3 = "";
            this.lblMainCurr5.Size = new System.Drawing.Size(40, 17);
            this.lblMainCurr5.TabIndex = 87;
            this.lblMainCurr5.Text = GV.gv.MainCurrency;
            this.lblMainCurr5.UseCompatibleTextRendering = true;
            // 
            // txt_DiffDebit
            // 
            this.txt_DiffDebit.BackColor = System.Drawing.Color.Beige;
            this.txt_DiffDebit.DefaultValue = double.NaN;
            this.txt_DiffDebit.Enabled = false;
            this.txt_DiffDebit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffDebit.Location = new System.Drawing.Point(51, 37);
            this.txt_DiffDebit.Name = "txt_DiffDebit";
            this.txt_DiffDebit.pColor = System.Drawing.Color.Beige;
            this.txt_DiffDebit.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffDebit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_DiffDebit.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffDebit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_DiffDebit.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffDebit.pText1 = "";
            this.txt_DiffDebit.pText2 = "";
            this.txt_DiffDebit.pText3 = "";
            this.txt_DiffDebit.pType = TEditType.etFloat;
            this.txt_DiffDebit.Size = new System.Drawing.Size(129, 22);
            this.txt_DiffDebit.TabIndex = 2;
            this.txt_DiffDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_DiffDebit.Value = null;
            // 
            // grpInvoice
            // 
            this.grpInvoice.BackColor = System.Drawing.Color.GhostWhite;
            this.grpInvoice.Controls.Add(this.lblMainCurr7);
            this.grpInvoice.Controls.Add(this.lbl_CurrCD2);
            this.grpInvoice.Controls.Add(this.txt_InvoiceValue_LCY);
            this.grpInvoice.Controls.Add(this.lblInvoiceValue);
            this.grpInvoice.Controls.Add(this.lblInvoiceValue_LCY);
            this.grpInvoice.Controls.Add(this.txt_InvoiceValue);
            this.grpInvoice.Font = new System.Drawing.Font(fontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.grpInvoice.ForeColor = System.Drawing.Color.DimGray;
            this.grpInvoice.Location = new System.Drawing.Point(417, 6);
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.Size = new System.Drawing.Size(396, 71);
            this.grpInvoice.TabIndex = 92;
            this.grpInvoice.TabStop = false;
            this.grpInvoice.Text = "";
            // 
            // lblMainCurr7
            // 
            this.lblMainCurr7.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr7.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr7.Int1 = 0;
            this.lblMainCurr7.Location = new System.Drawing.Point(333, 45);
            this.lblMainCurr7.Name = "lblMainCurr7";
            this.lblMainCurr7.pText1 = "";
            this.lblMainCurr7.pText2 = "";
            this.lblMainCurr7.pText3 = "";
            this.lblMainCurr7.Size = new System.Drawing.Size(27, 17);
            this.lblMainCurr7.TabIndex = 110;
            this.lblMainCurr7.Text = GV.gv.MainCurrency;
            this.lblMainCurr7.UseCompatibleTextRendering = true;
            // 
            // lbl_CurrCD2
            // 
            this.lbl_CurrCD2.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lbl_CurrCD2.ForeColor = System.Drawing.Color.Gray;
            this.lbl_CurrCD2.Int1 = 0;
            this.lbl_CurrCD2.Location = new System.Drawing.Point(152, 45);
            this.lbl_CurrCD2.Name = "lbl_CurrCD2";
            this.lbl_CurrCD2.pText1 = "";
            this.lbl_CurrCD2.pText2 = "";
            this.lbl_CurrCD2.pText3 = "";
            this.lbl_CurrCD2.Size = new System.Drawing.Size(40, 17);
            this.lbl_CurrCD2.TabIndex = 109;
            this.lbl_CurrCD2.Text = GV.gv.MainCurrency;
            this.lbl_CurrCD2.UseCompatibleTextRendering = true;
            // 
            // txt_InvoiceValue_LCY
            // 
            this.txt_InvoiceValue_LCY.BackColor = System.Drawing.Color.Beige;
            this.txt_InvoiceValue_LCY.DefaultValue = double.NaN;
            this.txt_InvoiceValue_LCY.Enabled = false;
            this.txt_InvoiceValue_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue_LCY.Location = new System.Drawing.Point(198, 42);
            this.txt_InvoiceValue_LCY.Name = "txt_InvoiceValue_LCY";
            this.txt_InvoiceValue_LCY.pColor = System.Drawing.Color.Beige;
            this.txt_InvoiceValue_LCY.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_InvoiceValue_LCY.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_InvoiceValue_LCY.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue_LCY.pText1 = "";
            this.txt_InvoiceValue_LCY.pText2 = "";
            this.txt_InvoiceValue_LCY.pText3 = "";
            this.txt_InvoiceValue_LCY.pType = TEditType.etFloat;
            this.txt_InvoiceValue_LCY.Size = new System.Drawing.Size(129, 22);
            this.txt_InvoiceValue_LCY.TabIndex = 106;
            this.txt_InvoiceValue_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_InvoiceValue_LCY.Value = null;
            // 
            // lblInvoiceValue
            // 
            this.lblInvoiceValue.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblInvoiceValue.ForeColor = System.Drawing.Color.DimGray;
            this.lblInvoiceValue.Int1 = 0;
            this.lblInvoiceValue.Location = new System.Drawing.Point(17, 24);
            this.lblInvoiceValue.Name = "lblInvoiceValue";
            this.lblInvoiceValue.pText1 = "";
            this.lblInvoiceValue.pText2 = "";
            this.lblInvoiceValue.pText3 = "";
            this.lblInvoiceValue.Size = new System.Drawing.Size(179, 14);
            this.lblInvoiceValue.TabIndex = 107;
            this.lblInvoiceValue.Text = "";
            this.lblInvoiceValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblInvoiceValue.UseCompatibleTextRendering = true;
            // 
            // lblInvoiceValue_LCY
            // 
            this.lblInvoiceValue_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblInvoiceValue_LCY.ForeColor = System.Drawing.Color.DimGray;
            this.lblInvoiceValue_LCY.Int1 = 0;
            this.lblInvoiceValue_LCY.Location = new System.Drawing.Point(198, 24);
            this.lblInvoiceValue_LCY.Name = "lblInvoiceValue_LCY";
            this.lblInvoiceValue_LCY.pText1 = "";
            this.lblInvoiceValue_LCY.pText2 = "";
            this.lblInvoiceValue_LCY.pText3 = "";
            this.lblInvoiceValue_LCY.Size = new System.Drawing.Size(179, 14);
            this.lblInvoiceValue_LCY.TabIndex = 108;
            this.lblInvoiceValue_LCY.Text = "";
            this.lblInvoiceValue_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblInvoiceValue_LCY.UseCompatibleTextRendering = true;
            // 
            // txt_InvoiceValue
            // 
            this.txt_InvoiceValue.BackColor = System.Drawing.Color.Beige;
            this.txt_InvoiceValue.DefaultValue = double.NaN;
            this.txt_InvoiceValue.Enabled = false;
            this.txt_InvoiceValue.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue.Location = new System.Drawing.Point(17, 42);
            this.txt_InvoiceValue.Name = "txt_InvoiceValue";
            this.txt_InvoiceValue.pColor = System.Drawing.Color.Beige;
            this.txt_InvoiceValue.pDecimalPlaces = 4;
            this.txt_InvoiceValue.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_InvoiceValue.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_InvoiceValue.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_InvoiceValue.pText1 = "";
            this.txt_InvoiceValue.pText2 = "";
            this.txt_InvoiceValue.pText3 = "";
            this.txt_InvoiceValue.pType = TEditType.etFloat;
            this.txt_InvoiceValue.Size = new System.Drawing.Size(129, 22);
            this.txt_InvoiceValue.TabIndex = 105;
            this.txt_InvoiceValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_InvoiceValue.UseLocalDecimalPlaces = true;
            this.txt_InvoiceValue.Value = null;
            // 
            // grpRemaining
            // 
            this.grpRemaining.BackColor = System.Drawing.Color.FromArgb(241, 218, 241);
            this.grpRemaining.Controls.Add(this.lblMainCurr3);
            this.grpRemaining.Controls.Add(this.lbl_CurrCD5);
            this.grpRemaining.Controls.Add(this.lblMainCurr4);
            this.grpRemaining.Controls.Add(this.lbl_CurrCD);
            this.grpRemaining.Controls.Add(this.lblRemDebit);
            this.grpRemaining.Controls.Add(this.lblRemCredit);
            this.grpRemaining.Controls.Add(this.lblRemCredit_LCY);
            this.grpRemaining.Controls.Add(this.lblRemDebit_LCY);
            this.grpRemaining.Controls.Add(this.txt_RemAmount_LCY);
            this.grpRemaining.Controls.Add(this.txt_DiffAmount);
            this.grpRemaining.Controls.Add(this.txt_RemAmount);
            this.grpRemaining.Controls.Add(this.txt_DiffAmount_LCY);
            this.grpRemaining.Font = new System.Drawing.Font(fontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.grpRemaining.ForeColor = System.Drawing.Color.Purple;
            this.grpRemaining.Location = new System.Drawing.Point(12, 162);
            this.grpRemaining.Name = "grpRemaining";
            this.grpRemaining.Size = new System.Drawing.Size(399, 110);
            this.grpRemaining.TabIndex = 88;
            this.grpRemaining.TabStop = false;
            this.grpRemaining.Text = "";
            // 
            // lblMainCurr3
            // 
            this.lblMainCurr3.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr3.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr3.Int1 = 0;
            this.lblMainCurr3.Location = new System.Drawing.Point(148, 86);
            this.lblMainCurr3.Name = "lblMainCurr3";
            this.lblMainCurr3.pText1 = "";
            this.lblMainCurr3.pText2 = "";
            this.lblMainCurr3.pText3 = "";
            this.lblMainCurr3.Size = new System.Drawing.Size(27, 17);
            this.lblMainCurr3.TabIndex = 92;
            this.lblMainCurr3.Text = GV.gv.MainCurrency;
            this.lblMainCurr3.UseCompatibleTextRendering = true;
            // 
            // lbl_CurrCD5
            // 
            this.lbl_CurrCD5.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lbl_CurrCD5.ForeColor = System.Drawing.Color.Gray;
            this.lbl_CurrCD5.Int1 = 0;
            this.lbl_CurrCD5.Location = new System.Drawing.Point(148, 40);
            this.lbl_CurrCD5.Name = "lbl_CurrCD5";
            this.lbl_CurrCD5.pText1 = "";
            this.lbl_CurrCD5.pText2 = "";
            this.lbl_CurrCD5.pText3 = "";
            this.lbl_CurrCD5.Size = new System.Drawing.Size(40, 17);
            this.lbl_CurrCD5.TabIndex = 91;
            this.lbl_CurrCD5.Text = GV.gv.MainCurrency;
            this.lbl_CurrCD5.UseCompatibleTextRendering = true;
            // 
            // lblMainCurr4
            // 
            this.lblMainCurr4.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr4.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr4.Int1 = 0;
            this.lblMainCurr4.Location = new System.Drawing.Point(342, 86);
            this.lblMainCurr4.Name = "lblMainCurr4";
            this.lblMainCurr4.pText1 = "";
            this.lblMainCurr4.pText2 = "";
            this.lblMainCurr4.pText3 = "";
            this.lblMainCurr4.Size = new System.Drawing.Size(30, 17);
            this.lblMainCurr4.TabIndex = 90;
            this.lblMainCurr4.Text = GV.gv.MainCurrency;
            this.lblMainCurr4.UseCompatibleTextRendering = true;
            // 
            // lbl_CurrCD
            // 
            this.lbl_CurrCD.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lbl_CurrCD.ForeColor = System.Drawing.Color.Gray;
            this.lbl_CurrCD.Int1 = 0;
            this.lbl_CurrCD.Location = new System.Drawing.Point(342, 40);
            this.lbl_CurrCD.Name = "lbl_CurrCD";
            this.lbl_CurrCD.pText1 = "";
            this.lbl_CurrCD.pText2 = "";
            this.lbl_CurrCD.pText3 = "";
            this.lbl_CurrCD.Size = new System.Drawing.Size(30, 17);
            this.lbl_CurrCD.TabIndex = 89;
            this.lbl_CurrCD.Text = GV.gv.MainCurrency;
            this.lbl_CurrCD.UseCompatibleTextRendering = true;
            // 
            // lblRemDebit
            // 
            this.lblRemDebit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblRemDebit.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemDebit.Int1 = 0;
            this.lblRemDebit.Location = new System.Drawing.Point(13, 20);
            this.lblRemDebit.Name = "lblRemDebit";
            this.lblRemDebit.pText1 = "";
            this.lblRemDebit.pText2 = "";
            this.lblRemDebit.pText3 = "";
            this.lblRemDebit.Size = new System.Drawing.Size(179, 14);
            this.lblRemDebit.TabIndex = 73;
            this.lblRemDebit.Text = "";
            this.lblRemDebit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRemDebit.UseCompatibleTextRendering = true;
            // 
            // lblRemCredit
            // 
            this.lblRemCredit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblRemCredit.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemCredit.Int1 = 0;
            this.lblRemCredit.Location = new System.Drawing.Point(209, 20);
            this.lblRemCredit.Name = "lblRemCredit";
            this.lblRemCredit.pText1 = "";
            this.lblRemCredit.pText2 = "";
            this.lblRemCredit.pText3 = "";
            this.lblRemCredit.Size = new System.Drawing.Size(178, 14);
            this.lblRemCredit.TabIndex = 74;
            this.lblRemCredit.Text = "";
            this.lblRemCredit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRemCredit.UseCompatibleTextRendering = true;
            // 
            // lblRemCredit_LCY
            // 
            this.lblRemCredit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblRemCredit_LCY.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemCredit_LCY.Int1 = 0;
            this.lblRemCredit_LCY.Location = new System.Drawing.Point(209, 66);
            this.lblRemCredit_LCY.Name = "lblRemCredit_LCY";
            this.lblRemCredit_LCY.pText1 = "";
            this.lblRemCredit_LCY.pText2 = "";
            this.lblRemCredit_LCY.pText3 = "";
            this.lblRemCredit_LCY.Size = new System.Drawing.Size(178, 14);
            this.lblRemCredit_LCY.TabIndex = 78;
            this.lblRemCredit_LCY.Text = "";
            this.lblRemCredit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRemCredit_LCY.UseCompatibleTextRendering = true;
            // 
            // lblRemDebit_LCY
            // 
            this.lblRemDebit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblRemDebit_LCY.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemDebit_LCY.Int1 = 0;
            this.lblRemDebit_LCY.Location = new System.Drawing.Point(13, 66);
            this.lblRemDebit_LCY.Name = "lblRemDebit_LCY";
            this.lblRemDebit_LCY.pText1 = "";
            this.lblRemDebit_LCY.pText2 = "";
            this.lblRemDebit_LCY.pText3 = "";
            this.lblRemDebit_LCY.Size = new System.Drawing.Size(179, 14);
            this.lblRemDebit_LCY.TabIndex = 77;
            this.lblRemDebit_LCY.Text = "";
            this.lblRemDebit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRemDebit_LCY.UseCompatibleTextRendering = true;
            // 
            // txt_RemAmount_LCY
            // 
            this.txt_RemAmount_LCY.BackColor = System.Drawing.Color.Beige;
            this.txt_RemAmount_LCY.DefaultValue = double.NaN;
            this.txt_RemAmount_LCY.Enabled = false;
            this.txt_RemAmount_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount_LCY.Location = new System.Drawing.Point(207, 83);
            this.txt_RemAmount_LCY.Name = "txt_RemAmount_LCY";
            this.txt_RemAmount_LCY.pColor = System.Drawing.Color.Beige;
            this.txt_RemAmount_LCY.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_RemAmount_LCY.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_RemAmount_LCY.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount_LCY.pText1 = "";
            this.txt_RemAmount_LCY.pText2 = "";
            this.txt_RemAmount_LCY.pText3 = "";
            this.txt_RemAmount_LCY.pType = TEditType.etFloat;
            this.txt_RemAmount_LCY.Size = new System.Drawing.Size(129, 22);
            this.txt_RemAmount_LCY.TabIndex = 7;
            this.txt_RemAmount_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_RemAmount_LCY.Value = null;
            // 
            // txt_DiffAmount
            // 
            this.txt_DiffAmount.BackColor = System.Drawing.Color.Beige;
            this.txt_DiffAmount.DefaultValue = double.NaN;
            this.txt_DiffAmount.Enabled = false;
            this.txt_DiffAmount.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount.Location = new System.Drawing.Point(13, 35);
            this.txt_DiffAmount.Name = "txt_DiffAmount";
            this.txt_DiffAmount.pColor = System.Drawing.Color.Beige;
            this.txt_DiffAmount.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_DiffAmount.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_DiffAmount.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount.pText1 = "";
            this.txt_DiffAmount.pText2 = "";
            this.txt_DiffAmount.pText3 = "";
            this.txt_DiffAmount.pType = TEditType.etFloat;
            this.txt_DiffAmount.Size = new System.Drawing.Size(129, 22);
            this.txt_DiffAmount.TabIndex = 4;
            this.txt_DiffAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_DiffAmount.Value = null;
            // 
            // txt_RemAmount
            // 
            this.txt_RemAmount.BackColor = System.Drawing.Color.Beige;
            this.txt_RemAmount.DefaultValue = double.NaN;
            this.txt_RemAmount.Enabled = false;
            this.txt_RemAmount.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount.Location = new System.Drawing.Point(207, 37);
            this.txt_RemAmount.Name = "txt_RemAmount";
            this.txt_RemAmount.pColor = System.Drawing.Color.Beige;
            this.txt_RemAmount.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_RemAmount.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_RemAmount.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_RemAmount.pText1 = "";
            this.txt_RemAmount.pText2 = "";
            this.txt_RemAmount.pText3 = "";
            this.txt_RemAmount.pType = TEditType.etFloat;
            this.txt_RemAmount.Size = new System.Drawing.Size(129, 22);
            this.txt_RemAmount.TabIndex = 5;
            this.txt_RemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_RemAmount.Value = null;
            // 
            // txt_DiffAmount_LCY
            // 
            this.txt_DiffAmount_LCY.BackColor = System.Drawing.Color.Beige;
            this.txt_DiffAmount_LCY.DefaultValue = double.NaN;
            this.txt_DiffAmount_LCY.Enabled = false;
            this.txt_DiffAmount_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount_LCY.Location = new System.Drawing.Point(13, 83);
            this.txt_DiffAmount_LCY.Name = "txt_DiffAmount_LCY";
            this.txt_DiffAmount_LCY.pColor = System.Drawing.Color.Beige;
            this.txt_DiffAmount_LCY.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_DiffAmount_LCY.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_DiffAmount_LCY.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DiffAmount_LCY.pText1 = "";
            this.txt_DiffAmount_LCY.pText2 = "";
            this.txt_DiffAmount_LCY.pText3 = "";
            this.txt_DiffAmount_LCY.pType = TEditType.etFloat;
            this.txt_DiffAmount_LCY.Size = new System.Drawing.Size(129, 22);
            this.txt_DiffAmount_LCY.TabIndex = 6;
            this.txt_DiffAmount_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_DiffAmount_LCY.Value = null;
            // 
            // grpAmounts
            // 
            this.grpAmounts.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.grpAmounts.Controls.Add(this.lbl_CurrCD4);
            this.grpAmounts.Controls.Add(this.lbl_CurrCD3);
            this.grpAmounts.Controls.Add(this.lblMainCurr2);
            this.grpAmounts.Controls.Add(this.lblMainCurr1);
            this.grpAmounts.Controls.Add(this.txt_Credit_LCY);
            this.grpAmounts.Controls.Add(this.txt_Debit_LCY);
            this.grpAmounts.Controls.Add(this.lblCredit_LCY);
            this.grpAmounts.Controls.Add(this.lblDebit_LCY);
            this.grpAmounts.Controls.Add(this.txt_Credit);
            this.grpAmounts.Controls.Add(this.lblDebit);
            this.grpAmounts.Controls.Add(this.txt_Debit);
            this.grpAmounts.Controls.Add(this.lblCredit);
            this.grpAmounts.Font = new System.Drawing.Font(fontFamily, 9F, System.Drawing.FontStyle.Bold);
            this.grpAmounts.ForeColor = System.Drawing.Color.ForestGreen;
            this.grpAmounts.Location = new System.Drawing.Point(12, 6);
            this.grpAmounts.Name = "grpAmounts";
            this.grpAmounts.Size = new System.Drawing.Size(399, 148);
            this.grpAmounts.TabIndex = 87;
            this.grpAmounts.TabStop = false;
            this.grpAmounts.Text = "";
            // 
            // lbl_CurrCD4
            // 
            this.lbl_CurrCD4.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lbl_CurrCD4.ForeColor = System.Drawing.Color.Gray;
            this.lbl_CurrCD4.Int1 = 0;
            this.lbl_CurrCD4.Location = new System.Drawing.Point(342, 47);
            this.lbl_CurrCD4.Name = "lbl_CurrCD4";
            this.lbl_CurrCD4.pText1 = "";
            this.lbl_CurrCD4.pText2 = "";
            this.lbl_CurrCD4.pText3 = "";
            this.lbl_CurrCD4.Size = new System.Drawing.Size(41, 17);
            this.lbl_CurrCD4.TabIndex = 97;
            this.lbl_CurrCD4.Text = GV.gv.MainCurrency;
            this.lbl_CurrCD4.UseCompatibleTextRendering = true;
            // 
            // lbl_CurrCD3
            // 
            this.lbl_CurrCD3.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lbl_CurrCD3.ForeColor = System.Drawing.Color.Gray;
            this.lbl_CurrCD3.Int1 = 0;
            this.lbl_CurrCD3.Location = new System.Drawing.Point(152, 47);
            this.lbl_CurrCD3.Name = "lbl_CurrCD3";
            this.lbl_CurrCD3.pText1 = "";
            this.lbl_CurrCD3.pText2 = "";
            this.lbl_CurrCD3.pText3 = "";
            this.lbl_CurrCD3.Size = new System.Drawing.Size(41, 17);
            this.lbl_CurrCD3.TabIndex = 96;
            this.lbl_CurrCD3.Text = GV.gv.MainCurrency;
            this.lbl_CurrCD3.UseCompatibleTextRendering = true;
            // 
            // lblMainCurr2
            // 
            this.lblMainCurr2.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr2.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr2.Int1 = 0;
            this.lblMainCurr2.Location = new System.Drawing.Point(342, 109);
            this.lblMainCurr2.Name = "lblMainCurr2";
            this.lblMainCurr2.pText1 = "";
            this.lblMainCurr2.pText2 = "";
            this.lblMainCurr2.pText3 = "";
            this.lblMainCurr2.Size = new System.Drawing.Size(27, 17);
            this.lblMainCurr2.TabIndex = 95;
            this.lblMainCurr2.Text = GV.gv.MainCurrency;
            this.lblMainCurr2.UseCompatibleTextRendering = true;
            // 
            // lblMainCurr1
            // 
            this.lblMainCurr1.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblMainCurr1.ForeColor = System.Drawing.Color.Gray;
            this.lblMainCurr1.Int1 = 0;
            this.lblMainCurr1.Location = new System.Drawing.Point(152, 109);
            this.lblMainCurr1.Name = "lblMainCurr1";
            this.lblMainCurr1.pText1 = "";
            this.lblMainCurr1.pText2 = "";
            this.lblMainCurr1.pText3 = "";
            this.lblMainCurr1.Size = new System.Drawing.Size(27, 17);
            this.lblMainCurr1.TabIndex = 94;
            this.lblMainCurr1.Text = GV.gv.MainCurrency;
            this.lblMainCurr1.UseCompatibleTextRendering = true;
            // 
            // txt_Credit_LCY
            // 
            this.txt_Credit_LCY.BackColor = System.Drawing.Color.Beige;
            this.txt_Credit_LCY.DefaultValue = double.NaN;
            this.txt_Credit_LCY.Enabled = false;
            this.txt_Credit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit_LCY.Location = new System.Drawing.Point(207, 106);
            this.txt_Credit_LCY.Name = "txt_Credit_LCY";
            this.txt_Credit_LCY.pColor = System.Drawing.Color.Beige;
            this.txt_Credit_LCY.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Credit_LCY.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Credit_LCY.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit_LCY.pText1 = "";
            this.txt_Credit_LCY.pText2 = "";
            this.txt_Credit_LCY.pText3 = "";
            this.txt_Credit_LCY.pType = TEditType.etFloat;
            this.txt_Credit_LCY.Size = new System.Drawing.Size(129, 22);
            this.txt_Credit_LCY.TabIndex = 1;
            this.txt_Credit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Credit_LCY.Value = null;
            // 
            // txt_Debit_LCY
            // 
            this.txt_Debit_LCY.BackColor = System.Drawing.Color.Beige;
            this.txt_Debit_LCY.DefaultValue = double.NaN;
            this.txt_Debit_LCY.Enabled = false;
            this.txt_Debit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit_LCY.Location = new System.Drawing.Point(17, 106);
            this.txt_Debit_LCY.Name = "txt_Debit_LCY";
            this.txt_Debit_LCY.pColor = System.Drawing.Color.Beige;
            this.txt_Debit_LCY.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Debit_LCY.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Debit_LCY.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit_LCY.pText1 = "";
            this.txt_Debit_LCY.pText2 = "";
            this.txt_Debit_LCY.pText3 = "";
            this.txt_Debit_LCY.pType = TEditType.etFloat;
            this.txt_Debit_LCY.Size = new System.Drawing.Size(129, 22);
            this.txt_Debit_LCY.TabIndex = 0;
            this.txt_Debit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Debit_LCY.Value = null;
            // 
            // lblCredit_LCY
            // 
            this.lblCredit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblCredit_LCY.Int1 = 0;
            this.lblCredit_LCY.Location = new System.Drawing.Point(207, 87);
            this.lblCredit_LCY.Name = "lblCredit_LCY";
            this.lblCredit_LCY.pText1 = "";
            this.lblCredit_LCY.pText2 = "";
            this.lblCredit_LCY.pText3 = "";
            this.lblCredit_LCY.Size = new System.Drawing.Size(129, 16);
            this.lblCredit_LCY.TabIndex = 70;
            this.lblCredit_LCY.Text = "";
            this.lblCredit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCredit_LCY.UseCompatibleTextRendering = true;
            // 
            // lblDebit_LCY
            // 
            this.lblDebit_LCY.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblDebit_LCY.Int1 = 0;
            this.lblDebit_LCY.Location = new System.Drawing.Point(17, 87);
            this.lblDebit_LCY.Name = "lblDebit_LCY";
            this.lblDebit_LCY.pText1 = "";
            this.lblDebit_LCY.pText2 = "";
            this.lblDebit_LCY.pText3 = "";
            this.lblDebit_LCY.Size = new System.Drawing.Size(129, 16);
            this.lblDebit_LCY.TabIndex = 69;
            this.lblDebit_LCY.Text = "";
            this.lblDebit_LCY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDebit_LCY.UseCompatibleTextRendering = true;
            // 
            // txt_Credit
            // 
            this.txt_Credit.BackColor = System.Drawing.Color.White;
            this.txt_Credit.DefaultValue = double.NaN;
            this.txt_Credit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit.Location = new System.Drawing.Point(207, 44);
            this.txt_Credit.Name = "txt_Credit";
            this.txt_Credit.pColor = System.Drawing.Color.White;
            this.txt_Credit.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Credit.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Credit.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Credit.pText1 = "";
            this.txt_Credit.pText2 = "";
            this.txt_Credit.pText3 = "";
            this.txt_Credit.pType = TEditType.etFloat;
            this.txt_Credit.Size = new System.Drawing.Size(129, 22);
            this.txt_Credit.TabIndex = 6;
            this.txt_Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Credit.Value = null;
            this.txt_Credit.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblDebit
            // 
            this.lblDebit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblDebit.Int1 = 0;
            this.lblDebit.Location = new System.Drawing.Point(17, 24);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.pText1 = "";
            this.lblDebit.pText2 = "";
            this.lblDebit.pText3 = "";
            this.lblDebit.Size = new System.Drawing.Size(129, 17);
            this.lblDebit.TabIndex = 64;
            this.lblDebit.Text = "";
            this.lblDebit.UseCompatibleTextRendering = true;
            // 
            // txt_Debit
            // 
            this.txt_Debit.BackColor = System.Drawing.Color.White;
            this.txt_Debit.DefaultValue = double.NaN;
            this.txt_Debit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit.Location = new System.Drawing.Point(17, 44);
            this.txt_Debit.Name = "txt_Debit";
            this.txt_Debit.pColor = System.Drawing.Color.White;
            this.txt_Debit.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Debit.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Debit.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Debit.pText1 = "";
            this.txt_Debit.pText2 = "";
            this.txt_Debit.pText3 = "";
            this.txt_Debit.pType = TEditType.etFloat;
            this.txt_Debit.Size = new System.Drawing.Size(129, 22);
            this.txt_Debit.TabIndex = 5;
            this.txt_Debit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Debit.Value = null;
            this.txt_Debit.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // lblCredit
            // 
            this.lblCredit.Font = new System.Drawing.Font(fontFamily, 9F);
            this.lblCredit.Int1 = 0;
            this.lblCredit.Location = new System.Drawing.Point(207, 24);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.pText1 = "";
            this.lblCredit.pText2 = "";
            this.lblCredit.pText3 = "";
            this.lblCredit.Size = new System.Drawing.Size(129, 17);
            this.lblCredit.TabIndex = 66;
            this.lblCredit.Text = "";
            this.lblCredit.UseCompatibleTextRendering = true;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.btnNewAccount);
            this.pnlHeader.Controls.Add(this.txt_DocNo);
            this.pnlHeader.Controls.Add(this.lblDocNo);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.dtp_date);
            this.pnlHeader.Controls.Add(this.lblAccType);
            this.pnlHeader.Controls.Add(this.cmbAccType);
            this.pnlHeader.Controls.Add(this.cmbGLA);
            this.pnlHeader.Controls.Add(this.txt_Description);
            this.pnlHeader.Controls.Add(this.lblDescription);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(821, 160);
            this.pnlHeader.TabIndex = 75;
            // 
            // btnNewAccount
            // 
            this.btnNewAccount.BackColor = System.Drawing.Color.Transparent;
            this.btnNewAccount.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewAccount.Checked = false;
            this.btnNewAccount.Down = false;
            this.btnNewAccount.FlatAppearance.BorderSize = 0;
            this.btnNewAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewAccount.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewAccount.FormNameToStart = "";
            this.btnNewAccount.Image = global::ima.Properties.Resources.document_add;
            this.btnNewAccount.Location = new System.Drawing.Point(510, 81);
            this.btnNewAccount.Name = "btnNewAccount";
            this.btnNewAccount.RightName = "";
            this.btnNewAccount.Size = new System.Drawing.Size(22, 22);
            this.btnNewAccount.TabIndex = 86;
            this.btnNewAccount.UseVisualStyleBackColor = false;
            this.btnNewAccount.Visible = false;
            this.btnNewAccount.Click += new System.EventHandler(this.btnNewAccount_Click);
            // 
            // txt_DocNo
            // 
            this.txt_DocNo.BackColor = System.Drawing.Color.White;
            this.txt_DocNo.DefaultValue = double.NaN;
            this.txt_DocNo.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DocNo.Location = new System.Drawing.Point(147, 30);
            this.txt_DocNo.Name = "txt_DocNo";
            this.txt_DocNo.pColor = System.Drawing.Color.White;
            this.txt_DocNo.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DocNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_DocNo.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DocNo.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_DocNo.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_DocNo.pText1 = "";
            this.txt_DocNo.pText2 = "";
            this.txt_DocNo.pText3 = "";
            this.txt_DocNo.pType = TEditType.etText;
            this.txt_DocNo.Size = new System.Drawing.Size(248, 22);
            this.txt_DocNo.TabIndex = 1;
            this.txt_DocNo.Value = "";
            // 
            // lblDocNo
            // 
            this.lblDocNo.Int1 = 0;
            this.lblDocNo.Location = new System.Drawing.Point(147, 10);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.pText1 = "";
            this.lblDocNo.pText2 = "";
            this.lblDocNo.pText3 = "";
            this.lblDocNo.Size = new System.Drawing.Size(198, 17);
            this.lblDocNo.TabIndex = 85;
            this.lblDocNo.Text = "";
            this.lblDocNo.UseCompatibleTextRendering = true;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(12, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(129, 17);
            this.lblDate.TabIndex = 52;
            this.lblDate.Text = "";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dtp_date
            // 
            this.dtp_date.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp_date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp_date.Location = new System.Drawing.Point(12, 30);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(129, 23);
            this.dtp_date.TabIndex = 0;
            this.dtp_date.UseShortTimeFormat = false;
            this.dtp_date.Value = -1;
            // 
            // lblAccType
            // 
            this.lblAccType.Int1 = 0;
            this.lblAccType.Location = new System.Drawing.Point(12, 60);
            this.lblAccType.Name = "lblAccType";
            this.lblAccType.pText1 = "";
            this.lblAccType.pText2 = "";
            this.lblAccType.pText3 = "";
            this.lblAccType.Size = new System.Drawing.Size(129, 17);
            this.lblAccType.TabIndex = 53;
            this.lblAccType.Text = "";
            this.lblAccType.UseCompatibleTextRendering = true;
            // 
            // cmbAccType
            // 
            this.cmbAccType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbAccType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccType.FormattingEnabled = true;
            this.cmbAccType.Location = new System.Drawing.Point(12, 80);
            this.cmbAccType.Name = "cmbAccType";
            this.cmbAccType.Size = new System.Drawing.Size(129, 22);
            this.cmbAccType.TabIndex = 2;
            this.cmbAccType.TranslateIt = false;
            this.cmbAccType.SelectedIndexChanged += new System.EventHandler(this.cmbAccType_SelectedIndexChanged);
            // 
            // cmbGLA
            // 
            this.cmbGLA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGLA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGLA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGLA.columnNames")));
            this.cmbGLA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGLA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGLA.FormattingEnabled = true;
            this.cmbGLA.Location = new System.Drawing.Point(147, 80);
            this.cmbGLA.Name = "cmbGLA";
            this.cmbGLA.Size = new System.Drawing.Size(357, 23);
            this.cmbGLA.TabIndex = 3;
            this.cmbGLA.SelectedValueChanged += new System.EventHandler(this.cmbGLA_SelectedValueChanged);
            // 
            // txt_Description
            // 
            this.txt_Description.BackColor = System.Drawing.Color.White;
            this.txt_Description.DefaultValue = double.NaN;
            this.txt_Description.Font = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Description.Location = new System.Drawing.Point(12, 131);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.pColor = System.Drawing.Color.White;
            this.txt_Description.pFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Description.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_Description.pNegativeFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Description.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txt_Description.pReadOnlyFont = new System.Drawing.Font(fontFamily, 9F);
            this.txt_Description.pText1 = "";
            this.txt_Description.pText2 = "";
            this.txt_Description.pText3 = "";
            this.txt_Description.pType = TEditType.etText;
            this.txt_Description.Size = new System.Drawing.Size(571, 22);
            this.txt_Description.TabIndex = 4;
            this.txt_Description.Value = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(12, 111);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(182, 17);
            this.lblDescription.TabIndex = 62;
            this.lblDescription.Text = "";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // dlgCashJournalLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 581);
            this.ControlBox = true;
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlAmounts);
            this.Controls.Add(this.pnlHeader);
            this.Name = "dlgCashJournalLineEdit";
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgCashJournalLineEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlAmounts, 0);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlAmounts.ResumeLayout(false);
            this.grpExchangeRate.ResumeLayout(false);
            this.grpExchangeRate.PerformLayout();
            this.grpDifference.ResumeLayout(false);
            this.grpDifference.PerformLayout();
            this.grpInvoice.ResumeLayout(false);
            this.grpInvoice.PerformLayout();
            this.grpRemaining.ResumeLayout(false);
            this.grpRemaining.PerformLayout();
            this.grpAmounts.ResumeLayout(false);
            this.grpAmounts.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
