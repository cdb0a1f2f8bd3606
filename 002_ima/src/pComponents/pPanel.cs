using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
    [ToolboxItem(true), ToolboxBitmap(typeof(pPanel), "Icons.pPanel.bmp")]
    public class pPanel : Panel
    {
        private bool FGradient;
        private TGradientDirection FGradientDirection = TGradientDirection.gdVerticalHalf;
        private Color FGradientStartColor = Color.FromArgb(210, 230, 255);
        private Color FGradientEndColor = Color.FromArgb(176, 201, 255);

        [DefaultValue(false), Category("_Special"), Description("Specifies if the panel is painted with a gradient or just the back color")]
        public bool Gradient
        {
            get { return FGradient; }
            set { FGradient = value; Invalidate(); }
        }

        [DefaultValue(TGradientDirection.gdVerticalHalf), Category("_Special")]
        public TGradientDirection GradientDirection
        {
            get { return FGradientDirection; }
            set { FGradientDirection = value; Invalidate(); }
        }

        [Category("_Special")]
        public Color GradientStartColor
        {
            get { return FGradientStartColor; }
            set { FGradientStartColor = value; Invalidate(); }
        }

        [Category("_Special")]
        public Color GradientEndColor
        {
            get { return FGradientEndColor; }
            set { FGradientEndColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (FGradient)
                CompUtils.PaintGradient(pe.Graphics, FGradientStartColor, FGradientEndColor, ClientRectangle, FGradientDirection);
            base.OnPaint(pe);
        }
    
        /// <summary>Handles a message sent to it on behalf of a child (the mouse wheel over a child scrolls the panel).</summary>
        public void HandleChildMessage(Message m)
        {
            WndProc(ref m);
        }
    }
}
