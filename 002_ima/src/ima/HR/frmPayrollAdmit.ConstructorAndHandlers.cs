using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The payroll admission form's constructor, the handlers its Designer wires, the line writers and
    /// loaders its export pieces call, and the controls those pieces name.
    /// </summary>
    public partial class frmPayrollAdmit : Repository.frmChildBase
    {
        public frmPayrollAdmit()
        {
            InitializeComponent();
            nudYear.Minimum = 2000;
            nudYear.Maximum = 2100;
            nudYear.Value = DateTime.Today.Year;
            nudYear.Location = new System.Drawing.Point(650, 53);
            nudYear.Size = new System.Drawing.Size(70, 21);
            nudLastDays.Location = new System.Drawing.Point(740, 53);
            nudLastDays.Size = new System.Drawing.Size(60, 21);
            nudHoliDays.Location = new System.Drawing.Point(820, 53);
            nudHoliDays.Size = new System.Drawing.Size(60, 21);
            collapsePanel1.Controls.Add(nudYear);
            collapsePanel1.Controls.Add(nudLastDays);
            collapsePanel1.Controls.Add(nudHoliDays);
            // The employee grid's own selection buttons.
            tsbSelectAll.Image = global::ima.Properties.Resources.check;
            tsbSelectAll.Name = "tsbSelectAll";
            tsbSelectAll.Text = "Tout sélectionner";
            tsbSelectAll.Click += new EventHandler(_tsbSelectAll_Click);
            tsbUnSelect.Image = global::ima.Properties.Resources.Uncheck;
            tsbUnSelect.Name = "tsbUnSelect";
            tsbUnSelect.Text = "Rétablir la sélection";
            tsbUnSelect.Click += new EventHandler(tsbUnSelect_Click);
            poGridMenuEmployeeCol.Items.Add(tsbSelectAll);
            poGridMenuEmployeeCol.Items.Add(tsbUnSelect);
        }

        #region The pieces' controls

        // Each export version names the period pickers, the output path and the grids differently;
        // they are the form's own controls.
        private pSpecialDateTimePicker dtpPeriodStart { get { return dtmPayStart; } }
        private pSpecialDateTimePicker dtpEnd { get { return dtmPayEnd; } }
        private pSpecialDateTimePicker periodFrom { get { return dtmPayStart; } }
        private pSpecialDateTimePicker periodTo { get { return dtmPayEnd; } }
        private pSpecialDateTimePicker fromMonth { get { return dtmPayStart; } }
        private pSpecialDateTimePicker toMonth { get { return dtmPayEnd; } }
        private pSpecialDateTimePicker cndpStartSalary { get { return dtmPayStart; } }
        private pSpecialDateTimePicker cdpFinishSalary { get { return dtmPayEnd; } }
        private pTextBox cd518753e32882801afa1c87d107991e6 { get { return pOuputDir; } }
        private pDBGridViewSpecial_Ima2 c6233a67855493e4dcb227475cdd14f3f { get { return grdemployee; } }
        private pDBGridViewSpecial_Ima2 c0ed0b39ae99bd460001f76ae19787e77 { get { return grdemployee; } }
        private pDBGridViewSpecial_Ima2 dgvPayroll { get { return grdemployee; } }
        private pDBGridViewSpecial_Ima2 cbe5c9404b3c3ada49e6187d50469edcf { get { return grdworkercontract; } }
        private pDBGridViewSpecial_Ima2 cd6a4056707063b58cca82b7dd56c3d57 { get { return grdmilitaryroulement; } }
        private pNumericUpDown c6bc350dae65c4b61939383403e2c9926 { get { return nudYear; } }

        private ToolStripButton tsbSelectAll = new ToolStripButton();
        private ToolStripButton tsbUnSelect = new ToolStripButton();
        /// <summary>The year of the declaration (DoSEK, GetFile).</summary>
        private pNumericUpDown nudYear = new pNumericUpDown();
        /// <summary>Days of the last period and holidays (CreateKRTaxFile).</summary>
        private pNumericUpDown nudLastDays = new pNumericUpDown();
        private pNumericUpDown nudHoliDays = new pNumericUpDown();

        #endregion

        #region State of the exports

        /// <summary>The lines of the file being built; each export version names it its own way.</summary>
        private List<string> mLines = new List<string>();
        private List<string> csv { get { return mLines; } set { mLines = value; } }
        private List<string> mErrorStrings { get { return mLines; } set { mLines = value; } }
        private List<string> outputLines { get { return mLines; } set { mLines = value; } }
        private List<string> taxRecords { get { return mLines; } set { mLines = value; } }
        private List<string> ltHeader { get { return mLines; } set { mLines = value; } }
        private List<string> c64c875048541c16d5665bbe040c75319 { get { return mLines; } set { mLines = value; } }

        private PayrollDeclaration declaration = new PayrollDeclaration();
        private List<SalaryAdmitStruct> SalArr = new List<SalaryAdmitStruct>();
        private SalaryAdmitStruct mAdmitSalary;
        private bool mStatementFlag;
        private bool mSpecialFundFlag;
        private List<CompanyReportData> cCompNumbersNMemData = new List<CompanyReportData>();
        private CompanyReportData curCompanyData;
        private bool reportFlag;
        private bool attachmentRequired;
        private List<StaffInOut> staffList = new List<StaffInOut>();
        private AdmitPeriod c856ef8dcd0b2102b26b479aa10255538 = new AdmitPeriod();
        private AdmitPeriod admitPeriod { get { return c856ef8dcd0b2102b26b479aa10255538; } }
        private AdatszolgaltatasHeader cAdatszolgaltatasHeader = new AdatszolgaltatasHeader();
        /// <summary>The rows the last loader read (getPerson, GetIndStaffData).</summary>
        private DataTable mPersons;
        private DataTable mStaff;

        #endregion

        #region Designer handlers

        private void frmBadgeSystem_Load(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            dtmPayStart.Enabled = true;
            dtmPayEnd.Enabled = true;
            dtmPayStart.Value = gf.DateToInt(new DateTime(today.Year, today.Month, 1));
            dtmPayEnd.Value = gf.DateToInt(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)));
            nudYear.Value = today.Year;
            RefreshAll();
        }

        private void frmBadgeSystem_Activated(object sender, EventArgs e)
        {
            // The output folder may have been removed meanwhile; an unusable one is cleared.
            if (pOuputDir.Text != "" && !Directory.Exists(pOuputDir.Text))
                pOuputDir.Text = "";
        }

        private void ptlbRefresh_Click(object sender, EventArgs e)
        {
            RefreshAll();
        }

        private void pRefreshTimer_Tick(object sender, EventArgs e)
        {
            pRefreshTimer.Enabled = false;
            RefreshAll();
        }

        private void nudTop_ValueChanged(object sender, EventArgs e)
        {
            RestartRefresh();
        }

        private void cbDayOfMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pay day of the month ("FIN" is the month's last day); the period runs from four
            // days before it to five days after it.
            DateTime first = dtmPayStart.Value == -1 ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) : gf.IntToDate(dtmPayStart.Value);
            int day = cbDayOfMonth.Text == "FIN" ? DateTime.DaysInMonth(first.Year, first.Month) : FinFunc.GetObjValInt(cbDayOfMonth.Text, 1);
            DateTime payDay = new DateTime(first.Year, first.Month, Math.Min(day, DateTime.DaysInMonth(first.Year, first.Month)));
            dtmPayStart.Value = gf.DateToInt(payDay.AddDays(-4));
            dtmPayEnd.Value = gf.DateToInt(payDay.AddDays(5));
            RestartRefresh();
        }

        private void pTemplate_TextChanged(object sender, EventArgs e)
        {
            selectTemplateFile.FileName = pTemplate.Text;
        }

        private void btn_Working_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = pOuputDir.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    pOuputDir.Text = dlg.SelectedPath;
            }
        }

        private void btn_Declaring_Click(object sender, EventArgs e)
        {
            CreatePayroll();
        }

        private void ptlbCopy_Click(object sender, EventArgs e)
        {
            DoExport();
        }

        private void ptlbShowParse_Click(object sender, EventArgs e)
        {
            collapsePanel1.Collapsed = !collapsePanel1.Collapsed;
        }

        private void toolStripBtn_printManyDocs_Click(object sender, EventArgs e)
        {
            // One declaration file per ticked row, copied into the output folder when one is set.
            int count = 0;
            foreach (DataGridViewRow row in grdemployee.Rows)
            {
                if (!grdemployee.Columns.Contains("Select") || !gf.IsTrue(row.Cells["Select"].Value))
                    continue;
                string file = exportPayrollNAV(row, FinFunc.GetObjValInt(row.Cells["InnerReportID"].Value, -1));
                if (pOuputDir.Text != "" && Directory.Exists(pOuputDir.Text))
                    File.Copy(file, Path.Combine(pOuputDir.Text, Path.GetFileName(file)), true);
                count++;
            }
            gf.pMessage(count + " déclaration(s) créée(s).", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void toolStripBtn_Update_Click(object sender, EventArgs e)
        {
            ActualizaReporte(1);
        }

        private void grdCompany_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleMark(grdCompanies, "Select", e.RowIndex);
        }

        private void grdemployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _dgvP_CellDoubleClick(sender, e);
        }

        private void grdworkercontract_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dGPayrollAdmit_EmployeeMarkClick(sender, e);
        }

        private void grdmilitaryroulement_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dbgCheckPersonal_CellClick(sender, e);
        }

        private void toolStripSelectAll_Click(object sender, EventArgs e)
        {
            SetMarks(grdCompanies, "Select", true);
        }

        private void toolStripResetSelected_Click(object sender, EventArgs e)
        {
            SetMarks(grdCompanies, "Select", false);
        }

        private void toolStripSelectAllFilter_Click(object sender, EventArgs e)
        {
            cmdAll_Click(sender, e);
        }

        private void toolStripResetSelectedFilter_Click(object sender, EventArgs e)
        {
            cmdNone_Click(sender, e);
        }

        private void toolStripSelectAllMilitaryParam_Click(object sender, EventArgs e)
        {
            pBtnCheckAll_Click(sender, e);
        }

        private void toolResetSelection_Click(object sender, EventArgs e)
        {
            pBtnUncheckAll_Click(sender, e);
        }

        private void calendrierReportPanel1_grdEmployee_pBeforeCellPainting(object sender, int RowIndex, int ColIndex, DataGridViewRow Row)
        {
            // Ticked rows are shown coloured in every grid of the form.
            pDBGridViewSpecial_Ima2 grid = sender as pDBGridViewSpecial_Ima2;
            if (grid == null || Row == null)
                return;
            grid.SpecialBackColor = System.Drawing.Color.White;
            foreach (string col in new string[] { "Select", "BelongsToAdmit", "GC_FLD_SEL" })
                if (grid.Columns.Contains(col) && gf.IsTrue(Row.Cells[col].Value))
                    grid.SpecialBackColor = System.Drawing.Color.Lavender;
        }

        private void RestartRefresh()
        {
            pRefreshTimer.Enabled = false;
            pRefreshTimer.Interval = 500;
            pRefreshTimer.Enabled = true;
        }

        private void RefreshAll()
        {
            TDataSetStruct companies = DBUtils.GetDataSet("SELECT company_id, ComName, ComFinCode, ComTaxId, ComPostcode, ComLocality, FALSE AS `Select` FROM companyinfo ORDER BY ComName");
            if (companies.BasePackage.Result == 0)
                grdCompanies.Setup(companies.dataSet, "company_id", GV.gv.UserData.HeadersMultiline);
            ActualizaReporte(0);
            RecordsLoad(0);
            GetComboPersonal(gf.IntToDate(dtmPayEnd.Value).Year);
        }

        private static void ToggleMark(DataGridView grid, string column, int rowIndex)
        {
            if (rowIndex == -1 || !grid.Columns.Contains(column))
                return;
            DataGridViewCell cell = grid.Rows[rowIndex].Cells[column];
            cell.Value = !Convert.ToBoolean(cell.Value);
        }

        private static void SetMarks(DataGridView grid, string column, bool value)
        {
            if (!grid.Columns.Contains(column))
                return;
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[column].Value = value;
            grid.Invalidate();
        }

        #endregion

        #region Line writers

        /// <summary>
        /// Adds one line to the file being built: the key, the page (sheet) number when it is one of
        /// the repeated pages, the index within the page when it is not the first, and the value.
        /// Amounts are written as whole numbers.
        /// </summary>
        private void AddRecord(string key, object value, int page, int index, bool amount)
        {
            string line = key;
            if (page > 0)
                line += page + ",";
            if (index > 0)
                line += index + ",";
            line += FormatValue(value, amount);
            mLines.Add(line);
        }

        private static string FormatValue(object value, bool amount)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (amount || value is decimal || value is double)
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
                    return amount ? Math.Round(d, 0, MidpointRounding.AwayFromZero).ToString("0", System.Globalization.CultureInfo.InvariantCulture) : d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (value is bool)
                return (bool)value ? "1" : "0";
            return value.ToString();
        }

        private void setRecord(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void fillTableRow(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void AddCell(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void AddStaticLine(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void addStringToArray(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void AddLineFile(string key, object value, int page, int index, bool amount) { AddRecord(key, value, page, index, amount); }
        private void AddKRTaxRecord(string key, object value, int records = -1, int index = 0) { AddRecord(key, value, records, index, false); }
        private void fillTableAmount(string key, decimal value, int page, int index) { AddRecord(key, value, page, index, true); }
        private void AddAmountCell(string key, decimal value, int page, int index) { AddRecord(key, value, page, index, true); }

        /// <summary>A line with no value; counters are appended to some of these once the file is complete.</summary>
        private void addLine(string text) { mLines.Add(text); }
        private void fillSalaryRow(string text) { mLines.Add(text); }
        private void AddHeaderLine(string text) { mLines.Add(text); }
        private void AddKRRecordLine(string text) { mLines.Add(text); }
        private void AddEmptyLine(string text) { mLines.Add(text); }
        private void addLineToArray(string text) { mLines.Add(text); }

        /// <summary>An absence or service-period code as the file takes it: trimmed text.</summary>
        private string formatCode(object code) { return code == null ? "" : code.ToString().Trim(); }
        private string FormatCode(object code) { return formatCode(code); }

        /// <summary>A date (yyyymmdd integer) as the file takes it; -1 (no date) gives an empty text.</summary>
        private string formatDate(int date) { return date <= 0 ? "" : date.ToString("00000000"); }
        private string FormatDate(int date) { return formatDate(date); }

        #endregion

        #region Loaders

        /// <summary>The company of the declaration (companyinfo), the data set each export reads first.</summary>
        private TDataSetStruct LoadCompanyInfo()
        {
            return DBUtils.GetDataSet("SELECT * FROM companyinfo ORDER BY company_id LIMIT 1");
        }

        private TDataSetStruct getWageSlip() { return LoadCompanyInfo(); }
        private TDataSetStruct loadDataTable() { return LoadCompanyInfo(); }
        private TDataSetStruct GetCompanyNPSData() { return LoadCompanyInfo(); }
        private TDataSetStruct Company() { return LoadCompanyInfo(); }

        /// <summary>The employee's address (payroll_admit_employee) of the first ticked row; the KR export falls back to the company address without it.</summary>
        private TDataSetStruct GetCompanyData()
        {
            int employeeId = -1;
            foreach (DataGridViewRow row in grdemployee.Rows)
                if (grdemployee.Columns.Contains("Select") && gf.IsTrue(row.Cells["Select"].Value) && grdemployee.Columns.Contains("EmployeeID"))
                {
                    employeeId = FinFunc.GetObjValInt(row.Cells["EmployeeID"].Value, -1);
                    break;
                }
            return DBUtils.GetDataSet(
                "SELECT PostCode, Locality, Street, PublicDomain, HouseNo, Building, Staircase, FloorNo, DoorNo FROM payroll_admit_employee WHERE EmployeeID = @id",
                new MySqlParameter[] { new MySqlParameter("@id", employeeId) });
        }

        /// <summary>The staff details of the 1041 declaration (payroll_admit_staff), kept for StaffDetailsRow.</summary>
        private TDataSetStruct GetIndStaffData()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM payroll_admit_staff");
            mStaff = ds.BasePackage.Result == 0 ? ds.dataSet.Tables[0] : null;
            return ds;
        }

        /// <summary>The staff row of a document (GC_FLD_DOCENTRYIMA), or null.</summary>
        private DataRow StaffDetailsRow(int docEntry)
        {
            if (mStaff == null)
                return null;
            foreach (DataRow row in mStaff.Rows)
                if (FinFunc.GetObjValInt(row["GC_FLD_DOCENTRYIMA"], -1) == docEntry)
                    return row;
            return null;
        }

        /// <summary>The persons of the NAP file (payroll_admit_person), kept for getDataSetFromArray.</summary>
        private TDataSetStruct getPerson()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM payroll_admit_person ORDER BY _order");
            mPersons = ds.BasePackage.Result == 0 ? ds.dataSet.Tables[0] : null;
            return ds;
        }

        /// <summary>The person row with the given order number, or null.</summary>
        private DataRow getDataSetFromArray(int order)
        {
            if (mPersons == null)
                return null;
            foreach (DataRow row in mPersons.Rows)
                if (FinFunc.GetObjValInt(row["_order"], -1) == order)
                    return row;
            return null;
        }

        /// <summary>Loads the salary data of each listed employee (as FillStaffInOut does for the staff).</summary>
        private void fLoadAdmitSalaryObjInfo(string[] info, int patientId, int version)
        {
            SalArr.Clear();
            for (int i = 0; i < info.Length; i++)
            {
                SalaryAdmitStruct salary = new SalaryAdmitStruct();
                salary.Load(FinFunc.GetObjValInt(info[i], -1), patientId, version);
                SalArr.Add(salary);
            }
        }

        /// <summary>Loads the report data of each listed company number (as FillStaffInOut does for the staff).</summary>
        private void FillCompanyNumbersDataSet(string[] numbers, int first, int second)
        {
            cCompNumbersNMemData.Clear();
            for (int i = 0; i < numbers.Length; i++)
            {
                CompanyReportData data = new CompanyReportData();
                data.Load(FinFunc.GetObjValInt(numbers[i], -1), first, second);
                cCompNumbersNMemData.Add(data);
            }
        }

        /// <summary>One salary record with its period clamped to the form's period (as GetStaff does).</summary>
        private void getSalaryRowInfo(int index, out int fromDate, out int toDate, out int rowIndex, out SalaryAdmitStruct salary, out string mark)
        {
            rowIndex = index + 1;
            salary = SalArr[index];
            fromDate = salary.StartSalary > cndpStartSalary.Value ? salary.StartSalary : cndpStartSalary.Value;
            toDate = (salary.FinishSalary < cdpFinishSalary.Value && salary.FinishSalary != -1) ? salary.FinishSalary : cdpFinishSalary.Value;
            mark = Strings.Get(52056);
            if (salary.SalaryInfo.Employment != null && salary.SalaryInfo.Employment.IsSpecial)
                mark = Strings.Get(1582929);
        }

        /// <summary>One company's report data with its period clamped to the form's period (as GetStaff does).</summary>
        private void GetCompanyEntry(int index, out int fromPeriod, out int toPeriod, out int page, out CompanyReportData companyData, out string fileKind)
        {
            page = index + 1;
            companyData = cCompNumbersNMemData[index];
            fromPeriod = companyData.StartMonth > fromMonth.Value ? companyData.StartMonth : fromMonth.Value;
            toPeriod = (companyData.EndMonth < toMonth.Value && companyData.EndMonth != -1) ? companyData.EndMonth : toMonth.Value;
            fileKind = StringTable.Get(52056);
            if (companyData.Details.TaxFile != null && companyData.Details.TaxFile.IsJoint)
                fileKind = StringTable.Get(1582929);
        }

        /// <summary>A total of the salary records under a column name (their Totals).</summary>
        private decimal getDataValue(string name)
        {
            decimal sum = 0m;
            foreach (SalaryAdmitStruct salary in SalArr)
            {
                decimal value;
                if (salary.Totals.TryGetValue(name, out value))
                    sum += value;
            }
            return sum;
        }

        /// <summary>A total of the companies' report data under a column name (their Totals).</summary>
        private decimal GetTotal(string name)
        {
            decimal sum = 0m;
            foreach (CompanyReportData data in cCompNumbersNMemData)
            {
                decimal value;
                if (data.Totals.TryGetValue(name, out value))
                    sum += value;
            }
            return sum;
        }

        #endregion

        #region Year versions and holders of the exports

        /// <summary>The declaration file of a row for the year's layout (DoSEK): the declaration of the row's report.</summary>
        private string DoSEK2016(DataGridViewRow row) { return exportPayrollNAV(row, FinFunc.GetObjValInt(row.Cells["InnerReportID"].Value, -1)); }
        private string DoSEK2017(DataGridViewRow row) { return exportPayrollNAV(row, FinFunc.GetObjValInt(row.Cells["InnerReportID"].Value, -1)); }
        private string DoSEK2018(DataGridViewRow row) { return exportPayrollNAV(row, FinFunc.GetObjValInt(row.Cells["InnerReportID"].Value, -1)); }
        private string DoSEK2019(DataGridViewRow row) { return exportPayrollNAV(row, FinFunc.GetObjValInt(row.Cells["InnerReportID"].Value, -1)); }

        /// <summary>The admission file for the year's layout (GetFile): the 2012 layout of ADMIT.TXT.</summary>
        private string span_2017() { return AdmitFile2012(); }
        private string span_2018() { return AdmitFile2012(); }
        private string span_2019() { return AdmitFile2012(); }

        /// <summary>The columns of a deposit row in the admission grid (filmPayrollAdmit_Deposit), by name.</summary>
        private enum DepositCols
        {
            DEPOSIT_INFO,
            PatientID,
            DepositPatVer,
            Admit,
            EmpCount2,
            Amount,
            DepositPay,
            DepositPayType
        }

        /// <summary>The code of a simplified work relation in the admission file: the relation type's number.</summary>
        private static string WorkRelTypeEquivalency(SysEnums.seSimpleWorkRelType type)
        {
            return ((int)type).ToString();
        }

        /// <summary>The admission list of the period (payroll_admit): {0}/{1} the period, {2} the employee name expression, {3} the main database.</summary>
        private static class sInit
        {
            public const string RowEmployeesAcmited =
                "SELECT P.*, {2}, FALSE AS `Select` FROM {3}.payroll_admit P " +
                "WHERE (P.DateFrom = -1 OR P.DateFrom <= {1}) AND (P.DateTo = -1 OR P.DateTo >= {0}) ORDER BY P.GB1";
        }

        /// <summary>The NAP export's queries and messages.</summary>
        private static class Global
        {
            public static readonly Dictionary<string, string> cJavaModSP = new Dictionary<string, string>
            {
                // {0}: the person, {1}: the order number: the skills record of that person.
                { "sp_skills_info_for_admit", "SELECT * FROM payroll_admit_person WHERE id = {0} AND _order = {1}" },
                // {0}: the main database, {1}: the person: the person's addresses.
                { "sp_managerial_get_address", "SELECT * FROM {0}.payroll_admit_person_address WHERE person_id = {1}" },
            };
            public const string msg47 = "Няма въведени данни";
            public const string msg48 = "Данни за лицето";
            public const string msg49 = "Грешка при експорта на данните за НАП.";
        }


        /// <summary>The payroll companies (CreateMemFileForCustomer reads the company type of the first).</summary>
        private static class Globals
        {
            public static TDataSetStruct Companies
            {
                get { return DBUtils.GetDataSet("SELECT * FROM companyinfo ORDER BY company_id"); }
            }
        }

        #endregion
    }
}
