/*
 * Offers a modal choice between transferring an overpayment to another invoice (checked by
 * default) and "Check JL". The two radio buttons are public, so the choice can still be read after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;

using Repository;

namespace ima
{
    public class dlgOverpayTransitionType : dlgBase
    {
        public pComponents.pRadioButton rbAnotherInvoice;
        public pComponents.pRadioButton rbCheckJL;
        private System.ComponentModel.IContainer components = null;

        public dlgOverpayTransitionType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning DialogResult closes the modal dialog with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOverpayTransitionType));
            this.rbAnotherInvoice = new pComponents.pRadioButton();
            this.rbCheckJL = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 75);
            this.pPanel1.Size = new System.Drawing.Size(423, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(223, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // rbAnotherInvoice
            // 
            this.rbAnotherInvoice.Checked = true;
            this.rbAnotherInvoice.Location = new System.Drawing.Point(27, 12);
            this.rbAnotherInvoice.Name = "rbAnotherInvoice";
            this.rbAnotherInvoice.Size = new System.Drawing.Size(305, 24);
            this.rbAnotherInvoice.TabIndex = 1;
            this.rbAnotherInvoice.TabStop = true;
            this.rbAnotherInvoice.Text = "Transfer to another invoice";
            this.rbAnotherInvoice.UseVisualStyleBackColor = true;
            // 
            // rbCheckJL
            // 
            this.rbCheckJL.Location = new System.Drawing.Point(27, 42);
            this.rbCheckJL.Name = "rbCheckJL";
            this.rbCheckJL.Size = new System.Drawing.Size(335, 24);
            this.rbCheckJL.TabIndex = 2;
            this.rbCheckJL.Text = "Check JL";
            this.rbCheckJL.UseVisualStyleBackColor = true;
            // 
            // dlgOverpayTransitionType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 111);
            this.ControlBox = true;
            this.Controls.Add(this.rbCheckJL);
            this.Controls.Add(this.rbAnotherInvoice);
            this.Name = "dlgOverpayTransitionType";
            this.Text = "Overpay transition type";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbAnotherInvoice, 0);
            this.Controls.SetChildIndex(this.rbCheckJL, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
