/*
 * A modal dialog edits one row of the VehBrands table, which has a single text field,
 * VehicleRegistrationNumber. Below the field, a grid lists the vehicletypes rows whose BrandID
 * equals that row's id. Setup must run before ShowDialog, because it sets recID, IsNew and
 * DelRecOnExit, and every later handler reads them. For a new record, Setup commits an empty row
 * at once so that child rows have a BrandID to point to. Closing without a successful OK deletes
 * that row again. The grid buttons open dlgVehType for the current brand, with record locking, and
 * reload the grid when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The form derives from Repository.dlgBase. DelRecOnExit, SyncGrid, SetTitle, btnOK, pPanel1,
    /// pPanel3, grs and imlGridMenu are not declared here, so they come from that base class.
    /// </summary>
    public class dlgVehBrand : Repository.dlgBase
    {
        private pComponents.pTextBox edVehBrand;
        private pComponents.pLabel pLabel1;
        private pComponents.pDBGridViewSpecial_Ima2 dgrid;
        private pComponents.pPanel pPanel2;
        private pComponents.pToolButton btnDelete;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnInsert;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// A value of -1 means a new record is wanted. After Setup it holds the real id, which the
        /// grid query and dlgVehType use as BrandID.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// This value is only passed to SetTitle.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Setup sets this flag, and btnOK_Click reads it to run the duplicate check only for newly
        /// inserted rows.
        /// </summary>
        public bool IsNew = false;
        private System.ComponentModel.IContainer components = null;

        public dlgVehBrand()
        {
            InitializeComponent();

            // This is set after InitializeComponent, because the designer code assigns null to
            // Language.
            this.dgrid.Language = global::Utils.pLanguageClass.lngMain;
        }

        private void dlgVehBrand_Load(object sender, EventArgs e)
        {
            // Load runs inside ShowDialog, after Setup, so recID already holds the stored id here.
            SetTitle(recID, copyID);
            edVehBrand.Focus();
        }

        /// <summary>
        /// Returns 0 on success, -3 when the insert right is missing, and -1 when loading fails or
        /// an exception occurs. Both the new and the edit paths require the CanInsert right.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (!Functions.GetRightValue("IMAModuleFolderID", Functions.RightValues.CanInsert))
                {
                    gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }
                // если вставляем новую запись
                if (recID == -1)
                {
                    IsNew = true;
                    // The placeholder row is inserted with an empty string and committed in its
                    // own transaction. This gives the brand an id before the user types anything.
                    System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText =
                      "INSERT INTO VehBrands (VehicleRegistrationNumber) VALUES (@VehicleRegistrationNumber)";
#pragma warning disable CS0219 // The variable 'PI' is assigned but its value is never used
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@VehicleRegistrationNumber", ""));
#pragma warning restore CS0219 // The variable 'PI' is assigned but its value is never used
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    // The new key is read inside the open transaction, before Commit.
                    recID = DBUtils.ReturnPK("VehBrands", "Id");
                    global::Utils.Definitions.TBaseStruct BasePackage1 = DBUtils.Commit();
                    // If the dialog is closed without a successful OK, this flag makes FormClosing
                    // delete the placeholder row.
                    DelRecOnExit = true;
                }
                else
                {
                    IsNew = false;
                    //Если редактируем запись, то загружаем данные из базы данных
                    global::Utils.Definitions.TDataSetStruct PackageDataSet = new global::Utils.Definitions.TDataSetStruct();
                    // If no row matches, Rows[0] throws, and the catch block returns -1.
                    PackageDataSet = DBUtils.GetDataSet("SELECT * FROM VehBrands WHERE ID=" + recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (PackageDataSet.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    else
                    {
                        DataRow dr = PackageDataSet.dataSet.Tables[0].Rows[0];
                        DoLoadData(dr);
                    }
                }
                // Passing -1 means no grid row is located after loading.
                LoadData(-1);
                return 0;
            }
            catch (Exception x)
            {
                FileUtils.WriteInLogIMA("dlgVehBrandODioInsert.Setup:" + x.Message);
                return -1;
            }
        }

        private void DoLoadData(DataRow dr)
        {
            edVehBrand.Text = dr["VehicleRegistrationNumber"].ToString();
        }

        private void dlgVehBrand_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on Cancel or the window close button while the placeholder row is still
            // unsaved.
            if (DelRecOnExit)
            {
                int cnt = -5;
                cnt = DBUtils.DeleteRecord("VehBrands", "Id", recID, false, false, true);
            }
            // Saves the grid layout under the form's Name. LoadData reads it back with
            // GetGridProperties.
            GridFunctions.SaveGridProperties(dgrid, this.Name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace is rejected. DialogResult stays unset, so the dialog
            // remains open.
            if (edVehBrand.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edVehBrand.Focus();
                return;
            }
            // The placeholder row holds "", so for any non-empty text it never counts as its own
            // duplicate. For example, if "AB123" already exists in another row, the save stops
            // with DuplicateMessage. If the check query throws, the save continues.
            if (IsNew)
            {
                global::Utils.Definitions.TDataSetStruct PackageDataSet = new global::Utils.Definitions.TDataSetStruct();
                PackageDataSet = DBUtils.GetDataSet("select VehicleRegistrationNumber from VehBrands where VehicleRegistrationNumber=@name", new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@name", edVehBrand.Text.Trim()) });
                try
                {
                    if (PackageDataSet.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                        edVehBrand.Focus();
                        return;
                    }
                }
                catch { }
            }

            // The text is stored untrimmed, although the checks above compared the trimmed value.
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText =
              "UPDATE VehBrands SET " +
              "VehicleRegistrationNumber=@VehicleRegistrationNumber where id=" + recID.ToString();
            cmd.Parameters.Add(DBUtils.GetDBParamString("@VehicleRegistrationNumber", edVehBrand.Text));
            try
            {
                global::Utils.Definitions.TTransactionStruct res = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("VehBrands", "Id");
                global::Utils.Definitions.TBaseStruct BasePackage1 = DBUtils.Commit();
                // Clearing the flag keeps the row when the form closes.
                DelRecOnExit = false;
            }
            catch (Exception x)
            {
                DBUtils.Rollback();
                // On a duplicate-key error the dialog stays open for correction. Any other error
                // is logged and reported, and the dialog also stays open.
                if (Functions.IsDuplicate(x.Message))
                {
                    edVehBrand.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgVehBrand.OKButtonClick:" + x.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Setting DialogResult closes the modal dialog with an OK result.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ARecID is the id of the child row to select after the reload, or -1 to select none.
        /// </summary>
        private void LoadData(int ARecID)
        {
            global::Utils.Definitions.TDataSetStruct PackageDataSet = new global::Utils.Definitions.TDataSetStruct();
            PackageDataSet = DBUtils.GetDataSet(dgrSQL());
            if (PackageDataSet.BasePackage.Result == 0)
            {
                // Saved column settings are applied before the data is bound.
                GridFunctions.GetGridProperties(dgrid, this.Name);
                dgrid.Setup(PackageDataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                if (ARecID != -1)
                    dgrid.Locate("ID", ARecID);
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgVehBrand.LoadData:" + PackageDataSet.BasePackage.LogMessage);

            }
            // Edit and Delete are available only while the grid has rows, so dgrid.CurrentID
            // refers to an existing row.
            btnEdit.Enabled = dgrid.Rows.Count > 0;
            btnDelete.Enabled = dgrid.Rows.Count > 0;
        }

        /// <summary>
        /// The grid lists the brand's vehicle types (dlgVehType writes them with the brand as BrandID).
        /// </summary>
        private string dgrSQL()
        {
            return
            " select * from vehicletypes where BrandID=" + recID.ToString();
        }

        /// <summary>
        /// This handler serves Insert, Edit and a double-click on a cell, because btnInsert.Click
        /// is also wired to it. Only a sender of btnEdit locks the current row and passes its ID.
        /// Insert passes -1, so dlgVehType creates a new row under this brand (recID).
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string TableName = "vehicletypes";

            dlgVehType frm = new dlgVehType();
            try
            {
                // Turned off while the child dialog is open and restored in finally.
                SyncGrid = false;
                int EditID = -1;

                #region IF OPEN EDIT
                if (sender == btnEdit)
                {
                    // If the row is locked elsewhere, the method returns here, but finally still
                    // runs.
                    if (Locking.IsRecordLocked(TableName, dgrid.CurrentID)) { return; }

                    //Блокируем запись
                    Locking.LockRecord(TableName, dgrid.CurrentID);
                    //Настраиваем форму
                    EditID = dgrid.CurrentID;
                }
                #endregion

                // A non-zero result from Setup skips the dialog and shows the insert error.
                if (frm.Setup(EditID, recID) == 0)
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // frm.recID relocates the inserted or edited row after the reload.
                        LoadData(frm.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }

            }
            catch (Exception x)
            {
                DialogResult dr = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgVehBrand.btnEdit_Click:" + x.Message);
            }
            finally
            {
                //подготавливаем для закрвыания и закрываем
                Locking.UnlockOwnRecord(TableName, dgrid.CurrentID);
                SyncGrid = true;
                // The child form is disposed whether or not it was shown.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected vehicletypes row after a lock check and a Yes/No confirmation, then
        /// reloads the grid with no row selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string TableName = "vehicletypes";

            //Проверяем блокирована ли запись
            if (Locking.IsRecordLocked(TableName, dgrid.CurrentID)) { return; }


            DialogResult dr = DialogResult.Yes;
            dr = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                DBUtils.DeleteRecord(TableName, "ID", dgrid.CurrentID);
                LoadData(-1);
            }
        }

        private void dgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored. A double-click on a data cell acts
            // like Edit.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
            { }
            else
                btnEdit_Click(btnEdit, null);
        }

        private void btnOrderSettings_Click(object sender, EventArgs e)
        {
            // This is raised through the grid's pOnPropChangeClick event, wired in
            // InitializeComponent.
            GridFunctions.EditGridProperties(dgrid, this.Name);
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehBrand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.edVehBrand = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.dgrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnInsert = new pComponents.pToolButton();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 369);
            this.pPanel1.Size = new System.Drawing.Size(481, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(271, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // edVehBrand
            // 
            this.edVehBrand.BackColor = System.Drawing.Color.White;
            this.edVehBrand.DefaultValue = System.Double.NaN;
            this.edVehBrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edVehBrand.Location = new System.Drawing.Point(12, 30);
            this.edVehBrand.MaxLength = 150;
            this.edVehBrand.Name = "edVehBrand";
            this.edVehBrand.pColor = System.Drawing.Color.White;
            this.edVehBrand.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edVehBrand.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edVehBrand.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edVehBrand.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edVehBrand.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edVehBrand.pText1 = "";
            this.edVehBrand.pText2 = "";
            this.edVehBrand.pText3 = "";
            this.edVehBrand.pType = TEditType.etText;
            this.edVehBrand.Size = new System.Drawing.Size(259, 22);
            this.edVehBrand.TabIndex = 1;
            this.edVehBrand.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(259, 18);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "Vehicle registration number";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dgrid
            // 
            this.dgrid.AllowUserToAddRows = false;
            this.dgrid.AllowUserToDeleteRows = false;
            this.dgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrid.BackgroundColor = System.Drawing.Color.Silver;
            this.dgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid.GridSettings = this.grs;
            this.dgrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgrid.HiddenFields")));
            this.dgrid.Language = null;
            this.dgrid.Location = new System.Drawing.Point(14, 111);
            this.dgrid.MenuImageList = null;
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.NoOrderFields = "ID,ImportRecordID";
            this.dgrid.OrderingColumnDiffColor = true;
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersWidth = 25;
            this.dgrid.RowTemplate.Height = 17;
            this.dgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.ShowChecks = false;
            this.dgrid.ShowColProp = true;
            this.dgrid.ShowZeros = true;
            this.dgrid.Size = new System.Drawing.Size(455, 244);
            this.dgrid.TabIndex = 8;
            this.dgrid.TabStop = false;
            this.dgrid.WrapTitle = false;
            this.dgrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.btnOrderSettings_Click);
            this.dgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrid_CellDoubleClick);
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.btnDelete);
            this.pPanel2.Controls.Add(this.btnEdit);
            this.pPanel2.Controls.Add(this.btnInsert);
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(14, 83);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(455, 28);
            this.pPanel2.TabIndex = 7;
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
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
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
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnInsert.Checked = false;
            this.btnInsert.Down = false;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnInsert.FormNameToStart = "";
            this.btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.btnInsert.Location = new System.Drawing.Point(3, 0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.RightName = "";
            this.btnInsert.Size = new System.Drawing.Size(75, 28);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.TabStop = false;
            this.btnInsert.Text = "Insert";
            this.btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 65);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(328, 15);
            this.pLabel2.TabIndex = 6;
            this.pLabel2.Text = "List of vehicle registration numbers";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgVehBrand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 405);
            this.ControlBox = true;
            this.Controls.Add(this.dgrid);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.edVehBrand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgVehBrand";
            this.SaveSettings = true;
            this.Text = "VehBrands";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgVehBrand_FormClosing);
            this.Load += new System.EventHandler(this.dlgVehBrand_Load);
            this.Controls.SetChildIndex(this.edVehBrand, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.dgrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
