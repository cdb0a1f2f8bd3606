namespace ima {
  partial class dlgSelectExpSalesInvTarget {
    private pComponents.pLabel lblUser;
    public pComponents.pComboBox cbxUser;
    private pComponents.pPanel pnlTop;
    private pComponents.pPanel pnlTopLine;
    private pComponents.pPanel pnlMain;
    private pComponents.pPanel pnlMainInner;
    private pComponents.pPanel pnlRight;
    private pComponents.pPanel pnlGrid;
    private pComponents.pTableLayoutPanel tlpDocs;
    private pComponents.pPanel pnlDoc1;
    private pComponents.pPanel pnlDoc1Top;
    private pComponents.pPanel pnlDoc2;
    private pComponents.pPanel pnlDoc2Top;
    private pComponents.pDBGridViewSpecial_Ima2 grdDoc;
    private pComponents.pPanel pnlCaptions;
    public ima.UserControls.ucPrintDocsEditor sre1;
    public ima.UserControls.ucPrintDocsEditor sre2;
    public pComponents.pCheckBox chbConsiderExtraDays;
    private pComponents.pDBGridViewSpecial_Ima2 grd;
    private pComponents.pPanel pnlGridSpacer;
    private pComponents.pLabel lblInvoices;
    private pComponents.pLabel lblDocs;
    public pComponents.pComboBox cbxPartner;
    private pComponents.pLabel lblPartner;
    private pComponents.pButton btnRefresh;
    private pComponents.pButton btnPrint;
    private ima.UserControls.ucNoSeries nsDocNumber;
    private pComponents.pButton btnSendEmail;
    private pComponents.pButton btnEmailTemplate;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectExpSalesInvTarget));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.cbxUser = new pComponents.pComboBox();
      this.lblUser = new pComponents.pLabel();
      this.pnlTop = new pComponents.pPanel();
      this.nsDocNumber = new ima.UserControls.ucNoSeries();
      this.btnRefresh = new pComponents.pButton();
      this.cbxPartner = new pComponents.pComboBox();
      this.lblPartner = new pComponents.pLabel();
      this.chbConsiderExtraDays = new pComponents.pCheckBox();
      this.pnlTopLine = new pComponents.pPanel();
      this.pnlMain = new pComponents.pPanel();
      this.pnlMainInner = new pComponents.pPanel();
      this.tlpDocs = new pComponents.pTableLayoutPanel();
      this.pnlDoc1 = new pComponents.pPanel();
      this.sre1 = new ima.UserControls.ucPrintDocsEditor();
      this.pnlDoc1Top = new pComponents.pPanel();
      this.pnlDoc2 = new pComponents.pPanel();
      this.sre2 = new ima.UserControls.ucPrintDocsEditor();
      this.pnlDoc2Top = new pComponents.pPanel();
      this.pnlRight = new pComponents.pPanel();
      this.pnlGrid = new pComponents.pPanel();
      this.grd = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlGridSpacer = new pComponents.pPanel();
      this.grdDoc = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlCaptions = new pComponents.pPanel();
      this.lblInvoices = new pComponents.pLabel();
      this.lblDocs = new pComponents.pLabel();
      this.btnPrint = new pComponents.pButton();
      this.btnSendEmail = new pComponents.pButton();
      this.btnEmailTemplate = new pComponents.pButton();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pnlTop.SuspendLayout();
      this.pnlMain.SuspendLayout();
      this.pnlMainInner.SuspendLayout();
      this.tlpDocs.SuspendLayout();
      this.pnlDoc1.SuspendLayout();
      this.pnlDoc2.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).BeginInit();
      this.pnlCaptions.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.btnEmailTemplate);
      this.pPanel1.Controls.Add(this.btnSendEmail);
      this.pPanel1.Controls.Add(this.btnPrint);
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 579);
      this.pPanel1.Size = new System.Drawing.Size(899, 36);
      this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
      this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
      this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnPrint, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnSendEmail, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnEmailTemplate, 0);
      // 
      // btnOK
      // 
      this.btnOK.Size = new System.Drawing.Size(136, 28);
      this.btnOK.Text = "Сними";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(145, 4);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(645, 1);
      this.pPanel3.Size = new System.Drawing.Size(254, 35);
      this.pPanel3.TabIndex = 1;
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
      // cbxUser
      // 
      this.cbxUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxUser.FormattingEnabled = true;
      this.cbxUser.Location = new System.Drawing.Point(227, 97);
      this.cbxUser.Name = "cbxUser";
      this.cbxUser.SearchValueResetInterval = 2000D;
      this.cbxUser.Size = new System.Drawing.Size(320, 23);
      this.cbxUser.TabIndex = 3;
      this.cbxUser.TranslateIt = true;
      // 
      // lblUser
      // 
      this.lblUser.Int1 = 0;
      this.lblUser.Location = new System.Drawing.Point(227, 78);
      this.lblUser.Name = "lblUser";
      this.lblUser.pText1 = "";
      this.lblUser.pText2 = "";
      this.lblUser.pText3 = "";
      this.lblUser.Size = new System.Drawing.Size(280, 16);
      this.lblUser.TabIndex = 4;
      this.lblUser.Text = "Корисник";
      this.lblUser.UseCompatibleTextRendering = true;
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.Color.Beige;
      this.pnlTop.Controls.Add(this.nsDocNumber);
      this.pnlTop.Controls.Add(this.btnRefresh);
      this.pnlTop.Controls.Add(this.cbxPartner);
      this.pnlTop.Controls.Add(this.lblPartner);
      this.pnlTop.Controls.Add(this.chbConsiderExtraDays);
      this.pnlTop.Controls.Add(this.pnlTopLine);
      this.pnlTop.Controls.Add(this.cbxUser);
      this.pnlTop.Controls.Add(this.lblUser);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(899, 122);
      this.pnlTop.TabIndex = 6;
      // 
      // nsDocNumber
      // 
      this.nsDocNumber.Location = new System.Drawing.Point(5, 7);
      this.nsDocNumber.Name = "nsDocNumber";
      this.nsDocNumber.Size = new System.Drawing.Size(203, 48);
      this.nsDocNumber.TabIndex = 0;
      // 
      // btnRefresh
      // 
      this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
      this.btnRefresh.Location = new System.Drawing.Point(569, 94);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(127, 26);
      this.btnRefresh.TabIndex = 4;
      this.btnRefresh.Text = "Освежи";
      this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRefresh.UseVisualStyleBackColor = true;
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // cbxPartner
      // 
      this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPartner.FormattingEnabled = true;
      this.cbxPartner.Location = new System.Drawing.Point(227, 24);
      this.cbxPartner.Name = "cbxPartner";
      this.cbxPartner.SearchValueResetInterval = 2000D;
      this.cbxPartner.Size = new System.Drawing.Size(320, 23);
      this.cbxPartner.TabIndex = 1;
      this.cbxPartner.TranslateIt = true;
      this.cbxPartner.SelectedValueChanged += new System.EventHandler(this.cbxPartner_SelectedValueChanged);
      // 
      // lblPartner
      // 
      this.lblPartner.Int1 = 0;
      this.lblPartner.Location = new System.Drawing.Point(227, 6);
      this.lblPartner.Name = "lblPartner";
      this.lblPartner.pText1 = "";
      this.lblPartner.pText2 = "";
      this.lblPartner.pText3 = "";
      this.lblPartner.Size = new System.Drawing.Size(280, 16);
      this.lblPartner.TabIndex = 8;
      this.lblPartner.Text = "Партнер";
      this.lblPartner.UseCompatibleTextRendering = true;
      // 
      // chbConsiderExtraDays
      // 
      this.chbConsiderExtraDays.Checked = true;
      this.chbConsiderExtraDays.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbConsiderExtraDays.Location = new System.Drawing.Point(227, 47);
      this.chbConsiderExtraDays.Name = "chbConsiderExtraDays";
      this.chbConsiderExtraDays.Size = new System.Drawing.Size(358, 24);
      this.chbConsiderExtraDays.TabIndex = 2;
      this.chbConsiderExtraDays.Text = "Земи ги предвид дополнителните денови";
      this.chbConsiderExtraDays.UseVisualStyleBackColor = true;
      this.chbConsiderExtraDays.CheckedChanged += new System.EventHandler(this.chbConsiderExtraDays_CheckedChanged);
      // 
      // pnlTopLine
      // 
      this.pnlTopLine.BackColor = System.Drawing.Color.Goldenrod;
      this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlTopLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlTopLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlTopLine.Location = new System.Drawing.Point(0, 121);
      this.pnlTopLine.Name = "pnlTopLine";
      this.pnlTopLine.Size = new System.Drawing.Size(899, 1);
      this.pnlTopLine.TabIndex = 6;
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.pnlMainInner);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlMain.Location = new System.Drawing.Point(0, 122);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(899, 457);
      this.pnlMain.TabIndex = 7;
      // 
      // pnlMainInner
      // 
      this.pnlMainInner.Controls.Add(this.tlpDocs);
      this.pnlMainInner.Controls.Add(this.pnlRight);
      this.pnlMainInner.Controls.Add(this.grdDoc);
      this.pnlMainInner.Controls.Add(this.pnlCaptions);
      this.pnlMainInner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMainInner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlMainInner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlMainInner.Location = new System.Drawing.Point(0, 0);
      this.pnlMainInner.Name = "pnlMainInner";
      this.pnlMainInner.Padding = new System.Windows.Forms.Padding(5);
      this.pnlMainInner.Size = new System.Drawing.Size(899, 457);
      this.pnlMainInner.TabIndex = 0;
      // 
      // tlpDocs
      // 
      this.tlpDocs.ColumnCount = 1;
      this.tlpDocs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpDocs.Controls.Add(this.pnlDoc1, 0, 0);
      this.tlpDocs.Controls.Add(this.pnlDoc2, 0, 1);
      this.tlpDocs.Location = new System.Drawing.Point(44, 158);
      this.tlpDocs.Name = "tlpDocs";
      this.tlpDocs.RowCount = 2;
      this.tlpDocs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpDocs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpDocs.Size = new System.Drawing.Size(245, 137);
      this.tlpDocs.TabIndex = 0;
      this.tlpDocs.Visible = false;
      // 
      // pnlDoc1
      // 
      this.pnlDoc1.Controls.Add(this.sre1);
      this.pnlDoc1.Controls.Add(this.pnlDoc1Top);
      this.pnlDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDoc1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlDoc1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlDoc1.Location = new System.Drawing.Point(3, 3);
      this.pnlDoc1.Name = "pnlDoc1";
      this.pnlDoc1.Size = new System.Drawing.Size(239, 62);
      this.pnlDoc1.TabIndex = 0;
      // 
      // sre1
      // 
      this.sre1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.sre1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sre1.Location = new System.Drawing.Point(0, 7);
      this.sre1.Name = "sre1";
      this.sre1.Padding = new System.Windows.Forms.Padding(1);
      this.sre1.Rtf = "";
      this.sre1.SelectedText = "";
      this.sre1.Size = new System.Drawing.Size(239, 55);
      this.sre1.TabIndex = 1;
      // 
      // pnlDoc1Top
      // 
      this.pnlDoc1Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDoc1Top.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlDoc1Top.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlDoc1Top.Location = new System.Drawing.Point(0, 0);
      this.pnlDoc1Top.Name = "pnlDoc1Top";
      this.pnlDoc1Top.Size = new System.Drawing.Size(239, 7);
      this.pnlDoc1Top.TabIndex = 0;
      // 
      // pnlDoc2
      // 
      this.pnlDoc2.Controls.Add(this.sre2);
      this.pnlDoc2.Controls.Add(this.pnlDoc2Top);
      this.pnlDoc2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDoc2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlDoc2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlDoc2.Location = new System.Drawing.Point(3, 71);
      this.pnlDoc2.Name = "pnlDoc2";
      this.pnlDoc2.Size = new System.Drawing.Size(239, 63);
      this.pnlDoc2.TabIndex = 1;
      // 
      // sre2
      // 
      this.sre2.BackColor = System.Drawing.Color.LightSteelBlue;
      this.sre2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sre2.Location = new System.Drawing.Point(0, 7);
      this.sre2.Name = "sre2";
      this.sre2.Padding = new System.Windows.Forms.Padding(1);
      this.sre2.Rtf = "";
      this.sre2.SelectedText = "";
      this.sre2.Size = new System.Drawing.Size(239, 56);
      this.sre2.TabIndex = 1;
      // 
      // pnlDoc2Top
      // 
      this.pnlDoc2Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDoc2Top.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlDoc2Top.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlDoc2Top.Location = new System.Drawing.Point(0, 0);
      this.pnlDoc2Top.Name = "pnlDoc2Top";
      this.pnlDoc2Top.Size = new System.Drawing.Size(239, 7);
      this.pnlDoc2Top.TabIndex = 0;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.pnlGrid);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRight.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlRight.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlRight.Location = new System.Drawing.Point(345, 34);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(549, 418);
      this.pnlRight.TabIndex = 7;
      // 
      // pnlGrid
      // 
      this.pnlGrid.Controls.Add(this.grd);
      this.pnlGrid.Controls.Add(this.pnlGridSpacer);
      this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlGrid.Location = new System.Drawing.Point(0, 0);
      this.pnlGrid.Name = "pnlGrid";
      this.pnlGrid.Size = new System.Drawing.Size(549, 418);
      this.pnlGrid.TabIndex = 2;
      // 
      // grd
      // 
      this.grd.AllowUserToAddRows = false;
      this.grd.AllowUserToDeleteRows = false;
      this.grd.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd.DefaultCellStyle = dataGridViewCellStyle2;
      this.grd.DisplayBlobRectangle = true;
      this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd.GridSettings = this.grs;
      this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
      this.grd.HideFieldsSetAsHidden = true;
      this.grd.Language = null;
      this.grd.Location = new System.Drawing.Point(10, 0);
      this.grd.MenuImageList = null;
      this.grd.Name = "grd";
      this.grd.NoOrderFields = null;
      this.grd.OrderingColumnDiffColor = true;
      this.grd.ReadOnly = true;
      this.grd.RowTemplate.Height = 17;
      this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grd.ShowChecks = false;
      this.grd.ShowColProp = false;
      this.grd.ShowExport = true;
      this.grd.ShowZeros = true;
      this.grd.Size = new System.Drawing.Size(539, 418);
      this.grd.StandardTab = true;
      this.grd.TabIndex = 7;
      this.grd.WrapTitle = false;
      // 
      // pnlGridSpacer
      // 
      this.pnlGridSpacer.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlGridSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlGridSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlGridSpacer.Location = new System.Drawing.Point(0, 0);
      this.pnlGridSpacer.Name = "pnlGridSpacer";
      this.pnlGridSpacer.Size = new System.Drawing.Size(10, 418);
      this.pnlGridSpacer.TabIndex = 0;
      // 
      // grdDoc
      // 
      this.grdDoc.AllowUserToAddRows = false;
      this.grdDoc.AllowUserToDeleteRows = false;
      this.grdDoc.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grdDoc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.grdDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grdDoc.DefaultCellStyle = dataGridViewCellStyle4;
      this.grdDoc.DisplayBlobRectangle = true;
      this.grdDoc.Dock = System.Windows.Forms.DockStyle.Left;
      this.grdDoc.GridSettings = this.grs;
      this.grdDoc.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDoc.HiddenFields")));
      this.grdDoc.HideFieldsSetAsHidden = true;
      this.grdDoc.Language = null;
      this.grdDoc.Location = new System.Drawing.Point(5, 34);
      this.grdDoc.MenuImageList = null;
      this.grdDoc.MultiSelect = false;
      this.grdDoc.Name = "grdDoc";
      this.grdDoc.NoOrderFields = null;
      this.grdDoc.OrderingColumnDiffColor = true;
      this.grdDoc.ReadOnly = true;
      this.grdDoc.RowTemplate.Height = 17;
      this.grdDoc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grdDoc.ShowChecks = false;
      this.grdDoc.ShowColProp = false;
      this.grdDoc.ShowExport = true;
      this.grdDoc.ShowZeros = true;
      this.grdDoc.Size = new System.Drawing.Size(340, 418);
      this.grdDoc.StandardTab = true;
      this.grdDoc.TabIndex = 6;
      this.grdDoc.WrapTitle = false;
      this.grdDoc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_RowEnter);
      // 
      // pnlCaptions
      // 
      this.pnlCaptions.Controls.Add(this.lblInvoices);
      this.pnlCaptions.Controls.Add(this.lblDocs);
      this.pnlCaptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlCaptions.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlCaptions.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlCaptions.Location = new System.Drawing.Point(5, 5);
      this.pnlCaptions.Name = "pnlCaptions";
      this.pnlCaptions.Size = new System.Drawing.Size(889, 29);
      this.pnlCaptions.TabIndex = 5;
      // 
      // lblInvoices
      // 
      this.lblInvoices.Int1 = 0;
      this.lblInvoices.Location = new System.Drawing.Point(350, 6);
      this.lblInvoices.Name = "lblInvoices";
      this.lblInvoices.pText1 = "";
      this.lblInvoices.pText2 = "";
      this.lblInvoices.pText3 = "";
      this.lblInvoices.Size = new System.Drawing.Size(283, 19);
      this.lblInvoices.TabIndex = 1;
      this.lblInvoices.Text = "partners";
      this.lblInvoices.UseCompatibleTextRendering = true;
      // 
      // lblDocs
      // 
      this.lblDocs.Int1 = 0;
      this.lblDocs.Location = new System.Drawing.Point(-2, 6);
      this.lblDocs.Name = "lblDocs";
      this.lblDocs.pText1 = "";
      this.lblDocs.pText2 = "";
      this.lblDocs.pText3 = "";
      this.lblDocs.Size = new System.Drawing.Size(283, 19);
      this.lblDocs.TabIndex = 0;
      this.lblDocs.Text = "Документи";
      this.lblDocs.UseCompatibleTextRendering = true;
      // 
      // btnPrint
      // 
      this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPrint.Image = global::ima.Properties.Resources.Printer;
      this.btnPrint.Location = new System.Drawing.Point(137, 4);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(127, 28);
      this.btnPrint.TabIndex = 0;
      this.btnPrint.Text = "Печати";
      this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new System.EventHandler(this.btnPrpat_Click);
      // 
      // btnSendEmail
      // 
      this.btnSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSendEmail.Image = global::ima.Properties.Resources.Envelope;
      this.btnSendEmail.Location = new System.Drawing.Point(436, 5);
      this.btnSendEmail.Name = "btnSendEmail";
      this.btnSendEmail.Size = new System.Drawing.Size(206, 28);
      this.btnSendEmail.TabIndex = 6;
      this.btnSendEmail.Text = "Сними и испрати е-пошта";
      this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnSendEmail.UseVisualStyleBackColor = true;
      this.btnSendEmail.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnEmailTemplate
      // 
      this.btnEmailTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEmailTemplate.Image = global::ima.Properties.Resources.Printer;
      this.btnEmailTemplate.Location = new System.Drawing.Point(270, 4);
      this.btnEmailTemplate.Name = "btnEmailTemplate";
      this.btnEmailTemplate.Size = new System.Drawing.Size(160, 28);
      this.btnEmailTemplate.TabIndex = 7;
      this.btnEmailTemplate.Text = "Шаблон за е-пошта";
      this.btnEmailTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnEmailTemplate.UseVisualStyleBackColor = true;
      this.btnEmailTemplate.Click += new System.EventHandler(this.btnEmailTemplate_Click);
      // 
      // dlgSelectExpSalesInvTarget
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(899, 615);
      this.ControlBox = true;
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.pnlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgSelectExpSalesInvTarget";
      this.SaveSettings = true;
      this.Text = "Известување за неизвршени обврски";
      this.Load += new System.EventHandler(this.dlgPROIzlezG3Edit_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgSelectExpSalesInvTarget_KeyDown);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pnlTop, 0);
      this.Controls.SetChildIndex(this.pnlMain, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pnlTop.ResumeLayout(false);
      this.pnlMain.ResumeLayout(false);
      this.pnlMainInner.ResumeLayout(false);
      this.tlpDocs.ResumeLayout(false);
      this.pnlDoc1.ResumeLayout(false);
      this.pnlDoc2.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.pnlGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).EndInit();
      this.pnlCaptions.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
