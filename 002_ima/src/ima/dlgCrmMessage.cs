/*
 * Edits one CRM message record and the child rows listed in grdUsers. Setup must run before the
 * form is shown: it checks the insert right, then either inserts a placeholder row for the current
 * user and commits it, or loads an existing row. Load fills the grid and lets only the message's
 * creator edit the title, body, importance and toolbar. OK validates and saves the fields in a
 * transaction. While a new record is unsaved, DelRecOnExit stays set and FormClosing deletes the
 * placeholder; the toolbar and grid double-click open a child dialog and then reload the grid.
 */
using Repository;
using System;
using DatabaseUtils;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using ImaCommonSettings;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// DelRecOnExit, SetTitle, btnOK, pPanel1, pPanel3 and imlGridMenu are inherited from dlgBase
    /// and are used here without being declared.
    /// </summary>
    public class dlgCrmMessage : dlgBase
    {
        #region Variables

        #region pComponents

        private pComponents.pTextBox txtCRMTaskTitle;
        private pComponents.pLabel pLabel5;
        private pComponents.pDBGridViewSpecial grdUsers;
        private pComponents.pSplitContainer pSplitContainer1;
        private pComponents.pComboBox cboImportance;
        
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel1;
        
        #endregion

        private ucRichEdit txtCRMTaskBody;
        private pComponents.pPanel pPanel2;
        private pComponents.pToolStrip tlsFiles;
        private ToolStripButton tbFileInsert;
        private ToolStripButton tbFileEdit;
        private ToolStripButton btnDelCRM;
        private pComponents.pLabel pLabel2;
        private pComponents.pPanel pPanel4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key of the message row. The value -1 asks Setup to insert a new row, and Setup then
        /// replaces it with the inserted key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used only as the second argument to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Starts true so a new message is editable. ReadData overwrites it from the stored
        /// creator, and Load and the grid double-click use it to gate editing.
        /// </summary>
        private bool bCurrentUserCreator = true;
        
        #endregion
        
        #region Constructor and Destructor

        public dlgCrmMessage()
        {
            // Required for Windows Form Designer support.
            InitializeComponent();

            grdUsers.Language = pLanguageClass.lngMain;

            // ToolStrip:
            pLanguageClass.lngMain.TranslateOneToolStrip(tlsFiles);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Main Methods

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right, and -1 when a read or
        /// insert fails; any exception rolls back and is logged.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                bool bInFull = Functions.GetRightValue(Translate.String.ce420cde8c95f58202e4e593abf2d1938(77956), Functions.RightValues.CanInsert);
                // The right is checked before any insert, so a user without it never creates a
                // placeholder row.
                if (!bInFull)
                {
                    string s = Translate.String.ce420cde8c95f58202e4e593abf2d1938(977);
                    gf.pMessage(s, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    
                    return -3;
                }

                // The combo is filled first so ReadData's SetComboValueString can find the stored
                // importance among the items.
                SysEnums.Fill_MessageImportance(cboImportance, false, false);

                if (recID == -1) //New record  - create it and goto Edit mode:
                {
                    DbCommand cmdCommand = null;
                    // The command is built on the shared data adapter and connection, so it runs
                    // in the transaction that DBUtils opens next.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmdCommand = DBUtils.dbDataAdapter.InsertCommand;

                    cmdCommand.CommandText = string.Format(Translate.String.ce420cde8c95f58202e4e593abf2d1938(77983),GV.gv.IMA_MainDBName);
                        
                    cmdCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78161), GV.gv.UserData.ID));

                    TTransactionStruct tsTransaction = DBUtils.BeginTransaction();
                    cmdCommand.Transaction = DBUtils.dbTransaction;
                    cmdCommand.ExecuteNonQuery();
                    
                    // The key is read before Commit, so it is fetched inside the same transaction
                    // as the insert.
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + Translate.String.ce420cde8c95f58202e4e593abf2d1938(40276), Translate.String.ce420cde8c95f58202e4e593abf2d1938(78192));

                    DBUtils.Commit(this.Name + Translate.String.ce420cde8c95f58202e4e593abf2d1938(23803));

                    // From here on, closing the form without a successful OK deletes the row that
                    // was just inserted.
                    DelRecOnExit = true;
                }
                else //read record from DB
                {

                    TDataSetStruct dsStruct = new TDataSetStruct();
                    string s = string.Format(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78213), GV.gv.IMA_MainDBName, recID);
                    dsStruct = DBUtils.GetDataSet(s, DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result from GetDataSet means the read failed, so nothing is
                    // shown.
                    if (dsStruct.BasePackage.Result != 0) return -1;

                    // The row count is not checked; an empty result throws here, and the catch
                    // rolls back and returns -1.
                    DataRow dr = dsStruct.dataSet.Tables[0].Rows[0];


                    ReadData(dr);
                }

                
                

                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct bsBase = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78385) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Copies the title, RTF body and importance into the controls and works out whether the
        /// current user created the message.
        /// </summary>
        private void ReadData(DataRow dr)
        {
            txtCRMTaskTitle.Text = dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78428)].ToString();
            txtCRMTaskBody.Rtf = dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78455)].ToString();
            Functions.SetComboValueString(cboImportance, dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78486)]);

            // A null creator is first replaced by -1, because Convert.ToInt32 throws on DBNull.
            // The comparison then fails unless the user's ID is -1.
            if (dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78523)] == System.DBNull.Value)
                dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78523)] = -1;

            bCurrentUserCreator = Convert.ToInt32(dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(78523)]) == GV.gv.UserData.ID;

        }

        private void dlgCrmMessage_Load(object sender, EventArgs e)
        {
            // Runs after Setup, so recID already holds the real key when the title is set.
            SetTitle(recID, copyID);

            txtCRMTaskTitle.Focus();

            // Only a message created by Setup starts with normal importance; an existing message
            // keeps the importance read by ReadData.
            if (DelRecOnExit)
                Functions.SetComboValueString(cboImportance, SysEnums.seMessageImportance.mi_normal);
            // Passing -1 means no particular grid row is selected after loading.
            grid_read(-1);
            
            // The grid stays visible to everyone, but only the creator can change the message or
            // its child rows.
            txtCRMTaskTitle.Enabled = bCurrentUserCreator;
            txtCRMTaskBody.Enabled = bCurrentUserCreator;
            cboImportance.Enabled = bCurrentUserCreator;
            tlsFiles.Enabled = bCurrentUserCreator;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           // Validation returns before any transaction opens, so an empty title or body leaves the
           // database untouched.
           if (txtCRMTaskTitle.Text.Trim() == "")
            {
                gf.pMessage(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78552), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCRMTaskTitle.Focus();
                return;
            }

           // Selecting all and trimming SelectedText checks the plain text, so RTF markup alone
           // does not count as a body. The selection remains on the whole text afterwards.
           txtCRMTaskBody.rtbDoc.SelectAll();
            if (txtCRMTaskBody.rtbDoc.SelectedText.Trim() == "")
            {
                gf.pMessage(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78633), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCRMTaskBody.Focus();
                return;
            }

            DbCommand cmdCommand = null;
            try
            {
                //Ulozi zaznam:
                
                TTransactionStruct tsTransaction = DBUtils.BeginTransaction();
                cmdCommand = DBUtils.CommandUpdate();
                cmdCommand.CommandText = string.Format(Translate.String.ce420cde8c95f58202e4e593abf2d1938(78688), GV.gv.IMA_MainDBName, recID);

                // The RTF source of rtbDoc is stored, not the plain text, so ReadData can restore
                // the formatting.
                cmdCommand.Parameters.Add(DBUtils.GetDBParamString(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79228), txtCRMTaskBody.rtbDoc.Rtf));
                cmdCommand.Parameters.Add(DBUtils.GetDBParamString(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79261), Functions.ComboSelValueStr(cboImportance)));
                cmdCommand.Parameters.Add(DBUtils.GetDBParamString(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79300), txtCRMTaskTitle.Text));
                cmdCommand.Parameters.Add(DBUtils.GetDBParamInt32(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79329), GV.gv.UserData.ID));
                    
                cmdCommand.Transaction = DBUtils.dbTransaction;
                
                int i = cmdCommand.ExecuteNonQuery();

                DBUtils.Commit(this.Name + Translate.String.ce420cde8c95f58202e4e593abf2d1938(79372));
                // Once the commit succeeds, FormClosing keeps the record.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // DialogResult is not set on failure, so the dialog stays open; a new placeholder
                // is still deleted if the user then closes.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79397) + ex.Message);
                return;
            }
            // The dialog closes with OK only after a committed save.
            DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Deletes the placeholder that Setup inserted when the message was never saved; existing
        /// records are never deleted here.
        /// </summary>
        private void dlgCrmMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
            {
                int i = DBUtils.DeleteRecord(GV.gv.IMA_MainDBName + Translate.String.ce420cde8c95f58202e4e593abf2d1938(40276), Translate.String.ce420cde8c95f58202e4e593abf2d1938(78192), recID, false, false, false);
            }
        }

        /// <summary>
        /// Reloads the child rows of recID, then selects the row whose key equals SelectRow, unless
        /// SelectRow is -1.
        /// </summary>
        private void grid_read(int SelectRow)
        {
            //Nacte obrazovku grid:

            string sSQL = string.Format(Translate.String.ce420cde8c95f58202e4e593abf2d1938(79452), GV.gv.IMA_MainDBName, recID.ToString());

            TDataSetStruct dsStruct = DBUtils.GetDataSet(sSQL);

            if (dsStruct.BasePackage.Result == 0)
            {
                foreach (DataRow dr in dsStruct.dataSet.Tables[0].Rows)
                {
                    // Empty values in this column are shown as translated text instead of blanks.
                    if (dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(29075)].ToString() == "")
                        dr[Translate.String.ce420cde8c95f58202e4e593abf2d1938(29075)] = pLanguageClass.lngMain.TranslateOneValue(Translate.String.ce420cde8c95f58202e4e593abf2d1938(29094));
                }
                
                grdUsers.Setup(dsStruct.dataSet, Translate.String.ce420cde8c95f58202e4e593abf2d1938(40301), GV.gv.UserData.HeadersMultiline);
                if (SelectRow != -1) grdUsers.Locate(Translate.String.ce420cde8c95f58202e4e593abf2d1938(40301), SelectRow);
            }
            else
            {
                FileUtils.WriteInLogIMA(Translate.String.ce420cde8c95f58202e4e593abf2d1938(29136) + dsStruct.BasePackage.LogMessage);
            }
            
            // This runs after both branches, including a failed load.
            grdUsers.Columns[Translate.String.ce420cde8c95f58202e4e593abf2d1938(29075)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdUsers.Focus();
            // Delete is enabled only when the grid has at least one row.
            btnDelCRM.Enabled = grdUsers.Rows.Count > 0;


        }

        /// <summary>
        /// Handles both Insert and Edit. For Edit, iTryLockID carries the current row's key; for
        /// Insert it stays -1, which tells the child dialog to create a row under recID.
        /// </summary>
        private void tbFile_Click(object sender, EventArgs e)
        {
            string sSQL = GV.gv.IMA_MainDBName + Translate.String.ce420cde8c95f58202e4e593abf2d1938(40276);
            dlgSelectCrmMessageUser dlgSCM = new dlgSelectCrmMessageUser();
            try
            {
                int iTryLockID = -1;
                if (sender == tbFileEdit)
                {
                    // If another user holds the lock, the edit is skipped silently; the finally
                    // block still runs.
                    if (Locking.IsRecordLocked(sSQL, grdUsers.CurrentID) == true)
                    {
                        return;
                    }

                    Locking.LockRecord(sSQL, grdUsers.CurrentID);
                    iTryLockID = grdUsers.CurrentID;
                }

                // A non-zero Setup result is reported as an insert error, and the child dialog is
                // not shown.
                if (dlgSCM.Setup(iTryLockID, recID) == 0)
                {
                    dlgSCM.ShowDialog();
                    if (dlgSCM.DialogResult == DialogResult.OK)
                    {
                        // After a save, the grid reloads and selects the row that the child dialog
                        // reports in its recID.
                        grid_read(dlgSCM.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception eu)
            {
                gf.pMessage(Translate.String.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Translate.String.ce420cde8c95f58202e4e593abf2d1938(29283) + eu.Message);
            }
            finally
            {
                // The child dialog is disposed on every path, including an early return and an
                // exception.
                Locking.UnlockOwnRecord(sSQL, grdUsers.CurrentID);
                dlgSCM.Dispose();
            }

        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The selected row is deleted only after the user confirms.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)            
            {
                int i = DBUtils.DeleteRecord(GV.gv.IMA_MainDBName + Translate.String.ce420cde8c95f58202e4e593abf2d1938(79802), Translate.String.ce420cde8c95f58202e4e593abf2d1938(40301), grdUsers.CurrentID, false, true, false);
            }
            // The grid reloads whether or not a row was deleted.
            grid_read(-1);
        }

        #endregion

        #region New Grid

        private void grdUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // For anyone but the creator, a double-click does nothing, just as the disabled
            // toolbar blocks Edit.
            if (!bCurrentUserCreator) return;
            tbFile_Click(tbFileEdit, null);
        }
        
        #endregion


        #region Initializing

        /// <summary>
        /// Besides the layout, this wires btnOK, both Insert and Edit (to tbFile_Click), Delete,
        /// the grid double-click, Load and FormClosing to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmMessage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCRMTaskTitle = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pPanel2 = new pComponents.pPanel();
            this.tlsFiles = new pComponents.pToolStrip();
            this.tbFileInsert = new System.Windows.Forms.ToolStripButton();
            this.tbFileEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelCRM = new System.Windows.Forms.ToolStripButton();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.grdUsers = new pComponents.pDBGridViewSpecial();
            this.txtCRMTaskBody = new ucRichEdit();
            this.cboImportance = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.tlsFiles.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 446);
            this.pPanel1.Size = new System.Drawing.Size(851, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(651, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "tmzEdit1.png");
            this.imlGridMenu.Images.SetKeyName(1, "Delete1.png");
            this.imlGridMenu.Images.SetKeyName(2, "Refresh16.png");
            this.imlGridMenu.Images.SetKeyName(3, "ReportPreview.png");
            this.imlGridMenu.Images.SetKeyName(4, "Key.bmp");
            // 
            // txtCRMTaskTitle
            // 
            this.txtCRMTaskTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCRMTaskTitle.BackColor = System.Drawing.Color.White;
            this.txtCRMTaskTitle.DefaultValue = double.NaN;
            this.txtCRMTaskTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCRMTaskTitle.Location = new System.Drawing.Point(13, 24);
            this.txtCRMTaskTitle.MaxLength = 225;
            this.txtCRMTaskTitle.Name = "txtCRMTaskTitle";
            this.txtCRMTaskTitle.pColor = System.Drawing.Color.White;
            this.txtCRMTaskTitle.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCRMTaskTitle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCRMTaskTitle.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCRMTaskTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCRMTaskTitle.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCRMTaskTitle.pText1 = "";
            this.txtCRMTaskTitle.pText2 = "";
            this.txtCRMTaskTitle.pText3 = "";
            this.txtCRMTaskTitle.pType = TEditType.etText;
            this.txtCRMTaskTitle.Size = new System.Drawing.Size(393, 22);
            this.txtCRMTaskTitle.TabIndex = 2;
            this.txtCRMTaskTitle.Value = "";
            // 
            // pLabel5
            // 
            this.pLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(13, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(317, 21);
            this.pLabel5.TabIndex = 3;
            this.pLabel5.Text = "CRM title";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSplitContainer1.Location = new System.Drawing.Point(12, 15);
            this.pSplitContainer1.Name = "pSplitContainer1";
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel2);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.txtCRMTaskBody);
            this.pSplitContainer1.Panel2.Controls.Add(this.cboImportance);
            this.pSplitContainer1.Panel2.Controls.Add(this.txtCRMTaskTitle);
            this.pSplitContainer1.Panel2.Controls.Add(this.pLabel4);
            this.pSplitContainer1.Panel2.Controls.Add(this.pLabel1);
            this.pSplitContainer1.Panel2.Controls.Add(this.pLabel5);
            this.pSplitContainer1.Size = new System.Drawing.Size(826, 419);
            this.pSplitContainer1.SplitterDistance = 300;
            this.pSplitContainer1.TabIndex = 5;
            this.pSplitContainer1.TabStop = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.tlsFiles);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(294, 419);
            this.pPanel2.TabIndex = 32;
            // 
            // tlsFiles
            // 
            this.tlsFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlsFiles.AutoSize = false;
            this.tlsFiles.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsFiles.GradientBegin = System.Drawing.Color.White;
            this.tlsFiles.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsFiles.GradientEnd = System.Drawing.Color.Gainsboro;
            this.tlsFiles.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbFileInsert,
            this.tbFileEdit,
            this.btnDelCRM});
            this.tlsFiles.Location = new System.Drawing.Point(8, 37);
            this.tlsFiles.Name = "tlsFiles";
            this.tlsFiles.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
            this.tlsFiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsFiles.Size = new System.Drawing.Size(283, 31);
            this.tlsFiles.TabIndex = 30;
            this.tlsFiles.Text = "Přílohy";
            // 
            // tbFileInsert
            // 
            this.tbFileInsert.Image = global::ima.Properties.Resources.document_add;
            this.tbFileInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFileInsert.Name = "tbFileInsert";
            this.tbFileInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbFileInsert.Size = new System.Drawing.Size(69, 20);
            this.tbFileInsert.Text = "Insert";
            this.tbFileInsert.Click += new System.EventHandler(this.tbFile_Click);
            // 
            // tbFileEdit
            // 
            this.tbFileEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tbFileEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFileEdit.Name = "tbFileEdit";
            this.tbFileEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbFileEdit.Size = new System.Drawing.Size(67, 20);
            this.tbFileEdit.Text = "Edit";
            this.tbFileEdit.Click += new System.EventHandler(this.tbFile_Click);
            // 
            // btnDelCRM
            // 
            this.btnDelCRM.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelCRM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelCRM.Name = "btnDelCRM";
            this.btnDelCRM.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelCRM.Size = new System.Drawing.Size(90, 20);
            this.btnDelCRM.Text = "Delete file";
            this.btnDelCRM.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pLabel2.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(8, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(178, 20);
            this.pLabel2.TabIndex = 28;
            this.pLabel2.Text = "Files";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel4.Controls.Add(this.grdUsers);
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(8, 68);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(283, 344);
            this.pPanel4.TabIndex = 29;
            // 
            // grdUsers
            // 
            this.grdUsers.AllowUserToAddRows = false;
            this.grdUsers.AllowUserToDeleteRows = false;
            this.grdUsers.AllowUserToResizeColumns = false;
            this.grdUsers.AllowUserToResizeRows = false;
            this.grdUsers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.grdUsers.BackgroundColor = System.Drawing.Color.White;
            this.grdUsers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdUsers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUsers.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsers.GridColor = System.Drawing.Color.White;
            this.grdUsers.GridSettings = grsWhiteWhite;
            this.grdUsers.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdUsers.HiddenFields")));
            this.grdUsers.Language = null;
            this.grdUsers.Location = new System.Drawing.Point(0, 0);
            this.grdUsers.MenuImageList = null;
            this.grdUsers.MultiSelect = false;
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.NoOrderFields = null;
            this.grdUsers.OrderingColumnDiffColor = false;
            this.grdUsers.ReadOnly = true;
            this.grdUsers.RowHeadersVisible = false;
            this.grdUsers.RowTemplate.Height = 17;
            this.grdUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUsers.ShowChecks = false;
            this.grdUsers.ShowColProp = false;
            this.grdUsers.Size = new System.Drawing.Size(283, 344);
            this.grdUsers.TabIndex = 1;
            this.grdUsers.WrapTitle = false;
            this.grdUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUsers_CellDoubleClick);
            // 
            // txtCRMTaskBody
            // 
            this.txtCRMTaskBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCRMTaskBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.txtCRMTaskBody.Location = new System.Drawing.Point(13, 73);
            this.txtCRMTaskBody.Name = "txtCRMTaskBody";
            this.txtCRMTaskBody.Padding = new System.Windows.Forms.Padding(1);
            this.txtCRMTaskBody.Rtf = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1029{\\fonttbl{\\f0\\fnil\\fcharset0 MS Shell Db" +
    "g;}}\r\n\\viewkind4\\uc1\\pard\\lang1033\\f0\\fs17\\par\r\n}\r\n";
            this.txtCRMTaskBody.SelectedText = "";
            this.txtCRMTaskBody.Size = new System.Drawing.Size(501, 336);
            this.txtCRMTaskBody.TabIndex = 5;
            // 
            // cboImportance
            // 
            this.cboImportance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboImportance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboImportance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImportance.FormattingEnabled = true;
            this.cboImportance.Location = new System.Drawing.Point(412, 24);
            this.cboImportance.Name = "cboImportance";
            this.cboImportance.SearchValueResetInterval = 2000D;
            this.cboImportance.Size = new System.Drawing.Size(107, 22);
            this.cboImportance.TabIndex = 4;
            this.cboImportance.TranslateIt = false;
            // 
            // pLabel4
            // 
            this.pLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(412, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(107, 21);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "Importance";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(13, 49);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(317, 21);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Body";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgCrmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 482);
            this.ControlBox = true;
            this.Controls.Add(this.pSplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCrmMessage";
            this.SaveSettings = true;
            this.Text = "Posílaná zpráva - CRM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCrmMessage_FormClosing);
            this.Load += new System.EventHandler(this.dlgCrmMessage_Load);
            this.Controls.SetChildIndex(this.pSplitContainer1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            this.pSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.tlsFiles.ResumeLayout(false);
            this.tlsFiles.PerformLayout();
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion       

    }
}
