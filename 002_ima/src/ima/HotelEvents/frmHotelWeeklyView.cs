/*
 * Shows a weekly hotel timeline that starts on the Monday of the server date's week; the refresh
 * button or F2 reloads it from the timeline's own begin date, each load followed by a resize call.
 */
using System;
using System.Windows.Forms;

namespace ima.HotelEvents
{
    public partial class frmHotelWeeklyView : Repository.frmChildBase
    {
        public frmHotelWeeklyView()
        {
            InitializeComponent();
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripMenu);
        }

        private void frmHotelWeeklyView_Load(object sender, EventArgs e)
        {
            // Wednesday (3) gives -2; Sunday (0) gives 1, which becomes -6, so the week starts on
            // the Monday on or before the server date.
            int offset = 1 - (int)GV.gv.ServerDate.date.DayOfWeek;
            if (offset > 0)
                offset -= 7;
            DateTime week_start = GV.gv.ServerDate.date.AddDays(offset);
            ucHotelTimeLineWeek1.Setup(global::Utils.gf.DateToInt(week_start));
            ucHotelTimeLineWeek1.ucHotelTimeLineWeek_Resize(null, null);
        }
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ucHotelTimeLineWeek1.Setup(ucHotelTimeLineWeek1.dtpBegin.Value);
            ucHotelTimeLineWeek1.ucHotelTimeLineWeek_Resize(null, null);
        }
        private void frmHotelWeeklyView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                tsbRefresh_Click(null, null);
        }
    }
}
