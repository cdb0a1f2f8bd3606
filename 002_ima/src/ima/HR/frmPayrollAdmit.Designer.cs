namespace ima.HR
{
    public partial class frmPayrollAdmit : Repository.frmChildBase
    {
        private System.ComponentModel.IContainer components = null;
        private pComponents.pToolStrip ptlsMenu;
        private System.Windows.Forms.ToolStripButton ptlbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1Label;
        private System.Windows.Forms.ToolStripButton ptlbCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ptlbShowParse;
        private pComponents.pPanel mainPanel;
        private pComponents.pPanel topLeftPanel;
        private pComponents.pPanel pnlBottom;
        private pComponents.pTabControl tabPagesInformations;
        private System.Windows.Forms.TabPage tabCompany;
        private pComponents.pDBGridViewSpecial_Ima2 grdCompanies;
        private pComponents.pToolStrip poGridMenuCompanyCol;
        private System.Windows.Forms.ToolStripButton toolStripSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripResetSelected;
        private System.Windows.Forms.TabPage tabCOLLABORATORS;
        private pComponents.pDBGridViewSpecial_Ima2 grdemployee;
        private pComponents.pToolStrip poGridMenuEmployeeCol;
        private System.Windows.Forms.ToolStripButton toolStripBtn_printManyDocs;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Update;
        private System.Windows.Forms.TabPage tabWORKER;
        private pComponents.pDBGridViewSpecial_Ima2 grdworkercontract;
        private pComponents.pToolStrip poGridMenuWorker;
        private System.Windows.Forms.ToolStripButton toolStripSelectAllFilter;
        private System.Windows.Forms.ToolStripButton tbtopReset;
        private System.Windows.Forms.TabPage tabMILITARY;
        private pComponents.pDBGridViewSpecial_Ima2 grdmilitaryroulement;
        private pComponents.pToolStrip poGridMenuMilitary;
        private System.Windows.Forms.ToolStripButton toolStripSelectAllMilitaryParam;
        private System.Windows.Forms.ToolStripButton toolResetSelection;
        private pComponents.pPanel panel2;
        private pComponents.pCollapsePanel collapsePanel1;
        private pComponents.pToolButton btn_Declaring;
        private pComponents.pToolButton btn_Working;
        private pComponents.pTextBox pTemplate;
        private pComponents.pTextBox pOuputDir;
        private pComponents.pLabel lblOutput;
        private pComponents.pNumericUpDown nudTop;
        private pComponents.pLabel lblupScans;
        private pComponents.pComboBox cbDayOfMonth;
        private pComponents.pLabel lblPayEnd;
        private pComponents.pLabel lblPayStart;
        private pComponents.pLabel lblCRF;
        private pComponents.pLabel lblTemplate;
        private pComponents.pSpecialDateTimePicker dtmPayEnd;
        private pComponents.pSpecialDateTimePicker dtmPayStart;
        private pComponents.pTimer pRefreshTimer;
        private System.Windows.Forms.OpenFileDialog selectTemplateFile;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPayrollAdmit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ptlsMenu = new pComponents.pToolStrip();
            this.ptlbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1Label = new System.Windows.Forms.ToolStripSeparator();
            this.ptlbCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ptlbShowParse = new System.Windows.Forms.ToolStripButton();
            this.mainPanel = new pComponents.pPanel();
            this.topLeftPanel = new pComponents.pPanel();
            this.pnlBottom = new pComponents.pPanel();
            this.tabPagesInformations = new pComponents.pTabControl();
            this.tabCompany = new System.Windows.Forms.TabPage();
            this.grdCompanies = new pComponents.pDBGridViewSpecial_Ima2();
            this.poGridMenuCompanyCol = new pComponents.pToolStrip();
            this.toolStripSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripResetSelected = new System.Windows.Forms.ToolStripButton();
            this.tabCOLLABORATORS = new System.Windows.Forms.TabPage();
            this.grdemployee = new pComponents.pDBGridViewSpecial_Ima2();
            this.poGridMenuEmployeeCol = new pComponents.pToolStrip();
            this.toolStripBtn_printManyDocs = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_Update = new System.Windows.Forms.ToolStripButton();
            this.tabWORKER = new System.Windows.Forms.TabPage();
            this.grdworkercontract = new pComponents.pDBGridViewSpecial_Ima2();
            this.poGridMenuWorker = new pComponents.pToolStrip();
            this.toolStripSelectAllFilter = new System.Windows.Forms.ToolStripButton();
            this.tbtopReset = new System.Windows.Forms.ToolStripButton();
            this.tabMILITARY = new System.Windows.Forms.TabPage();
            this.grdmilitaryroulement = new pComponents.pDBGridViewSpecial_Ima2();
            this.poGridMenuMilitary = new pComponents.pToolStrip();
            this.toolStripSelectAllMilitaryParam = new System.Windows.Forms.ToolStripButton();
            this.toolResetSelection = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new pComponents.pPanel();
            this.collapsePanel1 = new pComponents.pCollapsePanel();
            this.btn_Declaring = new pComponents.pToolButton();
            this.btn_Working = new pComponents.pToolButton();
            this.pTemplate = new pComponents.pTextBox();
            this.pOuputDir = new pComponents.pTextBox();
            this.lblOutput = new pComponents.pLabel();
            this.nudTop = new pComponents.pNumericUpDown();
            this.lblupScans = new pComponents.pLabel();
            this.cbDayOfMonth = new pComponents.pComboBox();
            this.lblPayEnd = new pComponents.pLabel();
            this.lblPayStart = new pComponents.pLabel();
            this.lblCRF = new pComponents.pLabel();
            this.lblTemplate = new pComponents.pLabel();
            this.dtmPayEnd = new pComponents.pSpecialDateTimePicker();
            this.dtmPayStart = new pComponents.pSpecialDateTimePicker();
            this.pRefreshTimer = new pComponents.pTimer(this.components);
            this.selectTemplateFile = new System.Windows.Forms.OpenFileDialog();
            this.ptlsMenu.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.topLeftPanel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tabPagesInformations.SuspendLayout();
            this.tabCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).BeginInit();
            this.poGridMenuCompanyCol.SuspendLayout();
            this.tabCOLLABORATORS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdemployee)).BeginInit();
            this.poGridMenuEmployeeCol.SuspendLayout();
            this.tabWORKER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdworkercontract)).BeginInit();
            this.poGridMenuWorker.SuspendLayout();
            this.tabMILITARY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmilitaryroulement)).BeginInit();
            this.poGridMenuMilitary.SuspendLayout();
            this.collapsePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Refresh");
            this.imlGridMenu.Images.SetKeyName(1, "PDF");
            this.imlGridMenu.Images.SetKeyName(2, "Error_0");
            this.imlGridMenu.Images.SetKeyName(3, "Folder_assignation.ico");
            this.imlGridMenu.Images.SetKeyName(4, "PERSON_1.ico");
            // 
            // ptlsMenu
            // 
            this.ptlsMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.ptlsMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.ptlsMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.ptlsMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.ptlsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ptlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ptlbRefresh,
            this.toolStripSeparator1Label,
            this.ptlbCopy,
            this.toolStripSeparator1,
            this.ptlbShowParse});
            this.ptlsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ptlsMenu.Location = new System.Drawing.Point(0, 0);
            this.ptlsMenu.Name = "ptlsMenu";
            this.ptlsMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ptlsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ptlsMenu.Size = new System.Drawing.Size(1107, 31);
            this.ptlsMenu.TabIndex = 13;
            this.ptlsMenu.Text = "toolStrip1";
            // 
            // ptlbRefresh
            // 
            this.ptlbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.ptlbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ptlbRefresh.Name = "ptlbRefresh";
            this.ptlbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ptlbRefresh.Size = new System.Drawing.Size(86, 20);
            this.ptlbRefresh.Text = "Actualiser";
            this.ptlbRefresh.Click += new System.EventHandler(this.ptlbRefresh_Click);
            // 
            // toolStripSeparator1Label
            // 
            this.toolStripSeparator1Label.Name = "toolStripSeparator1Label";
            this.toolStripSeparator1Label.Size = new System.Drawing.Size(6, 23);
            // 
            // ptlbCopy
            // 
            this.ptlbCopy.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.ptlbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ptlbCopy.Name = "ptlbCopy";
            this.ptlbCopy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ptlbCopy.Size = new System.Drawing.Size(125, 20);
            this.ptlbCopy.Text = "Copier l\'édition";
            this.ptlbCopy.Click += new System.EventHandler(this.ptlbCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // ptlbShowParse
            // 
            this.ptlbShowParse.Image = global::ima.Properties.Resources.Document_Settings;
            this.ptlbShowParse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ptlbShowParse.Name = "ptlbShowParse";
            this.ptlbShowParse.Size = new System.Drawing.Size(141, 20);
            this.ptlbShowParse.Text = "Afficher les paramètres";
            this.ptlbShowParse.Click += new System.EventHandler(this.ptlbShowParse_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.topLeftPanel);
            this.mainPanel.Controls.Add(this.panel2);
            this.mainPanel.Controls.Add(this.collapsePanel1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.mainPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.mainPanel.Location = new System.Drawing.Point(0, 31);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(5);
            this.mainPanel.Size = new System.Drawing.Size(1107, 559);
            this.mainPanel.TabIndex = 14;
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Controls.Add(this.pnlBottom);
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLeftPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.topLeftPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.topLeftPanel.Location = new System.Drawing.Point(5, 140);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Size = new System.Drawing.Size(1097, 414);
            this.topLeftPanel.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.tabPagesInformations);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBottom.Location = new System.Drawing.Point(0, 0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1097, 414);
            this.pnlBottom.TabIndex = 3;
            // 
            // tabPagesInformations
            // 
            this.tabPagesInformations.Controls.Add(this.tabCompany);
            this.tabPagesInformations.Controls.Add(this.tabCOLLABORATORS);
            this.tabPagesInformations.Controls.Add(this.tabWORKER);
            this.tabPagesInformations.Controls.Add(this.tabMILITARY);
            this.tabPagesInformations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagesInformations.Location = new System.Drawing.Point(0, 0);
            this.tabPagesInformations.Name = "tabPagesInformations";
            this.tabPagesInformations.Padding = new System.Drawing.Point(12, 6);
            this.tabPagesInformations.SelectedIndex = 0;
            this.tabPagesInformations.Size = new System.Drawing.Size(1097, 414);
            this.tabPagesInformations.TabIndex = 7;
            // 
            // tabCompany
            // 
            this.tabCompany.Controls.Add(this.grdCompanies);
            this.tabCompany.Controls.Add(this.poGridMenuCompanyCol);
            this.tabCompany.Location = new System.Drawing.Point(4, 31);
            this.tabCompany.Name = "tabCompany";
            this.tabCompany.Size = new System.Drawing.Size(1089, 379);
            this.tabCompany.TabIndex = 0;
            this.tabCompany.Text = "Société";
            this.tabCompany.UseVisualStyleBackColor = true;
            // 
            // grdCompanies
            // 
            this.grdCompanies.AllowUserToAddRows = false;
            this.grdCompanies.AllowUserToDeleteRows = false;
            this.grdCompanies.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompanies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompanies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompanies.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCompanies.DisplayBlobRectangle = true;
            this.grdCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCompanies.GridSettings = grs;
            this.grdCompanies.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdCompanies.HiddenFields")));
            this.grdCompanies.HideFieldsSetAsHidden = true;
            this.grdCompanies.Language = null;
            this.grdCompanies.Location = new System.Drawing.Point(0, 31);
            this.grdCompanies.MenuImageList = null;
            this.grdCompanies.MultiSelect = false;
            this.grdCompanies.Name = "grdCompanies";
            this.grdCompanies.NoOrderFields = "";
            this.grdCompanies.OrderingColumnDiffColor = false;
            this.grdCompanies.ReadOnly = true;
            this.grdCompanies.RowTemplate.Height = 17;
            this.grdCompanies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCompanies.ShowChecks = false;
            this.grdCompanies.ShowColProp = true;
            this.grdCompanies.ShowExport = true;
            this.grdCompanies.ShowZeros = false;
            this.grdCompanies.Size = new System.Drawing.Size(1089, 348);
            this.grdCompanies.StandardTab = true;
            this.grdCompanies.TabIndex = 6;
            this.grdCompanies.WrapTitle = false;
            this.grdCompanies.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.calendrierReportPanel1_grdEmployee_pBeforeCellPainting);
            this.grdCompanies.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompany_CellClick);
            // 
            // poGridMenuCompanyCol
            // 
            this.poGridMenuCompanyCol.GradientBegin = System.Drawing.Color.Gainsboro;
            this.poGridMenuCompanyCol.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.poGridMenuCompanyCol.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.poGridMenuCompanyCol.GripMargin = new System.Windows.Forms.Padding(0);
            this.poGridMenuCompanyCol.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.poGridMenuCompanyCol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelectAll,
            this.toolStripResetSelected});
            this.poGridMenuCompanyCol.Location = new System.Drawing.Point(0, 0);
            this.poGridMenuCompanyCol.Name = "poGridMenuCompanyCol";
            this.poGridMenuCompanyCol.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.poGridMenuCompanyCol.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.poGridMenuCompanyCol.Size = new System.Drawing.Size(1089, 31);
            this.poGridMenuCompanyCol.TabIndex = 14;
            this.poGridMenuCompanyCol.Text = "toolStrip1";
            // 
            // toolStripSelectAll
            // 
            this.toolStripSelectAll.Image = global::ima.Properties.Resources.check;
            this.toolStripSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSelectAll.Name = "toolStripSelectAll";
            this.toolStripSelectAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripSelectAll.Size = new System.Drawing.Size(148, 20);
            this.toolStripSelectAll.Text = "Tout sélectionner";
            this.toolStripSelectAll.Click += new System.EventHandler(this.toolStripSelectAll_Click);
            // 
            // toolStripResetSelected
            // 
            this.toolStripResetSelected.Image = global::ima.Properties.Resources.Uncheck;
            this.toolStripResetSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripResetSelected.Name = "toolStripResetSelected";
            this.toolStripResetSelected.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripResetSelected.Size = new System.Drawing.Size(163, 20);
            this.toolStripResetSelected.Text = "Rétablir la sélection";
            this.toolStripResetSelected.Click += new System.EventHandler(this.toolStripResetSelected_Click);
            // 
            // tabCOLLABORATORS
            // 
            this.tabCOLLABORATORS.Controls.Add(this.grdemployee);
            this.tabCOLLABORATORS.Controls.Add(this.poGridMenuEmployeeCol);
            this.tabCOLLABORATORS.Location = new System.Drawing.Point(4, 31);
            this.tabCOLLABORATORS.Name = "tabCOLLABORATORS";
            this.tabCOLLABORATORS.Size = new System.Drawing.Size(1089, 379);
            this.tabCOLLABORATORS.TabIndex = 1;
            this.tabCOLLABORATORS.Text = "COLLABORATEURS";
            this.tabCOLLABORATORS.UseVisualStyleBackColor = true;
            // 
            // grdemployee
            // 
            this.grdemployee.AllowUserToAddRows = false;
            this.grdemployee.AllowUserToDeleteRows = false;
            this.grdemployee.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdemployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdemployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdemployee.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdemployee.DisplayBlobRectangle = true;
            this.grdemployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdemployee.GridSettings = grs;
            this.grdemployee.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdemployee.HiddenFields")));
            this.grdemployee.HideFieldsSetAsHidden = true;
            this.grdemployee.Language = null;
            this.grdemployee.Location = new System.Drawing.Point(0, 31);
            this.grdemployee.MenuImageList = null;
            this.grdemployee.MultiSelect = false;
            this.grdemployee.Name = "grdemployee";
            this.grdemployee.NoOrderFields = "";
            this.grdemployee.OrderingColumnDiffColor = false;
            this.grdemployee.ReadOnly = true;
            this.grdemployee.RowTemplate.Height = 17;
            this.grdemployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdemployee.ShowChecks = false;
            this.grdemployee.ShowColProp = true;
            this.grdemployee.ShowExport = true;
            this.grdemployee.ShowZeros = false;
            this.grdemployee.Size = new System.Drawing.Size(1089, 348);
            this.grdemployee.StandardTab = true;
            this.grdemployee.TabIndex = 15;
            this.grdemployee.WrapTitle = false;
            this.grdemployee.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.calendrierReportPanel1_grdEmployee_pBeforeCellPainting);
            this.grdemployee.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdemployee_CellClick);
            // 
            // poGridMenuEmployeeCol
            // 
            this.poGridMenuEmployeeCol.GradientBegin = System.Drawing.Color.Gainsboro;
            this.poGridMenuEmployeeCol.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.poGridMenuEmployeeCol.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.poGridMenuEmployeeCol.GripMargin = new System.Windows.Forms.Padding(0);
            this.poGridMenuEmployeeCol.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.poGridMenuEmployeeCol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_printManyDocs,
            this.toolStripBtn_Update});
            this.poGridMenuEmployeeCol.Location = new System.Drawing.Point(0, 0);
            this.poGridMenuEmployeeCol.Name = "poGridMenuEmployeeCol";
            this.poGridMenuEmployeeCol.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.poGridMenuEmployeeCol.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.poGridMenuEmployeeCol.Size = new System.Drawing.Size(1089, 31);
            this.poGridMenuEmployeeCol.TabIndex = 16;
            this.poGridMenuEmployeeCol.Text = "toolStrip1";
            // 
            // toolStripBtn_printManyDocs
            // 
            this.toolStripBtn_printManyDocs.Image = global::ima.Properties.Resources.check;
            this.toolStripBtn_printManyDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_printManyDocs.Name = "toolStripBtn_printManyDocs";
            this.toolStripBtn_printManyDocs.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripBtn_printManyDocs.Size = new System.Drawing.Size(148, 20);
            this.toolStripBtn_printManyDocs.Text = "Tout sélectionner";
            this.toolStripBtn_printManyDocs.Click += new System.EventHandler(this.toolStripBtn_printManyDocs_Click);
            // 
            // toolStripBtn_Update
            // 
            this.toolStripBtn_Update.Image = global::ima.Properties.Resources.Uncheck;
            this.toolStripBtn_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Update.Name = "toolStripBtn_Update";
            this.toolStripBtn_Update.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripBtn_Update.Size = new System.Drawing.Size(163, 20);
            this.toolStripBtn_Update.Text = "Rétablir la sélection";
            this.toolStripBtn_Update.Click += new System.EventHandler(this.toolStripBtn_Update_Click);
            // 
            // tabWORKER
            // 
            this.tabWORKER.Controls.Add(this.grdworkercontract);
            this.tabWORKER.Controls.Add(this.poGridMenuWorker);
            this.tabWORKER.Location = new System.Drawing.Point(4, 31);
            this.tabWORKER.Name = "tabWORKER";
            this.tabWORKER.Size = new System.Drawing.Size(1089, 379);
            this.tabWORKER.TabIndex = 2;
            this.tabWORKER.Text = "OUVRIERS";
            this.tabWORKER.UseVisualStyleBackColor = true;
            // 
            // grdworkercontract
            // 
            this.grdworkercontract.AllowUserToAddRows = false;
            this.grdworkercontract.AllowUserToDeleteRows = false;
            this.grdworkercontract.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdworkercontract.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdworkercontract.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdworkercontract.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdworkercontract.DisplayBlobRectangle = true;
            this.grdworkercontract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdworkercontract.GridSettings = grs;
            this.grdworkercontract.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdworkercontract.HiddenFields")));
            this.grdworkercontract.HideFieldsSetAsHidden = true;
            this.grdworkercontract.Language = null;
            this.grdworkercontract.Location = new System.Drawing.Point(0, 31);
            this.grdworkercontract.MenuImageList = null;
            this.grdworkercontract.MultiSelect = false;
            this.grdworkercontract.Name = "grdworkercontract";
            this.grdworkercontract.NoOrderFields = "";
            this.grdworkercontract.OrderingColumnDiffColor = false;
            this.grdworkercontract.ReadOnly = true;
            this.grdworkercontract.RowTemplate.Height = 17;
            this.grdworkercontract.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdworkercontract.ShowChecks = false;
            this.grdworkercontract.ShowColProp = true;
            this.grdworkercontract.ShowExport = true;
            this.grdworkercontract.ShowZeros = false;
            this.grdworkercontract.Size = new System.Drawing.Size(1089, 348);
            this.grdworkercontract.StandardTab = true;
            this.grdworkercontract.TabIndex = 18;
            this.grdworkercontract.WrapTitle = false;
            this.grdworkercontract.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.calendrierReportPanel1_grdEmployee_pBeforeCellPainting);
            this.grdworkercontract.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdworkercontract_CellClick);
            // 
            // poGridMenuWorker
            // 
            this.poGridMenuWorker.GradientBegin = System.Drawing.Color.Gainsboro;
            this.poGridMenuWorker.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.poGridMenuWorker.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.poGridMenuWorker.GripMargin = new System.Windows.Forms.Padding(0);
            this.poGridMenuWorker.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.poGridMenuWorker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelectAllFilter,
            this.tbtopReset});
            this.poGridMenuWorker.Location = new System.Drawing.Point(0, 0);
            this.poGridMenuWorker.Name = "poGridMenuWorker";
            this.poGridMenuWorker.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.poGridMenuWorker.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.poGridMenuWorker.Size = new System.Drawing.Size(1089, 31);
            this.poGridMenuWorker.TabIndex = 17;
            this.poGridMenuWorker.Text = "toolStrip1";
            // 
            // toolStripSelectAllFilter
            // 
            this.toolStripSelectAllFilter.Image = global::ima.Properties.Resources.check;
            this.toolStripSelectAllFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSelectAllFilter.Name = "toolStripSelectAllFilter";
            this.toolStripSelectAllFilter.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripSelectAllFilter.Size = new System.Drawing.Size(148, 20);
            this.toolStripSelectAllFilter.Text = "Tout sélectionner";
            this.toolStripSelectAllFilter.Click += new System.EventHandler(this.toolStripSelectAllFilter_Click);
            // 
            // tbtopReset
            // 
            this.tbtopReset.Image = global::ima.Properties.Resources.Uncheck;
            this.tbtopReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtopReset.Name = "tbtopReset";
            this.tbtopReset.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbtopReset.Size = new System.Drawing.Size(163, 20);
            this.tbtopReset.Text = "Rétablir la sélection";
            this.tbtopReset.Click += new System.EventHandler(this.toolStripResetSelectedFilter_Click);
            // 
            // tabMILITARY
            // 
            this.tabMILITARY.Controls.Add(this.grdmilitaryroulement);
            this.tabMILITARY.Controls.Add(this.poGridMenuMilitary);
            this.tabMILITARY.Location = new System.Drawing.Point(4, 31);
            this.tabMILITARY.Name = "tabMILITARY";
            this.tabMILITARY.Size = new System.Drawing.Size(1089, 379);
            this.tabMILITARY.TabIndex = 3;
            this.tabMILITARY.Text = "MILITAIRES";
            this.tabMILITARY.UseVisualStyleBackColor = true;
            // 
            // grdmilitaryroulement
            // 
            this.grdmilitaryroulement.AllowUserToAddRows = false;
            this.grdmilitaryroulement.AllowUserToDeleteRows = false;
            this.grdmilitaryroulement.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdmilitaryroulement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdmilitaryroulement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdmilitaryroulement.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdmilitaryroulement.DisplayBlobRectangle = true;
            this.grdmilitaryroulement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdmilitaryroulement.GridSettings = grs;
            this.grdmilitaryroulement.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdmilitaryroulement.HiddenFields")));
            this.grdmilitaryroulement.HideFieldsSetAsHidden = true;
            this.grdmilitaryroulement.Language = null;
            this.grdmilitaryroulement.Location = new System.Drawing.Point(0, 31);
            this.grdmilitaryroulement.MenuImageList = null;
            this.grdmilitaryroulement.MultiSelect = false;
            this.grdmilitaryroulement.Name = "grdmilitaryroulement";
            this.grdmilitaryroulement.NoOrderFields = "";
            this.grdmilitaryroulement.OrderingColumnDiffColor = false;
            this.grdmilitaryroulement.ReadOnly = true;
            this.grdmilitaryroulement.RowTemplate.Height = 17;
            this.grdmilitaryroulement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdmilitaryroulement.ShowChecks = false;
            this.grdmilitaryroulement.ShowColProp = true;
            this.grdmilitaryroulement.ShowExport = true;
            this.grdmilitaryroulement.ShowZeros = false;
            this.grdmilitaryroulement.Size = new System.Drawing.Size(1089, 348);
            this.grdmilitaryroulement.StandardTab = true;
            this.grdmilitaryroulement.TabIndex = 20;
            this.grdmilitaryroulement.WrapTitle = false;
            this.grdmilitaryroulement.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.calendrierReportPanel1_grdEmployee_pBeforeCellPainting);
            this.grdmilitaryroulement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdmilitaryroulement_CellClick);
            // 
            // poGridMenuMilitary
            // 
            this.poGridMenuMilitary.GradientBegin = System.Drawing.Color.Gainsboro;
            this.poGridMenuMilitary.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.poGridMenuMilitary.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.poGridMenuMilitary.GripMargin = new System.Windows.Forms.Padding(0);
            this.poGridMenuMilitary.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.poGridMenuMilitary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSelectAllMilitaryParam,
            this.toolResetSelection});
            this.poGridMenuMilitary.Location = new System.Drawing.Point(0, 0);
            this.poGridMenuMilitary.Name = "poGridMenuMilitary";
            this.poGridMenuMilitary.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.poGridMenuMilitary.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.poGridMenuMilitary.Size = new System.Drawing.Size(1089, 31);
            this.poGridMenuMilitary.TabIndex = 19;
            this.poGridMenuMilitary.Text = "toolStrip1";
            // 
            // toolStripSelectAllMilitaryParam
            // 
            this.toolStripSelectAllMilitaryParam.Image = global::ima.Properties.Resources.check;
            this.toolStripSelectAllMilitaryParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSelectAllMilitaryParam.Name = "toolStripSelectAllMilitaryParam";
            this.toolStripSelectAllMilitaryParam.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripSelectAllMilitaryParam.Size = new System.Drawing.Size(148, 20);
            this.toolStripSelectAllMilitaryParam.Text = "Tout sélectionner";
            this.toolStripSelectAllMilitaryParam.Click += new System.EventHandler(this.toolStripSelectAllMilitaryParam_Click);
            // 
            // toolResetSelection
            // 
            this.toolResetSelection.Image = global::ima.Properties.Resources.Uncheck;
            this.toolResetSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolResetSelection.Name = "toolResetSelection";
            this.toolResetSelection.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolResetSelection.Size = new System.Drawing.Size(163, 20);
            this.toolResetSelection.Text = "Rétablir la sélection";
            this.toolResetSelection.Click += new System.EventHandler(this.toolResetSelection_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel2.Location = new System.Drawing.Point(5, 135);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1097, 5);
            this.panel2.TabIndex = 5;
            // 
            // collapsePanel1
            // 
            this.collapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.collapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.collapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.collapsePanel1.Controls.Add(this.btn_Declaring);
            this.collapsePanel1.Controls.Add(this.btn_Working);
            this.collapsePanel1.Controls.Add(this.pTemplate);
            this.collapsePanel1.Controls.Add(this.pOuputDir);
            this.collapsePanel1.Controls.Add(this.lblOutput);
            this.collapsePanel1.Controls.Add(this.nudTop);
            this.collapsePanel1.Controls.Add(this.lblupScans);
            this.collapsePanel1.Controls.Add(this.cbDayOfMonth);
            this.collapsePanel1.Controls.Add(this.lblPayEnd);
            this.collapsePanel1.Controls.Add(this.lblPayStart);
            this.collapsePanel1.Controls.Add(this.lblCRF);
            this.collapsePanel1.Controls.Add(this.lblTemplate);
            this.collapsePanel1.Controls.Add(this.dtmPayEnd);
            this.collapsePanel1.Controls.Add(this.dtmPayStart);
            this.collapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsePanel1.FullHeight = 130;
            this.collapsePanel1.FullWidth = 200;
            this.collapsePanel1.Int1 = 0;
            this.collapsePanel1.Int2 = 0;
            this.collapsePanel1.Int3 = 0;
            this.collapsePanel1.Int4 = 0;
            this.collapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.collapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.collapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.collapsePanel1.Name = "collapsePanel1";
            this.collapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.collapsePanel1.Size = new System.Drawing.Size(1097, 130);
            this.collapsePanel1.Str1 = null;
            this.collapsePanel1.Str2 = null;
            this.collapsePanel1.Str3 = null;
            this.collapsePanel1.Str4 = null;
            this.collapsePanel1.TabIndex = 2;
            this.collapsePanel1.Title = "Paramètres";
            this.collapsePanel1.TitleAntiAlias = false;
            this.collapsePanel1.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.collapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.collapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // btn_Declaring
            // 
            this.btn_Declaring.BackColor = System.Drawing.Color.Transparent;
            this.btn_Declaring.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btn_Declaring.Checked = false;
            this.btn_Declaring.Down = false;
            this.btn_Declaring.FlatAppearance.BorderSize = 0;
            this.btn_Declaring.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btn_Declaring.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btn_Declaring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Declaring.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btn_Declaring.FormNameToStart = "";
            this.btn_Declaring.Image = global::ima.Properties.Resources.document_view;
            this.btn_Declaring.Location = new System.Drawing.Point(587, 100);
            this.btn_Declaring.Name = "btn_Declaring";
            this.btn_Declaring.RightName = "";
            this.btn_Declaring.Size = new System.Drawing.Size(22, 22);
            this.btn_Declaring.TabIndex = 15;
            this.btn_Declaring.UseVisualStyleBackColor = false;
            this.btn_Declaring.Click += new System.EventHandler(this.btn_Declaring_Click);
            // 
            // btn_Working
            // 
            this.btn_Working.BackColor = System.Drawing.Color.Transparent;
            this.btn_Working.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btn_Working.Checked = false;
            this.btn_Working.Down = false;
            this.btn_Working.FlatAppearance.BorderSize = 0;
            this.btn_Working.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btn_Working.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btn_Working.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Working.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btn_Working.FormNameToStart = "";
            this.btn_Working.Image = global::ima.Properties.Resources.Folder;
            this.btn_Working.Location = new System.Drawing.Point(615, 102);
            this.btn_Working.Name = "btn_Working";
            this.btn_Working.RightName = "";
            this.btn_Working.Size = new System.Drawing.Size(22, 22);
            this.btn_Working.TabIndex = 14;
            this.btn_Working.UseVisualStyleBackColor = false;
            this.btn_Working.Click += new System.EventHandler(this.btn_Working_Click);
            // 
            // pTemplate
            // 
            this.pTemplate.BackColor = System.Drawing.Color.White;
            this.pTemplate.DefaultValue = double.NaN;
            this.pTemplate.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTemplate.Location = new System.Drawing.Point(507, 53);
            this.pTemplate.Name = "pTemplate";
            this.pTemplate.pColor = System.Drawing.Color.White;
            this.pTemplate.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTemplate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTemplate.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTemplate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTemplate.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTemplate.pText1 = "";
            this.pTemplate.pText2 = "";
            this.pTemplate.pText3 = "";
            this.pTemplate.pType = TEditType.etText;
            this.pTemplate.Size = new System.Drawing.Size(222, 22);
            this.pTemplate.TabIndex = 4;
            this.pTemplate.Value = "";
            this.pTemplate.TextChanged += new System.EventHandler(this.pTemplate_TextChanged);
            // 
            // pOuputDir
            // 
            this.pOuputDir.BackColor = System.Drawing.Color.White;
            this.pOuputDir.DefaultValue = double.NaN;
            this.pOuputDir.Enabled = false;
            this.pOuputDir.Font = new System.Drawing.Font("Verdana", 9F);
            this.pOuputDir.Location = new System.Drawing.Point(7, 101);
            this.pOuputDir.Name = "pOuputDir";
            this.pOuputDir.pColor = System.Drawing.Color.White;
            this.pOuputDir.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pOuputDir.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pOuputDir.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pOuputDir.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pOuputDir.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pOuputDir.pText1 = "";
            this.pOuputDir.pText2 = "";
            this.pOuputDir.pText3 = "";
            this.pOuputDir.pType = TEditType.etText;
            this.pOuputDir.Size = new System.Drawing.Size(574, 22);
            this.pOuputDir.TabIndex = 5;
            this.pOuputDir.Value = "";
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Int1 = 0;
            this.lblOutput.Location = new System.Drawing.Point(7, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.pText1 = "";
            this.lblOutput.pText2 = "";
            this.lblOutput.pText3 = "";
            this.lblOutput.Size = new System.Drawing.Size(125, 18);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "Répertoire de sortie";
            this.lblOutput.UseCompatibleTextRendering = true;
            // 
            // nudTop
            // 
            this.nudTop.Location = new System.Drawing.Point(7, 53);
            this.nudTop.Name = "nudTop";
            this.nudTop.Size = new System.Drawing.Size(79, 21);
            this.nudTop.TabIndex = 0;
            this.nudTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTop.ValueChanged += new System.EventHandler(this.nudTop_ValueChanged);
            // 
            // lblupScans
            // 
            this.lblupScans.AutoSize = true;
            this.lblupScans.Int1 = 0;
            this.lblupScans.Location = new System.Drawing.Point(7, 34);
            this.lblupScans.Name = "lblupScans";
            this.lblupScans.pText1 = "";
            this.lblupScans.pText2 = "";
            this.lblupScans.pText3 = "";
            this.lblupScans.Size = new System.Drawing.Size(31, 18);
            this.lblupScans.TabIndex = 10;
            this.lblupScans.Text = "Top";
            this.lblupScans.UseCompatibleTextRendering = true;
            // 
            // cbDayOfMonth
            // 
            this.cbDayOfMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDayOfMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDayOfMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbDayOfMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDayOfMonth.FormattingEnabled = true;
            this.cbDayOfMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "FIN"});
            this.cbDayOfMonth.Location = new System.Drawing.Point(107, 52);
            this.cbDayOfMonth.Name = "cbDayOfMonth";
            this.cbDayOfMonth.SearchValueResetInterval = 2000D;
            this.cbDayOfMonth.Size = new System.Drawing.Size(121, 22);
            this.cbDayOfMonth.TabIndex = 1;
            this.cbDayOfMonth.TranslateIt = true;
            this.cbDayOfMonth.SelectedIndexChanged += new System.EventHandler(this.cbDayOfMonth_SelectedIndexChanged);
            // 
            // lblPayEnd
            // 
            this.lblPayEnd.AutoSize = true;
            this.lblPayEnd.Int1 = 0;
            this.lblPayEnd.Location = new System.Drawing.Point(107, 34);
            this.lblPayEnd.Name = "lblPayEnd";
            this.lblPayEnd.pText1 = "";
            this.lblPayEnd.pText2 = "";
            this.lblPayEnd.pText3 = "";
            this.lblPayEnd.Size = new System.Drawing.Size(45, 18);
            this.lblPayEnd.TabIndex = 7;
            this.lblPayEnd.Text = "au J+5";
            this.lblPayEnd.UseCompatibleTextRendering = true;
            // 
            // lblPayStart
            // 
            this.lblPayStart.AutoSize = true;
            this.lblPayStart.Int1 = 0;
            this.lblPayStart.Location = new System.Drawing.Point(509, 34);
            this.lblPayStart.Name = "lblPayStart";
            this.lblPayStart.pText1 = "";
            this.lblPayStart.pText2 = "";
            this.lblPayStart.pText3 = "";
            this.lblPayStart.Size = new System.Drawing.Size(72, 18);
            this.lblPayStart.TabIndex = 8;
            this.lblPayStart.Text = "Désignation";
            this.lblPayStart.UseCompatibleTextRendering = true;
            // 
            // lblCRF
            // 
            this.lblCRF.AutoSize = true;
            this.lblCRF.Int1 = 0;
            this.lblCRF.Location = new System.Drawing.Point(384, 33);
            this.lblCRF.Name = "lblCRF";
            this.lblCRF.pText1 = "";
            this.lblCRF.pText2 = "";
            this.lblCRF.pText3 = "";
            this.lblCRF.Size = new System.Drawing.Size(53, 18);
            this.lblCRF.TabIndex = 8;
            this.lblCRF.Text = "Lu le :";
            this.lblCRF.UseCompatibleTextRendering = true;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Int1 = 0;
            this.lblTemplate.Location = new System.Drawing.Point(269, 33);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.pText1 = "";
            this.lblTemplate.pText2 = "";
            this.lblTemplate.pText3 = "";
            this.lblTemplate.Size = new System.Drawing.Size(62, 18);
            this.lblTemplate.TabIndex = 5;
            this.lblTemplate.Text = "Du J-4 au :";
            this.lblTemplate.UseCompatibleTextRendering = true;
            // 
            // dtmPayEnd
            // 
            this.dtmPayEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtmPayEnd.Enabled = false;
            this.dtmPayEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtmPayEnd.Location = new System.Drawing.Point(384, 54);
            this.dtmPayEnd.Name = "dtmPayEnd";
            this.dtmPayEnd.Size = new System.Drawing.Size(107, 21);
            this.dtmPayEnd.TabIndex = 3;
            this.dtmPayEnd.UseShortTimeFormat = false;
            this.dtmPayEnd.Value = -1;
            // 
            // dtmPayStart
            // 
            this.dtmPayStart.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtmPayStart.Enabled = false;
            this.dtmPayStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtmPayStart.Location = new System.Drawing.Point(269, 54);
            this.dtmPayStart.Name = "dtmPayStart";
            this.dtmPayStart.Size = new System.Drawing.Size(107, 21);
            this.dtmPayStart.TabIndex = 2;
            this.dtmPayStart.UseShortTimeFormat = false;
            this.dtmPayStart.Value = -1;
            // 
            // pRefreshTimer
            // 
            this.pRefreshTimer.Tick += new System.EventHandler(this.pRefreshTimer_Tick);
            // 
            // selectTemplateFile
            // 
            this.selectTemplateFile.FileName = "openFileDialog1";
            this.selectTemplateFile.InitialDirectory = "c:\\";
            // 
            // frmPayrollAdmit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 590);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.ptlsMenu);
            this.Name = "frmPayrollAdmit";
            this.Text = "ADMISSION EN PAIE";
            this.Activated += new System.EventHandler(this.frmBadgeSystem_Activated);
            this.Load += new System.EventHandler(this.frmBadgeSystem_Load);
            this.ptlsMenu.ResumeLayout(false);
            this.ptlsMenu.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.topLeftPanel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.tabPagesInformations.ResumeLayout(false);
            this.tabCompany.ResumeLayout(false);
            this.tabCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).EndInit();
            this.poGridMenuCompanyCol.ResumeLayout(false);
            this.poGridMenuCompanyCol.PerformLayout();
            this.tabCOLLABORATORS.ResumeLayout(false);
            this.tabCOLLABORATORS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdemployee)).EndInit();
            this.poGridMenuEmployeeCol.ResumeLayout(false);
            this.poGridMenuEmployeeCol.PerformLayout();
            this.tabWORKER.ResumeLayout(false);
            this.tabWORKER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdworkercontract)).EndInit();
            this.poGridMenuWorker.ResumeLayout(false);
            this.poGridMenuWorker.PerformLayout();
            this.tabMILITARY.ResumeLayout(false);
            this.tabMILITARY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmilitaryroulement)).EndInit();
            this.poGridMenuMilitary.ResumeLayout(false);
            this.poGridMenuMilitary.PerformLayout();
            this.collapsePanel1.ResumeLayout(false);
            this.collapsePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
