namespace ima
{
    partial class frmInvoiceVatVjlDiff
    {
        private pComponents.pToolStrip pToolStripGlass;
        private System.Windows.Forms.ToolStripButton pbtnNew;
        private System.Windows.Forms.ToolStripButton pbtnEdit;
        private System.Windows.Forms.ToolStripButton pbtnDelete;
        private System.Windows.Forms.ToolStripSeparator imaToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton pbtnRelease;
        private System.Windows.Forms.ToolStripButton pbtnPrint;
        private pComponents.pPanel pPanelCount;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel4;
        private pComponents.pDBGridViewSpecial_Ima2 grdMain;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pPanel pipanel1;
        private pComponents.pPanel pPanel1;
        private pComponents.pTableLayoutPanel tlpHideColumnBPur;
        private pComponents.pLabel lblEDSc9;
        private pComponents.pLabel lblEDCp30Pc9;
        private pComponents.pLabel lblEDSc7;
        private pComponents.pLabel lblEDSc8;
        private pComponents.pLabel lblEDSc10;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pLabel lblEDCheck10;
        private pComponents.pLabel lblEDCp10Pc7;
        private pComponents.pLabel lblEDCp10Pc8;
        private pComponents.pLabel lblEDCheck9;
        private pComponents.pTableLayoutPanel pTableLayoutPanel4;
        private pComponents.pLabel lblEDCA9Pc7;
        private pComponents.pLabel lblEDCA9Pc8;
        private pComponents.pLabel lblEDCA9Pc9;
        private pComponents.pLabel lblEDCA9Pc10;
        private pComponents.pCheckBox filterEnterprise;
        private pComponents.pCheckBox filterPerson;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox fInvoicePartnerIDX;
        private pComponents.pSpecialDateTimePicker fInvoiceDateFromX;
        private pComponents.pSpecialDateTimePicker fInvoiceDateToX;
        private pComponents.pLabel pLabel2;
        private System.Windows.Forms.ToolStripButton killallvjlcharges;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceVatVjlDiff));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStripGlass = new pComponents.pToolStrip();
            this.pbtnNew = new System.Windows.Forms.ToolStripButton();
            this.pbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.pbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.imaToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pbtnRelease = new System.Windows.Forms.ToolStripButton();
            this.pbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.killallvjlcharges = new System.Windows.Forms.ToolStripButton();
            this.pPanelCount = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.filterEnterprise = new pComponents.pCheckBox();
            this.filterPerson = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.fInvoicePartnerIDX = new pComponents.pComboBox();
            this.fInvoiceDateToX = new pComponents.pSpecialDateTimePicker();
            this.fInvoiceDateFromX = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pipanel1 = new pComponents.pPanel();
            this.pPanel1 = new pComponents.pPanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.lblEDSc7 = new pComponents.pLabel();
            this.lblEDSc8 = new pComponents.pLabel();
            this.lblEDSc9 = new pComponents.pLabel();
            this.lblEDSc10 = new pComponents.pLabel();
            this.pTableLayoutPanel4 = new pComponents.pTableLayoutPanel();
            this.lblEDCp10Pc7 = new pComponents.pLabel();
            this.lblEDCp10Pc8 = new pComponents.pLabel();
            this.lblEDCheck10 = new pComponents.pLabel();
            this.lblEDCheck9 = new pComponents.pLabel();
            this.tlpHideColumnBPur = new pComponents.pTableLayoutPanel();
            this.lblEDCA9Pc8 = new pComponents.pLabel();
            this.lblEDCA9Pc9 = new pComponents.pLabel();
            this.lblEDCA9Pc10 = new pComponents.pLabel();
            this.lblEDCA9Pc7 = new pComponents.pLabel();
            this.lblEDCp30Pc9 = new pComponents.pLabel();
            this.pToolStripGlass.SuspendLayout();
            this.pPanelCount.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.pipanel1.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pTableLayoutPanel4.SuspendLayout();
            this.tlpHideColumnBPur.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "select_all.gif");
            this.imlGridMenu.Images.SetKeyName(1, "deselect_all.png");
            this.imlGridMenu.Images.SetKeyName(2, "mail_into.gif");
            this.imlGridMenu.Images.SetKeyName(3, "grid.gif");
            this.imlGridMenu.Images.SetKeyName(4, "mail_forward.gif");
            // 
            // pToolStripGlass
            // 
            this.pToolStripGlass.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStripGlass.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStripGlass.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStripGlass.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStripGlass.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStripGlass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbtnNew,
            this.pbtnEdit,
            this.pbtnDelete,
            this.imaToolStripSeparator1,
            this.pbtnRelease,
            this.pbtnPrint,
            this.killallvjlcharges});
            this.pToolStripGlass.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStripGlass.Location = new System.Drawing.Point(0, 0);
            this.pToolStripGlass.Name = "pToolStripGlass";
            this.pToolStripGlass.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStripGlass.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStripGlass.Size = new System.Drawing.Size(1026, 31);
            this.pToolStripGlass.TabIndex = 14;
            this.pToolStripGlass.Text = "pToolStripGlass";
            // 
            // pbtnNew
            // 
            this.pbtnNew.Image = global::ima.Properties.Resources.document_add;
            this.pbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbtnNew.Name = "pbtnNew";
            this.pbtnNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pbtnNew.Size = new System.Drawing.Size(94, 20);
            this.pbtnNew.Text = "Uusi laskuselaus";
            this.pbtnNew.Visible = false;
            // 
            // pbtnEdit
            // 
            this.pbtnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.pbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbtnEdit.Name = "pbtnEdit";
            this.pbtnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pbtnEdit.Size = new System.Drawing.Size(90, 20);
            this.pbtnEdit.Text = "Muuta laskua";
            this.pbtnEdit.Visible = false;
            // 
            // pbtnDelete
            // 
            this.pbtnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.pbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbtnDelete.Name = "pbtnDelete";
            this.pbtnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pbtnDelete.Size = new System.Drawing.Size(80, 20);
            this.pbtnDelete.Text = "Poista lasku";
            this.pbtnDelete.Visible = false;
            // 
            // imaToolStripSeparator1
            // 
            this.imaToolStripSeparator1.Name = "imaToolStripSeparator1";
            this.imaToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            this.imaToolStripSeparator1.Visible = false;
            // 
            // pbtnRelease
            // 
            this.pbtnRelease.Image = global::ima.Properties.Resources.Refresh;
            this.pbtnRelease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbtnRelease.Name = "pbtnRelease";
            this.pbtnRelease.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pbtnRelease.Size = new System.Drawing.Size(109, 20);
            this.pbtnRelease.Text = "Päivitä näkymä";
            this.pbtnRelease.Click += new System.EventHandler(this.imaToolStripButton2_Click);
            // 
            // pbtnPrint
            // 
            this.pbtnPrint.Image = global::ima.Properties.Resources.Printer;
            this.pbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pbtnPrint.Name = "pbtnPrint";
            this.pbtnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pbtnPrint.Size = new System.Drawing.Size(72, 20);
            this.pbtnPrint.Text = "Tulosta lista";
            this.pbtnPrint.Visible = false;
            // 
            // killallvjlcharges
            // 
            this.killallvjlcharges.Image = global::ima.Properties.Resources.refused;
            this.killallvjlcharges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.killallvjlcharges.Name = "killallvjlcharges";
            this.killallvjlcharges.Size = new System.Drawing.Size(171, 20);
            this.killallvjlcharges.Text = "C-hv katkaisu";
            this.killallvjlcharges.Click += new System.EventHandler(this.killallvjlcharges_Click);
            // 
            // pPanelCount
            // 
            this.pPanelCount.Controls.Add(this.pPanel2);
            this.pPanelCount.Controls.Add(this.pCollapsePanel1);
            this.pPanelCount.Controls.Add(this.pipanel1);
            this.pPanelCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelCount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelCount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelCount.Location = new System.Drawing.Point(0, 31);
            this.pPanelCount.Name = "pPanelCount";
            this.pPanelCount.Size = new System.Drawing.Size(1026, 596);
            this.pPanelCount.TabIndex = 15;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 105);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1026, 431);
            this.pPanel2.TabIndex = 9;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.grdMain);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(1026, 431);
            this.pPanel4.TabIndex = 3;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.DisplayBlobRectangle = true;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.GridSettings = grs;
            this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
            this.grdMain.HideFieldsSetAsHidden = true;
            this.grdMain.Language = null;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MenuImageList = null;
            this.grdMain.Name = "grdMain";
            this.grdMain.NoOrderFields = null;
            this.grdMain.OrderingColumnDiffColor = true;
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 17;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.ShowChecks = false;
            this.grdMain.ShowColProp = true;
            this.grdMain.ShowExport = true;
            this.grdMain.ShowZeros = false;
            this.grdMain.Size = new System.Drawing.Size(1026, 431);
            this.grdMain.StandardTab = true;
            this.grdMain.TabIndex = 6;
            this.grdMain.WrapTitle = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.filterEnterprise);
            this.pCollapsePanel1.Controls.Add(this.filterPerson);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.fInvoicePartnerIDX);
            this.pCollapsePanel1.Controls.Add(this.fInvoiceDateToX);
            this.pCollapsePanel1.Controls.Add(this.fInvoiceDateFromX);
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 104;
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
            this.pCollapsePanel1.Size = new System.Drawing.Size(1026, 105);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 11;
            this.pCollapsePanel1.Title = "Skannauksen suodattimet";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // filterEnterprise
            // 
            this.filterEnterprise.Checked = true;
            this.filterEnterprise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.filterEnterprise.Location = new System.Drawing.Point(163, 78);
            this.filterEnterprise.Name = "filterEnterprise";
            this.filterEnterprise.Size = new System.Drawing.Size(150, 21);
            this.filterEnterprise.TabIndex = 4;
            this.filterEnterprise.Text = "Yritysasiakkaat";
            this.filterEnterprise.UseVisualStyleBackColor = true;
            // 
            // filterPerson
            // 
            this.filterPerson.Checked = true;
            this.filterPerson.CheckState = System.Windows.Forms.CheckState.Checked;
            this.filterPerson.Location = new System.Drawing.Point(7, 78);
            this.filterPerson.Name = "filterPerson";
            this.filterPerson.Size = new System.Drawing.Size(150, 21);
            this.filterPerson.TabIndex = 3;
            this.filterPerson.Text = "Henkilöasiakkaat";
            this.filterPerson.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(255, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(174, 16);
            this.pLabel1.TabIndex = 137;
            this.pLabel1.Text = "Liiketoimintakumppani:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // fInvoicePartnerIDX
            // 
            this.fInvoicePartnerIDX.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.fInvoicePartnerIDX.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fInvoicePartnerIDX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.fInvoicePartnerIDX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fInvoicePartnerIDX.FormattingEnabled = true;
            this.fInvoicePartnerIDX.Location = new System.Drawing.Point(255, 46);
            this.fInvoicePartnerIDX.Name = "fInvoicePartnerIDX";
            this.fInvoicePartnerIDX.SearchValueResetInterval = 2000D;
            this.fInvoicePartnerIDX.Size = new System.Drawing.Size(319, 22);
            this.fInvoicePartnerIDX.TabIndex = 2;
            this.fInvoicePartnerIDX.TranslateIt = false;
            // 
            // fInvoiceDateToX
            // 
            this.fInvoiceDateToX.EditorBackColor = System.Drawing.SystemColors.Window;
            this.fInvoiceDateToX.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.fInvoiceDateToX.Location = new System.Drawing.Point(124, 47);
            this.fInvoiceDateToX.Name = "fInvoiceDateToX";
            this.fInvoiceDateToX.Size = new System.Drawing.Size(111, 25);
            this.fInvoiceDateToX.TabIndex = 1;
            this.fInvoiceDateToX.UseShortTimeFormat = false;
            this.fInvoiceDateToX.Value = -1;
            // 
            // fInvoiceDateFromX
            // 
            this.fInvoiceDateFromX.EditorBackColor = System.Drawing.SystemColors.Window;
            this.fInvoiceDateFromX.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.fInvoiceDateFromX.Location = new System.Drawing.Point(7, 47);
            this.fInvoiceDateFromX.Name = "fInvoiceDateFromX";
            this.fInvoiceDateFromX.Size = new System.Drawing.Size(111, 25);
            this.fInvoiceDateFromX.TabIndex = 0;
            this.fInvoiceDateFromX.UseShortTimeFormat = false;
            this.fInvoiceDateFromX.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 28);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(228, 17);
            this.pLabel2.TabIndex = 133;
            this.pLabel2.Text = "Laskun päiväysvälin alkupäivä ja loppuppäivä:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pipanel1
            // 
            this.pipanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pipanel1.Controls.Add(this.pPanel1);
            this.pipanel1.Controls.Add(this.pTableLayoutPanel2);
            this.pipanel1.Controls.Add(this.lblEDCA9Pc9);
            this.pipanel1.Controls.Add(this.pTableLayoutPanel4);
            this.pipanel1.Controls.Add(this.tlpHideColumnBPur);
            this.pipanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pipanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pipanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pipanel1.Location = new System.Drawing.Point(0, 536);
            this.pipanel1.Name = "pipanel1";
            this.pipanel1.Size = new System.Drawing.Size(1026, 60);
            this.pipanel1.TabIndex = 10;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(102, 6);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(16, 16);
            this.pPanel1.TabIndex = 54;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 2;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.lblEDSc7, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lblEDSc8, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lblEDSc9, 0, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblEDSc10, 1, 1);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(850, 20);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 2;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(241, 37);
            this.pTableLayoutPanel2.TabIndex = 3;
            this.pTableLayoutPanel2.Visible = false;
            // 
            // lblEDSc7
            // 
            this.lblEDSc7.AutoSize = true;
            this.lblEDSc7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDSc7.Int1 = 0;
            this.lblEDSc7.Location = new System.Drawing.Point(93, 0);
            this.lblEDSc7.Name = "lblEDSc7";
            this.lblEDSc7.pText1 = "";
            this.lblEDSc7.pText2 = "";
            this.lblEDSc7.pText3 = "";
            this.lblEDSc7.Size = new System.Drawing.Size(128, 17);
            this.lblEDSc7.TabIndex = 67;
            this.lblEDSc7.Text = "round(viitteellinen_kate)";
            this.lblEDSc7.UseCompatibleTextRendering = true;
            // 
            // lblEDSc8
            // 
            this.lblEDSc8.AutoSize = true;
            this.lblEDSc8.Int1 = 0;
            this.lblEDSc8.Location = new System.Drawing.Point(3, 0);
            this.lblEDSc8.Name = "lblEDSc8";
            this.lblEDSc8.pText1 = "";
            this.lblEDSc8.pText2 = "";
            this.lblEDSc8.pText3 = "";
            this.lblEDSc8.Size = new System.Drawing.Size(53, 17);
            this.lblEDSc8.TabIndex = 66;
            this.lblEDSc8.Text = "Muutos:";
            this.lblEDSc8.UseCompatibleTextRendering = true;
            // 
            // lblEDSc9
            // 
            this.lblEDSc9.AutoSize = true;
            this.lblEDSc9.Int1 = 0;
            this.lblEDSc9.Location = new System.Drawing.Point(3, 17);
            this.lblEDSc9.Name = "lblEDSc9";
            this.lblEDSc9.pText1 = "";
            this.lblEDSc9.pText2 = "";
            this.lblEDSc9.pText3 = "";
            this.lblEDSc9.Size = new System.Drawing.Size(84, 18);
            this.lblEDSc9.TabIndex = 68;
            this.lblEDSc9.Text = "Muutos Alkup.";
            this.lblEDSc9.UseCompatibleTextRendering = true;
            // 
            // lblEDSc10
            // 
            this.lblEDSc10.AutoSize = true;
            this.lblEDSc10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDSc10.Int1 = 0;
            this.lblEDSc10.Location = new System.Drawing.Point(93, 17);
            this.lblEDSc10.Name = "lblEDSc10";
            this.lblEDSc10.pText1 = "";
            this.lblEDSc10.pText2 = "";
            this.lblEDSc10.pText3 = "";
            this.lblEDSc10.Size = new System.Drawing.Size(54, 19);
            this.lblEDSc10.TabIndex = 69;
            this.lblEDSc10.Text = "Value";
            this.lblEDSc10.UseCompatibleTextRendering = true;
            // 
            // lblEDCA9Pc9
            // 
            this.lblEDCA9Pc9.AutoSize = true;
            this.lblEDCA9Pc9.Int1 = 0;
            this.lblEDCA9Pc9.Location = new System.Drawing.Point(10, 3);
            this.lblEDCA9Pc9.Name = "lblEDCA9Pc9";
            this.lblEDCA9Pc9.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblEDCA9Pc9.pText1 = "";
            this.lblEDCA9Pc9.pText2 = "";
            this.lblEDCA9Pc9.pText3 = "";
            this.lblEDCA9Pc9.Size = new System.Drawing.Size(86, 18);
            this.lblEDCA9Pc9.TabIndex = 55;
            this.lblEDCA9Pc9.Text = "Value";
            this.lblEDCA9Pc9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEDCA9Pc9.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel4
            // 
            this.pTableLayoutPanel4.ColumnCount = 2;
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel4.Controls.Add(this.lblEDCp10Pc7, 0, 0);
            this.pTableLayoutPanel4.Controls.Add(this.lblEDCp10Pc8, 0, 0);
            this.pTableLayoutPanel4.Controls.Add(this.lblEDCheck10, 0, 1);
            this.pTableLayoutPanel4.Controls.Add(this.lblEDCheck9, 1, 1);
            this.pTableLayoutPanel4.Location = new System.Drawing.Point(605, 20);
            this.pTableLayoutPanel4.Name = "pTableLayoutPanel4";
            this.pTableLayoutPanel4.RowCount = 2;
            this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel4.Size = new System.Drawing.Size(241, 37);
            this.pTableLayoutPanel4.TabIndex = 2;
            this.pTableLayoutPanel4.Visible = false;
            // 
            // lblEDCp10Pc7
            // 
            this.lblEDCp10Pc7.AutoSize = true;
            this.lblEDCp10Pc7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDCp10Pc7.Int1 = 0;
            this.lblEDCp10Pc7.Location = new System.Drawing.Point(81, 0);
            this.lblEDCp10Pc7.Name = "lblEDCp10Pc7";
            this.lblEDCp10Pc7.pText1 = "";
            this.lblEDCp10Pc7.pText2 = "";
            this.lblEDCp10Pc7.pText3 = "";
            this.lblEDCp10Pc7.Size = new System.Drawing.Size(128, 17);
            this.lblEDCp10Pc7.TabIndex = 67;
            this.lblEDCp10Pc7.Text = "round(viitteellinen_kate)";
            this.lblEDCp10Pc7.UseCompatibleTextRendering = true;
            // 
            // lblEDCp10Pc8
            // 
            this.lblEDCp10Pc8.AutoSize = true;
            this.lblEDCp10Pc8.Int1 = 0;
            this.lblEDCp10Pc8.Location = new System.Drawing.Point(3, 0);
            this.lblEDCp10Pc8.Name = "lblEDCp10Pc8";
            this.lblEDCp10Pc8.pText1 = "";
            this.lblEDCp10Pc8.pText2 = "";
            this.lblEDCp10Pc8.pText3 = "";
            this.lblEDCp10Pc8.Size = new System.Drawing.Size(41, 17);
            this.lblEDCp10Pc8.TabIndex = 66;
            this.lblEDCp10Pc8.Text = "Yhteensä:";
            this.lblEDCp10Pc8.UseCompatibleTextRendering = true;
            // 
            // lblEDCheck10
            // 
            this.lblEDCheck10.AutoSize = true;
            this.lblEDCheck10.Int1 = 0;
            this.lblEDCheck10.Location = new System.Drawing.Point(3, 17);
            this.lblEDCheck10.Name = "lblEDCheck10";
            this.lblEDCheck10.pText1 = "";
            this.lblEDCheck10.pText2 = "";
            this.lblEDCheck10.pText3 = "";
            this.lblEDCheck10.Size = new System.Drawing.Size(72, 18);
            this.lblEDCheck10.TabIndex = 68;
            this.lblEDCheck10.Text = "Yhteensa m2";
            this.lblEDCheck10.UseCompatibleTextRendering = true;
            // 
            // lblEDCheck9
            // 
            this.lblEDCheck9.AutoSize = true;
            this.lblEDCheck9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDCheck9.Int1 = 0;
            this.lblEDCheck9.Location = new System.Drawing.Point(81, 17);
            this.lblEDCheck9.Name = "lblEDCheck9";
            this.lblEDCheck9.pText1 = "";
            this.lblEDCheck9.pText2 = "";
            this.lblEDCheck9.pText3 = "";
            this.lblEDCheck9.Size = new System.Drawing.Size(54, 19);
            this.lblEDCheck9.TabIndex = 69;
            this.lblEDCheck9.Text = "Value";
            this.lblEDCheck9.UseCompatibleTextRendering = true;
            // 
            // tlpHideColumnBPur
            // 
            this.tlpHideColumnBPur.ColumnCount = 2;
            this.tlpHideColumnBPur.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHideColumnBPur.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHideColumnBPur.Controls.Add(this.lblEDCp30Pc9, 0, 0);
            this.tlpHideColumnBPur.Controls.Add(this.lblEDCA9Pc7, 0, 0);
            this.tlpHideColumnBPur.Controls.Add(this.lblEDCA9Pc8, 0, 1);
            this.tlpHideColumnBPur.Controls.Add(this.lblEDCA9Pc10, 1, 1);
            this.tlpHideColumnBPur.Location = new System.Drawing.Point(354, 20);
            this.tlpHideColumnBPur.Name = "tlpHideColumnBPur";
            this.tlpHideColumnBPur.RowCount = 2;
            this.tlpHideColumnBPur.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHideColumnBPur.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHideColumnBPur.Size = new System.Drawing.Size(241, 37);
            this.tlpHideColumnBPur.TabIndex = 1;
            this.tlpHideColumnBPur.Visible = false;
            // 
            // lblEDCA9Pc8
            // 
            this.lblEDCA9Pc8.AutoSize = true;
            this.lblEDCA9Pc8.Int1 = 0;
            this.lblEDCA9Pc8.Location = new System.Drawing.Point(3, 17);
            this.lblEDCA9Pc8.Name = "lblEDCA9Pc8";
            this.lblEDCA9Pc8.pText1 = "";
            this.lblEDCA9Pc8.pText2 = "";
            this.lblEDCA9Pc8.pText3 = "";
            this.lblEDCA9Pc8.Size = new System.Drawing.Size(68, 18);
            this.lblEDCA9Pc8.TabIndex = 68;
            this.lblEDCA9Pc8.Text = "Yhteenlaskettu";
            this.lblEDCA9Pc8.UseCompatibleTextRendering = true;
            // 
            // lblEDCA9Pc10
            // 
            this.lblEDCA9Pc10.AutoSize = true;
            this.lblEDCA9Pc10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDCA9Pc10.Int1 = 0;
            this.lblEDCA9Pc10.Location = new System.Drawing.Point(77, 17);
            this.lblEDCA9Pc10.Name = "lblEDCA9Pc10";
            this.lblEDCA9Pc10.pText1 = "";
            this.lblEDCA9Pc10.pText2 = "";
            this.lblEDCA9Pc10.pText3 = "";
            this.lblEDCA9Pc10.Size = new System.Drawing.Size(54, 19);
            this.lblEDCA9Pc10.TabIndex = 69;
            this.lblEDCA9Pc10.Text = "Value";
            this.lblEDCA9Pc10.UseCompatibleTextRendering = true;
            // 
            // lblEDCA9Pc7
            // 
            this.lblEDCA9Pc7.AutoSize = true;
            this.lblEDCA9Pc7.Int1 = 0;
            this.lblEDCA9Pc7.Location = new System.Drawing.Point(3, 0);
            this.lblEDCA9Pc7.Name = "lblEDCA9Pc7";
            this.lblEDCA9Pc7.pText1 = "";
            this.lblEDCA9Pc7.pText2 = "";
            this.lblEDCA9Pc7.pText3 = "";
            this.lblEDCA9Pc7.Size = new System.Drawing.Size(37, 17);
            this.lblEDCA9Pc7.TabIndex = 66;
            this.lblEDCA9Pc7.Text = "Yhteensä:";
            this.lblEDCA9Pc7.UseCompatibleTextRendering = true;
            this.lblEDCA9Pc7.Visible = false;
            // 
            // lblEDCp30Pc9
            // 
            this.lblEDCp30Pc9.AutoSize = true;
            this.lblEDCp30Pc9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEDCp30Pc9.Int1 = 0;
            this.lblEDCp30Pc9.Location = new System.Drawing.Point(77, 0);
            this.lblEDCp30Pc9.Name = "lblEDCp30Pc9";
            this.lblEDCp30Pc9.pText1 = "";
            this.lblEDCp30Pc9.pText2 = "";
            this.lblEDCp30Pc9.pText3 = "";
            this.lblEDCp30Pc9.Size = new System.Drawing.Size(128, 17);
            this.lblEDCp30Pc9.TabIndex = 67;
            this.lblEDCp30Pc9.Text = "round(viitteellinen_kate)";
            this.lblEDCp30Pc9.UseCompatibleTextRendering = true;
            this.lblEDCp30Pc9.Visible = false;
            // 
            // frmInvoiceVatVjlDiff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 627);
            this.Controls.Add(this.pPanelCount);
            this.Controls.Add(this.pToolStripGlass);
            this.Name = "frmInvoiceVatVjlDiff";
            this.Text = "frmInvoiceVatVjlDiff";
            this.Load += new System.EventHandler(this.frmInvoiceVatVjlDiff_Load);
            this.pToolStripGlass.ResumeLayout(false);
            this.pToolStripGlass.PerformLayout();
            this.pPanelCount.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pipanel1.ResumeLayout(false);
            this.pipanel1.PerformLayout();
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pTableLayoutPanel4.ResumeLayout(false);
            this.pTableLayoutPanel4.PerformLayout();
            this.tlpHideColumnBPur.ResumeLayout(false);
            this.tlpHideColumnBPur.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
