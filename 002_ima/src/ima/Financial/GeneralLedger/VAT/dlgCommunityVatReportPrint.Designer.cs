namespace ima.Financial.GeneralLedger.VAT
{
  partial class dlgCommunityVatReportPrint
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCommunityVatReportPrint));
      this.pButton1 = new pComponents.pButton();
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
      this.reppreview.Size = new System.Drawing.Size(597, 594);
      // 
      // pnlLeftMenu
      // 
      this.pnlLeftMenu.Controls.Add(this.pButton1);
      this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
      // 
      // pnlRepPrevMain
      // 
      this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.as1.Size = new System.Drawing.Size(23, 594);
      // 
      // chbShowPrintedAtFromRepository
      // 
      this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(31, 32);
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "blank_pos.png");
      this.imlGridMenu.Images.SetKeyName(3, "blank_pos.png");
      this.imlGridMenu.Images.SetKeyName(4, "left_single.png");
      // 
      // pButton1
      // 
      this.pButton1.Location = new System.Drawing.Point(181, 79);
      this.pButton1.Name = "pButton1";
      this.pButton1.Size = new System.Drawing.Size(100, 27);
      this.pButton1.TabIndex = 60;
      this.pButton1.Text = "Printálás";
      this.pButton1.UseVisualStyleBackColor = true;
      this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
      // 
      // dlgCommunityVatReportPrint
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(933, 630);
      this.Name = "dlgCommunityVatReportPrint";
      this.Text = "Közösségi átalányadós bevallás";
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
