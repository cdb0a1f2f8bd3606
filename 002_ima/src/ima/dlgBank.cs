/*
 * Edits one row of the banks table together with its bank accounts, addresses, contact people and
 * communication channels. The caller sets recID, calls Setup, then shows the form. Setup either
 * inserts a placeholder bank row and flags it for deletion on exit, or loads the existing row into
 * the text boxes. It then fills the accounts grid and points the address and contact controls at
 * the bank's key. Choosing a row in the address grid feeds that address id to the second phone,
 * email and messenger controls. OK writes the text boxes back and clears the delete flag, so
 * closing without OK removes the placeholder row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ima.UserControls;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The class is not partial, so members used here but not declared, such as btnOK, pnlLeftMenu,
    /// DelRecOnExit, SyncGrid, SetTitle and SetAllbtnLabelsUp, come from the base form.
    /// </summary>
    public class dlgBank : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// ID of a record, for which the dialog is being build.
        /// Is filled by the calling unit
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// ID of a record, which is copied to the current when creating a new item
        /// Is filled by the calling unit
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Is set while Setup is running
        /// </summary>
        public bool IsFromSetup = false;

        /// <summary>
        /// Disposed in Dispose only when not null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private pComponents.pTextBox txtBankName;
        private pComponents.pTextBox txtBranchName;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox txtSolCode;
        private pComponents.pLabel pLabel4;
        private pComponents.pPictureBox pPictureBox1;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel8;
        private pComponents.pTabControl pTabControl1;
        private System.Windows.Forms.TabPage tabGrid;
        /// <summary>
        /// Lists the BankAccounts rows whose bankAccounts_bank equals recID; filled by SetGrid.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.TabPage tpAddress;
        private ucAddress ucAddress1;
        private System.Windows.Forms.TabPage tabContact;
        private ima.UserControls.ucContactPerson ucContactPerson1;
        private System.Windows.Forms.TabPage tabCommunicationChannel;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private ima.UserControls.ucEmail ucEmail1;
        private ima.UserControls.ucPhone ucPhone1;
        private ucMessengerAddress ucMessengerAddress1;
        private pComponents.pToolStrip pToolStrip2;
        private pComponents.pPanel pnlCommunication;
        private pComponents.pTableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The controls ending in 2 sit under the address grid and are re-pointed at the selected
        /// address on every RowEnter of that grid.
        /// </summary>
        private ucMessengerAddress ucMessengerAddress2;
        private ima.UserControls.ucEmail ucEmail2;
        private ima.UserControls.ucPhone ucPhone2;

        public dlgBank()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because that method sets the grid's Language to
            // null.
            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
            // Hooks address selection so the phone, email and messenger lists below it follow the
            // current address.
            ucAddress1.grdUcAddress.RowEnter += new DataGridViewCellEventHandler(grdUcAddress_RowEnter);
        }

        /// <summary>
        /// Form startup
        /// </summary>
        private void dlgBank_Load(object sender, EventArgs e)
        {
            // Setup runs before the form is shown, so for a new bank recID here is already the
            // placeholder row's key, not -1.
            SetTitle(recID, copyID);
            // Tab headers are hidden; the left-menu labels are the only way to switch pages.
            pTabControl1.HideTabs = true;

            // Focus is only requested when the box can take it, since the form may not be visible
            // yet during Load.
            if (txtBankName.CanFocus)
                txtBankName.Focus();
        }

        /// <summary>
        /// This one is prescribed by a standard
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                // Stays true for the whole of Setup; the finally block resets it on every exit
                // path, including the early return.
                IsFromSetup = true;
                recID = id;
                // Adding a new record, so save the initial value in order to be able to roll-back this action
                if(recID == -1)
                {
                    #region InsertCommand
                    // The switch has only a default branch, so every provider gets a fresh command
                    // from the shared connection.
                    switch(DBUtils.SQLProviderType) { default: DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand(); break; }
                    DbCommand cmd = DBUtils.dbDataAdapter.InsertCommand;
                    // Inserts a row with an empty name so the bank has a key before addresses,
                    // contacts and accounts are attached to it.
                    cmd.CommandText = "INSERT INTO banks (banks_name) VALUES (@bank)";
                    cmd.Parameters.Add(DBUtils.GetDBParamString("bank", ""));

                    TTransactionStruct RecordStruct = DBUtils.BeginTransaction();
                    cmd.Transaction =  DBUtils.dbTransaction;
                    int RetVal = cmd.ExecuteNonQuery();
                    // The generated key is read inside the same transaction, before the commit.
                    recID = DBUtils.ReturnPK("banks", "banks_id");

                    TBaseStruct RetStruct = DBUtils.Commit(Name + " Setup");
                    // Marks the placeholder for deletion in FormClosing unless btnOK_Click later
                    // clears the flag.
                    DelRecOnExit = true;
                    #endregion //InsertCommand
                }
                else
                {
                    TDataSetStruct dsStruct = DBUtils.GetDataSet("SELECT * FROM banks WHERE banks_id = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A non-zero result makes Setup return -1, which the caller treats as failure.
                    if(dsStruct.BasePackage.Result != 0)
                        return -1;
                    // With no matching row, Rows[0] throws; the catch logs the error and Setup
                    // returns -1.
                    DataRow r = dsStruct.dataSet.Tables[0].Rows[0];
                    SetControls(r);
                }
                // -1 means no row is located after loading.
                SetGrid(-1);
                ucAddress1.ParentName = this.Name;
                ucAddress1.BankTypeID = recID;
                ucAddress1.GetAddress(-1);
                ucContactPerson1.ParentName = this.Name;
                ucContactPerson1.BankTypeID = recID;
                ucContactPerson1.GetContact(-1);
                // These three get only ParentName here; their AddressID arrives later from
                // grdUcAddress_RowEnter.
                ucEmail2.ParentName = this.Name;
                ucMessengerAddress2.ParentName = this.Name;
                ucPhone2.ParentName = this.Name;

                return 0;
            }
            catch(Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgBank_Setup: " + ex.Message);
                return -1;
            }
            finally
            {
                // Runs after both success and failure, leaving the accounts grid page selected.
                IsFromSetup = false;
                pTabControl1.SelectedIndex = 0;
            }
        }

        void grdUcAddress_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int addressID;
            // The same address id is handed to all three controls before each reloads its list.
            ucMessengerAddress2.AddressID = addressID = ucAddress1.grdUcAddress.CurrentID;

            ucPhone2.AddressID = addressID;
            ucEmail2.AddressID = addressID;

            ucPhone2.GetPhone(-1);
            ucEmail2.GetEmail(-1);
            ucMessengerAddress2.GetMessengerAddress(-1);
        }

        /// <summary>
        /// Set controls based on a row from DB
        /// </summary>
        private void SetControls(DataRow row)
        {
            // DBNull.ToString() returns an empty string, so NULL columns show as blank boxes. Note
            // that txtBranchName holds banks_code.
            txtBankName.Text = row["banks_name"].ToString();
            txtBranchName.Text = row["banks_code"].ToString();
            txtSolCode.Text = row["banks_sol_code"].ToString();
        }

        /// <summary>
        /// Save control's data
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only banks_code is required; a value of only spaces counts as empty and keeps the
            // form open.
            if(txtBranchName.Text.Trim() == "")
            {
                gf.pMessage("Missing value", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtBranchName.Focus();
                return;
            }

            DbCommand cmd = null;
            #region recID IN
            cmd = DBUtils.CommandUpdate();
            // After Setup, recID is -1 only if it was never assigned. Example: Setup inserts a
            // placeholder that gets key 57, and OK then runs UPDATE ... where banks_id=57, not the
            // INSERT branch.
            if(recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "Update banks set banks_name=@banks_name,banks_code=@banks_code,banks_sol_code=@banks_sol_code,rec_edit_id=@rec_user_id where banks_id=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO banks (banks_name,banks_code,banks_sol_code,rec_insert_id,rec_edit_id) VALUES (@banks_name,@banks_code,@banks_sol_code,@rec_user_id,@rec_user_id)";
            }

            cmd.Parameters.Add(DBUtils.GetDBParamString("banks_name", txtBankName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("banks_code", txtBranchName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("banks_sol_code", txtSolCode.Text));
            // One parameter feeds rec_edit_id in the UPDATE and both rec_insert_id and rec_edit_id
            // in the INSERT.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("rec_user_id", GV.gv.UserData.ID));

            try
            {
                TTransactionStruct RecordStruct = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int RetVal = cmd.ExecuteNonQuery();
                // The INSERT branch must read the new key here so that recID identifies the saved
                // row.
                if(recID == -1)
                {
                    switch(DBUtils.SQLProviderType)
                    {
                        default:                                        recID = DBUtils.ReturnPK("banks", "banks_id"); break;
                    }
                }
                DBUtils.Commit(Name + " btnOK_Click");
                // Clearing the flag stops FormClosing from deleting the row that was just saved;
                // setting DialogResult then closes the modal form.
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                // A duplicate-key error only moves focus back to the code box and leaves the form
                // open without logging; other errors are logged and the form also stays open.
                DBUtils.Rollback();
                if(Functions.IsDuplicate(ex.Message))
                {
                    txtBranchName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgBank btnOK_Click: " + ex.Message);
            }
            #endregion recID IN
        }

        /// <summary>
        /// Show a selected tab
        /// </summary>
        private void pLabelLMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the label that is already pressed does nothing.
            if((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // All labels are reset first, so only the clicked one is shown as pressed.
                SetAllbtnLabelsUp();
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // Label-to-page mapping: pLabel8 goes to accounts (0), pLabel7 to address (1),
                // pLabel6 to contact person (2) and pLabel5 to contact (3). pLabel5 is hidden by
                // the designer.
                switch((sender as pComponents.pLabel).Name)
                {
                    case "pLabel8":
                        pTabControl1.SelectedIndex = 0;
                        break;
                    case "pLabel7":
                        pTabControl1.SelectedIndex = 1;
                        break;
                    case "pLabel6":
                        pTabControl1.SelectedIndex = 2;
                        break;
                    case "pLabel5":
                        pTabControl1.SelectedIndex = 3;
                        break;

                }
            }
        }

        /// <summary>
        /// Delete a new record that was not saved
        /// </summary>
        private void dlgBank_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Deletes the placeholder row created in Setup when OK never succeeded.
                if(DelRecOnExit)
                {
                    int retVal = DBUtils.DeleteRecord("banks", "banks_id", recID, false, false, true);
                }
            }
            catch(Exception ex)
            {
                // A failed delete is rolled back and logged; the grid layouts below are still
                // saved.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgBank dlgBank_FormClosing: " + ex.Message);
            }
            // Saves column layouts of this grid and of each child control's grid.
            GridFunctions.SaveGridProperties(grd, Name);
            ucAddress1.SaveGridState();
            ucContactPerson1.SaveGridState();
            ucPhone2.SaveGridState();
            ucEmail2.SaveGridState();
            ucMessengerAddress2.SaveGridState();
        }

        /// <summary>
        /// Fill grd
        /// </summary>
        private void SetGrid(int rowNdx)
        {
            // IFNULL treats a NULL ISDELETED as 0, so rows never flagged still appear; rows
            // soft-deleted by btnDelete_Click drop out.
            TDataSetStruct dsStr = DBUtils.GetDataSet("Select * From BankAccounts B Where IFNULL(ISDELETED, 0) = 0 And bankAccounts_bank=" + recID);
            if(dsStr.BasePackage.Result == 0)
            {
                // Saved column settings are applied before the grid is bound.
                GridFunctions.GetGridProperties(grd, Name);
                grd.Setup(dsStr.dataSet, "bankAccounts_id", GV.gv.UserData.HeadersMultiline);
                // Re-selects a row by key; for example, after adding account 12 the call
                // SetGrid(12) moves the cursor to it.
                if(rowNdx != -1)
                    grd.Locate("bankAccounts_id", rowNdx);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgBank SetGrid: " + dsStr.BasePackage.LogMessage);
            }
            // With no rows, for example after a failed load on an empty grid, Edit and Delete are
            // disabled.
            btnEdit.Enabled = grd.Rows.Count > 0;
            btnDelete.Enabled = grd.Rows.Count > 0;
        }

        /// <summary>
        /// Special Mouse Over effect
        /// </summary>
        private void pLabelLMenu_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover styling is skipped for the pressed label so it keeps its pressed colour.
            if((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Bold);
                (sender as pComponents.pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Special Mouse Leave effect
        /// </summary>
        private void pLabelLMenu_MouseLeave(object sender, System.EventArgs e)
        {
            // Only the font is restored on leave; the colour is left as set.
            if((sender as pComponents.pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pComponents.pLabel).Font = new Font((sender as pComponents.pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Add / Edit a bank account
        /// </summary>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            dlgBankAccount dlg = new dlgBankAccount();
            try
            {
                // Grid syncing is off while the child dialog is open and restored in finally.
                SyncGrid = false;
                int id = -1;
                #region Edit
                // Double-click also reaches this branch by passing btnEdit as sender.
                if(sender == btnEdit)
                {
                    id = grd.CurrentID;
                    // A record locked elsewhere aborts the edit silently; the finally block still
                    // runs.
                    if(Locking.IsRecordLocked("BankAccounts", grd.CurrentID))
                        return;
                    bool RetVal = Locking.LockRecord("BankAccounts", grd.CurrentID);
                }
                #endregion Edit

                // id is -1 for a new account; recID ties the account to this bank.
                int res = dlg.Setup(id, recID);
                if(res == 0)
                {
                    DialogResult ret = dlg.ShowDialog();
                    // The grid is reloaded whatever the dialog returned, selecting the account the
                    // child dialog last worked on.
                    SetGrid(dlg.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch(Exception ex)
            {
                gf.pMessage("An error occurred", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgBankX btnAddEdit_Click: " + ex.Message);
            }
            finally 
            {
                // Runs on every path and unlocks whatever row is current after the refresh.
                bool RetVa2 = Locking.UnlockOwnRecord("BankAccounts", grd.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Delete a selected bank account
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Counts bank journal rows that reference the selected account.
            TDataSetStruct dsStr = DBUtils.GetDataSet(string.Format("Select Count(*) From st_bank_journal Where bjournal_bankaccount_id={0}", grd.CurrentID));
            // A NULL count falls back to 0 through the default argument, so the delete is allowed.
            if(FinFunc.GetObjValInt(dsStr.dataSet.Tables[0].Rows[0][0], 0) > 0)
            {
                DialogResult res = gf.pMessage("The bank account has transactions. Can not delete.", MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                return;
            }

            if(gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Only sets the deleted flag, which SetGrid then filters out; the row stays in the
                // table.
                int retVal = DBUtils.SetRecordAsIsDeleted("BankAccounts", "bankAccounts_id", grd.CurrentID, true);
                SetGrid(-1);
            }
        }

        /// <summary>
        /// Edit a record on double click
        /// </summary>
        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks carry index -1 and are ignored.
            if(e.ColumnIndex <= -1 || e.RowIndex <= -1)
                return;
            btnAddEdit_Click(btnEdit, null);            
        }

        /// <summary>
        /// Edit grid properties
        /// </summary>
        private void pDBGridViewSpecial_OnPropChangeClick_1(object sender, EventArgs e)
        {
            // Opens the column property editor, keyed by the form's Name, for the accounts grid.
            GridFunctions.EditGridProperties(grd, Name);
        }

        /// <summary>
        /// Clean up the resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base form release its
            // own resources.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBank));
            this.txtBranchName = new pComponents.pTextBox();
            this.txtBankName = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.txtSolCode = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pPictureBox1 = new pComponents.pPictureBox();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.tpAddress = new System.Windows.Forms.TabPage();
            this.ucAddress1 = new ucAddress();
            this.tabContact = new System.Windows.Forms.TabPage();
            this.ucContactPerson1 = new ima.UserControls.ucContactPerson();
            this.tabCommunicationChannel = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.ucEmail1 = new ima.UserControls.ucEmail();
            this.ucPhone1 = new ima.UserControls.ucPhone();
            this.ucMessengerAddress1 = new ucMessengerAddress();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.pnlCommunication = new pComponents.pPanel();
            this.tableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.ucPhone2 = new ima.UserControls.ucPhone();
            this.ucMessengerAddress2 = new ucMessengerAddress();
            this.ucEmail2 = new ima.UserControls.ucEmail();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.pTabControl1 = new pComponents.pTabControl();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
            this.tabCommunicationChannel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabContact.SuspendLayout();
            this.tpAddress.SuspendLayout();
            this.pnlCommunication.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.pTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pLabel5);
            this.pnlLeftMenu.Controls.Add(this.pLabel6);
            this.pnlLeftMenu.Controls.Add(this.pLabel7);
            this.pnlLeftMenu.Controls.Add(this.pLabel8);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 478);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel8, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel7, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtBankName);
            this.pnlTop.Controls.Add(this.txtSolCode);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.txtBranchName);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Size = new System.Drawing.Size(593, 66);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtBranchName, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtSolCode, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtBankName, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pTabControl1);
            this.pnlCenter.Size = new System.Drawing.Size(593, 410);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 344);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 478);
            this.pPanel1.Size = new System.Drawing.Size(793, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(593, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "criteria.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "find.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "close.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "toexcel.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "print.bmp");
            // 
            // txtBranchName
            // 
            this.txtBranchName.BackColor = System.Drawing.Color.White;
            this.txtBranchName.DefaultValue = double.NaN;
            this.txtBranchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBranchName.Location = new System.Drawing.Point(160, 35);
            this.txtBranchName.MaxLength = 30;
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.pColor = System.Drawing.Color.White;
            this.txtBranchName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBranchName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtBranchName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBranchName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtBranchName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBranchName.pText1 = "";
            this.txtBranchName.pText2 = "";
            this.txtBranchName.pText3 = "";
            this.txtBranchName.pType = TEditType.etText;
            this.txtBranchName.Size = new System.Drawing.Size(260, 22);
            this.txtBranchName.TabIndex = 1;
            this.txtBranchName.Value = "";
            // 
            // txtBankName
            // 
            this.txtBankName.BackColor = System.Drawing.Color.White;
            this.txtBankName.DefaultValue = double.NaN;
            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBankName.Location = new System.Drawing.Point(6, 35);
            this.txtBankName.MaxLength = 10;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.pColor = System.Drawing.Color.White;
            this.txtBankName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBankName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtBankName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBankName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtBankName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtBankName.pText1 = "";
            this.txtBankName.pText2 = "";
            this.txtBankName.pText3 = "";
            this.txtBankName.pType = TEditType.etText;
            this.txtBankName.Size = new System.Drawing.Size(148, 22);
            this.txtBankName.TabIndex = 0;
            this.txtBankName.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(160, 17);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "Branch name";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(208, 15);
            this.pLabel2.TabIndex = 11;
            this.pLabel2.Text = "Branch name";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(6, 17);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "Bank name";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(148, 15);
            this.pLabel3.TabIndex = 10;
            this.pLabel3.Text = "Bank name";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // txtSolCode
            // 
            this.txtSolCode.BackColor = System.Drawing.Color.White;
            this.txtSolCode.DefaultValue = double.NaN;
            this.txtSolCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSolCode.Location = new System.Drawing.Point(426, 35);
            this.txtSolCode.MaxLength = 10;
            this.txtSolCode.Name = "txtSolCode";
            this.txtSolCode.pColor = System.Drawing.Color.White;
            this.txtSolCode.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSolCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSolCode.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSolCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSolCode.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtSolCode.pText1 = "";
            this.txtSolCode.pText2 = "";
            this.txtSolCode.pText3 = "";
            this.txtSolCode.pType = TEditType.etText;
            this.txtSolCode.Size = new System.Drawing.Size(148, 22);
            this.txtSolCode.TabIndex = 2;
            this.txtSolCode.Value = "";
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(426, 17);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "Bank name";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(148, 15);
            this.pLabel4.TabIndex = 13;
            this.pLabel4.Text = "SOL code";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pPictureBox1
            // 
            this.pPictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPictureBox1.Image = global::ima.Properties.Resources.dlgback;
            this.pPictureBox1.Location = new System.Drawing.Point(0, 313);
            this.pPictureBox1.Name = "pPictureBox1";
            this.pPictureBox1.Size = new System.Drawing.Size(200, 134);
            this.pPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pPictureBox1.TabIndex = 0;
            this.pPictureBox1.TabStop = false;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.Silver;
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 65);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(606, 1);
            this.pPanel2.TabIndex = 0;
            // 
            // pLabel5
            // 
            this.pLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 104);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(154, 40);
            this.pLabel5.TabIndex = 14;
            this.pLabel5.Text = "Contact person";
            this.pLabel5.UseCompatibleTextRendering = true;
            this.pLabel5.Visible = false;
            this.pLabel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabelLMenu_MouseClick);
            this.pLabel5.MouseEnter += new System.EventHandler(this.pLabelLMenu_MouseEnter);
            this.pLabel5.MouseLeave += new System.EventHandler(this.pLabelLMenu_MouseLeave);
            // 
            // pLabel6
            // 
            this.pLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 84);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(147, 15);
            this.pLabel6.TabIndex = 13;
            this.pLabel6.Text = "Contact person";
            this.pLabel6.UseCompatibleTextRendering = true;
            this.pLabel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabelLMenu_MouseClick);
            this.pLabel6.MouseEnter += new System.EventHandler(this.pLabelLMenu_MouseEnter);
            this.pLabel6.MouseLeave += new System.EventHandler(this.pLabelLMenu_MouseLeave);
            // 
            // pLabel7
            // 
            this.pLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel7.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(12, 63);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(147, 15);
            this.pLabel7.TabIndex = 12;
            this.pLabel7.Text = "Address";
            this.pLabel7.UseCompatibleTextRendering = true;
            this.pLabel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabelLMenu_MouseClick);
            this.pLabel7.MouseEnter += new System.EventHandler(this.pLabelLMenu_MouseEnter);
            this.pLabel7.MouseLeave += new System.EventHandler(this.pLabelLMenu_MouseLeave);
            // 
            // pLabel8
            // 
            this.pLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(12, 42);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(147, 15);
            this.pLabel8.TabIndex = 11;
            this.pLabel8.Text = "Subsequent accounts";
            this.pLabel8.UseCompatibleTextRendering = true;
            this.pLabel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabelLMenu_MouseClick);
            this.pLabel8.MouseEnter += new System.EventHandler(this.pLabelLMenu_MouseEnter);
            this.pLabel8.MouseLeave += new System.EventHandler(this.pLabelLMenu_MouseLeave);
            // 
            // tpAddress
            // 
            this.tpAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpAddress.Controls.Add(this.pnlCommunication);
            this.tpAddress.Controls.Add(this.ucAddress1);
            this.tpAddress.Location = new System.Drawing.Point(4, 24);
            this.tpAddress.Name = "tpAddress";
            this.tpAddress.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tpAddress.Size = new System.Drawing.Size(585, 382);
            this.tpAddress.TabIndex = 1;
            this.tpAddress.Text = "Address";
            // 
            // ucAddress1
            // 
            this.ucAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAddress1.BackColor = System.Drawing.Color.Transparent;
            this.ucAddress1.Location = new System.Drawing.Point(3, 6);
            this.ucAddress1.Name = "ucAddress1";
            this.ucAddress1.Size = new System.Drawing.Size(579, 172);
            this.ucAddress1.TabIndex = 0;
            // 
            // tabContact
            // 
            this.tabContact.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabContact.Controls.Add(this.ucContactPerson1);
            this.tabContact.Location = new System.Drawing.Point(4, 24);
            this.tabContact.Name = "tabContact";
            this.tabContact.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabContact.Size = new System.Drawing.Size(585, 382);
            this.tabContact.TabIndex = 2;
            this.tabContact.Text = "Contact person";
            // 
            // ucContactPerson1
            // 
            this.ucContactPerson1.BackColor = System.Drawing.Color.White;
            this.ucContactPerson1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContactPerson1.Location = new System.Drawing.Point(3, 6);
            this.ucContactPerson1.Name = "ucContactPerson1";
            this.ucContactPerson1.Size = new System.Drawing.Size(579, 373);
            this.ucContactPerson1.TabIndex = 0;
            // 
            // tabCommunicationChannel
            // 
            this.tabCommunicationChannel.AutoScroll = true;
            this.tabCommunicationChannel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabCommunicationChannel.Controls.Add(this.tableLayoutPanel1);
            this.tabCommunicationChannel.Location = new System.Drawing.Point(4, 24);
            this.tabCommunicationChannel.Name = "tabCommunicationChannel";
            this.tabCommunicationChannel.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabCommunicationChannel.Size = new System.Drawing.Size(585, 382);
            this.tabCommunicationChannel.TabIndex = 3;
            this.tabCommunicationChannel.Text = "Contact";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.Controls.Add(this.ucEmail1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucPhone1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucMessengerAddress1, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(573, 367);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucEmail1
            // 
            this.ucEmail1.BackColor = System.Drawing.Color.Transparent;
            this.ucEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmail1.Location = new System.Drawing.Point(255, 3);
            this.ucEmail1.Name = "ucEmail1";
            this.ucEmail1.Size = new System.Drawing.Size(154, 361);
            this.ucEmail1.TabIndex = 0;
            // 
            // ucPhone1
            // 
            this.ucPhone1.BackColor = System.Drawing.Color.Transparent;
            this.ucPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhone1.Location = new System.Drawing.Point(3, 3);
            this.ucPhone1.Name = "ucPhone1";
            this.ucPhone1.Size = new System.Drawing.Size(246, 361);
            this.ucPhone1.TabIndex = 1;
            // 
            // ucMessengerAddress1
            // 
            this.ucMessengerAddress1.BackColor = System.Drawing.Color.Transparent;
            this.ucMessengerAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessengerAddress1.Location = new System.Drawing.Point(415, 3);
            this.ucMessengerAddress1.Name = "ucMessengerAddress1";
            this.ucMessengerAddress1.Size = new System.Drawing.Size(155, 361);
            this.ucMessengerAddress1.TabIndex = 2;
            // 
            // tabGrid
            // 
            this.tabGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabGrid.Controls.Add(this.grd);
            this.tabGrid.Controls.Add(this.pToolStrip1);
            this.tabGrid.Location = new System.Drawing.Point(4, 24);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabGrid.Size = new System.Drawing.Size(585, 382);
            this.tabGrid.TabIndex = 0;
            this.tabGrid.Text = "Subsequent accounts";
            // 
            // pnlCommunication
            // 
            this.pnlCommunication.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCommunication.Controls.Add(this.tableLayoutPanel2);
            this.pnlCommunication.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlCommunication.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlCommunication.Location = new System.Drawing.Point(3, 184);
            this.pnlCommunication.Name = "pPanel3";
            this.pnlCommunication.Size = new System.Drawing.Size(579, 192);
            this.pnlCommunication.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel2.Controls.Add(this.ucPhone2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucMessengerAddress2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucEmail2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(579, 192);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // ucPhone2
            // 
            this.ucPhone2.BackColor = System.Drawing.Color.Transparent;
            this.ucPhone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhone2.Location = new System.Drawing.Point(3, 3);
            this.ucPhone2.Name = "ucPhone2";
            this.ucPhone2.Size = new System.Drawing.Size(248, 186);
            this.ucPhone2.TabIndex = 0;
            // 
            // ucMessengerAddress2
            // 
            this.ucMessengerAddress2.BackColor = System.Drawing.Color.Transparent;
            this.ucMessengerAddress2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessengerAddress2.Location = new System.Drawing.Point(419, 3);
            this.ucMessengerAddress2.Name = "ucMessengerAddress2";
            this.ucMessengerAddress2.Size = new System.Drawing.Size(157, 186);
            this.ucMessengerAddress2.TabIndex = 2;
            // 
            // ucEmail2
            // 
            this.ucEmail2.BackColor = System.Drawing.Color.Transparent;
            this.ucEmail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmail2.Location = new System.Drawing.Point(257, 3);
            this.ucEmail2.Name = "ucEmail2";
            this.ucEmail2.Size = new System.Drawing.Size(156, 186);
            this.ucEmail2.TabIndex = 1;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(3, 35);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(579, 344);
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDBGridViewSpecial_OnPropChangeClick_1);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
            this.pToolStrip1.Location = new System.Drawing.Point(3, 6);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(579, 29);
            this.pToolStrip1.TabIndex = 0;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnAdd.Size = new System.Drawing.Size(64, 26);
            this.btnAdd.Text = "Add new";
            this.btnAdd.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnEdit.Size = new System.Drawing.Size(60, 26);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnAddEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btnDelete.Size = new System.Drawing.Size(73, 26);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.AutoSize = false;
            this.pToolStrip2.CanOverflow = false;
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Location = new System.Drawing.Point(199, 5);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(585, 29);
            this.pToolStrip2.TabIndex = 0;
            // 
            // pTabControl1
            // 
            this.pTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTabControl1.Controls.Add(this.tabGrid);
            this.pTabControl1.Controls.Add(this.tpAddress);
            this.pTabControl1.Controls.Add(this.tabContact);
            this.pTabControl1.Controls.Add(this.tabCommunicationChannel);
            this.pTabControl1.Location = new System.Drawing.Point(0, 0);
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new System.Drawing.Size(593, 410);
            this.pTabControl1.TabIndex = 0;
            this.pTabControl1.TabStop = false;
            // 
            // dlgBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 514);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBank";
            this.SaveSettings = true;
            this.Text = "Set the account";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgBank_FormClosing);
            this.Load += new System.EventHandler(this.dlgBank_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
            this.tabCommunicationChannel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabContact.ResumeLayout(false);
            this.tpAddress.ResumeLayout(false);
            this.pnlCommunication.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tabGrid.ResumeLayout(false);
            this.tabGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
