namespace ima
{
    partial class dlgDeliveryLetter
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgDeliveryLetter));
            this.pPanel4 = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pLabel3_Col4 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pTableLayoutPanel4 = new pComponents.pTableLayoutPanel();
            this.pLabel1_Col2 = new pComponents.pLabel();
            this.pLabel2_Col3 = new pComponents.pLabel();
            this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel6_Col2 = new pComponents.pLabel();
            this.pPanel15 = new pComponents.pPanel();
            this.pPanel17 = new pComponents.pPanel();
            this.pPanel3_Col2 = new pComponents.pPanel();
            this.pToolStrip5 = new pComponents.pToolStrip();
            this.pButton1_Col1 = new System.Windows.Forms.ToolStripButton();
            this.pButton2_Col4 = new System.Windows.Forms.ToolStripButton();
            this.pButton3_Clear = new System.Windows.Forms.ToolStripButton();
            this.pToolStripSeparator1_Col2 = new System.Windows.Forms.ToolStripSeparator();
            this.pButton5_Col3 = new System.Windows.Forms.ToolStripButton();
            this.pButton6_Col3 = new System.Windows.Forms.ToolStripButton();
            this.pPanel48 = new pComponents.pPanel();
            this.pButton6_RowNo013 = new pComponents.pToolButton();
            this.pButton8_RowNo014 = new pComponents.pToolButton();
            this.pTextBox22_initSearch = new pComponents.pTextBox();
            this.pLabel26 = new pComponents.pLabel();
            this.pComboBox14_deliveryType = new pComponents.pComboBox();
            this.pToolButton10_onCase = new pComponents.pToolButton();
            this.pLabel40_name = new pComponents.pLabel();
            this.pTextBox38_FullNameStr = new pComponents.pTextBox();
            this.pLabel41 = new pComponents.pLabel();
            this.pPanel2_Col3 = new pComponents.pPanel();
            this.pComboBox_Col3 = new pComponents.pComboBox();
            this.pLabel7_Col3 = new pComponents.pLabel();
            this.pPanel18 = new pComponents.pPanel();
            this.pCheckBox1_reSend = new pComponents.pCheckBox();
            this.pCheckBox2_deliveryPrint = new pComponents.pCheckBox();
            this.pPanel19 = new pComponents.pPanel();
            this.pToolButton3_RowNo025 = new pComponents.pToolButton();
            this.pMultiColumnCombo20_Col2 = new pComponents.pMultiColumnCombo();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel4_3 = new pComponents.pLabel();
            this.pLabel5_Col1 = new pComponents.pLabel();
            this.pToolButton_Print02 = new pComponents.pToolButton();
            this.pPanel6 = new pComponents.pPanel();
            this.pLabel34_Col2 = new pComponents.pLabel();
            this.pMultiColumnCombo_Col4 = new pComponents.pMultiColumnCombo();
            this.pTextBox28_col2 = new pComponents.pTextBox();
            this.pLabel35_FullName = new pComponents.pLabel();
            this.pMultiColumnCombo23_Col3 = new pComponents.pMultiColumnCombo();
            this.pTextBox29_FullName = new pComponents.pTextBox();
            this.pLabel36 = new pComponents.pLabel();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.pDropDownButton7_RowNo015 = new System.Windows.Forms.ToolStripDropDownButton();
            this.pToolStripMenuItem1_RowNo016 = new System.Windows.Forms.ToolStripMenuItem();
            this.pToolStripMenuItem2_RowNo016 = new System.Windows.Forms.ToolStripMenuItem();
            this.pToolStripMenuItem3_RowNo016 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMultiColumnCombo2_Author = new pComponents.pMultiColumnCombo();
            this.pLabel9 = new pComponents.pLabel();
            this.pPanel3_Col3 = new pComponents.pPanel();
            this.pLabel10_rim = new pComponents.pLabel();
            this.pPanel2_Col2 = new pComponents.pPanel();
            this.pMultiColumnCombo1_Col2 = new pComponents.pMultiColumnCombo();
            this.pSpecialDateTimePicker1_Col2 = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pTextBox2_ExtDocNoAndNo = new pComponents.pTextBox();
            this.pPanel3_2 = new pComponents.pPanel();
            this.ucNoSeries11 = new ima.UserControls.ucNoSeries();
            this.pComboBox12_SendTo = new ucBarCode();
            this.pToolButton12_addContact = new pComponents.pToolButton();
            this.pPanel16 = new pComponents.pPanel();
            this.pPanel3_top = new pComponents.pPanel();
            this.pTableLayoutPanel9 = new pComponents.pTableLayoutPanel();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel19 = new pComponents.pLabel();
            this.pLabel20_Name = new pComponents.pLabel();
            this.pLabel22_Email = new pComponents.pLabel();
            this.pLabel21_Phone = new pComponents.pLabel();
            this.pComboBox13_titleList = new pComponents.pComboBox();
            this.pComboBox_cmbTitel = new pComponents.pCheckBox();
            this.pPanel6_2 = new pComponents.pPanel();
            this.pLabel5_Col2 = new pComponents.pLabel();
            this.pTextBox27 = new pComponents.pTextBox();
            this.pLabel6_Col3 = new pComponents.pLabel();
            this.pTextBox28 = new pComponents.pTextBox();
            this.pButton_Select = new pComponents.pButton();
            this.pToolButton_drExcelInit = new pComponents.pToolButton();
            this.pMenuStrip1 = new pComponents.pMenuStrip();
            this.setUpRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripMenuItem();
            this.pButton8_avn = new pComponents.pButton();
            this.pButton_print = new pComponents.pButton();
            this.pButton6_izwka = new pComponents.pButton();
            this.pButton4 = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pTableLayoutPanel4.SuspendLayout();
            this.pTableLayoutPanel3.SuspendLayout();
            this.pPanel17.SuspendLayout();
            this.pPanel3_Col2.SuspendLayout();
            this.pToolStrip5.SuspendLayout();
            this.pPanel48.SuspendLayout();
            this.pPanel18.SuspendLayout();
            this.pPanel19.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.pPanel3_2.SuspendLayout();
            this.pPanel3_top.SuspendLayout();
            this.pTableLayoutPanel9.SuspendLayout();
            this.pMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pButton4);
            this.pPanel1.Controls.Add(this.pButton6_izwka);
            this.pPanel1.Controls.Add(this.pButton_print);
            this.pPanel1.Controls.Add(this.pButton8_avn);
            this.pPanel1.Controls.Add(this.pToolButton_drExcelInit);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 630);
            this.pPanel1.Size = new System.Drawing.Size(1098, 36);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.pToolButton_drExcelInit, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton8_avn, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton_print, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton6_izwka, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton4, 0);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(147, 5);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 5);
            this.btnCancel.TabIndex = 2;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pButton_Select);
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(749, 1);
            this.pPanel3.Size = new System.Drawing.Size(349, 35);
            this.pPanel3.TabIndex = 1;
            this.pPanel3.Controls.SetChildIndex(this.pButton_Select, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnOK, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // grsWhite
            // 
            this.grsWhite.DecimalPlaces = 4;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "menu_0");
            this.imlGridMenu.Images.SetKeyName(1, "menu_1");
            this.imlGridMenu.Images.SetKeyName(2, "menu_2");
            this.imlGridMenu.Images.SetKeyName(3, "menu_3");
            this.imlGridMenu.Images.SetKeyName(4, "menu_4");
            // 
            // pPanel4
            // 
            this.pPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel4.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.pPanel4.Controls.Add(this.pPanel2);
            this.pPanel4.Controls.Add(this.pPanel17);
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(1098, 630);
            this.pPanel4.TabIndex = 2;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle9;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = false;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grsWhite;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(0, 302);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = "*.rim";
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = false;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowHeadersWidth = 55;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = false;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(1098, 302);
            this.pDBGridViewSpecial_Ima21.StandardTab = true;
            this.pDBGridViewSpecial_Ima21.TabIndex = 7;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            this.pDBGridViewSpecial_Ima21.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial_Ima21_CellClick);
            this.pDBGridViewSpecial_Ima21.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridViewSpecial_Ima21_CellPainting);
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pPanel2.Controls.Add(this.pTableLayoutPanel2);
            this.pPanel2.Controls.Add(this.pTableLayoutPanel4);
            this.pPanel2.Controls.Add(this.pTableLayoutPanel3);
            this.pPanel2.Controls.Add(this.pPanel15);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 604);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1098, 26);
            this.pPanel2.TabIndex = 1;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 2;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.pLabel3_Col4, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel4, 1, 0);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(628, 5);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(304, 18);
            this.pTableLayoutPanel2.TabIndex = 3;
            // 
            // pLabel3_Col4
            // 
            this.pLabel3_Col4.AutoSize = true;
            this.pLabel3_Col4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3_Col4.Int1 = 0;
            this.pLabel3_Col4.Location = new System.Drawing.Point(3, 0);
            this.pLabel3_Col4.Name = "pLabel3_Col4";
            this.pLabel3_Col4.pText1 = "";
            this.pLabel3_Col4.pText2 = "";
            this.pLabel3_Col4.pText3 = "";
            this.pLabel3_Col4.Size = new System.Drawing.Size(102, 18);
            this.pLabel3_Col4.TabIndex = 0;
            this.pLabel3_Col4.Text = "lagerenhet no";
            this.pLabel3_Col4.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(111, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(190, 18);
            this.pLabel4.TabIndex = 1;
            this.pLabel4.Text = "0";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel4
            // 
            this.pTableLayoutPanel4.ColumnCount = 2;
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel4.Controls.Add(this.pLabel1_Col2, 0, 0);
            this.pTableLayoutPanel4.Controls.Add(this.pLabel2_Col3, 1, 0);
            this.pTableLayoutPanel4.Location = new System.Drawing.Point(8, 5);
            this.pTableLayoutPanel4.Name = "pTableLayoutPanel4";
            this.pTableLayoutPanel4.RowCount = 1;
            this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel4.Size = new System.Drawing.Size(304, 18);
            this.pTableLayoutPanel4.TabIndex = 2;
            // 
            // pLabel1_Col2
            // 
            this.pLabel1_Col2.AutoSize = true;
            this.pLabel1_Col2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1_Col2.Int1 = 0;
            this.pLabel1_Col2.Location = new System.Drawing.Point(3, 0);
            this.pLabel1_Col2.Name = "pLabel1_Col2";
            this.pLabel1_Col2.pText1 = "";
            this.pLabel1_Col2.pText2 = "";
            this.pLabel1_Col2.pText3 = "";
            this.pLabel1_Col2.Size = new System.Drawing.Size(73, 18);
            this.pLabel1_Col2.TabIndex = 0;
            this.pLabel1_Col2.Text = "rim no";
            this.pLabel1_Col2.UseCompatibleTextRendering = true;
            // 
            // pLabel2_Col3
            // 
            this.pLabel2_Col3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2_Col3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2_Col3.Int1 = 0;
            this.pLabel2_Col3.Location = new System.Drawing.Point(82, 0);
            this.pLabel2_Col3.Name = "pLabel2_Col3";
            this.pLabel2_Col3.pText1 = "";
            this.pLabel2_Col3.pText2 = "";
            this.pLabel2_Col3.pText3 = "";
            this.pLabel2_Col3.Size = new System.Drawing.Size(219, 18);
            this.pLabel2_Col3.TabIndex = 1;
            this.pLabel2_Col3.Text = "0";
            this.pLabel2_Col3.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel3
            // 
            this.pTableLayoutPanel3.ColumnCount = 2;
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel3.Controls.Add(this.pLabel5, 0, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pLabel6_Col2, 1, 0);
            this.pTableLayoutPanel3.Location = new System.Drawing.Point(318, 5);
            this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
            this.pTableLayoutPanel3.RowCount = 1;
            this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel3.Size = new System.Drawing.Size(304, 18);
            this.pTableLayoutPanel3.TabIndex = 1;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(107, 18);
            this.pLabel5.TabIndex = 0;
            this.pLabel5.Text = "orderrad no";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel6_Col2
            // 
            this.pLabel6_Col2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6_Col2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel6_Col2.Int1 = 0;
            this.pLabel6_Col2.Location = new System.Drawing.Point(116, 0);
            this.pLabel6_Col2.Name = "pLabel6_Col2";
            this.pLabel6_Col2.pText1 = "";
            this.pLabel6_Col2.pText2 = "";
            this.pLabel6_Col2.pText3 = "";
            this.pLabel6_Col2.Size = new System.Drawing.Size(185, 18);
            this.pLabel6_Col2.TabIndex = 1;
            this.pLabel6_Col2.Text = "0";
            this.pLabel6_Col2.UseCompatibleTextRendering = true;
            // 
            // pPanel15
            // 
            this.pPanel15.BackColor = System.Drawing.Color.Gray;
            this.pPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel15.Location = new System.Drawing.Point(0, 0);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Size = new System.Drawing.Size(1098, 1);
            this.pPanel15.TabIndex = 0;
            // 
            // pPanel17
            // 
            this.pPanel17.Controls.Add(this.pPanel3_Col2);
            this.pPanel17.Controls.Add(this.pPanel48);
            this.pPanel17.Controls.Add(this.pPanel18);
            this.pPanel17.Controls.Add(this.pPanel3_2);
            this.pPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel17.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel17.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel17.Location = new System.Drawing.Point(0, 0);
            this.pPanel17.Name = "pPanel17";
            this.pPanel17.Size = new System.Drawing.Size(1098, 302);
            this.pPanel17.TabIndex = 0;
            // 
            // pPanel3_Col2
            // 
            this.pPanel3_Col2.Controls.Add(this.pToolStrip5);
            this.pPanel3_Col2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3_Col2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3_Col2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3_Col2.Location = new System.Drawing.Point(0, 272);
            this.pPanel3_Col2.Name = "pPanel3_Col2";
            this.pPanel3_Col2.Size = new System.Drawing.Size(1098, 30);
            this.pPanel3_Col2.TabIndex = 2;
            // 
            // pToolStrip5
            // 
            this.pToolStrip5.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip5.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip5.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pButton1_Col1,
            this.pButton2_Col4,
            this.pButton3_Clear,
            this.pToolStripSeparator1_Col2,
            this.pButton5_Col3,
            this.pButton6_Col3});
            this.pToolStrip5.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip5.Name = "pToolStrip5";
            this.pToolStrip5.Size = new System.Drawing.Size(1098, 29);
            this.pToolStrip5.TabIndex = 8;
            this.pToolStrip5.Text = "pToolStrip5";
            // 
            // pButton1_Col1
            // 
            this.pButton1_Col1.Image = global::ima.Properties.Resources.document_add;
            this.pButton1_Col1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pButton1_Col1.Name = "pButton1_Col1";
            this.pButton1_Col1.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.pButton1_Col1.Size = new System.Drawing.Size(94, 26);
            this.pButton1_Col1.Text = "Ny rad";
            this.pButton1_Col1.Click += new System.EventHandler(this.pButton1_NyRad_Click);
            // 
            // pButton2_Col4
            // 
            this.pButton2_Col4.Image = ((System.Drawing.Image)(resources.GetObject("pButton2_Col4.Image")));
            this.pButton2_Col4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pButton2_Col4.Name = "pButton2_Col4";
            this.pButton2_Col4.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.pButton2_Col4.Size = new System.Drawing.Size(67, 26);
            this.pButton2_Col4.Text = "Spara";
            this.pButton2_Col4.Click += new System.EventHandler(this.pButton2_Col4_Click);
            // 
            // pButton3_Clear
            // 
            this.pButton3_Clear.Image = global::ima.Properties.Resources.document_delete;
            this.pButton3_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pButton3_Clear.Name = "pButton3_Clear";
            this.pButton3_Clear.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.pButton3_Clear.Size = new System.Drawing.Size(80, 26);
            this.pButton3_Clear.Text = "Rensa fält";
            this.pButton3_Clear.Click += new System.EventHandler(this.pButton3_clearForm_Click);
            // 
            // pToolStripSeparator1_Col2
            // 
            this.pToolStripSeparator1_Col2.Name = "pToolStripSeparator1_Col2";
            this.pToolStripSeparator1_Col2.Size = new System.Drawing.Size(6, 29);
            // 
            // pButton5_Col3
            // 
            this.pButton5_Col3.Image = global::ima.Properties.Resources.document_check;
            this.pButton5_Col3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pButton5_Col3.Name = "pButton5_Col3";
            this.pButton5_Col3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pButton5_Col3.Size = new System.Drawing.Size(252, 26);
            this.pButton5_Col3.Text = "Lägg till nya orderade artiklar";
            this.pButton5_Col3.Click += new System.EventHandler(this.pButton5_Col3_Click);
            // 
            // pButton6_Col3
            // 
            this.pButton6_Col3.Image = global::ima.Properties.Resources.Table_Field_Drop;
            this.pButton6_Col3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pButton6_Col3.Name = "pButton6_Col3";
            this.pButton6_Col3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pButton6_Col3.Size = new System.Drawing.Size(269, 26);
            this.pButton6_Col3.Text = "Lägg till nya lagerartiklar som saknas";
            this.pButton6_Col3.Click += new System.EventHandler(this.pButton6_Col3_Click);
            // 
            // pPanel48
            // 
            this.pPanel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pPanel48.Controls.Add(this.pButton6_RowNo013);
            this.pPanel48.Controls.Add(this.pButton8_RowNo014);
            this.pPanel48.Controls.Add(this.pTextBox22_initSearch);
            this.pPanel48.Controls.Add(this.pLabel26);
            this.pPanel48.Controls.Add(this.pComboBox14_deliveryType);
            this.pPanel48.Controls.Add(this.pToolButton10_onCase);
            this.pPanel48.Controls.Add(this.pLabel40_name);
            this.pPanel48.Controls.Add(this.pTextBox38_FullNameStr);
            this.pPanel48.Controls.Add(this.pLabel41);
            this.pPanel48.Controls.Add(this.pPanel2_Col3);
            this.pPanel48.Controls.Add(this.pComboBox_Col3);
            this.pPanel48.Controls.Add(this.pLabel7_Col3);
            this.pPanel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel48.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel48.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel48.Location = new System.Drawing.Point(0, 213);
            this.pPanel48.Name = "pPanel48";
            this.pPanel48.Size = new System.Drawing.Size(1098, 59);
            this.pPanel48.TabIndex = 2;
            // 
            // pButton6_RowNo013
            // 
            this.pButton6_RowNo013.BackColor = System.Drawing.Color.Transparent;
            this.pButton6_RowNo013.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pButton6_RowNo013.Checked = false;
            this.pButton6_RowNo013.Down = false;
            this.pButton6_RowNo013.FlatAppearance.BorderSize = 0;
            this.pButton6_RowNo013.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pButton6_RowNo013.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pButton6_RowNo013.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton6_RowNo013.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pButton6_RowNo013.FormNameToStart = "";
            this.pButton6_RowNo013.Image = global::ima.Properties.Resources.document_add;
            this.pButton6_RowNo013.Location = new System.Drawing.Point(840, 25);
            this.pButton6_RowNo013.Name = "pButton6_RowNo013";
            this.pButton6_RowNo013.RightName = "";
            this.pButton6_RowNo013.Size = new System.Drawing.Size(18, 23);
            this.pButton6_RowNo013.TabIndex = 102;
            this.pButton6_RowNo013.TabStop = false;
            this.pButton6_RowNo013.UseVisualStyleBackColor = true;
            this.pButton6_RowNo013.Click += new System.EventHandler(this.pButton6_RowNo013_Click);
            // 
            // pButton8_RowNo014
            // 
            this.pButton8_RowNo014.BackColor = System.Drawing.Color.Transparent;
            this.pButton8_RowNo014.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pButton8_RowNo014.Checked = false;
            this.pButton8_RowNo014.Down = false;
            this.pButton8_RowNo014.FlatAppearance.BorderSize = 0;
            this.pButton8_RowNo014.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pButton8_RowNo014.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pButton8_RowNo014.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton8_RowNo014.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pButton8_RowNo014.FormNameToStart = "";
            this.pButton8_RowNo014.Image = global::ima.Properties.Resources.document_view;
            this.pButton8_RowNo014.Location = new System.Drawing.Point(407, 25);
            this.pButton8_RowNo014.Name = "pButton8_RowNo014";
            this.pButton8_RowNo014.RightName = "";
            this.pButton8_RowNo014.Size = new System.Drawing.Size(18, 23);
            this.pButton8_RowNo014.TabIndex = 101;
            this.pButton8_RowNo014.TabStop = false;
            this.pButton8_RowNo014.UseVisualStyleBackColor = true;
            this.pButton8_RowNo014.Click += new System.EventHandler(this.pButton8_mFinder_Click);
            // 
            // pTextBox22_initSearch
            // 
            this.pTextBox22_initSearch.BackColor = System.Drawing.Color.White;
            this.pTextBox22_initSearch.DefaultValue = double.NaN;
            this.pTextBox22_initSearch.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox22_initSearch.ForeColor = System.Drawing.Color.OrangeRed;
            this.pTextBox22_initSearch.Location = new System.Drawing.Point(14, 26);
            this.pTextBox22_initSearch.MaxLength = 30;
            this.pTextBox22_initSearch.Name = "pTextBox22_initSearch";
            this.pTextBox22_initSearch.pColor = System.Drawing.Color.White;
            this.pTextBox22_initSearch.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox22_initSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox22_initSearch.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox22_initSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox22_initSearch.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox22_initSearch.pText1 = "";
            this.pTextBox22_initSearch.pText2 = "";
            this.pTextBox22_initSearch.pText3 = "";
            this.pTextBox22_initSearch.pType = TEditType.etText;
            this.pTextBox22_initSearch.Size = new System.Drawing.Size(391, 22);
            this.pTextBox22_initSearch.TabIndex = 0;
            this.pTextBox22_initSearch.Value = "";
            this.pTextBox22_initSearch.Enter += new System.EventHandler(this.pTextBox22_initSearch_Enter);
            this.pTextBox22_initSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pTextBox22_initSearch_KeyDown);
            this.pTextBox22_initSearch.Leave += new System.EventHandler(this.pTextBox22_initSearch_Leave);
            // 
            // pLabel26
            // 
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(14, 8);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(366, 15);
            this.pLabel26.TabIndex = 100;
            this.pLabel26.Text = "Initial sökning på valt fält (CTRL+S)";
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // pComboBox14_deliveryType
            // 
            this.pComboBox14_deliveryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox14_deliveryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox14_deliveryType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox14_deliveryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox14_deliveryType.FormattingEnabled = true;
            this.pComboBox14_deliveryType.Location = new System.Drawing.Point(452, 26);
            this.pComboBox14_deliveryType.Name = "pComboBox14_deliveryType";
            this.pComboBox14_deliveryType.SearchValueResetInterval = 2000;
            this.pComboBox14_deliveryType.Size = new System.Drawing.Size(358, 23);
            this.pComboBox14_deliveryType.TabIndex = 1;
            this.pComboBox14_deliveryType.TranslateIt = false;
            // 
            // pToolButton10_onCase
            // 
            this.pToolButton10_onCase.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton10_onCase.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton10_onCase.Checked = false;
            this.pToolButton10_onCase.Down = false;
            this.pToolButton10_onCase.FlatAppearance.BorderSize = 0;
            this.pToolButton10_onCase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton10_onCase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton10_onCase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton10_onCase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton10_onCase.FormNameToStart = "";
            this.pToolButton10_onCase.Image = global::ima.Properties.Resources.document_view;
            this.pToolButton10_onCase.Location = new System.Drawing.Point(816, 26);
            this.pToolButton10_onCase.Name = "pToolButton10_onCase";
            this.pToolButton10_onCase.RightName = "";
            this.pToolButton10_onCase.Size = new System.Drawing.Size(18, 23);
            this.pToolButton10_onCase.TabIndex = 98;
            this.pToolButton10_onCase.TabStop = false;
            this.pToolButton10_onCase.UseVisualStyleBackColor = true;
            this.pToolButton10_onCase.Click += new System.EventHandler(this.pToolButton10_onCase_Click);
            // 
            // pLabel40_name
            // 
            this.pLabel40_name.Int1 = 0;
            this.pLabel40_name.Location = new System.Drawing.Point(452, 10);
            this.pLabel40_name.Name = "pLabel40_name";
            this.pLabel40_name.pText1 = "";
            this.pLabel40_name.pText2 = "";
            this.pLabel40_name.pText3 = "";
            this.pLabel40_name.Size = new System.Drawing.Size(376, 14);
            this.pLabel40_name.TabIndex = 97;
            this.pLabel40_name.Text = "Knapp";
            this.pLabel40_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel40_name.UseCompatibleTextRendering = true;
            // 
            // pTextBox38_FullNameStr
            // 
            this.pTextBox38_FullNameStr.BackColor = System.Drawing.Color.White;
            this.pTextBox38_FullNameStr.DefaultValue = double.NaN;
            this.pTextBox38_FullNameStr.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox38_FullNameStr.ForeColor = System.Drawing.Color.Black;
            this.pTextBox38_FullNameStr.Location = new System.Drawing.Point(971, 28);
            this.pTextBox38_FullNameStr.MaxLength = 30;
            this.pTextBox38_FullNameStr.Name = "pTextBox38_FullNameStr";
            this.pTextBox38_FullNameStr.pColor = System.Drawing.Color.White;
            this.pTextBox38_FullNameStr.pDecimalPlaces = 4;
            this.pTextBox38_FullNameStr.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox38_FullNameStr.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox38_FullNameStr.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox38_FullNameStr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox38_FullNameStr.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox38_FullNameStr.pText1 = "";
            this.pTextBox38_FullNameStr.pText2 = "";
            this.pTextBox38_FullNameStr.pText3 = "";
            this.pTextBox38_FullNameStr.pType = TEditType.etFloat;
            this.pTextBox38_FullNameStr.Size = new System.Drawing.Size(117, 22);
            this.pTextBox38_FullNameStr.TabIndex = 2;
            this.pTextBox38_FullNameStr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTextBox38_FullNameStr.UseLocalDecimalPlaces = true;
            this.pTextBox38_FullNameStr.Value = null;
            this.pTextBox38_FullNameStr.TextChanged += new System.EventHandler(this.pTextBox38_FullNameStr_TextChanged);
            // 
            // pLabel41
            // 
            this.pLabel41.Int1 = 0;
            this.pLabel41.Location = new System.Drawing.Point(971, 10);
            this.pLabel41.Name = "pLabel41";
            this.pLabel41.pText1 = "";
            this.pLabel41.pText2 = "";
            this.pLabel41.pText3 = "";
            this.pLabel41.Size = new System.Drawing.Size(117, 14);
            this.pLabel41.TabIndex = 71;
            this.pLabel41.Text = "url";
            this.pLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel41.UseCompatibleTextRendering = true;
            // 
            // pPanel2_Col3
            // 
            this.pPanel2_Col3.BackColor = System.Drawing.Color.Gray;
            this.pPanel2_Col3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2_Col3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2_Col3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2_Col3.Location = new System.Drawing.Point(0, 58);
            this.pPanel2_Col3.Name = "pPanel2_Col3";
            this.pPanel2_Col3.Size = new System.Drawing.Size(1098, 1);
            this.pPanel2_Col3.TabIndex = 12;
            // 
            // pComboBox_Col3
            // 
            this.pComboBox_Col3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox_Col3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox_Col3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox_Col3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox_Col3.FormattingEnabled = true;
            this.pComboBox_Col3.Location = new System.Drawing.Point(886, 28);
            this.pComboBox_Col3.Name = "pComboBox_Col3";
            this.pComboBox_Col3.SearchValueResetInterval = 2000;
            this.pComboBox_Col3.Size = new System.Drawing.Size(76, 23);
            this.pComboBox_Col3.TabIndex = 1;
            this.pComboBox_Col3.TranslateIt = false;
            this.pComboBox_Col3.SelectedValueChanged += new System.EventHandler(this.pComboBox_Col3_SelectedValueChanged);
            // 
            // pLabel7_Col3
            // 
            this.pLabel7_Col3.Int1 = 0;
            this.pLabel7_Col3.Location = new System.Drawing.Point(886, 10);
            this.pLabel7_Col3.Name = "pLabel7_Col3";
            this.pLabel7_Col3.pText1 = "";
            this.pLabel7_Col3.pText2 = "";
            this.pLabel7_Col3.pText3 = "";
            this.pLabel7_Col3.Size = new System.Drawing.Size(79, 14);
            this.pLabel7_Col3.TabIndex = 64;
            this.pLabel7_Col3.Text = "Skriv ut";
            this.pLabel7_Col3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7_Col3.UseCompatibleTextRendering = true;
            // 
            // pPanel18
            // 
            this.pPanel18.Controls.Add(this.pCheckBox1_reSend);
            this.pPanel18.Controls.Add(this.pCheckBox2_deliveryPrint);
            this.pPanel18.Controls.Add(this.pPanel19);
            this.pPanel18.Controls.Add(this.pPanel6);
            this.pPanel18.Controls.Add(this.pPanel3_Col3);
            this.pPanel18.Controls.Add(this.pLabel10_rim);
            this.pPanel18.Controls.Add(this.pPanel2_Col2);
            this.pPanel18.Controls.Add(this.pMultiColumnCombo1_Col2);
            this.pPanel18.Controls.Add(this.pSpecialDateTimePicker1_Col2);
            this.pPanel18.Controls.Add(this.pLabel2);
            this.pPanel18.Controls.Add(this.pTextBox2_ExtDocNoAndNo);
            this.pPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel18.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel18.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel18.Location = new System.Drawing.Point(0, 90);
            this.pPanel18.Name = "pPanel18";
            this.pPanel18.Size = new System.Drawing.Size(1098, 123);
            this.pPanel18.TabIndex = 1;
            // 
            // pCheckBox1_reSend
            // 
            this.pCheckBox1_reSend.Font = new System.Drawing.Font("Verdana", 9F);
            this.pCheckBox1_reSend.ForeColor = System.Drawing.Color.DimGray;
            this.pCheckBox1_reSend.Location = new System.Drawing.Point(815, 99);
            this.pCheckBox1_reSend.Name = "pCheckBox1_reSend";
            this.pCheckBox1_reSend.Size = new System.Drawing.Size(258, 20);
            this.pCheckBox1_reSend.TabIndex = 5;
            this.pCheckBox1_reSend.TabStop = false;
            this.pCheckBox1_reSend.Text = "Leveransbekräftelse";
            this.pCheckBox1_reSend.UseVisualStyleBackColor = true;
            // 
            // pCheckBox2_deliveryPrint
            // 
            this.pCheckBox2_deliveryPrint.Font = new System.Drawing.Font("Verdana", 9F);
            this.pCheckBox2_deliveryPrint.ForeColor = System.Drawing.Color.DimGray;
            this.pCheckBox2_deliveryPrint.Location = new System.Drawing.Point(582, 99);
            this.pCheckBox2_deliveryPrint.Name = "pCheckBox2_deliveryPrint";
            this.pCheckBox2_deliveryPrint.Size = new System.Drawing.Size(227, 20);
            this.pCheckBox2_deliveryPrint.TabIndex = 4;
            this.pCheckBox2_deliveryPrint.TabStop = false;
            this.pCheckBox2_deliveryPrint.Text = "Spara specifikationer i fil";
            this.pCheckBox2_deliveryPrint.UseVisualStyleBackColor = true;
            // 
            // pPanel19
            // 
            this.pPanel19.Controls.Add(this.pToolButton3_RowNo025);
            this.pPanel19.Controls.Add(this.pMultiColumnCombo20_Col2);
            this.pPanel19.Controls.Add(this.pLabel7);
            this.pPanel19.Controls.Add(this.pLabel4_3);
            this.pPanel19.Controls.Add(this.pLabel5_Col1);
            this.pPanel19.Controls.Add(this.pToolButton_Print02);
            this.pPanel19.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel19.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel19.Location = new System.Drawing.Point(6, 53);
            this.pPanel19.Name = "pPanel19";
            this.pPanel19.Size = new System.Drawing.Size(561, 68);
            this.pPanel19.TabIndex = 2;
            // 
            // pToolButton3_RowNo025
            // 
            this.pToolButton3_RowNo025.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3_RowNo025.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3_RowNo025.Checked = false;
            this.pToolButton3_RowNo025.Down = false;
            this.pToolButton3_RowNo025.FlatAppearance.BorderSize = 0;
            this.pToolButton3_RowNo025.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3_RowNo025.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3_RowNo025.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3_RowNo025.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3_RowNo025.FormNameToStart = "";
            this.pToolButton3_RowNo025.Image = global::ima.Properties.Resources.delete2;
            this.pToolButton3_RowNo025.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton3_RowNo025.Location = new System.Drawing.Point(405, 41);
            this.pToolButton3_RowNo025.Name = "pToolButton3_RowNo025";
            this.pToolButton3_RowNo025.RightName = "";
            this.pToolButton3_RowNo025.Size = new System.Drawing.Size(138, 23);
            this.pToolButton3_RowNo025.TabIndex = 97;
            this.pToolButton3_RowNo025.TabStop = false;
            this.pToolButton3_RowNo025.Text = "Uppdatera";
            this.pToolButton3_RowNo025.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton3_RowNo025.UseVisualStyleBackColor = true;
            this.pToolButton3_RowNo025.Click += new System.EventHandler(this.pToolButton3_RowNo025_Click);
            // 
            // pMultiColumnCombo20_Col2
            // 
            this.pMultiColumnCombo20_Col2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo20_Col2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo20_Col2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo20_Col2.columnNames")));
            this.pMultiColumnCombo20_Col2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo20_Col2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo20_Col2.FormattingEnabled = true;
            this.pMultiColumnCombo20_Col2.Location = new System.Drawing.Point(8, 18);
            this.pMultiColumnCombo20_Col2.Name = "pMultiColumnCombo20_Col2";
            this.pMultiColumnCombo20_Col2.Size = new System.Drawing.Size(391, 23);
            this.pMultiColumnCombo20_Col2.TabIndex = 0;
            // 
            // pLabel7
            // 
            this.pLabel7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(2, 50);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(95, 14);
            this.pLabel7.TabIndex = 96;
            this.pLabel7.Text = "Noteringar";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel4_3
            // 
            this.pLabel4_3.Int1 = 0;
            this.pLabel4_3.Location = new System.Drawing.Point(8, 3);
            this.pLabel4_3.Name = "pLabel4_3";
            this.pLabel4_3.pText1 = "";
            this.pLabel4_3.pText2 = "";
            this.pLabel4_3.pText3 = "";
            this.pLabel4_3.Size = new System.Drawing.Size(192, 14);
            this.pLabel4_3.TabIndex = 93;
            this.pLabel4_3.Text = "Skickas till";
            this.pLabel4_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4_3.UseCompatibleTextRendering = true;
            // 
            // pLabel5_Col1
            // 
            this.pLabel5_Col1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel5_Col1.Int1 = 0;
            this.pLabel5_Col1.Location = new System.Drawing.Point(103, 50);
            this.pLabel5_Col1.Name = "pLabel5_Col1";
            this.pLabel5_Col1.pText1 = "";
            this.pLabel5_Col1.pText2 = "";
            this.pLabel5_Col1.pText3 = "";
            this.pLabel5_Col1.Size = new System.Drawing.Size(296, 14);
            this.pLabel5_Col1.TabIndex = 95;
            this.pLabel5_Col1.Text = "Komponera och sänd med";
            this.pLabel5_Col1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5_Col1.UseCompatibleTextRendering = true;
            // 
            // pToolButton_Print02
            // 
            this.pToolButton_Print02.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton_Print02.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton_Print02.Checked = false;
            this.pToolButton_Print02.Down = false;
            this.pToolButton_Print02.FlatAppearance.BorderSize = 0;
            this.pToolButton_Print02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton_Print02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton_Print02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton_Print02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton_Print02.FormNameToStart = "";
            this.pToolButton_Print02.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton_Print02.Image")));
            this.pToolButton_Print02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton_Print02.Location = new System.Drawing.Point(405, 16);
            this.pToolButton_Print02.Name = "pToolButton_Print02";
            this.pToolButton_Print02.RightName = "";
            this.pToolButton_Print02.Size = new System.Drawing.Size(138, 23);
            this.pToolButton_Print02.TabIndex = 1;
            this.pToolButton_Print02.TabStop = false;
            this.pToolButton_Print02.Text = "Importera";
            this.pToolButton_Print02.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton_Print02.UseVisualStyleBackColor = true;
            this.pToolButton_Print02.Click += new System.EventHandler(this.pToolButton_Print02_Click);
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pLabel34_Col2);
            this.pPanel6.Controls.Add(this.pMultiColumnCombo_Col4);
            this.pPanel6.Controls.Add(this.pTextBox28_col2);
            this.pPanel6.Controls.Add(this.pLabel35_FullName);
            this.pPanel6.Controls.Add(this.pMultiColumnCombo23_Col3);
            this.pPanel6.Controls.Add(this.pTextBox29_FullName);
            this.pPanel6.Controls.Add(this.pLabel36);
            this.pPanel6.Controls.Add(this.pToolStrip2);
            this.pPanel6.Controls.Add(this.pMultiColumnCombo2_Author);
            this.pPanel6.Controls.Add(this.pLabel9);
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(575, 3);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(516, 90);
            this.pPanel6.TabIndex = 3;
            // 
            // pLabel34_Col2
            // 
            this.pLabel34_Col2.Int1 = 0;
            this.pLabel34_Col2.Location = new System.Drawing.Point(265, 47);
            this.pLabel34_Col2.Name = "pLabel34_Col2";
            this.pLabel34_Col2.pText1 = "";
            this.pLabel34_Col2.pText2 = "";
            this.pLabel34_Col2.pText3 = "";
            this.pLabel34_Col2.Size = new System.Drawing.Size(231, 14);
            this.pLabel34_Col2.TabIndex = 97;
            this.pLabel34_Col2.Text = "Skriv ut";
            this.pLabel34_Col2.UseCompatibleTextRendering = true;
            // 
            // pMultiColumnCombo_Col4
            // 
            this.pMultiColumnCombo_Col4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo_Col4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo_Col4.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo_Col4.columnNames")));
            this.pMultiColumnCombo_Col4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo_Col4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo_Col4.FormattingEnabled = true;
            this.pMultiColumnCombo_Col4.Location = new System.Drawing.Point(265, 64);
            this.pMultiColumnCombo_Col4.Name = "pMultiColumnCombo_Col4";
            this.pMultiColumnCombo_Col4.Size = new System.Drawing.Size(247, 23);
            this.pMultiColumnCombo_Col4.TabIndex = 3;
            this.pMultiColumnCombo_Col4.TabStop = false;
            // 
            // pTextBox28_col2
            // 
            this.pTextBox28_col2.BackColor = System.Drawing.Color.White;
            this.pTextBox28_col2.DefaultValue = double.NaN;
            this.pTextBox28_col2.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28_col2.ForeColor = System.Drawing.Color.Black;
            this.pTextBox28_col2.Location = new System.Drawing.Point(496, 48);
            this.pTextBox28_col2.MaxLength = 4;
            this.pTextBox28_col2.Name = "pTextBox28_col2";
            this.pTextBox28_col2.pColor = System.Drawing.Color.White;
            this.pTextBox28_col2.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28_col2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox28_col2.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28_col2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox28_col2.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28_col2.pText1 = "";
            this.pTextBox28_col2.pText2 = "";
            this.pTextBox28_col2.pText3 = "";
            this.pTextBox28_col2.pType = TEditType.etText;
            this.pTextBox28_col2.Size = new System.Drawing.Size(32, 22);
            this.pTextBox28_col2.TabIndex = 90;
            this.pTextBox28_col2.Value = "";
            this.pTextBox28_col2.Visible = false;
            // 
            // pLabel35_FullName
            // 
            this.pLabel35_FullName.Int1 = 0;
            this.pLabel35_FullName.Location = new System.Drawing.Point(7, 47);
            this.pLabel35_FullName.Name = "pLabel35_FullName";
            this.pLabel35_FullName.pText1 = "";
            this.pLabel35_FullName.pText2 = "";
            this.pLabel35_FullName.pText3 = "";
            this.pLabel35_FullName.Size = new System.Drawing.Size(237, 14);
            this.pLabel35_FullName.TabIndex = 89;
            this.pLabel35_FullName.Text = "Leveransmöjlighet";
            this.pLabel35_FullName.UseCompatibleTextRendering = true;
            // 
            // pMultiColumnCombo23_Col3
            // 
            this.pMultiColumnCombo23_Col3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo23_Col3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo23_Col3.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo23_Col3.columnNames")));
            this.pMultiColumnCombo23_Col3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo23_Col3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo23_Col3.FormattingEnabled = true;
            this.pMultiColumnCombo23_Col3.Location = new System.Drawing.Point(7, 64);
            this.pMultiColumnCombo23_Col3.Name = "pMultiColumnCombo23_Col3";
            this.pMultiColumnCombo23_Col3.Size = new System.Drawing.Size(252, 23);
            this.pMultiColumnCombo23_Col3.TabIndex = 2;
            // 
            // pTextBox29_FullName
            // 
            this.pTextBox29_FullName.BackColor = System.Drawing.Color.White;
            this.pTextBox29_FullName.DefaultValue = double.NaN;
            this.pTextBox29_FullName.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox29_FullName.ForeColor = System.Drawing.Color.Black;
            this.pTextBox29_FullName.Location = new System.Drawing.Point(360, 20);
            this.pTextBox29_FullName.MaxLength = 15;
            this.pTextBox29_FullName.Name = "pTextBox29_FullName";
            this.pTextBox29_FullName.pColor = System.Drawing.Color.White;
            this.pTextBox29_FullName.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox29_FullName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox29_FullName.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox29_FullName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox29_FullName.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox29_FullName.pText1 = "";
            this.pTextBox29_FullName.pText2 = "";
            this.pTextBox29_FullName.pText3 = "";
            this.pTextBox29_FullName.pType = TEditType.etText;
            this.pTextBox29_FullName.Size = new System.Drawing.Size(151, 22);
            this.pTextBox29_FullName.TabIndex = 1;
            this.pTextBox29_FullName.Value = "";
            // 
            // pLabel36
            // 
            this.pLabel36.Int1 = 0;
            this.pLabel36.Location = new System.Drawing.Point(360, 2);
            this.pLabel36.Name = "pLabel36";
            this.pLabel36.pText1 = "";
            this.pLabel36.pText2 = "";
            this.pLabel36.pText3 = "";
            this.pLabel36.Size = new System.Drawing.Size(152, 15);
            this.pLabel36.TabIndex = 33;
            this.pLabel36.Text = "Påminnelse av";
            this.pLabel36.UseCompatibleTextRendering = true;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDropDownButton7_RowNo015});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(336, 22);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 87;
            this.pToolStrip2.Text = "pToolStrip2";
            // 
            // pDropDownButton7_RowNo015
            // 
            this.pDropDownButton7_RowNo015.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pDropDownButton7_RowNo015.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripMenuItem1_RowNo016,
            this.pToolStripMenuItem2_RowNo016,
            this.pToolStripMenuItem3_RowNo016});
            this.pDropDownButton7_RowNo015.Image = ((System.Drawing.Image)(resources.GetObject("pDropDownButton7_RowNo015.Image")));
            this.pDropDownButton7_RowNo015.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pDropDownButton7_RowNo015.Name = "pDropDownButton7_RowNo015";
            this.pDropDownButton7_RowNo015.ShowDropDownArrow = false;
            this.pDropDownButton7_RowNo015.Size = new System.Drawing.Size(19, 20);
            this.pDropDownButton7_RowNo015.DropDownOpening += new System.EventHandler(this.pDropDownButton7_RowNo015_DropDownOpening);
            // 
            // pToolStripMenuItem1_RowNo016
            // 
            this.pToolStripMenuItem1_RowNo016.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripMenuItem1_RowNo016.Image")));
            this.pToolStripMenuItem1_RowNo016.Name = "pToolStripMenuItem1_RowNo016";
            this.pToolStripMenuItem1_RowNo016.Size = new System.Drawing.Size(178, 22);
            this.pToolStripMenuItem1_RowNo016.Text = "Ny Kund";
            this.pToolStripMenuItem1_RowNo016.Click += new System.EventHandler(this.pToolStripMenuItem1_RowNo016_Click);
            // 
            // pToolStripMenuItem2_RowNo016
            // 
            this.pToolStripMenuItem2_RowNo016.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripMenuItem2_RowNo016.Image")));
            this.pToolStripMenuItem2_RowNo016.Name = "pToolStripMenuItem2_RowNo016";
            this.pToolStripMenuItem2_RowNo016.Size = new System.Drawing.Size(178, 22);
            this.pToolStripMenuItem2_RowNo016.Text = "Ta Bort";
            this.pToolStripMenuItem2_RowNo016.Click += new System.EventHandler(this.pToolStripMenuItem2_RowNo016_Click);
            // 
            // pToolStripMenuItem3_RowNo016
            // 
            this.pToolStripMenuItem3_RowNo016.Image = global::ima.Properties.Resources.zoom_in;
            this.pToolStripMenuItem3_RowNo016.Name = "pToolStripMenuItem3_RowNo016";
            this.pToolStripMenuItem3_RowNo016.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.pToolStripMenuItem3_RowNo016.Size = new System.Drawing.Size(178, 22);
            this.pToolStripMenuItem3_RowNo016.Text = "Kunduppgift uppdatera";
            this.pToolStripMenuItem3_RowNo016.Click += new System.EventHandler(this.pToolStripMenuItem3_RowNo016_Click);
            // 
            // pMultiColumnCombo2_Author
            // 
            this.pMultiColumnCombo2_Author.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo2_Author.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo2_Author.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo2_Author.columnNames")));
            this.pMultiColumnCombo2_Author.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo2_Author.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo2_Author.FormattingEnabled = true;
            this.pMultiColumnCombo2_Author.Location = new System.Drawing.Point(7, 19);
            this.pMultiColumnCombo2_Author.Name = "pMultiColumnCombo2_Author";
            this.pMultiColumnCombo2_Author.Size = new System.Drawing.Size(325, 23);
            this.pMultiColumnCombo2_Author.TabIndex = 0;
            this.pMultiColumnCombo2_Author.SelectedIndexChanged += new System.EventHandler(this.pMultiColumnCombo2_Author_SelectedIndexChanged);
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(8, 4);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(150, 15);
            this.pLabel9.TabIndex = 13;
            this.pLabel9.Text = "Slutföraren";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pPanel3_Col3
            // 
            this.pPanel3_Col3.BackColor = System.Drawing.Color.Gray;
            this.pPanel3_Col3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel3_Col3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3_Col3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3_Col3.Location = new System.Drawing.Point(0, 122);
            this.pPanel3_Col3.Name = "pPanel3_Col3";
            this.pPanel3_Col3.Size = new System.Drawing.Size(1098, 1);
            this.pPanel3_Col3.TabIndex = 52;
            // 
            // pLabel10_rim
            // 
            this.pLabel10_rim.Int1 = 0;
            this.pLabel10_rim.Location = new System.Drawing.Point(14, 9);
            this.pLabel10_rim.Name = "pLabel10_rim";
            this.pLabel10_rim.pText1 = "";
            this.pLabel10_rim.pText2 = "";
            this.pLabel10_rim.pText3 = "";
            this.pLabel10_rim.Size = new System.Drawing.Size(192, 14);
            this.pLabel10_rim.TabIndex = 91;
            this.pLabel10_rim.Text = "pLabel10_rim";
            this.pLabel10_rim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel10_rim.UseCompatibleTextRendering = true;
            // 
            // pPanel2_Col2
            // 
            this.pPanel2_Col2.BackColor = System.Drawing.Color.Gainsboro;
            this.pPanel2_Col2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2_Col2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2_Col2.Location = new System.Drawing.Point(570, -2);
            this.pPanel2_Col2.Name = "pPanel2_Col2";
            this.pPanel2_Col2.Size = new System.Drawing.Size(1, 122);
            this.pPanel2_Col2.TabIndex = 34;
            // 
            // pMultiColumnCombo1_Col2
            // 
            this.pMultiColumnCombo1_Col2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pMultiColumnCombo1_Col2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pMultiColumnCombo1_Col2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo1_Col2.columnNames")));
            this.pMultiColumnCombo1_Col2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pMultiColumnCombo1_Col2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pMultiColumnCombo1_Col2.FormattingEnabled = true;
            this.pMultiColumnCombo1_Col2.Location = new System.Drawing.Point(14, 25);
            this.pMultiColumnCombo1_Col2.Name = "pMultiColumnCombo1_Col2";
            this.pMultiColumnCombo1_Col2.Size = new System.Drawing.Size(391, 23);
            this.pMultiColumnCombo1_Col2.TabIndex = 0;
            // 
            // pSpecialDateTimePicker1_Col2
            // 
            this.pSpecialDateTimePicker1_Col2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker1_Col2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker1_Col2.Location = new System.Drawing.Point(411, 24);
            this.pSpecialDateTimePicker1_Col2.Name = "pSpecialDateTimePicker1_Col2";
            this.pSpecialDateTimePicker1_Col2.Size = new System.Drawing.Size(128, 22);
            this.pSpecialDateTimePicker1_Col2.TabIndex = 1;
            this.pSpecialDateTimePicker1_Col2.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker1_Col2.Value = -1;
            this.pSpecialDateTimePicker1_Col2.Enter += new System.EventHandler(this.pSpecialDateTimePicker1_Col2_Enter);
            this.pSpecialDateTimePicker1_Col2.Leave += new System.EventHandler(this.pSpecialDateTimePicker1_Col2_Leave);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(411, 6);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(128, 17);
            this.pLabel2.TabIndex = 45;
            this.pLabel2.Text = "pLabel2";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pTextBox2_ExtDocNoAndNo
            // 
            this.pTextBox2_ExtDocNoAndNo.BackColor = System.Drawing.Color.White;
            this.pTextBox2_ExtDocNoAndNo.DefaultValue = double.NaN;
            this.pTextBox2_ExtDocNoAndNo.Enabled = false;
            this.pTextBox2_ExtDocNoAndNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox2_ExtDocNoAndNo.ForeColor = System.Drawing.Color.OrangeRed;
            this.pTextBox2_ExtDocNoAndNo.Location = new System.Drawing.Point(25, 54);
            this.pTextBox2_ExtDocNoAndNo.MaxLength = 20;
            this.pTextBox2_ExtDocNoAndNo.Multiline = true;
            this.pTextBox2_ExtDocNoAndNo.Name = "pTextBox2_ExtDocNoAndNo";
            this.pTextBox2_ExtDocNoAndNo.pColor = System.Drawing.Color.White;
            this.pTextBox2_ExtDocNoAndNo.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox2_ExtDocNoAndNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox2_ExtDocNoAndNo.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox2_ExtDocNoAndNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox2_ExtDocNoAndNo.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox2_ExtDocNoAndNo.pText1 = "";
            this.pTextBox2_ExtDocNoAndNo.pText2 = "";
            this.pTextBox2_ExtDocNoAndNo.pText3 = "";
            this.pTextBox2_ExtDocNoAndNo.pType = TEditType.etText;
            this.pTextBox2_ExtDocNoAndNo.Size = new System.Drawing.Size(78, 42);
            this.pTextBox2_ExtDocNoAndNo.TabIndex = 3;
            this.pTextBox2_ExtDocNoAndNo.Value = "";
            this.pTextBox2_ExtDocNoAndNo.Visible = false;
            // 
            // pPanel3_2
            // 
            this.pPanel3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pPanel3_2.Controls.Add(this.ucNoSeries11);
            this.pPanel3_2.Controls.Add(this.pComboBox12_SendTo);
            this.pPanel3_2.Controls.Add(this.pToolButton12_addContact);
            this.pPanel3_2.Controls.Add(this.pPanel16);
            this.pPanel3_2.Controls.Add(this.pPanel3_top);
            this.pPanel3_2.Controls.Add(this.pPanel6_2);
            this.pPanel3_2.Controls.Add(this.pLabel5_Col2);
            this.pPanel3_2.Controls.Add(this.pTextBox27);
            this.pPanel3_2.Controls.Add(this.pLabel6_Col3);
            this.pPanel3_2.Controls.Add(this.pTextBox28);
            this.pPanel3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3_2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3_2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3_2.Location = new System.Drawing.Point(0, 0);
            this.pPanel3_2.Name = "pPanel3_2";
            this.pPanel3_2.Size = new System.Drawing.Size(1098, 90);
            this.pPanel3_2.TabIndex = 0;
            // 
            // ucNoSeries11
            // 
            this.ucNoSeries11.Location = new System.Drawing.Point(14, 38);
            this.ucNoSeries11.Name = "ucNoSeries11";
            this.ucNoSeries11.Size = new System.Drawing.Size(371, 45);
            this.ucNoSeries11.TabIndex = 0;
            // 
            // pComboBox12_SendTo
            // 
            this.pComboBox12_SendTo.BackColor = System.Drawing.Color.White;
            this.pComboBox12_SendTo.Location = new System.Drawing.Point(755, 39);
            this.pComboBox12_SendTo.Name = "pComboBox12_SendTo";
            this.pComboBox12_SendTo.Size = new System.Drawing.Size(241, 42);
            this.pComboBox12_SendTo.TabIndex = 83;
            // 
            // pToolButton12_addContact
            // 
            this.pToolButton12_addContact.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton12_addContact.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton12_addContact.Checked = false;
            this.pToolButton12_addContact.Down = false;
            this.pToolButton12_addContact.FlatAppearance.BorderSize = 0;
            this.pToolButton12_addContact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton12_addContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton12_addContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton12_addContact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton12_addContact.FormNameToStart = "";
            this.pToolButton12_addContact.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton12_addContact.Image")));
            this.pToolButton12_addContact.Location = new System.Drawing.Point(400, 58);
            this.pToolButton12_addContact.Name = "pToolButton12_addContact";
            this.pToolButton12_addContact.RightName = "";
            this.pToolButton12_addContact.Size = new System.Drawing.Size(18, 23);
            this.pToolButton12_addContact.TabIndex = 82;
            this.pToolButton12_addContact.TabStop = false;
            this.pToolButton12_addContact.UseVisualStyleBackColor = true;
            this.pToolButton12_addContact.Click += new System.EventHandler(this.pToolButton12_addContact_Click);
            // 
            // pPanel16
            // 
            this.pPanel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel16.Location = new System.Drawing.Point(0, 33);
            this.pPanel16.Name = "pPanel16";
            this.pPanel16.Size = new System.Drawing.Size(1098, 1);
            this.pPanel16.TabIndex = 79;
            // 
            // pPanel3_top
            // 
            this.pPanel3_top.Controls.Add(this.pTableLayoutPanel9);
            this.pPanel3_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3_top.Gradient = true;
            this.pPanel3_top.GradientEndColor = System.Drawing.Color.DarkSlateBlue;
            this.pPanel3_top.GradientStartColor = System.Drawing.Color.GhostWhite;
            this.pPanel3_top.Location = new System.Drawing.Point(0, 0);
            this.pPanel3_top.Name = "pPanel3_top";
            this.pPanel3_top.Size = new System.Drawing.Size(1098, 33);
            this.pPanel3_top.TabIndex = 78;
            // 
            // pTableLayoutPanel9
            // 
            this.pTableLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.pTableLayoutPanel9.ColumnCount = 7;
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel9.Controls.Add(this.pLabel18, 5, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pLabel19, 6, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pLabel20_Name, 4, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pLabel22_Email, 3, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pLabel21_Phone, 1, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pComboBox13_titleList, 2, 0);
            this.pTableLayoutPanel9.Controls.Add(this.pComboBox_cmbTitel, 0, 0);
            this.pTableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel9.Name = "pTableLayoutPanel9";
            this.pTableLayoutPanel9.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pTableLayoutPanel9.RowCount = 1;
            this.pTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel9.Size = new System.Drawing.Size(1098, 33);
            this.pTableLayoutPanel9.TabIndex = 0;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel18.ForeColor = System.Drawing.Color.White;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(675, 3);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(93, 30);
            this.pLabel18.TabIndex = 8;
            this.pLabel18.Text = "rimexpNr";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pLabel19
            // 
            this.pLabel19.AutoSize = true;
            this.pLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel19.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel19.ForeColor = System.Drawing.Color.White;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(774, 3);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(321, 30);
            this.pLabel19.TabIndex = 0;
            this.pLabel19.Text = "pLabel19";
            this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pLabel20_Name
            // 
            this.pLabel20_Name.AutoSize = true;
            this.pLabel20_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel20_Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel20_Name.ForeColor = System.Drawing.Color.White;
            this.pLabel20_Name.Int1 = 0;
            this.pLabel20_Name.Location = new System.Drawing.Point(542, 3);
            this.pLabel20_Name.Name = "pLabel20_Name";
            this.pLabel20_Name.pText1 = "";
            this.pLabel20_Name.pText2 = "";
            this.pLabel20_Name.pText3 = "";
            this.pLabel20_Name.Size = new System.Drawing.Size(127, 30);
            this.pLabel20_Name.TabIndex = 7;
            this.pLabel20_Name.Text = "pLabel20_Name";
            this.pLabel20_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel20_Name.UseCompatibleTextRendering = true;
            // 
            // pLabel22_Email
            // 
            this.pLabel22_Email.AutoSize = true;
            this.pLabel22_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel22_Email.ForeColor = System.Drawing.Color.White;
            this.pLabel22_Email.Int1 = 0;
            this.pLabel22_Email.Location = new System.Drawing.Point(422, 3);
            this.pLabel22_Email.Name = "pLabel22_Email";
            this.pLabel22_Email.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel22_Email.pText1 = "";
            this.pLabel22_Email.pText2 = "";
            this.pLabel22_Email.pText3 = "";
            this.pLabel22_Email.Size = new System.Drawing.Size(114, 30);
            this.pLabel22_Email.TabIndex = 6;
            this.pLabel22_Email.Text = "rimexpNr";
            this.pLabel22_Email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel22_Email.UseCompatibleTextRendering = true;
            // 
            // pLabel21_Phone
            // 
            this.pLabel21_Phone.AutoSize = true;
            this.pLabel21_Phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel21_Phone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel21_Phone.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel21_Phone.Int1 = 0;
            this.pLabel21_Phone.Location = new System.Drawing.Point(133, 3);
            this.pLabel21_Phone.Name = "pLabel21_Phone";
            this.pLabel21_Phone.pText1 = "";
            this.pLabel21_Phone.pText2 = "";
            this.pLabel21_Phone.pText3 = "";
            this.pLabel21_Phone.Size = new System.Drawing.Size(127, 30);
            this.pLabel21_Phone.TabIndex = 11;
            this.pLabel21_Phone.Text = "None";
            this.pLabel21_Phone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel21_Phone.UseCompatibleTextRendering = true;
            // 
            // pComboBox13_titleList
            // 
            this.pComboBox13_titleList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox13_titleList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox13_titleList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox13_titleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox13_titleList.FormattingEnabled = true;
            this.pComboBox13_titleList.Location = new System.Drawing.Point(266, 6);
            this.pComboBox13_titleList.Name = "pComboBox13_titleList";
            this.pComboBox13_titleList.SearchValueResetInterval = 2000;
            this.pComboBox13_titleList.Size = new System.Drawing.Size(150, 23);
            this.pComboBox13_titleList.TabIndex = 12;
            this.pComboBox13_titleList.TranslateIt = false;
            // 
            // pComboBox_cmbTitel
            // 
            this.pComboBox_cmbTitel.AutoSize = true;
            this.pComboBox_cmbTitel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pComboBox_cmbTitel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pComboBox_cmbTitel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pComboBox_cmbTitel.Location = new System.Drawing.Point(6, 6);
            this.pComboBox_cmbTitel.Name = "pComboBox_cmbTitel";
            this.pComboBox_cmbTitel.Size = new System.Drawing.Size(121, 24);
            this.pComboBox_cmbTitel.TabIndex = 13;
            this.pComboBox_cmbTitel.Text = "rimexpNr";
            this.pComboBox_cmbTitel.UseVisualStyleBackColor = true;
            // 
            // pPanel6_2
            // 
            this.pPanel6_2.BackColor = System.Drawing.Color.Gray;
            this.pPanel6_2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel6_2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6_2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6_2.Location = new System.Drawing.Point(0, 89);
            this.pPanel6_2.Name = "pPanel6_2";
            this.pPanel6_2.Size = new System.Drawing.Size(1098, 1);
            this.pPanel6_2.TabIndex = 4;
            // 
            // pLabel5_Col2
            // 
            this.pLabel5_Col2.Int1 = 0;
            this.pLabel5_Col2.Location = new System.Drawing.Point(424, 41);
            this.pLabel5_Col2.Name = "pLabel5_Col2";
            this.pLabel5_Col2.pText1 = "";
            this.pLabel5_Col2.pText2 = "";
            this.pLabel5_Col2.pText3 = "";
            this.pLabel5_Col2.Size = new System.Drawing.Size(132, 15);
            this.pLabel5_Col2.TabIndex = 7;
            this.pLabel5_Col2.Text = "e-mailadress";
            this.pLabel5_Col2.UseCompatibleTextRendering = true;
            // 
            // pTextBox27
            // 
            this.pTextBox27.BackColor = System.Drawing.Color.White;
            this.pTextBox27.DefaultValue = double.NaN;
            this.pTextBox27.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox27.ForeColor = System.Drawing.Color.OrangeRed;
            this.pTextBox27.Location = new System.Drawing.Point(424, 59);
            this.pTextBox27.MaxLength = 30;
            this.pTextBox27.Name = "pTextBox27";
            this.pTextBox27.pColor = System.Drawing.Color.White;
            this.pTextBox27.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox27.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox27.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox27.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox27.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox27.pText1 = "";
            this.pTextBox27.pText2 = "";
            this.pTextBox27.pText3 = "";
            this.pTextBox27.pType = TEditType.etText;
            this.pTextBox27.Size = new System.Drawing.Size(138, 22);
            this.pTextBox27.TabIndex = 1;
            this.pTextBox27.Value = "";
            // 
            // pLabel6_Col3
            // 
            this.pLabel6_Col3.Int1 = 0;
            this.pLabel6_Col3.Location = new System.Drawing.Point(571, 41);
            this.pLabel6_Col3.Name = "pLabel6_Col3";
            this.pLabel6_Col3.pText1 = "";
            this.pLabel6_Col3.pText2 = "";
            this.pLabel6_Col3.pText3 = "";
            this.pLabel6_Col3.Size = new System.Drawing.Size(172, 15);
            this.pLabel6_Col3.TabIndex = 9;
            this.pLabel6_Col3.Text = "%remote_electronic_document";
            this.pLabel6_Col3.UseCompatibleTextRendering = true;
            // 
            // pTextBox28
            // 
            this.pTextBox28.BackColor = System.Drawing.Color.White;
            this.pTextBox28.DefaultValue = double.NaN;
            this.pTextBox28.Font = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28.ForeColor = System.Drawing.Color.Black;
            this.pTextBox28.Location = new System.Drawing.Point(571, 59);
            this.pTextBox28.MaxLength = 30;
            this.pTextBox28.Name = "pTextBox28";
            this.pTextBox28.pColor = System.Drawing.Color.White;
            this.pTextBox28.pFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox28.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox28.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.pTextBox28.pText1 = "";
            this.pTextBox28.pText2 = "";
            this.pTextBox28.pText3 = "";
            this.pTextBox28.pType = TEditType.etText;
            this.pTextBox28.Size = new System.Drawing.Size(138, 22);
            this.pTextBox28.TabIndex = 2;
            this.pTextBox28.Value = "";
            this.pTextBox28.Enter += new System.EventHandler(this.CompResult_Col3_Enter);
            this.pTextBox28.Leave += new System.EventHandler(this.CompResult_Col3_Leave);
            // 
            // pButton_Select
            // 
            this.pButton_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton_Select.Image = ((System.Drawing.Image)(resources.GetObject("pButton_Select.Image")));
            this.pButton_Select.Location = new System.Drawing.Point(12, 5);
            this.pButton_Select.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.pButton_Select.Name = "pButton_Select";
            this.pButton_Select.Size = new System.Drawing.Size(129, 28);
            this.pButton_Select.TabIndex = 0;
            this.pButton_Select.Text = "Visa alla";
            this.pButton_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton_Select.UseVisualStyleBackColor = true;
            this.pButton_Select.Click += new System.EventHandler(this.pButton_Select_Click);
            // 
            // pToolButton_drExcelInit
            // 
            this.pToolButton_drExcelInit.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton_drExcelInit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton_drExcelInit.Checked = false;
            this.pToolButton_drExcelInit.Down = false;
            this.pToolButton_drExcelInit.FlatAppearance.BorderSize = 0;
            this.pToolButton_drExcelInit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton_drExcelInit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton_drExcelInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton_drExcelInit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pToolButton_drExcelInit.ForeColor = System.Drawing.Color.Brown;
            this.pToolButton_drExcelInit.FormNameToStart = "";
            this.pToolButton_drExcelInit.Location = new System.Drawing.Point(40, 5);
            this.pToolButton_drExcelInit.Name = "pToolButton_drExcelInit";
            this.pToolButton_drExcelInit.RightName = "";
            this.pToolButton_drExcelInit.Size = new System.Drawing.Size(115, 30);
            this.pToolButton_drExcelInit.TabIndex = 69;
            this.pToolButton_drExcelInit.Text = "Notes";
            this.pToolButton_drExcelInit.UseVisualStyleBackColor = true;
            this.pToolButton_drExcelInit.Visible = false;
            this.pToolButton_drExcelInit.Click += new System.EventHandler(this.pButton2_NotesOrder_Click);
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setUpRowToolStripMenuItem,
            this.toolStripSeparator});
            this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip1.Name = "pMenuStrip1";
            this.pMenuStrip1.Size = new System.Drawing.Size(1098, 24);
            this.pMenuStrip1.TabIndex = 3;
            this.pMenuStrip1.Text = "pMenuStrip1";
            this.pMenuStrip1.Visible = false;
            // 
            // setUpRowToolStripMenuItem
            // 
            this.setUpRowToolStripMenuItem.Name = "setUpRowToolStripMenuItem";
            this.setUpRowToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.setUpRowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.setUpRowToolStripMenuItem.Text = "Delivery";
            this.setUpRowToolStripMenuItem.Click += new System.EventHandler(this.setUpRowToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.toolStripSeparator.Size = new System.Drawing.Size(88, 20);
            this.toolStripSeparator.Text = "SHOW Code";
            this.toolStripSeparator.Click += new System.EventHandler(this.viewCodeToolStripMenuItem_Click);
            // 
            // pButton8_avn
            // 
            this.pButton8_avn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton8_avn.Image = global::ima.Properties.Resources.finalize;
            this.pButton8_avn.Location = new System.Drawing.Point(614, 6);
            this.pButton8_avn.Name = "pButton8_avn";
            this.pButton8_avn.Size = new System.Drawing.Size(129, 28);
            this.pButton8_avn.TabIndex = 0;
            this.pButton8_avn.Text = "Efakturering";
            this.pButton8_avn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton8_avn.UseVisualStyleBackColor = true;
            this.pButton8_avn.Click += new System.EventHandler(this.pButton8_avn_Click);
            // 
            // pButton_print
            // 
            this.pButton_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton_print.Image = global::ima.Properties.Resources.Document_Web;
            this.pButton_print.Location = new System.Drawing.Point(437, 6);
            this.pButton_print.Name = "pButton_print";
            this.pButton_print.Size = new System.Drawing.Size(171, 28);
            this.pButton_print.TabIndex = 76;
            this.pButton_print.Text = "Skriv ut";
            this.pButton_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton_print.UseVisualStyleBackColor = true;
            this.pButton_print.Click += new System.EventHandler(this.pButton2_Val_Click);
            // 
            // pButton6_izwka
            // 
            this.pButton6_izwka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton6_izwka.Image = global::ima.Properties.Resources.server_document;
            this.pButton6_izwka.Location = new System.Drawing.Point(260, 6);
            this.pButton6_izwka.Name = "pButton6_izwka";
            this.pButton6_izwka.Size = new System.Drawing.Size(171, 28);
            this.pButton6_izwka.TabIndex = 77;
            this.pButton6_izwka.Text = "Skriv ut och Spara";
            this.pButton6_izwka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton6_izwka.UseVisualStyleBackColor = true;
            this.pButton6_izwka.Click += new System.EventHandler(this.pButton4_Print_Click);
            // 
            // pButton4
            // 
            this.pButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pButton4.Image = global::ima.Properties.Resources.server_document;
            this.pButton4.Location = new System.Drawing.Point(67, 6);
            this.pButton4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.pButton4.Name = "pButton4";
            this.pButton4.Size = new System.Drawing.Size(187, 28);
            this.pButton4.TabIndex = 78;
            this.pButton4.Text = "Exportera specDoc";
            this.pButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton4.UseVisualStyleBackColor = true;
            this.pButton4.Click += new System.EventHandler(this.pButton07_Create_Click);
            // 
            // dlgDeliveryLetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 666);
            this.ControlBox = true;
            this.Controls.Add(this.pMenuStrip1);
            this.Controls.Add(this.pPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDeliveryLetter";
            this.SaveSettings = true;
            this.Text = "Delivery letter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCustomerTypeCore_FormClosing);
            this.Load += new System.EventHandler(this.dlgCustomerType_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgDeliveryLetter_KeyDown);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pMenuStrip1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pTableLayoutPanel4.ResumeLayout(false);
            this.pTableLayoutPanel4.PerformLayout();
            this.pTableLayoutPanel3.ResumeLayout(false);
            this.pTableLayoutPanel3.PerformLayout();
            this.pPanel17.ResumeLayout(false);
            this.pPanel3_Col2.ResumeLayout(false);
            this.pPanel3_Col2.PerformLayout();
            this.pToolStrip5.ResumeLayout(false);
            this.pToolStrip5.PerformLayout();
            this.pPanel48.ResumeLayout(false);
            this.pPanel48.PerformLayout();
            this.pPanel18.ResumeLayout(false);
            this.pPanel18.PerformLayout();
            this.pPanel19.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.pPanel3_2.ResumeLayout(false);
            this.pPanel3_2.PerformLayout();
            this.pPanel3_top.ResumeLayout(false);
            this.pTableLayoutPanel9.ResumeLayout(false);
            this.pTableLayoutPanel9.PerformLayout();
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

		private pComponents.pPanel pPanel4;
		private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
		private pComponents.pPanel pPanel2;
		private pComponents.pTableLayoutPanel pTableLayoutPanel2;
		private pComponents.pLabel pLabel3_Col4;
		private pComponents.pLabel pLabel4;
		private pComponents.pTableLayoutPanel pTableLayoutPanel4;
		private pComponents.pLabel pLabel1_Col2;
		private pComponents.pLabel pLabel2_Col3;
		private pComponents.pTableLayoutPanel pTableLayoutPanel3;
		private pComponents.pLabel pLabel5;
		private pComponents.pLabel pLabel6_Col2;
		private pComponents.pPanel pPanel15;
		private pComponents.pPanel pPanel17;
		private pComponents.pPanel pPanel3_Col2;
		private pComponents.pToolStrip pToolStrip5;
		private System.Windows.Forms.ToolStripButton pButton1_Col1;
		private System.Windows.Forms.ToolStripButton pButton2_Col4;
		private System.Windows.Forms.ToolStripButton pButton3_Clear;
		private System.Windows.Forms.ToolStripSeparator pToolStripSeparator1_Col2;
		private System.Windows.Forms.ToolStripButton pButton5_Col3;
		private System.Windows.Forms.ToolStripButton pButton6_Col3;
		private pComponents.pPanel pPanel48;
		private pComponents.pToolButton pButton6_RowNo013;
		private pComponents.pToolButton pButton8_RowNo014;
		private pComponents.pTextBox pTextBox22_initSearch;
		private pComponents.pLabel pLabel26;
		private pComponents.pComboBox pComboBox14_deliveryType;
		private pComponents.pToolButton pToolButton10_onCase;
		private pComponents.pLabel pLabel40_name;
		private pComponents.pTextBox pTextBox38_FullNameStr;
		private pComponents.pLabel pLabel41;
		private pComponents.pPanel pPanel2_Col3;
		private pComponents.pComboBox pComboBox_Col3;
		private pComponents.pLabel pLabel7_Col3;
		private pComponents.pPanel pPanel18;
		private pComponents.pCheckBox pCheckBox1_reSend;
		private pComponents.pCheckBox pCheckBox2_deliveryPrint;
		private pComponents.pPanel pPanel19;
		private pComponents.pToolButton pToolButton3_RowNo025;
		private pComponents.pMultiColumnCombo pMultiColumnCombo20_Col2;
		private pComponents.pLabel pLabel7;
		private pComponents.pLabel pLabel4_3;
		private pComponents.pLabel pLabel5_Col1;
		private pComponents.pToolButton pToolButton_Print02;
		private pComponents.pPanel pPanel6;
		private pComponents.pLabel pLabel34_Col2;
		private pComponents.pMultiColumnCombo pMultiColumnCombo_Col4;
		private pComponents.pTextBox pTextBox28_col2;
		private pComponents.pLabel pLabel35_FullName;
		private pComponents.pMultiColumnCombo pMultiColumnCombo23_Col3;
		private pComponents.pTextBox pTextBox29_FullName;
		private pComponents.pLabel pLabel36;
		private pComponents.pToolStrip pToolStrip2;
		private System.Windows.Forms.ToolStripDropDownButton pDropDownButton7_RowNo015;
		private System.Windows.Forms.ToolStripMenuItem pToolStripMenuItem1_RowNo016;
		private System.Windows.Forms.ToolStripMenuItem pToolStripMenuItem2_RowNo016;
		private System.Windows.Forms.ToolStripMenuItem pToolStripMenuItem3_RowNo016;
		private pComponents.pMultiColumnCombo pMultiColumnCombo2_Author;
		private pComponents.pLabel pLabel9;
		private pComponents.pPanel pPanel3_Col3;
		private pComponents.pLabel pLabel10_rim;
		private pComponents.pPanel pPanel2_Col2;
		private pComponents.pMultiColumnCombo pMultiColumnCombo1_Col2;
		private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker1_Col2;
		private pComponents.pLabel pLabel2;
		private pComponents.pTextBox pTextBox2_ExtDocNoAndNo;
		private pComponents.pPanel pPanel3_2;
		private ima.UserControls.ucNoSeries ucNoSeries11;
        private ucBarCode pComboBox12_SendTo;
		private pComponents.pToolButton pToolButton12_addContact;
		private pComponents.pPanel pPanel16;
		private pComponents.pPanel pPanel3_top;
		private pComponents.pTableLayoutPanel pTableLayoutPanel9;
		private pComponents.pLabel pLabel18;
		private pComponents.pLabel pLabel19;
		private pComponents.pLabel pLabel20_Name;
		private pComponents.pLabel pLabel22_Email;
		private pComponents.pLabel pLabel21_Phone;
		private pComponents.pComboBox pComboBox13_titleList;
		private pComponents.pCheckBox pComboBox_cmbTitel;
		private pComponents.pPanel pPanel6_2;
		private pComponents.pLabel pLabel5_Col2;
		private pComponents.pTextBox pTextBox27;
		private pComponents.pLabel pLabel6_Col3;
		private pComponents.pTextBox pTextBox28;
		private pComponents.pButton pButton_Select;
		private pComponents.pToolButton pToolButton_drExcelInit;
		private pComponents.pMenuStrip pMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem setUpRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripSeparator;
		private pComponents.pButton pButton8_avn;
		private pComponents.pButton pButton_print;
		private pComponents.pButton pButton6_izwka;
		private pComponents.pButton pButton4;
	}
}
