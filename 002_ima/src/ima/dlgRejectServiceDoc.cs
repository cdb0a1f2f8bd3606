/*
 * Modal dialog that collects a free-text justification for rejecting a service document. The
 * caller reads the text from tbReason after the dialog closes with OK. The button panel and image
 * list come from dlgBase.
 */
using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    public class dlgRejectServiceDoc : Repository.dlgBase
    {
        pLabel pLabel4;
        /// <summary>
        /// Public so the opener can read the entered reason after the dialog closes; it is
        /// multiline and starts empty.
        /// </summary>
        public pTextBox tbReason;
        private System.ComponentModel.IContainer components = null;

        public dlgRejectServiceDoc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// There is no validation, so OK closes the dialog even when the justification is empty.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRejectServiceDoc));
            this.pLabel4 = new pComponents.pLabel();
            this.tbReason = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 166);
            this.pPanel1.Size = new System.Drawing.Size(596, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(396, 1);
            this.pPanel3.TabIndex = 0;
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
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(239, 23);
            this.pLabel4.TabIndex = 1;
            this.pLabel4.Text = "Justification";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // tbReason
            // 
            this.tbReason.BackColor = System.Drawing.Color.White;
            this.tbReason.DefaultValue = double.NaN;
            this.tbReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbReason.Location = new System.Drawing.Point(12, 35);
            this.tbReason.Multiline = true;
            this.tbReason.Name = "tbReason";
            this.tbReason.pColor = System.Drawing.Color.White;
            this.tbReason.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbReason.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbReason.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbReason.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbReason.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbReason.pText1 = "";
            this.tbReason.pText2 = "";
            this.tbReason.pText3 = "";
            this.tbReason.pType = TEditType.etText;
            this.tbReason.Size = new System.Drawing.Size(578, 118);
            this.tbReason.TabIndex = 0;
            this.tbReason.Value = "";
            // 
            // dlgRejectServiceDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 202);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.tbReason);
            this.Name = "dlgRejectServiceDoc";
            this.Text = "Reject";
            this.Controls.SetChildIndex(this.tbReason, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
