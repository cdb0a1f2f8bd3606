/*
 * Edits one fixedglamerge header record and its fixedglamergedetail lines. Setup fills the four
 * combos from unlocked fixed-asset GLAccounts and from CompanyClassification, inserts an empty
 * header when no ID is given, then loads the detail grid and the header's saved combo values. Add
 * and Edit open dlgGLAMergeOneLine for one line, holding a record lock while editing, and reload
 * the grid afterwards; Delete removes the selected line. OK writes the four combo selections back
 * to the header inside a transaction, and closing the form with no lines deletes the header. Setup
 * must run before the form is shown, because every query filters on recID.
 */
using ImaCommonSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.Collections.Specialized;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgGLAMergeEdit : Repository.dlgBase
    {
        #region Constructors

        /// <summary>
        /// ID of the header being edited: -1 until Setup assigns it or creates a new row. Every
        /// query, update and delete in this form filters on it.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        public dlgGLAMergeEdit()
        {
            InitializeComponent();
            grid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }

        #endregion


        #region Form Events

        void dlgFixedGLAEdit_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
        }

        /// <summary>
        /// True only while Setup is running; the finally block resets it even when Setup throws.
        /// </summary>
        public bool IsFromSetup = false;
        //  ************* Dialog setup function ***************

        public int Setup(int id)
        {
            try
            {
                
                IsFromSetup = true;

                recID = id;

                // Both account combos are filled from this one result, so each gets its own Copy
                // of the DataSet; the same is done for the two classification combos.
                TDataSetStruct ds1 = DBUtils.GetDataSet(string.Format("SELECT ID, Code, FullName, IsSupplierFA FROM {0}.GLAccounts WHERE IfFixedAssetsAccount = 1 and Locked = 0 Order By Code", GV.gv.IMA_MainDBName));
                TDataSetStruct ds2 = DBUtils.GetDataSet(string.Format("SELECT ID, Code, Name FROM {0}.CompanyClassification Order By Code", GV.gv.IMA_MainDBName));
                Functions.FillMultiColumnCombo(cmbGLAccount4, "ID", "FullName", ds1.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbGLAccount4SC, "ID", "FullName", ds1.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbClassificationAccount, "ID", "Name", ds2.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cmbClassificationAccountSC, "ID", "Name", ds2.dataSet.Copy(), false, true);

                // New header: a blank row is inserted, carrying UserID when the user ID is not -1,
                // and its key is read back inside the same transaction. Detail lines added later
                // can then point to it through GLAMergeID.
                if (recID == -1)
                {
                    DBUtils.BeginTransaction();
                    int idCurrUser = GV.gv.UserData.ID;
                    if (idCurrUser != -1)
                        DBUtils.RunOneSQL(String.Concat("INSERT INTO fixedglamerge(UserID) VALUES(", idCurrUser, ");"), false, false);
                    else
                        DBUtils.RunOneSQL("INSERT INTO fixedglamerge Values();", false, false);
                    recID = DBUtils.ReturnPK("fixedglamerge", "ID");
                    TBaseStruct bs = DBUtils.Commit();
                    DelRecOnExit = true;                    
                }

                // The grid is loaded before the header values; -1 means no row is selected after
                // the load.
                RefreshData(-1);
                LoadData();

                // Returns 0 on success and -1 after logging any exception.
                return 0;
             }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(Name + ": " + ex.Message);
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }

        void LoadData()
        {
            // Reads Rows[0] without a row-count check, so the header with this ID must exist.
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM fixedglamerge WHERE ID = " + recID.ToString());
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Name + ": Error: " + ds.BasePackage.LogMessage);
                return;
            }

            Functions.SetComboValue(cmbGLAccount4, ds.dataSet.Tables[0].Rows[0]["GLAccountFixedAssetID"]);
            Functions.SetComboValue(cmbGLAccount4SC, ds.dataSet.Tables[0].Rows[0]["GLAccountFixedAssetSCID"]);
            Functions.SetComboValue(cmbClassificationAccount, ds.dataSet.Tables[0].Rows[0]["GlAccountFixedAssetClassificationID"]);
            Functions.SetComboValue(cmbClassificationAccountSC, ds.dataSet.Tables[0].Rows[0]["GlAccountFixedAssetSCClassificationID"]);
        }

        /// <summary>
        /// locate is the ID of a detail line to select after the reload, or -1 to skip selection.
        /// If the query fails, the error is logged and the grid keeps its previous contents.
        /// </summary>
        void RefreshData(int locate)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(String.Concat("SELECT * FROM fixedglamergedetail WHERE GLAMergeID = ", recID));
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Name + ": Error: " + ds.BasePackage.LogMessage);
                return;
            }
            grid.Setup(ds.dataSet, "fixedglamergedetail", GV.gv.UserData.HeadersMultiline);
            // Column F14 takes up the width left over by the other columns.
            grid.Columns["F14"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            if (locate != -1)
                grid.Locate("fixedglamergedetail", locate);
        }

        /// <summary>
        /// Runs on every close, whether OK or Cancel: a header left with no detail lines is
        /// deleted.
        /// </summary>
        void dlgFixedGLAEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (grid.RowCount == 0)
            {
                TBaseStruct bs = DBUtils.RunOneSQL("DELETE FROM fixedglamerge WHERE ID = " + recID, false, true);
            }
        }

        /// <summary>
        /// Handles both btnAdd and btnEdit, and sender tells them apart. Add passes currID -1 to
        /// the child dialog, which then creates a new line; Edit passes the selected line's ID
        /// after checking that it is not locked.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            dlgGLAMergeOneLine frm = new dlgGLAMergeOneLine();
            int currID = -1;

            try
            {
                SyncGrid = false;

                if (sender == btnEdit)
                {
                    currID = grid.CurrentID;
                    if (Locking.IsRecordLocked("fixedglamergedetail", currID))
                        { currID = -1; return; }
                    Locking.LockRecord("fixedglamergedetail", currID);
                }

                if (frm.Setup(currID, recID) == 0)
                {
                    DialogResult dr = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and selects the line the child dialog just saved, using
                        // its recID.
                        RefreshData(frm.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr2 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(" GridButtonsClick: Error: " + ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return: re-enables grid sync, releases
                // the lock taken for Edit, and disposes the child dialog.
                SyncGrid = true;
                Locking.UnlockOwnRecord("fixedglamergedetail", currID);
                frm.Dispose();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Deletes the selected line and reloads the grid with nothing selected.
                int result = DBUtils.DeleteRecord("fixedglamergedetail", "fixedglamergedetail", grid.CurrentID);
                RefreshData(-1);
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();
            // recID is concatenated into the SQL text, while the four combo selections are bound
            // as parameters through GetDBParamInt32BiggerThan0.
            cmd.CommandText = "UPDATE fixedglamerge SET GLAccountFixedAssetID = @GLAccountFixedAssetID, GLAccountFixedAssetSCID = @GLAccountFixedAssetSCID, GLAccountFixedAssetClassificationID = @GLAccountFixedAssetClassificationID, GLAccountFixedAssetSCClassificationID = @GLAccountFixedAssetSCClassificationID WHERE ID = " + recID.ToString();
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GLAccountFixedAssetID", Functions.ComboSelValue(cmbGLAccount4)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GLAccountFixedAssetSCID", Functions.ComboSelValue(cmbGLAccount4SC)));            
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GLAccountFixedAssetClassificationID", Functions.ComboSelValue(cmbClassificationAccount)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@GLAccountFixedAssetSCClassificationID", Functions.ComboSelValue(cmbClassificationAccountSC)));
            
            try
            {
                // The command is attached to the transaction opened here, so the update commits or
                // rolls back as one unit.
                TTransactionStruct ts = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int result = cmd.ExecuteNonQuery();
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // A failed update is rolled back and logged, and execution then continues to the
                // line below.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(": Error: " + ex.Message);
            }

            // Set after both a successful and a failed update, so the caller sees OK either way.
            DialogResult = DialogResult.OK;
        }

        #endregion

        //  ************* Form Initialization ************* //

        #region Form Initialization

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both btnAdd and btnEdit are wired to btnAdd_Click. btnRefresh and toolStripSeparator1
        /// are hidden, and FormClosing and Load are hooked to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGLAMergeEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();            
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.cmbGLAccount4 = new pComponents.pMultiColumnCombo();
            this.cmbGLAccount4SC = new pComponents.pMultiColumnCombo();
            this.cmbClassificationAccountSC = new pComponents.pMultiColumnCombo();
            this.cmbClassificationAccount = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.TabIndex = 5;
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Text = "&Zpět";
            //
            // pPanel3
            //
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.TabIndex = 0;
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add_16.gif");
            this.imlGridMenu.Images.SetKeyName(1, "edit_16.gif");
            this.imlGridMenu.Images.SetKeyName(2, "delete_16.gif");
            this.imlGridMenu.Images.SetKeyName(3, "refresh_16.gif");
            this.imlGridMenu.Images.SetKeyName(4, "layout.gif");
            //
            // toolStrip1
            //
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(668, 31);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "pToolStrip1";
            //
            // btnAdd
            //
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAdd.Size = new System.Drawing.Size(71, 20);
            this.btnAdd.Text = "Přidat";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 20);
            this.btnEdit.Text = "Změnit";
            this.btnEdit.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnDelete
            //
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(80, 20);
            this.btnDelete.Text = "Smazat";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator1.Visible = false;
            //
            // btnRefresh
            //
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(86, 20);
            this.btnRefresh.Text = "Obnovit";
            this.btnRefresh.Visible = false;
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            //
            // grid
            //
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.DisplayBlobRectangle = true;
            this.grid.GridSettings = grs;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new System.Drawing.Point(0, 145);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = null;
            this.grid.OrderingColumnDiffColor = true;
            this.grid.ReadOnly = true;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = false;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = true;
            this.grid.Size = new System.Drawing.Size(668, 302);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 4;
            this.grid.WrapTitle = false;            
            
            //
            // pLabel1
            //
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 40);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(262, 17);
            this.pLabel1.TabIndex = 18;
            this.pLabel1.Text = "Majetkový účet";
            this.pLabel1.UseCompatibleTextRendering = true;
            //
            // pLabel2
            //
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(342, 40);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(262, 17);
            this.pLabel2.TabIndex = 19;
            this.pLabel2.Text = "Poz.účet companyRules";
            this.pLabel2.UseCompatibleTextRendering = true;
            //
            // cmbGLAccount4
            //
            this.cmbGLAccount4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGLAccount4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGLAccount4.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGLAccount4.columnNames")));
            this.cmbGLAccount4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGLAccount4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGLAccount4.FormattingEnabled = true;
            this.cmbGLAccount4.Location = new System.Drawing.Point(12, 60);
            this.cmbGLAccount4.Name = "cmbGLAccount4";
            this.cmbGLAccount4.Size = new System.Drawing.Size(313, 23);
            this.cmbGLAccount4.TabIndex = 0;
            //
            // cmbGLAccount4SC
            //
            this.cmbGLAccount4SC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGLAccount4SC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGLAccount4SC.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGLAccount4SC.columnNames")));
            this.cmbGLAccount4SC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGLAccount4SC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGLAccount4SC.FormattingEnabled = true;
            this.cmbGLAccount4SC.Location = new System.Drawing.Point(342, 60);
            this.cmbGLAccount4SC.Name = "cmbGLAccount4SC";
            this.cmbGLAccount4SC.Size = new System.Drawing.Size(313, 23);
            this.cmbGLAccount4SC.TabIndex = 1;
            //
            // cmbClassificationAccountSC
            //
            this.cmbClassificationAccountSC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbClassificationAccountSC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClassificationAccountSC.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbClassificationAccountSC.columnNames")));
            this.cmbClassificationAccountSC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbClassificationAccountSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassificationAccountSC.FormattingEnabled = true;
            this.cmbClassificationAccountSC.Location = new System.Drawing.Point(342, 116);
            this.cmbClassificationAccountSC.Name = "cmbClassificationAccountSC";
            this.cmbClassificationAccountSC.Size = new System.Drawing.Size(313, 23);
            this.cmbClassificationAccountSC.TabIndex = 3;
            //
            // cmbClassificationAccount
            //
            this.cmbClassificationAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbClassificationAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClassificationAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbClassificationAccount.columnNames")));
            this.cmbClassificationAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbClassificationAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassificationAccount.FormattingEnabled = true;
            this.cmbClassificationAccount.Location = new System.Drawing.Point(12, 116);
            this.cmbClassificationAccount.Name = "cmbClassificationAccount";
            this.cmbClassificationAccount.Size = new System.Drawing.Size(313, 23);
            this.cmbClassificationAccount.TabIndex = 2;
            //
            // pLabel3
            //
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(342, 96);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(313, 17);
            this.pLabel3.TabIndex = 23;
            this.pLabel3.Text = "Poz.klasif.účet companyRules";
            this.pLabel3.UseCompatibleTextRendering = true;
            //
            // pLabel4
            //
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 96);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(313, 17);
            this.pLabel4.TabIndex = 22;
            this.pLabel4.Text = "Klasifikační účet";
            this.pLabel4.UseCompatibleTextRendering = true;
            //
            // GLAMergeEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);            
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.cmbClassificationAccountSC);
            this.Controls.Add(this.cmbClassificationAccount);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.cmbGLAccount4SC);
            this.Controls.Add(this.cmbGLAccount4);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "GLAMergeEdit";
            this.Text = "Detail majetků";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgFixedGLAEdit_FormClosing);
            this.Load += new System.EventHandler(this.dlgFixedGLAEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);            
            this.Controls.SetChildIndex(this.cmbGLAccount4, 0);
            this.Controls.SetChildIndex(this.cmbGLAccount4SC, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.cmbClassificationAccount, 0);
            this.Controls.SetChildIndex(this.cmbClassificationAccountSC, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private pComponents.pToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private pComponents.pDBGridViewSpecial_Ima2 grid;        
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pMultiColumnCombo cmbGLAccount4;
        private pComponents.pMultiColumnCombo cmbGLAccount4SC;
        private pComponents.pMultiColumnCombo cmbClassificationAccountSC;
        private pComponents.pMultiColumnCombo cmbClassificationAccount;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        #endregion

    }
}
