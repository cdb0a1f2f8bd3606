using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ima {
	public partial class frmInvoiceImport : Repository.frmChildBase {
		private pComponents.pButton pButton1;
		private pComponents.pButton pButton2;
		private pComponents.pPanel pButtonContainer1;
		private pComponents.pComboBox pCbtbListaMarcas;
		private pComponents.pCheckBox pCheckBoxRendirSimpleSupervisor;
		private pComponents.pCheckBox pCheckBoxRendirSimpleUsuario;
		private pComponents.pDBGridViewSpecial_Ima2 pDataGridView;
		private pComponents.pDBGridViewSpecial_Ima2 pDataGridViewAux;
		private pComponents.pPanel pDataGridViewAux_TopLine;
		private pComponents.pDBGridViewSpecial_Ima2 pDataGridViewNV;
		private pComponents.pPanel pDataGridViewNV_TopLine;
		private pComponents.pPanel pDataGridView_3dLine;
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel pLabelAux;
		private pComponents.pLabel pLabelCartulasFieldsCount;
		private pComponents.pLabel pLabelNVFieldsCount;
		private pComponents.pLabel pLabelNVHeader;
		private pComponents.pLabel pLabelTableHeader;
		private pComponents.pLabel pLblListaMarcas;
		private pComponents.pLabel pLblTitulo;
		private pComponents.pPanel pOpcionesPanel;
		private pComponents.pPanel pPanel1;
		private pComponents.pPanel pPanel2;
		private pComponents.pPanel pPanelFieldsCount;
		private pComponents.pPanel pPanelMain;
		private pComponents.pPanel pPanelNVAuxFooter;
		private pComponents.pPanel pPanelNVHeader;
		private pComponents.pPanel pPanelTableHeader;
		private pComponents.pSplitContainer pSpltPanel;
		private pComponents.pPanel pSpltPanelRight;
		private pComponents.pTableLayoutPanel pTableLayoutPanel1;
		private pComponents.pPanel pbtlistado;
		private pComponents.pCheckBox cbCreateCashRegisterPayment;
		private pComponents.pCheckBox cbImportVAT;
		private pComponents.pComboBox cbMyCompany;
		private pComponents.pTextBox cbImportFileName;
		private pComponents.pTextBox tbMylName;
		private pComponents.pDBGridViewSpecial_Ima2 dgMainGrid;
		private pComponents.pDBGridViewSpecial_Ima2 dgSubGrid;
		private pComponents.pDBGridViewSpecial_Ima2 dbgInvoicesPartners;
		private pComponents.pDBGridViewSpecial_Ima2 c07df75b5ce23b41865afe72199fbc133;
		private pComponents.pDBGridViewSpecial_Ima2 grdInvoiceImports;
		private System.Data.DataSet dataSetCashDeskInvoices;
		private System.Data.DataSet dataSetChart;
		private System.Data.DataSet dataSetChosenPartner;
		private System.Data.DataSet dataSetCountry;
		private System.Data.DataSet dataSetCurrency;
		private System.Data.DataSet dataSetInvoices;
		private System.Data.DataSet dataSetNapoputNazvi;
		private System.Data.DataSet dataSetPSC;
		private System.Data.DataSet dataSetPayMethod;
		private System.Data.DataSet dataSetPolozky;
		private System.Data.DataSet dataSetVAT;
		private System.Data.DataSet dsPersons;
		private System.Data.DataSet dsResult;
		private System.Data.DataSet dsTableNapoputNazvi;
		private System.Data.DataSet dtDownloaded;
		private System.Data.DataSet dtDownloadedInvoiceContent;
		private System.Data.DataSet c1c4af1a985e973bba638331c8b2cec49;
		private System.Data.DataSet dsImportedInvoices;
		private System.Data.DataSet ced0f5e9171ed508e1622a3d5b1d1e8bd;
		private System.Data.DataSet c4b43515523a3525da86947e4b4c4c119;
		private System.Windows.Forms.FlowLayoutPanel flpImport;


		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceImport));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cbCreateCashRegisterPayment = new pComponents.pCheckBox();
			this.cbImportVAT = new pComponents.pCheckBox();
			this.cbMyCompany = new pComponents.pComboBox();
			this.cbImportFileName = new pComponents.pTextBox();
			this.tbMylName = new pComponents.pTextBox();
			this.dgMainGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgSubGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.dbgInvoicesPartners = new pComponents.pDBGridViewSpecial_Ima2();
			this.c07df75b5ce23b41865afe72199fbc133 = new pComponents.pDBGridViewSpecial_Ima2();
			this.grdInvoiceImports = new pComponents.pDBGridViewSpecial_Ima2();
			this.cboSource = new pComponents.pComboBox();
			this.grdInvoices = new pComponents.pDBGridViewSpecial_Ima2();
			this.grdInvoiceLines = new pComponents.pDBGridViewSpecial_Ima2();
			this.flpImport = new System.Windows.Forms.FlowLayoutPanel();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pOpcionesPanel = new pComponents.pPanel();
			this.pCheckBoxRendirSimpleUsuario = new pComponents.pCheckBox();
			this.pCheckBoxRendirSimpleSupervisor = new pComponents.pCheckBox();
			this.pButtonContainer1 = new pComponents.pPanel();
			this.pbtlistado = new pComponents.pPanel();
			this.pLabel1 = new pComponents.pLabel();
			this.pButton1 = new pComponents.pButton();
			this.pButton2 = new pComponents.pButton();
			this.pCbtbListaMarcas = new pComponents.pComboBox();
			this.pLblListaMarcas = new pComponents.pLabel();
			this.pLblTitulo = new pComponents.pLabel();
			this.pSpltPanel = new pComponents.pSplitContainer();
			this.pDataGridView = new pComponents.pDBGridViewSpecial_Ima2();
			this.pDataGridView_3dLine = new pComponents.pPanel();
			this.pPanelTableHeader = new pComponents.pPanel();
			this.pLabelTableHeader = new pComponents.pLabel();
			this.pDataGridViewNV = new pComponents.pDBGridViewSpecial_Ima2();
			this.pDataGridViewNV_TopLine = new pComponents.pPanel();
			this.pPanelNVHeader = new pComponents.pPanel();
			this.pLabelNVHeader = new pComponents.pLabel();
			this.pPanelNVAuxFooter = new pComponents.pPanel();
			this.pPanelFieldsCount = new pComponents.pPanel();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.pPanel1 = new pComponents.pPanel();
			this.pLabelCartulasFieldsCount = new pComponents.pLabel();
			this.pPanel2 = new pComponents.pPanel();
			this.pLabelNVFieldsCount = new pComponents.pLabel();
			this.pPanelMain = new pComponents.pPanel();
			this.pSpltPanelRight = new pComponents.pPanel();
			this.pDataGridViewAux = new pComponents.pDBGridViewSpecial_Ima2();
			this.pDataGridViewAux_TopLine = new pComponents.pPanel();
			this.pLabelAux = new pComponents.pLabel();
			this.pOpcionesPanel.SuspendLayout();
			this.pButtonContainer1.SuspendLayout();
			this.pbtlistado.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pSpltPanel)).BeginInit();
			this.pSpltPanel.Panel1.SuspendLayout();
			this.pSpltPanel.Panel2.SuspendLayout();
			this.pSpltPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDataGridView)).BeginInit();
			this.pPanelTableHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDataGridViewNV)).BeginInit();
			this.pPanelNVHeader.SuspendLayout();
			this.pPanelFieldsCount.SuspendLayout();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pPanelMain.SuspendLayout();
			this.pSpltPanelRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDataGridViewAux)).BeginInit();
			this.pDataGridViewAux_TopLine.SuspendLayout();
			this.SuspendLayout();
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "PAGE_MUL.ICO");
			this.imlGridMenu.Images.SetKeyName(1, "TABLE_ADD.ICO");
			this.imlGridMenu.Images.SetKeyName(2, "PAGE_WHITE_MAGNIFIER.ICO");
			this.imlGridMenu.Images.SetKeyName(3, "DISPLAY.ICO");
			this.imlGridMenu.Images.SetKeyName(4, "PAGE_STAR.ICO");
			this.pOpcionesPanel.Controls.Add(this.pCheckBoxRendirSimpleUsuario);
			this.pOpcionesPanel.Controls.Add(this.pCheckBoxRendirSimpleSupervisor);
			this.pOpcionesPanel.Controls.Add(this.pButtonContainer1);
			this.pOpcionesPanel.Controls.Add(this.pButton1);
			this.pOpcionesPanel.Controls.Add(this.pButton2);
			this.pOpcionesPanel.Controls.Add(this.pCbtbListaMarcas);
			this.pOpcionesPanel.Controls.Add(this.pLblListaMarcas);
			this.pOpcionesPanel.Controls.Add(this.pLblTitulo);
			this.pOpcionesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pOpcionesPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pOpcionesPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pOpcionesPanel.Location = new System.Drawing.Point(6, 6);
			this.pOpcionesPanel.Name = "pOpcionesPanel";
			this.pOpcionesPanel.Size = new System.Drawing.Size(1103, 66);
			this.pOpcionesPanel.TabIndex = 0;
			// 
			// pCheckBoxRendirSimpleUsuario
			// 
			this.pCheckBoxRendirSimpleUsuario.Enabled = false;
			this.pCheckBoxRendirSimpleUsuario.Location = new System.Drawing.Point(716, 35);
			this.pCheckBoxRendirSimpleUsuario.Name = "pCheckBoxRendirSimpleUsuario";
			this.pCheckBoxRendirSimpleUsuario.Size = new System.Drawing.Size(285, 19);
			this.pCheckBoxRendirSimpleUsuario.TabIndex = 30;
			this.pCheckBoxRendirSimpleUsuario.Text = "Rendir Simple Usuario";
			this.pCheckBoxRendirSimpleUsuario.UseVisualStyleBackColor = true;
			// 
			// pCheckBoxRendirSimpleSupervisor
			// 
			this.pCheckBoxRendirSimpleSupervisor.Location = new System.Drawing.Point(716, 15);
			this.pCheckBoxRendirSimpleSupervisor.Name = "pCheckBoxRendirSimpleSupervisor";
			this.pCheckBoxRendirSimpleSupervisor.Size = new System.Drawing.Size(285, 19);
			this.pCheckBoxRendirSimpleSupervisor.TabIndex = 29;
			this.pCheckBoxRendirSimpleSupervisor.Text = "Rendir Simple Supervisor";
			this.pCheckBoxRendirSimpleSupervisor.UseVisualStyleBackColor = true;
			// 
			// pButtonContainer1
			// 
			this.pButtonContainer1.BackColor = System.Drawing.Color.DarkGray;
			this.pButtonContainer1.Controls.Add(this.pbtlistado);
			this.pButtonContainer1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pButtonContainer1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pButtonContainer1.Location = new System.Drawing.Point(12, 30);
			this.pButtonContainer1.Name = "pButtonContainer1";
			this.pButtonContainer1.Padding = new System.Windows.Forms.Padding(1);
			this.pButtonContainer1.Size = new System.Drawing.Size(335, 23);
			this.pButtonContainer1.TabIndex = 28;
			// 
			// pbtlistado
			// 
			this.pbtlistado.BackColor = System.Drawing.Color.White;
			this.pbtlistado.Controls.Add(this.pLabel1);
			this.pbtlistado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbtlistado.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pbtlistado.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pbtlistado.Location = new System.Drawing.Point(1, 1);
			this.pbtlistado.Name = "pbtlistado";
			this.pbtlistado.Padding = new System.Windows.Forms.Padding(1);
			this.pbtlistado.Size = new System.Drawing.Size(333, 21);
			this.pbtlistado.TabIndex = 0;
			this.pbtlistado.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtlistado_MouseUp);
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabel1.ForeColor = System.Drawing.Color.Gray;
			this.pLabel1.Int1 = ((int)(0));
			this.pLabel1.Location = new System.Drawing.Point(1, 1);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(0, 18);
			this.pLabel1.TabIndex = 2;
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel1.UseCompatibleTextRendering = true;
			this.pLabel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtlistado_MouseUp);
			// 
			// pButton1
			// 
			this.pButton1.Image = Repository.Iconos.Folder;
			this.pButton1.Location = new System.Drawing.Point(353, 29);
			this.pButton1.Name = "pButton1";
			this.pButton1.Size = new System.Drawing.Size(30, 25);
			this.pButton1.TabIndex = 2;
			this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pButton1.UseVisualStyleBackColor = true;
			this.pButton1.Click += new System.EventHandler(this.pbtlistado_Click);
			// 
			// pButton2
			// 
			this.pButton2.Image = Repository.Iconos.document_up;
			this.pButton2.Location = new System.Drawing.Point(523, 15);
			this.pButton2.Name = "pButton2";
			this.pButton2.Size = new System.Drawing.Size(183, 39);
			this.pButton2.TabIndex = 2;
			this.pButton2.Text = "Importar";
			this.pButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pButton2.UseVisualStyleBackColor = true;
			this.pButton2.Click += new System.EventHandler(this.pButton2_Click);
			// 
			// pCbtbListaMarcas
			// 
			this.pCbtbListaMarcas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pCbtbListaMarcas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pCbtbListaMarcas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pCbtbListaMarcas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pCbtbListaMarcas.FormattingEnabled = true;
			this.pCbtbListaMarcas.Location = new System.Drawing.Point(389, 30);
			this.pCbtbListaMarcas.Name = "pCbtbListaMarcas";
			this.pCbtbListaMarcas.SearchValueResetInterval = 2000D;
			this.pCbtbListaMarcas.Size = new System.Drawing.Size(128, 22);
			this.pCbtbListaMarcas.TabIndex = 1;
			this.pCbtbListaMarcas.TranslateIt = false;
			// 
			// pLblListaMarcas
			// 
			this.pLblListaMarcas.AutoSize = true;
			this.pLblListaMarcas.Int1 = ((int)(0));
			this.pLblListaMarcas.Location = new System.Drawing.Point(389, 9);
			this.pLblListaMarcas.Name = "pLblListaMarcas";
			this.pLblListaMarcas.pText1 = "";
			this.pLblListaMarcas.pText2 = "";
			this.pLblListaMarcas.pText3 = "";
			this.pLblListaMarcas.Size = new System.Drawing.Size(123, 18);
			this.pLblListaMarcas.TabIndex = 26;
			this.pLblListaMarcas.Text = "Lista de precios para:";
			this.pLblListaMarcas.UseCompatibleTextRendering = true;
			// 
			// pLblTitulo
			// 
			this.pLblTitulo.AutoSize = true;
			this.pLblTitulo.Int1 = ((int)(0));
			this.pLblTitulo.Location = new System.Drawing.Point(12, 9);
			this.pLblTitulo.Name = "pLblTitulo";
			this.pLblTitulo.pText1 = "";
			this.pLblTitulo.pText2 = "";
			this.pLblTitulo.pText3 = "";
			this.pLblTitulo.Size = new System.Drawing.Size(59, 18);
			this.pLblTitulo.TabIndex = 2;
			this.pLblTitulo.Text = "Archivo TXT";
			this.pLblTitulo.UseCompatibleTextRendering = true;
			// 
			// pSpltPanel
			// 
			this.pSpltPanel.BackColor = System.Drawing.Color.DarkGray;
			this.pSpltPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pSpltPanel.Location = new System.Drawing.Point(0, 0);
			this.pSpltPanel.Name = "pSpltPanel";
			this.pSpltPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// pSpltPanel.Panel1
			// 
			this.pSpltPanel.Panel1.Controls.Add(this.pDataGridView);
			this.pSpltPanel.Panel1.Controls.Add(this.pDataGridView_3dLine);
			this.pSpltPanel.Panel1.Controls.Add(this.pPanelTableHeader);
			this.pSpltPanel.Panel1.Padding = new System.Windows.Forms.Padding(1);
			// 
			// pSpltPanel.Panel2
			// 
			this.pSpltPanel.Panel2.Controls.Add(this.pDataGridViewNV);
			this.pSpltPanel.Panel2.Controls.Add(this.pDataGridViewNV_TopLine);
			this.pSpltPanel.Panel2.Controls.Add(this.pPanelNVHeader);
			this.pSpltPanel.Panel2.Controls.Add(this.pPanelNVAuxFooter);
			this.pSpltPanel.Panel2.Controls.Add(this.pPanelFieldsCount);
			this.pSpltPanel.Panel2.Padding = new System.Windows.Forms.Padding(1);
			this.pSpltPanel.Size = new System.Drawing.Size(711, 581);
			this.pSpltPanel.SplitterDistance = 254;
			this.pSpltPanel.SplitterWidth = 2;
			this.pSpltPanel.TabIndex = 2;
			// 
			// pDataGridView
			// 
			this.pDataGridView.AllowUserToAddRows = false;
			this.pDataGridView.AllowUserToDeleteRows = false;
			this.pDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.pDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
			this.pDataGridView.DisplayBlobRectangle = true;
			this.pDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDataGridView.GridSettings = grsWhiteWhite;
			this.pDataGridView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDataGridView.HiddenFields")));
			this.pDataGridView.HideFieldsSetAsHidden = true;
			this.pDataGridView.Language = null;
			this.pDataGridView.Location = new System.Drawing.Point(1, 31);
			this.pDataGridView.MenuImageList = null;
			this.pDataGridView.Name = "pDataGridView";
			this.pDataGridView.NoOrderFields = null;
			this.pDataGridView.OrderingColumnDiffColor = true;
			this.pDataGridView.ReadOnly = true;
			this.pDataGridView.RowTemplate.Height = 17;
			this.pDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDataGridView.ShowChecks = false;
			this.pDataGridView.ShowColProp = true;
			this.pDataGridView.ShowExport = false;
			this.pDataGridView.ShowZeros = true;
			this.pDataGridView.Size = new System.Drawing.Size(709, 222);
			this.pDataGridView.StandardTab = true;
			this.pDataGridView.TabIndex = 0;
			this.pDataGridView.WrapTitle = false;
			this.pDataGridView.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.pDataGridView_pBeforeCellPainting);
			this.pDataGridView.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDataGridView_pOnPropChange);
			this.pDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDataGridView_GenericCellPainting);
			this.pDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDataGridView_RowEnter);
			// 
			// pDataGridView_3dLine
			// 
			this.pDataGridView_3dLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pDataGridView_3dLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pDataGridView_3dLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pDataGridView_3dLine.Location = new System.Drawing.Point(1, 30);
			this.pDataGridView_3dLine.Name = "pDataGridView_3dLine";
			this.pDataGridView_3dLine.Size = new System.Drawing.Size(709, 1);
			this.pDataGridView_3dLine.TabIndex = 5;
			// 
			// pPanelTableHeader
			// 
			this.pPanelTableHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pPanelTableHeader.Controls.Add(this.pLabelTableHeader);
			this.pPanelTableHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanelTableHeader.Gradient = true;
			this.pPanelTableHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelTableHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelTableHeader.Location = new System.Drawing.Point(1, 1);
			this.pPanelTableHeader.Name = "pPanelTableHeader";
			this.pPanelTableHeader.Size = new System.Drawing.Size(709, 29);
			this.pPanelTableHeader.TabIndex = 3;
			// 
			// pLabelTableHeader
			// 
			this.pLabelTableHeader.AutoSize = true;
			this.pLabelTableHeader.BackColor = System.Drawing.Color.Transparent;
			this.pLabelTableHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabelTableHeader.ForeColor = System.Drawing.Color.RoyalBlue;
			this.pLabelTableHeader.Int1 = ((int)(0));
			this.pLabelTableHeader.Location = new System.Drawing.Point(11, 5);
			this.pLabelTableHeader.Name = "pLabelTableHeader";
			this.pLabelTableHeader.pText1 = "";
			this.pLabelTableHeader.pText2 = "";
			this.pLabelTableHeader.pText3 = "";
			this.pLabelTableHeader.Size = new System.Drawing.Size(54, 18);
			this.pLabelTableHeader.TabIndex = 2;
			this.pLabelTableHeader.Text = "Cartulas";
			this.pLabelTableHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabelTableHeader.UseCompatibleTextRendering = true;
			// 
			// pDataGridViewNV
			// 
			this.pDataGridViewNV.AllowUserToAddRows = false;
			this.pDataGridViewNV.AllowUserToDeleteRows = false;
			this.pDataGridViewNV.BackgroundColor = System.Drawing.Color.White;
			this.pDataGridViewNV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridViewNV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.pDataGridViewNV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridViewNV.DefaultCellStyle = dataGridViewCellStyle4;
			this.pDataGridViewNV.DisplayBlobRectangle = true;
			this.pDataGridViewNV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDataGridViewNV.GridSettings = grsWhiteWhite;
			this.pDataGridViewNV.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDataGridViewNV.HiddenFields")));
			this.pDataGridViewNV.HideFieldsSetAsHidden = true;
			this.pDataGridViewNV.Language = null;
			this.pDataGridViewNV.Location = new System.Drawing.Point(1, 31);
			this.pDataGridViewNV.MenuImageList = null;
			this.pDataGridViewNV.Name = "pDataGridViewNV";
			this.pDataGridViewNV.NoOrderFields = null;
			this.pDataGridViewNV.OrderingColumnDiffColor = true;
			this.pDataGridViewNV.ReadOnly = true;
			this.pDataGridViewNV.RowTemplate.Height = 17;
			this.pDataGridViewNV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDataGridViewNV.ShowChecks = false;
			this.pDataGridViewNV.ShowColProp = true;
			this.pDataGridViewNV.ShowExport = false;
			this.pDataGridViewNV.ShowZeros = true;
			this.pDataGridViewNV.Size = new System.Drawing.Size(709, 263);
			this.pDataGridViewNV.StandardTab = true;
			this.pDataGridViewNV.TabIndex = 0;
			this.pDataGridViewNV.WrapTitle = false;
			this.pDataGridViewNV.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDataGridViewNV_pOnPropChangeClick);
			// 
			// pDataGridViewNV_TopLine
			// 
			this.pDataGridViewNV_TopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pDataGridViewNV_TopLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pDataGridViewNV_TopLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pDataGridViewNV_TopLine.Location = new System.Drawing.Point(1, 30);
			this.pDataGridViewNV_TopLine.Name = "pDataGridViewNV_TopLine";
			this.pDataGridViewNV_TopLine.Size = new System.Drawing.Size(709, 1);
			this.pDataGridViewNV_TopLine.TabIndex = 5;
			// 
			// pPanelNVHeader
			// 
			this.pPanelNVHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pPanelNVHeader.Controls.Add(this.pLabelNVHeader);
			this.pPanelNVHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanelNVHeader.Gradient = true;
			this.pPanelNVHeader.GradientEndColor = System.Drawing.Color.Gainsboro;
			this.pPanelNVHeader.GradientStartColor = System.Drawing.Color.White;
			this.pPanelNVHeader.Location = new System.Drawing.Point(1, 1);
			this.pPanelNVHeader.Name = "pPanelNVHeader";
			this.pPanelNVHeader.Size = new System.Drawing.Size(709, 29);
			this.pPanelNVHeader.TabIndex = 3;
			// 
			// pLabelNVHeader
			// 
			this.pLabelNVHeader.AutoSize = true;
			this.pLabelNVHeader.BackColor = System.Drawing.Color.Transparent;
			this.pLabelNVHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabelNVHeader.ForeColor = System.Drawing.Color.OrangeRed;
			this.pLabelNVHeader.Int1 = ((int)(0));
			this.pLabelNVHeader.Location = new System.Drawing.Point(12, 5);
			this.pLabelNVHeader.Name = "pLabelNVHeader";
			this.pLabelNVHeader.pText1 = "";
			this.pLabelNVHeader.pText2 = "";
			this.pLabelNVHeader.pText3 = "";
			this.pLabelNVHeader.Size = new System.Drawing.Size(79, 18);
			this.pLabelNVHeader.TabIndex = 2;
			this.pLabelNVHeader.Text = "Novadebitos";
			this.pLabelNVHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabelNVHeader.UseCompatibleTextRendering = true;
			// 
			// pPanelNVAuxFooter
			// 
			this.pPanelNVAuxFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanelNVAuxFooter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelNVAuxFooter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelNVAuxFooter.Location = new System.Drawing.Point(1, 294);
			this.pPanelNVAuxFooter.Name = "pPanelNVAuxFooter";
			this.pPanelNVAuxFooter.Size = new System.Drawing.Size(709, 1);
			this.pPanelNVAuxFooter.TabIndex = 2;
			// 
			// pPanelFieldsCount
			// 
			this.pPanelFieldsCount.Controls.Add(this.pTableLayoutPanel1);
			this.pPanelFieldsCount.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanelFieldsCount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelFieldsCount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelFieldsCount.Location = new System.Drawing.Point(1, 295);
			this.pPanelFieldsCount.Name = "pPanelFieldsCount";
			this.pPanelFieldsCount.Size = new System.Drawing.Size(709, 29);
			this.pPanelFieldsCount.TabIndex = 1;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pTableLayoutPanel1.ColumnCount = 4;
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.Controls.Add(this.pPanel1, 3, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabelCartulasFieldsCount, 0, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pPanel2, 1, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabelNVFieldsCount, 2, 0);
			this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 1;
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel1.Size = new System.Drawing.Size(709, 29);
			this.pTableLayoutPanel1.TabIndex = 0;
			// 
			// pPanel1
			// 
			this.pPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.pPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(345, 9);
			this.pPanel1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Size = new System.Drawing.Size(14, 14);
			this.pPanel1.TabIndex = 21;
			// 
			// pLabelCartulasFieldsCount
			// 
			this.pLabelCartulasFieldsCount.AutoSize = true;
			this.pLabelCartulasFieldsCount.Int1 = ((int)(0));
			this.pLabelCartulasFieldsCount.Location = new System.Drawing.Point(20, 6);
			this.pLabelCartulasFieldsCount.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
			this.pLabelCartulasFieldsCount.Name = "pLabelCartulasFieldsCount";
			this.pLabelCartulasFieldsCount.pText1 = "";
			this.pLabelCartulasFieldsCount.pText2 = "";
			this.pLabelCartulasFieldsCount.pText3 = "";
			this.pLabelCartulasFieldsCount.Size = new System.Drawing.Size(109, 18);
			this.pLabelCartulasFieldsCount.TabIndex = 17;
			this.pLabelCartulasFieldsCount.Text = "Registros importados";
			this.pLabelCartulasFieldsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabelCartulasFieldsCount.UseCompatibleTextRendering = true;
			// 
			// pPanel2
			// 
			this.pPanel2.BackColor = System.Drawing.Color.MistyRose;
			this.pPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pPanel2.ForeColor = System.Drawing.Color.DimGray;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(135, 9);
			this.pPanel2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(14, 14);
			this.pPanel2.TabIndex = 16;
			// 
			// pLabelNVFieldsCount
			// 
			this.pLabelNVFieldsCount.AutoSize = true;
			this.pLabelNVFieldsCount.Int1 = ((int)(0));
			this.pLabelNVFieldsCount.Location = new System.Drawing.Point(172, 6);
			this.pLabelNVFieldsCount.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
			this.pLabelNVFieldsCount.Name = "pLabelNVFieldsCount";
			this.pLabelNVFieldsCount.pText1 = "";
			this.pLabelNVFieldsCount.pText2 = "";
			this.pLabelNVFieldsCount.pText3 = "";
			this.pLabelNVFieldsCount.Size = new System.Drawing.Size(167, 18);
			this.pLabelNVFieldsCount.TabIndex = 19;
			this.pLabelNVFieldsCount.Text = "Registros no importados";
			this.pLabelNVFieldsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabelNVFieldsCount.UseCompatibleTextRendering = true;
			// 
			// pPanelMain
			// 
			this.pPanelMain.Controls.Add(this.pSpltPanel);
			this.pPanelMain.Controls.Add(this.pSpltPanelRight);
			this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelMain.Location = new System.Drawing.Point(6, 72);
			this.pPanelMain.Name = "pPanelMain";
			this.pPanelMain.Size = new System.Drawing.Size(1103, 581);
			this.pPanelMain.TabIndex = 3;
			// 
			// pSpltPanelRight
			// 
			this.pSpltPanelRight.Controls.Add(this.pDataGridViewAux);
			this.pSpltPanelRight.Controls.Add(this.pDataGridViewAux_TopLine);
			this.pSpltPanelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pSpltPanelRight.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pSpltPanelRight.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pSpltPanelRight.Location = new System.Drawing.Point(711, 0);
			this.pSpltPanelRight.Name = "pSpltPanelRight";
			this.pSpltPanelRight.Size = new System.Drawing.Size(392, 581);
			this.pSpltPanelRight.TabIndex = 0;
			// 
			// pDataGridViewAux
			// 
			this.pDataGridViewAux.AllowUserToAddRows = false;
			this.pDataGridViewAux.AllowUserToDeleteRows = false;
			this.pDataGridViewAux.BackgroundColor = System.Drawing.Color.White;
			this.pDataGridViewAux.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridViewAux.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.pDataGridViewAux.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDataGridViewAux.DefaultCellStyle = dataGridViewCellStyle6;
			this.pDataGridViewAux.DisplayBlobRectangle = true;
			this.pDataGridViewAux.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDataGridViewAux.GridSettings = grsWhiteWhite;
			this.pDataGridViewAux.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDataGridViewAux.HiddenFields")));
			this.pDataGridViewAux.HideFieldsSetAsHidden = true;
			this.pDataGridViewAux.Language = null;
			this.pDataGridViewAux.Location = new System.Drawing.Point(0, 30);
			this.pDataGridViewAux.MenuImageList = null;
			this.pDataGridViewAux.Name = "pDataGridViewAux";
			this.pDataGridViewAux.NoOrderFields = null;
			this.pDataGridViewAux.OrderingColumnDiffColor = true;
			this.pDataGridViewAux.ReadOnly = true;
			this.pDataGridViewAux.RowTemplate.Height = 17;
			this.pDataGridViewAux.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDataGridViewAux.ShowChecks = false;
			this.pDataGridViewAux.ShowColProp = true;
			this.pDataGridViewAux.ShowExport = false;
			this.pDataGridViewAux.ShowZeros = true;
			this.pDataGridViewAux.Size = new System.Drawing.Size(392, 551);
			this.pDataGridViewAux.StandardTab = true;
			this.pDataGridViewAux.TabIndex = 4;
			this.pDataGridViewAux.WrapTitle = false;
			// 
			// pDataGridViewAux_TopLine
			// 
			this.pDataGridViewAux_TopLine.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pDataGridViewAux_TopLine.Controls.Add(this.pLabelAux);
			this.pDataGridViewAux_TopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pDataGridViewAux_TopLine.Gradient = true;
			this.pDataGridViewAux_TopLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pDataGridViewAux_TopLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pDataGridViewAux_TopLine.Location = new System.Drawing.Point(0, 0);
			this.pDataGridViewAux_TopLine.Name = "pDataGridViewAux_TopLine";
			this.pDataGridViewAux_TopLine.Size = new System.Drawing.Size(392, 30);
			this.pDataGridViewAux_TopLine.TabIndex = 5;
			// 
			// pLabelAux
			// 
			this.pLabelAux.AutoSize = true;
			this.pLabelAux.BackColor = System.Drawing.Color.Transparent;
			this.pLabelAux.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pLabelAux.ForeColor = System.Drawing.Color.RoyalBlue;
			this.pLabelAux.Int1 = ((int)(0));
			this.pLabelAux.Location = new System.Drawing.Point(11, 5);
			this.pLabelAux.Name = "pLabelAux";
			this.pLabelAux.pText1 = "";
			this.pLabelAux.pText2 = "";
			this.pLabelAux.pText3 = "";
			this.pLabelAux.Size = new System.Drawing.Size(35, 18);
			this.pLabelAux.TabIndex = 2;
			this.pLabelAux.Text = "AUX";
			this.pLabelAux.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabelAux.UseCompatibleTextRendering = true;
			// 
			// the import controls the code pieces use
			// 
			this.cbCreateCashRegisterPayment.Name = "cbCreateCashRegisterPayment";
			this.flpImport.Controls.Add(this.cbCreateCashRegisterPayment);
			this.cbImportVAT.Name = "cbImportVAT";
			this.flpImport.Controls.Add(this.cbImportVAT);
			this.cbMyCompany.Name = "cbMyCompany";
			this.flpImport.Controls.Add(this.cbMyCompany);
			this.cbImportFileName.Name = "cbImportFileName";
			this.flpImport.Controls.Add(this.cbImportFileName);
			this.tbMylName.Name = "tbMylName";
			this.flpImport.Controls.Add(this.tbMylName);
			this.dgMainGrid.Name = "dgMainGrid";
			this.dgMainGrid.Size = new System.Drawing.Size(500, 150);
			this.dgMainGrid.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.dgMainGrid);
			this.dgSubGrid.Name = "dgSubGrid";
			this.dgSubGrid.Size = new System.Drawing.Size(500, 150);
			this.dgSubGrid.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.dgSubGrid);
			this.dbgInvoicesPartners.Name = "dbgInvoicesPartners";
			this.dbgInvoicesPartners.Size = new System.Drawing.Size(500, 150);
			this.dbgInvoicesPartners.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.dbgInvoicesPartners);
			this.c07df75b5ce23b41865afe72199fbc133.Name = "c07df75b5ce23b41865afe72199fbc133";
			this.c07df75b5ce23b41865afe72199fbc133.Size = new System.Drawing.Size(500, 150);
			this.c07df75b5ce23b41865afe72199fbc133.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.c07df75b5ce23b41865afe72199fbc133);
			this.grdInvoiceImports.Name = "c2cf30b85623ce06d3a29da29a9638428";
			this.grdInvoiceImports.Size = new System.Drawing.Size(500, 150);
			this.grdInvoiceImports.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.grdInvoiceImports);
			this.cboSource.Name = "cboSource";
			this.flpImport.Controls.Add(this.cboSource);
			this.grdInvoices.Name = "grdInvoices";
			this.grdInvoices.Size = new System.Drawing.Size(500, 150);
			this.grdInvoices.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.grdInvoices);
			this.grdInvoiceLines.Name = "grdInvoiceLines";
			this.grdInvoiceLines.Size = new System.Drawing.Size(500, 150);
			this.grdInvoiceLines.GridSettings = grsWhiteWhite;
			this.flpImport.Controls.Add(this.grdInvoiceLines);
			this.flpImport.AutoSize = true;
			this.flpImport.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpImport.Name = "flpImport";
			// 
			// frmInvoiceImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1115, 659);
			this.Controls.Add(this.pPanelMain);
			this.Controls.Add(this.pOpcionesPanel);
			this.Controls.Add(this.flpImport);
			this.Name = "frmInvoiceImport";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = "Importar";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoiceImport_FormClosing);
			this.pOpcionesPanel.ResumeLayout(false);
			this.pOpcionesPanel.PerformLayout();
			this.pButtonContainer1.ResumeLayout(false);
			this.pbtlistado.ResumeLayout(false);
			this.pbtlistado.PerformLayout();
			this.pSpltPanel.Panel1.ResumeLayout(false);
			this.pSpltPanel.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pSpltPanel)).EndInit();
			this.pSpltPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pDataGridView)).EndInit();
			this.pPanelTableHeader.ResumeLayout(false);
			this.pPanelTableHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDataGridViewNV)).EndInit();
			this.pPanelNVHeader.ResumeLayout(false);
			this.pPanelNVHeader.PerformLayout();
			this.pPanelFieldsCount.ResumeLayout(false);
			this.pTableLayoutPanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.PerformLayout();
			this.pPanelMain.ResumeLayout(false);
			this.pSpltPanelRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pDataGridViewAux)).EndInit();
			this.pDataGridViewAux_TopLine.ResumeLayout(false);
			this.pDataGridViewAux_TopLine.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
