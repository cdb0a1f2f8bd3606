/*
 * Draws an ever-growing curve in the Paint handler, one unit segment per step, turning by a phase
 * tied to a randomly chosen constant. Each step calls Application.DoEvents so mouse events still
 * arrive; ucFractal_MouseMove then sets formisclosing and closes the parent form, which ends the
 * loop. When the tested point misses the control's area for too long, the canvas is cleared and a
 * new constant is chosen.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace ima
{
    public partial class ucFractal : UserControl
    {
        private Random rnd;

        public bool formisclosing = false;
        /// <summary>
        /// Milliseconds to sleep after each segment; zero or negative means no pause.
        /// </summary>
        public int speed = -1;

        private Color curcolor = Color.Red;

        /// <summary>
        /// Last mouse position; first makes the first event only store a position.
        /// </summary>
        private int doubX;
        private int doubY;
        private bool first = true;

        public ucFractal()
        {
            InitializeComponent();
            this.rnd = new Random();
        }

        private void ucFractal_Paint(object sender, PaintEventArgs e)
        {
            if (!DesignMode)
                Draw(e.Graphics);
        }

        private void Draw(Graphics G)
        {
            // Integer division, so the default 851x460 size puts the origin at (425, 230).
            float X0 = this.ClientRectangle.Width / 2;
            float Y0 = this.ClientRectangle.Height / 2;
            double Philambda = Math.PI;
            int chooseNumber = rnd.Next(0, 12);
            double x = 0;
            // Starting heading in radians, 0.00 to 0.99.
            double y = rnd.Next(0, 100) / 100d;

            double oldx = 0, oldy = 0;

            // Starting at 10001 makes the first restart need about 20000 consecutive misses
            // instead of 30001.
            int reset = 10001;

            for (int t = 1; t <= 1000000000; t++)
            {

                // The hue value cycles over each 100000 steps, e.g. t = 25000 gives 0.25.
                curcolor = RGBHSL.SetHue(curcolor, t % 100000 / 100000d);

                Pen pen = new Pen(curcolor, 0f);

                double newx = oldx + Math.Cos(y);
                double newy = oldy + Math.Sin(y);
                // Coordinates are doubled and Y is flipped, e.g. point (1, 1) maps to pixel (427,
                // 228).
                G.DrawLine(pen, (float)oldx * 2 + X0, -((float)oldy * 2) + Y0, (float)newx * 2 + X0, -((float)newy * 2) + Y0);

                G.SmoothingMode = SmoothingMode.AntiAlias;

                oldx = newx;
                oldy = newy;

                if (speed > 0)
                    Thread.Sleep(speed);

                if (reset > 30000)
                {
                    chooseNumber = rnd.Next(0, 12);
                    switch (chooseNumber)
                    {
                        case 0:
                            Philambda = Math.PI;
                            break;

                        case 1:
                            Philambda = Math.Log(2);
                            break;

                        case 2:
                            Philambda = Math.E;
                            break;

                        case 3:
                            Philambda = Math.Sqrt(2);
                            break;

                        case 4:
                            Philambda = Math.Sqrt(3);
                            break;

                        case 5:
                            Philambda = Math.Sqrt(5);
                            break;

                        case 6:
                            Philambda = 0.5772156649015329;
                            break;

                        case 7:
                            Philambda = 1.618033988749895;
                            break;

                        case 8:
                            Philambda = 4.66920160910299;
                            break;

                        case 9:
                            Philambda = Math.Sqrt(13);
                            break;

                        case 10:
                            Philambda = Math.Sqrt(7);
                            break;

                        case 11:
                            Philambda = Math.Sqrt(19);
                            break;

                    }
                    G.FillRectangle(Brushes.Black, G.ClipBounds);

                    t = 1;
                    x = 0;
                    y = 0;
                    oldx = 0;
                    oldy = 0;
                }


                if (this.RectangleToScreen(this.ClientRectangle).Contains(Convert.ToInt32(oldx * 2 + X0), Convert.ToInt32(((-newy) * 2) + Y0)))
                {
                    reset = 0;
                }
                else
                {
                    reset++;
                }


                // The heading grows by x, and x grows by 2π·Philambda, both kept in [0, 2π), so
                // the turn at step k is 2π·Philambda·k modulo 2π.
                y = (x + y) % (2 * Math.PI);
                x = (x + 2 * Math.PI * Philambda) % (2 * Math.PI);

                // Without this, the mouse event that sets formisclosing could never run during the
                // loop.
                Application.DoEvents();

                if (formisclosing)

                    return;
            }
        }


        private void ucFractal_MouseMove(object sender, MouseEventArgs e)
        {
            // Closes on a move of more than 5 pixels, summed over both axes, e.g. from (100,100)
            // to (103,104) gives 7.
            if ((Math.Abs(doubX - e.X) + Math.Abs(doubY - e.Y)) > 5 && !first)
            {
                formisclosing = true;
                ((Form)this.Parent).Close();
            }

            doubX = e.X;
            doubY = e.Y;
            first = false;
        }
    }
}
