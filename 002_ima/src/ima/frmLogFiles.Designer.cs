namespace ima
{
    partial class frmLogFiles
    {
        private pComponents.pTextBox pTextBox1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogFiles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.pToolStripNew = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pPanel2 = new pComponents.pPanel();
            this.pDBGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "CollapseAll.png");
            this.imlGridMenu.Images.SetKeyName(1, "SaveGridSettings.png");
            this.imlGridMenu.Images.SetKeyName(2, "GetSavedGridSettings.png");
            this.imlGridMenu.Images.SetKeyName(3, "ExpandAll.png");
            this.imlGridMenu.Images.SetKeyName(4, "ExportToExcel.png");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripNew});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1007, 31);
            this.pToolStrip1.TabIndex = 5;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // pToolStripNew
            // 
            this.pToolStripNew.Image = global::ima.Properties.Resources.Refresh;
            this.pToolStripNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pToolStripNew.Name = "pToolStripNew";
            this.pToolStripNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pToolStripNew.Size = new System.Drawing.Size(86, 20);
            this.pToolStripNew.Text = "Refresh";
            this.pToolStripNew.Click += new System.EventHandler(this.pToolStripNew_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1007, 600);
            this.pPanel1.TabIndex = 6;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pTextBox1);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(300, 0);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(707, 600);
            this.pPanel3.TabIndex = 1;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.Ivory;
            this.pTextBox1.DefaultValue = ((double)(double.NaN));
            this.pTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(0, 0);
            this.pTextBox1.Multiline = true;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pReadOnly = true;
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.Ivory;
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.ReadOnly = true;
            this.pTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pTextBox1.Size = new System.Drawing.Size(707, 600);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.TabStop = false;
            this.pTextBox1.Value = "";
            this.pTextBox1.WordWrap = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pDBGrid);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(300, 600);
            this.pPanel2.TabIndex = 0;
            // 
            // pDBGrid
            // 
            this.pDBGrid.AllowUserToAddRows = false;
            this.pDBGrid.AllowUserToDeleteRows = false;
            this.pDBGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGrid.DisplayBlobRectangle = true;
            this.pDBGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGrid.GridSettings = grsWhite;
            this.pDBGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGrid.HiddenFields")));
            this.pDBGrid.HideFieldsSetAsHidden = true;
            this.pDBGrid.Language = null;
            this.pDBGrid.Location = new System.Drawing.Point(0, 0);
            this.pDBGrid.MenuImageList = null;
            this.pDBGrid.MultiSelect = false;
            this.pDBGrid.Name = "pDBGrid";
            this.pDBGrid.NoOrderFields = null;
            this.pDBGrid.OrderingColumnDiffColor = false;
            this.pDBGrid.ReadOnly = true;
            this.pDBGrid.RowTemplate.Height = 17;
            this.pDBGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGrid.ShowChecks = false;
            this.pDBGrid.ShowColProp = true;
            this.pDBGrid.ShowExport = true;
            this.pDBGrid.ShowZeros = false;
            this.pDBGrid.Size = new System.Drawing.Size(300, 600);
            this.pDBGrid.StandardTab = true;
            this.pDBGrid.TabIndex = 7;
            this.pDBGrid.WrapTitle = false;
            this.pDBGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGrid_CellDoubleClick);
            this.pDBGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGrid_RowEnter);
            // 
            // frmLogFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 631);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pToolStrip1);
            this.Name = "frmLogFiles";
            this.Text = "Name";
            this.Load += new System.EventHandler(this.frmLogFiles_Load);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel3.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton pToolStripNew;
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel3;
        private pComponents.pPanel pPanel2;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGrid;
    }
}
