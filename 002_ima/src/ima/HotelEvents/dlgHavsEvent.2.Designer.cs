namespace ima.HotelEvents
{
    public partial class dlgHavsEvent
    {
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsEvent));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ucNoSeries_Case = new ima.UserControls.ucNoSeries();
			this.pTextBoxTitle = new pComponents.pTextBox();
			this.pLbl_Title = new pComponents.pLabel();
			this.pTimePicker_In = new pComponents.pTimePicker(this.components);
			this.dtpTimeBegin = new pComponents.pTimePicker(this.components);
			this.dtpDateEnd = new pComponents.pSpecialDateTimePicker();
			this.pLabel81 = new pComponents.pLabel();
			this.dtpDateBegin = new pComponents.pSpecialDateTimePicker();
			this.pLabel10 = new pComponents.pLabel();
			this.cbxCaseResponsele = new pComponents.pMultiColumnCombo();
			this.pLabel9 = new pComponents.pLabel();
			this.cbCounty = new pComponents.pMultiColumnCombo();
			this.pLabel11 = new pComponents.pLabel();
			this.cbxVatKeys = new pComponents.pMultiColumnCombo();
			this.pLabel16 = new pComponents.pLabel();
			this.pLabel17 = new pComponents.pLabel();
			this.cbxResponsable = new pComponents.pComboBox();
			this.pLabel18 = new pComponents.pLabel();
			this.pLabel19 = new pComponents.pLabel();
			this.cbxWorkType = new pComponents.pComboBox();
			this.pTbxStatus_Customer = new pComponents.pTextBox();
			this.pLabel3 = new pComponents.pLabel();
			this.cbxContr_Location = new pComponents.pComboBox();
			this.pLabel24 = new pComponents.pLabel();
			this.cbKontaktSokOrt = new pComponents.pComboBox();
			this.pPanel2 = new pComponents.pPanel();
			this.pDBGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pToolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
			this.pToolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pToolStripButtonUp = new System.Windows.Forms.ToolStripButton();
			this.pToolStripButtonDown = new System.Windows.Forms.ToolStripButton();
			this.pLabel12 = new pComponents.pLabel();
			this.pBtn_BomFolder = new pComponents.pButton();
			this.pBtn_CaseFolder = new pComponents.pButton();
			this.pBtn_HafoFolder = new pComponents.pButton();
			this.pLabel6 = new pComponents.pLabel();
			this.pTbxMoss_Customer = new pComponents.pTextBox();
			this.pLabel4 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.pTbxCustomer = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			this.pLabel7 = new pComponents.pLabel();
			this.pLabel13 = new pComponents.pLabel();
			this.cbxCustomer = new pComponents.pMultiColumnCombo();
			this.pLabel14 = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pMultiColumnCombo();
			this.pToolBtnCustomer = new pComponents.pToolButton();
			this.pTimePicker1 = new pComponents.pTimePicker(this.components);
			this.dtpDispatchBegin_Time = new pComponents.pTimePicker(this.components);
			this.dtpRetunrEnd_Date = new pComponents.pSpecialDateTimePicker();
			this.pLabel26 = new pComponents.pLabel();
			this.dtpDispatchBegin_Date = new pComponents.pSpecialDateTimePicker();
			this.pLabel25 = new pComponents.pLabel();
			this.cbx_DispatchKind = new pComponents.pMultiColumnCombo();
			this.toolStripButton5 = new pComponents.pToolButton();
			this.toolStripButton6 = new pComponents.pToolButton();
			this.toolStripButton7 = new pComponents.pToolButton();
			this.pTbxMaterial = new pComponents.pTextBox();
			this.pLabel30 = new pComponents.pLabel();
			this.pBtnPlanning = new pComponents.pButton();
			this.pPnlListHeading = new pComponents.pPanel();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.pActualLbl = new pComponents.pLabel();
			this.pBudgetLbl = new pComponents.pLabel();
			this.pLabel22 = new pComponents.pLabel();
			this.pLabel21 = new pComponents.pLabel();
			this.pLabel20 = new pComponents.pLabel();
			this.pLabel_Totals = new pComponents.pLabel();
			this.pLabel5 = new pComponents.pLabel();
			this.pPnlTotals = new pComponents.pPanel();
			this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
			this.pLabel23 = new pComponents.pLabel();
			this.pLabel29 = new pComponents.pLabel();
			this.pLabel28 = new pComponents.pLabel();
			this.pLabel27 = new pComponents.pLabel();
			this.pLabel31 = new pComponents.pLabel();
			this.pLabel32 = new pComponents.pLabel();
			this.pLabel33 = new pComponents.pLabel();
			this.pPnlSummary = new pComponents.pPanel();
			this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
			this.pLabel34 = new pComponents.pLabel();
			this.pLabel35 = new pComponents.pLabel();
			this.pLabel36 = new pComponents.pLabel();
			this.pLabel37 = new pComponents.pLabel();
			this.pLabel38 = new pComponents.pLabel();
			this.pLabel39 = new pComponents.pLabel();
			this.pLabel40 = new pComponents.pLabel();
			this.pToolButtonMemoNotes = new pComponents.pToolButton();
			this.pPnlMemo = new pComponents.pPanel();
			this.pToolBtnEditMemo = new pComponents.pToolButton();
			this.pTbxMemoNote = new pComponents.pTextBox();
			this.pLb08 = new pComponents.pLabel();
			this.pTbxCaseNumber = new pComponents.pCheckBox();
			this.pToolBtnDelete = new pComponents.pToolButton();
			this.pPnlEdit = new pComponents.pPanel();
			this.pButton3 = new pComponents.pButton();
			this.pBtn_New = new pComponents.pButton();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.pPanel9 = new pComponents.pPanel();
			this.pPanel10 = new pComponents.pPanel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridView1)).BeginInit();
			this.pToolStrip1.SuspendLayout();
			this.pPnlListHeading.SuspendLayout();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pPnlTotals.SuspendLayout();
			this.pTableLayoutPanel2.SuspendLayout();
			this.pPnlSummary.SuspendLayout();
			this.pTableLayoutPanel3.SuspendLayout();
			this.pPnlMemo.SuspendLayout();
			this.pPnlEdit.SuspendLayout();
			this.pCollapsePanel1.SuspendLayout();
			this.pPanel9.SuspendLayout();
			this.pPanel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pBtnPlanning);
			this.pPanel1.Controls.Add(this.pPnlEdit);
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 657);
			this.pPanel1.Size = new System.Drawing.Size(1169, 36);
			this.pPanel1.TabIndex = 23;
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPnlEdit, 0);
			this.pPanel1.Controls.SetChildIndex(this.pBtnPlanning, 0);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(3, 5);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(969, 1);
			this.pPanel3.TabIndex = 2;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Print_408.png");
			this.imlGridMenu.Images.SetKeyName(1, "PrintView_408.png");
			this.imlGridMenu.Images.SetKeyName(2, "ExportExcel_408.png");
			this.imlGridMenu.Images.SetKeyName(3, "ExportHtml_408.png");
			this.imlGridMenu.Images.SetKeyName(4, "managesort_408.png");
			// 
			// ucNoSeries_Case
			// 
			this.ucNoSeries_Case.Location = new System.Drawing.Point(16, 7);
			this.ucNoSeries_Case.Name = "ucNoSeries_Case";
			this.ucNoSeries_Case.Size = new System.Drawing.Size(155, 42);
			this.ucNoSeries_Case.TabIndex = 0;
			// 
			// pTextBoxTitle
			// 
			this.pTextBoxTitle.BackColor = System.Drawing.Color.White;
			this.pTextBoxTitle.DefaultValue = double.NaN;
			this.pTextBoxTitle.Font = new System.Drawing.Font("Arial", 9F);
			this.pTextBoxTitle.Location = new System.Drawing.Point(292, 25);
			this.pTextBoxTitle.MaxLength = 255;
			this.pTextBoxTitle.Name = "pTextBoxTitle";
			this.pTextBoxTitle.pColor = System.Drawing.Color.White;
			this.pTextBoxTitle.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTextBoxTitle.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBoxTitle.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTextBoxTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBoxTitle.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTextBoxTitle.pText1 = "";
			this.pTextBoxTitle.pText2 = "";
			this.pTextBoxTitle.pText3 = "";
			this.pTextBoxTitle.pType = TEditType.etText;
			this.pTextBoxTitle.Size = new System.Drawing.Size(388, 22);
			this.pTextBoxTitle.TabIndex = 2;
			this.pTextBoxTitle.Value = "";
			// 
			// pLbl_Title
			// 
			this.pLbl_Title.AutoSize = true;
			this.pLbl_Title.Int1 = 0;
			this.pLbl_Title.Location = new System.Drawing.Point(292, 7);
			this.pLbl_Title.Name = "pLbl_Title";
			this.pLbl_Title.pText1 = "";
			this.pLbl_Title.pText2 = "";
			this.pLbl_Title.pText3 = "";
			this.pLbl_Title.Size = new System.Drawing.Size(72, 19);
			this.pLbl_Title.TabIndex = 6;
			this.pLbl_Title.Text = "Titel";
			this.pLbl_Title.UseCompatibleTextRendering = true;
			// 
			// pTimePicker_In
			// 
			this.pTimePicker_In.Location = new System.Drawing.Point(344, 275);
			this.pTimePicker_In.Name = "pTimePicker_In";
			this.pTimePicker_In.Size = new System.Drawing.Size(57, 22);
			this.pTimePicker_In.TabIndex = 17;
			this.pTimePicker_In.Value = -1;
			// 
			// dtpTimeBegin
			// 
			this.dtpTimeBegin.Location = new System.Drawing.Point(132, 275);
			this.dtpTimeBegin.Name = "dtpTimeBegin";
			this.dtpTimeBegin.Size = new System.Drawing.Size(57, 22);
			this.dtpTimeBegin.TabIndex = 15;
			this.dtpTimeBegin.Value = -1;
			// 
			// dtpDateEnd
			// 
			this.dtpDateEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateEnd.Location = new System.Drawing.Point(228, 275);
			this.dtpDateEnd.Name = "dtpDateEnd";
			this.dtpDateEnd.Size = new System.Drawing.Size(110, 22);
			this.dtpDateEnd.TabIndex = 16;
			this.dtpDateEnd.UseShortTimeFormat = false;
			this.dtpDateEnd.Value = -1;
			// 
			// pLabel81
			// 
			this.pLabel81.AutoSize = true;
			this.pLabel81.Int1 = 0;
			this.pLabel81.Location = new System.Drawing.Point(228, 257);
			this.pLabel81.Name = "pLabel81";
			this.pLabel81.pText1 = "";
			this.pLabel81.pText2 = "";
			this.pLabel81.pText3 = "";
			this.pLabel81.Size = new System.Drawing.Size(62, 19);
			this.pLabel81.TabIndex = 18;
			this.pLabel81.Text = "T.o.m.";
			this.pLabel81.UseCompatibleTextRendering = true;
			// 
			// dtpDateBegin
			// 
			this.dtpDateBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateBegin.Location = new System.Drawing.Point(16, 275);
			this.dtpDateBegin.Name = "dtpDateBegin";
			this.dtpDateBegin.Size = new System.Drawing.Size(110, 22);
			this.dtpDateBegin.TabIndex = 14;
			this.dtpDateBegin.UseShortTimeFormat = false;
			this.dtpDateBegin.Value = -1;
			// 
			// pLabel10
			// 
			this.pLabel10.AutoSize = true;
			this.pLabel10.Int1 = 0;
			this.pLabel10.Location = new System.Drawing.Point(16, 257);
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.pText1 = "";
			this.pLabel10.pText2 = "";
			this.pLabel10.pText3 = "";
			this.pLabel10.Size = new System.Drawing.Size(66, 19);
			this.pLabel10.TabIndex = 15;
			this.pLabel10.Text = "Från-dat";
			this.pLabel10.UseCompatibleTextRendering = true;
			// 
			// cbxCaseResponsele
			// 
			this.cbxCaseResponsele.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxCaseResponsele.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCaseResponsele.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxCaseResponsele.columnNames")));
			this.cbxCaseResponsele.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxCaseResponsele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCaseResponsele.FormattingEnabled = true;
			this.cbxCaseResponsele.Location = new System.Drawing.Point(16, 126);
			this.cbxCaseResponsele.Name = "cbxCaseResponsele";
			this.cbxCaseResponsele.Size = new System.Drawing.Size(293, 23);
			this.cbxCaseResponsele.TabIndex = 5;
			this.cbxCaseResponsele.SelectedValueChanged += new System.EventHandler(this.cbxCaseResponsele_SelectedValueChanged);
			// 
			// pLabel9
			// 
			this.pLabel9.AutoSize = true;
			this.pLabel9.Int1 = 0;
			this.pLabel9.Location = new System.Drawing.Point(13, 106);
			this.pLabel9.Name = "pLabel9";
			this.pLabel9.pText1 = "";
			this.pLabel9.pText2 = "";
			this.pLabel9.pText3 = "";
			this.pLabel9.Size = new System.Drawing.Size(92, 19);
			this.pLabel9.TabIndex = 20;
			this.pLabel9.Text = "Projektansvarig";
			this.pLabel9.UseCompatibleTextRendering = true;
			// 
			// cbCounty
			// 
			this.cbCounty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbCounty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbCounty.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbCounty.columnNames")));
			this.cbCounty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCounty.FormattingEnabled = true;
			this.cbCounty.Location = new System.Drawing.Point(16, 177);
			this.cbCounty.Name = "cbCounty";
			this.cbCounty.Size = new System.Drawing.Size(293, 23);
			this.cbCounty.TabIndex = 8;
			// 
			// pLabel11
			// 
			this.pLabel11.AutoSize = true;
			this.pLabel11.Int1 = 0;
			this.pLabel11.Location = new System.Drawing.Point(13, 157);
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.pText1 = "";
			this.pLabel11.pText2 = "";
			this.pLabel11.pText3 = "";
			this.pLabel11.Size = new System.Drawing.Size(75, 19);
			this.pLabel11.TabIndex = 22;
			this.pLabel11.Text = "Kommune";
			this.pLabel11.UseCompatibleTextRendering = true;
			// 
			// cbxVatKeys
			// 
			this.cbxVatKeys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxVatKeys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxVatKeys.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVatKeys.columnNames")));
			this.cbxVatKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxVatKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVatKeys.FormattingEnabled = true;
			this.cbxVatKeys.Location = new System.Drawing.Point(16, 324);
			this.cbxVatKeys.Name = "cbxVatKeys";
			this.cbxVatKeys.Size = new System.Drawing.Size(110, 23);
			this.cbxVatKeys.TabIndex = 18;
			// 
			// pLabel16
			// 
			this.pLabel16.Int1 = 0;
			this.pLabel16.Location = new System.Drawing.Point(16, 305);
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.pText1 = "";
			this.pLabel16.pText2 = "";
			this.pLabel16.pText3 = "";
			this.pLabel16.Size = new System.Drawing.Size(102, 16);
			this.pLabel16.TabIndex = 144;
			this.pLabel16.Text = "Pris";
			this.pLabel16.UseCompatibleTextRendering = true;
			// 
			// pLabel17
			// 
			this.pLabel17.Int1 = 0;
			this.pLabel17.Location = new System.Drawing.Point(133, 305);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(102, 16);
			this.pLabel17.TabIndex = 146;
			this.pLabel17.Text = "Förhandling";
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// cbxResponsable
			// 
			this.cbxResponsable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxResponsable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxResponsable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxResponsable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxResponsable.FormattingEnabled = true;
			this.cbxResponsable.Location = new System.Drawing.Point(379, 74);
			this.cbxResponsable.Name = "cbxResponsable";
			this.cbxResponsable.SearchValueResetInterval = 2000D;
			this.cbxResponsable.Size = new System.Drawing.Size(275, 23);
			this.cbxResponsable.TabIndex = 4;
			this.cbxResponsable.TranslateIt = false;
			// 
			// pLabel18
			// 
			this.pLabel18.AutoSize = true;
			this.pLabel18.Int1 = 0;
			this.pLabel18.Location = new System.Drawing.Point(379, 57);
			this.pLabel18.Name = "pLabel18";
			this.pLabel18.pText1 = "";
			this.pLabel18.pText2 = "";
			this.pLabel18.pText3 = "";
			this.pLabel18.Size = new System.Drawing.Size(132, 19);
			this.pLabel18.TabIndex = 148;
			this.pLabel18.Text = "Ansvarig aktiviteter";
			this.pLabel18.UseCompatibleTextRendering = true;
			// 
			// pLabel19
			// 
			this.pLabel19.Int1 = 0;
			this.pLabel19.Location = new System.Drawing.Point(241, 307);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(79, 14);
			this.pLabel19.TabIndex = 150;
			this.pLabel19.Text = "Åtgärdstyp";
			this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel19.UseCompatibleTextRendering = true;
			// 
			// cbxWorkType
			// 
			this.cbxWorkType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxWorkType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxWorkType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWorkType.FormattingEnabled = true;
			this.cbxWorkType.Location = new System.Drawing.Point(241, 324);
			this.cbxWorkType.Name = "cbxWorkType";
			this.cbxWorkType.SearchValueResetInterval = 2000D;
			this.cbxWorkType.Size = new System.Drawing.Size(113, 23);
			this.cbxWorkType.TabIndex = 20;
			this.cbxWorkType.TranslateIt = false;
			this.cbxWorkType.SelectedIndexChanged += new System.EventHandler(this.cbxWorkType_SelectedIndexChanged);
			this.cbxWorkType.SelectedValueChanged += new System.EventHandler(this.cbxWorkType_SelectedValueChanged);
			// 
			// pTbxStatus_Customer
			// 
			this.pTbxStatus_Customer.BackColor = System.Drawing.Color.White;
			this.pTbxStatus_Customer.DefaultValue = double.NaN;
			this.pTbxStatus_Customer.Font = new System.Drawing.Font("Arial", 9F);
			this.pTbxStatus_Customer.Location = new System.Drawing.Point(16, 377);
			this.pTbxStatus_Customer.MaxLength = 255;
			this.pTbxStatus_Customer.Name = "pTbxStatus_Customer";
			this.pTbxStatus_Customer.pAllowNegative = false;
			this.pTbxStatus_Customer.pColor = System.Drawing.Color.White;
			this.pTbxStatus_Customer.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxStatus_Customer.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTbxStatus_Customer.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxStatus_Customer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTbxStatus_Customer.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxStatus_Customer.pText1 = "";
			this.pTbxStatus_Customer.pText2 = "";
			this.pTbxStatus_Customer.pText3 = "";
			this.pTbxStatus_Customer.pType = TEditType.etFloat;
			this.pTbxStatus_Customer.Size = new System.Drawing.Size(109, 22);
			this.pTbxStatus_Customer.TabIndex = 21;
			this.pTbxStatus_Customer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTbxStatus_Customer.Value = null;
			this.pTbxStatus_Customer.TextChanged += new System.EventHandler(this.pTbxStatus_Customer_TextChanged);
			// 
			// pLabel3
			// 
			this.pLabel3.AutoSize = true;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(16, 359);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(147, 19);
			this.pLabel3.TabIndex = 151;
			this.pLabel3.Text = "Satus kund (kundaksept)";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// cbxContr_Location
			// 
			this.cbxContr_Location.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxContr_Location.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxContr_Location.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxContr_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxContr_Location.DropDownWidth = 600;
			this.cbxContr_Location.FormattingEnabled = true;
			this.cbxContr_Location.Location = new System.Drawing.Point(16, 74);
			this.cbxContr_Location.Name = "cbxContr_Location";
			this.cbxContr_Location.SearchValueResetInterval = 2000D;
			this.cbxContr_Location.Size = new System.Drawing.Size(329, 23);
			this.cbxContr_Location.TabIndex = 3;
			this.cbxContr_Location.TranslateIt = false;
			this.cbxContr_Location.SelectedValueChanged += new System.EventHandler(this.cbxContr_Location_SelectedValueChanged);
			// 
			// pLabel24
			// 
			this.pLabel24.AutoSize = true;
			this.pLabel24.Int1 = 0;
			this.pLabel24.Location = new System.Drawing.Point(16, 57);
			this.pLabel24.Name = "pLabel24";
			this.pLabel24.pText1 = "";
			this.pLabel24.pText2 = "";
			this.pLabel24.pText3 = "";
			this.pLabel24.Size = new System.Drawing.Size(86, 19);
			this.pLabel24.TabIndex = 155;
			this.pLabel24.Text = "Projektledare";
			this.pLabel24.UseCompatibleTextRendering = true;
			// 
			// cbKontaktSokOrt
			// 
			this.cbKontaktSokOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbKontaktSokOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbKontaktSokOrt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbKontaktSokOrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKontaktSokOrt.FormattingEnabled = true;
			this.cbKontaktSokOrt.Items.AddRange(new object[] {
            "Sökort",
            "Ärende",
            "Konstruktion"});
			this.cbKontaktSokOrt.Location = new System.Drawing.Point(133, 324);
			this.cbKontaktSokOrt.Name = "cbKontaktSokOrt";
			this.cbKontaktSokOrt.SearchValueResetInterval = 2000D;
			this.cbKontaktSokOrt.Size = new System.Drawing.Size(102, 23);
			this.cbKontaktSokOrt.TabIndex = 19;
			this.cbKontaktSokOrt.TranslateIt = true;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.pDBGridView1);
			this.pPanel2.Controls.Add(this.pToolStrip1);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(0, 22);
			this.pPanel2.Name = "pPanel1";
			this.pPanel2.Size = new System.Drawing.Size(1169, 125);
			this.pPanel2.TabIndex = 156;
			// 
			// pDBGridView1
			// 
			this.pDBGridView1.AllowUserToAddRows = false;
			this.pDBGridView1.AllowUserToDeleteRows = false;
			this.pDBGridView1.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pDBGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.pDBGridView1.DisplayBlobRectangle = true;
			this.pDBGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDBGridView1.GridSettings = grs;
			this.pDBGridView1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridView1.HiddenFields")));
			this.pDBGridView1.HideFieldsSetAsHidden = true;
			this.pDBGridView1.Language = null;
			this.pDBGridView1.Location = new System.Drawing.Point(0, 31);
			this.pDBGridView1.MenuImageList = null;
			this.pDBGridView1.MultiSelect = false;
			this.pDBGridView1.Name = "pDBGridView1";
			this.pDBGridView1.NoOrderFields = "";
			this.pDBGridView1.OrderingColumnDiffColor = true;
			this.pDBGridView1.ReadOnly = true;
			this.pDBGridView1.RowTemplate.Height = 17;
			this.pDBGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDBGridView1.ShowChecks = false;
			this.pDBGridView1.ShowColProp = true;
			this.pDBGridView1.ShowExport = true;
			this.pDBGridView1.ShowZeros = true;
			this.pDBGridView1.Size = new System.Drawing.Size(1169, 94);
			this.pDBGridView1.StandardTab = true;
			this.pDBGridView1.TabIndex = 1;
			this.pDBGridView1.WrapTitle = false;
			this.pDBGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridView1_CellContentClick);
			this.pDBGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridView1_CellDoubleClick);
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.pToolStripButtonCopy,
            this.pToolStripButtonPaste,
            this.toolStripSeparator2,
            this.pToolStripButtonUp,
            this.pToolStripButtonDown});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(1169, 31);
			this.pToolStrip1.TabIndex = 0;
			this.pToolStrip1.Text = "pToolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton1.Size = new System.Drawing.Size(94, 20);
			this.toolStripButton1.Text = "&Ny rad";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton2.Size = new System.Drawing.Size(90, 20);
			this.toolStripButton2.Text = "&Slett rad";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton3.Size = new System.Drawing.Size(103, 20);
			this.toolStripButton3.Text = "&Skriv bomlista";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// pToolStripButtonCopy
			// 
			this.pToolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripButtonCopy.Image")));
			this.pToolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pToolStripButtonCopy.Name = "pToolStripButtonCopy";
			this.pToolStripButtonCopy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pToolStripButtonCopy.Size = new System.Drawing.Size(109, 20);
			this.pToolStripButtonCopy.Text = "Ko&piera rader";
			this.pToolStripButtonCopy.Click += new System.EventHandler(this.pToolStripButtonCopy_Click);
			// 
			// pToolStripButtonPaste
			// 
			this.pToolStripButtonPaste.Image = global::ima.Properties.Resources.Copy_Progress_Green;
			this.pToolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pToolStripButtonPaste.Name = "pToolStripButtonPaste";
			this.pToolStripButtonPaste.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pToolStripButtonPaste.Size = new System.Drawing.Size(98, 20);
			this.pToolStripButtonPaste.Text = "Klis&ta in rader";
			this.pToolStripButtonPaste.Click += new System.EventHandler(this.pToolStripButtonPaste_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// pToolStripButtonUp
			// 
			this.pToolStripButtonUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pToolStripButtonUp.Image = global::ima.Properties.Resources.arrow_down_blue;
			this.pToolStripButtonUp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pToolStripButtonUp.Name = "pToolStripButtonUp";
			this.pToolStripButtonUp.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.pToolStripButtonUp.Size = new System.Drawing.Size(30, 20);
			this.pToolStripButtonUp.Text = "Upp";
			this.pToolStripButtonUp.Click += new System.EventHandler(this.pToolStripButtonUp_Click);
			// 
			// pToolStripButtonDown
			// 
			this.pToolStripButtonDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pToolStripButtonDown.Image = global::ima.Properties.Resources.arrow_up_blue;
			this.pToolStripButtonDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pToolStripButtonDown.Name = "pToolStripButtonDown";
			this.pToolStripButtonDown.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.pToolStripButtonDown.Size = new System.Drawing.Size(30, 20);
			this.pToolStripButtonDown.Text = "Ner";
			this.pToolStripButtonDown.Click += new System.EventHandler(this.pToolStripButtonDown_Click);
			// 
			// pLabel12
			// 
			this.pLabel12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel12.Int1 = 0;
			this.pLabel12.Location = new System.Drawing.Point(6, 3);
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.pText1 = "";
			this.pLabel12.pText2 = "";
			this.pLabel12.pText3 = "";
			this.pLabel12.Size = new System.Drawing.Size(177, 16);
			this.pLabel12.TabIndex = 157;
			this.pLabel12.Tag = "";
			this.pLabel12.Text = "Visa nodactivitetslistan i:";
			this.pLabel12.UseCompatibleTextRendering = true;
			// 
			// pBtn_BomFolder
			// 
			this.pBtn_BomFolder.Dock = System.Windows.Forms.DockStyle.Right;
			this.pBtn_BomFolder.Location = new System.Drawing.Point(589, 0);
			this.pBtn_BomFolder.Name = "pBtn_BomFolder";
			this.pBtn_BomFolder.Size = new System.Drawing.Size(104, 29);
			this.pBtn_BomFolder.TabIndex = 0;
			this.pBtn_BomFolder.Text = "Bomlista";
			this.pBtn_BomFolder.UseVisualStyleBackColor = true;
			this.pBtn_BomFolder.Click += new System.EventHandler(this.pBtn_BomFolder_Click);
			// 
			// pBtn_CaseFolder
			// 
			this.pBtn_CaseFolder.Dock = System.Windows.Forms.DockStyle.Right;
			this.pBtn_CaseFolder.Location = new System.Drawing.Point(303, 0);
			this.pBtn_CaseFolder.Name = "pBtn_CaseFolder";
			this.pBtn_CaseFolder.Size = new System.Drawing.Size(143, 29);
			this.pBtn_CaseFolder.TabIndex = 1;
			this.pBtn_CaseFolder.Text = "Dokumentlista";
			this.pBtn_CaseFolder.UseVisualStyleBackColor = true;
			this.pBtn_CaseFolder.Click += new System.EventHandler(this.pBtn_CaseFolder_Click);
			// 
			// pBtn_HafoFolder
			// 
			this.pBtn_HafoFolder.Dock = System.Windows.Forms.DockStyle.Right;
			this.pBtn_HafoFolder.Location = new System.Drawing.Point(446, 0);
			this.pBtn_HafoFolder.Name = "pBtn_HafoFolder";
			this.pBtn_HafoFolder.Size = new System.Drawing.Size(143, 29);
			this.pBtn_HafoFolder.TabIndex = 2;
			this.pBtn_HafoFolder.Text = "Händelselista";
			this.pBtn_HafoFolder.UseVisualStyleBackColor = true;
			this.pBtn_HafoFolder.Click += new System.EventHandler(this.pBtn_HafoFolder_Click);
			// 
			// pLabel6
			// 
			this.pLabel6.AutoSize = true;
			this.pLabel6.Int1 = 0;
			this.pLabel6.Location = new System.Drawing.Point(131, 379);
			this.pLabel6.Name = "pLabel6";
			this.pLabel6.pText1 = "";
			this.pLabel6.pText2 = "";
			this.pLabel6.pText3 = "";
			this.pLabel6.Size = new System.Drawing.Size(27, 19);
			this.pLabel6.TabIndex = 158;
			this.pLabel6.Text = "Moss";
			this.pLabel6.UseCompatibleTextRendering = true;
			// 
			// pTbxMoss_Customer
			// 
			this.pTbxMoss_Customer.BackColor = System.Drawing.Color.White;
			this.pTbxMoss_Customer.DefaultValue = double.NaN;
			this.pTbxMoss_Customer.Font = new System.Drawing.Font("Arial", 9F);
			this.pTbxMoss_Customer.Location = new System.Drawing.Point(360, 324);
			this.pTbxMoss_Customer.MaxLength = 255;
			this.pTbxMoss_Customer.Name = "pTbxMoss_Customer";
			this.pTbxMoss_Customer.pAllowNegative = false;
			this.pTbxMoss_Customer.pColor = System.Drawing.Color.White;
			this.pTbxMoss_Customer.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMoss_Customer.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTbxMoss_Customer.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMoss_Customer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTbxMoss_Customer.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMoss_Customer.pText1 = "";
			this.pTbxMoss_Customer.pText2 = "";
			this.pTbxMoss_Customer.pText3 = "";
			this.pTbxMoss_Customer.pType = TEditType.etFloat;
			this.pTbxMoss_Customer.Size = new System.Drawing.Size(124, 22);
			this.pTbxMoss_Customer.TabIndex = 19;
			this.pTbxMoss_Customer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTbxMoss_Customer.Value = null;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(360, 306);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(124, 19);
			this.pLabel4.TabIndex = 160;
			this.pLabel4.Text = "Spegat teckning";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.AutoSize = true;
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(292, 379);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(17, 19);
			this.pLabel2.TabIndex = 163;
			this.pLabel2.Text = "Ö";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// pTbxCustomer
			// 
			this.pTbxCustomer.BackColor = System.Drawing.Color.White;
			this.pTbxCustomer.DefaultValue = double.NaN;
			this.pTbxCustomer.Font = new System.Drawing.Font("Arial", 9F);
			this.pTbxCustomer.Location = new System.Drawing.Point(177, 377);
			this.pTbxCustomer.MaxLength = 255;
			this.pTbxCustomer.Name = "pTbxCustomer";
			this.pTbxCustomer.pAllowNegative = false;
			this.pTbxCustomer.pColor = System.Drawing.Color.White;
			this.pTbxCustomer.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxCustomer.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTbxCustomer.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxCustomer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTbxCustomer.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxCustomer.pText1 = "";
			this.pTbxCustomer.pText2 = "";
			this.pTbxCustomer.pText3 = "";
			this.pTbxCustomer.pType = TEditType.etFloat;
			this.pTbxCustomer.Size = new System.Drawing.Size(109, 22);
			this.pTbxCustomer.TabIndex = 22;
			this.pTbxCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTbxCustomer.Value = null;
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(177, 359);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(107, 19);
			this.pLabel1.TabIndex = 162;
			this.pLabel1.Text = "Status maskin&&yard";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// dtpDate
			// 
			this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDate.Location = new System.Drawing.Point(177, 25);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(110, 22);
			this.dtpDate.TabIndex = 1;
			this.dtpDate.UseShortTimeFormat = false;
			this.dtpDate.Value = -1;
			// 
			// pLabel7
			// 
			this.pLabel7.AutoSize = true;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(177, 7);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(79, 19);
			this.pLabel7.TabIndex = 165;
			this.pLabel7.Text = "Skapad dat.";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// pLabel13
			// 
			this.pLabel13.Int1 = 0;
			this.pLabel13.Location = new System.Drawing.Point(351, 109);
			this.pLabel13.Name = "pLabel13";
			this.pLabel13.pText1 = "";
			this.pLabel13.pText2 = "";
			this.pLabel13.pText3 = "";
			this.pLabel13.Size = new System.Drawing.Size(328, 16);
			this.pLabel13.TabIndex = 167;
			this.pLabel13.Text = "Beställaradress";
			this.pLabel13.UseCompatibleTextRendering = true;
			// 
			// cbxCustomer
			// 
			this.cbxCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCustomer.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxCustomer.columnNames")));
			this.cbxCustomer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCustomer.FormattingEnabled = true;
			this.cbxCustomer.Location = new System.Drawing.Point(407, 126);
			this.cbxCustomer.Name = "cbxCustomer";
			this.cbxCustomer.Size = new System.Drawing.Size(247, 23);
			this.cbxCustomer.TabIndex = 7;
			// 
			// pLabel14
			// 
			this.pLabel14.Int1 = 0;
			this.pLabel14.Location = new System.Drawing.Point(351, 360);
			this.pLabel14.Name = "pLabel14";
			this.pLabel14.pText1 = "";
			this.pLabel14.pText2 = "";
			this.pLabel14.pText3 = "";
			this.pLabel14.Size = new System.Drawing.Size(328, 16);
			this.pLabel14.TabIndex = 169;
			this.pLabel14.Text = "Dispatchrutt/Platsaddress";
			this.pLabel14.UseCompatibleTextRendering = true;
			// 
			// cbxPartner
			// 
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner.columnNames")));
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(351, 377);
			this.cbxPartner.Name = "cbxPartner";
			this.cbxPartner.Size = new System.Drawing.Size(294, 23);
			this.cbxPartner.TabIndex = 23;
			this.cbxPartner.SelectedIndexChanged += new System.EventHandler(this.cbxPartner_SelectedIndexChanged);
			// 
			// pToolBtnCustomer
			// 
			this.pToolBtnCustomer.BackColor = System.Drawing.Color.Transparent;
			this.pToolBtnCustomer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolBtnCustomer.Checked = false;
			this.pToolBtnCustomer.Down = false;
			this.pToolBtnCustomer.FlatAppearance.BorderSize = 0;
			this.pToolBtnCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolBtnCustomer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolBtnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolBtnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolBtnCustomer.FormNameToStart = "";
			this.pToolBtnCustomer.Image = global::ima.Properties.Resources.Edit_new;
			this.pToolBtnCustomer.Location = new System.Drawing.Point(651, 377);
			this.pToolBtnCustomer.Name = "pToolBtnCustomer";
			this.pToolBtnCustomer.RightName = "";
			this.pToolBtnCustomer.Size = new System.Drawing.Size(24, 23);
			this.pToolBtnCustomer.TabIndex = 170;
			this.pToolBtnCustomer.TabStop = false;
			this.pToolBtnCustomer.UseVisualStyleBackColor = false;
			this.pToolBtnCustomer.Click += new System.EventHandler(this.cbxPartner_ClickToEdit);
			// 
			// pTimePicker1
			// 
			this.pTimePicker1.Location = new System.Drawing.Point(344, 229);
			this.pTimePicker1.Name = "pTimePicker1";
			this.pTimePicker1.Size = new System.Drawing.Size(57, 22);
			this.pTimePicker1.TabIndex = 13;
			this.pTimePicker1.Value = -1;
			this.pTimePicker1.Enter += new System.EventHandler(this.pTimePicker1_Enter);
			this.pTimePicker1.Leave += new System.EventHandler(this.pTimePicker1_Leave);
			// 
			// dtpDispatchBegin_Time
			// 
			this.dtpDispatchBegin_Time.Location = new System.Drawing.Point(132, 229);
			this.dtpDispatchBegin_Time.Name = "dtpDispatchBegin_Time";
			this.dtpDispatchBegin_Time.Size = new System.Drawing.Size(57, 22);
			this.dtpDispatchBegin_Time.TabIndex = 11;
			this.dtpDispatchBegin_Time.Value = -1;
			this.dtpDispatchBegin_Time.Enter += new System.EventHandler(this.dtpDispatchBegin_Time_Enter);
			this.dtpDispatchBegin_Time.Leave += new System.EventHandler(this.dtpDispatchBegin_Time_Leave);
			// 
			// dtpRetunrEnd_Date
			// 
			this.dtpRetunrEnd_Date.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpRetunrEnd_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpRetunrEnd_Date.Location = new System.Drawing.Point(228, 229);
			this.dtpRetunrEnd_Date.Name = "dtpRetunrEnd_Date";
			this.dtpRetunrEnd_Date.Size = new System.Drawing.Size(110, 22);
			this.dtpRetunrEnd_Date.TabIndex = 12;
			this.dtpRetunrEnd_Date.UseShortTimeFormat = false;
			this.dtpRetunrEnd_Date.Value = -1;
			this.dtpRetunrEnd_Date.Enter += new System.EventHandler(this.dtpRetunrEnd_Date_Enter);
			this.dtpRetunrEnd_Date.Leave += new System.EventHandler(this.dtpRetunrEnd_Date_Leave);
			// 
			// pLabel26
			// 
			this.pLabel26.AutoSize = true;
			this.pLabel26.Int1 = 0;
			this.pLabel26.Location = new System.Drawing.Point(228, 211);
			this.pLabel26.Name = "pLabel26";
			this.pLabel26.pText1 = "";
			this.pLabel26.pText2 = "";
			this.pLabel26.pText3 = "";
			this.pLabel26.Size = new System.Drawing.Size(95, 19);
			this.pLabel26.TabIndex = 176;
			this.pLabel26.Text = "Retur t.o.m.dat.";
			this.pLabel26.UseCompatibleTextRendering = true;
			// 
			// dtpDispatchBegin_Date
			// 
			this.dtpDispatchBegin_Date.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDispatchBegin_Date.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDispatchBegin_Date.Location = new System.Drawing.Point(16, 229);
			this.dtpDispatchBegin_Date.Name = "dtpDispatchBegin_Date";
			this.dtpDispatchBegin_Date.Size = new System.Drawing.Size(110, 22);
			this.dtpDispatchBegin_Date.TabIndex = 10;
			this.dtpDispatchBegin_Date.UseShortTimeFormat = false;
			this.dtpDispatchBegin_Date.Value = -1;
			this.dtpDispatchBegin_Date.Enter += new System.EventHandler(this.dtpDispatchBegin_Date_Enter);
			this.dtpDispatchBegin_Date.Leave += new System.EventHandler(this.dtpDispatchBegin_Date_Leave);
			// 
			// pLabel25
			// 
			this.pLabel25.AutoSize = true;
			this.pLabel25.Int1 = 0;
			this.pLabel25.Location = new System.Drawing.Point(16, 211);
			this.pLabel25.Name = "pLabel25";
			this.pLabel25.pText1 = "";
			this.pLabel25.pText2 = "";
			this.pLabel25.pText3 = "";
			this.pLabel25.Size = new System.Drawing.Size(112, 19);
			this.pLabel25.TabIndex = 175;
			this.pLabel25.Text = "Utlämning från dat.";
			this.pLabel25.UseCompatibleTextRendering = true;
			// 
			// cbx_DispatchKind
			// 
			this.cbx_DispatchKind.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbx_DispatchKind.columnNames")));
			this.cbx_DispatchKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbx_DispatchKind.FormattingEnabled = true;
			this.cbx_DispatchKind.Items.AddRange(new object[] {
            "",
            "MASKIN",
            "LCV",
            "ARM"});
			this.cbx_DispatchKind.Location = new System.Drawing.Point(352, 126);
			this.cbx_DispatchKind.Name = "cbx_DispatchKind";
			this.cbx_DispatchKind.Size = new System.Drawing.Size(49, 23);
			this.cbx_DispatchKind.TabIndex = 6;
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButton5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.toolStripButton5.Checked = false;
			this.toolStripButton5.Down = false;
			this.toolStripButton5.FlatAppearance.BorderSize = 0;
			this.toolStripButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.toolStripButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.toolStripButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.toolStripButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.toolStripButton5.FormNameToStart = "";
			this.toolStripButton5.Image = global::ima.Properties.Resources.document_add;
			this.toolStripButton5.Location = new System.Drawing.Point(351, 74);
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.RightName = "";
			this.toolStripButton5.Size = new System.Drawing.Size(22, 22);
			this.toolStripButton5.TabIndex = 178;
			this.toolStripButton5.TabStop = false;
			this.toolStripButton5.UseVisualStyleBackColor = false;
			this.toolStripButton5.Click += new System.EventHandler(this.pToolBtnAnsvarig_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButton6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.toolStripButton6.Checked = false;
			this.toolStripButton6.Down = false;
			this.toolStripButton6.FlatAppearance.BorderSize = 0;
			this.toolStripButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.toolStripButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.toolStripButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.toolStripButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.toolStripButton6.FormNameToStart = "";
			this.toolStripButton6.Image = global::ima.Properties.Resources.document_add;
			this.toolStripButton6.Location = new System.Drawing.Point(315, 125);
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.RightName = "";
			this.toolStripButton6.Size = new System.Drawing.Size(22, 22);
			this.toolStripButton6.TabIndex = 179;
			this.toolStripButton6.TabStop = false;
			this.toolStripButton6.UseVisualStyleBackColor = false;
			this.toolStripButton6.Click += new System.EventHandler(this.cbxCustomer_ClickToEdit);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.BackColor = System.Drawing.Color.Transparent;
			this.toolStripButton7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.toolStripButton7.Checked = false;
			this.toolStripButton7.Down = false;
			this.toolStripButton7.FlatAppearance.BorderSize = 0;
			this.toolStripButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.toolStripButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.toolStripButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.toolStripButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.toolStripButton7.FormNameToStart = "";
			this.toolStripButton7.Image = global::ima.Properties.Resources.document_add;
			this.toolStripButton7.Location = new System.Drawing.Point(315, 176);
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.RightName = "";
			this.toolStripButton7.Size = new System.Drawing.Size(22, 22);
			this.toolStripButton7.TabIndex = 180;
			this.toolStripButton7.TabStop = false;
			this.toolStripButton7.UseVisualStyleBackColor = false;
			this.toolStripButton7.Click += new System.EventHandler(this.cbxCustomer_ClickToEdit);
			// 
			// pTbxMaterial
			// 
			this.pTbxMaterial.BackColor = System.Drawing.Color.White;
			this.pTbxMaterial.DefaultValue = double.NaN;
			this.pTbxMaterial.Font = new System.Drawing.Font("Arial", 9F);
			this.pTbxMaterial.Location = new System.Drawing.Point(352, 177);
			this.pTbxMaterial.MaxLength = 255;
			this.pTbxMaterial.Name = "pTbxMaterial";
			this.pTbxMaterial.pColor = System.Drawing.Color.White;
			this.pTbxMaterial.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMaterial.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTbxMaterial.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMaterial.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTbxMaterial.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMaterial.pText1 = "";
			this.pTbxMaterial.pText2 = "";
			this.pTbxMaterial.pText3 = "";
			this.pTbxMaterial.pType = TEditType.etText;
			this.pTbxMaterial.Size = new System.Drawing.Size(329, 22);
			this.pTbxMaterial.TabIndex = 9;
			this.pTbxMaterial.Value = "";
			// 
			// pLabel30
			// 
			this.pLabel30.AutoSize = true;
			this.pLabel30.Int1 = 0;
			this.pLabel30.Location = new System.Drawing.Point(352, 155);
			this.pLabel30.Name = "pLabel30";
			this.pLabel30.pText1 = "";
			this.pLabel30.pText2 = "";
			this.pLabel30.pText3 = "";
			this.pLabel30.Size = new System.Drawing.Size(111, 19);
			this.pLabel30.TabIndex = 182;
			this.pLabel30.Text = "Kund Benämning";
			this.pLabel30.UseCompatibleTextRendering = true;
			// 
			// pBtnPlanning
			// 
			this.pBtnPlanning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pBtnPlanning.Location = new System.Drawing.Point(751, 3);
			this.pBtnPlanning.Name = "pBtnPlanning";
			this.pBtnPlanning.Size = new System.Drawing.Size(206, 29);
			this.pBtnPlanning.TabIndex = 6;
			this.pBtnPlanning.Text = "Planera med planering och rapport";
			this.pBtnPlanning.UseVisualStyleBackColor = true;
			this.pBtnPlanning.Click += new System.EventHandler(this.pBtnPlanning_Click);
			// 
			// pPnlListHeading
			// 
			this.pPnlListHeading.Controls.Add(this.pTableLayoutPanel1);
			this.pPnlListHeading.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPnlListHeading.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPnlListHeading.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPnlListHeading.Location = new System.Drawing.Point(0, 168);
			this.pPnlListHeading.Name = "pPnlListHeading";
			this.pPnlListHeading.Size = new System.Drawing.Size(1169, 21);
			this.pPnlListHeading.TabIndex = 183;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.ColumnCount = 8;
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.pTableLayoutPanel1.Controls.Add(this.pActualLbl, 1, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pBudgetLbl, 2, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel22, 3, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel21, 4, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel20, 5, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel_Totals, 6, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel5, 0, 0);
			this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 1;
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel1.Size = new System.Drawing.Size(1169, 21);
			this.pTableLayoutPanel1.TabIndex = 0;
			// 
			// pActualLbl
			// 
			this.pActualLbl.AutoSize = true;
			this.pActualLbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pActualLbl.Int1 = 0;
			this.pActualLbl.Location = new System.Drawing.Point(153, 0);
			this.pActualLbl.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pActualLbl.Name = "pActualLbl";
			this.pActualLbl.pText1 = "";
			this.pActualLbl.pText2 = "";
			this.pActualLbl.pText3 = "";
			this.pActualLbl.Size = new System.Drawing.Size(87, 21);
			this.pActualLbl.TabIndex = 0;
			this.pActualLbl.Text = "Aktivitet";
			this.pActualLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pActualLbl.UseCompatibleTextRendering = true;
			// 
			// pBudgetLbl
			// 
			this.pBudgetLbl.AutoSize = true;
			this.pBudgetLbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pBudgetLbl.Int1 = 0;
			this.pBudgetLbl.Location = new System.Drawing.Point(253, 0);
			this.pBudgetLbl.Name = "pBudgetLbl";
			this.pBudgetLbl.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pBudgetLbl.pText1 = "";
			this.pBudgetLbl.pText2 = "";
			this.pBudgetLbl.pText3 = "";
			this.pBudgetLbl.Size = new System.Drawing.Size(94, 21);
			this.pBudgetLbl.TabIndex = 1;
			this.pBudgetLbl.Text = "Timmar";
			this.pBudgetLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pBudgetLbl.UseCompatibleTextRendering = true;
			// 
			// pLabel22
			// 
			this.pLabel22.AutoSize = true;
			this.pLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel22.Int1 = 0;
			this.pLabel22.Location = new System.Drawing.Point(353, 0);
			this.pLabel22.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel22.Name = "pLabel22";
			this.pLabel22.pText1 = "";
			this.pLabel22.pText2 = "";
			this.pLabel22.pText3 = "";
			this.pLabel22.Size = new System.Drawing.Size(87, 21);
			this.pLabel22.TabIndex = 2;
			this.pLabel22.Text = "Löner";
			this.pLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel22.UseCompatibleTextRendering = true;
			// 
			// pLabel21
			// 
			this.pLabel21.AutoSize = true;
			this.pLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel21.Int1 = 0;
			this.pLabel21.Location = new System.Drawing.Point(453, 0);
			this.pLabel21.Name = "pLabel21";
			this.pLabel21.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel21.pText1 = "";
			this.pLabel21.pText2 = "";
			this.pLabel21.pText3 = "";
			this.pLabel21.Size = new System.Drawing.Size(94, 21);
			this.pLabel21.TabIndex = 3;
			this.pLabel21.Text = "Timmar";
			this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel21.UseCompatibleTextRendering = true;
			// 
			// pLabel20
			// 
			this.pLabel20.AutoSize = true;
			this.pLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel20.Int1 = 0;
			this.pLabel20.Location = new System.Drawing.Point(553, 0);
			this.pLabel20.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel20.Name = "pLabel20";
			this.pLabel20.pText1 = "";
			this.pLabel20.pText2 = "";
			this.pLabel20.pText3 = "";
			this.pLabel20.Size = new System.Drawing.Size(87, 21);
			this.pLabel20.TabIndex = 4;
			this.pLabel20.Text = "Löner";
			this.pLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel20.UseCompatibleTextRendering = true;
			// 
			// pLabel_Totals
			// 
			this.pLabel_Totals.AutoSize = true;
			this.pLabel_Totals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel_Totals.Int1 = 0;
			this.pLabel_Totals.Location = new System.Drawing.Point(653, 0);
			this.pLabel_Totals.Name = "pLabel_Totals";
			this.pLabel_Totals.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel_Totals.pText1 = "";
			this.pLabel_Totals.pText2 = "";
			this.pLabel_Totals.pText3 = "";
			this.pLabel_Totals.Size = new System.Drawing.Size(94, 21);
			this.pLabel_Totals.TabIndex = 5;
			this.pLabel_Totals.Text = "Timmar";
			this.pLabel_Totals.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel_Totals.UseCompatibleTextRendering = true;
			// 
			// pLabel5
			// 
			this.pLabel5.AutoSize = true;
			this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(3, 0);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(144, 21);
			this.pLabel5.TabIndex = 6;
			this.pLabel5.Text = "Budggetdata";
			this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel5.UseCompatibleTextRendering = true;
			this.pLabel5.Click += new System.EventHandler(this.pLabel5_Click);
			// 
			// pPnlTotals
			// 
			this.pPnlTotals.Controls.Add(this.pTableLayoutPanel2);
			this.pPnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPnlTotals.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPnlTotals.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPnlTotals.Location = new System.Drawing.Point(0, 147);
			this.pPnlTotals.Name = "pPnlTotals";
			this.pPnlTotals.Size = new System.Drawing.Size(1169, 21);
			this.pPnlTotals.TabIndex = 185;
			// 
			// pTableLayoutPanel2
			// 
			this.pTableLayoutPanel2.ColumnCount = 8;
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.pTableLayoutPanel2.Controls.Add(this.pLabel33, 0, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel23, 1, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel29, 2, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel28, 3, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel27, 4, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel31, 5, 0);
			this.pTableLayoutPanel2.Controls.Add(this.pLabel32, 6, 0);
			this.pTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
			this.pTableLayoutPanel2.RowCount = 1;
			this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel2.Size = new System.Drawing.Size(1169, 21);
			this.pTableLayoutPanel2.TabIndex = 0;
			// 
			// pLabel23
			// 
			this.pLabel23.AutoSize = true;
			this.pLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel23.Int1 = 0;
			this.pLabel23.Location = new System.Drawing.Point(153, 0);
			this.pLabel23.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel23.Name = "pLabel23";
			this.pLabel23.pText1 = "";
			this.pLabel23.pText2 = "";
			this.pLabel23.pText3 = "";
			this.pLabel23.Size = new System.Drawing.Size(87, 21);
			this.pLabel23.TabIndex = 0;
			this.pLabel23.Text = "Aktivitet";
			this.pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel23.UseCompatibleTextRendering = true;
			// 
			// pLabel29
			// 
			this.pLabel29.AutoSize = true;
			this.pLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel29.Int1 = 0;
			this.pLabel29.Location = new System.Drawing.Point(253, 0);
			this.pLabel29.Name = "pLabel29";
			this.pLabel29.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel29.pText1 = "";
			this.pLabel29.pText2 = "";
			this.pLabel29.pText3 = "";
			this.pLabel29.Size = new System.Drawing.Size(94, 21);
			this.pLabel29.TabIndex = 1;
			this.pLabel29.Text = "Timmar";
			this.pLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel29.UseCompatibleTextRendering = true;
			// 
			// pLabel28
			// 
			this.pLabel28.AutoSize = true;
			this.pLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel28.Int1 = 0;
			this.pLabel28.Location = new System.Drawing.Point(353, 0);
			this.pLabel28.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel28.Name = "pLabel28";
			this.pLabel28.pText1 = "";
			this.pLabel28.pText2 = "";
			this.pLabel28.pText3 = "";
			this.pLabel28.Size = new System.Drawing.Size(87, 21);
			this.pLabel28.TabIndex = 2;
			this.pLabel28.Text = "Löner";
			this.pLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel28.UseCompatibleTextRendering = true;
			// 
			// pLabel27
			// 
			this.pLabel27.AutoSize = true;
			this.pLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel27.Int1 = 0;
			this.pLabel27.Location = new System.Drawing.Point(453, 0);
			this.pLabel27.Name = "pLabel27";
			this.pLabel27.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel27.pText1 = "";
			this.pLabel27.pText2 = "";
			this.pLabel27.pText3 = "";
			this.pLabel27.Size = new System.Drawing.Size(94, 21);
			this.pLabel27.TabIndex = 3;
			this.pLabel27.Text = "Timmar";
			this.pLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel27.UseCompatibleTextRendering = true;
			// 
			// pLabel31
			// 
			this.pLabel31.AutoSize = true;
			this.pLabel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel31.Int1 = 0;
			this.pLabel31.Location = new System.Drawing.Point(553, 0);
			this.pLabel31.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel31.Name = "pLabel31";
			this.pLabel31.pText1 = "";
			this.pLabel31.pText2 = "";
			this.pLabel31.pText3 = "";
			this.pLabel31.Size = new System.Drawing.Size(87, 21);
			this.pLabel31.TabIndex = 4;
			this.pLabel31.Text = "Löner";
			this.pLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel31.UseCompatibleTextRendering = true;
			// 
			// pLabel32
			// 
			this.pLabel32.AutoSize = true;
			this.pLabel32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel32.Int1 = 0;
			this.pLabel32.Location = new System.Drawing.Point(653, 0);
			this.pLabel32.Name = "pLabel32";
			this.pLabel32.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel32.pText1 = "";
			this.pLabel32.pText2 = "";
			this.pLabel32.pText3 = "";
			this.pLabel32.Size = new System.Drawing.Size(94, 21);
			this.pLabel32.TabIndex = 5;
			this.pLabel32.Text = "Timmar";
			this.pLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel32.UseCompatibleTextRendering = true;
			this.pLabel32.Click += new System.EventHandler(this.pLabel32_Click);
			// 
			// pLabel33
			// 
			this.pLabel33.AutoSize = true;
			this.pLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel33.Int1 = 0;
			this.pLabel33.Location = new System.Drawing.Point(3, 0);
			this.pLabel33.Name = "pLabel33";
			this.pLabel33.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.pLabel33.pText1 = "";
			this.pLabel33.pText2 = "";
			this.pLabel33.pText3 = "";
			this.pLabel33.Size = new System.Drawing.Size(144, 21);
			this.pLabel33.TabIndex = 7;
			this.pLabel33.Text = "Ekonomidata";
			this.pLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel33.UseCompatibleTextRendering = true;
			this.pLabel33.Click += new System.EventHandler(this.pLabel33_Click);
			// 
			// pPnlSummary
			// 
			this.pPnlSummary.Controls.Add(this.pTableLayoutPanel3);
			this.pPnlSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPnlSummary.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPnlSummary.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPnlSummary.Location = new System.Drawing.Point(0, 189);
			this.pPnlSummary.Name = "pPnlSummary";
			this.pPnlSummary.Size = new System.Drawing.Size(1169, 34);
			this.pPnlSummary.TabIndex = 186;
			// 
			// pTableLayoutPanel3
			// 
			this.pTableLayoutPanel3.ColumnCount = 8;
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.pTableLayoutPanel3.Controls.Add(this.pLabel34, 1, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel35, 2, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel36, 3, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel37, 4, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel38, 5, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel39, 6, 0);
			this.pTableLayoutPanel3.Controls.Add(this.pLabel40, 0, 0);
			this.pTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
			this.pTableLayoutPanel3.RowCount = 1;
			this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel3.Size = new System.Drawing.Size(1169, 34);
			this.pTableLayoutPanel3.TabIndex = 0;
			// 
			// pLabel34
			// 
			this.pLabel34.AutoSize = true;
			this.pLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel34.Int1 = 0;
			this.pLabel34.Location = new System.Drawing.Point(153, 0);
			this.pLabel34.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel34.Name = "pLabel34";
			this.pLabel34.pText1 = "";
			this.pLabel34.pText2 = "";
			this.pLabel34.pText3 = "";
			this.pLabel34.Size = new System.Drawing.Size(87, 34);
			this.pLabel34.TabIndex = 0;
			this.pLabel34.Text = "Aktivitet";
			this.pLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel34.UseCompatibleTextRendering = true;
			// 
			// pLabel35
			// 
			this.pLabel35.AutoSize = true;
			this.pLabel35.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel35.Int1 = 0;
			this.pLabel35.Location = new System.Drawing.Point(253, 0);
			this.pLabel35.Name = "pLabel35";
			this.pLabel35.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel35.pText1 = "";
			this.pLabel35.pText2 = "";
			this.pLabel35.pText3 = "";
			this.pLabel35.Size = new System.Drawing.Size(94, 34);
			this.pLabel35.TabIndex = 1;
			this.pLabel35.Text = "Timmar";
			this.pLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel35.UseCompatibleTextRendering = true;
			// 
			// pLabel36
			// 
			this.pLabel36.AutoSize = true;
			this.pLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel36.Int1 = 0;
			this.pLabel36.Location = new System.Drawing.Point(353, 0);
			this.pLabel36.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel36.Name = "pLabel36";
			this.pLabel36.pText1 = "";
			this.pLabel36.pText2 = "";
			this.pLabel36.pText3 = "";
			this.pLabel36.Size = new System.Drawing.Size(87, 34);
			this.pLabel36.TabIndex = 2;
			this.pLabel36.Text = "Löner";
			this.pLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel36.UseCompatibleTextRendering = true;
			// 
			// pLabel37
			// 
			this.pLabel37.AutoSize = true;
			this.pLabel37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel37.Int1 = 0;
			this.pLabel37.Location = new System.Drawing.Point(453, 0);
			this.pLabel37.Name = "pLabel37";
			this.pLabel37.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel37.pText1 = "";
			this.pLabel37.pText2 = "";
			this.pLabel37.pText3 = "";
			this.pLabel37.Size = new System.Drawing.Size(94, 34);
			this.pLabel37.TabIndex = 3;
			this.pLabel37.Text = "Timmar";
			this.pLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel37.UseCompatibleTextRendering = true;
			// 
			// pLabel38
			// 
			this.pLabel38.AutoSize = true;
			this.pLabel38.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel38.Int1 = 0;
			this.pLabel38.Location = new System.Drawing.Point(553, 0);
			this.pLabel38.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel38.Name = "pLabel38";
			this.pLabel38.pText1 = "";
			this.pLabel38.pText2 = "";
			this.pLabel38.pText3 = "";
			this.pLabel38.Size = new System.Drawing.Size(87, 34);
			this.pLabel38.TabIndex = 4;
			this.pLabel38.Text = "Löner";
			this.pLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel38.UseCompatibleTextRendering = true;
			// 
			// pLabel39
			// 
			this.pLabel39.AutoSize = true;
			this.pLabel39.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel39.Int1 = 0;
			this.pLabel39.Location = new System.Drawing.Point(653, 0);
			this.pLabel39.Name = "pLabel39";
			this.pLabel39.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.pLabel39.pText1 = "";
			this.pLabel39.pText2 = "";
			this.pLabel39.pText3 = "";
			this.pLabel39.Size = new System.Drawing.Size(94, 34);
			this.pLabel39.TabIndex = 5;
			this.pLabel39.Text = "Timmar";
			this.pLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pLabel39.UseCompatibleTextRendering = true;
			// 
			// pLabel40
			// 
			this.pLabel40.AutoSize = true;
			this.pLabel40.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel40.Int1 = 0;
			this.pLabel40.Location = new System.Drawing.Point(3, 0);
			this.pLabel40.Name = "pLabel40";
			this.pLabel40.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.pLabel40.pText1 = "";
			this.pLabel40.pText2 = "";
			this.pLabel40.pText3 = "";
			this.pLabel40.Size = new System.Drawing.Size(144, 34);
			this.pLabel40.TabIndex = 6;
			this.pLabel40.Text = "pLabel40";
			this.pLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel40.UseCompatibleTextRendering = true;
			// 
			// pToolButtonMemoNotes
			// 
			this.pToolButtonMemoNotes.BackColor = System.Drawing.Color.Transparent;
			this.pToolButtonMemoNotes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButtonMemoNotes.Checked = false;
			this.pToolButtonMemoNotes.Down = false;
			this.pToolButtonMemoNotes.FlatAppearance.BorderSize = 0;
			this.pToolButtonMemoNotes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButtonMemoNotes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButtonMemoNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButtonMemoNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButtonMemoNotes.FormNameToStart = "";
			this.pToolButtonMemoNotes.Image = global::ima.Properties.Resources.document_add;
			this.pToolButtonMemoNotes.Location = new System.Drawing.Point(660, 74);
			this.pToolButtonMemoNotes.Name = "pToolButtonMemoNotes";
			this.pToolButtonMemoNotes.RightName = "";
			this.pToolButtonMemoNotes.Size = new System.Drawing.Size(22, 22);
			this.pToolButtonMemoNotes.TabIndex = 187;
			this.pToolButtonMemoNotes.TabStop = false;
			this.pToolButtonMemoNotes.UseVisualStyleBackColor = false;
			this.pToolButtonMemoNotes.Click += new System.EventHandler(this.pToolButtonMemoNotes_Click);
			// 
			// pPnlMemo
			// 
			this.pPnlMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPnlMemo.Controls.Add(this.pToolBtnEditMemo);
			this.pPnlMemo.Controls.Add(this.pTbxMemoNote);
			this.pPnlMemo.Controls.Add(this.pLb08);
			this.pPnlMemo.Controls.Add(this.pTbxCaseNumber);
			this.pPnlMemo.Controls.Add(this.pToolBtnDelete);
			this.pPnlMemo.Controls.Add(this.cbxResponsable);
			this.pPnlMemo.Controls.Add(this.cbxContr_Location);
			this.pPnlMemo.Controls.Add(this.dtpDateBegin);
			this.pPnlMemo.Controls.Add(this.dtpDateEnd);
			this.pPnlMemo.Controls.Add(this.pTbxStatus_Customer);
			this.pPnlMemo.Controls.Add(this.pTbxMoss_Customer);
			this.pPnlMemo.Controls.Add(this.pTextBoxTitle);
			this.pPnlMemo.Controls.Add(this.ucNoSeries_Case);
			this.pPnlMemo.Controls.Add(this.pToolButtonMemoNotes);
			this.pPnlMemo.Controls.Add(this.pLbl_Title);
			this.pPnlMemo.Controls.Add(this.pLabel10);
			this.pPnlMemo.Controls.Add(this.pLabel81);
			this.pPnlMemo.Controls.Add(this.pTbxMaterial);
			this.pPnlMemo.Controls.Add(this.pLabel30);
			this.pPnlMemo.Controls.Add(this.dtpTimeBegin);
			this.pPnlMemo.Controls.Add(this.toolStripButton7);
			this.pPnlMemo.Controls.Add(this.pTimePicker_In);
			this.pPnlMemo.Controls.Add(this.toolStripButton6);
			this.pPnlMemo.Controls.Add(this.pLabel9);
			this.pPnlMemo.Controls.Add(this.toolStripButton5);
			this.pPnlMemo.Controls.Add(this.cbxCaseResponsele);
			this.pPnlMemo.Controls.Add(this.cbx_DispatchKind);
			this.pPnlMemo.Controls.Add(this.pLabel11);
			this.pPnlMemo.Controls.Add(this.pTimePicker1);
			this.pPnlMemo.Controls.Add(this.cbCounty);
			this.pPnlMemo.Controls.Add(this.dtpDispatchBegin_Time);
			this.pPnlMemo.Controls.Add(this.pLabel16);
			this.pPnlMemo.Controls.Add(this.dtpRetunrEnd_Date);
			this.pPnlMemo.Controls.Add(this.cbxVatKeys);
			this.pPnlMemo.Controls.Add(this.pLabel26);
			this.pPnlMemo.Controls.Add(this.pLabel17);
			this.pPnlMemo.Controls.Add(this.dtpDispatchBegin_Date);
			this.pPnlMemo.Controls.Add(this.pLabel18);
			this.pPnlMemo.Controls.Add(this.pLabel25);
			this.pPnlMemo.Controls.Add(this.pToolBtnCustomer);
			this.pPnlMemo.Controls.Add(this.cbxWorkType);
			this.pPnlMemo.Controls.Add(this.pLabel14);
			this.pPnlMemo.Controls.Add(this.pLabel19);
			this.pPnlMemo.Controls.Add(this.cbxPartner);
			this.pPnlMemo.Controls.Add(this.pLabel3);
			this.pPnlMemo.Controls.Add(this.pLabel13);
			this.pPnlMemo.Controls.Add(this.cbxCustomer);
			this.pPnlMemo.Controls.Add(this.pLabel24);
			this.pPnlMemo.Controls.Add(this.dtpDate);
			this.pPnlMemo.Controls.Add(this.pLabel7);
			this.pPnlMemo.Controls.Add(this.cbKontaktSokOrt);
			this.pPnlMemo.Controls.Add(this.pLabel2);
			this.pPnlMemo.Controls.Add(this.pLabel6);
			this.pPnlMemo.Controls.Add(this.pTbxCustomer);
			this.pPnlMemo.Controls.Add(this.pLabel4);
			this.pPnlMemo.Controls.Add(this.pLabel1);
			this.pPnlMemo.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPnlMemo.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPnlMemo.Location = new System.Drawing.Point(2, 24);
			this.pPnlMemo.Name = "pPnlMemo";
			this.pPnlMemo.Size = new System.Drawing.Size(1169, 408);
			this.pPnlMemo.TabIndex = 0;
			// 
			// pToolBtnEditMemo
			// 
			this.pToolBtnEditMemo.BackColor = System.Drawing.Color.Transparent;
			this.pToolBtnEditMemo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolBtnEditMemo.Checked = false;
			this.pToolBtnEditMemo.Down = false;
			this.pToolBtnEditMemo.FlatAppearance.BorderSize = 0;
			this.pToolBtnEditMemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolBtnEditMemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolBtnEditMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolBtnEditMemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolBtnEditMemo.FormNameToStart = "";
			this.pToolBtnEditMemo.Image = global::ima.Properties.Resources.Edit_new;
			this.pToolBtnEditMemo.Location = new System.Drawing.Point(719, 49);
			this.pToolBtnEditMemo.Name = "pToolBtnEditMemo";
			this.pToolBtnEditMemo.RightName = "";
			this.pToolBtnEditMemo.Size = new System.Drawing.Size(24, 23);
			this.pToolBtnEditMemo.TabIndex = 192;
			this.pToolBtnEditMemo.TabStop = false;
			this.pToolBtnEditMemo.UseVisualStyleBackColor = false;
			this.pToolBtnEditMemo.Click += new System.EventHandler(this.pToolBtnEditMemo_Click);
			// 
			// pTbxMemoNote
			// 
			this.pTbxMemoNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pTbxMemoNote.BackColor = System.Drawing.Color.White;
			this.pTbxMemoNote.DefaultValue = double.NaN;
			this.pTbxMemoNote.Font = new System.Drawing.Font("Arial", 9F);
			this.pTbxMemoNote.Location = new System.Drawing.Point(719, 75);
			this.pTbxMemoNote.MaxLength = 255;
			this.pTbxMemoNote.Multiline = true;
			this.pTbxMemoNote.Name = "pTbxMemoNote";
			this.pTbxMemoNote.pColor = System.Drawing.Color.White;
			this.pTbxMemoNote.pFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMemoNote.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTbxMemoNote.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMemoNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTbxMemoNote.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.pTbxMemoNote.pText1 = "";
			this.pTbxMemoNote.pText2 = "";
			this.pTbxMemoNote.pText3 = "";
			this.pTbxMemoNote.pType = TEditType.etText;
			this.pTbxMemoNote.ReadOnly = true;
			this.pTbxMemoNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.pTbxMemoNote.Size = new System.Drawing.Size(438, 323);
			this.pTbxMemoNote.TabIndex = 190;
			this.pTbxMemoNote.Value = "";
			// 
			// pLb08
			// 
			this.pLb08.AutoSize = true;
			this.pLb08.Int1 = 0;
			this.pLb08.Location = new System.Drawing.Point(761, 53);
			this.pLb08.Name = "pLb08";
			this.pLb08.pText1 = "";
			this.pLb08.pText2 = "";
			this.pLb08.pText3 = "";
			this.pLb08.Size = new System.Drawing.Size(50, 19);
			this.pLb08.TabIndex = 191;
			this.pLb08.Text = "Anteckn";
			this.pLb08.UseCompatibleTextRendering = true;
			// 
			// pTbxCaseNumber
			// 
			this.pTbxCaseNumber.Location = new System.Drawing.Point(687, 24);
			this.pTbxCaseNumber.Name = "pTbxCaseNumber";
			this.pTbxCaseNumber.Size = new System.Drawing.Size(214, 24);
			this.pTbxCaseNumber.TabIndex = 189;
			this.pTbxCaseNumber.Text = "Koppla ihop med Avbrottsärende";
			this.pTbxCaseNumber.UseVisualStyleBackColor = true;
			// 
			// pToolBtnDelete
			// 
			this.pToolBtnDelete.BackColor = System.Drawing.Color.Transparent;
			this.pToolBtnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolBtnDelete.Checked = false;
			this.pToolBtnDelete.Down = false;
			this.pToolBtnDelete.FlatAppearance.BorderSize = 0;
			this.pToolBtnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolBtnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolBtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolBtnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolBtnDelete.FormNameToStart = "";
			this.pToolBtnDelete.Image = global::ima.Properties.Resources.document_add;
			this.pToolBtnDelete.Location = new System.Drawing.Point(660, 126);
			this.pToolBtnDelete.Name = "pToolBtnDelete";
			this.pToolBtnDelete.RightName = "";
			this.pToolBtnDelete.Size = new System.Drawing.Size(22, 22);
			this.pToolBtnDelete.TabIndex = 188;
			this.pToolBtnDelete.TabStop = false;
			this.pToolBtnDelete.UseVisualStyleBackColor = false;
			this.pToolBtnDelete.Click += new System.EventHandler(this.pToolBtnDelete_Click);
			// 
			// pPnlEdit
			// 
			this.pPnlEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pPnlEdit.AutoSize = true;
			this.pPnlEdit.BackColor = System.Drawing.Color.Transparent;
			this.pPnlEdit.Controls.Add(this.pButton3);
			this.pPnlEdit.Controls.Add(this.pBtn_New);
			this.pPnlEdit.Controls.Add(this.pBtn_CaseFolder);
			this.pPnlEdit.Controls.Add(this.pBtn_HafoFolder);
			this.pPnlEdit.Controls.Add(this.pBtn_BomFolder);
			this.pPnlEdit.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPnlEdit.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPnlEdit.Location = new System.Drawing.Point(52, 3);
			this.pPnlEdit.Name = "pPnlEdit";
			this.pPnlEdit.Size = new System.Drawing.Size(693, 29);
			this.pPnlEdit.TabIndex = 7;
			// 
			// pButton3
			// 
			this.pButton3.Dock = System.Windows.Forms.DockStyle.Right;
			this.pButton3.Image = global::ima.Properties.Resources.delete2;
			this.pButton3.Location = new System.Drawing.Point(17, 0);
			this.pButton3.Name = "pButton3";
			this.pButton3.Size = new System.Drawing.Size(143, 29);
			this.pButton3.TabIndex = 12;
			this.pButton3.Text = "Ta bort avb.sed";
			this.pButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pButton3.UseVisualStyleBackColor = true;
			this.pButton3.Click += new System.EventHandler(this.pButton3_Click);
			// 
			// pBtn_New
			// 
			this.pBtn_New.Dock = System.Windows.Forms.DockStyle.Right;
			this.pBtn_New.Location = new System.Drawing.Point(160, 0);
			this.pBtn_New.Name = "pBtn_New";
			this.pBtn_New.Size = new System.Drawing.Size(143, 29);
			this.pBtn_New.TabIndex = 11;
			this.pBtn_New.Text = "&Nytt";
			this.pBtn_New.UseVisualStyleBackColor = true;
			this.pBtn_New.Click += new System.EventHandler(this.pButton2_Click);
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Controls.Add(this.pPnlMemo);
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel1.FullHeight = 434;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Size = new System.Drawing.Size(1169, 434);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 187;
			this.pCollapsePanel1.Title = "Minne";
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// pPanel9
			// 
			this.pPanel9.Controls.Add(this.pPanel2);
			this.pPanel9.Controls.Add(this.pPanel10);
			this.pPanel9.Controls.Add(this.pPnlTotals);
			this.pPanel9.Controls.Add(this.pPnlListHeading);
			this.pPanel9.Controls.Add(this.pPnlSummary);
			this.pPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel9.Location = new System.Drawing.Point(0, 434);
			this.pPanel9.Name = "pPanel9";
			this.pPanel9.Size = new System.Drawing.Size(1169, 223);
			this.pPanel9.TabIndex = 188;
			// 
			// pPanel10
			// 
			this.pPanel10.Controls.Add(this.pLabel12);
			this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel10.Location = new System.Drawing.Point(0, 0);
			this.pPanel10.Name = "pPanel10";
			this.pPanel10.Size = new System.Drawing.Size(1169, 22);
			this.pPanel10.TabIndex = 187;
			// 
			// dlgHavsEvent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1169, 693);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel9);
			this.Controls.Add(this.pCollapsePanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(956, 39);
			this.Name = "dlgHavsEvent";
			this.SaveSettings = true;
			this.Text = "Skapa ärende";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgMaskinstyrkerapprt_FormClosing);
			this.Load += new System.EventHandler(this.dlgMaskinstyrkerapprt_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgMaskinstyrkerapprt_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pCollapsePanel1, 0);
			this.Controls.SetChildIndex(this.pPanel9, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel1.PerformLayout();
			this.pPanel3.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			this.pPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridView1)).EndInit();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.pPnlListHeading.ResumeLayout(false);
			this.pTableLayoutPanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.PerformLayout();
			this.pPnlTotals.ResumeLayout(false);
			this.pTableLayoutPanel2.ResumeLayout(false);
			this.pTableLayoutPanel2.PerformLayout();
			this.pPnlSummary.ResumeLayout(false);
			this.pTableLayoutPanel3.ResumeLayout(false);
			this.pTableLayoutPanel3.PerformLayout();
			this.pPnlMemo.ResumeLayout(false);
			this.pPnlMemo.PerformLayout();
			this.pPnlEdit.ResumeLayout(false);
			this.pCollapsePanel1.ResumeLayout(false);
			this.pPanel9.ResumeLayout(false);
			this.pPanel10.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
