using System.Windows.Forms;
using System.Collections.Specialized;
using Utils;

namespace ima
{
	partial class frmInvoiceAnalytics
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private pComponents.pToolStrip toolStrip1;
		private ToolStripButton tlsNew;
		private pComponents.pPanel pPanel1;
		private pComponents.pPanel pPanel2;
		private pComponents.pDBGridViewSpecial_Ima2 dbgList;
		private pComponents.pPanel pPanel3;
		private pComponents.pCollapsePanel cpFilter;
		private pComponents.pRadioButton optClosed;
		private pComponents.pRadioButton optOpen;
		private pComponents.pLabel pLabel5;
		private pComponents.pComboBox cboInvType;
		private pComponents.pSpecialDateTimePicker timeEnd;
		private pComponents.pSpecialDateTimePicker timeStart;
		private pComponents.pLabel pLabel2;
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel pLabel60;
		private pComponents.pLabel pLabel3;
		private pComponents.pTextBox txtFilterBox;
		private pComponents.pComboBox cboFilterList;
		private pComponents.pLabel pLabel7;
		private pComponents.pComboBox cboIsOffice;
		private pComponents.pLabel pLabel4;
		private pComponents.pTextBox pTextBox1;
		private pComponents.pCollapsePanel pCollapsePanel1;
		private pComponents.pTableLayoutPanel tableLayoutPanel1;
		private pComponents.pLabel lblCount;
		private pComponents.pLabel pLabel57;
		private pComponents.pLabel pLabel11;
		private pComponents.pLabel pLabel14;
		private pComponents.pLabel lblTotalAmount;
		private pComponents.pLabel lblTotalTax;
		private pComponents.pMultiColumnCombo cboProject;
		private pComponents.pLabel pLabel13;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceAnalytics));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStrip1 = new pComponents.pToolStrip();
			this.tlsNew = new System.Windows.Forms.ToolStripButton();
			this.pPanel1 = new pComponents.pPanel();
			this.pPanel2 = new pComponents.pPanel();
			this.dbgList = new pComponents.pDBGridViewSpecial_Ima2();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.lblCount = new pComponents.pLabel();
			this.pLabel57 = new pComponents.pLabel();
			this.pLabel11 = new pComponents.pLabel();
			this.pLabel14 = new pComponents.pLabel();
			this.lblTotalAmount = new pComponents.pLabel();
			this.lblTotalTax = new pComponents.pLabel();
			this.pPanel3 = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.cboProject = new pComponents.pMultiColumnCombo();
			this.pLabel13 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.pTextBox1 = new pComponents.pTextBox();
			this.cboIsOffice = new pComponents.pComboBox();
			this.pLabel7 = new pComponents.pLabel();
			this.txtFilterBox = new pComponents.pTextBox();
			this.cboFilterList = new pComponents.pComboBox();
			this.optClosed = new pComponents.pRadioButton();
			this.optOpen = new pComponents.pRadioButton();
			this.pLabel5 = new pComponents.pLabel();
			this.cboInvType = new pComponents.pComboBox();
			this.timeEnd = new pComponents.pSpecialDateTimePicker();
			this.timeStart = new pComponents.pSpecialDateTimePicker();
			this.pLabel2 = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel60 = new pComponents.pLabel();
			this.pLabel3 = new pComponents.pLabel();
			this.toolStrip1.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbgList)).BeginInit();
			this.pCollapsePanel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// toolStrip1
			// 
			this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsNew});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(926, 31);
			this.toolStrip1.TabIndex = 6;
			this.toolStrip1.Text = "pToolStrip1";
			// 
			// tlsNew
			// 
			this.tlsNew.Image = global::ima.Properties.Resources.Refresh;
			this.tlsNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlsNew.Name = "tlsNew";
			this.tlsNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tlsNew.Size = new System.Drawing.Size(109, 20);
			this.tlsNew.Text = "Refresh";
			this.tlsNew.Click += new System.EventHandler(this.tlsRefresh_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pPanel2);
			this.pPanel1.Controls.Add(this.pCollapsePanel1);
			this.pPanel1.Controls.Add(this.pPanel3);
			this.pPanel1.Controls.Add(this.cpFilter);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 31);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
			this.pPanel1.Size = new System.Drawing.Size(926, 570);
			this.pPanel1.TabIndex = 22;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.dbgList);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(5, 189);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.pPanel2.Size = new System.Drawing.Size(916, 311);
			this.pPanel2.TabIndex = 10;
			// 
			// dbgList
			// 
			this.dbgList.AllowUserToAddRows = false;
			this.dbgList.AllowUserToDeleteRows = false;
			this.dbgList.AllowUserToResizeRows = false;
			this.dbgList.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dbgList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dbgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dbgList.DefaultCellStyle = dataGridViewCellStyle2;
			this.dbgList.DisplayBlobRectangle = true;
			this.dbgList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgList.GridSettings = grsWhite;
			this.dbgList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgList.HiddenFields")));
			this.dbgList.HideFieldsSetAsHidden = true;
			this.dbgList.Language = null;
			this.dbgList.Location = new System.Drawing.Point(0, 0);
			this.dbgList.MenuImageList = null;
			this.dbgList.MultiSelect = false;
			this.dbgList.Name = "dbgList";
			this.dbgList.NoOrderFields = null;
			this.dbgList.OrderingColumnDiffColor = false;
			this.dbgList.ReadOnly = true;
			this.dbgList.RowHeadersWidth = 55;
			this.dbgList.RowTemplate.Height = 17;
			this.dbgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dbgList.ShowChecks = false;
			this.dbgList.ShowColProp = true;
			this.dbgList.ShowExport = true;
			this.dbgList.ShowZeros = false;
			this.dbgList.Size = new System.Drawing.Size(916, 306);
			this.dbgList.StandardTab = true;
			this.dbgList.TabIndex = 6;
			this.dbgList.WrapTitle = false;
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Controls.Add(this.tableLayoutPanel1);
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pCollapsePanel1.FullHeight = 65;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(5, 500);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Size = new System.Drawing.Size(916, 65);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 12;
			this.pCollapsePanel1.Title = "Summary";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lblCount, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.pLabel57, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.pLabel11, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.pLabel14, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalAmount, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblTotalTax, 3, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(902, 22);
			this.tableLayoutPanel1.TabIndex = 20;
			// 
			// lblCount
			// 
			this.lblCount.AutoSize = true;
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCount.Int1 = 0;
			this.lblCount.Location = new System.Drawing.Point(543, 0);
			this.lblCount.Name = "pLabel59";
			this.lblCount.pText1 = "";
			this.lblCount.pText2 = "";
			this.lblCount.pText3 = "";
			this.lblCount.Size = new System.Drawing.Size(356, 22);
			this.lblCount.TabIndex = 11;
			this.lblCount.Text = "...";
			this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCount.UseCompatibleTextRendering = true;
			// 
			// pLabel57
			// 
			this.pLabel57.AutoSize = true;
			this.pLabel57.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel57.Int1 = 0;
			this.pLabel57.Location = new System.Drawing.Point(3, 0);
			this.pLabel57.Name = "pLabel57";
			this.pLabel57.pText1 = "";
			this.pLabel57.pText2 = "";
			this.pLabel57.pText3 = "";
			this.pLabel57.Size = new System.Drawing.Size(103, 22);
			this.pLabel57.TabIndex = 17;
			this.pLabel57.Text = "Summary...";
			this.pLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel57.UseCompatibleTextRendering = true;
			// 
			// pLabel11
			// 
			this.pLabel11.AutoSize = true;
			this.pLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel11.Int1 = 0;
			this.pLabel11.Location = new System.Drawing.Point(169, 0);
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pLabel11.pText1 = "";
			this.pLabel11.pText2 = "";
			this.pLabel11.pText3 = "";
			this.pLabel11.Size = new System.Drawing.Size(147, 22);
			this.pLabel11.TabIndex = 18;
			this.pLabel11.Text = "Total Value:";
			this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel11.UseCompatibleTextRendering = true;
			// 
			// pLabel14
			// 
			this.pLabel14.AutoSize = true;
			this.pLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel14.Int1 = 0;
			this.pLabel14.Location = new System.Drawing.Point(379, 0);
			this.pLabel14.Name = "pLabel14";
			this.pLabel14.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pLabel14.pText1 = "";
			this.pLabel14.pText2 = "";
			this.pLabel14.pText3 = "";
			this.pLabel14.Size = new System.Drawing.Size(158, 22);
			this.pLabel14.TabIndex = 19;
			this.pLabel14.Text = "Total Tax:";
			this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel14.UseCompatibleTextRendering = true;
			// 
			// lblTotalAmount
			// 
			this.lblTotalAmount.AutoSize = true;
			this.lblTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotalAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalAmount.Int1 = 0;
			this.lblTotalAmount.Location = new System.Drawing.Point(112, 0);
			this.lblTotalAmount.Name = "pLabel58";
			this.lblTotalAmount.pText1 = "";
			this.lblTotalAmount.pText2 = "";
			this.lblTotalAmount.pText3 = "";
			this.lblTotalAmount.Size = new System.Drawing.Size(51, 22);
			this.lblTotalAmount.TabIndex = 20;
			this.lblTotalAmount.Text = "pLabel14";
			this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTotalAmount.UseCompatibleTextRendering = true;
			// 
			// lblTotalTax
			// 
			this.lblTotalTax.AutoSize = true;
			this.lblTotalTax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotalTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalTax.Int1 = 0;
			this.lblTotalTax.Location = new System.Drawing.Point(322, 0);
			this.lblTotalTax.Name = "pLabel17";
			this.lblTotalTax.pText1 = "";
			this.lblTotalTax.pText2 = "";
			this.lblTotalTax.pText3 = "";
			this.lblTotalTax.Size = new System.Drawing.Size(51, 22);
			this.lblTotalTax.TabIndex = 21;
			this.lblTotalTax.Text = "pLabel13";
			this.lblTotalTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTotalTax.UseCompatibleTextRendering = true;
			// 
			// pPanel3
			// 
			this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel3.Location = new System.Drawing.Point(5, 184);
			this.pPanel3.Name = "pPanel3";
			this.pPanel3.Size = new System.Drawing.Size(916, 5);
			this.pPanel3.TabIndex = 5;
			// 
			// cpFilter
			// 
			this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpFilter.Controls.Add(this.cboProject);
			this.cpFilter.Controls.Add(this.pLabel13);
			this.cpFilter.Controls.Add(this.pLabel4);
			this.cpFilter.Controls.Add(this.pTextBox1);
			this.cpFilter.Controls.Add(this.cboIsOffice);
			this.cpFilter.Controls.Add(this.pLabel7);
			this.cpFilter.Controls.Add(this.txtFilterBox);
			this.cpFilter.Controls.Add(this.cboFilterList);
			this.cpFilter.Controls.Add(this.optClosed);
			this.cpFilter.Controls.Add(this.optOpen);
			this.cpFilter.Controls.Add(this.pLabel5);
			this.cpFilter.Controls.Add(this.cboInvType);
			this.cpFilter.Controls.Add(this.timeEnd);
			this.cpFilter.Controls.Add(this.timeStart);
			this.cpFilter.Controls.Add(this.pLabel2);
			this.cpFilter.Controls.Add(this.pLabel1);
			this.cpFilter.Controls.Add(this.pLabel60);
			this.cpFilter.Controls.Add(this.pLabel3);
			this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpFilter.FullHeight = 132;
			this.cpFilter.FullWidth = 200;
			this.cpFilter.Int1 = 0;
			this.cpFilter.Int2 = 0;
			this.cpFilter.Int3 = 0;
			this.cpFilter.Int4 = 0;
			this.cpFilter.Location = new System.Drawing.Point(5, 5);
			this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.cpFilter.Name = "cpFilter";
			this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpFilter.Size = new System.Drawing.Size(916, 179);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = "Filter";
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// cboProject
			// 
			this.cboProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboProject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboProject.columnNames")));
			this.cboProject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProject.FormattingEnabled = true;
			this.cboProject.Location = new System.Drawing.Point(416, 150);
			this.cboProject.Name = "cboProject";
			this.cboProject.Size = new System.Drawing.Size(347, 22);
			this.cboProject.TabIndex = 117;
			// 
			// pLabel13
			// 
			this.pLabel13.Int1 = 0;
			this.pLabel13.Location = new System.Drawing.Point(416, 130);
			this.pLabel13.Name = "pLabel13";
			this.pLabel13.pText1 = "";
			this.pLabel13.pText2 = "";
			this.pLabel13.pText3 = "";
			this.pLabel13.Size = new System.Drawing.Size(281, 17);
			this.pLabel13.TabIndex = 118;
			this.pLabel13.Text = "Project:";
			this.pLabel13.UseCompatibleTextRendering = true;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(13, 130);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(172, 17);
			this.pLabel4.TabIndex = 116;
			this.pLabel4.Text = "Invoice No.";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// pTextBox1
			// 
			this.pTextBox1.BackColor = System.Drawing.Color.White;
			this.pTextBox1.DefaultValue = double.NaN;
			this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.Location = new System.Drawing.Point(13, 150);
			this.pTextBox1.Name = "pTextBox1";
			this.pTextBox1.pColor = System.Drawing.Color.White;
			this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pText1 = "";
			this.pTextBox1.pText2 = "";
			this.pTextBox1.pText3 = "";
			this.pTextBox1.pType = TEditType.etText;
			this.pTextBox1.Size = new System.Drawing.Size(397, 22);
			this.pTextBox1.TabIndex = 8;
			this.pTextBox1.Value = "";
			// 
			// cboIsOffice
			// 
			this.cboIsOffice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboIsOffice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboIsOffice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboIsOffice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIsOffice.FormattingEnabled = true;
			this.cboIsOffice.Items.AddRange(new object[] {
            "Tutte",
            "Sede Legale",
            "Sede Operativa"});
			this.cboIsOffice.Location = new System.Drawing.Point(440, 49);
			this.cboIsOffice.Name = "cboIsOffice";
			this.cboIsOffice.SearchValueResetInterval = 2000;
			this.cboIsOffice.Size = new System.Drawing.Size(192, 22);
			this.cboIsOffice.TabIndex = 4;
			this.cboIsOffice.TranslateIt = true;
			// 
			// pLabel7
			// 
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(440, 29);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(172, 17);
			this.pLabel7.TabIndex = 114;
			this.pLabel7.Text = "Seleziona Filiale";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// txtFilterBox
			// 
			this.txtFilterBox.BackColor = System.Drawing.Color.White;
			this.txtFilterBox.DefaultValue = double.NaN;
			this.txtFilterBox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilterBox.Location = new System.Drawing.Point(191, 104);
			this.txtFilterBox.Name = "txtFilterBox";
			this.txtFilterBox.pColor = System.Drawing.Color.White;
			this.txtFilterBox.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilterBox.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFilterBox.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilterBox.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFilterBox.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilterBox.pText1 = "";
			this.txtFilterBox.pText2 = "";
			this.txtFilterBox.pText3 = "";
			this.txtFilterBox.pType = TEditType.etText;
			this.txtFilterBox.Size = new System.Drawing.Size(219, 22);
			this.txtFilterBox.TabIndex = 6;
			this.txtFilterBox.Value = "";
			this.txtFilterBox.TextChanged += new System.EventHandler(this.txtFilterBox_TextChanged);
			// 
			// cboFilterList
			// 
			this.cboFilterList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboFilterList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFilterList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboFilterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterList.FormattingEnabled = true;
			this.cboFilterList.Location = new System.Drawing.Point(13, 104);
			this.cboFilterList.Name = "cboFilterList";
			this.cboFilterList.SearchValueResetInterval = 2000;
			this.cboFilterList.Size = new System.Drawing.Size(172, 22);
			this.cboFilterList.TabIndex = 5;
			this.cboFilterList.TranslateIt = true;
			// 
			// optClosed
			// 
			this.optClosed.AutoSize = true;
			this.optClosed.Location = new System.Drawing.Point(13, 54);
			this.optClosed.Name = "optClosed";
			this.optClosed.Size = new System.Drawing.Size(123, 19);
			this.optClosed.TabIndex = 1;
			this.optClosed.Text = "Solo Fatture Chiuse";
			this.optClosed.UseVisualStyleBackColor = true;
			this.optClosed.CheckedChanged += new System.EventHandler(this.optOpen_CheckedChanged);
			// 
			// optOpen
			// 
			this.optOpen.AutoSize = true;
			this.optOpen.Checked = true;
			this.optOpen.Location = new System.Drawing.Point(13, 32);
			this.optOpen.Name = "optOpen";
			this.optOpen.Size = new System.Drawing.Size(102, 19);
			this.optOpen.TabIndex = 0;
			this.optOpen.TabStop = true;
			this.optOpen.Text = "Solo Fatture Aperte";
			this.optOpen.UseVisualStyleBackColor = true;
			this.optOpen.CheckedChanged += new System.EventHandler(this.optOpen_CheckedChanged);
			// 
			// pLabel5
			// 
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(416, 87);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(174, 16);
			this.pLabel5.TabIndex = 108;
			this.pLabel5.Text = "Cliente";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// cboInvType
			// 
			this.cboInvType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboInvType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboInvType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboInvType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInvType.FormattingEnabled = true;
			this.cboInvType.Location = new System.Drawing.Point(416, 104);
			this.cboInvType.Name = "cboInvType";
			this.cboInvType.SearchValueResetInterval = 2000;
			this.cboInvType.Size = new System.Drawing.Size(347, 22);
			this.cboInvType.TabIndex = 7;
			this.cboInvType.TranslateIt = false;
			// 
			// timeEnd
			// 
			this.timeEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.timeEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.timeEnd.Location = new System.Drawing.Point(323, 49);
			this.timeEnd.Name = "timeEnd";
			this.timeEnd.Size = new System.Drawing.Size(111, 25);
			this.timeEnd.TabIndex = 3;
			this.timeEnd.UseShortTimeFormat = false;
			this.timeEnd.Value = -1;
			// 
			// timeStart
			// 
			this.timeStart.EditorBackColor = System.Drawing.SystemColors.Window;
			this.timeStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.timeStart.Location = new System.Drawing.Point(191, 49);
			this.timeStart.Name = "timeStart";
			this.timeStart.Size = new System.Drawing.Size(111, 25);
			this.timeStart.TabIndex = 2;
			this.timeStart.UseShortTimeFormat = false;
			this.timeStart.Value = -1;
			// 
			// pLabel2
			// 
			this.pLabel2.AutoSize = true;
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(308, 52);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(9, 18);
			this.pLabel2.TabIndex = 22;
			this.pLabel2.Text = "-";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(191, 32);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(112, 18);
			this.pLabel1.TabIndex = 22;
			this.pLabel1.Text = "Periodo Selezionato";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel60
			// 
			this.pLabel60.Int1 = 0;
			this.pLabel60.Location = new System.Drawing.Point(13, 84);
			this.pLabel60.Name = "pLabel60";
			this.pLabel60.pText1 = "";
			this.pLabel60.pText2 = "";
			this.pLabel60.pText3 = "";
			this.pLabel60.Size = new System.Drawing.Size(172, 17);
			this.pLabel60.TabIndex = 111;
			this.pLabel60.Text = "Filtra";
			this.pLabel60.UseCompatibleTextRendering = true;
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(191, 84);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(172, 17);
			this.pLabel3.TabIndex = 112;
			this.pLabel3.Text = "Testo da Cercare";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// frmInvoiceAnalytics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 601);
			this.Controls.Add(this.pPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "frmInvoiceAnalytics";
			this.Text = "Invoice Analytics";
			this.Load += new System.EventHandler(this.frmProjectStatement_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoiceStatementAllOffice_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbgList)).EndInit();
			this.pCollapsePanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
