/*
 * Loads the employees of a chosen pay period into a selection grid, lets the user tick or untick
 * rows, and then writes and runs a batch file that opens a report with Fr3.exe. ActualizaReporte
 * fills c6233a67855493e4dcb227475cdd14f3f, and the toolbar and double-click handlers change its
 * Select column. CreatePayroll needs at least one ticked row in c0ed0b39ae99bd460001f76ae19787e77
 * and a destination folder. The year value then picks the report file through GetFile.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;

using pComponents;
using System.IO;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Resources;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml.Schema;
using System.Xml.Serialization;
using FastReport;
using System.Data;
using System.Linq.Expressions;

namespace ima.HR
{
    public partial class frmPayrollAdmit : Repository.frmChildBase
    {
        private bool ActualizaReporte(int Status)
        {
            // A value of -1 in either date means no period was chosen; this is the only path that
            // returns false.
            if (dtpPeriodStart.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage(Messages.PayrollDatesNull, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpPeriodStart.Focus();
                return false;
            }

            // The query template is filled with the period start, the period end, an employee-name
            // SQL expression and the main database name.
            TDataSetStruct DataSet = DBUtils.GetDataSet(string.Format(sInit.RowEmployeesAcmited, dtpPeriodStart.Value, dtpEnd.Value, Functions.EmployeeNameSQL("P.EMPLOYEEID", "EmployeeName", "EMPLOYEENAME2"), GV.gv.IMA_MainDBName));

            // Result 0 means the query succeeded; otherwise the log message is written and the
            // method still returns true.
            if (DataSet.BasePackage.Result == 0)
            {
                // Rows whose INSPERJ_STATUS is anything other than "A" are marked deleted, so the
                // grid only shows status "A" employees.
                foreach (DataRow DR in DataSet.dataSet.Tables[0].Rows)
                    if (DR["INSPERJ_STATUS"].ToString() != "A")
                        DR.Delete();

                // Grid properties saved under this form's name are applied before Setup binds the
                // data.
                GridFunctions.GetGridProperties(c6233a67855493e4dcb227475cdd14f3f, this.Name);
                c6233a67855493e4dcb227475cdd14f3f.Setup(DataSet.dataSet, "GB1", GV.gv.UserData.HeadersMultiline);
                c6233a67855493e4dcb227475cdd14f3f.Columns["EmployeeName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                c6233a67855493e4dcb227475cdd14f3f.Focus();
                c6233a67855493e4dcb227475cdd14f3f.SelectAll();
            }
            else
                FileUtils.WriteInLogIMA("ActualizaReporte " + DataSet.BasePackage.LogMessage);

            return true;
        }

        /// <summary>
        /// Ticks the Select cell of every grid row; tsbUnSelect_Click does the same with false.
        /// </summary>
        private void _tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow DR in c6233a67855493e4dcb227475cdd14f3f.Rows)
            {
                DataGridViewCell Cell = DR.Cells["Select"];
                Cell.Value = true;
                c6233a67855493e4dcb227475cdd14f3f.Invalidate();
            }
        }

        private void tsbUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow DR in c6233a67855493e4dcb227475cdd14f3f.Rows)
            {
                DataGridViewCell Cell = DR.Cells["Select"];
                Cell.Value = false;
                c6233a67855493e4dcb227475cdd14f3f.Invalidate();
            }
        }

        private void _dgvP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no Select cell to toggle.
            if (e.RowIndex == -1)
                return;

            DataGridViewCell Cell = c6233a67855493e4dcb227475cdd14f3f.Rows[e.RowIndex].Cells["Select"];
            // Convert.ToBoolean turns a null cell into false, so an empty cell becomes true on the
            // first double-click.
            Cell.Value = !Convert.ToBoolean(Cell.Value);
        }

        private void CreatePayroll()
        {
            bool Encontro = false;

            // The loop only checks whether any row is ticked and stops at the first one; with none
            // ticked the method returns silently.
            for (int Fila = 0; Fila < c0ed0b39ae99bd460001f76ae19787e77.Rows.Count; Fila++)
            {
                if (gf.IsTrue(c0ed0b39ae99bd460001f76ae19787e77.Rows[Fila].Cells["Select"].Value))
                {
                    Encontro = true;
                    break;
                }
            }
            if (!Encontro)
                return;

            if (cd518753e32882801afa1c87d107991e6.Text == "")
            {
                gf.pMessage(Messages.ErrorDestinationFolder, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // The period start's year and month are passed to Initialize before GetFile picks the
            // report.
            DateTime DT = gf.IntToDate(dtpPeriodStart.Value);
            c856ef8dcd0b2102b26b479aa10255538.Initialize(DT.Year, DT.Month);
            string sFile = GetFile();
            if (sFile == "")
                return;

            // The batch file is deleted and rewritten on every call, so only the latest run's
            // commands remain.
            string sFileName = Application.StartupPath + "\\PayRollAdmit.bat";
            if (File.Exists(sFileName))
                File.Delete(sFileName);

            StreamWriter SW = new StreamWriter(sFileName, false, Encoding.Default);
            // For a folder such as "D:\Reports", the path root "D:\" becomes "D:", which switches
            // drives so the following cd works.
            SW.WriteLine(Path.GetPathRoot(cd518753e32882801afa1c87d107991e6.Text).Replace("\\", ""));
            SW.WriteLine("cd \"" + cd518753e32882801afa1c87d107991e6.Text + "\"");
            SW.WriteLine("Fr3.exe " + sFile + " /view");
            SW.Close();

            System.Diagnostics.Process.Start(Application.StartupPath + "\\PayRollAdmit.bat");
        }

        private string GetFile()
        {
            // For example, 2018 calls span_2018; any year outside 2017 to 2019 gives "", and
            // CreatePayroll then stops without a message.
            switch (System.Convert.ToInt32(c6bc350dae65c4b61939383403e2c9926.Value))
            {
                case 2017:
                    return span_2017();
                case 2018:
                    return span_2018();
                case 2019:
                    return span_2019();
                default:
                    return "";
            }
        }
    }
}
