using pCommon;
using pComponents;

namespace ima
{
  public partial class dlgSalesLineEdit
  {
    #region Windows Form Designer generated code

        private pToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton miSerial;
        private System.Windows.Forms.ToolStripButton miLocation;
        private System.Windows.Forms.ToolStripButton miSQLSelect;
        private System.Windows.Forms.ToolStripButton miSheetDetail;
        private System.Windows.Forms.ToolStripButton miDosHermStatus;
        private pPanel panelMain;
        private pToolButton pToolButton25;
        private pLabel pLabel11;
        private pToolButton pToolButton294;
        private pLabel pLabel416;
        private pPanel panel28;
        private pTextBox peInVat;
        private pLabel pLabel383;
        private pTextBox peAmountin;
        private pLabel pLabel385;
        private pTextBox peDiscProc;
        private pLabel pLabel408;
        private pPanel panel30;
        private pTextBox peTaxInvoiceAmount;
        private pLabel pLabel433;
        private pTextBox peTaxInvoiceVat;
        private pLabel pLabel435;
        private pTextBox peTaxInvoiceTotal;
        private pLabel pLabel436;
        private pPanel panel31;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel panel32;
        private pTextBox peOutVat;
        private pLabel pLabel28;
        private pPanel panel33;
        private pTextBox peVatAmountMy;
        private pLabel pLabel36;
        private pPanel panel34;
        private pLabel pLabel404;
        private pTextBox peDiffCurr;
        private pPanel panel36;
        private pLabel pLabel414;
        private pTextBox peExRate;
        private pTextBox peAmountCurrency;
        private pLabel pLabel432;
        private pLabel pLabel312;
        private pMultiColumnCombo cbxCurrency;
        private pPanel panel26;
        private pLabel pLabel437;
        private pTextBox peOtherAmount;
        private pMultiColumnCombo peTaxInvoiceNumber;
        private pLabel pLabel434;
        private pLabel pLabel417;
        private pLabel pLabel419;
        private pTextBox peForAmount;
        private pMultiColumnCombo cbxVadato;
        private pLabel pLabel424;
        private pPanel panel25;
        private pLabel pLabel26;
        private pTextBox peVadatoValue;
        private pLabel pLabel8;
        private pTextBox peDocStatus;
        private pLabel pLabel7;
        private pPanel panel23;
        private pMultiColumnCombo cbxLocType;
        private pLabel pLabel35;
        private pToolButton pToolButton294A;
        private pPanel panel29;
        private pLabel pLabel5;
        private pLabel pLabel6;
        private pCheckBox chkOption1;
        private pMultiColumnCombo cbxSubItem;
        private pLabel pLabel10;
        private pCheckBox chkOption3;
        private pCheckBox chkOption2;
        private pMultiColumnCombo cbxItem;
        private pToolButton pToolButton4;
        private pLabel pLabel3;
        private pPanel panel27;
        private pToolButton pToolButton2;
        private pLabel pLabel30;
        private pToolButton pToolButton1;
        private pSpecialDateTimePicker sdAccounting;
        private pSpecialDateTimePicker sdChanged;
        private pLabel pLabel40;
        private pLabel pLabel1;
        private pMultiColumnCombo cbxOrderType;
        private pLabel pLabel4;
        private pToolButton pToolButton3;
        private pPanel panel24;
        private pCheckBox chkCredit;
        private pLabel pLabel9;
        private pMultiColumnCombo pMultiColumnCombo1;
        private pLabel pLabel38;
        private pToolTip toolTip;

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesLineEdit));
      toolStrip = new pToolStrip();
      miSerial = new System.Windows.Forms.ToolStripButton();
      miLocation = new System.Windows.Forms.ToolStripButton();
      miSQLSelect = new System.Windows.Forms.ToolStripButton();
      miSheetDetail = new System.Windows.Forms.ToolStripButton();
      miDosHermStatus = new System.Windows.Forms.ToolStripButton();
      panel1 = new pPanel();
      panelMain = new pPanel();
      pToolButton25 = new pToolButton();
      cbxWorkNumber = new pMultiColumnCombo();
      cbxSpendPlace = new pMultiColumnCombo();
      pLabel11 = new pLabel();
      pToolButton294 = new pToolButton();
      pLabel416 = new pLabel();
      panel28 = new pPanel();
      peInVat = new pTextBox();
      pLabel383 = new pLabel();
      peAmountin = new pTextBox();
      pLabel385 = new pLabel();
      peDiscProc = new pTextBox();
      pLabel408 = new pLabel();
      panel30 = new pPanel();
      peTaxInvoiceAmount = new pTextBox();
      pLabel433 = new pLabel();
      peTaxInvoiceVat = new pTextBox();
      pLabel435 = new pLabel();
      peTaxInvoiceTotal = new pTextBox();
      pLabel436 = new pLabel();
      panel31 = new pPanel();
      pTableLayoutPanel1 = new pTableLayoutPanel();
      panel32 = new pPanel();
      peOutVat = new pTextBox();
      pLabel28 = new pLabel();
      panel33 = new pPanel();
      peVatAmountMy = new pTextBox();
      pLabel36 = new pLabel();
      panel34 = new pPanel();
      pLabel404 = new pLabel();
      peDiffCurr = new pTextBox();
      panel36 = new pPanel();
      pLabel414 = new pLabel();
      peExRate = new pTextBox();
      peAmountCurrency = new pTextBox();
      pLabel432 = new pLabel();
      pLabel312 = new pLabel();
      cbxCurrency = new pMultiColumnCombo();
      panel26 = new pPanel();
      pLabel437 = new pLabel();
      peOtherAmount = new pTextBox();
      peTaxInvoiceNumber = new pMultiColumnCombo();
      pLabel434 = new pLabel();
      cbxVatKeys = new pMultiColumnCombo();
      pLabel417 = new pLabel();
      pLabel419 = new pLabel();
      peForAmount = new pTextBox();
      cbxVadato = new pMultiColumnCombo();
      pLabel424 = new pLabel();
      panel25 = new pPanel();
      pLabel26 = new pLabel();
      peVadatoValue = new pTextBox();
      pLabel8 = new pLabel();
      peDocStatus = new pTextBox();
      pLabel7 = new pLabel();
      panel23 = new pPanel();
      cbxLocType = new pMultiColumnCombo();
      pLabel35 = new pLabel();
      pToolButton294A = new pToolButton();
      panel29 = new pPanel();
      pLabel5 = new pLabel();
      pLabel6 = new pLabel();
      chkOption1 = new pCheckBox();
      cbxSubItem = new pMultiColumnCombo();
      pLabel10 = new pLabel();
      chkOption3 = new pCheckBox();
      chkOption2 = new pCheckBox();
      cbxItem = new pMultiColumnCombo();
      pToolButton4 = new pToolButton();
      pLabel3 = new pLabel();
      panel27 = new pPanel();
      pToolButton2 = new pToolButton();
      pLabel30 = new pLabel();
      pToolButton1 = new pToolButton();
      sdAccounting = new pSpecialDateTimePicker();
      sdChanged = new pSpecialDateTimePicker();
      pLabel40 = new pLabel();
      pLabel1 = new pLabel();
      cbxOrderType = new pMultiColumnCombo();
      pLabel4 = new pLabel();
      pToolButton3 = new pToolButton();
      panel24 = new pPanel();
      chkCredit = new pCheckBox();
      cbxDocType = new pComboBox();
      pLabel9 = new pLabel();
      pMultiColumnCombo1 = new pMultiColumnCombo();
      pLabel38 = new pLabel();
      toolTip = new pToolTip(components);
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      toolStrip.SuspendLayout();
      panel1.SuspendLayout();
      panelMain.SuspendLayout();
      panel28.SuspendLayout();
      panel30.SuspendLayout();
      panel31.SuspendLayout();
      pTableLayoutPanel1.SuspendLayout();
      panel32.SuspendLayout();
      panel33.SuspendLayout();
      panel34.SuspendLayout();
      panel36.SuspendLayout();
      panel26.SuspendLayout();
      panel25.SuspendLayout();
      panel23.SuspendLayout();
      panel29.SuspendLayout();
      panel27.SuspendLayout();
      panel24.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      pPanel1.GradientDirection = TGradientDirection.gdVerticalHalf;
      pPanel1.Location = new System.Drawing.Point(0, 683);
      pPanel1.Size = new System.Drawing.Size(848, 36);
      // 
      // btnOK
      // 
      btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      pPanel3.GradientDirection = TGradientDirection.gdVerticalHalf;
      pPanel3.Location = new System.Drawing.Point(648, 1);
      pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "id48_client_details.png");
      this.imlGridMenu.Images.SetKeyName(1, "Pounage_Percentage.png");
      this.imlGridMenu.Images.SetKeyName(2, "Yergan_Term_Design12x12.png");
      this.imlGridMenu.Images.SetKeyName(3, "Product_Option_Add.png");
      this.imlGridMenu.Images.SetKeyName(4, "cash-register-username.png");
      // 
      // toolStrip
      // 
      this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
      this.toolStrip.GradientDirection = TGradientDirection.gdVerticalHalf;
      this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSerial,
            this.miLocation,
            this.miSQLSelect,
            this.miSheetDetail,
            this.miDosHermStatus});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStrip.Size = new System.Drawing.Size(848, 31);
      this.toolStrip.TabIndex = 6;
      this.toolStrip.Text = "toolStrip";
      // 
      // miSerial
      // 
      this.miSerial.Image = global::ima.Properties.Resources.serials_enabled;
      this.miSerial.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miSerial.Name = "miSerial";
      this.miSerial.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.miSerial.Size = new System.Drawing.Size(124, 20);
      this.miSerial.Text = "Сериен N / ШЗ";
      this.miSerial.Click += new System.EventHandler(this.miSerial_Click);
      // 
      // miLocation
      // 
      this.miLocation.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
      this.miLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miLocation.Name = "miLocation";
      this.miLocation.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.miLocation.Size = new System.Drawing.Size(122, 20);
      this.miLocation.Text = "Местонахождение";
      this.miLocation.Click += new System.EventHandler(this.miLocation_Click);
      // 
      // miSQLSelect
      // 
      this.miSQLSelect.Image = global::ima.Properties.Resources.SQL_Script_Configuration;
      this.miSQLSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miSQLSelect.Name = "miSQLSelect";
      this.miSQLSelect.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.miSQLSelect.Size = new System.Drawing.Size(80, 20);
      this.miSQLSelect.Text = "SQL SELECT";
      this.miSQLSelect.Click += new System.EventHandler(this.miSQLSelect_Click);
      // 
      // miSheetDetail
      // 
      this.miSheetDetail.Image = global::ima.Properties.Resources.eie;
      this.miSheetDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miSheetDetail.Name = "miSheetDetail";
      this.miSheetDetail.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.miSheetDetail.Size = new System.Drawing.Size(176, 20);
      this.miSheetDetail.Text = "Образц X Нивелация X Месо";
      this.miSheetDetail.Click += new System.EventHandler(this.miSheetDetail_Click);
      // 
      // miDosHermStatus
      // 
      this.miDosHermStatus.Image = global::ima.Properties.Resources.server_document;
      this.miDosHermStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.miDosHermStatus.Name = "miDosHermStatus";
      this.miDosHermStatus.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.miDosHermStatus.Size = new System.Drawing.Size(140, 20);
      this.miDosHermStatus.Text = "9-ка статус история";
      this.miDosHermStatus.Click += new System.EventHandler(this.miDosHermStatus_Click);
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.panelMain);
      this.panel1.Controls.Add(this.panel28);
      this.panel1.Controls.Add(this.panel30);
      this.panel1.Controls.Add(this.panel31);
      this.panel1.Controls.Add(this.panel26);
      this.panel1.Controls.Add(this.panel25);
      this.panel1.Controls.Add(this.panel23);
      this.panel1.Controls.Add(this.panel29);
      this.panel1.Controls.Add(this.panel27);
      this.panel1.Controls.Add(this.panel24);
      this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel1.Location = new System.Drawing.Point(0, 30);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(848, 652);
      this.panel1.TabIndex = 7;
      // 
      // panelMain
      // 
      this.panelMain.Controls.Add(this.pToolButton25);
      this.panelMain.Controls.Add(this.cbxWorkNumber);
      this.panelMain.Controls.Add(this.cbxSpendPlace);
      this.panelMain.Controls.Add(this.pLabel11);
      this.panelMain.Controls.Add(this.pToolButton294);
      this.panelMain.Controls.Add(this.pLabel416);
      this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panelMain.Location = new System.Drawing.Point(0, 558);
      this.panelMain.Name = "panelMain";
      this.panelMain.Size = new System.Drawing.Size(848, 54);
      this.panelMain.TabIndex = 9;
      // 
      // pToolButton25
      // 
      this.pToolButton25.BackColor = System.Drawing.Color.Transparent;
      this.pToolButton25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolButton25.Checked = false;
      this.pToolButton25.Down = false;
      this.pToolButton25.FlatAppearance.BorderSize = 0;
      this.pToolButton25.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolButton25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolButton25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolButton25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolButton25.FormNameToStart = "";
      this.pToolButton25.Image = global::ima.Properties.Resources.document_add;
      this.pToolButton25.Location = new System.Drawing.Point(568, 24);
      this.pToolButton25.Name = "pToolButton25";
      this.pToolButton25.RightName = "";
      this.pToolButton25.Size = new System.Drawing.Size(22, 22);
      this.pToolButton25.TabIndex = 168;
      this.pToolButton25.TabStop = false;
      this.pToolButton25.UseVisualStyleBackColor = false;
      this.pToolButton25.Click += new System.EventHandler(this.pToolButton25_Click);
      // 
      // cbxWorkNumber
      // 
      this.cbxWorkNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxWorkNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxWorkNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxWorkNumber.columnNames")));
      this.cbxWorkNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxWorkNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxWorkNumber.FormattingEnabled = true;
      this.cbxWorkNumber.Location = new System.Drawing.Point(11, 25);
      this.cbxWorkNumber.Name = "cbxWorkNumber";
      this.cbxWorkNumber.Size = new System.Drawing.Size(253, 23);
      this.cbxWorkNumber.TabIndex = 0;
      // 
      // cbxSpendPlace
      // 
      this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
      this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxSpendPlace.FormattingEnabled = true;
      this.cbxSpendPlace.Location = new System.Drawing.Point(312, 25);
      this.cbxSpendPlace.Name = "cbxSpendPlace";
      this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
      this.cbxSpendPlace.TabIndex = 1;
      // 
      // pLabel11
      // 
      this.pLabel11.Int1 = 0;
      this.pLabel11.Location = new System.Drawing.Point(312, 5);
      this.pLabel11.Name = "pLabel11";
      this.pLabel11.pText1 = "";
      this.pLabel11.pText2 = "";
      this.pLabel11.pText3 = "";
      this.pLabel11.Size = new System.Drawing.Size(253, 17);
      this.pLabel11.TabIndex = 167;
      this.pLabel11.Text = "Място на разход";
      this.pLabel11.UseCompatibleTextRendering = true;
      // 
      // pToolButton294
      // 
      this.pToolButton294.BackColor = System.Drawing.Color.Transparent;
      this.pToolButton294.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolButton294.Checked = false;
      this.pToolButton294.Down = false;
      this.pToolButton294.FlatAppearance.BorderSize = 0;
      this.pToolButton294.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolButton294.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolButton294.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolButton294.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolButton294.FormNameToStart = "";
      this.pToolButton294.Image = global::ima.Properties.Resources.document_add;
      this.pToolButton294.Location = new System.Drawing.Point(270, 24);
      this.pToolButton294.Name = "pToolButton294";
      this.pToolButton294.RightName = "";
      this.pToolButton294.Size = new System.Drawing.Size(22, 22);
      this.pToolButton294.TabIndex = 165;
      this.pToolButton294.TabStop = false;
      this.pToolButton294.UseVisualStyleBackColor = false;
      this.pToolButton294.Click += new System.EventHandler(this.pToolButton294_Click);
      // 
      // pLabel416
      // 
      this.pLabel416.Int1 = 0;
      this.pLabel416.Location = new System.Drawing.Point(11, 5);
      this.pLabel416.Name = "pLabel416";
      this.pLabel416.pText1 = "";
      this.pLabel416.pText2 = "";
      this.pLabel416.pText3 = "";
      this.pLabel416.Size = new System.Drawing.Size(253, 17);
      this.pLabel416.TabIndex = 164;
      this.pLabel416.Text = "Работна сметка";
      this.pLabel416.UseCompatibleTextRendering = true;
      // 
      // panel28
      // 
      this.panel28.Controls.Add(this.peInVat);
      this.panel28.Controls.Add(this.pLabel383);
      this.panel28.Controls.Add(this.peAmountin);
      this.panel28.Controls.Add(this.pLabel385);
      this.panel28.Controls.Add(this.peDiscProc);
      this.panel28.Controls.Add(this.pLabel408);
      this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel28.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel28.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel28.Location = new System.Drawing.Point(0, 510);
      this.panel28.Name = "panel28";
      this.panel28.Size = new System.Drawing.Size(848, 48);
      this.panel28.TabIndex = 8;
      // 
      // peInVat
      // 
      this.peInVat.BackColor = System.Drawing.Color.White;
      this.peInVat.DefaultValue = double.NaN;
      this.peInVat.Enabled = false;
      this.peInVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peInVat.Location = new System.Drawing.Point(11, 23);
      this.peInVat.Name = "peInVat";
      this.peInVat.pAllowNegative = false;
      this.peInVat.pColor = System.Drawing.Color.White;
      this.peInVat.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peInVat.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peInVat.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peInVat.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peInVat.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peInVat.pText1 = "";
      this.peInVat.pText2 = "";
      this.peInVat.pText3 = "";
      this.peInVat.pType = TEditType.etFloat;
      this.peInVat.Size = new System.Drawing.Size(142, 22);
      this.peInVat.TabIndex = 0;
      this.peInVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peInVat.Value = null;
      // 
      // pLabel383
      // 
      this.pLabel383.Int1 = 0;
      this.pLabel383.Location = new System.Drawing.Point(11, 3);
      this.pLabel383.Name = "pLabel383";
      this.pLabel383.pText1 = "";
      this.pLabel383.pText2 = "";
      this.pLabel383.pText3 = "";
      this.pLabel383.Size = new System.Drawing.Size(137, 17);
      this.pLabel383.TabIndex = 153;
      this.pLabel383.Text = "ДДС";
      this.pLabel383.UseCompatibleTextRendering = true;
      // 
      // peAmountin
      // 
      this.peAmountin.BackColor = System.Drawing.Color.White;
      this.peAmountin.DefaultValue = double.NaN;
      this.peAmountin.Enabled = false;
      this.peAmountin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountin.Location = new System.Drawing.Point(180, 23);
      this.peAmountin.Name = "peAmountin";
      this.peAmountin.pAllowNegative = false;
      this.peAmountin.pColor = System.Drawing.Color.White;
      this.peAmountin.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountin.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peAmountin.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountin.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peAmountin.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountin.pText1 = "";
      this.peAmountin.pText2 = "";
      this.peAmountin.pText3 = "";
      this.peAmountin.pType = TEditType.etFloat;
      this.peAmountin.Size = new System.Drawing.Size(142, 22);
      this.peAmountin.TabIndex = 1;
      this.peAmountin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peAmountin.Value = null;
      // 
      // pLabel385
      // 
      this.pLabel385.Int1 = 0;
      this.pLabel385.Location = new System.Drawing.Point(180, 3);
      this.pLabel385.Name = "pLabel385";
      this.pLabel385.pText1 = "";
      this.pLabel385.pText2 = "";
      this.pLabel385.pText3 = "";
      this.pLabel385.Size = new System.Drawing.Size(137, 17);
      this.pLabel385.TabIndex = 157;
      this.pLabel385.Text = "Сума";
      this.pLabel385.UseCompatibleTextRendering = true;
      // 
      // peDiscProc
      // 
      this.peDiscProc.BackColor = System.Drawing.Color.White;
      this.peDiscProc.DefaultValue = double.NaN;
      this.peDiscProc.Enabled = false;
      this.peDiscProc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiscProc.Location = new System.Drawing.Point(331, 23);
      this.peDiscProc.Name = "peDiscProc";
      this.peDiscProc.pAllowNegative = false;
      this.peDiscProc.pColor = System.Drawing.Color.White;
      this.peDiscProc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiscProc.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peDiscProc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiscProc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peDiscProc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiscProc.pText1 = "";
      this.peDiscProc.pText2 = "";
      this.peDiscProc.pText3 = "";
      this.peDiscProc.pType = TEditType.etFloat;
      this.peDiscProc.Size = new System.Drawing.Size(142, 22);
      this.peDiscProc.TabIndex = 2;
      this.peDiscProc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peDiscProc.Value = null;
      // 
      // pLabel408
      // 
      this.pLabel408.Int1 = 0;
      this.pLabel408.Location = new System.Drawing.Point(331, 3);
      this.pLabel408.Name = "pLabel408";
      this.pLabel408.pText1 = "";
      this.pLabel408.pText2 = "";
      this.pLabel408.pText3 = "";
      this.pLabel408.Size = new System.Drawing.Size(137, 17);
      this.pLabel408.TabIndex = 161;
      this.pLabel408.Text = "Отстъпка %";
      this.pLabel408.UseCompatibleTextRendering = true;
      // 
      // panel30
      // 
      this.panel30.Controls.Add(this.peTaxInvoiceAmount);
      this.panel30.Controls.Add(this.pLabel433);
      this.panel30.Controls.Add(this.peTaxInvoiceVat);
      this.panel30.Controls.Add(this.pLabel435);
      this.panel30.Controls.Add(this.peTaxInvoiceTotal);
      this.panel30.Controls.Add(this.pLabel436);
      this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel30.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel30.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel30.Location = new System.Drawing.Point(0, 460);
      this.panel30.Name = "panel30";
      this.panel30.Size = new System.Drawing.Size(848, 50);
      this.panel30.TabIndex = 7;
      // 
      // peTaxInvoiceAmount
      // 
      this.peTaxInvoiceAmount.BackColor = System.Drawing.Color.White;
      this.peTaxInvoiceAmount.DefaultValue = double.NaN;
      this.peTaxInvoiceAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceAmount.Location = new System.Drawing.Point(11, 22);
      this.peTaxInvoiceAmount.Name = "peTaxInvoiceAmount";
      this.peTaxInvoiceAmount.pAllowNegative = false;
      this.peTaxInvoiceAmount.pColor = System.Drawing.Color.White;
      this.peTaxInvoiceAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceAmount.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peTaxInvoiceAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peTaxInvoiceAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceAmount.pText1 = "";
      this.peTaxInvoiceAmount.pText2 = "";
      this.peTaxInvoiceAmount.pText3 = "";
      this.peTaxInvoiceAmount.pType = TEditType.etFloat;
      this.peTaxInvoiceAmount.Size = new System.Drawing.Size(142, 22);
      this.peTaxInvoiceAmount.TabIndex = 0;
      this.peTaxInvoiceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peTaxInvoiceAmount.UseLocalDecimalPlaces = true;
      this.peTaxInvoiceAmount.Value = null;
      this.peTaxInvoiceAmount.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peTaxInvoiceAmount.Leave += new System.EventHandler(this.peTaxInvoiceAmount_Leave);
      // 
      // pLabel433
      // 
      this.pLabel433.Int1 = 0;
      this.pLabel433.Location = new System.Drawing.Point(11, 3);
      this.pLabel433.Name = "pLabel433";
      this.pLabel433.pText1 = "";
      this.pLabel433.pText2 = "";
      this.pLabel433.pText3 = "";
      this.pLabel433.Size = new System.Drawing.Size(160, 17);
      this.pLabel433.TabIndex = 151;
      this.pLabel433.Text = "Сума";
      this.pLabel433.UseCompatibleTextRendering = true;
      // 
      // peTaxInvoiceVat
      // 
      this.peTaxInvoiceVat.BackColor = System.Drawing.Color.White;
      this.peTaxInvoiceVat.DefaultValue = double.NaN;
      this.peTaxInvoiceVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceVat.Location = new System.Drawing.Point(180, 22);
      this.peTaxInvoiceVat.Name = "peTaxInvoiceVat";
      this.peTaxInvoiceVat.pAllowNegative = false;
      this.peTaxInvoiceVat.pColor = System.Drawing.Color.White;
      this.peTaxInvoiceVat.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceVat.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peTaxInvoiceVat.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceVat.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peTaxInvoiceVat.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceVat.pText1 = "";
      this.peTaxInvoiceVat.pText2 = "";
      this.peTaxInvoiceVat.pText3 = "";
      this.peTaxInvoiceVat.pType = TEditType.etFloat;
      this.peTaxInvoiceVat.Size = new System.Drawing.Size(142, 22);
      this.peTaxInvoiceVat.TabIndex = 1;
      this.peTaxInvoiceVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peTaxInvoiceVat.UseLocalDecimalPlaces = true;
      this.peTaxInvoiceVat.Value = null;
      this.peTaxInvoiceVat.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peTaxInvoiceVat.Leave += new System.EventHandler(this.peTaxInvoiceVat_Leave);
      // 
      // pLabel435
      // 
      this.pLabel435.Int1 = 0;
      this.pLabel435.Location = new System.Drawing.Point(180, 3);
      this.pLabel435.Name = "pLabel435";
      this.pLabel435.pText1 = "";
      this.pLabel435.pText2 = "";
      this.pLabel435.pText3 = "";
      this.pLabel435.Size = new System.Drawing.Size(137, 17);
      this.pLabel435.TabIndex = 155;
      this.pLabel435.Text = "ДДС";
      this.pLabel435.UseCompatibleTextRendering = true;
      // 
      // peTaxInvoiceTotal
      // 
      this.peTaxInvoiceTotal.BackColor = System.Drawing.Color.White;
      this.peTaxInvoiceTotal.DefaultValue = double.NaN;
      this.peTaxInvoiceTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceTotal.Location = new System.Drawing.Point(331, 22);
      this.peTaxInvoiceTotal.Name = "peTaxInvoiceTotal";
      this.peTaxInvoiceTotal.pAllowNegative = false;
      this.peTaxInvoiceTotal.pColor = System.Drawing.Color.White;
      this.peTaxInvoiceTotal.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceTotal.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peTaxInvoiceTotal.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceTotal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peTaxInvoiceTotal.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peTaxInvoiceTotal.pText1 = "";
      this.peTaxInvoiceTotal.pText2 = "";
      this.peTaxInvoiceTotal.pText3 = "";
      this.peTaxInvoiceTotal.pType = TEditType.etFloat;
      this.peTaxInvoiceTotal.Size = new System.Drawing.Size(142, 22);
      this.peTaxInvoiceTotal.TabIndex = 2;
      this.peTaxInvoiceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peTaxInvoiceTotal.UseLocalDecimalPlaces = true;
      this.peTaxInvoiceTotal.Value = null;
      this.peTaxInvoiceTotal.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peTaxInvoiceTotal.Leave += new System.EventHandler(this.peTaxInvoiceTotal_Leave);
      // 
      // pLabel436
      // 
      this.pLabel436.Int1 = 0;
      this.pLabel436.Location = new System.Drawing.Point(331, 3);
      this.pLabel436.Name = "pLabel436";
      this.pLabel436.pText1 = "";
      this.pLabel436.pText2 = "";
      this.pLabel436.pText3 = "";
      this.pLabel436.Size = new System.Drawing.Size(198, 17);
      this.pLabel436.TabIndex = 159;
      this.pLabel436.Text = "Общо";
      this.pLabel436.UseCompatibleTextRendering = true;
      // 
      // panel31
      // 
      this.panel31.Controls.Add(this.pTableLayoutPanel1);
      this.panel31.Controls.Add(this.peAmountCurrency);
      this.panel31.Controls.Add(this.pLabel432);
      this.panel31.Controls.Add(this.pLabel312);
      this.panel31.Controls.Add(this.cbxCurrency);
      this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel31.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel31.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel31.Location = new System.Drawing.Point(0, 410);
      this.panel31.Name = "panel31";
      this.panel31.Size = new System.Drawing.Size(848, 50);
      this.panel31.TabIndex = 6;
      // 
      // pTableLayoutPanel1
      // 
      this.pTableLayoutPanel1.ColumnCount = 4;
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.Controls.Add(this.panel32, 0, 0);
      this.pTableLayoutPanel1.Controls.Add(this.panel33, 1, 0);
      this.pTableLayoutPanel1.Controls.Add(this.panel34, 2, 0);
      this.pTableLayoutPanel1.Controls.Add(this.panel36, 3, 0);
      this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.pTableLayoutPanel1.Location = new System.Drawing.Point(264, 0);
      this.pTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
      this.pTableLayoutPanel1.RowCount = 1;
      this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel1.Size = new System.Drawing.Size(584, 50);
      this.pTableLayoutPanel1.TabIndex = 147;
      // 
      // panel32
      // 
      this.panel32.Controls.Add(this.peOutVat);
      this.panel32.Controls.Add(this.pLabel28);
      this.panel32.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel32.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel32.Location = new System.Drawing.Point(0, 0);
      this.panel32.Margin = new System.Windows.Forms.Padding(0);
      this.panel32.Name = "panel32";
      this.panel32.Size = new System.Drawing.Size(146, 50);
      this.panel32.TabIndex = 0;
      // 
      // peOutVat
      // 
      this.peOutVat.BackColor = System.Drawing.Color.White;
      this.peOutVat.DefaultValue = double.NaN;
      this.peOutVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOutVat.Location = new System.Drawing.Point(3, 24);
      this.peOutVat.Name = "peOutVat";
      this.peOutVat.pAllowNegative = false;
      this.peOutVat.pColor = System.Drawing.Color.White;
      this.peOutVat.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOutVat.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peOutVat.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOutVat.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peOutVat.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOutVat.pText1 = "";
      this.peOutVat.pText2 = "";
      this.peOutVat.pText3 = "";
      this.peOutVat.pType = TEditType.etFloat;
      this.peOutVat.Size = new System.Drawing.Size(135, 22);
      this.peOutVat.TabIndex = 0;
      this.peOutVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peOutVat.UseLocalDecimalPlaces = true;
      this.peOutVat.Value = null;
      this.peOutVat.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peOutVat.Leave += new System.EventHandler(this.peOutVat_Leave);
      // 
      // pLabel28
      // 
      this.pLabel28.Int1 = 0;
      this.pLabel28.Location = new System.Drawing.Point(3, 4);
      this.pLabel28.Name = "pLabel28";
      this.pLabel28.pText1 = "";
      this.pLabel28.pText2 = "";
      this.pLabel28.pText3 = "";
      this.pLabel28.Size = new System.Drawing.Size(130, 17);
      this.pLabel28.TabIndex = 147;
      this.pLabel28.Text = "ДДС лв.";
      this.pLabel28.UseCompatibleTextRendering = true;
      // 
      // panel33
      // 
      this.panel33.Controls.Add(this.peVatAmountMy);
      this.panel33.Controls.Add(this.pLabel36);
      this.panel33.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel33.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel33.Location = new System.Drawing.Point(146, 0);
      this.panel33.Margin = new System.Windows.Forms.Padding(0);
      this.panel33.Name = "panel33";
      this.panel33.Size = new System.Drawing.Size(146, 50);
      this.panel33.TabIndex = 1;
      // 
      // peVatAmountMy
      // 
      this.peVatAmountMy.BackColor = System.Drawing.Color.White;
      this.peVatAmountMy.DefaultValue = double.NaN;
      this.peVatAmountMy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVatAmountMy.Location = new System.Drawing.Point(3, 24);
      this.peVatAmountMy.Name = "peVatAmountMy";
      this.peVatAmountMy.pAllowNegative = false;
      this.peVatAmountMy.pColor = System.Drawing.Color.White;
      this.peVatAmountMy.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVatAmountMy.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peVatAmountMy.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVatAmountMy.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peVatAmountMy.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVatAmountMy.pText1 = "";
      this.peVatAmountMy.pText2 = "";
      this.peVatAmountMy.pText3 = "";
      this.peVatAmountMy.pType = TEditType.etFloat;
      this.peVatAmountMy.Size = new System.Drawing.Size(135, 22);
      this.peVatAmountMy.TabIndex = 0;
      this.peVatAmountMy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peVatAmountMy.UseLocalDecimalPlaces = true;
      this.peVatAmountMy.Value = null;
      this.peVatAmountMy.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peVatAmountMy.Leave += new System.EventHandler(this.peVatAmountMy_Leave);
      // 
      // pLabel36
      // 
      this.pLabel36.Int1 = 0;
      this.pLabel36.Location = new System.Drawing.Point(3, 4);
      this.pLabel36.Name = "pLabel36";
      this.pLabel36.pText1 = "";
      this.pLabel36.pText2 = "";
      this.pLabel36.pText3 = "";
      this.pLabel36.Size = new System.Drawing.Size(130, 17);
      this.pLabel36.TabIndex = 147;
      this.pLabel36.Text = "ДДС лв.";
      this.pLabel36.UseCompatibleTextRendering = true;
      // 
      // panel34
      // 
      this.panel34.Controls.Add(this.pLabel404);
      this.panel34.Controls.Add(this.peDiffCurr);
      this.panel34.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel34.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel34.Location = new System.Drawing.Point(292, 0);
      this.panel34.Margin = new System.Windows.Forms.Padding(0);
      this.panel34.Name = "panel34";
      this.panel34.Size = new System.Drawing.Size(146, 50);
      this.panel34.TabIndex = 2;
      // 
      // pLabel404
      // 
      this.pLabel404.Int1 = 0;
      this.pLabel404.Location = new System.Drawing.Point(3, 4);
      this.pLabel404.Name = "pLabel404";
      this.pLabel404.pText1 = "";
      this.pLabel404.pText2 = "";
      this.pLabel404.pText3 = "";
      this.pLabel404.Size = new System.Drawing.Size(130, 17);
      this.pLabel404.TabIndex = 149;
      this.pLabel404.Text = "Разлика валута лв.";
      this.pLabel404.UseCompatibleTextRendering = true;
      // 
      // peDiffCurr
      // 
      this.peDiffCurr.BackColor = System.Drawing.Color.White;
      this.peDiffCurr.DefaultValue = double.NaN;
      this.peDiffCurr.Enabled = false;
      this.peDiffCurr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiffCurr.Location = new System.Drawing.Point(3, 24);
      this.peDiffCurr.Name = "peDiffCurr";
      this.peDiffCurr.pAllowNegative = false;
      this.peDiffCurr.pColor = System.Drawing.Color.White;
      this.peDiffCurr.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiffCurr.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peDiffCurr.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiffCurr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peDiffCurr.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDiffCurr.pText1 = "";
      this.peDiffCurr.pText2 = "";
      this.peDiffCurr.pText3 = "";
      this.peDiffCurr.pType = TEditType.etFloat;
      this.peDiffCurr.Size = new System.Drawing.Size(135, 22);
      this.peDiffCurr.TabIndex = 0;
      this.peDiffCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peDiffCurr.Value = null;
      // 
      // panel36
      // 
      this.panel36.Controls.Add(this.pLabel414);
      this.panel36.Controls.Add(this.peExRate);
      this.panel36.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel36.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel36.Location = new System.Drawing.Point(438, 0);
      this.panel36.Margin = new System.Windows.Forms.Padding(0);
      this.panel36.Name = "panel36";
      this.panel36.Size = new System.Drawing.Size(146, 50);
      this.panel36.TabIndex = 3;
      // 
      // pLabel414
      // 
      this.pLabel414.Int1 = 0;
      this.pLabel414.Location = new System.Drawing.Point(3, 4);
      this.pLabel414.Name = "pLabel414";
      this.pLabel414.pText1 = "";
      this.pLabel414.pText2 = "";
      this.pLabel414.pText3 = "";
      this.pLabel414.Size = new System.Drawing.Size(135, 17);
      this.pLabel414.TabIndex = 149;
      this.pLabel414.Text = "Курс ЕВРО";
      this.pLabel414.UseCompatibleTextRendering = true;
      // 
      // peExRate
      // 
      this.peExRate.BackColor = System.Drawing.Color.White;
      this.peExRate.DefaultValue = double.NaN;
      this.peExRate.Enabled = false;
      this.peExRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peExRate.Location = new System.Drawing.Point(3, 24);
      this.peExRate.Name = "peExRate";
      this.peExRate.pAllowNegative = false;
      this.peExRate.pColor = System.Drawing.Color.White;
      this.peExRate.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peExRate.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peExRate.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peExRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peExRate.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peExRate.pText1 = "";
      this.peExRate.pText2 = "";
      this.peExRate.pText3 = "";
      this.peExRate.pType = TEditType.etFloat;
      this.peExRate.Size = new System.Drawing.Size(135, 22);
      this.peExRate.TabIndex = 0;
      this.peExRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peExRate.Value = null;
      // 
      // peAmountCurrency
      // 
      this.peAmountCurrency.BackColor = System.Drawing.Color.White;
      this.peAmountCurrency.DefaultValue = double.NaN;
      this.peAmountCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountCurrency.Location = new System.Drawing.Point(11, 24);
      this.peAmountCurrency.Name = "peAmountCurrency";
      this.peAmountCurrency.pAllowNegative = false;
      this.peAmountCurrency.pColor = System.Drawing.Color.White;
      this.peAmountCurrency.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountCurrency.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peAmountCurrency.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountCurrency.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peAmountCurrency.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peAmountCurrency.pText1 = "";
      this.peAmountCurrency.pText2 = "";
      this.peAmountCurrency.pText3 = "";
      this.peAmountCurrency.pType = TEditType.etFloat;
      this.peAmountCurrency.Size = new System.Drawing.Size(124, 22);
      this.peAmountCurrency.TabIndex = 0;
      this.peAmountCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peAmountCurrency.UseLocalDecimalPlaces = true;
      this.peAmountCurrency.Value = null;
      this.peAmountCurrency.Enter += new System.EventHandler(this.peAmount_Enter);
      this.peAmountCurrency.Leave += new System.EventHandler(this.peAmountCurrency_Leave);
      // 
      // pLabel432
      // 
      this.pLabel432.Int1 = 0;
      this.pLabel432.Location = new System.Drawing.Point(11, 4);
      this.pLabel432.Name = "pLabel432";
      this.pLabel432.pText1 = "";
      this.pLabel432.pText2 = "";
      this.pLabel432.pText3 = "";
      this.pLabel432.Size = new System.Drawing.Size(119, 17);
      this.pLabel432.TabIndex = 143;
      this.pLabel432.Text = "Дата";
      this.pLabel432.UseCompatibleTextRendering = true;
      // 
      // pLabel312
      // 
      this.pLabel312.Int1 = 0;
      this.pLabel312.Location = new System.Drawing.Point(141, 4);
      this.pLabel312.Name = "pLabel312";
      this.pLabel312.pText1 = "";
      this.pLabel312.pText2 = "";
      this.pLabel312.pText3 = "";
      this.pLabel312.Size = new System.Drawing.Size(120, 17);
      this.pLabel312.TabIndex = 146;
      this.pLabel312.Text = "Фактура дата";
      this.pLabel312.UseCompatibleTextRendering = true;
      // 
      // cbxCurrency
      // 
      this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxCurrency.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxCurrency.columnNames")));
      this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxCurrency.FormattingEnabled = true;
      this.cbxCurrency.Location = new System.Drawing.Point(141, 24);
      this.cbxCurrency.Name = "cbxCurrency";
      this.cbxCurrency.Size = new System.Drawing.Size(120, 23);
      this.cbxCurrency.TabIndex = 1;
      this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
      // 
      // panel26
      // 
      this.panel26.Controls.Add(this.pLabel437);
      this.panel26.Controls.Add(this.peOtherAmount);
      this.panel26.Controls.Add(this.peTaxInvoiceNumber);
      this.panel26.Controls.Add(this.pLabel434);
      this.panel26.Controls.Add(this.cbxVatKeys);
      this.panel26.Controls.Add(this.pLabel417);
      this.panel26.Controls.Add(this.pLabel419);
      this.panel26.Controls.Add(this.peForAmount);
      this.panel26.Controls.Add(this.cbxVadato);
      this.panel26.Controls.Add(this.pLabel424);
      this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel26.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel26.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel26.Location = new System.Drawing.Point(0, 360);
      this.panel26.Name = "panel26";
      this.panel26.Size = new System.Drawing.Size(848, 50);
      this.panel26.TabIndex = 5;
      // 
      // pLabel437
      // 
      this.pLabel437.Int1 = 0;
      this.pLabel437.Location = new System.Drawing.Point(739, 4);
      this.pLabel437.Name = "pLabel437";
      this.pLabel437.pText1 = "";
      this.pLabel437.pText2 = "";
      this.pLabel437.pText3 = "";
      this.pLabel437.Size = new System.Drawing.Size(135, 17);
      this.pLabel437.TabIndex = 176;
      this.pLabel437.Text = "Стойност";
      this.pLabel437.UseCompatibleTextRendering = true;
      // 
      // peOtherAmount
      // 
      this.peOtherAmount.BackColor = System.Drawing.Color.White;
      this.peOtherAmount.DefaultValue = double.NaN;
      this.peOtherAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOtherAmount.Location = new System.Drawing.Point(739, 22);
      this.peOtherAmount.Name = "peOtherAmount";
      this.peOtherAmount.pAllowNegative = false;
      this.peOtherAmount.pColor = System.Drawing.Color.White;
      this.peOtherAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOtherAmount.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peOtherAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOtherAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peOtherAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peOtherAmount.pText1 = "";
      this.peOtherAmount.pText2 = "";
      this.peOtherAmount.pText3 = "";
      this.peOtherAmount.pType = TEditType.etFloat;
      this.peOtherAmount.Size = new System.Drawing.Size(99, 22);
      this.peOtherAmount.TabIndex = 4;
      this.peOtherAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peOtherAmount.Value = null;
      // 
      // peTaxInvoiceNumber
      // 
      this.peTaxInvoiceNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.peTaxInvoiceNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.peTaxInvoiceNumber.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("peTaxInvoiceNumber.columnNames")));
      this.peTaxInvoiceNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.peTaxInvoiceNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.peTaxInvoiceNumber.FormattingEnabled = true;
      this.peTaxInvoiceNumber.Location = new System.Drawing.Point(526, 22);
      this.peTaxInvoiceNumber.Name = "peTaxInvoiceNumber";
      this.peTaxInvoiceNumber.Size = new System.Drawing.Size(207, 23);
      this.peTaxInvoiceNumber.TabIndex = 3;
      this.peTaxInvoiceNumber.SelectedValueChanged += new System.EventHandler(this.peTaxInvoiceNumber_SelectedValueChanged);
      // 
      // pLabel434
      // 
      this.pLabel434.Int1 = 0;
      this.pLabel434.Location = new System.Drawing.Point(526, 3);
      this.pLabel434.Name = "pLabel434";
      this.pLabel434.pText1 = "";
      this.pLabel434.pText2 = "";
      this.pLabel434.pText3 = "";
      this.pLabel434.Size = new System.Drawing.Size(207, 17);
      this.pLabel434.TabIndex = 174;
      this.pLabel434.Text = "Фактура N";
      this.pLabel434.UseCompatibleTextRendering = true;
      // 
      // cbxVatKeys
      // 
      this.cbxVatKeys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxVatKeys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxVatKeys.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVatKeys.columnNames")));
      this.cbxVatKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxVatKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxVatKeys.FormattingEnabled = true;
      this.cbxVatKeys.Location = new System.Drawing.Point(11, 22);
      this.cbxVatKeys.Name = "cbxVatKeys";
      this.cbxVatKeys.Size = new System.Drawing.Size(202, 23);
      this.cbxVatKeys.TabIndex = 0;
      this.cbxVatKeys.SelectedValueChanged += new System.EventHandler(this.cbxVatKeys_SelectedValueChanged);
      // 
      // pLabel417
      // 
      this.pLabel417.Int1 = 0;
      this.pLabel417.Location = new System.Drawing.Point(11, 3);
      this.pLabel417.Name = "pLabel417";
      this.pLabel417.pText1 = "";
      this.pLabel417.pText2 = "";
      this.pLabel417.pText3 = "";
      this.pLabel417.Size = new System.Drawing.Size(102, 16);
      this.pLabel417.TabIndex = 142;
      this.pLabel417.Text = "Данъчни групи";
      this.pLabel417.UseCompatibleTextRendering = true;
      // 
      // pLabel419
      // 
      this.pLabel419.Int1 = 0;
      this.pLabel419.Location = new System.Drawing.Point(219, 4);
      this.pLabel419.Name = "pLabel419";
      this.pLabel419.pText1 = "";
      this.pLabel419.pText2 = "";
      this.pLabel419.pText3 = "";
      this.pLabel419.Size = new System.Drawing.Size(71, 17);
      this.pLabel419.TabIndex = 172;
      this.pLabel419.Text = " ДДС % ";
      this.pLabel419.UseCompatibleTextRendering = true;
      // 
      // peForAmount
      // 
      this.peForAmount.BackColor = System.Drawing.Color.White;
      this.peForAmount.DefaultValue = double.NaN;
      this.peForAmount.Enabled = false;
      this.peForAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peForAmount.Location = new System.Drawing.Point(219, 23);
      this.peForAmount.Name = "peForAmount";
      this.peForAmount.pAllowNegative = false;
      this.peForAmount.pColor = System.Drawing.Color.White;
      this.peForAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peForAmount.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peForAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peForAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peForAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peForAmount.pText1 = "";
      this.peForAmount.pText2 = "";
      this.peForAmount.pText3 = "";
      this.peForAmount.pType = TEditType.etFloat;
      this.peForAmount.Size = new System.Drawing.Size(76, 22);
      this.peForAmount.TabIndex = 1;
      this.peForAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.peForAmount.Value = null;
      // 
      // cbxVadato
      // 
      this.cbxVadato.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxVadato.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxVadato.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVadato.columnNames")));
      this.cbxVadato.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxVadato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxVadato.FormattingEnabled = true;
      this.cbxVadato.Location = new System.Drawing.Point(301, 23);
      this.cbxVadato.Name = "cbxVadato";
      this.cbxVadato.Size = new System.Drawing.Size(219, 23);
      this.cbxVadato.TabIndex = 2;
      // 
      // pLabel424
      // 
      this.pLabel424.Int1 = 0;
      this.pLabel424.Location = new System.Drawing.Point(301, 4);
      this.pLabel424.Name = "pLabel424";
      this.pLabel424.pText1 = "";
      this.pLabel424.pText2 = "";
      this.pLabel424.pText3 = "";
      this.pLabel424.Size = new System.Drawing.Size(253, 17);
      this.pLabel424.TabIndex = 169;
      this.pLabel424.Text = "Вид Ддс Вадато код";
      this.pLabel424.UseCompatibleTextRendering = true;
      // 
      // panel25
      // 
      this.panel25.Controls.Add(this.pLabel26);
      this.panel25.Controls.Add(this.peVadatoValue);
      this.panel25.Controls.Add(this.pLabel8);
      this.panel25.Controls.Add(this.peDocStatus);
      this.panel25.Controls.Add(this.pLabel7);
      this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel25.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel25.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel25.Location = new System.Drawing.Point(0, 274);
      this.panel25.Name = "panel25";
      this.panel25.Size = new System.Drawing.Size(848, 86);
      this.panel25.TabIndex = 4;
      // 
      // pLabel26
      // 
      this.pLabel26.ForeColor = System.Drawing.Color.OrangeRed;
      this.pLabel26.Int1 = 0;
      this.pLabel26.Location = new System.Drawing.Point(181, 7);
      this.pLabel26.Name = "pLabel26";
      this.pLabel26.pText1 = "";
      this.pLabel26.pText2 = "";
      this.pLabel26.pText3 = "";
      this.pLabel26.Size = new System.Drawing.Size(100, 16);
      this.pLabel26.TabIndex = 141;
      this.pLabel26.Text = " 9-ка Статус :";
      this.pLabel26.UseCompatibleTextRendering = true;
      // 
      // peVadatoValue
      // 
      this.peVadatoValue.BackColor = System.Drawing.Color.White;
      this.peVadatoValue.DefaultValue = double.NaN;
      this.peVadatoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVadatoValue.Location = new System.Drawing.Point(431, 24);
      this.peVadatoValue.Multiline = true;
      this.peVadatoValue.Name = "peVadatoValue";
      this.peVadatoValue.pColor = System.Drawing.Color.White;
      this.peVadatoValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVadatoValue.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peVadatoValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVadatoValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peVadatoValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peVadatoValue.pText1 = "";
      this.peVadatoValue.pText2 = "";
      this.peVadatoValue.pText3 = "";
      this.peVadatoValue.pType = TEditType.etText;
      this.peVadatoValue.Size = new System.Drawing.Size(408, 57);
      this.peVadatoValue.TabIndex = 136;
      this.peVadatoValue.Value = "";
      // 
      // pLabel8
      // 
      this.pLabel8.Int1 = 0;
      this.pLabel8.Location = new System.Drawing.Point(431, 6);
      this.pLabel8.Name = "pLabel8";
      this.pLabel8.pText1 = "";
      this.pLabel8.pText2 = "";
      this.pLabel8.pText3 = "";
      this.pLabel8.Size = new System.Drawing.Size(408, 17);
      this.pLabel8.TabIndex = 137;
      this.pLabel8.Text = "Статус на документ в продажбите";
      this.pLabel8.UseCompatibleTextRendering = true;
      // 
      // peDocStatus
      // 
      this.peDocStatus.BackColor = System.Drawing.Color.White;
      this.peDocStatus.DefaultValue = double.NaN;
      this.peDocStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDocStatus.Location = new System.Drawing.Point(12, 24);
      this.peDocStatus.Multiline = true;
      this.peDocStatus.Name = "peDocStatus";
      this.peDocStatus.pColor = System.Drawing.Color.White;
      this.peDocStatus.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDocStatus.pNegativeColor = System.Drawing.Color.MistyRose;
      this.peDocStatus.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDocStatus.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.peDocStatus.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.peDocStatus.pText1 = "";
      this.peDocStatus.pText2 = "";
      this.peDocStatus.pText3 = "";
      this.peDocStatus.pType = TEditType.etText;
      this.peDocStatus.Size = new System.Drawing.Size(408, 57);
      this.peDocStatus.TabIndex = 0;
      this.peDocStatus.Value = "";
      // 
      // pLabel7
      // 
      this.pLabel7.Int1 = 0;
      this.pLabel7.Location = new System.Drawing.Point(12, 6);
      this.pLabel7.Name = "pLabel7";
      this.pLabel7.pText1 = "";
      this.pLabel7.pText2 = "";
      this.pLabel7.pText3 = "";
      this.pLabel7.Size = new System.Drawing.Size(135, 17);
      this.pLabel7.TabIndex = 135;
      this.pLabel7.Text = "Док. 9-ка статус";
      this.pLabel7.UseCompatibleTextRendering = true;
      // 
      // panel23
      // 
      this.panel23.Controls.Add(this.cbxLocType);
      this.panel23.Controls.Add(this.pLabel35);
      this.panel23.Controls.Add(this.pToolButton294A);
      this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel23.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel23.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel23.Location = new System.Drawing.Point(0, 223);
      this.panel23.Name = "panel23";
      this.panel23.Size = new System.Drawing.Size(848, 51);
      this.panel23.TabIndex = 3;
      // 
      // cbxLocType
      // 
      this.cbxLocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxLocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxLocType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxLocType.columnNames")));
      this.cbxLocType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxLocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxLocType.FormattingEnabled = true;
      this.cbxLocType.Location = new System.Drawing.Point(11, 22);
      this.cbxLocType.Name = "cbxLocType";
      this.cbxLocType.Size = new System.Drawing.Size(245, 23);
      this.cbxLocType.TabIndex = 0;
      // 
      // pLabel35
      // 
      this.pLabel35.Int1 = 0;
      this.pLabel35.Location = new System.Drawing.Point(11, 4);
      this.pLabel35.Name = "pLabel35";
      this.pLabel35.pText1 = "";
      this.pLabel35.pText2 = "";
      this.pLabel35.pText3 = "";
      this.pLabel35.Size = new System.Drawing.Size(273, 17);
      this.pLabel35.TabIndex = 133;
      this.pLabel35.Text = "Местоположение";
      this.pLabel35.UseCompatibleTextRendering = true;
      // 
      // pToolButton294A
      // 
      this.pToolButton294A.BackColor = System.Drawing.Color.Transparent;
      this.pToolButton294A.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolButton294A.Checked = false;
      this.pToolButton294A.Down = false;
      this.pToolButton294A.FlatAppearance.BorderSize = 0;
      this.pToolButton294A.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolButton294A.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolButton294A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolButton294A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolButton294A.FormNameToStart = "";
      this.pToolButton294A.Image = global::ima.Properties.Resources.document_add;
      this.pToolButton294A.Location = new System.Drawing.Point(257, 21);
      this.pToolButton294A.Name = "pToolButton294A";
      this.pToolButton294A.RightName = "";
      this.pToolButton294A.Size = new System.Drawing.Size(22, 22);
      this.pToolButton294A.TabIndex = 134;
      this.pToolButton294A.TabStop = false;
      this.pToolButton294A.UseVisualStyleBackColor = false;
      this.pToolButton294A.Click += new System.EventHandler(this.pToolButton294A_Click);
      // 
      // panel29
      // 
      this.panel29.Controls.Add(this.pLabel5);
      this.panel29.Controls.Add(this.pLabel6);
      this.panel29.Controls.Add(this.chkOption1);
      this.panel29.Controls.Add(this.cbxSubItem);
      this.panel29.Controls.Add(this.pLabel10);
      this.panel29.Controls.Add(this.chkOption3);
      this.panel29.Controls.Add(this.chkOption2);
      this.panel29.Controls.Add(this.cbxItem);
      this.panel29.Controls.Add(this.pToolButton4);
      this.panel29.Controls.Add(this.pLabel3);
      this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel29.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel29.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel29.Location = new System.Drawing.Point(0, 118);
      this.panel29.Name = "panel29";
      this.panel29.Size = new System.Drawing.Size(848, 105);
      this.panel29.TabIndex = 2;
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(184, 18);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(283, 17);
      this.pLabel5.TabIndex = 134;
      this.pLabel5.Text = "...";
      this.pLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // pLabel6
      // 
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(184, 1);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(283, 17);
      this.pLabel6.TabIndex = 133;
      this.pLabel6.Text = "...";
      this.pLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // chkOption1
      // 
      this.chkOption1.Location = new System.Drawing.Point(519, 21);
      this.chkOption1.Name = "chkOption1";
      this.chkOption1.Size = new System.Drawing.Size(333, 18);
      this.chkOption1.TabIndex = 2;
      this.chkOption1.Text = "Опция 1";
      this.chkOption1.UseVisualStyleBackColor = true;
      // 
      // cbxSubItem
      // 
      this.cbxSubItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxSubItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxSubItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSubItem.columnNames")));
      this.cbxSubItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxSubItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxSubItem.FormattingEnabled = true;
      this.cbxSubItem.Location = new System.Drawing.Point(11, 78);
      this.cbxSubItem.Name = "cbxSubItem";
      this.cbxSubItem.Size = new System.Drawing.Size(457, 23);
      this.cbxSubItem.TabIndex = 1;
      // 
      // pLabel10
      // 
      this.pLabel10.Int1 = 0;
      this.pLabel10.Location = new System.Drawing.Point(11, 61);
      this.pLabel10.Name = "pLabel10";
      this.pLabel10.pText1 = "";
      this.pLabel10.pText2 = "";
      this.pLabel10.pText3 = "";
      this.pLabel10.Size = new System.Drawing.Size(150, 15);
      this.pLabel10.TabIndex = 132;
      this.pLabel10.Text = "Избор";
      this.pLabel10.UseCompatibleTextRendering = true;
      // 
      // chkOption3
      // 
      this.chkOption3.Location = new System.Drawing.Point(519, 61);
      this.chkOption3.Name = "chkOption3";
      this.chkOption3.Size = new System.Drawing.Size(223, 18);
      this.chkOption3.TabIndex = 4;
      this.chkOption3.Text = "Опция 3";
      this.chkOption3.UseVisualStyleBackColor = true;
      // 
      // chkOption2
      // 
      this.chkOption2.Location = new System.Drawing.Point(519, 41);
      this.chkOption2.Name = "chkOption2";
      this.chkOption2.Size = new System.Drawing.Size(223, 18);
      this.chkOption2.TabIndex = 3;
      this.chkOption2.Text = "Опция 2";
      this.chkOption2.UseVisualStyleBackColor = true;
      this.chkOption2.CheckedChanged += new System.EventHandler(this.chkOption2_CheckedChanged);
      // 
      // cbxItem
      // 
      this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItem.columnNames")));
      this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxItem.FormattingEnabled = true;
      this.cbxItem.Location = new System.Drawing.Point(11, 36);
      this.cbxItem.Name = "cbxItem";
      this.cbxItem.Size = new System.Drawing.Size(457, 23);
      this.cbxItem.TabIndex = 0;
      this.cbxItem.SelectedIndexChanged += new System.EventHandler(this.cbxItem_SelectedIndexChanged);
      this.cbxItem.SelectedValueChanged += new System.EventHandler(this.cbxItem_SelectedValueChanged);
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
      this.pToolButton4.Image = global::ima.Properties.Resources.doc_view_30;
      this.pToolButton4.Location = new System.Drawing.Point(473, 26);
      this.pToolButton4.Name = "pToolButton4";
      this.pToolButton4.RightName = "";
      this.pToolButton4.Size = new System.Drawing.Size(34, 34);
      this.pToolButton4.TabIndex = 128;
      this.pToolButton4.TabStop = false;
      this.pToolButton4.UseVisualStyleBackColor = false;
      this.pToolButton4.Click += new System.EventHandler(this.pToolButton4_Click);
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(11, 18);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(150, 17);
      this.pLabel3.TabIndex = 126;
      this.pLabel3.Text = "...";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // panel27
      // 
      this.panel27.Controls.Add(this.pToolButton2);
      this.panel27.Controls.Add(this.pLabel30);
      this.panel27.Controls.Add(this.pToolButton1);
      this.panel27.Controls.Add(this.sdAccounting);
      this.panel27.Controls.Add(this.sdChanged);
      this.panel27.Controls.Add(this.pLabel40);
      this.panel27.Controls.Add(this.pLabel1);
      this.panel27.Controls.Add(this.cbxOrderType);
      this.panel27.Controls.Add(this.pLabel4);
      this.panel27.Controls.Add(this.pToolButton3);
      this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel27.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel27.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel27.Location = new System.Drawing.Point(0, 51);
      this.panel27.Name = "panel27";
      this.panel27.Size = new System.Drawing.Size(848, 67);
      this.panel27.TabIndex = 1;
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
      this.pToolButton2.Image = global::ima.Properties.Resources.row_add_after;
      this.pToolButton2.Location = new System.Drawing.Point(452, 22);
      this.pToolButton2.Name = "pToolButton2";
      this.pToolButton2.RightName = "";
      this.pToolButton2.Size = new System.Drawing.Size(18, 23);
      this.pToolButton2.TabIndex = 138;
      this.pToolButton2.TabStop = false;
      this.pToolButton2.Tag = "2";
      this.toolTip.SetToolTip(this.pToolButton2, "Опреснение на изпълнени към продажбата");
      this.pToolButton2.UseVisualStyleBackColor = true;
      this.pToolButton2.Click += new System.EventHandler(this.pToolButton2_Click);
      // 
      // pLabel30
      // 
      this.pLabel30.Int1 = 0;
      this.pLabel30.Location = new System.Drawing.Point(12, 47);
      this.pLabel30.Name = "pLabel30";
      this.pLabel30.pText1 = "";
      this.pLabel30.pText2 = "";
      this.pLabel30.pText3 = "";
      this.pLabel30.Size = new System.Drawing.Size(792, 17);
      this.pLabel30.TabIndex = 135;
      this.pLabel30.Text = "Вид на искан документ";
      this.pLabel30.UseCompatibleTextRendering = true;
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
      this.pToolButton1.Image = global::ima.Properties.Resources.document_view;
      this.pToolButton1.Location = new System.Drawing.Point(428, 22);
      this.pToolButton1.Name = "pToolButton1";
      this.pToolButton1.RightName = "";
      this.pToolButton1.Size = new System.Drawing.Size(18, 25);
      this.pToolButton1.TabIndex = 134;
      this.pToolButton1.TabStop = false;
      this.toolTip.SetToolTip(this.pToolButton1, "Платени данъци от исканите");
      this.pToolButton1.UseVisualStyleBackColor = true;
      this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
      // 
      // sdAccounting
      // 
      this.sdAccounting.EditorBackColor = System.Drawing.SystemColors.Window;
      this.sdAccounting.Kind = pSpecialDateTimePicker.TKind.pDate;
      this.sdAccounting.Location = new System.Drawing.Point(670, 22);
      this.sdAccounting.Name = "sdAccounting";
      this.sdAccounting.Size = new System.Drawing.Size(134, 22);
      this.sdAccounting.TabIndex = 2;
      this.sdAccounting.UseShortTimeFormat = false;
      this.sdAccounting.Value = -1;
      // 
      // sdChanged
      // 
      this.sdChanged.EditorBackColor = System.Drawing.SystemColors.Window;
      this.sdChanged.Kind = pSpecialDateTimePicker.TKind.pDate;
      this.sdChanged.Location = new System.Drawing.Point(525, 22);
      this.sdChanged.Name = "sdChanged";
      this.sdChanged.Size = new System.Drawing.Size(134, 22);
      this.sdChanged.TabIndex = 1;
      this.sdChanged.UseShortTimeFormat = false;
      this.sdChanged.Value = -1;
      // 
      // pLabel40
      // 
      this.pLabel40.Int1 = 0;
      this.pLabel40.Location = new System.Drawing.Point(670, 3);
      this.pLabel40.Name = "pLabel40";
      this.pLabel40.pText1 = "";
      this.pLabel40.pText2 = "";
      this.pLabel40.pText3 = "";
      this.pLabel40.Size = new System.Drawing.Size(134, 17);
      this.pLabel40.TabIndex = 133;
      this.pLabel40.Text = "Дата на счетоводство";
      this.pLabel40.UseCompatibleTextRendering = true;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(525, 3);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(134, 17);
      this.pLabel1.TabIndex = 132;
      this.pLabel1.Text = "Дата на промяна";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // cbxOrderType
      // 
      this.cbxOrderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxOrderType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxOrderType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxOrderType.columnNames")));
      this.cbxOrderType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxOrderType.FormattingEnabled = true;
      this.cbxOrderType.Location = new System.Drawing.Point(11, 21);
      this.cbxOrderType.Name = "cbxOrderType";
      this.cbxOrderType.Size = new System.Drawing.Size(381, 23);
      this.cbxOrderType.TabIndex = 0;
      this.cbxOrderType.SelectedValueChanged += new System.EventHandler(this.cbxOrderType_SelectedValueChanged);
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(11, 3);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(281, 17);
      this.pLabel4.TabIndex = 130;
      this.pLabel4.Text = "Вид на искан документ";
      this.pLabel4.UseCompatibleTextRendering = true;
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
      this.pToolButton3.Location = new System.Drawing.Point(398, 22);
      this.pToolButton3.Name = "pToolButton3";
      this.pToolButton3.RightName = "";
      this.pToolButton3.Size = new System.Drawing.Size(22, 22);
      this.pToolButton3.TabIndex = 131;
      this.pToolButton3.TabStop = false;
      this.pToolButton3.UseVisualStyleBackColor = false;
      this.pToolButton3.Click += new System.EventHandler(this.pToolButton3_Click);
      // 
      // panel24
      // 
      this.panel24.Controls.Add(this.chkCredit);
      this.panel24.Controls.Add(this.cbxDocType);
      this.panel24.Controls.Add(this.pLabel9);
      this.panel24.Controls.Add(this.pMultiColumnCombo1);
      this.panel24.Controls.Add(this.pLabel38);
      this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel24.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel24.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel24.Location = new System.Drawing.Point(0, 0);
      this.panel24.Name = "panel24";
      this.panel24.Size = new System.Drawing.Size(848, 51);
      this.panel24.TabIndex = 0;
      // 
      // chkCredit
      // 
      this.chkCredit.Location = new System.Drawing.Point(167, 22);
      this.chkCredit.Name = "chkCredit";
      this.chkCredit.Size = new System.Drawing.Size(136, 24);
      this.chkCredit.TabIndex = 1;
      this.chkCredit.Text = "Кредитно известие";
      this.chkCredit.UseVisualStyleBackColor = false;
      this.chkCredit.CheckedChanged += new System.EventHandler(this.chkCredit_CheckedChanged);
      // 
      // cbxDocType
      // 
      this.cbxDocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxDocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxDocType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxDocType.FormattingEnabled = true;
      this.cbxDocType.Location = new System.Drawing.Point(11, 23);
      this.cbxDocType.Name = "cbxDocType";
      this.cbxDocType.SearchValueResetInterval = 2000D;
      this.cbxDocType.Size = new System.Drawing.Size(136, 23);
      this.cbxDocType.TabIndex = 0;
      this.cbxDocType.TranslateIt = false;
      this.cbxDocType.SelectedValueChanged += new System.EventHandler(this.cbxWhatNumber_SelectedValueChanged);
      // 
      // pLabel9
      // 
      this.pLabel9.Int1 = 0;
      this.pLabel9.Location = new System.Drawing.Point(11, 5);
      this.pLabel9.Name = "pLabel9";
      this.pLabel9.pText1 = "";
      this.pLabel9.pText2 = "";
      this.pLabel9.pText3 = "";
      this.pLabel9.Size = new System.Drawing.Size(136, 17);
      this.pLabel9.TabIndex = 0;
      this.pLabel9.Text = "Номер документ";
      this.pLabel9.UseCompatibleTextRendering = true;
      // 
      // pMultiColumnCombo1
      // 
      this.pMultiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pMultiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pMultiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo1.columnNames")));
      this.pMultiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pMultiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pMultiColumnCombo1.FormattingEnabled = true;
      this.pMultiColumnCombo1.Location = new System.Drawing.Point(312, 22);
      this.pMultiColumnCombo1.Name = "pMultiColumnCombo1";
      this.pMultiColumnCombo1.Size = new System.Drawing.Size(258, 23);
      this.pMultiColumnCombo1.TabIndex = 2;
      // 
      // pLabel38
      // 
      this.pLabel38.Int1 = 0;
      this.pLabel38.Location = new System.Drawing.Point(312, 4);
      this.pLabel38.Name = "pLabel38";
      this.pLabel38.pText1 = "";
      this.pLabel38.pText2 = "";
      this.pLabel38.pText3 = "";
      this.pLabel38.Size = new System.Drawing.Size(281, 17);
      this.pLabel38.TabIndex = 132;
      this.pLabel38.Text = "Отговорник";
      this.pLabel38.UseCompatibleTextRendering = true;
      // 
      // dlgSalesLineEdit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(848, 719);
      this.ControlBox = true;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.toolStrip);
      this.Name = "dlgSalesLineEdit";
      this.Text = "Продажби - редакция на ред";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSalesLineEdit_FormClosing);
      this.Load += new System.EventHandler(this.dlgSalesLineEdit_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgSalesLineEdit_KeyDown);
      this.Controls.SetChildIndex(this.toolStrip, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panel28.ResumeLayout(false);
      this.panel28.PerformLayout();
      this.panel30.ResumeLayout(false);
      this.panel30.PerformLayout();
      this.panel31.ResumeLayout(false);
      this.panel31.PerformLayout();
      this.pTableLayoutPanel1.ResumeLayout(false);
      this.panel32.ResumeLayout(false);
      this.panel32.PerformLayout();
      this.panel33.ResumeLayout(false);
      this.panel33.PerformLayout();
      this.panel34.ResumeLayout(false);
      this.panel34.PerformLayout();
      this.panel36.ResumeLayout(false);
      this.panel36.PerformLayout();
      this.panel26.ResumeLayout(false);
      this.panel26.PerformLayout();
      this.panel25.ResumeLayout(false);
      this.panel25.PerformLayout();
      this.panel23.ResumeLayout(false);
      this.panel29.ResumeLayout(false);
      this.panel27.ResumeLayout(false);
      this.panel24.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
