/*
 * Shows, for the year in nupYear, a grid of employees with their leave balances and, beside it, a
 * grid of absence totals for the current employee, both filtered by the checked entries in
 * chBranchList. On load the year comes from the server date, the list is filled with every entry
 * checked, and then setup and GetSumHoliday run in that order. Entering an employee row reloads
 * the right grid, but setup raises _VypocetDovoleni so the row events it causes are ignored.
 * Refresh, F2 and the dialogs' OK results rerun the queries and keep the current rows where IDs
 * are passed.
 */
using System;
using System.Data;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Windows.Forms;

namespace ima
{
    public partial class frmHolidaySummary : Repository.frmChildBase
    {
        /// <summary>
        /// True only while setup runs; GetSumHoliday returns at once while it is set, so rebuilding
        /// the employee grid does not run one query per RowEnter event.
        /// </summary>
        bool _VypocetDovoleni = false;

        public frmHolidaySummary()
        {
            InitializeComponent();

            grdZamestnanci.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tlbTop);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tlbHorni);
            grdObdobi.Language = pLanguageClass.lngMain;
        }

        //Return string with selected branch_id-s
        private string GetSelectedBranch()
        {
            // Joins the IDs of checked entries with commas, skipping C.DefaultItemID; checked IDs
            // 3 and 7 give "3,7". With nothing usable checked it returns "0", which GetSumHoliday
            // tests for.
            string res = "";
            for (int i = 0; i < chBranchList.Items.Count; i++)
            {
                if (chBranchList.GetItemChecked(i))
                {
                    chBranchItem it = chBranchList.Items[i] as chBranchItem;
                    string id = it.ID.ToString();
                    if (id != C.DefaultItemID)
                    {
                        if (res.Length == 0) res = id; else res += "," + id;
                    }
                }
            }
            if (res.Length == 0) res = "0";
            return res;
        }

        private void setup(int aID)
        {
            _VypocetDovoleni = true;
            try
            {
                // Year is packed as a yyyymmdd integer, so 2024 gives 20240101 here and 20241231
                // below.
                int fromDate = (int)nupYear.Value * 10000 + 101;
                int toDate = (int)nupYear.Value * 10000 + 1231;

                string s = Resource.strholidaysummary;

                // Placeholders in the resource query are filled in order: year, the period filter,
                // the checked IDs, then the two date bounds.
                string sql = String.Format(s, nupYear.Value,
                    Functions.BeginEndFilter(Resource.pracconddluhodob, Resource.pracconddoposhodob, fromDate, toDate),
                    GetSelectedBranch(), fromDate, toDate);

                TDataSetStruct ds = DBUtils.GetDataSet(sql);
                if (ds.BasePackage.Result == 0)
                {
                    foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                    {
                        // Remaining leave is derived in memory, with missing values read as 0:
                        // rest_year 20 and holiday_this_year 5 give rest_past 15.
                        dr["rest_past"] = FinFunc.GetObjValInt(dr["rest_year"], 0) - FinFunc.GetObjValInt(dr["holiday_this_year"], 0);
                        dr["rest_fut"] = FinFunc.GetObjValInt(dr["rest_year"], 0) - FinFunc.GetObjValInt(dr["holiday_this_year_future"], 0);
                    }
                    grdZamestnanci.Setup(ds.dataSet, "employee_id", GV.gv.UserData.HeadersMultiline);
                    grdZamestnanci.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // -1 means there is no employee row to return to; otherwise the grid is moved
                    // back to that employee.
                    if (aID != -1) grdZamestnanci.Locate("employee_id", aID);
                }
                else
                {
                    FileUtils.WriteInLogIMA(Resource.sproblemwtableinsummary + ds.BasePackage.LogMessage);
                }

                // Re-evaluated on every setup, even when the query failed and only a log line was
                // written.
                tsbWork.Enabled = GV.gv.pageRight.canInsert;
                grdZamestnanci.Focus();
            }
            finally
            {
                // Cleared in finally so an exception cannot leave GetSumHoliday disabled for the
                // rest of the form's life.
                _VypocetDovoleni = false;
            }
        }

        private void frmHolidaySummary_Load(object sender, EventArgs e)
        {
            // The year must be set before both queries, and FillChbList must run before setup
            // because the queries read the checked entries.
            nupYear.Value = GV.gv.ServerDate.date.Year;
            FillChbList();
            setup(-1);
            // Called explicitly because the RowEnter events raised inside setup were suppressed.
            GetSumHoliday(-1);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current IDs so both grids return to the same rows after reloading.
            setup(grdZamestnanci.CurrentID);
            GetSumHoliday(grdObdobi.CurrentID);
        }

        private void FillChbList()
        {

            chBranchList.Items.Clear();

            string ss = String.Format(Resource.strSelectFrombranch_list, GV.gv.IMA_MainDBName);

            TDataSetStruct ds = DBUtils.GetDataSet(ss);
                if (ds.BasePackage.Result == 0)
                {
                    foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                    {
                        // Each entry is added already checked, so the first load includes all of
                        // them; the display name comes from a language-dependent column.
                        chBranchList.Items.Add(new chBranchItem()
                        {
                            Name = dr[Resource.name[GV.gv.NativeLang2]].ToString(),
                            ID = Convert.ToInt32(dr["oi_holiday_id"])
                        }, true);
                    }
                    chBranchList.DisplayMember = Resource.name[GV.gv.NativeLang2];
                }
                else
                {
                    FileUtils.WriteInLogIMA(Resource.sproblemwtablelabourtyp + ds.BasePackage.LogMessage);
                }
        }

        private void GetSumHoliday(int aID)
        {
            if (_VypocetDovoleni) return;

            // When nothing is checked the query gets -1 instead of the current employee.
            int employee_id = grdZamestnanci.CurrentID;

            if (GetSelectedBranch() == "0")
            {
                employee_id = -1;
            }

            string ss = String.Format(Resource.strholidayedit,
                GV.gv.IMA_MainDBName, Convert.ToInt32(nupYear.Value), GetSelectedBranch(), employee_id, gf.DateToInt(new DateTime(Convert.ToInt32(nupYear.Value), 1, 1)), gf.DateToInt(new DateTime(Convert.ToInt32(nupYear.Value), 12, 31)));

            TDataSetStruct ds = DBUtils.GetDataSet(ss);
            if (ds.BasePackage.Result == 0)
            {
                grdObdobi.Setup(ds.dataSet, "oi_holiday_id", GV.gv.UserData.HeadersMultiline);
                grdObdobi.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdObdobi.Columns["number_of_hours"].Width = 60;
                if (aID != -1) grdObdobi.Locate("oi_holiday_id", aID);
                // The edit button opens bbtInclude_Click, which reads the current absence row, so
                // it is enabled only when rows exist.
                tsbInsert.Enabled = grdObdobi.Rows.Count > 0;
            }
            else
            {
                FileUtils.WriteInLogIMA(Resource.sproblemwtablelabourtyp + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Only changes the checks; the grids are not requeried until a refresh.
        /// </summary>
        private void tsbCheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chBranchList.Items.Count; i++) chBranchList.SetItemChecked(i, true);
        }

        private void tsbUncheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chBranchList.Items.Count; i++) chBranchList.SetItemChecked(i, false);
        }

        private void grdZamestnanci_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
    	    // aID is -1 because a different employee's rows have no row to restore.
    	    GetSumHoliday(-1);
        }

        private void bbtCompute_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid; the dialog gets the selected and all employee IDs
            // plus the year, and an OK result triggers a full refresh.
            if (grdZamestnanci.RowCount == 0) return;
            dlgComputeHolidays dlg = new dlgComputeHolidays();
            dlg.SelectedIDs = Functions.GetSelectedIDString(grdZamestnanci, "employee_id");
            dlg.AllIDs = Functions.GetAllIDString(grdZamestnanci, "employee_id");
            dlg.nupYear.Value = nupYear.Value;
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) tsbRefresh_Click(null, null);
        }

        private void bbtInclude_Click(object sender, EventArgs e)
        {
            dlgAddAvailableHoliday dlg = new dlgAddAvailableHoliday();
            dlg.nupYear.Value = nupYear.Value;
            // Hours from the current absence row, or 0 when the cell is empty.
            dlg.nupDays.Value = FinFunc.GetObjValInt(grdObdobi.MyCurrentRow.Cells["number_of_hours"].Value, 0);
            string d1 = "";
            string d2 = "";
            // A date cell that reads as -1 stays an empty string in the label text.
            if (FinFunc.GetObjValInt(grdZamestnanci.MyCurrentRow.Cells["datum_od"].Value, -1) != -1)
                d1 = gf.IntToDateS(FinFunc.GetObjValInt(grdZamestnanci.MyCurrentRow.Cells["datum_od"].Value, -1));
            if (FinFunc.GetObjValInt(grdZamestnanci.MyCurrentRow.Cells["datum_do"].Value, -1) != -1)
                d2 = gf.IntToDateS(FinFunc.GetObjValInt(grdZamestnanci.MyCurrentRow.Cells["datum_do"].Value, -1));
            dlg.lblEmployee.Text = String.Format(Resource.strholidayinfo, 
                grdZamestnanci.MyCurrentRow.Cells["name"].Value.ToString(),
                d1, d2);
            dlg.lblPresenceType.Text = grdObdobi.MyCurrentRow.Cells["name"].Value.ToString();

            // An empty idoccupationtype is passed as -1; on OK only the absence grid is reloaded,
            // keeping its current row.
            dlg.Setup(grdZamestnanci.CurrentID, grdObdobi.CurrentID, FinFunc.GetObjValInt(grdObdobi.MyCurrentRow.Cells["idoccupationtype"].Value, -1));
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                GetSumHoliday(grdObdobi.CurrentID);
            }
        }

        private void frmHolidaySummary_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 is ignored while the refresh button is disabled.
            if (e.KeyCode == Keys.F2 && tsbRefresh.Enabled)
            {
                tsbRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// Pairs a display name with its ID so GetSelectedBranch can cast checked list items back
        /// and read the ID.
        /// </summary>
        private class chBranchItem
        {
            public string Name { get; set; }
            public int ID { get; set; }
        }
    }
}
