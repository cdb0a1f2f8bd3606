/*
 * Designer code that builds the history grid and lays out the dialog. The grid fills the area
 * above the base dialog's button panel, is read-only with full-row selection, and loads its hidden
 * fields from resources. The OK button is hidden, which leaves only the close button.
 */
namespace ima
{
    partial class dlgDeliveryLineStockLink_History
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid has no data until Setup binds the query result to it.
        /// </summary>
        private global::pComponents.pDBGridViewSpecial_Ima2 qGridLIBA;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose and only when it
            // exists.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLineStockLink_History));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.qGridLIBA = new global::pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qGridLIBA)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 635);
            this.pPanel1.Size = new System.Drawing.Size(1034, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Stäng";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(834, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // qGridLIBA
            // 
            this.qGridLIBA.AllowUserToAddRows = false;
            this.qGridLIBA.AllowUserToDeleteRows = false;
            this.qGridLIBA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qGridLIBA.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.qGridLIBA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.qGridLIBA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.qGridLIBA.DefaultCellStyle = dataGridViewCellStyle2;
            this.qGridLIBA.DisplayBlobRectangle = true;
            this.qGridLIBA.GridSettings = this.grs;
            this.qGridLIBA.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("qGridLIBA.HiddenFields")));
            this.qGridLIBA.Language = null;
            this.qGridLIBA.Location = new System.Drawing.Point(0, 0);
            this.qGridLIBA.MenuImageList = null;
            this.qGridLIBA.MultiSelect = false;
            this.qGridLIBA.Name = "qGridLIBA";
            this.qGridLIBA.NoOrderFields = null;
            this.qGridLIBA.OrderingColumnDiffColor = false;
            this.qGridLIBA.ReadOnly = true;
            this.qGridLIBA.RowHeadersWidth = 55;
            this.qGridLIBA.RowTemplate.Height = 17;
            this.qGridLIBA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.qGridLIBA.ShowChecks = false;
            this.qGridLIBA.ShowColProp = true;
            this.qGridLIBA.ShowExport = true;
            this.qGridLIBA.ShowZeros = true;
            this.qGridLIBA.Size = new System.Drawing.Size(1034, 635);
            this.qGridLIBA.TabIndex = 7;
            this.qGridLIBA.WrapTitle = false;
            // 
            // dlgDeliveryLineStockLink_History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 671);
            this.ControlBox = true;
            this.Controls.Add(this.qGridLIBA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDeliveryLineStockLink_History";
            this.SaveSettings = true;
            this.Text = "Saldo Historik";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.qGridLIBA, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qGridLIBA)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
