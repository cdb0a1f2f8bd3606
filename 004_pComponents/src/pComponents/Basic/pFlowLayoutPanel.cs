/*
 * Extends FlowLayoutPanel with an optional gradient background that OnPaint fills before the base
 * painting runs. The four properties hold the gradient settings and call Invalidate only when the
 * new value differs, so assigning the same value again causes no repaint. The full horizontal and
 * vertical directions fill the whole panel in one call. The half directions split the panel into
 * two halves and fill them with mirrored color order, start to end and then end to start.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing;
using pCommon;

namespace pComponents.Basic
{
    [ToolboxBitmap(typeof(pPanel), "Icons.pPanel.bmp")]
    [Designer("System.Windows.Forms.Design.PanelDesigner, System.Design")]
    [ToolboxItem(true)]
    public class pFlowLayoutPanel : FlowLayoutPanel
    {

        #region Declarations and Definitions

        /// <summary>
        /// False by default, so the panel paints like a plain FlowLayoutPanel until Gradient is
        /// turned on.
        /// </summary>
        private bool FGradient;
        /// <summary>
        /// Specifies if the panel is displayed in gradient or just one color.
        /// </summary>
        [DefaultValue(false), Category("_Special"), Description("Specifies if the title part of the panel is displayed in gradient or just one color")]
        public bool Gradient
        {
            get { return FGradient; }
            set
            {
                if (FGradient != value)
                {
                    FGradient = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(pCommon.TGradientDirection.gdVerticalHalf), Category("_Special"), Description("Specifies the orientation of the gradient in the title area")]
        public pCommon.TGradientDirection GradientDirection
        {
            get { return FGradientDirection; }
            set
            {
                if (FGradientDirection != value)
                {
                    FGradientDirection = value;
                    Invalidate();
                }
            }
        }
        private pCommon.TGradientDirection FGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;

        [Description("Starting color of the gradient in the title area"), Category("_Special")]
        public Color GradientStartColor
        {
            get { return FGradientStartColor; }
            set
            {
                if (FGradientStartColor != value)
                {
                    FGradientStartColor = value;
                    Invalidate();
                }
            }
        }
        private Color FGradientStartColor = Color.FromArgb(210, 230, 255);

        [Description("Ending color of the gradient in the title area"), Category("_Special")]
        public Color GradientEndColor
        {
            get { return FGradientEndColor; }
            set
            {
                if (FGradientEndColor != value)
                {
                    FGradientEndColor = value;
                    Invalidate();
                }
            }
        }
        private Color FGradientEndColor = Color.FromArgb(176, 201, 255);

        #endregion

        #region Event Overrides

        /// <summary>
        /// Constructor, makes the panel double-buffered
        /// </summary>
        public pFlowLayoutPanel()
        {
            // Paints into an off-screen buffer, so the two half fills and the base painting appear
            // together with less flicker.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Redefintion of the OnPaint event
        /// </summary>
        /// <param name="pe">
        /// PaintEventArgs to pain the panel with
        /// </param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Declare Variables
            Rectangle Bounds = new Rectangle(0, 0, this.Width, this.Height);
            // Bounds above is in client coordinates starting at 0,0 and hides the inherited
            // Control.Bounds, which is relative to the parent.
            Rectangle TempRec;
            TempRec = new Rectangle();

            if (FGradient == true)
            {
                if (FGradientDirection == TGradientDirection.gdHorizontal || FGradientDirection == TGradientDirection.gdVertical)
                    CompUtils.GradientFillCanvas(pe.Graphics, FGradientStartColor, FGradientEndColor, Bounds, FGradientDirection);

                else if (FGradientDirection == TGradientDirection.gdHorizontalHalf)
                {
                    TempRec.X = Bounds.Left;
                    // Width / 2 is integer division, so decimal.Round receives a value that is
                    // already truncated: a width of 101 gives a left half of 50.
                    TempRec.Width = Convert.ToInt32(decimal.Round(Bounds.Width / 2));
                    TempRec.Y = Bounds.Top;
                    TempRec.Height = Bounds.Bottom - TempRec.Y;

                    CompUtils.GradientFillCanvas(pe.Graphics, FGradientStartColor, FGradientEndColor, TempRec, FGradientDirection);

                    // The right half starts where the left half ends and takes the remainder: for
                    // width 101, X is 50 and Width is 51, so an odd pixel goes to the right.
                    TempRec.X = Convert.ToInt32(Bounds.Left + decimal.Round(Bounds.Width / 2));
                    TempRec.Width = Bounds.Right - TempRec.X;
                    TempRec.Y = Bounds.Top;
                    TempRec.Height = Bounds.Bottom - TempRec.Y;

                    // Start and end colors are swapped, so this half mirrors the left one.
                    CompUtils.GradientFillCanvas(pe.Graphics, FGradientEndColor, FGradientStartColor, TempRec, FGradientDirection);
                }
                else
                {
                    // Any direction not matched above, including the default gdVerticalHalf, is
                    // split into top and bottom halves.
                    TempRec.X = Bounds.Left;
                    TempRec.Width = Bounds.Right - TempRec.X;
                    TempRec.Y = Bounds.Top;
                    // For a height of 201 the top half is 100 rows, because Height / 2 truncates
                    // before rounding.
                    TempRec.Height = Convert.ToInt32(Bounds.Top + decimal.Round(Bounds.Height / 2) - TempRec.Y);

                    CompUtils.GradientFillCanvas(pe.Graphics, FGradientStartColor, FGradientEndColor, TempRec, FGradientDirection);

                    TempRec.X = Bounds.Left;
                    TempRec.Width = Bounds.Right - TempRec.X;
                    // The bottom half begins at the same truncated midpoint and covers the rest,
                    // 101 rows for a height of 201.
                    TempRec.Y = Convert.ToInt32(Bounds.Top + decimal.Round(Bounds.Height / 2));
                    TempRec.Height = Bounds.Bottom - TempRec.Y;

                    CompUtils.GradientFillCanvas(pe.Graphics, FGradientEndColor, FGradientStartColor, TempRec, FGradientDirection);
                }
            }
            // Runs after the fill, so the base painting and Paint handlers draw over the gradient.
            base.OnPaint(pe);
        }


        #endregion
    }
}
