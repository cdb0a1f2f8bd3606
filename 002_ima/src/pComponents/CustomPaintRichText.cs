using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// The rich text box of the text editor user control. It draws a red wavy line under each of its
    /// UnderlinedSections (start, length: the words its SpellingWorker found misspelled), again every
    /// CurlyLinesRefreshInterval milliseconds as the box's own painting wipes them out, and raises
    /// ErrorCountExceeded when there are more of them than ErrorCountNotify.
    /// </summary>
    public class CustomPaintRichText : RichTextBox
    {
        public delegate void EmptyNotification();

        public event EmptyNotification ErrorCountExceeded;

        private readonly Timer curlyLinesTimer = new Timer();
        private Dictionary<int, int> underlinedSections = new Dictionary<int, int>();

        public CustomPaintRichText()
        {
            curlyLinesTimer.Tick += delegate { DrawCurlyLines(); };
            curlyLinesTimer.Start();
        }

        public bool IsSpellingEnabled { get; set; }
        public bool IsSpellingAutoEnabled { get; set; }
        /// <summary>The text is a password: it is not spell-checked.</summary>
        public bool IsPassWordProtected { get; set; }
        public int ErrorCountNotify { get; set; }

        public int CurlyLinesRefreshInterval
        {
            set { curlyLinesTimer.Interval = value; }
        }

        public Dictionary<int, int> UnderlinedSections
        {
            get { return underlinedSections; }
            set
            {
                underlinedSections = value ?? new Dictionary<int, int>();
                Invalidate();
                if (underlinedSections.Count > ErrorCountNotify && ErrorCountExceeded != null)
                    ErrorCountExceeded();
            }
        }

        private void DrawCurlyLines()
        {
            if (!IsHandleCreated || !Visible || underlinedSections.Count == 0)
                return;
            string text = Text;
            using (Graphics g = CreateGraphics())
            using (Pen pen = new Pen(Color.Red))
                foreach (KeyValuePair<int, int> section in underlinedSections)
                {
                    int last = section.Key + section.Value - 1;
                    // The text may have changed since the words were checked.
                    if (last >= text.Length)
                        continue;
                    Point start = GetPositionFromCharIndex(section.Key);
                    Point end = GetPositionFromCharIndex(last);
                    int right = end.X + TextRenderer.MeasureText(g, text.Substring(last, 1), Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                    int y = start.Y + Font.Height;
                    List<Point> points = new List<Point>();
                    for (int x = start.X; x <= right; x += 2)
                        points.Add(new Point(x, (x - start.X) % 4 == 0 ? y : y - 2));
                    if (points.Count > 1)
                        g.DrawLines(pen, points.ToArray());
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                curlyLinesTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
