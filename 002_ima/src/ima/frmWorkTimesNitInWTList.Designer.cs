namespace ima
{
  namespace Workflow
  {
    partial class frmWorkTimesNitInWTList
    {
      private pComponents.pToolStrip pstpCommon;
      private System.Windows.Forms.ToolStripButton ToolBarAddWT;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripButton ToolBarRefresh;
      private pComponents.pPanel pPanelMain;
      private pComponents.pDBGridViewSpecial_Ima2 pgrdCommon;
      private pComponents.pPanel pPanelSpace;
      private pComponents.pCollapsePanel pCollapsePanelFilter;
      private pComponents.pNumericUpDown pnuYear;
      private pComponents.pLabel plblYear;
      private pComponents.pComboBox pboMonth;
      private pComponents.pLabel plblMonth;
      private System.Windows.Forms.ToolStripButton ToolBar_subNew;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkTimesNitInWTList));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.pstpCommon = new pComponents.pToolStrip();
        this.ToolBarAddWT = new System.Windows.Forms.ToolStripButton();
        this.ToolBar_subNew = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.ToolBarRefresh = new System.Windows.Forms.ToolStripButton();
        this.pPanelMain = new pComponents.pPanel();
        this.pgrdCommon = new pComponents.pDBGridViewSpecial_Ima2();
        this.pPanelSpace = new pComponents.pPanel();
        this.pCollapsePanelFilter = new pComponents.pCollapsePanel();
        this.pnuYear = new pComponents.pNumericUpDown();
        this.plblYear = new pComponents.pLabel();
        this.pboMonth = new pComponents.pComboBox();
        this.plblMonth = new pComponents.pLabel();
        this.pstpCommon.SuspendLayout();
        this.pPanelMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pgrdCommon)).BeginInit();
        this.pCollapsePanelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnuYear)).BeginInit();
        this.SuspendLayout();
        // 
        // imlGridMenu
        // 
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "image0");
        this.imlGridMenu.Images.SetKeyName(1, "image1");
        this.imlGridMenu.Images.SetKeyName(2, "image2");
        this.imlGridMenu.Images.SetKeyName(3, "image3");
        this.imlGridMenu.Images.SetKeyName(4, "image4");
        // 
        // pstpCommon
        // 
        this.pstpCommon.CanOverflow = false;
        this.pstpCommon.GradientBegin = System.Drawing.Color.Gainsboro;
        this.pstpCommon.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.pstpCommon.GradientEnd = System.Drawing.Color.WhiteSmoke;
        this.pstpCommon.GripMargin = new System.Windows.Forms.Padding(0);
        this.pstpCommon.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.pstpCommon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBarAddWT,
            this.ToolBar_subNew,
            this.toolStripSeparator1,
            this.ToolBarRefresh});
        this.pstpCommon.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
        this.pstpCommon.Location = new System.Drawing.Point(0, 0);
        this.pstpCommon.Name = "pstpCommon";
        this.pstpCommon.Padding = new System.Windows.Forms.Padding(2);
        this.pstpCommon.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.pstpCommon.Size = new System.Drawing.Size(915, 30);
        this.pstpCommon.TabIndex = 30;
        this.pstpCommon.Text = "pstpCommon";
        // 
        // ToolBarAddWT
        // 
        this.ToolBarAddWT.Image = global::ima.Properties.Resources.Document_Settings;
        this.ToolBarAddWT.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.ToolBarAddWT.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
        this.ToolBarAddWT.Name = "ToolBarAddWT";
        this.ToolBarAddWT.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
        this.ToolBarAddWT.Size = new System.Drawing.Size(151, 23);
        this.ToolBarAddWT.Text = "Add work times";
        this.ToolBarAddWT.Click += new System.EventHandler(this.AddWT);
        // 
        // ToolBar_subNew
        // 
        this.ToolBar_subNew.Image = global::ima.Properties.Resources.Edit_new;
        this.ToolBar_subNew.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.ToolBar_subNew.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
        this.ToolBar_subNew.Name = "ToolBar_subNew";
        this.ToolBar_subNew.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
        this.ToolBar_subNew.Size = new System.Drawing.Size(120, 23);
        this.ToolBar_subNew.Text = "Edit";
        this.ToolBar_subNew.Click += new System.EventHandler(this.ToolBar_subNew_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
        // 
        // ToolBarRefresh
        // 
        this.ToolBarRefresh.Image = global::ima.Properties.Resources.Refresh;
        this.ToolBarRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.ToolBarRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
        this.ToolBarRefresh.Name = "ToolBarRefresh";
        this.ToolBarRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
        this.ToolBarRefresh.Size = new System.Drawing.Size(89, 23);
        this.ToolBarRefresh.Text = "Refresh";
        this.ToolBarRefresh.Click += new System.EventHandler(this.ToolBarRefresh_Click);
        // 
        // pPanelMain
        // 
        this.pPanelMain.Controls.Add(this.pgrdCommon);
        this.pPanelMain.Controls.Add(this.pPanelSpace);
        this.pPanelMain.Controls.Add(this.pCollapsePanelFilter);
        this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pPanelMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
        this.pPanelMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
        this.pPanelMain.Location = new System.Drawing.Point(0, 30);
        this.pPanelMain.Name = "pPanelMain";
        this.pPanelMain.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
        this.pPanelMain.Size = new System.Drawing.Size(915, 597);
        this.pPanelMain.TabIndex = 31;
        // 
        // pgrdCommon
        // 
        this.pgrdCommon.AllowUserToAddRows = false;
        this.pgrdCommon.AllowUserToDeleteRows = false;
        this.pgrdCommon.BackgroundColor = System.Drawing.Color.Silver;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.pgrdCommon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.pgrdCommon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.pgrdCommon.DefaultCellStyle = dataGridViewCellStyle2;
        this.pgrdCommon.DisplayBlobRectangle = true;
        this.pgrdCommon.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pgrdCommon.GridSettings = this.grs;
        this.pgrdCommon.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pgrdCommon.HiddenFields")));
        this.pgrdCommon.HideFieldsSetAsHidden = true;
        this.pgrdCommon.Language = null;
        this.pgrdCommon.Location = new System.Drawing.Point(6, 86);
        this.pgrdCommon.MenuImageList = null;
        this.pgrdCommon.MultiSelect = false;
        this.pgrdCommon.Name = "pgrdCommon";
        this.pgrdCommon.NoOrderFields = null;
        this.pgrdCommon.OrderingColumnDiffColor = false;
        this.pgrdCommon.ReadOnly = true;
        this.pgrdCommon.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.pgrdCommon.RowTemplate.Height = 17;
        this.pgrdCommon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.pgrdCommon.ShowChecks = false;
        this.pgrdCommon.ShowColProp = true;
        this.pgrdCommon.ShowExport = true;
        this.pgrdCommon.ShowZeros = false;
        this.pgrdCommon.Size = new System.Drawing.Size(909, 505);
        this.pgrdCommon.TabIndex = 1;
        this.pgrdCommon.WrapTitle = false;
        // 
        // pPanelSpace
        // 
        this.pPanelSpace.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pPanelSpace.Dock = System.Windows.Forms.DockStyle.Top;
        this.pPanelSpace.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
        this.pPanelSpace.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
        this.pPanelSpace.Location = new System.Drawing.Point(6, 83);
        this.pPanelSpace.Name = "pPanelSpace";
        this.pPanelSpace.Size = new System.Drawing.Size(909, 3);
        this.pPanelSpace.TabIndex = 30;
        // 
        // pCollapsePanelFilter
        // 
        this.pCollapsePanelFilter.CanCollapse = false;
        this.pCollapsePanelFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
        this.pCollapsePanelFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
        this.pCollapsePanelFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
        this.pCollapsePanelFilter.Controls.Add(this.pnuYear);
        this.pCollapsePanelFilter.Controls.Add(this.plblYear);
        this.pCollapsePanelFilter.Controls.Add(this.pboMonth);
        this.pCollapsePanelFilter.Controls.Add(this.plblMonth);
        this.pCollapsePanelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.pCollapsePanelFilter.FullHeight = 77;
        this.pCollapsePanelFilter.FullWidth = 134;
        this.pCollapsePanelFilter.Int1 = 0;
        this.pCollapsePanelFilter.Int2 = 0;
        this.pCollapsePanelFilter.Int3 = 0;
        this.pCollapsePanelFilter.Int4 = 0;
        this.pCollapsePanelFilter.Location = new System.Drawing.Point(6, 6);
        this.pCollapsePanelFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
        this.pCollapsePanelFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
        this.pCollapsePanelFilter.Name = "pCollapsePanelFilter";
        this.pCollapsePanelFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
        this.pCollapsePanelFilter.Size = new System.Drawing.Size(909, 77);
        this.pCollapsePanelFilter.Str1 = null;
        this.pCollapsePanelFilter.Str2 = null;
        this.pCollapsePanelFilter.Str3 = null;
        this.pCollapsePanelFilter.Str4 = null;
        this.pCollapsePanelFilter.TabIndex = 0;
        this.pCollapsePanelFilter.Title = "Filter";
        this.pCollapsePanelFilter.TitleAntiAlias = false;
        this.pCollapsePanelFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pCollapsePanelFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
        this.pCollapsePanelFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
        this.pCollapsePanelFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
        // 
        // pnuYear
        // 
        this.pnuYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnuYear.Location = new System.Drawing.Point(6, 46);
        this.pnuYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.pnuYear.Name = "pnuYear";
        this.pnuYear.Size = new System.Drawing.Size(79, 21);
        this.pnuYear.TabIndex = 0;
        this.pnuYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // plblYear
        // 
        this.plblYear.AutoSize = true;
        this.plblYear.Int1 = 0;
        this.plblYear.Location = new System.Drawing.Point(6, 27);
        this.plblYear.Name = "plblYear";
        this.plblYear.pText1 = "";
        this.plblYear.pText2 = "";
        this.plblYear.pText3 = "";
        this.plblYear.Size = new System.Drawing.Size(31, 18);
        this.plblYear.TabIndex = 129;
        this.plblYear.Text = "Year";
        this.plblYear.UseCompatibleTextRendering = true;
        // 
        // pboMonth
        // 
        this.pboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.pboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.pboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.pboMonth.FormattingEnabled = true;
        this.pboMonth.Items.AddRange(new object[] {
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
        this.pboMonth.Location = new System.Drawing.Point(106, 45);
        this.pboMonth.Name = "pboMonth";
        this.pboMonth.SearchValueResetInterval = 2000D;
        this.pboMonth.Size = new System.Drawing.Size(121, 23);
        this.pboMonth.TabIndex = 1;
        this.pboMonth.TranslateIt = true;
        // 
        // plblMonth
        // 
        this.plblMonth.AutoSize = true;
        this.plblMonth.Int1 = 0;
        this.plblMonth.Location = new System.Drawing.Point(106, 27);
        this.plblMonth.Name = "plblMonth";
        this.plblMonth.pText1 = "";
        this.plblMonth.pText2 = "";
        this.plblMonth.pText3 = "";
        this.plblMonth.Size = new System.Drawing.Size(45, 18);
        this.plblMonth.TabIndex = 127;
        this.plblMonth.Text = "Month";
        this.plblMonth.UseCompatibleTextRendering = true;
        // 
        // frmWorkTimesNitInWTList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(915, 627);
        this.Controls.Add(this.pPanelMain);
        this.Controls.Add(this.pstpCommon);
        this.Name = "frmWorkTimesNitInWTList";
        this.Text = "Work times";
        this.Load += new System.EventHandler(this.ToolBar_rec_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMain_KeyDown);
        this.pstpCommon.ResumeLayout(false);
        this.pstpCommon.PerformLayout();
        this.pPanelMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pgrdCommon)).EndInit();
        this.pCollapsePanelFilter.ResumeLayout(false);
        this.pCollapsePanelFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnuYear)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
      }
    }
  }
}
