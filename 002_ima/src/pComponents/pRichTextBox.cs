using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Rich text editor (re) on a gradient panel; the panel's Padding is the frame around it.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(pRichTextBox), "Icons.pRichTextBox.bmp")]
    public class pRichTextBox : pPanel
    {
        public RichTextBox re = new RichTextBox();
        private bool FDrawBorder;

        public pRichTextBox()
        {
            re.Dock = DockStyle.Fill;
            re.BorderStyle = BorderStyle.None;
            Controls.Add(re);
        }

        [Category("_Special")]
        public bool DrawBorder
        {
            get { return FDrawBorder; }
            set { FDrawBorder = value; Invalidate(); }
        }

        [Category("_Special")]
        public Color reBackColor
        {
            get { return re.BackColor; }
            set { re.BackColor = value; }
        }

        [Category("_Special")]
        public bool ReadOnly
        {
            get { return re.ReadOnly; }
            set { re.ReadOnly = value; }
        }

        [Category("_Special")]
        public bool WordWrap
        {
            get { return re.WordWrap; }
            set { re.WordWrap = value; }
        }

        public void AddLine(string line)
        {
            re.AppendText(line + System.Environment.NewLine);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (FDrawBorder)
                pe.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}
