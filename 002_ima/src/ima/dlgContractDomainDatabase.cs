/*
 * Edits one ContractDomainDatabases row for a contract, and its lower grid lists the
 * ContractDomainDatabases rows whose ContractID equals this row's key. Setup must run first. For a
 * new entry it inserts a placeholder row holding only ContractID, stores that row's key in recID
 * and sets DelRecOnExit, so the form always works on a row that already exists. OK writes the
 * fields with a parameterized statement and clears DelRecOnExit; closing without a successful OK
 * deletes the placeholder. The add and edit actions open child dialogs, lock the edited record
 * while they are open, then reload the combo or grid and select the key the child returned.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using pCommon;
using System.Collections.Generic;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Modal dialog built on Repository.dlgBase, from which it uses btnOK, pPanel1, DelRecOnExit,
    /// SyncGrid and SetTitle, none of which are declared in this class.
    /// </summary>
    public class dlgContractDomainDatabase : Repository.dlgBase
    {
        #region windows design
        private pComponents.pMultiColumnCombo cmbUnitOfMeasure;
        private pComponents.pLabel lblUnitOfMeasure;
        private pComponents.pLabel lblYearlyFee;
        private pComponents.pTextBox txtMainYearlyFee;
        private pComponents.pMultiColumnCombo cmbDomainDatabase;
        private pToolStrip tsDomainDatabase;
        private ToolStripDropDownButton tsbDomainDatabaseOptions;
        private ToolStripMenuItem miAddDomainDatabase;
        private ToolStripMenuItem miEditDomainDatabase;
        private pComponents.pLabel lblDomainDatabase;
        private pComponents.pTextBox txtDatabaseName;
        private pComponents.pLabel lblDatabaseName;
        private pComponents.pTextBox txtDatabaseIP;
        private pComponents.pLabel lblDatabaseIP;
        private pComponents.pPanel pnlTop;
        private pPanel pnlBottom;
        private pPanel pnlUsers;
        private pPanel pnlUsersGridFrame;
        private pPanel pnlUsersGrid;
        private pDBGridViewSpecial_Ima2 dbgUsers;
        private pPanel pnlUsersToolbar;
        private pToolButton btnRefresh;
        private pToolButton btnDelete;
        private pToolButton btnEdit;
        private pToolButton btnAdd;
        private pPanel pnlUsersHeader;
        private pLabel lblUsersHeader;
        #endregion

        /// <summary>
        /// Holds designer components for Dispose; nothing here assigns it, so Dispose only forwards
        /// to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgContractDomainDatabase()
        {
            InitializeComponent();
            // The grid takes its translations from the shared main language, set after
            // InitializeComponent because the designer assigns null.
            this.dbgUsers.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// -1 marks "not set". Setup replaces recID with the placeholder's or the loaded row's key
        /// and replaces contractID with the owning contract; copyID is only passed to SetTitle.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int contractID = -1;

        /// <summary>
        /// Runs when the form is shown, after Setup, so recID already holds a real key for the grid
        /// query.
        /// </summary>
        private void dlgContractDomainDatabase_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            bool res = this.txtDatabaseName.Focus();

            // The menu items are created with "@a1" and "@a2" as keys and get their display text
            // from the language table here.
            string a1 = Utils.pLanguageClass.lngMain.TranslateOneValue("@a1");
            string a2 = Utils.pLanguageClass.lngMain.TranslateOneValue("@a2");

            this.miAddDomainDatabase.Text = a1;
            this.miEditDomainDatabase.Text = a2;

            // -1 tells SetupGrid not to select any row.
            SetupGrid(-1);
        }

        /// <summary>
        /// Returns 0 on success and -1 on any failure, so the caller should show the dialog only on
        /// 0. id is -1 for a new entry or the key of the row to edit; ContractID is kept for the
        /// insert, the duplicate check and the save.
        /// </summary>
        public int Setup(int id, int ContractID)
        {
            bool tranOpen = false;
            try
            {
                this.recID = id;
                this.contractID = ContractID;

                // Both combos are filled before a record is loaded so LoadRecord can select their
                // values.
                Functions.FillMultiColumnCombo(this.cmbDomainDatabase, "DomainDatabases", "DomainDatabaseName", "DomainDatabaseID", false, true);
                Functions.FillMultiColumnCombo(this.cmbUnitOfMeasure, "UnitOfMeasure",
                                               "UnitOfMeasureName",
                                                Functions.GetUnitOfMeasureDSbyGroup("'4'").dataSet,
                                                false, false); 

                // The placeholder insert, key lookup and commit share one transaction so ReturnPK
                // reads the key of this insert; tranOpen tells the catch whether a rollback is
                // needed.
                if (this.recID == -1) //insert
                {
                    DbCommand command;
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    command = DBUtils.dbDataAdapter.InsertCommand;
                    command.CommandText = "INSERT INTO ContractDomainDatabases (ContractID) VALUES (" + this.contractID + ");";


                    TTransactionStruct ts = DBUtils.BeginTransaction();
                    tranOpen = true;
                    command.Transaction = DBUtils.dbTransaction;

                    int rowseffected = command.ExecuteNonQuery();


                    this.recID = DBUtils.ReturnPK("ContractDomainDatabases", "ContractDomainDatabaseID");

                    TBaseStruct bStr = DBUtils.Commit();
                    tranOpen = false;

                    // From here until OK succeeds, closing the form deletes this placeholder row.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct strds = new TDataSetStruct();
                    strds = DBUtils.GetDataSet("SELECT * FROM ContractDomainDatabases WHERE ContractDomainDatabaseID =" + this.recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero Result is the data layer's failure code. If the query succeeds
                    // but finds no row, Rows[0] throws and the catch returns -1.
                    if (strds.BasePackage.Result != 0) return -1;

                    DataRow dataRow = strds.dataSet.Tables[0].Rows[0];

                    LoadRecord(dataRow);
                }

                return 0;
            }
            catch (Exception ex)
            {
                if (tranOpen) DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ima.frmContracts(1077) - Setup Problem! " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies one row into the controls. A DBNull MainYearlyFee leaves the fee box at its
        /// designer value of null.
        /// </summary>
        private void LoadRecord(DataRow da)
        {
            this.txtDatabaseName.Text = da["DatabaseName"].ToString();
            this.txtDatabaseIP.Text = da["DatabaseIP"].ToString();
            if (da["MainYearlyFee"] != DBNull.Value)
                this.txtMainYearlyFee.Value = Convert.ToDouble(da["MainYearlyFee"]);

            Functions.SetComboValue(this.cmbDomainDatabase, da["DomainDatabaseID"]);
            Functions.SetComboValue(this.cmbUnitOfMeasure, da["UnitOfMeasureID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtDatabaseName.Text.Trim() == "")
            {
                Utils.gf.pMessage("Моля попълнете Име на база/е!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool res = this.txtDatabaseName.Focus();
                return;
            }

            // Duplicate names are checked only within the same contract, excluding this row by its
            // own recID, so saving an unchanged name again passes.
            if (Functions.CheckDuplicateRecords("ContractDomainDatabases", "ContractDomainDatabaseID",
                                                "DatabaseName", txtDatabaseName.Text, false, this.recID, " and ContractID=" + this.contractID.ToString()))
            {
                bool res = this.txtDatabaseName.Focus();
                return;
            }

            DbCommand command;

            //create the Command
            command = null;
            // Setup turns recID into the placeholder's key, so adding and editing both normally
            // take this UPDATE branch; the INSERT runs only while recID is still -1.
            if (this.recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE ContractDomainDatabases SET " +
                                      " ContractID=@parContractID, DatabaseName=@parDatabaseName," +
                                      " DatabaseIP=@parDatabaseIP, MainYearlyFee=@parMainYearlyFee," +
                                      " highYearlyFee=@parhighYearlyFee, DomainDatabaseID=@parDomainDatabaseID, " +
                                      " UnitOfMeasureID=@parUnitOfMeasureID" +
                                      " WHERE ContractDomainDatabaseID=" + this.recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO ContractDomainDatabases (ContractID, DatabaseName," +
                                      " DatabaseIP, MainYearlyFee, highYearlyFee, DomainDatabaseID, UnitOfMeasureID)" +
                                      " VALUES (@parContractID, @parDatabaseName, @parDatabaseIP, @parMainYearlyFee," +
                                      " @parhighYearlyFee, @parDomainDatabaseID, @parUnitOfMeasureID);";
            }

            //set parameters
            decimal parVal = FinFunc.GetObjValDecimal(txtMainYearlyFee.Text, 0m, false);
            // highYearlyFee is the entered fee times the selected unit's Multiplier; an empty fee
            // counts as 0 and a missing multiplier as 1. Example: fee 120 with multiplier 12
            // stores 1440, and fee 120 with no unit chosen stores 120.
            decimal parValue = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cmbUnitOfMeasure, "Asset", "Multiplier"), 1m, false);
            parVal = parVal * parValue;

            int parameter = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@parContractID", contractID));
            parameter = command.Parameters.Add(DBUtils.GetDBParamString("@parDatabaseName", this.txtDatabaseName.Text));
            parameter = command.Parameters.Add(DBUtils.GetDBParamString("@parDatabaseIP", this.txtDatabaseIP.Text));
            // MainYearlyFee is passed as the raw text, while highYearlyFee gets the computed
            // decimal.
            parameter = command.Parameters.Add(DBUtils.GetDBParamDecimal("@parMainYearlyFee", this.txtMainYearlyFee.Text));
            parameter = command.Parameters.Add(DBUtils.GetDBParamDecimal("@parhighYearlyFee", parVal));
            parameter = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@parUnitOfMeasureID", Functions.ComboSelValue(this.cmbUnitOfMeasure)));
            parameter = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@parDomainDatabaseID", Functions.ComboSelValue(this.cmbDomainDatabase)));
            try
            {
                TTransactionStruct tTran = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;

                // On a real insert the new key is read back inside the same transaction, before
                // Commit.
                int rowseffected = command.ExecuteNonQuery();
                if (this.recID == -1)
                    this.recID = DBUtils.ReturnPK("ContractDomainDatabases", "ContractDomainDatabaseID");

                DBUtils.Commit();
                // Clearing the flag keeps FormClosing from deleting the row just saved.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with DialogResult unset, so the user can retry
                // or cancel.
                TBaseStruct tFalse = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ima.frmContracts(1178) - btnOK_Click - " + ex.Message);
                return;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Edit is enabled only when the combo holds a key above 0; Add stays available.
        /// </summary>
        private void tsDomainDatabase_Click(object sender, EventArgs e)
        {
            this.miEditDomainDatabase.Enabled = Functions.ComboSelValue(cmbDomainDatabase) > 0;
        }
        /// <summary>
        /// Shared by both menu items, with sender choosing the mode: edit locks the record and
        /// passes the combo key, while add passes -1. After the child dialog closes, whatever its
        /// result, the combo is refilled and set to the child's recID.
        /// </summary>
        private void miDomainDatabase_Click(object sender, EventArgs e)
        {
            dlgOnlineStorage dlgP = new dlgOnlineStorage();
            int id = Functions.ComboSelValue(cmbDomainDatabase);

            try
            {
                int tID = -1;
                if (sender == miEditDomainDatabase) //edit
                {
                    // A record that is already locked ends the action; the return still runs the
                    // finally block.
                    if (Locking.IsRecordLocked("OnlineStorages", id)) return;
                    bool res = Locking.LockRecord("OnlineStorages", id);
                    tID = id;
                }

                int setupRes = dlgP.Setup(tID);
                if (setupRes == 0)
                {
                    dlgP.ShowDialog();
                    Functions.FillMultiColumnCombo(cmbDomainDatabase, "DomainDatabases", "DomainDatabaseName", "DomainDatabaseID", false, true);
                    Functions.SetComboValue(cmbDomainDatabase, dlgP.recID);
                }
                else
                { Functions.ShowInsertError(); }
            }
            catch (Exception ex)
            {
                DialogResult res = Utils.gf.pMessage("Възникна неризбежна грешка. Моля рестартирайте приложението и опитайте отново!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("ima.frmCustomization(278) - toolStripButtonEdit_Click - " + ex.Message);
            }
            finally
            {
                // Runs on every path: it unlocks the combo's key, restores grid syncing and
                // disposes the child dialog.
                bool res = Locking.UnlockOwnRecord("OnlineStorages", id);
                this.SyncGrid = true;
                dlgP.Dispose();
            }
        }

        private void dlgContractDomainDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            //save grid
            GridFunctions.SaveGridProperties(dbgUsers, this.Name);

            // True only while the placeholder from Setup has not been saved by OK.
            if (this.DelRecOnExit)
            {
                int res = DBUtils.DeleteRecord("ContractDomainDatabases", "ContractDomainDatabaseID", this.recID, false, false, true);
            }
        }

        //grid
        private void SetupGrid(int locateID)
        {
            // Reloads the grid with the rows whose ContractID is this dialog's recID. locateID
            // selects that key after loading, and -1 leaves the selection to the grid. The column
            // aliases become the grid headers, and the Fill line below looks one up by name, so
            // renaming that alias means changing both places.
            TDataSetStruct strdataset = DBUtils.GetDataSet(@"SELECT ContractDomainDatabaseID, DatabaseName As 'Домейн база',
                                                             DatabaseIP As 'IP Адрес', MainYearlyFee As 'Цена',
                                                             HighYearlyFee As 'Цена след счупване',
                                                             LowOverallFee As 'Възможна отстъпка(Бр)'
                                                                  FROM ContractDomainDatabases WHERE ContractID=" + this.recID.ToString());
            if (strdataset.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dbgUsers, this.Name);

                dbgUsers.Setup(strdataset.dataSet, "ContractDomainDatabaseID", GV.gv.UserData.HeadersMultiline);
                this.dbgUsers.Columns["Домейн база"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (locateID != -1)
                    dbgUsers.Locate("ContractDomainDatabaseID", locateID);
            }
            else
            {
                // A failed query is only logged, and the grid keeps its previous contents.
                FileUtils.WriteInLogIMA("ima.frmCustomization(1901) - SetupGrid - " + strdataset.BasePackage.LogMessage);
            }

            // Edit and Delete act on CurrentID, so they are enabled only when the grid has rows.
            this.btnEdit.Enabled = this.dbgUsers.Rows.Count > 0;
            this.btnDelete.Enabled = this.dbgUsers.Rows.Count > 0;

        }

        /// <summary>
        /// Add and Edit both arrive here, and sender picks the mode. The child dialog gets recID as
        /// its parent key, which matches the ContractID filter in SetupGrid. SyncGrid is off while
        /// the child dialog is open.
        /// </summary>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            string tableName = "ContractDomainDatabases";

            dlgContractDbUser dlgCon = new dlgContractDbUser();

            try
            {
                SyncGrid = false;

                int tID = -1;
                if (sender == btnEdit)
                {
                    if (Locking.IsRecordLocked(tableName, this.dbgUsers.CurrentID)) return;
                    bool res = Locking.LockRecord(tableName, this.dbgUsers.CurrentID);
                    tID = this.dbgUsers.CurrentID;
                }

                if (dlgCon.Setup(tID, recID) == 0)
                {
                    DialogResult dr = dlgCon.ShowDialog();

                    if (dlgCon.DialogResult == DialogResult.OK)
                    {
                        // Only an OK result reloads the grid, selecting the row the child dialog
                        // saved.
                        SetupGrid(dlgCon.recID);
                    }
                }
                else
                { Functions.ShowInsertError(); }

            }
            catch (Exception ex)
            {
                DialogResult res = Utils.gf.pMessage("Възникна неризбежна грешка. Моля рестартирайте приложението и опитайте отново!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("ima.frmCustomization(1562) - SetupMenuButtons - " + ex.Message);
            }
            finally
            {
                // Unlocks the grid's current ID on every path, including an add and the early
                // return for a locked record.
                bool res = Locking.UnlockOwnRecord(tableName, this.dbgUsers.CurrentID);
                SyncGrid = true;
                dlgCon.Dispose();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string tableName = "ContractDomainDatabases";

            // Returns without deleting when the current row is locked.
            if (Locking.IsRecordLocked(tableName, this.dbgUsers.CurrentID))
                return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // After a confirmed delete the grid is reloaded with no row selected.
                DBUtils.DeleteRecord(tableName, "ContractDomainDatabaseID", this.dbgUsers.CurrentID, false, true, true);

                SetupGrid(-1);
            }

        }

        private void dbgUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell; only body cells open the editor.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
                return;

            // Passing btnEdit as sender sends the double-click down the edit branch.
            this.btnAddEdit_Click(this.btnEdit, null);
        }

        private void dbgUsers_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbgUsers, this.Name);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SetupGrid(-1);
        }
        /// <summary>
        /// Releases the designer container when disposing, then lets the base form free its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Designer layout: the top panel holds the entry fields, and the bottom panel holds the
        /// grid with its toolbar. btnAdd and btnEdit share btnAddEdit_Click, and both menu items
        /// share miDomainDatabase_Click; each handler tells the actions apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractDomainDatabase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbUnitOfMeasure = new pComponents.pMultiColumnCombo();
            this.lblUnitOfMeasure = new pComponents.pLabel();
            this.lblYearlyFee = new pComponents.pLabel();
            this.txtMainYearlyFee = new pComponents.pTextBox();
            this.cmbDomainDatabase = new pComponents.pMultiColumnCombo();
            this.tsDomainDatabase = new pComponents.pToolStrip();
            this.tsbDomainDatabaseOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAddDomainDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditDomainDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDomainDatabase = new pComponents.pLabel();
            this.txtDatabaseName = new pComponents.pTextBox();
            this.lblDatabaseName = new pComponents.pLabel();
            this.txtDatabaseIP = new pComponents.pTextBox();
            this.lblDatabaseIP = new pComponents.pLabel();
            this.pnlTop = new pComponents.pPanel();
            this.pnlBottom = new pComponents.pPanel();
            this.pnlUsers = new pComponents.pPanel();
            this.pnlUsersGridFrame = new pComponents.pPanel();
            this.pnlUsersGrid = new pComponents.pPanel();
            this.dbgUsers = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlUsersToolbar = new pComponents.pPanel();
            this.btnRefresh = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnAdd = new pComponents.pToolButton();
            this.pnlUsersHeader = new pComponents.pPanel();
            this.lblUsersHeader = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsDomainDatabase.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlUsers.SuspendLayout();
            this.pnlUsersGridFrame.SuspendLayout();
            this.pnlUsersGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgUsers)).BeginInit();
            this.pnlUsersToolbar.SuspendLayout();
            this.pnlUsersHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 384);
            this.pPanel1.Size = new System.Drawing.Size(433, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(233, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // cmbUnitOfMeasure
            // 
            this.cmbUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cd7ab7fcda3958ed1553df9b02a659a02.columnNames")));
            this.cmbUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitOfMeasure.FormattingEnabled = true;
            this.cmbUnitOfMeasure.Location = new System.Drawing.Point(127, 148);
            this.cmbUnitOfMeasure.Name = "cmbUnitOfMeasure";
            this.cmbUnitOfMeasure.Size = new System.Drawing.Size(185, 23);
            this.cmbUnitOfMeasure.TabIndex = 3;
            // 
            // lblUnitOfMeasure
            // 
            this.lblUnitOfMeasure.AutoSize = true;
            this.lblUnitOfMeasure.Int1 = 0;
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(127, 126);
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            this.lblUnitOfMeasure.pText1 = "";
            this.lblUnitOfMeasure.pText2 = "";
            this.lblUnitOfMeasure.pText3 = "";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(85, 19);
            this.lblUnitOfMeasure.TabIndex = 131;
            this.lblUnitOfMeasure.Text = "Мерна единица";
            this.lblUnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // lblYearlyFee
            // 
            this.lblYearlyFee.AutoSize = true;
            this.lblYearlyFee.Int1 = 0;
            this.lblYearlyFee.Location = new System.Drawing.Point(9, 127);
            this.lblYearlyFee.Name = "lblYearlyFee";
            this.lblYearlyFee.pText1 = "";
            this.lblYearlyFee.pText2 = "";
            this.lblYearlyFee.pText3 = "";
            this.lblYearlyFee.Size = new System.Drawing.Size(89, 19);
            this.lblYearlyFee.TabIndex = 129;
            this.lblYearlyFee.Text = "Цена за година";
            this.lblYearlyFee.UseCompatibleTextRendering = true;
            // 
            // txtMainYearlyFee
            // 
            this.txtMainYearlyFee.BackColor = System.Drawing.Color.White;
            this.txtMainYearlyFee.DefaultValue = double.NaN;
            this.txtMainYearlyFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMainYearlyFee.Location = new System.Drawing.Point(9, 149);
            this.txtMainYearlyFee.MaxLength = 100;
            this.txtMainYearlyFee.Name = "txtMainYearlyFee";
            this.txtMainYearlyFee.pAllowNegative = false;
            this.txtMainYearlyFee.pColor = System.Drawing.Color.White;
            this.txtMainYearlyFee.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMainYearlyFee.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtMainYearlyFee.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMainYearlyFee.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtMainYearlyFee.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMainYearlyFee.pText1 = "";
            this.txtMainYearlyFee.pText2 = "";
            this.txtMainYearlyFee.pText3 = "";
            this.txtMainYearlyFee.pType = TEditType.etFloat;
            this.txtMainYearlyFee.Size = new System.Drawing.Size(113, 22);
            this.txtMainYearlyFee.TabIndex = 2;
            this.txtMainYearlyFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMainYearlyFee.Value = null;
            // 
            // cmbDomainDatabase
            // 
            this.cmbDomainDatabase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDomainDatabase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDomainDatabase.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c4b67f411512c27131a9348d98dcde161.columnNames")));
            this.cmbDomainDatabase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDomainDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomainDatabase.FormattingEnabled = true;
            this.cmbDomainDatabase.Location = new System.Drawing.Point(9, 207);
            this.cmbDomainDatabase.Name = "cmbDomainDatabase";
            this.cmbDomainDatabase.Size = new System.Drawing.Size(303, 23);
            this.cmbDomainDatabase.TabIndex = 4;
            // 
            // tsDomainDatabase
            // 
            this.tsDomainDatabase.BackColor = System.Drawing.Color.Transparent;
            this.tsDomainDatabase.Dock = System.Windows.Forms.DockStyle.None;
            this.tsDomainDatabase.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsDomainDatabase.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsDomainDatabase.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsDomainDatabase.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDomainDatabase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDomainDatabaseOptions});
            this.tsDomainDatabase.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsDomainDatabase.Location = new System.Drawing.Point(317, 207);
            this.tsDomainDatabase.Name = "tsDomainDatabase";
            this.tsDomainDatabase.Size = new System.Drawing.Size(21, 25);
            this.tsDomainDatabase.TabIndex = 133;
            this.tsDomainDatabase.Text = "Opcii";
            this.tsDomainDatabase.Click += new System.EventHandler(this.tsDomainDatabase_Click);
            // 
            // tsbDomainDatabaseOptions
            // 
            this.tsbDomainDatabaseOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDomainDatabaseOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAddDomainDatabase,
            this.miEditDomainDatabase});
            this.tsbDomainDatabaseOptions.Image = ((System.Drawing.Image)(resources.GetObject("c05f4532e6a9df564bd182c01bdf0166b.Image")));
            this.tsbDomainDatabaseOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDomainDatabaseOptions.Name = "tsbDomainDatabaseOptions";
            this.tsbDomainDatabaseOptions.ShowDropDownArrow = false;
            this.tsbDomainDatabaseOptions.Size = new System.Drawing.Size(19, 20);
            // 
            // miAddDomainDatabase
            // 
            this.miAddDomainDatabase.Image = ((System.Drawing.Image)(resources.GetObject("c1e9e0ef3fe3f444cb54c36ee28402484.Image")));
            this.miAddDomainDatabase.Name = "miAddDomainDatabase";
            this.miAddDomainDatabase.Size = new System.Drawing.Size(98, 22);
            this.miAddDomainDatabase.Text = "@a1";
            this.miAddDomainDatabase.Click += new System.EventHandler(this.miDomainDatabase_Click);
            // 
            // miEditDomainDatabase
            // 
            this.miEditDomainDatabase.Image = ((System.Drawing.Image)(resources.GetObject("c59f0654cc193db1eb2e2c44102d12db8.Image")));
            this.miEditDomainDatabase.Name = "miEditDomainDatabase";
            this.miEditDomainDatabase.Size = new System.Drawing.Size(98, 22);
            this.miEditDomainDatabase.Text = "@a2";
            this.miEditDomainDatabase.Click += new System.EventHandler(this.miDomainDatabase_Click);
            // 
            // lblDomainDatabase
            // 
            this.lblDomainDatabase.AutoSize = true;
            this.lblDomainDatabase.Int1 = 0;
            this.lblDomainDatabase.Location = new System.Drawing.Point(9, 184);
            this.lblDomainDatabase.Name = "lblDomainDatabase";
            this.lblDomainDatabase.pText1 = "";
            this.lblDomainDatabase.pText2 = "";
            this.lblDomainDatabase.pText3 = "";
            this.lblDomainDatabase.Size = new System.Drawing.Size(81, 19);
            this.lblDomainDatabase.TabIndex = 134;
            this.lblDomainDatabase.Text = "База данни";
            this.lblDomainDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDomainDatabase.UseCompatibleTextRendering = true;
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.BackColor = System.Drawing.Color.White;
            this.txtDatabaseName.DefaultValue = double.NaN;
            this.txtDatabaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseName.Location = new System.Drawing.Point(9, 33);
            this.txtDatabaseName.MaxLength = 255;
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.pColor = System.Drawing.Color.White;
            this.txtDatabaseName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDatabaseName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDatabaseName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseName.pText1 = "";
            this.txtDatabaseName.pText2 = "";
            this.txtDatabaseName.pText3 = "";
            this.txtDatabaseName.pType = TEditType.etText;
            this.txtDatabaseName.Size = new System.Drawing.Size(412, 22);
            this.txtDatabaseName.TabIndex = 0;
            this.txtDatabaseName.Value = "";
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Int1 = 0;
            this.lblDatabaseName.Location = new System.Drawing.Point(9, 11);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.pText1 = "";
            this.lblDatabaseName.pText2 = "";
            this.lblDatabaseName.pText3 = "";
            this.lblDatabaseName.Size = new System.Drawing.Size(107, 19);
            this.lblDatabaseName.TabIndex = 130;
            this.lblDatabaseName.Text = "Име на База/и";
            this.lblDatabaseName.UseCompatibleTextRendering = true;
            // 
            // txtDatabaseIP
            // 
            this.txtDatabaseIP.BackColor = System.Drawing.Color.White;
            this.txtDatabaseIP.DefaultValue = double.NaN;
            this.txtDatabaseIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseIP.Location = new System.Drawing.Point(9, 90);
            this.txtDatabaseIP.MaxLength = 255;
            this.txtDatabaseIP.Name = "txtDatabaseIP";
            this.txtDatabaseIP.pColor = System.Drawing.Color.White;
            this.txtDatabaseIP.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseIP.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDatabaseIP.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseIP.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDatabaseIP.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtDatabaseIP.pText1 = "";
            this.txtDatabaseIP.pText2 = "";
            this.txtDatabaseIP.pText3 = "";
            this.txtDatabaseIP.pType = TEditType.etText;
            this.txtDatabaseIP.Size = new System.Drawing.Size(412, 22);
            this.txtDatabaseIP.TabIndex = 1;
            this.txtDatabaseIP.Value = "";
            // 
            // lblDatabaseIP
            // 
            this.lblDatabaseIP.AutoSize = true;
            this.lblDatabaseIP.Int1 = 0;
            this.lblDatabaseIP.Location = new System.Drawing.Point(9, 68);
            this.lblDatabaseIP.Name = "lblDatabaseIP";
            this.lblDatabaseIP.pText1 = "";
            this.lblDatabaseIP.pText2 = "";
            this.lblDatabaseIP.pText3 = "";
            this.lblDatabaseIP.Size = new System.Drawing.Size(83, 19);
            this.lblDatabaseIP.TabIndex = 130;
            this.lblDatabaseIP.Text = "IP Адрес на БД";
            this.lblDatabaseIP.UseCompatibleTextRendering = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDatabaseName);
            this.pnlTop.Controls.Add(this.txtDatabaseName);
            this.pnlTop.Controls.Add(this.txtDatabaseIP);
            this.pnlTop.Controls.Add(this.cmbDomainDatabase);
            this.pnlTop.Controls.Add(this.lblDatabaseIP);
            this.pnlTop.Controls.Add(this.tsDomainDatabase);
            this.pnlTop.Controls.Add(this.txtMainYearlyFee);
            this.pnlTop.Controls.Add(this.lblDomainDatabase);
            this.pnlTop.Controls.Add(this.lblYearlyFee);
            this.pnlTop.Controls.Add(this.cmbUnitOfMeasure);
            this.pnlTop.Controls.Add(this.lblUnitOfMeasure);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(433, 237);
            this.pnlTop.TabIndex = 135;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlUsers);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBottom.Location = new System.Drawing.Point(0, 237);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(433, 147);
            this.pnlBottom.TabIndex = 136;
            // 
            // pnlUsers
            // 
            this.pnlUsers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUsers.Controls.Add(this.pnlUsersGridFrame);
            this.pnlUsers.Controls.Add(this.pnlUsersHeader);
            this.pnlUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsers.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlUsers.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlUsers.Location = new System.Drawing.Point(0, 0);
            this.pnlUsers.Name = "pnlUsers";
            this.pnlUsers.Size = new System.Drawing.Size(433, 147);
            this.pnlUsers.TabIndex = 129;
            // 
            // pnlUsersGridFrame
            // 
            this.pnlUsersGridFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlUsersGridFrame.Controls.Add(this.pnlUsersGrid);
            this.pnlUsersGridFrame.Controls.Add(this.pnlUsersToolbar);
            this.pnlUsersGridFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsersGridFrame.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlUsersGridFrame.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlUsersGridFrame.Location = new System.Drawing.Point(0, 33);
            this.pnlUsersGridFrame.Name = "pnlUsersGridFrame";
            this.pnlUsersGridFrame.Padding = new System.Windows.Forms.Padding(1);
            this.pnlUsersGridFrame.Size = new System.Drawing.Size(433, 114);
            this.pnlUsersGridFrame.TabIndex = 122;
            // 
            // pnlUsersGrid
            // 
            this.pnlUsersGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlUsersGrid.Controls.Add(this.dbgUsers);
            this.pnlUsersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsersGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlUsersGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlUsersGrid.Location = new System.Drawing.Point(1, 29);
            this.pnlUsersGrid.Name = "pnlUsersGrid";
            this.pnlUsersGrid.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlUsersGrid.Size = new System.Drawing.Size(431, 84);
            this.pnlUsersGrid.TabIndex = 121;
            // 
            // dbgUsers
            // 
            this.dbgUsers.AllowUserToAddRows = false;
            this.dbgUsers.AllowUserToDeleteRows = false;
            this.dbgUsers.BackgroundColor = System.Drawing.Color.White;
            this.dbgUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgUsers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgUsers.DisplayBlobRectangle = true;
            this.dbgUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgUsers.GridSettings = new pComponents.pDBGridSettings() { BackColor = System.Drawing.Color.White, GridColor = System.Drawing.Color.White, RowColorOdd = System.Drawing.Color.White };
            this.dbgUsers.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c051bc7d4541bdecc30ef14986adb43c8.HiddenFields")));
            this.dbgUsers.Language = null;
            this.dbgUsers.Location = new System.Drawing.Point(0, 1);
            this.dbgUsers.MenuImageList = null;
            this.dbgUsers.MultiSelect = false;
            this.dbgUsers.Name = "dbgUsers";
            this.dbgUsers.NoOrderFields = ",,,";
            this.dbgUsers.OrderingColumnDiffColor = true;
            this.dbgUsers.ReadOnly = true;
            this.dbgUsers.RowHeadersWidth = 25;
            this.dbgUsers.RowTemplate.Height = 17;
            this.dbgUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgUsers.ShowChecks = false;
            this.dbgUsers.ShowColProp = true;
            this.dbgUsers.ShowExport = true;
            this.dbgUsers.ShowZeros = true;
            this.dbgUsers.Size = new System.Drawing.Size(431, 83);
            this.dbgUsers.TabIndex = 120;
            this.dbgUsers.TabStop = false;
            this.dbgUsers.WrapTitle = false;
            this.dbgUsers.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgUsers_pOnPropChangeClick);
            this.dbgUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgUsers_CellDoubleClick);
            // 
            // pnlUsersToolbar
            // 
            this.pnlUsersToolbar.Controls.Add(this.btnRefresh);
            this.pnlUsersToolbar.Controls.Add(this.btnDelete);
            this.pnlUsersToolbar.Controls.Add(this.btnEdit);
            this.pnlUsersToolbar.Controls.Add(this.btnAdd);
            this.pnlUsersToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUsersToolbar.Gradient = true;
            this.pnlUsersToolbar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlUsersToolbar.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUsersToolbar.Location = new System.Drawing.Point(1, 1);
            this.pnlUsersToolbar.Name = "pnlUsersToolbar";
            this.pnlUsersToolbar.Size = new System.Drawing.Size(431, 28);
            this.pnlUsersToolbar.TabIndex = 119;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefresh.Checked = false;
            this.btnRefresh.Down = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefresh.FormNameToStart = "";
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(266, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(94, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Обнови";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("c5ca61dc46564eba660bb828a2e8a0fea.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Изтрий";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("cc671eb3f3b0e775181e0153d35226c13.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "@a2";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAdd.Checked = false;
            this.btnAdd.Down = false;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAdd.FormNameToStart = "";
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("cc384a88848e8a8ff49bde30da4fbe3ef.Image")));
            this.btnAdd.Location = new System.Drawing.Point(3, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "@a1";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // pnlUsersHeader
            // 
            this.pnlUsersHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUsersHeader.Controls.Add(this.lblUsersHeader);
            this.pnlUsersHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUsersHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlUsersHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlUsersHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlUsersHeader.Name = "pnlUsersHeader";
            this.pnlUsersHeader.Size = new System.Drawing.Size(433, 33);
            this.pnlUsersHeader.TabIndex = 2;
            // 
            // lblUsersHeader
            // 
            this.lblUsersHeader.AutoSize = true;
            this.lblUsersHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsersHeader.Int1 = 0;
            this.lblUsersHeader.Location = new System.Drawing.Point(3, 6);
            this.lblUsersHeader.Name = "lblUsersHeader";
            this.lblUsersHeader.pText1 = "";
            this.lblUsersHeader.pText2 = "";
            this.lblUsersHeader.pText3 = "";
            this.lblUsersHeader.Size = new System.Drawing.Size(111, 19);
            this.lblUsersHeader.TabIndex = 1;
            this.lblUsersHeader.Text = "Информация за";
            this.lblUsersHeader.UseCompatibleTextRendering = true;
            // 
            // dlgContractDomainDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 420);
            this.ControlBox = true;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgContractDomainDatabase";
            this.SaveSettings = true;
            this.Text = "Име на База/и";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgContractDomainDatabase_FormClosing);
            this.Load += new System.EventHandler(this.dlgContractDomainDatabase_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsDomainDatabase.ResumeLayout(false);
            this.tsDomainDatabase.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlUsers.ResumeLayout(false);
            this.pnlUsersGridFrame.ResumeLayout(false);
            this.pnlUsersGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgUsers)).EndInit();
            this.pnlUsersToolbar.ResumeLayout(false);
            this.pnlUsersHeader.ResumeLayout(false);
            this.pnlUsersHeader.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
