/*
 * Supplies shared drawing helpers for WinForms code: lazily cached fonts and screen DPI, text
 * measurement, a pixel flood fill, and a screenshot of a window through a print message. The font
 * and DPI properties each build their value on first read and reuse it afterwards. All MeasureText
 * overloads end in the overload that takes a layout rectangle, which works out the bounds of the
 * whole string with MeasureCharacterRanges. CaptureControl hands the bitmap's device context to
 * the control so the control paints itself into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace A
{
    internal static class GraphicsUtils
    {
        private const int WM_PRINT = 791;

        /// <summary>
        /// Each cached font stays null until its property is first read, and after that the same
        /// instance is returned every time.
        /// </summary>
        private static Font defaultFont;
        private static Font dpiScaledFont;
        private static Font largeFont;
        private static Font alternateFont;
        /// <summary>
        /// Zero means not yet measured, so the DPI is read once and then reused.
        /// </summary>
        private static int screenDpi;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, PrintFlags lParam);

        public static int ScreenDpi
        {
            get
            {
                if (screenDpi == 0)
                    screenDpi = GetScreenDpi();
                return screenDpi;
            }
        }

        private static int GetScreenDpi()
        {
            // A 1x1 bitmap gives a Graphics whose DpiX reports the screen resolution, so no window
            // handle is needed.
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                return (int)graphics.DpiX;
            }
        }

        public static Font DefaultFont
        {
            get
            {
                if (defaultFont == null)
                    defaultFont = new Font(StringTable.Get(645), 8f);
                return defaultFont;
            }
        }

        public static Font LargeFont
        {
            get
            {
                if (largeFont == null)
                    largeFont = new Font(StringTable.Get(658), 10f);
                return largeFont;
            }
        }

        public static Font AlternateFont
        {
            get
            {
                if (alternateFont == null)
                    alternateFont = new Font(StringTable.Get(1278438), 10f);
                return alternateFont;
            }
        }

        public static Font DpiScaledFont
        {
            get
            {
                if (dpiScaledFont == null)
                {
                    // Shrinks the point size so the pixel height matches 96 DPI: at 144 DPI the
                    // scale is 0.667 and the size is about 5.33pt, which is about 10.67px, the
                    // same as 8pt at 96 DPI.
                    float scale = 96f / ScreenDpi;
                    dpiScaledFont = new Font(StringTable.Get(645), 8f * scale);
                }
                return dpiScaledFont;
            }
        }

        public static int DefaultTextHeight
        {
            get
            {
                using (Bitmap bitmap = new Bitmap(1, 1))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    SizeF size = MeasureText(StringTable.Get(4505493), DefaultFont);
                    // Rounds half away from zero, so a measured height of 12.5 becomes 13.
                    return (int)Math.Round((double)size.Height, MidpointRounding.AwayFromZero);
                }
            }
        }

        public static SizeF MeasureText(string text)
        {
            return MeasureText(text, DefaultFont);
        }

        public static SizeF MeasureText(string text, Font font)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (StringFormat format = new StringFormat())
            {
                Graphics graphics = Graphics.FromImage(bitmap);
                return MeasureText(graphics, text, font, format);
            }
        }

        public static SizeF MeasureText(Graphics graphics, string text, Font font, StringFormat format)
        {
            // A 10000x10000 layout box leaves the text effectively unwrapped, so the result is the
            // natural size of the string.
            return MeasureText(graphics, text, font, new RectangleF(0f, 0f, 10000f, 10000f), format);
        }

        public static SizeF MeasureText(Graphics graphics, string text, Font font, RectangleF layout, StringFormat format)
        {
            // Null or empty text returns a zero size instead of asking for an empty character
            // range.
            if (string.IsNullOrEmpty(text))
                return new SizeF(0f, 0f);

            CharacterRange[] ranges = new CharacterRange[] { new CharacterRange(0, text.Length) };
            // MeasureTrailingSpaces is set only for this call and then the old flags are put back.
            // The measurable range stays set on the caller's format afterwards.
            StringFormatFlags oldFlags = format.FormatFlags;
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            format.SetMeasurableCharacterRanges(ranges);
            Region[] regions = graphics.MeasureCharacterRanges(text, font, layout, format);
            format.FormatFlags = oldFlags;
            // There is a single range covering the whole string, so the first region's bounds are
            // the size of the full text.
            RectangleF bounds = regions[0].GetBounds(graphics);
            regions[0].Dispose();
            return bounds.Size;
        }

        public static void FloodFill(Bitmap bitmap, int x, int y, Color targetColor, Color fillColor)
        {
            // If the target and fill colors were the same, filled pixels would still match the
            // target and the loop would never end.
            if (targetColor.ToArgb() == fillColor.ToArgb())
                return;
            // An explicit stack replaces recursion, so large areas cannot overflow the call stack.
            // The fill spreads in four directions only, with no diagonals.
            Stack<Point> pending = new Stack<Point>();
            pending.Push(new Point(x, y));
            while (pending.Count > 0)
            {
                Point p = pending.Pop();
                x = p.X;
                y = p.Y;
                // Neighbors outside the bitmap are pushed anyway and dropped here when popped.
                // Colors are compared by ARGB value, so a named color and an equal ARGB color
                // count as the same.
                bool inside = x >= 0 && y >= 0 && x < bitmap.Width && y < bitmap.Height
                    && bitmap.GetPixel(x, y).ToArgb() == targetColor.ToArgb();
                if (!inside)
                    continue;

                // The pixel is recolored before its neighbours are queued, so it no longer matches
                // the target and is never filled twice.
                bitmap.SetPixel(x, y, fillColor);
                pending.Push(new Point(x - 1, y));
                pending.Push(new Point(x + 1, y));
                pending.Push(new Point(x, y - 1));
                pending.Push(new Point(x, y + 1));
            }
        }

        public static Bitmap CaptureControl(Control control, bool includeChildren)
        {
            // The caller owns the returned bitmap, which has the control's outer Width and Height
            // so the non-client area fits too.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                IntPtr hdc = graphics.GetHdc();
                PrintFlags flags = PrintFlags.NonClient | PrintFlags.Client | PrintFlags.EraseBackground;
                if (includeChildren)
                    flags |= PrintFlags.Children;
                SendMessage(control.Handle, WM_PRINT, hdc, flags);
                // The device context is released inside the using block, before the Graphics is
                // disposed and before the bitmap is handed back.
                graphics.ReleaseHdc(hdc);
            }
            return bitmap;
        }

        [Flags]
        private enum PrintFlags : int
        {
            CheckVisible = 1,
            NonClient = 2,
            Client = 4,
            EraseBackground = 8,
            Children = 16,
            Owned = 32,
        }
    }
}
