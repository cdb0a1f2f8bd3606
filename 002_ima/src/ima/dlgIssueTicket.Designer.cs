namespace ima
{
    partial class dlgIssueTicket
    {
        private pComponents.pDBGridViewSpecial_Ima2 grdData;
        private pComponents.pTextBox txtReason;
        private pComponents.pLabel lblReason;
        private pComponents.pLabel lblDate;
        private pComponents.pSpecialDateTimePicker dtpTime;
        private pComponents.pSpecialDateTimePicker dtpDate;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgIssueTicket));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
            this.txtReason = new pComponents.pTextBox();
            this.lblReason = new pComponents.pLabel();
            this.lblDate = new pComponents.pLabel();
            this.dtpTime = new pComponents.pSpecialDateTimePicker();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 508);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdData.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = cellStyle;
            this.grdData.DisplayBlobRectangle = true;
            this.grdData.GridSettings = this.grs;
            this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdData.HiddenFields")));
            this.grdData.HideFieldsSetAsHidden = true;
            this.grdData.Language = null;
            this.grdData.Location = new System.Drawing.Point(12, 178);
            this.grdData.MenuImageList = null;
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.NoOrderFields = null;
            this.grdData.OrderingColumnDiffColor = false;
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdData.RowTemplate.Height = 17;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.ShowChecks = false;
            this.grdData.ShowColProp = true;
            this.grdData.ShowExport = true;
            this.grdData.ShowZeros = false;
            this.grdData.Size = new System.Drawing.Size(644, 325);
            this.grdData.TabIndex = 2;
            this.grdData.WrapTitle = false;
            // 
            // txtReason
            // 
            this.txtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReason.BackColor = System.Drawing.Color.White;
            this.txtReason.DefaultValue = double.NaN;
            this.txtReason.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReason.Location = new System.Drawing.Point(12, 88);
            this.txtReason.MaxLength = 255;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.pColor = System.Drawing.Color.White;
            this.txtReason.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReason.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtReason.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReason.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtReason.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReason.pText1 = "";
            this.txtReason.pText2 = "";
            this.txtReason.pText3 = "";
            this.txtReason.pType = TEditType.etText;
            this.txtReason.Size = new System.Drawing.Size(644, 84);
            this.txtReason.TabIndex = 31;
            this.txtReason.Value = "";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Int1 = 0;
            this.lblReason.Location = new System.Drawing.Point(12, 68);
            this.lblReason.Name = "lblReason";
            this.lblReason.pText1 = "";
            this.lblReason.pText2 = "";
            this.lblReason.pText3 = "";
            this.lblReason.Size = new System.Drawing.Size(57, 19);
            this.lblReason.TabIndex = 32;
            this.lblReason.Text = "Motiv";
            this.lblReason.UseCompatibleTextRendering = true;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(12, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(97, 19);
            this.lblDate.TabIndex = 33;
            this.lblDate.Text = "Data / Ora";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dtpTime
            // 
            this.dtpTime.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.dtpTime.Location = new System.Drawing.Point(129, 30);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(58, 22);
            this.dtpTime.TabIndex = 126;
            this.dtpTime.UseShortTimeFormat = false;
            this.dtpTime.Value = -1;
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(14, 30);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(106, 22);
            this.dtpDate.TabIndex = 125;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            // 
            // dlgIssueTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 544);
            this.ControlBox = true;
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.grdData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgIssueTicket";
            this.SaveSettings = true;
            this.Text = "Emitere bon";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdData, 0);
            this.Controls.SetChildIndex(this.lblReason, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.dtpTime, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
