/*
 * Lays out one calendar year across the scrolling panel. Setup draws a thin vertical line at each
 * month boundary, then one ucTimelineItem bar per data row, with the bars stacked 22 pixels apart.
 * Every horizontal position comes from d2X, which turns a day into a share of the panel width, so
 * the resize handler can reposition everything from the dates it stored. Setup must run first,
 * because d2X and the resize handler rely on the year it sets. A bar's pItemEdited event is passed
 * on as pReloadNeeded with the same id.
 */
using System;
using System.Windows.Forms;
using Utils;
using System.Data;
using System.Drawing;
using pComponents;

namespace ima.UserControls {
    public partial class ucTimeline : UserControl {
        /// <summary>
        /// Stays -1 until Setup runs, and the resize handler does nothing while it is -1.
        /// </summary>
        int intYear = -1;
        /// <summary>
        /// Days in the shown year, 365 or 366, used by d2X as the divisor.
        /// </summary>
        int yearDays = -1;
        /// <summary>
        /// Top edge for the next bar. Setup resets it to 0 when data is given, and each placed bar
        /// moves it down by 22.
        /// </summary>
        int currY = -1;

        DataTable dt2Show = null;

        public Color MonthLineColor = Color.FromArgb(235, 235, 235);

        public ucTimeline() {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        public delegate void ReloadNeededEventHandler(int ID);
        public event ReloadNeededEventHandler pReloadNeeded;
        protected void OnReloadNeeded(int ID) {
            if (pReloadNeeded != null) pReloadNeeded(ID);
        }

        /// <summary>
        /// Clears all previous lines and bars before drawing. Month lines are added before any
        /// bars, so their height still reflects the currY left by the previous call.
        /// </summary>
        public void Setup(DataTable data, int Year, SysEnums.seProjectType pType) {
            this.pType = pType;

            pPanel1.Controls.Clear();
            pPanel1.SuspendLayout();
            dt2Show = data;
            intYear = Year;
            DateTime yrStart = new DateTime(intYear, 1, 1);
            DateTime yrEnd = yrStart.AddYears(1).AddDays(-1);

            yearDays = yrEnd.DayOfYear;
            dates = DateCalculations.GetMonthlyInterval(yrStart, yrEnd);
            // Uses the entries at odd indexes and stops one pair short of the end. With 24
            // entries, the loop draws lines from indexes 1 through 21.
            for (int i = 0; i < dates.Count / 2 - 1; i++) {
                DateTime t = dates[i * 2 + 1];
                addMonthLine(gf.DateToInt(t));
            }

            if (data != null) {
                currY = 0;
                foreach (DataRow dr in data.Rows) {
                    addAppt(Convert.ToInt32(dr[F.DATE_START]), Convert.ToInt32(dr[F.DATE_END]), dr[F.DES].ToString(),
                            Convert.ToDouble(dr["Complete"]), Convert.ToInt32(dr["CutoverID"]), Convert.ToInt32(dr["LOB"]));
                }
            }
            pPanel1.ResumeLayout();
        }

        private void addMonthLine(int D_Start) {
            pPanel p = new pPanel();
            p.BackColor = MonthLineColor;
            p.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            p.Location = new Point(d2X(D_Start, out int i), 0);
            p.Height = Math.Max(pPanel1.Height, currY);
            p.Width = 1;
            // Keeps the day value so the resize handler can recompute this line's X.
            p.Tag = D_Start;
            pPanel1.Controls.Add(p);
            // Sending the line to the back keeps the bars drawn over it.
            p.SendToBack();
        }

        private bool addAppt(int D_Start, int D_End, string Title, double Percent, int CutOverID, int LOB) {
            ucTimelineItem i;

            // Zero-length or reversed spans return false, add no control and take no vertical
            // slot.
            if (D_Start >= D_End) return false;

            try {
                i = new ucTimelineItem();

                int iX1 = d2X(D_Start, out int S);
                int iX2 = d2X(D_End, out int E);

                int scrollW = 0;
                // Takes 18 pixels off the bar width while the vertical scrollbar is shown.
                if (pPanel1.VerticalScroll.Visible) scrollW = 18;

                int IW = iX2 - iX1 - scrollW;

                // S == -1 and E == 1 mark a span that starts before or ends after the shown year.
                i.Setup(S == -1, E == 1, Title, CutOverID, LOB, getLeftString(CutOverID), Percent, pType);
                pPanel1.Controls.Add(i);
                i.Location = new Point(iX1, currY);
                i.Width = IW;

                // Bars narrower than 10 pixels are widened to 10 and lose their labels and title
                // text.
                if (IW < 10) {
                    i.Width = 10;
                    i.lblLeft.Visible = false;
                    i.lblRight.Visible = false;
                    i.lblMiddle.Text = "";
                }

                i.D_Start = D_Start;
                i.D_End = D_End;
                i.pItemEdited += I_pItemEdited;
                i.BringToFront();

                pToolTip1.SetToolTip(i.lblLeft, Title);
                pToolTip1.SetToolTip(i.lblMiddle, Title);
                pToolTip1.SetToolTip(i.lblRight, Title);

                // Reached only on success, so a failing row leaves no gap. For example, the third
                // bar placed sits at Y 44.
                currY += 22;
            } catch { return false; }
            return true;
        }

        private void I_pItemEdited(int INV_ID) {
            OnReloadNeeded(INV_ID);
        }

        /// <summary>
        /// Returns the id followed by its chain of descendants, found through rows whose INV_CODE
        /// equals an id. If row 7 points to 5 and row 9 points to 7, the result is "5: 7: 9: ".
        /// </summary>
        private string getLeftString(int INV_ID) {
            if (INV_ID == -1) return "";

            DataRow[] rows = dt2Show.Select(F.INV_ID + "=" + INV_ID);
            if (rows.Length == 0) return "";

            string Ret = INV_ID + ": " + getLeftString(dt2Show.Select(F.INV_CODE + "=" + INV_ID));
            Ret = Ret.TrimEnd(',');
            return Ret;
        }

        private string getLeftString(DataRow[] drs) {
            // Each row adds its CutoverID followed by ": ", then, depth first, the ids of the rows
            // that point to it.
            if (drs.Length == 0) return "";

            string Ret = "";
            foreach (DataRow dr in drs) {
                Ret += dr["CutoverID"] + ": ";
                DataRow[] drsSub = dt2Show.Select(F.INV_CODE + "=" + dr["CutoverID"]);
                if (drs.Length == 0) continue;
                Ret += getLeftString(drsSub);
            }
            return Ret;
        }

        private int d2X(int Date, out int beforeAfter) {
            beforeAfter = 0;

            DateTime yrStart = new DateTime(intYear, 1, 1);
            DateTime yrEnd = yrStart.AddYears(1).AddDays(-1);

            // This value is replaced with a date one year past the year's end, so it goes through
            // the after-year branch below.
            if (Date == 99999999) Date = gf.DateToInt(yrEnd.AddYears(1));

            DateTime currDate = gf.IntToDate(Date);

            int dY = currDate.DayOfYear;
            int tY = yearDays;

            // Dates outside the year are pinned to its edges, and beforeAfter reports them as -1
            // or 1.
            if (currDate.Year < yrStart.Year) {
                dY = 1;
                beforeAfter = -1;
            }

            if (currDate.Year > yrEnd.Year) {
                dY = yrEnd.DayOfYear - 1;
                beforeAfter = 1;
            }

            // Scales the day to the panel width. With a width of 794, 365 days and day 182, the
            // result is 395.9, rounded to 396.
            int Ret = Convert.ToInt32(dY * (double)pPanel1.Width / tY);

            // Clamps X to the range from 1 to the width minus 1.
            if (Ret < 1) Ret = 1;
            if (Ret > pPanel1.Width - 1) Ret = pPanel1.Width - 1;

            return Ret;
        }

        public void ucTimeline_Resize(object sender, EventArgs e) {
            // Recomputes X and width from each bar's stored dates and keeps every Y position.
            if (intYear != -1) {
                int scrollW = 0;
                if (pPanel1.VerticalScroll.Visible) scrollW = 18;

                pPanel1.SuspendLayout();
                foreach (Control c in pPanel1.Controls) {
                    if (c is ucTimelineItem) {
                        ucTimelineItem o = (ucTimelineItem)c;

                        int X1 = d2X(o.D_Start, out int S);
                        int X2 = d2X(o.D_End, out int E);
                        int IW = X2 - X1 - scrollW;

                        o.Location = new Point(X1, o.Location.Y);
                        o.Width = IW;

                        if (IW < 10) {
                            o.Width = 10;
                            o.lblLeft.Visible = false;
                            o.lblRight.Visible = false;
                            o.lblMiddle.Text = "";
                        } else {
                            // Labels come back only when the bar is wide enough again.
                            o.lblLeft.Visible = S == -1;
                            o.lblRight.Visible = E == 1;
                            o.lblMiddle.Text = o.Title;
                        }

                    }
                    if (c is pPanel) {
                        pPanel p = (pPanel)c;
                        // Each month line reads its day back from Tag.
                        p.Location = new Point(d2X((int)p.Tag, out int S), p.Location.Y);
                    }
                }

                pPanel1.ResumeLayout();
            }
        }
    }
}
