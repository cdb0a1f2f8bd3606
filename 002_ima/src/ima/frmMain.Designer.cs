using System;
namespace ima
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.frmMain));
            this.MdiClientController = new Slusser.Components.pMdiClientController();
            this.pnlOpenedWindows = new pComponents.pPanel();
            this.tsMain = new pComponents.pToolStrip();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pnlLeftSide = new pComponents.pCollapsePanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.tvLeftMenu = new pComponents.pTreeView();
            this.imlTreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.panelTreeTitle = new pComponents.pPanelButton();
            this.picMainTreeImage = new pComponents.pPictureBox();
            this.pnlMainButtons = new pComponents.pPanel();
            this.tabTourismMain = new pComponents.pPanelButton();
            this.picMainTreeImage1 = new pComponents.pPictureBox();
            this.tabAmbulaceMain = new pComponents.pPanelButton();
            this.picMainTreeImage9 = new pComponents.pPictureBox();
            this.tabDocumentsMisc = new pComponents.pPanelButton();
            this.picMainTreeImage2 = new pComponents.pPictureBox();
            this.tabReportsMain = new pComponents.pPanelButton();
            this.picMainTreeImage10 = new pComponents.pPictureBox();
            this.tabReminderMain = new pComponents.pPanelButton();
            this.picMainTreeImage3 = new pComponents.pPictureBox();
            this.tbpKeszlet = new pComponents.pPanelButton();
            this.picMainTreeImage16 = new pComponents.pPictureBox();
            this.tabMedDocsMain = new pComponents.pPanelButton();
            this.picMainTreeImage11 = new pComponents.pPictureBox();
            this.CalendarMain = new pComponents.pPanelButton();
            this.picMainTreeImage4 = new pComponents.pPictureBox();
            this.pnlTreeEmpty = new pComponents.pPanel();
            this.splMain = new pComponents.pSplitter();
            this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFootOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXMLExport = new System.Windows.Forms.ToolStripMenuItem();
            this.pKeszletFeltolto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartnerOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdiInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdiShipped = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEHP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDVVKeszletfeltolto = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pCollapseSplitter();
            this.tmrServerDateTime = new pComponents.pTimer(this.components);
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilePartnerOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.pKeszletHaztartas = new System.Windows.Forms.ToolStripMenuItem();
            this.pKeszletFoglyom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileEdiInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileEdiShipped = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileEHP = new System.Windows.Forms.ToolStripMenuItem();
            this.pKeszletFeltoltes = new System.Windows.Forms.ToolStripMenuItem();
            this.pBetegelotti = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdatbazisNy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdatBekeres = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDocWarehousePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileDVVKeszletfeltolto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewEditMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewFootOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewXMLExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ilsColors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpacer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportsList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAcknowledge = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUsernameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tmrMessageBoard = new pComponents.pTimer(this.components);
            this.tmrNav = new pComponents.pTimer(this.components);
            this.localMenuPanelTop = new pComponents.pPanel();
            this.tsSettMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSettMenuDBChange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSettMenuDBRightsCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsWindowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsWindowsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsChngLogInALogOutChng = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrUserDataSave = new pComponents.pTimer(this.components);
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tslNew = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslEdit = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslDelete = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblSelectedCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblServerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblServerDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnNavExportStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlOpenedWindows.SuspendLayout();
            this.pnlLeftSide.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.panelTreeTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage)).BeginInit();
            this.pnlMainButtons.SuspendLayout();
            this.tabTourismMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage1)).BeginInit();
            this.tabAmbulaceMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage9)).BeginInit();
            this.tabDocumentsMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage2)).BeginInit();
            this.tabReportsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage10)).BeginInit();
            this.tabReminderMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage3)).BeginInit();
            this.tbpKeszlet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage16)).BeginInit();
            this.tabMedDocsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage11)).BeginInit();
            this.CalendarMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage4)).BeginInit();
            this.mnuMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "calc.ico");
            this.imlGridMenu.Images.SetKeyName(1, "classic2.ico");
            this.imlGridMenu.Images.SetKeyName(2, "printer.ico");
            this.imlGridMenu.Images.SetKeyName(3, "excellogo.ico");
            this.imlGridMenu.Images.SetKeyName(4, "iii_pdf.ico");
            // 
            // MdiClientController
            // 
            this.MdiClientController.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MdiClientController.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MdiClientController.ParentForm = this;
            // 
            // pnlOpenedWindows
            // 
            this.pnlOpenedWindows.Controls.Add(this.tsMain);
            this.pnlOpenedWindows.Controls.Add(this.pPanel1);
            this.pnlOpenedWindows.Controls.Add(this.pPanel2);
            this.pnlOpenedWindows.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpenedWindows.GradientEndColor = System.Drawing.Color.Black;
            this.pnlOpenedWindows.GradientStartColor = System.Drawing.Color.Silver;
            this.pnlOpenedWindows.Location = new System.Drawing.Point(0, 30);
            this.pnlOpenedWindows.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOpenedWindows.Name = "pnlOpenedWindows";
            this.pnlOpenedWindows.Size = new System.Drawing.Size(1119, 66);
            this.pnlOpenedWindows.TabIndex = 30;
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.DarkGray;
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new System.Drawing.Point(0, 1);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.tsMain.Size = new System.Drawing.Size(1119, 0);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "pToolStrip1";
            this.tsMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tsMain_Paint);
            this.tsMain.Resize += new System.EventHandler(this.tsMain_SizeChanged);
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.Gray;
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1119, 1);
            this.pPanel1.TabIndex = 2;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.Gray;
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 65);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1119, 1);
            this.pPanel2.TabIndex = 0;
            // 
            // pnlLeftSide
            // 
            this.pnlLeftSide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLeftSide.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlLeftSide.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlLeftSide.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlLeftSide.Controls.Add(this.pPanel3);
            this.pnlLeftSide.Controls.Add(this.pnlTreeEmpty);
            this.pnlLeftSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSide.FullHeight = 100;
            this.pnlLeftSide.FullWidth = 297;
            this.pnlLeftSide.Int1 = 0;
            this.pnlLeftSide.Int2 = 0;
            this.pnlLeftSide.Int3 = 0;
            this.pnlLeftSide.Int4 = 0;
            this.pnlLeftSide.Location = new System.Drawing.Point(0, 96);
            this.pnlLeftSide.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlLeftSide.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlLeftSide.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeftSide.Name = "pnlLeftSide";
            this.pnlLeftSide.RoundedCorners = false;
            this.pnlLeftSide.SepparatorLineColor = System.Drawing.Color.DarkGray;
            this.pnlLeftSide.Size = new System.Drawing.Size(350, 579);
            this.pnlLeftSide.Str1 = null;
            this.pnlLeftSide.Str2 = null;
            this.pnlLeftSide.Str3 = null;
            this.pnlLeftSide.Str4 = null;
            this.pnlLeftSide.TabIndex = 31;
            this.pnlLeftSide.Title = "";
            this.pnlLeftSide.TitleAlign = pCommon.TTitleAlign.taRight;
            this.pnlLeftSide.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLeftSide.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pnlLeftSide.TitleGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.pnlLeftSide.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlLeftSide.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeftSide.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLeftSide_CollapsedChanged);
            // 
            // pPanel3
            // 
            this.pPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel3.Controls.Add(this.pPanel5);
            this.pPanel3.Controls.Add(this.pnlMainButtons);
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(0, 0);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(329, 578);
            this.pPanel3.TabIndex = 1;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.tvLeftMenu);
            this.pPanel5.Controls.Add(this.panelTreeTitle);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(329, 328);
            this.pPanel5.TabIndex = 0;
            // 
            // tvLeftMenu
            // 
            this.tvLeftMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvLeftMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvLeftMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLeftMenu.HotTracking = true;
            this.tvLeftMenu.ImageIndex = 0;
            this.tvLeftMenu.ImageList = this.imlTreeImageList;
            this.tvLeftMenu.Location = new System.Drawing.Point(0, 31);
            this.tvLeftMenu.Name = "tvLeftMenu";
            this.tvLeftMenu.SelectedImageIndex = 0;
            this.tvLeftMenu.ShowLines = false;
            this.tvLeftMenu.ShowPlusMinus = false;
            this.tvLeftMenu.Size = new System.Drawing.Size(329, 297);
            this.tvLeftMenu.TabIndex = 2;
            this.tvLeftMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLeftMenu_AfterSelect);
            this.tvLeftMenu.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLeftMenu_NodeMouseClick);
            // 
            // imlTreeImageList
            // 
            this.imlTreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTreeImageList.ImageStream")));
            this.imlTreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTreeImageList.Images.SetKeyName(0, "Home.ico");
            this.imlTreeImageList.Images.SetKeyName(1, "KeszletKezeles.ico");
            this.imlTreeImageList.Images.SetKeyName(2, "IOLogo.ico");
            // 
            // panelTreeTitle
            // 
            this.panelTreeTitle.BottomLine = true;
            this.panelTreeTitle.BottomLineColor = System.Drawing.Color.Silver;
            this.panelTreeTitle.Controls.Add(this.picMainTreeImage);
            this.panelTreeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTreeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTreeTitle.ForeColor = System.Drawing.Color.Black;
            this.panelTreeTitle.Gradient = true;
            this.panelTreeTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panelTreeTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.panelTreeTitle.isActive = true;
            this.panelTreeTitle.LeftOffset = 40;
            this.panelTreeTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTreeTitle.Name = "panelTreeTitle";
            this.panelTreeTitle.Size = new System.Drawing.Size(329, 31);
            this.panelTreeTitle.TabIndex = 1;
            this.panelTreeTitle.Title = "Kezdőlap";
            // 
            // picMainTreeImage
            // 
            this.picMainTreeImage.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage.Image = global::ima.Properties.Resources.Home;
            this.picMainTreeImage.Location = new System.Drawing.Point(10, 3);
            this.picMainTreeImage.Name = "picMainTreeImage";
            this.picMainTreeImage.Size = new System.Drawing.Size(24, 24);
            this.picMainTreeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage.TabIndex = 1;
            this.picMainTreeImage.TabStop = false;
            // 
            // pnlMainButtons
            // 
            this.pnlMainButtons.AutoSize = true;
            this.pnlMainButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainButtons.Controls.Add(this.tabTourismMain);
            this.pnlMainButtons.Controls.Add(this.tabAmbulaceMain);
            this.pnlMainButtons.Controls.Add(this.tabDocumentsMisc);
            this.pnlMainButtons.Controls.Add(this.tabReportsMain);
            this.pnlMainButtons.Controls.Add(this.tabReminderMain);
            this.pnlMainButtons.Controls.Add(this.tbpKeszlet);
            this.pnlMainButtons.Controls.Add(this.tabMedDocsMain);
            this.pnlMainButtons.Controls.Add(this.CalendarMain);
            this.pnlMainButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainButtons.ForeColor = System.Drawing.Color.DimGray;
            this.pnlMainButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMainButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMainButtons.Location = new System.Drawing.Point(0, 328);
            this.pnlMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMainButtons.Name = "pnlMainButtons";
            this.pnlMainButtons.Size = new System.Drawing.Size(329, 250);
            this.pnlMainButtons.TabIndex = 1;
            this.pnlMainButtons.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlChildForms_Scroll);
            // 
            // tabTourismMain
            // 
            this.tabTourismMain.BottomLine = true;
            this.tabTourismMain.BottomLineColor = System.Drawing.Color.Silver;
            this.tabTourismMain.Controls.Add(this.picMainTreeImage1);
            this.tabTourismMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabTourismMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabTourismMain.ForeColor = System.Drawing.Color.Black;
            this.tabTourismMain.Gradient = true;
            this.tabTourismMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabTourismMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabTourismMain.LeftOffset = 40;
            this.tabTourismMain.Location = new System.Drawing.Point(0, 217);
            this.tabTourismMain.Name = "tabTourismMain";
            this.tabTourismMain.Size = new System.Drawing.Size(327, 31);
            this.tabTourismMain.TabIndex = 18;
            this.tabTourismMain.Tag = "2010";
            this.tabTourismMain.Title = "Turizmus";
            this.tabTourismMain.Visible = false;
            // 
            // picMainTreeImage1
            // 
            this.picMainTreeImage1.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage1.Enabled = false;
            this.picMainTreeImage1.Image = global::ima.Properties.Resources.tourism_copy;
            this.picMainTreeImage1.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage1.Name = "picMainTreeImage1";
            this.picMainTreeImage1.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage1.TabIndex = 3;
            this.picMainTreeImage1.TabStop = false;
            // 
            // tabAmbulaceMain
            // 
            this.tabAmbulaceMain.BottomLine = true;
            this.tabAmbulaceMain.BottomLineColor = System.Drawing.Color.Silver;
            this.tabAmbulaceMain.Controls.Add(this.picMainTreeImage9);
            this.tabAmbulaceMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabAmbulaceMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAmbulaceMain.ForeColor = System.Drawing.Color.Black;
            this.tabAmbulaceMain.Gradient = true;
            this.tabAmbulaceMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabAmbulaceMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabAmbulaceMain.LeftOffset = 40;
            this.tabAmbulaceMain.Location = new System.Drawing.Point(0, 186);
            this.tabAmbulaceMain.Name = "tabAmbulaceMain";
            this.tabAmbulaceMain.Size = new System.Drawing.Size(327, 31);
            this.tabAmbulaceMain.TabIndex = 6;
            this.tabAmbulaceMain.Tag = "8283";
            this.tabAmbulaceMain.Title = "Ambulancia";
            this.tabAmbulaceMain.Visible = false;
            // 
            // picMainTreeImage9
            // 
            this.picMainTreeImage9.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage9.Enabled = false;
            this.picMainTreeImage9.Image = global::ima.Properties.Resources.Ambulance;
            this.picMainTreeImage9.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage9.Name = "picMainTreeImage9";
            this.picMainTreeImage9.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage9.TabIndex = 3;
            this.picMainTreeImage9.TabStop = false;
            // 
            // tabDocumentsMisc
            // 
            this.tabDocumentsMisc.BottomLine = true;
            this.tabDocumentsMisc.BottomLineColor = System.Drawing.Color.Silver;
            this.tabDocumentsMisc.Controls.Add(this.picMainTreeImage2);
            this.tabDocumentsMisc.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDocumentsMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDocumentsMisc.ForeColor = System.Drawing.Color.Black;
            this.tabDocumentsMisc.Gradient = true;
            this.tabDocumentsMisc.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabDocumentsMisc.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabDocumentsMisc.LeftOffset = 40;
            this.tabDocumentsMisc.Location = new System.Drawing.Point(0, 155);
            this.tabDocumentsMisc.Name = "tabDocumentsMisc";
            this.tabDocumentsMisc.Size = new System.Drawing.Size(327, 31);
            this.tabDocumentsMisc.TabIndex = 17;
            this.tabDocumentsMisc.Tag = "4042";
            this.tabDocumentsMisc.Title = "Egyéb iratok";
            this.tabDocumentsMisc.Visible = false;
            // 
            // picMainTreeImage2
            // 
            this.picMainTreeImage2.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage2.Enabled = false;
            this.picMainTreeImage2.Image = global::ima.Properties.Resources.Folder_blue_241;
            this.picMainTreeImage2.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage2.Name = "picMainTreeImage2";
            this.picMainTreeImage2.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage2.TabIndex = 3;
            this.picMainTreeImage2.TabStop = false;
            // 
            // tabReportsMain
            // 
            this.tabReportsMain.BottomLine = true;
            this.tabReportsMain.BottomLineColor = System.Drawing.Color.Silver;
            this.tabReportsMain.Controls.Add(this.picMainTreeImage10);
            this.tabReportsMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabReportsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabReportsMain.ForeColor = System.Drawing.Color.Black;
            this.tabReportsMain.Gradient = true;
            this.tabReportsMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabReportsMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabReportsMain.LeftOffset = 40;
            this.tabReportsMain.Location = new System.Drawing.Point(0, 124);
            this.tabReportsMain.Name = "tabReportsMain";
            this.tabReportsMain.Size = new System.Drawing.Size(327, 31);
            this.tabReportsMain.TabIndex = 9;
            this.tabReportsMain.Tag = "8252";
            this.tabReportsMain.Title = "Riportok";
            this.tabReportsMain.Visible = false;
            // 
            // picMainTreeImage10
            // 
            this.picMainTreeImage10.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage10.Enabled = false;
            this.picMainTreeImage10.Image = global::ima.Properties.Resources.ReportsColumnChart;
            this.picMainTreeImage10.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage10.Name = "picMainTreeImage10";
            this.picMainTreeImage10.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage10.TabIndex = 3;
            this.picMainTreeImage10.TabStop = false;
            // 
            // tabReminderMain
            // 
            this.tabReminderMain.BottomLine = true;
            this.tabReminderMain.BottomLineColor = System.Drawing.Color.Silver;
            this.tabReminderMain.Controls.Add(this.picMainTreeImage3);
            this.tabReminderMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabReminderMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabReminderMain.ForeColor = System.Drawing.Color.Black;
            this.tabReminderMain.Gradient = true;
            this.tabReminderMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabReminderMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabReminderMain.LeftOffset = 40;
            this.tabReminderMain.Location = new System.Drawing.Point(0, 93);
            this.tabReminderMain.Name = "tabReminderMain";
            this.tabReminderMain.Size = new System.Drawing.Size(327, 31);
            this.tabReminderMain.TabIndex = 7;
            this.tabReminderMain.Tag = "1026";
            this.tabReminderMain.Title = "Készlet";
            this.tabReminderMain.Visible = false;
            // 
            // picMainTreeImage3
            // 
            this.picMainTreeImage3.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage3.Enabled = false;
            this.picMainTreeImage3.Image = global::ima.Properties.Resources.keszlet;
            this.picMainTreeImage3.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage3.Name = "picMainTreeImage3";
            this.picMainTreeImage3.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage3.TabIndex = 3;
            this.picMainTreeImage3.TabStop = false;
            // 
            // tbpKeszlet
            // 
            this.tbpKeszlet.BottomLine = true;
            this.tbpKeszlet.BottomLineColor = System.Drawing.Color.Silver;
            this.tbpKeszlet.Controls.Add(this.picMainTreeImage16);
            this.tbpKeszlet.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpKeszlet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpKeszlet.ForeColor = System.Drawing.Color.Black;
            this.tbpKeszlet.Gradient = true;
            this.tbpKeszlet.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tbpKeszlet.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tbpKeszlet.LeftOffset = 40;
            this.tbpKeszlet.Location = new System.Drawing.Point(0, 62);
            this.tbpKeszlet.Name = "tbpKeszlet";
            this.tbpKeszlet.Size = new System.Drawing.Size(327, 31);
            this.tbpKeszlet.TabIndex = 12;
            this.tbpKeszlet.Tag = "9001";
            this.tbpKeszlet.Title = "Készletkezelés";
            this.tbpKeszlet.Visible = false;
            // 
            // picMainTreeImage16
            // 
            this.picMainTreeImage16.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage16.Image = global::ima.Properties.Resources.Document_Suggestions;
            this.picMainTreeImage16.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage16.Name = "picMainTreeImage16";
            this.picMainTreeImage16.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage16.TabIndex = 1;
            this.picMainTreeImage16.TabStop = false;
            // 
            // tabMedDocsMain
            // 
            this.tabMedDocsMain.BottomLine = true;
            this.tabMedDocsMain.BottomLineColor = System.Drawing.Color.Silver;
            this.tabMedDocsMain.Controls.Add(this.picMainTreeImage11);
            this.tabMedDocsMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabMedDocsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMedDocsMain.ForeColor = System.Drawing.Color.Black;
            this.tabMedDocsMain.Gradient = true;
            this.tabMedDocsMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tabMedDocsMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.tabMedDocsMain.LeftOffset = 40;
            this.tabMedDocsMain.Location = new System.Drawing.Point(0, 31);
            this.tabMedDocsMain.Name = "tabMedDocsMain";
            this.tabMedDocsMain.Size = new System.Drawing.Size(327, 31);
            this.tabMedDocsMain.TabIndex = 1;
            this.tabMedDocsMain.Tag = "7001";
            this.tabMedDocsMain.Title = "Betegkiírás";
            this.tabMedDocsMain.Visible = false;
            // 
            // picMainTreeImage11
            // 
            this.picMainTreeImage11.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage11.Enabled = false;
            this.picMainTreeImage11.Image = global::ima.Properties.Resources.calculator;
            this.picMainTreeImage11.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage11.Name = "picMainTreeImage11";
            this.picMainTreeImage11.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage11.TabIndex = 2;
            this.picMainTreeImage11.TabStop = false;
            // 
            // CalendarMain
            // 
            this.CalendarMain.BottomLine = true;
            this.CalendarMain.BottomLineColor = System.Drawing.Color.Silver;
            this.CalendarMain.Controls.Add(this.picMainTreeImage4);
            this.CalendarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.CalendarMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalendarMain.ForeColor = System.Drawing.Color.Black;
            this.CalendarMain.Gradient = true;
            this.CalendarMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.CalendarMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.CalendarMain.LeftOffset = 40;
            this.CalendarMain.Location = new System.Drawing.Point(0, 0);
            this.CalendarMain.Name = "CalendarMain";
            this.CalendarMain.Size = new System.Drawing.Size(327, 31);
            this.CalendarMain.TabIndex = 0;
            this.CalendarMain.Tag = "3009";
            this.CalendarMain.Title = "Ütemezés";
            this.CalendarMain.Visible = false;
            // 
            // picMainTreeImage4
            // 
            this.picMainTreeImage4.BackColor = System.Drawing.Color.Transparent;
            this.picMainTreeImage4.Image = global::ima.Properties.Resources.Home;
            this.picMainTreeImage4.Location = new System.Drawing.Point(10, 0);
            this.picMainTreeImage4.Name = "picMainTreeImage4";
            this.picMainTreeImage4.Size = new System.Drawing.Size(24, 31);
            this.picMainTreeImage4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMainTreeImage4.TabIndex = 1;
            this.picMainTreeImage4.TabStop = false;
            // 
            // pnlTreeEmpty
            // 
            this.pnlTreeEmpty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlTreeEmpty.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTreeEmpty.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTreeEmpty.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTreeEmpty.Location = new System.Drawing.Point(349, 0);
            this.pnlTreeEmpty.Name = "pnlTreeEmpty";
            this.pnlTreeEmpty.Size = new System.Drawing.Size(1, 579);
            this.pnlTreeEmpty.TabIndex = 0;
            // 
            // splMain
            // 
            this.splMain.BackColor = System.Drawing.Color.DimGray;
            this.splMain.Location = new System.Drawing.Point(350, 96);
            this.splMain.Name = "splMain";
            this.splMain.Size = new System.Drawing.Size(2, 579);
            this.splMain.TabIndex = 33;
            this.splMain.TabStop = false;
            // 
            // mnuWindow
            // 
            this.mnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditMerge,
            this.tsFootOrder,
            this.mnuXMLExport});
            this.mnuWindow.Name = "mnuWindow";
            this.mnuWindow.Size = new System.Drawing.Size(63, 26);
            this.mnuWindow.Text = "Nézet  ";
            // 
            // mnuEditMerge
            // 
            this.mnuEditMerge.Name = "mnuEditMerge";
            this.mnuEditMerge.Size = new System.Drawing.Size(158, 22);
            this.mnuEditMerge.Text = "Egyesítés (Word)";
            this.mnuEditMerge.Click += new System.EventHandler(this.mnuEditMergeWindows_Click);
            // 
            // tsFootOrder
            // 
            this.tsFootOrder.Name = "tsFootOrder";
            this.tsFootOrder.Size = new System.Drawing.Size(158, 22);
            this.tsFootOrder.Text = "Lábjegyzet";
            this.tsFootOrder.Click += new System.EventHandler(this.tsFootOrder_Click);
            // 
            // mnuXMLExport
            // 
            this.mnuXMLExport.Name = "mnuXMLExport";
            this.mnuXMLExport.Size = new System.Drawing.Size(158, 22);
            this.mnuXMLExport.Text = "EuroTeam Rendelés";
            this.mnuXMLExport.Click += new System.EventHandler(this.mnuCompleteSelectedWindows_Click);
            // 
            // pKeszletFeltolto
            // 
            this.pKeszletFeltolto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuParty,
            this.mnuOrder,
            this.mnuPartnerOrder,
            this.toolStripSeparator1,
            this.mnuEdiInvoice,
            this.mnuEdiShipped,
            this.toolStripSeparator4,
            this.mnuEHP,
            this.toolStripSeparator5,
            this.mnuDVVKeszletfeltolto});
            this.pKeszletFeltolto.Name = "pKeszletFeltolto";
            this.pKeszletFeltolto.Size = new System.Drawing.Size(55, 26);
            this.pKeszletFeltolto.Text = "Fájl ";
            // 
            // mnuParty
            // 
            this.mnuParty.Name = "mnuParty";
            this.mnuParty.Size = new System.Drawing.Size(192, 22);
            this.mnuParty.Text = "EuroTeam Küldemény";
            this.mnuParty.Click += new System.EventHandler(this.mnuSpedition_Click);
            // 
            // mnuOrder
            // 
            this.mnuOrder.Name = "mnuOrder";
            this.mnuOrder.Size = new System.Drawing.Size(192, 22);
            this.mnuOrder.Text = "EuroTeam Rendelés";
            this.mnuOrder.Click += new System.EventHandler(this.mnuOrder_Click);
            // 
            // mnuPartnerOrder
            // 
            this.mnuPartnerOrder.Name = "mnuPartnerOrder";
            this.mnuPartnerOrder.Size = new System.Drawing.Size(192, 22);
            this.mnuPartnerOrder.Text = "Példa Partner";
            this.mnuPartnerOrder.Click += new System.EventHandler(this.mnuPartnerOrder_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuEdiInvoice
            // 
            this.mnuEdiInvoice.Name = "mnuEdiInvoice";
            this.mnuEdiInvoice.Size = new System.Drawing.Size(192, 22);
            this.mnuEdiInvoice.Text = "EDI Számla";
            this.mnuEdiInvoice.Click += new System.EventHandler(this.mnuEdiInvoice_Click);
            // 
            // mnuEdiShipped
            // 
            this.mnuEdiShipped.Name = "mnuEdiShipped";
            this.mnuEdiShipped.Size = new System.Drawing.Size(192, 22);
            this.mnuEdiShipped.Text = "EDI Szállítólevél";
            this.mnuEdiShipped.Click += new System.EventHandler(this.mnuEdiShipped_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuEHP
            // 
            this.mnuEHP.Name = "mnuEHP";
            this.mnuEHP.Size = new System.Drawing.Size(192, 22);
            this.mnuEHP.Text = "EHP Rendelésfeltöltő";
            this.mnuEHP.Click += new System.EventHandler(this.mnuEHP_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuDVVKeszletfeltolto
            // 
            this.mnuDVVKeszletfeltolto.Name = "mnuDVVKeszletfeltolto";
            this.mnuDVVKeszletfeltolto.Size = new System.Drawing.Size(192, 22);
            this.mnuDVVKeszletfeltolto.Text = "DVV feltöltő";
            this.mnuDVVKeszletfeltolto.Click += new System.EventHandler(this.mnuDVVKeszletfeltolto_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.DarkRed;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(352, 596);
            this.pnlMain.MinimumSize = new System.Drawing.Size(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(767, 79);
            this.pnlMain.TabIndex = 39;
            this.pnlMain.Visible = false;
            // 
            // pPanel6
            // 
            this.pPanel6.AnimationDelay = 20;
            this.pPanel6.AnimationStep = 20;
            this.pPanel6.BackColor = System.Drawing.Color.Lavender;
            this.pPanel6.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.pPanel6.ControlToHide = this.pnlMain;
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel6.ExpandParentForm = false;
            this.pPanel6.Location = new System.Drawing.Point(352, 492);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.TabIndex = 41;
            this.pPanel6.TabStop = false;
            this.pPanel6.UseAnimations = false;
            this.pPanel6.Visible = false;
            this.pPanel6.VisualStyle = pComponents.VisualStyles.Mozilla;
            // 
            // tmrServerDateTime
            // 
            this.tmrServerDateTime.Interval = 10000;
            this.tmrServerDateTime.Tick += new System.EventHandler(this.tmrServerInfo_Tick);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.AutoSize = false;
            this.mnuMainMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuView,
            this.ilsColors,
            this.mnuGeneral,
            this.mnuSpacer,
            this.mnuReportsList,
            this.mnuHelp,
            this.tsAcknowledge});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.MdiWindowListItem = this.mnuWindow;
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Size = new System.Drawing.Size(1119, 30);
            this.mnuMainMenu.TabIndex = 35;
            this.mnuMainMenu.Text = "menuStrip1";
            this.mnuMainMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.mnuMainMenu_Paint);
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileParty,
            this.mnuFileOrder,
            this.mnuFilePartnerOrder,
            this.pKeszletHaztartas,
            this.pKeszletFoglyom,
            this.toolStripSeparator31,
            this.mnuFileEdiInvoice,
            this.mnuFileEdiShipped,
            this.toolStripSeparator8,
            this.mnuFileEHP,
            this.pKeszletFeltoltes,
            this.pBetegelotti,
            this.btnAdatbazisNy,
            this.btnAdatBekeres,
            this.toolStripSeparator6,
            this.mnuDocWarehousePrd,
            this.toolStripSeparator2,
            this.mnuFileDVVKeszletfeltolto});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(55, 26);
            this.mnuFile.Text = "Fájl ";
            // 
            // mnuFileParty
            // 
            this.mnuFileParty.Name = "mnuFileParty";
            this.mnuFileParty.Size = new System.Drawing.Size(273, 22);
            this.mnuFileParty.Text = "EuroTeam Küldemény";
            this.mnuFileParty.Click += new System.EventHandler(this.mnuSpedition_Click);
            // 
            // mnuFileOrder
            // 
            this.mnuFileOrder.Name = "mnuFileOrder";
            this.mnuFileOrder.Size = new System.Drawing.Size(273, 22);
            this.mnuFileOrder.Text = "EuroTeam Rendelés";
            this.mnuFileOrder.Click += new System.EventHandler(this.mnuOrder_Click);
            // 
            // mnuFilePartnerOrder
            // 
            this.mnuFilePartnerOrder.Name = "mnuFilePartnerOrder";
            this.mnuFilePartnerOrder.Size = new System.Drawing.Size(273, 22);
            this.mnuFilePartnerOrder.Text = "Példa Partner";
            this.mnuFilePartnerOrder.Click += new System.EventHandler(this.mnuPartnerOrder_Click);
            // 
            // pKeszletHaztartas
            // 
            this.pKeszletHaztartas.Name = "pKeszletHaztartas";
            this.pKeszletHaztartas.Size = new System.Drawing.Size(273, 22);
            this.pKeszletHaztartas.Text = "Készlet(dtov.)";
            this.pKeszletHaztartas.Click += new System.EventHandler(this.pKeszletHaztartas_Click);
            // 
            // pKeszletFoglyom
            // 
            this.pKeszletFoglyom.Name = "pKeszletFoglyom";
            this.pKeszletFoglyom.Size = new System.Drawing.Size(273, 22);
            this.pKeszletFoglyom.Text = "Készlet(dtov.)";
            this.pKeszletFoglyom.Click += new System.EventHandler(this.pKeszletFoglyom_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuFileEdiInvoice
            // 
            this.mnuFileEdiInvoice.Name = "mnuFileEdiInvoice";
            this.mnuFileEdiInvoice.Size = new System.Drawing.Size(273, 22);
            this.mnuFileEdiInvoice.Text = "EDI Számla";
            this.mnuFileEdiInvoice.Click += new System.EventHandler(this.mnuEdiInvoice_Click);
            // 
            // mnuFileEdiShipped
            // 
            this.mnuFileEdiShipped.Name = "mnuFileEdiShipped";
            this.mnuFileEdiShipped.Size = new System.Drawing.Size(273, 22);
            this.mnuFileEdiShipped.Text = "EDI Szállítólevél";
            this.mnuFileEdiShipped.Click += new System.EventHandler(this.mnuEdiShipped_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuFileEHP
            // 
            this.mnuFileEHP.Name = "mnuFileEHP";
            this.mnuFileEHP.Size = new System.Drawing.Size(273, 22);
            this.mnuFileEHP.Text = "EHP Rendelésfeltöltő";
            this.mnuFileEHP.Click += new System.EventHandler(this.mnuEHP_Click);
            // 
            // pKeszletFeltoltes
            // 
            this.pKeszletFeltoltes.Name = "pKeszletFeltoltes";
            this.pKeszletFeltoltes.Size = new System.Drawing.Size(273, 22);
            this.pKeszletFeltoltes.Text = "Karakterkészlet";
            this.pKeszletFeltoltes.Click += new System.EventHandler(this.mnuDVVHumanFeltolto_Click);
            // 
            // pBetegelotti
            // 
            this.pBetegelotti.Name = "pBetegelotti";
            this.pBetegelotti.Size = new System.Drawing.Size(273, 22);
            this.pBetegelotti.Text = "Betegelőtti";
            this.pBetegelotti.Click += new System.EventHandler(this.pBetegelotti_Click);
            // 
            // btnAdatbazisNy
            // 
            this.btnAdatbazisNy.Name = "btnAdatbazisNy";
            this.btnAdatbazisNy.Size = new System.Drawing.Size(273, 22);
            this.btnAdatbazisNy.Text = "Adatbazis ny";
            this.btnAdatbazisNy.Click += new System.EventHandler(this.btnAdatbazisNy_Click);
            // 
            // btnAdatBekeres
            // 
            this.btnAdatBekeres.Name = "btnAdatBekeres";
            this.btnAdatBekeres.Size = new System.Drawing.Size(273, 22);
            this.btnAdatBekeres.Text = "Adatok ny";
            this.btnAdatBekeres.Click += new System.EventHandler(this.btnAdatBekeres_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuDocWarehousePrd
            // 
            this.mnuDocWarehousePrd.Name = "mnuDocWarehousePrd";
            this.mnuDocWarehousePrd.Size = new System.Drawing.Size(273, 22);
            this.mnuDocWarehousePrd.Text = "Készlet(p/d)";
            this.mnuDocWarehousePrd.Click += new System.EventHandler(this.mnuDocWarehousePrd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuFileDVVKeszletfeltolto
            // 
            this.mnuFileDVVKeszletfeltolto.Name = "mnuFileDVVKeszletfeltolto";
            this.mnuFileDVVKeszletfeltolto.Size = new System.Drawing.Size(273, 22);
            this.mnuFileDVVKeszletfeltolto.Text = "DVV feltöltő";
            this.mnuFileDVVKeszletfeltolto.Click += new System.EventHandler(this.mnuDVVKeszletfeltolto_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewEditMerge,
            this.mnuViewFootOrder,
            this.mnuViewXMLExport});
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(63, 26);
            this.mnuView.Text = "Nézet  ";
            // 
            // mnuViewEditMerge
            // 
            this.mnuViewEditMerge.Name = "mnuViewEditMerge";
            this.mnuViewEditMerge.Size = new System.Drawing.Size(158, 22);
            this.mnuViewEditMerge.Text = "Egyesítés (Word)";
            this.mnuViewEditMerge.Click += new System.EventHandler(this.mnuEditMergeWindows_Click);
            // 
            // mnuViewFootOrder
            // 
            this.mnuViewFootOrder.Name = "mnuViewFootOrder";
            this.mnuViewFootOrder.Size = new System.Drawing.Size(158, 22);
            this.mnuViewFootOrder.Text = "Lábjegyzet";
            this.mnuViewFootOrder.Click += new System.EventHandler(this.tsFootOrder_Click);
            // 
            // mnuViewXMLExport
            // 
            this.mnuViewXMLExport.Name = "mnuViewXMLExport";
            this.mnuViewXMLExport.Size = new System.Drawing.Size(158, 22);
            this.mnuViewXMLExport.Text = "EuroTeam Rendelés";
            this.mnuViewXMLExport.Click += new System.EventHandler(this.mnuCompleteSelectedWindows_Click);
            // 
            // ilsColors
            // 
            this.ilsColors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ilsColors.Image = global::ima.Properties.Resources.document_view;
            this.ilsColors.Name = "ilsColors";
            this.ilsColors.Size = new System.Drawing.Size(104, 26);
            this.ilsColors.Text = "Tábla  színek";
            this.ilsColors.Click += new System.EventHandler(this.mnuColorSettings_Click);
            // 
            // mnuGeneral
            // 
            this.mnuGeneral.Image = global::ima.Properties.Resources.calc;
            this.mnuGeneral.Name = "mnuGeneral";
            this.mnuGeneral.Size = new System.Drawing.Size(89, 26);
            this.mnuGeneral.Text = "Általános ";
            this.mnuGeneral.Click += new System.EventHandler(this.tsbUsernameMenu_Click);
            // 
            // mnuSpacer
            // 
            this.mnuSpacer.Name = "mnuSpacer";
            this.mnuSpacer.Size = new System.Drawing.Size(12, 26);
            // 
            // mnuReportsList
            // 
            this.mnuReportsList.Name = "mnuReportsList";
            this.mnuReportsList.Size = new System.Drawing.Size(79, 26);
            this.mnuReportsList.Text = "Riport lista";
            this.mnuReportsList.Click += new System.EventHandler(this.mnuReportsList_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(102, 26);
            this.mnuHelp.Text = "Információk";
            this.mnuHelp.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // tsAcknowledge
            // 
            this.tsAcknowledge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tsAcknowledge.Name = "tsAcknowledge";
            this.tsAcknowledge.Size = new System.Drawing.Size(151, 26);
            this.tsAcknowledge.Text = "Beteg nyilatkozat";
            this.tsAcknowledge.Visible = false;
            this.tsAcknowledge.Click += new System.EventHandler(this.btnAcknowledge_Click);
            // 
            // btnUsernameMenu
            // 
            this.btnUsernameMenu.Image = global::ima.Properties.Resources.calc;
            this.btnUsernameMenu.Name = "btnUsernameMenu";
            this.btnUsernameMenu.Size = new System.Drawing.Size(89, 26);
            this.btnUsernameMenu.Text = "Általános ";
            this.btnUsernameMenu.Click += new System.EventHandler(this.tsbUsernameMenu_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // tmrMessageBoard
            // 
            this.tmrMessageBoard.Interval = 1000;
            this.tmrMessageBoard.Tick += new System.EventHandler(this.tmrMessageBoard_Tick);
            // 
            // tmrNav
            // 
            this.tmrNav.Interval = 1000;
            this.tmrNav.Tick += new System.EventHandler(this.tmrNav_Tick);
            // 
            // localMenuPanelTop
            // 
            this.localMenuPanelTop.Name = "localMenuPanelTop";
            // 
            // splMain
            // 
            this.splMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSettMenu,
            this.tsWindowsMenu,
            this.supportToolStripMenuItem,
            this.tsChngLogInALogOutChng,
            this.changeLanguageToolStripMenuItem});
            // 
            // tsSettMenu
            // 
            this.tsSettMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSettMenuDBChange,
            this.toolStripContainer2,
            this.tsSettMenuDBRightsCheck});
            this.tsSettMenu.Name = "tsSettMenu";
            this.tsSettMenu.Text = "Settings";
            // 
            // tsSettMenuDBChange
            // 
            this.tsSettMenuDBChange.Name = "tsSettMenuDBChange";
            this.tsSettMenuDBChange.Text = "Change company";
            this.tsSettMenuDBChange.Click += new System.EventHandler(this.tsSettMenuDBChange_Click);
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.Name = "toolStripContainer2";
            // 
            // tsSettMenuDBRightsCheck
            // 
            this.tsSettMenuDBRightsCheck.Name = "tsSettMenuDBRightsCheck";
            this.tsSettMenuDBRightsCheck.Text = "Database rights";
            // 
            // tsWindowsMenu
            // 
            this.tsWindowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsWindowsClose});
            this.tsWindowsMenu.Name = "tsWindowsMenu";
            this.tsWindowsMenu.Text = "Windows";
            // 
            // tsWindowsClose
            // 
            this.tsWindowsClose.Name = "tsWindowsClose";
            this.tsWindowsClose.Text = "Close";
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Text = "Support";
            // 
            // tsChngLogInALogOutChng
            // 
            this.tsChngLogInALogOutChng.Name = "tsChngLogInALogOutChng";
            this.tsChngLogInALogOutChng.Text = "Change login";
            // 
            // changeLanguageToolStripMenuItem
            // 
            this.changeLanguageToolStripMenuItem.CheckOnClick = true;
            this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
            this.changeLanguageToolStripMenuItem.Text = "Default language";
            this.changeLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.changeLanguageToolStripMenuItem_CheckedChanged);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslNew,
            this.tslEdit,
            this.tslDelete,
            this.slblUserName,
            this.slblSelectedCompany,
            this.lblServerName,
            this.lblServerDateTime,
            this.btnNavExportStatus,
            this.pbMain});
            this.ssMain.Name = "ssMain";
            // 
            // tslNew
            // 
            this.tslNew.Name = "tslNew";
            this.tslNew.Text = "New";
            // 
            // tslEdit
            // 
            this.tslEdit.Name = "tslEdit";
            this.tslEdit.Text = "Edit";
            // 
            // tslDelete
            // 
            this.tslDelete.Name = "tslDelete";
            this.tslDelete.Text = "Delete";
            // 
            // slblUserName
            // 
            this.slblUserName.Name = "slblUserName";
            // 
            // slblSelectedCompany
            // 
            this.slblSelectedCompany.Name = "slblSelectedCompany";
            // 
            // lblServerName
            // 
            this.lblServerName.Name = "lblServerName";
            // 
            // lblServerDateTime
            // 
            this.lblServerDateTime.Name = "lblServerDateTime";
            // 
            // btnNavExportStatus
            // 
            this.btnNavExportStatus.Name = "btnNavExportStatus";
            // 
            // pbMain
            // 
            this.pbMain.Name = "pbMain";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1119, 700);
            this.Controls.Add(this.pPanel6);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.splMain);
            this.Controls.Add(this.pnlLeftSide);
            this.Controls.Add(this.pnlOpenedWindows);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.ssMain);
            this.ForeColor = System.Drawing.Color.Gray;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMainMenu;
            this.MinimumSize = new System.Drawing.Size(1024, 738);
            this.Name = "frmMain";
            this.SaveSettings = true;
            this.Text = "IMA-SYS  2.104";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.LocationChanged += new System.EventHandler(this.frmMain_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.Controls.SetChildIndex(this.mnuMainMenu, 0);
            this.Controls.SetChildIndex(this.pnlOpenedWindows, 0);
            this.Controls.SetChildIndex(this.pnlLeftSide, 0);
            this.Controls.SetChildIndex(this.splMain, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel6, 0);
            this.pnlOpenedWindows.ResumeLayout(false);
            this.pnlOpenedWindows.PerformLayout();
            this.pnlLeftSide.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel3.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.panelTreeTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage)).EndInit();
            this.pnlMainButtons.ResumeLayout(false);
            this.tabTourismMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage1)).EndInit();
            this.tabAmbulaceMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage9)).EndInit();
            this.tabDocumentsMisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage2)).EndInit();
            this.tabReportsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage10)).EndInit();
            this.tabReminderMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage3)).EndInit();
            this.tbpKeszlet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage16)).EndInit();
            this.tabMedDocsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage11)).EndInit();
            this.CalendarMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainTreeImage4)).EndInit();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Slusser.Components.pMdiClientController MdiClientController;
        private pComponents.pCollapsePanel pnlLeftSide;
        private pComponents.pPanel pPanel3;
        private pComponents.pPanel pPanel5;
        private System.Windows.Forms.ImageList imlTreeImageList;
        private pComponents.pPanelButton panelTreeTitle;
        private pComponents.pPictureBox picMainTreeImage;
        private pComponents.pPanelButton tabTourismMain;
        private pComponents.pPictureBox picMainTreeImage1;
        private pComponents.pPanelButton tabAmbulaceMain;
        private pComponents.pPictureBox picMainTreeImage9;
        private pComponents.pPanelButton tabDocumentsMisc;
        private pComponents.pPictureBox picMainTreeImage2;
        private pComponents.pPanelButton tabReportsMain;
        private pComponents.pPictureBox picMainTreeImage10;
        private pComponents.pPanelButton tabReminderMain;
        private pComponents.pPictureBox picMainTreeImage3;
        private pComponents.pPanelButton tbpKeszlet;
        private pComponents.pPictureBox picMainTreeImage16;
        private pComponents.pPanelButton tabMedDocsMain;
        private pComponents.pPictureBox picMainTreeImage11;
        private pComponents.pPanelButton CalendarMain;
        private pComponents.pPictureBox picMainTreeImage4;
        private pComponents.pPanel pnlTreeEmpty;
        private pComponents.pSplitter splMain;
        private System.Windows.Forms.ToolStripMenuItem mnuWindow;
        private System.Windows.Forms.ToolStripMenuItem mnuEditMerge;
        private System.Windows.Forms.ToolStripMenuItem tsFootOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuXMLExport;
        private System.Windows.Forms.ToolStripMenuItem pKeszletFeltolto;
        private System.Windows.Forms.ToolStripMenuItem mnuParty;
        private System.Windows.Forms.ToolStripMenuItem mnuOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuPartnerOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuEdiInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuEdiShipped;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuEHP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuDVVKeszletfeltolto;
        private pComponents.pPanel pnlMain;
        private pComponents.pCollapseSplitter pPanel6;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFileParty;
        private System.Windows.Forms.ToolStripMenuItem mnuFileOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuFilePartnerOrder;
        private System.Windows.Forms.ToolStripMenuItem pKeszletHaztartas;
        private System.Windows.Forms.ToolStripMenuItem pKeszletFoglyom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem mnuFileEdiInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuFileEdiShipped;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuFileEHP;
        private System.Windows.Forms.ToolStripMenuItem pKeszletFeltoltes;
        private System.Windows.Forms.ToolStripMenuItem pBetegelotti;
        private System.Windows.Forms.ToolStripMenuItem btnAdatbazisNy;
        private System.Windows.Forms.ToolStripMenuItem btnAdatBekeres;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuDocWarehousePrd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFileDVVKeszletfeltolto;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuViewEditMerge;
        private System.Windows.Forms.ToolStripMenuItem mnuViewFootOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuViewXMLExport;
        private System.Windows.Forms.ToolStripMenuItem ilsColors;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneral;
        private System.Windows.Forms.ToolStripMenuItem mnuSpacer;
        private System.Windows.Forms.ToolStripMenuItem mnuReportsList;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem btnUsernameMenu;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private pComponents.pTimer tmrMessageBoard;
        private System.Windows.Forms.StatusStrip ssMain;
        public System.Windows.Forms.ToolStripStatusLabel tslNew;
        public System.Windows.Forms.ToolStripStatusLabel tslEdit;
        public System.Windows.Forms.ToolStripStatusLabel tslDelete;
        private System.Windows.Forms.ToolStripStatusLabel slblUserName;
        private System.Windows.Forms.ToolStripStatusLabel slblSelectedCompany;
        private System.Windows.Forms.ToolStripStatusLabel lblServerName;
        private System.Windows.Forms.ToolStripStatusLabel lblServerDateTime;
        private System.Windows.Forms.ToolStripStatusLabel btnNavExportStatus;
        private System.Windows.Forms.ToolStripProgressBar pbMain;
    }
}
