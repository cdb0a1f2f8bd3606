/*
 * Builds the staff export for the payroll form. GetComboPersonal loads the staff for the chosen
 * period into the selection grid, where the check-all, uncheck-all and cell-click handlers set or
 * toggle each row's mark column. FillStaffInOut fills staffList, and GetStaff reads one entry of
 * it back with its dates clipped to the period. DoExport takes the first marked row of another
 * grid and passes it to DoSEK, which picks a handler by the selected year. The text that handler
 * returns is written into a script file beside the executable, and that file is then started.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.IO;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.HR
{
    public partial class frmPayrollAdmit : Repository.frmChildBase
	{
        /// <summary>
        /// Выбор работника и установление его дат регитстрации/регистрации в звене
        /// </summary>
        /// <param name="widx">индекс строки в массиве</param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="oldidx"></param>
        /// <param name="sinout"></param>
        /// <param name="sOrgName"></param>
        private void GetStaff(int widx, out int begin, out int end, out int oldidx, out StaffInOut sinout, out String sOrgName)
        {
            // The returned index is one-based, so widx 0 gives oldidx 1.
            oldidx = widx + 1;
            sinout = staffList[widx];
            begin = -1;
            end = -1;
            // Begin is the later of the period start and the hire date. If the hire date is not
            // later, begin falls back to StateEmploymentBegin, and to the period start when that
            // is -1. For example, with a period start of 100 and BeginEmpl 120, begin is 120.
            if (sinout.BeginEmpl > dtpPeriodStart.Value)
                begin = sinout.BeginEmpl;
            else
            {
                if (sinout.StateEmploymentBegin != -1)
                    begin = sinout.StateEmploymentBegin;
                else
                    begin = dtpPeriodStart.Value;
            }

            // EndEmpl of -1 is treated as unset and never clips the period. Otherwise end is the
            // earlier of EndEmpl and the period end. When EndEmpl does not clip, end falls back to
            // StateEmployment, and to the period end when that is -1.
            if ((sinout.EndEmpl < dtpEnd.Value) && (sinout.EndEmpl != -1))
                end = sinout.EndEmpl;
            else
            {
                if (sinout.StateEmployment != -1)
                    end = sinout.StateEmployment;
                else
                    end = dtpEnd.Value;
            }
            // The organisation label keeps its default unless a Filial object exists and reports
            // IsFilial.
            sOrgName = StringFunctions.GetResourceStr(52056/*'учреждение'*/);
            if (sinout.OrganizationDetail.Filial != null)
            {
                if (sinout.OrganizationDetail.Filial.IsFilial)
                    sOrgName = StringFunctions.GetResourceStr(1582929/*'филиал'*/);
            }
        }

        /// <summary>
        /// Мсассив из mysql персонала для экспорта
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="widx1st"></param>
        /// <param name="widx2nd"></param>
        private void FillStaffInOut(string[] rule, int widx1st, int widx2nd)
        {
            // The list is cleared first, so each call replaces the previous selection rather than
            // appending to it.
            staffList.Clear();
            for (int iStaff = 0; iStaff < rule.Length; iStaff++)
            {
                StaffInOut staff = new StaffInOut();
                // Each rule entry is parsed as an integer, with -1 when it cannot be read. One
                // StaffInOut is added per entry, in input order, and duplicates are kept.
                staff.FillStaffInOut(FinFunc.GetObjValInt(rule[iStaff], -1), widx1st, widx2nd);
                staffList.Add(staff);
            }
        }

        /// <summary>
        /// Список фио персонала для экспорта
        /// </summary>
        /// <returns></returns>
        private bool GetComboPersonal(int yearEnd)
        {
            // This is the only path that returns false: both period dates must be set (not -1)
            // before the query runs.
            if (dtpPeriodStart.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage(StringFunctions.GetResourceStr(209576), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpPeriodStart.Focus();
                return false;
            }
            
            string str = StringFunctions.GetResourceStr(1829801);
            TDataSetStruct mySQLResult = DBUtils.GetDataSet(string.Format(str,
                dtpPeriodStart.Value,
                dtpEnd.Value,
                Functions.EmployeeNameSQL(StringFunctions.GetResourceStr(1318437), StringFunctions.GetResourceStr(191053), StringFunctions.GetResourceStr(333203)),
                GV.gv.IMA_MainDBName));

            // A Result of 0 is treated as success. Any other result is only logged, and the method
            // still returns true.
            if (mySQLResult.BasePackage.Result == 0)
            {
                // Rows whose status column matches the dismissal resource are marked deleted
                // inside the loop. They stay in the collection until the view below filters them
                // out.
                foreach (DataRow rComb in mySQLResult.dataSet.Tables[0].Rows)
                    if (rComb[StringFunctions.GetResourceStr(1628319 /*'цзвНач'*/)].ToString() == StringFunctions.GetResourceStr(1832535/*'увол'*/))
                        rComb.Delete();

                // A view over CurrentRows copies only the rows not marked deleted into a new
                // table.
                DataTable dtMySQL = new DataView(mySQLResult.dataSet.Tables[0], "", "", DataViewRowState.CurrentRows).ToTable();
                // Duplicates are then removed across the three named columns.
                dtMySQL = Functions.SortDistinctDataTableValues(dtMySQL,
                    StringFunctions.GetResourceStr(1633087),
                    StringFunctions.GetResourceStr(2590)/*'Код'*/,
                    StringFunctions.GetResourceStr(1829222));
                DataSet dsMySQL = new DataSet();
                dsMySQL.Tables.Add(dtMySQL);
                // The saved grid properties are applied before Setup binds the new data set.
                GridFunctions.GetGridProperties(cd6a4056707063b58cca82b7dd56c3d57, this.Name);
                cd6a4056707063b58cca82b7dd56c3d57.Setup(dsMySQL, StringFunctions.GetResourceStr(1633087), GV.gv.UserData.HeadersMultiline);
                cd6a4056707063b58cca82b7dd56c3d57.Columns[StringFunctions.GetResourceStr(191053)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cd6a4056707063b58cca82b7dd56c3d57.Focus();
                cd6a4056707063b58cca82b7dd56c3d57.SelectAll();
            }
            else
            {
                FileUtils.WriteInLogIMA(StringFunctions.GetResourceStr(1832540) + mySQLResult.BasePackage.LogMessage);
            }
            return true;
        }

        private void pBtnCheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgrr in cd6a4056707063b58cca82b7dd56c3d57.Rows)
            {
                DataGridViewCell dc = dgrr.Cells[StringFunctions.GetResourceStr(1823518/*'Отметка'*/)];
                dc.Value = true;
                // The grid is invalidated after each row so the changed marks are redrawn.
                cd6a4056707063b58cca82b7dd56c3d57.Invalidate();
            }
        }

        private void pBtnUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgrr in cd6a4056707063b58cca82b7dd56c3d57.Rows)
            {
                DataGridViewCell dc = dgrr.Cells[StringFunctions.GetResourceStr(1823518/*'Отметка'*/)];
                dc.Value = false;
                cd6a4056707063b58cca82b7dd56c3d57.Invalidate();
            }
        }

        private void dbgCheckPersonal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row and has no mark cell to toggle.
            if (e.RowIndex == -1)
                return;

            DataGridViewCell dc = cd6a4056707063b58cca82b7dd56c3d57.Rows[e.RowIndex].Cells[StringFunctions.GetResourceStr(1823518/*'Отметка'*/)];
            // Convert.ToBoolean turns a null value into false, so an empty mark becomes checked on
            // the first click.
            dc.Value = !Convert.ToBoolean(dc.Value);
        }

        private void DoExport()
        {
            bool bChecked = false;
            int ICheckField = 0;
            int i;
            // The loop stops at the first marked row, so only that one row is exported even when
            // several are marked.
            for (i = 0; i < c6233a67855493e4dcb227475cdd14f3f.Rows.Count; i++)
            {
                if (gf.ObjToBool(c6233a67855493e4dcb227475cdd14f3f.Rows[i].Cells[StringFunctions.GetResourceStr(1823518/*'Отметка'*/)].Value))
                {
                    bChecked = true;
                    ICheckField = i;
                    break;
                }
            }

            if (bChecked)
            {
                // An empty destination path stops the export after the warning.
                if (cd518753e32882801afa1c87d107991e6.Text == "")
                {
                    DialogResult dr = gf.pMessage(StringFunctions.GetResourceStr(791750)/*'Не выбран маршрут сохранения файла.'*/, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DateTime dt = gf.IntToDate(dtpPeriodStart.Value);
                // FillFirstMaxDay is called with the year and month of the period start before
                // DoSEK builds the export text.
                c856ef8dcd0b2102b26b479aa10255538.FillFirstMaxDay(dt.Year, dt.Month);

                String reseachArray = DoSEK(c6233a67855493e4dcb227475cdd14f3f.Rows[ICheckField]);
                // An empty result from DoSEK, including an unsupported year, ends the export
                // without writing a file.
                if (reseachArray == "")
                    return;

                String shell = Application.StartupPath + StringFunctions.GetResourceStr(1823860);
                // Any existing script is deleted first so stale content is never run.
                if (File.Exists(shell))
                    File.Delete(shell);

                // The script is written in the system default ANSI encoding. Its three lines are:
                // the path root with the resource text removed, the resource prefix plus the full
                // path, and the command prefix plus the DoSEK text plus a trailing space.
                StreamWriter sw = new StreamWriter(shell, false, System.Text.Encoding.Default);
                sw.WriteLine(Path.GetPathRoot(cd518753e32882801afa1c87d107991e6.Text).Replace(StringFunctions.GetResourceStr(792579), ""));
                sw.WriteLine(StringFunctions.GetResourceStr(792582) + cd518753e32882801afa1c87d107991e6.Text);
                sw.WriteLine(StringFunctions.GetResourceStr(792589/*'py -3.6 '*/) + reseachArray + StringFunctions.GetResourceStr(117295/*' '*/));
                sw.Close();
                // The script is started from the same path it was written to, and the call does
                // not wait for it to finish.
                Process pr = System.Diagnostics.Process.Start(Application.StartupPath + StringFunctions.GetResourceStr(1823860));
            }
        }

        private String DoSEK(DataGridViewRow dgr)
        {
            // The selector value is converted to an integer year. Only 2016 through 2019 have
            // handlers; any other year returns an empty string, which DoExport treats as a stop.
            switch (Convert.ToInt32(c6bc350dae65c4b61939383403e2c9926.Value))
            {
                case 2016:
                    return DoSEK2016(dgr);
                case 2017:
                    return DoSEK2017(dgr);
                case 2018:
                    return DoSEK2018(dgr);
                case 2019:
                    return DoSEK2019(dgr);
                default:
                    return "";
            }
        }
    }
}
