namespace ima
{
    partial class dlgRepStockAll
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
            this.btnOk = new pComponents.pButton();
            this.ucRepStockFilter1 = new ucRepStockFilter();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(506, 517);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnOk);
            this.pnlLeftMenu.Controls.Add(this.ucRepStockFilter1);
            this.pnlLeftMenu.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 517);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.ucRepStockFilter1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 289);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(842, 517);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(819, 0);
            this.as1.Size = new System.Drawing.Size(23, 517);
            // 
            // btnExport
            // 
            this.btnExport.TabIndex = 3;
            // 
            // btnEmail
            // 
            this.btnEmail.TabIndex = 2;
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 517);
            this.pPanel1.Size = new System.Drawing.Size(842, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(216, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ForeColor = System.Drawing.Color.DimGray;
            this.btnOk.Location = new System.Drawing.Point(199, 344);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Show";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ucRepStockFilter1
            // 
            this.ucRepStockFilter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRepStockFilter1.BackColor = System.Drawing.Color.FromArgb(26, 87, 132);
            this.ucRepStockFilter1.ForeColor = System.Drawing.Color.Gainsboro;
            this.ucRepStockFilter1.Location = new System.Drawing.Point(0, 12);
            this.ucRepStockFilter1.MinimumSize = new System.Drawing.Size(212, 301);
            this.ucRepStockFilter1.Name = "ucRepStockFilter1";
            this.ucRepStockFilter1.Size = new System.Drawing.Size(307, 326);
            this.ucRepStockFilter1.TabIndex = 0;
            this.ucRepStockFilter1.pFilterChanged += new ucRepStockFilter.FilterChanged(this.ucRepStockFilter1_pFilterChanged);
            // 
            // dlgRepStockAll
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 553);
            this.Name = "dlgRepStockAll";
            this.Text = "All items";
            this.Load += new System.EventHandler(this.ucRepFilter1_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pButton btnOk;
        private ucRepStockFilter ucRepStockFilter1;
    }
}
