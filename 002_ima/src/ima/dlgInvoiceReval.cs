/*
 * Revalues the remaining foreign-currency balance of one sales or purchase invoice at a new
 * exchange rate and posts the difference. Setup loads the invoice's remaining amounts and fills
 * the labels. Changes to the year or the new-rate box then recompute the difference through
 * ExchangeRateValueChanged, which writes it into one of two read-only boxes and shows the matching
 * account name. On OK, one database transaction inserts a Currency_revaluation row, updates the
 * invoice header and its posting allocations, recomputes the remaining amount and writes a GL
 * entry; any exception rolls all of it back. Setup must run before the dialog is shown, because
 * the event handlers read the fields it sets.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

using pCommon;
using pComponents;

using global::Utils;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Modal dialog: the caller runs Setup, then ShowDialog, and gets DialogResult.OK only after a
    /// successful commit.
    /// </summary>
    public class dlgInvoiceReval : Repository.dlgBase 
    {
        /// <summary>The texts of the main transaction (revaluation) that the dialog shows, by their number in the
        /// translation table.</summary>
        private enum ELNG_MAINTRANS
        {
            /// <summary>
            /// Warning shown when the posting transaction fails.
            /// </summary>
            ltMessage1 = 1,
            /// <summary>
            /// Text passed to DBUtils.Commit when the revaluation is committed.
            /// </summary>
            ltLabel13 = 13,
            /// <summary>
            /// Prefix for the stored FixYear text and the GL entry description.
            /// </summary>
            ltLabel15 = 15,
            /// <summary>
            /// Warning shown when no revaluation account name is set in pLabel1.
            /// </summary>
            ltMessage57 = 57
        }

        pLabel pLabel1;
        pLabel pLabel2;
        pLabel pLabel3;
        pLabel pLabel4;
        pTextBox txtAmount;
        pLabel pLabel5;
        pTextBox pTextBox7;
        pLabel pLabel7;
        pTextBox txtAmount_LCY;
        pLabel pLabel8;
        pSpecialDateTimePicker dtAccDate;
        pLabel pLabel9;
        pLabel lblCurrencyTo;
        pLabel lblCurrencyFrom;
        pLabel lblRemamount_LCY;
        pLabel lblRemAmount;
        pLabel lblBalance;
        private pPanel pPanel2;
        pLabel pLabel22;
        pLabel lblCurrencyFixDate;
        pLabel pLabel14;
        pLabel lblCurrencyInvoice;
        pLabel lblExchrate;
        pLabel pLabel16;
        pLabel lblExchrateFixDate;
        pLabel pLabel11;
        pLabel pLabel10;
        pNumericUpDown nudCurrFixYear;

        // VARIABLES
        int iSalesHeader = -1;
        /// <summary>
        /// A value of -1 means "no header". Exactly one of iSalesHeader and iPurchaseHeader is
        /// expected to be set; the sales header wins wherever both are tested.
        /// </summary>
        int iPurchaseHeader = -1;
        int iCurrencyBank = -1;
        /// <summary>
        /// Remaining invoice amount in the invoice currency and in local currency. Both are loaded
        /// by CalculateRemaingBalances and shown in lblRemAmount and lblRemamount_LCY.
        /// </summary>
        decimal dRemAmount = 0;
        decimal dRemAmount_LCY = 0;
        /// <summary>
        /// Exchange rate of the invoice as passed to Setup; it seeds the new-rate box.
        /// </summary>
        decimal dRevaluateValue = 1;
        /// <summary>
        /// -1 until the Currency_revaluation row is inserted. After that it holds that row's key,
        /// which becomes the GL entry's Internal_no.
        /// </summary>
        public int RecID = -1;
        private int iPartnerGLAccountID = -1;
        private string strInvoiceNo = "";
        private int iPartnerID = -1;

        //======================

        public dlgInvoiceReval()
        {
	    InitializeComponent();
        }


        /// <summary>
        /// The header IDs must be assigned before CalculateRemaingBalances, which picks the sales
        /// or purchase query from them. Always returns 0.
        /// </summary>
        public int Setup( int recID, int shID, int phID, int currID, string CurrencyNameBank, decimal exchRateInvoice, int partnerGlaID, string invoiceNo, int partnerID)
        {
            RecID = recID;
            this.iSalesHeader = shID;
            this.iPurchaseHeader = phID;
            this.iCurrencyBank = currID;
            iPartnerGLAccountID = partnerGlaID;
            CalculateRemaingBalances();

            strInvoiceNo = invoiceNo;
            iPartnerID = partnerID;

            dRevaluateValue = exchRateInvoice;
            lblCurrencyFixDate.Text = CurrencyNameBank;
            lblCurrencyInvoice.Text = CurrencyNameBank;
            lblCurrencyTo.Text = CurrencyNameBank;
            // Copying the formatted rate into txtAmount_LCY raises its TextChanged event, so
            // ExchangeRateValueChanged runs here while the remaining-amount labels still hold
            // their designer text.
            lblExchrate.Text = Functions.MakeDouble(dRevaluateValue, 4);
            txtAmount_LCY.Text = lblExchrate.Text;
            // Changing the year raises nudCurrFixYear_ValueChanged. That handler sets dtAccDate to
            // December 31 of the server year and loads that day's rate into lblExchrateFixDate.
            nudCurrFixYear.Value = GV.gv.ServerDate.date.Year;

            // not for editing
            lblRemAmount.Text = Functions.MakeDouble(dRemAmount);
            lblRemamount_LCY.Text = Functions.MakeDouble(dRemAmount_LCY);
            // Recomputes once more now that both remaining-amount labels hold real values, because
            // the recomputations triggered above ran before they were filled.
            ExchangeRateValueChanged();

            return 0;
        }

        /// <summary>
        /// Reads the sales invoice amounts when iSalesHeader is set, otherwise the purchase invoice
        /// amounts; the results replace both remaining-amount fields.
        /// </summary>
        private void CalculateRemaingBalances()
        {
            Equalization.InvoiceRemAmounts remAmounts;
            remAmounts = new Equalization.InvoiceRemAmounts( );
            if (iSalesHeader != -1)
                remAmounts = Equalization.GetSalesInvRemAmounts(iSalesHeader);
            else
                remAmounts = Equalization.GetPurchaseInvRemAmounts(iPurchaseHeader);

            dRemAmount = remAmounts.RemAmount;
            dRemAmount_LCY = remAmounts.RemAmount_LCY;
        }

        //==========================================================
       

        private void nudCurrFixYear_ValueChanged(object sender, System.EventArgs e)
        {                     
             // Looks up the bank-currency rate for December 31 of the selected year, shown with 4
             // decimals.
             lblExchrateFixDate.Text = Functions.MakeDoubleNoZero( Currency.GetExchangeRate(
                 global::Utils.gf.DateToInt(  new System.DateTime(Convert.ToInt32(nudCurrFixYear.Value), 12, 31)), 
                 iCurrencyBank), 4);

             // The posting date follows the selected year, so year-end revaluations post on the
             // last day of that year.
             dtAccDate.Value = global::Utils.gf.DateToInt(new System.DateTime(Convert.ToInt32(nudCurrFixYear.Value), 12, 31));
             ExchangeRateValueChanged();
        }

        /// <summary>
        /// Opens the rate list for the bank currency. The dialog result is not used and no label is
        /// refreshed afterwards.
        /// </summary>
        private void LblChangeOnClick(object sender, System.EventArgs e)
        {
	    dlgCurrencyRateExchangeList dlgExchangeRate = new dlgCurrencyRateExchangeList();

	    dlgExchangeRate.Setup(iCurrencyBank);
	    dlgExchangeRate.CurrencyName = lblCurrencyTo.Text;

	    DialogResult DResult = dlgExchangeRate.ShowDialog();
	    dlgExchangeRate.Dispose();
        }

        /// <summary>
        /// Splits the revaluation difference into the two read-only boxes. Both are cleared first,
        /// so exactly one of them is filled afterwards; btnOK_Click relies on this.
        /// </summary>
        private void ExchangeRateValueChanged()
        {
            // New local value of the remaining amount: the remaining foreign amount times the
            // entered rate. Example: 1000 × 1.96 = 1960.
            double dExchRate = FinFunc.GetObjValDouble(lblRemAmount.Text,0) * FinFunc.GetObjValDouble(txtAmount_LCY.Text,1) ;
            txtAmount.Clear() ;
            pTextBox7.Clear() ;
            // With a local remainder of 1950: rate 1.96 gives 1960 − 1950 = 10, which goes to
            // txtAmount. Rate 1.94 gives −10, shown as 10 in pTextBox7. A difference of exactly
            // zero takes the first branch.
            if ((dExchRate - FinFunc.GetObjValDouble(lblRemamount_LCY.Text,0)) >= 0)
            {
                txtAmount.Value = Functions.MakeDouble(dExchRate - FinFunc.GetObjValDouble(lblRemamount_LCY.Text,0));
                pLabel1.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name;
            }
            else
            {
                pTextBox7.Value = Functions.MakeDouble(-dExchRate + FinFunc.GetObjValDouble(lblRemamount_LCY.Text,0));
                pLabel1.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name;
            }
        }

        private void txtAmount_LCY_TextChanged(object sender, System.EventArgs e)
        {
                ExchangeRateValueChanged();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {

            // Only one box is filled, so this sum is the difference itself. A zero difference
            // closes nothing and posts nothing.
            if ((FinFunc.GetObjValDecimal(pTextBox7.Text, 0, false) + FinFunc.GetObjValDecimal(txtAmount.Text, 0, false)) == 0)
		    {
	            return;
            }

            // pLabel1 holds the configured revaluation account name; an empty name means no
            // account is set up, and posting is refused.
            if(pLabel1.Text == "")
            {
                DialogResult DResult = global::Utils.gf.pMessage((int)ELNG_MAINTRANS.ltMessage57, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            //============--------------

            try
            {
                // Every statement below runs in this transaction until the Commit or the Rollback
                // in the catch block.
                global::Utils.Definitions.TTransactionStruct TransStruct = DBUtils.BeginTransaction();
                DbCommand dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "insert Currency_revaluation(" +
                " Purchase_Head_ID, Sales_Inv_Head_ID, Postingdate," +                                 
                " Amount, Dim1_ID, Dim2_ID, Dim3_ID, Dim4_ID, Dim5_ID, Dim6_ID, Dim7_ID, Dim8_ID  " +
                ", Currency_Id, External_no, Internal_no, FixYear, Currency_id_BaseCurrency, InvoiceNo, Currency_Rate, Amount_LCY, User_id  " +
                ") values (@Purchase_Head_ID, @Sales_Inv_head_ID, @Postingdate," +                                 
                "@amount, @Dim1_ID, @Dim2_ID, @Dim3_ID, @Dim4_ID, @Dim5_ID, @Dim6_ID, @Dim7_ID, @Dim8_ID  " +
                ", @Currency_id, @External_no,  @Internal_no, @FixYear, @Currency_id_Bank_Currency, @InvoiceNo, @Currency_Rate, @Amount_LCY, @User_id  )";

                dbCommand.Parameters.Clear();
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Purchase_Head_ID", iPurchaseHeader));
                int pSalesHead = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Sales_Inv_Head_ID", iSalesHeader));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@Postingdate", this.dtAccDate.Value));
                // A filled txtAmount means the difference was non-negative. That amount is stored
                // negated; otherwise pTextBox7's positive text is stored as is.
                if(txtAmount.Text != "")
                {
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@PositiveNegative", "" + SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID.ToString()));
			        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@amount",- FinFunc.GetObjValDecimal(txtAmount.Text, 0, false)));
                }
                else
                {
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@PositiveNegative", "" + SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID.ToString()));
			        dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@amount", pTextBox7.Text));
                }
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@FixYear", pLanguageClass.lngMain.TranslateOneValue((int)ELNG_MAINTRANS.ltLabel15) + " " + nudCurrFixYear.Value.ToString()));
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(   "@Currency_id_Bank_Currency",this.iCurrencyBank));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(   "@Currency_id_BaseCurrency", this.iCurrencyBank));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32( "@Currency_id", this.iCurrencyBank));
                // Both the rate column and the local-amount column take the entered new rate.
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Currency_Rate", txtAmount_LCY.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_LCY", txtAmount_LCY.Text));
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Currency_Rate_Invoice", lblExchrate.Text));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@User_id", (int)GV.gv.UserData.ID));

                dbCommand.Transaction = DBUtils.dbTransaction;
                int iNoRecs = dbCommand.ExecuteNonQuery();

                // Only a new record needs its key fetched. The key is read inside the same
                // transaction, right after the insert.
                if (RecID == -1) RecID = DBUtils.ReturnPK("Currency_revaluation", "ReturnPK");

                //update invoicetable
                if (iSalesHeader != -1)
                {
                    // Stores the new rate on the sales header and resets its Transaction_no to 0.
                    dbCommand.CommandText = "update sales_inv_header set purchase_amount=@RevalueAmount, Transaction_no = 0  where entry_no = @ID";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@RevalueAmount", this.txtAmount_LCY.Text));
                    pSalesHead = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID", this.iSalesHeader));
                    dbCommand.ExecuteNonQuery();

                    // update posting_allocations - add revalued amount
                    dbCommand.CommandText = "update Posting_Allocations set Amount_LCY =(Amount_LCY + @RevalueAmount) where Ref_ID = @ID";
                    // Adds the new rate to Amount_LCY of every allocation row referencing this
                    // sales header.
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@RevalueAmount", this.txtAmount_LCY.Text));
                    pSalesHead = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID", this.iSalesHeader));
                    iNoRecs = dbCommand.ExecuteNonQuery();

                    // Recomputes the header's remaining amount after the allocation change; it
                    // must run after the update above.
                    Equalization.UpdateSHRemainingAmount(iSalesHeader);
                }
                //purchases
                if (iPurchaseHeader != -1)
                {
                    dbCommand.CommandText = "update Purchase_Header set purchase_amount=@RevalueAmount,  Transaction_no=0 where entry_no = @ID";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@RevalueAmount", this.txtAmount_LCY.Text));
                    pSalesHead = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID", this.iPurchaseHeader));
                    iNoRecs = dbCommand.ExecuteNonQuery();

                    // Same as the sales branch, but only allocation rows with Allocation=3 are
                    // changed.
                    dbCommand.CommandText = "update Posting_Allocations set Amount_LCY = (Amount_LCY + @RevalueAmount) where Allocation=3 and Ref_ID = @ID";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@RevalueAmount", this.txtAmount_LCY.Text));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ID", this.iPurchaseHeader));
                    dbCommand.ExecuteNonQuery();

                    // The returned flag is not checked, so a false result does not stop the
                    // commit.
                    bool bUpdated = Equalization.UpdatePHRemainingAmount(iPurchaseHeader);
                }
                //GL entry
			    dbCommand.CommandText = "insert GL_Entry(Source_Type, Posted, Deleted, " +
			    " Created_at, " +
			    " G_L_Account_No,       " +
			    " Bal_Account_No, " +
			    " Amount, " +
			    " Description, " +
			    " Bal_Account_Type, Currency_id, " +
			    " Dim1_ID, Dim2_ID, Dim3_ID, Dim4_ID, Dim5_ID, Dim6_ID, Dim7_ID, Dim8_ID, " +
                " User_id, External_no, Internal_no, Amount_LCY" +
			    ") values(" +                                       
                " '1', '0', 0, " +
			    " @Postingdate," +
			    " @G_L_Account_No, " +
			    " @Bal_Account_No, " +
			    " @Amount, " +
			    " @Description, " +
                " '2', @Currency_id, " +
			    " @Dim1_ID, @Dim2_ID, @Dim3_ID, @Dim4_ID, @Dim5_ID, @Dim6_ID, @Dim7_ID, @Dim8_ID, " +
                " @User_id, @External_no, @Internal_no, @Amount_LCY" +
                ")";

                // currency revaluation
                dbCommand.Parameters.Clear();                

                // The GL entry's Created_at is the posting date chosen in the dialog.
                dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@Postingdate", this.dtAccDate.Value));

                // Sales gain (txtAmount filled): the partner account is debited against the
                // positive revaluation account. Sales loss: the negative account is debited
                // against the partner.
                if (iSalesHeader != -1)
                {
                    if (txtAmount.Text != "")
                    {
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@G_L_Account_No", this.iPartnerGLAccountID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Bal_Account_No", SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID));
                    }
                    else
                    {
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Bal_Account_No", this.iPartnerGLAccountID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@G_L_Account_No", SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID));
                    }
                }
                else
                {
                    // Purchases mirror sales. A gain debits the negative account against the
                    // partner; a loss debits the partner against the positive account.
                    if (txtAmount.Text != "")
                    {
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Bal_Account_No", this.iPartnerGLAccountID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@G_L_Account_No", SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID));
                    }
                    else
                    {
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@G_L_Account_No", this.iPartnerGLAccountID));
                        dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Bal_Account_No", SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID));
                    }
                }

                // Only one box is non-empty, so the amount is the absolute difference; the account
                // order above carries the direction.
                dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", (FinFunc.GetObjValDecimal(txtAmount.Text, 0, false) + FinFunc.GetObjValDecimal(pTextBox7.Text, 0, false))));
                dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Description", pLanguageClass.lngMain.TranslateOneValue((int)ELNG_MAINTRANS.ltLabel15)+" "+ this.strInvoiceNo));
			    
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Currency_id", this.iCurrencyBank));

                // The purchase and sales header IDs go into the first two dimension columns of the
                // GL entry.
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Dim1_ID", iPurchaseHeader));
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Dim2_ID", this.iSalesHeader));
                // Links the GL entry to the Currency_revaluation row inserted above.
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Internal_no", RecID));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(   "@User_id", GV.gv.UserData.ID));
			    dbCommand.Parameters.Add(DBUtils.GetDBParamString(   "@External_no", this.strInvoiceNo));

                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PartnerID", this.iPartnerID));
              
                dbCommand.Transaction = DBUtils.dbTransaction;
                dbCommand.ExecuteNonQuery();

                // Makes the revaluation insert, the invoice updates and the GL entry permanent
                // together.
                global::Utils.Definitions.TBaseStruct BaseStruct = DBUtils.Commit(pLanguageClass.lngMain.TranslateOneValue((int)ELNG_MAINTRANS.ltLabel13));
            }

            //---ERROR----
            catch (Exception err)
            {
                // Undoes every statement of the transaction. The dialog stays open, since
                // DialogResult is not set on this path.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Refund line insert ERROR-" + err.Message);
                DialogResult DResult = global::Utils.gf.pMessage((int)ELNG_MAINTRANS.ltMessage1, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            
            //---END------
            this.DialogResult = DialogResult.OK;
        }

        private void dlgInvoiceReval_Load(object sender, System.EventArgs e)
        {
            // Puts the cursor in the new-rate box, the only amount the user edits.
            bool bResult = txtAmount_LCY.Focus();
        }

        private void dtAccDate_Leave(object sender, EventArgs e)
        {
            // Refreshes only the displayed rate for the chosen date, with the default formatting;
            // the difference is not recomputed here.
            lblExchrateFixDate.Text = Functions.MakeDoubleNoZero(
                Currency.GetExchangeRate(dtAccDate.Value, iCurrencyBank));
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container only when called from Dispose and not from
            // the finalizer.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls and wires the events: OK click, new-rate text change,
        /// date-picker leave, rate-label click, year change and form load.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInvoiceReval));
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.txtAmount = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.pTextBox7 = new pComponents.pTextBox();
            this.pLabel7 = new pComponents.pLabel();
            this.txtAmount_LCY = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.dtAccDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel9 = new pComponents.pLabel();
            this.lblCurrencyTo = new pComponents.pLabel();
            this.lblCurrencyFrom = new pComponents.pLabel();
            this.lblRemamount_LCY = new pComponents.pLabel();
            this.lblRemAmount = new pComponents.pLabel();
            this.lblBalance = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel22 = new pComponents.pLabel();
            this.lblCurrencyFixDate = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.lblCurrencyInvoice = new pComponents.pLabel();
            this.lblExchrate = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.lblExchrateFixDate = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.nudCurrFixYear = new pComponents.pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrFixYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 219);
            this.pPanel1.Size = new System.Drawing.Size(654, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(454, 1);
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(19, 189);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(467, 17);
            this.pLabel1.TabIndex = 135;
            this.pLabel1.Text = "NotAssigned";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(19, 172);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(129, 17);
            this.pLabel2.TabIndex = 134;
            this.pLabel2.Text = "Выравняване";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(608, 139);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(41, 17);
            this.pLabel3.TabIndex = 133;
            this.pLabel3.Text = " ";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel4.ForeColor = System.Drawing.Color.Gray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(426, 139);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(41, 17);
            this.pLabel4.TabIndex = 132;
            this.pLabel4.Text = " ";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.DefaultValue = double.NaN;
            this.txtAmount.Enabled = false;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.Location = new System.Drawing.Point(289, 136);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.pColor = System.Drawing.Color.White;
            this.txtAmount.pDecimalPlaces = 4;
            this.txtAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pText1 = "";
            this.txtAmount.pText2 = "";
            this.txtAmount.pText3 = "";
            this.txtAmount.pType = TEditType.etFloat;
            this.txtAmount.Size = new System.Drawing.Size(129, 22);
            this.txtAmount.TabIndex = 128;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.UseLocalDecimalPlaces = true;
            this.txtAmount.Value = null;
            // 
            // pLabel5
            // 
            this.pLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(289, 117);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(159, 17);
            this.pLabel5.TabIndex = 130;
            this.pLabel5.Text = "Разлика (валута)";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pTextBox7
            // 
            this.pTextBox7.BackColor = System.Drawing.Color.White;
            this.pTextBox7.DefaultValue = double.NaN;
            this.pTextBox7.Enabled = false;
            this.pTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox7.Location = new System.Drawing.Point(473, 136);
            this.pTextBox7.Name = "pTextBox7";
            this.pTextBox7.pColor = System.Drawing.Color.White;
            this.pTextBox7.pDecimalPlaces = 4;
            this.pTextBox7.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox7.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox7.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox7.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox7.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox7.pText1 = "";
            this.pTextBox7.pText2 = "";
            this.pTextBox7.pText3 = "";
            this.pTextBox7.pType = TEditType.etFloat;
            this.pTextBox7.Size = new System.Drawing.Size(129, 22);
            this.pTextBox7.TabIndex = 129;
            this.pTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTextBox7.UseLocalDecimalPlaces = true;
            this.pTextBox7.Value = null;
            // 
            // pLabel7
            // 
            this.pLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(473, 117);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(159, 17);
            this.pLabel7.TabIndex = 131;
            this.pLabel7.Text = "Разлика (лв.)";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // txtAmount_LCY
            // 
            this.txtAmount_LCY.BackColor = System.Drawing.Color.White;
            this.txtAmount_LCY.DefaultValue = double.NaN;
            this.txtAmount_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount_LCY.Location = new System.Drawing.Point(154, 136);
            this.txtAmount_LCY.Name = "txtAmount_LCY";
            this.txtAmount_LCY.pColor = System.Drawing.Color.White;
            this.txtAmount_LCY.pDecimalPlaces = 4;
            this.txtAmount_LCY.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmount_LCY.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAmount_LCY.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount_LCY.pText1 = "";
            this.txtAmount_LCY.pText2 = "";
            this.txtAmount_LCY.pText3 = "";
            this.txtAmount_LCY.pType = TEditType.etFloat;
            this.txtAmount_LCY.Size = new System.Drawing.Size(129, 22);
            this.txtAmount_LCY.TabIndex = 126;
            this.txtAmount_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount_LCY.UseLocalDecimalPlaces = true;
            this.txtAmount_LCY.Value = null;
            this.txtAmount_LCY.TextChanged += new System.EventHandler(this.txtAmount_LCY_TextChanged);
            // 
            // pLabel8
            // 
            this.pLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(154, 116);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(129, 17);
            this.pLabel8.TabIndex = 127;
            this.pLabel8.Text = "Нов курс";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // dtAccDate
            // 
            this.dtAccDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtAccDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtAccDate.Location = new System.Drawing.Point(11, 136);
            this.dtAccDate.Name = "dtAccDate";
            this.dtAccDate.Size = new System.Drawing.Size(129, 23);
            this.dtAccDate.TabIndex = 125;
            this.dtAccDate.UseShortTimeFormat = false;
            this.dtAccDate.Value = -1;
            this.dtAccDate.Leave += new System.EventHandler(this.dtAccDate_Leave);
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(11, 116);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(129, 17);
            this.pLabel9.TabIndex = 124;
            this.pLabel9.Text = "Дата на фиксиране";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyTo
            // 
            this.lblCurrencyTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrencyTo.ForeColor = System.Drawing.Color.Gray;
            this.lblCurrencyTo.Int1 = 0;
            this.lblCurrencyTo.Location = new System.Drawing.Point(434, 38);
            this.lblCurrencyTo.Name = "lblCurrencyTo";
            this.lblCurrencyTo.pText1 = "";
            this.lblCurrencyTo.pText2 = "";
            this.lblCurrencyTo.pText3 = "";
            this.lblCurrencyTo.Size = new System.Drawing.Size(44, 17);
            this.lblCurrencyTo.TabIndex = 123;
            this.lblCurrencyTo.Text = " ";
            this.lblCurrencyTo.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyFrom
            // 
            this.lblCurrencyFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrencyFrom.ForeColor = System.Drawing.Color.Gray;
            this.lblCurrencyFrom.Int1 = 0;
            this.lblCurrencyFrom.Location = new System.Drawing.Point(434, 59);
            this.lblCurrencyFrom.Name = "lblCurrencyFrom";
            this.lblCurrencyFrom.pText1 = "";
            this.lblCurrencyFrom.pText2 = "";
            this.lblCurrencyFrom.pText3 = "";
            this.lblCurrencyFrom.Size = new System.Drawing.Size(44, 17);
            this.lblCurrencyFrom.TabIndex = 122;
            this.lblCurrencyFrom.Text = " ";
            this.lblCurrencyFrom.UseCompatibleTextRendering = true;
            // 
            // lblRemamount_LCY
            // 
            this.lblRemamount_LCY.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRemamount_LCY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRemamount_LCY.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemamount_LCY.Int1 = 0;
            this.lblRemamount_LCY.Location = new System.Drawing.Point(334, 59);
            this.lblRemamount_LCY.Name = "lblRemamount_LCY";
            this.lblRemamount_LCY.pText1 = "";
            this.lblRemamount_LCY.pText2 = "";
            this.lblRemamount_LCY.pText3 = "";
            this.lblRemamount_LCY.Size = new System.Drawing.Size(94, 17);
            this.lblRemamount_LCY.TabIndex = 121;
            this.lblRemamount_LCY.Text = "NotAssigned";
            this.lblRemamount_LCY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRemamount_LCY.UseCompatibleTextRendering = true;
            // 
            // lblRemAmount
            // 
            this.lblRemAmount.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRemAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRemAmount.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRemAmount.Int1 = 0;
            this.lblRemAmount.Location = new System.Drawing.Point(334, 38);
            this.lblRemAmount.Name = "lblRemAmount";
            this.lblRemAmount.pText1 = "";
            this.lblRemAmount.pText2 = "";
            this.lblRemAmount.pText3 = "";
            this.lblRemAmount.Size = new System.Drawing.Size(94, 17);
            this.lblRemAmount.TabIndex = 120;
            this.lblRemAmount.Text = "NotAssigned";
            this.lblRemAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRemAmount.UseCompatibleTextRendering = true;
            // 
            // lblBalance
            // 
            this.lblBalance.Int1 = 0;
            this.lblBalance.Location = new System.Drawing.Point(334, 21);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.pText1 = "";
            this.lblBalance.pText2 = "";
            this.lblBalance.pText3 = "";
            this.lblBalance.Size = new System.Drawing.Size(129, 17);
            this.lblBalance.TabIndex = 119;
            this.lblBalance.Text = "Оригинален остатък";
            this.lblBalance.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel22);
            this.pPanel2.Controls.Add(this.lblCurrencyFixDate);
            this.pPanel2.Controls.Add(this.pLabel14);
            this.pPanel2.Controls.Add(this.lblCurrencyInvoice);
            this.pPanel2.Controls.Add(this.lblExchrate);
            this.pPanel2.Controls.Add(this.pLabel16);
            this.pPanel2.Controls.Add(this.lblExchrateFixDate);
            this.pPanel2.Controls.Add(this.pLabel11);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(119, 12);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(192, 90);
            this.pPanel2.TabIndex = 118;
            // 
            // pLabel22
            // 
            this.pLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel22.ForeColor = System.Drawing.Color.Gray;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(138, 26);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(44, 17);
            this.pLabel22.TabIndex = 99;
            this.pLabel22.Text = " ";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyFixDate
            // 
            this.lblCurrencyFixDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrencyFixDate.ForeColor = System.Drawing.Color.Gray;
            this.lblCurrencyFixDate.Int1 = 0;
            this.lblCurrencyFixDate.Location = new System.Drawing.Point(7, 26);
            this.lblCurrencyFixDate.Name = "lblCurrencyFixDate";
            this.lblCurrencyFixDate.pText1 = "";
            this.lblCurrencyFixDate.pText2 = "";
            this.lblCurrencyFixDate.pText3 = "";
            this.lblCurrencyFixDate.Size = new System.Drawing.Size(44, 17);
            this.lblCurrencyFixDate.TabIndex = 98;
            this.lblCurrencyFixDate.Text = " ";
            this.lblCurrencyFixDate.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel14.ForeColor = System.Drawing.Color.Gray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(138, 66);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(44, 17);
            this.pLabel14.TabIndex = 97;
            this.pLabel14.Text = " ";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyInvoice
            // 
            this.lblCurrencyInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrencyInvoice.ForeColor = System.Drawing.Color.Gray;
            this.lblCurrencyInvoice.Int1 = 0;
            this.lblCurrencyInvoice.Location = new System.Drawing.Point(7, 66);
            this.lblCurrencyInvoice.Name = "lblCurrencyInvoice";
            this.lblCurrencyInvoice.pText1 = "";
            this.lblCurrencyInvoice.pText2 = "";
            this.lblCurrencyInvoice.pText3 = "";
            this.lblCurrencyInvoice.Size = new System.Drawing.Size(44, 17);
            this.lblCurrencyInvoice.TabIndex = 96;
            this.lblCurrencyInvoice.Text = " ";
            this.lblCurrencyInvoice.UseCompatibleTextRendering = true;
            // 
            // lblExchrate
            // 
            this.lblExchrate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExchrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExchrate.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblExchrate.Int1 = 0;
            this.lblExchrate.Location = new System.Drawing.Point(57, 66);
            this.lblExchrate.Name = "lblExchrate";
            this.lblExchrate.pText1 = "";
            this.lblExchrate.pText2 = "";
            this.lblExchrate.pText3 = "";
            this.lblExchrate.Size = new System.Drawing.Size(81, 17);
            this.lblExchrate.TabIndex = 95;
            this.lblExchrate.Text = "NotAssigned";
            this.lblExchrate.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(7, 49);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(158, 17);
            this.pLabel16.TabIndex = 94;
            this.pLabel16.Text = "Нов левов курс за валута";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // lblExchrateFixDate
            // 
            this.lblExchrateFixDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExchrateFixDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline);
            this.lblExchrateFixDate.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblExchrateFixDate.Int1 = 0;
            this.lblExchrateFixDate.Location = new System.Drawing.Point(57, 26);
            this.lblExchrateFixDate.Name = "lblExchrateFixDate";
            this.lblExchrateFixDate.pText1 = "";
            this.lblExchrateFixDate.pText2 = "";
            this.lblExchrateFixDate.pText3 = "";
            this.lblExchrateFixDate.Size = new System.Drawing.Size(81, 17);
            this.lblExchrateFixDate.TabIndex = 55;
            this.lblExchrateFixDate.Text = "NotAssigned";
            this.lblExchrateFixDate.UseCompatibleTextRendering = true;
            this.lblExchrateFixDate.Click += new System.EventHandler(this.LblChangeOnClick);
            // 
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(7, 9);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(129, 17);
            this.pLabel11.TabIndex = 54;
            this.pLabel11.Text = "Нов левов курс";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(12, 9);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(77, 17);
            this.pLabel10.TabIndex = 116;
            this.pLabel10.Text = "Година";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // nudCurrFixYear
            // 
            this.nudCurrFixYear.Location = new System.Drawing.Point(11, 29);
            this.nudCurrFixYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.nudCurrFixYear.Name = "nudCurrFixYear";
            this.nudCurrFixYear.Size = new System.Drawing.Size(78, 22);
            this.nudCurrFixYear.TabIndex = 117;
            this.nudCurrFixYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCurrFixYear.ValueChanged += new System.EventHandler(this.nudCurrFixYear_ValueChanged);
            // 
            // dlgInvoiceReval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 255);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pTextBox7);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.txtAmount_LCY);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.dtAccDate);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.lblCurrencyTo);
            this.Controls.Add(this.lblCurrencyFrom);
            this.Controls.Add(this.lblRemamount_LCY);
            this.Controls.Add(this.lblRemAmount);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pLabel10);
            this.Controls.Add(this.nudCurrFixYear);
            this.Name = "dlgInvoiceReval";
            this.Text = "NotAssigned";
            this.Load += new System.EventHandler(this.dlgInvoiceReval_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.nudCurrFixYear, 0);
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.lblBalance, 0);
            this.Controls.SetChildIndex(this.lblRemAmount, 0);
            this.Controls.SetChildIndex(this.lblRemamount_LCY, 0);
            this.Controls.SetChildIndex(this.lblCurrencyFrom, 0);
            this.Controls.SetChildIndex(this.lblCurrencyTo, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.dtAccDate, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.txtAmount_LCY, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pTextBox7, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrFixYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
