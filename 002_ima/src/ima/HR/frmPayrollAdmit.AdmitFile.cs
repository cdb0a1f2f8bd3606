/*
 * Builds the ADMIT.TXT payroll-admission text file beside the executable from the employees
 * checked in the grid cbe5c9404b3c3ada49e6187d50469edcf, and loads and manages that grid.
 * RecordsLoad fills the grid first. The user then marks rows in the BelongsToAdmit column with
 * cmdAll_Click, cmdNone_Click or a cell click, and AdmitFile or AdmitFile2012 walks the marked
 * rows. Both builders share the list field c64c875048541c16d5665bbe040c75319: they reset it, fill
 * it through AddLineFile and AddHeaderLine, patch it with totals and write it out. The two
 * builders differ only in the second value of their opening HTB line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using static ima.SysEnums;

namespace ima.HR
{
    public partial class frmPayrollAdmit : frmChildBase
    {
        /// <summary>
        /// Returns the full path of the written file, or an empty string when an employee query
        /// fails.
        /// </summary>
        private string AdmitFile()
        {
            // Any earlier ADMIT.TXT in the startup folder is removed before building, so a failed
            // build leaves no file on disk.
            string fileResult = Application.StartupPath + "\\ADMIT.TXT";
            if (File.Exists(fileResult))
            {
                File.Delete(fileResult);
            }

            TDataSetStruct companyStruct = Company();

            // Starts a fresh line list on each call so lines from an earlier run are not carried
            // into this file. The totals patched below index into this list, so the header calls
            // that follow must keep their order.
            c64c875048541c16d5665bbe040c75319 = new List<string>();
            // Counts one per employee data row across all checked grid rows, not one per grid row.
            int employeeCount = 0;

            AddLineFile("HTB", "00000002", -1, 0, false);
            AddHeaderLine(ProtectedStrings.Get(1823938));
            AddHeaderLine(ProtectedStrings.Get(1186845));
            AddLineFile(ProtectedStrings.Get(1832600), ProtectedStrings.Get(1841836), -1, 0, false);
            AddLineFile("", GV.gv.Company.Name + ProtectedStrings.Get(1824005), -1, 0, false);
            AddLineFile("", GV.gv.Company.FinancialCode.Replace("-", ""), -1, 0, false);
            AddLineFile("", GV.gv.Company.TaxID, -1, 0, false);
            AddLineFile("", AdmitSettings.AnalystName1, -1, 0, false);
            AddLineFile("", AdmitSettings.AnalystName2, -1, 0, false);

            // Movements
            foreach (DataGridViewRow r in cbe5c9404b3c3ada49e6187d50469edcf.Rows)
            {
                DataGridViewCellCollection cells = cbe5c9404b3c3ada49e6187d50469edcf.Rows[r.Index].Cells;
                // Rows whose BelongsToAdmit cell is not true are skipped, so only checked
                // employees reach the query and the file.
                if (!gf.BoolVal(cbe5c9404b3c3ada49e6187d50469edcf.Rows[r.Index].Cells["BelongsToAdmit"].Value))
                {
                    continue;
                }

                // Fetches the personnel actions for the row's TRN_0 key within the period chosen
                // in dtpPeriodStart and dtpEnd; the value 18 is passed as it stands into the query
                // template.
                TDataSetStruct dsEmp = DBUtils.GetDataSet(string.Format(GV.gv.Queries.GetEmployeeInPersonnelActions, cells["TRN_0"].Value, 18, Functions.BeginEndFilter("", "QWR.StartDate", dtpPeriodStart.Value, dtpEnd.Value)));
                // Any nonzero result aborts the whole build after logging and showing a message.
                // Grid rows handled before this one have already been registered through
                // AdmitMovements.Register.
                if (dsEmp.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(dsEmp.BasePackage.LogMessage);
                    DialogResult response = gf.pMessage(GV.gv.MsgAdmitGenFileQuestion);
                    return "";
                }
                foreach (DataRow dataRow in dsEmp.dataSet.Tables[0].Rows)
                {
                    employeeCount++;

                    AddLineFile("EJB", cells["CIUDADANIA_0"].Value, employeeCount, 0, false);
                    AddLineFile("", cells[ProtectedStrings.Get(1688017)].Value, employeeCount, 0, false);
                    AddLineFile("", cells["SS"].Value, employeeCount, 0, false);
                    AddLineFile(ProtectedStrings.Get(1837309), ProtectedStrings.Get(1837318), employeeCount, 0, false);
                    AddLineFile("", WorkRelTypeEquivalency((seSimpleWorkRelType)FinFunc.GetObjValInt(dataRow["Work.WorkRelType"], 0)), employeeCount, 0, false);
                    AddLineFile("", dataRow["Work.BeginDate"], employeeCount, 0, false);

                    // The day count includes both ends: a begin on the 1st and an end on the 31st
                    // of a month gives 30 + 1 = 31. It is written only when both dates convert to
                    // something other than DateTime.MinValue.
                    DateTime startDate = gf.IntToDate(dataRow["Work.BeginDate"]);
                    DateTime endDate = gf.IntToDate(dataRow["Work.EndDate"]);
                    if (startDate != DateTime.MinValue && endDate != DateTime.MinValue)
                        AddLineFile("", (endDate - startDate).Days + 1, employeeCount, 0, false);
                }

                // Registers the admission movement once per checked grid row, even when its query
                // returned no rows, using the period held in c856ef8dcd0b2102b26b479aa10255538.
                bool res = AdmitMovements.Register(sePayrollAdmitType.pat_1042E,
                    c856ef8dcd0b2102b26b479aa10255538.PeriodCode,
                    c856ef8dcd0b2102b26b479aa10255538.StartDate,
                    c856ef8dcd0b2102b26b479aa10255538.EndDate);
            }

            // String concatenation appends the decimal text of the employee total to the fourth
            // list entry; an entry of "ABC" with 12 employees becomes "ABC12".
            c64c875048541c16d5665bbe040c75319[3] = c64c875048541c16d5665bbe040c75319[3] + employeeCount;

            // Appends the list's line count to the second entry. This runs after every line has
            // been added, so the count is final, and patching an entry does not change Count.
            c64c875048541c16d5665bbe040c75319[1] = c64c875048541c16d5665bbe040c75319[1] + c64c875048541c16d5665bbe040c75319.Count;

            // The false argument overwrites rather than appends, and the lines are joined with the
            // platform newline plus one trailing newline.
            StreamWriter aSW = new StreamWriter(fileResult, false, Encoding.Default);
            aSW.Write(string.Join(Environment.NewLine, c64c875048541c16d5665bbe040c75319) + Environment.NewLine);
            aSW.Close();
            return fileResult;
        }

        /// <summary>
        /// Follows the same flow as AdmitFile but stamps 00000003 instead of 00000002 in the
        /// opening HTB line.
        /// </summary>
        private string AdmitFile2012()
        {
            string fileResult = Application.StartupPath + "\\ADMIT.TXT";
            if (File.Exists(fileResult))
            {
                File.Delete(fileResult);
            }

            TDataSetStruct companyStruct = Company();

            c64c875048541c16d5665bbe040c75319 = new List<string>();
            int employeeCount = 0;

            AddLineFile("HTB", "00000003", -1, 0, false);
            AddHeaderLine(ProtectedStrings.Get(1823938));
            AddHeaderLine(ProtectedStrings.Get(1186845));
            AddLineFile(ProtectedStrings.Get(1832600), ProtectedStrings.Get(1841836), -1, 0, false);
            AddLineFile("", GV.gv.Company.Name + ProtectedStrings.Get(1824005), -1, 0, false);
            AddLineFile("", GV.gv.Company.FinancialCode.Replace("-", ""), -1, 0, false);
            AddLineFile("", GV.gv.Company.TaxID, -1, 0, false);
            AddLineFile("", AdmitSettings.AnalystName1, -1, 0, false);
            AddLineFile("", AdmitSettings.AnalystName2, -1, 0, false);

            // Movements
            foreach (DataGridViewRow r in cbe5c9404b3c3ada49e6187d50469edcf.Rows)
            {
                DataGridViewCellCollection cells = cbe5c9404b3c3ada49e6187d50469edcf.Rows[r.Index].Cells;
                if (!gf.BoolVal(cbe5c9404b3c3ada49e6187d50469edcf.Rows[r.Index].Cells["BelongsToAdmit"].Value))
                {
                    continue;
                }

                TDataSetStruct dsEmp = DBUtils.GetDataSet(string.Format(GV.gv.Queries.GetEmployeeInPersonnelActions, cells["TRN_0"].Value, 18, Functions.BeginEndFilter("", "QWR.StartDate", dtpPeriodStart.Value, dtpEnd.Value)));
                if (dsEmp.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(dsEmp.BasePackage.LogMessage);
                    DialogResult response = gf.pMessage(GV.gv.MsgAdmitGenFileQuestion);
                    return "";
                }
                foreach (DataRow dataRow in dsEmp.dataSet.Tables[0].Rows)
                {
                    employeeCount++;

                    AddLineFile("EJB", cells["CIUDADANIA_0"].Value, employeeCount, 0, false);
                    AddLineFile("", cells[ProtectedStrings.Get(1688017)].Value, employeeCount, 0, false);
                    AddLineFile("", cells["SS"].Value, employeeCount, 0, false);
                    AddLineFile(ProtectedStrings.Get(1837309), ProtectedStrings.Get(1837318), employeeCount, 0, false);
                    AddLineFile("", WorkRelTypeEquivalency((seSimpleWorkRelType)FinFunc.GetObjValInt(dataRow["Work.WorkRelType"], 0)), employeeCount, 0, false);
                    AddLineFile("", dataRow["Work.BeginDate"], employeeCount, 0, false);

                    DateTime startDate = gf.IntToDate(dataRow["Work.BeginDate"]);
                    DateTime endDate = gf.IntToDate(dataRow["Work.EndDate"]);
                    if (startDate != DateTime.MinValue && endDate != DateTime.MinValue)
                        AddLineFile("", (endDate - startDate).Days + 1, employeeCount, 0, false);
                }

                bool res = AdmitMovements.Register(sePayrollAdmitType.pat_1042E,
                    c856ef8dcd0b2102b26b479aa10255538.PeriodCode,
                    c856ef8dcd0b2102b26b479aa10255538.StartDate,
                    c856ef8dcd0b2102b26b479aa10255538.EndDate);
            }

            c64c875048541c16d5665bbe040c75319[3] = c64c875048541c16d5665bbe040c75319[3] + employeeCount;

            c64c875048541c16d5665bbe040c75319[1] = c64c875048541c16d5665bbe040c75319[1] + c64c875048541c16d5665bbe040c75319.Count;

            StreamWriter aSW = new StreamWriter(fileResult, false, Encoding.Default);

            aSW.Write(string.Join(Environment.NewLine, c64c875048541c16d5665bbe040c75319) + Environment.NewLine);
            aSW.Close();
            return fileResult;
        }

        /// <summary>
        /// Fills the grid with employee work records for the chosen period. Returns false only when
        /// a period date is -1, and returns true otherwise, even if the query failed and was only
        /// logged.
        /// </summary>
        private bool RecordsLoad(int kId)
        {
            if (dtpPeriodStart.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult response = gf.pMessage(GV.gv.MsgInvalidEntryData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpPeriodStart.Focus();
                return false;
            }
            else
            {
                string query = GV.gv.Queries.GetWorkRecordsInEmployees;
                // The placeholders receive, in order: the employee name SQL built from
                // CIUDADANIA_0 and NSS_0, the StartDate period filter, the literal values 2 and 4,
                // and the main database name.
                query = string.Format(query,
                    Functions.EmployeeNameSQL("", "CIUDADANIA_0", "NSS_0"),
                    Functions.BeginEndFilter("", "QWR.StartDate", dtpPeriodStart.Value, dtpEnd.Value),
                    2, 4, GV.gv.IMA_MainDBName);

                TDataSetStruct ds = DBUtils.GetDataSet(query);
                if (ds.BasePackage.Result == 0)
                {
                    foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                    {
                        // Si no tiene el formato id, remuevalo
                        if (!gf.BoolVal(row[ProtectedStrings.Get(1841802)]))
                            row.Delete();
                    }

                    // Saved grid properties are applied before Setup binds the data with TRN_0 as
                    // the key column, the same column AdmitFile reads for each row's query.
                    GridFunctions.GetGridProperties(cbe5c9404b3c3ada49e6187d50469edcf, Name);
                    cbe5c9404b3c3ada49e6187d50469edcf.Setup(ds.dataSet, "TRN_0", GV.gv.UserData.HeadersMultiline);
                    cbe5c9404b3c3ada49e6187d50469edcf.Columns["CIUDADANIA_0"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // Focuses the grid and selects all rows so the loaded list is ready for
                    // marking.
                    cbe5c9404b3c3ada49e6187d50469edcf.Focus();
                    cbe5c9404b3c3ada49e6187d50469edcf.SelectAll();
                }
                else
                {
                    FileUtils.WriteInLogIMA(GV.gv.MsgSQLQueryFailure + ds.BasePackage.LogMessage);
                }

                return true;
            }
        }

        /// <summary>
        /// Checks BelongsToAdmit on every row and repaints the grid so the new check marks show.
        /// </summary>
        private void cmdAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow cell in cbe5c9404b3c3ada49e6187d50469edcf.Rows)
            {
                DataGridViewCell cellS = cell.Cells["BelongsToAdmit"];
                cellS.Value = true;
                cbe5c9404b3c3ada49e6187d50469edcf.Invalidate();
            }
        }

        /// <summary>
        /// Clears the mark on every row, the inverse of cmdAll_Click.
        /// </summary>
        private void cmdNone_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow cell in cbe5c9404b3c3ada49e6187d50469edcf.Rows)
            {
                DataGridViewCell cellS = cell.Cells["BelongsToAdmit"];

                cellS.Value = false;
                cbe5c9404b3c3ada49e6187d50469edcf.Invalidate();
            }
        }

        /// <summary>
        /// Toggles the clicked row's BelongsToAdmit mark; a click on the header row, index -1, is
        /// ignored.
        /// </summary>
        private void dGPayrollAdmit_EmployeeMarkClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            DataGridViewCell cell = cbe5c9404b3c3ada49e6187d50469edcf.Rows[e.RowIndex].Cells["BelongsToAdmit"];
            // Convert.ToBoolean treats a null cell value as false, so an unset cell becomes
            // checked on its first click.
            cell.Value = !Convert.ToBoolean(cell.Value);
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
