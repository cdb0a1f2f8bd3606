using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ima
{
    public partial class dlgEmplKids : Repository.dlgBase
    {
        #region Designer
        private pComponents.pTextBox txtMobilePhone;
        private pComponents.pTextBox txtHomePhone;
        private pComponents.pTextBox txtFathersName;
        private pComponents.pTextBox txtFirstName;
        private pComponents.pLabel label8;
        private pComponents.pLabel label9;
        private pComponents.pLabel label10;
        private pComponents.pLabel label11;
        private pComponents.pLabel label12;
        private pComponents.pLabel label13;
        private pComponents.pLabel label14;
        private pComponents.pTextBox txtHomeAddress;
        private pComponents.pTextBox txtBirthPlace;
        private pComponents.pLabel label15;
        private pComponents.pCheckBox cbMarriedWomen;
        private pComponents.pTextBox txtCurrentSettlement;
        private pComponents.pLabel label17;
        private pComponents.pLabel label16;
        private pComponents.pLabel label18;
        private ucUploadedFiles ucFiles;
        private pComponents.pTextBox txtHomeAddressNo;
        private pComponents.pLabel label48;
        private pComponents.pLabel label49;
        private System.Windows.Forms.TabPage TabGeneral;
        private pComponents.pPanel pzPanel108;
        private pComponents.pLabel pzLabel25;
        private pComponents.pPanel pzPanel104;
        private pComponents.pPanel pzPanelText;
        private pComponents.pPanel pzPanelMenu;
        private pComponents.pToolButton btnNew11;
        private pComponents.pToolButton btnDel11;
        private pComponents.pToolButton btnEdit11;
        private pComponents.pToolButton btnFind11;
        private pComponents.pPanel pzPanel109;
        private pComponents.pPanel pzPanel110;
        private pComponents.pPanel pzPanel111;
        private pComponents.pToolButton btnNew12;
        private pComponents.pToolButton btnDel12;
        private pComponents.pToolButton btnEdit12;
        private pComponents.pToolButton btnFind12;
        private pComponents.pLabel pzLabel1;
        private pComponents.pPanel pzPanel107;
        private pComponents.pTextBox txtEduTmp_Description;
        private pComponents.pTextBox txtEduTmp_SelectedAtAdress;
        private pComponents.pLabel label29;
        private pComponents.pTextBox txtEduTmp_Benefits;
        private pComponents.pLabel label30;
        private pComponents.pTextBox txtEduTmp_Remarks;
        private pComponents.pTextBox txtEduTmp_Grade;
        private pComponents.pTextBox txtEduTmp_ClassParallel;
        private pComponents.pTextBox txtEduTmp_tblSchools;
        private pComponents.pLabel label23;
        private pComponents.pLabel label26;
        private pComponents.pTextBox txtEduTmp_BaseSchoolAdress;
        private pComponents.pLabel label28;
        private pComponents.pLabel label31;
        private pComponents.pLabel label32;
        private pComponents.pTextBox txtEduTmp_PersonNo;
        private pComponents.pLabel label33;
        private pComponents.pLabel label34;
        private pComponents.pLabel label27;
        private pComponents.pLabel label35;
        private pComponents.pLabel label36;
        private pComponents.pLabel label37;
        private pComponents.pLabel label38;
        private pComponents.pLabel label40;
        private pComponents.pLabel label41;
        private pComponents.pTextBox textBox26;
        private pComponents.pSpecialDateTimePicker dtEduTmp_DateFrom;
        private pComponents.pLabel label39;
        private System.Windows.Forms.Panel pzPanel105;
        private System.Windows.Forms.Panel pzPanel106;

        /// <summary>
        /// Primary key of the tEmplsFam row this dialog shows; -1 means no row yet, and Setup
        /// replaces it with the key of a newly inserted row when called with -1.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed with recID to SetTitle in SetEml; nothing in this class assigns it.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Written as AddEmplID when Setup inserts a new row, so the caller must set it before
        /// calling Setup with id -1, or -1 is stored.
        /// </summary>
        public int emplID = -1;
        /// <summary>
        /// Setup overwrites this default; the value is stored as Sys_ObjType on insert and decides
        /// which panel and tabs stay visible.
        /// </summary>
        public SysEnums.seEmplRelativeType relativeType = SysEnums.seEmplRelativeType.ert_SupportedPerson;
        #endregion

        #region Variables
        /// <summary>
        /// Set true while Setup fills combos and loads the main record, so the level-change handler
        /// does not refill the direction and speciality lists in the middle of setup.
        /// </summary>
        bool avoidEvent = false;
        /// <summary>
        /// ID of the newest tEmplsFamEduTmp row loaded by EduTmp_LoadData, or -1 when the query
        /// fails or finds no row.
        /// </summary>
        int tmpLocID = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public dlgEmplKids()
        {
            InitializeComponent();
            InitializeRelativeComponent();
            // Grid languages are set after both Initialize calls, because the grids exist only
            // once those have run.
            grdGrid1.Language = Utils.pLanguageClass.lngMain;
            grdGrid2.Language = Utils.pLanguageClass.lngMain;
        }
        #endregion

        #region Setup
        /// <summary>
        /// Returns 0 on success and -1 when the existing row cannot be loaded or any exception is
        /// thrown; exceptions are logged, not rethrown.
        /// </summary>
        public int Setup(int id, SysEnums.seEmplRelativeType RelativeType)
        {
            try
            {
                avoidEvent = true;
                relativeType = RelativeType;
                // A spouse gets pzPanel105, the title "Spouse" and no grid tabs; a supported
                // person gets pzPanel106 with the tabs kept; any other type leaves the designer's
                // visibility unchanged.
                if (relativeType == SysEnums.seEmplRelativeType.ert_Spouse)
                {
                    pzPanel106.Visible = false;
                    pzPanel105.Visible = true;
                    this.Text = "Spouse";
                    tabMain.TabPages.Remove(tabGrid1);
                    tabMain.TabPages.Remove(tabGrid2);
                }
                else if (relativeType == SysEnums.seEmplRelativeType.ert_SupportedPerson)
                {
                    pzPanel105.Visible = false;
                    pzPanel106.Visible = true;
                }
                // The combo is filled from a DataSet.Copy(), so its binding holds its own tables
                // rather than the shared school tables.
                Functions.FillMultiColumnCombo(mccDetail13, "ddd", "Name", GV.gv.tblSchools.dataSet.Copy(), false, true);
                // Needs mccDetail13 filled first, since the level list is narrowed by the
                // selected school.
                FillEduTmpCombos();
                
                // Value and display member are both SelectedHours, which lets EduTmp_LoadData
                // later select an entry by the stored hours text.
                Functions.FillCombo(cboDetail5, "SelectedHours", "SelectedHours", "SELECT classificationId as Ident, ClaVal1 as SelectedHours FROM ufnRPTProperty_Select(" + GV.gv.IMA_MainDBName + ".dbo.const_GovClasification_TYPE_SelectionHours_ID, 0)", false, true);

                recID = id;
                // A new record is inserted at once with only the author fields and type, so the
                // file list and education data below have a real key to attach to.
                if (recID == -1) // add new employees
                {
                    System.Data.Common.DbCommand sqlCommand = DatabaseUtils.DBUtils.CommandInsert();
                    sqlCommand.CommandText = "INSERT INTO tEmplsFam (AddEmplID, AddUserID, Sys_ObjType) VALUES (@AddEmplID, @AddUserID, @Sys_ObjType);";
                    sqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@AddEmplID", emplID));
                    sqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@AddUserID", GV.gv.UserData.ID));
                    sqlCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@Sys_ObjType", relativeType));
                    
                    // The insert runs inside a transaction, and ReturnPK is read before Commit.
                    Utils.Definitions.TTransactionStruct pkg = DatabaseUtils.DBUtils.BeginTransaction();
                    sqlCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int RecordsAffected = sqlCommand.ExecuteNonQuery();
                    recID = DatabaseUtils.DBUtils.ReturnPK("tEmplsFam", "ID");
                    DatabaseUtils.DBUtils.Commit();
                    // Set only on this insert path; loading an existing record leaves it
                    // unchanged.
                    DelRecOnExit = true;
                }
                else
                {   
                    Utils.Definitions.TDataSetStruct dataPackage = new Utils.Definitions.TDataSetStruct();
                    // A non-zero Result returns -1 before any control is filled; if the query
                    // succeeds but finds no row, Rows[0] throws, and the catch logs it and returns
                    // -1.
                    dataPackage = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tEmplsFam WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dataPackage.BasePackage.Result != 0)
                        return -1;

                    DataRow drRow = dataPackage.dataSet.Tables[0].Rows[0];
                    SetDataRowEMP(drRow);
                }

                // Cleared before EduTmp_LoadData so that setting the level combo there lets the
                // level-change handler fill the direction and speciality lists before their stored
                // values are assigned.
                avoidEvent = false;
                EduTmp_LoadData();
                // Bound after the insert branch, so a new record's files attach to the generated
                // key rather than -1.
                ucFiles.Setup("tEmplsFam", recID, true, false, false, -1, false);

                return 0;
            }
            catch (Exception E)
            {
                FileUtils.WriteInLogIMA("dlgEmplKids.Setup: " + E.Message);
                return -1;
            }
        }
        #endregion

        #region Help Functions
        /// <summary>
        /// Text columns use ToString, so a DBNull shows as an empty string; BirthDate,
        /// HomeAddressNoTx and VisibleDateFrom are skipped when null, leaving whatever those
        /// controls already show.
        /// </summary>
        private void SetDataRowEMP(DataRow drRow)
        {
            txtSurname.Text = drRow["LastName"].ToString();
            txtFirstName.Text = drRow["FirstName"].ToString();
            txtFathersName.Text = drRow["FatherName"].ToString();
            txtHomePhone.Text = drRow["HomePhone"].ToString();
            txtMobilePhone.Text = drRow["MobilePhone"].ToString();
            if (drRow["BirthDate"] != DBNull.Value)
                dtpBirthDate.Value = Convert.ToInt32(drRow["BirthDate"]);
            txtHomeAddress.Text = drRow["HomeAddress"].ToString();
            txtBirthPlace.Text = drRow["BirthPlace"].ToString();
            cbMarriedWomen.Checked = Utils.gf.GetObjValBool(drRow["MarriedWomenYN"]);
            txtCurrentSettlement.Text = drRow["HomePlace"].ToString();
            mtbInsuranceNumber.Text = drRow["InsIDNo"].ToString();
            if (drRow["HomeAddressNoTx"] != DBNull.Value)
                txtHomeAddressNo.Text = Functions.MakeDouble(drRow["HomeAddressNoTx"], 0);
            if (drRow["VisibleDateFrom"] != DBNull.Value)
                dtEduTmp_DateFrom.Value = Convert.ToInt32(drRow["VisibleDateFrom"]);
        }
        #endregion       

        /// <summary>
        /// Refreshes the title from recID and copyID, regenerates login and display names with -1,
        /// then moves focus to the surname box.
        /// </summary>
        private void SetEml(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            GenerateLoginName(-1);
            GenerateDisplayName(-1);
            txtSurname.Focus();
        }

        #region Edu_Tab
        /// <summary>
        /// With no school selected (-1), every level row with ClaRID 2 or 3 is listed; with school
        /// 7 selected, the join keeps only levels whose OrgType equals that of tSchools row 7.
        /// </summary>
        private void FillEduTmpCombos()
        {
            if (Functions.ComboSelValue(mccDetail13) == -1)
                Functions.FillCombo(cboDetail1, "ClaID", "ClaRID", "SELECT ClaID, ClaRID FROM tClasificationView WHERE ClaRID =2 OR ClaRID =3", false, true);
            else
                Functions.FillCombo(cboDetail1, "ClaID", "ClaRID", string.Format("SELECT cla.ClaID, ClaRID FROM tClasificationView cla INNER JOIN tSchools sch ON sch.OrgType=cla.OrgType WHERE (cla.ClaRID =2 OR cla.ClaRID =3) AND sch.ID = {0}", Functions.ComboSelValue(mccDetail13)), false, true);
        }

        private void cmbEduTmp_EduLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!avoidEvent)
            {
                int eduLevelID;
                // An empty or DBNull selection becomes -1, so both lists are then filtered on
                // EduLevelID = -1.
                if (cboDetail1.SelectedValue == null || cboDetail1.SelectedValue == DBNull.Value)
                    eduLevelID = -1;
                else
                    eduLevelID = Convert.ToInt32(cboDetail1.SelectedValue);
                // Direction and speciality are refilled together, since both depend on the same
                // level.
                Functions.FillCombo(cboDetail2, "DirectionID", "DirectionName", "SELECT DirectionID, DirectionName FROM tEduDirections WHERE EduLevelID = " + eduLevelID.ToString() + " ORDER BY DirectionName", false, true);
                Functions.FillCombo(cboDetail3, "SpecialityID", "SpecialityName", "SELECT SpecialityID, SpecialityName FROM tEduSpecialities WHERE EduLevelID = " + eduLevelID.ToString() + " ORDER BY SpecialityName", false, true);
            }
        }

        private void EduTmp_LoadData()
        {
            // ORDER BY ID DESC with LIMIT 1 picks only the row with the highest ID, so older
            // education rows for the same relative are never shown.
            Utils.Definitions.TDataSetStruct dataPackage = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM tEmplsFamEduTmp WHERE EmplFamID = {0} ORDER BY ID DESC LIMIT 1", recID));
            if (dataPackage.BasePackage.Result == 0 && dataPackage.dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow drRow = dataPackage.dataSet.Tables[0].Rows[0];
                tmpLocID = FinFunc.GetObjValInt(drRow["ID"], -1);
                // Set from the same "ddd" column the school combo was filled with in Setup.
                Functions.SetComboValue(mccDetail13, drRow["ddd"]);
                // Level is set before direction and speciality, because a level change refills
                // those two lists and would replace values set earlier.
                if (drRow["EduLevelID"] != DBNull.Value)
                    cboDetail1.SelectedValue = (int)drRow["EduLevelID"];
                if (drRow["EduDirectionID"] != DBNull.Value)
                    cboDetail2.SelectedValue = (int)drRow["EduDirectionID"];
                if (drRow["EduSpecialityID"] != DBNull.Value)
                    cboDetail3.SelectedValue = (int)drRow["EduSpecialityID"];
                txtEduTmp_SelectedAtAdress.Text = drRow["SelectedAtAdress"].ToString();
                txtEduTmp_PersonNo.Text = drRow["PersonNo"].ToString();
                txtEduTmp_Description.Text = drRow["Description"].ToString();
                txtEduTmp_Benefits.Text = drRow["Benefits"].ToString();
                txtEduTmp_ClassParallel.Text = drRow["ClassParallel"].ToString();
                txtEduTmp_BaseSchoolAdress.Text = drRow["BaseSchoolAdress"].ToString();
                // Matched by the hours text, since this combo's value member is the hours column
                // itself.
                Functions.SetComboValueString(cboDetail5, drRow["SelectedHours"].ToString());
                txtEduTmp_Remarks.Text = drRow["Remarks"].ToString();
                txtEduTmp_tblSchools.Text = drRow["School"].ToString();
                txtEduTmp_Grade.Text = drRow["Grade"].ToString();
                textBox26.Text = drRow["AdditionalInfo"].ToString();
            }
            else
            {
                // Reset so that no ID from an earlier load survives; the education controls keep
                // whatever they already held.
                tmpLocID = -1;
            }
        }
        #endregion
    }
}
