/*
 * Modal dialog on dlgBase that collects one text entry in the public field tb. The OK handler sets
 * DialogResult to OK only for non-empty text, so callers can read tb after an OK result.
 */
using Repository;
using pComponents;
using System;
using pCommon;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Utils;

namespace ima.GeneralForms
{
    public class dlgNewLicenseKey : dlgBase
    {
        private IContainer components = null;
        public dlgNewLicenseKey()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected, so text made of spaces passes.
            if (tb.Text == "")
            {
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231587));
            }
            else
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        public pComponents.pTextBox tb;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgNewLicenseKey));
            tb = new pComponents.pTextBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            pPanel1.Location = new Point(0, 47);
            pPanel1.Size = new Size(478, 36);
            pPanel1.TabIndex = 1;
            btnOK.Click += new EventHandler(btnOK_Click);
            pPanel3.Location = new Point(278, 1);
            pPanel3.TabIndex = 0;
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            tb.BackColor = Color.White;
            tb.DefaultValue = double.NaN;
            tb.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), (float)9);
            tb.Location = new Point(12, 12);
            tb.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313318);
            tb.pColor = Color.White;
            tb.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), (float)9);
            tb.pNegativeColor = Color.MistyRose;
            tb.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), (float)9);
            tb.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            tb.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), (float)9);
            tb.pText1 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            tb.pText2 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            tb.pText3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            tb.pType = TEditType.etText;
            tb.Size = new Size(454, 22);
            tb.TabIndex = 0;
            tb.Value = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            AutoScaleDimensions = new SizeF((float)7, (float)14);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(478, 83);
            ControlBox = true;
            Controls.Add(tb);
            Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231706);
            Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1230316);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(tb, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
