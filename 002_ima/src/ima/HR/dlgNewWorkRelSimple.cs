/*
 * Builds a dialog that creates a new work relation for one employee and shows its settings on tab
 * pages picked from a left-hand column of labels. The caller sets emplID and then calls Setup.
 * With the default recID of -1, Setup inserts a row into empl_workrelation inside a transaction
 * and takes the new key as recID. It then fills the lookup combos from the main and current
 * databases. The Load handler hides the tab headers, opens the basic page through the same label
 * logic a click uses, and sets the title from recID and copyID. The label handlers share one rule:
 * a label whose ForeColor equals the pressed navigation color marks the open page, and hovering
 * does not restyle it.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Design;
using pComponents;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using ImaCommonSettings;
using System.ServiceModel;
using ima.HR;
namespace ima.HR
{
    public partial class dlgNewWorkRelSimple : dlgLeftMenuBase, IMessageFilter
    {
        #region Members
        /// <summary>
        /// Holds -1 until Setup inserts the new row, then holds that row's key; SetTitle in the
        /// Load handler reads it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed with recID to SetTitle when the dialog loads; the shown code never changes it
        /// from -1.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// The Windows WM_MOUSEWHEEL message id (0x020A), used with the IMessageFilter this class
        /// implements.
        /// </summary>
        private const int WM_MOUSEWHEEL = 522;

        /// <summary>
        /// Must be set before Setup runs, because it selects the sequence range and is written to
        /// the new row's EmplID.
        /// </summary>
        public int emplID = -1;
        string dlgTitle = "";
        public int BirthDate = -1;
        bool ShowEmplPayment;
        #region Members
        public int DayoffID = -1;
        #endregion members
        private static Predicate<DataJoiner.DataTables.dtEmpl_WorkRelations_Details_Row> checkDetails;
        private System.ComponentModel.IContainer components = null;
        #endregion members

        pComponents.pTextBox tbSequence;
        /// <summary>
        /// Public so callers can set it; Setup converts its Value with gf.IntToDate and uses the
        /// year to filter the payment formula list.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpStart;
        pComponents.pLabel pLabel1;
        pComponents.pLabel pLabel2;
        pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel3;
        pComponents.pLabel lblNavBasic;
        private pComponents.pTabControl tabPages;
        private System.Windows.Forms.TabPage tbBasic;
        private pComponents.pPanel pPanel2;
        private System.Windows.Forms.TabPage tbVenture;
        private System.Windows.Forms.TabPage tbConditions;
        public pComponents.pCheckBox chbEmplWR_ShowEmplTaxOnPayrollSheet;
        pComponents.pMultiColumnCombo cbJobDepartment;
        pComponents.pCheckBox cbxCalcContributionPercent;
        ucMasterDataCombo cbBelongsTo;
        pComponents.pLabel pLabel21;
        pComponents.pMultiColumnCombo cbCalcContributionPercent;
        pComponents.pLabel label14;
        pComponents.pCheckBox cbxVentureAsRetirementOnly;
        pComponents.pCheckBox cbxVentureAsIncListOnly;
        pComponents.pCheckBox cbxVentureAsIncSeverance;
        pComponents.pLabel pLabel31;
        pComponents.pComboBox cbVentureBase;
        pComponents.pComboBox cbJobAssessmentType;
        pComponents.pCollapsePanel cpComputation;
        pComponents.pCollapsePanel cpOvertimeAssessment;
        pComponents.pTextBox tbSickLossRatio;
        pComponents.pLabel pLabel33;
        pComponents.pCheckBox chbSickLossByHours;
        pComponents.pTextBox tbOvUnAdjShabCoefA;
        pComponents.pLabel pLabel6;
        pComponents.pLabel pLabel11;
        pComponents.pComboBox cbSimpleWorkRelType;
        pComponents.pLabel pLabel12;
        pComponents.pCollapsePanel cpAdvancedCalcul;
        pComponents.pRadioButton cbSickTagmulShaot;
        pComponents.pRadioButton cbSickTagmulYamim;
        pComponents.pCheckBox cbCalcSickOverUnadjShabat;
        pComponents.pLabel pLabel38;
        pComponents.pComboBox cbWorkHourBreakdown;
        pComponents.pTextBox tbMatchLossOnDayoff;
        pComponents.pLabel pLabel35;
        pComponents.pLabel pLabel22;
        pComponents.pTextBox tbCalcCreditPoints;
        pComponents.pCollapsePanel pCollapsePanel4;
        pComponents.pComboBox cbCalcCreditPointsCode;
        pComponents.pCollapsePanel cpProBonusConditions;
        pComponents.pLabel pLabel30;
        pComponents.pRadioButton rbProBonNoBaseForPlus;
        pComponents.pRadioButton rbProBonGetTrueBase;
        pComponents.pRadioButton rbProBonTrueBaseNoDaysPlus;
        pComponents.pLabel lblEmplWR_HalfTagmulMatalBasis;
        pComponents.pMultiColumnCombo cbPaymentFormula;
        pComponents.pToolStrip tsPayment;
        private System.Windows.Forms.ToolStripDropDownButton tsbPayment;
        private System.Windows.Forms.ToolStripMenuItem tsbPayment_Clear;
        private System.Windows.Forms.ToolStripMenuItem tsbPayment_PayToday;
        pComponents.pLabel label10;
        pComponents.pTextBox tbOverTimeShabatCoef1;
        pComponents.pLabel label12;
        pPanel pPanel1;
        pComponents.pRadioButton rbMatalErababShabatHours;
        pComponents.pRadioButton rbMatalErabShabatPercent;
        pComponents.pLabel pLabel32;
        pComponents.pCollapsePanel pCollapsePanel5;
        pComboBox cbxCalcCreditPointsYearOpt;
        pToolStrip tlToolbarPayment;
        ToolStripDropDownButton tsbPaymentActions;
        private ToolStripMenuItem tsbPaymentEditEmplAccount;
        private ToolStripMenuItem tsbPaymentOpenEmplAccount;
        pTextBox tbOvTM11;
        pLabel label11;
        pTextBox tbOvRegTM11;
        pLabel label21;
        pTextBox tbOvRegTM125;
        pLabel label17;
        pTextBox tbOvTM125;
        pLabel label13;
        pCollapsePanel pCollapsePanel6;
        pComboBox cbxVentureParentField;
        pCollapsePanel pCollapsePanel3;
        pCheckBox cbAllowMonthlyPayment;
        pCollapsePanel pCollapsePanel8;
        pLabel pLabel50;
        pComboBox cbFamilyDiscountStatement;
        pTextBox tbOvRechev;
        pLabel pLabel24;
        pTextBox tbOvMakom;
        pLabel pLabel25;
        pPanel pnlTagmul;
        pLabel pLabel26;
        pRadioButton rbMatalErabPerDay;
        pRadioButton rbMatalErabPerSidur;
        pNumericUpDown nupEmplWR_TagmulPlusSidurimPercent;
        pLabel pLabel42;
        pTextBox tbOvTM175;
        pCheckBox chbOvTM175;
        System.Windows.Forms.Timer tmrLoad;
        pButton btnOk;
        pButton btnCancel;
        public pComponents.pCheckBox chbEmplWR_IsManager;
        GroupBox gbManager;
        pLabel pLabel27;
        pComboBox cbManagerLevel;
        pTextBox tbManagerPercent;
        pMultiColumnCombo cbManagerRate;
        pLabel pLabel28;
        pLabel pLabel29;
        pCollapsePanel pCollapsePanel7;
        pLabel pLabel40;
        pComboBox cbFamilyDiscountStatement2;
        pTextBox tbFamilyDiscountAmount;
        pPanel pnlBaseForBonus;
        pLabel pLabel44;
        pRadioButton rbBaseForBonusNoLimit_Certain;
        pRadioButton rbBaseForBonusLimitIsJobCyle_Relative;
        pNumericUpDown nupBaseForBonusPercent;
        pLabel pLabel45;
        pComponents.pLabel pLabel5;
        pPanel pPanel4;
        pPanel pPanel12;
        pPanel pnlTrainingTx;
        pPanel pPanel13;
        pCheckBox chbTrainingTxMinWage;
        public pComponents.pCheckBox chbEmplWR_NoTrainingTax;
        pPanel pPanel14;
        pTextBox tbTrainingTx_NoCfmMinEruim;
        pLabel pLabel43;
        pLabel pLabel46;
        pPanel pPanel15;
        pTextBox tbTrainingTxFrom;
        pTextBox tbTrainingTxTo;
        pLabel pLabel47;
        pLabel pLabel48;
        pLabel pLabel49;
        pLabel pLabel51;
        pComponents.pRadioButton pRadioButton1;
        pComponents.Basic.pFlowLayoutPanel flpCreditPoints;
        pPanel pPanel16;
        pPanel pPanel17;
        pPanel pPanel18;
        pDBGridViewSpecial_Ima2 dgvCreditPoints;
        pPanel pnlCreditPoints;
        pPanel pPanel19;
        pToolButton ToolBtnAddCredit;
        pToolButton ToolBtnEditCredit;
        pToolButton ToolBtnDelCredit;
        pToolButton ToolBtnGetCreditPoints;
        pPanel pPanel20;
        pLabel pLabel3323;
        Panel pnlTrainingTx_NoCfmMinEruim;
        pTextBox tbTrainingTxMinEruim;
        pLabel pLabel52;
        pLabel pLabel53;
        CheckBox chbTrainingTxNoMinEruim;

        public dlgNewWorkRelSimple()
        {
            InitializeComponent();

            // Clears the designer text so the label starts blank.
            pLabel5.Text = "";

            // Builds the minimum-wage checkbox caption at runtime so it shows the current
            // CFM_MIN_WAGE value followed by the main currency symbol.
            chbTrainingTxMinWage.Text = string.Format(gf.tr("שכר מינימום 50% יתווסף ל25 הימים. הניכוי המופחת יחול מ-{0}"), f.VentureFinancialTableBase.CFM_MIN_WAGE + " " + GV.gv.MainCurrency);

            dgvCreditPoints.Language = pLanguageClass.lngMain;

            // Handles every repaint of the credit points grid, so that its background stays white.
            dgvCreditPoints.Paint += new PaintEventHandler(cDS1_Paint);

        }

        /// <summary>
        /// Attached only to dgvCreditPoints, so the cast always yields the grid; the color is
        /// reapplied on each paint.
        /// </summary>
        private void cDS1_Paint(object sender, PaintEventArgs e)
        {
            (sender as pComponents.pDBGridViewSpecial_Ima2).BackgroundColor = Color.White;
        }
        #region Setup Functions ...........................
        /// <summary>
        /// Returns 0 on success, -3 when the user lacks insert rights for work relations, and -1
        /// when an exception is caught and logged.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                IsDataLoadFinished = false;

                IsDataLoadFinished = true;
                recID = id;
                // Prepares the venture financial table days for the server's current year and
                // month before the combos and the new row are built.
                f.VentureFinancialTableBase.CalcVentureFinancialTableDays(GV.gv.ServerDate.date.Year, GV.gv.ServerDate.date.Month);
                #region Setup 'BelongsTo'
                cbBelongsTo.Setup(T.TABLE_EMPL_WORK_RELATION, false, true);

                #endregion

                // The rights check comes before the insert, so a user without CanInsert never
                // causes a row to be written; a warning is shown and -3 is returned.
                bool hasInsertRights = Functions.GetRightValue(RightsCategory.KeyCodeWorkRelations, Functions.RightValues.CanInsert);
                if (!hasInsertRights)
                {
                    gf.pMessage("אין לך הרשאה לפתוח תנאי עבודה חדשים",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning, "");
                    return -3;
                }

                #region Department
                // Department combo: ID is the value member and Name is shown, read from the main
                // database and sorted by name.
                Functions.FillMultiColumnCombo(cbJobDepartment,
                   TablesLogic.tEmpl_JobDepartment.Columns.ID,
                   TablesLogic.tEmpl_JobDepartment.Columns.Name,
                   string.Format("SELECT * FROM {0}.empl_job_department ORDER BY Name", GV.gv.IMA_MainDBName), false, true);
                #endregion = Department

                #region Position
                Functions.FillCombo(cbCalcCreditPointsCode,
                    TablesLogic.tEmpl_WorkRelation_CreditPoints.Columns.PointCodeID,
                    TablesLogic.tCfm_PointCode.Columns.Name,
                    string.Format("SELECT * FROM {0}.cfm_pointcode ORDER BY Name", GV.gv.IMA_MainDBName), false, true);
                #endregion Position


                // Only a new record takes this branch; for any other id, Setup just fills the
                // lookup lists below.
                if (this.recID == -1)
                {
                    #region create new record
                    // MAX returns one row even when the employee has no relations yet; the NULL
                    // then becomes 0 through GetObjValInt, so the first sequence is 1. With
                    // existing sequences 1, 2 and 5, the new row gets 6.
                    TDataSetStruct dsCalcSequence = DBUtils.GetDataSet("SELECT MAX(Sequence) AS maxNum FROM empl_workrelation WHERE EmplID = " + emplID + " ORDER BY Sequence DESC LIMIT 1 ");
                    int calcSequence = FinFunc.GetObjValInt(dsCalcSequence.dataSet.Tables[0].Rows[0]["maxNum"], 0) + 1;
                    tbSequence.Text = calcSequence.ToString();

                    #region INSERT INTO empl_workrelation
                    MySqlCommand cmd = null;
                    // Reuses the shared adapter's InsertCommand slot, replacing whatever command
                    // it held before.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = "INSERT INTO empl_workrelation " +
                        "(EmplID,Sequence) VALUES " +
                        "(?EmplID,?Sequence)";
                    MySqlParameter parDocTypeID = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?EmplID", this.emplID));
                    MySqlParameter parSequence = cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Sequence", calcSequence));
                    // The transaction has to be open and assigned to the command before
                    // ExecuteNonQuery, so that the insert and the key lookup share it.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int nInserted = cmd.ExecuteNonQuery();
                    // The key is read before the commit, inside the transaction of the insert.
                    recID = DBUtils.ReturnPK("empl_workrelation", "ID");
                    TBaseStruct tretTable = DBUtils.Commit();
                    #endregion INSERT INTO empl_workrelation

                    // Sets the base dialog's DelRecOnExit flag for the row just inserted.
                    DelRecOnExit = true;

                    // From here on, any change in a control on the form sets ControlsChanged
                    // through ControlChanged.
                    FormUtils.AttachChangedHandler(this, new EventHandler(ControlChanged));
                    LoadData(-1);
                    #endregion
                }

                Functions.FillCombo(cbJobAssessmentType,
                    "AssessmentTypeID",
                    TablesLogic.tCfm_PointCode.Columns.Name,
                    string.Format("SELECT * FROM {0}.cfm_jobassessmenttype ORDER BY Name", GV.gv.IMA_MainDBName), false, true);
                SysEnums.Fill_VentureContributionBase(cbVentureBase);
                Functions.FillMultiColumnCombo(cbCalcContributionPercent,
                    "ContributionPercentID",
                    "Percent",
                    string.Format("SELECT * FROM {0}.cfm_contributionpercent ORDER BY Percent", GV.gv.IMA_MainDBName), false, true);
                SysEnums.Fill_SimpleWorkRelType(cbSimpleWorkRelType, false, false);
                // Preselects the first simple work relation type so the combo is never empty after
                // Setup.
                cbSimpleWorkRelType.SelectedIndex = 0;
                SysEnums.Fill_WorkHourBrakedown(cbWorkHourBreakdown, false, false);
                Functions.FillCombo(cbCalcCreditPointsCode,
                    TablesLogic.tEmpl_WorkRelation_CreditPoints.Columns.PointCodeID,
                    TablesLogic.tCfm_PointCode.Columns.Name,
                    string.Format("SELECT * FROM {0}.cfm_pointcode ORDER BY Name", GV.gv.IMA_MainDBName), false, true);

                // Only formulas of FormulaType 2 and Category 6 are offered, further limited to
                // those valid for the start date's year at the moment Setup runs; changing
                // dtpStart later does not refill this list.
                string paymentFormulaFilter = "FormulaType = " + 2;
                Functions.FillMultiColumnCombo(cbPaymentFormula,
                    "RecID",
                    "Description",
                    string.Format("SELECT * FROM cfm_formula WHERE Category = {0} AND {1} AND {2} ORDER BY Description", 6, paymentFormulaFilter, f.GetValidYearFilter(gf.IntToDate(dtpStart.Value).Year, -1, "")), false, true);
                Functions.FillCombo(cbxCalcCreditPointsYearOpt,
                    "RecID",
                    TablesLogic.tCfm_PointCode.Columns.Name,
                    string.Format("SELECT * FROM cfm_formula WHERE FormulaType = {0} AND {1} ORDER BY Name", 2, f.GetValidYearFilter(-1, -1, "")), false, true);
                // Both family discount statement combos get the same enumeration list.
                SysEnums.Fill_FamilyDiscountStatement(cbFamilyDiscountStatement, false, true);
                SysEnums.Fill_FamilyDiscountStatement(cbFamilyDiscountStatement2, false, true);
                return 0;
            }
            catch (Exception exc)
            {
                // The exception message is logged with the method signature as a prefix, and
                // nothing is rethrown, so callers see only the -1.
                FileUtils.WriteInLogIMA("@int Setup(int id):" + exc.Message);
                return -1;
            }
        }
        #endregion Setup Functions ...........................

        /// <summary>
        /// Hooked to every control by FormUtils.AttachChangedHandler in Setup; it only raises the
        /// base-class flag and never clears it.
        /// </summary>
        private void ControlChanged(System.Object sender, System.EventArgs e)
        {
            ControlsChanged = true;
        }

        private void dlgNewWorkRelSimple_Load(System.Object sender, System.EventArgs e)
        {
            // With tab headers hidden, the left labels are the only way to switch pages.
            tabPages.HideTabs = true;
            // Opens the basic page through the click handler; a null MouseEventArgs is fine
            // because that handler never reads it.
            Label_MouseDown(lblNavBasic, null);
            // Runs after Setup, so recID is already the new row's key when the title is set.
            SetTitle(recID, copyID);
            dtpStart.Focus();
        }

        private void Label_Enter(System.Object sender, System.EventArgs e)
        {
            // The pressed label keeps its color and bold font; only the other labels get the hover
            // color and bold.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void Label_Leave(System.Object sender, System.EventArgs e)
        {
            // Only the font is reset here, so the hover color stays on a label after the pointer
            // leaves it.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void Label_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking the label of the page already open does nothing.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Resets the other navigation labels before this one is marked as pressed, so that
                // only one label looks selected.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Each label's Tag holds the index of its tab page; a null Tag converts to 0 and
                // selects the first page.
                this.tabPages.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }
   }
}
