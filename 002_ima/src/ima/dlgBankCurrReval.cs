/*
 * Posts a year-end revaluation for a foreign-currency bank account. Setup stores the account and
 * currency and sets the year. Each year change reloads the year-end rates and the account's
 * balances into jbalance. calculateResult converts the foreign balance at the editable rate,
 * compares it with the booked base balance, and puts the gap in either the debit or the credit box
 * with the matching journal name. On OK the gap is written as two linked st_bank_journal rows
 * inside one transaction, and the dialog closes with OK unless an exception is caught.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Repository;
using pComponents;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// btnOK, pPanel1, pPanel3 and imlGridMenu come from dlgBase; InitializeComponent only adjusts
    /// them.
    /// </summary>
    public class dlgBankCurrReval : Repository.dlgBase
    {

        /// <summary>
        /// Both ids stay -1 until Setup assigns them; every rate lookup, balance query and insert
        /// uses them.
        /// </summary>
        private int bankAccountID = -1;
        private int currencyID = -1;
        /// <summary>
        /// Filled by pYear_ValueChanged and read by calculateResult; it holds the balances for the
        /// currently selected year-end.
        /// </summary>
        private FinFunc.JournalBalanceAmounts jbalance = new FinFunc.JournalBalanceAmounts();
        private System.ComponentModel.IContainer components = null;


        private pLabel pLabel1;
        private pNumericUpDown pYear;
        private pPanel pPest_Info;
        private pLabel plblTrantype;
        private pLabel pParamText1;
        private pLabel plblNo;
        private pLabel voucherID_Label;
        private pLabel pLabel2;
        private pLabel pLbl4w;
        private pLabel pLbl1w;
        private pLabel pBVType;
        private pLabel pBVTrantype;
        private pLabel pBVNo;
        private pLabel pLabel3;
        private pLabel pLblBalanceBase;
        private pLabel pLblBalanceCurr;
        private pSpecialDateTimePicker pdtDate;
        private pTextBox pBaseAmountTxt;
        private pLabel pLabelWaiBase;
        private pLabel pLbl4;
        private pLabel pAmountBase;
        private pTextBox pTxtDebitAmount;
        private pLabel pLabelDebitBase;
        private pTextBox pTxtCreditAmount;
        private pLabel pLabelCreditBase;
        private pLabel pCreditJournalName;
        private pLabel pLabel12;
        private pLabel pLabel13;

       

        public dlgBankCurrReval()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The ids are stored before pYear.Value is set because changing the year runs
        /// pYear_ValueChanged, which queries with them. Always returns 0.
        /// </summary>
        public int Setup(int bankAccID, int currID, string CurrencyNameBank)
        {

            bankAccountID = bankAccID;
            currencyID = currID;

            pBVTrantype.Text = CurrencyNameBank;
            voucherID_Label.Text = CurrencyNameBank;
            pParamText1.Text = CurrencyNameBank;

            pYear.Value = GV.gv.ServerDate.date.Year;

            return 0;
        }

        private void pYear_ValueChanged(object sender, EventArgs e)
        {
            // All lookups use 31 December of the chosen year, converted by gf.DateToInt. pLbl1w
            // shows the currency's general rate to four places, and clicking it opens the rate
            // list.
            pLbl1w.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(gf.DateToInt(new DateTime(Convert.ToInt32(pYear.Value), 12, 31)), currencyID), 4);
            // The editable rate starts from the bank account's rate at the same year-end; the user
            // can overwrite it.
            pBVType.Text = Functions.MakeDoubleNoZero(BankAccounts.GetExchangeRate(bankAccountID, gf.DateToInt(new DateTime(Convert.ToInt32(pYear.Value), 12, 31))), 4);
            // When this text changes, its TextChanged runs calculateResult, but with the previous
            // year's jbalance. That is why the handler recalculates again at its end.
            pBaseAmountTxt.Text = pBVType.Text;
            // Balances of this bank account up to year-end, in the account currency
            // (totalBalance_curr) and in base (totalBalance).
            jbalance = (FinFunc.GetBankJLAmounts(bankAccountID, 0, gf.DateToInt(new DateTime(Convert.ToInt32(pYear.Value), 12, 31))));
            pLblBalanceCurr.Text = Functions.MakeDouble(jbalance.totalBalance_curr);
            pLblBalanceBase.Text = Functions.MakeDouble(jbalance.totalBalance);

            // The posting date is pinned to year-end; the picker is disabled, so the user cannot
            // move it.
            pdtDate.Value = gf.DateToInt(new DateTime(Convert.ToInt32(pYear.Value), 12, 31));

            pLabel2.Text = pLanguageClass.lngMain.TranslateOneValue(170731) + " " + new DateTime(Convert.ToInt32(pYear.Value), 12, 31).ToShortDateString();

            // Recalculated here because the balances just changed.
            calculateResult();
        }

        /// <summary>
        /// Wired to pLbl1w's Click, not plblTrantype's. It shows the currency's rate list modally
        /// and disposes it afterwards; nothing is read back from it.
        /// </summary>
        private void plblTrantype_Click(object sender, EventArgs e)
        {

            dlgCurrencyRateExchangeList dlg = new dlgCurrencyRateExchangeList();

            dlg.Setup(currencyID);
            dlg.CurrencyName = pParamText1.Text;

            dlg.ShowDialog();

            dlg.Dispose();

        }

        /// <summary>
        /// Example: balance_curr 1000 at rate 1.2 gives 1200. With a base balance of 1150, the gap
        /// of 50 goes to debit with the positive journal name. With 1250, the gap is -50, shown as
        /// 50 in credit with the negative name. A zero gap lands in debit as 0.
        /// </summary>
        private void calculateResult()
        {

            double temp = jbalance.totalBalance_curr * FinFunc.GetObjValDouble(pBaseAmountTxt.Text, 1);

            // Both boxes are cleared first so only one holds a figure; btnOK picks the account by
            // which box is filled.
            pTxtDebitAmount.Clear();
            pTxtCreditAmount.Clear();

            if ((temp - jbalance.totalBalance) >= 0)
            {

                pTxtDebitAmount.Value = Functions.MakeDouble(temp - jbalance.totalBalance);
                pCreditJournalName.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name;

            }
            else
            {
                pTxtCreditAmount.Value = Functions.MakeDouble(-temp + jbalance.totalBalance);
                pCreditJournalName.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name;
            }

        }

        /// <summary>
        /// Any edit of the rate re-runs the calculation.
        /// </summary>
        private void pTxtNational_TextChanged(object sender, EventArgs e)
        {

            calculateResult();

        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // A zero gap posts nothing and leaves the dialog open without a message.
            if ((FinFunc.GetObjValDecimal(pTxtCreditAmount.Text, 0, false) + FinFunc.GetObjValDecimal(pTxtDebitAmount.Text, 0, false)) == 0)
                return;

            // The name comes from the revaluation setting chosen in calculateResult; an empty
            // setting refuses the posting.
            if (pCreditJournalName.Text == "")
            {

                DialogResult rm = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(170746), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;

            }

            // let's check that we do not have any transactions at that day...

            Definitions.TDataSetStruct ts = DBUtils.GetDataSet(String.Format("SELECT bjournal_id FROM st_bank_journal WHERE bjournal_bankaccount_id = {0} AND bjournal_curr_id = 0 AND bjournal_date = '{1}' LIMIT 1", bankAccountID, pdtDate.Value));

            // Any row for this account on the year-end date with curr_id 0 blocks the posting
            // before anything is written.
            if (ts.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult rm = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue (171095), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            try
            {

                // Both inserts share this transaction, so a failure in either rolls back both.
                DBUtils.BeginTransaction();

                IDbCommand com = DBUtils.CommandInsert();

                com.CommandText = "INSERT INTO st_bank_journal " +

    " (" +
    " bjournal_date, " +
    " bjournal_payee, " +
    " bjournal_bankaccount_id " +
    ")" +
    " VALUES " +
    " (" +
    " @pdate, " +
    " @payee, " +
    " @bankaccountid " +
    ")";

                // Header row: the payee is the year, a dash and a translated text; it carries no
                // amount.
                com.Parameters.Add(DBUtils.GetDBParamString("@payee", Convert.ToInt32(pYear.Value) + "-" + pLanguageClass.lngMain.TranslateOneValue(170823)));
                com.Parameters.Add(DBUtils.GetDBParamDate("@pdate", pdtDate.Value));
                com.Parameters.Add(DBUtils.GetDBParamInt32("@bankaccountid", bankAccountID));

                com.Transaction = DBUtils.dbTransaction;

                int counter = com.ExecuteNonQuery();

                // The header's key is read before the second insert, which stores it as
                // bjournal_parent_id.
                int moneyChargeID = DBUtils.ReturnPK("st_bank_journal", "bjournal_id");


                com.CommandText = "INSERT INTO st_bank_journal " +

    " (" +
    " bjournal_date, " +
    " bjournal_acc_id, " +
    " bjournal_notes, " +
    " bjournal_curr_id, " +
    " bjournal_exchangerate, " +
    " bjournal_amount, " +
    " bjournal_credit, " +
    " bjournal_parent_id, " +
    " bjournal_bankaccount_id " +
    ")" +
    " VALUES " +
    " (" +
    " @pdate, " +
    " @acc_id, " +
    " @notes, " +
    " @curr_id, " +
    " @echange_rate, " +
    " @amount, " +
    " @credit, " +
    " @vouchachargeID, " +
    " @bankaccountid " +
    ")";

                // The same command object is reused, so the header's parameters must be removed
                // before adding the child's.
                com.Parameters.Clear();

                com.Parameters.Add(DBUtils.GetDBParamDate("@pdate", pdtDate.Value));

                // A non-empty debit box selects the positive revaluation account, otherwise the
                // negative one. The id is stored as text with an acc_ prefix.
                if (pTxtDebitAmount.Text != "")
                    com.Parameters.Add(DBUtils.GetDBParamString("@acc_id", "acc_" + SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID.ToString()));
                else
                    com.Parameters.Add(DBUtils.GetDBParamString("@acc_id", "acc_" + SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID.ToString()));

                com.Parameters.Add(DBUtils.GetDBParamString("@notes", pLanguageClass.lngMain.TranslateOneValue(172482) + " " + pYear.Value.ToString()));
                com.Parameters.Add(DBUtils.GetDBParamInt32("@curr_id", currencyID));
                // The rate and both amounts are passed as the box texts; only one of credit and
                // amount holds a figure.
                com.Parameters.Add(DBUtils.GetDBParamDecimal("@echange_rate", pBaseAmountTxt.Text));
                com.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", pTxtCreditAmount.Text));
                com.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", pTxtDebitAmount.Text));
                com.Parameters.Add(DBUtils.GetDBParamInt32("@vouchachargeID", moneyChargeID));
                com.Parameters.Add(DBUtils.GetDBParamInt32("@bankaccountid", bankAccountID));

                com.Transaction = DBUtils.dbTransaction;

                counter = com.ExecuteNonQuery();

                Definitions.TBaseStruct res = DBUtils.Commit("st_bank_journal");


            }
            catch (Exception ex)
            {

                // After an exception, both inserts are undone, the message is logged and a warning
                // is shown; the dialog stays open.
                Definitions.TBaseStruct rt = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error in execute reval bank" + ex.Message);

                DialogResult ds = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(71783), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;

            }

            // Reached only when no exception was caught; closes the dialog with OK when it is
            // shown modally.
            DialogResult = DialogResult.OK;
            
        }





        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer components, then lets the base dialog release its own.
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
        /// The debit and credit boxes and the date picker are disabled, so the year and the
        /// exchange-rate box are the only inputs. Also wires pYear, pBaseAmountTxt, pLbl1w and
        /// btnOK to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankCurrReval));
            this.pLabel1 = new pComponents.pLabel();
            this.pYear = new pComponents.pNumericUpDown();
            this.pPest_Info = new pComponents.pPanel();
            this.plblTrantype = new pComponents.pLabel();
            this.pBVTrantype = new pComponents.pLabel();
            this.pBVNo = new pComponents.pLabel();
            this.voucherID_Label = new pComponents.pLabel();
            this.pBVType = new pComponents.pLabel();
            this.plblNo = new pComponents.pLabel();
            this.pLbl1w = new pComponents.pLabel();
            this.pLbl4w = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pParamText1 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLblBalanceBase = new pComponents.pLabel();
            this.pLblBalanceCurr = new pComponents.pLabel();
            this.pdtDate = new pComponents.pSpecialDateTimePicker();
            this.pBaseAmountTxt = new pComponents.pTextBox();
            this.pLabelWaiBase = new pComponents.pLabel();
            this.pLbl4 = new pComponents.pLabel();
            this.pAmountBase = new pComponents.pLabel();
            this.pTxtDebitAmount = new pComponents.pTextBox();
            this.pLabelDebitBase = new pComponents.pLabel();
            this.pTxtCreditAmount = new pComponents.pTextBox();
            this.pLabelCreditBase = new pComponents.pLabel();
            this.pCreditJournalName = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pYear)).BeginInit();
            this.pPest_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 216);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(77, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Year :";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pYear
            // 
            this.pYear.Location = new System.Drawing.Point(11, 29);
            this.pYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.pYear.Name = "pYear";
            this.pYear.Size = new System.Drawing.Size(78, 22);
            this.pYear.TabIndex = 2;
            this.pYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pYear.ValueChanged += new System.EventHandler(this.pYear_ValueChanged);
            // 
            // pPest_Info
            // 
            this.pPest_Info.Controls.Add(this.plblTrantype);
            this.pPest_Info.Controls.Add(this.pBVTrantype);
            this.pPest_Info.Controls.Add(this.pBVNo);
            this.pPest_Info.Controls.Add(this.voucherID_Label);
            this.pPest_Info.Controls.Add(this.pBVType);
            this.pPest_Info.Controls.Add(this.plblNo);
            this.pPest_Info.Controls.Add(this.pLbl1w);
            this.pPest_Info.Controls.Add(this.pLbl4w);
            this.pPest_Info.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPest_Info.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPest_Info.Location = new System.Drawing.Point(119, 12);
            this.pPest_Info.Name = "pPest_Info";
            this.pPest_Info.Size = new System.Drawing.Size(192, 90);
            this.pPest_Info.TabIndex = 95;
            // 
            // plblTrantype
            // 
            this.plblTrantype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.plblTrantype.ForeColor = System.Drawing.Color.Gray;
            this.plblTrantype.Int1 = 0;
            this.plblTrantype.Location = new System.Drawing.Point(138, 26);
            this.plblTrantype.Name = "plblTrantype";
            this.plblTrantype.pText1 = "";
            this.plblTrantype.pText2 = "";
            this.plblTrantype.pText3 = "";
            this.plblTrantype.Size = new System.Drawing.Size(44, 17);
            this.plblTrantype.TabIndex = 99;
            this.plblTrantype.Text = " ...";
            this.plblTrantype.UseCompatibleTextRendering = true;
            // 
            // pBVTrantype
            // 
            this.pBVTrantype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBVTrantype.ForeColor = System.Drawing.Color.Gray;
            this.pBVTrantype.Int1 = 0;
            this.pBVTrantype.Location = new System.Drawing.Point(7, 26);
            this.pBVTrantype.Name = "pBVTrantype";
            this.pBVTrantype.pText1 = "";
            this.pBVTrantype.pText2 = "";
            this.pBVTrantype.pText3 = "";
            this.pBVTrantype.Size = new System.Drawing.Size(44, 17);
            this.pBVTrantype.TabIndex = 98;
            this.pBVTrantype.Text = " ...";
            this.pBVTrantype.UseCompatibleTextRendering = true;
            // 
            // pBVNo
            // 
            this.pBVNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBVNo.ForeColor = System.Drawing.Color.Gray;
            this.pBVNo.Int1 = 0;
            this.pBVNo.Location = new System.Drawing.Point(138, 66);
            this.pBVNo.Name = "pBVNo";
            this.pBVNo.pText1 = "";
            this.pBVNo.pText2 = "";
            this.pBVNo.pText3 = "";
            this.pBVNo.Size = new System.Drawing.Size(44, 17);
            this.pBVNo.TabIndex = 97;
            this.pBVNo.Text = " ...";
            this.pBVNo.UseCompatibleTextRendering = true;
            // 
            // voucherID_Label
            // 
            this.voucherID_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.voucherID_Label.ForeColor = System.Drawing.Color.Gray;
            this.voucherID_Label.Int1 = 0;
            this.voucherID_Label.Location = new System.Drawing.Point(7, 66);
            this.voucherID_Label.Name = "voucherID_Label";
            this.voucherID_Label.pText1 = "";
            this.voucherID_Label.pText2 = "";
            this.voucherID_Label.pText3 = "";
            this.voucherID_Label.Size = new System.Drawing.Size(44, 17);
            this.voucherID_Label.TabIndex = 96;
            this.voucherID_Label.Text = " ...";
            this.voucherID_Label.UseCompatibleTextRendering = true;
            // 
            // pBVType
            // 
            this.pBVType.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBVType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBVType.ForeColor = System.Drawing.Color.OrangeRed;
            this.pBVType.Int1 = 0;
            this.pBVType.Location = new System.Drawing.Point(57, 66);
            this.pBVType.Name = "pBVType";
            this.pBVType.pText1 = "";
            this.pBVType.pText2 = "";
            this.pBVType.pText3 = "";
            this.pBVType.Size = new System.Drawing.Size(81, 17);
            this.pBVType.TabIndex = 95;
            this.pBVType.Text = "Greek Drachma";
            this.pBVType.UseCompatibleTextRendering = true;
            // 
            // plblNo
            // 
            this.plblNo.Int1 = 0;
            this.plblNo.Location = new System.Drawing.Point(7, 49);
            this.plblNo.Name = "plblNo";
            this.plblNo.pText1 = "";
            this.plblNo.pText2 = "";
            this.plblNo.pText3 = "";
            this.plblNo.Size = new System.Drawing.Size(158, 17);
            this.plblNo.TabIndex = 94;
            this.plblNo.Text = "Exchange Rate";
            this.plblNo.UseCompatibleTextRendering = true;
            // 
            // pLbl1w
            // 
            this.pLbl1w.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLbl1w.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.pLbl1w.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLbl1w.Int1 = 0;
            this.pLbl1w.Location = new System.Drawing.Point(57, 26);
            this.pLbl1w.Name = "pLbl1w";
            this.pLbl1w.pText1 = "";
            this.pLbl1w.pText2 = "";
            this.pLbl1w.pText3 = "";
            this.pLbl1w.Size = new System.Drawing.Size(81, 17);
            this.pLbl1w.TabIndex = 55;
            this.pLbl1w.Text = "Greek Drachma";
            this.pLbl1w.UseCompatibleTextRendering = true;
            this.pLbl1w.Click += new System.EventHandler(this.plblTrantype_Click);
            // 
            // pLbl4w
            // 
            this.pLbl4w.Int1 = 0;
            this.pLbl4w.Location = new System.Drawing.Point(7, 9);
            this.pLbl4w.Name = "pLbl4w";
            this.pLbl4w.pText1 = "";
            this.pLbl4w.pText2 = "";
            this.pLbl4w.pText3 = "";
            this.pLbl4w.Size = new System.Drawing.Size(129, 17);
            this.pLbl4w.TabIndex = 54;
            this.pLbl4w.Text = "Local Currency Amount";
            this.pLbl4w.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(334, 21);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(129, 17);
            this.pLabel2.TabIndex = 96;
            this.pLabel2.Text = "Debit :";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pParamText1
            // 
            this.pParamText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pParamText1.ForeColor = System.Drawing.Color.Gray;
            this.pParamText1.Int1 = 0;
            this.pParamText1.Location = new System.Drawing.Point(434, 38);
            this.pParamText1.Name = "pParamText1";
            this.pParamText1.pText1 = "";
            this.pParamText1.pText2 = "";
            this.pParamText1.pText3 = "";
            this.pParamText1.Size = new System.Drawing.Size(44, 17);
            this.pParamText1.TabIndex = 103;
            this.pParamText1.Text = " ...";
            this.pParamText1.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(434, 59);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(44, 17);
            this.pLabel3.TabIndex = 102;
            this.pLabel3.Text = " ...";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLblBalanceBase
            // 
            this.pLblBalanceBase.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLblBalanceBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLblBalanceBase.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLblBalanceBase.Int1 = 0;
            this.pLblBalanceBase.Location = new System.Drawing.Point(334, 59);
            this.pLblBalanceBase.Name = "pLblBalanceBase";
            this.pLblBalanceBase.pText1 = "";
            this.pLblBalanceBase.pText2 = "";
            this.pLblBalanceBase.pText3 = "";
            this.pLblBalanceBase.Size = new System.Drawing.Size(94, 17);
            this.pLblBalanceBase.TabIndex = 101;
            this.pLblBalanceBase.Text = "Greek Drachma";
            this.pLblBalanceBase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLblBalanceBase.UseCompatibleTextRendering = true;
            // 
            // pLblBalanceCurr
            // 
            this.pLblBalanceCurr.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLblBalanceCurr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLblBalanceCurr.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLblBalanceCurr.Int1 = 0;
            this.pLblBalanceCurr.Location = new System.Drawing.Point(334, 38);
            this.pLblBalanceCurr.Name = "pLblBalanceCurr";
            this.pLblBalanceCurr.pText1 = "";
            this.pLblBalanceCurr.pText2 = "";
            this.pLblBalanceCurr.pText3 = "";
            this.pLblBalanceCurr.Size = new System.Drawing.Size(94, 17);
            this.pLblBalanceCurr.TabIndex = 100;
            this.pLblBalanceCurr.Text = "Greek Drachma";
            this.pLblBalanceCurr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLblBalanceCurr.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(11, 116);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(129, 17);
            this.pLabel12.TabIndex = 104;
            this.pLabel12.Text = "";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pdtDate
            // 
            this.pdtDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pdtDate.Enabled = false;
            this.pdtDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pdtDate.Location = new System.Drawing.Point(11, 136);
            this.pdtDate.Name = "pdtDate";
            this.pdtDate.Size = new System.Drawing.Size(129, 23);
            this.pdtDate.TabIndex = 105;
            this.pdtDate.UseShortTimeFormat = false;
            this.pdtDate.Value = -1;
            // 
            // pBaseAmountTxt
            // 
            this.pBaseAmountTxt.BackColor = System.Drawing.Color.White;
            this.pBaseAmountTxt.DefaultValue = double.NaN;
            this.pBaseAmountTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBaseAmountTxt.Location = new System.Drawing.Point(154, 136);
            this.pBaseAmountTxt.Name = "pBaseAmountTxt";
            this.pBaseAmountTxt.pColor = System.Drawing.Color.White;
            this.pBaseAmountTxt.pDecimalPlaces = 4;
            this.pBaseAmountTxt.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBaseAmountTxt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pBaseAmountTxt.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBaseAmountTxt.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pBaseAmountTxt.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pBaseAmountTxt.pText1 = "";
            this.pBaseAmountTxt.pText2 = "";
            this.pBaseAmountTxt.pText3 = "";
            this.pBaseAmountTxt.pType = TEditType.etFloat;
            this.pBaseAmountTxt.Size = new System.Drawing.Size(129, 22);
            this.pBaseAmountTxt.TabIndex = 106;
            this.pBaseAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pBaseAmountTxt.UseLocalDecimalPlaces = true;
            this.pBaseAmountTxt.Value = null;
            this.pBaseAmountTxt.TextChanged += new System.EventHandler(this.pTxtNational_TextChanged);
            // 
            // pLabelWaiBase
            // 
            this.pLabelWaiBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabelWaiBase.ForeColor = System.Drawing.Color.DimGray;
            this.pLabelWaiBase.Int1 = 0;
            this.pLabelWaiBase.Location = new System.Drawing.Point(154, 116);
            this.pLabelWaiBase.Name = "pLabelWaiBase";
            this.pLabelWaiBase.pText1 = "";
            this.pLabelWaiBase.pText2 = "";
            this.pLabelWaiBase.pText3 = "";
            this.pLabelWaiBase.Size = new System.Drawing.Size(129, 17);
            this.pLabelWaiBase.TabIndex = 107;
            this.pLabelWaiBase.Text = "Exchange Rate";
            this.pLabelWaiBase.UseCompatibleTextRendering = true;
            // 
            // pLbl4
            // 
            this.pLbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLbl4.ForeColor = System.Drawing.Color.Gray;
            this.pLbl4.Int1 = 0;
            this.pLbl4.Location = new System.Drawing.Point(608, 139);
            this.pLbl4.Name = "pLbl4";
            this.pLbl4.pText1 = "";
            this.pLbl4.pText2 = "";
            this.pLbl4.pText3 = "";
            this.pLbl4.Size = new System.Drawing.Size(41, 17);
            this.pLbl4.TabIndex = 113;
            this.pLbl4.Text = " ...";
            this.pLbl4.UseCompatibleTextRendering = true;
            // 
            // pAmountBase
            // 
            this.pAmountBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pAmountBase.ForeColor = System.Drawing.Color.Gray;
            this.pAmountBase.Int1 = 0;
            this.pAmountBase.Location = new System.Drawing.Point(426, 140);
            this.pAmountBase.Name = "pAmountBase";
            this.pAmountBase.pText1 = "";
            this.pAmountBase.pText2 = "";
            this.pAmountBase.pText3 = "";
            this.pAmountBase.Size = new System.Drawing.Size(41, 17);
            this.pAmountBase.TabIndex = 112;
            this.pAmountBase.Text = " ...";
            this.pAmountBase.UseCompatibleTextRendering = true;
            // 
            // pTxtDebitAmount
            // 
            this.pTxtDebitAmount.BackColor = System.Drawing.Color.White;
            this.pTxtDebitAmount.DefaultValue = double.NaN;
            this.pTxtDebitAmount.Enabled = false;
            this.pTxtDebitAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtDebitAmount.Location = new System.Drawing.Point(289, 137);
            this.pTxtDebitAmount.Name = "pTxtDebitAmount";
            this.pTxtDebitAmount.pColor = System.Drawing.Color.White;
            this.pTxtDebitAmount.pDecimalPlaces = 4;
            this.pTxtDebitAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtDebitAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTxtDebitAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtDebitAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTxtDebitAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtDebitAmount.pText1 = "";
            this.pTxtDebitAmount.pText2 = "";
            this.pTxtDebitAmount.pText3 = "";
            this.pTxtDebitAmount.pType = TEditType.etFloat;
            this.pTxtDebitAmount.Size = new System.Drawing.Size(129, 22);
            this.pTxtDebitAmount.TabIndex = 108;
            this.pTxtDebitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTxtDebitAmount.UseLocalDecimalPlaces = true;
            this.pTxtDebitAmount.Value = null;
            // 
            // pLabelDebitBase
            // 
            this.pLabelDebitBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabelDebitBase.ForeColor = System.Drawing.Color.DimGray;
            this.pLabelDebitBase.Int1 = 0;
            this.pLabelDebitBase.Location = new System.Drawing.Point(289, 117);
            this.pLabelDebitBase.Name = "pLabelDebitBase";
            this.pLabelDebitBase.pText1 = "";
            this.pLabelDebitBase.pText2 = "";
            this.pLabelDebitBase.pText3 = "";
            this.pLabelDebitBase.Size = new System.Drawing.Size(159, 17);
            this.pLabelDebitBase.TabIndex = 110;
            this.pLabelDebitBase.Text = "Debit :";
            this.pLabelDebitBase.UseCompatibleTextRendering = true;
            // 
            // pTxtCreditAmount
            // 
            this.pTxtCreditAmount.BackColor = System.Drawing.Color.White;
            this.pTxtCreditAmount.DefaultValue = double.NaN;
            this.pTxtCreditAmount.Enabled = false;
            this.pTxtCreditAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtCreditAmount.Location = new System.Drawing.Point(473, 137);
            this.pTxtCreditAmount.Name = "pTxtCreditAmount";
            this.pTxtCreditAmount.pColor = System.Drawing.Color.White;
            this.pTxtCreditAmount.pDecimalPlaces = 4;
            this.pTxtCreditAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtCreditAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTxtCreditAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtCreditAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTxtCreditAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTxtCreditAmount.pText1 = "";
            this.pTxtCreditAmount.pText2 = "";
            this.pTxtCreditAmount.pText3 = "";
            this.pTxtCreditAmount.pType = TEditType.etFloat;
            this.pTxtCreditAmount.Size = new System.Drawing.Size(129, 22);
            this.pTxtCreditAmount.TabIndex = 109;
            this.pTxtCreditAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTxtCreditAmount.UseLocalDecimalPlaces = true;
            this.pTxtCreditAmount.Value = null;
            // 
            // pLabelCreditBase
            // 
            this.pLabelCreditBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabelCreditBase.ForeColor = System.Drawing.Color.DimGray;
            this.pLabelCreditBase.Int1 = 0;
            this.pLabelCreditBase.Location = new System.Drawing.Point(473, 117);
            this.pLabelCreditBase.Name = "pLabelCreditBase";
            this.pLabelCreditBase.pText1 = "";
            this.pLabelCreditBase.pText2 = "";
            this.pLabelCreditBase.pText3 = "";
            this.pLabelCreditBase.Size = new System.Drawing.Size(159, 17);
            this.pLabelCreditBase.TabIndex = 111;
            this.pLabelCreditBase.Text = "Credit :";
            this.pLabelCreditBase.UseCompatibleTextRendering = true;
            // 
            // pCreditJournalName
            // 
            this.pCreditJournalName.Cursor = System.Windows.Forms.Cursors.Default;
            this.pCreditJournalName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pCreditJournalName.ForeColor = System.Drawing.Color.OrangeRed;
            this.pCreditJournalName.Int1 = 0;
            this.pCreditJournalName.Location = new System.Drawing.Point(19, 189);
            this.pCreditJournalName.Name = "pCreditJournalName";
            this.pCreditJournalName.pText1 = "";
            this.pCreditJournalName.pText2 = "";
            this.pCreditJournalName.pText3 = "";
            this.pCreditJournalName.Size = new System.Drawing.Size(467, 17);
            this.pCreditJournalName.TabIndex = 115;
            this.pCreditJournalName.Text = "Greek Drachma";
            this.pCreditJournalName.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(19, 172);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(129, 17);
            this.pLabel13.TabIndex = 114;
            this.pLabel13.Text = "Journal Name :";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // dlgBankCurrReval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 252);
            this.ControlBox = true;
            this.Controls.Add(this.pCreditJournalName);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.pLbl4);
            this.Controls.Add(this.pAmountBase);
            this.Controls.Add(this.pTxtDebitAmount);
            this.Controls.Add(this.pLabelDebitBase);
            this.Controls.Add(this.pTxtCreditAmount);
            this.Controls.Add(this.pLabelCreditBase);
            this.Controls.Add(this.pBaseAmountTxt);
            this.Controls.Add(this.pLabelWaiBase);
            this.Controls.Add(this.pdtDate);
            this.Controls.Add(this.pLabel12);
            this.Controls.Add(this.pParamText1);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLblBalanceBase);
            this.Controls.Add(this.pLblBalanceCurr);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pPest_Info);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pYear);
            this.Name = "dlgBankCurrReval";
            this.Text = "Bank Revaluation";
            this.Controls.SetChildIndex(this.pYear, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPest_Info, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLblBalanceCurr, 0);
            this.Controls.SetChildIndex(this.pLblBalanceBase, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pParamText1, 0);
            this.Controls.SetChildIndex(this.pLabel12, 0);
            this.Controls.SetChildIndex(this.pdtDate, 0);
            this.Controls.SetChildIndex(this.pLabelWaiBase, 0);
            this.Controls.SetChildIndex(this.pBaseAmountTxt, 0);
            this.Controls.SetChildIndex(this.pLabelCreditBase, 0);
            this.Controls.SetChildIndex(this.pTxtCreditAmount, 0);
            this.Controls.SetChildIndex(this.pLabelDebitBase, 0);
            this.Controls.SetChildIndex(this.pTxtDebitAmount, 0);
            this.Controls.SetChildIndex(this.pAmountBase, 0);
            this.Controls.SetChildIndex(this.pLbl4, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.pCreditJournalName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pYear)).EndInit();
            this.pPest_Info.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
