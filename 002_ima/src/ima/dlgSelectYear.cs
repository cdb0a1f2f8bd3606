/*
 * Asks the user to choose a year with a numeric box. The caller runs Setup to set the range and
 * starting value, shows the dialog, and reads tb.Value once DialogResult is OK.
 */
namespace ima
{
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class dlgSelectYear : dlgBase
    {
        public pLabel pLabel109;
        public int recID = -1;
        public int copyID = -1;
        private IContainer components = null;
        public pNumericUpDown tb;

        public dlgSelectYear()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only closes with OK; the chosen year is read by the caller from tb.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void dlgServicePeriod_Load(object sender, EventArgs e)
        {
            this.tb.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgSelectYear));
            this.pLabel109 = new pLabel();
            this.tb = new pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tb.BeginInit();
            this.SuspendLayout();
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new Point(0, 0x44);
            this.pPanel1.Size = new Size(0x170, 0x24);
            this.pPanel1.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new Point(0xa8, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "79_0");
            this.imlGridMenu.Images.SetKeyName(1, "79_1");
            this.imlGridMenu.Images.SetKeyName(2, "79_2");
            this.imlGridMenu.Images.SetKeyName(3, "79_3");
            this.imlGridMenu.Images.SetKeyName(4, "79_4");
            this.pLabel109.Int1 = 0;
            this.pLabel109.Location = new Point(12, 9);
            this.pLabel109.Name = "pLabel109";
            this.pLabel109.pText1 = "";
            this.pLabel109.pText2 = "";
            this.pLabel109.pText3 = "";
            this.pLabel109.Size = new Size(0x158, 0x13);
            this.pLabel109.TabIndex = 0x6a;
            this.pLabel109.Text = "Wybierz rok";
            this.pLabel109.TextAlign = ContentAlignment.BottomLeft;
            this.pLabel109.UseCompatibleTextRendering = true;
            this.tb.Location = new Point(12, 0x1f);
            this.tb.Name = "tb";
            this.tb.Size = new Size(0x61, 0x16);
            this.tb.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x170, 0x68);
            base.ControlBox = true;
            base.Controls.Add(this.tb);
            base.Controls.Add(this.pLabel109);
            base.Name = "dlgSelectYear";
            this.Text = "Wybierz rok";
            base.Load += new EventHandler(this.dlgServicePeriod_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.pLabel109, 0);
            base.Controls.SetChildIndex(this.tb, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tb.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any argument left at -1 uses the current year: the range becomes that year minus 10 up
        /// to plus 10, and the start value becomes the year itself. Minimum and Maximum are set
        /// before Value. Always returns 0.
        /// </summary>
        public int Setup(int default_year = -1, int min = -1, int max = -1)
        {
            if (min == -1)
            {
                min = DateTime.Now.Year - 10;
            }
            if (max == -1)
            {
                max = DateTime.Now.Year + 10;
            }
            if (default_year == -1)
            {
                default_year = DateTime.Now.Year;
            }
            this.tb.Minimum = min;
            this.tb.Maximum = max;
            this.tb.Value = default_year;
            return 0;
        }
    }
}
