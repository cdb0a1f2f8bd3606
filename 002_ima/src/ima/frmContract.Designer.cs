using pCommon;
using pComponents;

namespace ima
{
    partial class frmContract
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContract));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip = new pComponents.pToolStrip();
            this.miInsert = new System.Windows.Forms.ToolStripButton();
            this.miUpdate = new System.Windows.Forms.ToolStripButton();
            this.miDelete = new System.Windows.Forms.ToolStripButton();
            this.miGenOrder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miPrint = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new pComponents.pMenuStrip();
            this.miShortcutF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.miShortcutF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.miFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.gridTableForm = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFilterText = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbFilter = new pComponents.pComboBox();
            this.btnFilterRight = new pComponents.pButton();
            this.btnFilterLeft = new pComponents.pButton();
            this.toolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTableForm)).BeginInit();
            this.cpFilter.SuspendLayout();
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
            // toolStrip
            // 
            this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miInsert,
            this.miUpdate,
            this.miDelete,
            this.miGenOrder,
            this.toolStripSeparator1,
            this.miRefresh,
            this.toolStripSeparator2,
            this.miPrint});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(671, 30);
            this.toolStrip.TabIndex = 27;
            this.toolStrip.Text = "toolStrip";
            // 
            // miInsert
            // 
            this.miInsert.Image = ((System.Drawing.Image)(resources.GetObject("miInsert.Image")));
            this.miInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miInsert.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.miInsert.Name = "miInsert";
            this.miInsert.Padding = new System.Windows.Forms.Padding(4);
            this.miInsert.Size = new System.Drawing.Size(59, 28);
            this.miInsert.Text = "New";
            this.miInsert.Click += new System.EventHandler(this.miUpdate_Click);
            // 
            // miUpdate
            // 
            this.miUpdate.Image = ((System.Drawing.Image)(resources.GetObject("miUpdate.Image")));
            this.miUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miUpdate.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.miUpdate.Name = "miUpdate";
            this.miUpdate.Padding = new System.Windows.Forms.Padding(4);
            this.miUpdate.Size = new System.Drawing.Size(55, 28);
            this.miUpdate.Text = "Edit";
            this.miUpdate.Click += new System.EventHandler(this.miUpdate_Click);
            // 
            // miDelete
            // 
            this.miDelete.Image = ((System.Drawing.Image)(resources.GetObject("miDelete.Image")));
            this.miDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miDelete.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.miDelete.Name = "miDelete";
            this.miDelete.Padding = new System.Windows.Forms.Padding(4);
            this.miDelete.Size = new System.Drawing.Size(68, 28);
            this.miDelete.Text = "Delete";
            this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
            // 
            // miGenOrder
            // 
            this.miGenOrder.Image = ((System.Drawing.Image)(resources.GetObject("miGenOrder.Image")));
            this.miGenOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miGenOrder.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.miGenOrder.Name = "miGenOrder";
            this.miGenOrder.Padding = new System.Windows.Forms.Padding(4);
            this.miGenOrder.Size = new System.Drawing.Size(63, 28);
            this.miGenOrder.Text = "Copy";
            this.miGenOrder.Click += new System.EventHandler(this.miCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // miRefresh
            // 
            this.miRefresh.Image = ((System.Drawing.Image)(resources.GetObject("miRefresh.Image")));
            this.miRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miRefresh.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.miRefresh.Name = "miRefresh";
            this.miRefresh.Padding = new System.Windows.Forms.Padding(4);
            this.miRefresh.Size = new System.Drawing.Size(74, 28);
            this.miRefresh.Text = "Refresh";
            this.miRefresh.Click += new System.EventHandler(this.miRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // miPrint
            // 
            this.miPrint.Image = ((System.Drawing.Image)(resources.GetObject("miPrint.Image")));
            this.miPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miPrint.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.miPrint.Name = "miPrint";
            this.miPrint.Padding = new System.Windows.Forms.Padding(4);
            this.miPrint.Size = new System.Drawing.Size(60, 28);
            this.miPrint.Text = "Print";
            this.miPrint.Click += new System.EventHandler(this.miContractReport_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.AllowMerge = false;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miShortcutF7,
            this.miShortcutF8,
            this.miFilter});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(671, 24);
            this.menuStrip.TabIndex = 28;
            this.menuStrip.Text = "menuStrip";
            this.menuStrip.Visible = false;
            // 
            // miShortcutF7
            // 
            this.miShortcutF7.Name = "miShortcutF7";
            this.miShortcutF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miShortcutF7.Size = new System.Drawing.Size(79, 20);
            this.miShortcutF7.Text = "Shortcut F7";
            // 
            // miShortcutF8
            // 
            this.miShortcutF8.Name = "miShortcutF8";
            this.miShortcutF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.miShortcutF8.Size = new System.Drawing.Size(75, 20);
            this.miShortcutF8.Text = "Shortcut F8";
            // 
            // miFilter
            // 
            this.miFilter.Name = "miFilter";
            this.miFilter.ShortcutKeyDisplayString = "F3";
            this.miFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miFilter.Size = new System.Drawing.Size(88, 20);
            this.miFilter.Text = "Filter";
            this.miFilter.Click += new System.EventHandler(this.miFilter_CloseUp_1);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gridTableForm);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(671, 488);
            this.pnlMain.TabIndex = 29;
            // 
            // gridTableForm
            // 
            this.gridTableForm.AllowUserToAddRows = false;
            this.gridTableForm.AllowUserToDeleteRows = false;
            this.gridTableForm.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTableForm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTableForm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTableForm.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridTableForm.DisplayBlobRectangle = true;
            this.gridTableForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTableForm.GridSettings = this.grs;
            this.gridTableForm.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridTableForm.HiddenFields")));
            this.gridTableForm.HideFieldsSetAsHidden = true;
            this.gridTableForm.Language = null;
            this.gridTableForm.Location = new System.Drawing.Point(5, 89);
            this.gridTableForm.MenuImageList = null;
            this.gridTableForm.MultiSelect = false;
            this.gridTableForm.Name = "gridTableForm";
            this.gridTableForm.NoOrderFields = null;
            this.gridTableForm.OrderingColumnDiffColor = true;
            this.gridTableForm.ReadOnly = true;
            this.gridTableForm.RowTemplate.Height = 17;
            this.gridTableForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTableForm.ShowChecks = false;
            this.gridTableForm.ShowColProp = true;
            this.gridTableForm.ShowExport = true;
            this.gridTableForm.ShowZeros = true;
            this.gridTableForm.Size = new System.Drawing.Size(661, 394);
            this.gridTableForm.TabIndex = 6;
            this.gridTableForm.WrapTitle = false;
            this.gridTableForm.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.miEditGrid_Click);
            this.gridTableForm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTableForm_CellClick);
            this.gridTableForm.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTableForm_CellDoubleClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(661, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.lblFilterText);
            this.cpFilter.Controls.Add(this.lblFilterColumn);
            this.cpFilter.Controls.Add(this.txtFilter);
            this.cpFilter.Controls.Add(this.cmbFilter);
            this.cpFilter.Controls.Add(this.btnFilterRight);
            this.cpFilter.Controls.Add(this.btnFilterLeft);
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
            this.cpFilter.Size = new System.Drawing.Size(661, 79);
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
            // lblFilterText
            // 
            this.lblFilterText.Int1 = 0;
            this.lblFilterText.Location = new System.Drawing.Point(234, 29);
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.pText1 = "";
            this.lblFilterText.pText2 = "";
            this.lblFilterText.pText3 = "";
            this.lblFilterText.Size = new System.Drawing.Size(223, 17);
            this.lblFilterText.TabIndex = 9;
            this.lblFilterText.Text = "Filter text";
            this.lblFilterText.UseCompatibleTextRendering = true;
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
            this.lblFilterColumn.Text = "Column";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(209, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // cmbFilter
            // 
            this.cmbFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Location = new System.Drawing.Point(5, 46);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(209, 23);
            this.cmbFilter.TabIndex = 6;
            this.cmbFilter.TranslateIt = true;
            // 
            // btnFilterRight
            // 
            this.btnFilterRight.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterRight.Image")));
            this.btnFilterRight.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterRight.Location = new System.Drawing.Point(660, 43);
            this.btnFilterRight.Name = "btnFilterRight";
            this.btnFilterRight.Size = new System.Drawing.Size(142, 25);
            this.btnFilterRight.TabIndex = 5;
            this.btnFilterRight.Text = "Button";
            this.btnFilterRight.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterRight.UseVisualStyleBackColor = true;
            this.btnFilterRight.Visible = false;
            // 
            // btnFilterLeft
            // 
            this.btnFilterLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterLeft.Image")));
            this.btnFilterLeft.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterLeft.Location = new System.Drawing.Point(512, 43);
            this.btnFilterLeft.Name = "btnFilterLeft";
            this.btnFilterLeft.Size = new System.Drawing.Size(142, 25);
            this.btnFilterLeft.TabIndex = 4;
            this.btnFilterLeft.Text = "Button";
            this.btnFilterLeft.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterLeft.UseVisualStyleBackColor = true;
            this.btnFilterLeft.Visible = false;
            // 
            // frmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 518);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Name = "frmContract";
            this.Text = "Contracts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChildBase_FormClosing);
            this.Load += new System.EventHandler(this.frmChildContracts_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTableForm)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton miInsert;
        private System.Windows.Forms.ToolStripButton miUpdate;
        private System.Windows.Forms.ToolStripButton miDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton miRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton miPrint;
        private pComponents.pMenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem miShortcutF7;
        private System.Windows.Forms.ToolStripMenuItem miShortcutF8;
        private System.Windows.Forms.ToolStripMenuItem miFilter;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 gridTableForm;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFilterText;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbFilter;
        private pComponents.pButton btnFilterRight;
        private pComponents.pButton btnFilterLeft;
        private System.Windows.Forms.ToolStripButton miGenOrder;
    }
}
