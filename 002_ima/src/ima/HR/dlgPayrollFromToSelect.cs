/*
 * Picks a range of days within one month and exposes it as yyyyMMdd integers. Setup must run
 * first, to store year and month and cap both spinners at the month's last day.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Utils;
using System.Data.OleDb;
namespace ima.HR
{
    public partial class dlgPayrollFromToSelect : Repository.dlgBase
    {
        public int fromDate;
        public int untilDate;
        public int year;
        public int month;

        public dlgPayrollFromToSelect()
        {
            InitializeComponent();
        }

        public void Setup(int Year, int Month)
        {
            year = Year;
            month = Month;
            // This is the last day of the month: for February 2024, 1 February plus one month is 1
            // March, and one day less gives 29.
            tbTo.Maximum = tbFrom.Maximum =
                new DateTime(Year, Month, 1).AddMonths(1).AddDays(-1).Day;
            tbTo.Value = tbTo.Maximum;
            tbFrom_ValueChanged(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            tbFrom_ValueChanged(null, null);
            this.DialogResult = DialogResult.OK;
        }

        private void tbTo_ValueChanged(object sender, EventArgs e)
        {
            tbFrom_ValueChanged(sender, null);
         }

        private void tbFrom_ValueChanged(object sender, EventArgs e)
        {

            // The spinner just edited wins: raising from past until drags until up, and lowering
            // until below from pulls from down.
            if (tbFrom.Value > tbTo.Value)
            {
                if (sender == tbFrom)
                    tbTo.Value = tbFrom.Value;
                else
                    tbFrom.Value = tbTo.Value;
            }
            // For year 2024, month 3 and day 5, this gives 20240305.
            fromDate = year * 10000 + month * 100 + (int)tbFrom.Value;
            untilDate = year * 10000 + month * 100 + (int)tbTo.Value;
            lblTitle.Text = gf.tr("(" + " počínajúc ") + " " + Functions.MakeDate(fromDate) + " do " + Functions.MakeDate( untilDate);

        }



    }

}
