using Utils;
using DatabaseUtils;
using pComponents;
using Repository;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgCopyInvoiceType : dlgBase
    {

        public pRadioButton rbInvoice;
        public pRadioButton pRadioButton2;



        #region Initialization

        public dlgCopyInvoiceType()
        {
            InitializeComponent();

       }

        #endregion Initialization



        private void btnOK_Click(object sender, EventArgs e)
        {            
            DialogResult = DialogResult.OK;
        }





        #region Designer

        private System.ComponentModel.IContainer components = null;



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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgCopyInvoiceType));
            this.rbInvoice = new pComponents.pRadioButton();
            this.pRadioButton2 = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 86);
            this.pPanel1.Size = new System.Drawing.Size(280, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(80, 1);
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
            // rbInvoice
            // 
            this.rbInvoice.Checked = true;
            this.rbInvoice.Location = new System.Drawing.Point(31, 12);
            this.rbInvoice.Name = "rbInvoice";
            this.rbInvoice.Size = new System.Drawing.Size(178, 24);
            this.rbInvoice.TabIndex = 1;
            this.rbInvoice.TabStop = true;
            this.rbInvoice.Text = "Faktura";
            this.rbInvoice.UseVisualStyleBackColor = true;
            // 
            // pRadioButton2
            // 
            this.pRadioButton2.Location = new System.Drawing.Point(31, 42);
            this.pRadioButton2.Name = "pRadioButton2";
            this.pRadioButton2.Size = new System.Drawing.Size(178, 24);
            this.pRadioButton2.TabIndex = 2;
            this.pRadioButton2.Text = "Dobropis";
            this.pRadioButton2.UseVisualStyleBackColor = true;
            // 
            // dlgCopyInvoiceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 122);
            this.ControlBox = true;
            this.Controls.Add(this.pRadioButton2);
            this.Controls.Add(this.rbInvoice);
            this.Name = "dlgCopyInvoiceType";
            this.Text = "Kopie";
            this.Controls.SetChildIndex(this.rbInvoice, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pRadioButton2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Designer




    }
}
