using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;

namespace ima
{
    /// <summary>
    /// Starts the report of the presence of the employees in one month
    /// (dlgReppresenceManagementInterval), with the presence days of that month.
    /// </summary>
    public class frmPresenceManagementInterval : Repository.frmReportStartBase
    {
        private pComponents.pNumericUpDown nudYear;
        private pComponents.pComboBox cbMonth;

        public frmPresenceManagementInterval()
        {
            Name = "frmPresenceManagementInterval";
            Text = "Presence management";
            ucReport.ButtonText = "Presence of the month";
            ucReport.LabelText = "Presence days of the employees in the year and month below";

            nudYear = new pComponents.pNumericUpDown();
            nudYear.Location = new Point(12, 54);
            nudYear.Name = "nudYear";
            nudYear.Size = new Size(80, 22);
            nudYear.Minimum = 1900;
            nudYear.Maximum = 2999;
            nudYear.Value = Math.Max(GV.gv.ServerDate.date.Year, 1900);
            cbMonth = new pComponents.pComboBox();
            cbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMonth.Location = new Point(100, 54);
            cbMonth.Name = "cbMonth";
            cbMonth.Size = new Size(150, 23);
            for (int m = 1; m <= 12; m++) cbMonth.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
            cbMonth.SelectedIndex = GV.gv.ServerDate.date.Month - 1;
            Controls.Add(nudYear);
            Controls.Add(cbMonth);
        }

        protected override void StartReport()
        {
            int year = (int)nudYear.Value;
            DateTime first = new DateTime(year, cbMonth.SelectedIndex + 1, 1);
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT p.id_employee, e.EmployeeNumber, p.date, p.id_type FROM presence p " +
                "LEFT JOIN tblEmployee e ON e.ID = p.id_employee WHERE p.date >= @From AND p.date < @To ORDER BY e.EmployeeNumber, p.date",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@From", gf.DateToInt(first)), DBUtils.GetDBParamInt32("@To", gf.DateToInt(first.AddMonths(1))) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Name + ".StartReport: " + ds.BasePackage.LogMessage);
                return;
            }

            using (dlgReppresenceManagementInterval dlg = new dlgReppresenceManagementInterval())
            {
                dlg.Year = year;
                dlg.Month = cbMonth.Text;
                dlg.NrOfDays = DateTime.DaysInMonth(year, first.Month);
                dlg.dsPresence = ds.dataSet;
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}
