using System.Drawing;
using System.Windows.Forms;
namespace ima
{
    /// <summary>
    /// A drop-down that hosts one control and can be resized by its bottom-right corner. A hosted
    /// control (ResizableTreeView) hands its messages to ProcessResizing first.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        const int WM_NCHITTEST = 0x0084, HTTRANSPARENT = -1, HTBOTTOMRIGHT = 17, GripSize = 16;

        /// <summary>
        /// True when the message is a hit test on the resize grip: the hosted control then answers
        /// it as transparent, so the test reaches the popup, which starts the resizing.
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            if (m.Msg != WM_NCHITTEST || !OnGrip(m.LParam)) return false;
            m.Result = (System.IntPtr)HTTRANSPARENT;
            return true;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST && OnGrip(m.LParam))
                m.Result = (System.IntPtr)HTBOTTOMRIGHT;
            else
                base.WndProc(ref m);
        }

        bool OnGrip(System.IntPtr lParam)
        {
            int v = lParam.ToInt32();
            Point p = PointToClient(new Point((short)(v & 0xffff), (short)(v >> 16)));
            return p.X >= ClientSize.Width - GripSize && p.Y >= ClientSize.Height - GripSize;
        }
    }
}
