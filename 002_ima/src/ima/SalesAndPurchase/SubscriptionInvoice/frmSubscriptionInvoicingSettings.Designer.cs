using Utils;
using pCommon;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    partial class frmSubscriptionInvoicingSettings
    {
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbDataSetRefresh;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel3;
        private pComponents.pDBGridViewSpecial_Ima2 dgv;
        private pComponents.pPanel pPanel2;
        private pComponents.pCollapsePanel pAjusts;
        private pComponents.pLabel pLabel14;
        private pComponents.pTextBox edtHour;
        private pComponents.pLabel pCaption1;
        private pComponents.pComboBox cbPartner;
        private pComponents.pSpecialDateTimePicker edtDate;
        private pComponents.pSpecialDateTimePicker edtDate1;
        private pComponents.pLabel pCaption4;
        private System.Windows.Forms.Panel panCustomNift;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel lbTrzsSzomma;
        private pComponents.pLabel pCaption14;
        private pComponents.pLabel lbTMemo5;
        private pComponents.pLabel pLabel21;
        private pComponents.pTextBox edtCustomerOrderNumber;
        private pComponents.pLabel pCaption7;
        private pComponents.pTextBox edtSumNet;
        private pComponents.pComboBox cbContractType;
        private pComponents.pLabel pCaption5;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pCaption26;
        private pComponents.pCheckBox cbShowArchive;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox cbcbWhichDateForStart;
        private pComponents.pComboBox cbWhichDateForEnd;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubscriptionInvoicingSettings));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbDataSetRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.dgv = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pAjusts = new pComponents.pCollapsePanel();
            this.cbShowArchive = new pComponents.pCheckBox();
            this.cbContractType = new pComponents.pComboBox();
            this.pCaption26 = new pComponents.pLabel();
            this.cbWhichDateForEnd = new pComponents.pComboBox();
            this.pCaption7 = new pComponents.pLabel();
            this.edtSumNet = new pComponents.pTextBox();
            this.pCaption5 = new pComponents.pLabel();
            this.edtCustomerOrderNumber = new pComponents.pTextBox();
            this.pCaption14 = new pComponents.pLabel();
            this.cbPartner = new pComponents.pComboBox();
            this.edtHour = new pComponents.pTextBox();
            this.pCaption1 = new pComponents.pLabel();
            this.edtDate = new pComponents.pSpecialDateTimePicker();
            this.edtDate1 = new pComponents.pSpecialDateTimePicker();
            this.pCaption4 = new pComponents.pLabel();
            this.panCustomNift = new System.Windows.Forms.Panel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pLabel16 = new pComponents.pLabel();
            this.lbTrzsSzomma = new pComponents.pLabel();
            this.lbTMemo5 = new pComponents.pLabel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.cbcbWhichDateForStart = new pComponents.pComboBox();
            this.pToolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pAjusts.SuspendLayout();
            this.panCustomNift.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "New.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Edit.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Insert.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "Yes.bmp");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDataSetRefresh});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1069, 31);
            this.pToolStrip1.TabIndex = 5;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tsbDataSetRefresh
            // 
            this.tsbDataSetRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbDataSetRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDataSetRefresh.Name = "tsbDataSetRefresh";
            this.tsbDataSetRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDataSetRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbDataSetRefresh.Text = "Frissít (F9)";
            this.tsbDataSetRefresh.Click += new System.EventHandler(this.pRefresh_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pAjusts);
            this.pPanel1.Controls.Add(this.panCustomNift);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(1069, 615);
            this.pPanel1.TabIndex = 21;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.dgv);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(5, 190);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pPanel3.Size = new System.Drawing.Size(1059, 390);
            this.pPanel3.TabIndex = 10;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.DisplayBlobRectangle = true;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridSettings = grsWhite;
            this.dgv.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgv.HiddenFields")));
            this.dgv.HideFieldsSetAsHidden = true;
            this.dgv.Language = null;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MenuImageList = null;
            this.dgv.Name = "dgv";
            this.dgv.NoOrderFields = null;
            this.dgv.OrderingColumnDiffColor = false;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 55;
            this.dgv.RowTemplate.Height = 17;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowChecks = false;
            this.dgv.ShowColProp = true;
            this.dgv.ShowExport = true;
            this.dgv.ShowZeros = false;
            this.dgv.Size = new System.Drawing.Size(1059, 385);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 6;
            this.dgv.WrapTitle = false;
            this.dgv.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pShowPropClick_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(5, 185);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1059, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pAjusts
            // 
            this.pAjusts.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pAjusts.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pAjusts.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pAjusts.Controls.Add(this.cbWhichDateForEnd);
            this.pAjusts.Controls.Add(this.cbcbWhichDateForStart);
            this.pAjusts.Controls.Add(this.pLabel1);
            this.pAjusts.Controls.Add(this.pLabel2);
            this.pAjusts.Controls.Add(this.cbShowArchive);
            this.pAjusts.Controls.Add(this.cbContractType);
            this.pAjusts.Controls.Add(this.pCaption26);
            this.pAjusts.Controls.Add(this.pCaption7);
            this.pAjusts.Controls.Add(this.edtSumNet);
            this.pAjusts.Controls.Add(this.pCaption5);
            this.pAjusts.Controls.Add(this.edtCustomerOrderNumber);
            this.pAjusts.Controls.Add(this.pCaption14);
            this.pAjusts.Controls.Add(this.edtHour);
            this.pAjusts.Controls.Add(this.pCaption1);
            this.pAjusts.Controls.Add(this.cbPartner);
            this.pAjusts.Controls.Add(this.edtDate);
            this.pAjusts.Controls.Add(this.edtDate1);
            this.pAjusts.Controls.Add(this.pCaption4);
            this.pAjusts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAjusts.FullHeight = 125;
            this.pAjusts.FullWidth = 200;
            this.pAjusts.Int1 = 0;
            this.pAjusts.Int2 = 0;
            this.pAjusts.Int3 = 0;
            this.pAjusts.Int4 = 0;
            this.pAjusts.Location = new System.Drawing.Point(5, 5);
            this.pAjusts.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pAjusts.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pAjusts.Name = "pAjusts";
            this.pAjusts.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pAjusts.Size = new System.Drawing.Size(1059, 180);
            this.pAjusts.Str1 = null;
            this.pAjusts.Str2 = null;
            this.pAjusts.Str3 = null;
            this.pAjusts.Str4 = null;
            this.pAjusts.TabIndex = 2;
            this.pAjusts.Title = "Beállítások";
            this.pAjusts.TitleAntiAlias = false;
            this.pAjusts.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pAjusts.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pAjusts.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pAjusts.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cbShowArchive
            // 
            this.cbShowArchive.Location = new System.Drawing.Point(722, 95);
            this.cbShowArchive.Name = "cbShowArchive";
            this.cbShowArchive.Size = new System.Drawing.Size(267, 24);
            this.cbShowArchive.TabIndex = 118;
            this.cbShowArchive.Text = "Archívum is";
            this.cbShowArchive.UseVisualStyleBackColor = true;
            this.cbShowArchive.CheckedChanged += new System.EventHandler(this.cbPartner_TextChanged);
            // 
            // cbContractType
            // 
            this.cbContractType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbContractType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbContractType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbContractType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContractType.FormattingEnabled = true;
            this.cbContractType.Location = new System.Drawing.Point(574, 49);
            this.cbContractType.Name = "cbContractType";
            this.cbContractType.SearchValueResetInterval = 2000D;
            this.cbContractType.Size = new System.Drawing.Size(142, 22);
            this.cbContractType.TabIndex = 116;
            this.cbContractType.TranslateIt = false;
            // 
            // pCaption26
            // 
            this.pCaption26.Int1 = 0;
            this.pCaption26.Location = new System.Drawing.Point(574, 29);
            this.pCaption26.Name = "pCaption26";
            this.pCaption26.pText1 = "";
            this.pCaption26.pText2 = "";
            this.pCaption26.pText3 = "";
            this.pCaption26.Size = new System.Drawing.Size(169, 17);
            this.pCaption26.TabIndex = 117;
            this.pCaption26.Text = "Számlázási időszak típus";
            this.pCaption26.UseCompatibleTextRendering = true;
            // 
            // pCaption7
            // 
            this.pCaption7.Int1 = 0;
            this.pCaption7.Location = new System.Drawing.Point(162, 76);
            this.pCaption7.Name = "pCaption7";
            this.pCaption7.pText1 = "";
            this.pCaption7.pText2 = "";
            this.pCaption7.pText3 = "";
            this.pCaption7.Size = new System.Drawing.Size(172, 17);
            this.pCaption7.TabIndex = 115;
            this.pCaption7.Text = "Nettó összeg szerint";
            this.pCaption7.UseCompatibleTextRendering = true;
            // 
            // edtSumNet
            // 
            this.edtSumNet.BackColor = System.Drawing.Color.White;
            this.edtSumNet.DefaultValue = double.NaN;
            this.edtSumNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtSumNet.Location = new System.Drawing.Point(162, 96);
            this.edtSumNet.Name = "edtSumNet";
            this.edtSumNet.pColor = System.Drawing.Color.White;
            this.edtSumNet.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtSumNet.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtSumNet.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtSumNet.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtSumNet.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtSumNet.pText1 = "";
            this.edtSumNet.pText2 = "";
            this.edtSumNet.pText3 = "";
            this.edtSumNet.pType = TEditType.etFloat;
            this.edtSumNet.Size = new System.Drawing.Size(149, 22);
            this.edtSumNet.TabIndex = 114;
            this.edtSumNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtSumNet.Value = null;
            // 
            // pCaption5
            // 
            this.pCaption5.Int1 = 0;
            this.pCaption5.Location = new System.Drawing.Point(7, 76);
            this.pCaption5.Name = "pCaption5";
            this.pCaption5.pText1 = "";
            this.pCaption5.pText2 = "";
            this.pCaption5.pText3 = "";
            this.pCaption5.Size = new System.Drawing.Size(172, 17);
            this.pCaption5.TabIndex = 113;
            this.pCaption5.Text = "Bruttó összeg szerint";
            this.pCaption5.UseCompatibleTextRendering = true;
            // 
            // edtCustomerOrderNumber
            // 
            this.edtCustomerOrderNumber.BackColor = System.Drawing.Color.White;
            this.edtCustomerOrderNumber.DefaultValue = double.NaN;
            this.edtCustomerOrderNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtCustomerOrderNumber.Location = new System.Drawing.Point(7, 96);
            this.edtCustomerOrderNumber.Name = "edtCustomerOrderNumber";
            this.edtCustomerOrderNumber.pColor = System.Drawing.Color.White;
            this.edtCustomerOrderNumber.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtCustomerOrderNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCustomerOrderNumber.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtCustomerOrderNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCustomerOrderNumber.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtCustomerOrderNumber.pText1 = "";
            this.edtCustomerOrderNumber.pText2 = "";
            this.edtCustomerOrderNumber.pText3 = "";
            this.edtCustomerOrderNumber.pType = TEditType.etFloat;
            this.edtCustomerOrderNumber.Size = new System.Drawing.Size(149, 22);
            this.edtCustomerOrderNumber.TabIndex = 112;
            this.edtCustomerOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtCustomerOrderNumber.Value = null;
            // 
            // pCaption14
            // 
            this.pCaption14.Int1 = 0;
            this.pCaption14.Location = new System.Drawing.Point(342, 76);
            this.pCaption14.Name = "pCaption14";
            this.pCaption14.pText1 = "";
            this.pCaption14.pText2 = "";
            this.pCaption14.pText3 = "";
            this.pCaption14.Size = new System.Drawing.Size(172, 17);
            this.pCaption14.TabIndex = 111;
            this.pCaption14.Text = "Felhasznált egyenleglejáratok";
            this.pCaption14.UseCompatibleTextRendering = true;
            // 
            // cbPartner
            // 
            this.cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(269, 49);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.SearchValueResetInterval = 2000D;
            this.cbPartner.Size = new System.Drawing.Size(284, 22);
            this.cbPartner.TabIndex = 7;
            this.cbPartner.TranslateIt = false;
            // 
            // edtHour
            // 
            this.edtHour.BackColor = System.Drawing.Color.White;
            this.edtHour.DefaultValue = double.NaN;
            this.edtHour.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtHour.Location = new System.Drawing.Point(342, 96);
            this.edtHour.Name = "edtHour";
            this.edtHour.pColor = System.Drawing.Color.White;
            this.edtHour.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtHour.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtHour.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtHour.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtHour.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtHour.pText1 = "";
            this.edtHour.pText2 = "";
            this.edtHour.pText3 = "";
            this.edtHour.pType = TEditType.etText;
            this.edtHour.Size = new System.Drawing.Size(374, 22);
            this.edtHour.TabIndex = 8;
            this.edtHour.Value = "";
            // 
            // pCaption1
            // 
            this.pCaption1.Int1 = 0;
            this.pCaption1.Location = new System.Drawing.Point(269, 30);
            this.pCaption1.Name = "pCaption1";
            this.pCaption1.pText1 = "";
            this.pCaption1.pText2 = "";
            this.pCaption1.pText3 = "";
            this.pCaption1.Size = new System.Drawing.Size(174, 16);
            this.pCaption1.TabIndex = 108;
            this.pCaption1.Text = "Partner";
            this.pCaption1.UseCompatibleTextRendering = true;
            // 
            // edtDate
            // 
            this.edtDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.edtDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.edtDate.Location = new System.Drawing.Point(124, 49);
            this.edtDate.Name = "edtDate";
            this.edtDate.Size = new System.Drawing.Size(111, 25);
            this.edtDate.TabIndex = 1;
            this.edtDate.UseShortTimeFormat = false;
            this.edtDate.Value = -1;
            // 
            // edtDate1
            // 
            this.edtDate1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.edtDate1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.edtDate1.Location = new System.Drawing.Point(7, 49);
            this.edtDate1.Name = "edtDate1";
            this.edtDate1.Size = new System.Drawing.Size(111, 25);
            this.edtDate1.TabIndex = 0;
            this.edtDate1.UseShortTimeFormat = false;
            this.edtDate1.Value = -1;
            // 
            // pCaption4
            // 
            this.pCaption4.Int1 = 0;
            this.pCaption4.Location = new System.Drawing.Point(7, 29);
            this.pCaption4.Name = "pCaption4";
            this.pCaption4.pText1 = "";
            this.pCaption4.pText2 = "";
            this.pCaption4.pText3 = "";
            this.pCaption4.Size = new System.Drawing.Size(228, 17);
            this.pCaption4.TabIndex = 22;
            this.pCaption4.Text = "Teljesítési/Számlaösszesítő időszak kezdete";
            this.pCaption4.UseCompatibleTextRendering = true;
            // 
            // panCustomNift
            // 
            this.panCustomNift.Controls.Add(this.pTableLayoutPanel1);
            this.panCustomNift.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panCustomNift.Location = new System.Drawing.Point(5, 580);
            this.panCustomNift.Name = "panCustomNift";
            this.panCustomNift.Size = new System.Drawing.Size(1059, 30);
            this.panCustomNift.TabIndex = 13;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 7;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pLabel16, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lbTrzsSzomma, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lbTMemo5, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel21, 3, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel14, 4, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 5, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(7, 4);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1045, 22);
            this.pTableLayoutPanel1.TabIndex = 20;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(3, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(75, 22);
            this.pLabel16.TabIndex = 22;
            this.pLabel16.Text = "Automata:";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // lbTrzsSzomma
            // 
            this.lbTrzsSzomma.AutoSize = true;
            this.lbTrzsSzomma.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTrzsSzomma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTrzsSzomma.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTrzsSzomma.Int1 = 0;
            this.lbTrzsSzomma.Location = new System.Drawing.Point(84, 0);
            this.lbTrzsSzomma.Name = "lbTrzsSzomma";
            this.lbTrzsSzomma.pText1 = "";
            this.lbTrzsSzomma.pText2 = "";
            this.lbTrzsSzomma.pText3 = "";
            this.lbTrzsSzomma.Size = new System.Drawing.Size(51, 22);
            this.lbTrzsSzomma.TabIndex = 23;
            this.lbTrzsSzomma.Text = "pLabel1";
            this.lbTrzsSzomma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTrzsSzomma.UseCompatibleTextRendering = true;
            // 
            // lbTMemo5
            // 
            this.lbTMemo5.AutoSize = true;
            this.lbTMemo5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTMemo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTMemo5.Int1 = 0;
            this.lbTMemo5.Location = new System.Drawing.Point(141, 0);
            this.lbTMemo5.Name = "lbTMemo5";
            this.lbTMemo5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lbTMemo5.pText1 = "";
            this.lbTMemo5.pText2 = "";
            this.lbTMemo5.pText3 = "";
            this.lbTMemo5.Size = new System.Drawing.Size(112, 22);
            this.lbTMemo5.TabIndex = 24;
            this.lbTMemo5.Text = " Szétküldendő fájl:";
            this.lbTMemo5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTMemo5.UseCompatibleTextRendering = true;
            // 
            // pLabel21
            // 
            this.pLabel21.AutoSize = true;
            this.pLabel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(259, 0);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(58, 22);
            this.pLabel21.TabIndex = 25;
            this.pLabel21.Text = "Egyenleg:";
            this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.AutoSize = true;
            this.pLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(323, 0);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(122, 22);
            this.pLabel14.TabIndex = 26;
            this.pLabel14.Text = " Szétküldendő JSON:";
            this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(451, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(51, 22);
            this.pLabel6.TabIndex = 27;
            this.pLabel6.Text = "pLabel2";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 128);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(172, 17);
            this.pLabel2.TabIndex = 120;
            this.pLabel2.Text = "Figyelt dátum típusa - start";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(207, 128);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(172, 17);
            this.pLabel1.TabIndex = 121;
            this.pLabel1.Text = "Figyelt dátum típusa - vég";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbcbWhichDateForStart
            // 
            this.cbcbWhichDateForStart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbcbWhichDateForStart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbcbWhichDateForStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbcbWhichDateForStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcbWhichDateForStart.FormattingEnabled = true;
            this.cbcbWhichDateForStart.Location = new System.Drawing.Point(7, 148);
            this.cbcbWhichDateForStart.Name = "cbcbWhichDateForStart";
            this.cbcbWhichDateForStart.SearchValueResetInterval = 2000D;
            this.cbcbWhichDateForStart.Size = new System.Drawing.Size(189, 22);
            this.cbcbWhichDateForStart.TabIndex = 122;
            this.cbcbWhichDateForStart.TranslateIt = false;
            // 
            // cbWhichDateForEnd
            // 
            this.cbWhichDateForEnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbWhichDateForEnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWhichDateForEnd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbWhichDateForEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWhichDateForEnd.FormattingEnabled = true;
            this.cbWhichDateForEnd.Location = new System.Drawing.Point(207, 148);
            this.cbWhichDateForEnd.Name = "cbWhichDateForEnd";
            this.cbWhichDateForEnd.SearchValueResetInterval = 2000D;
            this.cbWhichDateForEnd.Size = new System.Drawing.Size(189, 22);
            this.cbWhichDateForEnd.TabIndex = 123;
            this.cbWhichDateForEnd.TranslateIt = false;
            // 
            // frmSubscriptionInvoicingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 646);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmSubscriptionInvoicingSettings";
            this.Text = "Előfizetős számlázás - Rendszer beállítások";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJackrabbitSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmJackrabbitSettings_Load);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pAjusts.ResumeLayout(false);
            this.pAjusts.PerformLayout();
            this.panCustomNift.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
