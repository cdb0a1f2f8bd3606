using pCommon;
using pComponents;

namespace ima
{
    partial class frmCompanyPhones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyPhones));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TSToolBarMain = new pComponents.pToolStrip();
            this.TSBinsert = new System.Windows.Forms.ToolStripButton();
            this.TSBedit = new System.Windows.Forms.ToolStripButton();
            this.TSBdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBupdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBinsertEmpl = new System.Windows.Forms.ToolStripButton();
            this.TSBhistory = new System.Windows.Forms.ToolStripButton();
            this.TSBprint = new System.Windows.Forms.ToolStripButton();
            this.msMain = new pComponents.pMenuStrip();
            this.miInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miFind = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.dbGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridTop = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFindValue = new pComponents.pLabel();
            this.lblFindColumn = new pComponents.pLabel();
            this.tbFindColumn = new pComponents.pTextBox();
            this.cbFindColumn = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.btnFilter = new pComponents.pButton();
            this.TSToolBarMain.SuspendLayout();
            this.msMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GridMenu0.png");
            this.imlGridMenu.Images.SetKeyName(1, "GridMenu1.png");
            this.imlGridMenu.Images.SetKeyName(2, "GridMenu2.png");
            this.imlGridMenu.Images.SetKeyName(3, "GridMenu3.png");
            this.imlGridMenu.Images.SetKeyName(4, "GridMenu4.png");
            // 
            // TSToolBarMain
            // 
            this.TSToolBarMain.AutoSize = false;
            this.TSToolBarMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.TSToolBarMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.TSToolBarMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.TSToolBarMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.TSToolBarMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TSToolBarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBinsert,
            this.TSBedit,
            this.TSBdelete,
            this.toolStripSeparator1,
            this.TSBupdate,
            this.toolStripSeparator2,
            this.TSBinsertEmpl,
            this.TSBhistory,
            this.TSBprint});
            this.TSToolBarMain.Location = new System.Drawing.Point(0, 0);
            this.TSToolBarMain.Name = "TSToolBarMain";
            this.TSToolBarMain.Padding = new System.Windows.Forms.Padding(0);
            this.TSToolBarMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.TSToolBarMain.Size = new System.Drawing.Size(1009, 30);
            this.TSToolBarMain.TabIndex = 25;
            this.TSToolBarMain.Text = "TSToolBarMain";
            // 
            // TSBinsert
            // 
            this.TSBinsert.Image = global::ima.Properties.Resources.document_add;
            this.TSBinsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBinsert.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBinsert.Name = "TSBinsert";
            this.TSBinsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSBinsert.Size = new System.Drawing.Size(71, 27);
            this.TSBinsert.Text = "Insert";
            this.TSBinsert.Click += new System.EventHandler(this.TSBinsert_Click);
            // 
            // TSBedit
            // 
            this.TSBedit.Image = global::ima.Properties.Resources.Edit_new;
            this.TSBedit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBedit.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBedit.Name = "TSBedit";
            this.TSBedit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSBedit.Size = new System.Drawing.Size(67, 27);
            this.TSBedit.Text = "Edit";
            this.TSBedit.Click += new System.EventHandler(this.TSBinsert_Click);
            // 
            // TSBdelete
            // 
            this.TSBdelete.Image = global::ima.Properties.Resources.document_delete;
            this.TSBdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBdelete.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBdelete.Name = "TSBdelete";
            this.TSBdelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSBdelete.Size = new System.Drawing.Size(80, 27);
            this.TSBdelete.Text = "Delete";
            this.TSBdelete.Click += new System.EventHandler(this.TSBdelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // TSBupdate
            // 
            this.TSBupdate.Image = global::ima.Properties.Resources.Refresh;
            this.TSBupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBupdate.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBupdate.Name = "TSBupdate";
            this.TSBupdate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSBupdate.Size = new System.Drawing.Size(86, 27);
            this.TSBupdate.Text = "Refresh";
            this.TSBupdate.Click += new System.EventHandler(this.TSBupdate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // TSBinsertEmpl
            // 
            this.TSBinsertEmpl.Image = global::ima.Properties.Resources.Text_Document_Move_Left;
            this.TSBinsertEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBinsertEmpl.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBinsertEmpl.Name = "TSBinsertEmpl";
            this.TSBinsertEmpl.Size = new System.Drawing.Size(57, 27);
            this.TSBinsertEmpl.Text = "Add";
            this.TSBinsertEmpl.Click += new System.EventHandler(this.TSBinsertEmpl_Click);
            // 
            // TSBhistory
            // 
            this.TSBhistory.Image = global::ima.Properties.Resources.History;
            this.TSBhistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBhistory.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBhistory.Name = "TSBhistory";
            this.TSBhistory.Size = new System.Drawing.Size(65, 27);
            this.TSBhistory.Text = "History";
            this.TSBhistory.Click += new System.EventHandler(this.TSBhistory_Click);
            // 
            // TSBprint
            // 
            this.TSBprint.Image = global::ima.Properties.Resources.Printer;
            this.TSBprint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBprint.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.TSBprint.Name = "TSBprint";
            this.TSBprint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TSBprint.Size = new System.Drawing.Size(72, 27);
            this.TSBprint.Text = "Print";
            this.TSBprint.Visible = false;
            // 
            // msMain
            // 
            this.msMain.AllowMerge = false;
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miInsert,
            this.miDelete,
            this.miFind});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(738, 24);
            this.msMain.TabIndex = 26;
            this.msMain.Text = "msMain";
            this.msMain.Visible = false;
            // 
            // miInsert
            // 
            this.miInsert.Name = "miInsert";
            this.miInsert.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miInsert.Size = new System.Drawing.Size(79, 20);
            this.miInsert.Text = "Insert";
            // 
            // miDelete
            // 
            this.miDelete.Name = "miDelete";
            this.miDelete.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.miDelete.Size = new System.Drawing.Size(75, 20);
            this.miDelete.Text = "Delete";
            // 
            // miFind
            // 
            this.miFind.Name = "miFind";
            this.miFind.ShortcutKeyDisplayString = "F3";
            this.miFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miFind.Size = new System.Drawing.Size(88, 20);
            this.miFind.Text = "Find";
            this.miFind.Click += new System.EventHandler(this.frmCompanyPhones_Shown);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dbGrid);
            this.pnlMain.Controls.Add(this.pnlGridTop);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1009, 573);
            this.pnlMain.TabIndex = 27;
            // 
            // dbGrid
            // 
            this.dbGrid.AllowUserToAddRows = false;
            this.dbGrid.AllowUserToDeleteRows = false;
            this.dbGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGrid.DisplayBlobRectangle = true;
            this.dbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGrid.GridSettings = this.grs;
            this.dbGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbGrid.HiddenFields")));
            this.dbGrid.HideFieldsSetAsHidden = true;
            this.dbGrid.Language = null;
            this.dbGrid.Location = new System.Drawing.Point(5, 89);
            this.dbGrid.MenuImageList = null;
            this.dbGrid.MultiSelect = false;
            this.dbGrid.Name = "dbGrid";
            this.dbGrid.NoOrderFields = null;
            this.dbGrid.OrderingColumnDiffColor = true;
            this.dbGrid.ReadOnly = true;
            this.dbGrid.RowTemplate.Height = 17;
            this.dbGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrid.ShowChecks = false;
            this.dbGrid.ShowColProp = true;
            this.dbGrid.ShowExport = true;
            this.dbGrid.ShowZeros = true;
            this.dbGrid.Size = new System.Drawing.Size(999, 479);
            this.dbGrid.TabIndex = 6;
            this.dbGrid.WrapTitle = false;
            this.dbGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.GridSetup_Click);
            this.dbGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrid_CellClick);
            this.dbGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrid_CellDoubleClick);
            // 
            // pnlGridTop
            // 
            this.pnlGridTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGridTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGridTop.Location = new System.Drawing.Point(5, 84);
            this.pnlGridTop.Name = "pnlGridTop";
            this.pnlGridTop.Size = new System.Drawing.Size(999, 5);
            this.pnlGridTop.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.lblFindValue);
            this.cpFilter.Controls.Add(this.lblFindColumn);
            this.cpFilter.Controls.Add(this.tbFindColumn);
            this.cpFilter.Controls.Add(this.cbFindColumn);
            this.cpFilter.Controls.Add(this.btnClearFilter);
            this.cpFilter.Controls.Add(this.btnFilter);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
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
            this.cpFilter.Size = new System.Drawing.Size(999, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblFindValue
            // 
            this.lblFindValue.Int1 = 0;
            this.lblFindValue.Location = new System.Drawing.Point(234, 29);
            this.lblFindValue.Name = "lblFindValue";
            this.lblFindValue.pText1 = "";
            this.lblFindValue.pText2 = "";
            this.lblFindValue.pText3 = "";
            this.lblFindValue.Size = new System.Drawing.Size(223, 17);
            this.lblFindValue.TabIndex = 9;
            this.lblFindValue.Text = "Find value:";
            this.lblFindValue.UseCompatibleTextRendering = true;
            // 
            // lblFindColumn
            // 
            this.lblFindColumn.Int1 = 0;
            this.lblFindColumn.Location = new System.Drawing.Point(5, 29);
            this.lblFindColumn.Name = "lblFindColumn";
            this.lblFindColumn.pText1 = "";
            this.lblFindColumn.pText2 = "";
            this.lblFindColumn.pText3 = "";
            this.lblFindColumn.Size = new System.Drawing.Size(223, 17);
            this.lblFindColumn.TabIndex = 8;
            this.lblFindColumn.Text = "Find in column:";
            this.lblFindColumn.UseCompatibleTextRendering = true;
            // 
            // tbFindColumn
            // 
            this.tbFindColumn.BackColor = System.Drawing.Color.White;
            this.tbFindColumn.DefaultValue = double.NaN;
            this.tbFindColumn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindColumn.Location = new System.Drawing.Point(234, 46);
            this.tbFindColumn.Name = "tbFindColumn";
            this.tbFindColumn.pColor = System.Drawing.Color.White;
            this.tbFindColumn.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindColumn.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFindColumn.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindColumn.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFindColumn.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindColumn.pText1 = "";
            this.tbFindColumn.pText2 = "";
            this.tbFindColumn.pText3 = "";
            this.tbFindColumn.pType = TEditType.etText;
            this.tbFindColumn.Size = new System.Drawing.Size(209, 22);
            this.tbFindColumn.TabIndex = 7;
            this.tbFindColumn.Value = "";
            this.tbFindColumn.TextChanged += new System.EventHandler(this.tbFindColumn_TextChanged);
            // 
            // cbFindColumn
            // 
            this.cbFindColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFindColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFindColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFindColumn.FormattingEnabled = true;
            this.cbFindColumn.Location = new System.Drawing.Point(5, 46);
            this.cbFindColumn.Name = "cbFindColumn";
            this.cbFindColumn.Size = new System.Drawing.Size(209, 23);
            this.cbFindColumn.TabIndex = 6;
            this.cbFindColumn.TranslateIt = true;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = "Clear filter";
            this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilter.Location = new System.Drawing.Point(512, 43);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(142, 25);
            this.btnFilter.TabIndex = 4;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Visible = false;
            // 
            // frmCompanyPhones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 603);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.TSToolBarMain);
            this.Controls.Add(this.msMain);
            this.Name = "frmCompanyPhones";
            this.Text = "Company phones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompanyPhones_FormClosing);
            this.Load += new System.EventHandler(this.btnRefreshGrids_Click);
            this.TSToolBarMain.ResumeLayout(false);
            this.TSToolBarMain.PerformLayout();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pToolStrip TSToolBarMain;
        private System.Windows.Forms.ToolStripButton TSBinsert;
        private System.Windows.Forms.ToolStripButton TSBedit;
        private System.Windows.Forms.ToolStripButton TSBdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TSBupdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TSBprint;
        private pComponents.pMenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem miInsert;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private System.Windows.Forms.ToolStripMenuItem miFind;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dbGrid;
        private pComponents.pPanel pnlGridTop;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFindValue;
        private pComponents.pLabel lblFindColumn;
        private pComponents.pTextBox tbFindColumn;
        private pComponents.pComboBox cbFindColumn;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton btnFilter;
        private System.Windows.Forms.ToolStripButton TSBinsertEmpl;
        private System.Windows.Forms.ToolStripButton TSBhistory;
    }
}
