namespace ima {
    partial class ucUploadedFiles {
        private System.ComponentModel.IContainer components = null;

        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pDBGridSettings grs;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton ddbAdd;
        private System.Windows.Forms.ToolStripMenuItem miAddFile;
        private System.Windows.Forms.ToolStripMenuItem miScan;
        private System.Windows.Forms.ToolStripMenuItem miSaveLink;
        private System.Windows.Forms.ToolStripDropDownButton ddbDownload;
        private System.Windows.Forms.ToolStripMenuItem miPreview;
        private System.Windows.Forms.ToolStripMenuItem miSaveAs;
        private System.Windows.Forms.ToolStripDropDownButton ddbEdit;
        private System.Windows.Forms.ToolStripMenuItem miRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem miPurchaseInvoice;
        private System.Windows.Forms.ToolStripMenuItem miOpenDocPDF;
        public pComponents.pToolButton btnNew;
        private System.Windows.Forms.Panel pnlScan;
        public pComponents.pToolButton btnScan;
        private System.Windows.Forms.Panel pnLink;
        public pComponents.pToolButton btnSaveLink;
        private System.Windows.Forms.Panel pnDelete;
        public pComponents.pToolButton btnDelete;
        private System.Windows.Forms.Panel pnPreview;
        public pComponents.pToolButton btnPreview;
        private System.Windows.Forms.Panel pnSaveAs;
        public pComponents.pToolButton pToolButton1;
        private System.Windows.Forms.Panel pnRename;
        public pComponents.pToolButton btnRename;
        private pComponents.pPanel pnlButtons;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pAuth;
        private pComponents.pPanel pnlGrid;
        private pComponents.pLabel lblArchivedForYears;
        private pComponents.pTextBox tbArchivedForYears;
        private pComponents.pCheckBox ck_archived;
        private pComponents.pCheckBox ck_authenticated;
        private pComponents.pLabel lblYears;
        private pComponents.pComboBox cb_years;
        private pComponents.pLabel lblPreset;
        private System.Windows.Forms.ToolStripMenuItem miAddActiveCounterparty;
        public System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem moveFileToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUploadedFiles));
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.pAuth = new pComponents.pPanel();
            this.cb_years = new pComponents.pComboBox();
            this.lblPreset = new pComponents.pLabel();
            this.lblYears = new pComponents.pLabel();
            this.lblArchivedForYears = new pComponents.pLabel();
            this.tbArchivedForYears = new pComponents.pTextBox();
            this.ck_archived = new pComponents.pCheckBox();
            this.ck_authenticated = new pComponents.pCheckBox();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.ddbAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miScan = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveLink = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbDownload = new System.Windows.Forms.ToolStripDropDownButton();
            this.miPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.miAddActiveCounterparty = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miRename = new System.Windows.Forms.ToolStripMenuItem();
            this.moveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSalesInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.miPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpenDocPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlButtons = new pComponents.pPanel();
            this.btnRename = new pComponents.pToolButton();
            this.pnRename = new System.Windows.Forms.Panel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pnSaveAs = new System.Windows.Forms.Panel();
            this.btnPreview = new pComponents.pToolButton();
            this.pnPreview = new System.Windows.Forms.Panel();
            this.btnDelete = new pComponents.pToolButton();
            this.pnDelete = new System.Windows.Forms.Panel();
            this.btnSaveLink = new pComponents.pToolButton();
            this.pnLink = new System.Windows.Forms.Panel();
            this.btnScan = new pComponents.pToolButton();
            this.pnlScan = new System.Windows.Forms.Panel();
            this.btnNew = new pComponents.pToolButton();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pAuth.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofd
            // 
            this.ofd.Multiselect = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.pAuth);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(845, 378);
            this.pnlMain.TabIndex = 22;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 53);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(845, 325);
            this.pnlGrid.TabIndex = 21;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(845, 325);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 20;
            this.grd.TabStop = false;
            this.grd.WrapTitle = false;
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Silver;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(210, 240, 255);
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(174, 228, 255);
            this.grs.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pAuth
            // 
            this.pAuth.Controls.Add(this.cb_years);
            this.pAuth.Controls.Add(this.lblPreset);
            this.pAuth.Controls.Add(this.lblYears);
            this.pAuth.Controls.Add(this.lblArchivedForYears);
            this.pAuth.Controls.Add(this.tbArchivedForYears);
            this.pAuth.Controls.Add(this.ck_archived);
            this.pAuth.Controls.Add(this.ck_authenticated);
            this.pAuth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAuth.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pAuth.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pAuth.Location = new System.Drawing.Point(0, 0);
            this.pAuth.Name = "pAuth";
            this.pAuth.Size = new System.Drawing.Size(845, 53);
            this.pAuth.TabIndex = 0;
            // 
            // cb_years
            // 
            this.cb_years.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_years.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_years.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_years.FormattingEnabled = true;
            this.cb_years.Location = new System.Drawing.Point(4, 26);
            this.cb_years.Name = "cb_years";
            this.cb_years.SearchValueResetInterval = 2000D;
            this.cb_years.Size = new System.Drawing.Size(267, 21);
            this.cb_years.TabIndex = 4;
            this.cb_years.TranslateIt = false;
            this.cb_years.SelectedValueChanged += new System.EventHandler(this.cb_years_SelectedValueChanged);
            // 
            // lblPreset
            // 
            this.lblPreset.Int1 = 0;
            this.lblPreset.Location = new System.Drawing.Point(4, 9);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.pText1 = "";
            this.lblPreset.pText2 = "";
            this.lblPreset.pText3 = "";
            this.lblPreset.Size = new System.Drawing.Size(267, 17);
            this.lblPreset.TabIndex = 3;
            this.lblPreset.Text = "Preset";
            this.lblPreset.UseCompatibleTextRendering = true;
            // 
            // lblYears
            // 
            this.lblYears.Int1 = 0;
            this.lblYears.Location = new System.Drawing.Point(544, 28);
            this.lblYears.Name = "lblYears";
            this.lblYears.pText1 = "";
            this.lblYears.pText2 = "";
            this.lblYears.pText3 = "";
            this.lblYears.Size = new System.Drawing.Size(100, 16);
            this.lblYears.TabIndex = 2;
            this.lblYears.Text = "years";
            this.lblYears.UseCompatibleTextRendering = true;
            // 
            // lblArchivedForYears
            // 
            this.lblArchivedForYears.Int1 = 0;
            this.lblArchivedForYears.Location = new System.Drawing.Point(490, 6);
            this.lblArchivedForYears.Name = "lblArchivedForYears";
            this.lblArchivedForYears.pText1 = "";
            this.lblArchivedForYears.pText2 = "";
            this.lblArchivedForYears.pText3 = "";
            this.lblArchivedForYears.Size = new System.Drawing.Size(158, 16);
            this.lblArchivedForYears.TabIndex = 2;
            this.lblArchivedForYears.Text = "Archived for";
            this.lblArchivedForYears.UseCompatibleTextRendering = true;
            // 
            // tbArchivedForYears
            // 
            this.tbArchivedForYears.BackColor = System.Drawing.Color.White;
            this.tbArchivedForYears.DefaultValue = double.NaN;
            this.tbArchivedForYears.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbArchivedForYears.Location = new System.Drawing.Point(490, 25);
            this.tbArchivedForYears.Name = "tbArchivedForYears";
            this.tbArchivedForYears.pAllowNegative = false;
            this.tbArchivedForYears.pColor = System.Drawing.Color.White;
            this.tbArchivedForYears.pDecimalPlaces = 0;
            this.tbArchivedForYears.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbArchivedForYears.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbArchivedForYears.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbArchivedForYears.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbArchivedForYears.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbArchivedForYears.pText1 = "";
            this.tbArchivedForYears.pText2 = "";
            this.tbArchivedForYears.pText3 = "";
            this.tbArchivedForYears.pType = TEditType.etInteger;
            this.tbArchivedForYears.Size = new System.Drawing.Size(48, 22);
            this.tbArchivedForYears.TabIndex = 2;
            this.tbArchivedForYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbArchivedForYears.Value = null;
            // 
            // ck_archived
            // 
            this.ck_archived.Location = new System.Drawing.Point(293, 28);
            this.ck_archived.Name = "ck_archived";
            this.ck_archived.Size = new System.Drawing.Size(191, 16);
            this.ck_archived.TabIndex = 1;
            this.ck_archived.Text = "Archived";
            this.ck_archived.UseVisualStyleBackColor = true;
            // 
            // ck_authenticated
            // 
            this.ck_authenticated.Location = new System.Drawing.Point(293, 6);
            this.ck_authenticated.Name = "ck_authenticated";
            this.ck_authenticated.Size = new System.Drawing.Size(191, 16);
            this.ck_authenticated.TabIndex = 0;
            this.ck_authenticated.Text = "Authenticated";
            this.ck_authenticated.UseVisualStyleBackColor = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbAdd,
            this.ddbDownload,
            this.ddbEdit});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 35);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(845, 25);
            this.pToolStrip1.TabIndex = 21;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // ddbAdd
            // 
            this.ddbAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAddFile,
            this.miScan,
            this.miSaveLink});
            this.ddbAdd.Image = global::ima.Properties.Resources.arrow_up_blue;
            this.ddbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbAdd.Name = "ddbAdd";
            this.ddbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ddbAdd.Size = new System.Drawing.Size(94, 22);
            this.ddbAdd.Text = "Add";
            // 
            // miAddFile
            // 
            this.miAddFile.Image = global::ima.Properties.Resources.document_add;
            this.miAddFile.Name = "miAddFile";
            this.miAddFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F5)));
            this.miAddFile.Size = new System.Drawing.Size(145, 22);
            this.miAddFile.Text = "Add file";
            this.miAddFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // miScan
            // 
            this.miScan.Image = global::ima.Properties.Resources.Scanner;
            this.miScan.Name = "miScan";
            this.miScan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.miScan.Size = new System.Drawing.Size(145, 22);
            this.miScan.Text = "Scan";
            this.miScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // miSaveLink
            // 
            this.miSaveLink.Image = global::ima.Properties.Resources.Globe;
            this.miSaveLink.Name = "miSaveLink";
            this.miSaveLink.Size = new System.Drawing.Size(145, 22);
            this.miSaveLink.Text = "Save link";
            this.miSaveLink.Click += new System.EventHandler(this.btnSaveLink_Click);
            // 
            // ddbDownload
            // 
            this.ddbDownload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPreview,
            this.miSaveAs});
            this.ddbDownload.Image = global::ima.Properties.Resources.arrow_down_blue;
            this.ddbDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbDownload.Name = "ddbDownload";
            this.ddbDownload.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ddbDownload.Size = new System.Drawing.Size(110, 22);
            this.ddbDownload.Text = "Download";
            // 
            // miPreview
            // 
            this.miPreview.Image = global::ima.Properties.Resources.document_view;
            this.miPreview.Name = "miPreview";
            this.miPreview.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.miPreview.Size = new System.Drawing.Size(152, 22);
            this.miPreview.Text = "Open";
            this.miPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // miSaveAs
            // 
            this.miSaveAs.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.miSaveAs.Name = "miSaveAs";
            this.miSaveAs.Size = new System.Drawing.Size(152, 22);
            this.miSaveAs.Text = "Download";
            this.miSaveAs.Click += new System.EventHandler(this.btnPreview_SaveAs);
            // 
            // ddbEdit
            // 
            this.ddbEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAddActiveCounterparty,
            this.deleteToolStripMenuItem,
            this.miRename,
            this.moveFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.miSalesInvoice,
            this.miPurchaseInvoice,
            this.miOpenDocPDF});
            this.ddbEdit.Image = global::ima.Properties.Resources.document_new;
            this.ddbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbEdit.Name = "ddbEdit";
            this.ddbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ddbEdit.Size = new System.Drawing.Size(114, 22);
            this.ddbEdit.Text = "Edit";
            // 
            // miAddActiveCounterparty
            // 
            this.miAddActiveCounterparty.Image = global::ima.Properties.Resources.Security_Check;
            this.miAddActiveCounterparty.Name = "miAddActiveCounterparty";
            this.miAddActiveCounterparty.Size = new System.Drawing.Size(180, 22);
            this.miAddActiveCounterparty.Text = "Authenticate";
            this.miAddActiveCounterparty.Click += new System.EventHandler(this.miAddActiveCounterparty_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ima.Properties.Resources.document_delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // miRename
            // 
            this.miRename.Image = global::ima.Properties.Resources.Edit_new;
            this.miRename.Name = "miRename";
            this.miRename.Size = new System.Drawing.Size(180, 22);
            this.miRename.Text = "Rename";
            this.miRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // moveFileToolStripMenuItem
            // 
            this.moveFileToolStripMenuItem.Name = "moveFileToolStripMenuItem";
            this.moveFileToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.moveFileToolStripMenuItem.Text = "Move file";
            this.moveFileToolStripMenuItem.Click += new System.EventHandler(this.moveFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // miSalesInvoice
            // 
            this.miSalesInvoice.Name = "miSalesInvoice";
            this.miSalesInvoice.Size = new System.Drawing.Size(180, 22);
            this.miSalesInvoice.Text = "Sales invoice";
            this.miSalesInvoice.Click += new System.EventHandler(this.création_d_une_note_de_credit_Click);
            // 
            // miPurchaseInvoice
            // 
            this.miPurchaseInvoice.Name = "miPurchaseInvoice";
            this.miPurchaseInvoice.Size = new System.Drawing.Size(180, 22);
            this.miPurchaseInvoice.Text = "Purchase invoice";
            this.miPurchaseInvoice.Click += new System.EventHandler(this.création_d_une_facture_Click);
            // 
            // miOpenDocPDF
            // 
            this.miOpenDocPDF.Name = "miOpenDocPDF";
            this.miOpenDocPDF.Size = new System.Drawing.Size(180, 22);
            this.miOpenDocPDF.Text = "Open PDF";
            this.miOpenDocPDF.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnRename);
            this.pnlButtons.Controls.Add(this.pnRename);
            this.pnlButtons.Controls.Add(this.pToolButton1);
            this.pnlButtons.Controls.Add(this.pnSaveAs);
            this.pnlButtons.Controls.Add(this.btnPreview);
            this.pnlButtons.Controls.Add(this.pnPreview);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.pnDelete);
            this.pnlButtons.Controls.Add(this.btnSaveLink);
            this.pnlButtons.Controls.Add(this.pnLink);
            this.pnlButtons.Controls.Add(this.btnScan);
            this.pnlButtons.Controls.Add(this.pnlScan);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Gradient = true;
            this.pnlButtons.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlButtons.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(845, 35);
            this.pnlButtons.TabIndex = 19;
            this.pnlButtons.Visible = false;
            // 
            // btnRename
            // 
            this.btnRename.BackColor = System.Drawing.Color.Transparent;
            this.btnRename.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnRename.Checked = false;
            this.btnRename.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRename.Down = false;
            this.btnRename.FlatAppearance.BorderSize = 0;
            this.btnRename.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnRename.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRename.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnRename.FormNameToStart = "";
            this.btnRename.Image = global::ima.Properties.Resources.Edit_new;
            this.btnRename.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRename.Location = new System.Drawing.Point(607, 0);
            this.btnRename.Name = "btnRename";
            this.btnRename.RightName = "";
            this.btnRename.Size = new System.Drawing.Size(126, 35);
            this.btnRename.TabIndex = 5;
            this.btnRename.TabStop = false;
            this.btnRename.Text = "Rename";
            this.btnRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // pnRename
            // 
            this.pnRename.BackColor = System.Drawing.Color.Transparent;
            this.pnRename.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnRename.Location = new System.Drawing.Point(601, 0);
            this.pnRename.Name = "pnRename";
            this.pnRename.Size = new System.Drawing.Size(6, 35);
            this.pnRename.TabIndex = 13;
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton1.Checked = false;
            this.pToolButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.pToolButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton1.Location = new System.Drawing.Point(514, 0);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(87, 35);
            this.pToolButton1.TabIndex = 6;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.Text = "Download";
            this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.btnPreview_SaveAs);
            // 
            // pnSaveAs
            // 
            this.pnSaveAs.BackColor = System.Drawing.Color.Transparent;
            this.pnSaveAs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnSaveAs.Location = new System.Drawing.Point(508, 0);
            this.pnSaveAs.Name = "pnSaveAs";
            this.pnSaveAs.Size = new System.Drawing.Size(6, 35);
            this.pnSaveAs.TabIndex = 10;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnPreview.Checked = false;
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Down = false;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnPreview.FormNameToStart = "";
            this.btnPreview.Image = global::ima.Properties.Resources.document_view;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPreview.Location = new System.Drawing.Point(400, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.RightName = "";
            this.btnPreview.Size = new System.Drawing.Size(108, 35);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.TabStop = false;
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // pnPreview
            // 
            this.pnPreview.BackColor = System.Drawing.Color.Transparent;
            this.pnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnPreview.Location = new System.Drawing.Point(394, 0);
            this.pnPreview.Name = "pnPreview";
            this.pnPreview.Size = new System.Drawing.Size(6, 35);
            this.pnPreview.TabIndex = 12;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnDelete.Checked = false;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(320, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(74, 35);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnDelete
            // 
            this.pnDelete.BackColor = System.Drawing.Color.Transparent;
            this.pnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnDelete.Location = new System.Drawing.Point(314, 0);
            this.pnDelete.Name = "pnDelete";
            this.pnDelete.Size = new System.Drawing.Size(6, 35);
            this.pnDelete.TabIndex = 11;
            // 
            // btnSaveLink
            // 
            this.btnSaveLink.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveLink.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnSaveLink.Checked = false;
            this.btnSaveLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveLink.Down = false;
            this.btnSaveLink.FlatAppearance.BorderSize = 0;
            this.btnSaveLink.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnSaveLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnSaveLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveLink.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnSaveLink.FormNameToStart = "";
            this.btnSaveLink.Image = global::ima.Properties.Resources.Globe;
            this.btnSaveLink.Location = new System.Drawing.Point(194, 0);
            this.btnSaveLink.Name = "btnSaveLink";
            this.btnSaveLink.RightName = "";
            this.btnSaveLink.Size = new System.Drawing.Size(120, 35);
            this.btnSaveLink.TabIndex = 7;
            this.btnSaveLink.TabStop = false;
            this.btnSaveLink.Text = "Save link";
            this.btnSaveLink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveLink.UseVisualStyleBackColor = true;
            this.btnSaveLink.Click += new System.EventHandler(this.btnSaveLink_Click);
            // 
            // pnLink
            // 
            this.pnLink.BackColor = System.Drawing.Color.Transparent;
            this.pnLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLink.Location = new System.Drawing.Point(188, 0);
            this.pnLink.Name = "pnLink";
            this.pnLink.Size = new System.Drawing.Size(6, 35);
            this.pnLink.TabIndex = 9;
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnScan.Checked = false;
            this.btnScan.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScan.Down = false;
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnScan.FormNameToStart = "";
            this.btnScan.Image = global::ima.Properties.Resources.Scanner;
            this.btnScan.Location = new System.Drawing.Point(86, 0);
            this.btnScan.Name = "btnScan";
            this.btnScan.RightName = "";
            this.btnScan.Size = new System.Drawing.Size(102, 35);
            this.btnScan.TabIndex = 4;
            this.btnScan.TabStop = false;
            this.btnScan.Tag = "pnlScan";
            this.btnScan.Text = "Scan";
            this.btnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // pnlScan
            // 
            this.pnlScan.BackColor = System.Drawing.Color.Transparent;
            this.pnlScan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlScan.Location = new System.Drawing.Point(80, 0);
            this.pnlScan.Name = "pnlScan";
            this.pnlScan.Size = new System.Drawing.Size(6, 35);
            this.pnlScan.TabIndex = 8;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNew.Checked = false;
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(0, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(80, 35);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "Add file";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // ucUploadedFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ucUploadedFiles";
            this.Size = new System.Drawing.Size(845, 438);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pAuth.ResumeLayout(false);
            this.pAuth.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
