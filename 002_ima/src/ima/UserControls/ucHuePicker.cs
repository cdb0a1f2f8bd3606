/*
 * A hue slider: a 0–255 track bar maps to hue H in [0,1], which becomes a fully saturated,
 * mid-lightness color that tints a gradient panel and its border. Moving the bar raises
 * ValueChanged, which pushes the new color through the private ColorValue setter; setting Value
 * does the same and also moves the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima.UserControls 
{
    public class ucHuePicker : UserControl
    {
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        public pComponents.pLabel pLabel1;
        private System.Windows.Forms.TrackBar trackBar1;

        Color colorValue = Color.FromArgb(255,0,0);

        private System.ComponentModel.IContainer components = null;

        public ucHuePicker()
        {
            InitializeComponent();
        }

        Color ColorValue
        {
            get
            {
                return colorValue;
            }

            set
            {
                colorValue = value;

                // The preview gradient uses saturation 0.4, with lightness 0.6 at the top and 0.35
                // at the bottom.
                pPanel2.GradientStartColor = RGBHSL.SetSaturation(colorValue, 0.4);
                pPanel2.GradientStartColor = RGBHSL.SetBrightness(pPanel2.GradientStartColor, 0.6);
                pPanel2.GradientEndColor = RGBHSL.SetBrightness(pPanel2.GradientStartColor, 0.35);

                pPanel1.BackColor = RGBHSL.SetBrightness(pPanel2.GradientStartColor, 0.35);
            }
        }

        public double Value
        {
            get
            {
                // The hue is read back from the stored color rather than kept on its own.
                return RGBHSL.RGB_to_HSL(ColorValue).H;
            }

            set
            {
                RGBHSL.HSL HSL = new RGBHSL.HSL();
                HSL.H = value;
                HSL.L = 0.5;
                HSL.S = 1.0;

                ColorValue = RGBHSL.HSL_to_RGB(HSL);
                // A change to the bar's position raises ValueChanged, which rebuilds the color
                // from the rounded position; for example, 0.5 gives 127.5, which rounds to even
                // 128, so H becomes about 0.502.
                trackBar1.Value = System.Convert.ToInt32(value * 255);
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

        }

        private void ucHuePicker_Load(object sender, EventArgs e)
        {
            // The value is taken from the bar's starting position before it is first moved.
            trackBar1_ValueChanged(null, null);
        }

        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
            double Value = System.Convert.ToDouble(trackBar1.Value);
            // At the designer's starting position of 125, H = 125/255 ≈ 0.49.
            double HValue = Value / 255;
            RGBHSL.HSL HSL = new RGBHSL.HSL();
            HSL.H = HValue;
            HSL.L = 0.5;
            HSL.S = 1.0;

            ColorValue = RGBHSL.HSL_to_RGB(HSL);
        }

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
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.pPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.Maroon;
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 25);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel1.Size = new System.Drawing.Size(182, 23);
            this.pPanel1.TabIndex = 3;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pPanel2.GradientEndColor = System.Drawing.Color.SaddleBrown;
            this.pPanel2.GradientStartColor = System.Drawing.Color.Coral;
            this.pPanel2.Location = new System.Drawing.Point(1, 1);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(180, 21);
            this.pPanel2.TabIndex = 2;
            // 
            // pLabel1
            // 
            this.pLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily.Name, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.White;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(180, 21);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.trackBar1.Location = new System.Drawing.Point(0, 0);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar1.Maximum = 255;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(182, 25);
            this.trackBar1.TabIndex = 4;
            this.trackBar1.TickFrequency = 0;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 125;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // ucHuePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.trackBar1);
            this.Name = "ucHuePicker";
            this.Size = new System.Drawing.Size(182, 48);
            this.Load += new System.EventHandler(this.ucHuePicker_Load);
            this.pPanel1.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
        }
   }
}
