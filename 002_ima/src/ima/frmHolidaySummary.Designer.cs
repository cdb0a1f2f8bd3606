namespace ima
{
    partial class frmHolidaySummary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHolidaySummary));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.grdZamestnanci = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel5 = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.grdObdobi = new pComponents.pDBGridViewSpecial_Ima2();
            this.tlbHorni = new pComponents.pToolStrip();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.pCollapsePanel6 = new pComponents.pCollapsePanel();
            this.bbtComput = new pComponents.pToolButton();
            this.bbtInclude = new pComponents.pToolButton();
            this.chBranchList = new pComponents.pCheckedListBox();
            this.pPanel1 = new pComponents.pPanel();
            this.pCollapsePanel5 = new pComponents.pCollapsePanel();
            this.lblRok = new pComponents.pLabel();
            this.nupYear = new pComponents.pNumericUpDown();
            this.cbxSumy = new pComponents.pCheckBox();
            this.tlbTop = new pComponents.pToolStrip();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssRef1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWork = new System.Windows.Forms.ToolStripButton();
            this.tssWork = new System.Windows.Forms.ToolStripSeparator();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdZamestnanci)).BeginInit();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObdobi)).BeginInit();
            this.tlbHorni.SuspendLayout();
            this.pCollapsePanel6.SuspendLayout();
            this.pCollapsePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).BeginInit();
            this.tlbTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.grdZamestnanci);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Controls.Add(this.pPanel6);
            this.pPanel2.Controls.Add(this.pPanel1);
            this.pPanel2.Controls.Add(this.pCollapsePanel5);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 31);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1101, 611);
            this.pPanel2.TabIndex = 6;
            // 
            // grdZamestnanci
            // 
            this.grdZamestnanci.AllowUserToAddRows = false;
            this.grdZamestnanci.AllowUserToDeleteRows = false;
            this.grdZamestnanci.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdZamestnanci.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.grdZamestnanci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdZamestnanci.DefaultCellStyle = dataGridViewCellStyle29;
            this.grdZamestnanci.DisplayBlobRectangle = true;
            this.grdZamestnanci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdZamestnanci.GridSettings = grs;
            this.grdZamestnanci.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdZamestnanci.HiddenFields")));
            this.grdZamestnanci.HideFieldsSetAsHidden = true;
            this.grdZamestnanci.Language = null;
            this.grdZamestnanci.Location = new System.Drawing.Point(0, 86);
            this.grdZamestnanci.MenuImageList = null;
            this.grdZamestnanci.MultiSelect = false;
            this.grdZamestnanci.Name = "grdZamestnanci";
            this.grdZamestnanci.NoOrderFields = null;
            this.grdZamestnanci.OrderingColumnDiffColor = true;
            this.grdZamestnanci.ReadOnly = true;
            this.grdZamestnanci.RowHeadersWidth = 25;
            this.grdZamestnanci.RowTemplate.Height = 17;
            this.grdZamestnanci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdZamestnanci.ShowChecks = false;
            this.grdZamestnanci.ShowColProp = false;
            this.grdZamestnanci.ShowExport = true;
            this.grdZamestnanci.ShowZeros = false;
            this.grdZamestnanci.Size = new System.Drawing.Size(736, 525);
            this.grdZamestnanci.StandardTab = true;
            this.grdZamestnanci.TabIndex = 7;
            this.grdZamestnanci.WrapTitle = false;
            this.grdZamestnanci.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdZamestnanci_RowEnter);
            // 
            // pPanel5
            // 
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(736, 86);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(5, 525);
            this.pPanel5.TabIndex = 10;
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.grdObdobi);
            this.pPanel6.Controls.Add(this.tlbHorni);
            this.pPanel6.Controls.Add(this.pCollapsePanel6);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(741, 86);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(360, 525);
            this.pPanel6.TabIndex = 9;
            // 
            // grdObdobi
            // 
            this.grdObdobi.AllowUserToAddRows = false;
            this.grdObdobi.AllowUserToDeleteRows = false;
            this.grdObdobi.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdObdobi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.grdObdobi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdObdobi.DefaultCellStyle = dataGridViewCellStyle31;
            this.grdObdobi.DisplayBlobRectangle = true;
            this.grdObdobi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObdobi.GridSettings = grs;
            this.grdObdobi.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdObdobi.HiddenFields")));
            this.grdObdobi.HideFieldsSetAsHidden = true;
            this.grdObdobi.Language = null;
            this.grdObdobi.Location = new System.Drawing.Point(0, 263);
            this.grdObdobi.MenuImageList = null;
            this.grdObdobi.MultiSelect = false;
            this.grdObdobi.Name = "grdObdobi";
            this.grdObdobi.NoOrderFields = null;
            this.grdObdobi.OrderingColumnDiffColor = true;
            this.grdObdobi.ReadOnly = true;
            this.grdObdobi.RowHeadersWidth = 25;
            this.grdObdobi.RowTemplate.Height = 17;
            this.grdObdobi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdObdobi.ShowChecks = false;
            this.grdObdobi.ShowColProp = false;
            this.grdObdobi.ShowExport = true;
            this.grdObdobi.ShowZeros = false;
            this.grdObdobi.Size = new System.Drawing.Size(360, 262);
            this.grdObdobi.StandardTab = true;
            this.grdObdobi.TabIndex = 8;
            this.grdObdobi.WrapTitle = false;
            // 
            // tlbHorni
            // 
            this.tlbHorni.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlbHorni.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlbHorni.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlbHorni.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlbHorni.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbHorni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert});
            this.tlbHorni.Location = new System.Drawing.Point(0, 232);
            this.tlbHorni.Name = "pToolStrip1";
            this.tlbHorni.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tlbHorni.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbHorni.Size = new System.Drawing.Size(360, 31);
            this.tlbHorni.TabIndex = 9;
            this.tlbHorni.Text = "pToolStrip1";
            // 
            // tsbInsert
            // 
            this.tsbInsert.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbInsert.Size = new System.Drawing.Size(67, 20);
            this.tsbInsert.Text = "Upravit";
            this.tsbInsert.Click += new System.EventHandler(this.bbtInclude_Click);
            // 
            // pCollapsePanel6
            // 
            this.pCollapsePanel6.CanCollapse = false;
            this.pCollapsePanel6.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel6.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel6.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel6.Controls.Add(this.bbtComput);
            this.pCollapsePanel6.Controls.Add(this.bbtInclude);
            this.pCollapsePanel6.Controls.Add(this.chBranchList);
            this.pCollapsePanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel6.FullHeight = 56;
            this.pCollapsePanel6.FullWidth = 200;
            this.pCollapsePanel6.Int1 = 0;
            this.pCollapsePanel6.Int2 = 0;
            this.pCollapsePanel6.Int3 = 0;
            this.pCollapsePanel6.Int4 = 0;
            this.pCollapsePanel6.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel6.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel6.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel6.Name = "pCollapsePanel6";
            this.pCollapsePanel6.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel6.Size = new System.Drawing.Size(360, 232);
            this.pCollapsePanel6.Str1 = null;
            this.pCollapsePanel6.Str2 = null;
            this.pCollapsePanel6.Str3 = null;
            this.pCollapsePanel6.Str4 = null;
            this.pCollapsePanel6.TabIndex = 4;
            this.pCollapsePanel6.Title = "Nepřítomnost";
            this.pCollapsePanel6.TitleAntiAlias = false;
            this.pCollapsePanel6.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel6.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel6.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel6.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // bbtComput
            // 
            this.bbtComput.BackColor = System.Drawing.Color.Transparent;
            this.bbtComput.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.bbtComput.Checked = false;
            this.bbtComput.Down = false;
            this.bbtComput.FlatAppearance.BorderSize = 0;
            this.bbtComput.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.bbtComput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.bbtComput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bbtComput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.bbtComput.FormNameToStart = "";
            this.bbtComput.Image = global::ima.Properties.Resources.Uncheck;
            this.bbtComput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bbtComput.Location = new System.Drawing.Point(39, 25);
            this.bbtComput.Name = "bbtComput";
            this.bbtComput.RightName = "";
            this.bbtComput.Size = new System.Drawing.Size(27, 28);
            this.bbtComput.TabIndex = 4;
            this.bbtComput.TabStop = false;
            this.bbtComput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bbtComput.UseVisualStyleBackColor = true;
            this.bbtComput.Click += new System.EventHandler(this.tsbUncheckAll_Click);
            // 
            // bbtInclude
            // 
            this.bbtInclude.BackColor = System.Drawing.Color.Transparent;
            this.bbtInclude.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.bbtInclude.Checked = false;
            this.bbtInclude.Down = false;
            this.bbtInclude.FlatAppearance.BorderSize = 0;
            this.bbtInclude.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.bbtInclude.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.bbtInclude.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bbtInclude.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.bbtInclude.FormNameToStart = "";
            this.bbtInclude.Image = global::ima.Properties.Resources.check;
            this.bbtInclude.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bbtInclude.Location = new System.Drawing.Point(6, 25);
            this.bbtInclude.Name = "bbtInclude";
            this.bbtInclude.RightName = "";
            this.bbtInclude.Size = new System.Drawing.Size(27, 28);
            this.bbtInclude.TabIndex = 3;
            this.bbtInclude.TabStop = false;
            this.bbtInclude.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bbtInclude.UseVisualStyleBackColor = true;
            this.bbtInclude.Click += new System.EventHandler(this.tsbCheckAll_Click);
            // 
            // chBranchList
            // 
            this.chBranchList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chBranchList.CheckOnClick = true;
            this.chBranchList.FormattingEnabled = true;
            this.chBranchList.IntegralHeight = false;
            this.chBranchList.Location = new System.Drawing.Point(6, 59);
            this.chBranchList.Name = "chBranchList";
            this.chBranchList.Size = new System.Drawing.Size(347, 167);
            this.chBranchList.TabIndex = 0;
            // 
            // pPanel1
            // 
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 81);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1101, 5);
            this.pPanel1.TabIndex = 6;
            // 
            // pCollapsePanel5
            // 
            this.pCollapsePanel5.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel5.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel5.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel5.Controls.Add(this.lblRok);
            this.pCollapsePanel5.Controls.Add(this.nupYear);
            this.pCollapsePanel5.Controls.Add(this.cbxSumy);
            this.pCollapsePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel5.FullHeight = 81;
            this.pCollapsePanel5.FullWidth = 200;
            this.pCollapsePanel5.Int1 = 0;
            this.pCollapsePanel5.Int2 = 0;
            this.pCollapsePanel5.Int3 = 0;
            this.pCollapsePanel5.Int4 = 0;
            this.pCollapsePanel5.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel5.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel5.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel5.Name = "pCollapsePanel5";
            this.pCollapsePanel5.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel5.Size = new System.Drawing.Size(1101, 81);
            this.pCollapsePanel5.Str1 = null;
            this.pCollapsePanel5.Str2 = null;
            this.pCollapsePanel5.Str3 = null;
            this.pCollapsePanel5.Str4 = null;
            this.pCollapsePanel5.TabIndex = 3;
            this.pCollapsePanel5.Title = "Běžné filtry";
            this.pCollapsePanel5.TitleAntiAlias = false;
            this.pCollapsePanel5.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel5.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel5.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel5.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblRok
            // 
            this.lblRok.Int1 = 0;
            this.lblRok.Location = new System.Drawing.Point(12, 31);
            this.lblRok.Name = "lblRok";
            this.lblRok.pText1 = "";
            this.lblRok.pText2 = "";
            this.lblRok.pText3 = "";
            this.lblRok.Size = new System.Drawing.Size(100, 17);
            this.lblRok.TabIndex = 5;
            this.lblRok.Text = "Rok";
            this.lblRok.UseCompatibleTextRendering = true;
            // 
            // nupYear
            // 
            this.nupYear.Location = new System.Drawing.Point(12, 51);
            this.nupYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nupYear.Name = "nupYear";
            this.nupYear.Size = new System.Drawing.Size(79, 21);
            this.nupYear.TabIndex = 4;
            this.nupYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxSumy
            // 
            this.cbxSumy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxSumy.Location = new System.Drawing.Point(119, 51);
            this.cbxSumy.Name = "cbxSumy";
            this.cbxSumy.Size = new System.Drawing.Size(381, 21);
            this.cbxSumy.TabIndex = 3;
            this.cbxSumy.Text = "Zobrazit celkové částky";
            this.cbxSumy.UseVisualStyleBackColor = true;
            this.cbxSumy.Visible = false;
            // 
            // tlbTop
            // 
            this.tlbTop.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlbTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlbTop.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlbTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlbTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbWork,
            this.tssWork,
            this.tsbRefresh,
            this.tssRef1});
            this.tlbTop.Location = new System.Drawing.Point(0, 0);
            this.tlbTop.Name = "tlbTop";
            this.tlbTop.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tlbTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlbTop.Size = new System.Drawing.Size(1101, 31);
            this.tlbTop.TabIndex = 5;
            this.tlbTop.Text = "pToolStrip1";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbRefresh.Text = "Obnovit (F2)";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssRef1
            // 
            this.tssRef1.Name = "tssRef1";
            this.tssRef1.Size = new System.Drawing.Size(6, 23);
            this.tssRef1.Visible = false;
            // 
            // tsbWork
            // 
            this.tsbWork.Image = global::ima.Properties.Resources.document_add;
            this.tsbWork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWork.Name = "tsbWork";
            this.tsbWork.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbWork.Size = new System.Drawing.Size(144, 20);
            this.tsbWork.Text = "Dorovnat dovolenou";
            this.tsbWork.Visible = false;
            this.tsbWork.Click += new System.EventHandler(this.bbtCompute_Click);
            // 
            // tssWork
            // 
            this.tssWork.Name = "tssWork";
            this.tssWork.Size = new System.Drawing.Size(6, 23);
            this.tssWork.Visible = false;
            // 
            // frmHolidaySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 642);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.tlbTop);
            this.Name = "frmHolidaySummary";
            this.Text = "Přehled dovolených a nepřítomností";
            this.Load += new System.EventHandler(this.frmHolidaySummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHolidaySummary_KeyDown);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdZamestnanci)).EndInit();
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObdobi)).EndInit();
            this.tlbHorni.ResumeLayout(false);
            this.tlbHorni.PerformLayout();
            this.pCollapsePanel6.ResumeLayout(false);
            this.pCollapsePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).EndInit();
            this.tlbTop.ResumeLayout(false);
            this.tlbTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pPanel pPanel2;
        private pComponents.pDBGridViewSpecial_Ima2 grdZamestnanci;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel6;
        private pComponents.pDBGridViewSpecial_Ima2 grdObdobi;
        private pComponents.pToolStrip tlbHorni;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private pComponents.pCollapsePanel pCollapsePanel6;
        private pComponents.pToolButton bbtComput;
        private pComponents.pToolButton bbtInclude;
        private pComponents.pCheckedListBox chBranchList;
        private pComponents.pPanel pPanel1;
        private pComponents.pCollapsePanel pCollapsePanel5;
        private pComponents.pLabel lblRok;
        private pComponents.pNumericUpDown nupYear;
        private pComponents.pCheckBox cbxSumy;
        private pComponents.pToolStrip tlbTop;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssRef1;
        private System.Windows.Forms.ToolStripButton tsbWork;
        private System.Windows.Forms.ToolStripSeparator tssWork;
    }
}
