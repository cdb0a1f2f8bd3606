/*
 * Shows, calculates and stores one employee's payroll for a calendar month or for a date range.
 * Setup drives the flow: it records the period, loads weekly-type rows, generates presence for a
 * new record, runs PayrollUtils.CalculatePayroll, and reads work-relation changes to derive the
 * employee status and day rate. It then either inserts a new payroll row inside a transaction or
 * reloads the existing one through ObtainPayrollData, which can lock the dialog and render the
 * report. ReportPayroll acts only when fModify is true, and only ObtainPayrollData sets that flag,
 * so Setup shows no report for a record it has just created.
 */
namespace ima.HR
{
   using System;
   using System.Data;
   using System.Drawing;
   using System.Windows.Forms;
   using Utils;
   using Utils.Definitions;
   using pComponents;
   using ima.UserControls;
   using DatabaseUtils;
   using static Utils.pLanguageClass;

   public partial class dlgPayroll : Repository.dlgLeftMenuBase
   {
      /// <summary>
      /// Holds the base salary and day rate taken from the last base-salary change row Setup reads.
      /// The constructor seeds it with a zero salary, so a new record stores 0 when no such row
      /// exists.
      /// </summary>
      private Employee_Work_Relation_Props dbr;
      private pLabel lblEmployee;
      private pTabControl pTabControl1;
      private TabPage tabPage1;
      private pToolStrip toolStrip1;
      private pCheckBox chbShowNull;
      private pDBGridViewSpecial_Ima2 dgvCalc;
      private pLabel lblPayrollPeriod;
      private pLabel lblEmployeeName;
      private ucPayrollPresenceDay ucPayrollPresenceDay1;
      private pLabel pLabel34;
      private pTextBox eBasesalaryTimetablePeriod;
      private pLabel pLabel45;
      private TabPage tabPage2;
      private pPanel pnlCalcHeader;
      private pPanel pnlCalcComment;
      private pPanel pnlTopA;
      private pDBGridViewSpecial_Ima2 dgvSource;
      private pPanel pnlTopC;
      private pPanel pnlTopC1;
      private pToolButton btnShowPayroll;
      private pToolButton btnShowSalaryAccount;
      private pToolButton btnShowBill;
      private pPanel pnlBottom;
      private pLabel lblHourRates;
      private pLabel pLabel7;
      private pButton btnSavePayroll;
      private pButton btnReportPayroll;
      private pLabel lblSalaryAccount;
      private pLabel lblPayrollAccount;
      private pLabel lblCalcInfo;
      private pLabel pLabel32;
      private TabPage tabReport;
      public FastReport.Preview.PreviewControl reppreview;
      public pCheckBox chbShowPrintedAtFromRepository;
      private pLabel mTaxForEmployee;
      private pLabel mWorkedMins;
      private TabPage tabPage56;
      private pPanel pnlpnlTopAA;
      private pPanel pnlpnlTopAAA;
      private pPanel pnlpnlTopAAAC;
      private pDBGridViewSpecial_Ima2 dgvCountSummaries;
      private pPanel pnlpnlTopAAAD;
      private pPanel pnlpnlTopAAAD1;
      private pToolButton btnRecalc;
      private pToolButton pToolButton6;
      private pToolButton pToolButton7;
      private pPanel pnlPayrollCompleted;
      private pLabel lblPayrollCompletedPlace;
      private pToolButton btnPayrollToAccount;
      private pToolButton btnCancelPayrollToAccount;
      public pCheckBox chbShowEmployerTaxes;
      private pPanel pnlTopAB;
      public pCheckBox chbShowPresence;
      private TabPage tabPage4;
      private pLabel pLabel5;
      private pTextBox eSalaryToTransfer;
      private pLabel lblInformation;
      private pLabel lblInformation2;
      private pPanel pnlCloseDayInPayroll;
      private pLabel pLabel6;
      private TabPage tabPage5;
      private ucUploadedFiles ucUploadedFiles1;
      private pLabel lblText;
      private pTimer tmrView;

      /// <summary>
      /// The value -1 means not set yet. For RecID, -1 means no payroll row exists, and Setup
      /// replaces it with the key of the row it inserts.
      /// </summary>
      public int YearOfPayroll = -1;
      public int MonthOfPayroll = -1;
      public int RecID = -1;
      private int EmployeeID = -1;
      /// <summary>
      /// Result of PayrollLoad, with a synthetic "not set" row appended when the query succeeds.
      /// </summary>
      private TDataSetStruct PayrollCalculated = new TDataSetStruct() { };
      /// <summary>
      /// fModifyAll and fReadOnly are assigned in ObtainPayrollData, and fReadOnly = true triggers
      /// SetupReadOnly.
      /// </summary>
      private bool fModifyAll = false;
      private bool fReadOnly = false;
      /// <summary>
      /// These four fields are filled by reference through CalculatePayroll. The Setup parameters
      /// WRBegin and WREnd hide the first two inside Setup.
      /// </summary>
      private int WRBegin = 0;
      private int WREnd = 0;
      private int WRTaxMinimumBaseID = 0;
      private int WRValueMinBase = 0;
      /// <summary>
      /// When both bounds are -1 the dialog works on the whole month. If either bound is set, the
      /// header switches to a date-range display.
      /// </summary>
      private int FromDate = 0;
      private int UntilDate = 0;
      /// <summary>
      /// Gates ReportPayroll, which does nothing while this is false.
      /// </summary>
      private bool fModify = false;
      /// <summary>
      /// Taken from the last employee-status change row. Together with the company taxation type,
      /// it decides whether pnlCloseDayInPayroll is visible.
      /// </summary>
      private SysEnums.seEmployeeStatusType EmployeeStatus = SysEnums.seEmployeeStatusType.Normal;
      private System.ComponentModel.IContainer components = null;

      public dlgPayroll()
      {
         InitializeComponent();
         lngMain.TranslateOneToolStripNew(toolStrip1);
         dgvCalc.Language = lngMain;
         dgvSource.Language = lngMain;
         dgvCountSummaries.Language = lngMain;
         pLabel7.Text = GV.gv.MainCurrency;

         PrintReports.SetPreviewProperties(reppreview);
         // Limits the preview toolbar to printing, saving, search, zoom, outline and page
         // navigation.
         reppreview.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.Outline | FastReport.PreviewButtons.Navigator;

         chbShowPrintedAtFromRepository.Checked = SettingsFromDB.SettMain_ShowPrintedAt;

         btnReportPayroll.AutoReenable = false;
         dbr = new Employee_Work_Relation_Props() { CurrentBaseSalary = 0 };
      }

      private void PayrollLoad()
      {
         string whereHMWR = "";
         if (!chbShowNull.Checked) whereHMWR = "fHiddenMark = 0";

         PayrollCalculated = DBUtils.GetDataSet(string.Format(@"
                  SELECT *
                  FROM {0}_1_EmployeeWeeklyTypes
                  WHERE {1} AND
                        fID_Employee={2} AND
                        {3} <= (Year({3}) * 10000) + (Month({3}) * 100) + Day({3})
                  ORDER BY fDateOfBegin", GV.gv.IMA_MainDBName, whereHMWR, YearOfPayroll, EmployeeID));
         // On failure the error is only logged, and the presence control is not given the dataset.
         if (PayrollCalculated.BasePackage.Result != 0)
            FileUtils.WriteInLogIMA("dlgPayroll.PayrollLoad:" + PayrollCalculated.BasePackage.LogMessage);
         else
         {
            // Adds a "NotSet" entry marked by fSystemCode -2, then passes the whole dataset to the
            // presence control.
            var row = PayrollCalculated.dataSet.Tables[0].NewRow();
            row["fNameOfWeeklyType"] = "-- " + lngMain.TranslateOneValue("NotSet");
            row[nameof(Employee_Weekly_Type.fSystemCode)] = -2;
            row["fYear"] = "-";
            row[nameof(Employee_Weekly_Type.fWeeklyName)] = lngMain.TranslateOneValue(nameof(YearWorkHoursType.NotSet));
            PayrollCalculated.dataSet.Tables[0].Rows.Add(row);
            ucPayrollPresenceDay1.GetPresenceTypes(PayrollCalculated.dataSet);
         }
      }

      /// <summary>
      /// Prepares the dialog for one employee and period; creates the payroll record when recID is -1.
      /// </summary>
      /// <param name="recID"></param>
      /// <param name="emplID"></param>
      /// <param name="EmplName"></param>
      /// <param name="year"></param>
      /// <param name="month"></param>
      /// <returns></returns>
      public int Setup(int recID, int emplID, string EmplName, int year, int month, int EwrID, int WRBegin, int WREnd, int FromDate, int UntilDate)
      {
         // Any exception is logged and turned into a return value of -1, so callers must check the
         // result rather than catch.
         try
         {
            YearOfPayroll = year;
            MonthOfPayroll = month;
            EmployeeID = emplID;
            RecID = recID;
            lblEmployeeName.Text = EmplName;
            // The FromDate and UntilDate parameters hide the fields, so this. is required to store
            // them. The later insert reads the parameters, which hold the same values.
            this.FromDate = FromDate;
            this.UntilDate = UntilDate;

            lblPayrollPeriod.Text = YearOfPayroll.ToString() + " мм: " + Functions.GetMonthName(MonthOfPayroll);

            // A range is assumed when either bound differs from -1. The header then gets a light
            // blue background, and the month text is replaced by both bounds.
            if (this.FromDate != -1 || this.UntilDate != -1)
            {
               pnlTop.BackColor = Color.FromArgb(230, 244, 253);
               lblPayrollPeriod.Text = Functions.MakeDate(this.FromDate) + " - " + Functions.MakeDate(this.UntilDate);
            }

            PayrollLoad();

            // Only a new record gets its month of presence generated. This uses the WRBegin and
            // WREnd parameters, and it runs before CalculatePayroll.
            if (recID == -1)
               Presence.FillOneMonth(EmployeeID, year, month, WRBegin, WREnd, false, "", true);

            // The calendar for the payroll month is loaded before work days and employee work
            // hours are requested.
            PayrollUtils.Globals.LoadCalendar(YearOfPayroll, MonthOfPayroll);
            int FilteredWorkDaysInMonth = PayrollUtils.GetWorkDaysInMonth(emplID, MonthOfPayroll, YearOfPayroll, this.FromDate, this.UntilDate, true);
            PayrollUtils.LoadEmployeeWorkHours(emplID);

            //вычисление ведомости
            string calcInfo = "", payrollAccount = "";
            bool fManualMinimalSalaryTaxBaseUsed = true;
            // Receives the fields this.WRBegin, this.WREnd and the tax-minimum values by
            // reference, so they hold the calculation's results afterwards. With IgnoreCalcErrors
            // false, errors are not ignored.
            var ret = (SysEnums.seCalcErrors)PayrollUtils.CalculatePayroll(YearOfPayroll, MonthOfPayroll, emplID, EmplName, ref this.WRBegin, ref this.WREnd,
                                                                    ref WRTaxMinimumBaseID, ref WRValueMinBase, ref fManualMinimalSalaryTaxBaseUsed,
                                                                    ref payrollAccount, ref calcInfo, IgnoreCalcErrors: false,
                                                                    PayrollBySalery: true, ApproveTraineeship: true, SendToAfterPayrollCalcProgressorCountWorker: false);
            // Returns -2 before any payroll row is inserted. Presence generated above for a new
            // record is not undone.
            if (ret == SysEnums.seCalcErrors.CancelCalculation) return -2;

            //показать вычисленную ведомость 
            lblCalcInfo.Text = calcInfo;
            lblPayrollAccount.Text = payrollAccount;
            ShowCalculation(-1);

            // Created up front but used only in the new-record branch.
            System.Data.Common.DbCommand insert = DBUtils.CommandInsert();

            // Rows are kept only when both the change period and the work-relation period contain
            // CalcDate. They are ordered by change date, so a later change overwrites the values
            // set by an earlier one.
            var dsWorkRelChanges = DBUtils.GetDataSet(string.Format(@"
                  SELECT *
                  FROM {3}_1_EmployeeWorkRelationChanges
                  WHERE {0} AND
                        {1} AND
                        fID_Employee={2}
                  ORDER BY fDateOfChange",
                  Functions.BeginEndFilter("fDateOfBegin", "fDateOfEnd", PayrollUtils.Globals.CalcDate),
                  Functions.BeginEndFilter("fWRDateOfBegin", "fWRDateOfEnd", PayrollUtils.Globals.CalcDate),
                  EmployeeID, GV.gv.IMA_MainDBName));
            if (dsWorkRelChanges.BasePackage.Result == 0)
            {
               foreach (DataRow row in dsWorkRelChanges.dataSet.Tables[0].Rows)
               {
                  // A missing change type reads as -1, and types other than the two handled here
                  // are ignored.
                  switch ((SysEnums.seWorkRelChangeTypes)FinFunc.GetObjValInt(row["fChangeType"], -1))
                  {
                     case SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:
                        // A missing value defaults to 2 before the cast. MandateWorkRelation is
                        // folded into Normal, so it never reaches the entrepreneur check below.
                        EmployeeStatus = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(row["fNewValueInt"], 2);
                        if (EmployeeStatus == SysEnums.seEmployeeStatusType.MandateWorkRelation)
                           EmployeeStatus = SysEnums.seEmployeeStatusType.Normal;
                        break;
                     case SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                        var brakedown = (SysEnums.seWorkHourBrakedown)FinFunc.GetObjValInt(row["fWorkHourBrakedown"], 0);
                        decimal salary = FinFunc.GetObjValDecimal(row["fNewValueDecimal"], 0m, false);
                        // Each base-salary row replaces dbr entirely. Both base-salary fields come
                        // from fBaseSalary, while the day rate is derived from fNewValueDecimal.
                        dbr = new Employee_Work_Relation_Props()
                        {
                           CurrentBaseSalary = FinFunc.GetObjValDecimal(row["fBaseSalary"], 0m, false),
                           fMandateWorkDay = gf.GetObjValBool(row["fMandateWorkDay"]),
                           CurrentMandateBaseSalary = FinFunc.GetObjValDecimal(row["fBaseSalary"], 0m, false),
                           fIndividualAgreement = gf.GetObjValBool(row["fIndividualAgreement"])
                        };
                        // For example, a weekly amount of 500 gives a day rate of 100, and a
                        // monthly 2100 with WorkDaysInMonth 21 also gives 100. Any other breakdown
                        // leaves CurrentDayRate at its initial value. A WorkDaysInMonth of 0
                        // throws a divide-by-zero exception, which ends in the catch block and
                        // returns -1.
                        switch (brakedown)
                        {
                           case SysEnums.seWorkHourBrakedown.whtDaily:
                              dbr.CurrentDayRate = salary;
                              break;
                           case SysEnums.seWorkHourBrakedown.whtWeekly:
                              dbr.CurrentDayRate = salary / 5;
                              break;
                           case SysEnums.seWorkHourBrakedown.whtMonthly:
                              dbr.CurrentDayRate = salary / (decimal)PayrollUtils.Globals.Company.FinancialSettings.WorkDaysInMonth;
                              break;
                        }
                        break;
                  }
               }
            }

            if (recID == -1)
            {
               // The base salary is written to the text box first, and that text is then parsed
               // into the decimal insert parameter.
               eBasesalaryTimetablePeriod.Text = Functions.MakeDouble(dbr.CurrentBaseSalary);
               insert.CommandText = @"
                  INSERT INTO t_PayrollCalculateds
                     (fEmployerID, fWorkingRelationID, fYear, fMonth, fEmployeeID, fBaseSalaryForTimetablePeriod, fDateFrom, fDateUntil)
                  VALUES
                     (@fEmployerID, @fWorkingRelationID, @fYear, @fMonth, @fEmployeeID, @fBaseSalaryForTimetablePeriod, @fDateFrom, @fDateUntil)";
               // The employer ID is taken from the logged-in user's data.
               insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fEmployerID", GV.gv.UserData.ID));
               insert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fWorkingRelationID", EwrID));
               insert.Parameters.Add(DBUtils.GetDBParamInt32("fYear", YearOfPayroll));
               insert.Parameters.Add(DBUtils.GetDBParamInt32("fMonth", MonthOfPayroll));
               insert.Parameters.Add(DBUtils.GetDBParamInt32("fEmployeeID", EmployeeID));
               insert.Parameters.Add(DBUtils.GetDBParamDecimal("fBaseSalaryForTimetablePeriod", eBasesalaryTimetablePeriod.Text));
               insert.Parameters.Add(DBUtils.GetDBParamInt32("fDateFrom", FromDate));
               insert.Parameters.Add(DBUtils.GetDBParamInt32("fDateUntil", UntilDate));

               // The insert is enlisted in DBUtils.dbTransaction. The new key is read back, and
               // the work relation is saved with that key, before the commit.
               var Transaction = DBUtils.BeginTransaction();
               insert.Transaction = DBUtils.dbTransaction;
               insert.ExecuteNonQuery();
               RecID = DBUtils.ReturnPK("t_PayrollCalculateds", "fID");

               PayrollUtils.SavePayrollWorkRelation(EwrID, year, month, RecID);
               // DelRecOnExit is an inherited flag, set only when this dialog has just created the
               // record.
               DelRecOnExit = true;

               var Ret = DBUtils.Commit();
            }
            else ObtainPayrollData();

            // The presence control is set up after the record exists, using the stored period
            // bounds.
            ucPayrollPresenceDay1.Setup(YearOfPayroll, MonthOfPayroll, EmployeeID, this.FromDate, this.UntilDate);
            ucPayrollPresenceDay1.GetFeastdays();
            ucPayrollPresenceDay1.GetData(emplID);

            // These flags are set before Setup and InitializeControls are called on the file
            // control.
            ucUploadedFiles1.isForPayrollDialog = true;
            ucUploadedFiles1.hideAuthPanel = true;
            ucUploadedFiles1.Setup("t_PayrollCalculateds", recID, false, false, false, -1, false);
            ucUploadedFiles1.InitializeControls();

            // Visible only for a company taxed as cttEVA whose employee status is Entrepreneur.
            pnlCloseDayInPayroll.Visible = PayrollUtils.Globals.Company.TaxationTypeEnterprise == SysEnums.seCompanyTaxType.cttEVA && EmployeeStatus == SysEnums.seEmployeeStatusType.Entrepreneur;
            return 0;
         }
         catch (Exception Exc)
         {
            FileUtils.WriteInLogIMA("dlgPayroll.Setup", Exc);
            return -1;
         }
      }

      /// <summary>
      /// 
      /// </summary>
      /// <param name="showAccount"></param>
      private void ReportPayroll(bool showAccount = false)
      {
         // Nothing is rendered until ObtainPayrollData has set fModify.
         if (!fModify) return;
         // The label passed depends on whether the account version or the employee payroll is
         // requested.
         if (!showAccount) LoadLanguageToGridView(mTaxForEmployee, null); else LoadLanguageToGridView(pLabel6, null);

         int reportID = -1;
         var rep = PayrollUtils.CreatePayrollReport(RecID, EmployeeID, YearOfPayroll, MonthOfPayroll,
                                                    chbShowPresence.Checked, lblPayrollAccount.Text, lblCalcInfo.Text,
                                                    chbShowEmployerTaxes.Checked, lblEmployeeName.Text, showAccount, out reportID, ref reppreview);
         // Holding Ctrl opens a password dialog, and on OK the report designer opens instead of
         // the preview. The uploaded-files list is not refreshed on that path.
         if (ModifierKeys == Keys.Control)
         {
            var form = new dlgReportPassword();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
               rep.Design();
         }
         else
         {
            // For the account version, the new report ID is handed to the file list instead of
            // being previewed. Otherwise the report fills the preview, zoomed to page width.
            if (showAccount) ucUploadedFiles1.GetData(reportID);
            else
            {
               rep.Show();
               reppreview.ZoomPageWidth();
            }
         }
      }

      /// <summary>
      /// Captures pnlTopAB as a bitmap with the feast-day grid hidden, the panel forced enabled and
      /// its text black, so that a disabled panel renders normally. Afterwards the grid visibility,
      /// fore color and enabled state are restored.
      /// </summary>
      private Bitmap GetBottomPanelPictures()
      {
         ucPayrollPresenceDay1.dgvFeastdays.Visible = false;
         bool pEnabled = pnlTopAB.Enabled;
         Color fColor = pnlTopAB.ForeColor;
         pnlTopAB.ForeColor = Color.Black;
         pnlTopAB.Enabled = true;
         Bitmap fBMP = Functions.GetBitmapFromControl(pnlTopAB);
         pnlTopAB.BackColor = Color.Transparent;
         pnlTopAB.ForeColor = fColor;
         ucPayrollPresenceDay1.dgvFeastdays.Visible = true;
         pnlTopAB.Enabled = pEnabled;
         return fBMP;
      }

      private void ObtainPayrollData()
      {
         string cQCommand = string.Format("SELECT * FROM t_PayrollCalculateds WHERE fID = {0}", RecID);
         // Expects exactly one row for RecID. An empty result throws, which Setup catches and
         // reports as -1.
         System.Data.DataRow row = DBUtils.GetDataSet(cQCommand).dataSet.Tables[0].Rows[0];

         // fModifyAll is true when the row's own ID differs from fCreatedEnterprise.
         fModifyAll = FinFunc.GetObjValInt(row["fID"], -1) != FinFunc.GetObjValInt(row["fCreatedEnterprise"], -1);
         fModify = gf.GetObjValBool(row["SysConstThisEnterprise"]);
         eBasesalaryTimetablePeriod.Text = Functions.MakeDouble(row["fBaseSalaryForTimetablePeriod"]);
         eSalaryToTransfer.Text = Functions.MakeDouble(row["fSalaryToTransfer"]);

         // Any value in fRealEmployerID makes the payroll read-only.
         if (FinFunc.GetObjValInt(row["fRealEmployerID"], -1) != -1)
         {
            fModifyAll = true;
            fReadOnly = true;
         }

         if (fReadOnly) SetupReadOnly();
         // After the fields are filled and any lock is applied, the report is rendered for the
         // loaded record.
         ReportPayroll();
      }

      /// <summary>
      /// Disables reporting, saving, OK, the editing panels and file delete or move, while the data
      /// stays visible.
      /// </summary>
      private void SetupReadOnly()
      {
         this.btnReportPayroll.Enabled = false;
         this.btnSavePayroll.Enabled = false;
         this.btnOK.Enabled = false;
         this.pnlTopC1.Enabled = false;
         this.pnlpnlTopAAAD1.Enabled = false;
         this.eBasesalaryTimetablePeriod.Enabled = false;
         this.ucPayrollPresenceDay1.Enabled = false;
         this.ucUploadedFiles1.deleteToolStripMenuItem.Enabled = false;
         this.ucUploadedFiles1.moveFileToolStripMenuItem.Enabled = false;

      }
   }
}
