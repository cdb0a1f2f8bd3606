/*
 * Computes a year-end revaluation of a cash account's foreign-currency balance and saves it as one
 * row in CashCurrReval. Setup stores the cash and currency IDs, fills the labels and the rate box,
 * then sets the year. When that changes the year's value, nupYear_ValueChanged loads the Dec 31
 * exchange rate and balances and calls calcReval. calcReval compares the foreign balance times the
 * entered rate with the local balance and puts the difference in the debit or credit box, and it
 * runs again whenever the rate text changes. btnOK_Click rejects a zero difference, an empty reval
 * name or matching journal movements, then inserts the row inside a transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgCashCurrReval : Repository.dlgBase
    {
        private pLabel label23;
        private pLabel lblExchangeRateCash;
        private pLabel lblCashCurrencyValue;
        private pLabel lblCashCurrencyName;
        private pTextBox tbCashCredit;
        private pLabel pLabel17;
        private pTextBox tbCashDebit;
        private pLabel pLabel16;
        private pTextBox tbCurrRate;
        private pLabel label9;
        private pSpecialDateTimePicker dtRevalDate;
        private pLabel pLabel5;
        private pLabel pLabel13;
        private pLabel pLabel12;

        /// <summary>
        /// Both IDs stay -1 until Setup runs, and every query and insert below uses them.
        /// </summary>
        private int CashID = -1;
        private int CurrencyID = -1;
        /// <summary>
        /// Filled by nupYear_ValueChanged; until then calcReval works on a fresh, unfilled
        /// instance.
        /// </summary>
        private FinFunc.JournalBalanceAmounts calcAmounts = new FinFunc.JournalBalanceAmounts();
        private pPanel pPanel2;
        private pLabel pLabel7;
        private pLabel lblCurRate;
        private pLabel pLabel10;
        private pLabel lblCurrencyName;
        private pLabel pLabel15;
        private pLabel pLabel9;
        private pLabel pLabel3;
        private pLabel pLabel14;
        private pLabel pLabel1;
        private pLabel pLabel6;
        private pLabel pLabel2;
        private pLabel lblHeader;
        private pNumericUpDown nupYear;
        private System.ComponentModel.IContainer components = null;

        public dlgCashCurrReval()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The IDs must be assigned before nupYear.Value is set, because the year handler uses them
        /// to query rates and balances. The method always returns 0.
        /// </summary>
        public int Setup(int cashID, int currID, string CurrencyName)
        {
            CashID = cashID;
            CurrencyID = currID;

            lblCashCurrencyName.Text = CurrencyName;
            lblCurrencyName.Text = CurrencyName;
            lblCurRate.Text = CurrencyName;

            lblExchangeRateCash.Text = Functions.MakeDoubleNoZero(CashUtils.GetCashAverageExchangeRate(CashID));
            // Setting this text fires calcReval through the TextChanged handler while calcAmounts
            // is still empty; the year change below then recomputes the amounts.
            tbCurrRate.Text = lblExchangeRateCash.Text;
            nupYear.Value = GV.gv.ServerDate.date.Year;
            return 0;
        }

        private void nupYear_ValueChanged(object sender, EventArgs e)
        {
            // Each value is taken as of Dec 31 of the chosen year, converted with gf.DateToInt.
            pLabel2.Text = Functions.MakeDoubleNoZero(Currency.GetExchangeRate(gf.DateToInt(new DateTime(Convert.ToInt32(nupYear.Value), 12, 31)), CurrencyID));

            calcAmounts = FinFunc.GetCashJLAmounts(CashID, 0, gf.DateToInt(new DateTime(Convert.ToInt32(nupYear.Value), 12, 31)), false);
            label9.Text = (Functions.MakeDouble(calcAmounts.totalBalance_curr));
            lblCashCurrencyValue.Text = (Functions.MakeDouble(calcAmounts.totalBalance));
            // The reval date is pinned to Dec 31; the picker is disabled, so only the year can
            // move it.
            dtRevalDate.Value = gf.DateToInt(new DateTime(Convert.ToInt32(nupYear.Value), 12, 31));

            lblHeader.Text = pLanguageClass.lngMain.TranslateOneValue("LngRivalorisationCash") + " " + new DateTime(Convert.ToInt32(nupYear.Value), 12, 31).ToShortDateString();
            calcReval();
        }

        /// <summary>
        /// Wired to pLabel2's Click. The rate list opens modally, and its result is not used.
        /// </summary>
        private void lblExchangeRateCash_Click(object sender, EventArgs e)
        {
            dlgCurrencyRateExchangeList dlg = new dlgCurrencyRateExchangeList();
            dlg.Setup(CurrencyID);
            dlg.CurrencyName = lblCurRate.Text;
            DialogResult d = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void calcReval()
        {
            // Example: a foreign balance of 1000 at rate 1.2 gives 1200; against a local balance
            // of 1150 the debit is 50. At rate 1.1 it gives 1100, a credit of 50. The 1 is passed
            // as the fallback value for the rate text.
            double calcCashValue = calcAmounts.totalBalance_curr * FinFunc.GetObjValDouble(tbCurrRate.Text, 1d);
            // Both boxes are cleared so only one holds a value; btnOK_Click picks RevalType from
            // whether the debit box is empty.
            tbCashDebit.Clear();
            tbCashCredit.Clear();
            // An exact zero difference lands on the debit side, but btnOK_Click then refuses to
            // save it.
            if (calcCashValue - calcAmounts.totalBalance >= 0) {
                tbCashDebit.Value = Functions.MakeDouble(calcCashValue - calcAmounts.totalBalance);
                label23.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name;
            }
            else {
                tbCashCredit.Value = Functions.MakeDouble(-calcCashValue + calcAmounts.totalBalance);
                label23.Text = SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name;
            }
        }

        private void tbCashDebit_TextChanged(object sender, EventArgs e)
        {
            calcReval();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved when the two boxes sum to zero.
            if (FinFunc.GetObjValDecimal(tbCashCredit.Text) + FinFunc.GetObjValDecimal(tbCashDebit.Text) == 0)
                return;
            // label23 is empty when the matching settings name is empty.
            if (label23.Text == "") {
                DialogResult d = global::Utils.gf.pMessage("General.ActionNotAllowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Finds journal headers dated on the reval date for this cash with a nonzero
            // StmHeaderID, where the line links to an InvFinHeader, an unversioned StmHeader
            // (RelationTypeID 1) or a CashFinHeader (RelationTypeID 2) in a register with
            // PrcIsClosed = 0. Any row blocks the save.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT JournalHeader.HeaderID FROM JournalHeader " +
                "INNER JOIN Journal ON JournalHeader.HeaderID = Journal.HeaderID WHERE Journal.CashID = {0} AND JournalHeader.StmDate = {1}"
                    , CashID, dtRevalDate.Value) +
                " AND JournalHeader.StmHeaderID <>0 AND ((Journal.RelationTypeID =1 " +
                " AND ((Journal.DocID IN (SELECT InvFinHeaderID FROM InvFinHeader WHERE InvFinHeader.PrcRegID IN (SELECT RegID FROM PrcReg WHERE PrcIsClosed =0))) " +
                " OR (Journal.DocID IN (SELECT StmHeaderID FROM StmHeader WHERE StmHeader.VersionM =0 AND StmHeader.PrcRegID IN (SELECT RegID FROM PrcReg WHERE PrcIsClosed =0))))) " +
                " OR (Journal.RelationTypeID =2 AND Journal.DocID IN (SELECT CashFinHeaderID FROM CashFinHeader WHERE CashFinHeader.PrcRegID IN (SELECT RegID FROM PrcReg WHERE PrcIsClosed =0))))");

            if (ds.dataSet.Tables[0].Rows.Count > 0) {
                DialogResult d = global::Utils.gf.pMessage("LngMovementsWithStmHeaderID", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try {
                TTransactionStruct transaction = DBUtils.BeginTransaction();
                DbCommand comm = DBUtils.CommandInsert();
                comm.CommandText = "INSERT INTO CashCurrReval (RevalDate, RevalType, RevalComment, Year, CurrID, CurrValue, DebitValue, CreditValue,CashID) " +
                    "VALUES (@RevalDate, @RevalType, @RevalComment, @Year, @CurrID, @CurrValue, @DebitValue, @CreditValue,  @CashID)";
                comm.Parameters.Clear();
                comm.Parameters.Add(DBUtils.GetDBParamDate("RevalDate", dtRevalDate.Value));
                // RevalType follows whichever box calcReval filled, so the stored type matches the
                // displayed name.
                if (tbCashDebit.Text != "")
                    comm.Parameters.Add(DBUtils.GetDBParamString("RevalType", SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID.ToString()));
                else
                    comm.Parameters.Add(DBUtils.GetDBParamString("RevalType", SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID.ToString()));
                comm.Parameters.Add(DBUtils.GetDBParamString("RevalComment", pLanguageClass.lngMain.TranslateOneValue("LngRivalorisationCash") + " " + nupYear.Value.ToString()));
                comm.Parameters.Add(DBUtils.GetDBParamInt32("Year", Convert.ToInt32(nupYear.Value)));
                comm.Parameters.Add(DBUtils.GetDBParamInt32("CurrID", CurrencyID));
                comm.Parameters.Add(DBUtils.GetDBParamDecimal("CurrValue", tbCurrRate.Text));
                comm.Parameters.Add(DBUtils.GetDBParamDecimal("CreditValue", tbCashCredit.Text));
                comm.Parameters.Add(DBUtils.GetDBParamDecimal("DebitValue", tbCashDebit.Text));
                comm.Parameters.Add(DBUtils.GetDBParamInt32("CashID", CashID));
                // Binds the insert to the transaction opened above, so Commit or Rollback covers
                // it.
                comm.Transaction = DBUtils.dbTransaction;
                int res = comm.ExecuteNonQuery();

                TBaseStruct transRes = DBUtils.Commit("");
            }
            catch (Exception ex) {
                // On any failure the insert is rolled back and logged, and the dialog stays open
                // without an OK result.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Init table CashCurrReval error: " + ex.Message);
                DialogResult d = global::Utils.gf.pMessage("BasDefinitions.Msg6Text", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // OK is set only after the commit has run.
            DialogResult = DialogResult.OK;
        }
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashCurrReval));
            this.label23 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.tbCashDebit = new pComponents.pTextBox();
            this.pLabel15 = new pComponents.pLabel();
            this.tbCashCredit = new pComponents.pTextBox();
            this.pLabel16 = new pComponents.pLabel();
            this.tbCurrRate = new pComponents.pTextBox();
            this.pLabel17 = new pComponents.pLabel();
            this.dtRevalDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel5 = new pComponents.pLabel();
            this.lblCurRate = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.lblCashCurrencyValue = new pComponents.pLabel();
            this.label9 = new pComponents.pLabel();
            this.lblHeader = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel12 = new pComponents.pLabel();
            this.lblCashCurrencyName = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.lblCurrencyName = new pComponents.pLabel();
            this.lblExchangeRateCash = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.nupYear = new pComponents.pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 218);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "sum.png");
            this.imlGridMenu.Images.SetKeyName(1, "avg.png");
            this.imlGridMenu.Images.SetKeyName(2, "count.png");
            this.imlGridMenu.Images.SetKeyName(3, "cnt.png");
            this.imlGridMenu.Images.SetKeyName(4, "dist.png");
            // 
            // label23
            // 
            this.label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.label23.Font = new System.Drawing.Font("Arial", 9F);
            this.label23.ForeColor = System.Drawing.Color.OrangeRed;
            this.label23.Int1 = 0;
            this.label23.Location = new System.Drawing.Point(20, 191);
            this.label23.Name = "label23";
            this.label23.pText1 = "";
            this.label23.pText2 = "";
            this.label23.pText3 = "";
            this.label23.Size = new System.Drawing.Size(467, 17);
            this.label23.TabIndex = 135;
            this.label23.Text = "Cash Currency";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(20, 174);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(129, 17);
            this.pLabel7.TabIndex = 134;
            this.pLabel7.Text = "Cash Currency Reval:";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel6.ForeColor = System.Drawing.Color.Gray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(609, 141);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(41, 17);
            this.pLabel6.TabIndex = 133;
            this.pLabel6.Text = "1:1000";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel10.ForeColor = System.Drawing.Color.Gray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(427, 142);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(41, 17);
            this.pLabel10.TabIndex = 132;
            this.pLabel10.Text = "1:1000";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // tbCashDebit
            // 
            this.tbCashDebit.BackColor = System.Drawing.Color.White;
            this.tbCashDebit.DefaultValue = double.NaN;
            this.tbCashDebit.Enabled = false;
            this.tbCashDebit.Font = new System.Drawing.Font("Arial", 9F);
            this.tbCashDebit.Location = new System.Drawing.Point(290, 139);
            this.tbCashDebit.Name = "tbCashDebit";
            this.tbCashDebit.pColor = System.Drawing.Color.White;
            this.tbCashDebit.pDecimalPlaces = 4;
            this.tbCashDebit.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashDebit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCashDebit.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashDebit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCashDebit.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashDebit.pText1 = "";
            this.tbCashDebit.pText2 = "";
            this.tbCashDebit.pText3 = "";
            this.tbCashDebit.pType = TEditType.etFloat;
            this.tbCashDebit.Size = new System.Drawing.Size(129, 22);
            this.tbCashDebit.TabIndex = 128;
            this.tbCashDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCashDebit.UseLocalDecimalPlaces = true;
            this.tbCashDebit.Value = null;
            // 
            // pLabel15
            // 
            this.pLabel15.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(290, 119);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(159, 17);
            this.pLabel15.TabIndex = 130;
            this.pLabel15.Text = "Value in Local Currency";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // tbCashCredit
            // 
            this.tbCashCredit.BackColor = System.Drawing.Color.White;
            this.tbCashCredit.DefaultValue = double.NaN;
            this.tbCashCredit.Enabled = false;
            this.tbCashCredit.Font = new System.Drawing.Font("Arial", 9F);
            this.tbCashCredit.Location = new System.Drawing.Point(474, 139);
            this.tbCashCredit.Name = "tbCashCredit";
            this.tbCashCredit.pColor = System.Drawing.Color.White;
            this.tbCashCredit.pDecimalPlaces = 4;
            this.tbCashCredit.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashCredit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCashCredit.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCashCredit.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbCashCredit.pText1 = "";
            this.tbCashCredit.pText2 = "";
            this.tbCashCredit.pText3 = "";
            this.tbCashCredit.pType = TEditType.etFloat;
            this.tbCashCredit.Size = new System.Drawing.Size(129, 22);
            this.tbCashCredit.TabIndex = 129;
            this.tbCashCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCashCredit.UseLocalDecimalPlaces = true;
            this.tbCashCredit.Value = null;
            // 
            // pLabel16
            // 
            this.pLabel16.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(474, 119);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(159, 17);
            this.pLabel16.TabIndex = 131;
            this.pLabel16.Text = "Value in Foreign Currency";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // tbCurrRate
            // 
            this.tbCurrRate.BackColor = System.Drawing.Color.White;
            this.tbCurrRate.DefaultValue = double.NaN;
            this.tbCurrRate.Font = new System.Drawing.Font("Arial", 9F);
            this.tbCurrRate.Location = new System.Drawing.Point(155, 138);
            this.tbCurrRate.Name = "tbCurrRate";
            this.tbCurrRate.pColor = System.Drawing.Color.White;
            this.tbCurrRate.pDecimalPlaces = 4;
            this.tbCurrRate.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbCurrRate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCurrRate.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbCurrRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCurrRate.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbCurrRate.pText1 = "";
            this.tbCurrRate.pText2 = "";
            this.tbCurrRate.pText3 = "";
            this.tbCurrRate.pType = TEditType.etFloat;
            this.tbCurrRate.Size = new System.Drawing.Size(129, 22);
            this.tbCurrRate.TabIndex = 126;
            this.tbCurrRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrRate.UseLocalDecimalPlaces = true;
            this.tbCurrRate.Value = null;
            this.tbCurrRate.TextChanged += new System.EventHandler(this.tbCashDebit_TextChanged);
            // 
            // pLabel17
            // 
            this.pLabel17.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel17.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(155, 118);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(129, 17);
            this.pLabel17.TabIndex = 127;
            this.pLabel17.Text = "Credit Amount";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // dtRevalDate
            // 
            this.dtRevalDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtRevalDate.Enabled = false;
            this.dtRevalDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtRevalDate.Location = new System.Drawing.Point(12, 138);
            this.dtRevalDate.Name = "dtRevalDate";
            this.dtRevalDate.Size = new System.Drawing.Size(129, 23);
            this.dtRevalDate.TabIndex = 125;
            this.dtRevalDate.UseShortTimeFormat = false;
            this.dtRevalDate.Value = -1;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 118);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(129, 17);
            this.pLabel5.TabIndex = 124;
            this.pLabel5.Text = "Reval. Date:";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // lblCurRate
            // 
            this.lblCurRate.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCurRate.ForeColor = System.Drawing.Color.Gray;
            this.lblCurRate.Int1 = 0;
            this.lblCurRate.Location = new System.Drawing.Point(435, 40);
            this.lblCurRate.Name = "lblCurRate";
            this.lblCurRate.pText1 = "";
            this.lblCurRate.pText2 = "";
            this.lblCurRate.pText3 = "";
            this.lblCurRate.Size = new System.Drawing.Size(44, 17);
            this.lblCurRate.TabIndex = 123;
            this.lblCurRate.Text = "1:1000";
            this.lblCurRate.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(435, 61);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(44, 17);
            this.pLabel1.TabIndex = 122;
            this.pLabel1.Text = "1:1000";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // lblCashCurrencyValue
            // 
            this.lblCashCurrencyValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCashCurrencyValue.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCashCurrencyValue.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblCashCurrencyValue.Int1 = 0;
            this.lblCashCurrencyValue.Location = new System.Drawing.Point(335, 61);
            this.lblCashCurrencyValue.Name = "lblCashCurrencyValue";
            this.lblCashCurrencyValue.pText1 = "";
            this.lblCashCurrencyValue.pText2 = "";
            this.lblCashCurrencyValue.pText3 = "";
            this.lblCashCurrencyValue.Size = new System.Drawing.Size(94, 17);
            this.lblCashCurrencyValue.TabIndex = 121;
            this.lblCashCurrencyValue.Text = "Cash Currency";
            this.lblCashCurrencyValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCashCurrencyValue.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.ForeColor = System.Drawing.Color.OrangeRed;
            this.label9.Int1 = 0;
            this.label9.Location = new System.Drawing.Point(335, 40);
            this.label9.Name = "label9";
            this.label9.pText1 = "";
            this.label9.pText2 = "";
            this.label9.pText3 = "";
            this.label9.Size = new System.Drawing.Size(94, 17);
            this.label9.TabIndex = 120;
            this.label9.Text = "Cash Currency";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label9.UseCompatibleTextRendering = true;
            // 
            // lblHeader
            // 
            this.lblHeader.Int1 = 0;
            this.lblHeader.Location = new System.Drawing.Point(335, 23);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.pText1 = "";
            this.lblHeader.pText2 = "";
            this.lblHeader.pText3 = "";
            this.lblHeader.Size = new System.Drawing.Size(129, 17);
            this.lblHeader.TabIndex = 119;
            this.lblHeader.Text = "LngRivalorisationCash";
            this.lblHeader.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel12);
            this.pPanel2.Controls.Add(this.lblCashCurrencyName);
            this.pPanel2.Controls.Add(this.pLabel13);
            this.pPanel2.Controls.Add(this.lblCurrencyName);
            this.pPanel2.Controls.Add(this.lblExchangeRateCash);
            this.pPanel2.Controls.Add(this.pLabel3);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.Controls.Add(this.pLabel9);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(120, 14);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(192, 90);
            this.pPanel2.TabIndex = 118;
            // 
            // pLabel12
            // 
            this.pLabel12.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel12.ForeColor = System.Drawing.Color.Gray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(138, 26);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(44, 17);
            this.pLabel12.TabIndex = 99;
            this.pLabel12.Text = "1:1000";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // lblCashCurrencyName
            // 
            this.lblCashCurrencyName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCashCurrencyName.ForeColor = System.Drawing.Color.Gray;
            this.lblCashCurrencyName.Int1 = 0;
            this.lblCashCurrencyName.Location = new System.Drawing.Point(7, 26);
            this.lblCashCurrencyName.Name = "lblCashCurrencyName";
            this.lblCashCurrencyName.pText1 = "";
            this.lblCashCurrencyName.pText2 = "";
            this.lblCashCurrencyName.pText3 = "";
            this.lblCashCurrencyName.Size = new System.Drawing.Size(44, 17);
            this.lblCashCurrencyName.TabIndex = 98;
            this.lblCashCurrencyName.Text = "1:1000";
            this.lblCashCurrencyName.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Font = new System.Drawing.Font("Arial", 9F);
            this.pLabel13.ForeColor = System.Drawing.Color.Gray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(138, 66);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(44, 17);
            this.pLabel13.TabIndex = 97;
            this.pLabel13.Text = "1:1000";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCurrencyName.ForeColor = System.Drawing.Color.Gray;
            this.lblCurrencyName.Int1 = 0;
            this.lblCurrencyName.Location = new System.Drawing.Point(7, 66);
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.pText1 = "";
            this.lblCurrencyName.pText2 = "";
            this.lblCurrencyName.pText3 = "";
            this.lblCurrencyName.Size = new System.Drawing.Size(44, 17);
            this.lblCurrencyName.TabIndex = 96;
            this.lblCurrencyName.Text = "1:1000";
            this.lblCurrencyName.UseCompatibleTextRendering = true;
            // 
            // lblExchangeRateCash
            // 
            this.lblExchangeRateCash.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExchangeRateCash.Font = new System.Drawing.Font("Arial", 9F);
            this.lblExchangeRateCash.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblExchangeRateCash.Int1 = 0;
            this.lblExchangeRateCash.Location = new System.Drawing.Point(57, 66);
            this.lblExchangeRateCash.Name = "lblExchangeRateCash";
            this.lblExchangeRateCash.pText1 = "";
            this.lblExchangeRateCash.pText2 = "";
            this.lblExchangeRateCash.pText3 = "";
            this.lblExchangeRateCash.Size = new System.Drawing.Size(81, 17);
            this.lblExchangeRateCash.TabIndex = 95;
            this.lblExchangeRateCash.Text = "Cash Currency";
            this.lblExchangeRateCash.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(7, 49);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(158, 17);
            this.pLabel3.TabIndex = 94;
            this.pLabel3.Text = "Cash Exchange Rate:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
            this.pLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(57, 26);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(81, 17);
            this.pLabel2.TabIndex = 55;
            this.pLabel2.Text = "Cash Currency";
            this.pLabel2.UseCompatibleTextRendering = true;
            this.pLabel2.Click += new System.EventHandler(this.lblExchangeRateCash_Click);
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(7, 9);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(129, 17);
            this.pLabel9.TabIndex = 54;
            this.pLabel9.Text = "Cash Currency:";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(13, 11);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(77, 17);
            this.pLabel14.TabIndex = 116;
            this.pLabel14.Text = "Year:";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // nupYear
            // 
            this.nupYear.Location = new System.Drawing.Point(12, 31);
            this.nupYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.nupYear.Name = "nupYear";
            this.nupYear.Size = new System.Drawing.Size(78, 22);
            this.nupYear.TabIndex = 117;
            this.nupYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nupYear.ValueChanged += new System.EventHandler(this.nupYear_ValueChanged);
            // 
            // dlgCashCurrReval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 254);
            this.ControlBox = true;
            this.Controls.Add(this.label23);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.pLabel10);
            this.Controls.Add(this.tbCashDebit);
            this.Controls.Add(this.pLabel15);
            this.Controls.Add(this.tbCashCredit);
            this.Controls.Add(this.pLabel16);
            this.Controls.Add(this.tbCurrRate);
            this.Controls.Add(this.pLabel17);
            this.Controls.Add(this.dtRevalDate);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.lblCurRate);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.lblCashCurrencyValue);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pLabel14);
            this.Controls.Add(this.nupYear);
            this.Name = "dlgCashCurrReval";
            this.Text = "LngRivalorisationCash";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.nupYear, 0);
            this.Controls.SetChildIndex(this.pLabel14, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.lblCashCurrencyValue, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.lblCurRate, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.dtRevalDate, 0);
            this.Controls.SetChildIndex(this.pLabel17, 0);
            this.Controls.SetChildIndex(this.tbCurrRate, 0);
            this.Controls.SetChildIndex(this.pLabel16, 0);
            this.Controls.SetChildIndex(this.tbCashCredit, 0);
            this.Controls.SetChildIndex(this.pLabel15, 0);
            this.Controls.SetChildIndex(this.tbCashDebit, 0);
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
