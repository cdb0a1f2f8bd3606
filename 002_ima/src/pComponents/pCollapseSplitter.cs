using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Splitter that hides ControlToHide when clicked without dragging and shows it on the next
    /// click.
    /// </summary>
    [ToolboxItem(true), Designer(typeof(CollapsibleSplitterDesigner))]
    public class pCollapseSplitter : Splitter
    {
        private Point FDown;

        [Category("_Special")] public Control ControlToHide { get; set; }
        [Category("_Special")] public Border3DStyle BorderStyle3D { get; set; } = Border3DStyle.Flat;
        [Category("_Special")] public VisualStyles VisualStyle { get; set; }
        [Category("_Special")] public bool UseAnimations { get; set; }
        [Category("_Special")] public int AnimationDelay { get; set; } = 20;
        [Category("_Special")] public int AnimationStep { get; set; } = 20;
        [Category("_Special")] public bool ExpandParentForm { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            FDown = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Location == FDown && ControlToHide != null)
                ControlToHide.Visible = !ControlToHide.Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, BorderStyle3D);
        }
    }
}
