namespace ima.Workflow.ServiceDocs
{
    partial class dlgDuplicateServiceDocs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDuplicateServiceDocs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataDGV = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 480);
            this.pPanel1.Size = new System.Drawing.Size(759, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(559, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // dataDGV
            // 
            this.dataDGV.AllowUserToAddRows = false;
            this.dataDGV.AllowUserToDeleteRows = false;
            this.dataDGV.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataDGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataDGV.DisplayBlobRectangle = true;
            this.dataDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataDGV.GridSettings = this.grs;
            this.dataDGV.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dataDGV.HiddenFields")));
            this.dataDGV.HideFieldsSetAsHidden = true;
            this.dataDGV.Language = null;
            this.dataDGV.Location = new System.Drawing.Point(0, 0);
            this.dataDGV.MenuImageList = null;
            this.dataDGV.MultiSelect = false;
            this.dataDGV.Name = "dataDGV";
            this.dataDGV.NoOrderFields = null;
            this.dataDGV.OrderingColumnDiffColor = false;
            this.dataDGV.ReadOnly = true;
            this.dataDGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataDGV.RowTemplate.Height = 17;
            this.dataDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataDGV.ShowChecks = false;
            this.dataDGV.ShowColProp = true;
            this.dataDGV.ShowExport = true;
            this.dataDGV.ShowZeros = true;
            this.dataDGV.Size = new System.Drawing.Size(759, 480);
            this.dataDGV.TabIndex = 2;
            this.dataDGV.WrapTitle = false;
            // 
            // dlgDuplicateServiceDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 516);
            this.ControlBox = true;
            this.Controls.Add(this.dataDGV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDuplicateServiceDocs";
            this.SaveSettings = true;
            this.Text = "Дубликаты сервисных документов";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dataDGV, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private pComponents.pDBGridViewSpecial_Ima2 dataDGV;
    }
}
