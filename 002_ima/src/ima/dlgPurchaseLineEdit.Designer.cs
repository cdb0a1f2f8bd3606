namespace ima
{
	partial class dlgPurchaseLineEdit
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseLineEdit));
			this.tsMain = new pComponents.pToolStrip();
			this.tsbSerials = new System.Windows.Forms.ToolStripButton();
			this.tsbScript = new System.Windows.Forms.ToolStripButton();
			this.tsbAddRow = new System.Windows.Forms.ToolStripButton();
			this.tsbExtra = new System.Windows.Forms.ToolStripButton();
			this.tsbMoveUp = new System.Windows.Forms.ToolStripButton();
			this.tsbTables = new System.Windows.Forms.ToolStripButton();
			this.pnlMain = new pComponents.pPanel();
			this.pnlWork = new pComponents.pPanel();
			this.btnSpendPlaceAdd = new pComponents.pToolButton();
			this.cbxWorkNumber = new pComponents.pMultiColumnCombo();
			this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
			this.lblSpendPlace = new pComponents.pLabel();
			this.btnWorkNumberAdd = new pComponents.pToolButton();
			this.lblWorkNumber = new pComponents.pLabel();
			this.pnlDates = new pComponents.pPanel();
			this.chkDatesOption3 = new pComponents.pCheckBox();
			this.cbxDatesSecond = new pComponents.pMultiColumnCombo();
			this.lblDatesSecond = new pComponents.pLabel();
			this.cbxDatesFirst = new pComponents.pMultiColumnCombo();
			this.lblDateFrom = new pComponents.pLabel();
			this.lblDatesFirst = new pComponents.pLabel();
			this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
			this.lblDateTo = new pComponents.pLabel();
			this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
			this.chkDatesOption1 = new pComponents.pCheckBox();
			this.chkDatesOption2 = new pComponents.pCheckBox();
			this.pnlTotals = new pComponents.pPanel();
			this.txtTotal1 = new pComponents.pTextBox();
			this.lblTotal1 = new pComponents.pLabel();
			this.txtTotal2 = new pComponents.pTextBox();
			this.lblTotal2 = new pComponents.pLabel();
			this.txtTotal3 = new pComponents.pTextBox();
			this.lblTotal3 = new pComponents.pLabel();
			this.pnlAmounts = new pComponents.pPanel();
			this.txtAmount1 = new pComponents.pTextBox();
			this.lblAmount1 = new pComponents.pLabel();
			this.txtAmount2 = new pComponents.pTextBox();
			this.lblAmount2 = new pComponents.pLabel();
			this.txtAmount3 = new pComponents.pTextBox();
			this.lblAmount3 = new pComponents.pLabel();
			this.pnlQuantity = new pComponents.pPanel();
			this.txtQuantity = new pComponents.pTextBox();
			this.lblQuantity = new pComponents.pLabel();
			this.lblUnit = new pComponents.pLabel();
			this.cbxUnit = new pComponents.pMultiColumnCombo();
			this.lblPrice = new pComponents.pLabel();
			this.txtPrice = new pComponents.pTextBox();
			this.txtValue = new pComponents.pTextBox();
			this.lblValue = new pComponents.pLabel();
			this.pnlTax = new pComponents.pPanel();
			this.cbxTaxExtra = new pComponents.pMultiColumnCombo();
			this.lblTaxExtra = new pComponents.pLabel();
			this.cbxTax = new pComponents.pMultiColumnCombo();
			this.lblTax = new pComponents.pLabel();
			this.lblTaxRate = new pComponents.pLabel();
			this.txtTaxRate = new pComponents.pTextBox();
			this.cbxTaxOption = new pComponents.pMultiColumnCombo();
			this.lblTaxOption = new pComponents.pLabel();
			this.pnlReference = new pComponents.pPanel();
			this.cbxReference = new pComponents.pMultiColumnCombo();
			this.lblReference = new pComponents.pLabel();
			this.btnReferenceAdd = new pComponents.pToolButton();
			this.pnlDescription = new pComponents.pPanel();
			this.txtDescription = new pComponents.pTextBox();
			this.lblDescription = new pComponents.pLabel();
			this.pnlCategory = new pComponents.pPanel();
			this.cbxCategory = new pComponents.pMultiColumnCombo();
			this.lblCategory = new pComponents.pLabel();
			this.btnCategoryAdd = new pComponents.pToolButton();
			this.pnlItem = new pComponents.pPanel();
			this.cbxItemOption = new pComponents.pComboBox();
			this.lblItemOption = new pComponents.pLabel();
			this.lnkItemSecond = new pComponents.pLinkLabel();
			this.lnkItemFirst = new pComponents.pLinkLabel();
			this.cbxItem = new pComponents.pMultiColumnCombo();
			this.btnItemView = new pComponents.pToolButton();
			this.btnItemAdd = new pComponents.pToolButton();
			this.lblItem = new pComponents.pLabel();
			this.pnlPartner = new pComponents.pPanel();
			this.btnPartnerView = new pComponents.pToolButton();
			this.dtpPartnerTo = new pComponents.pSpecialDateTimePicker();
			this.dtpPartnerFrom = new pComponents.pSpecialDateTimePicker();
			this.lblPartnerTo = new pComponents.pLabel();
			this.lblPartnerFrom = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pMultiColumnCombo();
			this.lblPartner = new pComponents.pLabel();
			this.btnPartnerAdd = new pComponents.pToolButton();
			this.pnlType = new pComponents.pPanel();
			this.chkTypeOption3 = new System.Windows.Forms.CheckBox();
			this.chkTypeOption2 = new pComponents.pCheckBox();
			this.chkTypeOption1 = new pComponents.pCheckBox();
			this.rbTypeSecond = new pComponents.pRadioButton();
			this.rbTypeFirst = new pComponents.pRadioButton();
			this.cbxType = new pComponents.pComboBox();
			this.lblType = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.tsMain.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlWork.SuspendLayout();
			this.pnlDates.SuspendLayout();
			this.pnlTotals.SuspendLayout();
			this.pnlAmounts.SuspendLayout();
			this.pnlQuantity.SuspendLayout();
			this.pnlTax.SuspendLayout();
			this.pnlReference.SuspendLayout();
			this.pnlDescription.SuspendLayout();
			this.pnlCategory.SuspendLayout();
			this.pnlItem.SuspendLayout();
			this.pnlPartner.SuspendLayout();
			this.pnlType.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 682);
			this.pPanel1.Size = new System.Drawing.Size(818, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnAddUpdate_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(618, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
			this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
			this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
			this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
			this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
			this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
			// 
			// tsMain
			// 
			this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbSerials,
			this.tsbScript,
			this.tsbAddRow,
			this.tsbExtra,
			this.tsbMoveUp,
			this.tsbTables});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = StringTable.Get(77608);
			this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMain.Size = new System.Drawing.Size(818, 31);
			this.tsMain.TabIndex = 5;
			this.tsMain.Text = StringTable.Get(29881);
			// 
			// tsbSerials
			// 
			this.tsbSerials.Image = global::ima.Properties.Resources.serials_enabled;
			this.tsbSerials.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSerials.Name = StringTable.Get(3063944);
			this.tsbSerials.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbSerials.Size = new System.Drawing.Size(124, 20);
			this.tsbSerials.Text = StringTable.Get(2776155);
			this.tsbSerials.Click += new System.EventHandler(this.tsBtnDeliveryLineSerials_Click);
			// 
			// tsbScript
			// 
			this.tsbScript.Image = global::ima.Properties.Resources.SQL_Script_Configuration;
			this.tsbScript.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbScript.Name = StringTable.Get(3312756);
			this.tsbScript.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbScript.Size = new System.Drawing.Size(80, 20);
			this.tsbScript.Text = StringTable.Get(194072);
			this.tsbScript.Click += new System.EventHandler(this.tsBtnJobDivEqualization_Click);
			// 
			// tsbAddRow
			// 
			this.tsbAddRow.Image = global::ima.Properties.Resources.row_add_after;
			this.tsbAddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAddRow.Name = StringTable.Get(193994);
			this.tsbAddRow.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbAddRow.Size = new System.Drawing.Size(197, 20);
			this.tsbAddRow.Text = StringTable.Get(194021);
			this.tsbAddRow.Click += new System.EventHandler(this.tsBtnExpenseEqualization_Click);
			// 
			// tsbExtra
			// 
			this.tsbExtra.Image = global::ima.Properties.Resources.eie;
			this.tsbExtra.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExtra.Name = StringTable.Get(194085);
			this.tsbExtra.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbExtra.Size = new System.Drawing.Size(176, 20);
			this.tsbExtra.Text = StringTable.Get(194098);
			this.tsbExtra.Click += new System.EventHandler(this.tsBtnEquelizationEx_Click);
			// 
			// tsbMoveUp
			// 
			this.tsbMoveUp.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
			this.tsbMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbMoveUp.Name = StringTable.Get(3312775);
			this.tsbMoveUp.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbMoveUp.Size = new System.Drawing.Size(122, 20);
			this.tsbMoveUp.Text = StringTable.Get(3312806);
			this.tsbMoveUp.Click += new System.EventHandler(this.SplitLine_Click);
			// 
			// tsbTables
			// 
			this.tsbTables.Image = global::ima.Properties.Resources.tables;
			this.tsbTables.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTables.Name = StringTable.Get(3312831);
			this.tsbTables.Size = new System.Drawing.Size(120, 20);
			this.tsbTables.Text = StringTable.Get(2337580);
			this.tsbTables.Click += new System.EventHandler(this.tsBtnStock_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMain.Controls.Add(this.pnlWork);
			this.pnlMain.Controls.Add(this.pnlDates);
			this.pnlMain.Controls.Add(this.pnlTotals);
			this.pnlMain.Controls.Add(this.pnlAmounts);
			this.pnlMain.Controls.Add(this.pnlQuantity);
			this.pnlMain.Controls.Add(this.pnlTax);
			this.pnlMain.Controls.Add(this.pnlReference);
			this.pnlMain.Controls.Add(this.pnlDescription);
			this.pnlMain.Controls.Add(this.pnlCategory);
			this.pnlMain.Controls.Add(this.pnlItem);
			this.pnlMain.Controls.Add(this.pnlPartner);
			this.pnlMain.Controls.Add(this.pnlType);
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = StringTable.Get(29995);
			this.pnlMain.Size = new System.Drawing.Size(818, 650);
			this.pnlMain.TabIndex = 6;
			// 
			// pnlWork
			// 
			this.pnlWork.Controls.Add(this.btnSpendPlaceAdd);
			this.pnlWork.Controls.Add(this.cbxWorkNumber);
			this.pnlWork.Controls.Add(this.cbxSpendPlace);
			this.pnlWork.Controls.Add(this.lblSpendPlace);
			this.pnlWork.Controls.Add(this.btnWorkNumberAdd);
			this.pnlWork.Controls.Add(this.lblWorkNumber);
			this.pnlWork.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlWork.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlWork.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlWork.Location = new System.Drawing.Point(0, 602);
			this.pnlWork.Name = StringTable.Get(52223);
			this.pnlWork.Size = new System.Drawing.Size(818, 50);
			this.pnlWork.TabIndex = 11;
			// 
			// btnSpendPlaceAdd
			// 
			this.btnSpendPlaceAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnSpendPlaceAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnSpendPlaceAdd.Checked = false;
			this.btnSpendPlaceAdd.Down = false;
			this.btnSpendPlaceAdd.FlatAppearance.BorderSize = 0;
			this.btnSpendPlaceAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnSpendPlaceAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnSpendPlaceAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSpendPlaceAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnSpendPlaceAdd.FormNameToStart = "";
			this.btnSpendPlaceAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnSpendPlaceAdd.Location = new System.Drawing.Point(571, 22);
			this.btnSpendPlaceAdd.Name = StringTable.Get(170576);
			this.btnSpendPlaceAdd.RightName = "";
			this.btnSpendPlaceAdd.Size = new System.Drawing.Size(22, 22);
			this.btnSpendPlaceAdd.TabIndex = 169;
			this.btnSpendPlaceAdd.TabStop = false;
			this.btnSpendPlaceAdd.UseVisualStyleBackColor = false;
			this.btnSpendPlaceAdd.Click += new System.EventHandler(this.btnAddSpendPlace_Click);
			// 
			// cbxWorkNumber
			// 
			this.cbxWorkNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxWorkNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxWorkNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(303121))));
			this.cbxWorkNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxWorkNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWorkNumber.FormattingEnabled = true;
			this.cbxWorkNumber.Location = new System.Drawing.Point(11, 23);
			this.cbxWorkNumber.Name = StringTable.Get(303172);
			this.cbxWorkNumber.Size = new System.Drawing.Size(253, 23);
			this.cbxWorkNumber.TabIndex = 0;
			this.cbxWorkNumber.SelectedIndexChanged += new System.EventHandler(this.cbxWorkNumber_SelectedIndexChanged);
			// 
			// cbxSpendPlace
			// 
			this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(170603))));
			this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSpendPlace.FormattingEnabled = true;
			this.cbxSpendPlace.Location = new System.Drawing.Point(312, 23);
			this.cbxSpendPlace.Name = StringTable.Get(170654);
			this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
			this.cbxSpendPlace.TabIndex = 1;
			// 
			// lblSpendPlace
			// 
			this.lblSpendPlace.Int1 = 0;
			this.lblSpendPlace.Location = new System.Drawing.Point(312, 5);
			this.lblSpendPlace.Name = StringTable.Get(73446);
			this.lblSpendPlace.pText1 = "";
			this.lblSpendPlace.pText2 = "";
			this.lblSpendPlace.pText3 = "";
			this.lblSpendPlace.Size = new System.Drawing.Size(253, 17);
			this.lblSpendPlace.TabIndex = 167;
			this.lblSpendPlace.Text = StringTable.Get(2185907);
			this.lblSpendPlace.UseCompatibleTextRendering = true;
			// 
			// btnWorkNumberAdd
			// 
			this.btnWorkNumberAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnWorkNumberAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnWorkNumberAdd.Checked = false;
			this.btnWorkNumberAdd.Down = false;
			this.btnWorkNumberAdd.FlatAppearance.BorderSize = 0;
			this.btnWorkNumberAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnWorkNumberAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnWorkNumberAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWorkNumberAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnWorkNumberAdd.FormNameToStart = "";
			this.btnWorkNumberAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnWorkNumberAdd.Location = new System.Drawing.Point(270, 22);
			this.btnWorkNumberAdd.Name = StringTable.Get(191571);
			this.btnWorkNumberAdd.RightName = "";
			this.btnWorkNumberAdd.Size = new System.Drawing.Size(22, 22);
			this.btnWorkNumberAdd.TabIndex = 165;
			this.btnWorkNumberAdd.TabStop = false;
			this.btnWorkNumberAdd.UseVisualStyleBackColor = false;
			this.btnWorkNumberAdd.Click += new System.EventHandler(this.btnWorkNumberAdd_Click);
			// 
			// lblWorkNumber
			// 
			this.lblWorkNumber.Int1 = 0;
			this.lblWorkNumber.Location = new System.Drawing.Point(11, 5);
			this.lblWorkNumber.Name = StringTable.Get(73524);
			this.lblWorkNumber.pText1 = "";
			this.lblWorkNumber.pText2 = "";
			this.lblWorkNumber.pText3 = "";
			this.lblWorkNumber.Size = new System.Drawing.Size(253, 17);
			this.lblWorkNumber.TabIndex = 164;
			this.lblWorkNumber.Text = StringTable.Get(2185938);
			this.lblWorkNumber.UseCompatibleTextRendering = true;
			this.lblWorkNumber.Click += new System.EventHandler(this.lblWorkNumber_Click);
			// 
			// pnlDates
			// 
			this.pnlDates.Controls.Add(this.chkDatesOption3);
			this.pnlDates.Controls.Add(this.cbxDatesSecond);
			this.pnlDates.Controls.Add(this.lblDatesSecond);
			this.pnlDates.Controls.Add(this.cbxDatesFirst);
			this.pnlDates.Controls.Add(this.lblDateFrom);
			this.pnlDates.Controls.Add(this.lblDatesFirst);
			this.pnlDates.Controls.Add(this.dtpDateFrom);
			this.pnlDates.Controls.Add(this.lblDateTo);
			this.pnlDates.Controls.Add(this.dtpDateTo);
			this.pnlDates.Controls.Add(this.chkDatesOption1);
			this.pnlDates.Controls.Add(this.chkDatesOption2);
			this.pnlDates.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDates.Location = new System.Drawing.Point(0, 483);
			this.pnlDates.Name = StringTable.Get(3312872);
			this.pnlDates.Size = new System.Drawing.Size(818, 119);
			this.pnlDates.TabIndex = 10;
			// 
			// chkDatesOption3
			// 
			this.chkDatesOption3.Location = new System.Drawing.Point(11, 94);
			this.chkDatesOption3.Name = StringTable.Get(3312899);
			this.chkDatesOption3.Size = new System.Drawing.Size(333, 18);
			this.chkDatesOption3.TabIndex = 174;
			this.chkDatesOption3.Text = StringTable.Get(3312956);
			this.chkDatesOption3.UseVisualStyleBackColor = true;
			// 
			// cbxDatesSecond
			// 
			this.cbxDatesSecond.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxDatesSecond.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxDatesSecond.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(191588))));
			this.cbxDatesSecond.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxDatesSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDatesSecond.FormattingEnabled = true;
			this.cbxDatesSecond.Location = new System.Drawing.Point(276, 68);
			this.cbxDatesSecond.Name = StringTable.Get(45922);
			this.cbxDatesSecond.Size = new System.Drawing.Size(289, 23);
			this.cbxDatesSecond.TabIndex = 172;
			// 
			// lblDatesSecond
			// 
			this.lblDatesSecond.Int1 = 0;
			this.lblDatesSecond.Location = new System.Drawing.Point(276, 51);
			this.lblDatesSecond.Name = StringTable.Get(192778);
			this.lblDatesSecond.pText1 = "";
			this.lblDatesSecond.pText2 = "";
			this.lblDatesSecond.pText3 = "";
			this.lblDatesSecond.Size = new System.Drawing.Size(150, 15);
			this.lblDatesSecond.TabIndex = 173;
			this.lblDatesSecond.Text = StringTable.Get(13028);
			this.lblDatesSecond.UseCompatibleTextRendering = true;
			// 
			// cbxDatesFirst
			// 
			this.cbxDatesFirst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxDatesFirst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxDatesFirst.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(3313007))));
			this.cbxDatesFirst.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxDatesFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxDatesFirst.FormattingEnabled = true;
			this.cbxDatesFirst.Location = new System.Drawing.Point(276, 25);
			this.cbxDatesFirst.Name = StringTable.Get(3313052);
			this.cbxDatesFirst.Size = new System.Drawing.Size(289, 23);
			this.cbxDatesFirst.TabIndex = 2;
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.Int1 = 0;
			this.lblDateFrom.Location = new System.Drawing.Point(11, 5);
			this.lblDateFrom.Name = StringTable.Get(3313073);
			this.lblDateFrom.pText1 = "";
			this.lblDateFrom.pText2 = "";
			this.lblDateFrom.pText3 = "";
			this.lblDateFrom.Size = new System.Drawing.Size(120, 17);
			this.lblDateFrom.TabIndex = 137;
			this.lblDateFrom.Text = StringTable.Get(3313088);
			this.lblDateFrom.UseCompatibleTextRendering = true;
			// 
			// lblDatesFirst
			// 
			this.lblDatesFirst.Int1 = 0;
			this.lblDatesFirst.Location = new System.Drawing.Point(276, 5);
			this.lblDatesFirst.Name = StringTable.Get(192948);
			this.lblDatesFirst.pText1 = "";
			this.lblDatesFirst.pText2 = "";
			this.lblDatesFirst.pText3 = "";
			this.lblDatesFirst.Size = new System.Drawing.Size(253, 17);
			this.lblDatesFirst.TabIndex = 171;
			this.lblDatesFirst.Text = StringTable.Get(1581699);
			this.lblDatesFirst.UseCompatibleTextRendering = true;
			// 
			// dtpDateFrom
			// 
			this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateFrom.Location = new System.Drawing.Point(11, 25);
			this.dtpDateFrom.Name = StringTable.Get(3313121);
			this.dtpDateFrom.Size = new System.Drawing.Size(120, 22);
			this.dtpDateFrom.TabIndex = 0;
			this.dtpDateFrom.UseShortTimeFormat = false;
			this.dtpDateFrom.Value = -1;
			this.dtpDateFrom.Enter += new System.EventHandler(this.dtpDate_Enter);
			this.dtpDateFrom.Leave += new System.EventHandler(this.dtpDate_Leave);
			// 
			// lblDateTo
			// 
			this.lblDateTo.Int1 = 0;
			this.lblDateTo.Location = new System.Drawing.Point(137, 5);
			this.lblDateTo.Name = StringTable.Get(3313136);
			this.lblDateTo.pText1 = "";
			this.lblDateTo.pText2 = "";
			this.lblDateTo.pText3 = "";
			this.lblDateTo.Size = new System.Drawing.Size(120, 17);
			this.lblDateTo.TabIndex = 138;
			this.lblDateTo.Text = StringTable.Get(3313149);
			this.lblDateTo.UseCompatibleTextRendering = true;
			// 
			// dtpDateTo
			// 
			this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateTo.Location = new System.Drawing.Point(137, 25);
			this.dtpDateTo.Name = StringTable.Get(3313182);
			this.dtpDateTo.Size = new System.Drawing.Size(120, 22);
			this.dtpDateTo.TabIndex = 1;
			this.dtpDateTo.UseShortTimeFormat = false;
			this.dtpDateTo.Value = -1;
			// 
			// chkDatesOption1
			// 
			this.chkDatesOption1.Location = new System.Drawing.Point(11, 52);
			this.chkDatesOption1.Name = StringTable.Get(3313195);
			this.chkDatesOption1.Size = new System.Drawing.Size(251, 16);
			this.chkDatesOption1.TabIndex = 3;
			this.chkDatesOption1.Text = StringTable.Get(2775113);
			this.chkDatesOption1.UseVisualStyleBackColor = true;
			this.chkDatesOption1.CheckedChanged += new System.EventHandler(this.chkDatesOption1_CheckedChanged);
			// 
			// chkDatesOption2
			// 
			this.chkDatesOption2.Location = new System.Drawing.Point(11, 72);
			this.chkDatesOption2.Name = StringTable.Get(3313236);
			this.chkDatesOption2.Size = new System.Drawing.Size(276, 16);
			this.chkDatesOption2.TabIndex = 4;
			this.chkDatesOption2.Text = StringTable.Get(3313275);
			this.chkDatesOption2.UseVisualStyleBackColor = true;
			// 
			// pnlTotals
			// 
			this.pnlTotals.Controls.Add(this.txtTotal1);
			this.pnlTotals.Controls.Add(this.lblTotal1);
			this.pnlTotals.Controls.Add(this.txtTotal2);
			this.pnlTotals.Controls.Add(this.lblTotal2);
			this.pnlTotals.Controls.Add(this.txtTotal3);
			this.pnlTotals.Controls.Add(this.lblTotal3);
			this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlTotals.Location = new System.Drawing.Point(0, 435);
			this.pnlTotals.Name = StringTable.Get(418315);
			this.pnlTotals.Size = new System.Drawing.Size(818, 48);
			this.pnlTotals.TabIndex = 9;
			// 
			// txtTotal1
			// 
			this.txtTotal1.BackColor = System.Drawing.Color.White;
			this.txtTotal1.DefaultValue = double.NaN;
			this.txtTotal1.Enabled = false;
			this.txtTotal1.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal1.Location = new System.Drawing.Point(11, 23);
			this.txtTotal1.Name = StringTable.Get(418328);
			this.txtTotal1.pAllowNegative = false;
			this.txtTotal1.pColor = System.Drawing.Color.White;
			this.txtTotal1.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTotal1.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTotal1.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal1.pText1 = "";
			this.txtTotal1.pText2 = "";
			this.txtTotal1.pText3 = "";
			this.txtTotal1.pType = TEditType.etFloat;
			this.txtTotal1.Size = new System.Drawing.Size(142, 22);
			this.txtTotal1.TabIndex = 0;
			this.txtTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotal1.Value = null;
			// 
			// lblTotal1
			// 
			this.lblTotal1.Int1 = 0;
			this.lblTotal1.Location = new System.Drawing.Point(11, 3);
			this.lblTotal1.Name = StringTable.Get(13369);
			this.lblTotal1.pText1 = "";
			this.lblTotal1.pText2 = "";
			this.lblTotal1.pText3 = "";
			this.lblTotal1.Size = new System.Drawing.Size(137, 17);
			this.lblTotal1.TabIndex = 153;
			this.lblTotal1.Text = StringTable.Get(416040);
			this.lblTotal1.UseCompatibleTextRendering = true;
			// 
			// txtTotal2
			// 
			this.txtTotal2.BackColor = System.Drawing.Color.White;
			this.txtTotal2.DefaultValue = double.NaN;
			this.txtTotal2.Enabled = false;
			this.txtTotal2.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal2.Location = new System.Drawing.Point(181, 23);
			this.txtTotal2.Name = StringTable.Get(418388);
			this.txtTotal2.pAllowNegative = false;
			this.txtTotal2.pColor = System.Drawing.Color.White;
			this.txtTotal2.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal2.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTotal2.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTotal2.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal2.pText1 = "";
			this.txtTotal2.pText2 = "";
			this.txtTotal2.pText3 = "";
			this.txtTotal2.pType = TEditType.etFloat;
			this.txtTotal2.Size = new System.Drawing.Size(142, 22);
			this.txtTotal2.TabIndex = 1;
			this.txtTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotal2.Value = null;
			// 
			// lblTotal2
			// 
			this.lblTotal2.Int1 = 0;
			this.lblTotal2.Location = new System.Drawing.Point(181, 3);
			this.lblTotal2.Name = StringTable.Get(418419);
			this.lblTotal2.pText1 = "";
			this.lblTotal2.pText2 = "";
			this.lblTotal2.pText3 = "";
			this.lblTotal2.Size = new System.Drawing.Size(137, 17);
			this.lblTotal2.TabIndex = 157;
			this.lblTotal2.Text = StringTable.Get(416137);
			this.lblTotal2.UseCompatibleTextRendering = true;
			// 
			// txtTotal3
			// 
			this.txtTotal3.BackColor = System.Drawing.Color.White;
			this.txtTotal3.DefaultValue = double.NaN;
			this.txtTotal3.Enabled = false;
			this.txtTotal3.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal3.Location = new System.Drawing.Point(332, 23);
			this.txtTotal3.Name = StringTable.Get(418353);
			this.txtTotal3.pAllowNegative = false;
			this.txtTotal3.pColor = System.Drawing.Color.White;
			this.txtTotal3.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal3.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTotal3.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTotal3.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTotal3.pText1 = "";
			this.txtTotal3.pText2 = "";
			this.txtTotal3.pText3 = "";
			this.txtTotal3.pType = TEditType.etFloat;
			this.txtTotal3.Size = new System.Drawing.Size(142, 22);
			this.txtTotal3.TabIndex = 2;
			this.txtTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotal3.Value = null;
			// 
			// lblTotal3
			// 
			this.lblTotal3.Int1 = 0;
			this.lblTotal3.Location = new System.Drawing.Point(332, 3);
			this.lblTotal3.Name = StringTable.Get(21769);
			this.lblTotal3.pText1 = "";
			this.lblTotal3.pText2 = "";
			this.lblTotal3.pText3 = "";
			this.lblTotal3.Size = new System.Drawing.Size(137, 17);
			this.lblTotal3.TabIndex = 161;
			this.lblTotal3.Text = StringTable.Get(287303);
			this.lblTotal3.UseCompatibleTextRendering = true;
			// 
			// pnlAmounts
			// 
			this.pnlAmounts.Controls.Add(this.txtAmount1);
			this.pnlAmounts.Controls.Add(this.lblAmount1);
			this.pnlAmounts.Controls.Add(this.txtAmount2);
			this.pnlAmounts.Controls.Add(this.lblAmount2);
			this.pnlAmounts.Controls.Add(this.txtAmount3);
			this.pnlAmounts.Controls.Add(this.lblAmount3);
			this.pnlAmounts.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAmounts.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlAmounts.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlAmounts.Location = new System.Drawing.Point(0, 388);
			this.pnlAmounts.Name = StringTable.Get(52397);
			this.pnlAmounts.Size = new System.Drawing.Size(818, 47);
			this.pnlAmounts.TabIndex = 8;
			// 
			// txtAmount1
			// 
			this.txtAmount1.BackColor = System.Drawing.Color.White;
			this.txtAmount1.DefaultValue = double.NaN;
			this.txtAmount1.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount1.Location = new System.Drawing.Point(11, 22);
			this.txtAmount1.Name = StringTable.Get(418450);
			this.txtAmount1.pAllowNegative = false;
			this.txtAmount1.pColor = System.Drawing.Color.White;
			this.txtAmount1.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmount1.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmount1.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount1.pText1 = "";
			this.txtAmount1.pText2 = "";
			this.txtAmount1.pText3 = "";
			this.txtAmount1.pType = TEditType.etFloat;
			this.txtAmount1.Size = new System.Drawing.Size(142, 22);
			this.txtAmount1.TabIndex = 0;
			this.txtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount1.Value = null;
			this.txtAmount1.Enter += new System.EventHandler(this.values_ValueChanged);
			this.txtAmount1.Leave += new System.EventHandler(this.txtAmount1_Leave);
			// 
			// lblAmount1
			// 
			this.lblAmount1.Int1 = 0;
			this.lblAmount1.Location = new System.Drawing.Point(11, 3);
			this.lblAmount1.Name = StringTable.Get(21877);
			this.lblAmount1.pText1 = "";
			this.lblAmount1.pText2 = "";
			this.lblAmount1.pText3 = "";
			this.lblAmount1.Size = new System.Drawing.Size(159, 17);
			this.lblAmount1.TabIndex = 151;
			this.lblAmount1.Text = StringTable.Get(3313320);
			this.lblAmount1.UseCompatibleTextRendering = true;
			// 
			// txtAmount2
			// 
			this.txtAmount2.BackColor = System.Drawing.Color.White;
			this.txtAmount2.DefaultValue = double.NaN;
			this.txtAmount2.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount2.Location = new System.Drawing.Point(181, 22);
			this.txtAmount2.Name = StringTable.Get(418467);
			this.txtAmount2.pAllowNegative = false;
			this.txtAmount2.pColor = System.Drawing.Color.White;
			this.txtAmount2.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount2.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmount2.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmount2.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount2.pText1 = "";
			this.txtAmount2.pText2 = "";
			this.txtAmount2.pText3 = "";
			this.txtAmount2.pType = TEditType.etFloat;
			this.txtAmount2.Size = new System.Drawing.Size(142, 22);
			this.txtAmount2.TabIndex = 1;
			this.txtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount2.Value = null;
			this.txtAmount2.Enter += new System.EventHandler(this.values_ValueChanged);
			this.txtAmount2.Leave += new System.EventHandler(this.amounts_Leave);
			// 
			// lblAmount2
			// 
			this.lblAmount2.Int1 = 0;
			this.lblAmount2.Location = new System.Drawing.Point(181, 3);
			this.lblAmount2.Name = StringTable.Get(21803);
			this.lblAmount2.pText1 = "";
			this.lblAmount2.pText2 = "";
			this.lblAmount2.pText3 = "";
			this.lblAmount2.Size = new System.Drawing.Size(137, 17);
			this.lblAmount2.TabIndex = 155;
			this.lblAmount2.Text = StringTable.Get(416170);
			this.lblAmount2.UseCompatibleTextRendering = true;
			// 
			// txtAmount3
			// 
			this.txtAmount3.BackColor = System.Drawing.Color.White;
			this.txtAmount3.DefaultValue = double.NaN;
			this.txtAmount3.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount3.Location = new System.Drawing.Point(332, 22);
			this.txtAmount3.Name = StringTable.Get(418490);
			this.txtAmount3.pAllowNegative = false;
			this.txtAmount3.pColor = System.Drawing.Color.White;
			this.txtAmount3.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount3.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtAmount3.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtAmount3.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtAmount3.pText1 = "";
			this.txtAmount3.pText2 = "";
			this.txtAmount3.pText3 = "";
			this.txtAmount3.pType = TEditType.etFloat;
			this.txtAmount3.Size = new System.Drawing.Size(142, 22);
			this.txtAmount3.TabIndex = 2;
			this.txtAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount3.Value = null;
			this.txtAmount3.Enter += new System.EventHandler(this.values_ValueChanged);
			this.txtAmount3.Leave += new System.EventHandler(this.AmountGross_Leave);
			// 
			// lblAmount3
			// 
			this.lblAmount3.Int1 = 0;
			this.lblAmount3.Location = new System.Drawing.Point(332, 3);
			this.lblAmount3.Name = StringTable.Get(12671);
			this.lblAmount3.pText1 = "";
			this.lblAmount3.pText2 = "";
			this.lblAmount3.pText3 = "";
			this.lblAmount3.Size = new System.Drawing.Size(166, 17);
			this.lblAmount3.TabIndex = 159;
			this.lblAmount3.Text = StringTable.Get(3313361);
			this.lblAmount3.UseCompatibleTextRendering = true;
			// 
			// pnlQuantity
			// 
			this.pnlQuantity.Controls.Add(this.txtQuantity);
			this.pnlQuantity.Controls.Add(this.lblQuantity);
			this.pnlQuantity.Controls.Add(this.lblUnit);
			this.pnlQuantity.Controls.Add(this.cbxUnit);
			this.pnlQuantity.Controls.Add(this.lblPrice);
			this.pnlQuantity.Controls.Add(this.txtPrice);
			this.pnlQuantity.Controls.Add(this.txtValue);
			this.pnlQuantity.Controls.Add(this.lblValue);
			this.pnlQuantity.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlQuantity.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlQuantity.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlQuantity.Location = new System.Drawing.Point(0, 342);
			this.pnlQuantity.Name = StringTable.Get(2185990);
			this.pnlQuantity.Size = new System.Drawing.Size(818, 46);
			this.pnlQuantity.TabIndex = 7;
			// 
			// txtQuantity
			// 
			this.txtQuantity.BackColor = System.Drawing.Color.White;
			this.txtQuantity.DefaultValue = double.NaN;
			this.txtQuantity.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtQuantity.Location = new System.Drawing.Point(11, 20);
			this.txtQuantity.Name = StringTable.Get(978791);
			this.txtQuantity.pAllowNegative = false;
			this.txtQuantity.pColor = System.Drawing.Color.White;
			this.txtQuantity.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtQuantity.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtQuantity.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtQuantity.pText1 = "";
			this.txtQuantity.pText2 = "";
			this.txtQuantity.pText3 = "";
			this.txtQuantity.pType = TEditType.etFloat;
			this.txtQuantity.Size = new System.Drawing.Size(124, 22);
			this.txtQuantity.TabIndex = 0;
			this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuantity.Value = null;
			this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
			this.txtQuantity.Enter += new System.EventHandler(this.values_ValueChanged);
			this.txtQuantity.Leave += new System.EventHandler(this.controls_Leave);
			// 
			// lblQuantity
			// 
			this.lblQuantity.Int1 = 0;
			this.lblQuantity.Location = new System.Drawing.Point(11, 4);
			this.lblQuantity.Name = StringTable.Get(12865);
			this.lblQuantity.pText1 = "";
			this.lblQuantity.pText2 = "";
			this.lblQuantity.pText3 = "";
			this.lblQuantity.Size = new System.Drawing.Size(119, 17);
			this.lblQuantity.TabIndex = 143;
			this.lblQuantity.Text = StringTable.Get(267737);
			this.lblQuantity.UseCompatibleTextRendering = true;
			// 
			// lblUnit
			// 
			this.lblUnit.Int1 = 0;
			this.lblUnit.Location = new System.Drawing.Point(141, 4);
			this.lblUnit.Name = StringTable.Get(13168);
			this.lblUnit.pText1 = "";
			this.lblUnit.pText2 = "";
			this.lblUnit.pText3 = "";
			this.lblUnit.Size = new System.Drawing.Size(253, 15);
			this.lblUnit.TabIndex = 146;
			this.lblUnit.Text = StringTable.Get(1246327);
			this.lblUnit.UseCompatibleTextRendering = true;
			// 
			// cbxUnit
			// 
			this.cbxUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxUnit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2050532))));
			this.cbxUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxUnit.FormattingEnabled = true;
			this.cbxUnit.Location = new System.Drawing.Point(141, 20);
			this.cbxUnit.Name = StringTable.Get(2050567);
			this.cbxUnit.Size = new System.Drawing.Size(253, 23);
			this.cbxUnit.TabIndex = 1;
			// 
			// lblPrice
			// 
			this.lblPrice.Int1 = 0;
			this.lblPrice.Location = new System.Drawing.Point(400, 4);
			this.lblPrice.Name = StringTable.Get(13470);
			this.lblPrice.pText1 = "";
			this.lblPrice.pText2 = "";
			this.lblPrice.pText3 = "";
			this.lblPrice.Size = new System.Drawing.Size(119, 15);
			this.lblPrice.TabIndex = 147;
			this.lblPrice.Text = StringTable.Get(2186045);
			this.lblPrice.UseCompatibleTextRendering = true;
			// 
			// txtPrice
			// 
			this.txtPrice.BackColor = System.Drawing.Color.White;
			this.txtPrice.DefaultValue = double.NaN;
			this.txtPrice.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtPrice.Location = new System.Drawing.Point(400, 20);
			this.txtPrice.Name = StringTable.Get(2186024);
			this.txtPrice.pAllowNegative = false;
			this.txtPrice.pColor = System.Drawing.Color.White;
			this.txtPrice.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtPrice.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtPrice.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtPrice.pText1 = "";
			this.txtPrice.pText2 = "";
			this.txtPrice.pText3 = "";
			this.txtPrice.pType = TEditType.etFloat;
			this.txtPrice.Size = new System.Drawing.Size(124, 22);
			this.txtPrice.TabIndex = 2;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.Value = null;
			this.txtPrice.Enter += new System.EventHandler(this.values_ValueChanged);
			this.txtPrice.Leave += new System.EventHandler(this.controls_Leave);
			// 
			// txtValue
			// 
			this.txtValue.BackColor = System.Drawing.Color.White;
			this.txtValue.DefaultValue = double.NaN;
			this.txtValue.Enabled = false;
			this.txtValue.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtValue.Location = new System.Drawing.Point(530, 20);
			this.txtValue.Name = StringTable.Get(2186226);
			this.txtValue.pAllowNegative = false;
			this.txtValue.pColor = System.Drawing.Color.White;
			this.txtValue.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtValue.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtValue.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtValue.pText1 = "";
			this.txtValue.pText2 = "";
			this.txtValue.pText3 = "";
			this.txtValue.pType = TEditType.etFloat;
			this.txtValue.Size = new System.Drawing.Size(124, 22);
			this.txtValue.TabIndex = 3;
			this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue.Value = null;
			// 
			// lblValue
			// 
			this.lblValue.Int1 = 0;
			this.lblValue.Location = new System.Drawing.Point(530, 4);
			this.lblValue.Name = StringTable.Get(2186164);
			this.lblValue.pText1 = "";
			this.lblValue.pText2 = "";
			this.lblValue.pText3 = "";
			this.lblValue.Size = new System.Drawing.Size(119, 17);
			this.lblValue.TabIndex = 149;
			this.lblValue.Text = StringTable.Get(2186195);
			this.lblValue.UseCompatibleTextRendering = true;
			// 
			// pnlTax
			// 
			this.pnlTax.Controls.Add(this.cbxTaxExtra);
			this.pnlTax.Controls.Add(this.lblTaxExtra);
			this.pnlTax.Controls.Add(this.cbxTax);
			this.pnlTax.Controls.Add(this.lblTax);
			this.pnlTax.Controls.Add(this.lblTaxRate);
			this.pnlTax.Controls.Add(this.txtTaxRate);
			this.pnlTax.Controls.Add(this.cbxTaxOption);
			this.pnlTax.Controls.Add(this.lblTaxOption);
			this.pnlTax.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTax.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlTax.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlTax.Location = new System.Drawing.Point(0, 294);
			this.pnlTax.Name = StringTable.Get(13785);
			this.pnlTax.Size = new System.Drawing.Size(818, 48);
			this.pnlTax.TabIndex = 6;
			// 
			// cbxTaxExtra
			// 
			this.cbxTaxExtra.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxTaxExtra.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxTaxExtra.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2186356))));
			this.cbxTaxExtra.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxTaxExtra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTaxExtra.FormattingEnabled = true;
			this.cbxTaxExtra.Location = new System.Drawing.Point(571, 21);
			this.cbxTaxExtra.Name = StringTable.Get(2186395);
			this.cbxTaxExtra.Size = new System.Drawing.Size(235, 23);
			this.cbxTaxExtra.TabIndex = 3;
			// 
			// lblTaxExtra
			// 
			this.lblTaxExtra.Int1 = 0;
			this.lblTaxExtra.Location = new System.Drawing.Point(571, 3);
			this.lblTaxExtra.Name = StringTable.Get(73558);
			this.lblTaxExtra.pText1 = "";
			this.lblTaxExtra.pText2 = "";
			this.lblTaxExtra.pText3 = "";
			this.lblTaxExtra.Size = new System.Drawing.Size(253, 17);
			this.lblTaxExtra.TabIndex = 176;
			this.lblTaxExtra.Text = StringTable.Get(2186410);
			this.lblTaxExtra.UseCompatibleTextRendering = true;
			// 
			// cbxTax
			// 
			this.cbxTax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxTax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxTax.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(1414003))));
			this.cbxTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTax.FormattingEnabled = true;
			this.cbxTax.Location = new System.Drawing.Point(11, 22);
			this.cbxTax.Name = StringTable.Get(1414048);
			this.cbxTax.Size = new System.Drawing.Size(264, 23);
			this.cbxTax.TabIndex = 0;
			this.cbxTax.SelectedValueChanged += new System.EventHandler(this.cbxVatValItems_SelectionChanged);
			// 
			// lblTax
			// 
			this.lblTax.Int1 = 0;
			this.lblTax.Location = new System.Drawing.Point(11, 3);
			this.lblTax.Name = StringTable.Get(21843);
			this.lblTax.pText1 = "";
			this.lblTax.pText2 = "";
			this.lblTax.pText3 = "";
			this.lblTax.Size = new System.Drawing.Size(124, 16);
			this.lblTax.TabIndex = 142;
			this.lblTax.Text = StringTable.Get(450595);
			this.lblTax.UseCompatibleTextRendering = true;
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.Int1 = 0;
			this.lblTaxRate.Location = new System.Drawing.Point(281, 3);
			this.lblTaxRate.Name = StringTable.Get(73541);
			this.lblTaxRate.pText1 = "";
			this.lblTaxRate.pText2 = "";
			this.lblTaxRate.pText3 = "";
			this.lblTaxRate.Size = new System.Drawing.Size(71, 17);
			this.lblTaxRate.TabIndex = 172;
			this.lblTaxRate.Text = StringTable.Get(415682);
			this.lblTaxRate.UseCompatibleTextRendering = true;
			// 
			// txtTaxRate
			// 
			this.txtTaxRate.BackColor = System.Drawing.Color.White;
			this.txtTaxRate.DefaultValue = double.NaN;
			this.txtTaxRate.Enabled = false;
			this.txtTaxRate.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTaxRate.Location = new System.Drawing.Point(281, 22);
			this.txtTaxRate.Name = StringTable.Get(2186419);
			this.txtTaxRate.pAllowNegative = false;
			this.txtTaxRate.pColor = System.Drawing.Color.White;
			this.txtTaxRate.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTaxRate.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTaxRate.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTaxRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTaxRate.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtTaxRate.pText1 = "";
			this.txtTaxRate.pText2 = "";
			this.txtTaxRate.pText3 = "";
			this.txtTaxRate.pType = TEditType.etFloat;
			this.txtTaxRate.Size = new System.Drawing.Size(76, 22);
			this.txtTaxRate.TabIndex = 1;
			this.txtTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTaxRate.Value = null;
			// 
			// cbxTaxOption
			// 
			this.cbxTaxOption.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxTaxOption.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxTaxOption.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2619131))));
			this.cbxTaxOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxTaxOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTaxOption.FormattingEnabled = true;
			this.cbxTaxOption.Location = new System.Drawing.Point(362, 21);
			this.cbxTaxOption.Name = StringTable.Get(2619170);
			this.cbxTaxOption.Size = new System.Drawing.Size(204, 23);
			this.cbxTaxOption.TabIndex = 2;
			// 
			// lblTaxOption
			// 
			this.lblTaxOption.Int1 = 0;
			this.lblTaxOption.Location = new System.Drawing.Point(362, 2);
			this.lblTaxOption.Name = StringTable.Get(12990);
			this.lblTaxOption.pText1 = "";
			this.lblTaxOption.pText2 = "";
			this.lblTaxOption.pText3 = "";
			this.lblTaxOption.Size = new System.Drawing.Size(204, 17);
			this.lblTaxOption.TabIndex = 169;
			this.lblTaxOption.Text = StringTable.Get(434591);
			this.lblTaxOption.UseCompatibleTextRendering = true;
			// 
			// pnlReference
			// 
			this.pnlReference.Controls.Add(this.cbxReference);
			this.pnlReference.Controls.Add(this.lblReference);
			this.pnlReference.Controls.Add(this.btnReferenceAdd);
			this.pnlReference.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlReference.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlReference.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlReference.Location = new System.Drawing.Point(0, 245);
			this.pnlReference.Name = StringTable.Get(73140);
			this.pnlReference.Size = new System.Drawing.Size(818, 49);
			this.pnlReference.TabIndex = 5;
			// 
			// cbxReference
			// 
			this.cbxReference.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxReference.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxReference.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(3313406))));
			this.cbxReference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxReference.FormattingEnabled = true;
			this.cbxReference.Location = new System.Drawing.Point(12, 22);
			this.cbxReference.Name = StringTable.Get(3313453);
			this.cbxReference.Size = new System.Drawing.Size(486, 23);
			this.cbxReference.TabIndex = 135;
			// 
			// lblReference
			// 
			this.lblReference.Int1 = 0;
			this.lblReference.Location = new System.Drawing.Point(12, 4);
			this.lblReference.Name = StringTable.Get(192215);
			this.lblReference.pText1 = "";
			this.lblReference.pText2 = "";
			this.lblReference.pText3 = "";
			this.lblReference.Size = new System.Drawing.Size(486, 17);
			this.lblReference.TabIndex = 136;
			this.lblReference.Text = StringTable.Get(2367619);
			this.lblReference.UseCompatibleTextRendering = true;
			// 
			// btnReferenceAdd
			// 
			this.btnReferenceAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnReferenceAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnReferenceAdd.Checked = false;
			this.btnReferenceAdd.Down = false;
			this.btnReferenceAdd.FlatAppearance.BorderSize = 0;
			this.btnReferenceAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnReferenceAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnReferenceAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReferenceAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnReferenceAdd.FormNameToStart = "";
			this.btnReferenceAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnReferenceAdd.Location = new System.Drawing.Point(498, 23);
			this.btnReferenceAdd.Name = StringTable.Get(3313476);
			this.btnReferenceAdd.RightName = "";
			this.btnReferenceAdd.Size = new System.Drawing.Size(22, 22);
			this.btnReferenceAdd.TabIndex = 137;
			this.btnReferenceAdd.TabStop = false;
			this.btnReferenceAdd.UseVisualStyleBackColor = false;
			// 
			// pnlDescription
			// 
			this.pnlDescription.Controls.Add(this.txtDescription);
			this.pnlDescription.Controls.Add(this.lblDescription);
			this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDescription.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDescription.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDescription.Location = new System.Drawing.Point(0, 196);
			this.pnlDescription.Name = StringTable.Get(51753);
			this.pnlDescription.Size = new System.Drawing.Size(818, 49);
			this.pnlDescription.TabIndex = 4;
			// 
			// txtDescription
			// 
			this.txtDescription.BackColor = System.Drawing.Color.White;
			this.txtDescription.DefaultValue = double.NaN;
			this.txtDescription.Font = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtDescription.Location = new System.Drawing.Point(11, 24);
			this.txtDescription.Name = StringTable.Get(73511);
			this.txtDescription.pColor = System.Drawing.Color.White;
			this.txtDescription.pFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtDescription.pNegativeFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtDescription.pReadOnlyFont = new System.Drawing.Font(StringTable.Get(645), 9F);
			this.txtDescription.pText1 = "";
			this.txtDescription.pText2 = "";
			this.txtDescription.pText3 = "";
			this.txtDescription.pType = TEditType.etText;
			this.txtDescription.Size = new System.Drawing.Size(486, 22);
			this.txtDescription.TabIndex = 1;
			this.txtDescription.Value = "";
			// 
			// lblDescription
			// 
			this.lblDescription.Int1 = 0;
			this.lblDescription.Location = new System.Drawing.Point(11, 6);
			this.lblDescription.Name = StringTable.Get(12707);
			this.lblDescription.pText1 = "";
			this.lblDescription.pText2 = "";
			this.lblDescription.pText3 = "";
			this.lblDescription.Size = new System.Drawing.Size(481, 17);
			this.lblDescription.TabIndex = 135;
			this.lblDescription.Text = StringTable.Get(415656);
			this.lblDescription.UseCompatibleTextRendering = true;
			// 
			// pnlCategory
			// 
			this.pnlCategory.Controls.Add(this.cbxCategory);
			this.pnlCategory.Controls.Add(this.lblCategory);
			this.pnlCategory.Controls.Add(this.btnCategoryAdd);
			this.pnlCategory.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCategory.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlCategory.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlCategory.Location = new System.Drawing.Point(0, 145);
			this.pnlCategory.Name = StringTable.Get(73045);
			this.pnlCategory.Size = new System.Drawing.Size(818, 51);
			this.pnlCategory.TabIndex = 3;
			// 
			// cbxCategory
			// 
			this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCategory.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(1008008))));
			this.cbxCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCategory.FormattingEnabled = true;
			this.cbxCategory.Location = new System.Drawing.Point(11, 23);
			this.cbxCategory.Name = StringTable.Get(1008045);
			this.cbxCategory.Size = new System.Drawing.Size(486, 23);
			this.cbxCategory.TabIndex = 0;
			this.cbxCategory.SelectedValueChanged += new System.EventHandler(this.cbxCategory_SelectedValueChanged);
			// 
			// lblCategory
			// 
			this.lblCategory.Int1 = 0;
			this.lblCategory.Location = new System.Drawing.Point(11, 5);
			this.lblCategory.Name = StringTable.Get(13655);
			this.lblCategory.pText1 = "";
			this.lblCategory.pText2 = "";
			this.lblCategory.pText3 = "";
			this.lblCategory.Size = new System.Drawing.Size(486, 17);
			this.lblCategory.TabIndex = 133;
			this.lblCategory.Text = StringTable.Get(2186502);
			this.lblCategory.UseCompatibleTextRendering = true;
			// 
			// btnCategoryAdd
			// 
			this.btnCategoryAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnCategoryAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnCategoryAdd.Checked = false;
			this.btnCategoryAdd.Down = false;
			this.btnCategoryAdd.FlatAppearance.BorderSize = 0;
			this.btnCategoryAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnCategoryAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnCategoryAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCategoryAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnCategoryAdd.FormNameToStart = "";
			this.btnCategoryAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnCategoryAdd.Location = new System.Drawing.Point(497, 24);
			this.btnCategoryAdd.Name = StringTable.Get(170521);
			this.btnCategoryAdd.RightName = "";
			this.btnCategoryAdd.Size = new System.Drawing.Size(22, 22);
			this.btnCategoryAdd.TabIndex = 134;
			this.btnCategoryAdd.TabStop = false;
			this.btnCategoryAdd.UseVisualStyleBackColor = false;
			this.btnCategoryAdd.Click += new System.EventHandler(this.btnCategoryAdd_Click);
			// 
			// pnlItem
			// 
			this.pnlItem.Controls.Add(this.cbxItemOption);
			this.pnlItem.Controls.Add(this.lblItemOption);
			this.pnlItem.Controls.Add(this.lnkItemSecond);
			this.pnlItem.Controls.Add(this.lnkItemFirst);
			this.pnlItem.Controls.Add(this.cbxItem);
			this.pnlItem.Controls.Add(this.btnItemView);
			this.pnlItem.Controls.Add(this.btnItemAdd);
			this.pnlItem.Controls.Add(this.lblItem);
			this.pnlItem.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlItem.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlItem.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlItem.Location = new System.Drawing.Point(0, 97);
			this.pnlItem.Name = StringTable.Get(2050628);
			this.pnlItem.Size = new System.Drawing.Size(818, 48);
			this.pnlItem.TabIndex = 2;
			// 
			// cbxItemOption
			// 
			this.cbxItemOption.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxItemOption.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxItemOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxItemOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxItemOption.FormattingEnabled = true;
			this.cbxItemOption.Location = new System.Drawing.Point(507, 21);
			this.cbxItemOption.Name = StringTable.Get(2621405);
			this.cbxItemOption.SearchValueResetInterval = 2000D;
			this.cbxItemOption.Size = new System.Drawing.Size(138, 23);
			this.cbxItemOption.TabIndex = 1;
			this.cbxItemOption.Tag = StringTable.Get(1246393);
			this.cbxItemOption.TranslateIt = false;
			// 
			// lblItemOption
			// 
			this.lblItemOption.Int1 = 0;
			this.lblItemOption.Location = new System.Drawing.Point(507, 2);
			this.lblItemOption.Name = StringTable.Get(12479);
			this.lblItemOption.pText1 = "";
			this.lblItemOption.pText2 = "";
			this.lblItemOption.pText3 = "";
			this.lblItemOption.Size = new System.Drawing.Size(138, 16);
			this.lblItemOption.TabIndex = 134;
			this.lblItemOption.Tag = StringTable.Get(1246393);
			this.lblItemOption.Text = StringTable.Get(1246393);
			this.lblItemOption.UseCompatibleTextRendering = true;
			// 
			// lnkItemSecond
			// 
			this.lnkItemSecond.AssociatedControl = null;
			this.lnkItemSecond.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
			this.lnkItemSecond.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.lnkItemSecond.Location = new System.Drawing.Point(652, 27);
			this.lnkItemSecond.Name = StringTable.Get(3313505);
			this.lnkItemSecond.Size = new System.Drawing.Size(138, 14);
			this.lnkItemSecond.TabIndex = 130;
			this.lnkItemSecond.TabStop = true;
			this.lnkItemSecond.Text = StringTable.Get(3313534);
			this.lnkItemSecond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOpenStgitem_LinkClicked);
			// 
			// lnkItemFirst
			// 
			this.lnkItemFirst.AssociatedControl = null;
			this.lnkItemFirst.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
			this.lnkItemFirst.LinkColor = System.Drawing.Color.CornflowerBlue;
			this.lnkItemFirst.Location = new System.Drawing.Point(652, 9);
			this.lnkItemFirst.Name = StringTable.Get(3313559);
			this.lnkItemFirst.Size = new System.Drawing.Size(138, 14);
			this.lnkItemFirst.TabIndex = 129;
			this.lnkItemFirst.TabStop = true;
			this.lnkItemFirst.Text = StringTable.Get(3313596);
			this.lnkItemFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLinkedPartners_LinkClicked);
			// 
			// cbxItem
			// 
			this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(2050643))));
			this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxItem.FormattingEnabled = true;
			this.cbxItem.Location = new System.Drawing.Point(11, 21);
			this.cbxItem.Name = StringTable.Get(2050682);
			this.cbxItem.Size = new System.Drawing.Size(422, 23);
			this.cbxItem.TabIndex = 0;
			this.cbxItem.SelectedValueChanged += new System.EventHandler(this.cbxItemInStockLines_SelectionChanged);
			// 
			// btnItemView
			// 
			this.btnItemView.BackColor = System.Drawing.Color.Transparent;
			this.btnItemView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnItemView.Checked = false;
			this.btnItemView.Down = false;
			this.btnItemView.FlatAppearance.BorderSize = 0;
			this.btnItemView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnItemView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnItemView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnItemView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnItemView.FormNameToStart = "";
			this.btnItemView.Image = global::ima.Properties.Resources.doc_view_30;
			this.btnItemView.Location = new System.Drawing.Point(464, 7);
			this.btnItemView.Name = StringTable.Get(2674275);
			this.btnItemView.RightName = "";
			this.btnItemView.Size = new System.Drawing.Size(34, 34);
			this.btnItemView.TabIndex = 128;
			this.btnItemView.TabStop = false;
			this.btnItemView.UseVisualStyleBackColor = false;
			this.btnItemView.Click += new System.EventHandler(this.btEL_Click);
			// 
			// btnItemAdd
			// 
			this.btnItemAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnItemAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnItemAdd.Checked = false;
			this.btnItemAdd.Down = false;
			this.btnItemAdd.FlatAppearance.BorderSize = 0;
			this.btnItemAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnItemAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnItemAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnItemAdd.FormNameToStart = "";
			this.btnItemAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnItemAdd.Location = new System.Drawing.Point(438, 20);
			this.btnItemAdd.Name = StringTable.Get(2674298);
			this.btnItemAdd.RightName = "";
			this.btnItemAdd.Size = new System.Drawing.Size(22, 22);
			this.btnItemAdd.TabIndex = 127;
			this.btnItemAdd.TabStop = false;
			this.btnItemAdd.UseVisualStyleBackColor = false;
			this.btnItemAdd.Click += new System.EventHandler(this.btASSNEW_Click);
			// 
			// lblItem
			// 
			this.lblItem.Int1 = 0;
			this.lblItem.Location = new System.Drawing.Point(11, 3);
			this.lblItem.Name = StringTable.Get(13403);
			this.lblItem.pText1 = "";
			this.lblItem.pText2 = "";
			this.lblItem.pText3 = "";
			this.lblItem.Size = new System.Drawing.Size(481, 17);
			this.lblItem.TabIndex = 126;
			this.lblItem.Text = StringTable.Get(1244680);
			this.lblItem.UseCompatibleTextRendering = true;
			// 
			// pnlPartner
			// 
			this.pnlPartner.Controls.Add(this.btnPartnerView);
			this.pnlPartner.Controls.Add(this.dtpPartnerTo);
			this.pnlPartner.Controls.Add(this.dtpPartnerFrom);
			this.pnlPartner.Controls.Add(this.lblPartnerTo);
			this.pnlPartner.Controls.Add(this.lblPartnerFrom);
			this.pnlPartner.Controls.Add(this.cbxPartner);
			this.pnlPartner.Controls.Add(this.lblPartner);
			this.pnlPartner.Controls.Add(this.btnPartnerAdd);
			this.pnlPartner.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPartner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPartner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPartner.Location = new System.Drawing.Point(0, 47);
			this.pnlPartner.Name = StringTable.Get(30010);
			this.pnlPartner.Size = new System.Drawing.Size(818, 50);
			this.pnlPartner.TabIndex = 1;
			// 
			// btnPartnerView
			// 
			this.btnPartnerView.BackColor = System.Drawing.Color.Transparent;
			this.btnPartnerView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnPartnerView.Checked = false;
			this.btnPartnerView.Down = false;
			this.btnPartnerView.FlatAppearance.BorderSize = 0;
			this.btnPartnerView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnPartnerView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnPartnerView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPartnerView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnPartnerView.FormNameToStart = "";
			this.btnPartnerView.Image = global::ima.Properties.Resources.document_view;
			this.btnPartnerView.Location = new System.Drawing.Point(471, 21);
			this.btnPartnerView.Name = StringTable.Get(2381238);
			this.btnPartnerView.RightName = "";
			this.btnPartnerView.Size = new System.Drawing.Size(18, 25);
			this.btnPartnerView.TabIndex = 138;
			this.btnPartnerView.TabStop = false;
			this.btnPartnerView.UseVisualStyleBackColor = true;
			this.btnPartnerView.Click += new System.EventHandler(this.btnPartnerView_Click);
			// 
			// dtpPartnerTo
			// 
			this.dtpPartnerTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpPartnerTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpPartnerTo.Location = new System.Drawing.Point(666, 22);
			this.dtpPartnerTo.Name = StringTable.Get(2186529);
			this.dtpPartnerTo.Size = new System.Drawing.Size(134, 22);
			this.dtpPartnerTo.TabIndex = 2;
			this.dtpPartnerTo.UseShortTimeFormat = false;
			this.dtpPartnerTo.Value = -1;
			// 
			// dtpPartnerFrom
			// 
			this.dtpPartnerFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpPartnerFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpPartnerFrom.Location = new System.Drawing.Point(521, 22);
			this.dtpPartnerFrom.Name = StringTable.Get(2186554);
			this.dtpPartnerFrom.Size = new System.Drawing.Size(134, 22);
			this.dtpPartnerFrom.TabIndex = 1;
			this.dtpPartnerFrom.UseShortTimeFormat = false;
			this.dtpPartnerFrom.Value = -1;
			// 
			// lblPartnerTo
			// 
			this.lblPartnerTo.Int1 = 0;
			this.lblPartnerTo.Location = new System.Drawing.Point(666, 3);
			this.lblPartnerTo.Name = StringTable.Get(90907);
			this.lblPartnerTo.pText1 = "";
			this.lblPartnerTo.pText2 = "";
			this.lblPartnerTo.pText3 = "";
			this.lblPartnerTo.Size = new System.Drawing.Size(134, 17);
			this.lblPartnerTo.TabIndex = 137;
			this.lblPartnerTo.Text = StringTable.Get(2186583);
			this.lblPartnerTo.UseCompatibleTextRendering = true;
			// 
			// lblPartnerFrom
			// 
			this.lblPartnerFrom.Int1 = 0;
			this.lblPartnerFrom.Location = new System.Drawing.Point(521, 3);
			this.lblPartnerFrom.Name = StringTable.Get(192198);
			this.lblPartnerFrom.pText1 = "";
			this.lblPartnerFrom.pText2 = "";
			this.lblPartnerFrom.pText3 = "";
			this.lblPartnerFrom.Size = new System.Drawing.Size(134, 17);
			this.lblPartnerFrom.TabIndex = 136;
			this.lblPartnerFrom.Text = StringTable.Get(2186616);
			this.lblPartnerFrom.UseCompatibleTextRendering = true;
			// 
			// cbxPartner
			// 
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(193792))));
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(11, 21);
			this.cbxPartner.Name = StringTable.Get(193833);
			this.cbxPartner.Size = new System.Drawing.Size(422, 23);
			this.cbxPartner.TabIndex = 0;
			this.cbxPartner.SelectedValueChanged += new System.EventHandler(this.cbxPartner_SelectedValueChanged);
			// 
			// lblPartner
			// 
			this.lblPartner.Int1 = 0;
			this.lblPartner.Location = new System.Drawing.Point(11, 3);
			this.lblPartner.Name = StringTable.Get(51783);
			this.lblPartner.pText1 = "";
			this.lblPartner.pText2 = "";
			this.lblPartner.pText3 = "";
			this.lblPartner.Size = new System.Drawing.Size(281, 17);
			this.lblPartner.TabIndex = 130;
			this.lblPartner.Text = StringTable.Get(2186653);
			this.lblPartner.UseCompatibleTextRendering = true;
			// 
			// btnPartnerAdd
			// 
			this.btnPartnerAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnPartnerAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnPartnerAdd.Checked = false;
			this.btnPartnerAdd.Down = false;
			this.btnPartnerAdd.FlatAppearance.BorderSize = 0;
			this.btnPartnerAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnPartnerAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnPartnerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPartnerAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnPartnerAdd.FormNameToStart = "";
			this.btnPartnerAdd.Image = global::ima.Properties.Resources.document_add;
			this.btnPartnerAdd.Location = new System.Drawing.Point(440, 21);
			this.btnPartnerAdd.Name = StringTable.Get(193769);
			this.btnPartnerAdd.RightName = "";
			this.btnPartnerAdd.Size = new System.Drawing.Size(22, 22);
			this.btnPartnerAdd.TabIndex = 131;
			this.btnPartnerAdd.TabStop = false;
			this.btnPartnerAdd.UseVisualStyleBackColor = false;
			this.btnPartnerAdd.Click += new System.EventHandler(this.btnPartnerAdd_Click);
			// 
			// pnlType
			// 
			this.pnlType.Controls.Add(this.chkTypeOption3);
			this.pnlType.Controls.Add(this.chkTypeOption2);
			this.pnlType.Controls.Add(this.chkTypeOption1);
			this.pnlType.Controls.Add(this.rbTypeSecond);
			this.pnlType.Controls.Add(this.rbTypeFirst);
			this.pnlType.Controls.Add(this.cbxType);
			this.pnlType.Controls.Add(this.lblType);
			this.pnlType.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlType.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlType.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlType.Location = new System.Drawing.Point(0, 0);
			this.pnlType.Name = StringTable.Get(303016);
			this.pnlType.Size = new System.Drawing.Size(818, 47);
			this.pnlType.TabIndex = 0;
			// 
			// chkTypeOption3
			// 
			this.chkTypeOption3.AutoSize = true;
			this.chkTypeOption3.Location = new System.Drawing.Point(497, 27);
			this.chkTypeOption3.Name = StringTable.Get(3313627);
			this.chkTypeOption3.Size = new System.Drawing.Size(152, 18);
			this.chkTypeOption3.TabIndex = 5;
			this.chkTypeOption3.Text = StringTable.Get(3313678);
			this.chkTypeOption3.UseVisualStyleBackColor = true;
			this.chkTypeOption3.CheckedChanged += new System.EventHandler(this.chkTypeOption3_CheckedChanged);
			// 
			// chkTypeOption2
			// 
			this.chkTypeOption2.Location = new System.Drawing.Point(333, 27);
			this.chkTypeOption2.Name = StringTable.Get(3313723);
			this.chkTypeOption2.Size = new System.Drawing.Size(165, 17);
			this.chkTypeOption2.TabIndex = 4;
			this.chkTypeOption2.Text = StringTable.Get(3302695);
			this.chkTypeOption2.UseVisualStyleBackColor = true;
			this.chkTypeOption2.CheckedChanged += new System.EventHandler(this.chkTypeOption2_CheckedChanged);
			// 
			// chkTypeOption1
			// 
			this.chkTypeOption1.Location = new System.Drawing.Point(333, 5);
			this.chkTypeOption1.Name = StringTable.Get(3313754);
			this.chkTypeOption1.Size = new System.Drawing.Size(165, 17);
			this.chkTypeOption1.TabIndex = 3;
			this.chkTypeOption1.Text = StringTable.Get(3302720);
			this.chkTypeOption1.UseVisualStyleBackColor = true;
			this.chkTypeOption1.Visible = false;
			this.chkTypeOption1.CheckedChanged += new System.EventHandler(this.chkTypeOption1_CheckedChanged);
			// 
			// rbTypeSecond
			// 
			this.rbTypeSecond.Location = new System.Drawing.Point(160, 27);
			this.rbTypeSecond.Name = StringTable.Get(3313781);
			this.rbTypeSecond.Size = new System.Drawing.Size(165, 17);
			this.rbTypeSecond.TabIndex = 2;
			this.rbTypeSecond.TabStop = true;
			this.rbTypeSecond.Text = StringTable.Get(3313822);
			this.rbTypeSecond.UseVisualStyleBackColor = true;
			// 
			// rbTypeFirst
			// 
			this.rbTypeFirst.Location = new System.Drawing.Point(160, 5);
			this.rbTypeFirst.Name = StringTable.Get(3313859);
			this.rbTypeFirst.Size = new System.Drawing.Size(165, 17);
			this.rbTypeFirst.TabIndex = 1;
			this.rbTypeFirst.TabStop = true;
			this.rbTypeFirst.Text = StringTable.Get(3313894);
			this.rbTypeFirst.UseVisualStyleBackColor = true;
			// 
			// cbxType
			// 
			this.cbxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.FormattingEnabled = true;
			this.cbxType.Location = new System.Drawing.Point(11, 22);
			this.cbxType.Name = StringTable.Get(118117);
			this.cbxType.SearchValueResetInterval = 2000D;
			this.cbxType.Size = new System.Drawing.Size(136, 23);
			this.cbxType.TabIndex = 0;
			this.cbxType.TranslateIt = false;
			this.cbxType.SelectedIndexChanged += new System.EventHandler(this.chbxIsStockLine_CheckedChanged);
			// 
			// lblType
			// 
			this.lblType.Int1 = 0;
			this.lblType.Location = new System.Drawing.Point(11, 5);
			this.lblType.Name = StringTable.Get(1789);
			this.lblType.pText1 = "";
			this.lblType.pText2 = "";
			this.lblType.pText3 = "";
			this.lblType.Size = new System.Drawing.Size(146, 17);
			this.lblType.TabIndex = 0;
			this.lblType.Text = StringTable.Get(415635);
			this.lblType.UseCompatibleTextRendering = true;
			// 
			// dlgPurchaseLineEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(818, 718);
			this.ControlBox = true;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tsMain);
			this.Name = StringTable.Get(3313925);
			this.Text = StringTable.Get(3313964);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPurchaseLineEdit_FormClosing);
			this.Load += new System.EventHandler(this.ima_dlgPurchaseLineEdit_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgPurchaseLineEdit_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.tsMain, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlWork.ResumeLayout(false);
			this.pnlDates.ResumeLayout(false);
			this.pnlTotals.ResumeLayout(false);
			this.pnlTotals.PerformLayout();
			this.pnlAmounts.ResumeLayout(false);
			this.pnlAmounts.PerformLayout();
			this.pnlQuantity.ResumeLayout(false);
			this.pnlQuantity.PerformLayout();
			this.pnlTax.ResumeLayout(false);
			this.pnlTax.PerformLayout();
			this.pnlReference.ResumeLayout(false);
			this.pnlDescription.ResumeLayout(false);
			this.pnlDescription.PerformLayout();
			this.pnlCategory.ResumeLayout(false);
			this.pnlItem.ResumeLayout(false);
			this.pnlPartner.ResumeLayout(false);
			this.pnlType.ResumeLayout(false);
			this.pnlType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private pComponents.pToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton tsbSerials;
		private System.Windows.Forms.ToolStripButton tsbScript;
		private System.Windows.Forms.ToolStripButton tsbAddRow;
		private System.Windows.Forms.ToolStripButton tsbExtra;
		private System.Windows.Forms.ToolStripButton tsbMoveUp;
		private System.Windows.Forms.ToolStripButton tsbTables;
		private pComponents.pPanel pnlMain;
		private pComponents.pPanel pnlWork;
		private pComponents.pToolButton btnSpendPlaceAdd;
		public pComponents.pMultiColumnCombo cbxWorkNumber;
		public pComponents.pMultiColumnCombo cbxSpendPlace;
		private pComponents.pLabel lblSpendPlace;
		private pComponents.pToolButton btnWorkNumberAdd;
		private pComponents.pLabel lblWorkNumber;
		private pComponents.pPanel pnlDates;
		private pComponents.pCheckBox chkDatesOption3;
		private pComponents.pMultiColumnCombo cbxDatesSecond;
		private pComponents.pLabel lblDatesSecond;
		private pComponents.pMultiColumnCombo cbxDatesFirst;
		private pComponents.pLabel lblDateFrom;
		private pComponents.pLabel lblDatesFirst;
		private pComponents.pSpecialDateTimePicker dtpDateFrom;
		private pComponents.pLabel lblDateTo;
		private pComponents.pSpecialDateTimePicker dtpDateTo;
		private pComponents.pCheckBox chkDatesOption1;
		private pComponents.pCheckBox chkDatesOption2;
		private pComponents.pPanel pnlTotals;
		private pComponents.pTextBox txtTotal1;
		private pComponents.pLabel lblTotal1;
		private pComponents.pTextBox txtTotal2;
		private pComponents.pLabel lblTotal2;
		private pComponents.pTextBox txtTotal3;
		private pComponents.pLabel lblTotal3;
		private pComponents.pPanel pnlAmounts;
		private pComponents.pTextBox txtAmount1;
		private pComponents.pLabel lblAmount1;
		private pComponents.pTextBox txtAmount2;
		private pComponents.pLabel lblAmount2;
		private pComponents.pTextBox txtAmount3;
		private pComponents.pLabel lblAmount3;
		private pComponents.pPanel pnlQuantity;
		private pComponents.pTextBox txtQuantity;
		private pComponents.pLabel lblQuantity;
		private pComponents.pLabel lblUnit;
		private pComponents.pMultiColumnCombo cbxUnit;
		private pComponents.pLabel lblPrice;
		private pComponents.pTextBox txtPrice;
		private pComponents.pTextBox txtValue;
		private pComponents.pLabel lblValue;
		private pComponents.pPanel pnlTax;
		private pComponents.pMultiColumnCombo cbxTaxExtra;
		private pComponents.pLabel lblTaxExtra;
		private pComponents.pMultiColumnCombo cbxTax;
		private pComponents.pLabel lblTax;
		private pComponents.pLabel lblTaxRate;
		private pComponents.pTextBox txtTaxRate;
		private pComponents.pMultiColumnCombo cbxTaxOption;
		private pComponents.pLabel lblTaxOption;
		private pComponents.pPanel pnlReference;
		private pComponents.pMultiColumnCombo cbxReference;
		private pComponents.pLabel lblReference;
		private pComponents.pToolButton btnReferenceAdd;
		private pComponents.pPanel pnlDescription;
		private pComponents.pTextBox txtDescription;
		private pComponents.pLabel lblDescription;
		private pComponents.pPanel pnlCategory;
		private pComponents.pMultiColumnCombo cbxCategory;
		private pComponents.pLabel lblCategory;
		private pComponents.pToolButton btnCategoryAdd;
		private pComponents.pPanel pnlItem;
		private pComponents.pComboBox cbxItemOption;
		private pComponents.pLabel lblItemOption;
		private pComponents.pLinkLabel lnkItemSecond;
		private pComponents.pLinkLabel lnkItemFirst;
		private pComponents.pMultiColumnCombo cbxItem;
		private pComponents.pToolButton btnItemView;
		private pComponents.pToolButton btnItemAdd;
		private pComponents.pLabel lblItem;
		private pComponents.pPanel pnlPartner;
		private pComponents.pToolButton btnPartnerView;
		private pComponents.pSpecialDateTimePicker dtpPartnerTo;
		private pComponents.pSpecialDateTimePicker dtpPartnerFrom;
		private pComponents.pLabel lblPartnerTo;
		private pComponents.pLabel lblPartnerFrom;
		private pComponents.pMultiColumnCombo cbxPartner;
		private pComponents.pLabel lblPartner;
		private pComponents.pToolButton btnPartnerAdd;
		private pComponents.pPanel pnlType;
		private System.Windows.Forms.CheckBox chkTypeOption3;
		private pComponents.pCheckBox chkTypeOption2;
		private pComponents.pCheckBox chkTypeOption1;
		private pComponents.pRadioButton rbTypeSecond;
		private pComponents.pRadioButton rbTypeFirst;
		private pComponents.pComboBox cbxType;
		private pComponents.pLabel lblType;

		// The controls that the other pieces use and that InitializeComponent does not build.
		private System.Windows.Forms.FlowLayoutPanel flpCodeControls;
		private pComponents.pTextBox txtInvPayedVat;
		private pComponents.pTextBox txtSpendCondition;
		private pComponents.pTextBox ceInvNumber;
		private pComponents.pTextBox txtCurrNumTotalHUF;
		private pComponents.pTextBox txtOldWH;
		private pComponents.pTextBox txtWithHUFVat;
		private pComponents.pTextBox txtOldWHHUF;
		private pComponents.pTextBox txtReductWH;
		private pComponents.pTextBox txtINVAfa;
		private pComponents.pTextBox txtSumTotalHUFAfterReductAndCurr;
		private pComponents.pTextBox txtAtvaltas;
		private pComponents.pTextBox c03fe369c5930095eac16268995921084;
		private pComponents.pTextBox txtItemNo;
		private pComponents.pTextBox txtUnitpriceForSimpleLines_LCCY;
		private pComponents.pTextBox txtProduct;
		private pComponents.pTextBox txtCurrencyRate;
		private pComponents.pTextBox txtCurrency;
		private pComponents.pTextBox txtReleasePrice;
		private pComponents.pTextBox txtVATamount;
		private pComponents.pTextBox txtUnitPrice;
		private pComponents.pTextBox txtEntryPrice;
		private pComponents.pTextBox txtUnitPriceVAT;
		private pComponents.pTextBox txtUnitPriceVAT_LCY;
		private pComponents.pTextBox txtEntryValueLCY;
		private pComponents.pTextBox txtEntryValue;
		private pComponents.pTextBox txtCountSupply;
		private pComponents.pTextBox c44998fc689ef33d0866537f3ff857b10;
		private pComponents.pCheckBox cbInvWorkConservated;
		private pComponents.pCheckBox cbSFBA;
		private pComponents.pCheckBox cbShipTo;
		private pComponents.pCheckBox cbConversion;
		private pComponents.pCheckBox ceCirkalayOnNumber;
		private pComponents.pCheckBox chRoundOffThousands;
		private pComponents.pCheckBox cbxDecimalsUsage;
		private pComponents.pCheckBox c1bb834bad8c04a669a095d20d0bb75eb;
		private pComponents.pCheckBox cbxAllotment;
		private pComponents.pCheckBox cbxIsCredit;
		private pComponents.pCheckBox cbxAmortization;
		private pComponents.pCheckBox cbxIsNoIssueTrade;
		private pComponents.pRadioButton rbtIsIssueTrade;
		private pComponents.pMultiColumnCombo cbxCurrConvAlgorithm;
		private pComponents.pMultiColumnCombo cbxStorage;
		private pComponents.pMultiColumnCombo cbxShipToAddress;
		private pComponents.pMultiColumnCombo cbxJO;
		private pComponents.pMultiColumnCombo cbxTermOfPayment;
		private pComponents.pMultiColumnCombo cbxOrderPos;
		private pComponents.pMultiColumnCombo cbxCostLimitGrp;
		private pComponents.pMultiColumnCombo cbxCurrency;
		private pComponents.pMultiColumnCombo cbxCostObject;
		private pComponents.pMultiColumnCombo cbxCreditComparisonDate;
		private pComponents.pMultiColumnCombo cbItem;
		private pComponents.pMultiColumnCombo cbSerialNumber;
		private pComponents.pMultiColumnCombo cbdb1b5141b99fd47d967e9d07c07c50c;
		private pComponents.pMultiColumnCombo ce86fdf712edfb9ee20a9286e5d8d1c34;
		private pComponents.pMultiColumnCombo cc9751dc064882b4327f869c790f6321e;
		private pComponents.pMultiColumnCombo cd7ab7fcda3958ed1553df9b02a659a02;
		private pComponents.pMultiColumnCombo cf4e71d386d6be02acdaf986df569f5f9;
		private pComponents.pMultiColumnCombo cbxOperationGroup;
		private pComponents.pMultiColumnCombo cbxRevenue;
		private pComponents.pMultiColumnCombo cbxObjectCustom;
		private pComponents.pMultiColumnCombo cmbDeliveryLetter;
		private pComponents.pMultiColumnCombo cmbUnit;
		private pComponents.pComboBox cbxDocType;
		private pComponents.pComboBox cmbInvoice_TS;
		private pComponents.pComboBox cmbDocType;
		private pComponents.pComboBox cmbAnaly1;
		private pComponents.pComboBox cmbSupply;
		private pComponents.pComboBox cmbAnaly3;
		private pComponents.pComboBox cmbAnalytics5;
		private pComponents.pComboBox cmbVAT;
		private pComponents.pComboBox cmb_ClassificationPL;
		private pComponents.pSpecialDateTimePicker dtmExpensePaymDate;
		private pComponents.pSpecialDateTimePicker dtmMoneyAccPaymDate;
		private pComponents.pSpecialDateTimePicker dtmDataFilledVN;
		private pComponents.pSpecialDateTimePicker dtmDataFilledMB;
		private pComponents.pNumericUpDown numSz;
		private pComponents.pNumericUpDown numSzNumb;
		private pComponents.pNumericUpDown numDocNo;
		private pComponents.pNumericUpDown numDocNum1;
		private pComponents.pPanel panUnit;
		private pComponents.pPanel pFirstPanel;
		private pComponents.pPanel pIncMat;
		private pComponents.pPanel pCurrency;
		private pComponents.pPanel panCount;
		private pComponents.pPanel c6fb996faf7a06b2aa448230d69428fd7;
		private pComponents.pLabel Label30;
		private pComponents.pLabel Label35;
		private pComponents.pToolButton ccc490ced1bbdcab2a2f3046f83d40c16;
		private pComponents.pToolButton c9cdf058a87e16eaeff6f6176ace79be7;
		private pComponents.pToolButton c0e2eb347865bb9f2a18c11a4a45ccfa3;
		private pComponents.pToolButton ceb7765f257539ae54404d639a2290852;
		private System.Windows.Forms.ToolStripButton tsBtnUseInMU;

		/// <summary>
		/// Creates the controls that the code uses and that InitializeComponent does not build, in a plain
		/// flow layout at the bottom of the form.
		/// </summary>
		private void InitializeCodeControls()
		{
			this.flpCodeControls = new System.Windows.Forms.FlowLayoutPanel();
			this.flpCodeControls.Name = "flpCodeControls";
			this.flpCodeControls.AutoScroll = true;
			this.flpCodeControls.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flpCodeControls.Height = 120;
			this.txtInvPayedVat = new pComponents.pTextBox();
			this.txtInvPayedVat.Name = "txtInvPayedVat";
			this.flpCodeControls.Controls.Add(this.txtInvPayedVat);
			this.txtSpendCondition = new pComponents.pTextBox();
			this.txtSpendCondition.Name = "txtSpendCondition";
			this.flpCodeControls.Controls.Add(this.txtSpendCondition);
			this.ceInvNumber = new pComponents.pTextBox();
			this.ceInvNumber.Name = "ceInvNumber";
			this.flpCodeControls.Controls.Add(this.ceInvNumber);
			this.txtCurrNumTotalHUF = new pComponents.pTextBox();
			this.txtCurrNumTotalHUF.Name = "txtCurrNumTotalHUF";
			this.flpCodeControls.Controls.Add(this.txtCurrNumTotalHUF);
			this.txtOldWH = new pComponents.pTextBox();
			this.txtOldWH.Name = "txtOldWH";
			this.flpCodeControls.Controls.Add(this.txtOldWH);
			this.txtWithHUFVat = new pComponents.pTextBox();
			this.txtWithHUFVat.Name = "txtWithHUFVat";
			this.flpCodeControls.Controls.Add(this.txtWithHUFVat);
			this.txtOldWHHUF = new pComponents.pTextBox();
			this.txtOldWHHUF.Name = "txtOldWHHUF";
			this.flpCodeControls.Controls.Add(this.txtOldWHHUF);
			this.txtReductWH = new pComponents.pTextBox();
			this.txtReductWH.Name = "txtReductWH";
			this.flpCodeControls.Controls.Add(this.txtReductWH);
			this.txtINVAfa = new pComponents.pTextBox();
			this.txtINVAfa.Name = "txtINVAfa";
			this.flpCodeControls.Controls.Add(this.txtINVAfa);
			this.txtSumTotalHUFAfterReductAndCurr = new pComponents.pTextBox();
			this.txtSumTotalHUFAfterReductAndCurr.Name = "txtSumTotalHUFAfterReductAndCurr";
			this.flpCodeControls.Controls.Add(this.txtSumTotalHUFAfterReductAndCurr);
			this.txtAtvaltas = new pComponents.pTextBox();
			this.txtAtvaltas.Name = "txtAtvaltas";
			this.flpCodeControls.Controls.Add(this.txtAtvaltas);
			this.c03fe369c5930095eac16268995921084 = new pComponents.pTextBox();
			this.c03fe369c5930095eac16268995921084.Name = "c03fe369c5930095eac16268995921084";
			this.flpCodeControls.Controls.Add(this.c03fe369c5930095eac16268995921084);
			this.txtItemNo = new pComponents.pTextBox();
			this.txtItemNo.Name = "txtItemNo";
			this.flpCodeControls.Controls.Add(this.txtItemNo);
			this.txtUnitpriceForSimpleLines_LCCY = new pComponents.pTextBox();
			this.txtUnitpriceForSimpleLines_LCCY.Name = "txtUnitpriceForSimpleLines_LCCY";
			this.flpCodeControls.Controls.Add(this.txtUnitpriceForSimpleLines_LCCY);
			this.txtProduct = new pComponents.pTextBox();
			this.txtProduct.Name = "txtProduct";
			this.flpCodeControls.Controls.Add(this.txtProduct);
			this.txtCurrencyRate = new pComponents.pTextBox();
			this.txtCurrencyRate.Name = "txtCurrencyRate";
			this.flpCodeControls.Controls.Add(this.txtCurrencyRate);
			this.txtCurrency = new pComponents.pTextBox();
			this.txtCurrency.Name = "txtCurrency";
			this.flpCodeControls.Controls.Add(this.txtCurrency);
			this.txtReleasePrice = new pComponents.pTextBox();
			this.txtReleasePrice.Name = "txtReleasePrice";
			this.flpCodeControls.Controls.Add(this.txtReleasePrice);
			this.txtVATamount = new pComponents.pTextBox();
			this.txtVATamount.Name = "txtVATamount";
			this.flpCodeControls.Controls.Add(this.txtVATamount);
			this.txtUnitPrice = new pComponents.pTextBox();
			this.txtUnitPrice.Name = "txtUnitPrice";
			this.flpCodeControls.Controls.Add(this.txtUnitPrice);
			this.txtEntryPrice = new pComponents.pTextBox();
			this.txtEntryPrice.Name = "txtEntryPrice";
			this.flpCodeControls.Controls.Add(this.txtEntryPrice);
			this.txtUnitPriceVAT = new pComponents.pTextBox();
			this.txtUnitPriceVAT.Name = "txtUnitPriceVAT";
			this.flpCodeControls.Controls.Add(this.txtUnitPriceVAT);
			this.txtUnitPriceVAT_LCY = new pComponents.pTextBox();
			this.txtUnitPriceVAT_LCY.Name = "txtUnitPriceVAT_LCY";
			this.flpCodeControls.Controls.Add(this.txtUnitPriceVAT_LCY);
			this.txtEntryValueLCY = new pComponents.pTextBox();
			this.txtEntryValueLCY.Name = "txtEntryValueLCY";
			this.flpCodeControls.Controls.Add(this.txtEntryValueLCY);
			this.txtEntryValue = new pComponents.pTextBox();
			this.txtEntryValue.Name = "txtEntryValue";
			this.flpCodeControls.Controls.Add(this.txtEntryValue);
			this.txtCountSupply = new pComponents.pTextBox();
			this.txtCountSupply.Name = "txtCountSupply";
			this.flpCodeControls.Controls.Add(this.txtCountSupply);
			this.c44998fc689ef33d0866537f3ff857b10 = new pComponents.pTextBox();
			this.c44998fc689ef33d0866537f3ff857b10.Name = "c44998fc689ef33d0866537f3ff857b10";
			this.flpCodeControls.Controls.Add(this.c44998fc689ef33d0866537f3ff857b10);
			this.cbInvWorkConservated = new pComponents.pCheckBox();
			this.cbInvWorkConservated.Name = "cbInvWorkConservated";
			this.flpCodeControls.Controls.Add(this.cbInvWorkConservated);
			this.cbSFBA = new pComponents.pCheckBox();
			this.cbSFBA.Name = "cbSFBA";
			this.flpCodeControls.Controls.Add(this.cbSFBA);
			this.cbShipTo = new pComponents.pCheckBox();
			this.cbShipTo.Name = "cbShipTo";
			this.flpCodeControls.Controls.Add(this.cbShipTo);
			this.cbConversion = new pComponents.pCheckBox();
			this.cbConversion.Name = "cbConversion";
			this.flpCodeControls.Controls.Add(this.cbConversion);
			this.ceCirkalayOnNumber = new pComponents.pCheckBox();
			this.ceCirkalayOnNumber.Name = "ceCirkalayOnNumber";
			this.flpCodeControls.Controls.Add(this.ceCirkalayOnNumber);
			this.chRoundOffThousands = new pComponents.pCheckBox();
			this.chRoundOffThousands.Name = "chRoundOffThousands";
			this.flpCodeControls.Controls.Add(this.chRoundOffThousands);
			this.cbxDecimalsUsage = new pComponents.pCheckBox();
			this.cbxDecimalsUsage.Name = "cbxDecimalsUsage";
			this.flpCodeControls.Controls.Add(this.cbxDecimalsUsage);
			this.c1bb834bad8c04a669a095d20d0bb75eb = new pComponents.pCheckBox();
			this.c1bb834bad8c04a669a095d20d0bb75eb.Name = "c1bb834bad8c04a669a095d20d0bb75eb";
			this.flpCodeControls.Controls.Add(this.c1bb834bad8c04a669a095d20d0bb75eb);
			this.cbxAllotment = new pComponents.pCheckBox();
			this.cbxAllotment.Name = "cbxAllotment";
			this.flpCodeControls.Controls.Add(this.cbxAllotment);
			this.cbxIsCredit = new pComponents.pCheckBox();
			this.cbxIsCredit.Name = "cbxIsCredit";
			this.flpCodeControls.Controls.Add(this.cbxIsCredit);
			this.cbxAmortization = new pComponents.pCheckBox();
			this.cbxAmortization.Name = "cbxAmortization";
			this.flpCodeControls.Controls.Add(this.cbxAmortization);
			this.cbxIsNoIssueTrade = new pComponents.pCheckBox();
			this.cbxIsNoIssueTrade.Name = "cbxIsNoIssueTrade";
			this.flpCodeControls.Controls.Add(this.cbxIsNoIssueTrade);
			this.rbtIsIssueTrade = new pComponents.pRadioButton();
			this.rbtIsIssueTrade.Name = "rbtIsIssueTrade";
			this.flpCodeControls.Controls.Add(this.rbtIsIssueTrade);
			this.cbxCurrConvAlgorithm = new pComponents.pMultiColumnCombo();
			this.cbxCurrConvAlgorithm.Name = "cbxCurrConvAlgorithm";
			this.flpCodeControls.Controls.Add(this.cbxCurrConvAlgorithm);
			this.cbxStorage = new pComponents.pMultiColumnCombo();
			this.cbxStorage.Name = "cbxStorage";
			this.flpCodeControls.Controls.Add(this.cbxStorage);
			this.cbxShipToAddress = new pComponents.pMultiColumnCombo();
			this.cbxShipToAddress.Name = "cbxShipToAddress";
			this.flpCodeControls.Controls.Add(this.cbxShipToAddress);
			this.cbxJO = new pComponents.pMultiColumnCombo();
			this.cbxJO.Name = "cbxJO";
			this.flpCodeControls.Controls.Add(this.cbxJO);
			this.cbxTermOfPayment = new pComponents.pMultiColumnCombo();
			this.cbxTermOfPayment.Name = "cbxTermOfPayment";
			this.flpCodeControls.Controls.Add(this.cbxTermOfPayment);
			this.cbxOrderPos = new pComponents.pMultiColumnCombo();
			this.cbxOrderPos.Name = "cbxOrderPos";
			this.flpCodeControls.Controls.Add(this.cbxOrderPos);
			this.cbxCostLimitGrp = new pComponents.pMultiColumnCombo();
			this.cbxCostLimitGrp.Name = "cbxCostLimitGrp";
			this.flpCodeControls.Controls.Add(this.cbxCostLimitGrp);
			this.cbxCurrency = new pComponents.pMultiColumnCombo();
			this.cbxCurrency.Name = "cbxCurrency";
			this.flpCodeControls.Controls.Add(this.cbxCurrency);
			this.cbxCostObject = new pComponents.pMultiColumnCombo();
			this.cbxCostObject.Name = "cbxCostObject";
			this.flpCodeControls.Controls.Add(this.cbxCostObject);
			this.cbxCreditComparisonDate = new pComponents.pMultiColumnCombo();
			this.cbxCreditComparisonDate.Name = "cbxCreditComparisonDate";
			this.flpCodeControls.Controls.Add(this.cbxCreditComparisonDate);
			this.cbItem = new pComponents.pMultiColumnCombo();
			this.cbItem.Name = "c0cce813f96f2977ab97fccaeadf78e79";
			this.flpCodeControls.Controls.Add(this.cbItem);
			this.cbSerialNumber = new pComponents.pMultiColumnCombo();
			this.cbSerialNumber.Name = "ca7beb7e6966fbf175a794bf6f95512e4";
			this.flpCodeControls.Controls.Add(this.cbSerialNumber);
			this.cbdb1b5141b99fd47d967e9d07c07c50c = new pComponents.pMultiColumnCombo();
			this.cbdb1b5141b99fd47d967e9d07c07c50c.Name = "cbdb1b5141b99fd47d967e9d07c07c50c";
			this.flpCodeControls.Controls.Add(this.cbdb1b5141b99fd47d967e9d07c07c50c);
			this.ce86fdf712edfb9ee20a9286e5d8d1c34 = new pComponents.pMultiColumnCombo();
			this.ce86fdf712edfb9ee20a9286e5d8d1c34.Name = "ce86fdf712edfb9ee20a9286e5d8d1c34";
			this.flpCodeControls.Controls.Add(this.ce86fdf712edfb9ee20a9286e5d8d1c34);
			this.cc9751dc064882b4327f869c790f6321e = new pComponents.pMultiColumnCombo();
			this.cc9751dc064882b4327f869c790f6321e.Name = "cc9751dc064882b4327f869c790f6321e";
			this.flpCodeControls.Controls.Add(this.cc9751dc064882b4327f869c790f6321e);
			this.cd7ab7fcda3958ed1553df9b02a659a02 = new pComponents.pMultiColumnCombo();
			this.cd7ab7fcda3958ed1553df9b02a659a02.Name = "cd7ab7fcda3958ed1553df9b02a659a02";
			this.flpCodeControls.Controls.Add(this.cd7ab7fcda3958ed1553df9b02a659a02);
			this.cf4e71d386d6be02acdaf986df569f5f9 = new pComponents.pMultiColumnCombo();
			this.cf4e71d386d6be02acdaf986df569f5f9.Name = "cf4e71d386d6be02acdaf986df569f5f9";
			this.flpCodeControls.Controls.Add(this.cf4e71d386d6be02acdaf986df569f5f9);
			this.cbxOperationGroup = new pComponents.pMultiColumnCombo();
			this.cbxOperationGroup.Name = "cbxOperationGroup";
			this.flpCodeControls.Controls.Add(this.cbxOperationGroup);
			this.cbxRevenue = new pComponents.pMultiColumnCombo();
			this.cbxRevenue.Name = "cbxRevenue";
			this.flpCodeControls.Controls.Add(this.cbxRevenue);
			this.cbxObjectCustom = new pComponents.pMultiColumnCombo();
			this.cbxObjectCustom.Name = "cbxObjectCustom";
			this.flpCodeControls.Controls.Add(this.cbxObjectCustom);
			this.cmbDeliveryLetter = new pComponents.pMultiColumnCombo();
			this.cmbDeliveryLetter.Name = "cmbDeliveryLetter";
			this.flpCodeControls.Controls.Add(this.cmbDeliveryLetter);
			this.cmbUnit = new pComponents.pMultiColumnCombo();
			this.cmbUnit.Name = "cmbUnit";
			this.flpCodeControls.Controls.Add(this.cmbUnit);
			this.cbxDocType = new pComponents.pComboBox();
			this.cbxDocType.Name = "cbxDocType";
			this.flpCodeControls.Controls.Add(this.cbxDocType);
			this.cmbInvoice_TS = new pComponents.pComboBox();
			this.cmbInvoice_TS.Name = "cmbInvoice_TS";
			this.flpCodeControls.Controls.Add(this.cmbInvoice_TS);
			this.cmbDocType = new pComponents.pComboBox();
			this.cmbDocType.Name = "cmbDocType";
			this.flpCodeControls.Controls.Add(this.cmbDocType);
			this.cmbAnaly1 = new pComponents.pComboBox();
			this.cmbAnaly1.Name = "cmbAnaly1";
			this.flpCodeControls.Controls.Add(this.cmbAnaly1);
			this.cmbSupply = new pComponents.pComboBox();
			this.cmbSupply.Name = "cmbSupply";
			this.flpCodeControls.Controls.Add(this.cmbSupply);
			this.cmbAnaly3 = new pComponents.pComboBox();
			this.cmbAnaly3.Name = "cmbAnaly3";
			this.flpCodeControls.Controls.Add(this.cmbAnaly3);
			this.cmbAnalytics5 = new pComponents.pComboBox();
			this.cmbAnalytics5.Name = "cmbAnalytics5";
			this.flpCodeControls.Controls.Add(this.cmbAnalytics5);
			this.cmbVAT = new pComponents.pComboBox();
			this.cmbVAT.Name = "cmbVAT";
			this.flpCodeControls.Controls.Add(this.cmbVAT);
			this.cmb_ClassificationPL = new pComponents.pComboBox();
			this.cmb_ClassificationPL.Name = "cmb_ClassificationPL";
			this.flpCodeControls.Controls.Add(this.cmb_ClassificationPL);
			this.dtmExpensePaymDate = new pComponents.pSpecialDateTimePicker();
			this.dtmExpensePaymDate.Name = "dtmExpensePaymDate";
			this.flpCodeControls.Controls.Add(this.dtmExpensePaymDate);
			this.dtmMoneyAccPaymDate = new pComponents.pSpecialDateTimePicker();
			this.dtmMoneyAccPaymDate.Name = "dtmMoneyAccPaymDate";
			this.flpCodeControls.Controls.Add(this.dtmMoneyAccPaymDate);
			this.dtmDataFilledVN = new pComponents.pSpecialDateTimePicker();
			this.dtmDataFilledVN.Name = "dtmDataFilledVN";
			this.flpCodeControls.Controls.Add(this.dtmDataFilledVN);
			this.dtmDataFilledMB = new pComponents.pSpecialDateTimePicker();
			this.dtmDataFilledMB.Name = "dtmDataFilledMB";
			this.flpCodeControls.Controls.Add(this.dtmDataFilledMB);
			this.numSz = new pComponents.pNumericUpDown();
			this.numSz.Name = "numSz";
			this.flpCodeControls.Controls.Add(this.numSz);
			this.numSzNumb = new pComponents.pNumericUpDown();
			this.numSzNumb.Name = "numSzNumb";
			this.flpCodeControls.Controls.Add(this.numSzNumb);
			this.numDocNo = new pComponents.pNumericUpDown();
			this.numDocNo.Name = "numDocNo";
			this.flpCodeControls.Controls.Add(this.numDocNo);
			this.numDocNum1 = new pComponents.pNumericUpDown();
			this.numDocNum1.Name = "numDocNum1";
			this.flpCodeControls.Controls.Add(this.numDocNum1);
			this.panUnit = new pComponents.pPanel();
			this.panUnit.Name = "panUnit";
			this.flpCodeControls.Controls.Add(this.panUnit);
			this.pFirstPanel = new pComponents.pPanel();
			this.pFirstPanel.Name = "pFirstPanel";
			this.flpCodeControls.Controls.Add(this.pFirstPanel);
			this.pIncMat = new pComponents.pPanel();
			this.pIncMat.Name = "pIncMat";
			this.flpCodeControls.Controls.Add(this.pIncMat);
			this.pCurrency = new pComponents.pPanel();
			this.pCurrency.Name = "pCurrency";
			this.flpCodeControls.Controls.Add(this.pCurrency);
			this.panCount = new pComponents.pPanel();
			this.panCount.Name = "panCount";
			this.flpCodeControls.Controls.Add(this.panCount);
			this.c6fb996faf7a06b2aa448230d69428fd7 = new pComponents.pPanel();
			this.c6fb996faf7a06b2aa448230d69428fd7.Name = "c6fb996faf7a06b2aa448230d69428fd7";
			this.flpCodeControls.Controls.Add(this.c6fb996faf7a06b2aa448230d69428fd7);
			this.Label30 = new pComponents.pLabel();
			this.Label30.Name = "Label30";
			this.flpCodeControls.Controls.Add(this.Label30);
			this.Label35 = new pComponents.pLabel();
			this.Label35.Name = "Label35";
			this.flpCodeControls.Controls.Add(this.Label35);
			this.ccc490ced1bbdcab2a2f3046f83d40c16 = new pComponents.pToolButton();
			this.ccc490ced1bbdcab2a2f3046f83d40c16.Name = "ccc490ced1bbdcab2a2f3046f83d40c16";
			this.flpCodeControls.Controls.Add(this.ccc490ced1bbdcab2a2f3046f83d40c16);
			this.c9cdf058a87e16eaeff6f6176ace79be7 = new pComponents.pToolButton();
			this.c9cdf058a87e16eaeff6f6176ace79be7.Name = "c9cdf058a87e16eaeff6f6176ace79be7";
			this.flpCodeControls.Controls.Add(this.c9cdf058a87e16eaeff6f6176ace79be7);
			this.c0e2eb347865bb9f2a18c11a4a45ccfa3 = new pComponents.pToolButton();
			this.c0e2eb347865bb9f2a18c11a4a45ccfa3.Name = "c0e2eb347865bb9f2a18c11a4a45ccfa3";
			this.flpCodeControls.Controls.Add(this.c0e2eb347865bb9f2a18c11a4a45ccfa3);
			this.ceb7765f257539ae54404d639a2290852 = new pComponents.pToolButton();
			this.ceb7765f257539ae54404d639a2290852.Name = "ceb7765f257539ae54404d639a2290852";
			this.flpCodeControls.Controls.Add(this.ceb7765f257539ae54404d639a2290852);
			this.tsBtnUseInMU = new System.Windows.Forms.ToolStripButton();
			this.tsBtnUseInMU.Name = "tsBtnUseInMU";
			this.Controls.Add(this.flpCodeControls);
		}

	}
}
