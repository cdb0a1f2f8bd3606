namespace ima
{
    partial class dlgCheckStockForServiceDoc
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCheckStockForServiceDoc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgResult = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlMain = new pComponents.pPanel();
            this.pnlTop = new pComponents.pPanel();
            this.lblItem = new pComponents.pLabel();
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.btnRefresh = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 555);
            this.pPanel1.Size = new System.Drawing.Size(886, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(686, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(this.Font.FontFamily, 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgResult.DisplayBlobRectangle = true;
            this.dgResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgResult.GridSettings = this.grs;
            this.dgResult.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgResult.HiddenFields")));
            this.dgResult.HideFieldsSetAsHidden = true;
            this.dgResult.Language = null;
            this.dgResult.Location = new System.Drawing.Point(0, 69);
            this.dgResult.MenuImageList = null;
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.NoOrderFields = null;
            this.dgResult.OrderingColumnDiffColor = true;
            this.dgResult.ReadOnly = true;
            this.dgResult.RowTemplate.Height = 17;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.ShowChecks = false;
            this.dgResult.ShowColProp = true;
            this.dgResult.ShowExport = true;
            this.dgResult.ShowZeros = true;
            this.dgResult.Size = new System.Drawing.Size(886, 486);
            this.dgResult.TabIndex = 7;
            this.dgResult.WrapTitle = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgResult);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(886, 555);
            this.pnlMain.TabIndex = 8;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.lblItem);
            this.pnlTop.Controls.Add(this.cbxItem);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(886, 69);
            this.pnlTop.TabIndex = 0;
            // 
            // lblItem
            // 
            this.lblItem.Int1 = 0;
            this.lblItem.Location = new System.Drawing.Point(12, 13);
            this.lblItem.Name = "lblItem";
            this.lblItem.pText1 = "";
            this.lblItem.pText2 = "";
            this.lblItem.pText3 = "";
            this.lblItem.Size = new System.Drawing.Size(481, 17);
            this.lblItem.TabIndex = 128;
            this.lblItem.Text = "Номенклатура:";
            this.lblItem.UseCompatibleTextRendering = true;
            // 
            // cbxItem
            // 
            this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItem.columnNames")));
            this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxItem.FormattingEnabled = true;
            this.cbxItem.Location = new System.Drawing.Point(12, 33);
            this.cbxItem.Name = "cbxItem";
            this.cbxItem.Size = new System.Drawing.Size(508, 23);
            this.cbxItem.TabIndex = 127;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(526, 32);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(98, 23);
            this.btnRefresh.TabIndex = 129;
            this.btnRefresh.Text = "Обновить";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dlgCheckStockForServiceDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 591);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCheckStockForServiceDoc";
            this.SaveSettings = true;
            this.Text = "Остатки на складах";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private pComponents.pDBGridViewSpecial_Ima2 dgResult;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlTop;
        private pComponents.pLabel lblItem;
        public pComponents.pMultiColumnCombo cbxItem;
        private pComponents.pButton btnRefresh;
    }
}
