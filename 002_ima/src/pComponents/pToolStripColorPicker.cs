using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Split button holding a colour: the button part is the item's Click, the arrow opens the
    /// colour dialog. ButtonDisplayStyle picks what the button shows: the image, the text and/or
    /// a bar of the colour under them.
    /// </summary>
    [ToolboxItem(false)]
    public class pToolStripColorPicker : ToolStripSplitButton
    {
        private Color FColor = Color.Black;

        public event EventHandler SelectedColorChanged;

        [Category("_Special")]
        public ToolStripColorPickerDisplayType ButtonDisplayStyle { get; set; } = ToolStripColorPickerDisplayType.UnderLineAndImage;

        [Category("_Special")]
        public Color Color
        {
            get { return FColor; }
            set
            {
                FColor = value;
                Invalidate();
                if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!DropDownButtonBounds.Contains(e.Location)) return;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = FColor;
                if (dlg.ShowDialog() == DialogResult.OK) Color = dlg.Color;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string style = ButtonDisplayStyle.ToString();
            Rectangle r = ButtonBounds;
            bool line = style.StartsWith("UnderLine");
            if (line) r.Height -= 4;
            if (style.Contains("Image") && Image != null)
                e.Graphics.DrawImage(Image, r.X + (r.Width - Image.Width) / 2, r.Y + (r.Height - Image.Height) / 2);
            else if (style.Contains("Text"))
                TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor);
            if (line)
                using (SolidBrush b = new SolidBrush(FColor))
                    e.Graphics.FillRectangle(b, r.X + 2, r.Bottom, r.Width - 4, 3);
        }
    }
}
