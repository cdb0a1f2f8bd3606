namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    public partial class dlgSelectPartnerSubscriptionIntrevalItemInsertMode
    {
        public pComponents.pRadioButton rbCurrentAndAllFutureIntervals;
        public pComponents.pRadioButton rbAllIntervals;
        public pComponents.pRadioButton rbOnlyCurrentInterval;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPartnerSubscriptionIntrevalItemInsertMode));
            this.rbCurrentAndAllFutureIntervals = new pComponents.pRadioButton();
            this.rbAllIntervals = new pComponents.pRadioButton();
            this.rbOnlyCurrentInterval = new pComponents.pRadioButton();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new System.Drawing.Point(0, 132);
            pPanel1.Size = new System.Drawing.Size(423, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new System.Drawing.Point(223, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "btnNew.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "btnEdit.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "btnDelete.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "btnNew2.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "btnEdit2.bmp");
            // 
            // rbCurrentAndAllFutureIntervals
            // 
            this.rbCurrentAndAllFutureIntervals.Checked = true;
            this.rbCurrentAndAllFutureIntervals.Location = new System.Drawing.Point(27, 26);
            this.rbCurrentAndAllFutureIntervals.Name = "rbCurrentAndAllFutureIntervals";
            this.rbCurrentAndAllFutureIntervals.Size = new System.Drawing.Size(343, 24);
            this.rbCurrentAndAllFutureIntervals.TabIndex = 1;
            this.rbCurrentAndAllFutureIntervals.TabStop = true;
            this.rbCurrentAndAllFutureIntervals.Text = "Interval i faturës dhe te gjithë intervalet paguhen';Tento interval a všetky nasle" +
    "dujúce sa platia'";
            this.rbCurrentAndAllFutureIntervals.UseVisualStyleBackColor = true;
            // 
            // rbAllIntervals
            // 
            this.rbAllIntervals.Location = new System.Drawing.Point(27, 56);
            this.rbAllIntervals.Name = "rbAllIntervals";
            this.rbAllIntervals.Size = new System.Drawing.Size(343, 24);
            this.rbAllIntervals.TabIndex = 2;
            this.rbAllIntervals.Text = "Të gjithë intervalet paguhen';Všetky intervaly sa platia'";
            this.rbAllIntervals.UseVisualStyleBackColor = true;
            // 
            // rbOnlyCurrentInterval
            // 
            this.rbOnlyCurrentInterval.Location = new System.Drawing.Point(27, 86);
            this.rbOnlyCurrentInterval.Name = "rbOnlyCurrentInterval";
            this.rbOnlyCurrentInterval.Size = new System.Drawing.Size(343, 24);
            this.rbOnlyCurrentInterval.TabIndex = 3;
            this.rbOnlyCurrentInterval.Text = "Vetëm intervali i faturës paguhet\'Iba tento interval sa platia\'";
            this.rbOnlyCurrentInterval.UseVisualStyleBackColor = true;
            // 
            // dlgSelectPartnerSubscriptionIntrevalItemInsertMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 168);
            this.ControlBox = true;
            this.Controls.Add(this.rbOnlyCurrentInterval);
            this.Controls.Add(this.rbAllIntervals);
            this.Controls.Add(this.rbCurrentAndAllFutureIntervals);
            this.Name = "dlgPartnerSubscriptionIntrevalItemInsertMode";
            this.Text = "Zgjidh mënyrën e futjes së pagesave të abonimit për shumat nuk janë për periodën k" +
    "urrente';Vyberte režim vkladania';";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbCurrentAndAllFutureIntervals, 0);
            this.Controls.SetChildIndex(this.rbAllIntervals, 0);
            this.Controls.SetChildIndex(this.rbOnlyCurrentInterval, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
