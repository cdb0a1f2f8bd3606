namespace ima.HotelEvents
{
    public partial class dlgHavsEvent
    {
        private System.Windows.Forms.ToolStripButton pToolStripButtonUp;
        private System.Windows.Forms.ToolStripButton pToolStripButtonDown;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel5;
        private pComponents.pToolButton pToolBtnEditMemo;
        private pComponents.pToolButton pToolBtnDelete;
        private pComponents.pTextBox txtCostPlace;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsEvent));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ucDocNumber = new ima.UserControls.ucNoSeries();
			this.txtSecondDocNumber = new pComponents.pTextBox();
			this.lblSecondDocNumber = new pComponents.pLabel();
			this.dtpTimeEnd = new pComponents.pTimePicker(this.components);
			this.dtpTimeBegin = new pComponents.pTimePicker(this.components);
			this.dtpDateEnd = new pComponents.pSpecialDateTimePicker();
			this.lblDateEnd = new pComponents.pLabel();
			this.dtpDateBegin = new pComponents.pSpecialDateTimePicker();
			this.lblDateBegin = new pComponents.pLabel();
			this.cbxManager = new pComponents.pMultiColumnCombo();
			this.lblManager = new pComponents.pLabel();
			this.cbxContract = new pComponents.pMultiColumnCombo();
			this.lblContract = new pComponents.pLabel();
			this.cbxVatKeys = new pComponents.pMultiColumnCombo();
			this.lblVatKey = new pComponents.pLabel();
			this.lblLocation = new pComponents.pLabel();
			this.cbxResponsable = new pComponents.pComboBox();
			this.lblResponsable = new pComponents.pLabel();
			this.lblCurrency = new pComponents.pLabel();
			this.cbxCurrency = new pComponents.pComboBox();
			this.txtPriceGross = new pComponents.pTextBox();
			this.lblPriceGross = new pComponents.pLabel();
			this.cbxContr_Location = new pComponents.pComboBox();
			this.lblContrLocation = new pComponents.pLabel();
			this.cbxLocation = new pComponents.pComboBox();
			this.pnlPositions = new pComponents.pPanel();
			this.dgvPositions = new pComponents.pDBGridViewSpecial_Ima2();
			this.tsPositions = new pComponents.pToolStrip();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pToolStripButtonUp = new System.Windows.Forms.ToolStripButton();
			this.pToolStripButtonDown = new System.Windows.Forms.ToolStripButton();
			this.pLabel12 = new pComponents.pLabel();
			this.btnBook = new pComponents.pButton();
			this.btnOption = new pComponents.pButton();
			this.btnConfirmed = new pComponents.pButton();
			this.pLabel6 = new pComponents.pLabel();
			this.txtVariance = new pComponents.pTextBox();
			this.txtCostPlace = new pComponents.pTextBox();
			this.lblVariance = new pComponents.pLabel();
			this.lblPriceNetCurrency = new pComponents.pLabel();
			this.txtPriceNet = new pComponents.pTextBox();
			this.lblPriceNet = new pComponents.pLabel();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			this.lblDate = new pComponents.pLabel();
			this.lblContact = new pComponents.pLabel();
			this.cbxContact = new pComponents.pMultiColumnCombo();
			this.lblPartner = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pMultiColumnCombo();
			this.tbtnPartner = new pComponents.pToolButton();
			this.dtpReturnEnd_Time = new pComponents.pTimePicker(this.components);
			this.dtpDispatchBegin_Time = new pComponents.pTimePicker(this.components);
			this.dtpRetunrEnd_Date = new pComponents.pSpecialDateTimePicker();
			this.lblReturnEnd = new pComponents.pLabel();
			this.dtpDispatchBegin_Date = new pComponents.pSpecialDateTimePicker();
			this.lblDispatchBegin = new pComponents.pLabel();
			this.cbxConference = new pComponents.pMultiColumnCombo();
			this.tbtnResponsable = new pComponents.pToolButton();
			this.tbtnContact = new pComponents.pToolButton();
			this.tbtnContract = new pComponents.pToolButton();
			this.txtManagerName = new pComponents.pTextBox();
			this.lblManagerName = new pComponents.pLabel();
			this.btnRefresh = new pComponents.pButton();
			this.pnlSummary1 = new pComponents.pPanel();
			this.tlpSummary1 = new pComponents.pTableLayoutPanel();
			this.lblSummary1_1 = new pComponents.pLabel();
			this.lblSummary1_2 = new pComponents.pLabel();
			this.lblSummary1_3 = new pComponents.pLabel();
			this.lblSummary1_4 = new pComponents.pLabel();
			this.lblSummary1_5 = new pComponents.pLabel();
			this.lblSummary1_6 = new pComponents.pLabel();
			this.pLabel5 = new pComponents.pLabel();
			this.pnlSummary2 = new pComponents.pPanel();
			this.tlpSummary2 = new pComponents.pTableLayoutPanel();
			this.lblSummary2_1 = new pComponents.pLabel();
			this.lblSummary2_2 = new pComponents.pLabel();
			this.lblSummary2_3 = new pComponents.pLabel();
			this.lblSummary2_4 = new pComponents.pLabel();
			this.lblSummary2_5 = new pComponents.pLabel();
			this.lblSummary2_6 = new pComponents.pLabel();
			this.lblSummary2_7 = new pComponents.pLabel();
			this.pnlSummary3 = new pComponents.pPanel();
			this.tlpSummary3 = new pComponents.pTableLayoutPanel();
			this.lblSummary3_1 = new pComponents.pLabel();
			this.lblSummary3_2 = new pComponents.pLabel();
			this.lblSummary3_3 = new pComponents.pLabel();
			this.lblSummary3_4 = new pComponents.pLabel();
			this.lblSummary3_5 = new pComponents.pLabel();
			this.lblSummary3_6 = new pComponents.pLabel();
			this.lblSummary3_7 = new pComponents.pLabel();
			this.tbtnLocation = new pComponents.pToolButton();
			this.pnlHeader = new pComponents.pPanel();
			this.pToolBtnEditMemo = new pComponents.pToolButton();
			this.txtInfo = new pComponents.pTextBox();
			this.lblInfo = new pComponents.pLabel();
			this.chkNoCreator = new pComponents.pCheckBox();
			this.pToolBtnDelete = new pComponents.pToolButton();
			this.pnlButtons = new pComponents.pPanel();
			this.btnUnconfirm = new pComponents.pButton();
			this.btnSave = new pComponents.pButton();
			this.cpDetails = new pComponents.pCollapsePanel();
			this.pnlMain = new pComponents.pPanel();
			this.pnlDetails = new pComponents.pPanel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlPositions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPositions)).BeginInit();
			this.tsPositions.SuspendLayout();
			this.pnlSummary1.SuspendLayout();
			this.tlpSummary1.SuspendLayout();
			this.pnlSummary2.SuspendLayout();
			this.tlpSummary2.SuspendLayout();
			this.pnlSummary3.SuspendLayout();
			this.tlpSummary3.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.cpDetails.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.btnRefresh);
			this.pPanel1.Controls.Add(this.pnlButtons);
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 657);
			this.pPanel1.Size = new System.Drawing.Size(1169, 36);
			this.pPanel1.TabIndex = 23;
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			this.pPanel1.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnRefresh, 0);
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
			// ucDocNumber
			// 
			this.ucDocNumber.Location = new System.Drawing.Point(16, 7);
			this.ucDocNumber.Name = "ucDocNumber";
			this.ucDocNumber.Size = new System.Drawing.Size(155, 42);
			this.ucDocNumber.TabIndex = 0;
			// 
			// txtSecondDocNumber
			// 
			this.txtSecondDocNumber.BackColor = System.Drawing.Color.White;
			this.txtSecondDocNumber.DefaultValue = double.NaN;
			this.txtSecondDocNumber.Font = new System.Drawing.Font("Arial", 9F);
			this.txtSecondDocNumber.Location = new System.Drawing.Point(292, 25);
			this.txtSecondDocNumber.MaxLength = 255;
			this.txtSecondDocNumber.Name = "txtSecondDocNumber";
			this.txtSecondDocNumber.pColor = System.Drawing.Color.White;
			this.txtSecondDocNumber.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtSecondDocNumber.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtSecondDocNumber.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtSecondDocNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtSecondDocNumber.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtSecondDocNumber.pText1 = "";
			this.txtSecondDocNumber.pText2 = "";
			this.txtSecondDocNumber.pText3 = "";
			this.txtSecondDocNumber.pType = TEditType.etText;
			this.txtSecondDocNumber.Size = new System.Drawing.Size(388, 22);
			this.txtSecondDocNumber.TabIndex = 2;
			this.txtSecondDocNumber.Value = "";
			// 
			// lblSecondDocNumber
			// 
			this.lblSecondDocNumber.AutoSize = true;
			this.lblSecondDocNumber.Int1 = 0;
			this.lblSecondDocNumber.Location = new System.Drawing.Point(292, 7);
			this.lblSecondDocNumber.Name = "lblSecondDocNumber";
			this.lblSecondDocNumber.pText1 = "";
			this.lblSecondDocNumber.pText2 = "";
			this.lblSecondDocNumber.pText3 = "";
			this.lblSecondDocNumber.Size = new System.Drawing.Size(72, 19);
			this.lblSecondDocNumber.TabIndex = 6;
			this.lblSecondDocNumber.Text = "Titel";
			this.lblSecondDocNumber.UseCompatibleTextRendering = true;
			// 
			// dtpTimeEnd
			// 
			this.dtpTimeEnd.Location = new System.Drawing.Point(344, 275);
			this.dtpTimeEnd.Name = "dtpTimeEnd";
			this.dtpTimeEnd.Size = new System.Drawing.Size(57, 22);
			this.dtpTimeEnd.TabIndex = 17;
			this.dtpTimeEnd.Value = -1;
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
			// lblDateEnd
			// 
			this.lblDateEnd.AutoSize = true;
			this.lblDateEnd.Int1 = 0;
			this.lblDateEnd.Location = new System.Drawing.Point(228, 257);
			this.lblDateEnd.Name = "lblDateEnd";
			this.lblDateEnd.pText1 = "";
			this.lblDateEnd.pText2 = "";
			this.lblDateEnd.pText3 = "";
			this.lblDateEnd.Size = new System.Drawing.Size(62, 19);
			this.lblDateEnd.TabIndex = 18;
			this.lblDateEnd.Text = "T.o.m.";
			this.lblDateEnd.UseCompatibleTextRendering = true;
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
			// lblDateBegin
			// 
			this.lblDateBegin.AutoSize = true;
			this.lblDateBegin.Int1 = 0;
			this.lblDateBegin.Location = new System.Drawing.Point(16, 257);
			this.lblDateBegin.Name = "lblDateBegin";
			this.lblDateBegin.pText1 = "";
			this.lblDateBegin.pText2 = "";
			this.lblDateBegin.pText3 = "";
			this.lblDateBegin.Size = new System.Drawing.Size(66, 19);
			this.lblDateBegin.TabIndex = 15;
			this.lblDateBegin.Text = "Från-dat";
			this.lblDateBegin.UseCompatibleTextRendering = true;
			// 
			// cbxManager
			// 
			this.cbxManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxManager.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxManager.columnNames")));
			this.cbxManager.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxManager.FormattingEnabled = true;
			this.cbxManager.Location = new System.Drawing.Point(16, 126);
			this.cbxManager.Name = "cbxManager";
			this.cbxManager.Size = new System.Drawing.Size(293, 23);
			this.cbxManager.TabIndex = 5;
			this.cbxManager.SelectedValueChanged += new System.EventHandler(this.cbxCaseResponsele_SelectedValueChanged);
			// 
			// lblManager
			// 
			this.lblManager.AutoSize = true;
			this.lblManager.Int1 = 0;
			this.lblManager.Location = new System.Drawing.Point(13, 106);
			this.lblManager.Name = "lblManager";
			this.lblManager.pText1 = "";
			this.lblManager.pText2 = "";
			this.lblManager.pText3 = "";
			this.lblManager.Size = new System.Drawing.Size(92, 19);
			this.lblManager.TabIndex = 20;
			this.lblManager.Text = "Projektansvarig";
			this.lblManager.UseCompatibleTextRendering = true;
			// 
			// cbxContract
			// 
			this.cbxContract.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxContract.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxContract.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxContract.columnNames")));
			this.cbxContract.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxContract.FormattingEnabled = true;
			this.cbxContract.Location = new System.Drawing.Point(16, 177);
			this.cbxContract.Name = "cbxContract";
			this.cbxContract.Size = new System.Drawing.Size(293, 23);
			this.cbxContract.TabIndex = 8;
			// 
			// lblContract
			// 
			this.lblContract.AutoSize = true;
			this.lblContract.Int1 = 0;
			this.lblContract.Location = new System.Drawing.Point(13, 157);
			this.lblContract.Name = "lblContract";
			this.lblContract.pText1 = "";
			this.lblContract.pText2 = "";
			this.lblContract.pText3 = "";
			this.lblContract.Size = new System.Drawing.Size(75, 19);
			this.lblContract.TabIndex = 22;
			this.lblContract.Text = "Kommune";
			this.lblContract.UseCompatibleTextRendering = true;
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
			// lblVatKey
			// 
			this.lblVatKey.Int1 = 0;
			this.lblVatKey.Location = new System.Drawing.Point(16, 305);
			this.lblVatKey.Name = "lblVatKey";
			this.lblVatKey.pText1 = "";
			this.lblVatKey.pText2 = "";
			this.lblVatKey.pText3 = "";
			this.lblVatKey.Size = new System.Drawing.Size(102, 16);
			this.lblVatKey.TabIndex = 144;
			this.lblVatKey.Text = "Pris";
			this.lblVatKey.UseCompatibleTextRendering = true;
			// 
			// lblLocation
			// 
			this.lblLocation.Int1 = 0;
			this.lblLocation.Location = new System.Drawing.Point(133, 305);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.pText1 = "";
			this.lblLocation.pText2 = "";
			this.lblLocation.pText3 = "";
			this.lblLocation.Size = new System.Drawing.Size(102, 16);
			this.lblLocation.TabIndex = 146;
			this.lblLocation.Text = "Förhandling";
			this.lblLocation.UseCompatibleTextRendering = true;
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
			// lblResponsable
			// 
			this.lblResponsable.AutoSize = true;
			this.lblResponsable.Int1 = 0;
			this.lblResponsable.Location = new System.Drawing.Point(379, 57);
			this.lblResponsable.Name = "lblResponsable";
			this.lblResponsable.pText1 = "";
			this.lblResponsable.pText2 = "";
			this.lblResponsable.pText3 = "";
			this.lblResponsable.Size = new System.Drawing.Size(132, 19);
			this.lblResponsable.TabIndex = 148;
			this.lblResponsable.Text = "Ansvarig aktiviteter";
			this.lblResponsable.UseCompatibleTextRendering = true;
			// 
			// lblCurrency
			// 
			this.lblCurrency.Int1 = 0;
			this.lblCurrency.Location = new System.Drawing.Point(241, 307);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.pText1 = "";
			this.lblCurrency.pText2 = "";
			this.lblCurrency.pText3 = "";
			this.lblCurrency.Size = new System.Drawing.Size(79, 14);
			this.lblCurrency.TabIndex = 150;
			this.lblCurrency.Text = "Åtgärdstyp";
			this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCurrency.UseCompatibleTextRendering = true;
			// 
			// cbxCurrency
			// 
			this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCurrency.FormattingEnabled = true;
			this.cbxCurrency.Location = new System.Drawing.Point(241, 324);
			this.cbxCurrency.Name = "cbxCurrency";
			this.cbxCurrency.SearchValueResetInterval = 2000D;
			this.cbxCurrency.Size = new System.Drawing.Size(113, 23);
			this.cbxCurrency.TabIndex = 20;
			this.cbxCurrency.TranslateIt = false;
			this.cbxCurrency.SelectedIndexChanged += new System.EventHandler(this.pComboBox_currency_SelectedIndexChanged);
			this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxWorkType_SelectedValueChanged);
			// 
			// txtPriceGross
			// 
			this.txtPriceGross.BackColor = System.Drawing.Color.White;
			this.txtPriceGross.DefaultValue = double.NaN;
			this.txtPriceGross.Font = new System.Drawing.Font("Arial", 9F);
			this.txtPriceGross.Location = new System.Drawing.Point(16, 377);
			this.txtPriceGross.MaxLength = 255;
			this.txtPriceGross.Name = "txtPriceGross";
			this.txtPriceGross.pAllowNegative = false;
			this.txtPriceGross.pColor = System.Drawing.Color.White;
			this.txtPriceGross.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceGross.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtPriceGross.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceGross.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtPriceGross.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceGross.pText1 = "";
			this.txtPriceGross.pText2 = "";
			this.txtPriceGross.pText3 = "";
			this.txtPriceGross.pType = TEditType.etFloat;
			this.txtPriceGross.Size = new System.Drawing.Size(109, 22);
			this.txtPriceGross.TabIndex = 21;
			this.txtPriceGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPriceGross.Value = null;
			this.txtPriceGross.TextChanged += new System.EventHandler(this.pTextBox_paid_EnabledChanged);
			// 
			// lblPriceGross
			// 
			this.lblPriceGross.AutoSize = true;
			this.lblPriceGross.Int1 = 0;
			this.lblPriceGross.Location = new System.Drawing.Point(16, 359);
			this.lblPriceGross.Name = "lblPriceGross";
			this.lblPriceGross.pText1 = "";
			this.lblPriceGross.pText2 = "";
			this.lblPriceGross.pText3 = "";
			this.lblPriceGross.Size = new System.Drawing.Size(147, 19);
			this.lblPriceGross.TabIndex = 151;
			this.lblPriceGross.Text = "Satus kund (kundaksept)";
			this.lblPriceGross.UseCompatibleTextRendering = true;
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
			this.cbxContr_Location.SelectedValueChanged += new System.EventHandler(this.pButtonUndo_Click);
			// 
			// lblContrLocation
			// 
			this.lblContrLocation.AutoSize = true;
			this.lblContrLocation.Int1 = 0;
			this.lblContrLocation.Location = new System.Drawing.Point(16, 57);
			this.lblContrLocation.Name = "lblContrLocation";
			this.lblContrLocation.pText1 = "";
			this.lblContrLocation.pText2 = "";
			this.lblContrLocation.pText3 = "";
			this.lblContrLocation.Size = new System.Drawing.Size(86, 19);
			this.lblContrLocation.TabIndex = 155;
			this.lblContrLocation.Text = "Projektledare";
			this.lblContrLocation.UseCompatibleTextRendering = true;
			// 
			// cbxLocation
			// 
			this.cbxLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxLocation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLocation.FormattingEnabled = true;
			this.cbxLocation.Items.AddRange(new object[] {
            "Sökort",
            "Ärende",
            "Konstruktion"});
			this.cbxLocation.Location = new System.Drawing.Point(133, 324);
			this.cbxLocation.Name = "cbxLocation";
			this.cbxLocation.SearchValueResetInterval = 2000D;
			this.cbxLocation.Size = new System.Drawing.Size(102, 23);
			this.cbxLocation.TabIndex = 19;
			this.cbxLocation.TranslateIt = true;
			// 
			// pnlPositions
			// 
			this.pnlPositions.Controls.Add(this.dgvPositions);
			this.pnlPositions.Controls.Add(this.tsPositions);
			this.pnlPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPositions.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPositions.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPositions.Location = new System.Drawing.Point(0, 22);
			this.pnlPositions.Name = "pPanel1";
			this.pnlPositions.Size = new System.Drawing.Size(1169, 125);
			this.pnlPositions.TabIndex = 156;
			// 
			// dgvPositions
			// 
			this.dgvPositions.AllowUserToAddRows = false;
			this.dgvPositions.AllowUserToDeleteRows = false;
			this.dgvPositions.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPositions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPositions.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPositions.DisplayBlobRectangle = true;
			this.dgvPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPositions.GridSettings = grs;
			this.dgvPositions.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvPositions.HiddenFields")));
			this.dgvPositions.HideFieldsSetAsHidden = true;
			this.dgvPositions.Language = null;
			this.dgvPositions.Location = new System.Drawing.Point(0, 31);
			this.dgvPositions.MenuImageList = null;
			this.dgvPositions.MultiSelect = false;
			this.dgvPositions.Name = "dgvPositions";
			this.dgvPositions.NoOrderFields = "";
			this.dgvPositions.OrderingColumnDiffColor = true;
			this.dgvPositions.ReadOnly = true;
			this.dgvPositions.RowTemplate.Height = 17;
			this.dgvPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPositions.ShowChecks = false;
			this.dgvPositions.ShowColProp = true;
			this.dgvPositions.ShowExport = true;
			this.dgvPositions.ShowZeros = true;
			this.dgvPositions.Size = new System.Drawing.Size(1169, 94);
			this.dgvPositions.StandardTab = true;
			this.dgvPositions.TabIndex = 1;
			this.dgvPositions.WrapTitle = false;
			this.dgvPositions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridView1_CellContentClick);
			this.dgvPositions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFunct_CellDoubleClick);
			// 
			// tsPositions
			// 
			this.tsPositions.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsPositions.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsPositions.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsPositions.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsPositions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsPositions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbPrint,
            this.tsSeparator1,
            this.tsbDelete,
            this.tsbRefresh,
            this.tsSeparator2,
            this.pToolStripButtonUp,
            this.pToolStripButtonDown});
			this.tsPositions.Location = new System.Drawing.Point(0, 0);
			this.tsPositions.Name = "tsPositions";
			this.tsPositions.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsPositions.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsPositions.Size = new System.Drawing.Size(1169, 31);
			this.tsPositions.TabIndex = 0;
			this.tsPositions.Text = "tsPositions";
			// 
			// tsbNew
			// 
			this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
			this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbNew.Size = new System.Drawing.Size(94, 20);
			this.tsbNew.Text = "&Ny rad";
			this.tsbNew.Click += new System.EventHandler(this.cntInsert_Click);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbEdit.Size = new System.Drawing.Size(90, 20);
			this.tsbEdit.Text = "&Slett rad";
			this.tsbEdit.Click += new System.EventHandler(this.cntInsert_Click);
			// 
			// tsbPrint
			// 
			this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbPrint.Size = new System.Drawing.Size(103, 20);
			this.tsbPrint.Text = "&Skriv bomlista";
			this.tsbPrint.Click += new System.EventHandler(this.cntCreateOffer_Click);
			// 
			// tsSeparator1
			// 
			this.tsSeparator1.Name = "tsSeparator1";
			this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
			this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDelete.Size = new System.Drawing.Size(109, 20);
			this.tsbDelete.Text = "Ko&piera rader";
			this.tsbDelete.Click += new System.EventHandler(this.cntDelete_Click);
			// 
			// tsbRefresh
			// 
			this.tsbRefresh.Image = global::ima.Properties.Resources.Copy_Progress_Green;
			this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbRefresh.Size = new System.Drawing.Size(98, 20);
			this.tsbRefresh.Text = "Klis&ta in rader";
			this.tsbRefresh.Click += new System.EventHandler(this.tsbFunctRefresh_Click);
			// 
			// tsSeparator2
			// 
			this.tsSeparator2.Name = "tsSeparator2";
			this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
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
			this.pToolStripButtonUp.Click += new System.EventHandler(this.btnMoveUp_Click);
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
			this.pToolStripButtonDown.Click += new System.EventHandler(this.btnMoveDown_Click);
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
			// btnBook
			// 
			this.btnBook.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnBook.Location = new System.Drawing.Point(589, 0);
			this.btnBook.Name = "btnBook";
			this.btnBook.Size = new System.Drawing.Size(104, 29);
			this.btnBook.TabIndex = 0;
			this.btnBook.Text = "Bomlista";
			this.btnBook.UseVisualStyleBackColor = true;
			this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
			// 
			// btnOption
			// 
			this.btnOption.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOption.Location = new System.Drawing.Point(303, 0);
			this.btnOption.Name = "btnOption";
			this.btnOption.Size = new System.Drawing.Size(143, 29);
			this.btnOption.TabIndex = 1;
			this.btnOption.Text = "Dokumentlista";
			this.btnOption.UseVisualStyleBackColor = true;
			this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
			// 
			// btnConfirmed
			// 
			this.btnConfirmed.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmed.Location = new System.Drawing.Point(446, 0);
			this.btnConfirmed.Name = "btnConfirmed";
			this.btnConfirmed.Size = new System.Drawing.Size(143, 29);
			this.btnConfirmed.TabIndex = 2;
			this.btnConfirmed.Text = "Händelselista";
			this.btnConfirmed.UseVisualStyleBackColor = true;
			this.btnConfirmed.Click += new System.EventHandler(this.btnConfirmed_Click);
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
			// txtVariance
			// 
			this.txtVariance.BackColor = System.Drawing.Color.White;
			this.txtVariance.DefaultValue = double.NaN;
			this.txtVariance.Font = new System.Drawing.Font("Arial", 9F);
			this.txtVariance.Location = new System.Drawing.Point(360, 324);
			this.txtVariance.MaxLength = 255;
			this.txtVariance.Name = "txtVariance";
			this.txtVariance.pAllowNegative = false;
			this.txtVariance.pColor = System.Drawing.Color.White;
			this.txtVariance.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtVariance.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtVariance.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtVariance.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtVariance.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtVariance.pText1 = "";
			this.txtVariance.pText2 = "";
			this.txtVariance.pText3 = "";
			this.txtVariance.pType = TEditType.etFloat;
			this.txtVariance.Size = new System.Drawing.Size(124, 22);
			this.txtVariance.TabIndex = 19;
			// 
			// txtCostPlace (the event's cost place text, LSKostnPlats)
			// 
			this.txtCostPlace.Font = new System.Drawing.Font("Arial", 9F);
			this.txtCostPlace.Location = new System.Drawing.Point(496, 324);
			this.txtCostPlace.MaxLength = 255;
			this.txtCostPlace.Name = "c48871ea5d3081dfb4b7818ff17f064f4";
			this.txtCostPlace.Size = new System.Drawing.Size(124, 22);
			this.txtCostPlace.TabIndex = 20;
			this.txtVariance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVariance.Value = null;
			// 
			// lblVariance
			// 
			this.lblVariance.Int1 = 0;
			this.lblVariance.Location = new System.Drawing.Point(360, 306);
			this.lblVariance.Name = "lblVariance";
			this.lblVariance.pText1 = "";
			this.lblVariance.pText2 = "";
			this.lblVariance.pText3 = "";
			this.lblVariance.Size = new System.Drawing.Size(124, 19);
			this.lblVariance.TabIndex = 160;
			this.lblVariance.Text = "Spegat teckning";
			this.lblVariance.UseCompatibleTextRendering = true;
			// 
			// lblPriceNetCurrency
			// 
			this.lblPriceNetCurrency.AutoSize = true;
			this.lblPriceNetCurrency.Int1 = 0;
			this.lblPriceNetCurrency.Location = new System.Drawing.Point(292, 379);
			this.lblPriceNetCurrency.Name = "lblPriceNetCurrency";
			this.lblPriceNetCurrency.pText1 = "";
			this.lblPriceNetCurrency.pText2 = "";
			this.lblPriceNetCurrency.pText3 = "";
			this.lblPriceNetCurrency.Size = new System.Drawing.Size(17, 19);
			this.lblPriceNetCurrency.TabIndex = 163;
			this.lblPriceNetCurrency.Text = "Ö";
			this.lblPriceNetCurrency.UseCompatibleTextRendering = true;
			// 
			// txtPriceNet
			// 
			this.txtPriceNet.BackColor = System.Drawing.Color.White;
			this.txtPriceNet.DefaultValue = double.NaN;
			this.txtPriceNet.Font = new System.Drawing.Font("Arial", 9F);
			this.txtPriceNet.Location = new System.Drawing.Point(177, 377);
			this.txtPriceNet.MaxLength = 255;
			this.txtPriceNet.Name = "txtPriceNet";
			this.txtPriceNet.pAllowNegative = false;
			this.txtPriceNet.pColor = System.Drawing.Color.White;
			this.txtPriceNet.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceNet.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtPriceNet.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceNet.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtPriceNet.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtPriceNet.pText1 = "";
			this.txtPriceNet.pText2 = "";
			this.txtPriceNet.pText3 = "";
			this.txtPriceNet.pType = TEditType.etFloat;
			this.txtPriceNet.Size = new System.Drawing.Size(109, 22);
			this.txtPriceNet.TabIndex = 22;
			this.txtPriceNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPriceNet.Value = null;
			// 
			// lblPriceNet
			// 
			this.lblPriceNet.AutoSize = true;
			this.lblPriceNet.Int1 = 0;
			this.lblPriceNet.Location = new System.Drawing.Point(177, 359);
			this.lblPriceNet.Name = "lblPriceNet";
			this.lblPriceNet.pText1 = "";
			this.lblPriceNet.pText2 = "";
			this.lblPriceNet.pText3 = "";
			this.lblPriceNet.Size = new System.Drawing.Size(107, 19);
			this.lblPriceNet.TabIndex = 162;
			this.lblPriceNet.Text = "Status maskin&&yard";
			this.lblPriceNet.UseCompatibleTextRendering = true;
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
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Int1 = 0;
			this.lblDate.Location = new System.Drawing.Point(177, 7);
			this.lblDate.Name = "lblDate";
			this.lblDate.pText1 = "";
			this.lblDate.pText2 = "";
			this.lblDate.pText3 = "";
			this.lblDate.Size = new System.Drawing.Size(79, 19);
			this.lblDate.TabIndex = 165;
			this.lblDate.Text = "Skapad dat.";
			this.lblDate.UseCompatibleTextRendering = true;
			// 
			// lblContact
			// 
			this.lblContact.Int1 = 0;
			this.lblContact.Location = new System.Drawing.Point(351, 109);
			this.lblContact.Name = "lblContact";
			this.lblContact.pText1 = "";
			this.lblContact.pText2 = "";
			this.lblContact.pText3 = "";
			this.lblContact.Size = new System.Drawing.Size(328, 16);
			this.lblContact.TabIndex = 167;
			this.lblContact.Text = "Beställaradress";
			this.lblContact.UseCompatibleTextRendering = true;
			// 
			// cbxContact
			// 
			this.cbxContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxContact.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxContact.columnNames")));
			this.cbxContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxContact.FormattingEnabled = true;
			this.cbxContact.Location = new System.Drawing.Point(407, 126);
			this.cbxContact.Name = "cbxContact";
			this.cbxContact.Size = new System.Drawing.Size(247, 23);
			this.cbxContact.TabIndex = 7;
			// 
			// lblPartner
			// 
			this.lblPartner.Int1 = 0;
			this.lblPartner.Location = new System.Drawing.Point(351, 360);
			this.lblPartner.Name = "lblPartner";
			this.lblPartner.pText1 = "";
			this.lblPartner.pText2 = "";
			this.lblPartner.pText3 = "";
			this.lblPartner.Size = new System.Drawing.Size(328, 16);
			this.lblPartner.TabIndex = 169;
			this.lblPartner.Text = "Dispatchrutt/Platsaddress";
			this.lblPartner.UseCompatibleTextRendering = true;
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
			this.cbxPartner.SelectedIndexChanged += new System.EventHandler(this.pMultiColumnCombo_customer_SelectedIndexChanged);
			// 
			// tbtnPartner
			// 
			this.tbtnPartner.BackColor = System.Drawing.Color.Transparent;
			this.tbtnPartner.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.tbtnPartner.Checked = false;
			this.tbtnPartner.Down = false;
			this.tbtnPartner.FlatAppearance.BorderSize = 0;
			this.tbtnPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.tbtnPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.tbtnPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbtnPartner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.tbtnPartner.FormNameToStart = "";
			this.tbtnPartner.Image = global::ima.Properties.Resources.Edit_new;
			this.tbtnPartner.Location = new System.Drawing.Point(651, 377);
			this.tbtnPartner.Name = "tbtnPartner";
			this.tbtnPartner.RightName = "";
			this.tbtnPartner.Size = new System.Drawing.Size(24, 23);
			this.tbtnPartner.TabIndex = 170;
			this.tbtnPartner.TabStop = false;
			this.tbtnPartner.UseVisualStyleBackColor = false;
			this.tbtnPartner.Click += new System.EventHandler(this.pButtonOpenContract_Click);
			// 
			// dtpReturnEnd_Time
			// 
			this.dtpReturnEnd_Time.Location = new System.Drawing.Point(344, 229);
			this.dtpReturnEnd_Time.Name = "dtpReturnEnd_Time";
			this.dtpReturnEnd_Time.Size = new System.Drawing.Size(57, 22);
			this.dtpReturnEnd_Time.TabIndex = 13;
			this.dtpReturnEnd_Time.Value = -1;
			this.dtpReturnEnd_Time.Enter += new System.EventHandler(this.ReturnEndTime_Enter);
			this.dtpReturnEnd_Time.Leave += new System.EventHandler(this.ReturnEndTime_Leave);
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
			// lblReturnEnd
			// 
			this.lblReturnEnd.AutoSize = true;
			this.lblReturnEnd.Int1 = 0;
			this.lblReturnEnd.Location = new System.Drawing.Point(228, 211);
			this.lblReturnEnd.Name = "lblReturnEnd";
			this.lblReturnEnd.pText1 = "";
			this.lblReturnEnd.pText2 = "";
			this.lblReturnEnd.pText3 = "";
			this.lblReturnEnd.Size = new System.Drawing.Size(95, 19);
			this.lblReturnEnd.TabIndex = 176;
			this.lblReturnEnd.Text = "Retur t.o.m.dat.";
			this.lblReturnEnd.UseCompatibleTextRendering = true;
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
			// lblDispatchBegin
			// 
			this.lblDispatchBegin.AutoSize = true;
			this.lblDispatchBegin.Int1 = 0;
			this.lblDispatchBegin.Location = new System.Drawing.Point(16, 211);
			this.lblDispatchBegin.Name = "lblDispatchBegin";
			this.lblDispatchBegin.pText1 = "";
			this.lblDispatchBegin.pText2 = "";
			this.lblDispatchBegin.pText3 = "";
			this.lblDispatchBegin.Size = new System.Drawing.Size(112, 19);
			this.lblDispatchBegin.TabIndex = 175;
			this.lblDispatchBegin.Text = "Utlämning från dat.";
			this.lblDispatchBegin.UseCompatibleTextRendering = true;
			// 
			// cbxConference
			// 
			this.cbxConference.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxConference.columnNames")));
			this.cbxConference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxConference.FormattingEnabled = true;
			this.cbxConference.Items.AddRange(new object[] {
            "",
            "MASKIN",
            "LCV",
            "ARM"});
			this.cbxConference.Location = new System.Drawing.Point(352, 126);
			this.cbxConference.Name = "cbxConference";
			this.cbxConference.Size = new System.Drawing.Size(49, 23);
			this.cbxConference.TabIndex = 6;
			// 
			// tbtnResponsable
			// 
			this.tbtnResponsable.BackColor = System.Drawing.Color.Transparent;
			this.tbtnResponsable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.tbtnResponsable.Checked = false;
			this.tbtnResponsable.Down = false;
			this.tbtnResponsable.FlatAppearance.BorderSize = 0;
			this.tbtnResponsable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.tbtnResponsable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.tbtnResponsable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbtnResponsable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.tbtnResponsable.FormNameToStart = "";
			this.tbtnResponsable.Image = global::ima.Properties.Resources.document_add;
			this.tbtnResponsable.Location = new System.Drawing.Point(351, 74);
			this.tbtnResponsable.Name = "tbtnResponsable";
			this.tbtnResponsable.RightName = "";
			this.tbtnResponsable.Size = new System.Drawing.Size(22, 22);
			this.tbtnResponsable.TabIndex = 178;
			this.tbtnResponsable.TabStop = false;
			this.tbtnResponsable.UseVisualStyleBackColor = false;
			this.tbtnResponsable.Click += new System.EventHandler(this.pButtonOpenContact_Click);
			// 
			// tbtnContact
			// 
			this.tbtnContact.BackColor = System.Drawing.Color.Transparent;
			this.tbtnContact.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.tbtnContact.Checked = false;
			this.tbtnContact.Down = false;
			this.tbtnContact.FlatAppearance.BorderSize = 0;
			this.tbtnContact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.tbtnContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.tbtnContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbtnContact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.tbtnContact.FormNameToStart = "";
			this.tbtnContact.Image = global::ima.Properties.Resources.document_add;
			this.tbtnContact.Location = new System.Drawing.Point(315, 125);
			this.tbtnContact.Name = "tbtnContact";
			this.tbtnContact.RightName = "";
			this.tbtnContact.Size = new System.Drawing.Size(22, 22);
			this.tbtnContact.TabIndex = 179;
			this.tbtnContact.TabStop = false;
			this.tbtnContact.UseVisualStyleBackColor = false;
			this.tbtnContact.Click += new System.EventHandler(this.btnAddContact_Click);
			// 
			// tbtnContract
			// 
			this.tbtnContract.BackColor = System.Drawing.Color.Transparent;
			this.tbtnContract.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.tbtnContract.Checked = false;
			this.tbtnContract.Down = false;
			this.tbtnContract.FlatAppearance.BorderSize = 0;
			this.tbtnContract.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.tbtnContract.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.tbtnContract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbtnContract.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.tbtnContract.FormNameToStart = "";
			this.tbtnContract.Image = global::ima.Properties.Resources.document_add;
			this.tbtnContract.Location = new System.Drawing.Point(315, 176);
			this.tbtnContract.Name = "tbtnContract";
			this.tbtnContract.RightName = "";
			this.tbtnContract.Size = new System.Drawing.Size(22, 22);
			this.tbtnContract.TabIndex = 180;
			this.tbtnContract.TabStop = false;
			this.tbtnContract.UseVisualStyleBackColor = false;
			this.tbtnContract.Click += new System.EventHandler(this.btnAddContact_Click);
			// 
			// txtManagerName
			// 
			this.txtManagerName.BackColor = System.Drawing.Color.White;
			this.txtManagerName.DefaultValue = double.NaN;
			this.txtManagerName.Font = new System.Drawing.Font("Arial", 9F);
			this.txtManagerName.Location = new System.Drawing.Point(352, 177);
			this.txtManagerName.MaxLength = 255;
			this.txtManagerName.Name = "txtManagerName";
			this.txtManagerName.pColor = System.Drawing.Color.White;
			this.txtManagerName.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtManagerName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtManagerName.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtManagerName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtManagerName.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtManagerName.pText1 = "";
			this.txtManagerName.pText2 = "";
			this.txtManagerName.pText3 = "";
			this.txtManagerName.pType = TEditType.etText;
			this.txtManagerName.Size = new System.Drawing.Size(329, 22);
			this.txtManagerName.TabIndex = 9;
			this.txtManagerName.Value = "";
			// 
			// lblManagerName
			// 
			this.lblManagerName.AutoSize = true;
			this.lblManagerName.Int1 = 0;
			this.lblManagerName.Location = new System.Drawing.Point(352, 155);
			this.lblManagerName.Name = "lblManagerName";
			this.lblManagerName.pText1 = "";
			this.lblManagerName.pText2 = "";
			this.lblManagerName.pText3 = "";
			this.lblManagerName.Size = new System.Drawing.Size(111, 19);
			this.lblManagerName.TabIndex = 182;
			this.lblManagerName.Text = "Kund Benämning";
			this.lblManagerName.UseCompatibleTextRendering = true;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefresh.Location = new System.Drawing.Point(751, 3);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(206, 29);
			this.btnRefresh.TabIndex = 6;
			this.btnRefresh.Text = "Planera med planering och rapport";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// pnlSummary1
			// 
			this.pnlSummary1.Controls.Add(this.tlpSummary1);
			this.pnlSummary1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSummary1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlSummary1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlSummary1.Location = new System.Drawing.Point(0, 168);
			this.pnlSummary1.Name = "pnlSummary1";
			this.pnlSummary1.Size = new System.Drawing.Size(1169, 21);
			this.pnlSummary1.TabIndex = 183;
			// 
			// tlpSummary1
			// 
			this.tlpSummary1.ColumnCount = 8;
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.tlpSummary1.Controls.Add(this.lblSummary1_1, 1, 0);
			this.tlpSummary1.Controls.Add(this.lblSummary1_2, 2, 0);
			this.tlpSummary1.Controls.Add(this.lblSummary1_3, 3, 0);
			this.tlpSummary1.Controls.Add(this.lblSummary1_4, 4, 0);
			this.tlpSummary1.Controls.Add(this.lblSummary1_5, 5, 0);
			this.tlpSummary1.Controls.Add(this.lblSummary1_6, 6, 0);
			this.tlpSummary1.Controls.Add(this.pLabel5, 0, 0);
			this.tlpSummary1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSummary1.Location = new System.Drawing.Point(0, 0);
			this.tlpSummary1.Name = "tlpSummary1";
			this.tlpSummary1.RowCount = 1;
			this.tlpSummary1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpSummary1.Size = new System.Drawing.Size(1169, 21);
			this.tlpSummary1.TabIndex = 0;
			// 
			// lblSummary1_1
			// 
			this.lblSummary1_1.AutoSize = true;
			this.lblSummary1_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_1.Int1 = 0;
			this.lblSummary1_1.Location = new System.Drawing.Point(153, 0);
			this.lblSummary1_1.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary1_1.Name = "lblSummary1_1";
			this.lblSummary1_1.pText1 = "";
			this.lblSummary1_1.pText2 = "";
			this.lblSummary1_1.pText3 = "";
			this.lblSummary1_1.Size = new System.Drawing.Size(87, 21);
			this.lblSummary1_1.TabIndex = 0;
			this.lblSummary1_1.Text = "Aktivitet";
			this.lblSummary1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary1_1.UseCompatibleTextRendering = true;
			// 
			// lblSummary1_2
			// 
			this.lblSummary1_2.AutoSize = true;
			this.lblSummary1_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_2.Int1 = 0;
			this.lblSummary1_2.Location = new System.Drawing.Point(253, 0);
			this.lblSummary1_2.Name = "lblSummary1_2";
			this.lblSummary1_2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary1_2.pText1 = "";
			this.lblSummary1_2.pText2 = "";
			this.lblSummary1_2.pText3 = "";
			this.lblSummary1_2.Size = new System.Drawing.Size(94, 21);
			this.lblSummary1_2.TabIndex = 1;
			this.lblSummary1_2.Text = "Timmar";
			this.lblSummary1_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary1_2.UseCompatibleTextRendering = true;
			// 
			// lblSummary1_3
			// 
			this.lblSummary1_3.AutoSize = true;
			this.lblSummary1_3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_3.Int1 = 0;
			this.lblSummary1_3.Location = new System.Drawing.Point(353, 0);
			this.lblSummary1_3.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary1_3.Name = "lblSummary1_3";
			this.lblSummary1_3.pText1 = "";
			this.lblSummary1_3.pText2 = "";
			this.lblSummary1_3.pText3 = "";
			this.lblSummary1_3.Size = new System.Drawing.Size(87, 21);
			this.lblSummary1_3.TabIndex = 2;
			this.lblSummary1_3.Text = "Löner";
			this.lblSummary1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary1_3.UseCompatibleTextRendering = true;
			// 
			// lblSummary1_4
			// 
			this.lblSummary1_4.AutoSize = true;
			this.lblSummary1_4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_4.Int1 = 0;
			this.lblSummary1_4.Location = new System.Drawing.Point(453, 0);
			this.lblSummary1_4.Name = "lblSummary1_4";
			this.lblSummary1_4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary1_4.pText1 = "";
			this.lblSummary1_4.pText2 = "";
			this.lblSummary1_4.pText3 = "";
			this.lblSummary1_4.Size = new System.Drawing.Size(94, 21);
			this.lblSummary1_4.TabIndex = 3;
			this.lblSummary1_4.Text = "Timmar";
			this.lblSummary1_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary1_4.UseCompatibleTextRendering = true;
			// 
			// lblSummary1_5
			// 
			this.lblSummary1_5.AutoSize = true;
			this.lblSummary1_5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_5.Int1 = 0;
			this.lblSummary1_5.Location = new System.Drawing.Point(553, 0);
			this.lblSummary1_5.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary1_5.Name = "lblSummary1_5";
			this.lblSummary1_5.pText1 = "";
			this.lblSummary1_5.pText2 = "";
			this.lblSummary1_5.pText3 = "";
			this.lblSummary1_5.Size = new System.Drawing.Size(87, 21);
			this.lblSummary1_5.TabIndex = 4;
			this.lblSummary1_5.Text = "Löner";
			this.lblSummary1_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary1_5.UseCompatibleTextRendering = true;
			// 
			// lblSummary1_6
			// 
			this.lblSummary1_6.AutoSize = true;
			this.lblSummary1_6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary1_6.Int1 = 0;
			this.lblSummary1_6.Location = new System.Drawing.Point(653, 0);
			this.lblSummary1_6.Name = "lblSummary1_6";
			this.lblSummary1_6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary1_6.pText1 = "";
			this.lblSummary1_6.pText2 = "";
			this.lblSummary1_6.pText3 = "";
			this.lblSummary1_6.Size = new System.Drawing.Size(94, 21);
			this.lblSummary1_6.TabIndex = 5;
			this.lblSummary1_6.Text = "Timmar";
			this.lblSummary1_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary1_6.UseCompatibleTextRendering = true;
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
			// pnlSummary2
			// 
			this.pnlSummary2.Controls.Add(this.tlpSummary2);
			this.pnlSummary2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSummary2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlSummary2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlSummary2.Location = new System.Drawing.Point(0, 147);
			this.pnlSummary2.Name = "pnlSummary2";
			this.pnlSummary2.Size = new System.Drawing.Size(1169, 21);
			this.pnlSummary2.TabIndex = 185;
			// 
			// tlpSummary2
			// 
			this.tlpSummary2.ColumnCount = 8;
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.tlpSummary2.Controls.Add(this.lblSummary2_7, 0, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_1, 1, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_2, 2, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_3, 3, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_4, 4, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_5, 5, 0);
			this.tlpSummary2.Controls.Add(this.lblSummary2_6, 6, 0);
			this.tlpSummary2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSummary2.Location = new System.Drawing.Point(0, 0);
			this.tlpSummary2.Name = "tlpSummary2";
			this.tlpSummary2.RowCount = 1;
			this.tlpSummary2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpSummary2.Size = new System.Drawing.Size(1169, 21);
			this.tlpSummary2.TabIndex = 0;
			// 
			// lblSummary2_1
			// 
			this.lblSummary2_1.AutoSize = true;
			this.lblSummary2_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_1.Int1 = 0;
			this.lblSummary2_1.Location = new System.Drawing.Point(153, 0);
			this.lblSummary2_1.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary2_1.Name = "lblSummary2_1";
			this.lblSummary2_1.pText1 = "";
			this.lblSummary2_1.pText2 = "";
			this.lblSummary2_1.pText3 = "";
			this.lblSummary2_1.Size = new System.Drawing.Size(87, 21);
			this.lblSummary2_1.TabIndex = 0;
			this.lblSummary2_1.Text = "Aktivitet";
			this.lblSummary2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary2_1.UseCompatibleTextRendering = true;
			// 
			// lblSummary2_2
			// 
			this.lblSummary2_2.AutoSize = true;
			this.lblSummary2_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_2.Int1 = 0;
			this.lblSummary2_2.Location = new System.Drawing.Point(253, 0);
			this.lblSummary2_2.Name = "lblSummary2_2";
			this.lblSummary2_2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary2_2.pText1 = "";
			this.lblSummary2_2.pText2 = "";
			this.lblSummary2_2.pText3 = "";
			this.lblSummary2_2.Size = new System.Drawing.Size(94, 21);
			this.lblSummary2_2.TabIndex = 1;
			this.lblSummary2_2.Text = "Timmar";
			this.lblSummary2_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary2_2.UseCompatibleTextRendering = true;
			// 
			// lblSummary2_3
			// 
			this.lblSummary2_3.AutoSize = true;
			this.lblSummary2_3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_3.Int1 = 0;
			this.lblSummary2_3.Location = new System.Drawing.Point(353, 0);
			this.lblSummary2_3.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary2_3.Name = "lblSummary2_3";
			this.lblSummary2_3.pText1 = "";
			this.lblSummary2_3.pText2 = "";
			this.lblSummary2_3.pText3 = "";
			this.lblSummary2_3.Size = new System.Drawing.Size(87, 21);
			this.lblSummary2_3.TabIndex = 2;
			this.lblSummary2_3.Text = "Löner";
			this.lblSummary2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary2_3.UseCompatibleTextRendering = true;
			// 
			// lblSummary2_4
			// 
			this.lblSummary2_4.AutoSize = true;
			this.lblSummary2_4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_4.Int1 = 0;
			this.lblSummary2_4.Location = new System.Drawing.Point(453, 0);
			this.lblSummary2_4.Name = "lblSummary2_4";
			this.lblSummary2_4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary2_4.pText1 = "";
			this.lblSummary2_4.pText2 = "";
			this.lblSummary2_4.pText3 = "";
			this.lblSummary2_4.Size = new System.Drawing.Size(94, 21);
			this.lblSummary2_4.TabIndex = 3;
			this.lblSummary2_4.Text = "Timmar";
			this.lblSummary2_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary2_4.UseCompatibleTextRendering = true;
			// 
			// lblSummary2_5
			// 
			this.lblSummary2_5.AutoSize = true;
			this.lblSummary2_5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_5.Int1 = 0;
			this.lblSummary2_5.Location = new System.Drawing.Point(553, 0);
			this.lblSummary2_5.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary2_5.Name = "lblSummary2_5";
			this.lblSummary2_5.pText1 = "";
			this.lblSummary2_5.pText2 = "";
			this.lblSummary2_5.pText3 = "";
			this.lblSummary2_5.Size = new System.Drawing.Size(87, 21);
			this.lblSummary2_5.TabIndex = 4;
			this.lblSummary2_5.Text = "Löner";
			this.lblSummary2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary2_5.UseCompatibleTextRendering = true;
			// 
			// lblSummary2_6
			// 
			this.lblSummary2_6.AutoSize = true;
			this.lblSummary2_6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_6.Int1 = 0;
			this.lblSummary2_6.Location = new System.Drawing.Point(653, 0);
			this.lblSummary2_6.Name = "lblSummary2_6";
			this.lblSummary2_6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary2_6.pText1 = "";
			this.lblSummary2_6.pText2 = "";
			this.lblSummary2_6.pText3 = "";
			this.lblSummary2_6.Size = new System.Drawing.Size(94, 21);
			this.lblSummary2_6.TabIndex = 5;
			this.lblSummary2_6.Text = "Timmar";
			this.lblSummary2_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary2_6.UseCompatibleTextRendering = true;
			this.lblSummary2_6.Click += new System.EventHandler(this.pLabel32_Click);
			// 
			// lblSummary2_7
			// 
			this.lblSummary2_7.AutoSize = true;
			this.lblSummary2_7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary2_7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblSummary2_7.Int1 = 0;
			this.lblSummary2_7.Location = new System.Drawing.Point(3, 0);
			this.lblSummary2_7.Name = "lblSummary2_7";
			this.lblSummary2_7.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.lblSummary2_7.pText1 = "";
			this.lblSummary2_7.pText2 = "";
			this.lblSummary2_7.pText3 = "";
			this.lblSummary2_7.Size = new System.Drawing.Size(144, 21);
			this.lblSummary2_7.TabIndex = 7;
			this.lblSummary2_7.Text = "Ekonomidata";
			this.lblSummary2_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary2_7.UseCompatibleTextRendering = true;
			this.lblSummary2_7.Click += new System.EventHandler(this.pLabel33_Click);
			// 
			// pnlSummary3
			// 
			this.pnlSummary3.Controls.Add(this.tlpSummary3);
			this.pnlSummary3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSummary3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlSummary3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlSummary3.Location = new System.Drawing.Point(0, 189);
			this.pnlSummary3.Name = "pnlSummary3";
			this.pnlSummary3.Size = new System.Drawing.Size(1169, 34);
			this.pnlSummary3.TabIndex = 186;
			// 
			// tlpSummary3
			// 
			this.tlpSummary3.ColumnCount = 8;
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpSummary3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
			this.tlpSummary3.Controls.Add(this.lblSummary3_1, 1, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_2, 2, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_3, 3, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_4, 4, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_5, 5, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_6, 6, 0);
			this.tlpSummary3.Controls.Add(this.lblSummary3_7, 0, 0);
			this.tlpSummary3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSummary3.Location = new System.Drawing.Point(0, 0);
			this.tlpSummary3.Name = "tlpSummary3";
			this.tlpSummary3.RowCount = 1;
			this.tlpSummary3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpSummary3.Size = new System.Drawing.Size(1169, 34);
			this.tlpSummary3.TabIndex = 0;
			// 
			// lblSummary3_1
			// 
			this.lblSummary3_1.AutoSize = true;
			this.lblSummary3_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_1.Int1 = 0;
			this.lblSummary3_1.Location = new System.Drawing.Point(153, 0);
			this.lblSummary3_1.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary3_1.Name = "lblSummary3_1";
			this.lblSummary3_1.pText1 = "";
			this.lblSummary3_1.pText2 = "";
			this.lblSummary3_1.pText3 = "";
			this.lblSummary3_1.Size = new System.Drawing.Size(87, 34);
			this.lblSummary3_1.TabIndex = 0;
			this.lblSummary3_1.Text = "Aktivitet";
			this.lblSummary3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary3_1.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_2
			// 
			this.lblSummary3_2.AutoSize = true;
			this.lblSummary3_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_2.Int1 = 0;
			this.lblSummary3_2.Location = new System.Drawing.Point(253, 0);
			this.lblSummary3_2.Name = "lblSummary3_2";
			this.lblSummary3_2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary3_2.pText1 = "";
			this.lblSummary3_2.pText2 = "";
			this.lblSummary3_2.pText3 = "";
			this.lblSummary3_2.Size = new System.Drawing.Size(94, 34);
			this.lblSummary3_2.TabIndex = 1;
			this.lblSummary3_2.Text = "Timmar";
			this.lblSummary3_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary3_2.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_3
			// 
			this.lblSummary3_3.AutoSize = true;
			this.lblSummary3_3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_3.Int1 = 0;
			this.lblSummary3_3.Location = new System.Drawing.Point(353, 0);
			this.lblSummary3_3.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary3_3.Name = "lblSummary3_3";
			this.lblSummary3_3.pText1 = "";
			this.lblSummary3_3.pText2 = "";
			this.lblSummary3_3.pText3 = "";
			this.lblSummary3_3.Size = new System.Drawing.Size(87, 34);
			this.lblSummary3_3.TabIndex = 2;
			this.lblSummary3_3.Text = "Löner";
			this.lblSummary3_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary3_3.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_4
			// 
			this.lblSummary3_4.AutoSize = true;
			this.lblSummary3_4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_4.Int1 = 0;
			this.lblSummary3_4.Location = new System.Drawing.Point(453, 0);
			this.lblSummary3_4.Name = "lblSummary3_4";
			this.lblSummary3_4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary3_4.pText1 = "";
			this.lblSummary3_4.pText2 = "";
			this.lblSummary3_4.pText3 = "";
			this.lblSummary3_4.Size = new System.Drawing.Size(94, 34);
			this.lblSummary3_4.TabIndex = 3;
			this.lblSummary3_4.Text = "Timmar";
			this.lblSummary3_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary3_4.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_5
			// 
			this.lblSummary3_5.AutoSize = true;
			this.lblSummary3_5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_5.Int1 = 0;
			this.lblSummary3_5.Location = new System.Drawing.Point(553, 0);
			this.lblSummary3_5.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.lblSummary3_5.Name = "lblSummary3_5";
			this.lblSummary3_5.pText1 = "";
			this.lblSummary3_5.pText2 = "";
			this.lblSummary3_5.pText3 = "";
			this.lblSummary3_5.Size = new System.Drawing.Size(87, 34);
			this.lblSummary3_5.TabIndex = 4;
			this.lblSummary3_5.Text = "Löner";
			this.lblSummary3_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary3_5.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_6
			// 
			this.lblSummary3_6.AutoSize = true;
			this.lblSummary3_6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_6.Int1 = 0;
			this.lblSummary3_6.Location = new System.Drawing.Point(653, 0);
			this.lblSummary3_6.Name = "lblSummary3_6";
			this.lblSummary3_6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblSummary3_6.pText1 = "";
			this.lblSummary3_6.pText2 = "";
			this.lblSummary3_6.pText3 = "";
			this.lblSummary3_6.Size = new System.Drawing.Size(94, 34);
			this.lblSummary3_6.TabIndex = 5;
			this.lblSummary3_6.Text = "Timmar";
			this.lblSummary3_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSummary3_6.UseCompatibleTextRendering = true;
			// 
			// lblSummary3_7
			// 
			this.lblSummary3_7.AutoSize = true;
			this.lblSummary3_7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSummary3_7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblSummary3_7.Int1 = 0;
			this.lblSummary3_7.Location = new System.Drawing.Point(3, 0);
			this.lblSummary3_7.Name = "lblSummary3_7";
			this.lblSummary3_7.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.lblSummary3_7.pText1 = "";
			this.lblSummary3_7.pText2 = "";
			this.lblSummary3_7.pText3 = "";
			this.lblSummary3_7.Size = new System.Drawing.Size(144, 34);
			this.lblSummary3_7.TabIndex = 6;
			this.lblSummary3_7.Text = "lblSummary3_7";
			this.lblSummary3_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSummary3_7.UseCompatibleTextRendering = true;
			// 
			// tbtnLocation
			// 
			this.tbtnLocation.BackColor = System.Drawing.Color.Transparent;
			this.tbtnLocation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.tbtnLocation.Checked = false;
			this.tbtnLocation.Down = false;
			this.tbtnLocation.FlatAppearance.BorderSize = 0;
			this.tbtnLocation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.tbtnLocation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.tbtnLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbtnLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.tbtnLocation.FormNameToStart = "";
			this.tbtnLocation.Image = global::ima.Properties.Resources.document_add;
			this.tbtnLocation.Location = new System.Drawing.Point(660, 74);
			this.tbtnLocation.Name = "tbtnLocation";
			this.tbtnLocation.RightName = "";
			this.tbtnLocation.Size = new System.Drawing.Size(22, 22);
			this.tbtnLocation.TabIndex = 187;
			this.tbtnLocation.TabStop = false;
			this.tbtnLocation.UseVisualStyleBackColor = false;
			this.tbtnLocation.Click += new System.EventHandler(this.pButtonOpenLocation_Click);
			// 
			// pnlHeader
			// 
			this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHeader.Controls.Add(this.pToolBtnEditMemo);
			this.pnlHeader.Controls.Add(this.txtInfo);
			this.pnlHeader.Controls.Add(this.lblInfo);
			this.pnlHeader.Controls.Add(this.chkNoCreator);
			this.pnlHeader.Controls.Add(this.pToolBtnDelete);
			this.pnlHeader.Controls.Add(this.cbxResponsable);
			this.pnlHeader.Controls.Add(this.cbxContr_Location);
			this.pnlHeader.Controls.Add(this.dtpDateBegin);
			this.pnlHeader.Controls.Add(this.dtpDateEnd);
			this.pnlHeader.Controls.Add(this.txtPriceGross);
			this.pnlHeader.Controls.Add(this.txtVariance);
			this.pnlHeader.Controls.Add(this.txtCostPlace);
			this.pnlHeader.Controls.Add(this.txtSecondDocNumber);
			this.pnlHeader.Controls.Add(this.ucDocNumber);
			this.pnlHeader.Controls.Add(this.tbtnLocation);
			this.pnlHeader.Controls.Add(this.lblSecondDocNumber);
			this.pnlHeader.Controls.Add(this.lblDateBegin);
			this.pnlHeader.Controls.Add(this.lblDateEnd);
			this.pnlHeader.Controls.Add(this.txtManagerName);
			this.pnlHeader.Controls.Add(this.lblManagerName);
			this.pnlHeader.Controls.Add(this.dtpTimeBegin);
			this.pnlHeader.Controls.Add(this.tbtnContract);
			this.pnlHeader.Controls.Add(this.dtpTimeEnd);
			this.pnlHeader.Controls.Add(this.tbtnContact);
			this.pnlHeader.Controls.Add(this.lblManager);
			this.pnlHeader.Controls.Add(this.tbtnResponsable);
			this.pnlHeader.Controls.Add(this.cbxManager);
			this.pnlHeader.Controls.Add(this.cbxConference);
			this.pnlHeader.Controls.Add(this.lblContract);
			this.pnlHeader.Controls.Add(this.dtpReturnEnd_Time);
			this.pnlHeader.Controls.Add(this.cbxContract);
			this.pnlHeader.Controls.Add(this.dtpDispatchBegin_Time);
			this.pnlHeader.Controls.Add(this.lblVatKey);
			this.pnlHeader.Controls.Add(this.dtpRetunrEnd_Date);
			this.pnlHeader.Controls.Add(this.cbxVatKeys);
			this.pnlHeader.Controls.Add(this.lblReturnEnd);
			this.pnlHeader.Controls.Add(this.lblLocation);
			this.pnlHeader.Controls.Add(this.dtpDispatchBegin_Date);
			this.pnlHeader.Controls.Add(this.lblResponsable);
			this.pnlHeader.Controls.Add(this.lblDispatchBegin);
			this.pnlHeader.Controls.Add(this.tbtnPartner);
			this.pnlHeader.Controls.Add(this.cbxCurrency);
			this.pnlHeader.Controls.Add(this.lblPartner);
			this.pnlHeader.Controls.Add(this.lblCurrency);
			this.pnlHeader.Controls.Add(this.cbxPartner);
			this.pnlHeader.Controls.Add(this.lblPriceGross);
			this.pnlHeader.Controls.Add(this.lblContact);
			this.pnlHeader.Controls.Add(this.cbxContact);
			this.pnlHeader.Controls.Add(this.lblContrLocation);
			this.pnlHeader.Controls.Add(this.dtpDate);
			this.pnlHeader.Controls.Add(this.lblDate);
			this.pnlHeader.Controls.Add(this.cbxLocation);
			this.pnlHeader.Controls.Add(this.lblPriceNetCurrency);
			this.pnlHeader.Controls.Add(this.pLabel6);
			this.pnlHeader.Controls.Add(this.txtPriceNet);
			this.pnlHeader.Controls.Add(this.lblVariance);
			this.pnlHeader.Controls.Add(this.lblPriceNet);
			this.pnlHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlHeader.Location = new System.Drawing.Point(2, 24);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(1169, 408);
			this.pnlHeader.TabIndex = 0;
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
			this.pToolBtnEditMemo.Click += new System.EventHandler(this.btnOwnObservation_Click);
			// 
			// txtInfo
			// 
			this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInfo.BackColor = System.Drawing.Color.White;
			this.txtInfo.DefaultValue = double.NaN;
			this.txtInfo.Font = new System.Drawing.Font("Arial", 9F);
			this.txtInfo.Location = new System.Drawing.Point(719, 75);
			this.txtInfo.MaxLength = 255;
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.pColor = System.Drawing.Color.White;
			this.txtInfo.pFont = new System.Drawing.Font("Arial", 9F);
			this.txtInfo.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtInfo.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.txtInfo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtInfo.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.txtInfo.pText1 = "";
			this.txtInfo.pText2 = "";
			this.txtInfo.pText3 = "";
			this.txtInfo.pType = TEditType.etText;
			this.txtInfo.ReadOnly = true;
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtInfo.Size = new System.Drawing.Size(438, 323);
			this.txtInfo.TabIndex = 190;
			this.txtInfo.Value = "";
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Int1 = 0;
			this.lblInfo.Location = new System.Drawing.Point(761, 53);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.pText1 = "";
			this.lblInfo.pText2 = "";
			this.lblInfo.pText3 = "";
			this.lblInfo.Size = new System.Drawing.Size(50, 19);
			this.lblInfo.TabIndex = 191;
			this.lblInfo.Text = "Anteckn";
			this.lblInfo.UseCompatibleTextRendering = true;
			// 
			// chkNoCreator
			// 
			this.chkNoCreator.Location = new System.Drawing.Point(687, 24);
			this.chkNoCreator.Name = "chkNoCreator";
			this.chkNoCreator.Size = new System.Drawing.Size(214, 24);
			this.chkNoCreator.TabIndex = 189;
			this.chkNoCreator.Text = "Koppla ihop med Avbrottsärende";
			this.chkNoCreator.UseVisualStyleBackColor = true;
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
			this.pToolBtnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlButtons.AutoSize = true;
			this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
			this.pnlButtons.Controls.Add(this.btnUnconfirm);
			this.pnlButtons.Controls.Add(this.btnSave);
			this.pnlButtons.Controls.Add(this.btnOption);
			this.pnlButtons.Controls.Add(this.btnConfirmed);
			this.pnlButtons.Controls.Add(this.btnBook);
			this.pnlButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlButtons.Location = new System.Drawing.Point(52, 3);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(693, 29);
			this.pnlButtons.TabIndex = 7;
			// 
			// btnUnconfirm
			// 
			this.btnUnconfirm.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnUnconfirm.Image = global::ima.Properties.Resources.delete2;
			this.btnUnconfirm.Location = new System.Drawing.Point(17, 0);
			this.btnUnconfirm.Name = "btnUnconfirm";
			this.btnUnconfirm.Size = new System.Drawing.Size(143, 29);
			this.btnUnconfirm.TabIndex = 12;
			this.btnUnconfirm.Text = "Ta bort avb.sed";
			this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUnconfirm.UseVisualStyleBackColor = true;
			this.btnUnconfirm.Click += new System.EventHandler(this.btnUnconfirm_Click);
			// 
			// btnSave
			// 
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSave.Location = new System.Drawing.Point(160, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(143, 29);
			this.btnSave.TabIndex = 11;
			this.btnSave.Text = "&Nytt";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cpDetails
			// 
			this.cpDetails.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.cpDetails.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.cpDetails.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpDetails.Controls.Add(this.pnlHeader);
			this.cpDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpDetails.FullHeight = 434;
			this.cpDetails.FullWidth = 200;
			this.cpDetails.Int1 = 0;
			this.cpDetails.Int2 = 0;
			this.cpDetails.Int3 = 0;
			this.cpDetails.Int4 = 0;
			this.cpDetails.Location = new System.Drawing.Point(0, 0);
			this.cpDetails.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.cpDetails.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.cpDetails.Name = "cpDetails";
			this.cpDetails.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpDetails.Size = new System.Drawing.Size(1169, 434);
			this.cpDetails.Str1 = null;
			this.cpDetails.Str2 = null;
			this.cpDetails.Str3 = null;
			this.cpDetails.Str4 = null;
			this.cpDetails.TabIndex = 187;
			this.cpDetails.Title = "Minne";
			this.cpDetails.TitleFont = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpDetails.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.cpDetails.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.cpDetails.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlPositions);
			this.pnlMain.Controls.Add(this.pnlDetails);
			this.pnlMain.Controls.Add(this.pnlSummary2);
			this.pnlMain.Controls.Add(this.pnlSummary1);
			this.pnlMain.Controls.Add(this.pnlSummary3);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMain.Location = new System.Drawing.Point(0, 434);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1169, 223);
			this.pnlMain.TabIndex = 188;
			// 
			// pnlDetails
			// 
			this.pnlDetails.Controls.Add(this.pLabel12);
			this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetails.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDetails.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDetails.Location = new System.Drawing.Point(0, 0);
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(1169, 22);
			this.pnlDetails.TabIndex = 187;
			// 
			// dlgHavsEvent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1169, 693);
			this.ControlBox = true;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.cpDetails);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(956, 39);
			this.Name = "dlgHavsEvent";
			this.SaveSettings = true;
			this.Text = "Skapa ärende";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgHavsEvent_FormClosing);
			this.Load += new System.EventHandler(this.dlgHavsEvent_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HotelEventFunctSelect_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cpDetails, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel1.PerformLayout();
			this.pPanel3.ResumeLayout(false);
			this.pnlPositions.ResumeLayout(false);
			this.pnlPositions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPositions)).EndInit();
			this.tsPositions.ResumeLayout(false);
			this.tsPositions.PerformLayout();
			this.pnlSummary1.ResumeLayout(false);
			this.tlpSummary1.ResumeLayout(false);
			this.tlpSummary1.PerformLayout();
			this.pnlSummary2.ResumeLayout(false);
			this.tlpSummary2.ResumeLayout(false);
			this.tlpSummary2.PerformLayout();
			this.pnlSummary3.ResumeLayout(false);
			this.tlpSummary3.ResumeLayout(false);
			this.tlpSummary3.PerformLayout();
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.cpDetails.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
