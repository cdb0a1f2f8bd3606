namespace ima
{
    partial class dlgComplCert
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgComplCert));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.teName = new pComponents.pTextBox();
            this.lblCheckList = new pComponents.pLabel();
            this.teComment = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.pnlGrid = new pComponents.pPanel();
            this.pnlGridData = new pComponents.pPanel();
            this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridTools = new pComponents.pPanel();
            this.btnRefresh = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnAdd = new pComponents.pToolButton();
            this.lblDetails = new pComponents.pLabel();
            this.btnCopyTemplate = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlGridData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.pnlGridTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 492);
            this.pPanel1.Size = new System.Drawing.Size(739, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(539, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // teName
            // 
            this.teName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teName.BackColor = System.Drawing.Color.White;
            this.teName.DefaultValue = double.NaN;
            this.teName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.teName.Location = new System.Drawing.Point(11, 83);
            this.teName.Multiline = true;
            this.teName.Name = "teName";
            this.teName.pColor = System.Drawing.Color.White;
            this.teName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.teName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.teName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.teName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.teName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.teName.pText1 = "";
            this.teName.pText2 = "";
            this.teName.pText3 = "";
            this.teName.pType = TEditType.etText;
            this.teName.Size = new System.Drawing.Size(715, 150);
            this.teName.TabIndex = 1;
            this.teName.Value = "";
            // 
            // lblCheckList
            // 
            this.lblCheckList.Int1 = 0;
            this.lblCheckList.Location = new System.Drawing.Point(12, 0);
            this.lblCheckList.Name = "lblCheckList";
            this.lblCheckList.pText1 = "";
            this.lblCheckList.pText2 = "";
            this.lblCheckList.pText3 = "";
            this.lblCheckList.Size = new System.Drawing.Size(144, 26);
            this.lblCheckList.TabIndex = 7;
            this.lblCheckList.Text = "Контролен лист";
            this.lblCheckList.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCheckList.UseCompatibleTextRendering = true;
            // 
            // teComment
            // 
            this.teComment.BackColor = System.Drawing.Color.White;
            this.teComment.DefaultValue = double.NaN;
            this.teComment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.teComment.Location = new System.Drawing.Point(11, 29);
            this.teComment.Name = "teComment";
            this.teComment.pColor = System.Drawing.Color.White;
            this.teComment.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.teComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.teComment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.teComment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.teComment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.teComment.pText1 = "";
            this.teComment.pText2 = "";
            this.teComment.pText3 = "";
            this.teComment.pType = TEditType.etText;
            this.teComment.Size = new System.Drawing.Size(715, 22);
            this.teComment.TabIndex = 0;
            this.teComment.Value = "";
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 54);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(144, 26);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Наименование";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlGrid.Controls.Add(this.pnlGridData);
            this.pnlGrid.Controls.Add(this.pnlGridTools);
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGrid.Location = new System.Drawing.Point(12, 265);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.Size = new System.Drawing.Size(715, 216);
            this.pnlGrid.TabIndex = 97;
            // 
            // pnlGridData
            // 
            this.pnlGridData.BackColor = System.Drawing.Color.Transparent;
            this.pnlGridData.Controls.Add(this.grdData);
            this.pnlGridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridData.Location = new System.Drawing.Point(1, 29);
            this.pnlGridData.Name = "pnlGridData";
            this.pnlGridData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlGridData.Size = new System.Drawing.Size(713, 186);
            this.pnlGridData.TabIndex = 96;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.ColumnHeadersDefaultCellStyle = headerCellStyle;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = defaultCellStyle;
            this.grdData.DisplayBlobRectangle = true;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.GridSettings = this.grsWhiteWhite;
            this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdData.HiddenFields")));
            this.grdData.HideFieldsSetAsHidden = true;
            this.grdData.Language = null;
            this.grdData.Location = new System.Drawing.Point(0, 1);
            this.grdData.MenuImageList = null;
            this.grdData.Name = "grdData";
            this.grdData.NoOrderFields = "";
            this.grdData.OrderingColumnDiffColor = true;
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersWidth = 25;
            this.grdData.RowTemplate.Height = 17;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.ShowChecks = false;
            this.grdData.ShowColProp = false;
            this.grdData.ShowExport = true;
            this.grdData.ShowZeros = true;
            this.grdData.Size = new System.Drawing.Size(713, 185);
            this.grdData.TabIndex = 0;
            this.grdData.TabStop = false;
            this.grdData.WrapTitle = false;
            this.grdData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.btnProp_Click);
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // pnlGridTools
            // 
            this.pnlGridTools.Controls.Add(this.btnCopyTemplate);
            this.pnlGridTools.Controls.Add(this.btnRefresh);
            this.pnlGridTools.Controls.Add(this.btnDelete);
            this.pnlGridTools.Controls.Add(this.btnEdit);
            this.pnlGridTools.Controls.Add(this.btnAdd);
            this.pnlGridTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridTools.Gradient = true;
            this.pnlGridTools.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlGridTools.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGridTools.Location = new System.Drawing.Point(1, 1);
            this.pnlGridTools.Name = "pnlGridTools";
            this.pnlGridTools.Size = new System.Drawing.Size(713, 28);
            this.pnlGridTools.TabIndex = 92;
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
            this.btnRefresh.Size = new System.Drawing.Size(104, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "Обнови";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Редакция";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.Location = new System.Drawing.Point(3, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Нов";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblDetails
            // 
            this.lblDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDetails.Int1 = 0;
            this.lblDetails.Location = new System.Drawing.Point(11, 236);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.pText1 = "";
            this.lblDetails.pText2 = "";
            this.lblDetails.pText3 = "";
            this.lblDetails.Size = new System.Drawing.Size(144, 26);
            this.lblDetails.TabIndex = 7;
            this.lblDetails.Text = "Детайли";
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDetails.UseCompatibleTextRendering = true;
            // 
            // btnCopyTemplate
            // 
            this.btnCopyTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyTemplate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnCopyTemplate.Checked = false;
            this.btnCopyTemplate.Down = false;
            this.btnCopyTemplate.FlatAppearance.BorderSize = 0;
            this.btnCopyTemplate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnCopyTemplate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnCopyTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnCopyTemplate.FormNameToStart = "";
            this.btnCopyTemplate.Image = global::ima.Properties.Resources.Table_Field_Insert;
            this.btnCopyTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyTemplate.Location = new System.Drawing.Point(376, 0);
            this.btnCopyTemplate.Name = "btnCopyTemplate";
            this.btnCopyTemplate.RightName = "";
            this.btnCopyTemplate.Size = new System.Drawing.Size(287, 28);
            this.btnCopyTemplate.TabIndex = 3;
            this.btnCopyTemplate.TabStop = false;
            this.btnCopyTemplate.Text = "Копирай от шаблон";
            this.btnCopyTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopyTemplate.UseVisualStyleBackColor = true;
            this.btnCopyTemplate.Click += new System.EventHandler(this.btnCopyTemplate_Click);
            // 
            // dlgComplCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 528);
            this.ControlBox = true;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.teComment);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCheckList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgComplCert";
            this.SaveSettings = true;
            this.Text = "oCompCertHeads";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPMProject_FormClosing);
            this.Load += new System.EventHandler(this.dlgPOAdvEditTO_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblCheckList, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblDetails, 0);
            this.Controls.SetChildIndex(this.teName, 0);
            this.Controls.SetChildIndex(this.teComment, 0);
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGridData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.pnlGridTools.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private pComponents.pTextBox teName;
        private pComponents.pLabel lblCheckList;
        private pComponents.pTextBox teComment;
        private pComponents.pLabel lblName;
        private pComponents.pPanel pnlGrid;
        private pComponents.pPanel pnlGridData;
        private pComponents.pDBGridViewSpecial_Ima2 grdData;
        private pComponents.pPanel pnlGridTools;
        private pComponents.pToolButton btnDelete;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnAdd;
        private pComponents.pLabel lblDetails;
        private pComponents.pToolButton btnRefresh;
        private pComponents.pToolButton btnCopyTemplate;
    }
}
