/*
 * Modal dialog that offers five import sources as radio buttons, with Raiffeisen preselected; OK
 * sets DialogResult.OK, and the public radio-button fields can be read after the dialog closes to
 * see which source was chosen.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using Repository;
using pCommon;
using pComponents;


namespace ima.Financial.Bank.BankImport
{
    public class dlgSelectBankImportGeneral_Currency : dlgBase
    {
        /// <summary>
        /// All five buttons share the form as parent, so checking one unchecks the rest.
        /// </summary>
        public pRadioButton rbBarion;
        public pRadioButton rbRaiffeisen;
        public pRadioButton rbPayPal;
        public pRadioButton rbSzlovakPosta;
        public pRadioButton rbErste;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectBankImportGeneral_Currency()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectBankImportGeneral_Currency));
            this.rbBarion = new pComponents.pRadioButton();
            this.rbRaiffeisen = new pComponents.pRadioButton();
            this.rbPayPal = new pComponents.pRadioButton();
            this.rbSzlovakPosta = new pComponents.pRadioButton();
            this.rbErste = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 226);
            this.pPanel1.Size = new System.Drawing.Size(209, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(9, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "imlGridMenu.Images");
            this.imlGridMenu.Images.SetKeyName(1, "imlGridMenu.Images1");
            this.imlGridMenu.Images.SetKeyName(2, "imlGridMenu.Images2");
            this.imlGridMenu.Images.SetKeyName(3, "imlGridMenu.Images3");
            this.imlGridMenu.Images.SetKeyName(4, "imlGridMenu.Images4");
            // 
            // rbBarion
            // 
            this.rbBarion.Location = new System.Drawing.Point(27, 47);
            this.rbBarion.Name = "rbBarion";
            this.rbBarion.Size = new System.Drawing.Size(104, 24);
            this.rbBarion.TabIndex = 5;
            this.rbBarion.Text = "Barion";
            this.rbBarion.UseVisualStyleBackColor = true;
            // 
            // rbRaiffeisen
            // 
            this.rbRaiffeisen.Checked = true;
            this.rbRaiffeisen.Location = new System.Drawing.Point(27, 17);
            this.rbRaiffeisen.Name = "rbRaiffeisen";
            this.rbRaiffeisen.Size = new System.Drawing.Size(104, 24);
            this.rbRaiffeisen.TabIndex = 4;
            this.rbRaiffeisen.TabStop = true;
            this.rbRaiffeisen.Text = "Raiffeisen";
            this.rbRaiffeisen.UseVisualStyleBackColor = true;
            // 
            // rbPayPal
            // 
            this.rbPayPal.Location = new System.Drawing.Point(27, 77);
            this.rbPayPal.Name = "rbPayPal";
            this.rbPayPal.Size = new System.Drawing.Size(152, 24);
            this.rbPayPal.TabIndex = 16;
            this.rbPayPal.Text = "Paypal";
            this.rbPayPal.UseVisualStyleBackColor = true;
            // 
            // rbSzlovakPosta
            // 
            this.rbSzlovakPosta.Location = new System.Drawing.Point(27, 107);
            this.rbSzlovakPosta.Name = "rbSzlovakPosta";
            this.rbSzlovakPosta.Size = new System.Drawing.Size(152, 24);
            this.rbSzlovakPosta.TabIndex = 17;
            this.rbSzlovakPosta.Text = "Slovenská Pošta";
            this.rbSzlovakPosta.UseVisualStyleBackColor = true;
            // 
            // rbErste
            // 
            this.rbErste.Location = new System.Drawing.Point(27, 137);
            this.rbErste.Name = "rbErste";
            this.rbErste.Size = new System.Drawing.Size(152, 24);
            this.rbErste.TabIndex = 18;
            this.rbErste.Text = "Erste";
            this.rbErste.UseVisualStyleBackColor = true;
            // 
            // dlgSelectBankImportGeneral_Currency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(209, 262);
            this.ControlBox = true;
            this.Controls.Add(this.rbErste);
            this.Controls.Add(this.rbSzlovakPosta);
            this.Controls.Add(this.rbPayPal);
            this.Controls.Add(this.rbBarion);
            this.Controls.Add(this.rbRaiffeisen);
            this.Name = "dlgSelectBankImportGeneral_Currency";
            this.Text = "dlgSelectBankImportGeneral_Currency";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbRaiffeisen, 0);
            this.Controls.SetChildIndex(this.rbBarion, 0);
            this.Controls.SetChildIndex(this.rbPayPal, 0);
            this.Controls.SetChildIndex(this.rbSzlovakPosta, 0);
            this.Controls.SetChildIndex(this.rbErste, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
