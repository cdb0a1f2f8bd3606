namespace ima.Workflow
{
  partial class frmServiceDocUsedItemsProfit
  {
    private pComponents.pToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton btnChange;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private pComponents.pPanel pnlMain;
    private pComponents.pDBGridViewSpecial_Ima2 gridServiceProfit;
    private pComponents.pPanel pnlSum;
    private pComponents.pTableLayoutPanel tableLayoutPanel1;
    private pComponents.pLabel label2;
    private pComponents.pLabel label3;
    private pComponents.pLabel label4;
    private pComponents.pLabel label5;
    private pComponents.pPanel pnlSeparator;
    private pComponents.pCollapsePanel cpFilter;
    private pComponents.pTextBox txtTitle;
    private pComponents.pLabel lblTitle;
    private pComponents.pNumericUpDown nudYear;
    private pComponents.pLabel lblYear;
    private pComponents.pComboBox cmdMonth;
    private pComponents.pLabel lblMonth;
    private pComponents.pLabel lblEmployee;
    public pComponents.pSpecialDateTimePicker dtpBegin;
    public pComponents.pSpecialDateTimePicker dtpEnd;
    private pComponents.pLabel lblFrom;
    private pComponents.pLabel lblTo;
    private pComponents.pLabel label6;
    private pComponents.pLabel label7;
    private pComponents.pLabel lblSurname;
    private pComponents.pTextBox txtSurname;
    private pComponents.pTextBox txtName;
    private pComponents.pLabel lblName;
    private pComponents.pMultiColumnCombo cmdUsedItemPartner;
    private pComponents.pLabel lblUsedItemPartner;
    private pComponents.pMultiColumnCombo cmdPartner;
    private pComponents.pLabel lblPartner;
    private pComponents.pComboBox cmdEmployee;
    private pComponents.pCheckBox chckNotPayers;
    private pComponents.pCheckBox chckPayers;
    private System.Windows.Forms.ToolStripButton btnPrint;
    private pComponents.pMultiColumnCombo cmdgebiAccUsedItem;
    private pComponents.pLabel lblAccUsedItem;
    private System.Windows.Forms.ToolStripDropDownButton btnDocuments;
    private System.Windows.Forms.ToolStripMenuItem mnuUploadFile;
    private System.Windows.Forms.ToolStripMenuItem mnuUploadPhoto;
    private pComponents.pCheckBox chckEmployees;
    private pComponents.pCheckBox chckFilter;
    private pComponents.pCheckBox chckRegAct;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceDocUsedItemsProfit));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.toolStrip1 = new pComponents.pToolStrip();
      this.btnChange = new System.Windows.Forms.ToolStripButton();
      this.btnRefresh = new System.Windows.Forms.ToolStripButton();
      this.btnPrint = new System.Windows.Forms.ToolStripButton();
      this.btnDocuments = new System.Windows.Forms.ToolStripDropDownButton();
      this.mnuUploadFile = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuUploadPhoto = new System.Windows.Forms.ToolStripMenuItem();
      this.pnlMain = new pComponents.pPanel();
      this.gridServiceProfit = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlSum = new pComponents.pPanel();
      this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
      this.label2 = new pComponents.pLabel();
      this.label3 = new pComponents.pLabel();
      this.label4 = new pComponents.pLabel();
      this.label5 = new pComponents.pLabel();
      this.label6 = new pComponents.pLabel();
      this.label7 = new pComponents.pLabel();
      this.pnlSeparator = new pComponents.pPanel();
      this.cpFilter = new pComponents.pCollapsePanel();
      this.chckFilter = new pComponents.pCheckBox();
      this.chckEmployees = new pComponents.pCheckBox();
      this.cmdgebiAccUsedItem = new pComponents.pMultiColumnCombo();
      this.lblAccUsedItem = new pComponents.pLabel();
      this.chckNotPayers = new pComponents.pCheckBox();
      this.chckPayers = new pComponents.pCheckBox();
      this.cmdEmployee = new pComponents.pComboBox();
      this.lblSurname = new pComponents.pLabel();
      this.txtSurname = new pComponents.pTextBox();
      this.txtName = new pComponents.pTextBox();
      this.lblName = new pComponents.pLabel();
      this.cmdUsedItemPartner = new pComponents.pMultiColumnCombo();
      this.lblUsedItemPartner = new pComponents.pLabel();
      this.cmdPartner = new pComponents.pMultiColumnCombo();
      this.lblPartner = new pComponents.pLabel();
      this.dtpBegin = new pComponents.pSpecialDateTimePicker();
      this.dtpEnd = new pComponents.pSpecialDateTimePicker();
      this.lblFrom = new pComponents.pLabel();
      this.lblTo = new pComponents.pLabel();
      this.txtTitle = new pComponents.pTextBox();
      this.lblTitle = new pComponents.pLabel();
      this.nudYear = new pComponents.pNumericUpDown();
      this.lblYear = new pComponents.pLabel();
      this.cmdMonth = new pComponents.pComboBox();
      this.lblMonth = new pComponents.pLabel();
      this.lblEmployee = new pComponents.pLabel();
      this.chckRegAct = new pComponents.pCheckBox();
      this.toolStrip1.SuspendLayout();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridServiceProfit)).BeginInit();
      this.pnlSum.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.cpFilter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
      this.SuspendLayout();
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "add");
      this.imlGridMenu.Images.SetKeyName(1, "edit");
      this.imlGridMenu.Images.SetKeyName(2, "delete");
      this.imlGridMenu.Images.SetKeyName(3, "refresh");
      this.imlGridMenu.Images.SetKeyName(4, "print");
      // 
      // toolStrip1
      // 
      this.toolStrip1.CanOverflow = false;
      this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
      this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChange,
            this.btnRefresh,
            this.btnPrint,
            this.btnDocuments});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new System.Windows.Forms.Padding(2);
      this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStrip1.Size = new System.Drawing.Size(912, 30);
      this.toolStrip1.TabIndex = 30;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // btnChange
      // 
      this.btnChange.Image = Properties.Resources.Edit_new;
      this.btnChange.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnChange.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
      this.btnChange.Name = "btnChange";
      this.btnChange.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.btnChange.Size = new System.Drawing.Size(120, 23);
      this.btnChange.Text = "Change";
      this.btnChange.Click += new System.EventHandler(this.c_Change);
      // 
      // btnRefresh
      // 
      this.btnRefresh.Image = Properties.Resources.Refresh;
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.btnRefresh.Size = new System.Drawing.Size(89, 23);
      this.btnRefresh.Text = "Refresh";
      this.btnRefresh.Click += new System.EventHandler(this.c_Edit);
      // 
      // btnPrint
      // 
      this.btnPrint.Image = Properties.Resources.Printer;
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrint.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.btnPrint.Size = new System.Drawing.Size(52, 23);
      this.btnPrint.Text = "Print";
      this.btnPrint.Click += new System.EventHandler(this.c_PrintList);
      // 
      // btnDocuments
      // 
      this.btnDocuments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUploadFile,
            this.mnuUploadPhoto});
      this.btnDocuments.Image = Properties.Resources.Document_Web;
      this.btnDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDocuments.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
      this.btnDocuments.Name = "btnDocuments";
      this.btnDocuments.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.btnDocuments.Size = new System.Drawing.Size(110, 23);
      this.btnDocuments.Text = "Documents";
      // 
      // mnuUploadFile
      // 
      this.mnuUploadFile.Image = Properties.Resources.Document_Web;
      this.mnuUploadFile.Name = "mnuUploadFile";
      this.mnuUploadFile.Size = new System.Drawing.Size(163, 22);
      this.mnuUploadFile.Text = "Documents";
      this.mnuUploadFile.Click += new System.EventHandler(this.c_UploadFile);
      // 
      // mnuUploadPhoto
      // 
      this.mnuUploadPhoto.Image = Properties.Resources.photo_scenery;
      this.mnuUploadPhoto.Name = "mnuUploadPhoto";
      this.mnuUploadPhoto.Size = new System.Drawing.Size(163, 22);
      this.mnuUploadPhoto.Text = "Photos";
      this.mnuUploadPhoto.Click += new System.EventHandler(this.c_UploadPhoto);
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.gridServiceProfit);
      this.pnlMain.Controls.Add(this.pnlSum);
      this.pnlMain.Controls.Add(this.pnlSeparator);
      this.pnlMain.Controls.Add(this.cpFilter);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlMain.Location = new System.Drawing.Point(0, 30);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
      this.pnlMain.Size = new System.Drawing.Size(912, 580);
      this.pnlMain.TabIndex = 31;
      // 
      // gridServiceProfit
      // 
      this.gridServiceProfit.AllowUserToAddRows = false;
      this.gridServiceProfit.AllowUserToDeleteRows = false;
      this.gridServiceProfit.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridServiceProfit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.gridServiceProfit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridServiceProfit.DefaultCellStyle = dataGridViewCellStyle2;
      this.gridServiceProfit.DisplayBlobRectangle = true;
      this.gridServiceProfit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridServiceProfit.GridSettings = this.grs;
      this.gridServiceProfit.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridServiceProfit.HiddenFields")));
      this.gridServiceProfit.HideFieldsSetAsHidden = true;
      this.gridServiceProfit.Language = null;
      this.gridServiceProfit.Location = new System.Drawing.Point(6, 223);
      this.gridServiceProfit.MenuImageList = null;
      this.gridServiceProfit.MultiSelect = false;
      this.gridServiceProfit.Name = "gridServiceProfit";
      this.gridServiceProfit.NoOrderFields = null;
      this.gridServiceProfit.OrderingColumnDiffColor = false;
      this.gridServiceProfit.ReadOnly = true;
      this.gridServiceProfit.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.gridServiceProfit.RowTemplate.Height = 17;
      this.gridServiceProfit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridServiceProfit.ShowChecks = false;
      this.gridServiceProfit.ShowColProp = true;
      this.gridServiceProfit.ShowExport = true;
      this.gridServiceProfit.ShowZeros = false;
      this.gridServiceProfit.Size = new System.Drawing.Size(906, 329);
      this.gridServiceProfit.StandardTab = true;
      this.gridServiceProfit.TabIndex = 1;
      this.gridServiceProfit.WrapTitle = false;
      // 
      // pnlSum
      // 
      this.pnlSum.Controls.Add(this.tableLayoutPanel1);
      this.pnlSum.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlSum.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlSum.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlSum.Location = new System.Drawing.Point(6, 552);
      this.pnlSum.Name = "pnlSum";
      this.pnlSum.Size = new System.Drawing.Size(906, 22);
      this.pnlSum.TabIndex = 31;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 7;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.label5, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.label6, 4, 0);
      this.tableLayoutPanel1.Controls.Add(this.label7, 5, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(906, 22);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label2.Int1 = 0;
      this.label2.Location = new System.Drawing.Point(3, 0);
      this.label2.Name = "label2";
      this.label2.pText1 = "";
      this.label2.pText2 = "";
      this.label2.pText3 = "";
      this.label2.Size = new System.Drawing.Size(96, 22);
      this.label2.TabIndex = 0;
      this.label2.Text = "Total price:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label2.UseCompatibleTextRendering = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Int1 = 0;
      this.label3.Location = new System.Drawing.Point(105, 0);
      this.label3.Name = "label3";
      this.label3.pText1 = "";
      this.label3.pText2 = "";
      this.label3.pText3 = "";
      this.label3.Size = new System.Drawing.Size(51, 22);
      this.label3.TabIndex = 1;
      this.label3.Text = "0";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label3.UseCompatibleTextRendering = true;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label4.Int1 = 0;
      this.label4.Location = new System.Drawing.Point(162, 0);
      this.label4.Name = "label4";
      this.label4.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
      this.label4.pText1 = "";
      this.label4.pText2 = "";
      this.label4.pText3 = "";
      this.label4.Size = new System.Drawing.Size(91, 22);
      this.label4.TabIndex = 2;
      this.label4.Text = "Logistics:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label4.UseCompatibleTextRendering = true;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Int1 = 0;
      this.label5.Location = new System.Drawing.Point(259, 0);
      this.label5.Name = "label5";
      this.label5.pText1 = "";
      this.label5.pText2 = "";
      this.label5.pText3 = "";
      this.label5.Size = new System.Drawing.Size(51, 22);
      this.label5.TabIndex = 3;
      this.label5.Text = "0";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label5.UseCompatibleTextRendering = true;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label6.Int1 = 0;
      this.label6.Location = new System.Drawing.Point(316, 0);
      this.label6.Name = "label6";
      this.label6.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
      this.label6.pText1 = "";
      this.label6.pText2 = "";
      this.label6.pText3 = "";
      this.label6.Size = new System.Drawing.Size(138, 22);
      this.label6.TabIndex = 4;
      this.label6.Text = "Service:";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label6.UseCompatibleTextRendering = true;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Int1 = 0;
      this.label7.Location = new System.Drawing.Point(460, 0);
      this.label7.Name = "label7";
      this.label7.pText1 = "";
      this.label7.pText2 = "";
      this.label7.pText3 = "";
      this.label7.Size = new System.Drawing.Size(51, 22);
      this.label7.TabIndex = 5;
      this.label7.Text = "0";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.label7.UseCompatibleTextRendering = true;
      // 
      // pnlSeparator
      // 
      this.pnlSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlSeparator.Location = new System.Drawing.Point(6, 220);
      this.pnlSeparator.Name = "pnlSeparator";
      this.pnlSeparator.Size = new System.Drawing.Size(906, 3);
      this.pnlSeparator.TabIndex = 30;
      // 
      // cpFilter
      // 
      this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.cpFilter.Controls.Add(this.chckRegAct);
      this.cpFilter.Controls.Add(this.chckFilter);
      this.cpFilter.Controls.Add(this.chckEmployees);
      this.cpFilter.Controls.Add(this.cmdgebiAccUsedItem);
      this.cpFilter.Controls.Add(this.lblAccUsedItem);
      this.cpFilter.Controls.Add(this.chckNotPayers);
      this.cpFilter.Controls.Add(this.chckPayers);
      this.cpFilter.Controls.Add(this.cmdEmployee);
      this.cpFilter.Controls.Add(this.lblSurname);
      this.cpFilter.Controls.Add(this.txtSurname);
      this.cpFilter.Controls.Add(this.txtName);
      this.cpFilter.Controls.Add(this.lblName);
      this.cpFilter.Controls.Add(this.cmdUsedItemPartner);
      this.cpFilter.Controls.Add(this.lblUsedItemPartner);
      this.cpFilter.Controls.Add(this.cmdPartner);
      this.cpFilter.Controls.Add(this.lblPartner);
      this.cpFilter.Controls.Add(this.dtpBegin);
      this.cpFilter.Controls.Add(this.dtpEnd);
      this.cpFilter.Controls.Add(this.lblFrom);
      this.cpFilter.Controls.Add(this.lblTo);
      this.cpFilter.Controls.Add(this.txtTitle);
      this.cpFilter.Controls.Add(this.lblTitle);
      this.cpFilter.Controls.Add(this.nudYear);
      this.cpFilter.Controls.Add(this.lblYear);
      this.cpFilter.Controls.Add(this.cmdMonth);
      this.cpFilter.Controls.Add(this.lblMonth);
      this.cpFilter.Controls.Add(this.lblEmployee);
      this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
      this.cpFilter.FullHeight = 214;
      this.cpFilter.FullWidth = 134;
      this.cpFilter.Int1 = 0;
      this.cpFilter.Int2 = 0;
      this.cpFilter.Int3 = 0;
      this.cpFilter.Int4 = 0;
      this.cpFilter.Location = new System.Drawing.Point(6, 6);
      this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.cpFilter.Name = "cpFilter";
      this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.cpFilter.Size = new System.Drawing.Size(906, 214);
      this.cpFilter.Str1 = null;
      this.cpFilter.Str2 = null;
      this.cpFilter.Str3 = null;
      this.cpFilter.Str4 = null;
      this.cpFilter.TabIndex = 0;
      this.cpFilter.Title = "Filter";
      this.cpFilter.TitleAntiAlias = false;
      this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      // 
      // chckFilter
      // 
      this.chckFilter.Checked = true;
      this.chckFilter.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chckFilter.Location = new System.Drawing.Point(594, 73);
      this.chckFilter.Name = "chckFilter";
      this.chckFilter.Size = new System.Drawing.Size(285, 24);
      this.chckFilter.TabIndex = 162;
      this.chckFilter.Text = "Show items without stock movement";
      this.chckFilter.UseVisualStyleBackColor = true;
      this.chckFilter.Visible = false;
      // 
      // chckEmployees
      // 
      this.chckEmployees.Location = new System.Drawing.Point(506, 99);
      this.chckEmployees.Name = "chckEmployees";
      this.chckEmployees.Size = new System.Drawing.Size(271, 20);
      this.chckEmployees.TabIndex = 7;
      this.chckEmployees.Text = "Show all employees";
      this.chckEmployees.UseVisualStyleBackColor = true;
      this.chckEmployees.CheckedChanged += new System.EventHandler(this.chckEmployees_CheckedChanged);
      // 
      // cmdgebiAccUsedItem
      // 
      this.cmdgebiAccUsedItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmdgebiAccUsedItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmdgebiAccUsedItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmdgebiAccUsedItem.columnNames")));
      this.cmdgebiAccUsedItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmdgebiAccUsedItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmdgebiAccUsedItem.FormattingEnabled = true;
      this.cmdgebiAccUsedItem.Location = new System.Drawing.Point(506, 45);
      this.cmdgebiAccUsedItem.Name = "cmdgebiAccUsedItem";
      this.cmdgebiAccUsedItem.Size = new System.Drawing.Size(271, 22);
      this.cmdgebiAccUsedItem.TabIndex = 4;
      // 
      // lblAccUsedItem
      // 
      this.lblAccUsedItem.AutoSize = true;
      this.lblAccUsedItem.Int1 = 0;
      this.lblAccUsedItem.Location = new System.Drawing.Point(506, 28);
      this.lblAccUsedItem.Name = "lblAccUsedItem";
      this.lblAccUsedItem.pText1 = "";
      this.lblAccUsedItem.pText2 = "";
      this.lblAccUsedItem.pText3 = "";
      this.lblAccUsedItem.Size = new System.Drawing.Size(97, 18);
      this.lblAccUsedItem.TabIndex = 161;
      this.lblAccUsedItem.Text = "Item";
      this.lblAccUsedItem.UseCompatibleTextRendering = true;
      // 
      // chckNotPayers
      // 
      this.chckNotPayers.Checked = true;
      this.chckNotPayers.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chckNotPayers.Location = new System.Drawing.Point(162, 186);
      this.chckNotPayers.Name = "chckNotPayers";
      this.chckNotPayers.Size = new System.Drawing.Size(150, 24);
      this.chckNotPayers.TabIndex = 157;
      this.chckNotPayers.Text = "VAT non-payers";
      this.chckNotPayers.UseVisualStyleBackColor = true;
      // 
      // chckPayers
      // 
      this.chckPayers.Checked = true;
      this.chckPayers.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chckPayers.Location = new System.Drawing.Point(6, 186);
      this.chckPayers.Name = "chckPayers";
      this.chckPayers.Size = new System.Drawing.Size(150, 24);
      this.chckPayers.TabIndex = 156;
      this.chckPayers.Text = "VAT payers";
      this.chckPayers.UseVisualStyleBackColor = true;
      // 
      // cmdEmployee
      // 
      this.cmdEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmdEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmdEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmdEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmdEmployee.Location = new System.Drawing.Point(200, 98);
      this.cmdEmployee.Name = "cmdEmployee";
      this.cmdEmployee.SearchValueResetInterval = 2000D;
      this.cmdEmployee.Size = new System.Drawing.Size(293, 22);
      this.cmdEmployee.TabIndex = 6;
      this.cmdEmployee.TranslateIt = false;
      // 
      // lblSurname
      // 
      this.lblSurname.Int1 = 0;
      this.lblSurname.Location = new System.Drawing.Point(673, 136);
      this.lblSurname.Name = "lblSurname";
      this.lblSurname.pText1 = "";
      this.lblSurname.pText2 = "";
      this.lblSurname.pText3 = "";
      this.lblSurname.Size = new System.Drawing.Size(103, 17);
      this.lblSurname.TabIndex = 154;
      this.lblSurname.Text = "Surname";
      this.lblSurname.UseCompatibleTextRendering = true;
      // 
      // txtSurname
      // 
      this.txtSurname.BackColor = System.Drawing.Color.White;
      this.txtSurname.DefaultValue = double.NaN;
      this.txtSurname.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtSurname.Location = new System.Drawing.Point(673, 156);
      this.txtSurname.MaxLength = 255;
      this.txtSurname.Name = "txtSurname";
      this.txtSurname.pColor = System.Drawing.Color.White;
      this.txtSurname.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSurname.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtSurname.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSurname.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtSurname.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtSurname.pText1 = "";
      this.txtSurname.pText2 = "";
      this.txtSurname.pText3 = "";
      this.txtSurname.pType = TEditType.etText;
      this.txtSurname.Size = new System.Drawing.Size(103, 22);
      this.txtSurname.TabIndex = 11;
      this.txtSurname.Value = "";
      // 
      // txtName
      // 
      this.txtName.BackColor = System.Drawing.Color.White;
      this.txtName.DefaultValue = double.NaN;
      this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.Location = new System.Drawing.Point(505, 156);
      this.txtName.Name = "txtName";
      this.txtName.pColor = System.Drawing.Color.White;
      this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtName.pText1 = "";
      this.txtName.pText2 = "";
      this.txtName.pText3 = "";
      this.txtName.pType = TEditType.etText;
      this.txtName.Size = new System.Drawing.Size(162, 22);
      this.txtName.TabIndex = 10;
      this.txtName.Value = "";
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Int1 = 0;
      this.lblName.Location = new System.Drawing.Point(505, 136);
      this.lblName.Name = "lblName";
      this.lblName.pText1 = "";
      this.lblName.pText2 = "";
      this.lblName.pText3 = "";
      this.lblName.Size = new System.Drawing.Size(146, 18);
      this.lblName.TabIndex = 153;
      this.lblName.Text = "Name";
      this.lblName.UseCompatibleTextRendering = true;
      // 
      // cmdUsedItemPartner
      // 
      this.cmdUsedItemPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmdUsedItemPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmdUsedItemPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmdUsedItemPartner.columnNames")));
      this.cmdUsedItemPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmdUsedItemPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmdUsedItemPartner.FormattingEnabled = true;
      this.cmdUsedItemPartner.Location = new System.Drawing.Point(247, 156);
      this.cmdUsedItemPartner.Name = "cmdUsedItemPartner";
      this.cmdUsedItemPartner.Size = new System.Drawing.Size(246, 22);
      this.cmdUsedItemPartner.TabIndex = 9;
      // 
      // lblUsedItemPartner
      // 
      this.lblUsedItemPartner.AutoSize = true;
      this.lblUsedItemPartner.Int1 = 0;
      this.lblUsedItemPartner.Location = new System.Drawing.Point(247, 136);
      this.lblUsedItemPartner.Name = "lblUsedItemPartner";
      this.lblUsedItemPartner.pText1 = "";
      this.lblUsedItemPartner.pText2 = "";
      this.lblUsedItemPartner.pText3 = "";
      this.lblUsedItemPartner.Size = new System.Drawing.Size(134, 18);
      this.lblUsedItemPartner.TabIndex = 152;
      this.lblUsedItemPartner.Text = "Item partner";
      this.lblUsedItemPartner.UseCompatibleTextRendering = true;
      // 
      // cmdPartner
      // 
      this.cmdPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmdPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmdPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmdPartner.columnNames")));
      this.cmdPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmdPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmdPartner.FormattingEnabled = true;
      this.cmdPartner.Location = new System.Drawing.Point(6, 156);
      this.cmdPartner.Name = "cmdPartner";
      this.cmdPartner.Size = new System.Drawing.Size(235, 22);
      this.cmdPartner.TabIndex = 8;
      // 
      // lblPartner
      // 
      this.lblPartner.AutoSize = true;
      this.lblPartner.Int1 = 0;
      this.lblPartner.Location = new System.Drawing.Point(6, 136);
      this.lblPartner.Name = "lblPartner";
      this.lblPartner.pText1 = "";
      this.lblPartner.pText2 = "";
      this.lblPartner.pText3 = "";
      this.lblPartner.Size = new System.Drawing.Size(160, 18);
      this.lblPartner.TabIndex = 151;
      this.lblPartner.Text = "Partner";
      this.lblPartner.UseCompatibleTextRendering = true;
      // 
      // dtpBegin
      // 
      this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpBegin.Location = new System.Drawing.Point(251, 46);
      this.dtpBegin.Name = "dtpBegin";
      this.dtpBegin.Size = new System.Drawing.Size(115, 22);
      this.dtpBegin.TabIndex = 2;
      this.dtpBegin.UseShortTimeFormat = false;
      this.dtpBegin.Value = -1;
      // 
      // dtpEnd
      // 
      this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpEnd.Location = new System.Drawing.Point(378, 46);
      this.dtpEnd.Name = "dtpEnd";
      this.dtpEnd.Size = new System.Drawing.Size(115, 24);
      this.dtpEnd.TabIndex = 3;
      this.dtpEnd.UseShortTimeFormat = false;
      this.dtpEnd.Value = -1;
      // 
      // lblFrom
      // 
      this.lblFrom.ForeColor = System.Drawing.Color.Gray;
      this.lblFrom.Int1 = 0;
      this.lblFrom.Location = new System.Drawing.Point(251, 29);
      this.lblFrom.Name = "lblFrom";
      this.lblFrom.pText1 = "";
      this.lblFrom.pText2 = "";
      this.lblFrom.pText3 = "";
      this.lblFrom.Size = new System.Drawing.Size(122, 17);
      this.lblFrom.TabIndex = 145;
      this.lblFrom.Text = "From";
      this.lblFrom.UseCompatibleTextRendering = true;
      // 
      // lblTo
      // 
      this.lblTo.ForeColor = System.Drawing.Color.Gray;
      this.lblTo.Int1 = 0;
      this.lblTo.Location = new System.Drawing.Point(378, 28);
      this.lblTo.Name = "lblTo";
      this.lblTo.pText1 = "";
      this.lblTo.pText2 = "";
      this.lblTo.pText3 = "";
      this.lblTo.Size = new System.Drawing.Size(122, 17);
      this.lblTo.TabIndex = 146;
      this.lblTo.Text = "To";
      this.lblTo.UseCompatibleTextRendering = true;
      // 
      // txtTitle
      // 
      this.txtTitle.BackColor = System.Drawing.Color.White;
      this.txtTitle.DefaultValue = double.NaN;
      this.txtTitle.Font = new System.Drawing.Font("Tahoma", 9F);
      this.txtTitle.Location = new System.Drawing.Point(6, 98);
      this.txtTitle.MaxLength = 255;
      this.txtTitle.Name = "txtTitle";
      this.txtTitle.pColor = System.Drawing.Color.White;
      this.txtTitle.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtTitle.pNegativeColor = System.Drawing.Color.MistyRose;
      this.txtTitle.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      this.txtTitle.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.txtTitle.pText1 = "";
      this.txtTitle.pText2 = "";
      this.txtTitle.pText3 = "";
      this.txtTitle.pType = TEditType.etText;
      this.txtTitle.Size = new System.Drawing.Size(181, 22);
      this.txtTitle.TabIndex = 5;
      this.txtTitle.Value = "";
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.Int1 = 0;
      this.lblTitle.Location = new System.Drawing.Point(6, 80);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.pText1 = "";
      this.lblTitle.pText2 = "";
      this.lblTitle.pText3 = "";
      this.lblTitle.Size = new System.Drawing.Size(79, 18);
      this.lblTitle.TabIndex = 136;
      this.lblTitle.Text = "Title";
      this.lblTitle.UseCompatibleTextRendering = true;
      // 
      // nudYear
      // 
      this.nudYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nudYear.Location = new System.Drawing.Point(6, 46);
      this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.nudYear.Name = "nudYear";
      this.nudYear.Size = new System.Drawing.Size(79, 21);
      this.nudYear.TabIndex = 0;
      this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
      // 
      // lblYear
      // 
      this.lblYear.AutoSize = true;
      this.lblYear.ForeColor = System.Drawing.Color.Black;
      this.lblYear.Int1 = 0;
      this.lblYear.Location = new System.Drawing.Point(6, 27);
      this.lblYear.Name = "lblYear";
      this.lblYear.pText1 = "";
      this.lblYear.pText2 = "";
      this.lblYear.pText3 = "";
      this.lblYear.Size = new System.Drawing.Size(31, 18);
      this.lblYear.TabIndex = 129;
      this.lblYear.Text = "Year";
      this.lblYear.UseCompatibleTextRendering = true;
      // 
      // cmdMonth
      // 
      this.cmdMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmdMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmdMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmdMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmdMonth.FormattingEnabled = true;
      this.cmdMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
      this.cmdMonth.Location = new System.Drawing.Point(106, 45);
      this.cmdMonth.Name = "cmdMonth";
      this.cmdMonth.SearchValueResetInterval = 2000D;
      this.cmdMonth.Size = new System.Drawing.Size(121, 22);
      this.cmdMonth.TabIndex = 1;
      this.cmdMonth.TranslateIt = true;
      this.cmdMonth.SelectedIndexChanged += new System.EventHandler(this.cmdMonth_SelectedIndexChanged);
      // 
      // lblMonth
      // 
      this.lblMonth.AutoSize = true;
      this.lblMonth.ForeColor = System.Drawing.Color.Black;
      this.lblMonth.Int1 = 0;
      this.lblMonth.Location = new System.Drawing.Point(106, 27);
      this.lblMonth.Name = "lblMonth";
      this.lblMonth.pText1 = "";
      this.lblMonth.pText2 = "";
      this.lblMonth.pText3 = "";
      this.lblMonth.Size = new System.Drawing.Size(45, 18);
      this.lblMonth.TabIndex = 127;
      this.lblMonth.Text = "Month";
      this.lblMonth.UseCompatibleTextRendering = true;
      // 
      // lblEmployee
      // 
      this.lblEmployee.ForeColor = System.Drawing.Color.Black;
      this.lblEmployee.Int1 = 0;
      this.lblEmployee.Location = new System.Drawing.Point(200, 80);
      this.lblEmployee.Name = "lblEmployee";
      this.lblEmployee.pText1 = "";
      this.lblEmployee.pText2 = "";
      this.lblEmployee.pText3 = "";
      this.lblEmployee.Size = new System.Drawing.Size(235, 17);
      this.lblEmployee.TabIndex = 126;
      this.lblEmployee.Text = "Employee";
      this.lblEmployee.UseCompatibleTextRendering = true;
      // 
      // chckRegAct
      // 
      this.chckRegAct.Location = new System.Drawing.Point(318, 186);
      this.chckRegAct.Name = "chckRegAct";
      this.chckRegAct.Size = new System.Drawing.Size(458, 24);
      this.chckRegAct.TabIndex = 163;
      this.chckRegAct.Text = "Include unregistered activities";
      this.chckRegAct.UseVisualStyleBackColor = true;
      // 
      // frmServiceDocUsedItemsProfit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(912, 610);
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.toolStrip1);
      this.Name = "frmServiceDocUsedItemsProfit";
      this.Text = "Profit from used items";
      this.Load += new System.EventHandler(this.frmServiceDocUsedItemsProfit_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceProfit_KeyDown);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridServiceProfit)).EndInit();
      this.pnlSum.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.cpFilter.ResumeLayout(false);
      this.cpFilter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
