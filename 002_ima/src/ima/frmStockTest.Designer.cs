using System.ComponentModel;
using System.Windows.Forms;
using pComponents;
using pCommon;

namespace ima 
{
    public partial class frmStockTest
    {
        private IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockTest));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pTSMenu = new pComponents.pToolStrip();
            this.pTSBAdd = new System.Windows.Forms.ToolStripButton();
            this.pTSBEdit = new System.Windows.Forms.ToolStripButton();
            this.pTSBDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pTSBInstructions = new System.Windows.Forms.ToolStripButton();
            this.pTSBCopyTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pTSBRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pTSBPrint = new System.Windows.Forms.ToolStripButton();
            this.pPSimpleGroupDatabaze = new pComponents.pPanel();
            this.dbgvMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCPFilterDevice = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
            this.pLabel7 = new pComponents.pLabel();
            this.pPanel1 = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPSimpleGroup1 = new pComponents.pPanel();
            this.dbgvComponents = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pCPFilterData = new pComponents.pCollapsePanel();
            this.pCBIsActual = new pComponents.pCheckBox();
            this.pPanel2 = new pComponents.pPanel();
            this.pTSMenu.SuspendLayout();
            this.pPSimpleGroupDatabaze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgvMain)).BeginInit();
            this.pCPFilterDevice.SuspendLayout();
            this.pTableLayoutPanel3.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPSimpleGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgvComponents)).BeginInit();
            this.pCPFilterData.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "document_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_new.png");
            this.imlGridMenu.Images.SetKeyName(2, "document_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "Printer.png");
            // 
            // pTSMenu
            // 
            this.pTSMenu.AutoSize = false;
            this.pTSMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pTSMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pTSMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pTSMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.pTSMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pTSMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pTSBAdd,
            this.pTSBEdit,
            this.pTSBDelete,
            this.toolStripSeparator3,
            this.pTSBInstructions,
            this.pTSBCopyTest,
            this.toolStripSeparator1,
            this.pTSBRefresh,
            this.toolStripSeparator2,
            this.pTSBPrint});
            this.pTSMenu.Location = new System.Drawing.Point(0, 0);
            this.pTSMenu.Name = "pTSMenu";
            this.pTSMenu.Padding = new System.Windows.Forms.Padding(0);
            this.pTSMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pTSMenu.Size = new System.Drawing.Size(870, 33);
            this.pTSMenu.TabIndex = 29;
            this.pTSMenu.Text = "pToolStrip1";
            // 
            // pTSBAdd
            // 
            this.pTSBAdd.Image = global::ima.Properties.Resources.document_add;
            this.pTSBAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBAdd.Name = "pTSBAdd";
            this.pTSBAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pTSBAdd.Size = new System.Drawing.Size(71, 30);
            this.pTSBAdd.Text = "Add";
            this.pTSBAdd.Click += new System.EventHandler(this.pTSBEdit_Click);
            // 
            // pTSBEdit
            // 
            this.pTSBEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.pTSBEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBEdit.Name = "pTSBEdit";
            this.pTSBEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pTSBEdit.Size = new System.Drawing.Size(67, 30);
            this.pTSBEdit.Text = "Edit";
            this.pTSBEdit.Click += new System.EventHandler(this.pTSBEdit_Click);
            // 
            // pTSBDelete
            // 
            this.pTSBDelete.Image = global::ima.Properties.Resources.document_delete;
            this.pTSBDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBDelete.Name = "pTSBDelete";
            this.pTSBDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pTSBDelete.Size = new System.Drawing.Size(80, 30);
            this.pTSBDelete.Text = "Delete";
            this.pTSBDelete.Click += new System.EventHandler(this.pTSBDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // pTSBInstructions
            // 
            this.pTSBInstructions.Image = global::ima.Properties.Resources.document_add;
            this.pTSBInstructions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBInstructions.Name = "pTSBInstructions";
            this.pTSBInstructions.Size = new System.Drawing.Size(138, 30);
            this.pTSBInstructions.Text = "Create instructions";
            this.pTSBInstructions.Click += new System.EventHandler(this.pTSBInstructions_Click);
            // 
            // pTSBCopyTest
            // 
            this.pTSBCopyTest.Image = global::ima.Properties.Resources.finalize;
            this.pTSBCopyTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBCopyTest.Name = "pTSBCopyTest";
            this.pTSBCopyTest.Size = new System.Drawing.Size(88, 30);
            this.pTSBCopyTest.Text = "Copy test";
            this.pTSBCopyTest.Click += new System.EventHandler(this.pTSBCopyTest_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // pTSBRefresh
            // 
            this.pTSBRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.pTSBRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBRefresh.Name = "pTSBRefresh";
            this.pTSBRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pTSBRefresh.Size = new System.Drawing.Size(86, 30);
            this.pTSBRefresh.Text = "Refresh";
            this.pTSBRefresh.Click += new System.EventHandler(this.pTSBRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // pTSBPrint
            // 
            this.pTSBPrint.Image = global::ima.Properties.Resources.Printer;
            this.pTSBPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pTSBPrint.Name = "pTSBPrint";
            this.pTSBPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pTSBPrint.Size = new System.Drawing.Size(72, 30);
            this.pTSBPrint.Text = "Print";
            this.pTSBPrint.Click += new System.EventHandler(this.pTSBPrint_Click);
            // 
            // pPSimpleGroupDatabaze
            // 
            this.pPSimpleGroupDatabaze.Controls.Add(this.dbgvMain);
            this.pPSimpleGroupDatabaze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPSimpleGroupDatabaze.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPSimpleGroupDatabaze.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPSimpleGroupDatabaze.Location = new System.Drawing.Point(0, 28);
            this.pPSimpleGroupDatabaze.Margin = new System.Windows.Forms.Padding(0);
            this.pPSimpleGroupDatabaze.Name = "pPSimpleGroupDatabaze";
            this.pPSimpleGroupDatabaze.Padding = new System.Windows.Forms.Padding(5);
            this.pPSimpleGroupDatabaze.Size = new System.Drawing.Size(293, 395);
            this.pPSimpleGroupDatabaze.TabIndex = 31;
            // 
            // dbgvMain
            // 
            this.dbgvMain.AllowUserToAddRows = false;
            this.dbgvMain.AllowUserToDeleteRows = false;
            this.dbgvMain.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgvMain.DisplayBlobRectangle = true;
            this.dbgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgvMain.GridSettings = this.grs;
            this.dbgvMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgvMain.HiddenFields")));
            this.dbgvMain.HideFieldsSetAsHidden = true;
            this.dbgvMain.Language = null;
            this.dbgvMain.Location = new System.Drawing.Point(5, 5);
            this.dbgvMain.MenuImageList = null;
            this.dbgvMain.MultiSelect = false;
            this.dbgvMain.Name = "dbgvMain";
            this.dbgvMain.NoOrderFields = null;
            this.dbgvMain.OrderingColumnDiffColor = true;
            this.dbgvMain.ReadOnly = true;
            this.dbgvMain.RowHeadersWidth = 55;
            this.dbgvMain.RowTemplate.Height = 17;
            this.dbgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgvMain.ShowChecks = false;
            this.dbgvMain.ShowColProp = true;
            this.dbgvMain.ShowExport = true;
            this.dbgvMain.ShowZeros = true;
            this.dbgvMain.Size = new System.Drawing.Size(283, 385);
            this.dbgvMain.TabIndex = 6;
            this.dbgvMain.WrapTitle = false;
            this.dbgvMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pTSBEditGridMenu_Click);
            this.dbgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridView_DblClick);
            this.dbgvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridView_CellPainting);
            this.dbgvMain.SelectionChanged += new System.EventHandler(this.pDBGridView_SelectionChanged);
            // 
            // pCPFilterDevice
            // 
            this.pCPFilterDevice.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCPFilterDevice.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCPFilterDevice.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pTableLayoutPanel1.SetColumnSpan(this.pCPFilterDevice, 2);
            this.pCPFilterDevice.Controls.Add(this.pTableLayoutPanel3);
            this.pCPFilterDevice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCPFilterDevice.FullHeight = 60;
            this.pCPFilterDevice.FullWidth = 200;
            this.pCPFilterDevice.Int1 = 0;
            this.pCPFilterDevice.Int2 = 0;
            this.pCPFilterDevice.Int3 = 0;
            this.pCPFilterDevice.Int4 = 0;
            this.pCPFilterDevice.Location = new System.Drawing.Point(0, 423);
            this.pCPFilterDevice.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCPFilterDevice.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCPFilterDevice.Margin = new System.Windows.Forms.Padding(0);
            this.pCPFilterDevice.Name = "pCPFilterDevice";
            this.pCPFilterDevice.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCPFilterDevice.Size = new System.Drawing.Size(864, 60);
            this.pCPFilterDevice.Str1 = null;
            this.pCPFilterDevice.Str2 = null;
            this.pCPFilterDevice.Str3 = null;
            this.pCPFilterDevice.Str4 = null;
            this.pCPFilterDevice.TabIndex = 15;
            this.pCPFilterDevice.Title = "Legend";
            this.pCPFilterDevice.TitleAntiAlias = false;
            this.pCPFilterDevice.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCPFilterDevice.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCPFilterDevice.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCPFilterDevice.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTableLayoutPanel3
            // 
            this.pTableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel3.ColumnCount = 2;
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 797F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.Controls.Add(this.pLabel7, 0, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pPanel1, 1, 0);
            this.pTableLayoutPanel3.Location = new System.Drawing.Point(8, 28);
            this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
            this.pTableLayoutPanel3.RowCount = 1;
            this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel3.Size = new System.Drawing.Size(847, 22);
            this.pTableLayoutPanel3.TabIndex = 22;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(3, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(57, 22);
            this.pLabel7.TabIndex = 17;
            this.pLabel7.Text = "Legend:";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(66, 3);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(14, 16);
            this.pPanel1.TabIndex = 16;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 2;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.pTableLayoutPanel1.Controls.Add(this.pPSimpleGroup1, 1, 1);
            this.pTableLayoutPanel1.Controls.Add(this.pPSimpleGroupDatabaze, 0, 1);
            this.pTableLayoutPanel1.Controls.Add(this.pCPFilterDevice, 0, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel2, 1, 0);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(3, 59);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 3;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(864, 483);
            this.pTableLayoutPanel1.TabIndex = 32;
            // 
            // pPSimpleGroup1
            // 
            this.pPSimpleGroup1.Controls.Add(this.dbgvComponents);
            this.pPSimpleGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPSimpleGroup1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPSimpleGroup1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPSimpleGroup1.Location = new System.Drawing.Point(293, 28);
            this.pPSimpleGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.pPSimpleGroup1.Name = "pPSimpleGroup1";
            this.pPSimpleGroup1.Padding = new System.Windows.Forms.Padding(5);
            this.pPSimpleGroup1.Size = new System.Drawing.Size(571, 395);
            this.pPSimpleGroup1.TabIndex = 32;
            // 
            // dbgvComponents
            // 
            this.dbgvComponents.AllowUserToAddRows = false;
            this.dbgvComponents.AllowUserToDeleteRows = false;
            this.dbgvComponents.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvComponents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgvComponents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgvComponents.DefaultCellStyle = dataGridViewCellStyle4;
            this.dbgvComponents.DisplayBlobRectangle = true;
            this.dbgvComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgvComponents.GridSettings = this.grs;
            this.dbgvComponents.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgvComponents.HiddenFields")));
            this.dbgvComponents.HideFieldsSetAsHidden = true;
            this.dbgvComponents.Language = null;
            this.dbgvComponents.Location = new System.Drawing.Point(5, 5);
            this.dbgvComponents.Margin = new System.Windows.Forms.Padding(0);
            this.dbgvComponents.MenuImageList = null;
            this.dbgvComponents.MultiSelect = false;
            this.dbgvComponents.Name = "dbgvComponents";
            this.dbgvComponents.NoOrderFields = null;
            this.dbgvComponents.OrderingColumnDiffColor = true;
            this.dbgvComponents.ReadOnly = true;
            this.dbgvComponents.RowTemplate.Height = 17;
            this.dbgvComponents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgvComponents.ShowChecks = false;
            this.dbgvComponents.ShowColProp = true;
            this.dbgvComponents.ShowExport = true;
            this.dbgvComponents.ShowZeros = true;
            this.dbgvComponents.Size = new System.Drawing.Size(561, 385);
            this.dbgvComponents.TabIndex = 6;
            this.dbgvComponents.WrapTitle = false;
            this.dbgvComponents.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pTSBPropComponents_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 6);
            this.pLabel1.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(71, 20);
            this.pLabel1.TabIndex = 33;
            this.pLabel1.Text = "Tests";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(299, 6);
            this.pLabel2.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(123, 20);
            this.pLabel2.TabIndex = 33;
            this.pLabel2.Text = "Components";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pCPFilterData
            // 
            this.pCPFilterData.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCPFilterData.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCPFilterData.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCPFilterData.Controls.Add(this.pCBIsActual);
            this.pCPFilterData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCPFilterData.FullHeight = 56;
            this.pCPFilterData.FullWidth = 200;
            this.pCPFilterData.Int1 = 0;
            this.pCPFilterData.Int2 = 0;
            this.pCPFilterData.Int3 = 0;
            this.pCPFilterData.Int4 = 0;
            this.pCPFilterData.Location = new System.Drawing.Point(3, 3);
            this.pCPFilterData.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCPFilterData.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCPFilterData.Name = "pCPFilterData";
            this.pCPFilterData.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCPFilterData.Size = new System.Drawing.Size(864, 56);
            this.pCPFilterData.Str1 = null;
            this.pCPFilterData.Str2 = null;
            this.pCPFilterData.Str3 = null;
            this.pCPFilterData.Str4 = null;
            this.pCPFilterData.TabIndex = 33;
            this.pCPFilterData.Title = "Filter";
            this.pCPFilterData.TitleAntiAlias = false;
            this.pCPFilterData.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCPFilterData.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCPFilterData.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCPFilterData.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pCBIsActual
            // 
            this.pCBIsActual.AutoSize = true;
            this.pCBIsActual.Checked = true;
            this.pCBIsActual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pCBIsActual.Location = new System.Drawing.Point(8, 29);
            this.pCBIsActual.Name = "pCBIsActual";
            this.pCBIsActual.Size = new System.Drawing.Size(135, 19);
            this.pCBIsActual.TabIndex = 0;
            this.pCBIsActual.Text = "Show all tests";
            this.pCBIsActual.UseVisualStyleBackColor = true;
            this.pCBIsActual.CheckedChanged += new System.EventHandler(this.pCBIsActual_CheckedChanged);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pTableLayoutPanel1);
            this.pPanel2.Controls.Add(this.pCPFilterData);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 33);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.pPanel2.Size = new System.Drawing.Size(870, 545);
            this.pPanel2.TabIndex = 35;
            // 
            // frmStockTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 578);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pTSMenu);
            this.Name = "frmStockTest";
            this.Text = "Tests";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTestTable_FormClosing);
            this.Load += new System.EventHandler(this.frmTestTable_Load);
            this.pTSMenu.ResumeLayout(false);
            this.pTSMenu.PerformLayout();
            this.pPSimpleGroupDatabaze.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgvMain)).EndInit();
            this.pCPFilterDevice.ResumeLayout(false);
            this.pTableLayoutPanel3.ResumeLayout(false);
            this.pTableLayoutPanel3.PerformLayout();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pPSimpleGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgvComponents)).EndInit();
            this.pCPFilterData.ResumeLayout(false);
            this.pCPFilterData.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pToolStrip pTSMenu;
        private ToolStripButton pTSBAdd;
        private ToolStripButton pTSBEdit;
        private ToolStripButton pTSBDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton pTSBRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton pTSBPrint;
        private pPanel pPSimpleGroupDatabaze;
        private pDBGridViewSpecial_Ima2 dbgvMain;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pPanel pPSimpleGroup1;
        private pDBGridViewSpecial_Ima2 dbgvComponents;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton pTSBInstructions;
        private ToolStripButton pTSBCopyTest;
        private pLabel pLabel1;
        private pLabel pLabel2;
        private pCollapsePanel pCPFilterDevice;
        private pTableLayoutPanel pTableLayoutPanel3;
        private pLabel pLabel7;
        private pPanel pPanel1;
        private pCollapsePanel pCPFilterData;
        private pPanel pPanel2;
        private pCheckBox pCBIsActual;
    }
}
