/*
 * Borderless dialog that shows a status label above two progress bars. Step1 advances progBar and
 * Step2 advances progBar1, and each can also replace the label text. Both then pump the message
 * queue so the window repaints while long work runs on the UI thread.
 */
using Repository;
using pComponents;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ima
{
    public class dlgProgressBar_2Bars : dlgBase
    {
        public dlgProgressBar_2Bars()
        {
            InitializeComponent();
        }

        public void Step1(string message = "")
        {
            // An empty message keeps the label's current text.
            if (message != "") pLabel1.Text = message;
            // Adds one with no check against the bar's upper bound, so callers set the range on
            // the public bar before stepping.
            progBar.Value += 1;
            Update();
            Invalidate();
            // DoEvents runs queued paint and input messages, so other handlers may execute between
            // steps.
            Application.DoEvents();
        }

        public void Step2(string message = "")
        {
            if (message != "") pLabel1.Text = message;
            progBar1.Value += 1;
            Update();
            Invalidate();
            Application.DoEvents();
        }

        private pTableLayoutPanel tableLayoutPanel;
        public pProgressBar progBar1;
        public pLabel pLabel1;
        public pProgressBar progBar;
        private IContainer components = null;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgProgressBar_2Bars));
            tableLayoutPanel = new pTableLayoutPanel();
            progBar1 = new pProgressBar();
            pLabel1 = new pLabel();
            progBar = new pProgressBar();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new Point(0, 78);
            pPanel1.Size = new Size(549, 18);
            pPanel1.Visible = false;
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new Point(349, 1);
            pPanel3.Size = new Size(200, 17);
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            tableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.BackColor = Color.WhiteSmoke;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)100));
            tableLayoutPanel.Controls.Add(progBar1, 0, 2);
            tableLayoutPanel.Controls.Add(pLabel1, 0, 0);
            tableLayoutPanel.Controls.Add(progBar, 0, 1);
            tableLayoutPanel.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 12f);
            tableLayoutPanel.Location = new Point(0, 8);
            tableLayoutPanel.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.Size = new Size(549, 89);
            tableLayoutPanel.TabIndex = 3;
            progBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progBar1.Location = new Point(6, 69);
            progBar1.Margin = new Padding(6);
            progBar1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231739);
            progBar1.Size = new Size(537, 14);
            progBar1.TabIndex = 2;
            pLabel1.AutoSize = true;
            pLabel1.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231756), (float)9, FontStyle.Bold);
            pLabel1.ForeColor = Color.OrangeRed;
            pLabel1.Int1 = 0;
            pLabel1.Location = new Point(6, 6);
            pLabel1.Margin = new Padding(6);
            pLabel1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            pLabel1.pText1 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            pLabel1.pText2 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            pLabel1.pText3 = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            pLabel1.Size = new Size(149, 21);
            pLabel1.TabIndex = 0;
            pLabel1.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231773);
            pLabel1.UseCompatibleTextRendering = true;
            progBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progBar.Location = new Point(6, 43);
            progBar.Margin = new Padding(6);
            progBar.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231826);
            progBar.Size = new Size(537, 14);
            progBar.TabIndex = 1;
            AutoScaleDimensions = new SizeF((float)7, (float)14);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(549, 96);
            ControlBox = true;
            Controls.Add(tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231841);
            Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231841);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(tableLayoutPanel, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
