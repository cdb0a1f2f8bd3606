/*
 * Draws onto a Graphics surface: a filled and outlined rounded rectangle, and gradient fills of a
 * rectangle in one of four TGradientDirection modes. GradientFillCanvas maps each mode to a
 * left-to-right or top-to-bottom GradientFill.Fill call, treating the half modes like the full
 * ones. PaintGradient builds the half modes on top of it by filling two sub-rectangles with the
 * colours swapped.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace pComponents
{
    internal class CompUtils
    {
        public static void DrawRoundRect(Graphics g, Pen p,
        float X, float Y, float width, float height,
        float radius, Color FillColor)
        {
            // The outline runs clockwise from the top edge, and each corner is a 90-degree arc
            // inside a square of side 2*radius. For example, X=0, Y=0, width=100, height=50,
            // radius=10 puts the top-right arc in the box (80, 0, 20, 20), sweeping from 270
            // degrees.
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2),
                           radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            // The fill is painted before the outline, so the pen line stays on top.
            g.FillPath(new SolidBrush(FillColor), gp);
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        public static void GradientFillCanvas(Graphics ACanvas, Color AStartColor, Color AEndColor,
            Rectangle ARect, pCommon.TGradientDirection Direction)
        {
            // A direction outside these four cases draws nothing.
            switch (Direction)
            {
                case pCommon.TGradientDirection.gdHorizontal:
                    GradientFill.Fill(ACanvas, ARect, AStartColor,
                        AEndColor, GradientFill.FillDirection.LeftToRight);
                    break;
                case pCommon.TGradientDirection.gdHorizontalHalf:
                    GradientFill.Fill(ACanvas, ARect, AStartColor,
                        AEndColor, GradientFill.FillDirection.LeftToRight);
                    break;
                case pCommon.TGradientDirection.gdVertical:
                    GradientFill.Fill(ACanvas, ARect, AStartColor,
                        AEndColor, GradientFill.FillDirection.TopToBottom);
                    break;
                case pCommon.TGradientDirection.gdVerticalHalf:
                    GradientFill.Fill(ACanvas, ARect, AStartColor,
                        AEndColor, GradientFill.FillDirection.TopToBottom);
                    break;
            }
        }

        /// <summary>
        /// Fills r like GradientFillCanvas; the Half directions split r in two and mirror the
        /// colours in the second half.
        /// </summary>
        public static void PaintGradient(Graphics g, Color c1, Color c2, Rectangle r, pCommon.TGradientDirection d)
        {
            if (d == pCommon.TGradientDirection.gdHorizontal || d == pCommon.TGradientDirection.gdVertical)
            {
                GradientFillCanvas(g, c1, c2, r, d);
                return;
            }
            Rectangle a = r, b = r;
            if (d == pCommon.TGradientDirection.gdHorizontalHalf)
            {
                // Integer halving gives the odd pixel to the second part: a width of 101 makes a
                // 50 wide, and b starts at 50 with width 51.
                a.Width = r.Width / 2;
                b.X = a.Right;
                b.Width = r.Right - b.X;
            }
            else
            {
                a.Height = r.Height / 2;
                b.Y = a.Bottom;
                b.Height = r.Bottom - b.Y;
            }
            GradientFillCanvas(g, c1, c2, a, d);
            // b receives the colours in reverse order, c2 then c1, where a received c1 then c2.
            GradientFillCanvas(g, c2, c1, b, d);
        }
    }
}
