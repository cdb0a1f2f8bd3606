namespace ima.HR
{
    partial class dlgPayrollAccounting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPayrollAccounting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel2 = new pComponents.pLabel();
            this.pYearEdit = new pComponents.pNumericUpDown();
            this.pPanel2 = new pComponents.pPanel();
            this.pnlTop = new pComponents.pPanel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pcboSelectMonth = new pComponents.pComboBox();
            this.pLabel5 = new pComponents.pLabel();
            this.pJournalNoEdit = new pComponents.pTextBox();
            this.pJournalNoTitle = new pComponents.pLabel();
            this.pcboSelectMonthTitle = new pComponents.pLabel();
            this.pDateEdit = new pComponents.pSpecialDateTimePicker();
            this.pGridControl = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pYearEdit)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 471);
            this.pPanel1.Size = new System.Drawing.Size(760, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.btnOK.Location = new System.Drawing.Point(70, 4);
            this.btnOK.Size = new System.Drawing.Size(201, 26);
            this.btnOK.Text = "Mentés az összesítőben";
            this.btnOK.Click += new System.EventHandler(this.pOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(277, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(365, 1);
            this.pPanel3.Size = new System.Drawing.Size(395, 35);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "FilterApply16.png");
            this.imlGridMenu.Images.SetKeyName(1, "FilterDelete16.png");
            this.imlGridMenu.Images.SetKeyName(2, "Properties.ico");
            this.imlGridMenu.Images.SetKeyName(3, "FilterAdd16.png");
            this.imlGridMenu.Images.SetKeyName(4, "csv.ico");
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 11);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(100, 17);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Évet  választok";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pYearEdit
            // 
            this.pYearEdit.Location = new System.Drawing.Point(12, 31);
            this.pYearEdit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.pYearEdit.Name = "pYearEdit";
            this.pYearEdit.Size = new System.Drawing.Size(82, 22);
            this.pYearEdit.TabIndex = 0;
            this.pYearEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pYearEdit.ValueChanged += new System.EventHandler(this.ReCalcLastDay);
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.Silver;
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 63);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(760, 1);
            this.pPanel2.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.pcboSelectMonth);
            this.pnlTop.Controls.Add(this.pLabel5);
            this.pnlTop.Controls.Add(this.pJournalNoEdit);
            this.pnlTop.Controls.Add(this.pJournalNoTitle);
            this.pnlTop.Controls.Add(this.pYearEdit);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.pcboSelectMonthTitle);
            this.pnlTop.Controls.Add(this.pDateEdit);
            this.pnlTop.Controls.Add(this.pPanel2);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(760, 64);
            this.pnlTop.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(629, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(119, 30);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Frissít";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pcboSelectMonth
            // 
            this.pcboSelectMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcboSelectMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcboSelectMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcboSelectMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcboSelectMonth.ForeColor = System.Drawing.Color.DimGray;
            this.pcboSelectMonth.FormattingEnabled = true;
            this.pcboSelectMonth.Items.AddRange(new object[] {
            "Január",
            "Február",
            "Március",
            "Április",
            "Május",
            "Június",
            "Július",
            "Augusztus",
            "Szeptember",
            "Október",
            "November",
            "December"});
            this.pcboSelectMonth.Location = new System.Drawing.Point(100, 30);
            this.pcboSelectMonth.Name = "pcboSelectMonth";
            this.pcboSelectMonth.SearchValueResetInterval = 2000D;
            this.pcboSelectMonth.Size = new System.Drawing.Size(139, 23);
            this.pcboSelectMonth.TabIndex = 1;
            this.pcboSelectMonth.TranslateIt = true;
            this.pcboSelectMonth.SelectedIndexChanged += new System.EventHandler(this.ReCalcLastDay);
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(100, 11);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(132, 17);
            this.pLabel5.TabIndex = 127;
            this.pLabel5.Text = "Hónapot választok";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pJournalNoEdit
            // 
            this.pJournalNoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pJournalNoEdit.BackColor = System.Drawing.Color.White;
            this.pJournalNoEdit.DefaultValue = double.NaN;
            this.pJournalNoEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pJournalNoEdit.Location = new System.Drawing.Point(380, 30);
            this.pJournalNoEdit.Name = "pJournalNoEdit";
            this.pJournalNoEdit.pColor = System.Drawing.Color.White;
            this.pJournalNoEdit.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pJournalNoEdit.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pJournalNoEdit.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pJournalNoEdit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pJournalNoEdit.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pJournalNoEdit.pText1 = "";
            this.pJournalNoEdit.pText2 = "";
            this.pJournalNoEdit.pText3 = "";
            this.pJournalNoEdit.pType = TEditType.etText;
            this.pJournalNoEdit.Size = new System.Drawing.Size(243, 22);
            this.pJournalNoEdit.TabIndex = 3;
            this.pJournalNoEdit.Value = "";
            // 
            // pJournalNoTitle
            // 
            this.pJournalNoTitle.Int1 = 0;
            this.pJournalNoTitle.Location = new System.Drawing.Point(380, 11);
            this.pJournalNoTitle.Name = "pJournalNoTitle";
            this.pJournalNoTitle.pText1 = "";
            this.pJournalNoTitle.pText2 = "";
            this.pJournalNoTitle.pText3 = "";
            this.pJournalNoTitle.Size = new System.Drawing.Size(182, 17);
            this.pJournalNoTitle.TabIndex = 124;
            this.pJournalNoTitle.Text = "Leírás utasítások, jegyzetek";
            this.pJournalNoTitle.UseCompatibleTextRendering = true;
            // 
            // pcboSelectMonthTitle
            // 
            this.pcboSelectMonthTitle.Int1 = 0;
            this.pcboSelectMonthTitle.Location = new System.Drawing.Point(245, 11);
            this.pcboSelectMonthTitle.Name = "pcboSelectMonthTitle";
            this.pcboSelectMonthTitle.pText1 = "";
            this.pcboSelectMonthTitle.pText2 = "";
            this.pcboSelectMonthTitle.pText3 = "";
            this.pcboSelectMonthTitle.Size = new System.Drawing.Size(129, 17);
            this.pcboSelectMonthTitle.TabIndex = 123;
            this.pcboSelectMonthTitle.Text = "Bizonylat dátuma";
            this.pcboSelectMonthTitle.UseCompatibleTextRendering = true;
            // 
            // pDateEdit
            // 
            this.pDateEdit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDateEdit.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDateEdit.Location = new System.Drawing.Point(245, 30);
            this.pDateEdit.Name = "pDateEdit";
            this.pDateEdit.Size = new System.Drawing.Size(129, 23);
            this.pDateEdit.TabIndex = 2;
            this.pDateEdit.UseShortTimeFormat = false;
            this.pDateEdit.Value = -1;
            // 
            // pGridControl
            // 
            this.pGridControl.AllowUserToAddRows = false;
            this.pGridControl.AllowUserToDeleteRows = false;
            this.pGridControl.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridControl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pGridControl.DefaultCellStyle = dataGridViewCellStyle2;
            this.pGridControl.DisplayBlobRectangle = false;
            this.pGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGridControl.GridSettings = grs;
            this.pGridControl.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pGridControl.HiddenFields")));
            this.pGridControl.HideFieldsSetAsHidden = true;
            this.pGridControl.Language = null;
            this.pGridControl.Location = new System.Drawing.Point(0, 64);
            this.pGridControl.MenuImageList = null;
            this.pGridControl.MultiSelect = false;
            this.pGridControl.Name = "pGridControl";
            this.pGridControl.NoOrderFields = "BaseSalaryDebitGLA,BaseSalaryCreditGLA,nat_insurance_debit_gla,nat_insurance_credi" +
                "t_gla,mon_insurance_debit_gla,mon_insurance_credit_gla,labor_m_debit_gla,labo" +
                "r_m_credit_gla,health_c_debit_gla,health_c_credit_gla,soccont_debit_gla,soccont_" +
                "credit_gla,training_c_debit_gla,training_c_credit_gla";
            this.pGridControl.OrderingColumnDiffColor = true;
            this.pGridControl.ReadOnly = true;
            this.pGridControl.RowTemplate.Height = 17;
            this.pGridControl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pGridControl.ShowChecks = false;
            this.pGridControl.ShowColProp = true;
            this.pGridControl.ShowExport = true;
            this.pGridControl.ShowZeros = true;
            this.pGridControl.Size = new System.Drawing.Size(760, 407);
            this.pGridControl.StandardTab = true;
            this.pGridControl.TabIndex = 1;
            this.pGridControl.WrapTitle = false;
            this.pGridControl.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pGridControlChangeProperties);
            // 
            // dlgPayrollAccounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 507);
            this.ControlBox = true;
            this.Controls.Add(this.pGridControl);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "dlgPayrollAccounting";
            this.SaveSettings = true;
            this.Text = "Bérszámfejtés törzsellenőrzés";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPayrollAccounting_FormClosing);
            this.Load += new System.EventHandler(this.dlgPayrollAccounting_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pGridControl, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pYearEdit)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pLabel pLabel2;
        private pComponents.pNumericUpDown pYearEdit;
        private pComponents.pPanel pPanel2;
        public pComponents.pPanel pnlTop;
        private pComponents.pTextBox pJournalNoEdit;
        private pComponents.pLabel pJournalNoTitle;
        private pComponents.pLabel pcboSelectMonthTitle;
        private pComponents.pSpecialDateTimePicker pDateEdit;
        private System.Windows.Forms.Button btnRefresh;
        private pComponents.pComboBox pcboSelectMonth;
        private pComponents.pLabel pLabel5;
        private pComponents.pDBGridViewSpecial_Ima2 pGridControl;
    }
}
