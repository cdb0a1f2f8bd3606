namespace ima
{
    partial class dlgMixedJournalLineEdit
    {
        private System.ComponentModel.IContainer components = null;

        private pComponents.pLabel pLabel16;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pLabel pLabel4;
        private pComponents.pMultiColumnCombo pcbNumber;
        private pComponents.pTextBox pVatPercent;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel8;
        private pComponents.pSpecialDateTimePicker pJournalLineDate;
        private pComponents.pLabel pLabel12;
        private pComponents.pMultiColumnCombo pcbVatNumber;
        private pComponents.pMultiColumnCombo pcbAccountType;
        private pComponents.pTextBox pAmount_Vat_VatValue;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox pVatExchange;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel plblExcangeRate;
        private pComponents.pTextBox pVatCurrAmount;
        private pComponents.pLabel pLabel6;
        private pComponents.pMultiColumnCombo pcbDim2;
        private pComponents.pLabel pLabel9;
        private pComponents.pMultiColumnCombo pcbDim1;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox pcbCurrency;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel4;
        private pComponents.pLabel pLabel18;
        private pComponents.pLabel pLabel17;
        private pComponents.pMultiColumnCombo pcbOpDimension;
        private pComponents.pMultiColumnCombo pcbApDimension;
        private pComponents.pLabel pLabel24;
        private pComponents.pLabel pLabel23;
        private pComponents.pMultiColumnCombo pcbFAOpDimension;
        private pComponents.pMultiColumnCombo pcbFAApDimension;
        private pComponents.pTextBox pTransactionNumber;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel13;
        private pComponents.pMultiColumnCombo mccPLAccounts;
        private pComponents.pLabel pLabel14;
        private pComponents.pToolStrip pToolStrip100;
        private System.Windows.Forms.ToolStripDropDownButton tsb1;
        private System.Windows.Forms.ToolStripMenuItem newCommissionAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seeCommissionAccountToolStripMenuItem;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton tsb2;
        private System.Windows.Forms.ToolStripMenuItem newCommissionAccountToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem seeCommissionAccountToolStripMenuItem1;
        private pComponents.pCheckBox pcbIsDepreciate;
        private pComponents.pLabel pLabel55;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMixedJournalLineEdit));
            this.pLabel16 = new pComponents.pLabel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pLabel4 = new pComponents.pLabel();
            this.pcbNumber = new pComponents.pMultiColumnCombo();
            this.pVatPercent = new pComponents.pTextBox();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pJournalLineDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel12 = new pComponents.pLabel();
            this.pcbAccountType = new pComponents.pMultiColumnCombo();
            this.pcbVatNumber = new pComponents.pMultiColumnCombo();
            this.pAmount_Vat_VatValue = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pVatExchange = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.plblExcangeRate = new pComponents.pLabel();
            this.pVatCurrAmount = new pComponents.pTextBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pcbDim2 = new pComponents.pMultiColumnCombo();
            this.pLabel9 = new pComponents.pLabel();
            this.pcbDim1 = new pComponents.pMultiColumnCombo();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pToolButton4 = new pComponents.pToolButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pcbCurrency = new pComponents.pComboBox();
            this.pPanel2 = new pComponents.pPanel();
            this.pcbIsDepreciate = new pComponents.pCheckBox();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pcbOpDimension = new pComponents.pMultiColumnCombo();
            this.pcbApDimension = new pComponents.pMultiColumnCombo();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel23 = new pComponents.pLabel();
            this.pcbFAOpDimension = new pComponents.pMultiColumnCombo();
            this.pcbFAApDimension = new pComponents.pMultiColumnCombo();
            this.pPanel4 = new pComponents.pPanel();
            this.pTransactionNumber = new pComponents.pTextBox();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.mccPLAccounts = new pComponents.pMultiColumnCombo();
            this.pLabel14 = new pComponents.pLabel();
            this.pToolStrip100 = new pComponents.pToolStrip();
            this.tsb1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.newCommissionAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seeCommissionAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.tsb2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.newCommissionAccountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.seeCommissionAccountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel55 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pToolStrip100.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 514);
            this.pPanel1.Size = new System.Drawing.Size(595, 36);
            this.pPanel1.TabIndex = 15;
            this.btnOK.Click += new System.EventHandler(this.OKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(395, 1);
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
            // pLabel16
            // 
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(308, 279);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(288, 17);
            this.pLabel16.TabIndex = 107;
            this.pLabel16.Text = "pLabel16";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Refresh;
            this.pToolButton1.Location = new System.Drawing.Point(405, 194);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pToolButton1.TabIndex = 108;
            this.pToolButton1.UseVisualStyleBackColor = false;
            this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 279);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(288, 17);
            this.pLabel4.TabIndex = 104;
            this.pLabel4.Text = "pLabel4";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pcbNumber
            // 
            this.pcbNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbNumber.columnNames")));
            this.pcbNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbNumber.FormattingEnabled = true;
            this.pcbNumber.Location = new System.Drawing.Point(12, 299);
            this.pcbNumber.Name = "pcbNumber";
            this.pcbNumber.Size = new System.Drawing.Size(261, 23);
            this.pcbNumber.TabIndex = 10;
            // 
            // pVatPercent
            // 
            this.pVatPercent.BackColor = System.Drawing.Color.Beige;
            this.pVatPercent.DefaultValue = double.NaN;
            this.pVatPercent.Enabled = false;
            this.pVatPercent.Font = new System.Drawing.Font("Arial", 9F);
            this.pVatPercent.Location = new System.Drawing.Point(456, 195);
            this.pVatPercent.Name = "pVatPercent";
            this.pVatPercent.pColor = System.Drawing.Color.Beige;
            this.pVatPercent.pFont = new System.Drawing.Font("Arial", 9F);
            this.pVatPercent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pVatPercent.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pVatPercent.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pVatPercent.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pVatPercent.pText1 = "";
            this.pVatPercent.pText2 = "";
            this.pVatPercent.pText3 = "";
            this.pVatPercent.pType = TEditType.etFloat;
            this.pVatPercent.Size = new System.Drawing.Size(129, 22);
            this.pVatPercent.TabIndex = 8;
            this.pVatPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pVatPercent.Value = null;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(456, 164);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(129, 28);
            this.pLabel7.TabIndex = 105;
            this.pLabel7.Text = "pLabel7";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(13, 17);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(129, 17);
            this.pLabel8.TabIndex = 97;
            this.pLabel8.Text = "pLabel8";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pJournalLineDate
            // 
            this.pJournalLineDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pJournalLineDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pJournalLineDate.Location = new System.Drawing.Point(13, 37);
            this.pJournalLineDate.Name = "pJournalLineDate";
            this.pJournalLineDate.Size = new System.Drawing.Size(129, 23);
            this.pJournalLineDate.TabIndex = 0;
            this.pJournalLineDate.UseShortTimeFormat = false;
            this.pJournalLineDate.Value = -1;
            this.pJournalLineDate.Enter += new System.EventHandler(this.pJournalLineDate_Enter);
            this.pJournalLineDate.Leave += new System.EventHandler(this.pJournalLineDate_Leave);
            // 
            // pLabel12
            // 
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(13, 118);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(264, 17);
            this.pLabel12.TabIndex = 98;
            this.pLabel12.Text = "pLabel12";
            this.pLabel12.UseCompatibleTextRendering = true;
            this.pLabel12.Click += new System.EventHandler(this.pLabel12_Click);
            // 
            // pcbAccountType
            // 
            this.pcbAccountType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbAccountType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbAccountType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbAccountType.columnNames")));
            this.pcbAccountType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbAccountType.FormattingEnabled = true;
            this.pcbAccountType.Items.AddRange(new object[] {
            "pFromDate",
            "pToDate"});
            this.pcbAccountType.Location = new System.Drawing.Point(308, 299);
            this.pcbAccountType.Name = "pcbAccountType";
            this.pcbAccountType.Size = new System.Drawing.Size(251, 23);
            this.pcbAccountType.TabIndex = 11;
            // 
            // pcbVatNumber
            // 
            this.pcbVatNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbVatNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbVatNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbVatNumber.columnNames")));
            this.pcbVatNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbVatNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbVatNumber.FormattingEnabled = true;
            this.pcbVatNumber.Location = new System.Drawing.Point(302, 138);
            this.pcbVatNumber.Name = "pcbVatNumber";
            this.pcbVatNumber.Size = new System.Drawing.Size(257, 23);
            this.pcbVatNumber.TabIndex = 4;
            // 
            // pAmount_Vat_VatValue
            // 
            this.pAmount_Vat_VatValue.BackColor = System.Drawing.Color.White;
            this.pAmount_Vat_VatValue.DefaultValue = double.NaN;
            this.pAmount_Vat_VatValue.Font = new System.Drawing.Font("Arial", 9F);
            this.pAmount_Vat_VatValue.Location = new System.Drawing.Point(13, 194);
            this.pAmount_Vat_VatValue.Name = "pAmount_Vat_VatValue";
            this.pAmount_Vat_VatValue.pColor = System.Drawing.Color.White;
            this.pAmount_Vat_VatValue.pFont = new System.Drawing.Font("Arial", 9F);
            this.pAmount_Vat_VatValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pAmount_Vat_VatValue.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pAmount_Vat_VatValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pAmount_Vat_VatValue.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pAmount_Vat_VatValue.pText1 = "";
            this.pAmount_Vat_VatValue.pText2 = "";
            this.pAmount_Vat_VatValue.pText3 = "";
            this.pAmount_Vat_VatValue.pType = TEditType.etFloat;
            this.pAmount_Vat_VatValue.Size = new System.Drawing.Size(129, 22);
            this.pAmount_Vat_VatValue.TabIndex = 5;
            this.pAmount_Vat_VatValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pAmount_Vat_VatValue.Value = null;
            this.pAmount_Vat_VatValue.TextChanged += new System.EventHandler(this.pNumberBoxEdit_Changed);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(13, 174);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(129, 17);
            this.pLabel2.TabIndex = 101;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pVatExchange
            // 
            this.pVatExchange.BackColor = System.Drawing.Color.White;
            this.pVatExchange.DefaultValue = double.NaN;
            this.pVatExchange.Font = new System.Drawing.Font("Arial", 9F);
            this.pVatExchange.Location = new System.Drawing.Point(12, 246);
            this.pVatExchange.Name = "pVatExchange";
            this.pVatExchange.pColor = System.Drawing.Color.White;
            this.pVatExchange.pFont = new System.Drawing.Font("Arial", 9F);
            this.pVatExchange.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pVatExchange.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pVatExchange.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pVatExchange.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pVatExchange.pText1 = "";
            this.pVatExchange.pText2 = "";
            this.pVatExchange.pText3 = "";
            this.pVatExchange.pType = TEditType.etText;
            this.pVatExchange.Size = new System.Drawing.Size(574, 22);
            this.pVatExchange.TabIndex = 9;
            this.pVatExchange.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(302, 118);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(284, 17);
            this.pLabel3.TabIndex = 99;
            this.pLabel3.Text = "pLabel3";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // plblExcangeRate
            // 
            this.plblExcangeRate.Int1 = 0;
            this.plblExcangeRate.Location = new System.Drawing.Point(12, 226);
            this.plblExcangeRate.Name = "plblExcangeRate";
            this.plblExcangeRate.pText1 = "";
            this.plblExcangeRate.pText2 = "";
            this.plblExcangeRate.pText3 = "";
            this.plblExcangeRate.Size = new System.Drawing.Size(182, 17);
            this.plblExcangeRate.TabIndex = 100;
            this.plblExcangeRate.Text = "plblExcangeRate";
            this.plblExcangeRate.UseCompatibleTextRendering = true;
            // 
            // pVatCurrAmount
            // 
            this.pVatCurrAmount.BackColor = System.Drawing.Color.White;
            this.pVatCurrAmount.DefaultValue = double.NaN;
            this.pVatCurrAmount.Font = new System.Drawing.Font("Arial", 9F);
            this.pVatCurrAmount.Location = new System.Drawing.Point(271, 194);
            this.pVatCurrAmount.Name = "pVatCurrAmount";
            this.pVatCurrAmount.pColor = System.Drawing.Color.White;
            this.pVatCurrAmount.pFont = new System.Drawing.Font("Arial", 9F);
            this.pVatCurrAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pVatCurrAmount.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pVatCurrAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pVatCurrAmount.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pVatCurrAmount.pText1 = "";
            this.pVatCurrAmount.pText2 = "";
            this.pVatCurrAmount.pText3 = "";
            this.pVatCurrAmount.pType = TEditType.etFloat;
            this.pVatCurrAmount.Size = new System.Drawing.Size(129, 22);
            this.pVatCurrAmount.TabIndex = 7;
            this.pVatCurrAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pVatCurrAmount.Value = null;
            this.pVatCurrAmount.TextChanged += new System.EventHandler(this.pNumberBoxEdit_Changed);
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(270, 174);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(165, 17);
            this.pLabel6.TabIndex = 102;
            this.pLabel6.Text = "pLabel6";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pcbDim2
            // 
            this.pcbDim2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbDim2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbDim2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbDim2.columnNames")));
            this.pcbDim2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbDim2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbDim2.FormattingEnabled = true;
            this.pcbDim2.Location = new System.Drawing.Point(12, 138);
            this.pcbDim2.Name = "pcbDim2";
            this.pcbDim2.Size = new System.Drawing.Size(257, 23);
            this.pcbDim2.TabIndex = 3;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(13, 329);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(288, 17);
            this.pLabel9.TabIndex = 111;
            this.pLabel9.Text = "pLabel9";
            this.pLabel9.UseCompatibleTextRendering = true;
            this.pLabel9.Click += new System.EventHandler(this.pLabel9_Click);
            // 
            // pcbDim1
            // 
            this.pcbDim1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbDim1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbDim1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbDim1.columnNames")));
            this.pcbDim1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbDim1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbDim1.FormattingEnabled = true;
            this.pcbDim1.Location = new System.Drawing.Point(13, 349);
            this.pcbDim1.Name = "pcbDim1";
            this.pcbDim1.Size = new System.Drawing.Size(261, 23);
            this.pcbDim1.TabIndex = 12;
            this.pcbDim1.SelectedIndexChanged += new System.EventHandler(this.Dim1_SelectedIndexChanged);
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton2.Location = new System.Drawing.Point(568, 298);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(22, 22);
            this.pToolButton2.TabIndex = 115;
            this.pToolButton2.UseVisualStyleBackColor = false;
            this.pToolButton2.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton3.Location = new System.Drawing.Point(278, 298);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(22, 22);
            this.pToolButton3.TabIndex = 114;
            this.pToolButton3.UseVisualStyleBackColor = false;
            this.pToolButton3.Click += new System.EventHandler(this.pLabel2_Click);
            // 
            // pToolButton4
            // 
            this.pToolButton4.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton4.Checked = false;
            this.pToolButton4.Down = false;
            this.pToolButton4.FlatAppearance.BorderSize = 0;
            this.pToolButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton4.FormNameToStart = "";
            this.pToolButton4.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton4.Location = new System.Drawing.Point(278, 348);
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.RightName = "";
            this.pToolButton4.Size = new System.Drawing.Size(22, 22);
            this.pToolButton4.TabIndex = 116;
            this.pToolButton4.UseVisualStyleBackColor = false;
            this.pToolButton4.Click += new System.EventHandler(this.pToolButton11_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(148, 174);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(114, 17);
            this.pLabel1.TabIndex = 117;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pcbCurrency
            // 
            this.pcbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbCurrency.FormattingEnabled = true;
            this.pcbCurrency.Location = new System.Drawing.Point(148, 194);
            this.pcbCurrency.Name = "pcbCurrency";
            this.pcbCurrency.SearchValueResetInterval = 2000D;
            this.pcbCurrency.Size = new System.Drawing.Size(114, 23);
            this.pcbCurrency.TabIndex = 6;
            this.pcbCurrency.TranslateIt = false;
            this.pcbCurrency.SelectedIndexChanged += new System.EventHandler(this.Exchange_VisibleChanged);
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.Beige;
            this.pPanel2.Controls.Add(this.pLabel55);
            this.pPanel2.Controls.Add(this.pcbIsDepreciate);
            this.pPanel2.Controls.Add(this.pLabel18);
            this.pPanel2.Controls.Add(this.pLabel17);
            this.pPanel2.Controls.Add(this.pcbOpDimension);
            this.pPanel2.Controls.Add(this.pcbApDimension);
            this.pPanel2.Controls.Add(this.pLabel24);
            this.pPanel2.Controls.Add(this.pLabel23);
            this.pPanel2.Controls.Add(this.pcbFAOpDimension);
            this.pPanel2.Controls.Add(this.pcbFAApDimension);
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 378);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(595, 136);
            this.pPanel2.TabIndex = 14;
            // 
            // pcbIsDepreciate
            // 
            this.pcbIsDepreciate.Location = new System.Drawing.Point(518, 116);
            this.pcbIsDepreciate.Name = "pcbIsDepreciate";
            this.pcbIsDepreciate.Size = new System.Drawing.Size(61, 20);
            this.pcbIsDepreciate.TabIndex = 4;
            this.pcbIsDepreciate.Text = "pCheckBox1";
            this.pcbIsDepreciate.UseVisualStyleBackColor = true;
            this.pcbIsDepreciate.Visible = false;
            // 
            // pLabel18
            // 
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(305, 64);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(274, 17);
            this.pLabel18.TabIndex = 115;
            this.pLabel18.Text = "pLabel18";
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(9, 64);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(274, 17);
            this.pLabel17.TabIndex = 114;
            this.pLabel17.Text = "pLabel17";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pcbOpDimension
            // 
            this.pcbOpDimension.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbOpDimension.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbOpDimension.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbOpDimension.columnNames")));
            this.pcbOpDimension.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbOpDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbOpDimension.FormattingEnabled = true;
            this.pcbOpDimension.Location = new System.Drawing.Point(9, 84);
            this.pcbOpDimension.Name = "pcbOpDimension";
            this.pcbOpDimension.Size = new System.Drawing.Size(284, 23);
            this.pcbOpDimension.TabIndex = 2;
            // 
            // pcbApDimension
            // 
            this.pcbApDimension.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbApDimension.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbApDimension.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbApDimension.columnNames")));
            this.pcbApDimension.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbApDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbApDimension.FormattingEnabled = true;
            this.pcbApDimension.Items.AddRange(new object[] {
            "pFromDate",
            "pToDate"});
            this.pcbApDimension.Location = new System.Drawing.Point(305, 84);
            this.pcbApDimension.Name = "pcbApDimension";
            this.pcbApDimension.Size = new System.Drawing.Size(274, 23);
            this.pcbApDimension.TabIndex = 3;
            // 
            // pLabel24
            // 
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(306, 11);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(274, 17);
            this.pLabel24.TabIndex = 111;
            this.pLabel24.Text = "pLabel24";
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(10, 11);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(274, 17);
            this.pLabel23.TabIndex = 110;
            this.pLabel23.Text = "pLabel23";
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pcbFAOpDimension
            // 
            this.pcbFAOpDimension.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbFAOpDimension.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbFAOpDimension.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbFAOpDimension.columnNames")));
            this.pcbFAOpDimension.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbFAOpDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbFAOpDimension.FormattingEnabled = true;
            this.pcbFAOpDimension.Location = new System.Drawing.Point(10, 31);
            this.pcbFAOpDimension.Name = "pcbFAOpDimension";
            this.pcbFAOpDimension.Size = new System.Drawing.Size(284, 23);
            this.pcbFAOpDimension.TabIndex = 0;
            // 
            // pcbFAApDimension
            // 
            this.pcbFAApDimension.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbFAApDimension.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbFAApDimension.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcbFAApDimension.columnNames")));
            this.pcbFAApDimension.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcbFAApDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbFAApDimension.FormattingEnabled = true;
            this.pcbFAApDimension.Items.AddRange(new object[] {
            "pFromDate",
            "pToDate"});
            this.pcbFAApDimension.Location = new System.Drawing.Point(306, 31);
            this.pcbFAApDimension.Name = "pcbFAApDimension";
            this.pcbFAApDimension.Size = new System.Drawing.Size(274, 23);
            this.pcbFAApDimension.TabIndex = 1;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.Gold;
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel1";
            this.pPanel4.Size = new System.Drawing.Size(595, 1);
            this.pPanel4.TabIndex = 0;
            // 
            // pTransactionNumber
            // 
            this.pTransactionNumber.BackColor = System.Drawing.Color.White;
            this.pTransactionNumber.DefaultValue = double.NaN;
            this.pTransactionNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.pTransactionNumber.Location = new System.Drawing.Point(157, 37);
            this.pTransactionNumber.Name = "pTransactionNumber";
            this.pTransactionNumber.pColor = System.Drawing.Color.White;
            this.pTransactionNumber.pFont = new System.Drawing.Font("Arial", 9F);
            this.pTransactionNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTransactionNumber.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pTransactionNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTransactionNumber.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pTransactionNumber.pText1 = "";
            this.pTransactionNumber.pText2 = "";
            this.pTransactionNumber.pText3 = "";
            this.pTransactionNumber.pType = TEditType.etText;
            this.pTransactionNumber.Size = new System.Drawing.Size(428, 22);
            this.pTransactionNumber.TabIndex = 1;
            this.pTransactionNumber.Value = "";
            // 
            // pLabel15
            // 
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(157, 17);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(182, 17);
            this.pLabel15.TabIndex = 119;
            this.pLabel15.Text = "pLabel15";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel13.ForeColor = System.Drawing.Color.Goldenrod;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(302, 17);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(283, 15);
            this.pLabel13.TabIndex = 120;
            this.pLabel13.Tag = "pLabel12";
            this.pLabel13.Text = "pLabel13";
            this.pLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.pLabel13.UseCompatibleTextRendering = true;
            this.pLabel13.Visible = false;
            // 
            // mccPLAccounts
            // 
            this.mccPLAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccPLAccounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccPLAccounts.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccPLAccounts.columnNames")));
            this.mccPLAccounts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccPLAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccPLAccounts.FormattingEnabled = true;
            this.mccPLAccounts.Location = new System.Drawing.Point(12, 87);
            this.mccPLAccounts.Name = "mccPLAccounts";
            this.mccPLAccounts.Size = new System.Drawing.Size(573, 23);
            this.mccPLAccounts.TabIndex = 2;
            this.mccPLAccounts.SelectedValueChanged += new System.EventHandler(this.pcbOpAccounts_SelectedValueChanged);
            // 
            // pLabel14
            // 
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(13, 67);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(264, 17);
            this.pLabel14.TabIndex = 122;
            this.pLabel14.Text = "pLabel14";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pToolStrip100
            // 
            this.pToolStrip100.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip100.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip100.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip100.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip100.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip100.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb1});
            this.pToolStrip100.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip100.Location = new System.Drawing.Point(272, 138);
            this.pToolStrip100.Name = "pToolStrip100";
            this.pToolStrip100.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip100.TabIndex = 123;
            this.pToolStrip100.Text = "pToolStrip1";
            // 
            // tsb1
            // 
            this.tsb1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCommissionAccountToolStripMenuItem,
            this.seeCommissionAccountToolStripMenuItem});
            this.tsb1.Image = ((System.Drawing.Image)(resources.GetObject("tsb1.Image")));
            this.tsb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb1.Name = "tsb1";
            this.tsb1.ShowDropDownArrow = false;
            this.tsb1.Size = new System.Drawing.Size(19, 20);
            // 
            // newCommissionAccountToolStripMenuItem
            // 
            this.newCommissionAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newCommissionAccountToolStripMenuItem.Image")));
            this.newCommissionAccountToolStripMenuItem.Name = "newCommissionAccountToolStripMenuItem";
            this.newCommissionAccountToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.newCommissionAccountToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.newCommissionAccountToolStripMenuItem.Text = "New";
            this.newCommissionAccountToolStripMenuItem.Click += new System.EventHandler(this.tsb1_ItemClicked);
            // 
            // seeCommissionAccountToolStripMenuItem
            // 
            this.seeCommissionAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("seeCommissionAccountToolStripMenuItem.Image")));
            this.seeCommissionAccountToolStripMenuItem.Name = "seeCommissionAccountToolStripMenuItem";
            this.seeCommissionAccountToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.seeCommissionAccountToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.seeCommissionAccountToolStripMenuItem.Text = "See";
            this.seeCommissionAccountToolStripMenuItem.Click += new System.EventHandler(this.tsb1_ItemClicked);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb2});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(562, 138);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 124;
            this.pToolStrip2.Text = "pToolStrip1";
            // 
            // tsb2
            // 
            this.tsb2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCommissionAccountToolStripMenuItem1,
            this.seeCommissionAccountToolStripMenuItem1});
            this.tsb2.Image = ((System.Drawing.Image)(resources.GetObject("tsb2.Image")));
            this.tsb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb2.Name = "tsb2";
            this.tsb2.ShowDropDownArrow = false;
            this.tsb2.Size = new System.Drawing.Size(19, 20);
            // 
            // newCommissionAccountToolStripMenuItem1
            // 
            this.newCommissionAccountToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("newCommissionAccountToolStripMenuItem1.Image")));
            this.newCommissionAccountToolStripMenuItem1.Name = "newCommissionAccountToolStripMenuItem1";
            this.newCommissionAccountToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.newCommissionAccountToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.newCommissionAccountToolStripMenuItem1.Text = "New";
            this.newCommissionAccountToolStripMenuItem1.Click += new System.EventHandler(this.tsb1_ItemClicked);
            // 
            // seeCommissionAccountToolStripMenuItem1
            // 
            this.seeCommissionAccountToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("seeCommissionAccountToolStripMenuItem1.Image")));
            this.seeCommissionAccountToolStripMenuItem1.Name = "seeCommissionAccountToolStripMenuItem1";
            this.seeCommissionAccountToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.seeCommissionAccountToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.seeCommissionAccountToolStripMenuItem1.Text = "See";
            this.seeCommissionAccountToolStripMenuItem1.Click += new System.EventHandler(this.tsb1_ItemClicked);
            // 
            // pLabel55
            // 
            this.pLabel55.ForeColor = System.Drawing.Color.DodgerBlue;
            this.pLabel55.Int1 = 0;
            this.pLabel55.Location = new System.Drawing.Point(9, 112);
            this.pLabel55.Name = "pLabel55";
            this.pLabel55.pText1 = "";
            this.pLabel55.pText2 = "";
            this.pLabel55.pText3 = "";
            this.pLabel55.Size = new System.Drawing.Size(476, 17);
            this.pLabel55.TabIndex = 125;
            this.pLabel55.Text = "pLabel55";
            this.pLabel55.UseCompatibleTextRendering = true;
            // 
            // dlgMixedJournalLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 550);
            this.ControlBox = true;
            this.Controls.Add(this.pToolStrip2);
            this.Controls.Add(this.pToolStrip100);
            this.Controls.Add(this.mccPLAccounts);
            this.Controls.Add(this.pLabel14);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.pTransactionNumber);
            this.Controls.Add(this.pLabel15);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pcbCurrency);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pToolButton4);
            this.Controls.Add(this.pToolButton2);
            this.Controls.Add(this.pToolButton3);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.pcbDim1);
            this.Controls.Add(this.pcbDim2);
            this.Controls.Add(this.pLabel16);
            this.Controls.Add(this.pToolButton1);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pcbNumber);
            this.Controls.Add(this.pVatPercent);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.pJournalLineDate);
            this.Controls.Add(this.pLabel12);
            this.Controls.Add(this.pcbAccountType);
            this.Controls.Add(this.pcbVatNumber);
            this.Controls.Add(this.pAmount_Vat_VatValue);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pVatExchange);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.plblExcangeRate);
            this.Controls.Add(this.pVatCurrAmount);
            this.Controls.Add(this.pLabel6);
            this.Name = "dlgMixedJournalLineEdit";
            this.Text = "dlgMixedJournalLineEdit";
            this.Load += new System.EventHandler(this.dlgMixedJournalLineEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pVatCurrAmount, 0);
            this.Controls.SetChildIndex(this.plblExcangeRate, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pVatExchange, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pAmount_Vat_VatValue, 0);
            this.Controls.SetChildIndex(this.pcbVatNumber, 0);
            this.Controls.SetChildIndex(this.pcbAccountType, 0);
            this.Controls.SetChildIndex(this.pLabel12, 0);
            this.Controls.SetChildIndex(this.pJournalLineDate, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pVatPercent, 0);
            this.Controls.SetChildIndex(this.pcbNumber, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pToolButton1, 0);
            this.Controls.SetChildIndex(this.pLabel16, 0);
            this.Controls.SetChildIndex(this.pcbDim2, 0);
            this.Controls.SetChildIndex(this.pcbDim1, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.pToolButton3, 0);
            this.Controls.SetChildIndex(this.pToolButton2, 0);
            this.Controls.SetChildIndex(this.pToolButton4, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pcbCurrency, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pLabel15, 0);
            this.Controls.SetChildIndex(this.pTransactionNumber, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.pLabel14, 0);
            this.Controls.SetChildIndex(this.mccPLAccounts, 0);
            this.Controls.SetChildIndex(this.pToolStrip100, 0);
            this.Controls.SetChildIndex(this.pToolStrip2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pToolStrip100.ResumeLayout(false);
            this.pToolStrip100.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
