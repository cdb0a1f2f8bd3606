/*
 * Rename dialog with a text box tb and a label lbl to its right. The OK handler trims tb's text
 * and compares it with a fixed string. A match calls gf.pMessage and puts focus back on tb for
 * another try; any other text sets DialogResult to OK.
 */
using Repository;
using pComponents;
using Utils;
using pCommon;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ima
{
    public class dlgRenameFile : dlgBase
    {
        private IContainer components = null;
        public dlgRenameFile()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming first means leading or trailing spaces do not change the result of the
            // comparison.
            if (tb.Text.Trim() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789))
            {
                DialogResult result = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231882), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789));
                // Returning focus to tb lets the user correct the entry without clicking back into
                // it.
                bool focused = tb.Focus();
            }
            else
            {
                // On a modal form this closes the dialog, and the caller then reads tb.
                DialogResult = DialogResult.OK;
            }
        }

        public pComponents.pTextBox tb;
        public pComponents.pLabel lbl;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgRenameFile));
            tb = new pComponents.pTextBox();
            lbl = new pComponents.pLabel();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            pPanel1.Location = new Point(0, 44);
            pPanel1.Size = new Size(430, 36);
            pPanel1.TabIndex = 1;
            btnOK.Click += new EventHandler(btnOK_Click);
            pPanel3.Location = new Point(230, 1);
            pPanel3.TabIndex = 0;
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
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
            tb.Size = new Size(348, 22);
            tb.TabIndex = 0;
            tb.Value = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            lbl.Int1 = 0;
            lbl.Location = new Point(366, 15);
            lbl.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(421411);
            lbl.pText1 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            lbl.pText2 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            lbl.pText3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            lbl.Size = new Size(61, 17);
            lbl.TabIndex = 2;
            lbl.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            lbl.UseCompatibleTextRendering = true;
            AutoScaleDimensions = new SizeF((float)7, (float)14);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(430, 80);
            ControlBox = true;
            Controls.Add(tb);
            Controls.Add(lbl);
            Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231955);
            Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231982);
            Controls.SetChildIndex(lbl, 0);
            Controls.SetChildIndex(tb, 0);
            Controls.SetChildIndex(pPanel1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
