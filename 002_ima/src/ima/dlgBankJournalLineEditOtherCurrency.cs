/*
 * Sets up a dialog for editing one bank journal line in tJournalLines whose amounts may be in a
 * currency other than the main one. A caller constructs the dialog, then calls Setup with the line
 * ID (-1 for a new line), the bank extract, batch and currency IDs and the bank account details;
 * Setup returns 0 on success and -1 after logging a failure. For a new line, Setup first inserts a
 * bare tJournalLines row and keeps its key in recID, so from then on recID names a stored row.
 * SetupToolstripCurrencyCompany picks the currency code shown on the amount and result labels: the
 * main currency, or the second currency of the fBatch row that companyBatchID points to.
 */
using Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class dlgBankJournalLineEditOtherCurrency : dlgBase
    {
        private pPanel panel1;
        private pPanel panel2;
        private pLabel label1;
        private pLabel label2;
        private pLabel label3;
        private pLabel label4;
        private pLabel label5;
        private pLabel label6;
        private pPanel panel3;
        private pLabel label7;
        private pLabel label8;
        private pToolButton toolButton1;
        private pToolButton toolButton2;
        private pToolButton toolButton3;
        private pMultiColumnCombo cbUMS;
        private pLabel lblUMS;
        private pMultiColumnCombo cbGEM;
        private pLabel lblGEM;
        private pMultiColumnCombo cbSegments;
        private pLabel lblSegments;
        private pPanel panel4;
        private pTextBox textBox1;
        private pLabel label9;
        private pTextBox textBox2;
        private pLabel label10;
        private pTextBox textBox3;
        private pLabel label11;
        private pTextBox textBox4;
        private pLabel label12;
        private pLabel label13;
        private pLabel label14;
        private pPanel panel5;
        private pToolButton toolButton4;
        private pLabel label15;
        private pSpecialDateTimePicker editDate;
        private pLabel lblDate;
        private pToolButton toolButton5;
        private pComboBox cmbTransactionType_No;
        private pLabel lblTransactionType;
        private pMultiColumnCombo multiColumnCombo1;
        private pLabel label16;
        private pLabel label17;
        private pTextBox textBox5;
        private pTextBox textBox6;
        private pLabel label18;
        private pLabel label19;
        private pTextBox textBox7;
        private pLabel label20;
        private pGroupBox groupBox1;
        private pTextBox textBox8;
        private pLabel tbBType;
        private pGroupBox groupCurrencyCompany;
        private pGroupBox groupBox2;
        private pLabel label21;
        private pLabel label22;
        private pLabel label23;
        private pLabel label24;
        private pTextBox textBox9;
        private pLabel label25;
        private pTextBox textBox10;
        private pLabel label26;
        private pLabel label27;
        private pLabel lblCurrentResultCurrency;
        private pToolButton toolButton6;
        private pMultiColumnCombo cbDimensions;
        private pLabel lblDimensions;
        private pLabel label28;
        private pLabel label29;
        private pLabel lblCurrencyCompanyTitle;
        private pLabel label30;
        private pLabel label31;
        private pLabel lblNewResultCurrency;
        private pLabel label32;
        private pLabel lblAmountCurrency;
        private pLabel label33;
        private pLabel label34;
        private pLabel label35;
        private pLabel label36;
        private pLabel lblCurrency2Code;
        private pLabel lblCurrency1Code;
        private pLabel label37;
        private pLabel label38;
        private pButton button1;
        private pMultiColumnCombo cbEmployee;
        private pLabel lblEmployee;
        private pGroupBox groupBox3;
        private pLabel label39;
        private pLabel label40;
        private pLabel label41;
        private pButton button2;
        private pButton button3;
        private pGroupBox groupBox4;
        private pLabel label42;
        private pLabel lblCurrencyCompany;
        private pTextBox textBox11;
        private pLabel label43;
        private pLabel label44;
        private pTextBox textBox12;
        private pPanel panel37;
        private pLabel label45;
        private pLabel lblCurrencyRate;
        private pLabel label46;
        private pLabel lblBankCurrency2;
        private pLabel lblCurrencyRateCompany;
        private pLabel label47;
        private pLabel label48;
        private pLabel lblBankCurrency1;
        private pMenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private pPanel panel6;
        /// <summary>
        /// These text boxes and lblBankInfo are public, so code outside the dialog can read and set
        /// them directly.
        /// </summary>
        public pLabel lblBankInfo;
        private pToolButton toolButton7;
        private pLabel label49;
        public pTextBox tbDebitInvoice;
        public pTextBox tbCreditInvoice;
        public pTextBox tbCredit;
        public pTextBox tbDebit;
        public pTextBox tbCredit_LCY;
        public pTextBox tbDebit_LCY;
        public pTextBox tbStatement;
        private pToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private pToolStrip toolStripCurrency;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private pToolStrip toolStripCurrencyCompany;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private pTimer timer1;
        private pTextBox textBox13;

        /// <summary>
        /// -1 tells Setup to create a new tJournalLines row; once Setup has run, it holds the key
        /// of the row being edited.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private int batchNo = -1;
        private int bankExtractID = -1;
        /// <summary>
        /// -1 means no foreign currency, so Setup hides panel37 and skips loading both exchange
        /// rates.
        /// </summary>
        private int currencyID = -1;
        private int employeeID = -1;
        /// <summary>
        /// -1 makes SetupToolstripCurrencyCompany fall back to the main currency; any other value
        /// is used as an fBatch ID.
        /// </summary>
        private int companyBatchID = -1;
        private int bankImportLineID = -1;
        private int bankAccountID = -1;
        private int companyID = -1;
        /// <summary>
        /// Setup sets this to true while it fills the controls, and its finally block clears it
        /// again whether Setup succeeds, returns early or throws.
        /// </summary>
        private bool hasOpened = false;
        private double minValue = 0;
        private double maxValue = 0;
        private string BankRefNo = "";
        /// <summary>
        /// Read by SetupToolstripCurrencyCompany for the bank currency labels. Setup's parameter of
        /// the same name hides this field, so Setup's defaulting to the main currency changes only
        /// the parameter and currCode.
        /// </summary>
        private string CurrencyCode = "";
        private bool ignoreEmailValidation = false;
        private int lineCounter = 0;

        public int BankImportID = -1;
        public int BankImportLineID = -1;
        public bool IsIncome = true;

        private int noOfDecimalsInAmounts = 2;
        /// <summary>
        /// Decimal count Setup passes when it formats the two exchange rate labels.
        /// </summary>
        private int noOfDecimalsInCurrencyRate = 4;

        private string AccountNo = "";
        private string GlaCode = "";
        private string currCode = "";
        private IContainer components = null;

        /// <summary>
        /// The three tool strips are translated here, right after InitializeComponent creates them;
        /// the texts that SetupToolstripCurrencyCompany sets later are translated one value at a
        /// time instead.
        /// </summary>
        public dlgBankJournalLineEditOtherCurrency()
        {
            InitializeComponent();
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripCurrency);
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripCurrencyCompany);
        }

        /// <summary>
        /// Everything runs inside one try, so any exception is logged with the dialog name and
        /// turned into -1. This includes an insert that is rolled back and rethrown, and an empty
        /// result set.
        /// </summary>
        public int Setup(int id, int bankExtractID, int batchID, int currencyID, Object BEDate, string AccountNo, string GlaCode, String CurrencyCode)
        {
            DbCommand cmd;
            TDataSetStruct ds;
            DataRow dr;
            try
            {
                // An empty code stands for the main currency. The defaulted code goes into
                // lblBankInfo, for example "AccountNo - code - GlaCode", and into currCode.
                if (CurrencyCode == "") CurrencyCode = GV.gv.MainCurrency;

                this.AccountNo = AccountNo;
                this.GlaCode = GlaCode;
                this.currCode = CurrencyCode;

                lblBankInfo.Text = AccountNo + " - " + CurrencyCode + " - " + GlaCode;
                this.recID = id;
                this.hasOpened = true;
                this.bankExtractID = bankExtractID;
                this.batchNo = batchID;
                this.currencyID = currencyID;
                // panel37 holds the rate labels, which are filled only when a currency ID was
                // given.
                panel37.Visible = (this.currencyID != -1);

                DoSetupControls();
                string CurrencyCompany = SetupToolstripCurrencyCompany();
                SetupToolstripMenuCurrencyResults();
                // The currency tool strip stays hidden after its result menu has been built.
                toolStripCurrency.Visible = false;
                // Each entry shows "No. Description" and has the row ID as its value; for example,
                // No 3 with description Rent shows as "3. Rent".
                Functions.FillCombo(cmbTransactionType_No, "ID", "Name", "select ID, concat(No, '. ', Description) as Name, No as Code from " + GV.gv.IMA_MainDBName + ".pSpendingCodes");

                this.hasOpened = true;
                // Only values of dimension 1 are offered as GEM codes.
                Functions.FillMultiColumnCombo(cbGEM, "GEMCode", "GEMName", "select pDimValue.Code as GEMCode, pDimValue.Name as GEMName from pDimValue where (pDimValue.DimensionID=1)", false, true);
                // Copy() gives each combo its own DataSet, so changes made through the combo don't
                // reach the tables cached in TData.
                Functions.FillMultiColumnCombo(cbSegments, "Code", "Name", TData.tbSegments.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cbUMS, "Code", "Name", TData.tbUMS.dataSet.Copy(), false, true);
                // Lists pGeneralMaster rows whose MasterID is the name of seTitleType.bank, in the
                // current user's language.
                Functions.FillMultiColumnCombo(cbDimensions, "Code", "Name", string.Format("select gm.No as Code, gm.Name as Name from pGeneralMaster gm where MasterID='{0}' and LanguageID={1}", SysEnums.seTitleType.bank.ToString(), GV.gv.UserData.LanguageID), false, true);

                if (recID == -1)
                {
                    try
                    {
                        // If BEDate can't be converted, the empty catch keeps the picker's current
                        // value, and the insert below stores that value.
                        editDate.Value = Convert.ToInt32(BEDate);
                        editDateDescription();
                    }
                    catch { }
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "Insert into tJournalLines (BJ_Date,BankExtractID,FunctionID,BankImportID,BankImportLineID,SpendPlaceID) " +
                                      "values (@BJ_Date,@BankExtractID,@FunctionID,@BankImportID,@BankImportLineID,@SpendPlaces)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BJ_Date", editDate.Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BankExtractID", bankExtractID));
                    // Numbers the new line one past the latest inserted line of this bank extract;
                    // for example, a latest value of 4 gives the new row FunctionID 5.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@FunctionID", FinFunc.FM_GetFunctionOfLatestInsertedBankStatemenLine(bankExtractID) + 1));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankImportID", BankImportID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankImportLineID", BankImportLineID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SpendPlaces", GV.gv.UserData.SpendPlaceID));
                    // The key is read inside the same transaction before the commit. If the insert
                    // or ReturnPK throws, the transaction is rolled back and the exception goes on
                    // to the outer catch, so Setup returns -1 and no row is kept.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    try
                    {
                        cmd.ExecuteNonQuery();
                        recID = DBUtils.ReturnPK("tJournalLines");
                        DBUtils.Commit(this.Name + ".RepairBJLData");
                    }
                    catch
                    {
                        DBUtils.Rollback();
                        throw;
                    }
                    // Set only after the insert has committed, so it is never set when the insert
                    // fails.
                    DelRecOnExit = true;

                    // New lines default to the first transaction type and an employee list with no
                    // preselected entry. The segment is set to the user's spend place, the same
                    // value stored in SpendPlaceID by the insert.
                    cmbTransactionType_No.SelectedIndex = 0;
                    Functions.FillMultiColumnCombo(cbEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null), false, true);
                    Functions.SetComboValue(cbSegments, GV.gv.UserData.SpendPlaceID);
                }
                else
                {
                    // The line comes with the name of the dialog's company and the code of its
                    // currency, empty where none is listed.
                    ds = DBUtils.GetDataSet("select j.*,p.CompanyName,gc.CurrencyCode from tJournalLines j left join pCompanies p on p.ID=@companyID left join gCurrency gc on gc.ID=@currencyID where j.ID=" + recID.ToString(),
                        new MySqlParameter[] { DBUtils.GetDBParamInt32("@companyID", companyID), DBUtils.GetDBParamInt32("@currencyID", currencyID) }, DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query is logged and ends Setup with -1 before any control is filled
                    // from the row.
                    if (ds.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + " Problem get data from tJournalLines. Reason:" + ds.BasePackage.LogMessage);
                        return -1;
                    }
                    dr = ds.dataSet.Tables[0].Rows[0];
                    // The row's EntryUserResp is passed to the employee query, unlike the null
                    // used for new lines.
                    Functions.FillMultiColumnCombo(cbEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(dr["EntryUserResp"]), false, true);
                    SetControlData(dr);
                }

                if (currencyID!=-1)
                {
                    // lblCurrencyRate shows the rate of currencyID and lblCurrencyRateCompany the
                    // rate held for batchNo. Both are read after the branch above, so they use the
                    // date the picker holds at that point.
                    lblCurrencyRate.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(editDate.Value, this.currencyID), this.noOfDecimalsInCurrencyRate);
                    lblCurrencyRateCompany.Text = Functions.MakeDoubleNoZero(BatchRates.GetExchangeRate(this.batchNo, editDate.Value), this.noOfDecimalsInCurrencyRate);
                }

                return 0;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA(this.Name + " Problem: " + Ex.Message);
                return -1;
            }
            finally
            {
                // Cleared on every exit path, including the early return and the catch.
                hasOpened = false;
            }
        }

        /// <summary>
        /// Returns the company currency code after writing it to the amount and result labels; the
        /// code and the labels come from the same source, so they always agree.
        /// </summary>
        private string SetupToolstripCurrencyCompany()
        {
            TDataSetStruct ds;
            string currency;
            // Without a batch, the main currency goes to six labels and the bank currency labels
            // are left unchanged.
            if (companyBatchID == -1)
            {
                tbBType.Text = pLanguageClass.lngMain.TranslateOneValue("Select..");
                groupCurrencyCompany.Text = pLanguageClass.lngMain.TranslateOneValue("Select..");

                lblCurrencyCompany.Text = currency = GV.gv.MainCurrency;
                lblAmountCurrency.Text = lblCurrentResultCurrency.Text = lblNewResultCurrency.Text = lblCurrency1Code.Text = lblCurrency2Code.Text = currency;

                lblCurrencyCompanyTitle.Text = "&" + GV.gv.MainCurrency + " > ";
                return GV.gv.MainCurrency;
            }
            else
            {
                // Only Currency2 of the fetched row is used. If no fBatch row has this ID, Rows[0]
                // throws to the caller; within Setup, that ends in -1.
                ds = DBUtils.GetDataSet("select Currency1,Currency2,BType,Currency1_LCY,Currency2_LCY,Currency2ID from fBatch where ID=" + companyBatchID);

                // With Currency2 "EUR", both titles read as the translated "Select.." followed by
                // "(EUR)", and the title label below becomes "&EUR > ".
                tbBType.Text = pLanguageClass.lngMain.TranslateOneValue("Select..") + "(" + ds.dataSet.Tables[0].Rows[0]["Currency2"].ToString() + ")";
                groupCurrencyCompany.Text = pLanguageClass.lngMain.TranslateOneValue("Select..") + "(" + ds.dataSet.Tables[0].Rows[0]["Currency2"].ToString() + ")";

                lblCurrencyCompanyTitle.Text = "&" + ds.dataSet.Tables[0].Rows[0]["Currency2"].ToString() + " > ";
                lblCurrencyCompany.Text = currency = ds.dataSet.Tables[0].Rows[0]["Currency2"].ToString();
                // Unlike the branch without a batch, this one leaves lblCurrentResultCurrency as
                // it was.
                lblAmountCurrency.Text = lblNewResultCurrency.Text = lblCurrency1Code.Text = lblCurrency2Code.Text = currency;
                // Both bank labels take the CurrencyCode field, not the code that Setup received
                // as a parameter.
                lblBankCurrency1.Text = CurrencyCode;
                lblBankCurrency2.Text = CurrencyCode;
                return ds.dataSet.Tables[0].Rows[0]["Currency2"].ToString();
            }
        }

    }
}
