namespace ima
{
    partial class dlgUpdateDB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUpdateDB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDatabases = new pComponents.pDBGridViewSpecial_Ima2();
            this.pbTotal = new pComponents.pProgressBar();
            this.pbCurrent = new pComponents.pProgressBar();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatabases)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 433);
            this.pPanel1.Size = new System.Drawing.Size(419, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(219, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "menu_0.png");
            this.imlGridMenu.Images.SetKeyName(1, "menu_1.png");
            this.imlGridMenu.Images.SetKeyName(2, "menu_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "menu_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "menu_4.png");
            // 
            // dgvDatabases
            // 
            this.dgvDatabases.AllowUserToAddRows = false;
            this.dgvDatabases.AllowUserToDeleteRows = false;
            this.dgvDatabases.BackgroundColor = System.Drawing.Color.White;
            this.dgvDatabases.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDatabases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDatabases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatabases.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDatabases.DisplayBlobRectangle = true;
            this.dgvDatabases.GridSettings = this.grsWhiteWhite;
            this.dgvDatabases.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDatabases.HiddenFields")));
            this.dgvDatabases.HideFieldsSetAsHidden = true;
            this.dgvDatabases.Language = null;
            this.dgvDatabases.Location = new System.Drawing.Point(5, 5);
            this.dgvDatabases.MenuImageList = null;
            this.dgvDatabases.MultiSelect = false;
            this.dgvDatabases.Name = "dgvDatabases";
            this.dgvDatabases.NoOrderFields = "";
            this.dgvDatabases.OrderingColumnDiffColor = false;
            this.dgvDatabases.ReadOnly = true;
            this.dgvDatabases.RowHeadersWidth = 45;
            this.dgvDatabases.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvDatabases.RowTemplate.Height = 17;
            this.dgvDatabases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDatabases.ShowChecks = false;
            this.dgvDatabases.ShowColProp = false;
            this.dgvDatabases.ShowExport = true;
            this.dgvDatabases.ShowZeros = true;
            this.dgvDatabases.Size = new System.Drawing.Size(408, 377);
            this.dgvDatabases.TabIndex = 11;
            this.dgvDatabases.WrapTitle = false;
            // 
            // pbTotal
            // 
            this.pbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTotal.Location = new System.Drawing.Point(5, 412);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new System.Drawing.Size(408, 11);
            this.pbTotal.TabIndex = 16;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCurrent.Location = new System.Drawing.Point(5, 396);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(408, 11);
            this.pbCurrent.TabIndex = 15;
            // 
            // dlgUpdateDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 469);
            this.ControlBox = true;
            this.Controls.Add(this.pbTotal);
            this.Controls.Add(this.pbCurrent);
            this.Controls.Add(this.dgvDatabases);
            this.Name = "dlgUpdateDB";
            this.Text = "Update database";
            this.Load += new System.EventHandler(this.dlgUpdateDB_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dgvDatabases, 0);
            this.Controls.SetChildIndex(this.pbCurrent, 0);
            this.Controls.SetChildIndex(this.pbTotal, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatabases)).EndInit();
            this.ResumeLayout(false);
        }

        private pComponents.pDBGridViewSpecial_Ima2 dgvDatabases;
        private pComponents.pProgressBar pbTotal;
        private pComponents.pProgressBar pbCurrent;
    }
}
