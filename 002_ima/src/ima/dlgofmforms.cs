/*
 * Two modal dialogs built on the shared dlgBase form: one shows a fixed notice on a light red
 * background, and the other asks for a percentage. In each, the OK button handler sets
 * DialogResult to OK. The caller shows the dialog, checks for OK, and then reads the public
 * numeric control of the percentage dialog.
 */
using System;
using System.ComponentModel;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Web;
using System.Windows.Forms;
using Ionic.Zip;
using Repository;
namespace ima
{
  /// <summary>
  /// Notice dialog whose Cancel button is hidden in InitializeComponent, so OK is its only visible
  /// button.
  /// </summary>
  public class dlgRedAlert : Repository.dlgBase
  {
    public pComponents.pLabel lbl;
    private System.ComponentModel.IContainer components = null;
    public dlgRedAlert()
    {
      InitializeComponent();
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
    }
    private void btnOK_Click(object sender, EventArgs e)
    {
      // Setting DialogResult on a modal form closes it and hands OK back to the ShowDialog caller.
      this.DialogResult = DialogResult.OK;
    }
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRedAlert));
      this.lbl = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 130);
      this.pPanel1.Size = new System.Drawing.Size(547, 36);
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(96, 4);
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Visible = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(347, 1);
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "excel.ico");
      this.imlGridMenu.Images.SetKeyName(1, "pdf.ico");
      this.imlGridMenu.Images.SetKeyName(2, "word.ico");
      this.imlGridMenu.Images.SetKeyName(3, "csv.ico");
      this.imlGridMenu.Images.SetKeyName(4, "xls 2.ico");
      // 
      // lbl
      // 
      this.lbl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lbl.ForeColor = System.Drawing.Color.OrangeRed;
      this.lbl.Int1 = 0;
      this.lbl.Location = new System.Drawing.Point(0, 0);
      this.lbl.Name = "lbl";
      this.lbl.pText1 = "";
      this.lbl.pText2 = "";
      this.lbl.pText3 = "";
      this.lbl.Size = new System.Drawing.Size(547, 130);
      this.lbl.TabIndex = 1;
      this.lbl.Text = "The selected MRF is either Sample Request Or R&&D. Therefore No Payment Processor" +
          " required!";
      this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl.UseCompatibleTextRendering = true;
      // 
      // dlgRedAlert
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.MistyRose;
      this.ClientSize = new System.Drawing.Size(547, 166);
      this.ControlBox = true;
      this.Controls.Add(this.lbl);
      this.Name = "dlgRedAlert";
      this.Text = "Assigned Payment Processor";
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.lbl, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
  #region Select Percentage
  ///
  /// A dialog which asks the user for an percentage. It also contains the buttons OK and Cancel.
  ///
  public class dlgSelectPercentage : Repository.dlgBase
  {
    private pComponents.pLabel pLabel1;
    private pComponents.pLabel pLabel2;
    /// <summary>
    /// Public so callers can read Value after OK; its range runs from -100 (decimal bits 100 with
    /// the sign bit set) to 500.
    /// </summary>
    public pComponents.pNumericUpDown pNumericUpDown1;
    private System.ComponentModel.IContainer components = null;
    public dlgSelectPercentage()
    {
      InitializeComponent();
    }
    private void btnOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPercentage));
      this.pNumericUpDown1 = new pComponents.pNumericUpDown();
      this.pLabel1 = new pComponents.pLabel();
      this.pLabel2 = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown1)).BeginInit();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 64);
      this.pPanel1.Size = new System.Drawing.Size(208, 36);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(8, 1);
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "excel.ico");
      this.imlGridMenu.Images.SetKeyName(1, "pdf.ico");
      this.imlGridMenu.Images.SetKeyName(2, "word.ico");
      this.imlGridMenu.Images.SetKeyName(3, "csv.ico");
      this.imlGridMenu.Images.SetKeyName(4, "xls 2.ico");
      // 
      // pNumericUpDown1
      // 
      this.pNumericUpDown1.Location = new System.Drawing.Point(11, 31);
      this.pNumericUpDown1.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.pNumericUpDown1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.pNumericUpDown1.Name = "pNumericUpDown1";
      this.pNumericUpDown1.Size = new System.Drawing.Size(60, 22);
      this.pNumericUpDown1.TabIndex = 1;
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
      this.pLabel1.Size = new System.Drawing.Size(98, 19);
      this.pLabel1.TabIndex = 2;
      this.pLabel1.Text = "Select  Percentage";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pLabel2
      // 
      this.pLabel2.AutoSize = true;
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(77, 34);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(17, 19);
      this.pLabel2.TabIndex = 2;
      this.pLabel2.Text = "%";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // dlgSelectPercentage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(208, 100);
      this.ControlBox = true;
      this.Controls.Add(this.pLabel1);
      this.Controls.Add(this.pNumericUpDown1);
      this.Controls.Add(this.pLabel2);
      this.Name = "dlgSelectPercentage";
      this.Text = "Select  Percentage";
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.pNumericUpDown1, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pNumericUpDown1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
  #endregion
}
