/*
 * Paints a ToolStrip background as a two-color gradient, either over the whole strip or as two
 * mirrored halves, before the base class draws the items. Each gradient property setter stores its
 * field and invalidates, so a change repaints through OnPaint, which passes each rectangle to
 * pvDrawingModuls.SetGradientRect.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
    /// <summary>
    /// The bitmap resource gives the toolbox icon, and ToolboxItem(true) lets the designer offer
    /// the control.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(pComponents.pToolStrip), "Icons.pToolStrip.bmp"),
    System.ComponentModel.ToolboxItem(true)]
    public class pToolStrip : System.Windows.Forms.ToolStrip
    {
        /// <summary>
        /// The defaults give a silver to white-smoke gradient split into mirrored top and bottom
        /// halves.
        /// </summary>
        private Color gBegin = Color.Silver;
        private Color gEnd = Color.WhiteSmoke;
        private TGradientDirection gDirection = TGradientDirection.gdVerticalHalf;
        private IContainer components = null;

        public pToolStrip()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Description("Begin Color of the gradient")]
        [System.ComponentModel.Category("_Special")]
        public Color GradientBegin
        {
            get { return gBegin; }
            // Invalidate makes the strip repaint with the new color, as in the other two setters.
            set
            {
                gBegin = value;
                Invalidate();
            }
        }
        [System.ComponentModel.Category("_Special")]
        [System.ComponentModel.Description("End Color of the gradient")]
        public Color GradientEnd
        {
            get { return gEnd; }
            set
            {
                gEnd = value;
                Invalidate();
            }
        }
        [System.ComponentModel.Category("_Special")]
        [System.ComponentModel.Description("Direction of the gradient")]
        public TGradientDirection GradientDirection
        {
            get { return gDirection; }
            set
            {
                gDirection = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Horizontal and vertical fill the whole client area once; the half modes reuse rBox for
        /// two boxes.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            Rectangle rFull = new Rectangle(0, 0, Width, Height);
            Rectangle rBox = new Rectangle(0, 0, Width, Height);
            if (gDirection == TGradientDirection.gdHorizontal || gDirection == TGradientDirection.gdVertical)
            {
                pvDrawingModuls.SetGradientRect(pe.Graphics, gBegin, gEnd, rFull, gDirection);
            }
            else if (gDirection == TGradientDirection.gdHorizontalHalf)
            {
                rBox.X = rFull.X;
                // Width / 2 is integer division before the Decimal cast, so rounding never
                // changes it; Width 25 gives a left box 12 wide.
                rBox.Width = Convert.ToInt32(Decimal.Round((Decimal)(Width / 2)));
                rBox.Y = rFull.Y;
                rBox.Height = rFull.Bottom - rBox.Y;
                // The left half runs from begin to end and the right half from end to begin, so
                // the end color meets at the center and the begin color sits at both edges.
                pvDrawingModuls.SetGradientRect(pe.Graphics, gBegin, gEnd, rBox, gDirection);
                // The right half starts where the left one ends and takes the rest, so an odd
                // width gives it the extra pixel: Width 25 gives 12 and 13.
                rBox.X = Convert.ToInt32(rFull.Left + Decimal.Round((Decimal)(Width / 2)));
                rBox.Width = rFull.Right - rBox.X;
                rBox.Y = rFull.Top;
                rBox.Height = rFull.Bottom - rBox.Y;
                pvDrawingModuls.SetGradientRect(pe.Graphics, gEnd, gBegin, rBox, gDirection);
            }
            else
            {
                // gdVerticalHalf and any other value land here: the top half runs from begin to
                // end and the bottom half from end to begin. Height 25 gives a top box 12 high and
                // a bottom box starting at Y 12 that is 13 high.
                rBox.X = rFull.X;
                rBox.Width = rFull.Right - rBox.X;
                rBox.Y = rFull.Y;
                rBox.Height = Convert.ToInt32((Decimal)rFull.Top + Decimal.Round((Decimal)(Height / 2)) - rBox.Y);
                pvDrawingModuls.SetGradientRect(pe.Graphics, GradientBegin, gEnd, rBox, gDirection);
                rBox.X = rFull.Left;
                rBox.Width = rFull.Right - rBox.X;
                rBox.Y = Convert.ToInt32(rFull.Top + Decimal.Round((Decimal)(Height / 2)));
                rBox.Height = rFull.Bottom - rBox.Y;
                pvDrawingModuls.SetGradientRect(pe.Graphics, gEnd, gBegin, rBox, gDirection);
            }
            // Base painting follows so the items draw over the gradient.
            base.OnPaint(pe);
        }

        public Color ReturnGradientBegin()
        {
            return gBegin;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
