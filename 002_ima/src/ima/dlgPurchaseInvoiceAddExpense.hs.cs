/*
 * Lays out a tabbed dialog of read-only grids and a left menu of clickable labels that share one
 * set of handlers.
 */
namespace ima
{
    public partial class dlgPurchaseInvoiceAddExpense : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Layout is suspended before the controls are configured and resumed at the end, so the
        /// nested docking is applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvoiceAddExpense));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel10 = new pComponents.pLabel();
            this.lblSupplier = new pComponents.pLabel();
            this.lblDocument = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.lblTitle = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.tbcForms = new pComponents.pTabControl();
            this.tbpEnterData = new System.Windows.Forms.TabPage();
            this.tbcDoc = new pComponents.pTabControl();
            this.tbpDoc = new System.Windows.Forms.TabPage();
            this.dwgPrMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridDocMenu = new pComponents.pPanel();
            this.btnDocMain_Recalc = new pComponents.pToolButton();
            this.btnDocMain_DelRow = new pComponents.pToolButton();
            this.btnDocMain_AddRow = new pComponents.pToolButton();
            this.tbpDocSums = new System.Windows.Forms.TabPage();
            this.dwgPrSums = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridSumMenu = new pComponents.pPanel();
            this.btnDocSum_Recalc = new pComponents.pToolButton();
            this.btnDocSum_DelRow = new pComponents.pToolButton();
            this.btnDocSum_AddRow = new pComponents.pToolButton();
            this.tbpAccMovements = new System.Windows.Forms.TabPage();
            this.dwgRelations = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridAccMovementMenu = new pComponents.pPanel();
            this.btnDocAccMovement_Recalc = new pComponents.pToolButton();
            this.btnDocAccMovement_DelRow = new pComponents.pToolButton();
            this.btnDocAccMovement_AddRow = new pComponents.pToolButton();
            this.tbpPayments = new System.Windows.Forms.TabPage();
            this.dwgPayments = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridPaymentMenu = new pComponents.pPanel();
            this.btnDocPayment_Recalc = new pComponents.pToolButton();
            this.btnDocPayment_DelRow = new pComponents.pToolButton();
            this.btnDocPayment_AddRow = new pComponents.pToolButton();
            this.tbpInvoice = new System.Windows.Forms.TabPage();
            this.dwgInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridInvoiceMenu = new pComponents.pPanel();
            this.btnDocInvoice_Recalc = new pComponents.pToolButton();
            this.btnDocInvoice_DelRow = new pComponents.pToolButton();
            this.btnDocInvoice_AddRow = new pComponents.pToolButton();
            this.tbpDocCharges = new System.Windows.Forms.TabPage();
            this.dwgPrePayInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridChargeMenu = new pComponents.pPanel();
            this.btnDocCharge_Recalc = new pComponents.pToolButton();
            this.btnDocCharge_DelRow = new pComponents.pToolButton();
            this.btnAddChargesInDoc = new pComponents.pToolButton();
            this.tbpDocGraphical = new System.Windows.Forms.TabPage();
            this.dwgGraphical = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridGraphicalMenu = new pComponents.pPanel();
            this.btnDocGraphical_Recalc = new pComponents.pToolButton();
            this.btnDocGraphical_DelRow = new pComponents.pToolButton();
            this.btnDocGraphical_AddRow = new pComponents.pToolButton();
            this.spltHeader = new pComponents.pSplitter();
            this.pnlDataHead = new pComponents.pPanel();
            this.pnlDataHeadCenter = new pComponents.pPanel();
            this.dwgInv2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel13 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pnlDataHeadLeft = new pComponents.pPanel();
            this.dwgInv1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel10 = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel20 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.btnUpdateChargesGrid = new pComponents.pButton();
            this.sdSptExpenses = new pComponents.pTextBox();
            this.pLabel19 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pnlLeftMenuTitle = new pComponents.pPanel();
            this.pnlLeftMenu1 = new pComponents.pPanel();
            this.pLabel22 = new pComponents.pLabel();
            this.pnlLeftMenu2 = new pComponents.pPanel();
            this.pLabel33 = new pComponents.pLabel();
            this.pLabel34 = new pComponents.pLabel();
            this.pnlExpenses = new pComponents.pPanel();
            this.pnlSupplier = new pComponents.pPanel();
            this.ucMasterData_dbSuppliers = new ucMasterDataCombo();
            this.pnlWarehouse = new pComponents.pPanel();
            this.dcboWarehouse = new pComponents.pComboBox();
            this.pLabel32 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tbcForms.SuspendLayout();
            this.tbpEnterData.SuspendLayout();
            this.tbcDoc.SuspendLayout();
            this.tbpDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrMain)).BeginInit();
            this.pnlGridDocMenu.SuspendLayout();
            this.tbpDocSums.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrSums)).BeginInit();
            this.pnlGridSumMenu.SuspendLayout();
            this.tbpAccMovements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgRelations)).BeginInit();
            this.pnlGridAccMovementMenu.SuspendLayout();
            this.tbpPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgPayments)).BeginInit();
            this.pnlGridPaymentMenu.SuspendLayout();
            this.tbpInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgInvoices)).BeginInit();
            this.pnlGridInvoiceMenu.SuspendLayout();
            this.tbpDocCharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrePayInvoices)).BeginInit();
            this.pnlGridChargeMenu.SuspendLayout();
            this.tbpDocGraphical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgGraphical)).BeginInit();
            this.pnlGridGraphicalMenu.SuspendLayout();
            this.pnlDataHead.SuspendLayout();
            this.pnlDataHeadCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgInv2)).BeginInit();
            this.pPanel13.SuspendLayout();
            this.pnlDataHeadLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dwgInv1)).BeginInit();
            this.pPanel10.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pnlLeftMenuTitle.SuspendLayout();
            this.pnlLeftMenu1.SuspendLayout();
            this.pnlLeftMenu2.SuspendLayout();
            this.pnlExpenses.SuspendLayout();
            this.pnlSupplier.SuspendLayout();
            this.pnlWarehouse.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlWarehouse);
            this.pnlLeftMenu.Controls.Add(this.pnlSupplier);
            this.pnlLeftMenu.Controls.Add(this.pnlExpenses);
            this.pnlLeftMenu.Controls.Add(this.pnlLeftMenu2);
            this.pnlLeftMenu.Controls.Add(this.pnlLeftMenu1);
            this.pnlLeftMenu.Controls.Add(this.pnlLeftMenuTitle);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 567);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlLeftMenuTitle, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlLeftMenu1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlLeftMenu2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlExpenses, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlSupplier, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlWarehouse, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblDocument);
            this.pnlTop.Controls.Add(this.pLabel8);
            this.pnlTop.Controls.Add(this.lblSupplier);
            this.pnlTop.Controls.Add(this.pLabel10);
            this.pnlTop.Size = new System.Drawing.Size(603, 59);
            this.pnlTop.Visible = false;
            this.pnlTop.Controls.SetChildIndex(this.pLabel10, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSupplier, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel8, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDocument, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tbcForms);
            this.pnlCenter.Location = new System.Drawing.Point(200, 0);
            this.pnlCenter.Size = new System.Drawing.Size(603, 566);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 433);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 567);
            this.pPanel1.Size = new System.Drawing.Size(803, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "Επιλογή";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(603, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "App_remove.png");
            this.imlGridMenu.Images.SetKeyName(1, "Form_preferences.png");
            this.imlGridMenu.Images.SetKeyName(2, "Print.png");
            this.imlGridMenu.Images.SetKeyName(3, "Form_add.png");
            this.imlGridMenu.Images.SetKeyName(4, "Form_delete.png");
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(6, 9);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(122, 17);
            this.pLabel10.TabIndex = 1;
            this.pLabel10.Text = "Προμηθευτής";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.Int1 = 0;
            this.lblSupplier.Location = new System.Drawing.Point(131, 9);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.pText1 = "";
            this.lblSupplier.pText2 = "";
            this.lblSupplier.pText3 = "";
            this.lblSupplier.Size = new System.Drawing.Size(100, 17);
            this.lblSupplier.TabIndex = 2;
            this.lblSupplier.Text = "...";
            this.lblSupplier.UseCompatibleTextRendering = true;
            // 
            // lblDocument
            // 
            this.lblDocument.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocument.Int1 = 0;
            this.lblDocument.Location = new System.Drawing.Point(131, 30);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.pText1 = "";
            this.lblDocument.pText2 = "";
            this.lblDocument.pText3 = "";
            this.lblDocument.Size = new System.Drawing.Size(100, 17);
            this.lblDocument.TabIndex = 4;
            this.lblDocument.Text = "...";
            this.lblDocument.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(6, 30);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(122, 17);
            this.pLabel8.TabIndex = 3;
            this.pLabel8.Text = "Παραστατικό";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(16, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(147, 15);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Tag = "X;";
            this.lblTitle.Text = "Στοιχεία";
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel16.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(26, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(147, 15);
            this.pLabel16.TabIndex = 23;
            this.pLabel16.Tag = "X;";
            this.pLabel16.Text = "Πάγιας Εξόδευσης";
            this.pLabel16.UseCompatibleTextRendering = true;
            this.pLabel16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel16.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel16.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // tbcForms
            // 
            this.tbcForms.Controls.Add(this.tbpEnterData);
            this.tbcForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcForms.Location = new System.Drawing.Point(0, 0);
            this.tbcForms.Name = "tbcForms";
            this.tbcForms.Padding = new System.Drawing.Point(5, 5);
            this.tbcForms.SelectedIndex = 0;
            this.tbcForms.Size = new System.Drawing.Size(603, 566);
            this.tbcForms.TabIndex = 0;
            // 
            // tbpEnterData
            // 
            this.tbpEnterData.Controls.Add(this.tbcDoc);
            this.tbpEnterData.Controls.Add(this.spltHeader);
            this.tbpEnterData.Controls.Add(this.pnlDataHead);
            this.tbpEnterData.Location = new System.Drawing.Point(4, 28);
            this.tbpEnterData.Name = "tbpEnterData";
            this.tbpEnterData.Padding = new System.Windows.Forms.Padding(3);
            this.tbpEnterData.Size = new System.Drawing.Size(595, 534);
            this.tbpEnterData.TabIndex = 0;
            this.tbpEnterData.Text = "Στοιχεία";
            this.tbpEnterData.UseVisualStyleBackColor = true;
            // 
            // tbcDoc
            // 
            this.tbcDoc.Controls.Add(this.tbpDoc);
            this.tbcDoc.Controls.Add(this.tbpDocSums);
            this.tbcDoc.Controls.Add(this.tbpAccMovements);
            this.tbcDoc.Controls.Add(this.tbpPayments);
            this.tbcDoc.Controls.Add(this.tbpInvoice);
            this.tbcDoc.Controls.Add(this.tbpDocCharges);
            this.tbcDoc.Controls.Add(this.tbpDocGraphical);
            this.tbcDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDoc.Location = new System.Drawing.Point(3, 196);
            this.tbcDoc.Name = "tbcDoc";
            this.tbcDoc.Padding = new System.Drawing.Point(0, 0);
            this.tbcDoc.SelectedIndex = 0;
            this.tbcDoc.Size = new System.Drawing.Size(589, 335);
            this.tbcDoc.TabIndex = 8;
            // 
            // tbpDoc
            // 
            this.tbpDoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpDoc.Controls.Add(this.dwgPrMain);
            this.tbpDoc.Controls.Add(this.pnlGridDocMenu);
            this.tbpDoc.Location = new System.Drawing.Point(4, 24);
            this.tbpDoc.Name = "tbpDoc";
            this.tbpDoc.Size = new System.Drawing.Size(581, 307);
            this.tbpDoc.TabIndex = 0;
            this.tbpDoc.Text = "Παραστατικό";
            // 
            // dwgPrMain
            // 
            this.dwgPrMain.AllowUserToAddRows = false;
            this.dwgPrMain.AllowUserToDeleteRows = false;
            this.dwgPrMain.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgPrMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dwgPrMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dwgPrMain.DisplayBlobRectangle = true;
            this.dwgPrMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgPrMain.GridSettings = grs;
            this.dwgPrMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgPrMain.HiddenFields")));
            this.dwgPrMain.HideFieldsSetAsHidden = true;
            this.dwgPrMain.Language = null;
            this.dwgPrMain.Location = new System.Drawing.Point(0, 28);
            this.dwgPrMain.MenuImageList = null;
            this.dwgPrMain.MultiSelect = false;
            this.dwgPrMain.Name = "dwgPrMain";
            this.dwgPrMain.NoOrderFields = "ROWNUM;";
            this.dwgPrMain.OrderingColumnDiffColor = true;
            this.dwgPrMain.ReadOnly = true;
            this.dwgPrMain.RowHeadersWidth = 25;
            this.dwgPrMain.RowTemplate.Height = 17;
            this.dwgPrMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgPrMain.ShowChecks = false;
            this.dwgPrMain.ShowColProp = true;
            this.dwgPrMain.ShowExport = true;
            this.dwgPrMain.ShowZeros = true;
            this.dwgPrMain.Size = new System.Drawing.Size(581, 279);
            this.dwgPrMain.TabIndex = 8;
            this.dwgPrMain.WrapTitle = false;
            // 
            // pnlGridDocMenu
            // 
            this.pnlGridDocMenu.Controls.Add(this.btnDocMain_Recalc);
            this.pnlGridDocMenu.Controls.Add(this.btnDocMain_DelRow);
            this.pnlGridDocMenu.Controls.Add(this.btnDocMain_AddRow);
            this.pnlGridDocMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridDocMenu.Gradient = true;
            this.pnlGridDocMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridDocMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridDocMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridDocMenu.Name = "pnlGridDocMenu";
            this.pnlGridDocMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridDocMenu.TabIndex = 7;
            // 
            // btnDocMain_Recalc
            // 
            this.btnDocMain_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocMain_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocMain_Recalc.Checked = false;
            this.btnDocMain_Recalc.Down = false;
            this.btnDocMain_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocMain_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocMain_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocMain_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocMain_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocMain_Recalc.FormNameToStart = "";
            this.btnDocMain_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocMain_Recalc.Image")));
            this.btnDocMain_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocMain_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocMain_Recalc.Name = "btnDocMain_Recalc";
            this.btnDocMain_Recalc.RightName = "";
            this.btnDocMain_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocMain_Recalc.TabIndex = 2;
            this.btnDocMain_Recalc.TabStop = false;
            this.btnDocMain_Recalc.Text = "Υπολογ";
            this.btnDocMain_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocMain_Recalc.UseVisualStyleBackColor = true;
            this.btnDocMain_Recalc.Click += new System.EventHandler(this.btnDocMain_Recalc_Click);
            // 
            // btnDocMain_DelRow
            // 
            this.btnDocMain_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocMain_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocMain_DelRow.Checked = false;
            this.btnDocMain_DelRow.Down = false;
            this.btnDocMain_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocMain_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocMain_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocMain_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocMain_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocMain_DelRow.FormNameToStart = "";
            this.btnDocMain_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocMain_DelRow.Image")));
            this.btnDocMain_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocMain_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocMain_DelRow.Name = "btnDocMain_DelRow";
            this.btnDocMain_DelRow.RightName = "";
            this.btnDocMain_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocMain_DelRow.TabIndex = 1;
            this.btnDocMain_DelRow.TabStop = false;
            this.btnDocMain_DelRow.Text = "Διαγραφή";
            this.btnDocMain_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocMain_DelRow.UseVisualStyleBackColor = true;
            this.btnDocMain_DelRow.Click += new System.EventHandler(this.btnDocMain_DelRow_Click);
            // 
            // btnDocMain_AddRow
            // 
            this.btnDocMain_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocMain_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocMain_AddRow.Checked = false;
            this.btnDocMain_AddRow.Down = false;
            this.btnDocMain_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocMain_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocMain_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocMain_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocMain_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocMain_AddRow.FormNameToStart = "";
            this.btnDocMain_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocMain_AddRow.Image")));
            this.btnDocMain_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocMain_AddRow.Name = "btnDocMain_AddRow";
            this.btnDocMain_AddRow.RightName = "";
            this.btnDocMain_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocMain_AddRow.TabIndex = 0;
            this.btnDocMain_AddRow.TabStop = false;
            this.btnDocMain_AddRow.Text = "Γραμμή";
            this.btnDocMain_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocMain_AddRow.UseVisualStyleBackColor = true;
            this.btnDocMain_AddRow.Click += new System.EventHandler(this.btnDocMain_DelRow_Click);
            // 
            // tbpDocSums
            // 
            this.tbpDocSums.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpDocSums.Controls.Add(this.dwgPrSums);
            this.tbpDocSums.Controls.Add(this.pnlGridSumMenu);
            this.tbpDocSums.Location = new System.Drawing.Point(4, 24);
            this.tbpDocSums.Name = "tbpDocSums";
            this.tbpDocSums.Size = new System.Drawing.Size(581, 307);
            this.tbpDocSums.TabIndex = 1;
            this.tbpDocSums.Text = "Σύγκριση";
            // 
            // dwgPrSums
            // 
            this.dwgPrSums.AllowUserToAddRows = false;
            this.dwgPrSums.AllowUserToDeleteRows = false;
            this.dwgPrSums.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgPrSums.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrSums.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dwgPrSums.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrSums.DefaultCellStyle = dataGridViewCellStyle4;
            this.dwgPrSums.DisplayBlobRectangle = true;
            this.dwgPrSums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgPrSums.GridSettings = grs;
            this.dwgPrSums.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgPrSums.HiddenFields")));
            this.dwgPrSums.HideFieldsSetAsHidden = true;
            this.dwgPrSums.Language = null;
            this.dwgPrSums.Location = new System.Drawing.Point(0, 28);
            this.dwgPrSums.MenuImageList = null;
            this.dwgPrSums.MultiSelect = false;
            this.dwgPrSums.Name = "dwgPrSums";
            this.dwgPrSums.NoOrderFields = "ROWNUM;";
            this.dwgPrSums.OrderingColumnDiffColor = true;
            this.dwgPrSums.ReadOnly = true;
            this.dwgPrSums.RowHeadersWidth = 25;
            this.dwgPrSums.RowTemplate.Height = 17;
            this.dwgPrSums.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgPrSums.ShowChecks = false;
            this.dwgPrSums.ShowColProp = true;
            this.dwgPrSums.ShowExport = true;
            this.dwgPrSums.ShowZeros = true;
            this.dwgPrSums.Size = new System.Drawing.Size(581, 279);
            this.dwgPrSums.TabIndex = 8;
            this.dwgPrSums.WrapTitle = false;
            // 
            // pnlGridSumMenu
            // 
            this.pnlGridSumMenu.Controls.Add(this.btnDocSum_Recalc);
            this.pnlGridSumMenu.Controls.Add(this.btnDocSum_DelRow);
            this.pnlGridSumMenu.Controls.Add(this.btnDocSum_AddRow);
            this.pnlGridSumMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridSumMenu.Gradient = true;
            this.pnlGridSumMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridSumMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridSumMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridSumMenu.Name = "pnlGridSumMenu";
            this.pnlGridSumMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridSumMenu.TabIndex = 7;
            // 
            // btnDocSum_Recalc
            // 
            this.btnDocSum_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocSum_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocSum_Recalc.Checked = false;
            this.btnDocSum_Recalc.Down = false;
            this.btnDocSum_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocSum_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocSum_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocSum_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocSum_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocSum_Recalc.FormNameToStart = "";
            this.btnDocSum_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocSum_Recalc.Image")));
            this.btnDocSum_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocSum_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocSum_Recalc.Name = "btnDocSum_Recalc";
            this.btnDocSum_Recalc.RightName = "";
            this.btnDocSum_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocSum_Recalc.TabIndex = 2;
            this.btnDocSum_Recalc.TabStop = false;
            this.btnDocSum_Recalc.Text = "Υπολογ";
            this.btnDocSum_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocSum_Recalc.UseVisualStyleBackColor = true;
            this.btnDocSum_Recalc.Click += new System.EventHandler(this.btnDocSum_Recalc_Click);
            // 
            // btnDocSum_DelRow
            // 
            this.btnDocSum_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocSum_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocSum_DelRow.Checked = false;
            this.btnDocSum_DelRow.Down = false;
            this.btnDocSum_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocSum_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocSum_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocSum_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocSum_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocSum_DelRow.FormNameToStart = "";
            this.btnDocSum_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocSum_DelRow.Image")));
            this.btnDocSum_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocSum_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocSum_DelRow.Name = "btnDocSum_DelRow";
            this.btnDocSum_DelRow.RightName = "";
            this.btnDocSum_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocSum_DelRow.TabIndex = 1;
            this.btnDocSum_DelRow.TabStop = false;
            this.btnDocSum_DelRow.Text = "Διαγραφή";
            this.btnDocSum_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocSum_DelRow.UseVisualStyleBackColor = true;
            this.btnDocSum_DelRow.Click += new System.EventHandler(this.btnDocSum_DelRow_Click);
            // 
            // btnDocSum_AddRow
            // 
            this.btnDocSum_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocSum_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocSum_AddRow.Checked = false;
            this.btnDocSum_AddRow.Down = false;
            this.btnDocSum_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocSum_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocSum_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocSum_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocSum_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocSum_AddRow.FormNameToStart = "";
            this.btnDocSum_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocSum_AddRow.Image")));
            this.btnDocSum_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocSum_AddRow.Name = "btnDocSum_AddRow";
            this.btnDocSum_AddRow.RightName = "";
            this.btnDocSum_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocSum_AddRow.TabIndex = 0;
            this.btnDocSum_AddRow.TabStop = false;
            this.btnDocSum_AddRow.Text = "Γραμμή";
            this.btnDocSum_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocSum_AddRow.UseVisualStyleBackColor = true;
            this.btnDocSum_AddRow.Click += new System.EventHandler(this.btnDocSum_DelRow_Click);
            // 
            // tbpAccMovements
            // 
            this.tbpAccMovements.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpAccMovements.Controls.Add(this.dwgRelations);
            this.tbpAccMovements.Controls.Add(this.pnlGridAccMovementMenu);
            this.tbpAccMovements.Location = new System.Drawing.Point(4, 24);
            this.tbpAccMovements.Name = "tbpAccMovements";
            this.tbpAccMovements.Size = new System.Drawing.Size(581, 307);
            this.tbpAccMovements.TabIndex = 2;
            this.tbpAccMovements.Text = "Κιν. Λογ.";
            // 
            // dwgRelations
            // 
            this.dwgRelations.AllowUserToAddRows = false;
            this.dwgRelations.AllowUserToDeleteRows = false;
            this.dwgRelations.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgRelations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgRelations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dwgRelations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgRelations.DefaultCellStyle = dataGridViewCellStyle6;
            this.dwgRelations.DisplayBlobRectangle = true;
            this.dwgRelations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgRelations.GridSettings = grs;
            this.dwgRelations.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgRelations.HiddenFields")));
            this.dwgRelations.HideFieldsSetAsHidden = true;
            this.dwgRelations.Language = null;
            this.dwgRelations.Location = new System.Drawing.Point(0, 28);
            this.dwgRelations.MenuImageList = null;
            this.dwgRelations.MultiSelect = false;
            this.dwgRelations.Name = "dwgRelations";
            this.dwgRelations.NoOrderFields = "ROWNUM;";
            this.dwgRelations.OrderingColumnDiffColor = true;
            this.dwgRelations.ReadOnly = true;
            this.dwgRelations.RowHeadersWidth = 25;
            this.dwgRelations.RowTemplate.Height = 17;
            this.dwgRelations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgRelations.ShowChecks = false;
            this.dwgRelations.ShowColProp = true;
            this.dwgRelations.ShowExport = true;
            this.dwgRelations.ShowZeros = true;
            this.dwgRelations.Size = new System.Drawing.Size(581, 279);
            this.dwgRelations.TabIndex = 5;
            this.dwgRelations.TabStop = false;
            this.dwgRelations.WrapTitle = false;
            this.dwgRelations.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dwgRelations_pOnPropChangeClick);
            this.dwgRelations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dwgRelations_CellDoubleClick);
            // 
            // pnlGridAccMovementMenu
            // 
            this.pnlGridAccMovementMenu.Controls.Add(this.btnDocAccMovement_Recalc);
            this.pnlGridAccMovementMenu.Controls.Add(this.btnDocAccMovement_DelRow);
            this.pnlGridAccMovementMenu.Controls.Add(this.btnDocAccMovement_AddRow);
            this.pnlGridAccMovementMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridAccMovementMenu.Gradient = true;
            this.pnlGridAccMovementMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridAccMovementMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridAccMovementMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridAccMovementMenu.Name = "pnlGridAccMovementMenu";
            this.pnlGridAccMovementMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridAccMovementMenu.TabIndex = 4;
            // 
            // btnDocAccMovement_Recalc
            // 
            this.btnDocAccMovement_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocAccMovement_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocAccMovement_Recalc.Checked = false;
            this.btnDocAccMovement_Recalc.Down = false;
            this.btnDocAccMovement_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocAccMovement_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocAccMovement_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocAccMovement_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocAccMovement_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocAccMovement_Recalc.FormNameToStart = "";
            this.btnDocAccMovement_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocAccMovement_Recalc.Image")));
            this.btnDocAccMovement_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocAccMovement_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocAccMovement_Recalc.Name = "btnDocAccMovement_Recalc";
            this.btnDocAccMovement_Recalc.RightName = "";
            this.btnDocAccMovement_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocAccMovement_Recalc.TabIndex = 2;
            this.btnDocAccMovement_Recalc.TabStop = false;
            this.btnDocAccMovement_Recalc.Text = "Υπολογ";
            this.btnDocAccMovement_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocAccMovement_Recalc.UseVisualStyleBackColor = true;
            this.btnDocAccMovement_Recalc.Click += new System.EventHandler(this.btnDocAccMovement_Recalc_Click);
            // 
            // btnDocAccMovement_DelRow
            // 
            this.btnDocAccMovement_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocAccMovement_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocAccMovement_DelRow.Checked = false;
            this.btnDocAccMovement_DelRow.Down = false;
            this.btnDocAccMovement_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocAccMovement_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocAccMovement_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocAccMovement_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocAccMovement_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocAccMovement_DelRow.FormNameToStart = "";
            this.btnDocAccMovement_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocAccMovement_DelRow.Image")));
            this.btnDocAccMovement_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocAccMovement_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocAccMovement_DelRow.Name = "btnDocAccMovement_DelRow";
            this.btnDocAccMovement_DelRow.RightName = "";
            this.btnDocAccMovement_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocAccMovement_DelRow.TabIndex = 1;
            this.btnDocAccMovement_DelRow.TabStop = false;
            this.btnDocAccMovement_DelRow.Text = "Διαγραφή";
            this.btnDocAccMovement_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocAccMovement_DelRow.UseVisualStyleBackColor = true;
            this.btnDocAccMovement_DelRow.Click += new System.EventHandler(this.btnDocAccMovement_DelRow_Click);
            // 
            // btnDocAccMovement_AddRow
            // 
            this.btnDocAccMovement_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocAccMovement_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocAccMovement_AddRow.Checked = false;
            this.btnDocAccMovement_AddRow.Down = false;
            this.btnDocAccMovement_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocAccMovement_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocAccMovement_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocAccMovement_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocAccMovement_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocAccMovement_AddRow.FormNameToStart = "";
            this.btnDocAccMovement_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocAccMovement_AddRow.Image")));
            this.btnDocAccMovement_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocAccMovement_AddRow.Name = "btnDocAccMovement_AddRow";
            this.btnDocAccMovement_AddRow.RightName = "";
            this.btnDocAccMovement_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocAccMovement_AddRow.TabIndex = 0;
            this.btnDocAccMovement_AddRow.TabStop = false;
            this.btnDocAccMovement_AddRow.Text = "Γραμμή";
            this.btnDocAccMovement_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocAccMovement_AddRow.UseVisualStyleBackColor = true;
            this.btnDocAccMovement_AddRow.Click += new System.EventHandler(this.btnDocAccMovement_DelRow_Click);
            // 
            // tbpPayments
            // 
            this.tbpPayments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpPayments.Controls.Add(this.dwgPayments);
            this.tbpPayments.Controls.Add(this.pnlGridPaymentMenu);
            this.tbpPayments.Location = new System.Drawing.Point(4, 24);
            this.tbpPayments.Name = "tbpPayments";
            this.tbpPayments.Size = new System.Drawing.Size(581, 307);
            this.tbpPayments.TabIndex = 4;
            this.tbpPayments.Text = "Πληρωμές";
            // 
            // dwgPayments
            // 
            this.dwgPayments.AllowUserToAddRows = false;
            this.dwgPayments.AllowUserToDeleteRows = false;
            this.dwgPayments.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgPayments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPayments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dwgPayments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPayments.DefaultCellStyle = dataGridViewCellStyle8;
            this.dwgPayments.DisplayBlobRectangle = true;
            this.dwgPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgPayments.GridSettings = grs;
            this.dwgPayments.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgPayments.HiddenFields")));
            this.dwgPayments.HideFieldsSetAsHidden = true;
            this.dwgPayments.Language = null;
            this.dwgPayments.Location = new System.Drawing.Point(0, 28);
            this.dwgPayments.MenuImageList = null;
            this.dwgPayments.MultiSelect = false;
            this.dwgPayments.Name = "dwgPayments";
            this.dwgPayments.NoOrderFields = "ROWNUM;";
            this.dwgPayments.OrderingColumnDiffColor = true;
            this.dwgPayments.ReadOnly = true;
            this.dwgPayments.RowHeadersWidth = 25;
            this.dwgPayments.RowTemplate.Height = 17;
            this.dwgPayments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgPayments.ShowChecks = false;
            this.dwgPayments.ShowColProp = true;
            this.dwgPayments.ShowExport = true;
            this.dwgPayments.ShowZeros = true;
            this.dwgPayments.Size = new System.Drawing.Size(581, 279);
            this.dwgPayments.TabIndex = 14;
            this.dwgPayments.TabStop = false;
            this.dwgPayments.WrapTitle = false;
            this.dwgPayments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dwgPayments_CellDoubleClick);
            // 
            // pnlGridPaymentMenu
            // 
            this.pnlGridPaymentMenu.Controls.Add(this.btnDocPayment_Recalc);
            this.pnlGridPaymentMenu.Controls.Add(this.btnDocPayment_DelRow);
            this.pnlGridPaymentMenu.Controls.Add(this.btnDocPayment_AddRow);
            this.pnlGridPaymentMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridPaymentMenu.Gradient = true;
            this.pnlGridPaymentMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridPaymentMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridPaymentMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridPaymentMenu.Name = "pnlGridPaymentMenu";
            this.pnlGridPaymentMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridPaymentMenu.TabIndex = 13;
            // 
            // btnDocPayment_Recalc
            // 
            this.btnDocPayment_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocPayment_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocPayment_Recalc.Checked = false;
            this.btnDocPayment_Recalc.Down = false;
            this.btnDocPayment_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocPayment_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocPayment_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocPayment_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocPayment_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocPayment_Recalc.FormNameToStart = "";
            this.btnDocPayment_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocPayment_Recalc.Image")));
            this.btnDocPayment_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocPayment_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocPayment_Recalc.Name = "btnDocPayment_Recalc";
            this.btnDocPayment_Recalc.RightName = "";
            this.btnDocPayment_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocPayment_Recalc.TabIndex = 2;
            this.btnDocPayment_Recalc.TabStop = false;
            this.btnDocPayment_Recalc.Text = "Υπολογ";
            this.btnDocPayment_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocPayment_Recalc.UseVisualStyleBackColor = true;
            this.btnDocPayment_Recalc.Click += new System.EventHandler(this.btnDocPayment_Recalc_Click);
            // 
            // btnDocPayment_DelRow
            // 
            this.btnDocPayment_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocPayment_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocPayment_DelRow.Checked = false;
            this.btnDocPayment_DelRow.Down = false;
            this.btnDocPayment_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocPayment_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocPayment_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocPayment_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocPayment_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocPayment_DelRow.FormNameToStart = "";
            this.btnDocPayment_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocPayment_DelRow.Image")));
            this.btnDocPayment_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocPayment_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocPayment_DelRow.Name = "btnDocPayment_DelRow";
            this.btnDocPayment_DelRow.RightName = "";
            this.btnDocPayment_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocPayment_DelRow.TabIndex = 1;
            this.btnDocPayment_DelRow.TabStop = false;
            this.btnDocPayment_DelRow.Text = "Διαγραφή";
            this.btnDocPayment_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocPayment_DelRow.UseVisualStyleBackColor = true;
            this.btnDocPayment_DelRow.Click += new System.EventHandler(this.btnDocPayment_DelRow_Click);
            // 
            // btnDocPayment_AddRow
            // 
            this.btnDocPayment_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocPayment_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocPayment_AddRow.Checked = false;
            this.btnDocPayment_AddRow.Down = false;
            this.btnDocPayment_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocPayment_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocPayment_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocPayment_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocPayment_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocPayment_AddRow.FormNameToStart = "";
            this.btnDocPayment_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocPayment_AddRow.Image")));
            this.btnDocPayment_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocPayment_AddRow.Name = "btnDocPayment_AddRow";
            this.btnDocPayment_AddRow.RightName = "";
            this.btnDocPayment_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocPayment_AddRow.TabIndex = 0;
            this.btnDocPayment_AddRow.TabStop = false;
            this.btnDocPayment_AddRow.Text = "Γραμμή";
            this.btnDocPayment_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocPayment_AddRow.UseVisualStyleBackColor = true;
            this.btnDocPayment_AddRow.Click += new System.EventHandler(this.btnDocPayment_DelRow_Click);
            // 
            // tbpInvoice
            // 
            this.tbpInvoice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpInvoice.Controls.Add(this.dwgInvoices);
            this.tbpInvoice.Controls.Add(this.pnlGridInvoiceMenu);
            this.tbpInvoice.Location = new System.Drawing.Point(4, 24);
            this.tbpInvoice.Name = "tbpInvoice";
            this.tbpInvoice.Size = new System.Drawing.Size(581, 307);
            this.tbpInvoice.TabIndex = 3;
            this.tbpInvoice.Text = "Τιμολόγηση";
            // 
            // dwgInvoices
            // 
            this.dwgInvoices.AllowUserToAddRows = false;
            this.dwgInvoices.AllowUserToDeleteRows = false;
            this.dwgInvoices.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgInvoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dwgInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInvoices.DefaultCellStyle = dataGridViewCellStyle10;
            this.dwgInvoices.DisplayBlobRectangle = true;
            this.dwgInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgInvoices.GridSettings = grs;
            this.dwgInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgInvoices.HiddenFields")));
            this.dwgInvoices.HideFieldsSetAsHidden = true;
            this.dwgInvoices.Language = null;
            this.dwgInvoices.Location = new System.Drawing.Point(0, 28);
            this.dwgInvoices.MenuImageList = null;
            this.dwgInvoices.MultiSelect = false;
            this.dwgInvoices.Name = "dwgInvoices";
            this.dwgInvoices.NoOrderFields = "ROWNUM;";
            this.dwgInvoices.OrderingColumnDiffColor = true;
            this.dwgInvoices.ReadOnly = true;
            this.dwgInvoices.RowHeadersWidth = 25;
            this.dwgInvoices.RowTemplate.Height = 17;
            this.dwgInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgInvoices.ShowChecks = false;
            this.dwgInvoices.ShowColProp = true;
            this.dwgInvoices.ShowExport = true;
            this.dwgInvoices.ShowZeros = true;
            this.dwgInvoices.Size = new System.Drawing.Size(581, 279);
            this.dwgInvoices.TabIndex = 17;
            this.dwgInvoices.TabStop = false;
            this.dwgInvoices.WrapTitle = false;
            this.dwgInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dwgInvoices_CellDoubleClick);
            // 
            // pnlGridInvoiceMenu
            // 
            this.pnlGridInvoiceMenu.Controls.Add(this.btnDocInvoice_Recalc);
            this.pnlGridInvoiceMenu.Controls.Add(this.btnDocInvoice_DelRow);
            this.pnlGridInvoiceMenu.Controls.Add(this.btnDocInvoice_AddRow);
            this.pnlGridInvoiceMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridInvoiceMenu.Gradient = true;
            this.pnlGridInvoiceMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridInvoiceMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridInvoiceMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridInvoiceMenu.Name = "pnlGridInvoiceMenu";
            this.pnlGridInvoiceMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridInvoiceMenu.TabIndex = 16;
            // 
            // btnDocInvoice_Recalc
            // 
            this.btnDocInvoice_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocInvoice_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocInvoice_Recalc.Checked = false;
            this.btnDocInvoice_Recalc.Down = false;
            this.btnDocInvoice_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocInvoice_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocInvoice_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocInvoice_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocInvoice_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocInvoice_Recalc.FormNameToStart = "";
            this.btnDocInvoice_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocInvoice_Recalc.Image")));
            this.btnDocInvoice_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocInvoice_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocInvoice_Recalc.Name = "btnDocInvoice_Recalc";
            this.btnDocInvoice_Recalc.RightName = "";
            this.btnDocInvoice_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocInvoice_Recalc.TabIndex = 2;
            this.btnDocInvoice_Recalc.TabStop = false;
            this.btnDocInvoice_Recalc.Text = "Υπολογ";
            this.btnDocInvoice_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocInvoice_Recalc.UseVisualStyleBackColor = true;
            this.btnDocInvoice_Recalc.Click += new System.EventHandler(this.btnDocInvoice_Recalc_Click);
            // 
            // btnDocInvoice_DelRow
            // 
            this.btnDocInvoice_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocInvoice_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocInvoice_DelRow.Checked = false;
            this.btnDocInvoice_DelRow.Down = false;
            this.btnDocInvoice_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocInvoice_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocInvoice_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocInvoice_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocInvoice_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocInvoice_DelRow.FormNameToStart = "";
            this.btnDocInvoice_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocInvoice_DelRow.Image")));
            this.btnDocInvoice_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocInvoice_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocInvoice_DelRow.Name = "btnDocInvoice_DelRow";
            this.btnDocInvoice_DelRow.RightName = "";
            this.btnDocInvoice_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocInvoice_DelRow.TabIndex = 1;
            this.btnDocInvoice_DelRow.TabStop = false;
            this.btnDocInvoice_DelRow.Text = "Διαγραφή";
            this.btnDocInvoice_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocInvoice_DelRow.UseVisualStyleBackColor = true;
            this.btnDocInvoice_DelRow.Click += new System.EventHandler(this.btnDocInvoice_DelRow_Click);
            // 
            // btnDocInvoice_AddRow
            // 
            this.btnDocInvoice_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocInvoice_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocInvoice_AddRow.Checked = false;
            this.btnDocInvoice_AddRow.Down = false;
            this.btnDocInvoice_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocInvoice_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocInvoice_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocInvoice_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocInvoice_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocInvoice_AddRow.FormNameToStart = "";
            this.btnDocInvoice_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocInvoice_AddRow.Image")));
            this.btnDocInvoice_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocInvoice_AddRow.Name = "btnDocInvoice_AddRow";
            this.btnDocInvoice_AddRow.RightName = "";
            this.btnDocInvoice_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocInvoice_AddRow.TabIndex = 0;
            this.btnDocInvoice_AddRow.TabStop = false;
            this.btnDocInvoice_AddRow.Text = "Γραμμή";
            this.btnDocInvoice_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocInvoice_AddRow.UseVisualStyleBackColor = true;
            this.btnDocInvoice_AddRow.Click += new System.EventHandler(this.btnDocInvoice_DelRow_Click);
            // 
            // tbpDocCharges
            // 
            this.tbpDocCharges.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbpDocCharges.Controls.Add(this.dwgPrePayInvoices);
            this.tbpDocCharges.Controls.Add(this.pnlGridChargeMenu);
            this.tbpDocCharges.Location = new System.Drawing.Point(4, 24);
            this.tbpDocCharges.Name = "tbpDocCharges";
            this.tbpDocCharges.Size = new System.Drawing.Size(581, 307);
            this.tbpDocCharges.TabIndex = 5;
            this.tbpDocCharges.Text = "Προκαταβολές";
            // 
            // dwgPrePayInvoices
            // 
            this.dwgPrePayInvoices.AllowUserToAddRows = false;
            this.dwgPrePayInvoices.AllowUserToDeleteRows = false;
            this.dwgPrePayInvoices.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgPrePayInvoices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrePayInvoices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dwgPrePayInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgPrePayInvoices.DefaultCellStyle = dataGridViewCellStyle12;
            this.dwgPrePayInvoices.DisplayBlobRectangle = true;
            this.dwgPrePayInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgPrePayInvoices.GridSettings = grs;
            this.dwgPrePayInvoices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgPrePayInvoices.HiddenFields")));
            this.dwgPrePayInvoices.HideFieldsSetAsHidden = true;
            this.dwgPrePayInvoices.Language = null;
            this.dwgPrePayInvoices.Location = new System.Drawing.Point(0, 28);
            this.dwgPrePayInvoices.MenuImageList = null;
            this.dwgPrePayInvoices.MultiSelect = false;
            this.dwgPrePayInvoices.Name = "dwgPrePayInvoices";
            this.dwgPrePayInvoices.NoOrderFields = "ROWNUM;";
            this.dwgPrePayInvoices.OrderingColumnDiffColor = true;
            this.dwgPrePayInvoices.ReadOnly = true;
            this.dwgPrePayInvoices.RowHeadersWidth = 25;
            this.dwgPrePayInvoices.RowTemplate.Height = 17;
            this.dwgPrePayInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgPrePayInvoices.ShowChecks = false;
            this.dwgPrePayInvoices.ShowColProp = true;
            this.dwgPrePayInvoices.ShowExport = true;
            this.dwgPrePayInvoices.ShowZeros = true;
            this.dwgPrePayInvoices.Size = new System.Drawing.Size(581, 279);
            this.dwgPrePayInvoices.TabIndex = 17;
            this.dwgPrePayInvoices.TabStop = false;
            this.dwgPrePayInvoices.WrapTitle = false;
            this.dwgPrePayInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dwgPrePayInvoices_CellDoubleClick);
            // 
            // pnlGridChargeMenu
            // 
            this.pnlGridChargeMenu.Controls.Add(this.btnDocCharge_Recalc);
            this.pnlGridChargeMenu.Controls.Add(this.btnDocCharge_DelRow);
            this.pnlGridChargeMenu.Controls.Add(this.btnAddChargesInDoc);
            this.pnlGridChargeMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridChargeMenu.Gradient = true;
            this.pnlGridChargeMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridChargeMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridChargeMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlGridChargeMenu.Name = "pnlGridChargeMenu";
            this.pnlGridChargeMenu.Size = new System.Drawing.Size(581, 28);
            this.pnlGridChargeMenu.TabIndex = 16;
            // 
            // btnDocCharge_Recalc
            // 
            this.btnDocCharge_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocCharge_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocCharge_Recalc.Checked = false;
            this.btnDocCharge_Recalc.Down = false;
            this.btnDocCharge_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocCharge_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocCharge_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocCharge_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocCharge_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocCharge_Recalc.FormNameToStart = "";
            this.btnDocCharge_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocCharge_Recalc.Image")));
            this.btnDocCharge_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocCharge_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocCharge_Recalc.Name = "btnDocCharge_Recalc";
            this.btnDocCharge_Recalc.RightName = "";
            this.btnDocCharge_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocCharge_Recalc.TabIndex = 2;
            this.btnDocCharge_Recalc.TabStop = false;
            this.btnDocCharge_Recalc.Text = "Υπολογ";
            this.btnDocCharge_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocCharge_Recalc.UseVisualStyleBackColor = true;
            this.btnDocCharge_Recalc.Click += new System.EventHandler(this.btnDocCharge_Recalc_Click);
            // 
            // btnDocCharge_DelRow
            // 
            this.btnDocCharge_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocCharge_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocCharge_DelRow.Checked = false;
            this.btnDocCharge_DelRow.Down = false;
            this.btnDocCharge_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocCharge_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocCharge_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocCharge_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocCharge_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocCharge_DelRow.FormNameToStart = "";
            this.btnDocCharge_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocCharge_DelRow.Image")));
            this.btnDocCharge_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocCharge_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocCharge_DelRow.Name = "btnDocCharge_DelRow";
            this.btnDocCharge_DelRow.RightName = "";
            this.btnDocCharge_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocCharge_DelRow.TabIndex = 1;
            this.btnDocCharge_DelRow.TabStop = false;
            this.btnDocCharge_DelRow.Text = "Διαγραφή";
            this.btnDocCharge_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocCharge_DelRow.UseVisualStyleBackColor = true;
            this.btnDocCharge_DelRow.Click += new System.EventHandler(this.btnDocCharge_DelRow_Click);
            // 
            // btnAddChargesInDoc
            // 
            this.btnAddChargesInDoc.BackColor = System.Drawing.Color.Transparent;
            this.btnAddChargesInDoc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddChargesInDoc.Checked = false;
            this.btnAddChargesInDoc.Down = false;
            this.btnAddChargesInDoc.FlatAppearance.BorderSize = 0;
            this.btnAddChargesInDoc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddChargesInDoc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddChargesInDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddChargesInDoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddChargesInDoc.FormNameToStart = "";
            this.btnAddChargesInDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChargesInDoc.Image")));
            this.btnAddChargesInDoc.Location = new System.Drawing.Point(3, 0);
            this.btnAddChargesInDoc.Name = "btnAddChargesInDoc";
            this.btnAddChargesInDoc.RightName = "";
            this.btnAddChargesInDoc.Size = new System.Drawing.Size(75, 28);
            this.btnAddChargesInDoc.TabIndex = 0;
            this.btnAddChargesInDoc.TabStop = false;
            this.btnAddChargesInDoc.Text = "Γραμμή";
            this.btnAddChargesInDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddChargesInDoc.UseVisualStyleBackColor = true;
            this.btnAddChargesInDoc.Click += new System.EventHandler(this.btnDocCharge_DelRow_Click);
            // 
            // tbpDocGraphical
            // 
            this.tbpDocGraphical.Controls.Add(this.dwgGraphical);
            this.tbpDocGraphical.Controls.Add(this.pnlGridGraphicalMenu);
            this.tbpDocGraphical.Location = new System.Drawing.Point(4, 24);
            this.tbpDocGraphical.Name = "tbpDocGraphical";
            this.tbpDocGraphical.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDocGraphical.Size = new System.Drawing.Size(581, 307);
            this.tbpDocGraphical.TabIndex = 6;
            this.tbpDocGraphical.Text = "Γραφική";
            this.tbpDocGraphical.UseVisualStyleBackColor = true;
            // 
            // dwgGraphical
            // 
            this.dwgGraphical.AllowUserToAddRows = false;
            this.dwgGraphical.AllowUserToDeleteRows = false;
            this.dwgGraphical.BackgroundColor = System.Drawing.Color.Silver;
            this.dwgGraphical.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgGraphical.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dwgGraphical.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgGraphical.DefaultCellStyle = dataGridViewCellStyle14;
            this.dwgGraphical.DisplayBlobRectangle = true;
            this.dwgGraphical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgGraphical.GridSettings = grs;
            this.dwgGraphical.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgGraphical.HiddenFields")));
            this.dwgGraphical.HideFieldsSetAsHidden = true;
            this.dwgGraphical.Language = null;
            this.dwgGraphical.Location = new System.Drawing.Point(3, 31);
            this.dwgGraphical.MenuImageList = null;
            this.dwgGraphical.MultiSelect = false;
            this.dwgGraphical.Name = "dwgGraphical";
            this.dwgGraphical.NoOrderFields = "ROWNUM;";
            this.dwgGraphical.OrderingColumnDiffColor = true;
            this.dwgGraphical.ReadOnly = true;
            this.dwgGraphical.RowHeadersWidth = 25;
            this.dwgGraphical.RowTemplate.Height = 17;
            this.dwgGraphical.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgGraphical.ShowChecks = false;
            this.dwgGraphical.ShowColProp = true;
            this.dwgGraphical.ShowExport = true;
            this.dwgGraphical.ShowZeros = true;
            this.dwgGraphical.Size = new System.Drawing.Size(575, 273);
            this.dwgGraphical.TabIndex = 10;
            this.dwgGraphical.WrapTitle = false;
            // 
            // pnlGridGraphicalMenu
            // 
            this.pnlGridGraphicalMenu.Controls.Add(this.btnDocGraphical_Recalc);
            this.pnlGridGraphicalMenu.Controls.Add(this.btnDocGraphical_DelRow);
            this.pnlGridGraphicalMenu.Controls.Add(this.btnDocGraphical_AddRow);
            this.pnlGridGraphicalMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridGraphicalMenu.Gradient = true;
            this.pnlGridGraphicalMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridGraphicalMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridGraphicalMenu.Location = new System.Drawing.Point(3, 3);
            this.pnlGridGraphicalMenu.Name = "pnlGridGraphicalMenu";
            this.pnlGridGraphicalMenu.Size = new System.Drawing.Size(575, 28);
            this.pnlGridGraphicalMenu.TabIndex = 9;
            this.pnlGridGraphicalMenu.Visible = false;
            // 
            // btnDocGraphical_Recalc
            // 
            this.btnDocGraphical_Recalc.BackColor = System.Drawing.Color.Transparent;
            this.btnDocGraphical_Recalc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocGraphical_Recalc.Checked = false;
            this.btnDocGraphical_Recalc.Down = false;
            this.btnDocGraphical_Recalc.FlatAppearance.BorderSize = 0;
            this.btnDocGraphical_Recalc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocGraphical_Recalc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocGraphical_Recalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocGraphical_Recalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocGraphical_Recalc.FormNameToStart = "";
            this.btnDocGraphical_Recalc.Image = ((System.Drawing.Image)(resources.GetObject("btnDocGraphical_Recalc.Image")));
            this.btnDocGraphical_Recalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocGraphical_Recalc.Location = new System.Drawing.Point(179, 0);
            this.btnDocGraphical_Recalc.Name = "btnDocGraphical_Recalc";
            this.btnDocGraphical_Recalc.RightName = "";
            this.btnDocGraphical_Recalc.Size = new System.Drawing.Size(85, 28);
            this.btnDocGraphical_Recalc.TabIndex = 2;
            this.btnDocGraphical_Recalc.TabStop = false;
            this.btnDocGraphical_Recalc.Text = "Υπολογ";
            this.btnDocGraphical_Recalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocGraphical_Recalc.UseVisualStyleBackColor = true;
            // 
            // btnDocGraphical_DelRow
            // 
            this.btnDocGraphical_DelRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocGraphical_DelRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocGraphical_DelRow.Checked = false;
            this.btnDocGraphical_DelRow.Down = false;
            this.btnDocGraphical_DelRow.FlatAppearance.BorderSize = 0;
            this.btnDocGraphical_DelRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocGraphical_DelRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocGraphical_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocGraphical_DelRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocGraphical_DelRow.FormNameToStart = "";
            this.btnDocGraphical_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocGraphical_DelRow.Image")));
            this.btnDocGraphical_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocGraphical_DelRow.Location = new System.Drawing.Point(86, 0);
            this.btnDocGraphical_DelRow.Name = "btnDocGraphical_DelRow";
            this.btnDocGraphical_DelRow.RightName = "";
            this.btnDocGraphical_DelRow.Size = new System.Drawing.Size(85, 28);
            this.btnDocGraphical_DelRow.TabIndex = 1;
            this.btnDocGraphical_DelRow.TabStop = false;
            this.btnDocGraphical_DelRow.Text = "Διαγραφή";
            this.btnDocGraphical_DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocGraphical_DelRow.UseVisualStyleBackColor = true;
            // 
            // btnDocGraphical_AddRow
            // 
            this.btnDocGraphical_AddRow.BackColor = System.Drawing.Color.Transparent;
            this.btnDocGraphical_AddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDocGraphical_AddRow.Checked = false;
            this.btnDocGraphical_AddRow.Down = false;
            this.btnDocGraphical_AddRow.FlatAppearance.BorderSize = 0;
            this.btnDocGraphical_AddRow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDocGraphical_AddRow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDocGraphical_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocGraphical_AddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDocGraphical_AddRow.FormNameToStart = "";
            this.btnDocGraphical_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDocGraphical_AddRow.Image")));
            this.btnDocGraphical_AddRow.Location = new System.Drawing.Point(3, 0);
            this.btnDocGraphical_AddRow.Name = "btnDocGraphical_AddRow";
            this.btnDocGraphical_AddRow.RightName = "";
            this.btnDocGraphical_AddRow.Size = new System.Drawing.Size(75, 28);
            this.btnDocGraphical_AddRow.TabIndex = 0;
            this.btnDocGraphical_AddRow.TabStop = false;
            this.btnDocGraphical_AddRow.Text = "Γραμμή";
            this.btnDocGraphical_AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocGraphical_AddRow.UseVisualStyleBackColor = true;
            // 
            // spltHeader
            // 
            this.spltHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.spltHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.spltHeader.Location = new System.Drawing.Point(3, 193);
            this.spltHeader.Name = "spltHeader";
            this.spltHeader.Size = new System.Drawing.Size(589, 3);
            this.spltHeader.TabIndex = 21;
            this.spltHeader.TabStop = false;
            // 
            // pnlDataHead
            // 
            this.pnlDataHead.Controls.Add(this.pnlDataHeadCenter);
            this.pnlDataHead.Controls.Add(this.pnlDataHeadLeft);
            this.pnlDataHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataHead.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDataHead.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDataHead.Location = new System.Drawing.Point(3, 3);
            this.pnlDataHead.Name = "pnlDataHead";
            this.pnlDataHead.Size = new System.Drawing.Size(589, 190);
            this.pnlDataHead.TabIndex = 22;
            // 
            // pnlDataHeadCenter
            // 
            this.pnlDataHeadCenter.Controls.Add(this.dwgInv2);
            this.pnlDataHeadCenter.Controls.Add(this.pPanel13);
            this.pnlDataHeadCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataHeadCenter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDataHeadCenter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDataHeadCenter.Location = new System.Drawing.Point(224, 0);
            this.pnlDataHeadCenter.Name = "pnlDataHeadCenter";
            this.pnlDataHeadCenter.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnlDataHeadCenter.Size = new System.Drawing.Size(365, 190);
            this.pnlDataHeadCenter.TabIndex = 10;
            // 
            // dwgInv2
            // 
            this.dwgInv2.AllowUserToAddRows = false;
            this.dwgInv2.AllowUserToDeleteRows = false;
            this.dwgInv2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dwgInv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInv2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dwgInv2.DisplayBlobRectangle = true;
            this.dwgInv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgInv2.GridSettings = grs;
            this.dwgInv2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgInv2.HiddenFields")));
            this.dwgInv2.HideFieldsSetAsHidden = true;
            this.dwgInv2.Language = null;
            this.dwgInv2.Location = new System.Drawing.Point(5, 19);
            this.dwgInv2.MenuImageList = null;
            this.dwgInv2.MultiSelect = false;
            this.dwgInv2.Name = "dwgInv2";
            this.dwgInv2.NoOrderFields = null;
            this.dwgInv2.OrderingColumnDiffColor = true;
            this.dwgInv2.ReadOnly = true;
            this.dwgInv2.RowTemplate.Height = 17;
            this.dwgInv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgInv2.ShowChecks = false;
            this.dwgInv2.ShowColProp = true;
            this.dwgInv2.ShowExport = true;
            this.dwgInv2.ShowZeros = true;
            this.dwgInv2.Size = new System.Drawing.Size(360, 171);
            this.dwgInv2.TabIndex = 8;
            this.dwgInv2.WrapTitle = false;
            // 
            // pPanel13
            // 
            this.pPanel13.Controls.Add(this.pLabel4);
            this.pPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel13.Location = new System.Drawing.Point(5, 0);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(360, 19);
            this.pPanel13.TabIndex = 0;
            // 
            // pLabel4
            // 
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(0, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(360, 19);
            this.pLabel4.TabIndex = 0;
            this.pLabel4.Text = "Ποσά";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pnlDataHeadLeft
            // 
            this.pnlDataHeadLeft.Controls.Add(this.dwgInv1);
            this.pnlDataHeadLeft.Controls.Add(this.pPanel10);
            this.pnlDataHeadLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDataHeadLeft.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDataHeadLeft.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDataHeadLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlDataHeadLeft.Name = "pnlDataHeadLeft";
            this.pnlDataHeadLeft.Size = new System.Drawing.Size(224, 190);
            this.pnlDataHeadLeft.TabIndex = 9;
            // 
            // dwgInv1
            // 
            this.dwgInv1.AllowUserToAddRows = false;
            this.dwgInv1.AllowUserToDeleteRows = false;
            this.dwgInv1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dwgInv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dwgInv1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dwgInv1.DisplayBlobRectangle = true;
            this.dwgInv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwgInv1.GridSettings = grs;
            this.dwgInv1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dwgInv1.HiddenFields")));
            this.dwgInv1.HideFieldsSetAsHidden = true;
            this.dwgInv1.Language = null;
            this.dwgInv1.Location = new System.Drawing.Point(0, 19);
            this.dwgInv1.MenuImageList = null;
            this.dwgInv1.MultiSelect = false;
            this.dwgInv1.Name = "dwgInv1";
            this.dwgInv1.NoOrderFields = null;
            this.dwgInv1.OrderingColumnDiffColor = true;
            this.dwgInv1.ReadOnly = true;
            this.dwgInv1.RowTemplate.Height = 17;
            this.dwgInv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dwgInv1.ShowChecks = false;
            this.dwgInv1.ShowColProp = true;
            this.dwgInv1.ShowExport = true;
            this.dwgInv1.ShowZeros = true;
            this.dwgInv1.Size = new System.Drawing.Size(224, 171);
            this.dwgInv1.TabIndex = 8;
            this.dwgInv1.WrapTitle = false;
            this.dwgInv1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dwgInv1_RowEnter);
            // 
            // pPanel10
            // 
            this.pPanel10.Controls.Add(this.pLabel5);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(0, 0);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(224, 19);
            this.pPanel10.TabIndex = 0;
            // 
            // pLabel5
            // 
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(0, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(224, 19);
            this.pLabel5.TabIndex = 0;
            this.pLabel5.Text = "Στοιχεία";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel18.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(26, 22);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(147, 15);
            this.pLabel18.TabIndex = 24;
            this.pLabel18.Tag = "X;";
            this.pLabel18.Text = "Ρέστα Για Συμψηφισμό";
            this.pLabel18.UseCompatibleTextRendering = true;
            this.pLabel18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel18.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel18.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel3
            // 
            this.pLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(26, 44);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(147, 15);
            this.pLabel3.TabIndex = 24;
            this.pLabel3.Tag = "X;";
            this.pLabel3.Text = "Κιν. Λογ.";
            this.pLabel3.UseCompatibleTextRendering = true;
            this.pLabel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel3.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel3.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel21
            // 
            this.pLabel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel21.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(26, 66);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(147, 15);
            this.pLabel21.TabIndex = 24;
            this.pLabel21.Tag = "X;";
            this.pLabel21.Text = "Καθαρή Αξία";
            this.pLabel21.UseCompatibleTextRendering = true;
            this.pLabel21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel21.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel21.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel20
            // 
            this.pLabel20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel20.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(26, 88);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(147, 15);
            this.pLabel20.TabIndex = 24;
            this.pLabel20.Tag = "X;";
            this.pLabel20.Text = "Τιμολόγηση";
            this.pLabel20.UseCompatibleTextRendering = true;
            this.pLabel20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel20.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel20.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel2
            // 
            this.pLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(26, 110);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(147, 15);
            this.pLabel2.TabIndex = 24;
            this.pLabel2.Tag = "X;";
            this.pLabel2.Text = "Συν.ΦΠΑ ΤΟΠΙΚΗΣ ΟΙΚΟΝΟΜΙΑΣ";
            this.pLabel2.UseCompatibleTextRendering = true;
            this.pLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel2.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel2.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel14
            // 
            this.pLabel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(16, 31);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(147, 15);
            this.pLabel14.TabIndex = 25;
            this.pLabel14.Tag = "X;";
            this.pLabel14.Text = "Συν.Υποχρέωσης";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pCollapsePanel2.CanCollapse = false;
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.btnUpdateChargesGrid);
            this.pCollapsePanel2.Controls.Add(this.sdSptExpenses);
            this.pCollapsePanel2.Controls.Add(this.pLabel14);
            this.pCollapsePanel2.FullHeight = 100;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(10, 6);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(184, 112);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 26;
            this.pCollapsePanel2.Title = "";
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("DejaVu Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // btnUpdateChargesGrid
            // 
            this.btnUpdateChargesGrid.Location = new System.Drawing.Point(34, 77);
            this.btnUpdateChargesGrid.Name = "btnUpdateChargesGrid";
            this.btnUpdateChargesGrid.Size = new System.Drawing.Size(126, 23);
            this.btnUpdateChargesGrid.TabIndex = 27;
            this.btnUpdateChargesGrid.Text = "Ανάλυση";
            this.btnUpdateChargesGrid.UseVisualStyleBackColor = true;
            this.btnUpdateChargesGrid.Click += new System.EventHandler(this.btnUpdateChargesGrid_Click);
            // 
            // sdSptExpenses
            // 
            this.sdSptExpenses.BackColor = System.Drawing.Color.White;
            this.sdSptExpenses.DefaultValue = double.NaN;
            this.sdSptExpenses.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sdSptExpenses.Location = new System.Drawing.Point(16, 49);
            this.sdSptExpenses.Name = "sdSptExpenses";
            this.sdSptExpenses.pColor = System.Drawing.Color.White;
            this.sdSptExpenses.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.sdSptExpenses.pNegativeColor = System.Drawing.Color.MistyRose;
            this.sdSptExpenses.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.sdSptExpenses.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.sdSptExpenses.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.sdSptExpenses.pText1 = "";
            this.sdSptExpenses.pText2 = "";
            this.sdSptExpenses.pText3 = "";
            this.sdSptExpenses.pType = TEditType.etText;
            this.sdSptExpenses.Size = new System.Drawing.Size(144, 22);
            this.sdSptExpenses.TabIndex = 26;
            this.sdSptExpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sdSptExpenses.Value = "";
            // 
            // pLabel19
            // 
            this.pLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel19.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(26, 132);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(147, 15);
            this.pLabel19.TabIndex = 24;
            this.pLabel19.Tag = "X;";
            this.pLabel19.Text = "Μεταφορικά";
            this.pLabel19.UseCompatibleTextRendering = true;
            this.pLabel19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel19.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel19.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel17
            // 
            this.pLabel17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel17.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(26, 154);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(147, 15);
            this.pLabel17.TabIndex = 24;
            this.pLabel17.Tag = "X;";
            this.pLabel17.Text = "Λοιπές Δαπάνες";
            this.pLabel17.UseCompatibleTextRendering = true;
            this.pLabel17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel17.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel17.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pnlLeftMenuTitle
            // 
            this.pnlLeftMenuTitle.Controls.Add(this.lblTitle);
            this.pnlLeftMenuTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftMenuTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeftMenuTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeftMenuTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenuTitle.Name = "pnlLeftMenuTitle";
            this.pnlLeftMenuTitle.Size = new System.Drawing.Size(200, 33);
            this.pnlLeftMenuTitle.TabIndex = 28;
            // 
            // pnlLeftMenu1
            // 
            this.pnlLeftMenu1.Controls.Add(this.pLabel22);
            this.pnlLeftMenu1.Controls.Add(this.pLabel16);
            this.pnlLeftMenu1.Controls.Add(this.pLabel18);
            this.pnlLeftMenu1.Controls.Add(this.pLabel3);
            this.pnlLeftMenu1.Controls.Add(this.pLabel21);
            this.pnlLeftMenu1.Controls.Add(this.pLabel17);
            this.pnlLeftMenu1.Controls.Add(this.pLabel20);
            this.pnlLeftMenu1.Controls.Add(this.pLabel19);
            this.pnlLeftMenu1.Controls.Add(this.pLabel2);
            this.pnlLeftMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftMenu1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu1.Location = new System.Drawing.Point(0, 33);
            this.pnlLeftMenu1.Name = "pnlLeftMenu1";
            this.pnlLeftMenu1.Size = new System.Drawing.Size(200, 196);
            this.pnlLeftMenu1.TabIndex = 29;
            // 
            // pLabel22
            // 
            this.pLabel22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel22.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(26, 175);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(147, 15);
            this.pLabel22.TabIndex = 25;
            this.pLabel22.Tag = "X;";
            this.pLabel22.Text = "Φόρος";
            this.pLabel22.UseCompatibleTextRendering = true;
            this.pLabel22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel22.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel22.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pnlLeftMenu2
            // 
            this.pnlLeftMenu2.Controls.Add(this.pLabel33);
            this.pnlLeftMenu2.Controls.Add(this.pLabel34);
            this.pnlLeftMenu2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftMenu2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeftMenu2.Location = new System.Drawing.Point(0, 229);
            this.pnlLeftMenu2.Name = "pnlLeftMenu2";
            this.pnlLeftMenu2.Size = new System.Drawing.Size(200, 43);
            this.pnlLeftMenu2.TabIndex = 30;
            this.pnlLeftMenu2.Visible = false;
            // 
            // pLabel33
            // 
            this.pLabel33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel33.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel33.Int1 = 0;
            this.pLabel33.Location = new System.Drawing.Point(26, 23);
            this.pLabel33.Name = "pLabel33";
            this.pLabel33.pText1 = "";
            this.pLabel33.pText2 = "";
            this.pLabel33.pText3 = "";
            this.pLabel33.Size = new System.Drawing.Size(147, 15);
            this.pLabel33.TabIndex = 24;
            this.pLabel33.Tag = "X;";
            this.pLabel33.Text = "ΥΠΗΡΕΣΙΕΣ";
            this.pLabel33.UseCompatibleTextRendering = true;
            this.pLabel33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel33.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel33.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pLabel34
            // 
            this.pLabel34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel34.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(26, 1);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(147, 15);
            this.pLabel34.TabIndex = 24;
            this.pLabel34.Tag = "X;";
            this.pLabel34.Text = "ΕΜΠΟΡΕΥΜΑ";
            this.pLabel34.UseCompatibleTextRendering = true;
            this.pLabel34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel20_MouseClick);
            this.pLabel34.MouseEnter += new System.EventHandler(this.pLabel5_MouseEnter);
            this.pLabel34.MouseLeave += new System.EventHandler(this.pLabel21_MouseLeave);
            // 
            // pnlExpenses
            // 
            this.pnlExpenses.Controls.Add(this.pCollapsePanel2);
            this.pnlExpenses.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpenses.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlExpenses.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlExpenses.Location = new System.Drawing.Point(0, 272);
            this.pnlExpenses.Name = "pnlExpenses";
            this.pnlExpenses.Size = new System.Drawing.Size(200, 125);
            this.pnlExpenses.TabIndex = 31;
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.ucMasterData_dbSuppliers);
            this.pnlSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSupplier.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSupplier.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSupplier.Location = new System.Drawing.Point(0, 397);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(200, 58);
            this.pnlSupplier.TabIndex = 32;
            // 
            // ucMasterData_dbSuppliers
            // 
            this.ucMasterData_dbSuppliers.ForeColor = System.Drawing.Color.Gainsboro;
            this.ucMasterData_dbSuppliers.Location = new System.Drawing.Point(4, 6);
            this.ucMasterData_dbSuppliers.Name = "ucMasterData_dbSuppliers";
            this.ucMasterData_dbSuppliers.Size = new System.Drawing.Size(193, 48);
            this.ucMasterData_dbSuppliers.TabIndex = 0;
            // 
            // pnlWarehouse
            // 
            this.pnlWarehouse.Controls.Add(this.dcboWarehouse);
            this.pnlWarehouse.Controls.Add(this.pLabel32);
            this.pnlWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWarehouse.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlWarehouse.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlWarehouse.Location = new System.Drawing.Point(0, 455);
            this.pnlWarehouse.Name = "pnlWarehouse";
            this.pnlWarehouse.Size = new System.Drawing.Size(200, 47);
            this.pnlWarehouse.TabIndex = 33;
            this.pnlWarehouse.Visible = false;
            // 
            // dcboWarehouse
            // 
            this.dcboWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.dcboWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dcboWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcboWarehouse.FormattingEnabled = true;
            this.dcboWarehouse.Location = new System.Drawing.Point(7, 22);
            this.dcboWarehouse.Name = "dcboWarehouse";
            this.dcboWarehouse.SearchValueResetInterval = 2000D;
            this.dcboWarehouse.Size = new System.Drawing.Size(187, 22);
            this.dcboWarehouse.TabIndex = 139;
            this.dcboWarehouse.TranslateIt = false;
            // 
            // pLabel32
            // 
            this.pLabel32.AutoSize = true;
            this.pLabel32.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel32.Int1 = 0;
            this.pLabel32.Location = new System.Drawing.Point(5, 0);
            this.pLabel32.Name = "pLabel32";
            this.pLabel32.pText1 = "";
            this.pLabel32.pText2 = "";
            this.pLabel32.pText3 = "";
            this.pLabel32.Size = new System.Drawing.Size(57, 19);
            this.pLabel32.TabIndex = 140;
            this.pLabel32.Tag = "X;";
            this.pLabel32.Text = "Αποθήκη";
            this.pLabel32.UseCompatibleTextRendering = true;
            // 
            // dlgPurchaseInvoiceAddExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 603);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPurchaseInvoiceAddExpense";
            this.SaveSettings = true;
            this.Text = "frmPurchaseInvoiceAddExpense";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tbcForms.ResumeLayout(false);
            this.tbpEnterData.ResumeLayout(false);
            this.tbcDoc.ResumeLayout(false);
            this.tbpDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrMain)).EndInit();
            this.pnlGridDocMenu.ResumeLayout(false);
            this.tbpDocSums.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrSums)).EndInit();
            this.pnlGridSumMenu.ResumeLayout(false);
            this.tbpAccMovements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgRelations)).EndInit();
            this.pnlGridAccMovementMenu.ResumeLayout(false);
            this.tbpPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgPayments)).EndInit();
            this.pnlGridPaymentMenu.ResumeLayout(false);
            this.tbpInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgInvoices)).EndInit();
            this.pnlGridInvoiceMenu.ResumeLayout(false);
            this.tbpDocCharges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgPrePayInvoices)).EndInit();
            this.pnlGridChargeMenu.ResumeLayout(false);
            this.tbpDocGraphical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgGraphical)).EndInit();
            this.pnlGridGraphicalMenu.ResumeLayout(false);
            this.pnlDataHead.ResumeLayout(false);
            this.pnlDataHeadCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgInv2)).EndInit();
            this.pPanel13.ResumeLayout(false);
            this.pnlDataHeadLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dwgInv1)).EndInit();
            this.pPanel10.ResumeLayout(false);
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pnlLeftMenuTitle.ResumeLayout(false);
            this.pnlLeftMenu1.ResumeLayout(false);
            this.pnlLeftMenu2.ResumeLayout(false);
            this.pnlExpenses.ResumeLayout(false);
            this.pnlSupplier.ResumeLayout(false);
            this.pnlWarehouse.ResumeLayout(false);
            this.pnlWarehouse.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
