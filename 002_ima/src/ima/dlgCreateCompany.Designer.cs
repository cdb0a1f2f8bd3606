namespace ima
{
    partial class dlgCreateCompany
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
            this.tbName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.cbAccountBookRights = new pComponents.pCheckBox();
            this.cbKPBookRights = new pComponents.pCheckBox();
            this.tlpBookRights = new pComponents.pTableLayoutPanel();
            this.lblDB = new pComponents.pLabel();
            this.tbDB = new pComponents.pTextBox();
            this.btnOpen = new pComponents.pToolButton();
            this.lblDate = new pComponents.pLabel();
            this.lbDate = new pComponents.pSpecialDateTimePicker();
            this.cbOpenPreviousDB = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpBookRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 94);
            this.pPanel1.Size = new System.Drawing.Size(397, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(30, 4);
            this.btnOK.Size = new System.Drawing.Size(184, 28);
            this.btnOK.Text = "Kreiraj kompaniju";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(220, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(73, 1);
            this.pPanel3.Size = new System.Drawing.Size(324, 35);
            this.pPanel3.TabIndex = 0;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.Location = new System.Drawing.Point(12, 31);
            this.tbName.MaxLength = 255;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(373, 22);
            this.tbName.TabIndex = 0;
            this.tbName.Value = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(90, 19);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Ime kompanije";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // cbAccountBookRights
            // 
            this.cbAccountBookRights.AutoSize = true;
            this.cbAccountBookRights.Location = new System.Drawing.Point(3, 3);
            this.cbAccountBookRights.Name = "cbAccountBookRights";
            this.cbAccountBookRights.Size = new System.Drawing.Size(91, 18);
            this.cbAccountBookRights.TabIndex = 1;
            this.cbAccountBookRights.Text = "Knjigovodstvo";
            this.cbAccountBookRights.UseVisualStyleBackColor = true;
            // 
            // cbKPBookRights
            // 
            this.cbKPBookRights.AutoSize = true;
            this.cbKPBookRights.Location = new System.Drawing.Point(107, 3);
            this.cbKPBookRights.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.cbKPBookRights.Name = "cbKPBookRights";
            this.cbKPBookRights.Size = new System.Drawing.Size(100, 18);
            this.cbKPBookRights.TabIndex = 2;
            this.cbKPBookRights.Text = "KP knjiga";
            this.cbKPBookRights.UseVisualStyleBackColor = true;
            // 
            // tlpBookRights
            // 
            this.tlpBookRights.ColumnCount = 2;
            this.tlpBookRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBookRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBookRights.Controls.Add(this.cbAccountBookRights, 0, 0);
            this.tlpBookRights.Controls.Add(this.cbKPBookRights, 1, 0);
            this.tlpBookRights.Location = new System.Drawing.Point(12, 152);
            this.tlpBookRights.Name = "tlpBookRights";
            this.tlpBookRights.RowCount = 1;
            this.tlpBookRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBookRights.Size = new System.Drawing.Size(373, 24);
            this.tlpBookRights.TabIndex = 1;
            this.tlpBookRights.Visible = false;
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Int1 = 0;
            this.lblDB.Location = new System.Drawing.Point(15, 113);
            this.lblDB.Name = "lblDB";
            this.lblDB.pText1 = "";
            this.lblDB.pText2 = "";
            this.lblDB.pText3 = "";
            this.lblDB.Size = new System.Drawing.Size(97, 19);
            this.lblDB.TabIndex = 7;
            this.lblDB.Text = "Backup kompanije";
            this.lblDB.UseCompatibleTextRendering = true;
            // 
            // tbDB
            // 
            this.tbDB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbDB.DefaultValue = double.NaN;
            this.tbDB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.Location = new System.Drawing.Point(15, 135);
            this.tbDB.MaxLength = 255;
            this.tbDB.Name = "tbDB";
            this.tbDB.pColor = System.Drawing.Color.White;
            this.tbDB.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDB.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pReadOnly = true;
            this.tbDB.pReadOnlyColor = System.Drawing.Color.WhiteSmoke;
            this.tbDB.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDB.pText1 = "";
            this.tbDB.pText2 = "";
            this.tbDB.pText3 = "";
            this.tbDB.pType = TEditType.etText;
            this.tbDB.ReadOnly = true;
            this.tbDB.Size = new System.Drawing.Size(351, 22);
            this.tbDB.TabIndex = 6;
            this.tbDB.TabStop = false;
            this.tbDB.Value = "";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnOpen.Checked = false;
            this.btnOpen.Down = false;
            this.btnOpen.FlatAppearance.BorderSize = 0;
            this.btnOpen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnOpen.FormNameToStart = "";
            this.btnOpen.Image = global::ima.Properties.Resources.Folder;
            this.btnOpen.Location = new System.Drawing.Point(370, 130);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RightName = "";
            this.btnOpen.Size = new System.Drawing.Size(19, 22);
            this.btnOpen.TabIndex = 8;
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(266, 67);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(100, 23);
            this.lblDate.TabIndex = 14;
            this.lblDate.Text = "datum";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // lbDate
            // 
            this.lbDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.lbDate.Enabled = false;
            this.lbDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.lbDate.Location = new System.Drawing.Point(149, 63);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(109, 22);
            this.lbDate.TabIndex = 13;
            this.lbDate.UseShortTimeFormat = false;
            this.lbDate.Value = -1;
            // 
            // cbOpenPreviousDB
            // 
            this.cbOpenPreviousDB.Location = new System.Drawing.Point(12, 61);
            this.cbOpenPreviousDB.Name = "cbOpenPreviousDB";
            this.cbOpenPreviousDB.Size = new System.Drawing.Size(131, 24);
            this.cbOpenPreviousDB.TabIndex = 12;
            this.cbOpenPreviousDB.Text = "Prethodna baza";
            this.cbOpenPreviousDB.UseVisualStyleBackColor = true;
            this.cbOpenPreviousDB.CheckedChanged += new System.EventHandler(this.cbOpenPreviousDB_CheckedChanged);
            // 
            // dlgCreateCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 130);
            this.ControlBox = true;
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.cbOpenPreviousDB);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.tbDB);
            this.Controls.Add(this.tlpBookRights);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Name = "dlgCreateCompany";
            this.Text = "Nova kompanija";
            this.Load += new System.EventHandler(this.dlgGroup_Load);
            this.Controls.SetChildIndex(this.tbName, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.tlpBookRights, 0);
            this.Controls.SetChildIndex(this.tbDB, 0);
            this.Controls.SetChildIndex(this.lblDB, 0);
            this.Controls.SetChildIndex(this.btnOpen, 0);
            this.Controls.SetChildIndex(this.cbOpenPreviousDB, 0);
            this.Controls.SetChildIndex(this.lbDate, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpBookRights.ResumeLayout(false);
            this.tlpBookRights.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pLabel lblName;
        public pComponents.pTextBox tbName;
        private pComponents.pCheckBox cbAccountBookRights;
        private pComponents.pCheckBox cbKPBookRights;
        private pComponents.pTableLayoutPanel tlpBookRights;
        public pComponents.pTextBox tbDB;
        public pComponents.pLabel lblDB;
        public pComponents.pToolButton btnOpen;
        private pComponents.pLabel lblDate;
        private pComponents.pSpecialDateTimePicker lbDate;
        private pComponents.pCheckBox cbOpenPreviousDB;
    }
}
