namespace ima
{
	partial class frmOnlineStorage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineStorage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ptlCommands = new pComponents.pToolStrip();
            this.cmdNew = new System.Windows.Forms.ToolStripButton();
            this.cmdEdit = new System.Windows.Forms.ToolStripButton();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.tssComSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssFK0 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.pnUp = new pComponents.pMenuStrip();
            this.b1WSelect1 = new System.Windows.Forms.ToolStripMenuItem();
            this.b1FiscExp = new System.Windows.Forms.ToolStripMenuItem();
            this.z1Opt = new System.Windows.Forms.ToolStripMenuItem();
            this.pnGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlFunnel = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblText = new pComponents.pLabel();
            this.lblPlate = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbCriteria = new pComponents.pComboBox();
            this.cmdFilterRef = new pComponents.pButton();
            this.cmdFilter = new pComponents.pButton();
            this.ptlCommands.SuspendLayout();
            this.pnUp.SuspendLayout();
            this.pnGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "uncheck.png");
            this.imlGridMenu.Images.SetKeyName(1, "check.png");
            this.imlGridMenu.Images.SetKeyName(2, "teka1.ico");
            this.imlGridMenu.Images.SetKeyName(3, "fontPicker.ico");
            this.imlGridMenu.Images.SetKeyName(4, "colPicker.ico");
            // 
            // ptlCommands
            // 
            this.ptlCommands.GradientBegin = System.Drawing.Color.Gainsboro;
            this.ptlCommands.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.ptlCommands.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.ptlCommands.GripMargin = new System.Windows.Forms.Padding(0);
            this.ptlCommands.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ptlCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNew,
            this.cmdEdit,
            this.cmdDelete,
            this.tssComSeparator,
            this.cmdRefresh,
            this.tssFK0,
            this.cmdPrint});
            this.ptlCommands.Location = new System.Drawing.Point(0, 0);
            this.ptlCommands.Name = "ptlCommands";
            this.ptlCommands.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ptlCommands.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ptlCommands.Size = new System.Drawing.Size(668, 31);
            this.ptlCommands.TabIndex = 29;
            this.ptlCommands.Text = "ptlCommands";
            // 
            // cmdNew
            // 
            this.cmdNew.Image = global::ima.Properties.Resources.document_add;
            this.cmdNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdNew.Size = new System.Drawing.Size(71, 20);
            this.cmdNew.Text = "Insert";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.cmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdEdit.Size = new System.Drawing.Size(67, 20);
            this.cmdEdit.Text = "Edit...";
            this.cmdEdit.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::ima.Properties.Resources.document_delete;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdDelete.Size = new System.Drawing.Size(80, 20);
            this.cmdDelete.Text = "Delete...";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // tssComSeparator
            // 
            this.tssComSeparator.Name = "tssComSeparator";
            this.tssComSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdRefresh.Size = new System.Drawing.Size(86, 20);
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // tssFK0
            // 
            this.tssFK0.Name = "tssFK0";
            this.tssFK0.Size = new System.Drawing.Size(6, 23);
            this.tssFK0.Visible = false;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::ima.Properties.Resources.Printer;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdPrint.Size = new System.Drawing.Size(72, 20);
            this.cmdPrint.Text = "Print...";
            this.cmdPrint.Visible = false;
            // 
            // pnUp
            // 
            this.pnUp.AllowMerge = false;
            this.pnUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.b1WSelect1,
            this.b1FiscExp,
            this.z1Opt});
            this.pnUp.Location = new System.Drawing.Point(0, 0);
            this.pnUp.Name = "pnUp";
            this.pnUp.Size = new System.Drawing.Size(668, 24);
            this.pnUp.TabIndex = 30;
            this.pnUp.Text = "pnUp";
            this.pnUp.Visible = false;
            // 
            // b1WSelect1
            // 
            this.b1WSelect1.Name = "b1WSelect1";
            this.b1WSelect1.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.b1WSelect1.Size = new System.Drawing.Size(79, 20);
            this.b1WSelect1.Text = "Wizard(F7)";
            // 
            // b1FiscExp
            // 
            this.b1FiscExp.Name = "b1FiscExp";
            this.b1FiscExp.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.b1FiscExp.Size = new System.Drawing.Size(75, 20);
            this.b1FiscExp.Text = "Export(F8)";
            // 
            // z1Opt
            // 
            this.z1Opt.Name = "z1Opt";
            this.z1Opt.ShortcutKeyDisplayString = "ALT+F3";
            this.z1Opt.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.z1Opt.Size = new System.Drawing.Size(88, 20);
            this.z1Opt.Text = "Options (F3)";
            this.z1Opt.Click += new System.EventHandler(this.cmdFilter_Click);
            // 
            // pnGrid
            // 
            this.pnGrid.Controls.Add(this.grd);
            this.pnGrid.Controls.Add(this.pnlFunnel);
            this.pnGrid.Controls.Add(this.cpFilter);
            this.pnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnGrid.Location = new System.Drawing.Point(0, 31);
            this.pnGrid.Name = "pnGrid";
            this.pnGrid.Padding = new System.Windows.Forms.Padding(5);
            this.pnGrid.Size = new System.Drawing.Size(668, 486);
            this.pnGrid.TabIndex = 31;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(5, 89);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(658, 392);
            this.grd.TabIndex = 6;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.GridPropChange);
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // pnlFunnel
            // 
            this.pnlFunnel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunnel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFunnel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFunnel.Location = new System.Drawing.Point(5, 84);
            this.pnlFunnel.Name = "pnlFunnel";
            this.pnlFunnel.Size = new System.Drawing.Size(658, 5);
            this.pnlFunnel.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.lblText);
            this.cpFilter.Controls.Add(this.lblPlate);
            this.cpFilter.Controls.Add(this.txtFilter);
            this.cpFilter.Controls.Add(this.cmbCriteria);
            this.cpFilter.Controls.Add(this.cmdFilterRef);
            this.cpFilter.Controls.Add(this.cmdFilter);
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
            this.cpFilter.Size = new System.Drawing.Size(658, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Online Storage";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblText
            // 
            this.lblText.Int1 = 0;
            this.lblText.Location = new System.Drawing.Point(234, 29);
            this.lblText.Name = "lblText";
            this.lblText.pText1 = "";
            this.lblText.pText2 = "";
            this.lblText.pText3 = "";
            this.lblText.Size = new System.Drawing.Size(223, 17);
            this.lblText.TabIndex = 9;
            this.lblText.Text = "Text";
            this.lblText.UseCompatibleTextRendering = true;
            // 
            // lblPlate
            // 
            this.lblPlate.Int1 = 0;
            this.lblPlate.Location = new System.Drawing.Point(5, 29);
            this.lblPlate.Name = "lblPlate";
            this.lblPlate.pText1 = "";
            this.lblPlate.pText2 = "";
            this.lblPlate.pText3 = "";
            this.lblPlate.Size = new System.Drawing.Size(223, 17);
            this.lblPlate.TabIndex = 8;
            this.lblPlate.Text = "Plate";
            this.lblPlate.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Verdana", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(209, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCriteria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCriteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCriteria.FormattingEnabled = true;
            this.cmbCriteria.Location = new System.Drawing.Point(5, 46);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Size = new System.Drawing.Size(209, 23);
            this.cmbCriteria.TabIndex = 6;
            this.cmbCriteria.TranslateIt = true;
            // 
            // cmdFilterRef
            // 
            this.cmdFilterRef.Image = global::ima.Properties.Resources.funnel_delete;
            this.cmdFilterRef.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdFilterRef.Location = new System.Drawing.Point(660, 43);
            this.cmdFilterRef.Name = "cmdFilterRef";
            this.cmdFilterRef.Size = new System.Drawing.Size(142, 25);
            this.cmdFilterRef.TabIndex = 5;
            this.cmdFilterRef.Text = "Reset filter...";
            this.cmdFilterRef.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdFilterRef.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFilterRef.UseVisualStyleBackColor = true;
            this.cmdFilterRef.Visible = false;
            // 
            // cmdFilter
            // 
            this.cmdFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.cmdFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdFilter.Location = new System.Drawing.Point(512, 43);
            this.cmdFilter.Name = "cmdFilter";
            this.cmdFilter.Size = new System.Drawing.Size(142, 25);
            this.cmdFilter.TabIndex = 4;
            this.cmdFilter.Text = "Filter";
            this.cmdFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFilter.UseVisualStyleBackColor = true;
            this.cmdFilter.Visible = false;
            // 
            // frmOnlineStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.pnGrid);
            this.Controls.Add(this.ptlCommands);
            this.Controls.Add(this.pnUp);
            this.Name = "frmOnlineStorage";
            this.Text = "OnlineStorage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGridChildEvidence_FormClosing);
            this.Load += new System.EventHandler(this.frmGridChild_Load);
            this.ptlCommands.ResumeLayout(false);
            this.ptlCommands.PerformLayout();
            this.pnUp.ResumeLayout(false);
            this.pnUp.PerformLayout();
            this.pnGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private pComponents.pToolStrip ptlCommands;
        private System.Windows.Forms.ToolStripButton cmdNew;
        private System.Windows.Forms.ToolStripButton cmdRefresh;
        private System.Windows.Forms.ToolStripButton cmdDelete;
        private System.Windows.Forms.ToolStripSeparator tssComSeparator;
        private System.Windows.Forms.ToolStripButton cmdPrint;
        private System.Windows.Forms.ToolStripSeparator tssFK0;
        private pComponents.pMenuStrip pnUp;
        private System.Windows.Forms.ToolStripMenuItem b1WSelect1;
        private System.Windows.Forms.ToolStripMenuItem b1FiscExp;
        private System.Windows.Forms.ToolStripMenuItem z1Opt;
        private pComponents.pPanel pnGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPanel pnlFunnel;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pComboBox cmbCriteria;
        private pComponents.pButton cmdFilterRef;
        private pComponents.pButton cmdFilter;
        private pComponents.pLabel lblText;
        private pComponents.pLabel lblPlate;
        private pComponents.pTextBox txtFilter;
        private System.Windows.Forms.ToolStripButton cmdEdit;
    }
}
