using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.Remoting;

using Utils;
using ImaRemoteObjects;

namespace ima
{
    public partial class frmFuelCard : Repository.frmChildBase
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuelCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsTop = new pComponents.pToolStrip();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintGrid = new System.Windows.Forms.ToolStripButton();
            this.pMenuStrip2 = new pComponents.pMenuStrip();
            this.mnuI_o = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuI_p = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuI_h = new System.Windows.Forms.ToolStripMenuItem();
            this.pMainPanel = new pComponents.pPanel();
            this.pDBGridView = new pComponents.pDBGridViewSpecial_Ima2();
            this.pHorzFixer1 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.lblFilterValue = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilterValue = new pComponents.pTextBox();
            this.cmbFilterColumns = new pComponents.pComboBox();
            this.btnKillFilter = new pComponents.pButton();
            this.btnDefaultFilter = new pComponents.pButton();
            this.tsTop.SuspendLayout();
            this.pMenuStrip2.SuspendLayout();
            this.pMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridView)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "numeric_up.gif");
            // 
            // tsTop
            // 
            this.tsTop.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsTop.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbPrintGrid});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTop.Size = new System.Drawing.Size(872, 31);
            this.tsTop.TabIndex = 19;
            this.tsTop.Text = "pToolStrip1";
            // 
            // tsbInsert
            // 
            this.tsbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbInsert.Size = new System.Drawing.Size(68, 20);
            this.tsbInsert.Text = "&Vložiť";
            this.tsbInsert.Click += new System.EventHandler(this.mnuM_i_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(65, 20);
            this.tsbEdit.Text = "&Upraviť";
            this.tsbEdit.Click += new System.EventHandler(this.mnuM_i_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(78, 20);
            this.tsbDelete.Text = "&Odstrániť";
            this.tsbDelete.Click += new System.EventHandler(this.mnuM_c_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(85, 20);
            this.tsbRefresh.Text = "O&bnoviť";
            this.tsbRefresh.Click += new System.EventHandler(this.mnuM_r_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrintGrid
            // 
            this.tsbPrintGrid.Image = global::ima.Properties.Resources.Printer;
            this.tsbPrintGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintGrid.Name = "tsbPrintGrid";
            this.tsbPrintGrid.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrintGrid.Size = new System.Drawing.Size(69, 20);
            this.tsbPrintGrid.Text = "&Tlačiť ";
            this.tsbPrintGrid.Visible = false;
            // 
            // pMenuStrip2
            // 
            this.pMenuStrip2.AllowMerge = false;
            this.pMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuI_o,
            this.mnuI_p,
            this.mnuI_h});
            this.pMenuStrip2.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip2.Name = "pMenuStrip2";
            this.pMenuStrip2.Size = new System.Drawing.Size(872, 24);
            this.pMenuStrip2.TabIndex = 20;
            this.pMenuStrip2.Text = "pMenuStrip2";
            this.pMenuStrip2.Visible = false;
            // 
            // mnuI_o
            // 
            this.mnuI_o.Name = "mnuI_o";
            this.mnuI_o.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuI_o.Size = new System.Drawing.Size(73, 20);
            this.mnuI_o.Text = "&Položka";
            // 
            // mnuI_p
            // 
            this.mnuI_p.Name = "mnuI_p";
            this.mnuI_p.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuI_p.Size = new System.Drawing.Size(71, 20);
            this.mnuI_p.Text = "&Nastavenie";
            // 
            // mnuI_h
            // 
            this.mnuI_h.Name = "mnuI_h";
            this.mnuI_h.ShortcutKeyDisplayString = "F3";
            this.mnuI_h.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuI_h.Size = new System.Drawing.Size(83, 20);
            this.mnuI_h.Text = "&Pomocník";
            this.mnuI_h.Click += new System.EventHandler(this.mnuMainAdditional_Click);
            // 
            // pMainPanel
            // 
            this.pMainPanel.Controls.Add(this.pDBGridView);
            this.pMainPanel.Controls.Add(this.pHorzFixer1);
            this.pMainPanel.Controls.Add(this.pCollapsePanel1);
            this.pMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMainPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pMainPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pMainPanel.Location = new System.Drawing.Point(0, 31);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Padding = new System.Windows.Forms.Padding(5);
            this.pMainPanel.Size = new System.Drawing.Size(872, 446);
            this.pMainPanel.TabIndex = 21;
            // 
            // pDBGridView
            // 
            this.pDBGridView.AllowUserToAddRows = false;
            this.pDBGridView.AllowUserToDeleteRows = false;
            this.pDBGridView.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("FuturaTMed", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridView.DisplayBlobRectangle = true;
            this.pDBGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridView.GridSettings = grs;
            this.pDBGridView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridView.HiddenFields")));
            this.pDBGridView.Language = null;
            this.pDBGridView.Location = new System.Drawing.Point(5, 89);
            this.pDBGridView.MenuImageList = null;
            this.pDBGridView.MultiSelect = false;
            this.pDBGridView.Name = "pDBGridView";
            this.pDBGridView.NoOrderFields = null;
            this.pDBGridView.OrderingColumnDiffColor = true;
            this.pDBGridView.ReadOnly = true;
            this.pDBGridView.RowTemplate.Height = 17;
            this.pDBGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridView.ShowChecks = false;
            this.pDBGridView.ShowColProp = true;
            this.pDBGridView.ShowExport = true;
            this.pDBGridView.ShowZeros = true;
            this.pDBGridView.Size = new System.Drawing.Size(862, 352);
            this.pDBGridView.TabIndex = 6;
            this.pDBGridView.WrapTitle = false;
            this.pDBGridView.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuP_d_Click);
            this.pDBGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pGrid_ColumnHeaderMouseClick);
            this.pDBGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pGrid_DblClick);
            // 
            // pHorzFixer1
            // 
            this.pHorzFixer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHorzFixer1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pHorzFixer1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pHorzFixer1.Location = new System.Drawing.Point(5, 84);
            this.pHorzFixer1.Name = "pHorzFixer1";
            this.pHorzFixer1.Size = new System.Drawing.Size(862, 5);
            this.pHorzFixer1.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.lblFilterValue);
            this.pCollapsePanel1.Controls.Add(this.lblFilterColumn);
            this.pCollapsePanel1.Controls.Add(this.txtFilterValue);
            this.pCollapsePanel1.Controls.Add(this.cmbFilterColumns);
            this.pCollapsePanel1.Controls.Add(this.btnKillFilter);
            this.pCollapsePanel1.Controls.Add(this.btnDefaultFilter);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(862, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Filtre";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("FuturaTMed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblFilterValue
            // 
            this.lblFilterValue.Int1 = 0;
            this.lblFilterValue.Location = new System.Drawing.Point(234, 29);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.pText1 = "";
            this.lblFilterValue.pText2 = "";
            this.lblFilterValue.pText3 = "";
            this.lblFilterValue.Size = new System.Drawing.Size(223, 17);
            this.lblFilterValue.TabIndex = 9;
            this.lblFilterValue.Text = "Reťazec filtra";
            this.lblFilterValue.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(5, 29);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(223, 17);
            this.lblFilterColumn.TabIndex = 8;
            this.lblFilterColumn.Text = "Hľadaný stĺpec";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilterValue
            // 
            this.txtFilterValue.BackColor = System.Drawing.Color.White;
            this.txtFilterValue.DefaultValue = Double.NaN;
            this.txtFilterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilterValue.Location = new System.Drawing.Point(234, 46);
            this.txtFilterValue.Name = "txtFilterValue";
            this.txtFilterValue.pColor = System.Drawing.Color.White;
            this.txtFilterValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilterValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilterValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilterValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilterValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilterValue.pText1 = "";
            this.txtFilterValue.pText2 = "";
            this.txtFilterValue.pText3 = "";
            this.txtFilterValue.pType = TEditType.etText;
            this.txtFilterValue.Size = new System.Drawing.Size(209, 22);
            this.txtFilterValue.TabIndex = 7;
            this.txtFilterValue.Value = "";
            this.txtFilterValue.TextChanged += new System.EventHandler(this.UpdFilter);
            // 
            // cmbFilterColumns
            // 
            this.cmbFilterColumns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilterColumns.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterColumns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterColumns.FormattingEnabled = true;
            this.cmbFilterColumns.Location = new System.Drawing.Point(5, 46);
            this.cmbFilterColumns.Name = "cmbFilterColumns";
            this.cmbFilterColumns.Size = new System.Drawing.Size(209, 23);
            this.cmbFilterColumns.TabIndex = 6;
            this.cmbFilterColumns.TranslateIt = true;
            // 
            // btnKillFilter
            // 
            this.btnKillFilter.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnKillFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnKillFilter.Location = new System.Drawing.Point(660, 43);
            this.btnKillFilter.Name = "btnKillFilter";
            this.btnKillFilter.Size = new System.Drawing.Size(142, 25);
            this.btnKillFilter.TabIndex = 5;
            this.btnKillFilter.Text = "Zruš filter";
            this.btnKillFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnKillFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKillFilter.UseVisualStyleBackColor = true;
            this.btnKillFilter.Visible = false;
            // 
            // btnDefaultFilter
            // 
            this.btnDefaultFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnDefaultFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDefaultFilter.Location = new System.Drawing.Point(512, 43);
            this.btnDefaultFilter.Name = "btnDefaultFilter";
            this.btnDefaultFilter.Size = new System.Drawing.Size(142, 25);
            this.btnDefaultFilter.TabIndex = 4;
            this.btnDefaultFilter.Text = "Pôvodný výber";
            this.btnDefaultFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDefaultFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDefaultFilter.UseVisualStyleBackColor = true;
            this.btnDefaultFilter.Visible = false;
            // 
            // frmFuelCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 477);
            this.Controls.Add(this.pMainPanel);
            this.Controls.Add(this.tsTop);
            this.Controls.Add(this.pMenuStrip2);
            this.Name = "frmFuelCard";
            this.Text = "Evidencia palív. kariet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MAIN_FormClosing);
            this.Load += new System.EventHandler(this.PARENT_FormShown);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.pMenuStrip2.ResumeLayout(false);
            this.pMenuStrip2.PerformLayout();
            this.pMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridView)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
