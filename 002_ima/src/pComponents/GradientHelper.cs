using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace pComponents
{
    /// <summary>
    /// The GDI types and call that GradientFill uses (msimg32's GradientFill), done with GDI+ on
    /// the same device context, so the fill also works where that library is missing.
    /// </summary>
    internal static class GradientHelper
    {
        public struct TRIVERTEX
        {
            public int X, Y;
            public Color Color;
            public TRIVERTEX(int x, int y, Color color) { X = x; Y = y; Color = color; }
        }

        public struct GRADIENT_RECT
        {
            public uint UpperLeft, LowerRight;
            public GRADIENT_RECT(uint upperLeft, uint lowerRight) { UpperLeft = upperLeft; LowerRight = lowerRight; }
        }

        /// <summary>
        /// Mode 0 runs the colours left to right, 1 top to bottom.
        /// </summary>
        public static bool GradientFill(IntPtr hdc, TRIVERTEX[] vertices, uint vertexCount, GRADIENT_RECT[] rects, uint rectCount, uint mode)
        {
            using (Graphics g = Graphics.FromHdc(hdc))
                for (int i = 0; i < rectCount; i++)
                {
                    TRIVERTEX a = vertices[rects[i].UpperLeft], b = vertices[rects[i].LowerRight];
                    Rectangle r = Rectangle.FromLTRB(a.X, a.Y, b.X, b.Y);
                    if (r.Width <= 0 || r.Height <= 0) continue;
                    using (LinearGradientBrush brush = new LinearGradientBrush(r, a.Color, b.Color,
                        mode == 0 ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                        g.FillRectangle(brush, r);
                }
            return true;
        }
    }
}
