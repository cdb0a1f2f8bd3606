/*
 * Modal dialog where the user picks one of six address types, drawn above the button panel
 * inherited from dlgBase. The radio buttons are public so the caller can read which one is checked
 * after OK. rbMain starts checked.
 */
namespace ima {
    using System;
    using System.Windows.Forms;
    using pComponents;

    public class dlgUcAddressType : Repository.dlgBase {
        public pComponents.pRadioButton rbInvoice;
        public pComponents.pRadioButton rbPayer;
        public pComponents.pRadioButton rbSend;
        public pComponents.pRadioButton rbOther;
        public pComponents.pRadioButton rbMain;
        public pComponents.pRadioButton rbDelivery;
        private System.ComponentModel.IContainer components = null;

        public dlgUcAddressType() {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes a modally shown dialog and returns OK to the caller.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) brings a control to the front, so the last one called ends up
        /// on top.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUcAddressType));
            this.rbInvoice = new pComponents.pRadioButton();
            this.rbPayer = new pComponents.pRadioButton();
            this.rbSend = new pComponents.pRadioButton();
            this.rbOther = new pComponents.pRadioButton();
            this.rbMain = new pComponents.pRadioButton();
            this.rbDelivery = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            //pPanel1
            this.pPanel1.Location = new System.Drawing.Point(0, 211);
            this.pPanel1.Size = new System.Drawing.Size(290, 36);
            this.pPanel1.TabIndex = 5;

            //btnOK
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(90, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ZoomIn.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "favorites_16.png");
            this.imlGridMenu.Images.SetKeyName(2, "fav16_dark.png");
            this.imlGridMenu.Images.SetKeyName(3, "favorites_solid_16.png");
            this.imlGridMenu.Images.SetKeyName(4, "favorites_solid_16_mouseOver.png");
            // 
            // rbInvoice
            // 
            this.rbInvoice.Location = new System.Drawing.Point(12, 43);
            this.rbInvoice.Name = "rbInvoice";
            this.rbInvoice.Size = new System.Drawing.Size(204, 24);
            this.rbInvoice.TabIndex = 1;
            this.rbInvoice.Text = "КҮНТЭ";
            this.rbInvoice.UseVisualStyleBackColor = true;
            // 
            // rbPayer
            // 
            this.rbPayer.Location = new System.Drawing.Point(12, 103);
            this.rbPayer.Name = "rbPayer";
            this.rbPayer.Size = new System.Drawing.Size(204, 24);
            this.rbPayer.TabIndex = 3;
            this.rbPayer.Text = "ТӨЛӨГЧ";
            this.rbPayer.UseVisualStyleBackColor = true;
            // 
            // rbSend
            // 
            this.rbSend.Location = new System.Drawing.Point(12, 73);
            this.rbSend.Name = "rbSend";
            this.rbSend.Size = new System.Drawing.Size(204, 24);
            this.rbSend.TabIndex = 2;
            this.rbSend.Text = "ИЛГЭЭХ";
            this.rbSend.UseVisualStyleBackColor = true;
            // 
            // rbOther
            // 
            this.rbOther.Location = new System.Drawing.Point(12, 169);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(204, 24);
            this.rbOther.TabIndex = 4;
            this.rbOther.Text = "БУСАД";
            this.rbOther.UseVisualStyleBackColor = true;
            // 
            // rbMain
            // 
            this.rbMain.Checked = true;
            this.rbMain.Location = new System.Drawing.Point(12, 12);
            this.rbMain.Name = "rbMain";
            this.rbMain.Size = new System.Drawing.Size(204, 24);
            this.rbMain.TabIndex = 0;
            this.rbMain.TabStop = true;
            this.rbMain.Text = "ҮНДСЭН";
            this.rbMain.UseVisualStyleBackColor = true;
            // 
            // rbDelivery
            // 
            this.rbDelivery.Location = new System.Drawing.Point(12, 135);
            this.rbDelivery.Name = "rbDelivery";
            this.rbDelivery.Size = new System.Drawing.Size(204, 24);
            this.rbDelivery.TabIndex = 6;
            this.rbDelivery.Text = "ХҮРГЭЛТ";
            this.rbDelivery.UseVisualStyleBackColor = true;
            // 
            // dlgUcAddressType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 247);
            this.ControlBox = true;
            this.Controls.Add(this.rbDelivery);
            this.Controls.Add(this.rbMain);
            this.Controls.Add(this.rbOther);
            this.Controls.Add(this.rbSend);
            this.Controls.Add(this.rbPayer);
            this.Controls.Add(this.rbInvoice);
            this.Name = "dlgUcAddressType";
            this.Text = "Үйл ажиллагаа";

            this.Controls.SetChildIndex(this.rbInvoice, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbPayer, 0);
            this.Controls.SetChildIndex(this.rbSend, 0);
            this.Controls.SetChildIndex(this.rbOther, 0);
            this.Controls.SetChildIndex(this.rbMain, 0);
            this.Controls.SetChildIndex(this.rbDelivery, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
