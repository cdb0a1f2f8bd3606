/*
 * Edits one row of tblPHOpenJL in a modal form. The caller runs Setup first. It fills every lookup
 * combo and, when given an existing ID, loads that row into the controls. btnOK_Click checks the
 * debit and credit fields, then inserts or updates the row inside one transaction and closes with
 * DialogResult.OK. recID is shared state: it picks insert or update, and after an insert it holds
 * the new key. The add and edit buttons open child editors, then refill the matching combo and
 * select the record just saved. Changing the exchange rate recalculates the LCY amounts from the
 * Debit and Credit fields.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Summary description for dlgOpenJLEdit.
    /// </summary>
    public class dlgOpenJLEdit : Repository.dlgBase
    {
        global::pComponents.pLabel lblCredit_LCY;
        global::pComponents.pLabel lblDebit_LCY;
        global::pComponents.pLabel lblGla;
        global::pComponents.pLabel lblCredit;
        global::pComponents.pLabel lblDebit;
        global::pComponents.pLabel lblCurrency;
        global::pComponents.pToolButton btnAddSpendPlace;
        global::pComponents.pToolButton btnAddWorkNumber;
        global::pComponents.pLabel lblSpendPlace;
        global::pComponents.pLabel lblProject;
        global::pComponents.pMultiColumnCombo cbxProject;
        global::pComponents.pMultiColumnCombo cbxSpendPlace;
        global::pComponents.pLabel lblDate;
        global::pComponents.pSpecialDateTimePicker dtpDate;
        global::pComponents.pToolButton btnAddPartner;
        global::pComponents.pLabel lblPartner;
        /// <summary>
        /// These controls are public, so code outside the class can read or set their values
        /// directly.
        /// </summary>
        public pComponents.pTextBox tbCredit_LCY;
        public pComponents.pMultiColumnCombo cbxGla;
        public pComponents.pTextBox tbDebit_LCY;
        public pComponents.pTextBox tbCredit;
        public pComponents.pTextBox tbDebit;
        public pComponents.pComboBox cbxCurrency;
        public pComponents.pMultiColumnCombo cbxPartner;
        global::pComponents.pLabel lblExchangeRate;
        public pComponents.pTextBox tbPH_ExchangeRateReported;
        private global::pComponents.pToolStrip tsGla;
        private ToolStripDropDownButton ddbGla;
        private ToolStripMenuItem miNewGla;
        private ToolStripMenuItem miEditGla;


        /// <summary>
        /// InitializeComponent has to run first, because it creates tsGla, which is translated on
        /// the next line.
        /// </summary>
        public dlgOpenJLEdit()
        {
            InitializeComponent();

            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsGla);
        }

        /// <summary>
        /// -1 means a new row, which makes btnOK_Click insert. Any other value makes it update that
        /// ID. After a successful insert it holds the key from ReturnPK, so the caller can read it
        /// once the dialog returns OK.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Filled by Fill. The combo is given a copy, so later changes to the combo's data don't
        /// reach this DataSet.
        /// </summary>
        private System.Data.DataSet GLAccounttable = null;
        /// <summary>
        /// Bound as CompanyTaxOfficeID on every save. Setup never sets it, so the caller must
        /// assign it before the user saves.
        /// </summary>
        public int pid = -1;
        /// <summary>
        /// Stays null unless designer components are added to it; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 

        /// <summary>
        /// Returns 0 on success and -1 after logging a failure. Order matters: the lookup combos
        /// are filled before FillFormFromRow, so SetComboValue can find the stored IDs. Example:
        /// Setup(-1, y, -1, false) gives a blank new row dated 1 January of y, with the exchange
        /// rate box left as designed and disabled.
        /// </summary>
        public int Setup(int id, int year, decimal ExchangeRate, bool CanModifyExchangeRate)
        {
            try
            {
                recID = id;

                // dtpDate works with an integer date, so the DateTime is converted. For an
                // existing row, FillFormFromRow later overwrites this default with the stored
                // date.
                dtpDate.Value = Utils.gf.DateToInt(new DateTime(year, 1, 1));
                Fill();

                // -1 means no rate was supplied, and the box keeps its current text. For an
                // existing row, the stored PH_ExchangeRateReported replaces whatever is set here.
                if (ExchangeRate != -1) tbPH_ExchangeRateReported.Text = Functions.MakeDouble(ExchangeRate);
                tbPH_ExchangeRateReported.Enabled = CanModifyExchangeRate;

                Functions.FillCombo(cbxCurrency, "ID",
                    "Code", TenantMemorySettings.Currency.dataSet.Copy());
                Functions.FillMultiColumnCombo(cbxProject, "ID", "ReferenceNo",
                    "select ID, ReferenceNo, [Date], [Description] " +
                    "from tblWorkNumber  where IsDeleted = 0  order by ReferenceNo, Date desc",
                    false, true);
                Functions.FillMultiColumnCombo(cbxPartner, "ID", "Code", "select ID, Code, Name from tblPartner", false, true);
                Functions.FillMultiColumnCombo(cbxSpendPlace,
                    "Code", "Description", TenantMemorySettings.Creditor.dataSet.Copy(), false, false);

                // A new record needs only the filled lookups, so setup ends here with success.
                if (recID == -1)
                {
                    return 0;
                }

                Utils.Definitions.TDataSetStruct ds;
                DataRow dr2;

                // recID is an int, so it is joined to the SQL text as a number without quoting.
                ds = DBUtils.GetDataSet("select * from tblPHOpenJL  where ID = " + recID.ToString(),
                    DBUtils.CustomCommandTimeOut_Lock);

                // A non-zero Result means the query failed. The log message is written and -1 is
                // returned without touching the form.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(this.Name
                        + Utils.gf.SingleQuoteOnEnd + ds.BasePackage.LogMessage);
                    return -1;
                }

                // If no row has this ID, indexing Rows[0] throws. The catch below logs that and
                // returns -1.
                dr2 = ds.dataSet.Tables[0].Rows[0];

                FillFormFromRow(dr2);

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(this.Name + ": " + e.Message);
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called by Setup and again after a GL account is saved, so the combo always reflects the
        /// current account list.
        /// </summary>
        void Fill()
        {
            GLAccounttable = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);
            
            Functions.FillMultiColumnCombo(cbxGla,
                "AccountCode", "AccountName", GLAccounttable.Copy(), false, false);
        }

        /// <summary>
        /// Maps stored columns onto controls. The combos must already be filled, or SetComboValue
        /// has nothing to match the IDs against.
        /// </summary>
        void FillFormFromRow(DataRow dr2)
        {
            tbDebit.Text = Functions.MakeDouble(dr2["Debit"]);
            tbCredit.Text = Functions.MakeDouble(dr2["Credit"]);

            tbDebit_LCY.Text = Functions.MakeDouble(dr2["Debit_LCY"]);
            tbCredit_LCY.Text = Functions.MakeDouble(dr2["Credit_LCY"]);

            Functions.SetComboValue(cbxGla, dr2["GLAID"]);
            Functions.SetComboValue(cbxCurrency, dr2["CurrencyID"]);
            Functions.SetComboValue(cbxSpendPlace, dr2["CreditorID"]);
            Functions.SetComboValue(cbxProject, dr2["ProjectID"]);
            Functions.SetComboValue(cbxPartner, dr2["PartnerID"]);
            tbPH_ExchangeRateReported.Text = Functions.MakeDouble(dr2["PH_ExchangeRateReported"]);

            // A missing date falls back to -1, the same value the designer gives dtpDate.
            dtpDate.Value = FinFunc.GetObjValInt(dr2["Date"],-1);
        }

        /// <summary>
        /// The checks run in order. Both LCY fields filled stops the save, and so do both foreign
        /// fields filled. A selected currency with both LCY fields empty also stops it. Only then
        /// is anything written. Example: Debit_LCY "100" with Credit_LCY "" passes the first check.
        /// With no currency selected, empty LCY fields are still saved.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)//save
        {
            if (tbCredit_LCY.Text != "" &&
                    tbDebit_LCY.Text != "")
            {
                DialogResult dlgResult = Utils.gf.pMessage("You can enter only either Debit or Credit!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbCredit_LCY.Focus();
                return;
            }
            else if (tbCredit.Text != "" &&
                tbDebit.Text != "")
            {
                DialogResult dlgResult = Utils.gf.pMessage("You can enter only either Debit or Credit!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbCredit_LCY.Focus();
                return;
            }
            else if (Functions.ComboSelValue(cbxCurrency) > 0
                && tbCredit_LCY.Text == ""
                && tbDebit_LCY.Text == "")
            {
                // Only a message is shown; the dialog stays open and no transaction is started.
                Utils.gf.pMessage("The Debit or Credit is not entered!",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    Utils.Definitions.TBaseStruct bs;
                    DbCommand cmd = DBUtils.CommandUpdate();

                    // The transaction opens before the command is built, so every failure below
                    // reaches the Rollback in the catch.
                    DBUtils.BeginTransaction();
                    string sql = "";

                    // An update rewrites every editable column and stamps MTime with the server
                    // time. The created-by columns are written only on insert.
                    if (recID != -1)
                    {
                        cmd = DBUtils.CommandUpdate();
                        sql = "update tblPHOpenJL set " +
                            "PH_ExchangeRateReported = @PH_ExchangeRateReported," +
                            "CompanyTaxOfficeID = @CompanyTaxOfficeID," +
                            "[Date] = @Date, " +
                            "GLAID = @GLAID," +
                            "GLABalanceAID = @GLABalanceAID," +
                            "CurrencyID = @CurrencyID," +
                            "Debit = @Debit," +
                            "Credit = @Credit," +
                            "Debit_LCY = @Debit_LCY," +
                            "ProjectID = @ProjectID," +
                            "PartnerID = @PartnerID," +
                            "Credit_LCY = @Credit_LCY," +
                            "CreditorID = @CreditorID," +
                            "MUserID = @MUserID, MTime = GetDate() " +
                            "where ID = " + recID;

                    }
                    else
                    {
                        cmd = DBUtils.CommandInsert();
                        // The single @MUserID parameter fills both MUserID and CrtdUserID.
                        // CrtdTime and MTime both take the server's GetDate().
                        sql = "insert into tblPHOpenJL(" +
                            "CompanyTaxOfficeID, PH_ExchangeRateReported," +
                            "[Date], GLAID, GLABalanceAID, CurrencyID, Debit, Credit," +
                            "Debit_LCY, ProjectID, Credit_LCY, CreditorID, PartnerID, " +
                            " MUserID, CrtdUserID, CrtdTime, MTime" +
                            ") values(" +
                            "@CompanyTaxOfficeID, @PH_ExchangeRateReported, @Date, @GLAID, @GLABalanceAID," +
                            " @CurrencyID, @Debit, @Credit," +
                            " @Debit_LCY, @ProjectID, @Credit_LCY, @CreditorID, @PartnerID," +
                            "@MUserID, @MUserID, GetDate(), GetDate()" +
                            ")";
                    }

                    cmd.CommandText = sql;

                    // One parameter list serves both the insert and the update, so each name in
                    // either statement must be added here.
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal("PH_ExchangeRateReported",
                        tbPH_ExchangeRateReported.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CompanyTaxOfficeID",
                        pid));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamDate("Date", dtpDate.Value));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("GLAID", Functions.ComboSelValue(cbxGla)));
                    // The balance account always comes from the stored setting OpenJL_GLAID, not
                    // from any control on this form.
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("GLABalanceAID", SettingsFromDB.OpenJL_GLAID));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("CurrencyID", Functions.ComboSelValue(cbxCurrency)));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamDecimal("Debit", tbDebit.Text));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamDecimal("Credit", tbCredit.Text));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamDecimal("Debit_LCY", tbDebit_LCY.Text));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("ProjectID",
                        Functions.ComboSelValue(cbxProject)));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("CreditorID",
                        Functions.ComboSelValue(cbxSpendPlace)));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("PartnerID",
                        Functions.ComboSelValue(cbxPartner)));
                    cmd.Parameters.Add(
                        DBUtils.GetDBParamDecimal("Credit_LCY", tbCredit_LCY.Text));

                    // Support users are recorded with a null user ID. Everyone else gets their own
                    // ID, which on insert also becomes the creator.
                    if (GV.gv.UserData.isSupport) cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("MUserID", DBNull.Value));
                    else cmd.Parameters.Add(DBUtils.GetDBParamInt32("MUserID", GV.gv.UserData.ID));

                    // The command must join the shared transaction that BeginTransaction opened,
                    // so that Commit or Rollback covers it.
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    DelRecOnExit = false;

                    // The new key is read before Commit, while the insert is still inside the same
                    // transaction.
                    if (recID == -1)
                        recID = DBUtils.ReturnPK("tblPHOpenJL", "ID");

                    bs = DBUtils.Commit();

                    DialogResult = DialogResult.OK;
                    return;

                }
                catch (Exception ex)
                {
                    // Any exception undoes the statement, logs it and shows an error, and the
                    // dialog stays open for another try.
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("btnOK_Click: " + ex.Message);
                    Utils.gf.pMessage("Error on saving.",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Shared by the New and Edit menu items, with sender choosing the mode. Edit with no
        /// account selected does nothing. New passes -1 to the child's Setup.
        /// </summary>
        void miGla_Click(object sender, EventArgs e)
        {
            if (sender == miEditGla && Functions.ComboSelValue(cbxGla) <= 0) return;

            int ID = -1;
            if (sender == miEditGla) ID = Functions.ComboSelValue(cbxGla);

            dlgGLAccount f = new dlgGLAccount();

            try
            {
                // SyncGrid is off while the child dialog is open and is restored in finally, even
                // when an exception is thrown.
                SyncGrid = false;

                int res = f.Setup(ID);

                if (res == 0)
                {
                    DialogResult dr = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        int oldval = Functions.ComboSelValue(cbxGla);
                        // The account list is reloaded after any OK. Only Edit reselects the
                        // record through f.recID.
                        Fill();
                        if (sender == miEditGla)
                        {
                            Functions.SetComboValue(cbxGla, f.recID);
                        }
                    }
                }
                else if (res == -1) Functions.ShowInsertError();
            }
            catch (System.Exception err)
            {
                DialogResult dr = Utils.gf.pMessage("Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("miGla_Click:" + err.Message);
            }
            finally
            {
                SyncGrid = true;
                f.Dispose();
            }
        }

        /// <summary>
        /// Same pattern as miGla_Click. The project combo is refilled with the same query Setup
        /// uses, then set to the new record's recID.
        /// </summary>
        void btnAddWorkNumber_Click(object sender, EventArgs e)
        {
            dlgWorkNumber f = new dlgWorkNumber();

            try
            {
                SyncGrid = false;

                int res = f.Setup(-1);

                if (res == 0)
                {
                    DialogResult dr = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxProject, "ID", "ReferenceNo",
                                    "select ID, ReferenceNo, [Date], [Description] " +
                                    "from tblWorkNumber  where IsDeleted = 0  order by ReferenceNo, Date desc",
                                    false, true);

                        Functions.SetComboValue(cbxProject, f.recID);
                    }

                }
                else if (res == -1) Functions.ShowInsertError();
            }
            catch (System.Exception err)
            {
                DialogResult dr = Utils.gf.pMessage("Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(
                    "btnAddWorkNumber_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;
                f.Dispose();
            }
        }

        void dlgOpenJLEdit_Load(object sender, EventArgs e)
        {
            bool boo = cbxGla.Focus();
        }

        /// <summary>
        /// On OK the partner combo is refilled from tblPartner and the new partner is selected.
        /// </summary>
        void btnAddPartner_Click(object sender, EventArgs e)
        {
            dlgPartner f = new dlgPartner();

            try
            {
                SyncGrid = false;

                int res = f.Setup(-1);

                if (res == 0)
                {
                    DialogResult dr = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxPartner, "ID", "Code",
                            "select ID, Code, Name from tblPartner");

                        Functions.SetComboValue(cbxPartner, f.recID);
                    }
                }
                else if (res == -1) Functions.ShowInsertError();
            }
            catch (System.Exception err)
            {
                DialogResult dr = Utils.gf.pMessage("Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(
                    "btnAddPartner_Click: " + err.Message);
            }
            finally
            {
                SyncGrid = true;
                f.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other add handlers, this one leaves SyncGrid alone. It also treats any
        /// non-zero Setup result as an insert error. The combo is refilled from the same cached
        /// creditor DataSet that Setup uses.
        /// </summary>
        void btnAddSpendPlace_Click(object sender, EventArgs e)
        {
            dlgSpendPlace f = new dlgSpendPlace();

            try
            {
                int res = f.Setup(-1);

                if (res == 0)
                {
                    DialogResult dr = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxSpendPlace,
                            "Code", "Description", TenantMemorySettings.Creditor.dataSet.Copy(), false, false);

                        Functions.SetComboValue(cbxSpendPlace, f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (System.Exception err)
            {
                DialogResult dr = Utils.gf.pMessage("Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(
                    "btnAddSpendPlace_Click: " + err.Message);
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// The body is empty. dtpDate_Leave calls it with null arguments, so neither a currency
        /// change nor leaving the date changes any other field.
        /// </summary>
        void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        void dtpDate_Leave(object sender, EventArgs e)
        {
            cbxCurrency_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Holds the exchange rate text captured on Enter. Leave compares against it to detect an
        /// edit.
        /// </summary>
        string valTmp;

        public string ValTmp
        {
            get { return valTmp; }
            set { valTmp = value; }
        }

        void tbPH_ExchangeRateReported_EnterFocus(object sender, EventArgs e)
        {
            ValTmp = tbPH_ExchangeRateReported.Text;
        }

        /// <summary>
        /// The LCY amounts are recalculated only when the text actually changed while the box had
        /// focus.
        /// </summary>
        void tbPH_ExchangeRateReported_Leave(object sender, EventArgs e)
        {
            if (ValTmp != tbPH_ExchangeRateReported.Text)
            {
                tbPH_ExchangeRateReported_LeaveFocus();
            }
        }

        /// <summary>
        /// The rate is read with a fallback of 1. If it is not 1, each LCY field becomes the
        /// foreign amount times the rate, or empty when the amount reads as 0. Example: rate 1.5
        /// with Credit 200 gives Credit_LCY 300, and an empty Debit empties Debit_LCY. A rate of 1
        /// copies the foreign text unchanged. Exceptions are swallowed, leaving whatever was
        /// already assigned.
        /// </summary>
        void tbPH_ExchangeRateReported_LeaveFocus()
        {
            try
            {
                if (FinFunc.GetObjValDecimal(tbPH_ExchangeRateReported.Text, 1) != 1)
                {
                    if (FinFunc.GetObjValDecimal(tbCredit.Text, 0) != 0)
                        tbCredit_LCY.Text = Functions.MakeDouble(
                            FinFunc.GetObjValDecimal(tbCredit.Text, 0) * FinFunc.GetObjValDecimal(tbPH_ExchangeRateReported.Text, 1));
                    else
                        tbCredit_LCY.Text = "";

                    if (FinFunc.GetObjValDecimal(tbDebit.Text, 0) != 0)
                        tbDebit_LCY.Text = Functions.MakeDouble(
                            FinFunc.GetObjValDecimal(tbDebit.Text, 0) * FinFunc.GetObjValDecimal(tbPH_ExchangeRateReported.Text, 1));
                    else
                        tbDebit_LCY.Text = "";
                }
                else
                {
                    tbCredit_LCY.Text = tbCredit.Text;
                    tbDebit_LCY.Text = tbDebit.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The components container is disposed before the base class disposes its own resources.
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
        /// Besides layout, this wires the events. btnOK calls btnOK_Click, and both GL menu items
        /// call miGla_Click, with F10 and F11 as shortcuts. The exchange rate box gets Enter and
        /// Leave handlers and starts disabled until Setup sets it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOpenJLEdit));
            this.tbCredit_LCY = new pComponents.pTextBox();
            this.lblCredit_LCY = new global::pComponents.pLabel();
            this.cbxGla = new pComponents.pMultiColumnCombo();
            this.tbDebit_LCY = new pComponents.pTextBox();
            this.lblDebit_LCY = new global::pComponents.pLabel();
            this.lblGla = new global::pComponents.pLabel();
            this.tbCredit = new pComponents.pTextBox();
            this.lblCredit = new global::pComponents.pLabel();
            this.tbDebit = new pComponents.pTextBox();
            this.lblDebit = new global::pComponents.pLabel();
            this.lblCurrency = new global::pComponents.pLabel();
            this.cbxCurrency = new pComponents.pComboBox();
            this.btnAddSpendPlace = new global::pComponents.pToolButton();
            this.btnAddWorkNumber = new global::pComponents.pToolButton();
            this.lblSpendPlace = new global::pComponents.pLabel();
            this.lblProject = new global::pComponents.pLabel();
            this.cbxProject = new global::pComponents.pMultiColumnCombo();
            this.cbxSpendPlace = new global::pComponents.pMultiColumnCombo();
            this.lblDate = new global::pComponents.pLabel();
            this.dtpDate = new global::pComponents.pSpecialDateTimePicker();
            this.btnAddPartner = new global::pComponents.pToolButton();
            this.cbxPartner = new pComponents.pMultiColumnCombo();
            this.lblPartner = new global::pComponents.pLabel();
            this.tbPH_ExchangeRateReported = new pComponents.pTextBox();
            this.lblExchangeRate = new global::pComponents.pLabel();
            this.tsGla = new global::pComponents.pToolStrip();
            this.ddbGla = new System.Windows.Forms.ToolStripDropDownButton();
            this.miNewGla = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditGla = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsGla.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 274);
            this.pPanel1.Size = new System.Drawing.Size(568, 36);
            this.pPanel1.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(368, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // tbCredit_LCY
            // 
            this.tbCredit_LCY.BackColor = System.Drawing.Color.White;
            this.tbCredit_LCY.DefaultValue = double.NaN;
            this.tbCredit_LCY.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit_LCY.Location = new System.Drawing.Point(147, 135);
            this.tbCredit_LCY.Name = "tbCredit_LCY";
            this.tbCredit_LCY.pColor = System.Drawing.Color.White;
            this.tbCredit_LCY.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCredit_LCY.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCredit_LCY.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit_LCY.pText1 = "";
            this.tbCredit_LCY.pText2 = "";
            this.tbCredit_LCY.pText3 = "";
            this.tbCredit_LCY.pType = TEditType.etFloat;
            this.tbCredit_LCY.Size = new System.Drawing.Size(129, 22);
            this.tbCredit_LCY.TabIndex = 4;
            this.tbCredit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCredit_LCY.Value = null;
            // 
            // lblCredit_LCY
            // 
            this.lblCredit_LCY.Int1 = 0;
            this.lblCredit_LCY.Location = new System.Drawing.Point(147, 115);
            this.lblCredit_LCY.Name = "lblCredit_LCY";
            this.lblCredit_LCY.pText1 = "";
            this.lblCredit_LCY.pText2 = "";
            this.lblCredit_LCY.pText3 = "";
            this.lblCredit_LCY.Size = new System.Drawing.Size(129, 17);
            this.lblCredit_LCY.TabIndex = 72;
            this.lblCredit_LCY.Text = "Credit_LCY";
            this.lblCredit_LCY.UseCompatibleTextRendering = true;
            // 
            // cbxGla
            // 
            this.cbxGla.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxGla.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGla.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxGla.columnNames")));
            this.cbxGla.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxGla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGla.FormattingEnabled = true;
            this.cbxGla.Location = new System.Drawing.Point(147, 34);
            this.cbxGla.Name = "cbxGla";
            this.cbxGla.Size = new System.Drawing.Size(364, 23);
            this.cbxGla.TabIndex = 1;
            // 
            // tbDebit_LCY
            // 
            this.tbDebit_LCY.BackColor = System.Drawing.Color.White;
            this.tbDebit_LCY.DefaultValue = double.NaN;
            this.tbDebit_LCY.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit_LCY.Location = new System.Drawing.Point(12, 135);
            this.tbDebit_LCY.Name = "tbDebit_LCY";
            this.tbDebit_LCY.pColor = System.Drawing.Color.White;
            this.tbDebit_LCY.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit_LCY.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebit_LCY.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit_LCY.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbDebit_LCY.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit_LCY.pText1 = "";
            this.tbDebit_LCY.pText2 = "";
            this.tbDebit_LCY.pText3 = "";
            this.tbDebit_LCY.pType = TEditType.etFloat;
            this.tbDebit_LCY.Size = new System.Drawing.Size(129, 22);
            this.tbDebit_LCY.TabIndex = 3;
            this.tbDebit_LCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebit_LCY.Value = null;
            // 
            // lblDebit_LCY
            // 
            this.lblDebit_LCY.Int1 = 0;
            this.lblDebit_LCY.Location = new System.Drawing.Point(12, 115);
            this.lblDebit_LCY.Name = "lblDebit_LCY";
            this.lblDebit_LCY.pText1 = "";
            this.lblDebit_LCY.pText2 = "";
            this.lblDebit_LCY.pText3 = "";
            this.lblDebit_LCY.Size = new System.Drawing.Size(129, 17);
            this.lblDebit_LCY.TabIndex = 71;
            this.lblDebit_LCY.Text = "Debit_LCY";
            this.lblDebit_LCY.UseCompatibleTextRendering = true;
            // 
            // lblGla
            // 
            this.lblGla.Int1 = 0;
            this.lblGla.Location = new System.Drawing.Point(147, 14);
            this.lblGla.Name = "lblGla";
            this.lblGla.pText1 = "";
            this.lblGla.pText2 = "";
            this.lblGla.pText3 = "";
            this.lblGla.Size = new System.Drawing.Size(336, 17);
            this.lblGla.TabIndex = 70;
            this.lblGla.Text = "GLAID";
            this.lblGla.UseCompatibleTextRendering = true;
            // 
            // tbCredit
            // 
            this.tbCredit.BackColor = System.Drawing.Color.White;
            this.tbCredit.DefaultValue = double.NaN;
            this.tbCredit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit.Location = new System.Drawing.Point(147, 186);
            this.tbCredit.Name = "tbCredit";
            this.tbCredit.pColor = System.Drawing.Color.White;
            this.tbCredit.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCredit.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCredit.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCredit.pText1 = "";
            this.tbCredit.pText2 = "";
            this.tbCredit.pText3 = "";
            this.tbCredit.pType = TEditType.etFloat;
            this.tbCredit.Size = new System.Drawing.Size(129, 22);
            this.tbCredit.TabIndex = 6;
            this.tbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCredit.Value = null;
            // 
            // lblCredit
            // 
            this.lblCredit.Int1 = 0;
            this.lblCredit.Location = new System.Drawing.Point(147, 166);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.pText1 = "";
            this.lblCredit.pText2 = "";
            this.lblCredit.pText3 = "";
            this.lblCredit.Size = new System.Drawing.Size(129, 17);
            this.lblCredit.TabIndex = 76;
            this.lblCredit.Text = "Credit";
            this.lblCredit.UseCompatibleTextRendering = true;
            // 
            // tbDebit
            // 
            this.tbDebit.BackColor = System.Drawing.Color.White;
            this.tbDebit.DefaultValue = double.NaN;
            this.tbDebit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit.Location = new System.Drawing.Point(12, 186);
            this.tbDebit.Name = "tbDebit";
            this.tbDebit.pColor = System.Drawing.Color.White;
            this.tbDebit.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDebit.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbDebit.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDebit.pText1 = "";
            this.tbDebit.pText2 = "";
            this.tbDebit.pText3 = "";
            this.tbDebit.pType = TEditType.etFloat;
            this.tbDebit.Size = new System.Drawing.Size(129, 22);
            this.tbDebit.TabIndex = 5;
            this.tbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDebit.Value = null;
            // 
            // lblDebit
            // 
            this.lblDebit.Int1 = 0;
            this.lblDebit.Location = new System.Drawing.Point(12, 166);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.pText1 = "";
            this.lblDebit.pText2 = "";
            this.lblDebit.pText3 = "";
            this.lblDebit.Size = new System.Drawing.Size(129, 17);
            this.lblDebit.TabIndex = 75;
            this.lblDebit.Text = "Debit";
            this.lblDebit.UseCompatibleTextRendering = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(282, 166);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(129, 17);
            this.lblCurrency.TabIndex = 77;
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Location = new System.Drawing.Point(282, 186);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.SearchValueResetInterval = 2000D;
            this.cbxCurrency.Size = new System.Drawing.Size(122, 23);
            this.cbxCurrency.TabIndex = 7;
            this.cbxCurrency.TranslateIt = false;
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            // 
            // btnAddSpendPlace
            // 
            this.btnAddSpendPlace.BackColor = System.Drawing.Color.Transparent;
            this.btnAddSpendPlace.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddSpendPlace.Checked = false;
            this.btnAddSpendPlace.Down = false;
            this.btnAddSpendPlace.FlatAppearance.BorderSize = 0;
            this.btnAddSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSpendPlace.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddSpendPlace.FormNameToStart = "";
            this.btnAddSpendPlace.Image = Properties.Resources.document_add;
            this.btnAddSpendPlace.Location = new System.Drawing.Point(537, 238);
            this.btnAddSpendPlace.Name = "btnAddSpendPlace";
            this.btnAddSpendPlace.RightName = "";
            this.btnAddSpendPlace.Size = new System.Drawing.Size(22, 22);
            this.btnAddSpendPlace.TabIndex = 121;
            this.btnAddSpendPlace.TabStop = false;
            this.btnAddSpendPlace.UseVisualStyleBackColor = false;
            this.btnAddSpendPlace.Click += new System.EventHandler(this.btnAddSpendPlace_Click);
            // 
            // btnAddWorkNumber
            // 
            this.btnAddWorkNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnAddWorkNumber.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddWorkNumber.Checked = false;
            this.btnAddWorkNumber.Down = false;
            this.btnAddWorkNumber.FlatAppearance.BorderSize = 0;
            this.btnAddWorkNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddWorkNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddWorkNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddWorkNumber.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddWorkNumber.FormNameToStart = "";
            this.btnAddWorkNumber.Image = Properties.Resources.document_add;
            this.btnAddWorkNumber.Location = new System.Drawing.Point(263, 238);
            this.btnAddWorkNumber.Name = "btnAddWorkNumber";
            this.btnAddWorkNumber.RightName = "";
            this.btnAddWorkNumber.Size = new System.Drawing.Size(22, 22);
            this.btnAddWorkNumber.TabIndex = 120;
            this.btnAddWorkNumber.TabStop = false;
            this.btnAddWorkNumber.UseVisualStyleBackColor = false;
            this.btnAddWorkNumber.Click += new System.EventHandler(this.btnAddWorkNumber_Click);
            // 
            // lblSpendPlace
            // 
            this.lblSpendPlace.Int1 = 0;
            this.lblSpendPlace.Location = new System.Drawing.Point(295, 219);
            this.lblSpendPlace.Name = "lblSpendPlace";
            this.lblSpendPlace.pText1 = "";
            this.lblSpendPlace.pText2 = "";
            this.lblSpendPlace.pText3 = "";
            this.lblSpendPlace.Size = new System.Drawing.Size(255, 17);
            this.lblSpendPlace.TabIndex = 119;
            this.lblSpendPlace.Text = "Spend place";
            this.lblSpendPlace.UseCompatibleTextRendering = true;
            // 
            // lblProject
            // 
            this.lblProject.Int1 = 0;
            this.lblProject.Location = new System.Drawing.Point(12, 219);
            this.lblProject.Name = "lblProject";
            this.lblProject.pText1 = "";
            this.lblProject.pText2 = "";
            this.lblProject.pText3 = "";
            this.lblProject.Size = new System.Drawing.Size(288, 17);
            this.lblProject.TabIndex = 118;
            this.lblProject.Text = "Project";
            this.lblProject.UseCompatibleTextRendering = true;
            // 
            // cbxProject
            // 
            this.cbxProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxProject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxProject.columnNames")));
            this.cbxProject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProject.FormattingEnabled = true;
            this.cbxProject.Location = new System.Drawing.Point(12, 239);
            this.cbxProject.Name = "cbxProject";
            this.cbxProject.Size = new System.Drawing.Size(247, 23);
            this.cbxProject.TabIndex = 9;
            // 
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendPlace.FormattingEnabled = true;
            this.cbxSpendPlace.Items.AddRange(new object[] {
            "AccountName",
            "AccountCode"});
            this.cbxSpendPlace.Location = new System.Drawing.Point(295, 239);
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            this.cbxSpendPlace.Size = new System.Drawing.Size(237, 23);
            this.cbxSpendPlace.TabIndex = 10;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(12, 14);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(91, 19);
            this.lblDate.TabIndex = 122;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(12, 35);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(126, 22);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // btnAddPartner
            // 
            this.btnAddPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddPartner.Checked = false;
            this.btnAddPartner.Down = false;
            this.btnAddPartner.FlatAppearance.BorderSize = 0;
            this.btnAddPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddPartner.FormNameToStart = "";
            this.btnAddPartner.Image = Properties.Resources.document_add;
            this.btnAddPartner.Location = new System.Drawing.Point(517, 84);
            this.btnAddPartner.Name = "btnAddPartner";
            this.btnAddPartner.RightName = "";
            this.btnAddPartner.Size = new System.Drawing.Size(22, 22);
            this.btnAddPartner.TabIndex = 125;
            this.btnAddPartner.TabStop = false;
            this.btnAddPartner.UseVisualStyleBackColor = false;
            this.btnAddPartner.Click += new System.EventHandler(this.btnAddPartner_Click);
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner.columnNames")));
            this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Items.AddRange(new object[] {
            "AccountName",
            "AccountCode"});
            this.cbxPartner.Location = new System.Drawing.Point(12, 85);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.Size = new System.Drawing.Size(499, 23);
            this.cbxPartner.TabIndex = 2;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 65);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(235, 17);
            this.lblPartner.TabIndex = 124;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // tbPH_ExchangeRateReported
            // 
            this.tbPH_ExchangeRateReported.BackColor = System.Drawing.Color.White;
            this.tbPH_ExchangeRateReported.DefaultValue = double.NaN;
            this.tbPH_ExchangeRateReported.Enabled = false;
            this.tbPH_ExchangeRateReported.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbPH_ExchangeRateReported.ForeColor = System.Drawing.Color.Black;
            this.tbPH_ExchangeRateReported.Location = new System.Drawing.Point(410, 186);
            this.tbPH_ExchangeRateReported.MaxLength = 30;
            this.tbPH_ExchangeRateReported.Name = "tbPH_ExchangeRateReported";
            this.tbPH_ExchangeRateReported.pColor = System.Drawing.Color.White;
            this.tbPH_ExchangeRateReported.pDecimalPlaces = 4;
            this.tbPH_ExchangeRateReported.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPH_ExchangeRateReported.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPH_ExchangeRateReported.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPH_ExchangeRateReported.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbPH_ExchangeRateReported.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPH_ExchangeRateReported.pText1 = "";
            this.tbPH_ExchangeRateReported.pText2 = "";
            this.tbPH_ExchangeRateReported.pText3 = "";
            this.tbPH_ExchangeRateReported.pType = TEditType.etFloat;
            this.tbPH_ExchangeRateReported.Size = new System.Drawing.Size(117, 22);
            this.tbPH_ExchangeRateReported.TabIndex = 8;
            this.tbPH_ExchangeRateReported.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPH_ExchangeRateReported.UseLocalDecimalPlaces = true;
            this.tbPH_ExchangeRateReported.Value = null;
            this.tbPH_ExchangeRateReported.Enter += new System.EventHandler(this.tbPH_ExchangeRateReported_EnterFocus);
            this.tbPH_ExchangeRateReported.Leave += new System.EventHandler(this.tbPH_ExchangeRateReported_Leave);
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Int1 = 0;
            this.lblExchangeRate.Location = new System.Drawing.Point(410, 168);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.pText1 = "";
            this.lblExchangeRate.pText2 = "";
            this.lblExchangeRate.pText3 = "";
            this.lblExchangeRate.Size = new System.Drawing.Size(117, 14);
            this.lblExchangeRate.TabIndex = 127;
            this.lblExchangeRate.Text = "Exchange rate";
            this.lblExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExchangeRate.UseCompatibleTextRendering = true;
            // 
            // tsGla
            // 
            this.tsGla.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGla.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsGla.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsGla.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGla.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbGla});
            this.tsGla.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsGla.Location = new System.Drawing.Point(517, 34);
            this.tsGla.Name = "tsGla";
            this.tsGla.Size = new System.Drawing.Size(32, 44);
            this.tsGla.TabIndex = 128;
            this.tsGla.Text = "tsGla";
            // 
            // ddbGla
            // 
            this.ddbGla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbGla.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewGla,
            this.miEditGla});
            this.ddbGla.Image = ((System.Drawing.Image)(resources.GetObject("ddbGla.Image")));
            this.ddbGla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbGla.Name = "ddbGla";
            this.ddbGla.ShowDropDownArrow = false;
            this.ddbGla.Size = new System.Drawing.Size(30, 20);
            // 
            // miNewGla
            // 
            this.miNewGla.Image = ((System.Drawing.Image)(resources.GetObject("miNewGla.Image")));
            this.miNewGla.Name = "miNewGla";
            this.miNewGla.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.miNewGla.Size = new System.Drawing.Size(152, 22);
            this.miNewGla.Text = "New";
            this.miNewGla.Click += new System.EventHandler(this.miGla_Click);
            // 
            // miEditGla
            // 
            this.miEditGla.Image = ((System.Drawing.Image)(resources.GetObject("miEditGla.Image")));
            this.miEditGla.Name = "miEditGla";
            this.miEditGla.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.miEditGla.Size = new System.Drawing.Size(152, 22);
            this.miEditGla.Text = "Edit";
            this.miEditGla.Click += new System.EventHandler(this.miGla_Click);
            // 
            // dlgOpenJLEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 310);
            this.ControlBox = true;
            this.Controls.Add(this.tsGla);
            this.Controls.Add(this.tbPH_ExchangeRateReported);
            this.Controls.Add(this.lblExchangeRate);
            this.Controls.Add(this.btnAddPartner);
            this.Controls.Add(this.cbxPartner);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnAddSpendPlace);
            this.Controls.Add(this.btnAddWorkNumber);
            this.Controls.Add(this.lblSpendPlace);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cbxProject);
            this.Controls.Add(this.cbxSpendPlace);
            this.Controls.Add(this.cbxCurrency);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.tbCredit);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.tbDebit);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.tbCredit_LCY);
            this.Controls.Add(this.lblCredit_LCY);
            this.Controls.Add(this.cbxGla);
            this.Controls.Add(this.tbDebit_LCY);
            this.Controls.Add(this.lblDebit_LCY);
            this.Controls.Add(this.lblGla);
            this.Name = "dlgOpenJLEdit";
            this.Text = "Opening journal entry";
            this.Load += new System.EventHandler(this.dlgOpenJLEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblGla, 0);
            this.Controls.SetChildIndex(this.lblDebit_LCY, 0);
            this.Controls.SetChildIndex(this.tbDebit_LCY, 0);
            this.Controls.SetChildIndex(this.cbxGla, 0);
            this.Controls.SetChildIndex(this.lblCredit_LCY, 0);
            this.Controls.SetChildIndex(this.tbCredit_LCY, 0);
            this.Controls.SetChildIndex(this.lblDebit, 0);
            this.Controls.SetChildIndex(this.tbDebit, 0);
            this.Controls.SetChildIndex(this.lblCredit, 0);
            this.Controls.SetChildIndex(this.tbCredit, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.cbxCurrency, 0);
            this.Controls.SetChildIndex(this.cbxSpendPlace, 0);
            this.Controls.SetChildIndex(this.cbxProject, 0);
            this.Controls.SetChildIndex(this.lblProject, 0);
            this.Controls.SetChildIndex(this.lblSpendPlace, 0);
            this.Controls.SetChildIndex(this.btnAddWorkNumber, 0);
            this.Controls.SetChildIndex(this.btnAddSpendPlace, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.cbxPartner, 0);
            this.Controls.SetChildIndex(this.btnAddPartner, 0);
            this.Controls.SetChildIndex(this.lblExchangeRate, 0);
            this.Controls.SetChildIndex(this.tbPH_ExchangeRateReported, 0);
            this.Controls.SetChildIndex(this.tsGla, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsGla.ResumeLayout(false);
            this.tsGla.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
