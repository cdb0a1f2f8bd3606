/*
 * Edits one row of TblEmplWorkRel for the employee in emplID, together with two child lists: the
 * work relationship changes in dbgSZJA and the yearly family discount records in grdDiscounts. The
 * caller sets emplID and calls Setup before showing the dialog. For a new record Setup inserts a
 * stub row straight away and sets DelRecOnExit, so the row is deleted again on close unless
 * btnOK_Click saves it. btnOK_Click writes every field in one UPDATE and sets DialogResult OK; the
 * FormClosing handler can then cancel the close until a discount record exists. The hidden tab
 * pages are switched by the left-menu labels, and IsDataLoadFinished stops change handlers from
 * firing while data loads.
 */
using System;
using System.Windows.Forms;
using pCommon;
using Repository;
using Utils;
using System.Drawing;
using DatabaseUtils;
using System.Data.Common;
using System.Data;
using System.Collections.Specialized;
using Utils.Definitions;
using pComponents;


namespace ima
{
    /// <summary>
    /// Summary description for dlgEmplWorkRel.
    /// </summary>
    public class dlgEmplWorkRel : dlgLeftMenuBase
    {
        private pTabControl pTabControl1;
        private TabPage tpGeneral;
        /// <summary>
        /// Primary key of the edited TblEmplWorkRel row, with -1 meaning none yet; Setup sets it,
        /// or fills it from the freshly inserted row for a new record.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only handed to SetTitle together with recID when the form loads.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Employee the work relationship belongs to; it must be set before Setup, because the
        /// new-record insert and the default sequence number use it.
        /// </summary>
        public int emplID = -1;
        public int BirthDate = -1;
        /// <summary>
        /// Set to true only when Setup creates a new row; it makes btnOK_Click also close the
        /// family discount change rows through SaveFamilyDiscounts.
        /// </summary>
        private bool blnWasChildContraction = false;
        /// <summary>
        /// The EmplWR_NoTrainingTax value as loaded; while it is false, ticking the closed box
        /// opens the discount dialog.
        /// </summary>
        private bool blnFamilyDiscountOrigState = false;
        /// <summary>
        /// ID of the discount row whose Year matches the search year in Setup_tpDiscounts, or -1
        /// when there is none; FormClosing uses -1 to demand a new discount entry.
        /// </summary>
        private int currDiscountID = -1;
        /// <summary>
        /// End date as last seen, so dtpEnd_Leave reacts only when the user actually changes it.
        /// </summary>
        private int lastDateEnd = -1;
        private pLabel lblTitle;
        private pLabel pLabel7;
        private pLabel pLabel9;
        private System.ComponentModel.IContainer components = null;
        private pPanel pPanel2;
        private pPanel panel1;
        public pSpecialDateTimePicker dtpEnd;
        public pSpecialDateTimePicker dtpStart;
        public pLabel lblEmployeeName;
        private pPanel pPanel5;
        private pLabel pLabel5;
        private ucMasterDataCombo ucMasterDataCombo1;
        /// <summary>
        /// Grid of work relationship changes, filled by SetUpGroups and filtered by cmbFilter.
        /// </summary>
        private pDBGridViewSpecial_Ima2 dbgSZJA;
        private pToolButton btnChangesDel;
        private pToolButton btnChangesEdit;
        private pToolButton btnChangesAdd;
        private pComboBox cmbFilter;
        private pPanel plr1;
        private pPanel plr3;
        private pPanel plrData;
        private pCheckBox chbSalarChildContribution;
        private pLabel pLabel21;
        private pMultiColumnCombo cbxMainSalaryOfficeID;
        private pLabel pLabel4;
        private TabPage tpDiscounts;
        private pLabel pLabel18;
        private TabPage tpEmployee;
        public pCheckBox chbEmplWR_ShowEmplTaxOnPayrollSheet;
        private pToolButton btnRefreshChanges;
        private pTextBox edtWorkRel_PersNum;
        private pLabel pLabel2;
        private pMultiColumnCombo cbxSalarOfficeID;
        private pLabel pLabel3;
        private pTextBox edtPersonalNumber;
        private pLabel pLabel1;
        private GroupBox gbMN;
        private pLabel pLabel8;
        public pCheckBox chbEmplWR_IsManager;
        private pComboBox cmbManager;
        public pCheckBox chbB_EmplWR_IsClosed;
        public pCheckBox chbEmplWR_NoTrainingTax;
        private pPanel pPanel7;
        private pPanel pPanel6;
        private pPanel pPanel8;
        /// <summary>
        /// Grid of family discount records, filled by Setup_tpDiscounts.
        /// </summary>
        private pDBGridViewSpecial_Ima2 grdDiscounts;
        private pPanel pPanel4;
        private pPanel pPanel11;
        private pToolButton btnChangesRefresh2;
        private pToolButton btnChangesDel2;
        private pToolButton btnChangesEdit2;
        private pToolButton btnChangesAdd2;
        private pPanel pPanel14;
        private pLabel pLabel15;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public dlgEmplWorkRel()
        {
            // Language must be assigned after InitializeComponent, because the designer code sets
            // it to null on both grids.
            InitializeComponent();
            dbgSZJA.Language = pLanguageClass.lngMain;
            // Each paint resets the background to white, overriding the Silver colour the designer
            // assigns.
            dbgSZJA.Paint += new PaintEventHandler(grd_Paint);
            grdDiscounts.Language = pLanguageClass.lngMain;
            grdDiscounts.Paint += new PaintEventHandler(grd_Paint);

        }

        /// <summary>
        /// Grid paint process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grd_Paint(object sender, PaintEventArgs e)
        {
            ((sender as pDBGridViewSpecial_Ima2)).BackgroundColor = Color.White;
        }

        /// <summary>
        /// For control set title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            // The pressed (active) label keeps its pressed colour; hover highlighting applies only
            // to the other labels.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// For controll set title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            // Only the font goes back to regular here; the hover colour stays until
            // SetAllbtnLabelsUp runs on the next page switch.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }

        }

        /// <summary>
        /// For controll active pages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the label that is already pressed does nothing, so the active page is not
            // selected a second time.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Other labels are reset before this one is marked pressed, so only one label
                // shows the pressed colour.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Tag holds the tab index as text: lblTitle "0" opens tpGeneral, pLabel4 "1" opens
                // tpDiscounts and pLabel18 "2" opens tpEmployee. The handler is also called from
                // code with a null MouseEventArgs, which it never reads.
                pTabControl1.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Token to close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgEmplWorkRel_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Offer family discount entry when none exists for the year
            if (currDiscountID == -1 && !DelRecOnExit && DialogResult == DialogResult.OK)
            {
                // Shows the discounts page so the user can see where the new entry will appear.
                lbl_MouseClick(pLabel4, null);
                // Opens a new discount for the current server year; if the dialog returns OK,
                // Setup_tpDiscounts searches the rows again and may set currDiscountID.
                ShowDiscountsDetail(-1, GV.gv.ServerDate.date.Year);
                // currDiscountID is still -1 if the user cancelled, or if the new row's year
                // differs from the search year, which is the end date's year when an end date is
                // set.
                if (currDiscountID == -1)
                {
                    // Cancelling the close keeps the dialog open with its data, so an OK close
                    // cannot finish without a matching discount row.
                    e.Cancel = true;
                    return;
                }
            }

            //Delete unuser work relationship
            if (DelRecOnExit)
            {
                // Only a row that Setup inserted and btnOK_Click never committed is removed here.
                int retval = DBUtils.DeleteRecord("TblEmplWorkRel", "EmplWR_ID", recID, false, false, true);
            }

            //Save datagrid parameters
            GridFunctions.SaveGridProperties(dbgSZJA, this.Name);
            GridFunctions.SaveGridProperties(grdDiscounts, this.Name);
        }

        /// <summary>
        /// Setup controll form controlls
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Setup(int id)
        {
            // Returns 0 on success, -3 when the user lacks the insert right and -1 on a lock or
            // any exception; the caller should show the dialog only on 0.
            try
            {
                // Filling cmbFilter raises SelectedIndexChanged; with the flag false,
                // cmbFilter_SelectedIndexChanged does not filter the still empty grid.
                IsDataLoadFinished = false;
                SysEnums.Fill_WorkRelChangeTypes(cmbFilter, true, false);
                // Selects the entry whose value is 0 as the starting filter choice.
                Functions.SetComboValue(cmbFilter, 0);
                IsDataLoadFinished = true;

                // recID is set before the rights check, so it already holds the given id even when
                // -3 is returned.
                recID = id;
                ucMasterDataCombo1.Setup(DBTables.tn_SalarOfficesView, false, true);

                //Rights
                if (!Functions.GetRightValue(RightNames.rn_EmpolyeesOnTheLeftMenu, Functions.RightValues.CanInsert))
                {
                    // The combos filled above stay as they are; the caller must not show the
                    // dialog after -3.
                    DialogResult sure1 = gf.pMessage(GV.gv.AccessDenied, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                //Filling the multicolumn combo boxes
                Functions.FillMultiColumnCombo(cbxMainSalaryOfficeID, "SalarOffice_ID", "SalarOfficeCaption", "SELECT SalarOffice_ID, SalarOfficeCaption, SalarOfficeCode, SalarOfficeCountry, SalarOfficeLocality FROM " + GV.gv.IMA_MainDBName + ".TblSalarOffices", false, true);
                // The display column SchoolName takes the default school's name and falls back to
                // SalarOfficeCaption when that name is empty; rows are ordered by school type,
                // then by that name.
                Functions.FillMultiColumnCombo(cbxSalarOfficeID, "SalarOffice_ID", "SchoolName", "select SalarOffice_ID,SalarOfficeCaption,SalarOfficeCode,case when SchoolName <> '' then Cast(SchoolName as nvarchar(100)) else Cast(SalarOfficeCaption as nvarchar(100)) end SchoolName,SalarOfficeCountry,SalarOfficeLocality from (SELECT s.SalarOffice_ID,SalarOfficeCaption,SalarOfficeCode, SalarOfficeCountry, SalarOfficeLocality,SchoolName,SchoolType FROM " + GV.gv.IMA_MainDBName + ".TblSalarOffices s left outer join TblSchools on Schools_ID = DefaultSchools_ID left outer join TblSchoolTypes on SchoolTypes_ID = SchoolType_FK) single order by SchoolType, SchoolName", false, true);
                // Display name is last, first and other name, each trimmed and joined by single
                // spaces, from the main database.
                Functions.FillCombo(cmbManager, "Employee_ID", "EmployeeName", "SELECT Employee_ID, rtrim(ltrim(Pers_LastName)) + ' ' + rtrim(ltrim(Pers_FirstName)) + ' ' + rtrim(ltrim(Pers_OtherName)) EmployeeName FROM " + GV.gv.IMA_MainDBName + ".TblEmployees INNER JOIN " + GV.gv.IMA_MainDBName + ".TblPersons ON PERSONS_FK = Persons_ID", false, true);


                // recID -1 means a new work relationship must be created.
                if (recID == -1) //Setup for new record
                {
                    //Retrive summary of existing and new work relationship
                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(EmplWR_ID) FROM TblEmplWorkRel WHERE EMPLOYEES_FK = " + emplID + " AND EmplWR_IsDeleted = 0");
                    // The default sequence number is the count of non-deleted relationships plus
                    // one; with two existing rows the new one gets 3, and a null count is read as
                    // 0, giving 1.
                    int defEmplWR = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["@43"], 0) + 1;
                    edtWorkRel_PersNum.Text = defEmplWR.ToString();

                    //Insert to database
                    DbCommand cmd = null;
                    // The insert goes through the shared data adapter's command on the shared
                    // connection.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = "INSERT INTO TblEmplWorkRel (EMPLOYEES_FK, EmplWR_PersNum) " +
                                      "VALUES(@EMPLOYEES_FK, @EmplWR_PersNum)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EMPLOYEES_FK", emplID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EmplWR_PersNum", defEmplWR));
                    // The insert and the primary-key lookup run inside one transaction, so
                    // ReturnPK reads this row's key before the commit.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    int retval = cmd.ExecuteNonQuery();
                    this.recID = DBUtils.ReturnPK("TblEmplWorkRel", "EmplWR_ID");
                    DBUtils.Commit();
                    // Until btnOK_Click commits, closing the dialog deletes this stub row.
                    DelRecOnExit = true;
                    // This path loads neither grid, so currDiscountID stays -1 and an OK close
                    // will always ask for a discount record.
                    blnWasChildContraction = true;
                }
                else
                {
                    TDataSetStruct ds = new TDataSetStruct();
                    // The select uses the lock time-out so that a locked row shows up as a
                    // non-zero result instead of blocking.
                    ds = DBUtils.GetDataSet("SELECT * FROM TblEmplWorkRel WHERE EmplWR_ID = " + recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);   //Ellenorzes parametertel
                    // On a detected lock nothing is loaded and -1 is returned.
                    if (ds.BasePackage.Result != 0)//Identifies Lock detection
                        return -1;
                    // The row is taken without a row count check; a missing recID row would throw
                    // here and end in the catch.
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    // AssignData must run before Setup_tpDiscounts, because the discount year
                    // search reads dtpEnd.Value.
                    AssignData(dr);
                    SetUpGroups(-1);
                    Setup_tpDiscounts(-1);
                }

                return 0;
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the stack trace is dropped.
                FileUtils.WriteInLogIMA("EmplWorkRel NEW/EDIT Setup: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Assign employee work relationship data from datarow 
        /// </summary>
        /// <param name="dr"></param>
        private void AssignData(DataRow dr)
        {
            // Keeps chbB_EmplWR_IsClosed_CheckedChanged_1 from opening the discount dialog when
            // the closed box is set from the loaded data.
            IsDataLoadFinished = false;
            //General
            if (dr["EmplWR_DateStart"] != DBNull.Value)
                dtpStart.Value = (int)dr["EmplWR_DateStart"];
            // A null end date leaves the picker at its designer value of -1, which the code
            // elsewhere treats as no date.
            if (dr["EmplWR_DateEnd"] != DBNull.Value)
                lastDateEnd = dtpEnd.Value = (int)dr["EmplWR_DateEnd"];
            Functions.SetComboValue(ucMasterDataCombo1.cbx, dr["SalarOffice_FK"]);
            // Integer flags count as checked only when they equal 1; null reads as 0, so the box
            // ends up unchecked.
            chbEmplWR_ShowEmplTaxOnPayrollSheet.Checked = FinFunc.GetObjValInt(dr["EmplWR_ShowEmplTaxOnPayrollSheet"], 0) == 1;

            chbSalarChildContribution.Checked = FinFunc.GetObjValInt(dr["EmplWR_SalarChildContribution"], 0) == 1;
            Functions.SetComboValue(cbxMainSalaryOfficeID, dr["MainSalarOffice_FK"]);
            edtWorkRel_PersNum.Text = dr["EmplWR_PersNum"].ToString();
            // Setting this box raises the CheckedChanged handler that enables or disables gbMN.
            chbEmplWR_IsManager.Checked = FinFunc.GetObjValInt(dr["EmplWR_IsManager"], 0) == 1;
            Functions.SetComboValue(cbxSalarOfficeID, dr["SchoolSalarOffice_FK"]);
            Functions.SetComboValue(cmbManager, dr["Employee_FK"]);
            // The EmplWR_Description column is shown in and saved back from edtPersonalNumber.
            edtPersonalNumber.Text = dr["EmplWR_Description"].ToString();
            chbB_EmplWR_IsClosed.Checked = gf.GetBoolVal(dr["EmplWR_IsClosed"]);
            // The loaded value is kept in blnFamilyDiscountOrigState as well as in the check box.
            blnFamilyDiscountOrigState = chbEmplWR_NoTrainingTax.Checked = gf.GetBoolVal(dr["EmplWR_NoTrainingTax"]);

            IsDataLoadFinished = true;
        }

        /// <summary>
        /// Global GUI control refreshed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgEmplWorkRel_Load(object sender, EventArgs e)
        {
            // With the tab headers hidden, the left-menu labels are the only way to change pages.
            pTabControl1.HideTabs = true;
            // Marks the first label as pressed and shows tab 0.
            lbl_MouseClick(lblTitle, null);
            SetTitle(recID, copyID);
            dtpStart.Focus();
        }

        /// <summary>
        /// Screen data are checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any value below 19000101, including the -1 that means no date, counts as a missing
            // start date.
            if (dtpStart.Value < 19000101)
            {
                DialogResult result2 = gf.pMessage(StringTable.Get(59), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpStart.Focus();
            }
            else
                    if (dtpEnd.Value < 19000101 && chbB_EmplWR_IsClosed.Checked)
                    {
                        // An end date is required only once the relationship is marked closed.
                        DialogResult result2 = gf.pMessage(StringTable.Get(60), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        dtpEnd.Focus();
                    }
                    else
                    {
                        //save datas
                        DbCommand cmd = null;
                        // The UPDATE writes every edited field from the current control values; no
                        // column is updated on its own.
                        cmd = DBUtils.CommandUpdate();
                        cmd.CommandText = " UPDATE TblEmplWorkRel SET EmplWR_PersNum = @EmplWR_PersNum," + //EmplWR_PersNum
                                                                      	  "EmplWR_DateStart = @EmplWR_DateStart," + //EmplWR_DateStart
                                                                      	  "EmplWR_DateEnd = @EmplWR_DateEnd," + //EmplWR_DateEnd
                                                                      	  "SalarOffice_FK = @SalarOffice_FK," + //SalarOffice_FK
                                                                          "EmplWR_UserMutation = @EmplWR_UserMutation," + //EmplWR_UserMutation
                                                                          "EmplWR_SalarChildContribution = @EmplWR_SalarChildContribution," + //EmplWR_SalarChildContribution
                                                                          "EmplWR_ShowEmplTaxOnPayrollSheet = @EmplWR_ShowEmplTaxOnPayrollSheet," + //EmplWR_ShowEmplTaxOnPayrollSheet
                                                                          "MainSalarOffice_FK = @MainSalarOffice_FK," + //MainSalarOffice_FK
                                                                          "EmplWR_IsManager = @EmplWR_IsManager," + //EmplWR_IsManager
                                                                          "SchoolSalarOffice_FK = @SchoolSalarOffice_FK," + //SchoolSalarOffice_FK
                                                                          "Employee_FK = @Employee_FK," + //Employee_FK
                                                                          "EmplWR_Description = @EmplWR_Description," + //EmplWR_Description
                                                                          "EmplWR_IsClosed = @EmplWR_IsClosed," + //EmplWR_IsClosed
                                                                          "EmplWR_NoTrainingTax = @EmplWR_NoTrainingTax " + //EmplWR_NoTrainingTax
                                             "WHERE EmplWR_ID = " + recID.ToString();

                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EMPLOYEES_FK", emplID));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@EmplWR_PersNum", edtWorkRel_PersNum.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamDate("@EmplWR_DateStart", dtpStart.Value));
                        cmd.Parameters.Add(DBUtils.GetDBParamDate("@EmplWR_DateEnd", dtpEnd.Value));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SalarOffice_FK", Functions.ComboSelValue(ucMasterDataCombo1.cbx)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EmplWR_UserMutation", GV.gv.UserData.ID));
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@EmplWR_SalarChildContribution", chbSalarChildContribution.Checked));
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@EmplWR_ShowEmplTaxOnPayrollSheet", chbEmplWR_ShowEmplTaxOnPayrollSheet.Checked));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@MainSalarOffice_FK", Functions.ComboSelValue(cbxMainSalaryOfficeID)));
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@EmplWR_IsManager", chbEmplWR_IsManager.Checked));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SchoolSalarOffice_FK", Functions.ComboSelValue(cbxSalarOfficeID)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Employee_FK", Functions.ComboSelValue(cmbManager)));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@EmplWR_Description", edtPersonalNumber.Text));
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@EmplWR_IsClosed", chbB_EmplWR_IsClosed.Checked));
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@EmplWR_NoTrainingTax", chbEmplWR_NoTrainingTax.Checked));
                        try
                        {
                            // The command joins the shared transaction, so the SaveFamilyDiscounts
                            // update below commits or rolls back together with it.
                            cmd.Transaction = DBUtils.dbTransaction;
                            int retval = cmd.ExecuteNonQuery();
                            // For a new record Setup has already set recID; this branch only runs
                            // if it is still -1.
                            if (recID == -1)
                                recID = DBUtils.ReturnPK("TblEmplWorkRel", "EmplWR_ID");
                            // The family discount change rows are closed off only for a
                            // relationship created in this dialog session.
                            if (blnWasChildContraction)
                                SaveFamilyDiscounts(dtpStart.Value);

                            TBaseStruct bs = DBUtils.Commit();
                            // The row is committed, so FormClosing must no longer delete it.
                            DelRecOnExit = false;
                        }
                        catch (Exception ex)
                        {
                            // After the rollback the method returns without setting DialogResult,
                            // so the dialog stays open for another try.
                            DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("EmplWorkRel SAVE ERROR:", ex);
                            DialogResult sure1 = gf.pMessage(GV.gv.InsertErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                            return;
                        }
                        //Result is ok
                        DialogResult = DialogResult.OK;
                    }
        }

        /// <summary>
        /// Save family discount
        /// </summary>
        /// <param name="PDateStart"></param>
        private void SaveFamilyDiscounts(int PDateStart)
        {
            // Sets the end date of every family discount change row of this relationship and
            // employee to the day before the given start date.
            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();
            cmd.CommandText = " UPDATE TblEmplWorkRelChanged SET WorkRelChange_DateEnd = @EmplWR_DateEnd" +
                                    " WHERE WorkRelChange_TypeOFChange = " + ((int)SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount).ToString() +
                                    " AND EmplWR_FK = @EmplWR_FK" +
                                    " AND EmplWR_Emplyees_FK = @EMPLOYEES_FK";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EmplWR_FK", recID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EMPLOYEES_FK", emplID));
            // The end date is one day before the start: a start of 20240301 gives 20240229 after
            // the int to date and back conversion.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@EmplWR_DateEnd", gf.DateToInt(gf.IntToDate(PDateStart).AddDays(-1))));
            cmd.Transaction = DBUtils.dbTransaction;
            // Runs inside the caller's transaction, before its commit.
            int retval = cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Manager flag changed: enable manager group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbB_EmplWR_IsClosed_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chbEmplWR_IsManager in the designer: the manager group is usable only while
            // that box is ticked.
            gbMN.Enabled = chbEmplWR_IsManager.Checked;
        }


        /// <summary>
        /// Closing emplyoee work detail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbB_EmplWR_IsClosed_CheckedChanged_1(object sender, EventArgs e)
        {
            // Reacts only to user edits, not to AssignData loading the stored value.
            if (IsDataLoadFinished)
            {
                // Unticking does nothing; only closing the relationship triggers the steps below.
                if (chbB_EmplWR_IsClosed.Checked)
                {
                    // When the loaded NoTrainingTax value was false, the discount for the end
                    // date's year is opened, editing currDiscountID or creating a new one when
                    // that is -1.
                    if (!blnFamilyDiscountOrigState)
                    {
                        lbl_MouseClick(pLabel4, null);
                        ShowDiscountsDetail(currDiscountID, gf.IntToDate(dtpEnd.Value).Year);
                    }
                    // Afterwards the employee page (Tag "2") is shown.
                    lbl_MouseClick(pLabel18, null);
                    // Focus moves to the end date when it is missing, since btnOK_Click will
                    // require it, or otherwise to the salary office combo.
                    if (dtpEnd.Value < 19000101)
                        dtpEnd.Focus();
                    else
                        ucMasterDataCombo1.Focus();
                }
            }
        }

        /// <summary>
        /// Fill grid of work relationship changes
        /// </summary>
        /// <param name="idx"></param>
        private void SetUpGroups(int idx)
        {
            // Changes are sorted with the newest start date first and by change type within a
            // date.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select * from {0}.V_TblEmplWorkRelChangedList where EmplWR_FK = {1} order by WorkRelChange_DateStart desc, WorkRelChange_TypeOFChange", GV.gv.IMA_MainDBName, recID));
            if (ds.BasePackage.Result == 0)
            {
                // Note and ChangeTypeCaption are rewritten in the DataTable before binding, so the
                // grid shows per-type text in place of the view's values.
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // Change types without a case keep whatever Note and caption the view
                    // supplies.
                    switch ((SysEnums.seWorkRelChangeTypes)Convert.ToInt32(dr["WorkRelChange_TypeOFChange"]))
                    {
                        case SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:
                            {
                                dr["Note"] = dr["SalarTimeChangedType_FK_Code"].ToString();
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("empstate");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctFEOR:
                            {
                                dr["Note"] = dr["FEOR_FK"].ToString();
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("lblFEOR");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctJob:
                            {
                                dr["Note"] = dr["Job_FK"].ToString();
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Munkakr");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                            {
                                // The note stays empty when Currency is null.
                                string n = "";
                                if (dr["Currency"] != DBNull.Value)
                                {
                                    // The period text follows the amount when it is present;
                                    // otherwise the main currency name is used.
                                    if (dr["WorkRelChange_BaseSalaryTypeOfPeriod"] != DBNull.Value)
                                        n = Functions.MakeDouble(dr["Currency"]) + " " + dr["WorkRelChange_BaseSalaryTypeOfPeriod"].ToString();
                                    else
                                        n = Functions.MakeDouble(dr["Currency"]) + " " + GV.gv.MainCurrency;
                                }
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("dbgBaseSalar");
                                // -1 marks a missing breakdown; in that case the note is only the
                                // amount part.
                                int n1 = FinFunc.GetObjValInt(dr["WorkRelChange_WorkHourBreakdown"], -1);
                                if (n1 != -1)
                                     n = gf.tr(((SysEnums.seWorkHourBrakedown)n1).ToString()) + " " + Functions.MakeDoubleForGrid(dr["WorkHourBreakdownDayNorm"], 1) + " " + gf.tr("h/hetet") + " # " + n;
                                dr["Note"] = n;
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctBan:
                            {
                                string n = dr["Salarytimechangedtype_fk_code"].ToString();
                                // Without a fixed amount the note shows the hourly rate with a
                                // fixed suffix.
                                if (dr["WorkRelChange_BanAmount"] == DBNull.Value)
                                {
                                    n = n + " # " + Functions.MakeDouble(dr["WorkRelChange_HourlyRate"]) +"/felad.kd.";
                                }
                                else
                                {
                                    n = n + " # " + Functions.MakeDouble(dr["WorkRelChange_BanAmount"]);
                                    // An empty ban currency falls back to the main currency.
                                    if (dr["WorkRelChange_BanCurrency"].ToString() == "")
                                        n = n + " " + GV.gv.MainCurrency;
                                    else
                                        n = n + " " + dr["WorkRelChange_BanCurrency"].ToString();
                                }
                                dr["Note"] = n;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("bnsekivtalrsabrak");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctDiscount:
                            {
                                dr["Note"] = dr["DiscountTypes_Caption"];
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Kedvezmny");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctHandicap:
                            {
                                dr["Note"] = pLanguageClass.lngMain.TranslateOneValue("hendikep");
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("hendikep");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctSZJA:
                            {
                                dr["Note"] = dr["SZJAMemoName"].ToString();
                                if (dr["SZJAMemoMinimumWage"] != DBNull.Value)
                                    dr["Note"] = dr["Note"].ToString() + " # " + Functions.MakeDouble(dr["SZJAMemoMinimumWage"]) + " " + GV.gv.MainCurrency;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("SZJAlap");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount:
                            {
                                // Rows with the NoTrainingTax flag get a different caption; Note
                                // and caption always hold the same text here.
                                if (gf.GetBoolVal(dr["WorkRelChange_NoTrainingTax"]))
                                    dr["Note"] = dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("WorkRelChange_NoTrainingTax");
                                else
                                    dr["Note"] = dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Csaldikedv");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctRepairHourlyRate:
                            {
                                // When the rate is null Note keeps the view's value and only the
                                // caption is set; the next two hourly-rate cases work the same
                                // way.
                                if (dr["WorkRelChange_RepairHourlyRate"] != DBNull.Value)
                                    dr["Note"] = Functions.MakeDouble(dr["WorkRelChange_RepairHourlyRate"]) + " " + GV.gv.MainCurrency;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Munkavgyrsra_eltrtent__r");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctPost:
                            {

                                dr["Note"] = dr["Post_FK"].ToString();
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Beoszts");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctMaintenanceHourlyRate:
                            {
                                if (dr["WorkRelChange_MaintenanceHourlyRate"] != DBNull.Value)
                                    dr["Note"] = Functions.MakeDouble(dr["WorkRelChange_MaintenanceHourlyRate"]) + " " + GV.gv.MainCurrency;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Karbantartsra_eltrt_t");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctDutyHourlyRate:
                            {
                                if (dr["WorkRelChange_DutyHourlyRate"] != DBNull.Value)
                                    dr["Note"] = Functions.MakeDouble(dr["WorkRelChange_DutyHourlyRate"]) + " " + GV.gv.MainCurrency;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("gyeletes_r_eltrtent_");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctPosition:
                            {
                                dr["Note"] = dr["Position_FK"].ToString();
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("Pozicio");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctBenefit:
                            {
                                string n = dr["SalarSimpleWorkRelType_FK_Code"].ToString();
                                n = n + " " + Functions.MakeDouble(dr["WorkRelChange_BenefitAvgOrMonthlyAmount"]);
                                n = n + " " + GV.gv.MainCurrency;
                                dr["Note"] = n;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("juttats");
                                break;
                            }
                        case SysEnums.seWorkRelChangeTypes.wrctSimpleWorkRel:
                            {
                                // The simple work relationship type number is cast to its enum,
                                // and the enum name is used as the translation key; a null value
                                // counts as 0.
                                string cc = pLanguageClass.lngMain.TranslateOneValue(((SysEnums.seSimpleWorkRelType)FinFunc.GetObjValInt(dr["SalarSimpleWorkRelType_FK"], 0)).ToString());
                                cc = cc + " " + Functions.MakeDouble(dr["WorkRelChange_SalarSimpleWorkRelAmount"]) + " " + GV.gv.MainCurrency;
                                dr["Note"] = cc;
                                dr["ChangeTypeCaption"] = pLanguageClass.lngMain.TranslateOneValue("WorkRelChange_SalarSimpleWorkRelAmount");
                                break;
                            }
                    }
                }

                // The saved layout is applied before Setup binds the new data set.
                GridFunctions.GetGridProperties(dbgSZJA, this.Name);
                dbgSZJA.Setup(ds.dataSet, "WorkRelChange_ID", GV.gv.UserData.HeadersMultiline);
                dbgSZJA.Columns["Note"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // After a refresh the row with this change ID is selected again; -1 leaves the
                // default selection.
                if (idx != -1)
                    dbgSZJA.Locate("WorkRelChange_ID", idx);
            }
            else
            {
                // On a failed query the grid keeps its earlier content.
                FileUtils.WriteInLogIMA("ERROR: Discount group SLELECT: " + ds.BasePackage.LogMessage);
            }
            // Edit and Delete are disabled when the grid is empty; this also runs after a failed
            // query.
            btnChangesEdit.Enabled = btnChangesDel.Enabled = dbgSZJA.Rows.Count > 0;
        }

        /// <summary>
        /// Menu button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SimpleGrid_MenuClick(object sender, EventArgs e)
        {
            string formName = "TblEmplWorkRelChanged";
            // Default type; Add replaces it with the type chosen in the type dialog and Edit with
            // the selected row's type.
            SysEnums.seWorkRelChangeTypes WorkRelType = SysEnums.seWorkRelChangeTypes.wrctBaseSalary;
            dlgWorkRelChange aDlg;
            int SelID;
            //Select changeing type
            if (sender == btnChangesAdd)
            {
                dlgWorkRelChangeType dlgT = new dlgWorkRelChangeType();
                DialogResult res = dlgT.ShowDialog();
                // Cancelling the type choice returns before the detail dialog is created.
                if (dlgT.DialogResult != DialogResult.OK)
                    return;
                WorkRelType = dlgT.selectedType;
            }
            aDlg = new dlgWorkRelChange();
            try
            {
                // SyncGrid is false while the detail dialog is open and is turned back on in
                // finally.
                SyncGrid = false;
                SelID = -1;
                if (sender == btnChangesEdit)
                {
                    // A record locked elsewhere is skipped without a message; finally still runs
                    // and calls UnlockOwnRecord.
                    if (Locking.IsRecordLocked(formName, dbgSZJA.CurrentID))
                    {
                        return;
                    }
                    else
                        Locking.LockRecord(formName, dbgSZJA.CurrentID);
                    SelID = dbgSZJA.CurrentID;
                    // The change type comes from the selected row's WorkRelChange_TypeOFChange
                    // cell; an empty cell counts as 0.
                    WorkRelType = (SysEnums.seWorkRelChangeTypes)FinFunc.GetObjValInt(dbgSZJA.SelectedRows[0].Cells["WorkRelChange_TypeOFChange"].Value, 0);
                }

                // SelID -1 makes the detail dialog create a new change; the start date of the work
                // relationship goes with it.
                if (aDlg.Setup(SelID, WorkRelType, recID, emplID, dtpStart.Value) == 0)
                {
                    DialogResult res = aDlg.ShowDialog();
                    if (aDlg.DialogResult == DialogResult.OK)
                    {
                        DataHasBeenChanged = true;
                        // Reloads the list and selects the record the detail dialog saved.
                        SetUpGroups(aDlg.recID);
                    };
                }
                else Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                // Any exception is reported as an insert error and logged; the dialog stays open.
                DialogResult sure1 = gf.pMessage(GV.gv.InsertErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("EmplWorkRel -> SimpleGrid_MenuClick: " + er.Message);
            }
            finally
            {
                bool xxx = Locking.UnlockOwnRecord(formName, dbgSZJA.CurrentID);
                SyncGrid = true;
                aDlg.Dispose();
            }
        }

        /// <summary>
        /// Call change work relationship detail
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SimpleGrid_Dblick(object sender, DataGridViewCellEventArgs e)
        {
            // Only data cells count, not header row or column (index -1), and only while Add is
            // enabled; the double-click is handled as Edit.
            if ((btnChangesAdd.Enabled) && (e.RowIndex > -1) && (e.ColumnIndex > -1))
                SimpleGrid_MenuClick(btnChangesEdit, null);
        }

        /// <summary>
        /// Delete salary change record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMenu_Del(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // A soft delete: the row is flagged as deleted and the current user is stored as
                // the last modifier, then the list is reloaded.
                int retval = DBUtils.SetRecordAsDeleted("TblEmplWorkRelChanged", "WorkRelChange_ID", "WorkRelChange_IsDeleted", "WorkRelChange_UserMutation",
                    GV.gv.UserData.ID.ToString(), dbgSZJA.CurrentID);
                SetUpGroups(-1);
            }
        }

        /// <summary>
        /// Refresh changes list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMenu_Refresh(object sender, EventArgs e)
        {
            // The reload keeps the current row selected.
            SetUpGroups(dbgSZJA.CurrentID);
        }

        /// <summary>
        /// Refreshed changelist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsDataLoadFinished)
            {
                // A selected value of zero or more filters the grid to that change type; a
                // negative value clears the filter.
                if (Functions.ComboSelValue(cmbFilter) >= 0)
                    dbgSZJA.SetFilter(" changetype = " + Functions.ComboSelValue(cmbFilter).ToString(), true);
                else
                    dbgSZJA.SetFilter("", false);
            }
        }

        #region "_____________________________ DISCOUNTS"


        /// <summary>
        /// Call discount detail form
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="year"></param>
        /// <param name="PChildDetail"></param>
        private void ShowDiscountsDetail(int idx, int year, bool PChildDetail = false)
        {
            // idx -1 opens a new discount and takes no lock; year, when it is not -1, is written
            // into the dialog's year field before it is shown.
            string formName = "TblEmplWorkRelChangedFamilyDiscount";
            dlgWorkRelDayoff aDlg = new dlgWorkRelDayoff();
            try
            {
                SyncGrid = false;
                if (idx != -1)
                {
                    // A discount record locked elsewhere is skipped without a message, and finally
                    // does not unlock it because it was never locked here.
                    if (Locking.IsRecordLocked(formName, idx))
                    {
                        return;
                    }
                    else
                        Locking.LockRecord(formName, idx);
                }

                // The dialog gets the current, possibly unsaved, start and end dates from the
                // pickers, not the stored ones.
                if (aDlg.Setup(idx, recID, dtpStart.Value, dtpEnd.Value, emplID, PChildDetail) == 0)
                {
                    if (year != -1) aDlg.tbYear.Value = year;
                    DialogResult res = aDlg.ShowDialog();
                    // Reloading the list also sets currDiscountID again, which FormClosing and the
                    // closed check box depend on.
                    if (aDlg.DialogResult == DialogResult.OK)
                        Setup_tpDiscounts(aDlg.recID);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                DialogResult sure1 = gf.pMessage(GV.gv.InsertErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("dlgEmplWorkRelChanges.ChangeTypeDetail: " + er.Message);
            }
            finally
            {
                // Only a record this method locked is unlocked.
                if (idx != -1)
                {
                    bool xxx = Locking.UnlockOwnRecord(formName, idx);
                }
                SyncGrid = true;
                aDlg.Dispose();
            }
        }

        /// <summary>
        /// Call detail with dbl click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dbgDiscounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored.
            if (e.RowIndex > -1)
                ShowDiscountsDetail(grdDiscounts.CurrentID, -1);
        }

        /// <summary>
        /// Refresh with list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMenu_Refresh_Grp2(object sender, EventArgs e)
        {
            // Reselects the row of the current year's discount, not the row the user selected.
            Setup_tpDiscounts(currDiscountID);
        }


        /// <summary>
        /// New/edit discount type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMenu_Add_Click2(object sender, EventArgs e)
        {
            // Edit opens the selected discount; Add opens a new one preset to the server's current
            // year.
            if (sender == btnChangesEdit2)
                ShowDiscountsDetail(grdDiscounts.CurrentID, -1);
            else
                ShowDiscountsDetail(-1, GV.gv.ServerDate.date.Year);
        }

        /// <summary>
        /// Delete discount data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMenu_Del_Click2(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Soft delete, as for changes; the list is reloaded, so currDiscountID is set
                // again.
                int retval = DBUtils.SetRecordAsDeleted("TblEmplWorkRelChangedFamilyDiscount", "EmplWorkRelChangedFamilyDiscount_ID", "EmplWorkRelChangedFamilyDiscount_IsDeleted", "EmplWorkRelChangedFamilyDiscount_UserMutation",
                    GV.gv.UserData.ID.ToString(), grdDiscounts.CurrentID);
                Setup_tpDiscounts(-1);
            }
        }

        /// <summary>
        /// Fill discount data
        /// </summary>
        private void Setup_tpDiscounts(int idx)
        {
            // Rows come sorted by month, then by education type in descending order.
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format("select * FROM V_TblEmplWorkRelChangedFamilyDiscountList where EmplWorkRelChangedFamilyDiscount_FK = {0} ORDER BY EmplWorkRelChangedFamilyDiscount_Month, EmplWorkRelChangedFamilyDiscount_EduType desc", recID));
            // Reset first, so a failed query or a list with no row for the year leaves -1.
            currDiscountID = -1;
            if (ds.BasePackage.Result == 0)
            {
                //Find the discount of the current (or closing) year
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    int discountYear = FinFunc.GetObjValInt(dr["Year"], -1);
                    int searchYear = GV.gv.ServerDate.date.Year;
                    // The search year is the end date's year when an end date is set, and the
                    // server's year otherwise: an end of 20231231 searches 2023, while an end of
                    // -1 searches the current year.
                    if (FinFunc.GetObjValInt(dtpEnd.Value, -1) != -1)
                        searchYear = gf.IntToDate(dtpEnd.Value).Year;
                    if (discountYear == searchYear)
                    {
                        // The first row in sort order for that year wins.
                        currDiscountID = FinFunc.GetObjValInt(dr["EmplWorkRelChangedFamilyDiscount_ID"], -1);
                        break;
                    }
                }
                GridFunctions.GetGridProperties(grdDiscounts, this.Name);
                grdDiscounts.Setup(ds.dataSet, "EmplWorkRelChangedFamilyDiscount_ID", GV.gv.UserData.HeadersMultiline);
                if (idx != -1)
                    grdDiscounts.Locate("EmplWorkRelChangedFamilyDiscount_ID", idx);
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR: Discount group SLELECT: " + ds.BasePackage.LogMessage);
            }
            // Edit and Delete are enabled only while the grid has rows.
            btnChangesDel2.Enabled = btnChangesEdit2.Enabled = grdDiscounts.Rows.Count > 0;
        }

        /// <summary>
        /// End date changed: offer the discount of the new year
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpEnd_Leave(object sender, EventArgs e)
        {
            // Fires only for a real change to a set date: a loaded 20231231 changed to 20240315
            // opens the discount dialog for 2024, with currDiscountID and PChildDetail set.
            if (dtpEnd.Value != lastDateEnd && dtpEnd.Value != -1)
                ShowDiscountsDetail(currDiscountID, gf.IntToDate(dtpEnd.Value).Year, true);
            // Updated on every leave, so leaving again without another edit opens nothing.
            lastDateEnd = dtpEnd.Value;
        }
        #endregion

        #region designer

        /// <summary>
        /// Clear resources 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base class handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Form Design part
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplWorkRel));
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.pTabControl1 = new pComponents.pTabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.pPanel2 = new pComponents.pPanel();
            this.plr1 = new pComponents.pPanel();
            this.plrData = new pComponents.pPanel();
            this.dbgSZJA = new pComponents.pDBGridViewSpecial_Ima2();
            this.plr3 = new pComponents.pPanel();
            this.panel1 = new pComponents.pPanel();
            this.cmbFilter = new pComponents.pComboBox();
            this.btnRefreshChanges = new pComponents.pToolButton();
            this.btnChangesDel = new pComponents.pToolButton();
            this.btnChangesEdit = new pComponents.pToolButton();
            this.btnChangesAdd = new pComponents.pToolButton();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.tpDiscounts = new System.Windows.Forms.TabPage();
            this.pPanel7 = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel8 = new pComponents.pPanel();
            this.grdDiscounts = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.btnChangesRefresh2 = new pComponents.pToolButton();
            this.btnChangesDel2 = new pComponents.pToolButton();
            this.btnChangesEdit2 = new pComponents.pToolButton();
            this.btnChangesAdd2 = new pComponents.pToolButton();
            this.pPanel14 = new pComponents.pPanel();
            this.pLabel15 = new pComponents.pLabel();
            this.tpEmployee = new System.Windows.Forms.TabPage();
            this.chbEmplWR_NoTrainingTax = new pComponents.pCheckBox();
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet = new pComponents.pCheckBox();
            this.chbEmplWR_IsManager = new pComponents.pCheckBox();
            this.cbxMainSalaryOfficeID = new pComponents.pMultiColumnCombo();
            this.chbSalarChildContribution = new pComponents.pCheckBox();
            this.ucMasterDataCombo1 = new ucMasterDataCombo();
            this.pLabel21 = new pComponents.pLabel();
            this.gbMN = new System.Windows.Forms.GroupBox();
            this.pLabel8 = new pComponents.pLabel();
            this.cmbManager = new pComponents.pComboBox();
            this.edtPersonalNumber = new pComponents.pTextBox();
            this.cbxSalarOfficeID = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.lblTitle = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.dtpStart = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblEmployeeName = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.edtWorkRel_PersNum = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.chbB_EmplWR_IsClosed = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pTabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.plr1.SuspendLayout();
            this.plrData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgSZJA)).BeginInit();
            this.plr3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.tpDiscounts.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscounts)).BeginInit();
            this.pPanel4.SuspendLayout();
            this.pPanel11.SuspendLayout();
            this.pPanel14.SuspendLayout();
            this.tpEmployee.SuspendLayout();
            this.gbMN.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLeftMenu.Controls.Add(this.pLabel18);
            this.pnlLeftMenu.Controls.Add(this.pLabel4);
            this.pnlLeftMenu.Controls.Add(this.lblTitle);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 552);
            this.pnlLeftMenu.TabIndex = 2;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel18, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTop.Controls.Add(this.chbB_EmplWR_IsClosed);
            this.pnlTop.Controls.Add(this.edtWorkRel_PersNum);
            this.pnlTop.Controls.Add(this.lblEmployeeName);
            this.pnlTop.Controls.Add(this.dtpEnd);
            this.pnlTop.Controls.Add(this.dtpStart);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.pLabel7);
            this.pnlTop.Controls.Add(this.pLabel9);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlTop.Size = new System.Drawing.Size(841, 100);
            this.pnlTop.Controls.SetChildIndex(this.pLabel9, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel7, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpStart, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEmployeeName, 0);
            this.pnlTop.Controls.SetChildIndex(this.edtWorkRel_PersNum, 0);
            this.pnlTop.Controls.SetChildIndex(this.chbB_EmplWR_IsClosed, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCenter.Controls.Add(this.pTabControl1);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlCenter.Location = new System.Drawing.Point(200, 100);
            this.pnlCenter.Size = new System.Drawing.Size(841, 452);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 418);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 552);
            this.pPanel1.Size = new System.Drawing.Size(1041, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(841, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "remove.png");
            this.imlGridMenu.Images.SetKeyName(2, "exec.png");
            this.imlGridMenu.Images.SetKeyName(3, "item_properties.png");
            this.imlGridMenu.Images.SetKeyName(4, "view.png");
            // 
            // pTabControl1
            // 
            this.pTabControl1.Controls.Add(this.tpGeneral);
            this.pTabControl1.Controls.Add(this.tpDiscounts);
            this.pTabControl1.Controls.Add(this.tpEmployee);
            this.pTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabControl1.Location = new System.Drawing.Point(0, 0);
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new System.Drawing.Size(841, 452);
            this.pTabControl1.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpGeneral.Controls.Add(this.pPanel2);
            this.tpGeneral.Location = new System.Drawing.Point(4, 24);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(833, 424);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "tpGeneral";
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.plr1);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(833, 424);
            this.pPanel2.TabIndex = 97;
            // 
            // plr1
            // 
            this.plr1.BackColor = System.Drawing.Color.Transparent;
            this.plr1.Controls.Add(this.plrData);
            this.plr1.Controls.Add(this.plr3);
            this.plr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plr1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.plr1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.plr1.Location = new System.Drawing.Point(0, 28);
            this.plr1.Name = "plr1";
            this.plr1.Size = new System.Drawing.Size(833, 396);
            this.plr1.TabIndex = 98;
            // 
            // plrData
            // 
            this.plrData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.plrData.Controls.Add(this.dbgSZJA);
            this.plrData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plrData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.plrData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.plrData.Location = new System.Drawing.Point(0, 30);
            this.plrData.Name = "plrData";
            this.plrData.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.plrData.Size = new System.Drawing.Size(833, 366);
            this.plrData.TabIndex = 1;
            // 
            // dbgSZJA
            // 
            this.dbgSZJA.AllowUserToAddRows = false;
            this.dbgSZJA.AllowUserToDeleteRows = false;
            this.dbgSZJA.BackgroundColor = System.Drawing.Color.Silver;
            this.dbgSZJA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgSZJA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dbgSZJA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgSZJA.DefaultCellStyle = dataGridViewCellStyle12;
            this.dbgSZJA.DisplayBlobRectangle = true;
            this.dbgSZJA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgSZJA.GridSettings = grsWhite;
            this.dbgSZJA.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgSZJA.HiddenFields")));
            this.dbgSZJA.HideFieldsSetAsHidden = true;
            this.dbgSZJA.Language = null;
            this.dbgSZJA.Location = new System.Drawing.Point(1, 0);
            this.dbgSZJA.MenuImageList = null;
            this.dbgSZJA.Name = "dbgSZJA";
            this.dbgSZJA.NoOrderFields = "";
            this.dbgSZJA.OrderingColumnDiffColor = true;
            this.dbgSZJA.ReadOnly = true;
            this.dbgSZJA.RowHeadersWidth = 25;
            this.dbgSZJA.RowTemplate.Height = 17;
            this.dbgSZJA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgSZJA.ShowChecks = false;
            this.dbgSZJA.ShowColProp = false;
            this.dbgSZJA.ShowExport = true;
            this.dbgSZJA.ShowZeros = true;
            this.dbgSZJA.Size = new System.Drawing.Size(831, 365);
            this.dbgSZJA.StandardTab = true;
            this.dbgSZJA.TabIndex = 97;
            this.dbgSZJA.TabStop = false;
            this.dbgSZJA.WrapTitle = false;
            this.dbgSZJA.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SimpleGrid_Dblick);
            // 
            // plr3
            // 
            this.plr3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.plr3.Controls.Add(this.panel1);
            this.plr3.Dock = System.Windows.Forms.DockStyle.Top;
            this.plr3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.plr3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.plr3.Location = new System.Drawing.Point(0, 0);
            this.plr3.Name = "plr3";
            this.plr3.Padding = new System.Windows.Forms.Padding(1);
            this.plr3.Size = new System.Drawing.Size(833, 30);
            this.plr3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFilter);
            this.panel1.Controls.Add(this.btnRefreshChanges);
            this.panel1.Controls.Add(this.btnChangesDel);
            this.panel1.Controls.Add(this.btnChangesEdit);
            this.panel1.Controls.Add(this.btnChangesAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Gradient = true;
            this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.GradientStartColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 28);
            this.panel1.TabIndex = 92;
            // 
            // cmbFilter
            // 
            this.cmbFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "msgDocTypeSelectAll",
            "empstate"});
            this.cmbFilter.Location = new System.Drawing.Point(380, 3);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.SearchValueResetInterval = 2000D;
            this.cmbFilter.Size = new System.Drawing.Size(310, 23);
            this.cmbFilter.TabIndex = 14;
            this.cmbFilter.TranslateIt = false;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // btnRefreshChanges
            // 
            this.btnRefreshChanges.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshChanges.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefreshChanges.Checked = false;
            this.btnRefreshChanges.Down = false;
            this.btnRefreshChanges.FlatAppearance.BorderSize = 0;
            this.btnRefreshChanges.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefreshChanges.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefreshChanges.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshChanges.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefreshChanges.FormNameToStart = "";
            this.btnRefreshChanges.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshChanges.Location = new System.Drawing.Point(272, 0);
            this.btnRefreshChanges.Name = "btnRefreshChanges";
            this.btnRefreshChanges.RightName = "";
            this.btnRefreshChanges.Size = new System.Drawing.Size(102, 28);
            this.btnRefreshChanges.TabIndex = 5;
            this.btnRefreshChanges.TabStop = false;
            this.btnRefreshChanges.Text = "Frissts";
            this.btnRefreshChanges.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshChanges.UseVisualStyleBackColor = true;
            this.btnRefreshChanges.Click += new System.EventHandler(this.GridMenu_Refresh);
            // 
            // btnChangesDel
            // 
            this.btnChangesDel.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesDel.Checked = false;
            this.btnChangesDel.Down = false;
            this.btnChangesDel.FlatAppearance.BorderSize = 0;
            this.btnChangesDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesDel.FormNameToStart = "";
            this.btnChangesDel.Image = global::ima.Properties.Resources.document_delete;
            this.btnChangesDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangesDel.Location = new System.Drawing.Point(176, 0);
            this.btnChangesDel.Name = "btnChangesDel";
            this.btnChangesDel.RightName = "";
            this.btnChangesDel.Size = new System.Drawing.Size(85, 28);
            this.btnChangesDel.TabIndex = 5;
            this.btnChangesDel.TabStop = false;
            this.btnChangesDel.Text = "Torles";
            this.btnChangesDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesDel.UseVisualStyleBackColor = true;
            this.btnChangesDel.Click += new System.EventHandler(this.GridMenu_Del);
            // 
            // btnChangesEdit
            // 
            this.btnChangesEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesEdit.Checked = false;
            this.btnChangesEdit.Down = false;
            this.btnChangesEdit.FlatAppearance.BorderSize = 0;
            this.btnChangesEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesEdit.FormNameToStart = "";
            this.btnChangesEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnChangesEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangesEdit.Location = new System.Drawing.Point(85, 0);
            this.btnChangesEdit.Name = "btnChangesEdit";
            this.btnChangesEdit.RightName = "";
            this.btnChangesEdit.Size = new System.Drawing.Size(85, 28);
            this.btnChangesEdit.TabIndex = 4;
            this.btnChangesEdit.TabStop = false;
            this.btnChangesEdit.Text = "Mdost.";
            this.btnChangesEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesEdit.UseVisualStyleBackColor = true;
            this.btnChangesEdit.Click += new System.EventHandler(this.SimpleGrid_MenuClick);
            // 
            // btnChangesAdd
            // 
            this.btnChangesAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesAdd.Checked = false;
            this.btnChangesAdd.Down = false;
            this.btnChangesAdd.FlatAppearance.BorderSize = 0;
            this.btnChangesAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesAdd.FormNameToStart = "";
            this.btnChangesAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnChangesAdd.Location = new System.Drawing.Point(4, 0);
            this.btnChangesAdd.Name = "btnChangesAdd";
            this.btnChangesAdd.RightName = "";
            this.btnChangesAdd.Size = new System.Drawing.Size(75, 28);
            this.btnChangesAdd.TabIndex = 3;
            this.btnChangesAdd.TabStop = false;
            this.btnChangesAdd.Text = "Uj";
            this.btnChangesAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesAdd.UseVisualStyleBackColor = true;
            this.btnChangesAdd.Click += new System.EventHandler(this.SimpleGrid_MenuClick);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pLabel5);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(833, 28);
            this.pPanel5.TabIndex = 94;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 7);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(226, 19);
            this.pLabel5.TabIndex = 13;
            this.pLabel5.Text = "Munkaidvel kapcsolatos mozgs";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // tpDiscounts
            // 
            this.tpDiscounts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpDiscounts.Controls.Add(this.pPanel7);
            this.tpDiscounts.Location = new System.Drawing.Point(4, 24);
            this.tpDiscounts.Name = "tpDiscounts";
            this.tpDiscounts.Size = new System.Drawing.Size(460, 319);
            this.tpDiscounts.TabIndex = 1;
            this.tpDiscounts.Text = "tpDiscounts";
            // 
            // pPanel7
            // 
            this.pPanel7.Controls.Add(this.pPanel6);
            this.pPanel7.Controls.Add(this.pPanel14);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(460, 319);
            this.pPanel7.TabIndex = 98;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.Transparent;
            this.pPanel6.Controls.Add(this.pPanel8);
            this.pPanel6.Controls.Add(this.pPanel4);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 28);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(460, 291);
            this.pPanel6.TabIndex = 98;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel8.Controls.Add(this.grdDiscounts);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 30);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pPanel8.Size = new System.Drawing.Size(460, 261);
            this.pPanel8.TabIndex = 1;
            // 
            // grdDiscounts
            // 
            this.grdDiscounts.AllowUserToAddRows = false;
            this.grdDiscounts.AllowUserToDeleteRows = false;
            this.grdDiscounts.BackgroundColor = System.Drawing.Color.Silver;
            this.grdDiscounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDiscounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdDiscounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDiscounts.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdDiscounts.DisplayBlobRectangle = true;
            this.grdDiscounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDiscounts.GridSettings = grsWhite;
            this.grdDiscounts.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDiscounts.HiddenFields")));
            this.grdDiscounts.HideFieldsSetAsHidden = true;
            this.grdDiscounts.Language = null;
            this.grdDiscounts.Location = new System.Drawing.Point(1, 0);
            this.grdDiscounts.MenuImageList = null;
            this.grdDiscounts.Name = "grdDiscounts";
            this.grdDiscounts.NoOrderFields = "";
            this.grdDiscounts.OrderingColumnDiffColor = true;
            this.grdDiscounts.ReadOnly = true;
            this.grdDiscounts.RowHeadersWidth = 25;
            this.grdDiscounts.RowTemplate.Height = 17;
            this.grdDiscounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDiscounts.ShowChecks = false;
            this.grdDiscounts.ShowColProp = false;
            this.grdDiscounts.ShowExport = true;
            this.grdDiscounts.ShowZeros = true;
            this.grdDiscounts.Size = new System.Drawing.Size(458, 260);
            this.grdDiscounts.StandardTab = true;
            this.grdDiscounts.TabIndex = 97;
            this.grdDiscounts.TabStop = false;
            this.grdDiscounts.WrapTitle = false;
            this.grdDiscounts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgDiscounts_CellDoubleClick);
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel4.Controls.Add(this.pPanel11);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel4.Size = new System.Drawing.Size(460, 30);
            this.pPanel4.TabIndex = 0;
            // 
            // pPanel11
            // 
            this.pPanel11.Controls.Add(this.btnChangesRefresh2);
            this.pPanel11.Controls.Add(this.btnChangesDel2);
            this.pPanel11.Controls.Add(this.btnChangesEdit2);
            this.pPanel11.Controls.Add(this.btnChangesAdd2);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel11.Gradient = true;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.White;
            this.pPanel11.Location = new System.Drawing.Point(1, 1);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(458, 28);
            this.pPanel11.TabIndex = 92;
            // 
            // btnChangesRefresh2
            // 
            this.btnChangesRefresh2.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesRefresh2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesRefresh2.Checked = false;
            this.btnChangesRefresh2.Down = false;
            this.btnChangesRefresh2.FlatAppearance.BorderSize = 0;
            this.btnChangesRefresh2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesRefresh2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesRefresh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesRefresh2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesRefresh2.FormNameToStart = "";
            this.btnChangesRefresh2.Image = global::ima.Properties.Resources.Refresh;
            this.btnChangesRefresh2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangesRefresh2.Location = new System.Drawing.Point(267, 0);
            this.btnChangesRefresh2.Name = "btnChangesRefresh2";
            this.btnChangesRefresh2.RightName = "";
            this.btnChangesRefresh2.Size = new System.Drawing.Size(102, 28);
            this.btnChangesRefresh2.TabIndex = 5;
            this.btnChangesRefresh2.TabStop = false;
            this.btnChangesRefresh2.Text = "Frissts";
            this.btnChangesRefresh2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesRefresh2.UseVisualStyleBackColor = true;
            this.btnChangesRefresh2.Click += new System.EventHandler(this.GridMenu_Refresh_Grp2);
            // 
            // btnChangesDel2
            // 
            this.btnChangesDel2.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesDel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesDel2.Checked = false;
            this.btnChangesDel2.Down = false;
            this.btnChangesDel2.FlatAppearance.BorderSize = 0;
            this.btnChangesDel2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesDel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesDel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesDel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesDel2.FormNameToStart = "";
            this.btnChangesDel2.Image = global::ima.Properties.Resources.document_delete;
            this.btnChangesDel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangesDel2.Location = new System.Drawing.Point(176, 0);
            this.btnChangesDel2.Name = "btnChangesDel2";
            this.btnChangesDel2.RightName = "";
            this.btnChangesDel2.Size = new System.Drawing.Size(85, 28);
            this.btnChangesDel2.TabIndex = 5;
            this.btnChangesDel2.TabStop = false;
            this.btnChangesDel2.Text = "Torles";
            this.btnChangesDel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesDel2.UseVisualStyleBackColor = true;
            this.btnChangesDel2.Click += new System.EventHandler(this.GridMenu_Del_Click2);
            // 
            // btnChangesEdit2
            // 
            this.btnChangesEdit2.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesEdit2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesEdit2.Checked = false;
            this.btnChangesEdit2.Down = false;
            this.btnChangesEdit2.FlatAppearance.BorderSize = 0;
            this.btnChangesEdit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesEdit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesEdit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesEdit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesEdit2.FormNameToStart = "";
            this.btnChangesEdit2.Image = global::ima.Properties.Resources.Edit_new;
            this.btnChangesEdit2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangesEdit2.Location = new System.Drawing.Point(85, 0);
            this.btnChangesEdit2.Name = "btnChangesEdit2";
            this.btnChangesEdit2.RightName = "";
            this.btnChangesEdit2.Size = new System.Drawing.Size(85, 28);
            this.btnChangesEdit2.TabIndex = 4;
            this.btnChangesEdit2.TabStop = false;
            this.btnChangesEdit2.Text = "Mdost.";
            this.btnChangesEdit2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesEdit2.UseVisualStyleBackColor = true;
            this.btnChangesEdit2.Click += new System.EventHandler(this.GridMenu_Add_Click2);
            // 
            // btnChangesAdd2
            // 
            this.btnChangesAdd2.BackColor = System.Drawing.Color.Transparent;
            this.btnChangesAdd2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnChangesAdd2.Checked = false;
            this.btnChangesAdd2.Down = false;
            this.btnChangesAdd2.FlatAppearance.BorderSize = 0;
            this.btnChangesAdd2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnChangesAdd2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnChangesAdd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangesAdd2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnChangesAdd2.FormNameToStart = "";
            this.btnChangesAdd2.Image = global::ima.Properties.Resources.document_add;
            this.btnChangesAdd2.Location = new System.Drawing.Point(4, 0);
            this.btnChangesAdd2.Name = "btnChangesAdd2";
            this.btnChangesAdd2.RightName = "";
            this.btnChangesAdd2.Size = new System.Drawing.Size(75, 28);
            this.btnChangesAdd2.TabIndex = 3;
            this.btnChangesAdd2.TabStop = false;
            this.btnChangesAdd2.Text = "Uj";
            this.btnChangesAdd2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangesAdd2.UseVisualStyleBackColor = true;
            this.btnChangesAdd2.Click += new System.EventHandler(this.GridMenu_Add_Click2);
            // 
            // pPanel14
            // 
            this.pPanel14.Controls.Add(this.pLabel15);
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel14.Location = new System.Drawing.Point(0, 0);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(460, 28);
            this.pPanel14.TabIndex = 94;
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(3, 7);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(54, 19);
            this.pLabel15.TabIndex = 13;
            this.pLabel15.Text = "tpDiscounts";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // tpEmployee
            // 
            this.tpEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpEmployee.Controls.Add(this.chbEmplWR_NoTrainingTax);
            this.tpEmployee.Controls.Add(this.chbEmplWR_ShowEmplTaxOnPayrollSheet);
            this.tpEmployee.Controls.Add(this.chbEmplWR_IsManager);
            this.tpEmployee.Controls.Add(this.cbxMainSalaryOfficeID);
            this.tpEmployee.Controls.Add(this.chbSalarChildContribution);
            this.tpEmployee.Controls.Add(this.ucMasterDataCombo1);
            this.tpEmployee.Controls.Add(this.pLabel21);
            this.tpEmployee.Controls.Add(this.gbMN);
            this.tpEmployee.Location = new System.Drawing.Point(4, 24);
            this.tpEmployee.Name = "tpEmployee";
            this.tpEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmployee.Size = new System.Drawing.Size(460, 319);
            this.tpEmployee.TabIndex = 2;
            this.tpEmployee.Text = "tpEmployee";
            // 
            // chbEmplWR_NoTrainingTax
            // 
            this.chbEmplWR_NoTrainingTax.AutoSize = true;
            this.chbEmplWR_NoTrainingTax.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbEmplWR_NoTrainingTax.Location = new System.Drawing.Point(11, 351);
            this.chbEmplWR_NoTrainingTax.Name = "chbEmplWR_NoTrainingTax";
            this.chbEmplWR_NoTrainingTax.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chbEmplWR_NoTrainingTax.Size = new System.Drawing.Size(161, 18);
            this.chbEmplWR_NoTrainingTax.TabIndex = 7;
            this.chbEmplWR_NoTrainingTax.Text = "EmplWR_NoTrainingTax";
            this.chbEmplWR_NoTrainingTax.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chbEmplWR_ShowEmplTaxOnPayrollSheet
            // 
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.AutoSize = true;
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Checked = true;
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Location = new System.Drawing.Point(11, 38);
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Name = "chbEmplWR_ShowEmplTaxOnPayrollSheet";
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Size = new System.Drawing.Size(238, 18);
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.TabIndex = 1;
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Text = "EmplWR_ShowEmplTaxOnPayrollSheet";
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // chbEmplWR_IsManager
            // 
            this.chbEmplWR_IsManager.AutoSize = true;
            this.chbEmplWR_IsManager.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbEmplWR_IsManager.Location = new System.Drawing.Point(20, 199);
            this.chbEmplWR_IsManager.Name = "chbEmplWR_IsManager";
            this.chbEmplWR_IsManager.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chbEmplWR_IsManager.Size = new System.Drawing.Size(138, 18);
            this.chbEmplWR_IsManager.TabIndex = 5;
            this.chbEmplWR_IsManager.Text = "EmplWR_IsManager";
            this.chbEmplWR_IsManager.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbEmplWR_IsManager.CheckedChanged += new System.EventHandler(this.chbB_EmplWR_IsClosed_CheckedChanged);
            // 
            // cbxMainSalaryOfficeID
            // 
            this.cbxMainSalaryOfficeID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMainSalaryOfficeID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxMainSalaryOfficeID.columnNames")));
            this.cbxMainSalaryOfficeID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxMainSalaryOfficeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMainSalaryOfficeID.FormattingEnabled = true;
            this.cbxMainSalaryOfficeID.Location = new System.Drawing.Point(11, 91);
            this.cbxMainSalaryOfficeID.Name = "cbxMainSalaryOfficeID";
            this.cbxMainSalaryOfficeID.Size = new System.Drawing.Size(526, 23);
            this.cbxMainSalaryOfficeID.TabIndex = 3;
            // 
            // chbSalarChildContribution
            // 
            this.chbSalarChildContribution.Location = new System.Drawing.Point(11, 10);
            this.chbSalarChildContribution.Name = "chbSalarChildContribution";
            this.chbSalarChildContribution.Size = new System.Drawing.Size(526, 24);
            this.chbSalarChildContribution.TabIndex = 0;
            this.chbSalarChildContribution.Text = "EmplWR_SalarChildContribution";
            this.chbSalarChildContribution.UseVisualStyleBackColor = true;
            // 
            // ucMasterDataCombo1
            // 
            this.ucMasterDataCombo1.Location = new System.Drawing.Point(8, 133);
            this.ucMasterDataCombo1.Name = "ucMasterDataCombo1";
            this.ucMasterDataCombo1.Size = new System.Drawing.Size(538, 48);
            this.ucMasterDataCombo1.TabIndex = 4;
            // 
            // pLabel21
            // 
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(11, 71);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(236, 17);
            this.pLabel21.TabIndex = 2;
            this.pLabel21.Text = "MainSalarOffice_FK";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // gbMN
            // 
            this.gbMN.Controls.Add(this.pLabel8);
            this.gbMN.Controls.Add(this.cmbManager);
            this.gbMN.Controls.Add(this.edtPersonalNumber);
            this.gbMN.Controls.Add(this.cbxSalarOfficeID);
            this.gbMN.Controls.Add(this.pLabel1);
            this.gbMN.Controls.Add(this.pLabel3);
            this.gbMN.Enabled = false;
            this.gbMN.Location = new System.Drawing.Point(11, 201);
            this.gbMN.Name = "gbMN";
            this.gbMN.Size = new System.Drawing.Size(672, 144);
            this.gbMN.TabIndex = 6;
            this.gbMN.TabStop = false;
            // 
            // pLabel8
            // 
            this.pLabel8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(6, 85);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(180, 16);
            this.pLabel8.TabIndex = 126;
            this.pLabel8.Text = "lblFEOR";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // cmbManager
            // 
            this.cmbManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbManager.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManager.FormattingEnabled = true;
            this.cmbManager.Location = new System.Drawing.Point(6, 104);
            this.cmbManager.Name = "cmbManager";
            this.cmbManager.SearchValueResetInterval = 2000D;
            this.cmbManager.Size = new System.Drawing.Size(520, 23);
            this.cmbManager.TabIndex = 1;
            this.cmbManager.TranslateIt = false;
            // 
            // edtPersonalNumber
            // 
            this.edtPersonalNumber.BackColor = System.Drawing.Color.White;
            this.edtPersonalNumber.DefaultValue = double.NaN;
            this.edtPersonalNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtPersonalNumber.Location = new System.Drawing.Point(532, 104);
            this.edtPersonalNumber.Name = "edtPersonalNumber";
            this.edtPersonalNumber.pColor = System.Drawing.Color.White;
            this.edtPersonalNumber.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtPersonalNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtPersonalNumber.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtPersonalNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtPersonalNumber.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtPersonalNumber.pText1 = "";
            this.edtPersonalNumber.pText2 = "";
            this.edtPersonalNumber.pText3 = "";
            this.edtPersonalNumber.pType = TEditType.etInteger;
            this.edtPersonalNumber.Size = new System.Drawing.Size(131, 22);
            this.edtPersonalNumber.TabIndex = 2;
            this.edtPersonalNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPersonalNumber.Value = null;
            // 
            // cbxSalarOfficeID
            // 
            this.cbxSalarOfficeID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSalarOfficeID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSalarOfficeID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSalarOfficeID.columnNames")));
            this.cbxSalarOfficeID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSalarOfficeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSalarOfficeID.FormattingEnabled = true;
            this.cbxSalarOfficeID.Location = new System.Drawing.Point(6, 47);
            this.cbxSalarOfficeID.Name = "cbxSalarOfficeID";
            this.cbxSalarOfficeID.Size = new System.Drawing.Size(657, 23);
            this.cbxSalarOfficeID.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(532, 82);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(166, 19);
            this.pLabel1.TabIndex = 13;
            this.pLabel1.Text = "msgLaborCompanyCode";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(6, 27);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(264, 17);
            this.pLabel3.TabIndex = 123;
            this.pLabel3.Text = "SchoolName";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(12, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(171, 37);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Tag = "0";
            this.lblTitle.Text = "Munkaidvel kapcsolatos mozgs";
            this.lblTitle.UseCompatibleTextRendering = true;
            this.lblTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            this.lblTitle.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.lblTitle.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(138, 34);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(101, 19);
            this.pLabel7.TabIndex = 13;
            this.pLabel7.Text = "msgMainDetailDateEnd";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(15, 35);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(155, 17);
            this.pLabel9.TabIndex = 12;
            this.pLabel9.Text = "msgMainDetailDate";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // dtpStart
            // 
            this.dtpStart.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStart.Location = new System.Drawing.Point(15, 55);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(117, 22);
            this.dtpStart.TabIndex = 0;
            this.dtpStart.UseShortTimeFormat = false;
            this.dtpStart.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(138, 55);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(117, 22);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            this.dtpEnd.Leave += new System.EventHandler(this.dtpEnd_Leave);
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblEmployeeName.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblEmployeeName.Int1 = 0;
            this.lblEmployeeName.Location = new System.Drawing.Point(15, 9);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.pText1 = "";
            this.lblEmployeeName.pText2 = "";
            this.lblEmployeeName.pText3 = "";
            this.lblEmployeeName.Size = new System.Drawing.Size(278, 17);
            this.lblEmployeeName.TabIndex = 17;
            this.lblEmployeeName.Text = "msgMainDetailDate";
            this.lblEmployeeName.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel4.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 85);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(171, 15);
            this.pLabel4.TabIndex = 2;
            this.pLabel4.Tag = "1";
            this.pLabel4.Text = "tpDiscounts";
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            this.pLabel4.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.pLabel4.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // pLabel18
            // 
            this.pLabel18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel18.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(12, 15);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(171, 15);
            this.pLabel18.TabIndex = 2;
            this.pLabel18.Tag = "2";
            this.pLabel18.Text = "pLabel18";
            this.pLabel18.UseCompatibleTextRendering = true;
            this.pLabel18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseClick);
            this.pLabel18.MouseEnter += new System.EventHandler(this.lbl_MouseEnter);
            this.pLabel18.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
            // 
            // edtWorkRel_PersNum
            // 
            this.edtWorkRel_PersNum.BackColor = System.Drawing.Color.White;
            this.edtWorkRel_PersNum.DefaultValue = double.NaN;
            this.edtWorkRel_PersNum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtWorkRel_PersNum.Location = new System.Drawing.Point(277, 55);
            this.edtWorkRel_PersNum.Name = "edtWorkRel_PersNum";
            this.edtWorkRel_PersNum.pColor = System.Drawing.Color.White;
            this.edtWorkRel_PersNum.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtWorkRel_PersNum.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtWorkRel_PersNum.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtWorkRel_PersNum.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtWorkRel_PersNum.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.edtWorkRel_PersNum.pText1 = "";
            this.edtWorkRel_PersNum.pText2 = "";
            this.edtWorkRel_PersNum.pText3 = "";
            this.edtWorkRel_PersNum.pType = TEditType.etInteger;
            this.edtWorkRel_PersNum.Size = new System.Drawing.Size(101, 22);
            this.edtWorkRel_PersNum.TabIndex = 2;
            this.edtWorkRel_PersNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtWorkRel_PersNum.Value = null;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(277, 34);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(100, 19);
            this.pLabel2.TabIndex = 13;
            this.pLabel2.Text = "EmplWR_PersNum";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // chbB_EmplWR_IsClosed
            // 
            this.chbB_EmplWR_IsClosed.AutoSize = true;
            this.chbB_EmplWR_IsClosed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbB_EmplWR_IsClosed.Location = new System.Drawing.Point(393, 57);
            this.chbB_EmplWR_IsClosed.Name = "chbB_EmplWR_IsClosed";
            this.chbB_EmplWR_IsClosed.Size = new System.Drawing.Size(136, 18);
            this.chbB_EmplWR_IsClosed.TabIndex = 3;
            this.chbB_EmplWR_IsClosed.Text = "EmplWR_IsClosed";
            this.chbB_EmplWR_IsClosed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbB_EmplWR_IsClosed.CheckedChanged += new System.EventHandler(this.chbB_EmplWR_IsClosed_CheckedChanged_1);
            // 
            // dlgEmplWorkRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 588);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgEmplWorkRel";
            this.SaveSettings = true;
            this.Text = "EMPWR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEmplWorkRel_FormClosing);
            this.Load += new System.EventHandler(this.dlgEmplWorkRel_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pTabControl1.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.plr1.ResumeLayout(false);
            this.plrData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgSZJA)).EndInit();
            this.plr3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.tpDiscounts.ResumeLayout(false);
            this.pPanel7.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscounts)).EndInit();
            this.pPanel4.ResumeLayout(false);
            this.pPanel11.ResumeLayout(false);
            this.pPanel14.ResumeLayout(false);
            this.pPanel14.PerformLayout();
            this.tpEmployee.ResumeLayout(false);
            this.tpEmployee.PerformLayout();
            this.gbMN.ResumeLayout(false);
            this.gbMN.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
