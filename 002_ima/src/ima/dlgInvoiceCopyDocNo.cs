/*
 * A dialog derived from dlgBase asks for one document number. Its OK handler rejects an empty text
 * box with a warning and puts focus back on it. Otherwise it sets DialogResult to OK, and the
 * caller then reads DocNo.
 */
using System;
using Repository;

namespace ima
{
    public class dlgInvoiceCopyDocNo : dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox pTextBox1;
        private System.ComponentModel.IContainer components = null;

        public dlgInvoiceCopyDocNo()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected, so text made only of spaces is accepted.
            if (pTextBox1.Text == "")
            {
                Utils.gf.pMessage("Doğru doküman numarası girilmear.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                pTextBox1.Focus();
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns the text box contents as typed; read it once the dialog has returned OK.
        /// </summary>
        public string DocNo
        {
            get
            {
                return pTextBox1.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Besides laying out the controls, this hooks btnOK to btnOK_Click; without that, the
        /// empty check never runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInvoiceCopyDocNo));
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(321, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(111, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Delete-icon.png");
            this.imlGridMenu.Images.SetKeyName(1, "inbox-add-icon.png");
            this.imlGridMenu.Images.SetKeyName(2, "report_btn.png");
            this.imlGridMenu.Images.SetKeyName(3, "deleteUser_btn.png");
            this.imlGridMenu.Images.SetKeyName(4, "File-icon.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(13, 13);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 13);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "FATURA NO";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(13, 29);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Arial", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(296, 22);
            this.pTextBox1.TabIndex = 2;
            this.pTextBox1.Value = "";
            // 
            // dlgInvoiceCopyDocNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pTextBox1);
            this.Name = "dlgInvoiceCopyDocNo";
            this.Text = "FATURA NO";
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
