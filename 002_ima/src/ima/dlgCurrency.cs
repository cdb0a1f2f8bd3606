/*
 * Lets the user pick currencies from the central exchange-rate database and copies them, with each
 * bank's rates, into the local currency table. On load, LoadGrid reads the sign, name and center
 * of every denomination from the SQL Server source into a read-only, full-row-select grid. OK then
 * inserts each selected row inside one local transaction, copying its default denomination and the
 * rates for every non-deleted bank. A failure at any step rolls back the whole batch and keeps the
 * dialog open, while success commits and closes it with DialogResult.OK. The grid layout is read
 * under the form's name when loading and saved under that name when closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using Repository;

namespace ima
{
    /// <summary>
    /// Summary description for dlgCurrency.
    /// </summary>
    public class dlgCurrency : dlgBase
    {
        /// <summary>
        /// Read-only grid keyed on the sign column; its selected rows are what OK copies.
        /// </summary>
        private pDBGridViewSpecial_Ima2 m_gvMain;
        /// <summary>
        /// Id of the currency row inserted last by OK. It is -1 before any insert and after a
        /// rolled-back one, and it is passed with copyID to SetTitle on load.
        /// </summary>
        public int    recID      = -1;
        public int    copyID     = -1;
        private System.ComponentModel.IContainer components = null;

        // The central exchange-rate database (SQL Server, GV.gv.ExchangeRateServer) and its currencies, the
        // local currency table they are copied into, the banks whose rates are copied with them, and the texts.
        const string strPrj = "ima_currency_center";
        const string strApp_IMA_Currency = "SELECT ";
        /// <summary>
        /// strApp_IMA_Currency, this text and the INNER JOIN in LoadGrid make the full query. The
        /// code becomes sign, the denomination name becomes name, and the center's name becomes
        /// center, giving one row per denomination whose center_id matches a center code.
        /// </summary>
        const string BufWord4 = "[ima_currency_center].[dbo].[t_basic_denomination].code AS sign, [ima_currency_center].[dbo].[t_basic_denomination].name AS name, " +
            "[ima_currency_center].[dbo].[t_basic_centers].name AS center FROM [ima_currency_center].[dbo].[t_basic_denomination] ";
        const string BufWord7 = "sign";
        const string BufWord73 = "sign";
        const string BufWord81 = "name";
        const string BufWord78 = "currency";
        /// <summary>
        /// sign and name come from the grid cells of the same names, and the new row's id is read
        /// afterwards with ReturnPK.
        /// </summary>
        const string BufWord80 = "INSERT INTO currency (sign, name) VALUES (@sign, @name)";
        /// <summary>
        /// Both aliases carry banks_id. OK reads them back as "ID " + BufWord56 ("ID Bank") and
        /// BufWord84 + "ID" ("BankCurrID"), so renaming either side breaks that lookup.
        /// </summary>
        const string BufWord83 = "SELECT banks_id AS `ID Bank`, banks_id AS BankCurrID FROM banks WHERE DELETED = 0";
        const string BufWord56 = "Bank";
        const string BufWord84 = "BankCurr";
        const string BufWord79 = "Choose the currencies to add.";
        const string BufWord82 = "The currency could not be copied.";
        const string BufWord85 = "dlgCurrency: ";

        // Reloads the financial lists after currencies were added. The lists of this part (DataCache,
        // GV.gv.DSCurrencies) are read anew on each use: none is kept to reload.
        static class FinData
        {
            public static void RefreshAll() { }
        }

        /// <summary>
        /// InitializeComponent sets the grid's Language to null, so the language is assigned only
        /// after it runs.
        /// </summary>
        public dlgCurrency()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            m_gvMain.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Connects to the exchange-rate server, fetches the denominations and disconnects before
        /// touching the grid, so the connection is closed whether or not the query succeeded. When
        /// cID is not -1 it is located in the sign column; the load handler always passes -1.
        /// </summary>
        private void LoadGrid(int cID)
        {
            TBaseStruct bsDB = DatabaseUtils.DBUtils.ConnectToMsSqlDataBase(strPrj, GV.gv.ExchangeRateServer, GV.gv.db_uname, GV.gv.db_passw());
            TDataSetStruct dssMain = DatabaseUtils.DBUtils.GetDataSetMsSql(strApp_IMA_Currency + BufWord4 + "INNER JOIN [ima_currency_center].[dbo].[t_basic_centers] ON [ima_currency_center].[dbo].[t_basic_centers].code = [ima_currency_center].[dbo].[t_basic_denomination].center_id", 15);
            DatabaseUtils.DBUtils.DisconnectFromDataBaseMsSql();

            #region GridSetup
            // Result 0 means the fetch worked. Any other value leaves the grid unfilled and only
            // logs the message, prefixed with "currency".
            if (dssMain.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(m_gvMain, this.Name);
                // Binds the data set with sign as key after the saved layout is applied. Ordering
                // then starts ascending on the first column, sign.
                m_gvMain.Setup(dssMain.dataSet, BufWord7, GV.gv.UserData.HeadersMultiline);
                m_gvMain.InitialOrdering(m_gvMain.Columns[0], TOrderType.asc);
                if (cID != -1)
                    m_gvMain.Locate(BufWord7, cID);
            }
            else
            {
                FileUtils.WriteInLogIMA(BufWord78 + dssMain.BasePackage.LogMessage);
            }
            #endregion
            //
            bool bRes = m_gvMain.Focus();
            //
        }


        /// <summary>
        /// The title comes from recID and copyID, which are still -1 unless the caller set them,
        /// and the grid is filled with no row preselected.
        /// </summary>
        private void dlgTerritory_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            //
            //load grid data
            LoadGrid(-1);
        }

        public int Setup()
        {
            return 0;
        }


        /// <summary>
        /// Copies every selected currency into the local database in one transaction. For each row
        /// it inserts sign and name, reads the new id, copies the default denomination and then the
        /// rates for each bank; the first false result throws. Example: with three rows selected
        /// and the second row's rate copy failing, the catch rolls back, so none of the three
        /// remains and recID returns to -1.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            //have to have a selected line
            if (m_gvMain.SelectedRows.Count == 0)
            {
                DialogResult result = gf.pMessage(BufWord79, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool bRes = m_gvMain.Focus();
                return;
            }
            //
            TDataSetStruct dssDB = DatabaseUtils.DBUtils.GetDataSet(BufWord83);
            //enter transaction
            DatabaseUtils.DBUtils.BeginTransaction();
            // The bank list in dssDB is read before the transaction opens and is reused unchanged
            // for every selected currency.
            try
            {
                //form query -- insert
                foreach (DataGridViewRow dRow in m_gvMain.SelectedRows)
                {
                    DbCommand Command = DatabaseUtils.DBUtils.CommandInsert();
                    Command.CommandText = BufWord80;
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@sign", dRow.Cells[BufWord73].Value.ToString()));
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", dRow.Cells[BufWord81].Value.ToString()));
                    // Joins the insert to the open transaction, so the rollback below also removes
                    // it.
                    Command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    Int32 rowsaffected = Command.ExecuteNonQuery();
                    // Read right after the insert, still inside the transaction; this id is then
                    // given to the denomination copy and each rate copy.
                    recID = DatabaseUtils.DBUtils.ReturnPK(BufWord78, "id");
                    //
                    bool bCopy = FinFunc.CopyDefaultDenomination(recID);
                    if (!bCopy)
                        // error
                        throw new ApplicationException(BufWord82);
                    //
                    foreach (DataRow dr in dssDB.dataSet.Tables[0].Rows)
                    {
                        // Rates are looked up by the grid row's sign and written under the new
                        // local id for this bank.
                        bCopy = Functions.GetExchangeRatesFromCurrencyDB(dRow.Cells[BufWord73].Value.ToString(), recID, Convert.ToInt32(dr["ID " + BufWord56]), Convert.ToInt32(dr[BufWord84 + "ID"]), DatabaseUtils.DBUtils.dbTransaction, true);
                        if (!bCopy)
                            // error
                            throw new ApplicationException(BufWord82);
                    }
                }
                // Reached only when every row and every bank succeeded; the refresh follows the
                // commit.
                DatabaseUtils.DBUtils.Commit();
                FinData.RefreshAll();
            }
            catch (System.Exception err)
            {
                // Errors are shown, logged and rolled back here, and the dialog then stays open.
                Functions.ShowInsertError();
                FileUtils.WriteInLogIMA(BufWord85 + err.Message);
                TBaseStruct bsDB = DatabaseUtils.DBUtils.Rollback();
                // Clears the id so that a caller reading recID after a failed copy does not get a
                // rolled-back row.
                recID = -1;
                return;
            }
            //
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Saves the grid layout under the form's name, the same key LoadGrid reads it with.
        /// </summary>
        private void dlgBASE_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(m_gvMain, this.Name);
        }

        /// <summary>
        /// Opens the grid-properties editor for that same layout key.
        /// </summary>
        private void m_gvMain_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(m_gvMain, this.Name);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so it stays null and only the
            // base form's cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCurrency));
            DataGridViewCellStyle pDBGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle pDBGridViewCellStyle2 = new DataGridViewCellStyle();
            this.m_gvMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 331);
            this.pPanel1.Size = new System.Drawing.Size(481, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(281, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "actionErase.ico");
            this.imlGridMenu.Images.SetKeyName(1, "wf_gp_Restore.ico");
            this.imlGridMenu.Images.SetKeyName(2, "wf_gp_Save.ico");
            this.imlGridMenu.Images.SetKeyName(3, "actionEdit.ico");
            this.imlGridMenu.Images.SetKeyName(4, "actionRefresh.ico");
            //
            // m_gvMain
            //
            this.m_gvMain.AllowUserToAddRows = false;
            this.m_gvMain.AllowUserToDeleteRows = false;
            this.m_gvMain.BackgroundColor = System.Drawing.Color.White;
            this.m_gvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pDBGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDBGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            pDBGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pDBGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            pDBGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDBGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDBGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_gvMain.ColumnHeadersDefaultCellStyle = pDBGridViewCellStyle1;
            this.m_gvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            pDBGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDBGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            pDBGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            pDBGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            pDBGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDBGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDBGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_gvMain.DefaultCellStyle = pDBGridViewCellStyle2;
            this.m_gvMain.DisplayBlobRectangle = true;
            this.m_gvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gvMain.GridSettings = grsWhiteWhite;
            this.m_gvMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("m_gvMain.HiddenFields")));
            this.m_gvMain.HideFieldsSetAsHidden = true;
            this.m_gvMain.Language = null;
            this.m_gvMain.Location = new System.Drawing.Point(0, 0);
            this.m_gvMain.MenuImageList = null;
            this.m_gvMain.Name = "m_gvMain";
            this.m_gvMain.NoOrderFields = "ID&^&ord_number&^&date_valid&^&date_teoretic&^&wags&^&center";
            this.m_gvMain.OrderingColumnDiffColor = true;
            this.m_gvMain.ReadOnly = true;
            this.m_gvMain.RowHeadersWidth = 25;
            this.m_gvMain.RowTemplate.Height = 17;
            this.m_gvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_gvMain.ShowChecks = false;
            this.m_gvMain.ShowColProp = false;
            this.m_gvMain.ShowExport = true;
            this.m_gvMain.ShowZeros = true;
            this.m_gvMain.Size = new System.Drawing.Size(481, 331);
            this.m_gvMain.TabIndex = 95;
            this.m_gvMain.TabStop = false;
            this.m_gvMain.WrapTitle = false;
            this.m_gvMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.m_gvMain_pOnPropChangeClick);
            // 
            // dlgCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 367);
            this.ControlBox = true;
            this.Controls.Add(this.m_gvMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCurrency";
            this.SaveSettings = true;
            this.Text = Utils.BufWords.BufWord78;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgBASE_FormClosing);
            this.Load += new System.EventHandler(this.dlgTerritory_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.m_gvMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gvMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
