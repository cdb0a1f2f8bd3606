/*
 * Shows one Monday-to-Sunday week as a timeline. Room contingent or room order rows become stacked
 * bars across seven equal day columns, and events appear as one cell per day in a strip along the
 * bottom. Setup or a week button sets the begin date, derives the end date as begin plus six days,
 * then rewrites the day headers, reloads the bars and reloads the event strip, in that order.
 * Every horizontal position comes from calcDtoPos, which maps a date's weekday to a share of
 * pnlItemList's width, so the resize handler can re-place bars, cells and day lines from the dates
 * they keep. VerticalPosition is state shared by the loaders and the resize handler as the running
 * y offset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;
using ima;
using DatabaseUtils;
using pComponents;

namespace ima.UserControls
{
    public partial class ucHotelTimeLineWeek : UserControl
    {
        /// <summary>
        /// Y offset where the next bar is placed. It starts at -1, is reset to 0 before each
        /// stacking pass and grows by each bar's height. AddLine also reads it as a minimum line
        /// height.
        /// </summary>
        private int VerticalPosition = -1;
        /// <summary>
        /// Colour given to every 1-pixel vertical day line. It is read only when a line is created,
        /// so a change shows after the next reload.
        /// </summary>
        public Color MonthLineColor = Color.FromArgb(235, 235, 235);
        /// <summary>
        /// Dates whose odd-indexed entries become the vertical lines. It is null until Setup fills
        /// it, so Setup must run before show_itemList, show_eventMessages or the week buttons,
        /// which read MonthList.Count.
        /// </summary>
        private List<DateTime> MonthList = null;
        /// <summary>
        /// Text form of dtpBegin.Value taken on Enter. On Leave it is compared with the current
        /// value to decide whether to snap the date to a Monday.
        /// </summary>
        private string DBeginBackup = "";

        public ucHotelTimeLineWeek()
        {
            // Double buffering is switched on before the child controls are created, which cuts
            // flicker when many bars are repainted.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// ucHotelTimeline
        /// </summary>
        public void Setup(int dBegin)
        {
            // The end date is always begin plus six, so the window spans exactly seven days. For
            // example, a Monday begin gives a Sunday end.
            dtpBegin.Value = dBegin;
            dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(6));

            // The list is built once here. The week buttons change the dates but do not rebuild
            // it.
            MonthList = DateCalculations.GetDailyInterval(gf.IntToDate(dtpBegin.Value), gf.IntToDate(dtpEnd.Value));

            FillLegendPanel();
            show_itemList();
            show_eventMessages();

            // Horizontal scrolling is turned off after loading. Bars are clamped inside the panel
            // width by calcDtoPos, so only vertical scrolling is needed.
            pnlItemList.HorizontalScroll.Enabled = false;
            pnlItemList.HorizontalScroll.Visible = false;
        }

        private void FillLegendPanel()
        {
            // The headers are fixed Monday to Sunday, and column n shows begin plus n-1 days. They
            // match the real weekdays only when the begin date is a Monday, as dtpBegin_Leave
            // makes it.
            DateTime D = gf.IntToDate(dtpBegin.Value);

            this.lblDate1.Text = pLanguageClass.lngMain.TranslateOneValue("Hétfő") + Environment.NewLine + D.ToString(Language.LanguageDateMask);
            this.lblDate2.Text = pLanguageClass.lngMain.TranslateOneValue("Kedd") + Environment.NewLine + D.AddDays(1).ToString(Language.LanguageDateMask);
            this.lblDate3.Text = pLanguageClass.lngMain.TranslateOneValue("Szerda") + Environment.NewLine + D.AddDays(2).ToString(Language.LanguageDateMask);
            this.lblDate4.Text = pLanguageClass.lngMain.TranslateOneValue("Csütörtök") + Environment.NewLine + D.AddDays(3).ToString(Language.LanguageDateMask);
            this.lblDate5.Text = pLanguageClass.lngMain.TranslateOneValue("Péntek") + Environment.NewLine + D.AddDays(4).ToString(Language.LanguageDateMask);
            this.lblDate6.Text = pLanguageClass.lngMain.TranslateOneValue("Szombat") + Environment.NewLine + D.AddDays(5).ToString(Language.LanguageDateMask);
            this.lblDate7.Text = pLanguageClass.lngMain.TranslateOneValue("Vasárnap") + Environment.NewLine + D.AddDays(6).ToString(Language.LanguageDateMask);
        }

        /// <summary>
        /// Makes user text fit inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes. For example, O'Neil becomes O''Neil. Null gives an empty string, so no
        /// filter text is added.
        /// </summary>
        private static string SqlEscape(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// show_itemList
        /// </summary>
        private void show_itemList()
        {

            // Removing all controls drops the old bars and lines before new ones are added. Layout
            // is suspended during the bulk add so the panel lays out once at ResumeLayout.
            pnlItemList.Controls.Clear();
            pnlItemList.SuspendLayout();

            // függőleges vonalak - hónap eleje
            for (int i = 0; i < MonthList.Count / 2 - 1; i++)
            {
                // Only odd indexes are taken, and only Count/2 - 1 of them. For example, a list of
                // 8 dates gives lines at indexes 1, 3 and 5.
                DateTime DT = MonthList[(i * 2) + 1];

                AddLine(gf.DateToInt(DT));
            }

            // szűrési feltételek begyüjtése

            string whereFilter_Szalloda = "";
            string whereFilter_Vendeg = "";
            // Each non-empty search box adds one AND clause with a LIKE substring match. The hotel
            // box is tested against both the address and the name columns.
            if (tbSzalloda.Text != "")
                whereFilter_Szalloda = string.Format(" and (szoba_kontingens_rendeles.cim_cim like '%{0}%' or szoba_kontingens_rendeles.cim_nev like '%{0}%')", SqlEscape(tbSzalloda.Text));
            if (tbVendeg.Text != "")
                whereFilter_Vendeg = string.Format(" and ( cim_nev like '%{0}%' )", SqlEscape(tbVendeg.Text));

            string whereFilter_Szoba = "";
            string whereFilter_Ferohely = "";

            // When none of the three state boxes is ticked, no state filter is added and every
            // state passes. Otherwise the ticked boxes build an IN list. For example, AgyKigvSzam
            // and AlapKixar ticked give " and allapot in (2, 4)".
            if (
                    (!AgyKixar.Checked && !AlapKixar.Checked) &&
                    !AgyKigvSzam.Checked
                )
                whereFilter_Szoba = "";
            else
            {
                if (AgyKigvSzam.Checked) whereFilter_Szoba += "2";
                // The comma is added only when a value is already in the list, so the IN list
                // never starts with a comma.
                if (AgyKixar.Checked)
                    if (whereFilter_Szoba == "")
                        whereFilter_Szoba += "3";
                    else
                        whereFilter_Szoba += ", 3";
                if (AlapKixar.Checked)
                    if (whereFilter_Szoba == "")
                        whereFilter_Szoba += "4";
                    else
                        whereFilter_Szoba += ", 4";
                whereFilter_Szoba = " and allapot in (" + whereFilter_Szoba + ")";
            }

            // sor kirakása

            string strSQL = "";
            // The radio buttons choose the source. Kontingens reads szoba_kontingens_rendeles.
            // Rendelés reads szoba_rendeles joined to foglalasi_lap and also selects the phone
            // column, which the row loop appends for that mode.
            if (rbKontig.Checked)
            {
                // The four OR tests pick every row whose range overlaps the window: its start or
                // end falls inside the week, or the week lies inside it. Dates are compared as the
                // same integers the date pickers hold.
                strSQL = string.Format(@"
select	szoba_kontingens_rendeles.Sorsz,  
        szoba_kontingens_rendeles.cim_nev, 
        szoba_kontingens_rendeles.cim_cim, 
        szoba_kontingens_rendeles.Kezdes,  
        szoba_kontingens_rendeles.Veg,  
        szoba_kontingens_rendeles.Ar, 
        szoba_kontingens_rendeles.Ferohely,
        szoba_kontingens_rendeles.Allapot
from	szoba_kontingens_rendeles
where	((szoba_kontingens_rendeles.Kezdes between {0} and {1}) OR (szoba_kontingens_rendeles.Veg between {0} and {1}) OR ({0} between Kezdes and Veg) OR ({1} between Kezdes and Veg))
		and (ferohely>0 or Ferohely=-900)
        {2} {3} {4} {5}
order by szoba_kontingens_rendeles.cim_cim",
    dtpBegin.Value, dtpEnd.Value, whereFilter_Szalloda, whereFilter_Vendeg, whereFilter_Szoba, whereFilter_Ferohely);
            }
            else
            {
                strSQL = string.Format(@"
select	szoba_rendeles.Sorsz,  
        foglalasi_lap.cim_nev, 
        foglalasi_lap.cim_cim, 
        szoba_rendeles.kezdes as Kezdes,  
        szoba_rendeles.veg as Veg,  
        szoba_rendeles.Ar, 
        1 as Ferohely,
        szoba_rendeles.Allapot,
        foglalasi_lap.cim_tel
from szoba_rendeles
		inner join foglalasi_lap on foglalasi_lap.Sorsz = szoba_rendeles.f_sorsz
WHERE ((szoba_rendeles.kezdes between {0} and {1}) or	(szoba_rendeles.veg between {0} and {1})	or	({0} between szoba_rendeles.kezdes and szoba_rendeles.veg)	or	({1} between szoba_rendeles.kezdes and szoba_rendeles.veg))
		{2} {3} {4} {5}
order by foglalasi_lap.cim_cim",
    dtpBegin.Value, dtpEnd.Value, whereFilter_Szalloda, whereFilter_Vendeg, whereFilter_Szoba, whereFilter_Ferohely);
            }

            // A Result of 0 is treated as success. On any other result the panel keeps only the
            // day lines.
            global::Utils.Definitions.TDataSetStruct ItemList_DBase = DBUtils.GetDataSet(strSQL);
            if (ItemList_DBase.BasePackage.Result == 0)
            {
                // Stacking restarts at the top of the panel, so bars from this load are placed one
                // under the other in row order.
                VerticalPosition = 0;

                string S1 = "";
                string S2 = "";
                foreach (DataRow dr in ItemList_DBase.dataSet.Tables[0].Rows)
                {
                    // S2, the address, becomes the bar's Title and tooltip. S1, the name, becomes
                    // Title2.
                    S2 = dr["cim_cim"].ToString();
                    S1 = dr["cim_nev"].ToString();

                    if (rbRendeles.Checked)
                        S1 = S1 + Environment.NewLine + dr["cim_tel"].ToString();
                    // The column checks return defaults when a column is missing. Neither query
                    // above selects Tart or Tipus, so with these queries no extra line is added
                    // and tipus stays 0.
                    string tart = dr.Table.Columns.Contains("Tart") ? dr["Tart"].ToString() : "";
                    if (tart != "")
                        S1 = S1 + Environment.NewLine + tart;
                    int tipus = dr.Table.Columns.Contains("Tipus") ? FinFunc.GetObjValInt(dr["Tipus"], 0) : 0;
                    switch (tipus)
                    {
                        case 1:
                            S2 = S2 + " - (" + pLanguageClass.lngMain.TranslateOneValue("kiskonyha") + ")";
                            break;
                        case 2:
                            S2 = S2 + " - (" + pLanguageClass.lngMain.TranslateOneValue("étterem") + ")";
                            break;
                    }

                    // The return value is ignored, so a row that fails or has start after end is
                    // silently skipped.
                    AddItem(
                        Convert.ToInt32(dr["Kezdes"]),
                        Convert.ToInt32(dr["Veg"]),
                        S2,
                        S1,
                        Convert.ToDouble(dr["Ar"]),
                        Convert.ToInt32(dr["Allapot"]),
                        tipus
                    );
                }
            }

            pnlItemList.ResumeLayout();
        }

        /// <summary>
        /// show_eventMessages
        /// </summary>
        private void show_eventMessages()
        {
            // The event strip is rebuilt like the bar panel: it is cleared, gets lines at the same
            // odd-indexed dates, and then gets day cells.
            pnlMessages.Controls.Clear();
            pnlMessages.SuspendLayout();

            for (int i = 0; i < MonthList.Count / 2 - 1; i++)
            {
                DateTime DT = MonthList[(i * 2) + 1];

                AddMessageLine(gf.DateToInt(DT));
            }
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();

            // The three columns are added as KezdesIdo, VegIdo, Megjegyzes. Rows.Add fills them by
            // position, so VegIdo ends up holding the event's Allapot state, not an end date.
            DataColumn c1 = dt.Columns.Add("KezdesIdo", typeof(int));
            DataColumn c3 = dt.Columns.Add("VegIdo", typeof(int));
            DataColumn c2 = dt.Columns.Add("Megjegyzes", typeof(string));

            string strSQL = "";
            // Events are queried only when Kontingens is selected. In Rendelés mode the query text
            // stays empty.
            if (rbKontig.Checked)
                strSQL = string.Format("select * from esemeny_lap where esemeny_lap.INVALID=0 AND ((SuggestDate between {0} and {1}) or (CompleteDeadline between {0} and {1}) or ({0} between SuggestDate and CompleteDeadline) or ({1} between SuggestDate and CompleteDeadline)) order by SuggestDate, CompleteDeadline", dtpBegin.Value, dtpEnd.Value);

            global::Utils.Definitions.TDataSetStruct ds1 = DBUtils.GetDataSet(strSQL);

            int D = dtpBegin.Value;
            // Exactly one entry is made per day when the query succeeds. Days without an event get state -1 and an empty
            // text, so every column gets a cell. When several events share a day, only the first
            // matching row is used.
            while (ds1.BasePackage.Result == 0 && D <= dtpEnd.Value)
            {
                // The match is on SuggestDate equal to the day. An event fetched only because it
                // spans the week appears only on its own SuggestDate. The cell text is the event's
                // cim_cim.
                DataRow[] r = ds1.dataSet.Tables[0].Select("SuggestDate=" + D);
                if (r.Length > 0)
                    dt.Rows.Add(D, FinFunc.GetObjValInt(r[0]["Allapot"], -1), r[0]["cim_cim"]);
                else
                    dt.Rows.Add(D, -1, "");
                D = D + 1;
            }


            if (ds1.BasePackage.Result == 0)
            {
                VerticalPosition = 0;

                string S1 = "";
                foreach (DataRow r in dt.Rows)
                {
                    S1 = r["Megjegyzes"].ToString();

                    // Start and end are both the day, so each cell fills one column. The fourth
                    // argument is the state stored in VegIdo.
                    AddMessage(
                        Convert.ToInt32(r["KezdesIdo"]),
                        Convert.ToInt32(r["KezdesIdo"]),
                        S1,
                        Convert.ToInt32(r["VegIdo"])
                    );
                }
            }

            pnlMessages.ResumeLayout();
        }

        /// <summary>
        /// AddItem
        /// </summary>
        private bool AddItem(int D_Start, int D_End, string Title, string Title2, double Value, int allapot, int tipus)
        {
            // A bar whose end is before its start is refused before any control is created.
            if (D_Start > D_End)
                return false;
            try
            {
                ucHotelTimeLineItem O = new ucHotelTimeLineItem();

                // The left edge is the position of the day before the start, because calcDtoPos
                // returns a day's right edge. For example, in a 1013-pixel panel a
                // Tuesday-to-Thursday bar gives l1 = 145 (Monday) and l2 = 579 (Thursday), so w is
                // 434.
                int l1 = calcDtoPos(gf.DateToInt(gf.IntToDate(D_Start).AddDays(-1)), out int iBalra);
                int l2 = calcDtoPos(D_End, out int iJobbra);

                int W = 0;
                // When the vertical scroll bar shows, 18 pixels are taken off every width so the
                // bar does not reach under it.
                if (pnlItemList.VerticalScroll.Visible) W = 16 + 2;

                int w = l2 - l1 - W;

                // The first flag is true when the start lies before the window, and the second
                // when the end lies after it. These flags are the overflow values from calcDtoPos.
                O.Setup(iBalra == -1, iJobbra == 1, Title, Title2, allapot, Value, tipus);

                pnlItemList.Controls.Add(O);
                O.Location = new Point(l1, VerticalPosition);
                O.Width = w;
                // Very short widths are raised to a 10-pixel stub with no arrows and no middle
                // text. The resize handler restores them when the bar widens.
                if (w < 10)
                {
                    O.Width = 10;
                    O.lblLeft.Visible = false;
                    O.lblRight.Visible = false;
                    O.lblMiddle.Text = "";
                }
                O.D_Start = D_Start;
                O.D_End = D_End;
                // Edits raised by a bar go to OnItemEdited, which has an empty body.
                O.pItemEdited += new ucHotelTimeLineItem.ItemEditedEventHandler(OnItemEdited);
                O.BringToFront();

                // Item magassága változhat
                int maxHeightTextMiddle = TextRenderer.MeasureText(O.lblMiddle.Text, O.lblMiddle.Font, new Size(O.lblMiddle.Width - 10 - O.lblMiddle.Padding.Right - O.lblMiddle.Padding.Left, int.MaxValue), TextFormatFlags.WordBreak).Height;
                // The middle label's height is set to the wrapped text height plus its vertical
                // padding. Text is measured 10 pixels narrower than the label, less its horizontal
                // padding, so long text adds lines instead of being cut.
                if (O.lblMiddle.Height != maxHeightTextMiddle + O.lblMiddle.Padding.Bottom + O.lblMiddle.Padding.Top)
                    O.lblMiddle.Height = maxHeightTextMiddle + O.lblMiddle.Padding.Bottom + O.lblMiddle.Padding.Top;

                int maxHeightTextLocation = TextRenderer.MeasureText(O.lblLocation.Text, O.lblLocation.Font, new Size(O.lblLocation.Width - 10 - O.lblLocation.Padding.Right - O.lblLocation.Padding.Left, int.MaxValue), TextFormatFlags.WordBreak).Height;
                if (O.lblLocation.Height != maxHeightTextLocation + O.lblLocation.Padding.Bottom + O.lblLocation.Padding.Top)
                    O.lblLocation.Height = maxHeightTextLocation + O.lblLocation.Padding.Bottom + O.lblLocation.Padding.Top;

                // The bar's height is the two label heights added, so VerticalPosition below moves
                // by exactly this much.
                O.Height = O.lblMiddle.Height + O.lblLocation.Height;

                cTTip.SetToolTip(O.lblLeft, Title);
                cTTip.SetToolTip(O.lblMiddle, Title);
                cTTip.SetToolTip(O.lblRight, Title);

                // The next bar starts right under this one.
                VerticalPosition = VerticalPosition + O.Height;
            }
            catch
            {
                // Any exception while building the bar is swallowed. The bar may already be in the
                // panel at this point, but VerticalPosition has not moved.
                return false;
            }
            return true;
        }


        /// <summary>
        /// AddMessage
        /// </summary>
        private bool AddMessage(int D_Start, int D_End, string message, int allapot)
        {
            // Same geometry as AddItem, except every cell sits at y 1 in a single row and has no
            // arrow labels.
            if (D_Start > D_End)
                return false;
            try
            {
                ucHotelTimeLineMessage O = new ucHotelTimeLineMessage();

                int l1 = calcDtoPos(gf.DateToInt(gf.IntToDate(D_Start).AddDays(-1)), out int iBalra);
                int l2 = calcDtoPos(D_End, out int iJobbra);

                int W = 0;
                if (pnlMessages.VerticalScroll.Visible) W = 16 + 2;

                int w = l2 - l1 - W;

                O.Setup(message, allapot);

                pnlMessages.Controls.Add(O);
                O.Location = new Point(l1, 1);
                O.Width = w;
                if (w < 10)
                {
                    O.Width = 10;
                    // A cell narrower than 10 pixels becomes a 10-pixel stub with no text. The
                    // resize handler puts the text back once the cell widens again.
                    O.lblMiddle.Text = "";
                }
                O.D_Start = D_Start;
                O.D_End = D_End;
                O.BringToFront();

                // Item magassága változhat
                int maxHeightText = TextRenderer.MeasureText(O.lblMiddle.Text, O.lblMiddle.Font, new Size(O.lblMiddle.Width - 10 - O.lblMiddle.Padding.Right - O.lblMiddle.Padding.Left, int.MaxValue), TextFormatFlags.WordBreak).Height;
                // The label height follows the wrapped message text plus padding, and the cell
                // height equals it. This lets a long message grow the cell downward.
                if (O.lblMiddle.Height != maxHeightText + O.lblMiddle.Padding.Bottom + O.lblMiddle.Padding.Top)
                    O.lblMiddle.Height = maxHeightText + O.lblMiddle.Padding.Bottom + O.lblMiddle.Padding.Top;
                O.Height = O.lblMiddle.Height;

                cTTip.SetToolTip(O.lblMiddle, message);
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Maps a date to an x pixel: the weekday (Monday 1 through Sunday 7) times the pnlItemList
        /// width over 7. It gives the right edge of that day's column. A date before the window
        /// maps to 0, and one after maps to 7. The result is clamped to the range 1 to width-1.
        /// Example: Wednesday in a 1013-pixel panel gives 3*1013/7 = 434.1, rounded to 434. The
        /// message strip uses these same positions; in the designer it has the same docked width.
        /// </summary>
        private int calcDtoPos(int d, out int overflow)
        {
            overflow = 0;

            DateTime D = gf.IntToDate(dtpBegin.Value);
            DateTime D2 = gf.IntToDate(dtpEnd.Value);
            DateTime d1 = gf.IntToDate(d);

            int dayOfWeek = (int)d1.DayOfWeek;
            if (dayOfWeek == 0) dayOfWeek = 7;

            int MAX = 7;

            if (d1 < D)
            {
                dayOfWeek = 0;
                // The check is for more than one day before the window. AddItem passes the day
                // before the start, so a start exactly on the begin date yields a 1-day gap with
                // no overflow, and only an earlier start sets -1.
                if ((D - d1).Days > 1) overflow = -1;
            }
            if (d1 > D2)
            {
                dayOfWeek = 7;
                overflow = 1;
            }

            int result = Convert.ToInt32(((double)dayOfWeek * (double)pnlItemList.Width) / MAX);

            // The clamp keeps edges inside the panel, so a bar starting at Monday gets x 1 rather
            // than 0.
            if (result < 1) result = 1;
            if (result > pnlItemList.Width - 1) result = pnlItemList.Width - 1;

            return result;
        }

        private void OnItemEdited(int sorsz)
        {
        }

        /// <summary>
        /// ucHotelTimeLineWeek_Resize
        /// </summary>
        public void ucHotelTimeLineWeek_Resize(object sender, EventArgs e)
        {
            // Söv Panel
            int scrollbar = 0;
            // Re-runs the AddItem and AddMessage geometry for every bar and cell with the new
            // width, and also deducts 18 pixels when the scroll bar shows.
            if (pnlItemList.VerticalScroll.Visible) scrollbar = 16 + 2;

            pnlItemList.SuspendLayout();
            VerticalPosition = 0;
            // Bars are restacked from y 0 in Controls order. VerticalPosition also grows for the
            // line panels, but they come after the bars in that order because AddLine sends them
            // to the back.
            foreach (Control O in pnlItemList.Controls)
            {
                if (O is ucHotelTimeLineItem)
                {
                    ucHotelTimeLineItem TO = (ucHotelTimeLineItem)O;
                    int l1 = calcDtoPos(gf.DateToInt(gf.IntToDate(TO.D_Start).AddDays(-1)), out int iBalra);
                    int l2 = calcDtoPos(TO.D_End, out int iJobbra);

                    int w = l2 - l1 - scrollbar;

                    TO.Location = new Point(l1, VerticalPosition);
                    TO.Width = w;
                    if (w < 10)
                    {
                        TO.Width = 10;
                        TO.lblLeft.Visible = false;
                        TO.lblRight.Visible = false;
                        TO.lblMiddle.Text = "";
                    }
                    else
                    {
                        // Widening a former stub brings back its arrows, from the recomputed
                        // overflow, and its middle text, from Title.
                        TO.lblLeft.Visible = iBalra == -1;
                        TO.lblRight.Visible = iJobbra == 1;
                        TO.lblMiddle.Text = TO.Title;
                    }
                }
                else if (O is pPanel)
                {
                    pPanel P = (pPanel)O;
                    // Line panels keep their date in Tag, so only their x is recomputed and their
                    // y stays as it was.
                    P.Location = new Point(calcDtoPos((int)P.Tag, out int Dummy), P.Location.Y);
                }
                VerticalPosition = VerticalPosition + O.Height;
            }

            pnlItemList.ResumeLayout();

            // Üzenet panel
            scrollbar = 0;
            if (pnlMessages.VerticalScroll.Visible) scrollbar = 16 + 2;

            pnlMessages.SuspendLayout();

            // VerticalPosition is reset but not advanced in this loop, so every message cell is
            // placed at y 0.
            VerticalPosition = 0;
            foreach (Control O in pnlMessages.Controls)
            {
                if (O is ucHotelTimeLineMessage)
                {
                    ucHotelTimeLineMessage TO = (ucHotelTimeLineMessage)O;
                    int l1 = calcDtoPos(gf.DateToInt(gf.IntToDate(TO.D_Start).AddDays(-1)), out int iBalra);
                    int l2 = calcDtoPos(TO.D_End, out int iJobbra);

                    int w = l2 - l1 - scrollbar;

                    TO.Location = new Point(l1, VerticalPosition);
                    TO.Width = w;
                    if (w < 10)
                    {
                        TO.Width = 10;
                        TO.lblMiddle.Text = "";
                    }
                    else
                    {
                        TO.lblMiddle.Text = TO.Title;
                    }
                }
                else if (O is pPanel)
                {
                    // Unlike the bar panel, this loop unboxes Tag only when it is set.
                    if (O.Tag != null)
                    {
                        pPanel P = (pPanel)O;
                        P.Location = new Point(calcDtoPos((int)P.Tag, out int Dummy), P.Location.Y);
                    }
                }

            }
            pnlMessages.ResumeLayout();
        }

        /// <summary>
        /// AddLine - függőleges vonalak készítéséhez
        /// </summary>
        private void AddLine(int D)
        {
            int iBalra = 0;
            pPanel line = new pPanel();
            line.BackColor = MonthLineColor;
            // Anchoring to top and bottom stretches the line with the panel's height. Tag keeps
            // the integer date so the resize handler can re-place it, and SendToBack keeps it
            // behind the bars.
            line.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
            line.Location = new Point(calcDtoPos(D, out iBalra), 0);
            // The line is at least as tall as the panel, or as the current VerticalPosition if
            // that is larger.
            line.Height = Math.Max(pnlItemList.Height, VerticalPosition);
            line.Width = 1;
            line.Tag = D;

            pnlItemList.Controls.Add(line);
            line.SendToBack();
        }

        /// <summary>
        /// AddMessageLine - függőleges vonalak készítéséhez az üzenet panelen
        /// </summary>
        private void AddMessageLine(int D)
        {
            int iBalra = 0;
            pPanel line = new pPanel();
            line.BackColor = MonthLineColor;
            line.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
            line.Location = new Point(calcDtoPos(D, out iBalra), 0);
            // The line's height follows the message panel's height and VerticalPosition. It has
            // the same 1-pixel width, anchoring and Tag date as the lines in the bar panel.
            line.Height = Math.Max(pnlMessages.Height, VerticalPosition);
            line.Width = 1;
            line.Tag = D;

            pnlMessages.Controls.Add(line);
            line.SendToBack();
        }

        /// <summary>
        /// 1 hét visszaléptetés
        /// </summary>
        private void btnWeekLeft_Click(object sender, EventArgs e)
        {
            // Moves the window back seven days, keeps end at begin plus six, then refreshes
            // headers, bars and events in the same order as Setup.
            dtpBegin.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(-7));
            dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(6));

            FillLegendPanel();
            show_itemList();
            show_eventMessages();
        }

        /// <summary>
        /// 1 hét előrelépés
        /// </summary>
        private void btnWeekRight_Click(object sender, EventArgs e)
        {
            // Moves the window forward seven days. The rest of the steps match the backward
            // button.
            dtpBegin.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(7));
            dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(6));

            FillLegendPanel();
            show_itemList();
            show_eventMessages();
        }

        private void dtpBegin_edtTextChanged(object sender, EventArgs e)
        {
            // Keeps the end date at begin plus six while the begin date is typed. Nothing is
            // reloaded here.
            dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(6));
        }

        private void dtpBegin_Leave(object sender, EventArgs e)
        {
            if (dtpBegin.Value.ToString() != DBeginBackup)
            {
                // Snaps a changed begin date back to that week's Monday. DayOfWeek counts Sunday
                // as 0: Wednesday gives 1 - 3 = -2, and Sunday gives 1, which is made -6. A Monday
                // gives 0 and stays. This only moves the dates; it does not reload the panels.
                int days = 1 - (int)gf.IntToDate(dtpBegin.Value).DayOfWeek;
                if (days > 0) days = days - 7;
                DateTime DT = gf.IntToDate(dtpBegin.Value).AddDays(days);
                dtpBegin.Value = gf.DateToInt(DT);
                dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddDays(6));
            }

        }

        private void dtpBegin_Enter(object sender, EventArgs e)
        {
            // The value is saved as text on focus, so Leave snaps the date only if the user
            // actually changed it.
            DBeginBackup = dtpBegin.Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here, which releases the
            // tooltip. Child controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
