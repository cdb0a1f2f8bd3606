namespace ima
{
    partial class ucAdvancedSearch
    {
        /// <summary>
        /// Kontajner komponentov
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolni pouzite prostriedky
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAdvancedSearch));
            this.cpnlFilter = new pComponents.pCollapsePanel();
            this.pnlMain = new pComponents.pPanel();
            this.cpnlItems = new pComponents.pCollapsePanel();
            this.pnlWork = new pComponents.pPanel();
            this.cpnlTemplates = new pComponents.pCollapsePanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.pnlTools = new pComponents.pPanel();
            this.btnLoad = new pComponents.pToolButton();
            this.btnSave = new pComponents.pToolButton();
            this.btnCollapse = new pComponents.pToolButton();
            this.pnlLine = new pComponents.pPanel();
            this.btnAdd = new pComponents.pToolButton();
            this.cpnlFilter.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.cpnlItems.SuspendLayout();
            this.cpnlTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // cpnlFilter
            // 
            this.cpnlFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlFilter.Controls.Add(this.pnlMain);
            this.cpnlFilter.Controls.Add(this.pnlTools);
            this.cpnlFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.cpnlFilter.FullHeight = 100;
            this.cpnlFilter.FullWidth = 355;
            this.cpnlFilter.Int1 = 0;
            this.cpnlFilter.Int2 = 0;
            this.cpnlFilter.Int3 = 0;
            this.cpnlFilter.Int4 = 0;
            this.cpnlFilter.Location = new System.Drawing.Point(0, 0);
            this.cpnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnlFilter.Name = "cpnlFilter";
            this.cpnlFilter.RoundedCorners = false;
            this.cpnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlFilter.Size = new System.Drawing.Size(355, 693);
            this.cpnlFilter.Str1 = null;
            this.cpnlFilter.Str2 = null;
            this.cpnlFilter.Str3 = null;
            this.cpnlFilter.Str4 = null;
            this.cpnlFilter.TabIndex = 1;
            this.cpnlFilter.Title = "Rozsirene vyhladavanie";
            this.cpnlFilter.TitleAlign = pCommon.TTitleAlign.taLeft;
            this.cpnlFilter.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnlFilter.TitleGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.cpnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.cpnlFilter.Resize += new System.EventHandler(this.cpnlFilter_Resize);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.cpnlItems);
            this.pnlMain.Controls.Add(this.cpnlTemplates);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(24, 75);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(328, 615);
            this.pnlMain.TabIndex = 2;
            // 
            // cpnlItems
            // 
            this.cpnlItems.CanCollapse = false;
            this.cpnlItems.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnlItems.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnlItems.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlItems.Controls.Add(this.pnlWork);
            this.cpnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpnlItems.FullHeight = 100;
            this.cpnlItems.FullWidth = 200;
            this.cpnlItems.Int1 = 0;
            this.cpnlItems.Int2 = 0;
            this.cpnlItems.Int3 = 0;
            this.cpnlItems.Int4 = 0;
            this.cpnlItems.Location = new System.Drawing.Point(0, 200);
            this.cpnlItems.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnlItems.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnlItems.Name = "cpnlItems";
            this.cpnlItems.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlItems.Size = new System.Drawing.Size(328, 415);
            this.cpnlItems.Str1 = null;
            this.cpnlItems.Str2 = null;
            this.cpnlItems.Str3 = null;
            this.cpnlItems.Str4 = null;
            this.cpnlItems.TabIndex = 3;
            this.cpnlItems.Title = "Podmienky";
            this.cpnlItems.TitleAntiAlias = false;
            this.cpnlItems.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlItems.TitleFontColor = System.Drawing.Color.Honeydew;
            this.cpnlItems.TitleGradientEndColor = System.Drawing.Color.YellowGreen;
            this.cpnlItems.TitleGradientStartColor = System.Drawing.Color.FromArgb(201, 228, 143);
            // 
            // pnlWork
            // 
            this.pnlWork.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWork.AutoScroll = true;
            this.pnlWork.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlWork.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlWork.Location = new System.Drawing.Point(3, 24);
            this.pnlWork.Name = "pnlWork";
            this.pnlWork.Size = new System.Drawing.Size(320, 387);
            this.pnlWork.TabIndex = 2;
            // 
            // cpnlTemplates
            // 
            this.cpnlTemplates.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnlTemplates.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnlTemplates.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlTemplates.Controls.Add(this.grd);
            this.cpnlTemplates.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlTemplates.FullHeight = 200;
            this.cpnlTemplates.FullWidth = 200;
            this.cpnlTemplates.Int1 = 0;
            this.cpnlTemplates.Int2 = 0;
            this.cpnlTemplates.Int3 = 0;
            this.cpnlTemplates.Int4 = 0;
            this.cpnlTemplates.Location = new System.Drawing.Point(0, 0);
            this.cpnlTemplates.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnlTemplates.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnlTemplates.Name = "cpnlTemplates";
            this.cpnlTemplates.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlTemplates.Size = new System.Drawing.Size(328, 200);
            this.cpnlTemplates.Str1 = null;
            this.cpnlTemplates.Str2 = null;
            this.cpnlTemplates.Str3 = null;
            this.cpnlTemplates.Str4 = null;
            this.cpnlTemplates.TabIndex = 2;
            this.cpnlTemplates.Title = "Sablony";
            this.cpnlTemplates.TitleAntiAlias = false;
            this.cpnlTemplates.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlTemplates.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnlTemplates.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnlTemplates.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(3, 28);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(320, 166);
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.Silver;
            this.grsWhite.CellFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhite.DecimalPlaces = 2;
            this.grsWhite.GridColor = System.Drawing.Color.Silver;
            this.grsWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhite.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhite.TitleForeColor = System.Drawing.Color.Black;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pnlTools
            // 
            this.pnlTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTools.Controls.Add(this.btnLoad);
            this.pnlTools.Controls.Add(this.btnSave);
            this.pnlTools.Controls.Add(this.btnCollapse);
            this.pnlTools.Controls.Add(this.pnlLine);
            this.pnlTools.Controls.Add(this.btnAdd);
            this.pnlTools.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTools.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTools.Location = new System.Drawing.Point(24, 3);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(328, 66);
            this.pnlTools.TabIndex = 1;
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnLoad.Checked = false;
            this.btnLoad.Down = false;
            this.btnLoad.FlatAppearance.BorderSize = 0;
            this.btnLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnLoad.FormNameToStart = "";
            this.btnLoad.Image = Properties.Resources.Config;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(147, 37);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.RightName = "";
            this.btnLoad.Size = new System.Drawing.Size(138, 22);
            this.btnLoad.TabIndex = 4;
            this.btnLoad.TabStop = false;
            this.btnLoad.Text = "Nacitat sablonu";
            this.btnLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnSave.Checked = false;
            this.btnSave.Down = false;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnSave.FormNameToStart = "";
            this.btnSave.Image = Properties.Resources.check2;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(3, 37);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightName = "";
            this.btnSave.Size = new System.Drawing.Size(138, 22);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Ulozit sablonu";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.BackColor = System.Drawing.Color.Transparent;
            this.btnCollapse.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnCollapse.Checked = false;
            this.btnCollapse.Down = false;
            this.btnCollapse.FlatAppearance.BorderSize = 0;
            this.btnCollapse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCollapse.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnCollapse.FormNameToStart = "";
            this.btnCollapse.Image = Properties.Resources.delete2;
            this.btnCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCollapse.Location = new System.Drawing.Point(119, 3);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.RightName = "";
            this.btnCollapse.Size = new System.Drawing.Size(118, 22);
            this.btnCollapse.TabIndex = 2;
            this.btnCollapse.TabStop = false;
            this.btnCollapse.Text = "Zrusit vsetko";
            this.btnCollapse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCollapse.UseVisualStyleBackColor = false;
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine.Location = new System.Drawing.Point(0, 65);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(328, 1);
            this.pnlLine.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAdd.Checked = false;
            this.btnAdd.Down = false;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAdd.FormNameToStart = "";
            this.btnAdd.Image = Properties.Resources.row_add_after;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(110, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Pridat";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ucAdvancedSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.cpnlFilter);
            this.Name = "ucAdvancedSearch";
            this.Size = new System.Drawing.Size(355, 693);
            this.cpnlFilter.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.cpnlItems.ResumeLayout(false);
            this.cpnlTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pToolButton btnAdd;
        private pComponents.pPanel pnlTools;
        private pComponents.pPanel pnlMain;
        public pComponents.pCollapsePanel cpnlFilter;
        private pComponents.pPanel pnlLine;
        private pComponents.pCollapsePanel cpnlTemplates;
        private pComponents.pCollapsePanel cpnlItems;
        private pComponents.pPanel pnlWork;
        private pComponents.pToolButton btnCollapse;
        private pComponents.pToolButton btnSave;
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pDBGridSettings grsWhite;
        private pComponents.pToolButton btnLoad;
    }
}
