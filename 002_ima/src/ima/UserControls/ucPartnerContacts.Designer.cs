namespace ima.UserControls
{
    partial class ucPartnerContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPartnerContacts));
            this.pPanel2 = new pComponents.pPanel();
            this.g = new pComponents.pDBGridViewSpecial_Ima2();
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.pPanel1 = new pComponents.pPanel();
            this.ts = new pComponents.pToolStrip();
            this.tslTitle = new System.Windows.Forms.ToolStripLabel();
            this.tsbNewPerson = new System.Windows.Forms.ToolStripButton();
            this.tsbEditPerson = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.ts.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel2.Controls.Add(this.g);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 30);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel2.Size = new System.Drawing.Size(857, 621);
            this.pPanel2.TabIndex = 112;
            // 
            // g
            // 
            this.g.AllowUserToAddRows = false;
            this.g.AllowUserToDeleteRows = false;
            this.g.BackgroundColor = System.Drawing.Color.White;
            this.g.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.g.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.g.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.g.DefaultCellStyle = dataGridViewCellStyle2;
            this.g.DisplayBlobRectangle = true;
            this.g.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g.GridSettings = this.grsWhite;
            this.g.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("g.HiddenFields")));
            this.g.HideFieldsSetAsHidden = true;
            this.g.Language = null;
            this.g.Location = new System.Drawing.Point(1, 1);
            this.g.MenuImageList = null;
            this.g.MultiSelect = false;
            this.g.Name = "g";
            this.g.NoOrderFields = "";
            this.g.OrderingColumnDiffColor = true;
            this.g.ReadOnly = true;
            this.g.RowHeadersWidth = 25;
            this.g.RowTemplate.Height = 17;
            this.g.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.g.ShowChecks = false;
            this.g.ShowColProp = false;
            this.g.ShowExport = true;
            this.g.ShowZeros = true;
            this.g.Size = new System.Drawing.Size(855, 619);
            this.g.StandardTab = true;
            this.g.TabIndex = 107;
            this.g.WrapTitle = false;
            this.g.Paint += new System.Windows.Forms.PaintEventHandler(this.g_Paint);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grsWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhite.DecimalPlaces = 2;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            this.grsWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhite.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel1.Controls.Add(this.ts);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pPanel1.Size = new System.Drawing.Size(857, 30);
            this.pPanel1.TabIndex = 111;
            // 
            // ts
            // 
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GradientBegin = System.Drawing.Color.LightGray;
            this.ts.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.ts.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTitle,
            this.tsbNewPerson,
            this.tsbEditPerson,
            this.tsbDelete,
            this.tsbNew,
            this.tsbEdit});
            this.ts.Location = new System.Drawing.Point(1, 1);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(0);
            this.ts.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ts.Size = new System.Drawing.Size(855, 29);
            this.ts.TabIndex = 1;
            this.ts.Text = "ts";
            // 
            // tslTitle
            // 
            this.tslTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tslTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.tslTitle.Name = "tslTitle";
            this.tslTitle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tslTitle.Size = new System.Drawing.Size(60, 26);
            this.tslTitle.Text = "smtPhones";
            this.tslTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbNewPerson
            // 
            this.tsbNewPerson.Image = global::ima.Properties.Resources.document_add;
            this.tsbNewPerson.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewPerson.Name = "tsbNewPerson";
            this.tsbNewPerson.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbNewPerson.Size = new System.Drawing.Size(114, 26);
            this.tsbNewPerson.Text = "New person";
            this.tsbNewPerson.Click += new System.EventHandler(this.tsbNewPerson_Click);
            // 
            // tsbEditPerson
            // 
            this.tsbEditPerson.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEditPerson.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditPerson.Name = "tsbEditPerson";
            this.tsbEditPerson.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEditPerson.Size = new System.Drawing.Size(110, 26);
            this.tsbEditPerson.Text = "Edit person";
            this.tsbEditPerson.Click += new System.EventHandler(this.tsbNewPerson_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 26);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::ima.Properties.Resources.document_add;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbNew.Size = new System.Drawing.Size(71, 26);
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(67, 26);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Silver;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.grs.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ucPartnerContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pPanel1);
            this.Name = "ucPartnerContacts";
            this.Size = new System.Drawing.Size(857, 651);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.g)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel1.PerformLayout();
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripButton tsbNew;
        private pComponents.pDBGridViewSpecial_Ima2 g;
        public pComponents.pDBGridSettings grsWhite;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripLabel tslTitle;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private pComponents.pToolStrip ts;
        public pComponents.pDBGridSettings grs;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel1;
        private System.Windows.Forms.ToolStripButton tsbNewPerson;
        private System.Windows.Forms.ToolStripButton tsbEditPerson;
    }
}
