/*
 * Builds a one-month presence report for a chosen set of employees and shows it in the inherited
 * report preview. Both the year spinner and the month list call nupYear_ValueChanged, which writes
 * that month's first and last day into the hidden start and end date pickers. DoPreview reads
 * those two values and the selected employee table, calls PresenceOneMonth through DBUtils, and
 * loads the result into a FastReport template. SelectEmployees replaces the selection from a
 * picker dialog and then calls DoPreview again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ima;
using Repository;
using Utils;
using DatabaseUtils;
using pComponents;
using System.Data.SqlClient;
using Utils.Definitions;



namespace ima
{
    public partial class dlgRepPresenceOneMonth : dlgRepPreview
    {
        /// <summary>
        /// dtEmployees is public and only read here, so it is supplied from outside.
        /// SelectEmployees filters it into dtSelectedEmployees, whose "id" column feeds the report
        /// query.
        /// </summary>
        public DataTable dtEmployees = null;
        public DataTable dtSelectedEmployees = null;


        public dlgRepPresenceOneMonth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Command text takes four space-separated arguments: the ID string from
        /// dtSelectedEmployees, the integer start and end dates from the pickers, and the main
        /// database name.
        /// </summary>
        TDataSetStruct GetDataSet()
        {
            // Tu natiahnut data pripadne vratit prip. chybu
            return DBUtils.GetDataSet(string.Format(
                 "PresenceOneMonth {0} {1} {2} {3}",
                 Functions.GetAllIDString(dtSelectedEmployees, "id"),
                 dtpStartDate.Value,
                 dtpEndDate.Value,
                 GV.gv.IMA_MainDBName));

        }

        void DoPreview(object sender, EventArgs e)
        {
            // The using block disposes the wait dialog on every path, including the early return
            // after a load error.
            using (var wait = new dlgLoadDataMsg())
            {
                wait.Show();
                // Refresh paints the wait dialog before the blocking data load begins.
                wait.Refresh();

                TDataSetStruct ds = GetDataSet(); //' get table

                // A non-zero Result means the load failed. The error is logged, the user is told,
                // and no report is built.
                if (ds.BasePackage.Result != 0)
                {

                    FileUtils.WriteInLogIMA("Error loading data: " + ds.BasePackage.LogMessage);
                    gf.pMessage("@p__ErrorLoadingData", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }


                FastReport.Report r = new FastReport.Report();
                r.Preview = reppreview;
                r.Load(Functions.ReportPath() + "RepPresenceOneMonth.frx");
                // RegisterData exposes the loaded dataset's tables to the template by their names.
                r.RegisterData(ds.dataSet);

                r.SetParameterValue("ShowPrintedAt", chbShowPrintedAtFromRepository.Checked);


                wait.Close();
                // Holding Ctrl when the preview runs opens the password dialog instead. On OK it
                // opens the report designer rather than the preview.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();

                    if ((dlg.ShowDialog() == DialogResult.OK))
                    {
                        r.Design();
                    }
                }
                else
                {
                    r.Show();
                }
            }
        }


        void SelectEmployees(object sender, EventArgs e)
        {
            // Ziskam si zo zavolaneho okna datatable s tymi oznacenymi zamestnancami
            dlgSelectMultipleEmployee dlg = new dlgSelectMultipleEmployee();
            // The current selection is handed to the dialog before it is shown.
            int idx = dlg.Setup(dtSelectedEmployees);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Keeps the rows of dtEmployees whose id is among the IDs selected in the dialog
                // grid, sorted by Name. ToTable copies them into a new table that becomes the
                // selection, and the report is then rebuilt.
                DataView dv = new DataView(dtEmployees, "id IN (" + Functions.GetSelectedIDString(dlg.grd, "id") + ")", "Name", DataViewRowState.CurrentRows);
                dtSelectedEmployees = dv.ToTable();
                DoPreview(null, null);
            }
        }

        /// <summary>
        /// Runs for both year and month changes. Each case sets the start to the first day of the
        /// month and the end to the day before the next month's first day. For example, with index
        /// 1 and year 2024 this gives 2024-02-01 to 2024-02-29. With no month selected (index -1),
        /// no case matches and the dates stay as they were.
        /// </summary>
        private void nupYear_ValueChanged(object sender, EventArgs e)
        {
            // The server date's year is the fallback if converting the spinner value throws.
            Int32 year = GV.gv.ServerDate.date.Year;

            try
            {
                year = Convert.ToInt32(this.nupYear.Value);
            }
            catch
            {
            }
            switch (this.cbxInterval.SelectedIndex)
            {
                case 0:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 2, 1).AddDays(-1));
                    break;
                case 1:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 2, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 3, 1).AddDays(-1));
                    break;
                case 2:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 3, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                    break;
                case 3:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 4, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 5, 1).AddDays(-1));
                    break;
                case 4:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 5, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 6, 1).AddDays(-1));
                    break;
                case 5:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 6, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                    break;
                case 6:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 8, 1).AddDays(-1));
                    break;
                case 7:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 8, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 9, 1).AddDays(-1));
                    break;
                case 8:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 9, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                    break;
                case 9:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 10, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 11, 1).AddDays(-1));
                    break;
                case 10:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 11, 1));
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year, 12, 1).AddDays(-1));
                    break;
                case 11:
                    dtpStartDate.Value = gf.DateToInt(new DateTime(year, 12, 1));
                    // December needs January 1 of year + 1, minus one day, to reach December 31.
                    dtpEndDate.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;
            }
        }
    }
}
