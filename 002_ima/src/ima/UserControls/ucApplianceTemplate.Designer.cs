using pCommon;
using pComponents;

namespace ima.UserControls
{
    partial class ucApplianceTemplate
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucApplianceTemplate));
            this.pnlTreeStructureGroup = new pComponents.pPanel();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridSpacer = new System.Windows.Forms.Panel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.chkShowAllGroups = new pComponents.pCheckBox();
            this.btnFilter = new pComponents.pButton();
            this.lblFilter = new pComponents.pLabel();
            this.txtFilterOkenko = new pComponents.pTextBox();
            this.pnlToolbarSpacer = new System.Windows.Forms.Panel();
            this.pnlToolbar = new pComponents.pPanel();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlTitle = new pComponents.pPanel();
            this.lblTitle = new pComponents.pLabel();
            this.grsWhiteWhite = new pComponents.pDBGridSettings(this.components);
            this.ucTreeStructureGroup = new ucTreeStructureGroup();
            this.pnlTreeStructureGroup.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTreeStructureGroup
            // 
            this.pnlTreeStructureGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTreeStructureGroup.Controls.Add(this.ucTreeStructureGroup);
            this.pnlTreeStructureGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTreeStructureGroup.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTreeStructureGroup.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTreeStructureGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeStructureGroup.Name = "pnlTreeStructureGroup";
            this.pnlTreeStructureGroup.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlTreeStructureGroup.Size = new System.Drawing.Size(265, 710);
            this.pnlTreeStructureGroup.TabIndex = 34;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.pnlGridSpacer);
            this.pnlMain.Controls.Add(this.pCollapsePanel1);
            this.pnlMain.Controls.Add(this.pnlToolbarSpacer);
            this.pnlMain.Controls.Add(this.pnlToolbar);
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(265, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnlMain.Size = new System.Drawing.Size(773, 710);
            this.pnlMain.TabIndex = 35;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Silver;
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 139);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.Size = new System.Drawing.Size(770, 568);
            this.pnlGrid.TabIndex = 114;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhiteWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 1);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(768, 566);
            this.grd.TabIndex = 111;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.toolStripSettings_Click);
            // 
            // pnlGridSpacer
            // 
            this.pnlGridSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridSpacer.Location = new System.Drawing.Point(0, 136);
            this.pnlGridSpacer.Name = "pnlGridSpacer";
            this.pnlGridSpacer.Size = new System.Drawing.Size(770, 3);
            this.pnlGridSpacer.TabIndex = 114;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.chkShowAllGroups);
            this.pCollapsePanel1.Controls.Add(this.btnFilter);
            this.pCollapsePanel1.Controls.Add(this.lblFilter);
            this.pCollapsePanel1.Controls.Add(this.txtFilterOkenko);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 100;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 57);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(770, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 115;
            this.pCollapsePanel1.Title = "Filtr";
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // chkShowAllGroups
            // 
            this.chkShowAllGroups.AutoSize = true;
            this.chkShowAllGroups.Checked = true;
            this.chkShowAllGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAllGroups.Location = new System.Drawing.Point(494, 51);
            this.chkShowAllGroups.Name = "chkShowAllGroups";
            this.chkShowAllGroups.Size = new System.Drawing.Size(108, 17);
            this.chkShowAllGroups.TabIndex = 107;
            this.chkShowAllGroups.Text = "Všechny skupiny";
            this.chkShowAllGroups.UseVisualStyleBackColor = true;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = Properties.Resources.document_view;
            this.btnFilter.Location = new System.Drawing.Point(370, 47);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(118, 23);
            this.btnFilter.TabIndex = 106;
            this.btnFilter.Text = "Vyhledat";
            this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.toolStripRefresh_Click_1);
            // 
            // lblFilter
            // 
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(6, 28);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 105;
            this.lblFilter.Text = "Hledaný výraz:";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // txtFilterOkenko
            // 
            this.txtFilterOkenko.BackColor = System.Drawing.Color.White;
            this.txtFilterOkenko.DefaultValue = double.NaN;
            this.txtFilterOkenko.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterOkenko.Location = new System.Drawing.Point(6, 47);
            this.txtFilterOkenko.Name = "txtFilterOkenko";
            this.txtFilterOkenko.pColor = System.Drawing.Color.White;
            this.txtFilterOkenko.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterOkenko.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilterOkenko.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterOkenko.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFilterOkenko.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterOkenko.pText1 = "";
            this.txtFilterOkenko.pText2 = "";
            this.txtFilterOkenko.pText3 = "";
            this.txtFilterOkenko.pType = TEditType.etText;
            this.txtFilterOkenko.Size = new System.Drawing.Size(358, 22);
            this.txtFilterOkenko.TabIndex = 104;
            this.txtFilterOkenko.Value = "";
            this.txtFilterOkenko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterOkenko_KeyDown);
            // 
            // pnlToolbarSpacer
            // 
            this.pnlToolbarSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbarSpacer.Location = new System.Drawing.Point(0, 54);
            this.pnlToolbarSpacer.Name = "pnlToolbarSpacer";
            this.pnlToolbarSpacer.Size = new System.Drawing.Size(770, 3);
            this.pnlToolbarSpacer.TabIndex = 114;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlToolbar.Controls.Add(this.toolStrip1);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(770, 30);
            this.pnlToolbar.TabIndex = 110;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GradientBegin = System.Drawing.Color.LightGray;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripInsert,
            this.toolStripEdit,
            this.toolStripDelete,
            this.toolStripRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(770, 30);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripInsert
            // 
            this.toolStripInsert.Image = Properties.Resources.document_add;
            this.toolStripInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripInsert.Name = "toolStripInsert";
            this.toolStripInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripInsert.Size = new System.Drawing.Size(71, 27);
            this.toolStripInsert.Text = "Nový";
            this.toolStripInsert.Click += new System.EventHandler(this.toolStripInsert_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.Image = Properties.Resources.Edit_new;
            this.toolStripEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripEdit.Size = new System.Drawing.Size(67, 27);
            this.toolStripEdit.Text = "Opravit";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripInsert_Click);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.Image = Properties.Resources.document_delete;
            this.toolStripDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripDelete.Size = new System.Drawing.Size(80, 27);
            this.toolStripDelete.Text = "Smazat";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // toolStripRefresh
            // 
            this.toolStripRefresh.Image = Properties.Resources.Refresh;
            this.toolStripRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripRefresh.Name = "toolStripRefresh";
            this.toolStripRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripRefresh.Size = new System.Drawing.Size(86, 27);
            this.toolStripRefresh.Text = "Obnovit";
            this.toolStripRefresh.Click += new System.EventHandler(this.toolStripRefresh_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlTitle.Location = new System.Drawing.Point(0, 3);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(770, 21);
            this.pnlTitle.TabIndex = 112;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(770, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Šablony";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // grsWhiteWhite
            // 
            this.grsWhiteWhite.BackColor = System.Drawing.Color.White;
            this.grsWhiteWhite.CellFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhiteWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhiteWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhiteWhite.DecimalPlaces = 2;
            this.grsWhiteWhite.GridColor = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhiteWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhiteWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhiteWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
            this.grsWhiteWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // ucTreeStructureGroup
            // 
            this.ucTreeStructureGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTreeStructureGroup.Location = new System.Drawing.Point(3, 3);
            this.ucTreeStructureGroup.Name = "ucTreeStructureGroup";
            this.ucTreeStructureGroup.ShowToolbar = true;
            this.ucTreeStructureGroup.Size = new System.Drawing.Size(262, 704);
            this.ucTreeStructureGroup.TabIndex = 0;
            this.ucTreeStructureGroup.pSelectedGroupChanged += new ucTreeStructureGroup.SelectedGroupChangedEventHandler(this.ucTreeStructureGroup_pSelectedGroupChanged);
            this.ucTreeStructureGroup.pTreeClicked += new ucTreeStructureGroup.TreeClickEventHandler(this.ucTreeStructureGroup_pTreeClicked);
            // 
            // ucApplianceTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTreeStructureGroup);
            this.Name = "ucApplianceTemplate";
            this.Size = new System.Drawing.Size(1038, 710);
            this.pnlTreeStructureGroup.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.pnlToolbar.ResumeLayout(false);
            this.pnlToolbar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pPanel pnlTreeStructureGroup;
        private ucTreeStructureGroup ucTreeStructureGroup;
        private pComponents.pPanel pnlMain;
        private System.Windows.Forms.Panel pnlGrid;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private System.Windows.Forms.Panel pnlGridSpacer;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pCheckBox chkShowAllGroups;
        private pComponents.pButton btnFilter;
        private pComponents.pLabel lblFilter;
        private pComponents.pTextBox txtFilterOkenko;
        private System.Windows.Forms.Panel pnlToolbarSpacer;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripInsert;
        private System.Windows.Forms.ToolStripButton toolStripEdit;
        private System.Windows.Forms.ToolStripButton toolStripDelete;
        private System.Windows.Forms.ToolStripButton toolStripRefresh;
        private pComponents.pPanel pnlTitle;
        private pComponents.pLabel lblTitle;
        public pComponents.pDBGridSettings grsWhiteWhite;
    }
}
