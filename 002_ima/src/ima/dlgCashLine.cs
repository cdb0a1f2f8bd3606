/*
 * Creates or edits one cash record in table_cash and shows its lines from table_cashlines in a
 * grid. Setup is the entry point: it loads the combo data, then takes one of two paths. For a new
 * record it inserts an empty table_cash row in a transaction and adopts the new key as recID. For
 * an existing one it reads that row and fills the controls from it. Both paths then load the lines
 * grid, which also fills the work-number label, and the finally block locks the editing controls
 * when the dialog was opened as history.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgCashLine : Repository.dlgBase
    {
        /// <summary>
        /// -1 means no table_cash row yet; Setup replaces it with the key of the inserted row for a
        /// new record, and every later query filters on it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only read here when the Shown handler builds the title together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// True while Setup is filling controls. Setup's finally block always sets it back to
        /// false, and it is also false briefly while the worker combo is set on a new record.
        /// </summary>
        public bool IsFromSetup = false;
        /// <summary>
        /// Overwritten by Setup; it chooses the cash-in or cash-out number series, the preselected
        /// cash type of a new record and the header background colour.
        /// </summary>
        public SysEnums.seCashType CashType = SysEnums.seCashType.cash_in;

        #region private vars
        private int editedRecID = -1;
        private TDataSetStruct dsCashboxes = Functions.GetPartnerList(true, true);
        /// <summary>
        /// Taken from Setup's isHistory argument; when true, Setup's finally block disables btnOK
        /// and the editing controls.
        /// </summary>
        private bool dlgIsReadOnly = false;
        private string previousText = "";
        private string currentText = "";
        private System.ComponentModel.IContainer components = null;
        private DataSet accDataSet;
        /// <summary>
        /// Project list filled by SetupCombos, with an extra empty row at index 0, then bound to
        /// ccbProject.
        /// </summary>
        private TDataSetStruct projectsDS;
        #endregion

        private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pnlTotals;
        private pComponents.pTableLayoutPanel tlpTotals;
        private pComponents.pLabel lbl_number_ic;
        private pComponents.pLabel lblNumberIcCaption;
        private pComponents.pPanel pnlHeader;
        private pComponents.pPanel pnlHeaderLeft;
        private pComponents.pPanel pnlHeaderRight;
        private pComponents.pLabel lblAmountCaption;
        private pComponents.pLabel lblAccCaption;
        private pComponents.pPanel pnlAmount;
        private pComponents.pPanel pnlAmountInner;
        private pComponents.pTextBox tbTotalAmount;
        private pComponents.pLabel lblTotalAmountCaption;
        private pComponents.pPanel pnlAcc;
        private pComponents.pComboBox ccbAcc;
        private pComponents.pLabel lblPartnerCaption;
        private pComponents.pPanel gbMainInfo;
        private pComponents.pPanel pnlMainInfo;
        private pComponents.pLabel lblWorkerCaption;
        private pComponents.pComboBox ccbWorker;
        private pComponents.pLabel lblCashTypeCaption;
        private pComponents.pComboBox ccbEnumCashType;
        private pComponents.pLabel lblDateCaption;
        private pComponents.pSpecialDateTimePicker ceDate;
        private pComponents.pLabel lblNoteCaption;
        private pComponents.pTextBox tbNote;
        private pComponents.pButton cmdPartnerBalance;
        private pComponents.pLabel lblDueDateCaption;
        private pComponents.pSpecialDateTimePicker ceDueDate;
        private pComponents.pLabel lblTitleTypeCaption;
        private pComponents.pComboBox ccTitleType;
        private pComponents.pLabel lblPartnerNameCaption;
        private pComponents.pComboBox ccbPartner;
        private pComponents.pButton cmdPartnerInfo;
        private pComponents.pTextBox tbDescription;
        private pComponents.pPanel pnlGrid;
        private pComponents.pPanel pnlOptions;
        private pComponents.pRadioButton rbBlue;
        private pComponents.pRadioButton rbPeach;
        private pComponents.pRadioButton rbGray;
        private pComponents.pMultiColumnCombo ccbDepartment;
        private pComponents.pLabel lblDepartmentCaption;
        private pComponents.pLabel lblProjectCaption;
        private pComponents.pMultiColumnCombo ccbProject;
        private pComponents.pPanel pnlColor;
        private pComponents.pMultiColumnCombo ccbCostCenter;
        private pComponents.pLabel lblCostCenterCaption;
        private pComponents.pLabel lblInfoCaption;
        private pComponents.pLabel lblInfo;
        private pComponents.pDBGridViewSpecial_Ima2 dbGrid;
        private pComponents.pComboBox ccbPriceType;
        private pComponents.pToolStrip tsLines;
        private System.Windows.Forms.ToolStripButton tsbAddLine;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private pComponents.pMenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private pComponents.pToolStrip tsActions;
        private System.Windows.Forms.ToolStripDropDownButton tsddbPrint;
        private System.Windows.Forms.ToolStripMenuItem miPrint;
        private System.Windows.Forms.ToolStripMenuItem miPreview;
        private UserControls.ucNoSeries sno;
        private pComponents.pLabel lblSnoCaption;
        private pComponents.pTextBox tbReference;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private System.Windows.Forms.ToolStripMenuItem miCopy;
        private pComponents.pTableLayoutPanel tlpSummary;
        private pComponents.pLabel lblTotalCaption;
        private pComponents.pLabel lbl_totalamountplus;
        private pComponents.pLabel lblTotalAmount;
        private pComponents.pLabel lblTotalPlusCaption;
        private pComponents.pLabel LabelWorkNumberPers;

        /// <summary>
        /// InitializeComponent has to run first, because dbGrid and both tool strips are null until
        /// the designer code creates them; after that they are tied to the main language object.
        /// </summary>
        public dlgCashLine()
            : base()
        {
            InitializeComponent();

            dbGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsLines);
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsActions);
        }

        /// <summary>
        /// Each checked radio button sets the gradient start colour of pnlColor. The checks run
        /// gray, peach, blue, so if more than one were checked the last matching one wins.
        /// </summary>
        private void UpdateBorderColor()
        {
            if (rbGray.Checked) pnlColor.GradientStartColor = Color.LightGray;
            if (rbPeach.Checked) pnlColor.GradientStartColor = Color.PeachPuff;
            if(rbBlue.Checked) pnlColor.GradientStartColor = Color.PowderBlue;
        }

        /// <summary>
        /// Puts zero, formatted by Functions.MakeDouble, into lbl_number_ic; Setup calls it before
        /// any record is loaded.
        /// </summary>
        private void Reset()
        {
            lbl_number_ic.Text = Functions.MakeDouble(0);
        }

        /// <summary>
        /// Runs once the form is first displayed: the work-number label is visible only when the
        /// database setting allows it, the title is built from recID and copyID, and focus goes to
        /// the worker combo.
        /// </summary>
        private void dlgCashLine_Shown(object sender, EventArgs e)
        {
            LabelWorkNumberPers.Visible = SettingsFromDB.Sett_displayworknumberoneq;


            SetTitle(recID, copyID);
            ccbWorker.Focus();
        }

        /// <summary>
        /// Loads the account and project data sets; Setup calls it before the FillMultiColumnCombo
        /// call that binds projectsDS to ccbProject.
        /// </summary>
        private void SetupCombos()
        {
            //accs
            accDataSet = AccType.GetAccNoDataSetMultiColumn_ID(1, -1);

            //projects
            projectsDS = DBUtils.GetDataSet(DAL.Query.GetProgectListAll());
            // A fresh row with no values set is placed at position 0, giving the project combo a
            // blank first entry.
            projectsDS.dataSet.Tables[0].Rows.InsertAt(projectsDS.dataSet.Tables[0].NewRow(), 0);
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure. -1 comes from a failed read of an existing
        /// record or from any exception, which is logged and followed by DBUtils.Rollback.
        /// </summary>
        public int Setup(int id, SysEnums.seCashType cashType, bool isHistory)
        {
            recID = id;
            lblInfo.Text = "";
            dlgIsReadOnly = isHistory;
            CashType = cashType;

            IsFromSetup = true;
            SetupCombos();

            Reset();

            lblTotalAmount.Text = "";
            lbl_totalamountplus.Text = "";

            SettingsFromDB.GetCashTitleID();

            try
            {
                SysEnums.Fill_CashType(ccbEnumCashType, false, true);

                // Non-support users read the employee table through a schema name built from the
                // user's ID, while support users read the unqualified table. Both queries list
                // only rows with PARENT_ID>0 and isOff=0, sorted by name.
                if (!GV.gv.UserData.isSupport)
                    Functions.FillCombo(ccbWorker, "Employee_id", "Employee_name",
                        string.Format("SELECT e.id AS Employee_id, e.name_employee AS Employee_name FROM {0}.table_employee e WHERE e.PARENT_ID>0 and e.isOff=0 order by e.name_employee", GV.gv.UserData.ID),
                        false, true);
                else
                    Functions.FillCombo(ccbWorker, "Employee_id", "Employee_name",
                        string.Format("SELECT e.id AS Employee_id, e.name_employee AS Employee_name FROM table_employee e WHERE e.PARENT_ID>0 and e.isOff=0 order by e.name_employee"),
                    false, true);

                // DataSet.Copy gives the combo its own copy of the cached account list instead of
                // binding the shared data set.
                Functions.FillCombo(ccbAcc, "Acc_id", "Acc_no", CachedLists.AccNumbers.dataSet.Copy(), false, true);
                Functions.FillCombo(ccbPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, false, true);

                Functions.FillMultiColumnCombo(ccbProject, "ID_Proyect", "Proyect_No", projectsDS.dataSet, false, true);
                Functions.FillMultiColumnCombo(ccbDepartment, "Department_id", "Department_name", CachedLists.Departments.dataSet.Copy(), false, true);

                // cash_in gets the cash-in series, and every other cash type gets the cash-out
                // series.
                if (cashType == SysEnums.seCashType.cash_in) sno.Setup(NoSeriesNew.DocType.cashin);
                else sno.Setup(NoSeriesNew.DocType.cashout);

                if (recID == -1)
                {
                    Functions.FillCombo(ccTitleType, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null, false), false, true);

                    ccbEnumCashType.SelectedValue = CashType.ToString();
                    // A new header row is inserted at once with only Cash_Type and User_ID. The
                    // cash type goes into the SQL text, and the user ID is passed as a parameter.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    DbCommand cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = string.Format("INSERT INTO table_cash (Cash_Type, User_ID) VALUES ('{0}', ?User_ID)", cashType.ToString());
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("User_ID", GV.gv.UserData.ID));

                    // The insert, the key lookup and run_packagesAfter_new_cashline share this
                    // transaction until the Commit call below; an exception in between reaches the
                    // catch block's Rollback.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;

                    int a = cmd.ExecuteNonQuery();
                    // The key of the row just inserted becomes recID, which the lines grid and the
                    // work-number query then use.
                    recID = DBUtils.ReturnPK("table_cash", "Id");

                    run_packagesAfter_new_cashline(false);

                    TBaseStruct base_Package = DBUtils.Commit(Name + "_DB_GetLastRecord");
                    ceDate.Value = GV.gv.ServerDate.date_int;

                    // LAST_INSERT_ID() returns the key generated by the last insert on this
                    // connection, so this reads back Sno and Employee_id of the new row.
                    TDataSetStruct dsSNO = DBUtils.GetDataSet("SELECT Sno, Employee_id FROM table_cash WHERE id IN (SELECT LAST_INSERT_ID()) AND isActive!=0");
                    try
                    {
                        // With IsFromSetup false, the worker combo gets the stored employee; if no
                        // row or value comes back, the empty catch leaves the combo unset and the
                        // flag is restored.
                        IsFromSetup = false;
                        Functions.SetComboValue(ccbWorker, dsSNO.dataSet.Tables[0].Rows[0]["Employee_id"]);
                    }
                    catch { }
                    IsFromSetup = true;

                    // Set only on the new-record path; the edit path never sets it.
                    DelRecOnExit = true;
                }
                else
                {
                    //get cash line editDS
                    TDataSetStruct editDS = new TDataSetStruct();
                    // Reads the full row from the main database with the lock time-out. A non-zero
                    // result returns -1 before any control is filled, and the finally block still
                    // runs.
                    editDS = DBUtils.GetDataSet(string.Format("SELECT tc.* FROM {1}.table_cash tc WHERE Id={0}", recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
                    if (editDS.BasePackage.Result != 0) return -1;
                    // If the query returns no row, this index throws and the catch block returns
                    // -1.
                    DataRow dr = editDS.dataSet.Tables[0].Rows[0];

                    // The employee combo query receives the record's Employee_id, while the
                    // new-record path passes null.
                    Functions.FillCombo(ccTitleType, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(dr["Employee_id"], false), false, true);

                    setControlsFromDB(dr);

                    IsFromSetup = true;
                }

                // -1 means no particular line is located after the grid loads.
                DisplayLinesFromDB(-1);

                // cash_out gets one background colour on the main-info panel, and every other type
                // gets the other.
                if (CashType == SysEnums.seCashType.cash_out) gbMainInfo.BackColor = Color.FromArgb(255, 192, 192);
                else gbMainInfo.BackColor = Color.FromArgb(234, 251, 230);

                enable_something();

                show_visible_something();

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error Setup. Msg: " + ex.Message);
                TBaseStruct base_Package = DBUtils.Rollback();
                return -1;
            }
            finally
            {
                // Runs after success, after the early return and after an exception, so a history
                // dialog is locked in every case and IsFromSetup always ends false.
                if (dlgIsReadOnly)
                {
                    btnOK.Enabled = false;

                    ccbProject.Enabled = false;
                    ccbDepartment.Enabled = false;
                    ccbWorker.Enabled = false;
                    ccTitleType.Enabled = false;
                    sno.tb.Enabled = false;
                    ceDate.Enabled = false;
                    ccbPartner.Enabled = false;
                    ccbEnumCashType.Enabled = false;
                    tbTotalAmount.Enabled = false;
                    ccbAcc.Enabled = false;
                    ccbPriceType.Enabled = false;
                    cmdPartnerBalance.Enabled = false;
                    tbNote.Enabled = false;
                    tbDescription.Enabled = false;
                    rbGray.Enabled = false;
                    rbBlue.Enabled = false;
                    rbPeach.Enabled = false;
                }

                IsFromSetup = false;
            }
        }

        /// <summary>
        /// Reloads all lines of recID, ordered by sno, into dbGrid; fromLine, when not -1, is the
        /// ID_Line to move to. On a query error it only logs and returns, so the grid and the
        /// work-number label keep their old contents.
        /// </summary>
        private void DisplayLinesFromDB(int fromLine)
        {
            string str = string.Format("SELECT tcl.* FROM table_cashlines tcl WHERE tcl.Cash_ID={0} order by tcl.sno", recID);
            TDataSetStruct datasetStruct = DBUtils.GetDataSet(str);

            if (datasetStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error: DisplayLinesFromDB Msg: " + datasetStruct.BasePackage.LogMessage);
                return;
            }

            // Saved grid settings stored under the form's Name are applied before the data is
            // bound.
            GridFunctions.GetGridProperties(dbGrid, Name);
            dbGrid.Setup(datasetStruct.dataSet, "ID_Line", GV.gv.UserData.HeadersMultiline);

            if (fromLine != -1) dbGrid.Locate("ID_Line", fromLine);

            // The delete and copy-row columns get empty headers, a 25-pixel width and are frozen,
            // so they stay in place during horizontal scrolling.
            dbGrid.Columns["column_delete"].HeaderText = ""; dbGrid.Columns["column_delete"].Width = 25; dbGrid.Columns["column_delete"].Frozen = true;
            dbGrid.Columns["column_copy_row"].HeaderText = ""; dbGrid.Columns["column_copy_row"].Width = 25; dbGrid.Columns["column_copy_row"].Frozen = true;

            DisplayWorkNumberInfo();
        }

        /// <summary>
        /// Joins the record's lines to active employee detail rows through Indic and shows
        /// olget_info from the first two result rows, one per label line. Example: values "A" and
        /// "B" give "A", a newline, then "B"; an empty first value gives just "B". Any exception,
        /// including fewer than two rows, clears the label.
        /// </summary>
        private void DisplayWorkNumberInfo()
        {
            try
            {
                TDataSetStruct dsss = DBUtils.GetDataSet(string.Format("SELECT ad.olget_info FROM table_emp_all_details ad INNER JOIN table_cashlines as cl ON ad.EMP_ALL_ID = cl.Indic WHERE ad.isActive = 1 AND cl.Cash_ID={0}", recID));

                this.LabelWorkNumberPers.Text = dsss.dataSet.Tables[0].Rows[0]["olget_info"].ToString();

                if (this.LabelWorkNumberPers.Text != "")
                {
                    this.LabelWorkNumberPers.Text += Environment.NewLine + dsss.dataSet.Tables[0].Rows[1]["olget_info"].ToString();
                }
                else this.LabelWorkNumberPers.Text = dsss.dataSet.Tables[0].Rows[1]["olget_info"].ToString();
            }
            catch
            {
                this.LabelWorkNumberPers.Text = "";
            }
        }
    }
}
