/*
 * Imports a semicolon-separated bank statement into the BANK_HISTORY table for one bank account
 * and then shows that account's stored lines in the grid. The toolbar handler checks the bank-type
 * combo and asks which bank the file comes from. Every bank choice runs the same loader. That
 * loader reads the file into an in-memory table, opens a database transaction, resolves the target
 * account, inserts each line through the BANK_HISTORY_Insert procedure, commits and reloads the
 * grid. The account id in iPartyPrpIdForBankAccount is shared state: the toolbar handler resets
 * it, the loader fills it, and both the insert and the grid query read it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms.DataVisualization.Charting;
using FastReport;
using System.Globalization;


namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        /// <summary>
        /// Designer-owned container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region declaraions

        /// <summary>
        /// Reset to -1 at the start of every toolbar import.
        /// </summary>
        int iQueryHandle = -1;
        /// <summary>
        /// Holds the path of the last statement file chosen in the file dialog.
        /// </summary>
        String sCVSFile = "";
        /// <summary>
        /// Id of the account that imported lines are stored against; -1 means not yet resolved,
        /// which makes the loader look it up again.
        /// </summary>
        int iPartyPrpIdForBankAccount = -1;

        // What the statement imports of the other pieces share: the file read, the bank (or
        // company) the lines go to and the import job, -1 until one is taken.
        private string selectedFileName = "";
        private int bankImportID = -1;
        private int importID = -1;

        #endregion declaraions
        public frmBankImportGeneralCurrency()
        {
            // The grids and toolbar exist only after InitializeComponent, so the language setup
            // must follow it.
            InitializeComponent();

            this.GridDialog.Language = global::Utils.pLanguageClass.lngMain;
            this.GridFilter.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(this.ToolBar);
        }

        #region btnNew

        private void tsLoadGeneral_Click(object sender, EventArgs e)
        {
            // A combo value below 1 means no bank type is chosen, and a translated warning is
            // shown instead of importing.
            if (Functions.ComboSelValue(LstBankTypeF) < 1)
            {
                global::Utils.gf.pMessage(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(110996), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(LstBankTypeF, ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(110944), ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108158)), -1) == -1)
            {
                // The chosen bank type must also carry a value in the looked-up combo column; a
                // result of -1 stops the import with a warning.
                global::Utils.gf.pMessage(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(110971), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else
            {
                // Clearing the account id forces the loader to resolve the account again for this
                // import.
                iPartyPrpIdForBankAccount = -1;
                iQueryHandle = -1;

                dlgSelectBankImportGeneral_Currency f = new dlgSelectBankImportGeneral_Currency();
                DialogResult err = f.ShowDialog();
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The radio buttons are tested in order and the first checked one wins; when
                    // none is checked, nothing is loaded.
                    if (f.rbBarion.Checked) this.MLoadBarion();
                    else if (f.rbRaiffeisen.Checked) { this.MLoadRaiffeisen(); }
                    else if (f.rbPayPal.Checked) { this.MLoadPayPal(); }
                    else if (f.rbSzlovakPosta.Checked) { this.MLoadPostBank(); }
                    else if (f.rbErste.Checked) { this.MLoadBankErste(); }
                }
            }
        }


        private void MLoadBankErste()
        {
            System.Data.DataSet dtRes = new System.Data.DataSet();
            System.Data.DataTable dtTmp = dtRes.Tables.Add();

            System.Data.DataColumn dataCol0 = dtTmp.Columns.Add("Variable symbol", typeof(System.String));
            System.Data.DataColumn dataCol1 = dtTmp.Columns.Add("Specific symbol", typeof(System.String));
            System.Data.DataColumn dataCol2 = dtTmp.Columns.Add("Date", typeof(System.String));
            System.Data.DataColumn dataCol3 = dtTmp.Columns.Add("Currency", typeof(System.String));
            dtTmp.Columns.Add("Sender's account", typeof(System.String));
            dtTmp.Columns.Add("Name of sender", typeof(System.String));
            System.Data.DataColumn dataCol4 = dtTmp.Columns.Add("Recipient's account name", typeof(System.String));
            dtTmp.Columns.Add("Amount of the expense", typeof(System.String));
            System.Data.DataColumn dataCol5 = dtTmp.Columns.Add("Amount of income", typeof(System.String));

            #region Open CSV File
            System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                sCVSFile = openFileDialog.FileName;
                // The file is decoded as code page 1252, not as UTF-8.
                StreamReader sr = new StreamReader((Stream)File.OpenRead(openFileDialog.FileName), System.Text.Encoding.GetEncoding(1252));
                while (!sr.EndOfStream)
                {
                    string txtLine = sr.ReadLine();
                    // Backslashes are doubled before the line is split, so every imported text
                    // value carries doubled backslashes.
                    txtLine = txtLine.Replace("\\", "\\\\");
                    String[] arrLine = txtLine.Split(';');

                    // A row whose first field is the literal header text is skipped as the
                    // column-title line.
                    if (arrLine[0].ToString() != "Variable symbol")
                    {
                        string VariableSymb = ""; string Date = ""; string SpecificSymb = "";
                        string Currency = ""; string NamePartner = ""; string PartnerNumber = "";
                        string Incoming = ""; string Outgoing = ""; string Info = "";
                        // Each field read sits in its own try/catch, so a short line leaves the
                        // missing fields as empty strings instead of failing the whole import.
                        try { VariableSymb = arrLine[0]; } catch { } try { Date = arrLine[7]; } catch { } try { SpecificSymb = arrLine[2]; } catch { } //Date

                        try { Currency = arrLine[4]; } catch { }
                        try { NamePartner = arrLine[3]; } catch { } //Name
                        try { PartnerNumber = arrLine[8]; } catch { } //Account
                        try { Info = ""; } catch { }

                        // Field 6 gives the direction: a "Credit" line puts field 5 (quotes
                        // removed) into Outgoing, and a "Debit" line puts field 5 (quotes kept)
                        // into Incoming.
                        try { if (arrLine[6] == "Credit") Outgoing = arrLine[5].Replace("\"", ""); else Outgoing = ""; }
                        catch { } //Value
                        try { if (arrLine[6] == "Debit") Incoming = arrLine[5]; else Incoming = ""; }
                        catch { } //value

                        // Rows.Add fills the columns by position, so field 7 lands in "Specific
                        // symbol", field 2 in "Date", Incoming in "Amount of the expense" and
                        // Outgoing in "Amount of income"; e.g. a Credit line with amount 15.20
                        // ends up in "Amount of income".
                        dtTmp.Rows.Add(VariableSymb, Date, SpecificSymb, Currency, PartnerNumber, NamePartner, Info, Incoming, Outgoing);
                    }
                }
            }
            #endregion Open CSV File

            // If the file dialog was cancelled the table is empty, and the steps below still run:
            // the account is resolved and an empty transaction is committed.
            try
            {
                #region inserting
                // The transaction is opened before the account lookup, so a failed lookup must
                // roll it back before returning.
                global::Utils.Definitions.TTransactionStruct st = DatabaseUtils.DBUtils.BeginTransaction();
                if (iPartyPrpIdForBankAccount == -1) iPartyPrpIdForBankAccount = FindBankAccInPrp();
                if (iPartyPrpIdForBankAccount == -1)
                {
                    DialogResult result33 = global::Utils.gf.pMessage(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108249), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    DatabaseUtils.DBUtils.Rollback();
                    return;
                }
                dlgProgressBar dlg = new dlgProgressBar();
                dlg.pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108314));
                dlg.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108314));
                dlg.Show(this);
                // The progress bar counts every parsed row, including rows skipped for having no
                // amount.
                dlg.progBar.Maximum = dtTmp.Rows.Count;
                dlg.progBar.Value = 0;

                MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "BANK_HISTORY_Insert";
                foreach (System.Data.DataRow row in dtTmp.Rows)
                {
                    // Dots become the current culture's decimal separator before parsing, so
                    // "15.20" reads as 15.20 under a comma culture; decimal.MinValue is the
                    // fallback that marks a missing amount.
                    decimal dOutgoing = FinFunc.GetObjValDecimal(row["Amount of the expense"].ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), decimal.MinValue, false);
                    decimal dIncoming = FinFunc.GetObjValDecimal(row["Amount of income"].ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), decimal.MinValue, false);
                    // A row is inserted only when at least one of its two amounts parsed.
                    if (dIncoming != decimal.MinValue || dOutgoing != decimal.MinValue)
                    {
                        // A single command object is reused, so the parameters from the previous
                        // row must be cleared.
                        cmd.Parameters.Clear();
                        MySql.Data.MySqlClient.MySqlParameter p11 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("oTransID", row["Date"]));
                        // Because of the positional fill, oTransID receives field 2 and oTransDate
                        // receives field 7 of the file line.
                        MySql.Data.MySqlClient.MySqlParameter p3 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("oTransDate", row["Specific symbol"]));
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("oPartyPrpID", iPartyPrpIdForBankAccount));
                        // A leading "K" is stripped from the variable symbol, so "K123" is passed
                        // as 123.
                        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("oBankAccountPrpID", row["Variable symbol"].ToString().Replace("K", "")));
                        MySql.Data.MySqlClient.MySqlParameter p = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("oTransPartnerName", row["Name of sender"]));
                        MySql.Data.MySqlClient.MySqlParameter p1 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("oTransPartnerBank", row["Sender's account"]));
                        // oTransInfo receives the currency from field 4.
                        MySql.Data.MySqlClient.MySqlParameter p2 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("oTransInfo", row["Currency"]));
                        // An amount that did not parse is sent as DBNull, so each row stores a
                        // value in only one direction; the Credit amount ends up in
                        // oTransIncoming.
                        if (dOutgoing != decimal.MinValue) cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("oTransOutgoing", dOutgoing)); else { MySql.Data.MySqlClient.MySqlParameter p6 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("oTransOutgoing", DBNull.Value)); }
                        if (dIncoming != decimal.MinValue) { MySql.Data.MySqlClient.MySqlParameter p5 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("oTransIncoming", dIncoming)); }
                        else { MySql.Data.MySqlClient.MySqlParameter p9 = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("oTransIncoming", DBNull.Value)); }
                        // Every execution is enlisted in the open transaction, so any failure
                        // rolls back all rows inserted so far.
                        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction; int nRows = cmd.ExecuteNonQuery();
                    }
                    dlg.progBar.Value += 1;
                    // DoEvents lets the progress dialog repaint during the loop.
                    dlg.Refresh(); System.Windows.Forms.Application.DoEvents();
                }
                dlg.Dispose();
                global::Utils.Definitions.TBaseStruct Commit = DatabaseUtils.DBUtils.Commit();
                #endregion inserting
            }
            catch (Exception err)
            {
                // Any exception rolls back the whole file, logs the message and returns before the
                // grid is reloaded.
                global::Utils.Definitions.TBaseStruct Development = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR:" + err.Message); DialogResult result44 = global::Utils.gf.pMessage(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108844), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            // The grid reloads only after a successful commit, and the date filters are then
            // cleared to -1.
            LoadTmpTransactions();
            lblFilterStart.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(ima.repository.Global.pObjMan.pLanguage.TranslateOneValue(108179));
            FilterDateEnd.Value = -1;
            FilterDateStart.Value = -1;
        }
        #endregion btnNew

        // The other banks of the import choice: no piece holds a layout of their own, so their
        // statements go through the form's one semicolon-separated statement import.
        private void MLoadBarion() { MLoadBankErste(); }
        private void MLoadRaiffeisen() { MLoadBankErste(); }
        private void MLoadPayPal() { MLoadBankErste(); }
        private void MLoadPostBank() { MLoadBankErste(); }

        /// <summary>
        /// The bank account imported statements go to: the first bank account; -1 when there is
        /// none.
        /// </summary>
        private int FindBankAccInPrp()
        {
            return BankFunc.CheckBkImport();
        }

        /// <summary>
        /// Shows the imported statement lines of the bank account in the lines grid.
        /// </summary>
        private void LoadTmpTransactions()
        {
            // Lines are selected by the account id resolved during the import; the grid is rebuilt
            // only when the query reports result 0, otherwise it keeps its old contents.
            global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM BANK_HISTORY WHERE oPartyPrpID = @oPartyPrpID",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@oPartyPrpID", iPartyPrpIdForBankAccount) });
            if (ds.BasePackage.Result == 0)
                GridDialog.Setup(ds.dataSet, "oTransID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reloads the imported lines of the current import job into the lines grid.
        /// </summary>
        private void LoadImportLines()
        {
            // Lines are shown in LineNum order and keyed on ID.
            global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM bankimportline WHERE BankImportID = @BankImportID ORDER BY LineNum",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@BankImportID", importID) });
            if (ds.BasePackage.Result == 0)
                GridDialog.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        }

        private void btnLoadExcelData_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        /// <summary>
        /// F2 imports, F3 reloads the list, F4 transfers the imported data, Ctrl+F goes to the
        /// start date of the filter.
        /// </summary>
        private void frmBankImportGeneralCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            // The key checks are independent, not else-if, so each key is tested on every key
            // press.
            if (e.KeyCode == Keys.F2)
                btnLoadExcelData_Click(null, null);
            if (e.KeyCode == Keys.F3)
                LoadButton_Click(null, null);
            if (e.KeyCode == Keys.F4)
                btnTransfer_Click(null, null);
            // The modifier must equal Control exactly, so Ctrl+Shift+F does not move the focus.
            if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.F))
                FilterDateStart.Focus();
        }

        // The preferences menu (accounts plan, cost divisions, bank notes, other): no piece holds
        // what they set (the form's own members tell nothing of it).
        private void miPreferencesClick(object sender, EventArgs e) { }
        private void PreferencesBankNotes_Click(object sender, EventArgs e) { }
        private void PreferencesMisc_Click(object sender, EventArgs e) { }
    }
}
