namespace ima {
  public partial class frmStockValueOnGivenDate: Repository.frmChildBase {
    private global::Utils.Definitions.TDataSetStruct dsDataSetStruct;
    private pComponents.pToolStrip tlsMain;
    private System.Windows.Forms.ToolStripButton tlbShow;
    private System.Windows.Forms.ToolStripButton tlbPrint;
    private pComponents.pPanel pPanel1;
    private pComponents.pDBGridViewSpecial_Ima2 dbgDataGridView;
    private pComponents.pPanel pPanel3;
    private pComponents.pCollapsePanel pCollapsePanel1;
    private pComponents.pTimer tmrTimer1;
    private pComponents.pSpecialDateTimePicker pDateTimePicker1;
    private pComponents.pLabel pLabel2;
    private pComponents.pPanel pPanel2;
    private pComponents.pLabel pLabel4;
    private pComponents.pLabel pLabel1;
    private pComponents.pLabel pLabel5;
    private pComponents.pLabel pLabel6;
    private pComponents.pTextBox pTextBox1;
    private pComponents.pComboBox cmbColumnNames;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
    void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockValueOnGivenDate));
      System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tlsMain = new pComponents.pToolStrip();
      this.tlbShow = new System.Windows.Forms.ToolStripButton();
      this.tlbPrint = new System.Windows.Forms.ToolStripButton();
      this.pPanel1 = new pComponents.pPanel();
      this.dbgDataGridView = new pComponents.pDBGridViewSpecial_Ima2();
      this.pPanel3 = new pComponents.pPanel();
      this.pLabel6 = new pComponents.pLabel();
      this.pLabel5 = new pComponents.pLabel();
      this.pPanel2 = new pComponents.pPanel();
      this.pCollapsePanel1 = new pComponents.pCollapsePanel();
      this.pLabel2 = new pComponents.pLabel();
      this.pDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
      this.tmrTimer1 = new pComponents.pTimer(this.components);
      this.pLabel4 = new pComponents.pLabel();
      this.pLabel1 = new pComponents.pLabel();
      this.pTextBox1 = new pComponents.pTextBox();
      this.cmbColumnNames = new pComponents.pComboBox();
      this.tlsMain.SuspendLayout();
      this.pPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dbgDataGridView)).BeginInit();
      this.pPanel3.SuspendLayout();
      this.pCollapsePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "gridcollimns.gif");
      this.imlGridMenu.Images.SetKeyName(1, "grid.gif");
      this.imlGridMenu.Images.SetKeyName(2, "importXLS.gif");
      this.imlGridMenu.Images.SetKeyName(3, "copygrid.gif");
      this.imlGridMenu.Images.SetKeyName(4, "convert.gif");
      // 
      // tlsMain
      // 
      this.tlsMain.CanOverflow = false;
      this.tlsMain.GradientBegin = System.Drawing.Color.Gainsboro;
      this.tlsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.tlsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.tlsMain.GripMargin = new System.Windows.Forms.Padding(0);
      this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbShow,
            this.tlbPrint});
      this.tlsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.tlsMain.Location = new System.Drawing.Point(0, 0);
      this.tlsMain.Name = "tlsMain";
      this.tlsMain.Padding = new System.Windows.Forms.Padding(2);
      this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.tlsMain.Size = new System.Drawing.Size(1086, 30);
      this.tlsMain.TabIndex = 30;
      this.tlsMain.Text = "toolStrip1";
      // 
      // tlbShow
      // 
      this.tlbShow.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
      this.tlbShow.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tlbShow.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
      this.tlbShow.Name = "tlbShow";
      this.tlbShow.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
      this.tlbShow.Size = new System.Drawing.Size(89, 23);
      this.tlbShow.Text = "Ra<u>p</u>ort";
      this.tlbShow.Click += new System.EventHandler(this.tlbShow_Click);
      // 
      // tlbPrint
      // 
      this.tlbPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
      this.tlbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tlbPrint.Name = "tlbPrint";
      this.tlbPrint.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
      this.tlbPrint.Size = new System.Drawing.Size(72, 23);
      this.tlbPrint.Text = "Pri&nt";
      this.tlbPrint.Click += new System.EventHandler(this.tlbPrint_Click);
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.dbgDataGridView);
      this.pPanel1.Controls.Add(this.pPanel3);
      this.pPanel1.Controls.Add(this.pPanel2);
      this.pPanel1.Controls.Add(this.pCollapsePanel1);
      this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel1.Location = new System.Drawing.Point(0, 30);
      this.pPanel1.Name = "pPanel1";
      this.pPanel1.Padding = new System.Windows.Forms.Padding(6);
      this.pPanel1.Size = new System.Drawing.Size(1086, 547);
      this.pPanel1.TabIndex = 31;
      // 
      // dbgDataGridView
      // 
      this.dbgDataGridView.AllowUserToAddRows = false;
      this.dbgDataGridView.AllowUserToDeleteRows = false;
      this.dbgDataGridView.BackgroundColor = System.Drawing.Color.Silver;
      cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      cellStyle1.BackColor = System.Drawing.SystemColors.Control;
      cellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgDataGridView.ColumnHeadersDefaultCellStyle = cellStyle1;
      this.dbgDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      cellStyle2.BackColor = System.Drawing.SystemColors.Window;
      cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      cellStyle2.ForeColor = System.Drawing.Color.DimGray;
      cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dbgDataGridView.DefaultCellStyle = cellStyle2;
      this.dbgDataGridView.DisplayBlobRectangle = true;
      this.dbgDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dbgDataGridView.GridSettings = grs;
      this.dbgDataGridView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgDataGridView.HiddenFields")));
      this.dbgDataGridView.HideFieldsSetAsHidden = true;
      this.dbgDataGridView.Language = null;
      this.dbgDataGridView.Location = new System.Drawing.Point(6, 88);
      this.dbgDataGridView.MenuImageList = null;
      this.dbgDataGridView.MultiSelect = false;
      this.dbgDataGridView.Name = "dbgDataGridView";
      this.dbgDataGridView.NoOrderFields = null;
      this.dbgDataGridView.OrderingColumnDiffColor = false;
      this.dbgDataGridView.ReadOnly = true;
      this.dbgDataGridView.RowHeadersWidth = 60;
      this.dbgDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dbgDataGridView.RowTemplate.Height = 17;
      this.dbgDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dbgDataGridView.ShowChecks = false;
      this.dbgDataGridView.ShowColProp = false;
      this.dbgDataGridView.ShowExport = true;
      this.dbgDataGridView.ShowZeros = false;
      this.dbgDataGridView.Size = new System.Drawing.Size(1074, 411);
      this.dbgDataGridView.StandardTab = true;
      this.dbgDataGridView.TabIndex = 1;
      this.dbgDataGridView.WrapTitle = false;
      this.dbgDataGridView.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgDataGridView_pOnPropChangeClick);
      // 
      // pPanel3
      // 
      this.pPanel3.Controls.Add(this.pLabel6);
      this.pPanel3.Controls.Add(this.pLabel5);
      this.pPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel3.Location = new System.Drawing.Point(6, 499);
      this.pPanel3.Name = "pPanel3";
      this.pPanel3.Size = new System.Drawing.Size(1074, 42);
      this.pPanel3.TabIndex = 31;
      // 
      // pLabel6
      // 
      this.pLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(208, 12);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(193, 23);
      this.pLabel6.TabIndex = 1;
      this.pLabel6.Text = "Value:";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(9, 12);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(193, 23);
      this.pLabel5.TabIndex = 0;
      this.pLabel5.Text = "Value:";
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // pPanel2
      // 
      this.pPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(6, 85);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(1074, 3);
      this.pPanel2.TabIndex = 30;
      // 
      // pCollapsePanel1
      // 
      this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
      this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
      this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.pCollapsePanel1.Controls.Add(this.pLabel4);
      this.pCollapsePanel1.Controls.Add(this.pLabel1);
      this.pCollapsePanel1.Controls.Add(this.pTextBox1);
      this.pCollapsePanel1.Controls.Add(this.cmbColumnNames);
      this.pCollapsePanel1.Controls.Add(this.pDateTimePicker1);
      this.pCollapsePanel1.Controls.Add(this.pLabel2);
      this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pCollapsePanel1.FullHeight = 63;
      this.pCollapsePanel1.FullWidth = 134;
      this.pCollapsePanel1.Int1 = 0;
      this.pCollapsePanel1.Int2 = 0;
      this.pCollapsePanel1.Int3 = 0;
      this.pCollapsePanel1.Int4 = 0;
      this.pCollapsePanel1.Location = new System.Drawing.Point(6, 6);
      this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
      this.pCollapsePanel1.Name = "pCollapsePanel1";
      this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.pCollapsePanel1.Size = new System.Drawing.Size(1074, 79);
      this.pCollapsePanel1.Str1 = null;
      this.pCollapsePanel1.Str2 = null;
      this.pCollapsePanel1.Str3 = null;
      this.pCollapsePanel1.Str4 = null;
      this.pCollapsePanel1.TabIndex = 0;
      this.pCollapsePanel1.Title = "Scan criteria";
      this.pCollapsePanel1.TitleAntiAlias = false;
      this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      // 
      // pDateTimePicker1
      // 
      this.pDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
      this.pDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.pDateTimePicker1.Location = new System.Drawing.Point(9, 47);
      this.pDateTimePicker1.Name = "pDateTimePicker1";
      this.pDateTimePicker1.Size = new System.Drawing.Size(115, 22);
      this.pDateTimePicker1.TabIndex = 119;
      this.pDateTimePicker1.UseShortTimeFormat = false;
      this.pDateTimePicker1.Value = -1;
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(9, 30);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(100, 17);
      this.pLabel2.TabIndex = 118;
      this.pLabel2.Text = "Starting view:";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // tmrTimer1
      // 
      this.tmrTimer1.Tick += new System.EventHandler(this.tmrTimer1_Tick);
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(386, 27);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(172, 17);
      this.pLabel4.TabIndex = 123;
      this.pLabel4.Text = "Filter data";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(208, 27);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(172, 17);
      this.pLabel1.TabIndex = 122;
      this.pLabel1.Text = "Column name";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pTextBox1
      // 
      this.pTextBox1.BackColor = System.Drawing.Color.White;
      this.pTextBox1.DefaultValue = double.NaN;
      this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.Location = new System.Drawing.Point(386, 47);
      this.pTextBox1.Name = "pTextBox1";
      this.pTextBox1.pColor = System.Drawing.Color.White;
      this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextBox1.pText1 = "";
      this.pTextBox1.pText2 = "";
      this.pTextBox1.pText3 = "";
      this.pTextBox1.pType = TEditType.etText;
      this.pTextBox1.Size = new System.Drawing.Size(125, 22);
      this.pTextBox1.TabIndex = 121;
      this.pTextBox1.Value = "";
      this.pTextBox1.TextChanged += new System.EventHandler(this.pTextBox1_TextChanged);
      // 
      // cmbColumnNames
      // 
      this.cmbColumnNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbColumnNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbColumnNames.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbColumnNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbColumnNames.FormattingEnabled = true;
      this.cmbColumnNames.Location = new System.Drawing.Point(208, 47);
      this.cmbColumnNames.Name = "cmbColumnNames";
      this.cmbColumnNames.SearchValueResetInterval = 2000.0;
      this.cmbColumnNames.Size = new System.Drawing.Size(172, 22);
      this.cmbColumnNames.TabIndex = 120;
      this.cmbColumnNames.TranslateIt = true;
      // 
      // frmStockValueOnGivenDate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1086, 577);
      this.Controls.Add(this.pPanel1);
      this.Controls.Add(this.tlsMain);
      this.Name = "frmStockValueOnGivenDate";
      this.Text = "Verdi på dagen";
      this.Load += new System.EventHandler(this.frmStockValueOnGivenDate_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStockValueOnGivenDate_KeyDown);
      this.tlsMain.ResumeLayout(false);
      this.tlsMain.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dbgDataGridView)).EndInit();
      this.pPanel3.ResumeLayout(false);
      this.pCollapsePanel1.ResumeLayout(false);
      this.pCollapsePanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
