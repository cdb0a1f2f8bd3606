namespace ima {
    using System;
    
    public partial class frmInvoiceImportOther : Repository.frmChildBase {
        private pComponents.pButton btnBrowse;
        private pComponents.pButton btnWeb;
        private pComponents.pCheckBox chkEnableSelection;
        private pComponents.pCheckBox chkOptionLeft;
        private pComponents.pCheckBox chkOptionRight;
        private pComponents.pCheckBox chkWarning;
        private pComponents.pComboBox cmbFormat;
        private pComponents.pComboBox cmbSecondary;
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoices;
        private pComponents.pDBGridViewSpecial_Ima2 grdItems;
        private pComponents.pLabel lblFile;
        private pComponents.pLabel lblFileName;
        private pComponents.pLabel lblFormat;
        private pComponents.pLabel lblInvoices;
        private pComponents.pLabel lblItems;
        private pComponents.pLabel lblLegend1;
        private pComponents.pLabel lblLegend2;
        private pComponents.pLabel lblLegend3;
        private pComponents.pLabel lblMccFirst;
        private pComponents.pLabel lblMccSecond;
        private pComponents.pLabel lblModeInfo;
        private pComponents.pLabel lblSecondary;
        private pComponents.pMultiColumnCombo mccFirst;
        private pComponents.pMultiColumnCombo mccSecond;
        private pComponents.pPanel pnlFile;
        private pComponents.pPanel pnlFileBorder;
        private pComponents.pPanel pnlInvoicesHeader;
        private pComponents.pPanel pnlInvoicesLine;
        private pComponents.pPanel pnlItemsHeader;
        private pComponents.pPanel pnlItemsLine;
        private pComponents.pPanel pnlLegend;
        private pComponents.pPanel pnlLegendColor1;
        private pComponents.pPanel pnlLegendColor2;
        private pComponents.pPanel pnlLegendColor3;
        private pComponents.pPanel pnlLegendLine;
        private pComponents.pRadioButton rbFirst;
        private pComponents.pRadioButton rbSecond;
        private pComponents.pSplitContainer splitMain;
        private pComponents.pTimer timer;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pComboBox cbChargeType;
        private pComponents.pComboBox cbTransType;
        private pComponents.pComboBox cbUnitOfUse;
        private pComponents.pComboBox cbWorkers;
        private pComponents.pCheckBox cbReadVouchers;
        private pComponents.pCheckBox cb_OnlyImportSpecificType;
        private pComponents.pCheckBox chImpAssign;
        private pComponents.pCheckBox chIsPayed;
        private pComponents.pDBGridViewSpecial_Ima2 gridKapcsoltimpkimenet;
        private pComponents.pDBGridViewSpecial_Ima2 dbViewSummary;
        private pComponents.pTextBox tbSource;
        private pComponents.pTextBox teFileName;
        private System.Data.DataSet ImportToMysql_ImportTXT_rendezett;
        private System.Data.DataSet ImportToMysql_ImportTXT_tomorosit;
        private System.Data.DataSet ImportToMysql_result;
        private System.Data.DataSet aChargeType;
        private System.Data.DataSet aImpOtherDS;
        private System.Data.DataSet aInvoiceStoreID;
        private System.Data.DataSet aPartVariantID;
        private System.Data.DataSet aTransTypeID;
        private System.Data.DataSet aWorkersID;
        private System.Data.DataSet bInsertInvoiceLines;
        private System.Data.DataSet dataSetImport;
        private System.Data.DataSet ds;
        private System.Data.DataSet dsArticles;
        private System.Data.DataSet dsCustomers;
        private System.Data.DataSet dsProjectJobs;
        private System.Data.DataSet dsVehicleModels;
        private System.Data.DataSet dsVehicles;
        private System.Data.DataSet dsVoucherType;
        private System.Data.DataSet dsWorkNumbers;
        private System.Data.DataSet dtUnitOfUse;
        private System.Data.DataSet gridViewIimport;
        private System.Data.DataSet gridViewIimportInv;
        private System.Windows.Forms.FlowLayoutPanel flpImportOther;
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceImportOther));
            System.Windows.Forms.DataGridViewCellStyle invoicesHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle invoicesCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle itemsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle itemsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            pnlTop = new pComponents.pPanel();
            chkWarning = new pComponents.pCheckBox();
            chkOptionRight = new pComponents.pCheckBox();
            btnWeb = new pComponents.pButton();
            chkOptionLeft = new pComponents.pCheckBox();
            rbSecond = new pComponents.pRadioButton();
            rbFirst = new pComponents.pRadioButton();
            lblModeInfo = new pComponents.pLabel();
            cmbSecondary = new pComponents.pComboBox();
            lblSecondary = new pComponents.pLabel();
            mccSecond = new pComponents.pMultiColumnCombo();
            lblMccSecond = new pComponents.pLabel();
            mccFirst = new pComponents.pMultiColumnCombo();
            lblMccFirst = new pComponents.pLabel();
            chkEnableSelection = new pComponents.pCheckBox();
            pnlFileBorder = new pComponents.pPanel();
            pnlFile = new pComponents.pPanel();
            lblFileName = new pComponents.pLabel();
            btnBrowse = new pComponents.pButton();
            btnImport = new pComponents.pButton();
            cmbFormat = new pComponents.pComboBox();
            lblFormat = new pComponents.pLabel();
            lblFile = new pComponents.pLabel();
            splitMain = new pComponents.pSplitContainer();
            grdInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            pnlInvoicesLine = new pComponents.pPanel();
            pnlInvoicesHeader = new pComponents.pPanel();
            lblInvoices = new pComponents.pLabel();
            grdItems = new pComponents.pDBGridViewSpecial_Ima2();
            pnlItemsLine = new pComponents.pPanel();
            pnlItemsHeader = new pComponents.pPanel();
            lblItems = new pComponents.pLabel();
            pnlLegendLine = new pComponents.pPanel();
            pnlLegend = new pComponents.pPanel();
            tlpLegend = new pComponents.pTableLayoutPanel();
            pnlLegendColor3 = new pComponents.pPanel();
            pnlLegendColor2 = new pComponents.pPanel();
            lblLegend1 = new pComponents.pLabel();
            pnlLegendColor1 = new pComponents.pPanel();
            lblLegend2 = new pComponents.pLabel();
            lblLegend3 = new pComponents.pLabel();
            timer = new pComponents.pTimer(components);
            cbChargeType = new pComponents.pComboBox();
            cbTransType = new pComponents.pComboBox();
            cbUnitOfUse = new pComponents.pComboBox();
            cbWorkers = new pComponents.pComboBox();
            cbReadVouchers = new pComponents.pCheckBox();
            cb_OnlyImportSpecificType = new pComponents.pCheckBox();
            chImpAssign = new pComponents.pCheckBox();
            chIsPayed = new pComponents.pCheckBox();
            gridKapcsoltimpkimenet = new pComponents.pDBGridViewSpecial_Ima2();
            dbViewSummary = new pComponents.pDBGridViewSpecial_Ima2();
            tbSource = new pComponents.pTextBox();
            teFileName = new pComponents.pTextBox();
            cmbCompanyBankAccounts = new pComponents.pComboBox();
            cmbCompanyBankAccounts_Lang2 = new pComponents.pComboBox();
            dgvDocuments = new pComponents.pDBGridViewSpecial_Ima2();
            dgvProperties = new pComponents.pDBGridViewSpecial_Ima2();
            flpImportOther = new System.Windows.Forms.FlowLayoutPanel();
            
            pnlTop.SuspendLayout();
            pnlFileBorder.SuspendLayout();
            pnlFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitMain)).BeginInit();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdInvoices)).BeginInit();
            pnlInvoicesHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdItems)).BeginInit();
            pnlItemsHeader.SuspendLayout();
            pnlLegend.SuspendLayout();
            tlpLegend.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(A.Strings.Get(425));
            imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
            imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
            imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
            imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
            imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(chkWarning);
            pnlTop.Controls.Add(chkOptionRight);
            pnlTop.Controls.Add(btnWeb);
            pnlTop.Controls.Add(chkOptionLeft);
            pnlTop.Controls.Add(rbSecond);
            pnlTop.Controls.Add(rbFirst);
            pnlTop.Controls.Add(lblModeInfo);
            pnlTop.Controls.Add(cmbSecondary);
            pnlTop.Controls.Add(lblSecondary);
            pnlTop.Controls.Add(mccSecond);
            pnlTop.Controls.Add(lblMccSecond);
            pnlTop.Controls.Add(mccFirst);
            pnlTop.Controls.Add(lblMccFirst);
            pnlTop.Controls.Add(chkEnableSelection);
            pnlTop.Controls.Add(pnlFileBorder);
            pnlTop.Controls.Add(btnBrowse);
            pnlTop.Controls.Add(btnImport);
            pnlTop.Controls.Add(cmbFormat);
            pnlTop.Controls.Add(lblFormat);
            pnlTop.Controls.Add(lblFile);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlTop.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = A.Strings.Get(705);
            pnlTop.Size = new System.Drawing.Size(1129, 138);
            pnlTop.TabIndex = 1;
            // 
            // chkWarning
            // 
            chkWarning.ForeColor = System.Drawing.Color.OrangeRed;
            chkWarning.Location = new System.Drawing.Point(736, 86);
            chkWarning.Name = A.Strings.Get(2502575);
            chkWarning.Size = new System.Drawing.Size(234, 40);
            chkWarning.TabIndex = 187;
            chkWarning.Text = A.Strings.Get(2502598);
            chkWarning.UseVisualStyleBackColor = true;
            chkWarning.Visible = false;
            // 
            // chkOptionRight
            // 
            chkOptionRight.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOptionRight.Location = new System.Drawing.Point(736, 58);
            chkOptionRight.Name = A.Strings.Get(2502693);
            chkOptionRight.Size = new System.Drawing.Size(265, 19);
            chkOptionRight.TabIndex = 186;
            chkOptionRight.Text = A.Strings.Get(2502750);
            chkOptionRight.UseVisualStyleBackColor = true;
            // 
            // btnWeb
            // 
            btnWeb.Image = Properties.Resources.Globe;
            btnWeb.Location = new System.Drawing.Point(389, 29);
            btnWeb.Name = A.Strings.Get(783);
            btnWeb.Size = new System.Drawing.Size(58, 28);
            btnWeb.TabIndex = 185;
            btnWeb.Text = A.Strings.Get(250572);
            btnWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnWeb.UseVisualStyleBackColor = true;
            btnWeb.Click += new System.EventHandler(btnWeb_Click);
            // 
            // chkOptionLeft
            // 
            chkOptionLeft.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOptionLeft.Location = new System.Drawing.Point(465, 58);
            chkOptionLeft.Name = A.Strings.Get(2502801);
            chkOptionLeft.Size = new System.Drawing.Size(265, 19);
            chkOptionLeft.TabIndex = 184;
            chkOptionLeft.Text = A.Strings.Get(2502846);
            chkOptionLeft.UseVisualStyleBackColor = true;
            // 
            // rbSecond
            // 
            rbSecond.Location = new System.Drawing.Point(575, 104);
            rbSecond.Name = A.Strings.Get(2502885);
            rbSecond.Size = new System.Drawing.Size(104, 24);
            rbSecond.TabIndex = 182;
            rbSecond.TabStop = true;
            rbSecond.Text = A.Strings.Get(1414865);
            rbSecond.UseVisualStyleBackColor = true;
            rbSecond.Visible = false;
            // 
            // rbFirst
            // 
            rbFirst.Checked = true;
            rbFirst.Location = new System.Drawing.Point(465, 106);
            rbFirst.Name = A.Strings.Get(2502906);
            rbFirst.Size = new System.Drawing.Size(104, 24);
            rbFirst.TabIndex = 181;
            rbFirst.TabStop = true;
            rbFirst.Text = A.Strings.Get(1412017);
            rbFirst.UseVisualStyleBackColor = true;
            rbFirst.Visible = false;
            // 
            // lblModeInfo
            // 
            lblModeInfo.Int1 = 0;
            lblModeInfo.Location = new System.Drawing.Point(465, 86);
            lblModeInfo.Name = A.Strings.Get(13369);
            lblModeInfo.pText1 = "";
            lblModeInfo.pText2 = "";
            lblModeInfo.pText3 = "";
            lblModeInfo.Size = new System.Drawing.Size(355, 17);
            lblModeInfo.TabIndex = 180;
            lblModeInfo.Text = A.Strings.Get(2502931);
            lblModeInfo.UseCompatibleTextRendering = true;
            lblModeInfo.Visible = false;
            // 
            // cmbSecondary
            // 
            cmbSecondary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbSecondary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbSecondary.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSecondary.FormattingEnabled = true;
            cmbSecondary.Location = new System.Drawing.Point(634, 30);
            cmbSecondary.Name = A.Strings.Get(2503002);
            cmbSecondary.SearchValueResetInterval = 2000;
            cmbSecondary.Size = new System.Drawing.Size(158, 22);
            cmbSecondary.TabIndex = 178;
            cmbSecondary.TranslateIt = false;
            // 
            // lblSecondary
            // 
            lblSecondary.AutoSize = true;
            lblSecondary.Int1 = 0;
            lblSecondary.Location = new System.Drawing.Point(634, 10);
            lblSecondary.Name = A.Strings.Get(13470);
            lblSecondary.pText1 = "";
            lblSecondary.pText2 = "";
            lblSecondary.pText3 = "";
            lblSecondary.Size = new System.Drawing.Size(180, 18);
            lblSecondary.TabIndex = 179;
            lblSecondary.Text = A.Strings.Get(2503025);
            lblSecondary.UseCompatibleTextRendering = true;
            // 
            // mccSecond
            // 
            mccSecond.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            mccSecond.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mccSecond.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(A.Strings.Get(1414003));
            mccSecond.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            mccSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mccSecond.Enabled = false;
            mccSecond.FormattingEnabled = true;
            mccSecond.Location = new System.Drawing.Point(275, 106);
            mccSecond.Name = A.Strings.Get(1414048);
            mccSecond.Size = new System.Drawing.Size(168, 22);
            mccSecond.TabIndex = 176;
            // 
            // lblMccSecond
            // 
            lblMccSecond.Int1 = 0;
            lblMccSecond.Location = new System.Drawing.Point(275, 87);
            lblMccSecond.Name = A.Strings.Get(21843);
            lblMccSecond.pText1 = "";
            lblMccSecond.pText2 = "";
            lblMccSecond.pText3 = "";
            lblMccSecond.Size = new System.Drawing.Size(168, 16);
            lblMccSecond.TabIndex = 177;
            lblMccSecond.Text = A.Strings.Get(450595);
            lblMccSecond.UseCompatibleTextRendering = true;
            // 
            // mccFirst
            // 
            mccFirst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            mccFirst.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mccFirst.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(A.Strings.Get(1008008));
            mccFirst.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            mccFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mccFirst.Enabled = false;
            mccFirst.FormattingEnabled = true;
            mccFirst.Location = new System.Drawing.Point(12, 106);
            mccFirst.Name = A.Strings.Get(1008045);
            mccFirst.Size = new System.Drawing.Size(245, 22);
            mccFirst.TabIndex = 174;
            // 
            // lblMccFirst
            // 
            lblMccFirst.Int1 = 0;
            lblMccFirst.Location = new System.Drawing.Point(12, 88);
            lblMccFirst.Name = A.Strings.Get(13168);
            lblMccFirst.pText1 = "";
            lblMccFirst.pText2 = "";
            lblMccFirst.pText3 = "";
            lblMccFirst.Size = new System.Drawing.Size(245, 17);
            lblMccFirst.TabIndex = 175;
            lblMccFirst.Text = A.Strings.Get(114589);
            lblMccFirst.UseCompatibleTextRendering = true;
            // 
            // chkEnableSelection
            // 
            chkEnableSelection.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkEnableSelection.Location = new System.Drawing.Point(12, 63);
            chkEnableSelection.Name = A.Strings.Get(424437);
            chkEnableSelection.Size = new System.Drawing.Size(265, 19);
            chkEnableSelection.TabIndex = 173;
            chkEnableSelection.Text = A.Strings.Get(2503080);
            chkEnableSelection.UseVisualStyleBackColor = true;
            chkEnableSelection.CheckedChanged += new System.EventHandler(chkEnableSelection_CheckedChanged);
            // 
            // pnlFileBorder
            // 
            pnlFileBorder.BackColor = System.Drawing.Color.DarkGray;
            pnlFileBorder.Controls.Add(pnlFile);
            pnlFileBorder.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlFileBorder.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlFileBorder.Location = new System.Drawing.Point(12, 30);
            pnlFileBorder.Name = A.Strings.Get(720);
            pnlFileBorder.Padding = new System.Windows.Forms.Padding(1);
            pnlFileBorder.Size = new System.Drawing.Size(335, 23);
            pnlFileBorder.TabIndex = 28;
            // 
            // pnlFile
            // 
            pnlFile.BackColor = System.Drawing.Color.White;
            pnlFile.Controls.Add(lblFileName);
            pnlFile.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFile.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlFile.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlFile.Location = new System.Drawing.Point(1, 1);
            pnlFile.Name = A.Strings.Get(824);
            pnlFile.Padding = new System.Windows.Forms.Padding(1);
            pnlFile.Size = new System.Drawing.Size(333, 21);
            pnlFile.TabIndex = 0;
            pnlFile.MouseUp += new System.Windows.Forms.MouseEventHandler(pnlFile_MouseUp);
            // 
            // lblFileName
            // 
            lblFileName.AutoSize = true;
            lblFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFileName.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFileName.ForeColor = System.Drawing.Color.Gray;
            lblFileName.Int1 = 0;
            lblFileName.Location = new System.Drawing.Point(1, 1);
            lblFileName.Name = A.Strings.Get(342250);
            lblFileName.pText1 = "";
            lblFileName.pText2 = "";
            lblFileName.pText3 = "";
            lblFileName.Size = new System.Drawing.Size(0, 18);
            lblFileName.TabIndex = 2;
            lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFileName.UseCompatibleTextRendering = true;
            // 
            // btnBrowse
            // 
            btnBrowse.Image = Properties.Resources.Folder;
            btnBrowse.Location = new System.Drawing.Point(353, 29);
            btnBrowse.Name = A.Strings.Get(342273);
            btnBrowse.Size = new System.Drawing.Size(30, 28);
            btnBrowse.TabIndex = 2;
            btnBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            // 
            // btnImport
            // 
            btnImport.Image = Properties.Resources.document_up;
            btnImport.Location = new System.Drawing.Point(831, 13);
            btnImport.Name = A.Strings.Get(342296);
            btnImport.Size = new System.Drawing.Size(183, 39);
            btnImport.TabIndex = 2;
            btnImport.Text = A.Strings.Get(2503137);
            btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += new System.EventHandler(btnImport_Click);
            // 
            // cmbFormat
            // 
            cmbFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFormat.FormattingEnabled = true;
            cmbFormat.Location = new System.Drawing.Point(465, 30);
            cmbFormat.Name = A.Strings.Get(2503184);
            cmbFormat.SearchValueResetInterval = 2000;
            cmbFormat.Size = new System.Drawing.Size(154, 22);
            cmbFormat.TabIndex = 1;
            cmbFormat.TranslateIt = false;
            // 
            // lblFormat
            // 
            lblFormat.AutoSize = true;
            lblFormat.Int1 = 0;
            lblFormat.Location = new System.Drawing.Point(465, 9);
            lblFormat.Name = A.Strings.Get(12479);
            lblFormat.pText1 = "";
            lblFormat.pText2 = "";
            lblFormat.pText3 = "";
            lblFormat.Size = new System.Drawing.Size(154, 18);
            lblFormat.TabIndex = 26;
            lblFormat.Text = A.Strings.Get(2503205);
            lblFormat.UseCompatibleTextRendering = true;
            // 
            // lblFile
            // 
            lblFile.AutoSize = true;
            lblFile.Int1 = 0;
            lblFile.Location = new System.Drawing.Point(12, 9);
            lblFile.Name = A.Strings.Get(1789);
            lblFile.pText1 = "";
            lblFile.pText2 = "";
            lblFile.pText3 = "";
            lblFile.Size = new System.Drawing.Size(59, 18);
            lblFile.TabIndex = 2;
            lblFile.Text = A.Strings.Get(342374);
            lblFile.UseCompatibleTextRendering = true;
            // 
            // splitMain
            // 
            splitMain.BackColor = System.Drawing.Color.DarkGray;
            splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splitMain.Location = new System.Drawing.Point(0, 138);
            splitMain.Name = A.Strings.Get(72361);
            splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            splitMain.Panel1.Controls.Add(grdInvoices);
            splitMain.Panel1.Controls.Add(pnlInvoicesLine);
            splitMain.Panel1.Controls.Add(pnlInvoicesHeader);
            splitMain.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // splitMain.Panel2
            // 
            splitMain.Panel2.Controls.Add(grdItems);
            splitMain.Panel2.Controls.Add(pnlItemsLine);
            splitMain.Panel2.Controls.Add(pnlItemsHeader);
            splitMain.Panel2.Controls.Add(pnlLegendLine);
            splitMain.Panel2.Controls.Add(pnlLegend);
            splitMain.Panel2.Padding = new System.Windows.Forms.Padding(1);
            splitMain.Size = new System.Drawing.Size(1129, 530);
            splitMain.SplitterDistance = 231;
            splitMain.SplitterWidth = 2;
            splitMain.TabIndex = 3;
            // 
            // grdInvoices
            // 
            grdInvoices.AllowUserToAddRows = false;
            grdInvoices.AllowUserToDeleteRows = false;
            grdInvoices.BackgroundColor = System.Drawing.Color.White;
            grdInvoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            invoicesHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            invoicesHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            invoicesHeaderStyle.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            invoicesHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            invoicesHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            invoicesHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            invoicesHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdInvoices.ColumnHeadersDefaultCellStyle = invoicesHeaderStyle;
            grdInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            invoicesCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            invoicesCellStyle.BackColor = System.Drawing.SystemColors.Window;
            invoicesCellStyle.Font = new System.Drawing.Font(A.Strings.Get(645), 8F);
            invoicesCellStyle.ForeColor = System.Drawing.Color.DimGray;
            invoicesCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            invoicesCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            invoicesCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdInvoices.DefaultCellStyle = invoicesCellStyle;
            grdInvoices.DisplayBlobRectangle = true;
            grdInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            grdInvoices.GridSettings = grsWhiteWhite;
            grdInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.Strings.Get(342393))));
            grdInvoices.HideFieldsSetAsHidden = true;
            grdInvoices.Language = null;
            grdInvoices.Location = new System.Drawing.Point(1, 31);
            grdInvoices.MenuImageList = null;
            grdInvoices.Name = A.Strings.Get(342438);
            grdInvoices.NoOrderFields = null;
            grdInvoices.OrderingColumnDiffColor = true;
            grdInvoices.ReadOnly = true;
            grdInvoices.RowTemplate.Height = 17;
            grdInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdInvoices.ShowChecks = false;
            grdInvoices.ShowColProp = false;
            grdInvoices.ShowExport = false;
            grdInvoices.ShowZeros = true;
            grdInvoices.Size = new System.Drawing.Size(1127, 199);
            grdInvoices.StandardTab = true;
            grdInvoices.TabIndex = 0;
            grdInvoices.WrapTitle = false;
            grdInvoices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(grdInvoices_CellPainting);
            grdInvoices.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(grdInvoices_CellParsing);
            grdInvoices.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(grdInvoices_RowEnter);
            // 
            // pnlInvoicesLine
            // 
            pnlInvoicesLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlInvoicesLine.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlInvoicesLine.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlInvoicesLine.Location = new System.Drawing.Point(1, 30);
            pnlInvoicesLine.Name = A.Strings.Get(52397);
            pnlInvoicesLine.Size = new System.Drawing.Size(1127, 1);
            pnlInvoicesLine.TabIndex = 5;
            // 
            // pnlInvoicesHeader
            // 
            pnlInvoicesHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlInvoicesHeader.Controls.Add(lblInvoices);
            pnlInvoicesHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlInvoicesHeader.Gradient = true;
            pnlInvoicesHeader.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlInvoicesHeader.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlInvoicesHeader.Location = new System.Drawing.Point(1, 1);
            pnlInvoicesHeader.Name = A.Strings.Get(73140);
            pnlInvoicesHeader.Size = new System.Drawing.Size(1127, 29);
            pnlInvoicesHeader.TabIndex = 3;
            // 
            // lblInvoices
            // 
            lblInvoices.AutoSize = true;
            lblInvoices.BackColor = System.Drawing.Color.Transparent;
            lblInvoices.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblInvoices.ForeColor = System.Drawing.Color.RoyalBlue;
            lblInvoices.Int1 = 0;
            lblInvoices.Location = new System.Drawing.Point(11, 5);
            lblInvoices.Name = A.Strings.Get(13655);
            lblInvoices.pText1 = "";
            lblInvoices.pText2 = "";
            lblInvoices.pText3 = "";
            lblInvoices.Size = new System.Drawing.Size(54, 18);
            lblInvoices.TabIndex = 2;
            lblInvoices.Text = A.Strings.Get(342457);
            lblInvoices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblInvoices.UseCompatibleTextRendering = true;
            // 
            // grdItems
            // 
            grdItems.AllowUserToAddRows = false;
            grdItems.AllowUserToDeleteRows = false;
            grdItems.BackgroundColor = System.Drawing.Color.White;
            grdItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            itemsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            itemsHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            itemsHeaderStyle.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemsHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            itemsHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            itemsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            itemsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdItems.ColumnHeadersDefaultCellStyle = itemsHeaderStyle;
            grdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            itemsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            itemsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            itemsCellStyle.Font = new System.Drawing.Font(A.Strings.Get(645), 8F);
            itemsCellStyle.ForeColor = System.Drawing.Color.DimGray;
            itemsCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            itemsCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            itemsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdItems.DefaultCellStyle = itemsCellStyle;
            grdItems.DisplayBlobRectangle = true;
            grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            grdItems.GridSettings = grsWhiteWhite;
            grdItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.Strings.Get(97756))));
            grdItems.HideFieldsSetAsHidden = true;
            grdItems.Language = null;
            grdItems.Location = new System.Drawing.Point(1, 31);
            grdItems.MenuImageList = null;
            grdItems.Name = A.Strings.Get(97799);
            grdItems.NoOrderFields = null;
            grdItems.OrderingColumnDiffColor = true;
            grdItems.ReadOnly = true;
            grdItems.RowTemplate.Height = 17;
            grdItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdItems.ShowChecks = false;
            grdItems.ShowColProp = true;
            grdItems.ShowExport = false;
            grdItems.ShowZeros = true;
            grdItems.Size = new System.Drawing.Size(1127, 235);
            grdItems.StandardTab = true;
            grdItems.TabIndex = 0;
            grdItems.WrapTitle = false;
            grdItems.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(grdItems_CellPainting);
            // 
            // pnlItemsLine
            // 
            pnlItemsLine.Dock = System.Windows.Forms.DockStyle.Top;
            pnlItemsLine.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlItemsLine.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlItemsLine.Location = new System.Drawing.Point(1, 30);
            pnlItemsLine.Name = A.Strings.Get(13785);
            pnlItemsLine.Size = new System.Drawing.Size(1127, 1);
            pnlItemsLine.TabIndex = 5;
            // 
            // pnlItemsHeader
            // 
            pnlItemsHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlItemsHeader.Controls.Add(lblItems);
            pnlItemsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlItemsHeader.Gradient = true;
            pnlItemsHeader.GradientEndColor = System.Drawing.Color.Gainsboro;
            pnlItemsHeader.GradientStartColor = System.Drawing.Color.White;
            pnlItemsHeader.Location = new System.Drawing.Point(1, 1);
            pnlItemsHeader.Name = A.Strings.Get(51753);
            pnlItemsHeader.Size = new System.Drawing.Size(1127, 29);
            pnlItemsHeader.TabIndex = 3;
            // 
            // lblItems
            // 
            lblItems.AutoSize = true;
            lblItems.BackColor = System.Drawing.Color.Transparent;
            lblItems.Font = new System.Drawing.Font(A.Strings.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblItems.ForeColor = System.Drawing.Color.OrangeRed;
            lblItems.Int1 = 0;
            lblItems.Location = new System.Drawing.Point(12, 5);
            lblItems.Name = A.Strings.Get(12865);
            lblItems.pText1 = "";
            lblItems.pText2 = "";
            lblItems.pText3 = "";
            lblItems.Size = new System.Drawing.Size(79, 18);
            lblItems.TabIndex = 2;
            lblItems.Text = A.Strings.Get(761342);
            lblItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblItems.UseCompatibleTextRendering = true;
            // 
            // pnlLegendLine
            // 
            pnlLegendLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlLegendLine.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlLegendLine.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlLegendLine.Location = new System.Drawing.Point(1, 266);
            pnlLegendLine.Name = A.Strings.Get(30010);
            pnlLegendLine.Size = new System.Drawing.Size(1127, 1);
            pnlLegendLine.TabIndex = 2;
            // 
            // pnlLegend
            // 
            pnlLegend.Controls.Add(tlpLegend);
            pnlLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlLegend.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlLegend.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlLegend.Location = new System.Drawing.Point(1, 267);
            pnlLegend.Name = A.Strings.Get(29995);
            pnlLegend.Size = new System.Drawing.Size(1127, 29);
            pnlLegend.TabIndex = 1;
            // 
            // tlpLegend
            // 
            tlpLegend.BackColor = System.Drawing.Color.WhiteSmoke;
            tlpLegend.ColumnCount = 7;
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 684F));
            tlpLegend.Controls.Add(pnlLegendColor3, 5, 0);
            tlpLegend.Controls.Add(pnlLegendColor2, 3, 0);
            tlpLegend.Controls.Add(lblLegend1, 0, 0);
            tlpLegend.Controls.Add(pnlLegendColor1, 1, 0);
            tlpLegend.Controls.Add(lblLegend2, 2, 0);
            tlpLegend.Controls.Add(lblLegend3, 4, 0);
            tlpLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpLegend.Location = new System.Drawing.Point(0, 0);
            tlpLegend.Name = A.Strings.Get(21569);
            tlpLegend.RowCount = 1;
            tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLegend.Size = new System.Drawing.Size(1127, 29);
            tlpLegend.TabIndex = 0;
            // 
            // pnlLegendColor3
            // 
            pnlLegendColor3.BackColor = System.Drawing.Color.PaleGoldenrod;
            pnlLegendColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor3.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlLegendColor3.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlLegendColor3.Location = new System.Drawing.Point(456, 9);
            pnlLegendColor3.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            pnlLegendColor3.Name = A.Strings.Get(52146);
            pnlLegendColor3.Size = new System.Drawing.Size(14, 14);
            pnlLegendColor3.TabIndex = 23;
            // 
            // pnlLegendColor2
            // 
            pnlLegendColor2.BackColor = System.Drawing.Color.FromArgb((int)((byte)(208)), (int)((byte)(253)), (int)((byte)(208)));
            pnlLegendColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor2.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlLegendColor2.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlLegendColor2.Location = new System.Drawing.Point(345, 9);
            pnlLegendColor2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            pnlLegendColor2.Name = A.Strings.Get(52223);
            pnlLegendColor2.Size = new System.Drawing.Size(14, 14);
            pnlLegendColor2.TabIndex = 21;
            // 
            // lblLegend1
            // 
            lblLegend1.AutoSize = true;
            lblLegend1.Int1 = 0;
            lblLegend1.Location = new System.Drawing.Point(20, 6);
            lblLegend1.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            lblLegend1.Name = A.Strings.Get(13403);
            lblLegend1.pText1 = "";
            lblLegend1.pText2 = "";
            lblLegend1.pText3 = "";
            lblLegend1.Size = new System.Drawing.Size(109, 18);
            lblLegend1.TabIndex = 17;
            lblLegend1.Text = A.Strings.Get(2503250);
            lblLegend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLegend1.UseCompatibleTextRendering = true;
            // 
            // pnlLegendColor1
            // 
            pnlLegendColor1.BackColor = System.Drawing.Color.MistyRose;
            pnlLegendColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor1.ForeColor = System.Drawing.Color.DimGray;
            pnlLegendColor1.GradientEndColor = System.Drawing.Color.FromArgb((int)((byte)(176)), (int)((byte)(201)), (int)((byte)(255)));
            pnlLegendColor1.GradientStartColor = System.Drawing.Color.FromArgb((int)((byte)(210)), (int)((byte)(230)), (int)((byte)(255)));
            pnlLegendColor1.Location = new System.Drawing.Point(135, 9);
            pnlLegendColor1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            pnlLegendColor1.Name = A.Strings.Get(73045);
            pnlLegendColor1.Size = new System.Drawing.Size(14, 14);
            pnlLegendColor1.TabIndex = 16;
            // 
            // lblLegend2
            // 
            lblLegend2.AutoSize = true;
            lblLegend2.Int1 = 0;
            lblLegend2.Location = new System.Drawing.Point(172, 6);
            lblLegend2.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            lblLegend2.Name = A.Strings.Get(12707);
            lblLegend2.pText1 = "";
            lblLegend2.pText2 = "";
            lblLegend2.pText3 = "";
            lblLegend2.Size = new System.Drawing.Size(167, 18);
            lblLegend2.TabIndex = 19;
            lblLegend2.Text = A.Strings.Get(2503289);
            lblLegend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLegend2.UseCompatibleTextRendering = true;
            // 
            // lblLegend3
            // 
            lblLegend3.AutoSize = true;
            lblLegend3.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLegend3.Int1 = 0;
            lblLegend3.Location = new System.Drawing.Point(382, 0);
            lblLegend3.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            lblLegend3.Name = A.Strings.Get(21877);
            lblLegend3.pText1 = "";
            lblLegend3.pText2 = "";
            lblLegend3.pText3 = "";
            lblLegend3.Size = new System.Drawing.Size(68, 29);
            lblLegend3.TabIndex = 22;
            lblLegend3.Text = A.Strings.Get(2503350);
            lblLegend3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLegend3.UseCompatibleTextRendering = true;
            // 
            // timer
            // 
            timer.Tick += new System.EventHandler(timer_Tick);
            // 
            // frmInvoiceImportOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 668);
            this.Controls.Add(splitMain);
            this.Controls.Add(pnlTop);
            // 
            // the import controls the code pieces use
            // 
            cbChargeType.Name = "cbChargeType";
            flpImportOther.Controls.Add(cbChargeType);
            cbTransType.Name = "cbTransType";
            flpImportOther.Controls.Add(cbTransType);
            cbUnitOfUse.Name = "cbUnitOfUse";
            flpImportOther.Controls.Add(cbUnitOfUse);
            cbWorkers.Name = "cbWorkers";
            flpImportOther.Controls.Add(cbWorkers);
            cbReadVouchers.Name = "cbReadVouchers";
            flpImportOther.Controls.Add(cbReadVouchers);
            cb_OnlyImportSpecificType.Name = "cb_OnlyImportSpecificType";
            flpImportOther.Controls.Add(cb_OnlyImportSpecificType);
            chImpAssign.Name = "chImpAssign";
            flpImportOther.Controls.Add(chImpAssign);
            chIsPayed.Name = "chIsPayed";
            flpImportOther.Controls.Add(chIsPayed);
            gridKapcsoltimpkimenet.Name = "gridKapcsoltimpkimenet";
            gridKapcsoltimpkimenet.Size = new System.Drawing.Size(500, 150);
            gridKapcsoltimpkimenet.GridSettings = grsWhiteWhite;
            flpImportOther.Controls.Add(gridKapcsoltimpkimenet);
            dbViewSummary.Name = "dbViewSummary";
            dbViewSummary.Size = new System.Drawing.Size(500, 150);
            dbViewSummary.GridSettings = grsWhiteWhite;
            flpImportOther.Controls.Add(dbViewSummary);
            tbSource.Name = "tbSource";
            flpImportOther.Controls.Add(tbSource);
            teFileName.Name = "teFileName";
            flpImportOther.Controls.Add(teFileName);
            cmbCompanyBankAccounts.Name = "cmbCompanyBankAccounts";
            flpImportOther.Controls.Add(cmbCompanyBankAccounts);
            cmbCompanyBankAccounts_Lang2.Name = "cmbCompanyBankAccounts_Lang2";
            flpImportOther.Controls.Add(cmbCompanyBankAccounts_Lang2);
            dgvDocuments.Name = "dgvDocuments";
            dgvDocuments.Size = new System.Drawing.Size(500, 150);
            dgvDocuments.GridSettings = grsWhiteWhite;
            flpImportOther.Controls.Add(dgvDocuments);
            dgvProperties.Name = "dgvProperties";
            dgvProperties.Size = new System.Drawing.Size(500, 150);
            dgvProperties.GridSettings = grsWhiteWhite;
            flpImportOther.Controls.Add(dgvProperties);
            flpImportOther.AutoSize = true;
            flpImportOther.Dock = System.Windows.Forms.DockStyle.Top;
            flpImportOther.Name = "flpImportOther";
            this.Controls.Add(flpImportOther);
            this.Name = A.Strings.Get(2503371);
            this.Text = A.Strings.Get(2503414);
            Activated += new System.EventHandler(frmInvoiceImportOther_Activated);
            Load += new System.EventHandler(frmInvoiceImportOther_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmInvoiceImportOther_KeyDown);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlFileBorder.ResumeLayout(false);
            pnlFile.ResumeLayout(false);
            pnlFile.PerformLayout();
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitMain)).EndInit();
            splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdInvoices)).EndInit();
            pnlInvoicesHeader.ResumeLayout(false);
            pnlInvoicesHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(grdItems)).EndInit();
            pnlItemsHeader.ResumeLayout(false);
            pnlItemsHeader.PerformLayout();
            pnlLegend.ResumeLayout(false);
            tlpLegend.ResumeLayout(false);
            tlpLegend.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
