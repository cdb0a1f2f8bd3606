namespace ima
{
    partial class frmPartnerImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new pComponents.pPanel();
            this.cbAccID = new pComponents.pComboBox();
            this.lblAccID = new pComponents.pLabel();
            this.btAnalyse = new pComponents.pButton();
            this.btLoadData = new pComponents.pButton();
            this.btnSaveData = new pComponents.pButton();
            this.cbZPID = new pComponents.pComboBox();
            this.lblZPID = new pComponents.pLabel();
            this.pnlGrid = new pComponents.pPanel();
            this.dgvBrdo = new pComponents.pDBGridViewSpecial_Ima2();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblInfo = new pComponents.pLabel();
            this.pnlTop.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrdo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInfo);
            this.pnlTop.Controls.Add(this.cbAccID);
            this.pnlTop.Controls.Add(this.lblAccID);
            this.pnlTop.Controls.Add(this.btAnalyse);
            this.pnlTop.Controls.Add(this.btLoadData);
            this.pnlTop.Controls.Add(this.btnSaveData);
            this.pnlTop.Controls.Add(this.cbZPID);
            this.pnlTop.Controls.Add(this.lblZPID);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1092, 94);
            this.pnlTop.TabIndex = 1;
            // 
            // cbAccID
            // 
            this.cbAccID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbAccID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAccID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccID.FormattingEnabled = true;
            this.cbAccID.Location = new System.Drawing.Point(361, 31);
            this.cbAccID.Name = "cbAccID";
            this.cbAccID.SearchValueResetInterval = 2000D;
            this.cbAccID.Size = new System.Drawing.Size(128, 22);
            this.cbAccID.TabIndex = 30;
            this.cbAccID.TranslateIt = false;
            // 
            // lblAccID
            // 
            this.lblAccID.AutoSize = true;
            this.lblAccID.Int1 = 0;
            this.lblAccID.Location = new System.Drawing.Point(361, 10);
            this.lblAccID.Name = "lblAccID";
            this.lblAccID.pText1 = "";
            this.lblAccID.pText2 = "";
            this.lblAccID.pText3 = "";
            this.lblAccID.Size = new System.Drawing.Size(110, 18);
            this.lblAccID.TabIndex = 31;
            this.lblAccID.UseCompatibleTextRendering = true;
            // 
            // btAnalyse
            // 
            this.btAnalyse.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.btAnalyse.Location = new System.Drawing.Point(712, 15);
            this.btAnalyse.Name = "btAnalyse";
            this.btAnalyse.Size = new System.Drawing.Size(254, 39);
            this.btAnalyse.TabIndex = 29;
            this.btAnalyse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAnalyse.UseVisualStyleBackColor = true;
            this.btAnalyse.Click += new System.EventHandler(this.btAnalyse_Click);
            // 
            // btLoadData
            // 
            this.btLoadData.Image = global::ima.Properties.Resources.Folder;
            this.btLoadData.Location = new System.Drawing.Point(12, 15);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.Size = new System.Drawing.Size(183, 39);
            this.btLoadData.TabIndex = 2;
            this.btLoadData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btLoadData.UseVisualStyleBackColor = true;
            this.btLoadData.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Image = global::ima.Properties.Resources.document_up;
            this.btnSaveData.Location = new System.Drawing.Point(523, 15);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(183, 39);
            this.btnSaveData.TabIndex = 2;
            this.btnSaveData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveData.UseVisualStyleBackColor = true;
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // cbZPID
            // 
            this.cbZPID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbZPID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZPID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbZPID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZPID.FormattingEnabled = true;
            this.cbZPID.Location = new System.Drawing.Point(213, 31);
            this.cbZPID.Name = "cbZPID";
            this.cbZPID.SearchValueResetInterval = 2000D;
            this.cbZPID.Size = new System.Drawing.Size(128, 22);
            this.cbZPID.TabIndex = 1;
            this.cbZPID.TranslateIt = false;
            // 
            // lblZPID
            // 
            this.lblZPID.AutoSize = true;
            this.lblZPID.Int1 = 0;
            this.lblZPID.Location = new System.Drawing.Point(213, 10);
            this.lblZPID.Name = "lblZPID";
            this.lblZPID.pText1 = "";
            this.lblZPID.pText2 = "";
            this.lblZPID.pText3 = "";
            this.lblZPID.Size = new System.Drawing.Size(123, 18);
            this.lblZPID.TabIndex = 26;
            this.lblZPID.UseCompatibleTextRendering = true;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvBrdo);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 94);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(5);
            this.pnlGrid.Size = new System.Drawing.Size(1092, 567);
            this.pnlGrid.TabIndex = 18;
            // 
            // dgvBrdo
            // 
            this.dgvBrdo.AllowUserToAddRows = false;
            this.dgvBrdo.AllowUserToDeleteRows = false;
            this.dgvBrdo.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBrdo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBrdo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBrdo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBrdo.DisplayBlobRectangle = true;
            this.dgvBrdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrdo.GridSettings = this.grs;
            this.dgvBrdo.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvBrdo.HiddenFields")));
            this.dgvBrdo.HideFieldsSetAsHidden = true;
            this.dgvBrdo.Language = null;
            this.dgvBrdo.Location = new System.Drawing.Point(5, 5);
            this.dgvBrdo.MenuImageList = null;
            this.dgvBrdo.Name = "dgvBrdo";
            this.dgvBrdo.NoOrderFields = null;
            this.dgvBrdo.OrderingColumnDiffColor = true;
            this.dgvBrdo.ReadOnly = true;
            this.dgvBrdo.RowTemplate.Height = 17;
            this.dgvBrdo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrdo.ShowChecks = false;
            this.dgvBrdo.ShowColProp = true;
            this.dgvBrdo.ShowExport = true;
            this.dgvBrdo.ShowZeros = true;
            this.dgvBrdo.Size = new System.Drawing.Size(1082, 557);
            this.dgvBrdo.StandardTab = true;
            this.dgvBrdo.TabIndex = 6;
            this.dgvBrdo.WrapTitle = false;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblInfo.Int1 = 0;
            this.lblInfo.Location = new System.Drawing.Point(12, 66);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.pText1 = "";
            this.lblInfo.pText2 = "";
            this.lblInfo.pText3 = "";
            this.lblInfo.Size = new System.Drawing.Size(434, 18);
            this.lblInfo.TabIndex = 32;
            this.lblInfo.UseCompatibleTextRendering = true;
            // 
            // frmPartnerImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 661);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmPartnerImport";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrdo)).EndInit();
            this.ResumeLayout(false);
        }

        private pComponents.pPanel pnlTop;
        private pComponents.pButton btLoadData;
        private pComponents.pButton btnSaveData;
        private pComponents.pComboBox cbZPID;
        private pComponents.pLabel lblZPID;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dgvBrdo;
        private pComponents.pButton btAnalyse;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private pComponents.pComboBox cbAccID;
        private pComponents.pLabel lblAccID;
        private pComponents.pLabel lblInfo;
    }
}
