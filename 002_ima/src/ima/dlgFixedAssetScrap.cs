/*
 * A modal form that edits one header record, made up of a date, a reason, an act text and an
 * extract number, and shows a grid of detail rows that belong to it. Setup must run before the
 * form is shown. It either loads an existing header or inserts a new one at once, so the child
 * rows have a parent key. DelRecOnExit links Setup, btnOK_Click and FormClosing: a header inserted
 * by Setup is deleted on close unless OK saved it. Every grid change ends in putGrid, which
 * reloads the rows for recID.
 */
namespace ima {
    using DatabaseUtils;
    using pComponents;
    using pCommon;
    using Repository;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public class dlgFixedAssetScrap : dlgBase {

        private pTextBox txtReason;
        private pLabel lblReason;
        private pSpecialDateTimePicker dtpScrapDate;
        private pLabel lblScrapDate;
        private pTextBox txtAct;
        private pLabel lblAct;
        private pTextBox txtExtractNo;
        private pLabel lblExtractNo;
        private pPanel pnlGrid;
        private pToolStrip tsGrid;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator tssSeparator;
        private ToolStripButton tsbRefresh;
        private pDBGridViewSpecial_Ima2 grdRecords;
        /// <summary>
        /// Header key. -1 means no header yet; Setup replaces it with the loaded id or the newly
        /// inserted key. copyID is only passed to SetTitle.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private IContainer components = null;

        public dlgFixedAssetScrap() {
            InitializeComponent();

            grdRecords.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsGrid);
        }

        private void dlgFixedAssetScrap_Load(object sender, EventArgs eventArgs) {

            this.SetTitle(recID, copyID);
            bool focused = dtpScrapDate.Focus();


        }

        /// <summary>
        /// Підготування
        /// </summary>
        public int Setup(int id) {
            // Returns 0 on success and -1 on a failed load or on any exception from either path,
            // which the catch below logs.
            try {
                recID = id;


                if (recID != -1) {
                    TDataSetStruct pr;
                    DataRow r;
                    // If the query reports a nonzero result, the method stops before touching any
                    // control, so the fields keep their designer defaults.
                    pr = DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(974064) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (pr.BasePackage.Result != 0) {
                        return -1;
                    }
                    r = pr.dataSet.Tables[0].Rows[0];
                    putRow(r);
                }
                else {

                    //Документ створюємо
                    dtpScrapDate.Value = GV.gv.ServerDate.date_int;
                    DbCommand q = null;

                    // Replaces the InsertCommand of the shared data adapter with a fresh command
                    // before using it.
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    q = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;
                    q.CommandText = StringTable.Get(974157);

                    q.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(974345), dtpScrapDate.Value));
                    q.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(974368), GV.gv.UserData.ID));

                    // The transaction starts only after the parameters are bound. The command is
                    // then attached to the shared DBUtils.dbTransaction, not to the returned
                    // struct.
                    TTransactionStruct tr = DBUtils.BeginTransaction();


                    q.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int rowsAffected = q.ExecuteNonQuery();
                    // The new key is read inside the same transaction, before Commit, so it refers
                    // to the row just inserted.
                    recID = DBUtils.ReturnPK(StringTable.Get(974397), StringTable.Get(974430));

                    DBUtils.Commit();
                    // Marks the placeholder header for deletion if the user leaves without
                    // pressing OK.
                    DelRecOnExit = true;
                }

                // -1 reloads the rows without selecting a particular one.
                putGrid(-1);

                return 0;
            }
            catch (Exception e) {
                TBaseStruct tr = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(974443) + e.Message);
                return -1;
            }
        }

        private void putRow(DataRow row) {
            // The date is assigned only when the column is not null; otherwise the picker keeps
            // its designer value of -1, which btnOK_Click rejects. The text fields take DBNull as
            // an empty string.
            if (!(row[StringTable.Get(974496)] == DBNull.Value))
                dtpScrapDate.Value = (int)row[StringTable.Get(974496)];
            txtExtractNo.Text = row[StringTable.Get(974517)].ToString();
            txtAct.Text = row[StringTable.Get(974540)].ToString();
            txtReason.Text = row[StringTable.Get(974567)].ToString();
        }

        private void btnOK_Click(object sender, EventArgs eventArgs) {
            DbCommand q = null;
            // -1 is the picker's empty value (set in InitializeComponent), so the user must pick a
            // date before saving.
            if (dtpScrapDate.Value == -1) {
                gf.pMessage(StringTable.Get(421858), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool focused = dtpScrapDate.Focus();
                return;
            }


            q = DBUtils.CommandUpdate();


            // The header key is appended to the command text, while the field values go in as
            // parameters.
            q.CommandText = StringTable.Get(974586) + recID.ToString();
            q.Parameters.Add(DBUtils.GetDBParamDate(StringTable.Get(974345), dtpScrapDate.Value));
            q.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(974918), txtReason.Text));
            q.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(974939), txtAct.Text));
            q.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(974968), txtExtractNo.Text));

            try {
                TTransactionStruct tr = DBUtils.BeginTransaction();

                q.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int rowsAffected = q.ExecuteNonQuery();
                if (recID == -1)
                    recID = DBUtils.ReturnPK(StringTable.Get(974397), StringTable.Get(974430));
                TBaseStruct commitResult = DBUtils.Commit();

                // After a successful commit, closing the form no longer deletes the header.
                DelRecOnExit = false;
            }
            catch (Exception e) {
                TBaseStruct tr = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(974993) + e.Message);
                gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                return;
            }

            // Reached only after a successful commit, so the caller gets OK only when the update
            // succeeded.
            DialogResult = DialogResult.OK;
        }

        private void putGrid(int locateID) {
            // recID is formatted into the query text, so only the rows for this header are loaded.
            string sql = string.Format(StringTable.Get(975058), recID);
            TDataSetStruct data = DBUtils.GetDataSet(sql);
            if (data.BasePackage.Result == 0) {
                // The key column named here is the same one used by Locate and by tsbDelete_Click.
                grdRecords.Setup(data.dataSet, StringTable.Get(975462), GV.gv.UserData.HeadersMultiline);

                grdRecords.Columns[StringTable.Get(974041)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (locateID != -1)
                    grdRecords.Locate(StringTable.Get(975462), locateID);
            }
            else {
                // On failure the error is only logged; grdRecords.Setup is not called.
                FileUtils.WriteInLogIMA(StringTable.Get(975477) + data.BasePackage.LogMessage);
            }
        }

        private void dlgFixedAssetScrap_FormClosing(object sender, FormClosingEventArgs eventArgs) {
            try {
                // True only between Setup's insert and a successful OK, so cancelling removes the
                // header it created.
                if (DelRecOnExit) {
                    int deleted = DBUtils.DeleteRecord(StringTable.Get(974397), StringTable.Get(974430), recID, false, false, true);
                }
            }
            catch (Exception e) {
                TBaseStruct tr = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(975546) + e.Message);
            }
        }

        /// <summary>
        /// Shared by the Add and Edit buttons; sender decides which. cid stays -1 for a new row,
        /// and the detail dialog receives recID as the parent.
        /// </summary>
        private void tsbAddEdit_Click(object sender, EventArgs eventArgs) {
            dlgNewFAScrapRecord dlg = new dlgNewFAScrapRecord();

            try {
                // Kept false while the detail dialog is open; the finally block restores it on
                // every exit, including the early return below.
                SyncGrid = false;
                int setupResult;

                #region SETUP
                {
                    int cid = -1;
                    if (sender == tsbEdit) {
                        // If another user has locked the row, the method returns without opening
                        // the dialog.
                        bool locked = Locking.IsRecordLocked(StringTable.Get(975611), grdRecords.CurrentID);
                        if (locked)
                            return;
                        Locking.LockRecord(StringTable.Get(975611), grdRecords.CurrentID);
                        cid = grdRecords.CurrentID;
                    }
                    setupResult = dlg.Setup(cid, recID);
                }
                #endregion

                #region RUN 
                {
                    if (setupResult == 0) {
                        DialogResult result = dlg.ShowDialog();
                        // The grid is reloaded whatever the dialog result was, and it selects the
                        // row id the dialog ended with.
                        putGrid(dlg.recID);
                    }
                    else
                        Functions.ShowInsertError();
                }
                #endregion
            }
            catch (Exception e) {
                gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA(StringTable.Get(975656) + e.Message);
            }
            finally {
                // Unlocks by the dialog's final recID, not by grdRecords.CurrentID.
                Locking.UnlockOwnRecord(StringTable.Get(975611), dlg.recID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs eventArgs) {
            // Deletes the current detail row by its key, then reloads the grid with no row
            // selected.
            int deleted = DBUtils.DeleteRecord(StringTable.Get(975611), StringTable.Get(975462), grdRecords.CurrentID, true, true, true);
            putGrid(-1);

        }

        private void tsbRefresh_Click(object sender, System.EventArgs eventArgs) {
            // Reloads the grid and keeps the current row selected.
            putGrid(grdRecords.CurrentID);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires btnOK, the four toolbar buttons, Load and FormClosing. The
        /// extract number field and its label start hidden, and the date picker starts at -1.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgFixedAssetScrap));
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.txtReason = new pTextBox();
            this.lblReason = new pLabel();
            this.dtpScrapDate = new pSpecialDateTimePicker();
            this.lblScrapDate = new pLabel();
            this.txtAct = new pTextBox();
            this.lblAct = new pLabel();
            this.txtExtractNo = new pTextBox();
            this.lblExtractNo = new pLabel();
            this.pnlGrid = new pPanel();
            this.grdRecords = new pDBGridViewSpecial_Ima2();
            this.tsGrid = new pToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tssSeparator = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)(this.grdRecords)).BeginInit();
            this.tsGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 404);
            this.pPanel1.Size = new System.Drawing.Size(575, 36);
            this.pPanel1.TabIndex = 4;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(375, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.White;
            this.txtReason.DefaultValue = double.NaN;
            this.txtReason.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtReason.Location = new System.Drawing.Point(12, 74);
            this.txtReason.Name = StringTable.Get(975723);
            this.txtReason.pColor = System.Drawing.Color.White;
            this.txtReason.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtReason.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtReason.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtReason.pReadOnlyColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(236)), System.Convert.ToInt32(System.Convert.ToByte(233)), System.Convert.ToInt32(System.Convert.ToByte(216)));
            this.txtReason.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtReason.pText1 = "";
            this.txtReason.pText2 = "";
            this.txtReason.pText3 = "";
            this.txtReason.pType = TEditType.etText;
            this.txtReason.Size = new System.Drawing.Size(551, 22);
            this.txtReason.TabIndex = 1;
            this.txtReason.Value = "";
            // 
            // lblReason
            // 
            this.lblReason.Int1 = 0;
            this.lblReason.Location = new System.Drawing.Point(12, 55);
            this.lblReason.Name = StringTable.Get(1789);
            this.lblReason.pText1 = "";
            this.lblReason.pText2 = "";
            this.lblReason.pText3 = "";
            this.lblReason.Size = new System.Drawing.Size(136, 16);
            this.lblReason.TabIndex = 118;
            this.lblReason.Text = "ЗА";
            this.lblReason.UseCompatibleTextRendering = true;
            // 
            // dtpScrapDate
            // 
            this.dtpScrapDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpScrapDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpScrapDate.Location = new System.Drawing.Point(12, 27);
            this.dtpScrapDate.Name = StringTable.Get(175303);
            this.dtpScrapDate.Size = new System.Drawing.Size(123, 22);
            this.dtpScrapDate.TabIndex = 0;
            this.dtpScrapDate.UseShortTimeFormat = false;
            this.dtpScrapDate.Value = -1;
            // 
            // lblScrapDate
            // 
            this.lblScrapDate.Int1 = 0;
            this.lblScrapDate.Location = new System.Drawing.Point(12, 8);
            this.lblScrapDate.Name = StringTable.Get(21843);
            this.lblScrapDate.pText1 = "";
            this.lblScrapDate.pText2 = "";
            this.lblScrapDate.pText3 = "";
            this.lblScrapDate.Size = new System.Drawing.Size(123, 16);
            this.lblScrapDate.TabIndex = 117;
            this.lblScrapDate.Text = "Дата списання по акту";
            this.lblScrapDate.UseCompatibleTextRendering = true;
            // 
            // txtAct
            // 
            this.txtAct.BackColor = System.Drawing.Color.White;
            this.txtAct.DefaultValue = double.NaN;
            this.txtAct.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtAct.Location = new System.Drawing.Point(12, 119);
            this.txtAct.Name = StringTable.Get(975761);
            this.txtAct.pColor = System.Drawing.Color.White;
            this.txtAct.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtAct.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAct.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtAct.pReadOnlyColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(236)), System.Convert.ToInt32(System.Convert.ToByte(233)), System.Convert.ToInt32(System.Convert.ToByte(216)));
            this.txtAct.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtAct.pText1 = "";
            this.txtAct.pText2 = "";
            this.txtAct.pText3 = "";
            this.txtAct.pType = TEditType.etText;
            this.txtAct.Size = new System.Drawing.Size(551, 22);
            this.txtAct.TabIndex = 2;
            this.txtAct.Value = "";
            // 
            // lblAct
            // 
            this.lblAct.Int1 = 0;
            this.lblAct.Location = new System.Drawing.Point(12, 100);
            this.lblAct.Name = StringTable.Get(13403);
            this.lblAct.pText1 = "";
            this.lblAct.pText2 = "";
            this.lblAct.pText3 = "";
            this.lblAct.Size = new System.Drawing.Size(136, 16);
            this.lblAct.TabIndex = 120;
            this.lblAct.Text = "Акт";
            this.lblAct.UseCompatibleTextRendering = true;
            // 
            // txtExtractNo
            // 
            this.txtExtractNo.BackColor = System.Drawing.Color.White;
            this.txtExtractNo.DefaultValue = double.NaN;
            this.txtExtractNo.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtExtractNo.Location = new System.Drawing.Point(331, 27);
            this.txtExtractNo.Name = StringTable.Get(975801);
            this.txtExtractNo.pColor = System.Drawing.Color.White;
            this.txtExtractNo.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtExtractNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtExtractNo.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtExtractNo.pReadOnlyColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(236)), System.Convert.ToInt32(System.Convert.ToByte(233)), System.Convert.ToInt32(System.Convert.ToByte(216)));
            this.txtExtractNo.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
            this.txtExtractNo.pText1 = "";
            this.txtExtractNo.pText2 = "";
            this.txtExtractNo.pText3 = "";
            this.txtExtractNo.pType = TEditType.etText;
            this.txtExtractNo.Size = new System.Drawing.Size(89, 22);
            this.txtExtractNo.TabIndex = 3;
            this.txtExtractNo.Value = "";
            this.txtExtractNo.Visible = false;
            // 
            // lblExtractNo
            // 
            this.lblExtractNo.Int1 = 0;
            this.lblExtractNo.Location = new System.Drawing.Point(331, 8);
            this.lblExtractNo.Name = StringTable.Get(975834);
            this.lblExtractNo.pText1 = "";
            this.lblExtractNo.pText2 = "";
            this.lblExtractNo.pText3 = "";
            this.lblExtractNo.Size = new System.Drawing.Size(136, 16);
            this.lblExtractNo.TabIndex = 122;
            this.lblExtractNo.Text = "Лікаіся № виписки з Єдиного шлюза";
            this.lblExtractNo.UseCompatibleTextRendering = true;
            this.lblExtractNo.Visible = false;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlGrid.Controls.Add(this.grdRecords);
            this.pnlGrid.Controls.Add(this.tsGrid);
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(176)), System.Convert.ToInt32(System.Convert.ToByte(201)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(System.Convert.ToByte(210)), System.Convert.ToInt32(System.Convert.ToByte(230)), System.Convert.ToInt32(System.Convert.ToByte(255)));
            this.pnlGrid.Location = new System.Drawing.Point(0, 147);
            this.pnlGrid.Name = StringTable.Get(29995);
            this.pnlGrid.Size = new System.Drawing.Size(575, 255);
            this.pnlGrid.TabIndex = 123;
            // 
            // grdRecords
            // 
            this.grdRecords.AllowUserToAddRows = false;
            this.grdRecords.AllowUserToDeleteRows = false;
            this.grdRecords.BackgroundColor = System.Drawing.Color.Silver;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Control;
            style2.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
            style2.ForeColor = System.Drawing.SystemColors.WindowText;
            style2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdRecords.ColumnHeadersDefaultCellStyle = style2;
            this.grdRecords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = System.Drawing.SystemColors.Window;
            style.Font = new System.Drawing.Font(StringTable.Get(645), 8F);
            style.ForeColor = System.Drawing.Color.DimGray;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.grdRecords.DefaultCellStyle = style;
            this.grdRecords.DisplayBlobRectangle = true;
            this.grdRecords.Dock = DockStyle.Fill;
            this.grdRecords.GridSettings = grs;
            this.grdRecords.HiddenFields = ((StringCollection)(resources.GetObject(StringTable.Get(97756))));
            this.grdRecords.HideFieldsSetAsHidden = true;
            this.grdRecords.Language = null;
            this.grdRecords.Location = new System.Drawing.Point(0, 31);
            this.grdRecords.MenuImageList = null;
            this.grdRecords.MultiSelect = false;
            this.grdRecords.Name = StringTable.Get(97799);
            this.grdRecords.NoOrderFields = null;
            this.grdRecords.OrderingColumnDiffColor = true;
            this.grdRecords.ReadOnly = true;
            this.grdRecords.RowTemplate.Height = 0x11;
            this.grdRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdRecords.ShowChecks = false;
            this.grdRecords.ShowColProp = true;
            this.grdRecords.ShowExport = true;
            this.grdRecords.ShowZeros = true;
            this.grdRecords.Size = new System.Drawing.Size(575, 224);
            this.grdRecords.TabIndex = 1;
            this.grdRecords.WrapTitle = false;
            // 
            // tsGrid
            // 
            this.tsGrid.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsGrid.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.tsGrid.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGrid.GripMargin = new Padding(0);
            this.tsGrid.GripStyle = ToolStripGripStyle.Hidden;
            this.tsGrid.Items.AddRange(new ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDelete, this.tssSeparator, this.tsbRefresh });
            this.tsGrid.Location = new System.Drawing.Point(0, 0);
            this.tsGrid.Name = StringTable.Get(52997);
            this.tsGrid.Padding = new Padding(2, 4, 2, 4);
            this.tsGrid.RenderMode = ToolStripRenderMode.Professional;
            this.tsGrid.Size = new System.Drawing.Size(575, 31);
            this.tsGrid.TabIndex = 0;
            this.tsGrid.Text = "pToolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.document_add));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = StringTable.Get(53002);
            this.tsbAdd.Padding = new Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new System.Drawing.Size(0x5e, 20);
            this.tsbAdd.Text = "Додати";
            this.tsbAdd.Click += new EventHandler(tsbAddEdit_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.Edit_new));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = StringTable.Get(53032);
            this.tsbEdit.Padding = new Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(90, 20);
            this.tsbEdit.Text = "Змінити";
            this.tsbEdit.Click += new EventHandler(tsbAddEdit_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.document_delete));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = StringTable.Get(53066);
            this.tsbDelete.Padding = new Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 20);
            this.tsbDelete.Text = "Видалити";
            this.tsbDelete.Click += new EventHandler(tsbDelete_Click);
            // 
            // tssSeparator
            // 
            this.tssSeparator.Name = StringTable.Get(53108);
            this.tssSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.Refresh));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = StringTable.Get(53147);
            this.tsbRefresh.Padding = new Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbRefresh.Text = "Оновити дані";
            this.tsbRefresh.Click += new EventHandler(tsbRefresh_Click);
            // 
            // dlgFixedAssetScrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 440);
            this.ControlBox = true;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.txtExtractNo);
            this.Controls.Add(this.lblExtractNo);
            this.Controls.Add(this.txtAct);
            this.Controls.Add(this.lblAct);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.dtpScrapDate);
            this.Controls.Add(this.lblScrapDate);
            this.Name = StringTable.Get(975898);
            this.Text = "Акт на списання необоротних активів";
            this.FormClosing += new FormClosingEventHandler(this.dlgFixedAssetScrap_FormClosing);
            this.Load += new EventHandler(this.dlgFixedAssetScrap_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblScrapDate, 0);
            this.Controls.SetChildIndex(this.dtpScrapDate, 0);
            this.Controls.SetChildIndex(this.lblReason, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.lblAct, 0);
            this.Controls.SetChildIndex(this.txtAct, 0);
            this.Controls.SetChildIndex(this.lblExtractNo, 0);
            this.Controls.SetChildIndex(this.txtExtractNo, 0);
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((ISupportInitialize)(this.grdRecords)).EndInit();
            this.tsGrid.ResumeLayout(false);
            this.tsGrid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }


}
