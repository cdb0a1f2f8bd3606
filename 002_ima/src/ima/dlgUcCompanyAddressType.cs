/*
 * Modal dialog where the user picks one of five company address types, drawn above the button
 * panel inherited from dlgBase. The radio buttons are public so the caller can read the checked
 * one after OK. rbMain starts checked.
 */
namespace ima {
    using System;
    using System.Windows.Forms;
    using pComponents;

    public class dlgUcCompanyAddressType : Repository.dlgBase {
        public pComponents.pRadioButton rbSite;
        public pComponents.pRadioButton rbBranch;
        public pComponents.pRadioButton rbMain;
        public pComponents.pRadioButton rbSend;
        public pComponents.pRadioButton rbDocKeeping;
        private System.ComponentModel.IContainer components = null;

        public dlgUcCompanyAddressType() {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes a modally shown dialog with OK.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The inherited panel is moved to y 178 and widened to 303 so it sits below the five
        /// buttons.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUcCompanyAddressType));
            this.rbSite = new pComponents.pRadioButton();
            this.rbBranch = new pComponents.pRadioButton();
            this.rbMain = new pComponents.pRadioButton();
            this.rbSend = new pComponents.pRadioButton();
            this.rbDocKeeping = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            //pPanel1
            this.pPanel1.Location = new System.Drawing.Point(0, 178);
            this.pPanel1.Size = new System.Drawing.Size(303, 36);

            //btnOK
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(103, 1);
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
            // rbSite
            // 
            this.rbSite.Location = new System.Drawing.Point(12, 42);
            this.rbSite.Name = "rbSite";
            this.rbSite.Size = new System.Drawing.Size(204, 24);
            this.rbSite.TabIndex = 6;
            this.rbSite.Text = "ТООЦОО/ПЛАТФОРМ/";
            this.rbSite.UseVisualStyleBackColor = true;
            // 
            // rbBranch
            // 
            this.rbBranch.Location = new System.Drawing.Point(12, 72);
            this.rbBranch.Name = "rbBranch";
            this.rbBranch.Size = new System.Drawing.Size(204, 24);
            this.rbBranch.TabIndex = 5;
            this.rbBranch.Text = "ТҮРГЭЛТ";
            this.rbBranch.UseVisualStyleBackColor = true;
            // 
            // rbMain
            // 
            this.rbMain.Checked = true;
            this.rbMain.Location = new System.Drawing.Point(12, 12);
            this.rbMain.Name = "rbMain";
            this.rbMain.Size = new System.Drawing.Size(204, 24);
            this.rbMain.TabIndex = 4;
            this.rbMain.TabStop = true;
            this.rbMain.Text = "ҮНДСЭН";
            this.rbMain.UseVisualStyleBackColor = true;
            // 
            // rbSend
            // 
            this.rbSend.Location = new System.Drawing.Point(12, 102);
            this.rbSend.Name = "rbSend";
            this.rbSend.Size = new System.Drawing.Size(204, 24);
            this.rbSend.TabIndex = 7;
            this.rbSend.Text = "ИЛГЭЭХ";
            this.rbSend.UseVisualStyleBackColor = true;
            // 
            // rbDocKeeping
            // 
            this.rbDocKeeping.Location = new System.Drawing.Point(12, 132);
            this.rbDocKeeping.Name = "rbDocKeeping";
            this.rbDocKeeping.Size = new System.Drawing.Size(204, 24);
            this.rbDocKeeping.TabIndex = 8;
            this.rbDocKeeping.Text = "АРХИВ / БАРИМТ ХАДГАЛАХ/";
            this.rbDocKeeping.UseVisualStyleBackColor = true;
            // 
            // dlgUcCompanyAddressType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 214);
            this.ControlBox = true;
            this.Controls.Add(this.rbDocKeeping);
            this.Controls.Add(this.rbSend);
            this.Controls.Add(this.rbSite);
            this.Controls.Add(this.rbBranch);
            this.Controls.Add(this.rbMain);
            this.Name = "dlgUcCompanyAddressType";
            this.Text = "Үйл ажиллагаа";

            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbMain, 0);
            this.Controls.SetChildIndex(this.rbBranch, 0);
            this.Controls.SetChildIndex(this.rbSite, 0);
            this.Controls.SetChildIndex(this.rbSend, 0);
            this.Controls.SetChildIndex(this.rbDocKeeping, 0);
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
