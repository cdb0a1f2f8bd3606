using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima {
  public partial class frmBankReports : Repository.frmChildBase {
    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankReports));
      this.ucReportStart = new ucReportStart();
      this.SuspendLayout();
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "Add");
      this.imlGridMenu.Images.SetKeyName(1, "Edit");
      this.imlGridMenu.Images.SetKeyName(2, "[None]");
      this.imlGridMenu.Images.SetKeyName(3, "Clone");
      this.imlGridMenu.Images.SetKeyName(4, "Delete");
      // 
      // ucReportStart
      // 
      this.ucReportStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.ucReportStart.ButtonForeColor = System.Drawing.Color.Empty;
      this.ucReportStart.ButtonText = "Journal List";
      this.ucReportStart.ButtonWidth = 200;
      this.ucReportStart.LabelText = "";
      this.ucReportStart.Location = new System.Drawing.Point(7, 11);
      this.ucReportStart.Name = "ucReportStart";
      this.ucReportStart.Size = new System.Drawing.Size(1044, 30);
      this.ucReportStart.TabIndex = 8;
      this.ucReportStart.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReportStart_OnButtonClicked);
      // 
      // frmBankReports
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1059, 646);
      this.Controls.Add(this.ucReportStart);
      this.Name = "frmBankReports";
      this.Text = "frmBankReports";
      this.ResumeLayout(false);

    }

    #endregion

    private ucReportStart ucReportStart;
  }
}
