/*
 * A partial dialog class that creates or loads one line of a check-account journal and prepares
 * its currency labels, lookups and amount fields. Setup must run first: it records the header and
 * currency IDs, fills the lookups, and either inserts an empty line to get a new ID or loads the
 * existing line by recID. The three SetupFor… methods can then prefill a line for a partner from a
 * sales or purchase document. Each of them picks the side from SHID, sets amounts and text, and
 * finishes with a currency recalculation. controlAccessRights then locks the amount and partner
 * fields when the line is tied to an overpayment or an issued check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{ 
    public partial class dlgChkAccJournalEdit : Repository.dlgBase
    {
        #region Fields
        private pComponents.pPanel pPanel39;
        private pComponents.pLabel to_currency_;
        private pComponents.pLabel to_credit_lcy_1_;
        private pComponents.pLabel to_credit_lcy_;
        private pComponents.pLabel to_debit_lcy_1_;
        private pComponents.pLabel to_debit_lcy_;
        private pComponents.pLabel pLabel18;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel9;
        private pComponents.pToolButton pbtnClose;
        private pComponents.pToolButton bntnOK;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pMultiColumnCombo mcbPartner;
        private pComponents.pLabel pLabel6;
        private pComponents.pMultiColumnCombo pMultiColumnCombo1;
        private pComponents.pLabel pLabel3;
        private pComponents.pMultiColumnCombo mcbSpendPlace;
        private pComponents.pLabel pLabel155;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel pLabel4;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox pTextBox3;
        private pComponents.pTextBox pTextBox4;
        private pComponents.pTextBox pTextBox5;
        private pComponents.pTextBox pTextBox6;
        private pComponents.pLabel pLabel36;
        private pComponents.pLabel pLabel8;
        private pComponents.pPanel pPanel4;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pLabel pLabel7;
        private pComponents.pSpecialDateTimePicker tDocDate;
        private pComponents.pLabel pLabel11;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel14;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel19;
        public pComponents.pComboBox cbxAccType;
        public pComponents.pMultiColumnCombo cbxGlaPart;
        public pComponents.pTextBox tbInvoice;
        public pComponents.pTextBox tbDesc;
        public pComponents.pTextBox tbCredit_LCY;
        public pComponents.pTextBox tbDebit_LCY;
        public pComponents.pTextBox tbCredit;
        public pComponents.pTextBox tbDebit;
        private pComponents.pGroupBox pGroupBox1;
        private pComponents.pLabel pLabel20;
        private pComponents.pLabel pLabel22;
        private pComponents.pLabel to_debit_lcy_3_;
        private pComponents.pLabel to_debit_lcy_2_;
        private pComponents.pLabel pLabel23;
        private pComponents.pLabel pLabel24;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.pLabel to_currency_1_;
        private pComponents.pLabel pLabel26;
        private pComponents.pGroupBox pGroupBox3;
        private pComponents.pLabel pLabel28;
        private pComponents.pLabel currency;
        private pComponents.pGroupBox pGroupBox4;
        private pComponents.pLabel pLabel27;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel21;
        private pComponents.pLabel pLabel25;
        private pComponents.pLabel pLabel29;
        private pComponents.pLabel pLabel30;
        private pComponents.pLabel pLabel31;
        private pComponents.pLabel pLabel32;
        public pComponents.pTextBox tbRate;
        private pComponents.pMenuStrip CDMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        private pComponents.pTextBox tbLCY_CurrencyName;
        #endregion

        /// <summary>
        /// Starts at -1 for a new line; Setup replaces it with the primary key of the row it
        /// inserts, or uses it to load an existing row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1; // used when copying a record (clicking on the 'New' button of the browse
        /// <summary>
        /// Header ID written into checkAccHeader_ID when Setup inserts a new line.
        /// </summary>
        private int CheckAccID = -1;
        /// <summary>
        /// -1 means the main currency; any other value is used as a key to look up the currency
        /// name for labels and group titles.
        /// </summary>
        private int CurrencyID = -1;
        public int SH_ID = -1;
        public int PH_ID = -1;
        private int VAT_Purpose = -1;
        private int VAT_Type = -1;
        /// <summary>
        /// True only while Setup runs; the finally block in Setup resets it even after an early
        /// return or exception.
        /// </summary>
        private bool InitializationCompleted = false;
        public int OverpayedSHID = -1;
        public int OverpayedPHID = -1;
        private bool IssuedCheck = false;
        // IMA VAT
        /// <summary>
        /// 0 - From partner
        /// </summary>
        public int VatType = 0;

        /// <summary>
        /// Passed as the IsFromInvoiceOverPay column value when Setup inserts a new line.
        /// </summary>
        public bool CheckJL_isFromInvoiceOverPay = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer controls must exist before the line layout is set up, so the order of these
        /// two calls matters.
        /// </summary>
        public dlgChkAccJournalEdit()
        {
            InitializeComponent();
            InitializeLineLayout();
        }

        /// <summary>
        /// Sets the main-ledger group title and the currency labels, and returns the currency name,
        /// either the main currency or the one for CurrencyID.
        /// </summary>
        private string MakeLabelsDebitCurrencies()
        {
            // With no currency selected, the group title carries no currency suffix, and the
            // labels show GV.gv.MainCurrency.
            if (CurrencyID == -1)
            {
                pGroupBox4.Text = pLanguageClass.lngMain.TranslateOneValue("MAIN_LEDGER_AMOUNT");
                pLabel17.Text = currency.Text = pLabel10.Text
                    = to_debit_lcy_2_.Text = to_debit_lcy_3_.Text = GV.gv.MainCurrency;
                to_currency_1_.Text = " <" + GV.gv.MainCurrency + ">";
                return GV.gv.MainCurrency;
            }
            else
            {
                // The first row's "name" column supplies the currency name; an empty result makes
                // Rows[0] throw, and that exception reaches the caller.
                TDataSetStruct ds0 = DBUtils.GetDataSet(Defs.LocalDef.SqlKeyHeader + CurrencyID.ToString());
                pGroupBox4.Text = pLanguageClass.lngMain.TranslateOneValue("MAIN_LEDGER_AMOUNT") + " <" + ds0.dataSet.Tables[0].Rows[0]["name"].ToString() + "> ";
                to_currency_1_.Text = " <" + ds0.dataSet.Tables[0].Rows[0]["name"].ToString() + ">";
                pLabel17.Text = currency.Text = pLabel10.Text
                    = to_debit_lcy_2_.Text = to_debit_lcy_3_.Text = ds0.dataSet.Tables[0].Rows[0]["name"].ToString();
                return ds0.dataSet.Tables[0].Rows[0]["name"].ToString();
            }
        }
        /// <summary>
        /// Sets only the payment-order group title, adding the currency name in angle brackets,
        /// such as "&lt;" + name + "&gt;".
        /// </summary>
        private void MakeLabelsCurrencies()
        {
            if (CurrencyID == -1)
            {
                pGroupBox1.Text = pLanguageClass.lngMain.TranslateOneValue("PAYMENT_ORDER_GROUP") + " <" + GV.gv.MainCurrency + "> " ;

            }
            else
            {
                TDataSetStruct ds0 = DBUtils.GetDataSet(Defs.LocalDef.SqlKeyHeader + CurrencyID.ToString());
                pGroupBox1.Text = pLanguageClass.lngMain.TranslateOneValue("PAYMENT_ORDER_GROUP") + " <" + ds0.dataSet.Tables[0].Rows[0]["name"].ToString() + "> ";
            }
        }

        /// <summary>
        /// Returns 0 on success and -1 when loading fails or any exception is thrown; each failure
        /// is written to the log.
        /// </summary>
        public int Setup(int id, int checkAccID, int currencyID)
        {
            try
            {
                recID = id;
                // Set before any combo is filled, so it stays true while the lookups and saved
                // values are loaded.
                InitializationCompleted = true;
                CheckAccID = checkAccID;
                CurrencyID = currencyID;
                DoubleClickTextbox();
                // This local variable hides the label field of the same name inside this method.
                string currency = MakeLabelsDebitCurrencies();
                MakeLabelsCurrencies();
                // Only rows whose cache_ekq.group_num is '08' or '04' are offered as account
                // types.
                Functions.FillCombo(cbxAccType, Ekq.tag_gen, Ekq.sql_gen, Ekq.sql_where_gen + " and (" + GV.gv.IMA_MainDBName + ".cache_ekq.group_num='08' or " + GV.gv.IMA_MainDBName + ".cache_ekq.group_num='04')");
                Functions.FillMultiColumnCombo(pMultiColumnCombo1, Spend_Places.tag_gen, Spend_Places.sql_gen, Spend_Places.sql_where_gen, false, true);
                // The spend-place list comes from a copy of the user's cached DataSet, so the
                // combo does not share that object.
                Functions.FillMultiColumnCombo(mcbSpendPlace, Spend_Places.tag_gen, Spend_Places.sql_gen, GV.gv.UserData.SpendPlaceDataSet.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(mcbPartner, Partners.tag_gen_partner_and_id, Partners.sql_gen_partner, Partners.sql_where_gen);
                // A new line is first inserted as a row holding only the flag, the date and the
                // header ID, so it has a real ID while the user edits it.
                if (recID == -1)
                {
                    // If the server date cannot be assigned, the error is ignored and the picker
                    // keeps its current value, which is then inserted.
                    try
                    {
                        tDocDate.Value = GV.gv.ServerDate.date_int;
                    }
                    catch
                    {
                    }
                    // The insert uses parameters for all three values; for example, CheckAccID 15
                    // is stored as checkAccHeader_ID 15.
                    string comm1 = Defs.LocalDef.command_InsertReturnID + "checkaccj_line(IsFromInvoiceOverPay,DocDate,checkAccHeader_ID)" +
                               " VALUES (" + DBUtils.DBSymb + "IsFromInvoiceOverPay," + DBUtils.DBSymb + "DocDate," + DBUtils.DBSymb + "checkAccHeader_ID)";


                    IDbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = comm1;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(Defs.LocalDef.SqlParameter + "IsFromInvoiceOverPay", CheckJL_isFromInvoiceOverPay));                     
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(Defs.LocalDef.SqlParameter+"DocDate", tDocDate.Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(Defs.LocalDef.SqlParameter + "checkAccHeader_ID", CheckAccID));
                    // ReturnPK runs inside the same transaction, before Commit, so it reads the
                    // key of the row just inserted.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int result = cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(Defs.LocalDef.vw_checkaccj_line, Defs.LocalDef.pk_id_field);
                    TBaseStruct ds = DBUtils.Commit();
                    // A user with a fixed spend place gets that value preselected and locked; with
                    // SpendPlaceID -1 the combo stays editable.
                    Functions.SetComboValue(mcbSpendPlace, GV.gv.UserData.SpendPlaceID);
                    if(GV.gv.UserData.SpendPlaceID!=-1)
                    {
                        mcbSpendPlace.Enabled = false;
                    }
                    // Set only on this insert path; loading an existing line leaves it unchanged.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct dataSet = new TDataSetStruct();
                    // get data
                    dataSet = DBUtils.GetDataSet("SELECT * FROM " + Defs.LocalDef.vw_checkaccj_line + " WHERE " + Defs.LocalDef.pk_id_field + " = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result means the read failed, so the error is logged and -1 is
                    // returned. When no row matches, Rows[0] throws and the outer catch returns
                    // -1.
                    if (dataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + " - Dl.cs - Setup() - Error - " + dataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    // getFromDataRow fills the form from the first row of the view.
                    DataRow dataRow = dataSet.dataSet.Tables[0].Rows[0];
                    getFromDataRow(dataRow);
                }
                controlAccessRights();
                return 0;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA(this.Name + " - dlgAccountJournalEdit.cs - Setup() - Exception - " + exc.Message);
                return -1;
            }
            finally
            {
                // Runs on every exit path, including the early return of -1.
                InitializationCompleted = false;
            }
        }
        /// <summary>
        /// Prefills a line for a partner from a sales document (SHID not -1) or a purchase
        /// document. The amounts come from the invoice's remaining amounts, and the method returns
        /// 0 on success or -1 after logging an exception.
        /// </summary>
        public int SetupForRemAmTransfer(int PartnerID, int SHID,int PHID,  string DocNo,  int vatType, object SpendPlaceID)
        {
            try
            {
                // The side decides the account type: SHID 5 selects type 7, and SHID -1 selects
                // type 8.
                if (SHID != -1)
                {
                    Functions.SetComboValue(cbxAccType, 7);
                }
                else
                {
                    Functions.SetComboValue(cbxAccType, 8);
                }
                VatType = vatType;
                // The cbxGlaPart key is built as "1-" plus the partner ID; for example, PartnerID
                // 42 selects "1-42".
                Functions.SetComboValueString(cbxGlaPart, "1-"+PartnerID.ToString());
                Functions.SetComboValue(mcbPartner, PartnerID);
                SH_ID = SHID;
                PH_ID = PHID;
                Functions.SetComboValue(mcbSpendPlace, SpendPlaceID);
                // tbDebit and tbCredit are then copied from the to_debit_lcy_ and to_credit_lcy_
                // labels, so they must be read only after FillInvoiceRemAmounts runs.
                FillInvoiceRemAmounts();
                tbInvoice.Text = DocNo;
                tbDesc.Text = DocNo + " " + pLanguageClass.lngMain.TranslateOneValue("OVERPAID_AMOUNT");
                tbDebit.Text = to_debit_lcy_.Text;
                tbCredit.Text = to_credit_lcy_.Text;
                // The rate box is taken from to_currency_ only for a foreign currency; with the
                // main currency it is left as is.
                if (CurrencyID != -1)
                {
                    tbRate.Text = to_currency_.Text;
                    
                }
                // Recalculates the dependent currency amounts from the values just placed, so it
                // must come after every field is set.
                MakeCurrencyCalculationsNew(false);
                return 0;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA(" - dlgAccountJournalEdit.cs - Setup() - Exception - " + exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// Like SetupForRemAmTransfer, but the amounts come from the caller instead of the invoice.
        /// overpay fills the currency amount and overpay_lcy fills the LCY amount.
        /// </summary>
        public int SetupForOverpayTransfer(int PartnerID, int SHID, int PHID,  string DocNo, int vatType, object SpendPlaceID, decimal overpay, decimal overpay_lcy)
        {
            try
            {
                if (SHID != -1)
                {
                    Functions.SetComboValue(cbxAccType, 7);
                }
                else
                {
                    Functions.SetComboValue(cbxAccType, 8);
                }
                VatType = vatType;
                Functions.SetComboValueString(cbxGlaPart, "1-" + PartnerID.ToString());
                Functions.SetComboValue(mcbPartner, PartnerID);
                SH_ID = SHID;
                PH_ID = PHID;
                Functions.SetComboValue(mcbSpendPlace, SpendPlaceID);
                // Only one side is filled. With SHID 5, overpay 100 and overpay_lcy 95, tbCredit
                // and to_credit_lcy_ show 100, and tbCredit_LCY and to_credit_lcy_1_ show 95. The
                // debit fields keep whatever they held.
                if (SH_ID != -1)
                {
                    tbCredit.Text = Functions.MakeDouble(overpay);
                    tbCredit_LCY.Text = Functions.MakeDouble(overpay_lcy);
                    to_credit_lcy_.Text = Functions.MakeDouble(overpay);
                    to_credit_lcy_1_.Text = Functions.MakeDouble(overpay_lcy);
                }
                else
                {
                    tbDebit.Text = Functions.MakeDouble(overpay);
                    tbDebit_LCY.Text = Functions.MakeDouble(overpay_lcy);
                    to_debit_lcy_.Text = Functions.MakeDouble(overpay);
                    to_debit_lcy_1_.Text = Functions.MakeDouble(overpay_lcy);
                }
                
                
                tbInvoice.Text = DocNo;
                tbDesc.Text = DocNo + " " + pLanguageClass.lngMain.TranslateOneValue("OVERPAID_AMOUNT");
                // tbRate is set before MakeCurrencyCalculationsNew runs, so the recalculation uses
                // the copied rate.
                if (CurrencyID != -1)
                    tbRate.Text = to_currency_.Text;
                
                MakeCurrencyCalculationsNew(false);
                return 0;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA(" - dlgAccountJournalEdit.cs - Setup() - Exception - " + exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// Has the same steps, in the same order, as SetupForRemAmTransfer, including the
        /// "OVERPAID_AMOUNT" description text.
        /// </summary>
        public int SetupForAdvanceExchangeRateDifference(int PartnerID, int SHID, int PHID, string DocNo, int vatType, object SpendPlaceID)
        {
            
                try
                {
                    if (SHID != -1)
                    {
                        Functions.SetComboValue(cbxAccType, 7);
                    }
                    else
                    {
                        Functions.SetComboValue(cbxAccType, 8);
                    }
                    VatType = vatType;
                    Functions.SetComboValueString(cbxGlaPart, "1-" + PartnerID.ToString());
                    Functions.SetComboValue(mcbPartner, PartnerID);
                    SH_ID = SHID;
                    PH_ID = PHID;
                    Functions.SetComboValue(mcbSpendPlace, SpendPlaceID);
                    FillInvoiceRemAmounts();
                    tbInvoice.Text = DocNo;
                    tbDesc.Text = DocNo + " " + pLanguageClass.lngMain.TranslateOneValue("OVERPAID_AMOUNT");
                    tbDebit.Text = to_debit_lcy_.Text;
                    tbCredit.Text = to_credit_lcy_.Text;
                    if (CurrencyID != -1)
                        tbRate.Text = to_currency_.Text;

                    MakeCurrencyCalculationsNew(false);
                    return 0;
                }
                
                catch (Exception exc)
                {
                    FileUtils.WriteInLogIMA(" - dlgAccountJournalEdit.cs - Setup() - Exception - " + exc.Message);
                    return -1;
                }
            
        }
        
        /// <summary>
        /// The five fields are enabled only when OverpayedSHID and OverpayedPHID are both -1 and
        /// IssuedCheck is false. With OverpayedSHID 12, all five are disabled. mcbSpendPlace is
        /// handled separately in Setup.
        /// </summary>
        private void controlAccessRights()
        {
            tbDebit.Enabled = (OverpayedSHID == -1 && OverpayedPHID == -1 && !IssuedCheck); 
            tbCredit.Enabled = (OverpayedSHID == -1 && OverpayedPHID == -1 && !IssuedCheck);
            mcbPartner.Enabled = (OverpayedSHID == -1 && OverpayedPHID == -1 && !IssuedCheck);
            cbxGlaPart.Enabled = (OverpayedSHID == -1 && OverpayedPHID == -1 && !IssuedCheck);
            cbxAccType.Enabled = (OverpayedSHID == -1 && OverpayedPHID == -1 && !IssuedCheck);

        }
    }
}
