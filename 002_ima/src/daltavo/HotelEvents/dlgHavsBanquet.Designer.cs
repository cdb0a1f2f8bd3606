namespace daltavo.HotelEvents
{
    partial class dlgHavsBanquet
    {
        /// <summary>
        /// Handle a Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
    
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsBanquet));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pToolButton8 = new pComponents.pToolButton();
			this.pLabel54 = new pComponents.pLabel();
			this.pMultiColumnCombo13 = new pComponents.pMultiColumnCombo();
			this.pLabel55 = new pComponents.pLabel();
			this.pMultiColumnCombo14 = new pComponents.pMultiColumnCombo();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			this.pLabel272 = new pComponents.pLabel();
			this.pLabel275 = new pComponents.pLabel();
			this.pTextBoxNumber6 = new pComponents.pTextBox();
			this.pLabel284 = new pComponents.pLabel();
			this.pTextBox29 = new pComponents.pTextBox();
			this.pLabel285 = new pComponents.pLabel();
			this.pLabel286 = new pComponents.pLabel();
			this.pComboBox1 = new pComponents.pComboBox();
			this.cbxContr_Location = new pComponents.pComboBox();
			this.pLabel287 = new pComponents.pLabel();
			this.pTextBox25 = new pComponents.pTextBox();
			this.pLabel288 = new pComponents.pLabel();
			this.pLabel289 = new pComponents.pLabel();
			this.pComboBox11 = new pComponents.pComboBox();
			this.cbxResponsable = new pComponents.pComboBox();
			this.pLabel296 = new pComponents.pLabel();
			this.pLabel297 = new pComponents.pLabel();
			this.cbxVatKeys = new pComponents.pMultiColumnCombo();
			this.pLabel298 = new pComponents.pLabel();
			this.pMultiColumnCombo19 = new pComponents.pMultiColumnCombo();
			this.pLabel299 = new pComponents.pLabel();
			this.pMultiColumnCombo21 = new pComponents.pMultiColumnCombo();
			this.pLabel302 = new pComponents.pLabel();
			this.pTimePicker1 = new pComponents.pTimePicker(this.components);
			this.dtpTimeBegin = new pComponents.pTimePicker(this.components);
			this.dtpDateEnd = new pComponents.pSpecialDateTimePicker();
			this.pLabel311 = new pComponents.pLabel();
			this.dtpDateBegin = new pComponents.pSpecialDateTimePicker();
			this.pLabel313 = new pComponents.pLabel();
			this.pTextBox40 = new pComponents.pTextBox();
			this.pLabel318 = new pComponents.pLabel();
			this.ucNoSeries2 = new daltavo.UserControls.ucNoSeries();
			this.pButton3 = new pComponents.pButton();
			this.pButton5 = new pComponents.pButton();
			this.pButton2 = new pComponents.pButton();
			this.pTextBox27 = new pComponents.pTextBox();
			this.pLabel329 = new pComponents.pLabel();
			this.pTextBox30 = new pComponents.pTextBox();
			this.pLabel330 = new pComponents.pLabel();
			this.pTextBox31 = new pComponents.pTextBox();
			this.pLabel331 = new pComponents.pLabel();
			this.pTextBox32 = new pComponents.pTextBox();
			this.pLabel332 = new pComponents.pLabel();
			this.pPanel4 = new pComponents.pPanel();
			this.pToolButton7 = new pComponents.pToolButton();
			this.pToolButton6 = new pComponents.pToolButton();
			this.pToolButton3 = new pComponents.pToolButton();
			this.pPanel5 = new pComponents.pPanel();
			this.pPanel2 = new pComponents.pPanel();
			this.pDBGridViewSimple1 = new pComponents.pDBGridViewSimple();
			this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.pDBGridViewCol_Lin_Post_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pTextBoxColumn17 = new pComponents.pTextBoxColumn();
			this.pTextBoxColumn18 = new pComponents.pTextBoxColumn();
			this.pTextBoxColumn19 = new pComponents.pTextBoxColumn();
			this.pTextBoxColumn20 = new pComponents.pTextBoxColumn();
			this.pTextBoxColumn21 = new pComponents.pTextBoxColumn();
			this.DataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip2 = new pComponents.pToolStrip();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.pPanel7 = new pComponents.pPanel();
			this.tableLayoutPanel2 = new pComponents.pTableLayoutPanel();
			this.pLabel228 = new pComponents.pLabel();
			this.pLabel230 = new pComponents.pLabel();
			this.pLabel232 = new pComponents.pLabel();
			this.pLabel234 = new pComponents.pLabel();
			this.pLabel244 = new pComponents.pLabel();
			this.pLabel245 = new pComponents.pLabel();
			this.pPanel6 = new pComponents.pPanel();
			this.pButton4 = new pComponents.pButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel4.SuspendLayout();
			this.pPanel5.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSimple1)).BeginInit();
			this.toolStrip2.SuspendLayout();
			this.pPanel7.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.pPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pPanel6);
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 624);
			this.pPanel1.Size = new System.Drawing.Size(1066, 36);
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel6, 0);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(866, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "add.gif");
			this.imlGridMenu.Images.SetKeyName(1, "showdetails.gif");
			this.imlGridMenu.Images.SetKeyName(2, "edit.gif");
			this.imlGridMenu.Images.SetKeyName(3, "delete.gif");
			this.imlGridMenu.Images.SetKeyName(4, "copy.bmp");
			// 
			// pToolButton8
			// 
			this.pToolButton8.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton8.Checked = false;
			this.pToolButton8.Down = false;
			this.pToolButton8.FlatAppearance.BorderSize = 0;
			this.pToolButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton8.FormNameToStart = "";
			this.pToolButton8.Image = global::daltavo.Properties.Resources.Edit_new;
			this.pToolButton8.Location = new System.Drawing.Point(650, 287);
			this.pToolButton8.Name = "pToolButton8";
			this.pToolButton8.RightName = "";
			this.pToolButton8.Size = new System.Drawing.Size(24, 23);
			this.pToolButton8.TabIndex = 208;
			this.pToolButton8.UseVisualStyleBackColor = false;
			this.pToolButton8.Click += new System.EventHandler(this.pToolButton8_Click);
			// 
			// pLabel54
			// 
			this.pLabel54.Int1 = 0;
			this.pLabel54.Location = new System.Drawing.Point(350, 267);
			this.pLabel54.Name = "pLabel54";
			this.pLabel54.pText1 = "";
			this.pLabel54.pText2 = "";
			this.pLabel54.pText3 = "";
			this.pLabel54.Size = new System.Drawing.Size(328, 16);
			this.pLabel54.TabIndex = 207;
			this.pLabel54.Text = "Girloj˙s";
			this.pLabel54.UseCompatibleTextRendering = true;
			// 
			// pMultiColumnCombo13
			// 
			this.pMultiColumnCombo13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pMultiColumnCombo13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pMultiColumnCombo13.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo13.columnNames")));
			this.pMultiColumnCombo13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pMultiColumnCombo13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pMultiColumnCombo13.FormattingEnabled = true;
			this.pMultiColumnCombo13.Location = new System.Drawing.Point(350, 287);
			this.pMultiColumnCombo13.Name = "pMultiColumnCombo13";
			this.pMultiColumnCombo13.Size = new System.Drawing.Size(294, 23);
			this.pMultiColumnCombo13.TabIndex = 17;
			// 
			// pLabel55
			// 
			this.pLabel55.Int1 = 0;
			this.pLabel55.Location = new System.Drawing.Point(350, 119);
			this.pLabel55.Name = "pLabel55";
			this.pLabel55.pText1 = "";
			this.pLabel55.pText2 = "";
			this.pLabel55.pText3 = "";
			this.pLabel55.Size = new System.Drawing.Size(328, 16);
			this.pLabel55.TabIndex = 205;
			this.pLabel55.Text = "Email";
			this.pLabel55.UseCompatibleTextRendering = true;
			// 
			// pMultiColumnCombo14
			// 
			this.pMultiColumnCombo14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pMultiColumnCombo14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pMultiColumnCombo14.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo14.columnNames")));
			this.pMultiColumnCombo14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pMultiColumnCombo14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pMultiColumnCombo14.FormattingEnabled = true;
			this.pMultiColumnCombo14.Location = new System.Drawing.Point(350, 136);
			this.pMultiColumnCombo14.Name = "pMultiColumnCombo14";
			this.pMultiColumnCombo14.Size = new System.Drawing.Size(329, 23);
			this.pMultiColumnCombo14.TabIndex = 182;
			// 
			// dtpDate
			// 
			this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDate.Location = new System.Drawing.Point(176, 30);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(110, 22);
			this.dtpDate.TabIndex = 1;
			this.dtpDate.UseShortTimeFormat = false;
			this.dtpDate.Value = -1;
			// 
			// pLabel272
			// 
			this.pLabel272.AutoSize = true;
			this.pLabel272.Int1 = 0;
			this.pLabel272.Location = new System.Drawing.Point(176, 12);
			this.pLabel272.Name = "pLabel272";
			this.pLabel272.pText1 = "";
			this.pLabel272.pText2 = "";
			this.pLabel272.pText3 = "";
			this.pLabel272.Size = new System.Drawing.Size(79, 19);
			this.pLabel272.TabIndex = 204;
			this.pLabel272.Text = "D‡tum foglal·s";
			this.pLabel272.UseCompatibleTextRendering = true;
			// 
			// pLabel275
			// 
			this.pLabel275.AutoSize = true;
			this.pLabel275.Int1 = 0;
			this.pLabel275.Location = new System.Drawing.Point(291, 289);
			this.pLabel275.Name = "pLabel275";
			this.pLabel275.pText1 = "";
			this.pLabel275.pText2 = "";
			this.pLabel275.pText3 = "";
			this.pLabel275.Size = new System.Drawing.Size(17, 19);
			this.pLabel275.TabIndex = 203;
			this.pLabel275.Text = "R";
			this.pLabel275.UseCompatibleTextRendering = true;
			// 
			// pTextBoxNumber6
			// 
			this.pTextBoxNumber6.BackColor = System.Drawing.Color.White;
			this.pTextBoxNumber6.DefaultValue = double.NaN;
			this.pTextBoxNumber6.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBoxNumber6.Location = new System.Drawing.Point(176, 287);
			this.pTextBoxNumber6.MaxLength = 255;
			this.pTextBoxNumber6.Name = "pTextBoxNumber6";
			this.pTextBoxNumber6.pAllowNegative = false;
			this.pTextBoxNumber6.pColor = System.Drawing.Color.White;
			this.pTextBoxNumber6.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBoxNumber6.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBoxNumber6.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBoxNumber6.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBoxNumber6.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBoxNumber6.pText1 = "";
			this.pTextBoxNumber6.pText2 = "";
			this.pTextBoxNumber6.pText3 = "";
			this.pTextBoxNumber6.pType = TEditType.etFloat;
			this.pTextBoxNumber6.Size = new System.Drawing.Size(109, 22);
			this.pTextBoxNumber6.TabIndex = 16;
			this.pTextBoxNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTextBoxNumber6.Value = null;
			// 
			// pLabel284
			// 
			this.pLabel284.AutoSize = true;
			this.pLabel284.Int1 = 0;
			this.pLabel284.Location = new System.Drawing.Point(176, 267);
			this.pLabel284.Name = "pLabel284";
			this.pLabel284.pText1 = "";
			this.pLabel284.pText2 = "";
			this.pLabel284.pText3 = "";
			this.pLabel284.Size = new System.Drawing.Size(107, 19);
			this.pLabel284.TabIndex = 202;
			this.pLabel284.Text = "Keresked§i oldal";
			this.pLabel284.UseCompatibleTextRendering = true;
			// 
			// pTextBox29
			// 
			this.pTextBox29.BackColor = System.Drawing.Color.White;
			this.pTextBox29.DefaultValue = double.NaN;
			this.pTextBox29.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox29.Location = new System.Drawing.Point(403, 234);
			this.pTextBox29.MaxLength = 255;
			this.pTextBox29.Name = "pTextBox29";
			this.pTextBox29.pAllowNegative = false;
			this.pTextBox29.pColor = System.Drawing.Color.White;
			this.pTextBox29.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox29.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox29.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox29.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox29.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox29.pText1 = "";
			this.pTextBox29.pText2 = "";
			this.pTextBox29.pText3 = "";
			this.pTextBox29.pType = TEditType.etFloat;
			this.pTextBox29.Size = new System.Drawing.Size(124, 22);
			this.pTextBox29.TabIndex = 14;
			this.pTextBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTextBox29.Value = null;
			// 
			// pLabel285
			// 
			this.pLabel285.Int1 = 0;
			this.pLabel285.Location = new System.Drawing.Point(403, 216);
			this.pLabel285.Name = "pLabel285";
			this.pLabel285.pText1 = "";
			this.pLabel285.pText2 = "";
			this.pLabel285.pText3 = "";
			this.pLabel285.Size = new System.Drawing.Size(124, 19);
			this.pLabel285.TabIndex = 201;
			this.pLabel285.Text = "Sz·llodai kˆlts. (Ft)";
			this.pLabel285.UseCompatibleTextRendering = true;
			// 
			// pLabel286
			// 
			this.pLabel286.AutoSize = true;
			this.pLabel286.Int1 = 0;
			this.pLabel286.Location = new System.Drawing.Point(130, 289);
			this.pLabel286.Name = "pLabel286";
			this.pLabel286.pText1 = "";
			this.pLabel286.pText2 = "";
			this.pLabel286.pText3 = "";
			this.pLabel286.Size = new System.Drawing.Size(27, 19);
			this.pLabel286.TabIndex = 200;
			this.pLabel286.Text = "PÈnznem,  Ès.";
			this.pLabel286.UseCompatibleTextRendering = true;
			// 
			// pComboBox1
			// 
			this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pComboBox1.FormattingEnabled = true;
			this.pComboBox1.Items.AddRange(new object[] {
            "Fizetve",
            "KÈp",
            "KÈsıbb"});
			this.pComboBox1.Location = new System.Drawing.Point(176, 234);
			this.pComboBox1.Name = "pComboBox1";
			this.pComboBox1.SearchValueResetInterval = 2000D;
			this.pComboBox1.Size = new System.Drawing.Size(102, 23);
			this.pComboBox1.TabIndex = 12;
			this.pComboBox1.TranslateIt = true;
			// 
			// cbxContr_Location
			// 
			this.cbxContr_Location.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxContr_Location.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxContr_Location.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxContr_Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxContr_Location.FormattingEnabled = true;
			this.cbxContr_Location.Location = new System.Drawing.Point(15, 84);
			this.cbxContr_Location.Name = "cbxContr_Location";
			this.cbxContr_Location.SearchValueResetInterval = 2000D;
			this.cbxContr_Location.Size = new System.Drawing.Size(299, 23);
			this.cbxContr_Location.TabIndex = 3;
			this.cbxContr_Location.TranslateIt = false;
			// 
			// pLabel287
			// 
			this.pLabel287.AutoSize = true;
			this.pLabel287.Int1 = 0;
			this.pLabel287.Location = new System.Drawing.Point(15, 62);
			this.pLabel287.Name = "pLabel287";
			this.pLabel287.pText1 = "";
			this.pLabel287.pText2 = "";
			this.pLabel287.pText3 = "";
			this.pLabel287.Size = new System.Drawing.Size(86, 19);
			this.pLabel287.TabIndex = 199;
			this.pLabel287.Text = "SzervezÈs helye";
			this.pLabel287.UseCompatibleTextRendering = true;
			// 
			// pTextBox25
			// 
			this.pTextBox25.BackColor = System.Drawing.Color.White;
			this.pTextBox25.DefaultValue = double.NaN;
			this.pTextBox25.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox25.Location = new System.Drawing.Point(15, 287);
			this.pTextBox25.MaxLength = 255;
			this.pTextBox25.Name = "pTextBox25";
			this.pTextBox25.pAllowNegative = false;
			this.pTextBox25.pColor = System.Drawing.Color.White;
			this.pTextBox25.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox25.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox25.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox25.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox25.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox25.pText1 = "";
			this.pTextBox25.pText2 = "";
			this.pTextBox25.pText3 = "";
			this.pTextBox25.pType = TEditType.etFloat;
			this.pTextBox25.Size = new System.Drawing.Size(109, 22);
			this.pTextBox25.TabIndex = 15;
			this.pTextBox25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pTextBox25.Value = null;
			// 
			// pLabel288
			// 
			this.pLabel288.AutoSize = true;
			this.pLabel288.Int1 = 0;
			this.pLabel288.Location = new System.Drawing.Point(15, 267);
			this.pLabel288.Name = "pLabel288";
			this.pLabel288.pText1 = "";
			this.pLabel288.pText2 = "";
			this.pLabel288.pText3 = "";
			this.pLabel288.Size = new System.Drawing.Size(147, 19);
			this.pLabel288.TabIndex = 198;
			this.pLabel288.Text = "Keresked§i kˆlts. (Ft)";
			this.pLabel288.UseCompatibleTextRendering = true;
			// 
			// pLabel289
			// 
			this.pLabel289.Int1 = 0;
			this.pLabel289.Location = new System.Drawing.Point(284, 217);
			this.pLabel289.Name = "pLabel289";
			this.pLabel289.pText1 = "";
			this.pLabel289.pText2 = "";
			this.pLabel289.pText3 = "";
			this.pLabel289.Size = new System.Drawing.Size(79, 14);
			this.pLabel289.TabIndex = 197;
			this.pLabel289.Text = "¡FA %";
			this.pLabel289.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel289.UseCompatibleTextRendering = true;
			// 
			// pComboBox11
			// 
			this.pComboBox11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pComboBox11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pComboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pComboBox11.FormattingEnabled = true;
			this.pComboBox11.Location = new System.Drawing.Point(284, 234);
			this.pComboBox11.Name = "pComboBox11";
			this.pComboBox11.SearchValueResetInterval = 2000D;
			this.pComboBox11.Size = new System.Drawing.Size(113, 23);
			this.pComboBox11.TabIndex = 13;
			this.pComboBox11.TranslateIt = false;
			this.pComboBox11.SelectedIndexChanged += new System.EventHandler(this.pComboBox11_SelectedIndexChanged);
			this.pComboBox11.SelectedValueChanged += new System.EventHandler(this.pComboBox11_SelectedValueChanged);
			// 
			// cbxResponsable
			// 
			this.cbxResponsable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxResponsable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxResponsable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxResponsable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxResponsable.FormattingEnabled = true;
			this.cbxResponsable.Location = new System.Drawing.Point(350, 84);
			this.cbxResponsable.Name = "cbxResponsable";
			this.cbxResponsable.SearchValueResetInterval = 2000D;
			this.cbxResponsable.Size = new System.Drawing.Size(329, 23);
			this.cbxResponsable.TabIndex = 4;
			this.cbxResponsable.TranslateIt = false;
			// 
			// pLabel296
			// 
			this.pLabel296.AutoSize = true;
			this.pLabel296.Int1 = 0;
			this.pLabel296.Location = new System.Drawing.Point(350, 62);
			this.pLabel296.Name = "pLabel296";
			this.pLabel296.pText1 = "";
			this.pLabel296.pText2 = "";
			this.pLabel296.pText3 = "";
			this.pLabel296.Size = new System.Drawing.Size(132, 19);
			this.pLabel296.TabIndex = 196;
			this.pLabel296.Text = "SzervezÈs ¸zletkˆtıje";
			this.pLabel296.UseCompatibleTextRendering = true;
			// 
			// pLabel297
			// 
			this.pLabel297.Int1 = 0;
			this.pLabel297.Location = new System.Drawing.Point(176, 215);
			this.pLabel297.Name = "pLabel297";
			this.pLabel297.pText1 = "";
			this.pLabel297.pText2 = "";
			this.pLabel297.pText3 = "";
			this.pLabel297.Size = new System.Drawing.Size(102, 16);
			this.pLabel297.TabIndex = 195;
			this.pLabel297.Text = "Sz·llodai kˆlts. AFA";
			this.pLabel297.UseCompatibleTextRendering = true;
			// 
			// cbxVatKeys
			// 
			this.cbxVatKeys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxVatKeys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxVatKeys.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVatKeys.columnNames")));
			this.cbxVatKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxVatKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVatKeys.FormattingEnabled = true;
			this.cbxVatKeys.Location = new System.Drawing.Point(15, 234);
			this.cbxVatKeys.Name = "cbxVatKeys";
			this.cbxVatKeys.Size = new System.Drawing.Size(155, 23);
			this.cbxVatKeys.TabIndex = 11;
			// 
			// pLabel298
			// 
			this.pLabel298.Int1 = 0;
			this.pLabel298.Location = new System.Drawing.Point(15, 215);
			this.pLabel298.Name = "pLabel298";
			this.pLabel298.pText1 = "";
			this.pLabel298.pText2 = "";
			this.pLabel298.pText3 = "";
			this.pLabel298.Size = new System.Drawing.Size(102, 16);
			this.pLabel298.TabIndex = 194;
			this.pLabel298.Text = "ÁFA kulcs";
			this.pLabel298.UseCompatibleTextRendering = true;
			// 
			// pMultiColumnCombo19
			// 
			this.pMultiColumnCombo19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pMultiColumnCombo19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pMultiColumnCombo19.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo19.columnNames")));
			this.pMultiColumnCombo19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pMultiColumnCombo19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pMultiColumnCombo19.FormattingEnabled = true;
			this.pMultiColumnCombo19.Location = new System.Drawing.Point(15, 187);
			this.pMultiColumnCombo19.Name = "pMultiColumnCombo19";
			this.pMultiColumnCombo19.Size = new System.Drawing.Size(299, 23);
			this.pMultiColumnCombo19.TabIndex = 6;
			// 
			// pLabel299
			// 
			this.pLabel299.AutoSize = true;
			this.pLabel299.Int1 = 0;
			this.pLabel299.Location = new System.Drawing.Point(12, 167);
			this.pLabel299.Name = "pLabel299";
			this.pLabel299.pText1 = "";
			this.pLabel299.pText2 = "";
			this.pLabel299.pText3 = "";
			this.pLabel299.Size = new System.Drawing.Size(75, 19);
			this.pLabel299.TabIndex = 193;
			this.pLabel299.Text = "Kˆzˆns. tÈsz.";
			this.pLabel299.UseCompatibleTextRendering = true;
			// 
			// pMultiColumnCombo21
			// 
			this.pMultiColumnCombo21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pMultiColumnCombo21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pMultiColumnCombo21.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pMultiColumnCombo21.columnNames")));
			this.pMultiColumnCombo21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.pMultiColumnCombo21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pMultiColumnCombo21.FormattingEnabled = true;
			this.pMultiColumnCombo21.Location = new System.Drawing.Point(15, 136);
			this.pMultiColumnCombo21.Name = "pMultiColumnCombo21";
			this.pMultiColumnCombo21.Size = new System.Drawing.Size(299, 23);
			this.pMultiColumnCombo21.TabIndex = 5;
			this.pMultiColumnCombo21.SelectedValueChanged += new System.EventHandler(this.pMultiColumnCombo21_SelectedValueChanged);
			// 
			// pLabel302
			// 
			this.pLabel302.AutoSize = true;
			this.pLabel302.Int1 = 0;
			this.pLabel302.Location = new System.Drawing.Point(12, 116);
			this.pLabel302.Name = "pLabel302";
			this.pLabel302.pText1 = "";
			this.pLabel302.pText2 = "";
			this.pLabel302.pText3 = "";
			this.pLabel302.Size = new System.Drawing.Size(92, 19);
			this.pLabel302.TabIndex = 192;
			this.pLabel302.Text = "SzervezÈs t·rsa";
			this.pLabel302.UseCompatibleTextRendering = true;
			// 
			// pTimePicker1
			// 
			this.pTimePicker1.Location = new System.Drawing.Point(678, 188);
			this.pTimePicker1.Name = "pTimePicker1";
			this.pTimePicker1.Size = new System.Drawing.Size(57, 22);
			this.pTimePicker1.TabIndex = 10;
			this.pTimePicker1.Value = -1;
			// 
			// dtpTimeBegin
			// 
			this.dtpTimeBegin.Location = new System.Drawing.Point(466, 188);
			this.dtpTimeBegin.Name = "dtpTimeBegin";
			this.dtpTimeBegin.Size = new System.Drawing.Size(57, 22);
			this.dtpTimeBegin.TabIndex = 8;
			this.dtpTimeBegin.Value = -1;
			// 
			// dtpDateEnd
			// 
			this.dtpDateEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateEnd.Location = new System.Drawing.Point(562, 188);
			this.dtpDateEnd.Name = "dtpDateEnd";
			this.dtpDateEnd.Size = new System.Drawing.Size(110, 22);
			this.dtpDateEnd.TabIndex = 9;
			this.dtpDateEnd.UseShortTimeFormat = false;
			this.dtpDateEnd.Value = -1;
			// 
			// pLabel311
			// 
			this.pLabel311.AutoSize = true;
			this.pLabel311.Int1 = 0;
			this.pLabel311.Location = new System.Drawing.Point(562, 168);
			this.pLabel311.Name = "pLabel311";
			this.pLabel311.pText1 = "";
			this.pLabel311.pText2 = "";
			this.pLabel311.pText3 = "";
			this.pLabel311.Size = new System.Drawing.Size(62, 19);
			this.pLabel311.TabIndex = 191;
			this.pLabel311.Text = "IndulÛ idı";
			this.pLabel311.UseCompatibleTextRendering = true;
			// 
			// dtpDateBegin
			// 
			this.dtpDateBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDateBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDateBegin.Location = new System.Drawing.Point(350, 188);
			this.dtpDateBegin.Name = "dtpDateBegin";
			this.dtpDateBegin.Size = new System.Drawing.Size(110, 22);
			this.dtpDateBegin.TabIndex = 7;
			this.dtpDateBegin.UseShortTimeFormat = false;
			this.dtpDateBegin.Value = -1;
			// 
			// pLabel313
			// 
			this.pLabel313.AutoSize = true;
			this.pLabel313.Int1 = 0;
			this.pLabel313.Location = new System.Drawing.Point(350, 168);
			this.pLabel313.Name = "pLabel313";
			this.pLabel313.pText1 = "";
			this.pLabel313.pText2 = "";
			this.pLabel313.pText3 = "";
			this.pLabel313.Size = new System.Drawing.Size(66, 19);
			this.pLabel313.TabIndex = 188;
			this.pLabel313.Text = "KezdÈs ideje";
			this.pLabel313.UseCompatibleTextRendering = true;
			// 
			// pTextBox40
			// 
			this.pTextBox40.BackColor = System.Drawing.Color.White;
			this.pTextBox40.DefaultValue = double.NaN;
			this.pTextBox40.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox40.Location = new System.Drawing.Point(291, 30);
			this.pTextBox40.MaxLength = 255;
			this.pTextBox40.Name = "pTextBox40";
			this.pTextBox40.pColor = System.Drawing.Color.White;
			this.pTextBox40.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox40.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox40.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox40.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox40.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox40.pText1 = "";
			this.pTextBox40.pText2 = "";
			this.pTextBox40.pText3 = "";
			this.pTextBox40.pType = TEditType.etText;
			this.pTextBox40.Size = new System.Drawing.Size(388, 22);
			this.pTextBox40.TabIndex = 2;
			this.pTextBox40.Value = "";
			// 
			// pLabel318
			// 
			this.pLabel318.AutoSize = true;
			this.pLabel318.Int1 = 0;
			this.pLabel318.Location = new System.Drawing.Point(291, 8);
			this.pLabel318.Name = "pLabel318";
			this.pLabel318.pText1 = "";
			this.pLabel318.pText2 = "";
			this.pLabel318.pText3 = "";
			this.pLabel318.Size = new System.Drawing.Size(72, 19);
			this.pLabel318.TabIndex = 177;
			this.pLabel318.Text = "Esemeny neve";
			this.pLabel318.UseCompatibleTextRendering = true;
			// 
			// ucNoSeries2
			// 
			this.ucNoSeries2.Location = new System.Drawing.Point(15, 12);
			this.ucNoSeries2.Name = "ucNoSeries2";
			this.ucNoSeries2.Size = new System.Drawing.Size(155, 42);
			this.ucNoSeries2.TabIndex = 0;
			// 
			// pButton3
			// 
			this.pButton3.Dock = System.Windows.Forms.DockStyle.Right;
			this.pButton3.Location = new System.Drawing.Point(145, 0);
			this.pButton3.Name = "pButton3";
			this.pButton3.Size = new System.Drawing.Size(143, 28);
			this.pButton3.TabIndex = 9;
			this.pButton3.Text = "K›puz·s";
			this.pButton3.UseVisualStyleBackColor = true;
			this.pButton3.Click += new System.EventHandler(this.pButton3_Click);
			// 
			// pButton5
			// 
			this.pButton5.Dock = System.Windows.Forms.DockStyle.Right;
			this.pButton5.Location = new System.Drawing.Point(392, 0);
			this.pButton5.Name = "pButton5";
			this.pButton5.Size = new System.Drawing.Size(143, 28);
			this.pButton5.TabIndex = 8;
			this.pButton5.Text = "SzÁtbont·s";
			this.pButton5.UseVisualStyleBackColor = true;
			this.pButton5.Click += new System.EventHandler(this.pButton1_Click);
			// 
			// pButton2
			// 
			this.pButton2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pButton2.Location = new System.Drawing.Point(288, 0);
			this.pButton2.Name = "pButton2";
			this.pButton2.Size = new System.Drawing.Size(104, 28);
			this.pButton2.TabIndex = 7;
			this.pButton2.Text = "Mentes";
			this.pButton2.UseVisualStyleBackColor = true;
			this.pButton2.Click += new System.EventHandler(this.pButton2_Click);
			// 
			// pTextBox27
			// 
			this.pTextBox27.BackColor = System.Drawing.Color.White;
			this.pTextBox27.DefaultValue = double.NaN;
			this.pTextBox27.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox27.Location = new System.Drawing.Point(406, 380);
			this.pTextBox27.Name = "pTextBox27";
			this.pTextBox27.pColor = System.Drawing.Color.White;
			this.pTextBox27.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox27.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox27.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox27.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox27.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox27.pText1 = "";
			this.pTextBox27.pText2 = "";
			this.pTextBox27.pText3 = "";
			this.pTextBox27.pType = TEditType.etText;
			this.pTextBox27.Size = new System.Drawing.Size(385, 22);
			this.pTextBox27.TabIndex = 21;
			this.pTextBox27.Value = "";
			// 
			// pLabel329
			// 
			this.pLabel329.AutoSize = true;
			this.pLabel329.Int1 = 0;
			this.pLabel329.Location = new System.Drawing.Point(406, 362);
			this.pLabel329.Name = "pLabel329";
			this.pLabel329.pText1 = "";
			this.pLabel329.pText2 = "";
			this.pLabel329.pText3 = "";
			this.pLabel329.Size = new System.Drawing.Size(147, 19);
			this.pLabel329.TabIndex = 216;
			this.pLabel329.Text = "FogÈsi felelıs tel. szama";
			this.pLabel329.UseCompatibleTextRendering = true;
			// 
			// pTextBox30
			// 
			this.pTextBox30.BackColor = System.Drawing.Color.White;
			this.pTextBox30.DefaultValue = double.NaN;
			this.pTextBox30.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox30.Location = new System.Drawing.Point(15, 380);
			this.pTextBox30.Name = "pTextBox30";
			this.pTextBox30.pColor = System.Drawing.Color.White;
			this.pTextBox30.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox30.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox30.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox30.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox30.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox30.pText1 = "";
			this.pTextBox30.pText2 = "";
			this.pTextBox30.pText3 = "";
			this.pTextBox30.pType = TEditType.etText;
			this.pTextBox30.Size = new System.Drawing.Size(385, 22);
			this.pTextBox30.TabIndex = 20;
			this.pTextBox30.Value = "";
			// 
			// pLabel330
			// 
			this.pLabel330.AutoSize = true;
			this.pLabel330.Int1 = 0;
			this.pLabel330.Location = new System.Drawing.Point(15, 362);
			this.pLabel330.Name = "pLabel330";
			this.pLabel330.pText1 = "";
			this.pLabel330.pText2 = "";
			this.pLabel330.pText3 = "";
			this.pLabel330.Size = new System.Drawing.Size(119, 19);
			this.pLabel330.TabIndex = 215;
			this.pLabel330.Text = "SzervezÈs tel. szama";
			this.pLabel330.UseCompatibleTextRendering = true;
			// 
			// pTextBox31
			// 
			this.pTextBox31.BackColor = System.Drawing.Color.White;
			this.pTextBox31.DefaultValue = double.NaN;
			this.pTextBox31.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox31.Location = new System.Drawing.Point(406, 335);
			this.pTextBox31.Name = "pTextBox31";
			this.pTextBox31.pColor = System.Drawing.Color.White;
			this.pTextBox31.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox31.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox31.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox31.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox31.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox31.pText1 = "";
			this.pTextBox31.pText2 = "";
			this.pTextBox31.pText3 = "";
			this.pTextBox31.pType = TEditType.etText;
			this.pTextBox31.Size = new System.Drawing.Size(385, 22);
			this.pTextBox31.TabIndex = 19;
			this.pTextBox31.Value = "";
			// 
			// pLabel331
			// 
			this.pLabel331.AutoSize = true;
			this.pLabel331.Int1 = 0;
			this.pLabel331.Location = new System.Drawing.Point(406, 317);
			this.pLabel331.Name = "pLabel331";
			this.pLabel331.pText1 = "";
			this.pLabel331.pText2 = "";
			this.pLabel331.pText3 = "";
			this.pLabel331.Size = new System.Drawing.Size(97, 19);
			this.pLabel331.TabIndex = 214;
			this.pLabel331.Text = "FogÈsi felelıs";
			this.pLabel331.UseCompatibleTextRendering = true;
			// 
			// pTextBox32
			// 
			this.pTextBox32.BackColor = System.Drawing.Color.White;
			this.pTextBox32.DefaultValue = double.NaN;
			this.pTextBox32.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox32.Location = new System.Drawing.Point(15, 335);
			this.pTextBox32.Name = "pTextBox32";
			this.pTextBox32.pColor = System.Drawing.Color.White;
			this.pTextBox32.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox32.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox32.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox32.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox32.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox32.pText1 = "";
			this.pTextBox32.pText2 = "";
			this.pTextBox32.pText3 = "";
			this.pTextBox32.pType = TEditType.etText;
			this.pTextBox32.Size = new System.Drawing.Size(385, 22);
			this.pTextBox32.TabIndex = 18;
			this.pTextBox32.Value = "";
			// 
			// pLabel332
			// 
			this.pLabel332.AutoSize = true;
			this.pLabel332.Int1 = 0;
			this.pLabel332.Location = new System.Drawing.Point(15, 317);
			this.pLabel332.Name = "pLabel332";
			this.pLabel332.pText1 = "";
			this.pLabel332.pText2 = "";
			this.pLabel332.pText3 = "";
			this.pLabel332.Size = new System.Drawing.Size(70, 19);
			this.pLabel332.TabIndex = 213;
			this.pLabel332.Text = "SzervezÈs";
			this.pLabel332.UseCompatibleTextRendering = true;
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.pTextBox25);
			this.pPanel4.Controls.Add(this.pToolButton7);
			this.pPanel4.Controls.Add(this.pToolButton6);
			this.pPanel4.Controls.Add(this.pToolButton3);
			this.pPanel4.Controls.Add(this.ucNoSeries2);
			this.pPanel4.Controls.Add(this.pTextBox27);
			this.pPanel4.Controls.Add(this.pLabel318);
			this.pPanel4.Controls.Add(this.pLabel329);
			this.pPanel4.Controls.Add(this.pTextBox40);
			this.pPanel4.Controls.Add(this.pTextBox30);
			this.pPanel4.Controls.Add(this.pLabel313);
			this.pPanel4.Controls.Add(this.pLabel330);
			this.pPanel4.Controls.Add(this.dtpDateBegin);
			this.pPanel4.Controls.Add(this.pTextBox31);
			this.pPanel4.Controls.Add(this.pLabel311);
			this.pPanel4.Controls.Add(this.pLabel331);
			this.pPanel4.Controls.Add(this.dtpDateEnd);
			this.pPanel4.Controls.Add(this.pTextBox32);
			this.pPanel4.Controls.Add(this.dtpTimeBegin);
			this.pPanel4.Controls.Add(this.pLabel332);
			this.pPanel4.Controls.Add(this.pTimePicker1);
			this.pPanel4.Controls.Add(this.pToolButton8);
			this.pPanel4.Controls.Add(this.pLabel302);
			this.pPanel4.Controls.Add(this.pLabel54);
			this.pPanel4.Controls.Add(this.pMultiColumnCombo21);
			this.pPanel4.Controls.Add(this.pMultiColumnCombo13);
			this.pPanel4.Controls.Add(this.pLabel299);
			this.pPanel4.Controls.Add(this.pLabel55);
			this.pPanel4.Controls.Add(this.pMultiColumnCombo19);
			this.pPanel4.Controls.Add(this.pMultiColumnCombo14);
			this.pPanel4.Controls.Add(this.pLabel298);
			this.pPanel4.Controls.Add(this.dtpDate);
			this.pPanel4.Controls.Add(this.cbxVatKeys);
			this.pPanel4.Controls.Add(this.pLabel272);
			this.pPanel4.Controls.Add(this.pLabel297);
			this.pPanel4.Controls.Add(this.pLabel275);
			this.pPanel4.Controls.Add(this.pLabel296);
			this.pPanel4.Controls.Add(this.pTextBoxNumber6);
			this.pPanel4.Controls.Add(this.cbxResponsable);
			this.pPanel4.Controls.Add(this.pLabel284);
			this.pPanel4.Controls.Add(this.pComboBox11);
			this.pPanel4.Controls.Add(this.pTextBox29);
			this.pPanel4.Controls.Add(this.pLabel289);
			this.pPanel4.Controls.Add(this.pLabel285);
			this.pPanel4.Controls.Add(this.pLabel288);
			this.pPanel4.Controls.Add(this.pLabel286);
			this.pPanel4.Controls.Add(this.pComboBox1);
			this.pPanel4.Controls.Add(this.pLabel287);
			this.pPanel4.Controls.Add(this.cbxContr_Location);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel4.Location = new System.Drawing.Point(0, 0);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(1066, 408);
			this.pPanel4.TabIndex = 0;
			// 
			// pToolButton7
			// 
			this.pToolButton7.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton7.Checked = false;
			this.pToolButton7.Down = false;
			this.pToolButton7.FlatAppearance.BorderSize = 0;
			this.pToolButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton7.FormNameToStart = "";
			this.pToolButton7.Image = global::daltavo.Properties.Resources.document_add;
			this.pToolButton7.Location = new System.Drawing.Point(318, 186);
			this.pToolButton7.Name = "pToolButton7";
			this.pToolButton7.RightName = "";
			this.pToolButton7.Size = new System.Drawing.Size(22, 22);
			this.pToolButton7.TabIndex = 219;
			this.pToolButton7.UseVisualStyleBackColor = false;
			this.pToolButton7.Click += new System.EventHandler(this.pToolButton_Button_Click);
			// 
			// pToolButton6
			// 
			this.pToolButton6.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton6.Checked = false;
			this.pToolButton6.Down = false;
			this.pToolButton6.FlatAppearance.BorderSize = 0;
			this.pToolButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton6.FormNameToStart = "";
			this.pToolButton6.Image = global::daltavo.Properties.Resources.document_add;
			this.pToolButton6.Location = new System.Drawing.Point(318, 135);
			this.pToolButton6.Name = "pToolButton6";
			this.pToolButton6.RightName = "";
			this.pToolButton6.Size = new System.Drawing.Size(22, 22);
			this.pToolButton6.TabIndex = 218;
			this.pToolButton6.UseVisualStyleBackColor = false;
			this.pToolButton6.Click += new System.EventHandler(this.pToolButton_Button_Click);
			// 
			// pToolButton3
			// 
			this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton3.Checked = false;
			this.pToolButton3.Down = false;
			this.pToolButton3.FlatAppearance.BorderSize = 0;
			this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton3.FormNameToStart = "";
			this.pToolButton3.Image = global::daltavo.Properties.Resources.document_add;
			this.pToolButton3.Location = new System.Drawing.Point(318, 83);
			this.pToolButton3.Name = "pToolButton3";
			this.pToolButton3.RightName = "";
			this.pToolButton3.Size = new System.Drawing.Size(22, 22);
			this.pToolButton3.TabIndex = 217;
			this.pToolButton3.UseVisualStyleBackColor = false;
			this.pToolButton3.Click += new System.EventHandler(this.pToolButton3_Click);
			// 
			// pPanel5
			// 
			this.pPanel5.Controls.Add(this.pPanel2);
			this.pPanel5.Controls.Add(this.pPanel7);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(0, 408);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(1066, 216);
			this.pPanel5.TabIndex = 218;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.pDBGridViewSimple1);
			this.pPanel2.Controls.Add(this.toolStrip2);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(0, 0);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(1066, 195);
			this.pPanel2.TabIndex = 163;
			// 
			// pDBGridViewSimple1
			// 
			this.pDBGridViewSimple1.AllowUserToAddRows = false;
			this.pDBGridViewSimple1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSimple1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.pDBGridViewSimple1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pDBGridViewSimple1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumn1,
            this.DataGridViewImageColumn1,
            this.pDBGridViewCol_Lin_Post_Time,
            this.pTextBoxColumn17,
            this.pTextBoxColumn18,
            this.pTextBoxColumn19,
            this.pTextBoxColumn20,
            this.pTextBoxColumn21,
            this.DataGridViewTextBoxColumn8,
            this.DataGridViewTextBoxColumn9});
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSimple1.DefaultCellStyle = dataGridViewCellStyle14;
			this.pDBGridViewSimple1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDBGridViewSimple1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.pDBGridViewSimple1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSimple1.HiddenFields")));
			this.pDBGridViewSimple1.Language = null;
			this.pDBGridViewSimple1.Location = new System.Drawing.Point(0, 31);
			this.pDBGridViewSimple1.Name = "pDBGridViewSimple1";
			this.pDBGridViewSimple1.NormalBackColor = System.Drawing.Color.White;
			this.pDBGridViewSimple1.NormalColor = System.Drawing.Color.Black;
			this.pDBGridViewSimple1.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.pDBGridViewSimple1.ReadOnlyColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pDBGridViewSimple1.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.pDBGridViewSimple1.RowHeadersWidth = 25;
			this.pDBGridViewSimple1.Size = new System.Drawing.Size(1066, 164);
			this.pDBGridViewSimple1.TabIndex = 1;
			this.pDBGridViewSimple1.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
			this.pDBGridViewSimple1.TitleGradientStart = System.Drawing.Color.LightBlue;
			this.pDBGridViewSimple1.WrapTitle = false;
			this.pDBGridViewSimple1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.pDBGridViewSimple1_CellBeginEdit);
			this.pDBGridViewSimple1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSimple1_CellContentClick);
			this.pDBGridViewSimple1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSimple1_CellEndEdit);
			// 
			// DataGridViewTextBoxColumn1
			// 
			this.DataGridViewTextBoxColumn1.HeaderText = "Id";
			this.DataGridViewTextBoxColumn1.Name = "Id";
			this.DataGridViewTextBoxColumn1.Visible = false;
			// 
			// DataGridViewImageColumn1
			// 
			this.DataGridViewImageColumn1.HeaderText = "";
			this.DataGridViewImageColumn1.Image = global::daltavo.Properties.Resources.Edit_new;
			this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
			this.DataGridViewImageColumn1.Width = 25;
			// 
			// pDBGridViewCol_Lin_Post_Time
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.pDBGridViewCol_Lin_Post_Time.DefaultCellStyle = dataGridViewCellStyle16;
			this.pDBGridViewCol_Lin_Post_Time.HeaderText = "Megnevez√©s";
			this.pDBGridViewCol_Lin_Post_Time.Name = "pDBGridViewCol_Lin_Post_Time";
			this.pDBGridViewCol_Lin_Post_Time.ReadOnly = true;
			this.pDBGridViewCol_Lin_Post_Time.Width = 300;
			// 
			// pTextBoxColumn17
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
			this.pTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle17;
			this.pTextBoxColumn17.HeaderText = "VAT k√≥d";
			this.pTextBoxColumn17.Name = "pDBGridViewColLin_Price";
			// 
			// pTextBoxColumn18
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
			this.pTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle18;
			this.pTextBoxColumn18.HeaderText = "Mennyis√©g";
			this.pTextBoxColumn18.Name = "pDBGridViewCol_Lin_Cus_Num";
			this.pTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.pTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.pTextBoxColumn18.Width = 75;
			// 
			// pTextBoxColumn19
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
			this.pTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle19;
			this.pTextBoxColumn19.HeaderText = "Egy. ·r";
			this.pTextBoxColumn19.Name = "pDBGridViewCol_Lin_Email";
			this.pTextBoxColumn19.Width = 75;
			// 
			// pTextBoxColumn20
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
			this.pTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle20;
			this.pTextBoxColumn20.HeaderText = "Kedvezm√©ny";
			this.pTextBoxColumn20.Name = "pDBGridViewCol_Lin_Phone";
			this.pTextBoxColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.pTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.pTextBoxColumn20.Width = 75;
			// 
			// pTextBoxColumn21
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
			this.pTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle21;
			this.pTextBoxColumn21.HeaderText = "Nett√≥";
			this.pTextBoxColumn21.Name = "pDBGridViewCol_Lin_Vat_key";
			this.pTextBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.pTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DataGridViewTextBoxColumn8
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle22;
			this.DataGridViewTextBoxColumn8.HeaderText = "DataGridViewTextBoxColumn8";
			this.DataGridViewTextBoxColumn8.Name = "DataGridViewTextBoxColumn8";
			this.DataGridViewTextBoxColumn8.ReadOnly = true;
			// 
			// DataGridViewTextBoxColumn9
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle23;
			this.DataGridViewTextBoxColumn9.HeaderText = "DataGridViewTextBoxColumn9";
			this.DataGridViewTextBoxColumn9.Name = "DataGridViewTextBoxColumn9";
			this.DataGridViewTextBoxColumn9.ReadOnly = true;
			// 
			// toolStrip2
			// 
			this.toolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.toolStripButton4});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip2.Size = new System.Drawing.Size(1066, 31);
			this.toolStrip2.TabIndex = 0;
			this.toolStrip2.Text = "toolStrip10";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton3.Size = new System.Drawing.Size(71, 20);
			this.toolStripButton3.Text = "Fejs√©g";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton1.Size = new System.Drawing.Size(80, 20);
			this.toolStripButton1.Text = "Eredm√©ny";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolStripButton4.Size = new System.Drawing.Size(86, 20);
			this.toolStripButton4.Text = "Befizet√©s";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// pPanel7
			// 
			this.pPanel7.Controls.Add(this.tableLayoutPanel2);
			this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel7.Location = new System.Drawing.Point(0, 195);
			this.pPanel7.Name = "pPanel7";
			this.pPanel7.Size = new System.Drawing.Size(1066, 21);
			this.pPanel7.TabIndex = 165;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.pLabel228, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.pLabel230, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.pLabel232, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.pLabel234, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.pLabel244, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.pLabel245, 5, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1066, 21);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// pLabel228
			// 
			this.pLabel228.AutoSize = true;
			this.pLabel228.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel228.Int1 = 0;
			this.pLabel228.Location = new System.Drawing.Point(3, 0);
			this.pLabel228.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel228.Name = "pLabel228";
			this.pLabel228.pText1 = "";
			this.pLabel228.pText2 = "";
			this.pLabel228.pText3 = "";
			this.pLabel228.Size = new System.Drawing.Size(89, 21);
			this.pLabel228.TabIndex = 0;
			this.pLabel228.Text = "VAT k√≥d";
			this.pLabel228.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel228.UseCompatibleTextRendering = true;
			// 
			// pLabel230
			// 
			this.pLabel230.AutoSize = true;
			this.pLabel230.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel230.Int1 = 0;
			this.pLabel230.Location = new System.Drawing.Point(105, 0);
			this.pLabel230.Name = "pLabel230";
			this.pLabel230.pText1 = "";
			this.pLabel230.pText2 = "";
			this.pLabel230.pText3 = "";
			this.pLabel230.Size = new System.Drawing.Size(54, 21);
			this.pLabel230.TabIndex = 1;
			this.pLabel230.Text = "pLabel275";
			this.pLabel230.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel230.UseCompatibleTextRendering = true;
			// 
			// pLabel232
			// 
			this.pLabel232.AutoSize = true;
			this.pLabel232.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel232.Int1 = 0;
			this.pLabel232.Location = new System.Drawing.Point(165, 0);
			this.pLabel232.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel232.Name = "pLabel232";
			this.pLabel232.pText1 = "";
			this.pLabel232.pText2 = "";
			this.pLabel232.pText3 = "";
			this.pLabel232.Size = new System.Drawing.Size(72, 21);
			this.pLabel232.TabIndex = 2;
			this.pLabel232.Text = "DataGridViewTextBoxColumn8";
			this.pLabel232.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel232.UseCompatibleTextRendering = true;
			// 
			// pLabel234
			// 
			this.pLabel234.AutoSize = true;
			this.pLabel234.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel234.Int1 = 0;
			this.pLabel234.Location = new System.Drawing.Point(250, 0);
			this.pLabel234.Name = "pLabel234";
			this.pLabel234.pText1 = "";
			this.pLabel234.pText2 = "";
			this.pLabel234.pText3 = "";
			this.pLabel234.Size = new System.Drawing.Size(54, 21);
			this.pLabel234.TabIndex = 3;
			this.pLabel234.Text = "pLabel298";
			this.pLabel234.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel234.UseCompatibleTextRendering = true;
			// 
			// pLabel244
			// 
			this.pLabel244.AutoSize = true;
			this.pLabel244.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel244.Int1 = 0;
			this.pLabel244.Location = new System.Drawing.Point(310, 0);
			this.pLabel244.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
			this.pLabel244.Name = "pLabel244";
			this.pLabel244.pText1 = "";
			this.pLabel244.pText2 = "";
			this.pLabel244.pText3 = "";
			this.pLabel244.Size = new System.Drawing.Size(63, 21);
			this.pLabel244.TabIndex = 4;
			this.pLabel244.Text = "Kedvezm√©ny";
			this.pLabel244.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel244.UseCompatibleTextRendering = true;
			// 
			// pLabel245
			// 
			this.pLabel245.AutoSize = true;
			this.pLabel245.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel245.Int1 = 0;
			this.pLabel245.Location = new System.Drawing.Point(386, 0);
			this.pLabel245.Name = "pLabel245";
			this.pLabel245.pText1 = "";
			this.pLabel245.pText2 = "";
			this.pLabel245.pText3 = "";
			this.pLabel245.Size = new System.Drawing.Size(677, 21);
			this.pLabel245.TabIndex = 5;
			this.pLabel245.Text = "pLabel55";
			this.pLabel245.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel245.UseCompatibleTextRendering = true;
			// 
			// pPanel6
			// 
			this.pPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel6.AutoSize = true;
			this.pPanel6.BackColor = System.Drawing.Color.Transparent;
			this.pPanel6.Controls.Add(this.pButton4);
			this.pPanel6.Controls.Add(this.pButton3);
			this.pPanel6.Controls.Add(this.pButton2);
			this.pPanel6.Controls.Add(this.pButton5);
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel6.Location = new System.Drawing.Point(315, 4);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size(535, 28);
			this.pPanel6.TabIndex = 10;
			// 
			// pButton4
			// 
			this.pButton4.Dock = System.Windows.Forms.DockStyle.Right;
			this.pButton4.Location = new System.Drawing.Point(2, 0);
			this.pButton4.Name = "pButton4";
			this.pButton4.Size = new System.Drawing.Size(143, 28);
			this.pButton4.TabIndex = 10;
			this.pButton4.Text = "T√∂rl√©s";
			this.pButton4.UseVisualStyleBackColor = true;
			this.pButton4.Click += new System.EventHandler(this.toolStripButton5OnClick);
			// 
			// dlgHavsBanquet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1066, 660);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel5);
			this.Controls.Add(this.pPanel4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgHavsBanquet";
			this.SaveSettings = true;
			this.Text = "dlgHavsBanquet";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgHavsBanquetOnFormClosing);
			this.Load += new System.EventHandler(this.dlgHavsBanquetOnLoad);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel4, 0);
			this.Controls.SetChildIndex(this.pPanel5, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel1.PerformLayout();
			this.pPanel3.ResumeLayout(false);
			this.pPanel4.ResumeLayout(false);
			this.pPanel4.PerformLayout();
			this.pPanel5.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			this.pPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSimple1)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.pPanel7.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.pPanel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
