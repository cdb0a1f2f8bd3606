using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;
using ima.UserControls;
using static Utils.pLanguageClass;

namespace ima.HR
{
    public partial class dlgPayroll : Repository.dlgLeftMenuBase
    {
        // The pieces of this dialog name one thing under several names (the presence calendar, its
        // summary grid, the pages, the uploaded files, the employee): each stands once in dlgPayroll.cs
        // or the Designer piece, and its other names point at it.
        private ucPayrollPresenceDay ucPresenceDay => ucPayrollPresenceDay1;
        private ucPayrollPresenceDay ca55dcc78ff618c7c5c3ee56767647d03 => ucPayrollPresenceDay1;
        private pDBGridViewSpecial_Ima2 ucPayrollPresenceSummary => dgvCountSummaries;
        private pTabControl mainTabControl => pTabControl1;
        private ucUploadedFiles c5766fc494374539292001cb93daca670 => ucUploadedFiles1;
        /// <summary>The employee whose presences are loaded.</summary>
        private int PresenceData => EmployeeID;
        private int c7a267730f08d29d9e3cdfd5d7ed133a8 => EmployeeID;

        /// <summary>The payroll's figures that its additional incomes are computed with.</summary>
        private cPayroll cmbTypeOfAdditionalIncome => new cPayroll { fWorkDayLenH = PayrollUtils.Globals.WorkDayHours, pm_base = dbr.CurrentBaseSalary };

        /// <summary>The presence summary of the month, by presence type (LoadPresenceTypes).</summary>
        private TDataSetStruct dbTables = new TDataSetStruct();
        /// <summary>The payroll is closed (its results page is shown).</summary>
        private bool PayrollClosed = false;
        private decimal TotalGross = 0, TotalNet = 0, TotalContributions = 0, TotalTax = 0;
        /// <summary>The totals that closing the payroll stores.</summary>
        private Calculation.PayrollTotals PayrollSummary => new Calculation.PayrollTotals { Gross = TotalGross, Net = TotalNet, Contributions = TotalContributions, Tax = TotalTax };
        /// <summary>The payroll is posted (locked); the value before the post is handed to SetPayrollState.</summary>
        private bool c43e7157a314e3b3ed550aab769b075e6 = false;
        /// <summary>Set once the payroll has been posted in this dialog.</summary>
        private bool payrollPosted = false;

        /// <summary>Loads the month's presence summary of the employee, one row per presence type.</summary>
        private void LoadPresenceTypes()
        {
            dbTables = DBUtils.GetDataSet(string.Format(
                "SELECT t.PresenceTypeID AS PresenceType, t.PresenceCode, COUNT(p.id) AS PresenceDays, 0 AS PlusMinus, 0 AS AllDaysAfterCount, " +
                "COUNT(p.id) * {3} AS SumHoursWorked, 0 AS MinHoursInDay " +
                "FROM presencetypes t LEFT JOIN presence p ON p.id_type = t.PresenceTypeID AND p.id_employee = {0} AND p.date >= {1} AND p.date < {2} " +
                "WHERE t.DELETED = 0 GROUP BY t.PresenceTypeID, t.PresenceCode ORDER BY t.dispord",
                EmployeeID, YearOfPayroll * 10000 + MonthOfPayroll * 100 + 1, gf.DateToInt(new DateTime(YearOfPayroll, MonthOfPayroll, 1).AddMonths(1)),
                ((int)PayrollUtils.Globals.WorkDayHours).ToString()));
            if (dbTables.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("dlgPayroll.LoadPresenceTypes: " + dbTables.BasePackage.LogMessage);
        }

        /// <summary>Shows the lines of the last calculation; locates the line of the given row (-1: the first).</summary>
        private void ShowCalculation(int recID)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(PayrollUtils.Globals.CalculatedLines.Copy());
            dgvCalc.DataSource = ds.Tables[0];
            if (recID > -1 && recID < dgvCalc.Rows.Count) dgvCalc.CurrentCell = dgvCalc.Rows[recID].Cells[0];
        }

        /// <summary>Translates the texts of the control (and the given grid's column titles) before a report reads them.</summary>
        private void LoadLanguageToGridView(Control control, DataGridView grid)
        {
            if (control != null) control.Text = lngMain.TranslateOneValue(control.Text);
            if (grid != null)
                foreach (DataGridViewColumn column in grid.Columns) column.HeaderText = lngMain.TranslateOneValue(column.HeaderText);
        }

        /// <summary>A payroll is posted only with a calculated base pay.</summary>
        private bool OnBeforeSave()
        {
            if (RecID == -1 || FinFunc.GetObjValDecimal(eBasesalaryTimetablePeriod.Text, -1, false) < 0)
            {
                gf.pMessage("The payroll has no base pay to post.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>A posted (locked) payroll can no longer be edited.</summary>
        private void PageLockChanged(bool locked)
        {
            EnableEditing(!locked);
        }

        /// <summary>The buttons follow the payroll's state: nothing is saved, recalculated or posted once it is posted.</summary>
        private void SetButtons()
        {
            bool open = !c43e7157a314e3b3ed550aab769b075e6 && !fReadOnly;
            btnSavePayroll.Enabled = btnRecalc.Enabled = btnOK.Enabled = open;
            btnReportPayroll.Enabled = !fReadOnly;
        }

        /// <summary>Switches the editing of the payroll's data and presences on or off.</summary>
        private void EnableEditing(bool enable)
        {
            pnlTopC1.Enabled = pnlpnlTopAAAD1.Enabled = enable;
            eBasesalaryTimetablePeriod.Enabled = enable;
            ucPayrollPresenceDay1.Enabled = enable;
            txtNotes.Enabled = cbxWorkInProcess.Enabled = cbxTransferedFromMonth.Enabled = enable;
            btnAddAdditionalTimer.Enabled = btnAddDelegation.Enabled = enable;
        }
    }
}
