namespace ima
{
    partial class dlgAmortDate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAmortDate));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDate = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.lblInfo = new pComponents.pLabel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.lblWarning = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 534);
            this.pPanel1.Size = new System.Drawing.Size(854, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(654, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(12, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(525, 18);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Datum účinnosti převodu:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 47);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(156, 22);
            this.dtp.TabIndex = 0;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo.Int1 = 0;
            this.lblInfo.Location = new System.Drawing.Point(12, 76);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.pText1 = "";
            this.lblInfo.pText2 = "";
            this.lblInfo.pText3 = "";
            this.lblInfo.Size = new System.Drawing.Size(562, 17);
            this.lblInfo.TabIndex = 14;
            this.lblInfo.Text = "Seznam odpisovaného majetku";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblInfo.UseCompatibleTextRendering = true;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = cellStyle;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = this.grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(12, 96);
            this.grd.MenuImageList = null;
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
            this.grd.Size = new System.Drawing.Size(831, 432);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 15;
            this.grd.WrapTitle = false;
            // 
            // lblWarning
            // 
            this.lblWarning.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblWarning.Int1 = 0;
            this.lblWarning.Location = new System.Drawing.Point(12, 6);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.pText1 = "";
            this.lblWarning.pText2 = "";
            this.lblWarning.pText3 = "";
            this.lblWarning.Size = new System.Drawing.Size(525, 18);
            this.lblWarning.TabIndex = 16;
            this.lblWarning.Text = "Počátek účetního roku:";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblWarning.UseCompatibleTextRendering = true;
            // 
            // dlgAmortDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 570);
            this.ControlBox = true;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "dlgAmortDate";
            this.SaveSettings = true;
            this.Text = "Převod odepisování";
            this.Load += new System.EventHandler(this._Load);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.lblWarning, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }

        private pComponents.pLabel lblDate;
        public pComponents.pSpecialDateTimePicker dtp;
        private pComponents.pLabel lblInfo;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pLabel lblWarning;
    }
}
