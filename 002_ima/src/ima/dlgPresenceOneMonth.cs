/*
 * Shows and edits one employee's presence for a single month: a day-by-day presence control on the
 * left and a read-only grid on the right listing presence records with per-type day counts. Setup
 * must be called before the form is shown. It stores the employee, year and month, loads the grid
 * data, creates the month's records when none exist, and primes the day control. The three filter
 * check boxes, the day control's DaysChanged event and the toolbar actions all lead back to
 * re-querying or recounting through GetPresenceTypesData and RefreshGrid. OK saves the day
 * control's data in one database transaction and closes the form only when that succeeds.
 */
namespace ima
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Repository;
    using pComponents;
    using Utils;
    using Utils.Definitions;
    using DatabaseUtils;

    /// <summary>
    /// Dialog built on dlgBase that reuses the inherited OK button, bottom panel and grid menu
    /// image list, and adds its own toolbar, grid, check boxes and presence control in
    /// InitializeComponent_bl.
    /// </summary>
    public class dlgPresenceOneMonth : dlgBase
    {
        /// <summary>
        /// Year, month and employee id stay at -1 until Setup stores the real values; every query
        /// and every call into the presence control reads them.
        /// </summary>
        int fYear = -1;
        int fMonth = -1;
        int fEmplID = -1;
        private IContainer components;
        /// <summary>
        /// Result of the last presence query, shared by GetPresenceTypesData, RefreshGrid,
        /// CountDaysPerType and the presence control. It is null until GetPresenceTypesData first
        /// runs, so RefreshGrid must not be called before Setup.
        /// </summary>
        TDataSetStruct fPresenceTypes;
        private pLabel pLabel1;
        private ima.UserControls.ucPayrollPresenceDay pucPresence;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima1;
        private pCheckBox chbEmplEntered;
        private pToolStrip pToolStrip1;
        private ToolStripButton tsbAddEmployee;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbSetAllMonthAndOneType;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSetAllMonthWorkingDaysAsEmptyDays;
        private pCheckBox chbOnlyNonEmptyDaysPresence;
        private pCheckBox chbHasActivePresence;

        /// <summary>
        /// The language is assigned after InitializeComponent_bl because the designer code sets the
        /// grid's Language to null; reversing the order would leave the grid untranslated.
        /// </summary>
        public dlgPresenceOneMonth()
        {
            InitializeComponent_bl();
            pDBGridViewSpecial_Ima1.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip1);
        }

        /// <summary>
        /// Returns 0 on success and -1 after logging any exception. The grid query runs first, then
        /// the month rows are created if missing, and only then is the presence control set up and
        /// loaded. The control is given presence types before its own Setup call.
        /// </summary>
        public int Setup(string EmplName, int EmplID, int Year, int Month)
        {
            try
            {
                pLabel1.Text = EmplName;
                fEmplID = EmplID;

                fYear = Year;
                fMonth = Month;

                GetPresenceTypesData();

                // No presence rows for this employee and month means the month was never filled,
                // so it is created before the presence control tries to load it. The boolean
                // result is not checked.
                if (Presence.GetPresence(fEmplID, Year, fMonth).dataSet.Tables[0].Rows.Count == 0)
                {
                    // nema upisan mjesec, potrebno ga je nadodati -> obicna procedura s ovim parametrima
                    bool a1 = Presence.FillOneMonth(EmplID, this.fYear, this.fMonth, -1, -1, false, "", true);
                }

                // The control must know the year, month and employee before it can load holidays
                // and day data, so Setup comes first. GetFeastdays and GetData then load, and
                // SetFeastDays applies the loaded holidays to the days.
                this.pucPresence.Setup(fYear, fMonth, fEmplID, -1, -1);

                this.pucPresence.GetFeastdays();
                this.pucPresence.GetData(fEmplID);
                this.pucPresence.SetFeastDays();

                // -1 tells RefreshGrid not to relocate any row, because nothing is selected on
                // first load.
                RefreshGrid(-1);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgPresenceOneMonth->Setup(" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Opens the add-presence dialog in insert mode for this employee and reloads the day
        /// control only if it returns OK. The button that raises this handler is hidden by the
        /// designer settings.
        /// </summary>
        private void tsbAddEmployee_Click(object sender, EventArgs e)
        {
            dlgPresenceAddForAllEmployees hPresence;
            hPresence = new dlgPresenceAddForAllEmployees();

            hPresence.InsertData = true;
            hPresence.EmplID = fEmplID;
            DialogResult hRes = hPresence.ShowDialog();

            if (hPresence.DialogResult == DialogResult.OK)
            {
                pucPresence.GetData(fEmplID);
            }
            hPresence.Dispose();
        }

        /// <summary>
        /// Rebuilds fPresenceTypes from the database according to the three check boxes, optionally
        /// appends a synthetic entry row, and hands the dataset to the presence control. It is
        /// called from Setup and whenever a filter check box changes.
        /// </summary>
        private void GetPresenceTypesData()
        {
            string hCondActive = "";
            string hOnlyNotEmptyDaysStr;
            DataRow NewRow;


            // With "show entry date" unchecked, records dated after today are excluded. With it
            // checked, future-dated records are kept as well.
            bool a3 = chbEmplEntered.Checked;
            if (!a3) hCondActive = $" and (date(pr.date1) <= date(now()))";

            hOnlyNotEmptyDaysStr = "";

            // When both "only presence days" and "active presence" are checked, no HAVING filter
            // is added. The branches below add a filter only when exactly one of the two is
            // checked, and none when both are unchecked.
            bool a4 = chbOnlyNonEmptyDaysPresence.Checked && chbHasActivePresence.Checked;
            if (!a4)
            {
                bool a6 = !chbHasActivePresence.Checked;
                // Only "active presence" is checked. A day group survives only if at least one
                // joined row belongs to an employee active today who is not closed and whose
                // record lies before the current month or year. DATE_SUB of today by DAY(today)
                // days is the last day of the previous month; on the 15th, subtracting 15 days
                // lands on that last day.
                if (!a6) hOnlyNotEmptyDaysStr = $@" having 
              sum(case 
                when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or  b.EmployeeClose = 0 ) and DAY(pr.Date1) <= DAY(DATE_SUB(date(now()), INTERVAL DAY(date(now())) DAY)) and MONTH(pr.Date1) = MONTH(DATE_SUB(date(now()), INTERVAL DAY(date(now())) DAY)) then 1
                when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or b.EmployeeClose = 0) and YEAR(pr.Date1) < YEAR(now()) then 1
                when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or b.EmployeeClose = 0)  and MONTH(pr.Date1) < MONTH(now()) then 1
                else 0
                end)>0";
                else
                {
                    // Only "only presence days" is checked. This uses the same active-employee
                    // test plus one extra case: a matching presence event row also counts, so such
                    // days are kept even without an active employee.
                    bool a7 = !chbOnlyNonEmptyDaysPresence.Checked;
                    if (!a7) hOnlyNotEmptyDaysStr = $@" having 
                sum(case 
                when COALESCE(ep.Id,0)>0 then 1 
                when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or b.EmployeeClose = 0 ) and DAY(pr.Date1) <= DAY(DATE_SUB(date(now()), INTERVAL DAY(date(now())) DAY)) and MONTH(pr.Date1) = MONTH(DATE_SUB(date(now()), INTERVAL DAY(date(now())) DAY)) then 1
                    when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or b.EmployeeClose = 0) and YEAR(pr.Date1) < YEAR(now()) then 1
                    when COALESCE(b.Id,0)>0 and (b.EmployeeClose is null or b.EmployeeClose = 0)  and MONTH(pr.Date1) < MONTH(now()) then 1
                    else 0
                end)>0";
                }
            }

            // Returns one row per presence record of this employee for the whole year fYear, not
            // only fMonth, ordered by day. The session limit for group_concat is raised before the
            // SELECT and restored to the global value afterwards, so long shift lists are not
            // truncated and later queries on the connection are unaffected. PrcCount starts at 0
            // and is filled later by CountDaysPerType. Tag copies PresenceTypeId and becomes the
            // grid's key column.
            fPresenceTypes = DBUtils.GetDataSet($@"set session group_concat_max_len = 200000; SELECT 
      pr.Id, 
      count(*) as ImaWorkShiftDate,
      pr.Year, 
      pr.Month, 
      pr.Day, 
      pr.Date1,
      pr.PresenceTypeId,
      pt.Name, 
      pt.Code,
      pt.Name as PrcDescription,
      pr.PresenceTypeId as Tag,
      0 as PrcCount,
      pr.Deleted,
      group_concat(case when pw.workingtimeFrom is not null then concat(left(pw.workingtimeFrom,5),' - ',left(pw.workingtimeTo,5)) else '' end separator '; ') as ImaWorkShiftDates,
      min(case when b.Id is not null then 1 else 2 end) as ImaEmployeeStatus,
      min(case when DATE2 = date(now()) then 2 else b.WorkDescriptor end) as ImaEmployeeWds
FROM      {GV.gv.IMA_MainDBName}.PayrollPresenceDays pr 
LEFT JOIN {GV.gv.IMA_MainDBName}.PayrollPresenceTimes pw 
               on pw.EmployeeId=pr.EmployeeId  
              and year(pw.Date1) = pr.Year
              and month(pw.Date1) = pr.Month
              and day(pw.Date1) = pr.Day
LEFT JOIN {GV.gv.IMA_MainDBName}.PayrollPresenceTypes pt  on pt.Id=pr.PresenceTypeId 
LEFT JOIN {GV.gv.IMA_MainDBName}.employee b on b.Id = pr.EmployeeId and date(now()) >= b.EntryDate  and date(now()) <= COALESCE(b.DateClose,DATE_ADD(NOW(), INTERVAL 10 YEAR))
LEFT JOIN ima.PresenceEventType ep on ep.EmployeeId=pr.EmployeeId and year(ep.Date1 ) = pr.Year and year(Date2) = pr.Year and pr.Month >= month(ep.Date1) and pr.Month  <= month(Date2)
WHERE coalesce(pr.Deleted, 0)= 0 and pr.Year ={fYear} and pr.EmployeeId = {fEmplID} {hCondActive}
GROUP BY pr.Id, pr.Year, pr.Month, pr.Day, pr.Date1, pr.PresenceTypeId, pt.Name, pt.Code,pr.Deleted 
{hOnlyNotEmptyDaysStr}
order by pr.Day;
set session group_concat_max_len = @@global.group_concat_max_len;");


            // On a failed query the error is logged and the presence control is not given new
            // types. fPresenceTypes still holds the failed result, so RefreshGrid skips its grid
            // setup.
            if (fPresenceTypes.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgPresenceOneMonth->GetData: " + fPresenceTypes.BasePackage.LogMessage);
                return;
            }

            // With "only presence days" checked, a row that is not read from the database is
            // appended. Its Tag of -2 makes it paint orange-red and keeps it out of double-click
            // editing, and its null Id marks it as having no stored record.
            if (chbOnlyNonEmptyDaysPresence.Checked)
            {
                NewRow = fPresenceTypes.dataSet.Tables[0].NewRow();
                NewRow["PrcDescription"] = @"  " + pLanguageClass.lngMain.TranslateOneValue("Ulazak u radni odnos");
                NewRow["Tag"] = -2;
                NewRow["Id"] = DBNull.Value;
                NewRow["Name"] = $"{pLanguageClass.lngMain.TranslateOneValue("Ulazak u radni odnos")}";
                fPresenceTypes.dataSet.Tables[0].Rows.Add(NewRow);
            }
            pucPresence.GetPresenceTypes(fPresenceTypes.dataSet);
        }

        /// <summary>
        /// Recounts the days per type, then rebinds the grid keyed on Tag. Passing a Tag value
        /// reselects that row after rebinding, while -1 leaves the default selection. The
        /// PrcDescription column is set to fill the remaining width.
        /// </summary>
        private void RefreshGrid(int LocateID)
        {
            // This runs before the Result check below and iterates fPresenceTypes, so it depends
            // on the query having produced a dataset.
            CountDaysPerType();

            if (fPresenceTypes.BasePackage.Result == 0)
            {
                pDBGridViewSpecial_Ima1.Setup(fPresenceTypes.dataSet, "Tag", GV.gv.UserData.HeadersMultiline);
                if (LocateID != -1)
                    pDBGridViewSpecial_Ima1.Locate("Tag", LocateID);
                pDBGridViewSpecial_Ima1.Columns["PrcDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            }
        }

        /// <summary>
        /// Applies one presence type, the selected row's Tag, to the whole month under the rules
        /// chosen in dlgSetPresTypeRules. The toolbar button tsbSetAllMonthAndOneType is wired to
        /// this handler as well. A negative current id, such as the synthetic -2 row, returns
        /// before the rules dialog opens.
        /// </summary>
        private void pDBGridViewSpecial_Ima1_DoubleClick(object sender, EventArgs e)
        {
            dlgSetPresTypeRules hRules;
            if (this.pDBGridViewSpecial_Ima1.CurrentID < 0) return;

            hRules = new dlgSetPresTypeRules();
            hRules.ShowDialog();
            if (hRules.DialogResult == DialogResult.OK)
            {
                // The three rule check boxes decide whether empty days, holidays and weekends are
                // included. Afterwards the grid is refreshed and the same type row is selected
                // again.
                pucPresence.SetAllMonthAsOneTypeDay(pDBGridViewSpecial_Ima1.CurrentID, hRules.chbNoEmptyDays.Checked, hRules.chbFeast.Checked, hRules.chbWeekends.Checked);
                RefreshGrid(pDBGridViewSpecial_Ima1.CurrentID);
            }
            hRules.Dispose();
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three filter check boxes. It re-queries with the
        /// new filter state and then tries to reselect the previously selected Tag. The designer
        /// attaches this handler only after the boxes are set to checked, so building the form does
        /// not run the query while the year and employee are still -1.
        /// </summary>
        private void chbPresenceCalc_Checked(object sender, EventArgs e)
        {
            GetPresenceTypesData();
            RefreshGrid(pDBGridViewSpecial_Ima1.CurrentID);
        }

        /// <summary>
        /// Leaves the form open when saving fails. Setting DialogResult on a modal form closes it
        /// with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!SaveData()) return;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wraps the presence control's save in one transaction. Any exception rolls back, is
        /// logged, shows a warning and returns false. True is returned once Commit has been called,
        /// and the commit result is not inspected.
        /// </summary>
        private bool SaveData()
        {
            TBaseStruct Result;

            try
            {
                DBUtils.BeginTransaction();

                pucPresence.SaveData(false, true);
                Result = DBUtils.Commit("dlgPresenceOneMonth->SaveData");
                return true;
            }
            catch (Exception e)
            {
                TBaseStruct ResultRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPresenceOneMonth->SaveData: " + e.Message);
                DialogResult hResMessage = gf.pMessage("pMonthPresenceCalcDays_Save_Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
        }

        /// <summary>
        /// Raised by the tsbSetAllMonthWorkingDaysAsEmptyDays button. It reuses the rules dialog
        /// with "no empty days" forced on and locked, then passes -1 as the type to
        /// SetAllMonthAsOneTypeDay instead of a grid selection.
        /// </summary>
        private void tsbAddAnyPresence_Click(object sender, EventArgs e)
        {
            dlgSetPresTypeRules hRules;

            hRules = new dlgSetPresTypeRules();
            hRules.chbNoEmptyDays.Checked = true;
            hRules.chbNoEmptyDays.Enabled = false;
            DialogResult hRes = hRules.ShowDialog();

            if (hRules.DialogResult == DialogResult.OK)
            {
                pucPresence.SetAllMonthAsOneTypeDay(-1, hRules.chbNoEmptyDays.Checked, hRules.chbFeast.Checked, hRules.chbWeekends.Checked);
                RefreshGrid(pDBGridViewSpecial_Ima1.CurrentID);
            }
            hRules.Dispose();
        }

        /// <summary>
        /// Writes into each grid row's PrcCount the number of days in the presence control whose
        /// type matches that row's Tag. The synthetic entry row is asked with Tag -2.
        /// </summary>
        private void CountDaysPerType()
        {
            foreach (DataRow NewRow in fPresenceTypes.dataSet.Tables[0].Rows)
            {
                NewRow["PrcCount"] = pucPresence.GetNrOfDaysOfOneType(NewRow["Tag"]);
            }
        }

        /// <summary>
        /// Any day edit in the presence control refreshes the per-type counts while keeping the
        /// current grid selection.
        /// </summary>
        private void pucPresence_DaysChanged(object Sender)
        {
            RefreshGrid(pDBGridViewSpecial_Ima1.CurrentID);
        }

        /// <summary>
        /// The grid has a single SpecialTextColor, so it is reset to black for every painted row
        /// before the tests. The status test runs last and wins: a row with ImaEmployeeStatus 1,
        /// meaning an employee active today matched in the query, paints green even if its Tag is
        /// -2.
        /// </summary>
        private void pDBGridViewSpecial_Ima1_pBeforeCellPainting(object Sender, int inCol, int inRow, DataGridViewRow iRowData)
        {
            pDBGridViewSpecial_Ima1.SpecialTextColor = Color.Black;
            if (FinFunc.GetObjValInt(iRowData.Cells["Tag"].Value, -1) == -2)
            {
                pDBGridViewSpecial_Ima1.SpecialTextColor = Color.OrangeRed;
            }
            if (FinFunc.GetObjValInt(iRowData.Cells["ImaEmployeeStatus"].Value, -1) == 1)
            {
                pDBGridViewSpecial_Ima1.SpecialTextColor = Color.MediumSeaGreen;
            }

        }

        private void dlgPresenceOneMonth_Load(object sender, EventArgs e)
        {
            // Gives keyboard focus to the presence control when the form opens. The returned flag
            // is not used.
            bool a1 = pucPresence.Focus();
        }


        /// <summary>
        /// Standard disposal of the designer component container, followed by the base dialog's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent_bl()
        {
            // Builds and lays out every control. The grid's hidden field list and the grid menu
            // images come from the form's resource file. Event handlers are attached here, and the
            // filter check boxes are set to checked before their handlers are attached.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPresenceOneMonth));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            this.pLabel1 = new pLabel();
            this.pucPresence = new ima.UserControls.ucPayrollPresenceDay();
            this.pDBGridViewSpecial_Ima1 = new pDBGridViewSpecial_Ima2();
            this.chbEmplEntered = new pCheckBox();
            this.pToolStrip1 = new pToolStrip();
            this.tsbAddEmployee = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbSetAllMonthAndOneType = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbSetAllMonthWorkingDaysAsEmptyDays = new ToolStripButton();
            this.chbOnlyNonEmptyDaysPresence = new pCheckBox();
            this.chbHasActivePresence = new pCheckBox();
            // Layout is suspended on the inherited panels, the grid, the toolbar and the form
            // while properties are set, and resumed in the same set at the end, so one layout pass
            // happens instead of one per property.
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 527);
            pPanel1.Size = new System.Drawing.Size(766, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(566, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // Key names are assigned by index, so each name applies to the image at that position
            // in the resource stream.
            imlGridMenu.Images.SetKeyName(0, "Table_Add_16x16.ico");
            imlGridMenu.Images.SetKeyName(1, "Table_Edit_16x16.ico");
            imlGridMenu.Images.SetKeyName(2, "Table_Delete_16x16.ico");
            imlGridMenu.Images.SetKeyName(3, "ExportXLS_16x16.png");
            imlGridMenu.Images.SetKeyName(4, "ExportDBF_16x16.png");
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 39);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(291, 18);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            //
            // pucPresence
            //
            this.pucPresence.Location = new System.Drawing.Point(12, 60);
            this.pucPresence.Name = "pucPresence";
            this.pucPresence.Size = new System.Drawing.Size(291, 368);
            this.pucPresence.TabIndex = 75;
            // Lets day edits in the control trigger a recount in the grid through
            // pucPresence_DaysChanged.
            this.pucPresence.DaysChanged += pucPresence_DaysChanged;
            // 
            // pDBGridViewSpecial_Ima1
            // 
            this.pDBGridViewSpecial_Ima1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToResizeColumns = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToResizeRows = false;
            this.pDBGridViewSpecial_Ima1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pDBGridViewSpecial_Ima1.BackgroundColor = System.Drawing.Color.White;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersHeight = 18;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.DefaultCellStyle = dataGridViewCellStyle;
            this.pDBGridViewSpecial_Ima1.DisplayBlobRectangle = false;
            this.pDBGridViewSpecial_Ima1.GridColor = System.Drawing.Color.Gainsboro;
            this.pDBGridViewSpecial_Ima1.GridSettings = grsWhiteWhite;
            // Columns listed in the resource string collection are hidden because
            // HideFieldsSetAsHidden is true.
            this.pDBGridViewSpecial_Ima1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima1.HiddenFields")));
            this.pDBGridViewSpecial_Ima1.HideFieldsSetAsHidden = true;
            // The null here is replaced by the language object in the constructor after this
            // method returns.
            this.pDBGridViewSpecial_Ima1.Language = null;
            this.pDBGridViewSpecial_Ima1.Location = new System.Drawing.Point(324, 36);
            this.pDBGridViewSpecial_Ima1.MenuImageList = null;
            this.pDBGridViewSpecial_Ima1.MultiSelect = false;
            this.pDBGridViewSpecial_Ima1.Name = "pDBGridViewSpecial_Ima1";
            this.pDBGridViewSpecial_Ima1.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima1.OrderingColumnDiffColor = false;
            // The grid is display-only. With single full-row selection, CurrentID reflects one Tag
            // value for the double-click and check box handlers.
            this.pDBGridViewSpecial_Ima1.ReadOnly = true;
            this.pDBGridViewSpecial_Ima1.RowHeadersVisible = false;
            this.pDBGridViewSpecial_Ima1.RowHeadersWidth = 20;
            this.pDBGridViewSpecial_Ima1.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima1.RowTemplate.ReadOnly = true;
            this.pDBGridViewSpecial_Ima1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima1.ShowCellErrors = false;
            this.pDBGridViewSpecial_Ima1.ShowCellToolTips = false;
            this.pDBGridViewSpecial_Ima1.ShowChecks = false;
            this.pDBGridViewSpecial_Ima1.ShowColProp = false;
            this.pDBGridViewSpecial_Ima1.ShowEditingIcon = false;
            this.pDBGridViewSpecial_Ima1.ShowExport = false;
            this.pDBGridViewSpecial_Ima1.ShowRowErrors = false;
            this.pDBGridViewSpecial_Ima1.ShowZeros = true;
            this.pDBGridViewSpecial_Ima1.Size = new System.Drawing.Size(430, 419);
            this.pDBGridViewSpecial_Ima1.StandardTab = true;
            this.pDBGridViewSpecial_Ima1.TabIndex = 77;
            this.pDBGridViewSpecial_Ima1.WrapTitle = true;
            // Hooks per-row colouring; see pDBGridViewSpecial_Ima1_pBeforeCellPainting.
            this.pDBGridViewSpecial_Ima1.pBeforeCellPainting += new TBeforeCellPaintingEvent(this.pDBGridViewSpecial_Ima1_pBeforeCellPainting);
            // 
            // chbEmplEntered
            // 
            this.chbEmplEntered.Checked = true;
            this.chbEmplEntered.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbEmplEntered.Location = new System.Drawing.Point(324, 461);
            this.chbEmplEntered.Name = "chbEmplEntered";
            this.chbEmplEntered.Size = new System.Drawing.Size(253, 19);
            this.chbEmplEntered.TabIndex = 80;
            this.chbEmplEntered.Text = "Prikaži datum ulaska u radni odnos";
            this.chbEmplEntered.UseVisualStyleBackColor = true;
            this.chbEmplEntered.CheckedChanged += new System.EventHandler(this.chbPresenceCalc_Checked);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The toolbar order is the hidden add button, a hidden separator, the set-whole-month
            // button, a separator and the clear button.
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddEmployee,
            this.toolStripSeparator2,
            this.tsbSetAllMonthAndOneType,
            this.toolStripSeparator1,
            this.tsbSetAllMonthWorkingDaysAsEmptyDays});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(766, 31);
            this.pToolStrip1.TabIndex = 82;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tsbAddEmployee
            // 
            this.tsbAddEmployee.Image = global::ima.Properties.Resources.document_add;
            this.tsbAddEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddEmployee.Name = "tsbAddEmployee";
            this.tsbAddEmployee.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAddEmployee.Size = new System.Drawing.Size(111, 20);
            this.tsbAddEmployee.Text = "  Dodaj prisutnost";
            // Hidden along with its separator, so tsbAddEmployee_Click cannot be reached through
            // the toolbar as built.
            this.tsbAddEmployee.Visible = false;
            this.tsbAddEmployee.Click += new System.EventHandler(this.tsbAddEmployee_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbSetAllMonthAndOneType
            // 
            this.tsbSetAllMonthAndOneType.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbSetAllMonthAndOneType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetAllMonthAndOneType.Name = "tsbSetAllMonthAndOneType";
            this.tsbSetAllMonthAndOneType.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbSetAllMonthAndOneType.Size = new System.Drawing.Size(235, 20);
            this.tsbSetAllMonthAndOneType.Text = "  Sve dane proglasi prisutnost";
            // Shares the grid's double-click handler, so the button acts on the selected grid row.
            this.tsbSetAllMonthAndOneType.Click += new System.EventHandler(this.pDBGridViewSpecial_Ima1_DoubleClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbSetAllMonthWorkingDaysAsEmptyDays
            // 
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Image = global::ima.Properties.Resources.document_delete;
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Name = "tsbSetAllMonthWorkingDaysAsEmptyDays";
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Size = new System.Drawing.Size(152, 20);
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Text = "  Brisanje prisutnosti";
            // Uses tsbAddAnyPresence_Click, which always passes -1 as the type.
            this.tsbSetAllMonthWorkingDaysAsEmptyDays.Click += new System.EventHandler(this.tsbAddAnyPresence_Click);
            // 
            // chbOnlyNonEmptyDaysPresence
            // 
            this.chbOnlyNonEmptyDaysPresence.Checked = true;
            this.chbOnlyNonEmptyDaysPresence.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbOnlyNonEmptyDaysPresence.Location = new System.Drawing.Point(324, 482);
            this.chbOnlyNonEmptyDaysPresence.Name = "chbOnlyNonEmptyDaysPresence";
            this.chbOnlyNonEmptyDaysPresence.Size = new System.Drawing.Size(253, 19);
            this.chbOnlyNonEmptyDaysPresence.TabIndex = 83;
            this.chbOnlyNonEmptyDaysPresence.Text = "Prikaži samo dane prisutnosti";
            this.chbOnlyNonEmptyDaysPresence.UseVisualStyleBackColor = true;
            this.chbOnlyNonEmptyDaysPresence.CheckedChanged += new System.EventHandler(this.chbPresenceCalc_Checked);
            // 
            // chbHasActivePresence
            // 
            this.chbHasActivePresence.Checked = true;
            this.chbHasActivePresence.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHasActivePresence.Location = new System.Drawing.Point(324, 503);
            this.chbHasActivePresence.Name = "chbHasActivePresence";
            this.chbHasActivePresence.Size = new System.Drawing.Size(253, 19);
            this.chbHasActivePresence.TabIndex = 84;
            this.chbHasActivePresence.Text = "Prikaži zaposlenike s aktivnom prisutnosti";
            this.chbHasActivePresence.UseVisualStyleBackColor = true;
            this.chbHasActivePresence.CheckedChanged += new System.EventHandler(this.chbPresenceCalc_Checked);
            // 
            // dlgPresenceOneMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 563);
            this.ControlBox = true;
            this.Controls.Add(this.chbHasActivePresence);
            this.Controls.Add(this.chbOnlyNonEmptyDaysPresence);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.chbEmplEntered);
            this.Controls.Add(this.pDBGridViewSpecial_Ima1);
            this.Controls.Add(this.pucPresence);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgPresenceOneMonth";
            this.Text = "dlgPresenceOneMonth";
            this.Load += new System.EventHandler(this.dlgPresenceOneMonth_Load);
            // Each SetChildIndex call to 0 moves that control to the front of the z-order. Running
            // them in sequence leaves the last one, chbHasActivePresence, frontmost and pLabel1
            // furthest back among these.
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pucPresence, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pDBGridViewSpecial_Ima1, 0);
            this.Controls.SetChildIndex(this.chbEmplEntered, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.chbOnlyNonEmptyDaysPresence, 0);
            this.Controls.SetChildIndex(this.chbHasActivePresence, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
