namespace ima
{
    partial class dlgExpectedIncomeExpense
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

        /// <summary>
        /// Design
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgExpectedIncomeExpense));
            this.label1 = new pComponents.pLabel();
            this.cmbChart = new pComponents.pMultiColumnCombo();
            this.pLabel2 = new pComponents.pLabel();
            this.dtDateTime = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.txtText = new pComponents.pTextBox();
            this.txtValue = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.optExpected = new pComponents.pRadioButton();
            this.optDirect = new pComponents.pRadioButton();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.chkStatistics = new pComponents.pCheckBox();
            this.chkReport = new pComponents.pCheckBox();
            this.pPanel5 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.panelRepeated = new pComponents.pPanel();
            this.dtEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel4 = new pComponents.pLabel();
            this.dtBegin = new pComponents.pSpecialDateTimePicker();
            this.pLabel8 = new pComponents.pLabel();
            this.cmbPeriodType = new pComponents.pComboBox();
            this.txtCount = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.dateTimePicker1 = new pComponents.pSpecialDateTimePicker();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.optCustomer = new pComponents.pRadioButton();
            this.optEmployee = new pComponents.pRadioButton();
            this.pPanel6 = new pComponents.pPanel();
            this.btnSubledger = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.panelRepeated.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnSubledger);
            this.pPanel1.Location = new System.Drawing.Point(0, 247);
            this.pPanel1.Size = new System.Drawing.Size(636, 36);
            this.pPanel1.TabIndex = 6;
            this.pPanel1.Controls.SetChildIndex(this.btnSubledger, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(426, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(8, 53);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Chart of accounts";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // cmbChart
            // 
            this.cmbChart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbChart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChart.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbChart.columnNames")));
            this.cmbChart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChart.FormattingEnabled = true;
            this.cmbChart.Location = new System.Drawing.Point(8, 72);
            this.cmbChart.Name = "cmbChart";
            this.cmbChart.Size = new System.Drawing.Size(369, 23);
            this.cmbChart.TabIndex = 1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(507, 103);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(144, 16);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Date";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtDateTime
            // 
            this.dtDateTime.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtDateTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtDateTime.Location = new System.Drawing.Point(507, 122);
            this.dtDateTime.Name = "dtDateTime";
            this.dtDateTime.Size = new System.Drawing.Size(120, 23);
            this.dtDateTime.TabIndex = 4;
            this.dtDateTime.UseShortTimeFormat = false;
            this.dtDateTime.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(8, 103);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(144, 16);
            this.pLabel3.TabIndex = 5;
            this.pLabel3.Text = "Text";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.White;
            this.txtText.DefaultValue = double.NaN;
            this.txtText.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtText.Location = new System.Drawing.Point(8, 122);
            this.txtText.Name = "txtText";
            this.txtText.pColor = System.Drawing.Color.White;
            this.txtText.pFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtText.pNegativeFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtText.pReadOnlyFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtText.pText1 = "";
            this.txtText.pText2 = "";
            this.txtText.pText3 = "";
            this.txtText.pType = global::TEditType.etText;
            this.txtText.Size = new System.Drawing.Size(369, 22);
            this.txtText.TabIndex = 2;
            this.txtText.Value = "";
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtValue.Location = new System.Drawing.Point(384, 122);
            this.txtValue.Name = "txtValue";
            this.txtValue.pAllowNegative = false;
            this.txtValue.pColor = System.Drawing.Color.White;
            this.txtValue.pFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValue.pNegativeFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValue.pReadOnlyFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtValue.pText1 = "";
            this.txtValue.pText2 = "";
            this.txtValue.pText3 = "";
            this.txtValue.pType = global::TEditType.etFloat;
            this.txtValue.Size = new System.Drawing.Size(117, 22);
            this.txtValue.TabIndex = 3;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.Value = null;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(384, 103);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(117, 16);
            this.pLabel5.TabIndex = 7;
            this.pLabel5.Text = "Value";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // optExpected
            // 
            this.optExpected.Location = new System.Drawing.Point(3, 9);
            this.optExpected.Name = "optExpected";
            this.optExpected.Size = new System.Drawing.Size(124, 24);
            this.optExpected.TabIndex = 0;
            this.optExpected.Text = "Expected";
            this.optExpected.UseVisualStyleBackColor = true;
            // 
            // optDirect
            // 
            this.optDirect.Location = new System.Drawing.Point(133, 9);
            this.optDirect.Name = "optDirect";
            this.optDirect.Size = new System.Drawing.Size(138, 24);
            this.optDirect.TabIndex = 1;
            this.optDirect.Text = "Direct";
            this.optDirect.UseVisualStyleBackColor = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.pPanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Controls.Add(this.pPanel7);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(636, 43);
            this.pPanel2.TabIndex = 0;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.chkStatistics);
            this.pPanel4.Controls.Add(this.chkReport);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(277, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(359, 42);
            this.pPanel4.TabIndex = 4;
            // 
            // chkStatistics
            // 
            this.chkStatistics.Checked = true;
            this.chkStatistics.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatistics.Location = new System.Drawing.Point(170, 9);
            this.chkStatistics.Name = "chkStatistics";
            this.chkStatistics.Size = new System.Drawing.Size(158, 24);
            this.chkStatistics.TabIndex = 1;
            this.chkStatistics.Text = "Counts in statistics";
            this.chkStatistics.UseVisualStyleBackColor = true;
            // 
            // chkReport
            // 
            this.chkReport.Location = new System.Drawing.Point(6, 10);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(158, 24);
            this.chkReport.TabIndex = 0;
            this.chkReport.Text = "Part of cash reports";
            this.chkReport.UseVisualStyleBackColor = true;
            this.chkReport.CheckedChanged += new System.EventHandler(this.chkReport_CheckedChanged);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.optExpected);
            this.pPanel5.Controls.Add(this.optDirect);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(277, 42);
            this.pPanel5.TabIndex = 3;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 42);
            this.pPanel7.Name = "pPanel3";
            this.pPanel7.Size = new System.Drawing.Size(636, 1);
            this.pPanel7.TabIndex = 2;
            // 
            // panelRepeated
            // 
            this.panelRepeated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelRepeated.BackColor = System.Drawing.Color.Gainsboro;
            this.panelRepeated.Controls.Add(this.dateTimePicker1);
            this.panelRepeated.Controls.Add(this.pLabel8);
            this.panelRepeated.Controls.Add(this.pLabel7);
            this.panelRepeated.Controls.Add(this.dtEnd);
            this.panelRepeated.Controls.Add(this.pLabel4);
            this.panelRepeated.Controls.Add(this.cmbPeriodType);
            this.panelRepeated.Controls.Add(this.txtCount);
            this.panelRepeated.Controls.Add(this.pLabel9);
            this.panelRepeated.Controls.Add(this.dtBegin);
            this.panelRepeated.Controls.Add(this.pLabel10);
            this.panelRepeated.Controls.Add(this.optEmployee);
            this.panelRepeated.Controls.Add(this.optCustomer);
            this.panelRepeated.Controls.Add(this.pPanel6);
            this.panelRepeated.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panelRepeated.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panelRepeated.Location = new System.Drawing.Point(0, 152);
            this.panelRepeated.Name = "pPanel8";
            this.panelRepeated.Size = new System.Drawing.Size(636, 95);
            this.panelRepeated.TabIndex = 5;
            // 
            // dtEnd
            // 
            this.dtEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtEnd.Location = new System.Drawing.Point(507, 63);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(120, 25);
            this.dtEnd.TabIndex = 6;
            this.dtEnd.UseShortTimeFormat = false;
            this.dtEnd.Value = -1;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(505, 43);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(126, 16);
            this.pLabel4.TabIndex = 11;
            this.pLabel4.Text = "End";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dtBegin
            // 
            this.dtBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtBegin.Location = new System.Drawing.Point(8, 63);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(120, 25);
            this.dtBegin.TabIndex = 2;
            this.dtBegin.UseShortTimeFormat = false;
            this.dtBegin.Value = -1;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(296, 43);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(111, 16);
            this.pLabel8.TabIndex = 14;
            this.pLabel8.Text = "Begin";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // cmbPeriodType
            // 
            this.cmbPeriodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodType.FormattingEnabled = true;
            this.cmbPeriodType.Items.AddRange(new object[] {
            "Every Day",
            "Every Week",
            "Every Second Week",
            "Every Month",
            "Every Quarter",
            "Every Half" +
                "Year",
            "Every Year"});
            this.cmbPeriodType.Location = new System.Drawing.Point(173, 63);
            this.cmbPeriodType.Name = "cmbPeriodType";
            this.cmbPeriodType.Size = new System.Drawing.Size(117, 22);
            this.cmbPeriodType.TabIndex = 3;
            this.cmbPeriodType.TranslateIt = true;
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.Color.White;
            this.txtCount.DefaultValue = double.NaN;
            this.txtCount.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCount.Location = new System.Drawing.Point(422, 63);
            this.txtCount.Name = "txtCount";
            this.txtCount.pAllowNegative = false;
            this.txtCount.pColor = System.Drawing.Color.White;
            this.txtCount.pFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCount.pNegativeFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCount.pReadOnlyFont = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCount.pText1 = "";
            this.txtCount.pText2 = "";
            this.txtCount.pText3 = "";
            this.txtCount.pType = global::TEditType.etInteger;
            this.txtCount.Size = new System.Drawing.Size(79, 22);
            this.txtCount.TabIndex = 5;
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.Value = null;
            this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(422, 21);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(79, 38);
            this.pLabel9.TabIndex = 9;
            this.pLabel9.Text = "pLabel9";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dateTimePicker1.Location = new System.Drawing.Point(296, 63);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 27);
            this.dateTimePicker1.TabIndex = 4;
            this.dateTimePicker1.UseShortTimeFormat = false;
            this.dateTimePicker1.Value = -1;
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(7, 43);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(144, 16);
            this.pLabel10.TabIndex = 6;
            this.pLabel10.Text = "Date";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(173, 43);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(121, 16);
            this.pLabel7.TabIndex = 13;
            this.pLabel7.Text = "Period";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // optCustomer
            // 
            this.optCustomer.Checked = true;
            this.optCustomer.Location = new System.Drawing.Point(8, 13);
            this.optCustomer.Name = "optCustomer";
            this.optCustomer.Size = new System.Drawing.Size(104, 24);
            this.optCustomer.TabIndex = 0;
            this.optCustomer.TabStop = true;
            this.optCustomer.Text = "Customer";
            this.optCustomer.UseVisualStyleBackColor = true;
            this.optCustomer.CheckedChanged += new System.EventHandler(this.optCustomer_CheckedChanged);
            // 
            // optEmployee
            // 
            this.optEmployee.Location = new System.Drawing.Point(173, 12);
            this.optEmployee.Name = "optEmployee";
            this.optEmployee.Size = new System.Drawing.Size(104, 24);
            this.optEmployee.TabIndex = 1;
            this.optEmployee.Text = "Supplier";
            this.optEmployee.UseVisualStyleBackColor = true;
            this.optEmployee.CheckedChanged += new System.EventHandler(this.optCustomer_CheckedChanged);
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(636, 1);
            this.pPanel6.TabIndex = 0;
            // 
            // btnSubledger
            // 
            this.btnSubledger.Image = global::ima.Properties.Resources.SQL_Script_Configuration;
            this.btnSubledger.Location = new System.Drawing.Point(316, 5);
            this.btnSubledger.Name = "pButton1";
            this.btnSubledger.Size = new System.Drawing.Size(100, 28);
            this.btnSubledger.TabIndex = 10;
            this.btnSubledger.Text = "Partners";
            this.btnSubledger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubledger.UseVisualStyleBackColor = true;
            this.btnSubledger.Click += new System.EventHandler(this.btnSubledger_Click);
            // 
            // dlgExpectedIncomeExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 283);
            this.ControlBox = true;
            this.Controls.Add(this.panelRepeated);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.dtDateTime);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbChart);
            this.Name = "dlgExpectedIncomeExpense";
            this.Text = "Expected";
            this.Load += new System.EventHandler(this.dlgExpectedIncomeExpense_Load);
            this.Controls.SetChildIndex(this.cmbChart, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.dtDateTime, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.txtText, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.txtValue, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.panelRepeated, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.panelRepeated.ResumeLayout(false);
            this.panelRepeated.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pLabel label1;
        private pComponents.pMultiColumnCombo cmbChart;
        private pComponents.pLabel pLabel2;
        private pComponents.pSpecialDateTimePicker dtDateTime;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox txtText;
        private pComponents.pTextBox txtValue;
        private pComponents.pLabel pLabel5;
        private pComponents.pRadioButton optExpected;
        private pComponents.pRadioButton optDirect;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel7;
        private pComponents.pPanel panelRepeated;
        private pComponents.pSpecialDateTimePicker dtEnd;
        private pComponents.pLabel pLabel4;
        private pComponents.pSpecialDateTimePicker dtBegin;
        private pComponents.pLabel pLabel8;
        private pComponents.pComboBox cmbPeriodType;
        private pComponents.pTextBox txtCount;
        private pComponents.pLabel pLabel9;
        private pComponents.pSpecialDateTimePicker dateTimePicker1;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel7;
        private pComponents.pRadioButton optEmployee;
        private pComponents.pRadioButton optCustomer;
        private pComponents.pPanel pPanel6;
        private pComponents.pCheckBox chkStatistics;
        private pComponents.pCheckBox chkReport;
        private pComponents.pButton btnSubledger;
    }
}
