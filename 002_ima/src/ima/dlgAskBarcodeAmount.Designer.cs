namespace ima
{
    public class dlgAskBarcodeAmount : Repository.dlgBase
    {
        private System.ComponentModel.IContainer components = null;

        private pComponents.pLabel pLabel1;
        public pComponents.pNumericUpDown nupCount;

        public dlgAskBarcodeAmount()
        {
            this.InitializeComponent();

        }

        void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void dlgAskBarcodeAmount_Load(object sender, System.EventArgs e)
        {
            this.nupCount.Focus();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAskBarcodeAmount));
            this.pLabel1 = new pComponents.pLabel();
            this.nupCount = new pComponents.pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCount)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 65);
            this.pPanel1.Size = new System.Drawing.Size(348, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(148, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ok.png");
            this.imlGridMenu.Images.SetKeyName(1, "cancel.png");
            this.imlGridMenu.Images.SetKeyName(2, "favorit.png");
            this.imlGridMenu.Images.SetKeyName(3, "newrecord.png");
            this.imlGridMenu.Images.SetKeyName(4, "duplicate.png");
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(237, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Hány példányszámban kell nyomtatni?";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // nupCount
            // 
            this.nupCount.Location = new System.Drawing.Point(12, 31);
            this.nupCount.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nupCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupCount.Name = "nupCount";
            this.nupCount.Size = new System.Drawing.Size(70, 22);
            this.nupCount.TabIndex = 2;
            this.nupCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dlgAskBarcodeAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 101);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.nupCount);
            this.Name = "dlgAskBarcodeAmount";
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgAskBarcodeAmount_Load);
            this.Controls.SetChildIndex(this.nupCount, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
