/*
 * Two drawing helpers for the components in this assembly: one fills and outlines a rounded
 * rectangle, and the other maps a gradient-direction value onto a GradientFill call. The
 * half-split directions draw exactly like their full counterparts here; splitting the area into
 * halves is the caller's job, as pToolStrip.OnPaint does.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
    internal class pvDrawingModuls
    {
        /// <summary>
        /// Each corner is a quarter arc in a square of side 2 * cornerSize at that corner. For
        /// example, x 0, y 0, w 100 and cornerSize 5 put the top-right arc in the square from x 90
        /// to 100, sweeping from 270 to 360 degrees.
        /// </summary>
        public static void RoundCornerRect(Graphics g, Pen pn, float x, float y, float w, float h, float cornerSize, Color cl)
        {
            GraphicsPath roundCornerRect = new GraphicsPath();

            roundCornerRect.AddLine(x + cornerSize, y, x + w - cornerSize * 2, y);
            roundCornerRect.AddArc(x + w - cornerSize * 2, y, cornerSize * 2, cornerSize * 2, 270, 90);
            roundCornerRect.AddLine(x + w, y + cornerSize, x + w, y + h - cornerSize * 2);
            roundCornerRect.AddArc(x + w - cornerSize * 2, y + h - cornerSize * 2, cornerSize * 2, cornerSize * 2, 0, 90);
            roundCornerRect.AddLine(x + w - cornerSize * 2, y + h, x + cornerSize, y + h);
            roundCornerRect.AddArc(x, y + h - cornerSize * 2, cornerSize * 2, cornerSize * 2, 90, 90);
            roundCornerRect.AddLine(x, y + h - cornerSize * 2, x, y + cornerSize);
            roundCornerRect.AddArc(x, y, cornerSize * 2, cornerSize * 2, 180, 90);
            // CloseFigure joins the last arc back to the first line; filling before drawing keeps
            // the pen's outline on top of the fill.
            roundCornerRect.CloseFigure();

            g.FillPath(new SolidBrush(cl), roundCornerRect);
            g.DrawPath(pn, roundCornerRect);
            roundCornerRect.Dispose();
        }

        public static void SetGradientRect(Graphics iGraph, Color pStColor, Color pEdColor, Rectangle FillRect, TGradientDirection FillDirection)
        {
            bool IsSuccess;
            // A value that matches no case draws nothing.
            switch (FillDirection)
            {
                case TGradientDirection.gdHorizontal:
                    {
                        IsSuccess = GradientFill.Fill(iGraph, FillRect, pStColor, pEdColor, GradientFill.FillDirection.LeftToRight);
                        break;
                    }
                case TGradientDirection.gdHorizontalHalf:
                    {
                        GradientFill.Fill(iGraph, FillRect, pStColor, pEdColor, GradientFill.FillDirection.LeftToRight);
                        break;
                    }
                case TGradientDirection.gdVertical:
                    {
                        IsSuccess = GradientFill.Fill(iGraph, FillRect, pStColor, pEdColor, GradientFill.FillDirection.TopToBottom);
                        break;
                    }
                case TGradientDirection.gdVerticalHalf:
                    {
                        IsSuccess = GradientFill.Fill(iGraph, FillRect, pStColor, pEdColor, GradientFill.FillDirection.TopToBottom);
                        break;
                    }
            }
        }
    }
}
