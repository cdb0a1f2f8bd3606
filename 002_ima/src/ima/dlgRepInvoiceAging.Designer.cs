namespace ima
{
    partial class dlgRepInvoiceAging
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepInvoiceAging));
            this.btnClose = new pComponents.pButton();
            this.chbShowLinePrice = new pComponents.pCheckBox();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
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
            this.reppreview.Size = new System.Drawing.Size(781, 628);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowLinePrice);
            this.pnlLeftMenu.Controls.Add(this.btnClose);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 628);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowLinePrice, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 400);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1117, 628);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1094, 0);
            this.as1.Size = new System.Drawing.Size(23, 628);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 17);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 628);
            this.pPanel1.Size = new System.Drawing.Size(1117, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(491, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Design_OBJECT.png");
            this.imlGridMenu.Images.SetKeyName(1, "Synthesized_Arrows_Left_32px.png");
            this.imlGridMenu.Images.SetKeyName(2, "ww_Area_32px.png");
            this.imlGridMenu.Images.SetKeyName(3, "Table_32px.png");
            this.imlGridMenu.Images.SetKeyName(4, "Multicopy_32px.png");
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(199, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 27);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "Osvježi";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chbShowLinePrice
            // 
            this.chbShowLinePrice.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowLinePrice.Location = new System.Drawing.Point(12, 41);
            this.chbShowLinePrice.Name = "chbShowLinePrice";
            this.chbShowLinePrice.Size = new System.Drawing.Size(144, 24);
            this.chbShowLinePrice.TabIndex = 120;
            this.chbShowLinePrice.Text = "Prikaži cijene redaka";
            this.chbShowLinePrice.UseVisualStyleBackColor = true;
            // 
            // delayTimer
            // 
            this.delayTimer.Enabled = true;
            this.delayTimer.Interval = 500;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // dlgRepInvoiceAging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 664);
            this.Name = "dlgRepInvoiceAging";
            this.Text = "Starosna dobna izvješća";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
