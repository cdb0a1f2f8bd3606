/*
 * Shows one employee's presence for a chosen year on a year calendar. Setup stores the employee
 * ID, and the form's Load handler then translates the day and month names and sets the year to the
 * server's year. LoadCalendar rebuilds the whole view each time: it clears the calendar, marks
 * weekend days from the work calendar, adds that employee's presence entries, and repaints.
 * Changing the year, or confirming either add dialog with OK, runs LoadCalendar again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;

namespace ima
{
    public partial class dlgPresenceManagement : dlgBase
    {
        /// <summary>
        /// Stays -1 until Setup is called, so the presence query would then look up EmployeesID =
        /// -1.
        /// </summary>
        int vEmployeeID = -1;
        public dlgPresenceManagement() { InitializeComponent(); }

        public void Setup(int EmployeeID)
        {
            vEmployeeID = EmployeeID;
        }

        private void dlgPresanceSummary_Load(object sender, EventArgs e)
        {
            ypCalendar.DayNames = new string[] { pLanguageClass.lngMain.TranslateOneValue("PON"), pLanguageClass.lngMain.TranslateOneValue("UTO"), pLanguageClass.lngMain.TranslateOneValue("SRI"), pLanguageClass.lngMain.TranslateOneValue("ÈET"), pLanguageClass.lngMain.TranslateOneValue("PET"), pLanguageClass.lngMain.TranslateOneValue("SUB"), pLanguageClass.lngMain.TranslateOneValue("NED") };
            ypCalendar.MonthNames = new string[] {   pLanguageClass.lngMain.TranslateOneValue("Januar"), pLanguageClass.lngMain.TranslateOneValue("Februar"), pLanguageClass.lngMain.TranslateOneValue("Mart"),
                                                                            pLanguageClass.lngMain.TranslateOneValue("April"), pLanguageClass.lngMain.TranslateOneValue("Maj"), pLanguageClass.lngMain.TranslateOneValue("Jun"), pLanguageClass.lngMain.TranslateOneValue("Jul"),
                                                                            pLanguageClass.lngMain.TranslateOneValue("Avgust"), pLanguageClass.lngMain.TranslateOneValue("Septembar"), pLanguageClass.lngMain.TranslateOneValue("Oktobar"), pLanguageClass.lngMain.TranslateOneValue("Novembar"), pLanguageClass.lngMain.TranslateOneValue("Decembar") };
            // The box starts at its default value, so this change raises ValueChanged, and that
            // handler is what sets ypCalendar.Year from its designer value of 2010.
            nudYear.Value = GV.gv.ServerDate.date.Year;
            
            LoadCalendar();
          
        }

        private void LoadCalendar()
        {
            // Clearing first stops the previous year's marks from staying on screen after the year
            // changes.
            ypCalendar.ClearAllDates();
            GenerateWeekends();
            GeneratePresence();
            ypCalendar.Invalidate();
        }

        private void GenerateWeekends()
        {
            // Any failure is swallowed without logging, and the calendar is then shown with no
            // weekend marks.
            try
            {
                // generisem weekendovski radni kalendar
                foreach (DataRow dr in DBUtils.GetDataSet(string.Format("SELECT * FROM `{0}`.`Work_Calendar` WHERE YEAR(al_Date) = {1} AND IsWeekEnd = 1;"
                    , GV.gv.IMA_MainDBName, nudYear.Value)).dataSet.Tables[0].Rows)
                    ypCalendar.AddDate(new DateTime(Convert.ToInt32(nudYear.Value), Convert.ToInt32(dr["MONTH"]), Convert.ToInt32(dr["DAY"])), 
                        ypCalendar.WeekEndBackColor, ypCalendar.WeekEndForeColor, "", true, false);
            }
            catch { }
        }

        private void GeneratePresence()
        {
            try
            {
                // The bounds are DateToInt of 1 January and 31 December of the chosen year, so for
                // 2011 every PreDate from DateToInt(2011-01-01) to DateToInt(2011-12-31) inclusive
                // is returned.
                Utils.Definitions.TDataSetStruct Presences = DBUtils.GetDataSet(string.Format("SELECT PreDateTC as al_Date, PreType as PreType, PrePerformesColor as PrePerformesColor FROM `{1}`.`Presence` WHERE EmployeesID = {0} AND PreDate >= {2} AND PreDate <= {3}; ", vEmployeeID, GV.gv.IMA_MainDBName, gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 1, 1)), gf.DateToInt(new DateTime(Convert.ToInt32(nudYear.Value), 12, 31))));
                // A non-zero result is logged and ends the method, leaving only the weekend marks.
                if (Presences.BasePackage.Result != 0) { FileUtils.WriteInLogIMA("Generisanje prisustva, greška u bazi podataka : " + Presences.BasePackage.LogMessage); return; }

                foreach (DataRow dr in Presences.dataSet.Tables[0].Rows)
                {
                    // int.MinValue marks a NULL color, so those rows fall back to the normal
                    // weekday background.
                    int col = int.MinValue;
                    if (dr["PrePerformesColor"] != DBNull.Value) col = Convert.ToInt32(dr["PrePerformesColor"]);
                    var color = ypCalendar.WeekDayBackColor;
                    // The stored integer is read as a packed 32-bit ARGB value.
                    if (col != int.MinValue) color = Color.FromArgb(col);
                    // PreType is the text drawn in the day cell, and the weekend foreground color
                    // is reused for it.
                    ypCalendar.AddDate(gf.IntToDate(Convert.ToInt32(dr["al_Date"])), color, ypCalendar.WeekEndForeColor, dr["PreType"].ToString(), false, false);
                }

            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Generisanje prisustva, greška u fji Generate PRESENCE : " + ex.Message);
            }
        }



        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
            // The calendar's year must match nudYear before reloading, because the weekend dates
            // are built from nudYear.Value.
            ypCalendar.Year = Convert.ToInt32(nudYear.Value);
            LoadCalendar();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dlgPresenceAddDate d = new dlgPresenceAddDate();
            // The add dialog opens preset to the server's current date.
            d.dtp.Value = GV.gv.ServerDate.date_int;
            int retPanelID = d.Setup(-1, vEmployeeID);
            DialogResult Result = d.ShowDialog();
            // The calendar is rebuilt only when the dialog is confirmed with OK.
            if (d.DialogResult == DialogResult.OK) { LoadCalendar(); }
            d.Dispose();
        }

        private void ypCalendar_pOnDayClick(object Sender, DateTime vDateTime)
        {
            
        }

        private void btnNewInterval_Click(object sender, EventArgs e)
        {
            dlgPresenceAddForAllEmployees d = new dlgPresenceAddForAllEmployees();
            // The dialog is set to insert data for this form's employee.
            d.InsertData = true;
            d.EmplID = vEmployeeID;
            DialogResult Result = d.ShowDialog();
            if (d.DialogResult == DialogResult.OK) { LoadCalendar(); }
            d.Dispose();
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////
        //Sklanjanje forme iz memorije
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container, if one was created, before the base
            // form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
