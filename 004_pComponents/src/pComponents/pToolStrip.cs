/*
 * Draws a ToolStrip over a two-colour gradient background before the base paint runs. The three
 * gradient properties hold the colours and direction, and each setter invalidates the strip so it
 * repaints. OnPaint either fills the whole strip in one pass or, for the half directions, splits
 * it into two halves filled with the colours swapped, so the gradient mirrors about the middle.
 * CompUtils.GradientFillCanvas does the actual filling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
    /// <summary>
    /// Shows the strip in the designer toolbox with an icon taken from the embedded resource named
    /// here.
    /// </summary>
    [ToolboxItem(true),
    ToolboxBitmap(typeof(pToolStrip), "Icons.pToolStrip.bmp")]
    public class pToolStrip : ToolStrip
    {
        private IContainer components;

        private Color FGradientBegin = Color.Silver;
        private Color FGradientEnd = Color.WhiteSmoke;
        /// <summary>
        /// The default, gdVerticalHalf, is handled by the final else branch of OnPaint.
        /// </summary>
        private TGradientDirection FGradientDirection = TGradientDirection.gdVerticalHalf;

        [Category("_Special"),
        Description("Begin Color of the gradient")]
        public Color GradientBegin
        {
            get { return FGradientBegin; }
            set
            {
                FGradientBegin = value;
                Invalidate();
            }
        }

        [Category("_Special"),
        Description("End Color of the gradient")]
        public Color GradientEnd
        {
            get { return FGradientEnd; }
            set
            {
                FGradientEnd = value;
                Invalidate();
            }
        }

        [Category("_Special"),
        Description("Direction of the gradient")]
        public TGradientDirection GradientDirection
        {
            get { return FGradientDirection; }
            set
            {
                FGradientDirection = value;
                Invalidate();
            }
        }

        public pToolStrip()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Rectangle r1 = new Rectangle(0, 0, this.Width, this.Height);
            Rectangle r2 = new Rectangle(0, 0, this.Width, this.Height);

            // Horizontal and vertical fill the whole rectangle in one pass, and gdHorizontalHalf
            // splits the width. Every other value, including the default gdVerticalHalf, splits
            // the height.
            if (FGradientDirection == TGradientDirection.gdHorizontal || FGradientDirection == TGradientDirection.gdVertical)
            {
                CompUtils.GradientFillCanvas(pe.Graphics, FGradientBegin, FGradientEnd, r1, FGradientDirection);
            }
            else if (FGradientDirection == TGradientDirection.gdHorizontalHalf)
            {
                r2.X = r1.X;
                // this.Width / 2 is integer division, so the rounding has nothing left to round. A
                // width of 101 gives a left half 50 wide and a right half starting at x 50 and 51
                // wide, so the two halves always cover the full width.
                r2.Width = Convert.ToInt32(Decimal.Round(this.Width / 2));
                r2.Y = r1.Y;
                r2.Height = r1.Bottom - r2.Y;
                CompUtils.GradientFillCanvas(pe.Graphics, FGradientBegin, FGradientEnd, r2, FGradientDirection);

                r2.X = Convert.ToInt32(r1.Left + Decimal.Round(this.Width / 2));
                r2.Width = r1.Right - r2.X;
                r2.Y = r1.Top;
                r2.Height = r1.Bottom - r2.Y;
                // The colours are swapped for the second half, so its gradient runs back from end
                // to begin.
                CompUtils.GradientFillCanvas(pe.Graphics, FGradientEnd, FGradientBegin, r2, FGradientDirection);
            }
            else
            {
                r2.X = r1.X;
                r2.Width = r1.Right - r2.X;
                r2.Y = r1.Y;
                // The top half is Height / 2 rows, for example 25 for a height of 51. The bottom
                // half starts there and takes the remaining 26.
                r2.Height = Convert.ToInt32(r1.Top + Decimal.Round(this.Height / 2) - r2.Y);
                CompUtils.GradientFillCanvas(pe.Graphics, this.GradientBegin, FGradientEnd, r2, FGradientDirection);

                r2.X = r1.Left;
                r2.Width = r1.Right - r2.X;
                r2.Y = Convert.ToInt32(r1.Top + Decimal.Round(this.Height / 2));
                r2.Height = r1.Bottom - r2.Y;
                CompUtils.GradientFillCanvas(pe.Graphics, FGradientEnd, FGradientBegin, r2, FGradientDirection);
            }

            // Called after the gradient fill, so the base drawing comes on top of it.
            base.OnPaint(pe);
        }

        /// <summary>
        /// Returns the same colour as the GradientBegin getter.
        /// </summary>
        public Color ReturnGradientBegin()
        {
            return FGradientBegin;
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base disposal runs.
        /// </summary>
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
            components = new Container();
        }

    }
}
