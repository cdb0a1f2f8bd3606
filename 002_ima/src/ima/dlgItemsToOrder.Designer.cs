namespace ima
{
    partial class dlgItemsToOrder
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemsToOrder));
            this.btnViewItem = new pComponents.pToolButton();
            this.textBox1 = new pComponents.pTextBox();
            this.lblSearch = new pComponents.pLabel();
            this.tbDescription = new pComponents.pTextBox();
            this.lblDescription = new pComponents.pLabel();
            this.lblUnit = new pComponents.pLabel();
            this.cbxUnit = new pComponents.pMultiColumnCombo();
            this.qtyCnt = new pComponents.pTextBox();
            this.lblCnt = new pComponents.pLabel();
            this.lblItem = new pComponents.pLabel();
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.lblDeadlines = new pComponents.pLabel();
            this.chbxObligatoryDeadline = new pComponents.pCheckBox();
            this.dtpDateTimePlan = new pComponents.pSpecialDateTimePicker();
            this.dtpDateTimePlan2 = new pComponents.pSpecialDateTimePicker();
            this.chbxObligatoryReason = new pComponents.pCheckBox();
            this.dtpDateTimePlan3 = new pComponents.pSpecialDateTimePicker();
            this.chbxDannoSverhBaseline = new pComponents.pCheckBox();
            this.dateTimePicker2 = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 355);
            this.pPanel1.Size = new System.Drawing.Size(529, 36);
            this.pPanel1.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(329, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // btnViewItem
            // 
            this.btnViewItem.BackColor = System.Drawing.Color.Transparent;
            this.btnViewItem.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnViewItem.Checked = false;
            this.btnViewItem.Down = false;
            this.btnViewItem.FlatAppearance.BorderSize = 0;
            this.btnViewItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnViewItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnViewItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewItem.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnViewItem.FormNameToStart = "";
            this.btnViewItem.Image = global::ima.Properties.Resources.document_view;
            this.btnViewItem.Location = new System.Drawing.Point(501, 29);
            this.btnViewItem.Name = "btnViewItem";
            this.btnViewItem.RightName = "";
            this.btnViewItem.Size = new System.Drawing.Size(18, 23);
            this.btnViewItem.TabIndex = 162;
            this.btnViewItem.TabStop = false;
            this.btnViewItem.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.DefaultValue = double.NaN;
            this.textBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.textBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.textBox1.Location = new System.Drawing.Point(11, 30);
            this.textBox1.MaxLength = 30;
            this.textBox1.Name = "textBox1";
            this.textBox1.pColor = System.Drawing.Color.White;
            this.textBox1.pFont = new System.Drawing.Font("Arial", 9F);
            this.textBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.textBox1.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.textBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.textBox1.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.textBox1.pText1 = "";
            this.textBox1.pText2 = "";
            this.textBox1.pText3 = "";
            this.textBox1.pType = TEditType.etText;
            this.textBox1.Size = new System.Drawing.Size(481, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.Value = "";
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // lblSearch
            // 
            this.lblSearch.Int1 = 0;
            this.lblSearch.Location = new System.Drawing.Point(11, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.pText1 = "";
            this.lblSearch.pText2 = "";
            this.lblSearch.pText3 = "";
            this.lblSearch.Size = new System.Drawing.Size(366, 15);
            this.lblSearch.TabIndex = 161;
            this.lblSearch.Text = "Поиск товара";
            this.lblSearch.UseCompatibleTextRendering = true;
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Arial", 9F);
            this.tbDescription.Location = new System.Drawing.Point(11, 138);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pAllowNegative = false;
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pDecimalPlaces = 4;
            this.tbDescription.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(508, 22);
            this.tbDescription.TabIndex = 2;
            this.tbDescription.UseLocalDecimalPlaces = true;
            this.tbDescription.Value = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(11, 118);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(65, 19);
            this.lblDescription.TabIndex = 159;
            this.lblDescription.Text = "Описание";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Int1 = 0;
            this.lblUnit.Location = new System.Drawing.Point(136, 175);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.pText1 = "";
            this.lblUnit.pText2 = "";
            this.lblUnit.pText3 = "";
            this.lblUnit.Size = new System.Drawing.Size(85, 19);
            this.lblUnit.TabIndex = 158;
            this.lblUnit.Text = "Ед. измерения";
            this.lblUnit.UseCompatibleTextRendering = true;
            // 
            // cbxUnit
            // 
            this.cbxUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnit.columnNames")));
            this.cbxUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Location = new System.Drawing.Point(136, 195);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(104, 23);
            this.cbxUnit.TabIndex = 4;
            // 
            // qtyCnt
            // 
            this.qtyCnt.BackColor = System.Drawing.Color.White;
            this.qtyCnt.DefaultValue = double.NaN;
            this.qtyCnt.Font = new System.Drawing.Font("Arial", 9F);
            this.qtyCnt.Location = new System.Drawing.Point(11, 195);
            this.qtyCnt.Name = "qtyCnt";
            this.qtyCnt.pAllowNegative = false;
            this.qtyCnt.pColor = System.Drawing.Color.White;
            this.qtyCnt.pDecimalPlaces = 4;
            this.qtyCnt.pFont = new System.Drawing.Font("Arial", 9F);
            this.qtyCnt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.qtyCnt.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.qtyCnt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.qtyCnt.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.qtyCnt.pText1 = "";
            this.qtyCnt.pText2 = "";
            this.qtyCnt.pText3 = "";
            this.qtyCnt.pType = TEditType.etFloat;
            this.qtyCnt.Size = new System.Drawing.Size(119, 22);
            this.qtyCnt.TabIndex = 3;
            this.qtyCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qtyCnt.UseLocalDecimalPlaces = true;
            this.qtyCnt.Value = null;
            // 
            // lblCnt
            // 
            this.lblCnt.AutoSize = true;
            this.lblCnt.Int1 = 0;
            this.lblCnt.Location = new System.Drawing.Point(11, 175);
            this.lblCnt.Name = "lblCnt";
            this.lblCnt.pText1 = "";
            this.lblCnt.pText2 = "";
            this.lblCnt.pText3 = "";
            this.lblCnt.Size = new System.Drawing.Size(70, 19);
            this.lblCnt.TabIndex = 157;
            this.lblCnt.Text = "Количество";
            this.lblCnt.UseCompatibleTextRendering = true;
            // 
            // lblItem
            // 
            this.lblItem.Int1 = 0;
            this.lblItem.Location = new System.Drawing.Point(11, 66);
            this.lblItem.Name = "lblItem";
            this.lblItem.pText1 = "";
            this.lblItem.pText2 = "";
            this.lblItem.pText3 = "";
            this.lblItem.Size = new System.Drawing.Size(481, 17);
            this.lblItem.TabIndex = 156;
            this.lblItem.Text = "Товар";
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
            this.cbxItem.Location = new System.Drawing.Point(11, 86);
            this.cbxItem.Name = "cbxItem";
            this.cbxItem.Size = new System.Drawing.Size(508, 23);
            this.cbxItem.TabIndex = 1;
            this.cbxItem.SelectedValueChanged += new System.EventHandler(this.cbxItem_SelectedValueChanged);
            // 
            // lblDeadlines
            // 
            this.lblDeadlines.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeadlines.Int1 = 0;
            this.lblDeadlines.Location = new System.Drawing.Point(11, 243);
            this.lblDeadlines.Name = "lblDeadlines";
            this.lblDeadlines.pText1 = "";
            this.lblDeadlines.pText2 = "";
            this.lblDeadlines.pText3 = "";
            this.lblDeadlines.Size = new System.Drawing.Size(146, 18);
            this.lblDeadlines.TabIndex = 163;
            this.lblDeadlines.Text = "Сроки";
            this.lblDeadlines.UseCompatibleTextRendering = true;
            // 
            // chbxObligatoryDeadline
            // 
            this.chbxObligatoryDeadline.Location = new System.Drawing.Point(11, 264);
            this.chbxObligatoryDeadline.Name = "chbxObligatoryDeadline";
            this.chbxObligatoryDeadline.Size = new System.Drawing.Size(146, 24);
            this.chbxObligatoryDeadline.TabIndex = 6;
            this.chbxObligatoryDeadline.Text = "check_dtime_plan";
            this.chbxObligatoryDeadline.UseVisualStyleBackColor = true;
            this.chbxObligatoryDeadline.CheckedChanged += new System.EventHandler(this.chbxCostToCalc_CheckedChanged);
            // 
            // dtpDateTimePlan
            // 
            this.dtpDateTimePlan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTimePlan.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTimePlan.Location = new System.Drawing.Point(163, 265);
            this.dtpDateTimePlan.Name = "dtpDateTimePlan";
            this.dtpDateTimePlan.Size = new System.Drawing.Size(119, 22);
            this.dtpDateTimePlan.TabIndex = 7;
            this.dtpDateTimePlan.UseShortTimeFormat = false;
            this.dtpDateTimePlan.Value = -1;
            // 
            // dtpDateTimePlan2
            // 
            this.dtpDateTimePlan2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTimePlan2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTimePlan2.Location = new System.Drawing.Point(163, 295);
            this.dtpDateTimePlan2.Name = "dtpDateTimePlan2";
            this.dtpDateTimePlan2.Size = new System.Drawing.Size(119, 22);
            this.dtpDateTimePlan2.TabIndex = 9;
            this.dtpDateTimePlan2.UseShortTimeFormat = false;
            this.dtpDateTimePlan2.Value = -1;
            // 
            // chbxObligatoryReason
            // 
            this.chbxObligatoryReason.Location = new System.Drawing.Point(11, 294);
            this.chbxObligatoryReason.Name = "chbxObligatoryReason";
            this.chbxObligatoryReason.Size = new System.Drawing.Size(146, 24);
            this.chbxObligatoryReason.TabIndex = 8;
            this.chbxObligatoryReason.Text = "check_reason";
            this.chbxObligatoryReason.UseVisualStyleBackColor = true;
            this.chbxObligatoryReason.CheckedChanged += new System.EventHandler(this.chbxDiscountForSale_CheckedChanged);
            // 
            // dtpDateTimePlan3
            // 
            this.dtpDateTimePlan3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTimePlan3.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTimePlan3.Location = new System.Drawing.Point(163, 325);
            this.dtpDateTimePlan3.Name = "dtpDateTimePlan3";
            this.dtpDateTimePlan3.Size = new System.Drawing.Size(119, 22);
            this.dtpDateTimePlan3.TabIndex = 11;
            this.dtpDateTimePlan3.UseShortTimeFormat = false;
            this.dtpDateTimePlan3.Value = -1;
            // 
            // chbxDannoSverhBaseline
            // 
            this.chbxDannoSverhBaseline.Location = new System.Drawing.Point(11, 324);
            this.chbxDannoSverhBaseline.Name = "chbxDannoSverhBaseline";
            this.chbxDannoSverhBaseline.Size = new System.Drawing.Size(146, 24);
            this.chbxDannoSverhBaseline.TabIndex = 10;
            this.chbxDannoSverhBaseline.Text = "check_danno_sverh_baseline";
            this.chbxDannoSverhBaseline.UseVisualStyleBackColor = true;
            this.chbxDannoSverhBaseline.CheckedChanged += new System.EventHandler(this.chbxDiscountForManufact_CheckedChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dateTimePicker2.Location = new System.Drawing.Point(291, 195);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(119, 22);
            this.dateTimePicker2.TabIndex = 5;
            this.dateTimePicker2.UseShortTimeFormat = false;
            this.dateTimePicker2.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(291, 175);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(99, 19);
            this.lblDate.TabIndex = 171;
            this.lblDate.Text = "Дата";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dlgItemsToOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 391);
            this.ControlBox = true;
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dtpDateTimePlan3);
            this.Controls.Add(this.chbxDannoSverhBaseline);
            this.Controls.Add(this.dtpDateTimePlan2);
            this.Controls.Add(this.chbxObligatoryReason);
            this.Controls.Add(this.dtpDateTimePlan);
            this.Controls.Add(this.chbxObligatoryDeadline);
            this.Controls.Add(this.lblDeadlines);
            this.Controls.Add(this.btnViewItem);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cbxUnit);
            this.Controls.Add(this.qtyCnt);
            this.Controls.Add(this.lblCnt);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cbxItem);
            this.Name = "dlgItemsToOrder";
            this.Text = "SELECT MAX(id) FROM tblDeliveriesOrder";
            this.Load += new System.EventHandler(this.dlgPurchaseOrder_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblCnt, 0);
            this.Controls.SetChildIndex(this.qtyCnt, 0);
            this.Controls.SetChildIndex(this.cbxUnit, 0);
            this.Controls.SetChildIndex(this.lblUnit, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.Controls.SetChildIndex(this.lblSearch, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.btnViewItem, 0);
            this.Controls.SetChildIndex(this.lblDeadlines, 0);
            this.Controls.SetChildIndex(this.chbxObligatoryDeadline, 0);
            this.Controls.SetChildIndex(this.dtpDateTimePlan, 0);
            this.Controls.SetChildIndex(this.chbxObligatoryReason, 0);
            this.Controls.SetChildIndex(this.dtpDateTimePlan2, 0);
            this.Controls.SetChildIndex(this.chbxDannoSverhBaseline, 0);
            this.Controls.SetChildIndex(this.dtpDateTimePlan3, 0);
            this.Controls.SetChildIndex(this.dateTimePicker2, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolButton btnViewItem;
        private pComponents.pTextBox textBox1;
        private pComponents.pLabel lblSearch;
        public pComponents.pTextBox tbDescription;
        private pComponents.pLabel lblDescription;
        private pComponents.pLabel lblUnit;
        private pComponents.pMultiColumnCombo cbxUnit;
        private pComponents.pTextBox qtyCnt;
        private pComponents.pLabel lblCnt;
        private pComponents.pLabel lblItem;
        public pComponents.pMultiColumnCombo cbxItem;
        private pComponents.pLabel lblDeadlines;
        private pComponents.pCheckBox chbxObligatoryDeadline;
        private pComponents.pSpecialDateTimePicker dtpDateTimePlan;
        private pComponents.pSpecialDateTimePicker dtpDateTimePlan2;
        private pComponents.pCheckBox chbxObligatoryReason;
        private pComponents.pSpecialDateTimePicker dtpDateTimePlan3;
        private pComponents.pCheckBox chbxDannoSverhBaseline;
        private pComponents.pSpecialDateTimePicker dateTimePicker2;
        private pComponents.pLabel lblDate;
    }
}
