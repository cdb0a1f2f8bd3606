/*
 * Provides a flat WinForms button that draws a rounded border while hovered or held down through
 * Down. When a ContextMenuStrip is attached, it draws a small arrow in the top-right corner, and a
 * click there opens that menu. BorderColor, Down and Checked repaint only when their value
 * changes, while RightName and FormNameToStart are stored without repainting. The mouse handlers
 * set flags that OnPaint reads to decide what to draw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace pComponents
{
    [ToolboxBitmap(typeof(pToolButton), "Icons.pToolButton.bmp")]
    [ToolboxItem(true)]
    public class pToolButton : Button
    {
        Color FBorderColor;
        bool FMouseOver;
        bool FMouseDown;
        bool FDown;
        bool FChecked;
        private IContainer components;

        [Description("Color of the rounded border")]
        [Category("_Special")]
        public Color BorderColor
        {
            get { return FBorderColor; }
            set
            {
                if (FBorderColor != value)
                {
                    FBorderColor = value;
                    Invalidate();
                }
            }
        }

        [Description("")]
        [Category("_Special")]
        public bool Down
        {
            get { return FDown; }
            set
            {
                if (FDown != value)
                {
                    FDown = value;
                    Invalidate();
                }
            }
        }

        [Category("_Special")]
        [Description("")]
        public bool Checked
        {
            get { return FChecked; }
            set
            {
                if (FChecked != value)
                {
                    FChecked = value;
                    Invalidate();
                }
            }
        }

        string FRightName = "";
        [Description("")]
        [Category("_Special")]
        public string RightName
        {
            get { return FRightName; }
            set
            {
                if (FRightName != value)
                {
                    FRightName = value;
                }
            }
        }

        string FFormNameToStart = "";
        [Description("")]
        [Category("_Special")]
        public string FormNameToStart
        {
            get { return FFormNameToStart; }
            set
            {
                if (FFormNameToStart != value)
                {
                    FFormNameToStart = value;
                }
            }
        }

        public pToolButton()
            : base()
        {
            InitializeComponent();
            Width = 100;
            Height = 50;
            // The flat style with zero border size and a transparent back color makes the rounded
            // border from OnPaint the only outline; the FlatAppearance colors supply the hover and
            // press fills.
            FlatStyle = FlatStyle.Flat;
            BackColor = Color.Transparent;
            FlatAppearance.BorderSize = 0;
            FBorderColor = Color.FromArgb(16, 149, 216);
            FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            ForeColor = Color.FromArgb(93, 65, 160);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Left-aligned text beside an image is padded with leading spaces so it clears the
            // image: six spaces for images up to 16 px wide, eleven for 17–24 px, none for wider
            // ones. TrimStart runs first so repeated paints don't stack padding, e.g. "  Save"
            // always becomes six spaces plus "Save".
            if (TextAlign == ContentAlignment.MiddleLeft && Image!=null)
            {
                if (Image.Width <= 16)
                    Text = "      " + Text.TrimStart();

                if (Image.Width <= 24 && Image.Width > 16)
                    Text = "           " + Text.TrimStart();
            }

            base.OnPaint(pe);
            Pen P = new Pen(FBorderColor);
            // The border is drawn only while the mouse is over the button or Down is set. Width -
            // 1 and Height - 1 keep its right and bottom lines inside the control.
            if (FMouseOver || FDown)
            {
                CompUtils.DrawRoundRect(pe.Graphics, P, 0.0f, 0.0f, Width - 1, Height - 1, 3, Color.Transparent);
            }
            if (ContextMenuStrip != null)
            {
                // Each arrow row is one pixel shorter at both ends: L..L+5, L+1..L+4, L+2..L+3,
                // forming a downward triangle. A light copy is drawn one pixel lower before the
                // blue one. With Width 100, the blue arrow covers x 87–92 and y 10–12.
                int L = Width - 13;
                int T = 10;
                P.Color = Color.FromArgb(238, 243, 250);
                for (int V1 = 0; V1 <= 2; V1++)
                    pe.Graphics.DrawLine(P, L + V1, T + 1 + V1, L + 5 - V1, T + 1 + V1);
                P.Color = Color.FromArgb(0, 128, 192);
                for (int V1 = 0; V1 <= 2; V1++)
                    pe.Graphics.DrawLine(P, L + V1, T + V1, L + 5 - V1, T + V1);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // OnPaint reads this flag to decide whether to draw the hover border.
            FMouseOver = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            FMouseOver = false;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // The repaint after release lets OnPaint redraw with the updated state.
            FMouseDown = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            FMouseDown = true;
            // The hot zone is X > Width - 15 and Y < 20, e.g. X ≥ 86 on a 100 px button. A press
            // there opens the menu offset from the cursor and does not call base.OnMouseDown, so
            // normal button press handling is not run.
            if (mevent.X > Width - 15 & mevent.Y < 20 & ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, mevent.X - 5, mevent.Y + 2);
            }
            else
            {
                base.OnMouseDown(mevent);
            }
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            // This test must match the hot zone in OnMouseDown so the hand cursor marks exactly
            // the area that opens the menu.
            if (mevent.X > Width - 15 & mevent.Y < 20 & ContextMenuStrip != null)
                Cursor = Cursors.Hand;
            else
                Cursor = Cursors.Default;
            base.OnMouseMove(mevent);
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }

}
