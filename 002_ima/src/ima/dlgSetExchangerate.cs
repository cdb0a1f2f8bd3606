/*
 * Shows a dialog that collects an exchange rate and returns it through the public Exchangerate
 * field. Pressing OK with blank input shows a message and refocuses the box; otherwise the text is
 * parsed into Exchangerate and DialogResult is set to OK. Callers read Exchangerate after the
 * dialog reports OK.
 */
using Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public class dlgSetExchangerate : dlgBase
    {
        private pComponents.pLabel txt_r_exchangerate;
        private pComponents.pTextBox txt_exchangerate;
        /// <summary>
        /// Stays 1 unless OK is pressed with nonblank text.
        /// </summary>
        public decimal Exchangerate = 1;


        public dlgSetExchangerate()
        {
            InitializeComponent();
        }
        #region Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only input count as blank; returning without a
            // DialogResult leaves the dialog open.
            if (txt_exchangerate.Text.Trim() == "")
            {
                var ss = Utils.gf.pMessage("Kursis on kohustuslik!");
                txt_exchangerate.Focus();
                return;
            }
            Exchangerate = FinFunc.GetObjValDecimal(txt_exchangerate.Text, 1, false);
            // On a modally shown form this closes it with OK.
            this.DialogResult = DialogResult.OK;
        }
        private void dlgSetExchangerate_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the rate box so typing can start at once.
            txt_exchangerate.Focus();
        }
        #endregion
        #region Methods

        public void Setup()
        {
        }
        #endregion

        #region Dispose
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
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSetExchangerate));
            this.txt_r_exchangerate = new pComponents.pLabel();
            this.txt_exchangerate = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 66);
            this.pPanel1.Size = new System.Drawing.Size(301, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(101, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "(none)");
            this.imlGridMenu.Images.SetKeyName(1, "WindowList.gif");
            this.imlGridMenu.Images.SetKeyName(2, "FieldList.gif");
            this.imlGridMenu.Images.SetKeyName(3, "BlockList.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Sum.gif");
            // 
            // txt_r_exchangerate
            // 
            this.txt_r_exchangerate.AutoSize = true;
            this.txt_r_exchangerate.Int1 = 0;
            this.txt_r_exchangerate.Location = new System.Drawing.Point(12, 9);
            this.txt_r_exchangerate.Name = "txt_r_exchangerate";
            this.txt_r_exchangerate.pText1 = "";
            this.txt_r_exchangerate.pText2 = "";
            this.txt_r_exchangerate.pText3 = "";
            this.txt_r_exchangerate.Size = new System.Drawing.Size(153, 19);
            this.txt_r_exchangerate.TabIndex = 9;
            this.txt_r_exchangerate.Text = "Valuutakurss";
            this.txt_r_exchangerate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.txt_r_exchangerate.UseCompatibleTextRendering = true;
            // 
            // txt_exchangerate
            // 
            this.txt_exchangerate.BackColor = System.Drawing.Color.White;
            this.txt_exchangerate.DefaultValue = double.NaN;
            this.txt_exchangerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_exchangerate.Location = new System.Drawing.Point(12, 31);
            this.txt_exchangerate.MaxLength = 100;
            this.txt_exchangerate.Name = "txt_exchangerate";
            this.txt_exchangerate.pAllowNegative = false;
            this.txt_exchangerate.pColor = System.Drawing.Color.White;
            this.txt_exchangerate.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_exchangerate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txt_exchangerate.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_exchangerate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txt_exchangerate.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_exchangerate.pText1 = "";
            this.txt_exchangerate.pText2 = "";
            this.txt_exchangerate.pText3 = "";
            this.txt_exchangerate.pType = TEditType.etFloat;
            this.txt_exchangerate.Size = new System.Drawing.Size(123, 22);
            this.txt_exchangerate.TabIndex = 0;
            this.txt_exchangerate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_exchangerate.Value = null;
            // 
            // dlgSetExchangerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 102);
            this.ControlBox = true;
            this.Controls.Add(this.txt_r_exchangerate);
            this.Controls.Add(this.txt_exchangerate);
            this.Name = "dlgSetExchangerate";
            this.Text = "Muuda valuutakurssi";
            this.Load += new System.EventHandler(this.dlgSetExchangerate_Load);
            this.Controls.SetChildIndex(this.txt_exchangerate, 0);
            this.Controls.SetChildIndex(this.txt_r_exchangerate, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
