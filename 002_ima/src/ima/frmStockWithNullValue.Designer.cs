namespace ima {
    using System;
    
    
    public class frmStockWithNullValue : Repository.frmChildBase {
        
        private System.Data.DataSet stockData;
        
        private pComponents.pToolStrip tsMain;
        
        private System.Windows.Forms.ToolStripButton tsbEdit;
        
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        
        private pComponents.pPanel pnlMain;
        
        private pComponents.pPanel pnlGrid;
        
        private pComponents.pTableLayoutPanel tlpGrid;
        
        private pComponents.pPanel pnlGridInner;
        
        private pComponents.pDBGridViewSpecial_Ima2 dgvStock;
        
        private pComponents.pPanel pnlSpacer;
        
        private pComponents.pCollapsePanel cpFilter;
        
        private System.Windows.Forms.ToolStripButton tsbChangePrice;
        
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        
        private ucStockFilter ucFilter;
        
        private System.Windows.Forms.ToolStripButton tsbDocuments;
        
        private System.Windows.Forms.ToolStripButton tsbImages;
        
        private bool loading = false;
        
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        ///Constructor of the formular.
        ///</summary>
        public frmStockWithNullValue() {
            this.InitializeComponent();
            dgvStock.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(this.tsMain);
        }
        
        private void RefreshGrid(int currentId) {
            this.LoadData();
            try {
                string filter = string.Format(global::A.StringTable.Get(3600419), ucFilter.tbFilter.Text);
                System.Data.DataView view = new System.Data.DataView(stockData.Tables[0], filter, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(view.ToTable());
                GridFunctions.GetGridProperties(dgvStock, this.Name);
                dgvStock.Setup(ds, global::A.StringTable.Get(2627827), GV.gv.UserData.HeadersMultiline);
                dgvStock.Columns[global::A.StringTable.Get(2789931)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
                dgvStock.Columns[global::A.StringTable.Get(2789931)].Width = 120;
                if (currentId != -1) {
                    dgvStock.Locate(global::A.StringTable.Get(2627827), currentId);
                }
                tsbEdit.Enabled = GV.gv.pageRight.canEdit;
                tsbChangePrice.Enabled = (GV.gv.pageRight.canEdit && (dgvStock.RowCount > 0));
            }
            catch {
            }
        }
        
        private void LoadData() {
            string where = "";
            if (Functions.ComboSelValue(ucFilter.cbxWarehouse) > 0) {
                where = (global::A.StringTable.Get(2598152) + Functions.ComboSelValue(ucFilter.cbxWarehouse));
            }
            if (!(ucFilter.chbDisplayClosedItems.Checked)) {
                where = (where + global::A.StringTable.Get(2598199));
            }
            if (ucFilter.cbxStockType.SelectedIndex > 0) {
                string stockType = Functions.ComboSelValueStr(ucFilter.cbxStockType);
                if ((stockType == SysEnums.seStockType.stt_ownproperty.ToString())) {
                    where = (where + global::A.StringTable.Get(2598370));
                }
                if ((stockType == SysEnums.seStockType.stt_partnerproperty.ToString())) {
                    where = (where + global::A.StringTable.Get(2598242));
                }
                if ((stockType == SysEnums.seStockType.stt_personaluse.ToString())) {
                    where = (where + global::A.StringTable.Get(2598307));
                }
            }
            if (Functions.ComboSelValue(ucFilter.cbxPartner) > 0) {
                where = (where + (global::A.StringTable.Get(2598435) + Functions.ComboSelValue(ucFilter.cbxPartner)));
            }
            if (!(ucFilter.chbDisplayZeroQuant.Checked)) {
                where = (where + global::A.StringTable.Get(2806425));
            }
            string sql = string.Format(global::A.StringTable.Get(3600799), GV.gv.UserData.LanguageID, where);
            global::Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(sql);
            if ((result.BasePackage.Result != 0)) {
                FileUtils.WriteInLogIMA((global::A.StringTable.Get(3604205) + result.BasePackage.LogMessage));
            }
            else {
                System.Collections.IEnumerator rows = result.dataSet.Tables[0].Rows.GetEnumerator();
                try {
                    while (rows.MoveNext()) {
                        System.Data.DataRow row = ((System.Data.DataRow)(rows.Current));
                        if ((row.RowState != System.Data.DataRowState.Deleted)) {
                            row[global::A.StringTable.Get(1983569)] = BarcodeUtils.GetBarcodeText(global::A.StringTable.Get(1244680), System.Convert.ToInt32(row[global::A.StringTable.Get(1249825)]));
                        }
                    }
                }
                finally {
                    System.IDisposable disposable = (rows as System.IDisposable);
                    if ((disposable != null)) {
                        disposable.Dispose();
                    }
                }
            }
            stockData = result.dataSet;
            tsbEdit.Enabled = (GV.gv.pageRight.canEdit && (dgvStock.RowCount > 0));
            tsbChangePrice.Enabled = (GV.gv.pageRight.canEdit && (dgvStock.RowCount > 0));
        }
        
        private void frmStockWithNullValue_Load(object sender, System.EventArgs e) {
            this.loading = true;
            grs.DecimalPlaces = 4;
            ucFilter.Setup(false);
            this.loading = false;
        }
        
        private void frmStockWithNullValue_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            GridFunctions.SaveGridProperties(dgvStock, this.Name);
        }
        
        private void dgvStock_pOnPropChangeClick(object sender, System.EventArgs e) {
            GridFunctions.EditGridProperties(dgvStock, this.Name);
        }
        
        private void tsbRefresh_Click(object sender, System.EventArgs e) {
            this.RefreshGrid(dgvStock.CurrentID);
        }
        
        private void dgvStock_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if (((e.RowIndex > -1) 
                        && (e.ColumnIndex > -1))) {
                this.tsbEdit_Click(tsbEdit, null);
            }
        }
        
        private void tsbEdit_Click(object sender, System.EventArgs e) {
            dlgStock dialog = new dlgStock();
            try {
                try {
                    SyncGrid = false;
                    int setupResult = dialog.Setup(dgvStock.CurrentID, -1);
                    System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
                    this.RefreshGrid(dgvStock.CurrentID);
                }
                catch (System.Exception ex) {
                    System.Windows.Forms.DialogResult messageResult = global::Utils.gf.pMessage(global::A.StringTable.Get(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA((global::A.StringTable.Get(3600274) + ex.Message));
                }
            }
            finally {
                SyncGrid = true;
                dialog.Dispose();
            }
        }
        
        private void tsbChangePrice_Click(object sender, System.EventArgs e) {
            dlgChangeStockPrice dialog = new dlgChangeStockPrice();
            dialog.ItemID = FinFunc.GetObjValInt(dgvStock.MyCurrentRow.Cells[global::A.StringTable.Get(1249825)].Value, -1);
            dialog.Setup(FinFunc.GetObjValInt(dgvStock.MyCurrentRow.Cells[global::A.StringTable.Get(2723449)].Value, -1), FinFunc.GetObjValDecimal(dgvStock.MyCurrentRow.Cells[global::A.StringTable.Get(3032208)].Value, -1, false));
            dialog.ShowDialog();
            if ((dialog.DialogResult == System.Windows.Forms.DialogResult.OK)) {
                this.RefreshGrid(dgvStock.CurrentID);
            }
            dialog.Dispose();
        }
        
        private void ucFilter_pFIlterButtonClick(object sender, System.EventArgs e) {
            this.RefreshGrid(-1);
        }
        
        private void ucFilter_pWarehouseCombo_SelectedValueChanged(object sender, System.EventArgs e) {
        }
        
        private void ucFilter_pZeroQuant_CheckedChanged(object sender, System.EventArgs e) {
        }
        
        private void ucFilter_pDisplayClosedItems_CheckedChanged(object sender, System.EventArgs e) {
        }
        
        private void ucFilter_pPartner_SelectedValueChanged(object sender, System.EventArgs e) {
        }
        
        private void ucFilter_pStockType_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        
        private void tsbDocuments_Click(object sender, System.EventArgs e) {
            if ((dgvStock.CurrentID == -1)) {
                return;
            }
            dlgUploadedDocs dialog = new dlgUploadedDocs();
            int itemId = FinFunc.GetObjValInt(dgvStock.MyCurrentRow.Cells[global::A.StringTable.Get(1249825)].Value, -1);
            dialog.Setup(global::A.StringTable.Get(1244680), itemId);
            System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
            dialog.Dispose();
        }
        
        private void tsbImages_Click(object sender, System.EventArgs e) {
            if ((dgvStock.CurrentID == -1)) {
                return;
            }
            dlgUploadedImages dialog = new dlgUploadedImages();
            int itemId = FinFunc.GetObjValInt(dgvStock.MyCurrentRow.Cells[global::A.StringTable.Get(1249825)].Value, -1);
            dialog.Setup(global::A.StringTable.Get(1244680), itemId);
            dialog.ShowDialog();
            dialog.Dispose();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing 
                        && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockWithNullValue));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbChangePrice = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDocuments = new System.Windows.Forms.ToolStripButton();
            this.tsbImages = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.tlpGrid = new pComponents.pTableLayoutPanel();
            this.pnlGridInner = new pComponents.pPanel();
            this.dgvStock = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.ucFilter = new ucStockFilter();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.tlpGrid.SuspendLayout();
            this.pnlGridInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();

            // imlGridMenu
            imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.StringTable.Get(425))));
            imlGridMenu.Images.SetKeyName(0, A.StringTable.Get(472));
            imlGridMenu.Images.SetKeyName(1, A.StringTable.Get(505));
            imlGridMenu.Images.SetKeyName(2, A.StringTable.Get(536));
            imlGridMenu.Images.SetKeyName(3, A.StringTable.Get(573));
            imlGridMenu.Images.SetKeyName(4, A.StringTable.Get(604));

            // tsMain
            tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbChangePrice,
            this.tssSeparator1,
            this.tsbRefresh,
            this.tssSeparator2,
            this.tsbDocuments,
            this.tsbImages});
            tsMain.Location = new System.Drawing.Point(0, 0);
            tsMain.Name = A.StringTable.Get(52997);
            tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            tsMain.Size = new System.Drawing.Size(1135, 31);
            tsMain.TabIndex = 27;
            tsMain.Text = A.StringTable.Get(29881);

            // tsbEdit
            tsbEdit.Enabled = false;
            tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbEdit.Name = A.StringTable.Get(53032);
            tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbEdit.Size = new System.Drawing.Size(67, 20);
            tsbEdit.Text = A.StringTable.Get(861);
            tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);

            // tsbChangePrice
            tsbChangePrice.Enabled = false;
            tsbChangePrice.Image = global::ima.Properties.Resources.Edit_new;
            tsbChangePrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbChangePrice.Name = A.StringTable.Get(3604270);
            tsbChangePrice.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbChangePrice.Size = new System.Drawing.Size(129, 20);
            tsbChangePrice.Text = A.StringTable.Get(3594165);
            tsbChangePrice.Click += new System.EventHandler(this.tsbChangePrice_Click);

            // tssSeparator1
            tssSeparator1.Name = A.StringTable.Get(53108);
            tssSeparator1.Size = new System.Drawing.Size(6, 23);

            // tsbRefresh
            tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbRefresh.Name = A.StringTable.Get(53147);
            tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbRefresh.Size = new System.Drawing.Size(86, 20);
            tsbRefresh.Text = A.StringTable.Get(74318);
            tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);

            // tssSeparator2
            tssSeparator2.Name = A.StringTable.Get(53193);
            tssSeparator2.Size = new System.Drawing.Size(6, 23);

            // tsbDocuments
            tsbDocuments.Image = global::ima.Properties.Resources.document_up;
            tsbDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbDocuments.Name = A.StringTable.Get(2871124);
            tsbDocuments.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbDocuments.Size = new System.Drawing.Size(121, 20);
            tsbDocuments.Text = A.StringTable.Get(72181);
            tsbDocuments.Click += new System.EventHandler(this.tsbDocuments_Click);

            // tsbImages
            tsbImages.Image = global::ima.Properties.Resources.photo_scenery;
            tsbImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbImages.Name = A.StringTable.Get(2871147);
            tsbImages.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbImages.Size = new System.Drawing.Size(136, 20);
            tsbImages.Text = A.StringTable.Get(1281004);
            tsbImages.Click += new System.EventHandler(this.tsbImages_Click);

            // pnlMain
            pnlMain.Controls.Add(this.pnlGrid);
            pnlMain.Controls.Add(this.pnlSpacer);
            pnlMain.Controls.Add(this.cpFilter);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlMain.Location = new System.Drawing.Point(0, 31);
            pnlMain.Name = A.StringTable.Get(29995);
            pnlMain.Padding = new System.Windows.Forms.Padding(5);
            pnlMain.Size = new System.Drawing.Size(1135, 639);
            pnlMain.TabIndex = 29;

            // pnlGrid
            pnlGrid.Controls.Add(this.tlpGrid);
            pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlGrid.Location = new System.Drawing.Point(5, 140);
            pnlGrid.Name = A.StringTable.Get(705);
            pnlGrid.Size = new System.Drawing.Size(1125, 494);
            pnlGrid.TabIndex = 7;

            // tlpGrid
            tlpGrid.ColumnCount = 1;
            tlpGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpGrid.Controls.Add(this.pnlGridInner, 0, 0);
            tlpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpGrid.Location = new System.Drawing.Point(0, 0);
            tlpGrid.Name = A.StringTable.Get(21569);
            tlpGrid.RowCount = 1;
            tlpGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 494F));
            tlpGrid.Size = new System.Drawing.Size(1125, 494);
            tlpGrid.TabIndex = 0;

            // pnlGridInner
            pnlGridInner.Controls.Add(this.dgvStock);
            pnlGridInner.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlGridInner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlGridInner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlGridInner.Location = new System.Drawing.Point(3, 3);
            pnlGridInner.Name = A.StringTable.Get(30010);
            pnlGridInner.Size = new System.Drawing.Size(1119, 488);
            pnlGridInner.TabIndex = 1;

            // dgvStock
            dgvStock.AllowUserToAddRows = false;
            dgvStock.AllowUserToDeleteRows = false;
            dgvStock.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(A.StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(A.StringTable.Get(645), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvStock.DefaultCellStyle = dataGridViewCellStyle2;
            dgvStock.DisplayBlobRectangle = true;
            dgvStock.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvStock.GridSettings = this.grs;
            dgvStock.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.StringTable.Get(839984))));
            dgvStock.HideFieldsSetAsHidden = true;
            dgvStock.Language = null;
            dgvStock.Location = new System.Drawing.Point(0, 0);
            dgvStock.MenuImageList = null;
            dgvStock.MultiSelect = false;
            dgvStock.Name = A.StringTable.Get(840031);
            dgvStock.NoOrderFields = null;
            dgvStock.OrderingColumnDiffColor = true;
            dgvStock.ReadOnly = true;
            dgvStock.RowTemplate.Height = 17;
            dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvStock.ShowChecks = false;
            dgvStock.ShowColProp = true;
            dgvStock.ShowExport = true;
            dgvStock.ShowZeros = true;
            dgvStock.Size = new System.Drawing.Size(1119, 488);
            dgvStock.StandardTab = true;
            dgvStock.TabIndex = 7;
            dgvStock.WrapTitle = false;
            dgvStock.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgvStock_pOnPropChangeClick);
            dgvStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStock_CellDoubleClick);

            // pnlSpacer
            pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pnlSpacer.Location = new System.Drawing.Point(5, 135);
            pnlSpacer.Name = A.StringTable.Get(824);
            pnlSpacer.Size = new System.Drawing.Size(1125, 5);
            pnlSpacer.TabIndex = 5;

            // cpFilter
            cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            cpFilter.Controls.Add(this.ucFilter);
            cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            cpFilter.FullHeight = 130;
            cpFilter.FullWidth = 200;
            cpFilter.Int1 = 0;
            cpFilter.Int2 = 0;
            cpFilter.Int3 = 0;
            cpFilter.Int4 = 0;
            cpFilter.Location = new System.Drawing.Point(5, 5);
            cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            cpFilter.Name = A.StringTable.Get(53316);
            cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            cpFilter.Size = new System.Drawing.Size(1125, 130);
            cpFilter.Str1 = null;
            cpFilter.Str2 = null;
            cpFilter.Str3 = null;
            cpFilter.Str4 = null;
            cpFilter.TabIndex = 2;
            cpFilter.Title = A.StringTable.Get(53347);
            cpFilter.TitleAntiAlias = false;
            cpFilter.TitleFont = new System.Drawing.Font(A.StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));

            // ucFilter
            ucFilter.Location = new System.Drawing.Point(7, 27);
            ucFilter.Name = A.StringTable.Get(2887817);
            ucFilter.Size = new System.Drawing.Size(842, 98);
            ucFilter.TabIndex = 116;
            ucFilter.pFIlterButtonClick += new ucStockFilter.FIlterButtonClick(this.ucFilter_pFIlterButtonClick);
            ucFilter.pWarehouseCombo_SelectedValueChanged += new ucStockFilter.WarehouseCombo_SelectedValueChanged(this.ucFilter_pWarehouseCombo_SelectedValueChanged);
            ucFilter.pZeroQuant_CheckedChanged += new ucStockFilter.ZeroQuant_CheckedChanged(this.ucFilter_pZeroQuant_CheckedChanged);
            ucFilter.pDisplayClosedItems_CheckedChanged += new ucStockFilter.DisplayClosedItems_CheckedChanged(this.ucFilter_pDisplayClosedItems_CheckedChanged);
            ucFilter.pPartner_SelectedValueChanged += new ucStockFilter.Partner_SelectedValueChanged(this.ucFilter_pPartner_SelectedValueChanged);
            ucFilter.pStockType_SelectedIndexChanged += new ucStockFilter.StockType_SelectedIndexChanged(this.ucFilter_pStockType_SelectedIndexChanged);

            // frmStockWithNullValue
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 670);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            Name = A.StringTable.Get(3604305);
            Text = A.StringTable.Get(3604348);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmStockWithNullValue_FormClosing);
            Load += new System.EventHandler(this.frmStockWithNullValue_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.tlpGrid.ResumeLayout(false);
            this.pnlGridInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
