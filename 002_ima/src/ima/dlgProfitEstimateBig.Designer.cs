namespace ima
{
    partial class dlgProfitEstimateBig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgProfitEstimateBig));
            this.chtChart = new ima.UserControls.ucChart();
            this.cbxChartType = new pComponents.pComboBox();
            this.chbXZoom = new pComponents.pCheckBox();
            this.pnlChart = new pComponents.pPanel();
            this.pnlChartOptions = new pComponents.pPanel();
            this.lbChartType = new pComponents.pLabel();
            this.chbAccumulatedBalance = new pComponents.pCheckBox();
            this.chbRealExpense = new pComponents.pCheckBox();
            this.chbYZoom = new pComponents.pCheckBox();
            this.chbExpectedIncome = new pComponents.pCheckBox();
            this.chbExpectedExpense = new pComponents.pCheckBox();
            this.chbRealIncome = new pComponents.pCheckBox();
            this.chbIncome = new pComponents.pCheckBox();
            this.chbBalance = new pComponents.pCheckBox();
            this.chbExpense = new pComponents.pCheckBox();
            this.pnlTabs = new pComponents.pTabControl();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.tabData = new System.Windows.Forms.TabPage();
            this.lbLeftMenu1 = new pComponents.pLabel();
            this.lbLeftMenu2 = new pComponents.pLabel();
            this.pnlData = new pComponents.pPanel();
            this.tbBal = new pComponents.pLabel();
            this.lbBalance = new pComponents.pLabel();
            this.tbE = new pComponents.pLabel();
            this.lbExpense = new pComponents.pLabel();
            this.tbI = new pComponents.pLabel();
            this.lbIncome = new pComponents.pLabel();
            this.tbEE = new pComponents.pLabel();
            this.lbExpectedExpense = new pComponents.pLabel();
            this.tbEI = new pComponents.pLabel();
            this.lbExpectedIncome = new pComponents.pLabel();
            this.tbRE = new pComponents.pLabel();
            this.lbRealExpense = new pComponents.pLabel();
            this.tbRI = new pComponents.pLabel();
            this.lbRealIncome = new pComponents.pLabel();
            this.lbTotals = new pComponents.pLabel();
            this.dbgEstimates = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlChartOptions.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.tabData.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgEstimates)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.lbLeftMenu1);
            this.pnlLeftMenu.Controls.Add(this.lbLeftMenu2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 552);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lbLeftMenu2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lbLeftMenu1, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(703, 66);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pnlTabs);
            this.pnlCenter.Location = new System.Drawing.Point(200, 0);
            this.pnlCenter.Size = new System.Drawing.Size(1007, 550);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 418);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 552);
            this.pPanel1.Size = new System.Drawing.Size(1207, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31295);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(997, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // chtChart
            // 
            this.chtChart.BackColor = System.Drawing.Color.White;
            this.chtChart.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            this.chtChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtChart.Location = new System.Drawing.Point(0, 0);
            this.chtChart.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079384);
            this.chtChart.Padding = new System.Windows.Forms.Padding(3);
            this.chtChart.Palette = new System.Drawing.Color[] {
        System.Drawing.Color.SteelBlue,
        System.Drawing.Color.FromArgb(243, 134, 48),
        System.Drawing.Color.FromArgb(224, 228, 204),
        System.Drawing.Color.FromArgb(105, 210, 231),
        System.Drawing.Color.FromArgb(250, 105, 0),
        System.Drawing.Color.FromArgb(167, 219, 216)};
            this.chtChart.Size = new System.Drawing.Size(993, 416);
            this.chtChart.TabIndex = 1;
            // 
            // cbxChartType
            // 
            this.cbxChartType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxChartType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxChartType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChartType.FormattingEnabled = true;
            this.cbxChartType.Location = new System.Drawing.Point(11, 30);
            this.cbxChartType.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079403);
            this.cbxChartType.Size = new System.Drawing.Size(157, 22);
            this.cbxChartType.TabIndex = 10;
            this.cbxChartType.TranslateIt = false;
            this.cbxChartType.SelectedIndexChanged += new System.EventHandler(this.cbxChartType_SelectedIndexChanged);
            // 
            // chbXZoom
            // 
            this.chbXZoom.AllowDrop = true;
            this.chbXZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbXZoom.Checked = true;
            this.chbXZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbXZoom.Location = new System.Drawing.Point(183, 14);
            this.chbXZoom.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079428);
            this.chbXZoom.Size = new System.Drawing.Size(160, 19);
            this.chbXZoom.TabIndex = 3;
            this.chbXZoom.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079445);
            this.chbXZoom.UseVisualStyleBackColor = true;
            this.chbXZoom.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // pnlChart
            // 
            this.pnlChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlChart.Controls.Add(this.chtChart);
            this.pnlChart.Controls.Add(this.pnlChartOptions);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlChart.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlChart.Location = new System.Drawing.Point(3, 3);
            this.pnlChart.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
            this.pnlChart.Size = new System.Drawing.Size(993, 516);
            this.pnlChart.TabIndex = 2;
            // 
            // pnlChartOptions
            // 
            this.pnlChartOptions.Controls.Add(this.lbChartType);
            this.pnlChartOptions.Controls.Add(this.chbAccumulatedBalance);
            this.pnlChartOptions.Controls.Add(this.chbRealExpense);
            this.pnlChartOptions.Controls.Add(this.cbxChartType);
            this.pnlChartOptions.Controls.Add(this.chbYZoom);
            this.pnlChartOptions.Controls.Add(this.chbExpectedIncome);
            this.pnlChartOptions.Controls.Add(this.chbXZoom);
            this.pnlChartOptions.Controls.Add(this.chbExpectedExpense);
            this.pnlChartOptions.Controls.Add(this.chbRealIncome);
            this.pnlChartOptions.Controls.Add(this.chbIncome);
            this.pnlChartOptions.Controls.Add(this.chbBalance);
            this.pnlChartOptions.Controls.Add(this.chbExpense);
            this.pnlChartOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlChartOptions.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlChartOptions.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlChartOptions.Location = new System.Drawing.Point(0, 416);
            this.pnlChartOptions.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
            this.pnlChartOptions.Size = new System.Drawing.Size(993, 100);
            this.pnlChartOptions.TabIndex = 12;
            // 
            // lbChartType
            // 
            this.lbChartType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbChartType.AutoSize = true;
            this.lbChartType.Int1 = 0;
            this.lbChartType.Location = new System.Drawing.Point(12, 10);
            this.lbChartType.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
            this.lbChartType.pText1 = "";
            this.lbChartType.pText2 = "";
            this.lbChartType.pText3 = "";
            this.lbChartType.Size = new System.Drawing.Size(31, 19);
            this.lbChartType.TabIndex = 1;
            this.lbChartType.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303782);
            this.lbChartType.UseCompatibleTextRendering = true;
            // 
            // chbAccumulatedBalance
            // 
            this.chbAccumulatedBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbAccumulatedBalance.Location = new System.Drawing.Point(827, 35);
            this.chbAccumulatedBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(354571);
            this.chbAccumulatedBalance.Size = new System.Drawing.Size(137, 19);
            this.chbAccumulatedBalance.TabIndex = 11;
            this.chbAccumulatedBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(349088);
            this.chbAccumulatedBalance.UseVisualStyleBackColor = true;
            this.chbAccumulatedBalance.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbRealExpense
            // 
            this.chbRealExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbRealExpense.Location = new System.Drawing.Point(392, 34);
            this.chbRealExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148222);
            this.chbRealExpense.Size = new System.Drawing.Size(132, 19);
            this.chbRealExpense.TabIndex = 4;
            this.chbRealExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148087);
            this.chbRealExpense.UseVisualStyleBackColor = true;
            this.chbRealExpense.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbYZoom
            // 
            this.chbYZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbYZoom.Location = new System.Drawing.Point(183, 38);
            this.chbYZoom.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079464);
            this.chbYZoom.Size = new System.Drawing.Size(160, 19);
            this.chbYZoom.TabIndex = 4;
            this.chbYZoom.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079481);
            this.chbYZoom.UseVisualStyleBackColor = true;
            this.chbYZoom.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbExpectedIncome
            // 
            this.chbExpectedIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbExpectedIncome.Location = new System.Drawing.Point(536, 10);
            this.chbExpectedIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148251);
            this.chbExpectedIncome.Size = new System.Drawing.Size(175, 19);
            this.chbExpectedIncome.TabIndex = 5;
            this.chbExpectedIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148110);
            this.chbExpectedIncome.UseVisualStyleBackColor = true;
            this.chbExpectedIncome.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbExpectedExpense
            // 
            this.chbExpectedExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbExpectedExpense.Location = new System.Drawing.Point(536, 34);
            this.chbExpectedExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148286);
            this.chbExpectedExpense.Size = new System.Drawing.Size(175, 19);
            this.chbExpectedExpense.TabIndex = 6;
            this.chbExpectedExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148141);
            this.chbExpectedExpense.UseVisualStyleBackColor = true;
            this.chbExpectedExpense.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbRealIncome
            // 
            this.chbRealIncome.AllowDrop = true;
            this.chbRealIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbRealIncome.Location = new System.Drawing.Point(392, 10);
            this.chbRealIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148323);
            this.chbRealIncome.Size = new System.Drawing.Size(132, 19);
            this.chbRealIncome.TabIndex = 3;
            this.chbRealIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148066);
            this.chbRealIncome.UseVisualStyleBackColor = true;
            this.chbRealIncome.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbIncome
            // 
            this.chbIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbIncome.Checked = true;
            this.chbIncome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIncome.Location = new System.Drawing.Point(717, 10);
            this.chbIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2090658);
            this.chbIncome.Size = new System.Drawing.Size(104, 19);
            this.chbIncome.TabIndex = 7;
            this.chbIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259749);
            this.chbIncome.UseVisualStyleBackColor = true;
            this.chbIncome.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbBalance
            // 
            this.chbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbBalance.Checked = true;
            this.chbBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBalance.Location = new System.Drawing.Point(827, 10);
            this.chbBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148350);
            this.chbBalance.Size = new System.Drawing.Size(104, 19);
            this.chbBalance.TabIndex = 9;
            this.chbBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731);
            this.chbBalance.UseVisualStyleBackColor = true;
            this.chbBalance.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // chbExpense
            // 
            this.chbExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbExpense.Checked = true;
            this.chbExpense.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExpense.Location = new System.Drawing.Point(717, 34);
            this.chbExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148371);
            this.chbExpense.Size = new System.Drawing.Size(104, 19);
            this.chbExpense.TabIndex = 8;
            this.chbExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259762);
            this.chbExpense.UseVisualStyleBackColor = true;
            this.chbExpense.CheckedChanged += new System.EventHandler(this.Charts_CheckedChanged);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Controls.Add(this.tabChart);
            this.pnlTabs.Controls.Add(this.tabData);
            this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabs.Location = new System.Drawing.Point(0, 0);
            this.pnlTabs.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52118);
            this.pnlTabs.SelectedIndex = 0;
            this.pnlTabs.Size = new System.Drawing.Size(1007, 550);
            this.pnlTabs.TabIndex = 3;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.pnlChart);
            this.tabChart.Location = new System.Drawing.Point(4, 24);
            this.tabChart.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079500);
            this.tabChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabChart.Size = new System.Drawing.Size(999, 522);
            this.tabChart.TabIndex = 0;
            this.tabChart.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(831297);
            this.tabChart.UseVisualStyleBackColor = true;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.pnlData);
            this.tabData.Location = new System.Drawing.Point(4, 24);
            this.tabData.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079515);
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(999, 522);
            this.tabData.TabIndex = 1;
            this.tabData.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3079528);
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // lbLeftMenu1
            // 
            this.lbLeftMenu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLeftMenu1.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbLeftMenu1.Int1 = 0;
            this.lbLeftMenu1.Location = new System.Drawing.Point(12, 24);
            this.lbLeftMenu1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52031);
            this.lbLeftMenu1.pText1 = "";
            this.lbLeftMenu1.pText2 = "";
            this.lbLeftMenu1.pText3 = "";
            this.lbLeftMenu1.Size = new System.Drawing.Size(147, 15);
            this.lbLeftMenu1.TabIndex = 38;
            this.lbLeftMenu1.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.lbLeftMenu1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(831297);
            this.lbLeftMenu1.UseCompatibleTextRendering = true;
            this.lbLeftMenu1.Click += new System.EventHandler(this.lbLeftMenu1_Click);
            this.lbLeftMenu1.MouseEnter += new System.EventHandler(this.lbLeftMenu1_MouseEnter);
            this.lbLeftMenu1.MouseLeave += new System.EventHandler(this.lbLeftMenu1_MouseLeave);
            // 
            // lbLeftMenu2
            // 
            this.lbLeftMenu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLeftMenu2.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbLeftMenu2.Int1 = 0;
            this.lbLeftMenu2.Location = new System.Drawing.Point(12, 51);
            this.lbLeftMenu2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148392);
            this.lbLeftMenu2.pText1 = "";
            this.lbLeftMenu2.pText2 = "";
            this.lbLeftMenu2.pText3 = "";
            this.lbLeftMenu2.Size = new System.Drawing.Size(147, 15);
            this.lbLeftMenu2.TabIndex = 39;
            this.lbLeftMenu2.Tag = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
            this.lbLeftMenu2.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2537417);
            this.lbLeftMenu2.UseCompatibleTextRendering = true;
            this.lbLeftMenu2.Click += new System.EventHandler(this.lbLeftMenu1_Click);
            this.lbLeftMenu2.MouseEnter += new System.EventHandler(this.lbLeftMenu1_MouseEnter);
            this.lbLeftMenu2.MouseLeave += new System.EventHandler(this.lbLeftMenu1_MouseLeave);
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.tbBal);
            this.pnlData.Controls.Add(this.lbBalance);
            this.pnlData.Controls.Add(this.tbE);
            this.pnlData.Controls.Add(this.lbExpense);
            this.pnlData.Controls.Add(this.tbI);
            this.pnlData.Controls.Add(this.lbIncome);
            this.pnlData.Controls.Add(this.tbEE);
            this.pnlData.Controls.Add(this.lbExpectedExpense);
            this.pnlData.Controls.Add(this.tbEI);
            this.pnlData.Controls.Add(this.lbExpectedIncome);
            this.pnlData.Controls.Add(this.tbRE);
            this.pnlData.Controls.Add(this.lbRealExpense);
            this.pnlData.Controls.Add(this.tbRI);
            this.pnlData.Controls.Add(this.lbRealIncome);
            this.pnlData.Controls.Add(this.lbTotals);
            this.pnlData.Controls.Add(this.dbgEstimates);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlData.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlData.Location = new System.Drawing.Point(3, 3);
            this.pnlData.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
            this.pnlData.Size = new System.Drawing.Size(993, 516);
            this.pnlData.TabIndex = 31;
            // 
            // tbBal
            // 
            this.tbBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbBal.AutoSize = true;
            this.tbBal.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBal.Int1 = 0;
            this.tbBal.Location = new System.Drawing.Point(800, 490);
            this.tbBal.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148407);
            this.tbBal.pText1 = "";
            this.tbBal.pText2 = "";
            this.tbBal.pText3 = "";
            this.tbBal.Size = new System.Drawing.Size(11, 18);
            this.tbBal.TabIndex = 2;
            this.tbBal.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbBal.UseCompatibleTextRendering = true;
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbBalance.AutoSize = true;
            this.lbBalance.Int1 = 0;
            this.lbBalance.Location = new System.Drawing.Point(800, 471);
            this.lbBalance.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51783);
            this.lbBalance.pText1 = "";
            this.lbBalance.pText2 = "";
            this.lbBalance.pText3 = "";
            this.lbBalance.Size = new System.Drawing.Size(47, 19);
            this.lbBalance.TabIndex = 2;
            this.lbBalance.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170731);
            this.lbBalance.UseCompatibleTextRendering = true;
            // 
            // tbE
            // 
            this.tbE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbE.AutoSize = true;
            this.tbE.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbE.Int1 = 0;
            this.tbE.Location = new System.Drawing.Point(671, 490);
            this.tbE.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148418);
            this.tbE.pText1 = "";
            this.tbE.pText2 = "";
            this.tbE.pText3 = "";
            this.tbE.Size = new System.Drawing.Size(11, 18);
            this.tbE.TabIndex = 2;
            this.tbE.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbE.UseCompatibleTextRendering = true;
            // 
            // lbExpense
            // 
            this.lbExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbExpense.AutoSize = true;
            this.lbExpense.Int1 = 0;
            this.lbExpense.Location = new System.Drawing.Point(671, 471);
            this.lbExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21843);
            this.lbExpense.pText1 = "";
            this.lbExpense.pText2 = "";
            this.lbExpense.pText3 = "";
            this.lbExpense.Size = new System.Drawing.Size(55, 19);
            this.lbExpense.TabIndex = 2;
            this.lbExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148176);
            this.lbExpense.UseCompatibleTextRendering = true;
            // 
            // tbI
            // 
            this.tbI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbI.AutoSize = true;
            this.tbI.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbI.Int1 = 0;
            this.tbI.Location = new System.Drawing.Point(542, 490);
            this.tbI.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148425);
            this.tbI.pText1 = "";
            this.tbI.pText2 = "";
            this.tbI.pText3 = "";
            this.tbI.Size = new System.Drawing.Size(11, 18);
            this.tbI.TabIndex = 2;
            this.tbI.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbI.UseCompatibleTextRendering = true;
            // 
            // lbIncome
            // 
            this.lbIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbIncome.AutoSize = true;
            this.lbIncome.Int1 = 0;
            this.lbIncome.Location = new System.Drawing.Point(542, 471);
            this.lbIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21803);
            this.lbIncome.pText1 = "";
            this.lbIncome.pText2 = "";
            this.lbIncome.pText3 = "";
            this.lbIncome.Size = new System.Drawing.Size(45, 19);
            this.lbIncome.TabIndex = 2;
            this.lbIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(259749);
            this.lbIncome.UseCompatibleTextRendering = true;
            // 
            // tbEE
            // 
            this.tbEE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbEE.AutoSize = true;
            this.tbEE.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEE.Int1 = 0;
            this.tbEE.Location = new System.Drawing.Point(413, 490);
            this.tbEE.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148432);
            this.tbEE.pText1 = "";
            this.tbEE.pText2 = "";
            this.tbEE.pText3 = "";
            this.tbEE.Size = new System.Drawing.Size(11, 18);
            this.tbEE.TabIndex = 2;
            this.tbEE.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbEE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbEE.UseCompatibleTextRendering = true;
            // 
            // lbExpectedExpense
            // 
            this.lbExpectedExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbExpectedExpense.AutoSize = true;
            this.lbExpectedExpense.Int1 = 0;
            this.lbExpectedExpense.Location = new System.Drawing.Point(413, 471);
            this.lbExpectedExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21769);
            this.lbExpectedExpense.pText1 = "";
            this.lbExpectedExpense.pText2 = "";
            this.lbExpectedExpense.pText3 = "";
            this.lbExpectedExpense.Size = new System.Drawing.Size(109, 19);
            this.lbExpectedExpense.TabIndex = 2;
            this.lbExpectedExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148141);
            this.lbExpectedExpense.UseCompatibleTextRendering = true;
            // 
            // tbEI
            // 
            this.tbEI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbEI.AutoSize = true;
            this.tbEI.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEI.Int1 = 0;
            this.tbEI.Location = new System.Drawing.Point(284, 490);
            this.tbEI.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148441);
            this.tbEI.pText1 = "";
            this.tbEI.pText2 = "";
            this.tbEI.pText3 = "";
            this.tbEI.Size = new System.Drawing.Size(11, 18);
            this.tbEI.TabIndex = 2;
            this.tbEI.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbEI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbEI.UseCompatibleTextRendering = true;
            // 
            // lbExpectedIncome
            // 
            this.lbExpectedIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbExpectedIncome.AutoSize = true;
            this.lbExpectedIncome.Int1 = 0;
            this.lbExpectedIncome.Location = new System.Drawing.Point(284, 471);
            this.lbExpectedIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21877);
            this.lbExpectedIncome.pText1 = "";
            this.lbExpectedIncome.pText2 = "";
            this.lbExpectedIncome.pText3 = "";
            this.lbExpectedIncome.Size = new System.Drawing.Size(99, 19);
            this.lbExpectedIncome.TabIndex = 2;
            this.lbExpectedIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148110);
            this.lbExpectedIncome.UseCompatibleTextRendering = true;
            // 
            // tbRE
            // 
            this.tbRE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbRE.AutoSize = true;
            this.tbRE.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRE.Int1 = 0;
            this.tbRE.Location = new System.Drawing.Point(155, 490);
            this.tbRE.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148450);
            this.tbRE.pText1 = "";
            this.tbRE.pText2 = "";
            this.tbRE.pText3 = "";
            this.tbRE.Size = new System.Drawing.Size(11, 18);
            this.tbRE.TabIndex = 2;
            this.tbRE.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbRE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbRE.UseCompatibleTextRendering = true;
            // 
            // lbRealExpense
            // 
            this.lbRealExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRealExpense.AutoSize = true;
            this.lbRealExpense.Int1 = 0;
            this.lbRealExpense.Location = new System.Drawing.Point(155, 471);
            this.lbRealExpense.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13369);
            this.lbRealExpense.pText1 = "";
            this.lbRealExpense.pText2 = "";
            this.lbRealExpense.pText3 = "";
            this.lbRealExpense.Size = new System.Drawing.Size(73, 19);
            this.lbRealExpense.TabIndex = 2;
            this.lbRealExpense.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148087);
            this.lbRealExpense.UseCompatibleTextRendering = true;
            // 
            // tbRI
            // 
            this.tbRI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbRI.AutoSize = true;
            this.tbRI.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRI.Int1 = 0;
            this.tbRI.Location = new System.Drawing.Point(29, 490);
            this.tbRI.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148459);
            this.tbRI.pText1 = "";
            this.tbRI.pText2 = "";
            this.tbRI.pText3 = "";
            this.tbRI.Size = new System.Drawing.Size(11, 18);
            this.tbRI.TabIndex = 2;
            this.tbRI.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52056);
            this.tbRI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbRI.UseCompatibleTextRendering = true;
            // 
            // lbRealIncome
            // 
            this.lbRealIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRealIncome.AutoSize = true;
            this.lbRealIncome.Int1 = 0;
            this.lbRealIncome.Location = new System.Drawing.Point(29, 471);
            this.lbRealIncome.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12479);
            this.lbRealIncome.pText1 = "";
            this.lbRealIncome.pText2 = "";
            this.lbRealIncome.pText3 = "";
            this.lbRealIncome.Size = new System.Drawing.Size(69, 19);
            this.lbRealIncome.TabIndex = 2;
            this.lbRealIncome.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148066);
            this.lbRealIncome.UseCompatibleTextRendering = true;
            // 
            // lbTotals
            // 
            this.lbTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbTotals.Int1 = 0;
            this.lbTotals.Location = new System.Drawing.Point(29, 452);
            this.lbTotals.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13470);
            this.lbTotals.pText1 = "";
            this.lbTotals.pText2 = "";
            this.lbTotals.pText3 = "";
            this.lbTotals.Size = new System.Drawing.Size(70, 19);
            this.lbTotals.TabIndex = 2;
            this.lbTotals.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(249718);
            this.lbTotals.UseCompatibleTextRendering = true;
            // 
            // dbgEstimates
            // 
            this.dbgEstimates.AllowUserToAddRows = false;
            this.dbgEstimates.AllowUserToDeleteRows = false;
            this.dbgEstimates.AllowUserToResizeRows = false;
            this.dbgEstimates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbgEstimates.BackgroundColor = System.Drawing.Color.White;
            this.dbgEstimates.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dbgEstimates.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgEstimates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgEstimates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbgEstimates.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgEstimates.DisplayBlobRectangle = true;
            this.dbgEstimates.GridColor = System.Drawing.Color.White;
            this.dbgEstimates.GridSettings = this.grsWhiteWhite;
            this.dbgEstimates.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276))));
            this.dbgEstimates.Language = null;
            this.dbgEstimates.Location = new System.Drawing.Point(3, 3);
            this.dbgEstimates.MenuImageList = null;
            this.dbgEstimates.MultiSelect = false;
            this.dbgEstimates.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
            this.dbgEstimates.NoOrderFields = null;
            this.dbgEstimates.OrderingColumnDiffColor = true;
            this.dbgEstimates.ReadOnly = true;
            this.dbgEstimates.RowTemplate.Height = 17;
            this.dbgEstimates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgEstimates.ShowChecks = false;
            this.dbgEstimates.ShowColProp = false;
            this.dbgEstimates.ShowExport = true;
            this.dbgEstimates.ShowZeros = false;
            this.dbgEstimates.Size = new System.Drawing.Size(985, 442);
            this.dbgEstimates.TabIndex = 1;
            this.dbgEstimates.WrapTitle = false;
            this.dbgEstimates.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgEstimates_pOnPropChangeClick);
            // 
            // dlgProfitEstimateBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 588);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3148468);
            this.SaveSettings = true;
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(77636);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgProfitEstimateBig_FormClosing);
            this.Load += new System.EventHandler(this.dlgProfitEstimateBig_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlChartOptions.ResumeLayout(false);
            this.pnlChartOptions.PerformLayout();
            this.pnlTabs.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgEstimates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ima.UserControls.ucChart chtChart;
        private pComponents.pPanel pnlChart;
        private pComponents.pLabel lbChartType;
        public pComponents.pComboBox cbxChartType;
        public pComponents.pCheckBox chbXZoom;
        public pComponents.pCheckBox chbYZoom;
        public pComponents.pCheckBox chbRealIncome;
        public pComponents.pCheckBox chbBalance;
        public pComponents.pCheckBox chbExpense;
        public pComponents.pCheckBox chbIncome;
        public pComponents.pCheckBox chbExpectedExpense;
        public pComponents.pCheckBox chbExpectedIncome;
        public pComponents.pCheckBox chbRealExpense;
        private pComponents.pPanel pnlChartOptions;
        public pComponents.pCheckBox chbAccumulatedBalance;
        private pComponents.pTabControl pnlTabs;
        private System.Windows.Forms.TabPage tabChart;
        private System.Windows.Forms.TabPage tabData;
        private pComponents.pLabel lbLeftMenu1;
        private pComponents.pLabel lbLeftMenu2;
        private pComponents.pPanel pnlData;
        private pComponents.pLabel lbBalance;
        private pComponents.pLabel lbExpense;
        private pComponents.pLabel lbIncome;
        private pComponents.pLabel lbExpectedExpense;
        private pComponents.pLabel lbExpectedIncome;
        private pComponents.pLabel lbRealExpense;
        private pComponents.pLabel lbRealIncome;
        private pComponents.pLabel lbTotals;
        private pComponents.pDBGridViewSpecial_Ima2 dbgEstimates;
        public pComponents.pLabel tbBal;
        public pComponents.pLabel tbE;
        public pComponents.pLabel tbI;
        public pComponents.pLabel tbEE;
        public pComponents.pLabel tbEI;
        public pComponents.pLabel tbRE;
        public pComponents.pLabel tbRI;
    }
}
