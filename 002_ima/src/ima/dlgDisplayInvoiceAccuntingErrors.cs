/*
 * A modal dialog based on dlgBase whose only own control is a public multi-line text box that
 * fills the form. Its OK button is hidden, so callers fill textBox1 and show the dialog only for
 * reading.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using Utils;
using Repository;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Ionic.Zip;
using DatabaseUtils;

namespace ima
{
    public class dlgDisplayInvoiceAccuntingErrors : dlgBase
    {
        private IContainer components = null;
        public TextBox textBox1;

        public dlgDisplayInvoiceAccuntingErrors()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDisplayInvoiceAccuntingErrors));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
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
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(668, 447);
            this.textBox1.TabIndex = 1;
            // 
            // dlgDemarcateMixedJournalLinesError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.textBox1);
            this.Name = "dlgDemarcateMixedJournalLinesError";
            this.Text = "dlgDemarcateMixedJournalLinesError";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
