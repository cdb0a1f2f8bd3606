using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The employee dialog's constructor, Setup, the fields its callers set and the creation of its controls.
    /// Mode 1 is the contact person of an address (ucPartnerContacts, ucContactPerson): the employee pages stay hidden.
    /// </summary>
    public partial class dlgEmployee : Repository.dlgLeftMenuBase
    {
        private System.ComponentModel.IContainer components = null;

        public int recID = -1;
        /// <summary>The address whose contact person the dialog edits (mode 1); -1 for none.</summary>
        public int AddressID = -1;
        public int BankTypeID = -1;
        public int BankAccID = -1;
        /// <summary>The mode Setup got: 0 employee, 1 contact person.</summary>
        private int openMode = 0;
        private bool ControlsChanged = false;
        /// <summary>Code, name, surname, nickname and address as loaded; Save writes a profile row when they differ.</summary>
        private string InsertCodeText = "";
        private string Skype = "";
        private string Facebook = "";
        private string PersonalEmail = "";
        private string CompanyEmail = "";
        private string SipPhone = "";

        public dlgEmployee()
        {
            InitializeComponent();
        }

        /// <summary>The texts and names of this dialog, read through the hidden-string decoder.</summary>
        private static string _M(int n, string s)
        {
            return A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(n);
        }

        /// <summary>
        /// Opens the record id (-1: reserves a new one, which FormClosing deletes unless it is saved) in the given mode.
        /// Returns 0 when the dialog is ready, -1 on an error.
        /// </summary>
        public int Setup(int id, int mode)
        {
            try
            {
                recID = id;
                openMode = mode;
                if (recID == -1)
                {
                    MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO " + _M(191053, "") + " (" + Col(1228682) + (AddressID != -1 ? ", AddressID" : "") + ") VALUES (@name" + (AddressID != -1 ? ", @AddressID" : "") + ")";
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@name", ""));
                    if (AddressID != -1)
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@AddressID", AddressID));
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK(_M(191053, ""), _M(2590, ""));
                    DBUtils.Commit();
                    DelRecOnExit = true;
                }
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + _M(191053, "") + " WHERE " + _M(2590, "") + " = " + recID, DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                {
                    FileUtils.WriteInLogIMA("dlgEmployee | Setup | " + ds.BasePackage.LogMessage);
                    Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }
                FillControls(ds.dataSet.Tables[0].Rows[0]);
                UpdateMenuVisibility();
                return 0;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgEmployee | Setup | " + ex.Message);
                return -1;
            }
        }

        /// <summary>The column that Save writes through the parameter _M(n).</summary>
        private static string Col(int n)
        {
            return _M(n, "").TrimStart('@');
        }

        /// <summary>Fills the controls from the record, from the columns that Save writes.</summary>
        private void FillControls(DataRow row)
        {
            tbxZipCode.Text = row[Col(1228653)].ToString();
            tbxCity.Text = row[Col(5240670)].ToString();
            tbxAddress2.Text = row[Col(5240729)].ToString();
            cbxCountry.Text = row[Col(5240778)].ToString();
            Functions.SetComboValue(cbxGender, FinFunc.GetObjValInt(row[Col(5240825)], -1));
            tbxEmail.Text = row[Col(5240870)].ToString();
            tbxFacebook.Text = row[Col(5240915)].ToString();
            tbxWeight.Text = row[Col(1228636)].ToString();
            int taxRange = FinFunc.GetObjValInt(row[Col(5240948)], -1);
            if (cbxTaxRange.Items.Count > taxRange + 1)
                cbxTaxRange.SelectedIndex = taxRange + 1;
            Functions.SetComboValue(cbxEducation, FinFunc.GetObjValInt(row[Col(5240993)], -1));
            Functions.SetComboValue(cbxStatus, FinFunc.GetObjValInt(row[Col(5241032)], -1));
            dtpBirthDate.Value = FinFunc.GetObjValInt(row[Col(5241077)], dtpBirthDate.Value);
            int marital = FinFunc.GetObjValInt(row[Col(1578535)], -1);
            if (marital < cbxMaritalStatus.Items.Count)
                cbxMaritalStatus.SelectedIndex = marital;
            tbxSpouse.Text = row[Col(1578560)].ToString();
            chbIsMailingAddress.Checked = FinFunc.GetObjValInt(row[Col(5241118)], 0) != 0;
            tbxSkype.Text = row[Col(5241137)].ToString();
            tbxEmplCode.Text = row[Col(1309610)].ToString();
            tbxName.Text = row[Col(1228682)].ToString();
            tbxSurname.Text = row[Col(1228713)].ToString();
            tbxNickname.Text = row[Col(1309643)].ToString();
            tbxAddress.Text = row[Col(1309674)].ToString();
            dtpAdmissionDate.Value = FinFunc.GetObjValInt(row[Col(1578508)], dtpAdmissionDate.Value);
            tbxCode.Text = row[Col(1578468)].ToString();
            tbxOtherCode.Text = row[Col(5241158)].ToString();
            tbxMatricule.Text = row[Col(1578487)].ToString();
            chbRespnsable.Checked = FinFunc.GetObjValInt(row[Col(5241181)], 0) != 0;
            chbInventory.Checked = FinFunc.GetObjValInt(row[Col(5241206)], 0) != 0;
            if (BankTypeID == -1)
                BankTypeID = FinFunc.GetObjValInt(row[Col(5241237)], -1);
            if (BankAccID == -1)
                BankAccID = FinFunc.GetObjValInt(row[Col(5241270)], -1);
            tbxLocation.Text = row[Col(1578645)].ToString();
            tbxDrivingLicense.Text = row[Col(1578723)].ToString();
            tbxPayCheckNr.Text = row[Col(1578754)].ToString();
            tbxLPSViewCode.Text = row[Col(1578785)].ToString();
            tbxPersCodeMO.Text = row[Col(5241301)].ToString();
            tbxPersCodeTSK.Text = row[Col(1578873)].ToString();
            tbxBankCode.Text = row[Col(1578949)].ToString();
            tbxBankNameView.Text = row[Col(1578984)].ToString();
            tbxPersCodeView.Text = row[Col(1579019)].ToString();
            tbxSocialSecurityNr.Text = row[Col(5241334)].ToString();
            Functions.SetComboValue(cbxContractType, FinFunc.GetObjValInt(row[Col(5241371)], -1));
            Functions.SetComboValue(ucTaxType.cbx, FinFunc.GetObjValInt(row[Col(5241408)], -1));
            Functions.SetComboValue(cbxEducationField, FinFunc.GetObjValInt(row[Col(5241447)], -1));
            Functions.SetComboValue(cbxNationality, FinFunc.GetObjValInt(row[Col(5241484)], -1));
            chbAllowForInvoices.Checked = FinFunc.GetObjValInt(row[Col(5241521)], 0) != 0;
            tbxRecInsManual.Text = row[Col(5241550)].ToString();
            Skype = tbxSkype.Text;
            Facebook = tbxFacebook.Text;
            PersonalEmail = tbxEmail.Text;
            InsertCodeText = tbxEmplCode.Text + tbxName.Text + tbxSurname.Text + tbxNickname.Text + tbxAddress.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog is closed with OK only when the record was saved.
            if (Save())
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>Reloads the employee's driving licences (dlgDrivingLicense's table); locateID: the row to select, -1 none.</summary>
        private void DrivingDataID(int locateID)
        {
            LoadGrid(gcDrivingData, "SELECT * FROM emplDrivingLicence WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the categories of the employee's driving licences (dlgEmplDrivingLicenseCategory's table).</summary>
        private void LicenseCategoryID(int locateID)
        {
            LoadGrid(gcLicenseCategory, "SELECT l.* FROM EmplDrivingLicenceLimit l INNER JOIN emplDrivingLicence d ON d.ID = l.DrivingLicenceID WHERE d.emplID = " + recID, "DLCategoryID", locateID);
        }

        /// <summary>Reloads the vehicles given to the employee (dlgSelectEmployeeForVehicle's table).</summary>
        private void ProvidedVehicleID(int locateID)
        {
            LoadGrid(gcProvidedVehicle, "SELECT * FROM tblVehicle_Employees WHERE EmployeeID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's previous names (dlgEmplPrevName's table).</summary>
        private void feelMainePrevName(int locateID)
        {
            LoadGrid(gcPreviousName, "SELECT * FROM emplpreviousname WHERE empl_id = " + recID, "ID", locateID);
            btnEditPreviousName.Enabled = gcPreviousName.Rows.Count > 0;
        }

        /// <summary>Reloads the limits of the employee's licence categories (dlgEmplDrivingLicenseCategory's limits).</summary>
        private void LicenseCategoryUseID(int locateID)
        {
            LoadGrid(gcLicenseCategoryUse, "SELECT u.* FROM EmplDrivLicLimit u INNER JOIN EmplDrivingLicenceLimit l ON l.DLCategoryID = u.EmplDrivingLicenseCategoryID INNER JOIN emplDrivingLicence d ON d.ID = l.DrivingLicenceID WHERE d.emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the locations where the employee works.</summary>
        private void LocationID(int locateID)
        {
            LoadGrid(gcLocation, "SELECT e.*, m.Name AS LocationName FROM EmplLocation e LEFT JOIN MgtLocation m ON m.ID = e.LocationID WHERE e.emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the cities of the employee's locations.</summary>
        private void LocCityID(int locateID)
        {
            LoadGrid(gridView1, "SELECT * FROM EmplLocationCity WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's departments.</summary>
        private void DepID(int locateID)
        {
            LoadGrid(gcDepartment, "SELECT * FROM EmplDepartment WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the managers of the employee's departments.</summary>
        private void DepMngID(int locateID)
        {
            LoadGrid(gridView2, "SELECT * FROM EmplDepartmentManager WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the cities of the employee's departments.</summary>
        private void DepCityID(int locateID)
        {
            LoadGrid(gridView3, "SELECT * FROM EmplDepartmentCity WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's groups.</summary>
        private void GroupID(int locateID)
        {
            LoadGrid(gcGroup, "SELECT * FROM EmplGroup WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's teams.</summary>
        private void TeamID(int locateID)
        {
            LoadGrid(gridView4, "SELECT * FROM EmplTeam WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's work positions.</summary>
        private void WorkPositionID(int locateID)
        {
            LoadGrid(gridView5, "SELECT * FROM EmplWorkPosition WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's location groups.</summary>
        private void LocgrpID(int locateID)
        {
            LoadGrid(gcdLocationGrp, "SELECT * FROM EmplLocationGroup WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the offices of the employee's locations.</summary>
        private void LocOfficeID(int locateID)
        {
            LoadGrid(gridView6, "SELECT * FROM EmplLocationOffice WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's work types (payroll page).</summary>
        private void WTypeID(int locateID)
        {
            LoadGrid(egvWType, "SELECT * FROM EmplWorkType WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's contracts (payroll page).</summary>
        private void ContractID(int locateID)
        {
            LoadGrid(egvContract, "SELECT * FROM EmplContract WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's work agreements (payroll page).</summary>
        private void WAgreementID(int locateID)
        {
            LoadGrid(egvWAgreement, "SELECT * FROM EmplWorkAgreement WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the corrections of the employee's leave balance.</summary>
        private void LeaveBalanceCorrID(int locateID)
        {
            LoadGrid(gridView7, "SELECT * FROM EmplLeaveBalanceCorr WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the positions the employee substitutes.</summary>
        private void SubstitutionPositionID(int locateID)
        {
            LoadGrid(egvSubstitutionPosition, "SELECT * FROM EmplSubstitutionPosition WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the history of the employee's job bands.</summary>
        private void HistoryID(int locateID)
        {
            LoadGrid(gcdData, "SELECT * FROM EmplJobBandHistory WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's bonuses.</summary>
        private void BonusID(int locateID)
        {
            LoadGrid(gcdInitData, "SELECT * FROM EmplBonus WHERE emplID = " + recID, "ID", locateID);
        }

        /// <summary>Reloads the employee's wages by payroll month.</summary>
        private void GetEmployeeWages(int locateID)
        {
            LoadGrid(gcEmployeePayrolls, "SELECT * FROM EmplWages WHERE emplID = " + recID + " ORDER BY PayrollYear DESC, PayrollMonth DESC", "ID", locateID);
        }

        /// <summary>Reloads the employee's work relations (dlgNewWorkRelSimple's table).</summary>
        private void feelWorkRel(int locateID)
        {
            LoadGrid(grdWorkRelations, "SELECT * FROM empl_workrelation WHERE EmplID = " + recID + " ORDER BY Sequence", "ID", locateID);
        }

        /// <summary>The user's edit right on this page; EditWorkRel_Click opens no work relation without it.</summary>
        private bool canEdit
        {
            get { return GV.gv.pageRight.canEdit; }
        }

        /// <summary>The check before a work relation is edited.</summary>
        private static class c460b0401c6aa09b8f1d1bbef32552ee5
        {
            /// <summary>True (refuse) when the user may not edit.</summary>
            public static bool IsEditRefused(bool canEdit)
            {
                return !canEdit;
            }
        }

        private void LoadGrid(pComponents.pDBGridViewSpecial_Ima2 grid, string sql, string idColumn, int locateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result == 0)
            {
                grid.Setup(ds.dataSet, idColumn, GV.gv.UserData.HeadersMultiline);
                if (locateID != -1)
                    grid.Locate(idColumn, locateID);
            }
            else
                FileUtils.WriteInLogIMA("dlgEmployee | " + grid.Name + " | " + ds.BasePackage.LogMessage);
        }

        /// <summary>Shows the page that the left menu item stands for (its Tag).</summary>
        private void btnLeftMenu_Click(object sender, EventArgs e)
        {
            SetAllbtnLabelsUp();
            if (sender is Control c && c.Tag is TabPage page && tabControl.TabPages.Contains(page))
                tabControl.SelectedTab = page;
        }

        /// <summary>A grid of a page that keeps its column layout under the dialog's name.</summary>
        private class EmployeeGridView : pComponents.pDBGridViewSpecial_Ima2
        {
            public void SaveGridState()
            {
                Form f = FindForm();
                GridFunctions.SaveGridProperties(this, f == null ? Name : f.Name);
            }
        }

        private pComponents.pTextBox tbxName;
        private pComponents.pTextBox tbxSurname;
        private pComponents.pTextBox tbxCode;
        private pComponents.pTextBox tbxSpouse;
        private pComponents.pTextBox tbxZipCode;
        private pComponents.pTextBox tbxCity;
        private pComponents.pTextBox tbxAddress2;
        private pComponents.pTextBox tbxEmail;
        private pComponents.pTextBox tbxFacebook;
        private pComponents.pTextBox tbxWeight;
        private pComponents.pTextBox tbxSkype;
        private pComponents.pTextBox tbxEmplCode;
        private pComponents.pTextBox tbxNickname;
        private pComponents.pTextBox tbxAddress;
        private pComponents.pTextBox tbxOtherCode;
        private pComponents.pTextBox tbxMatricule;
        private pComponents.pTextBox tbxLocation;
        private pComponents.pTextBox tbxDrivingLicense;
        private pComponents.pTextBox tbxPayCheckNr;
        private pComponents.pTextBox tbxLPSViewCode;
        private pComponents.pTextBox tbxPersCodeMO;
        private pComponents.pTextBox tbxPersCodeTSK;
        private pComponents.pTextBox tbxBankCode;
        private pComponents.pTextBox tbxBankNameView;
        private pComponents.pTextBox tbxPersCodeView;
        private pComponents.pTextBox tbxSocialSecurityNr;
        private pComponents.pTextBox tbxRecInsManual;
        private pComponents.pComboBox cbxCountry;
        private pComponents.pComboBox cbxGender;
        private pComponents.pComboBox cbxTaxRange;
        private pComponents.pComboBox cbxEducation;
        private pComponents.pComboBox cbxStatus;
        private pComponents.pComboBox cbxMaritalStatus;
        private pComponents.pComboBox cbxContractType;
        private pComponents.pComboBox cbxEducationField;
        private pComponents.pComboBox cbxNationality;
        private pComponents.pComboBox cbxAssType;
        private pComponents.pComboBox c214c358b495ee2dc97de31c9da451ac6;
        private ucMasterDataCombo ucTaxType;
        private pComponents.pCheckBox chbIsMailingAddress;
        private pComponents.pCheckBox chbAllowForInvoices;
        private pComponents.pCheckBox chbShowDetails;
        private pComponents.pSpecialDateTimePicker dtpBirthDate;
        private pComponents.pSpecialDateTimePicker dtpAdmissionDate;
        private pComponents.pSpecialDateTimePicker c4d3affa8d536dd0f114a64988ddaf45a { get { return dtpBirthDate; } }
        private pComponents.pDlgSubPageLeftMenuItem btnMenuGeneral;
        private pComponents.pDlgSubPageLeftMenuItem btnMenuTabPage;
        private pComponents.pDlgSubPageLeftMenuItem btnMenuLicCategory;
        private pComponents.pDlgSubPageLeftMenuItem btnMenuProvidedVehicle;
        private pComponents.pDlgSubPageLeftMenuItem cf14e20573abbb688c1f3c203040ddebc;
        private pComponents.pDlgSubPageLeftMenuItem cadc0d79f254622fba506bb1ed4a03965;
        private pComponents.pDlgSubPageLeftMenuItem c1a3099af63f728e3060dde161dfcd7a4;
        private pComponents.pDlgSubPageLeftMenuItem ca81eb22ffc44103673721f902d6ae446;
        private pComponents.pDlgSubPageLeftMenuItem c0ed328bb92ab7791f2dcb28ed3095276;
        private pComponents.pDlgSubPageLeftMenuItem c6ec59a2220b35291e831209e03eae08a;
        private pComponents.pTabControl tabControl;
        private pComponents.pTabControl tcTabPage;
        private pComponents.pTabControl tcLicCategory;
        private pComponents.pTabControl tcProvidedVehicle;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabProfile;
        private System.Windows.Forms.TabPage tabPayrollData;
        private System.Windows.Forms.TabPage tabLeaves;
        private System.Windows.Forms.TabPage tabSubstitutions;
        private System.Windows.Forms.TabPage tabDrivingData;
        private System.Windows.Forms.TabPage tabJobBands;
        private System.Windows.Forms.TabPage tabBonuses;
        private System.Windows.Forms.TabPage tabEmplAssessments;
        private System.Windows.Forms.TabPage tabPayrollsSummary;
        private pComponents.pDBGridViewSpecial_Ima2 gcLicenseCategory;
        private pComponents.pDBGridViewSpecial_Ima2 gcLicenseCategoryUse;
        private pComponents.pDBGridViewSpecial_Ima2 gcProvidedVehicle;
        private pComponents.pDBGridViewSpecial_Ima2 gcLocation;
        private pComponents.pDBGridViewSpecial_Ima2 gcDepartment;
        private pComponents.pDBGridViewSpecial_Ima2 gcGroup;
        private pComponents.pDBGridViewSpecial_Ima2 gcDrivingData;
        private pComponents.pDBGridViewSpecial_Ima2 gvDrivingData;
        private pComponents.pDBGridViewSpecial_Ima2 gcdLocationGrp;
        private pComponents.pDBGridViewSpecial_Ima2 gcdData;
        private pComponents.pDBGridViewSpecial_Ima2 gcdInitData;
        private pComponents.pDBGridViewSpecial_Ima2 gcEmployeePayrolls;
        private pComponents.pDBGridViewSpecial_Ima2 grdWorkRelations;
        private pComponents.pDBGridViewSpecial_Ima2 gcPreviousName;
        private EmployeeGridView egvWType;
        private EmployeeGridView egvContract;
        private EmployeeGridView egvWAgreement;
        private EmployeeGridView egvSubstitutionPosition;
        private pComponents.pToolButton btnEditWorkRelation;
        private pComponents.pToolButton btnEditPreviousName;
        private ucUploadedFiles ucFiles;
        private pComponents.pMultiColumnCombo cfb6b8dc730e59daeb770e47730914d6f;
        private pComponents.pMultiColumnCombo cbcd8201878120dc8049c3150c2f9e429;
        private pComponents.pPanel pnlNoWorkRelation;
        private pComponents.pPanel cde92e6472c623c3b7a3c5a11b0402c76;
        private pComponents.pLabel c356452fafacb56cafe8c004f054cc529;
        private pComponents.pLabel cceae0db2e5d33277c4114c1b89279f22;
        private pComponents.pLabel c66c6990de75871c5e6732aaae2e66851;
        private pComponents.pLabel cca55d6c865e16c395a50b5f66dc795ae;
        private pComponents.pLabel c2d5fd6d33f35daa0d359e6717207caf8;
        private pComponents.pLabel cab57ca7b5f9f050374a11af74464892a;
        private pComponents.pLabel c7e0d1e0239eb78dcbcf15765580c01e5;
        private pComponents.pLabel c290aa110a9cfce55dc27860d287a2437;
        private pComponents.pLabel c01fc5e96dcbb0772d2b613548d73e838;
        private pComponents.pLabel cc878a3b9ef9ca06abeb86f83da8109a6;
        private pComponents.pLabel c6624889715e9e4cedb81cc67c17cbcf7;
        private pComponents.pLabel c19675a5a61ba5ecd2018e86598d04bac;

        private pComponents.pDBGridViewSpecial_Ima2 grdTrainingCourses;
        private pComponents.pDBGridViewSpecial_Ima2 grdSchoolYearGrades;
        private pComponents.pDBGridViewSpecial_Ima2 gcKids;
        private pComponents.pDBGridViewSpecial_Ima2 gcSpouse;
        private pComponents.pDBGridViewSpecial_Ima2 grdIdNumbers;
        private pComponents.pToolButton btnEditEmployeeIdNr;
        private pComponents.pToolButton btnUpdateGrades;
        private pComponents.pToolButton btnEditTrainingCourse;
        private pComponents.pToolButton btnEditKid;
        private pComponents.pToolButton btnEditSpouse;
        private pComponents.pToolButton cee0ea36b2ca6bb7d11ce12753d6742bb;
        private pComponents.pToolButton c71c65c83f5c22393076ffe5b0733db4d;
        private pComponents.pToolButton c5b2b76eb9aeae443176fcc1780a424af;
        private pComponents.pToolButton c4922f5da355b267aa29f88921ae1079d;
        private pComponents.pToolButton c19c3e11b1fff0596b0c7b9303aafcc7b;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.label3 = new pComponents.pLabel();
            this.label4 = new pComponents.pLabel();
            this.label5 = new pComponents.pLabel();
            this.textBox1 = new pComponents.pTextBox();
            this.label6 = new pComponents.pLabel();
            this.textBox2 = new pComponents.pTextBox();
            this.label7 = new pComponents.pLabel();
            this.label8 = new pComponents.pLabel();
            this.label9 = new pComponents.pLabel();
            this.treeGridColumn1 = new AdvancedDataGridView.TreeGridColumn();
            this.treeGridColumn2 = new AdvancedDataGridView.TreeGridColumn();
            this.treeGridColumn3 = new AdvancedDataGridView.TreeGridColumn();
            this.treeGridColumn4 = new AdvancedDataGridView.TreeGridColumn();
            this.tabControl1 = new pComponents.pTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new pComponents.pPanel();
            this.checkBox1 = new pComponents.pCheckBox();
            this.dateTimePicker1 = new pComponents.pSpecialDateTimePicker();
            this.label10 = new pComponents.pLabel();
            this.textBox3 = new pComponents.pTextBox();
            this.label11 = new pComponents.pLabel();
            this.label12 = new pComponents.pLabel();
            this.label13 = new pComponents.pLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucPhone1 = new ima.UserControls.ucPhone();
            this.ucEmail1 = new ima.UserControls.ucEmail();
            this.ucMessengerAddress1 = new ucMessengerAddress();
            this.ucAddress1 = new ucAddress();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel2 = new pComponents.pPanel();
            this.panel3 = new pComponents.pPanel();
            this.gridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel4 = new pComponents.pPanel();
            this.toolButton1 = new pComponents.pToolButton();
            this.toolButton2 = new pComponents.pToolButton();
            this.toolButton3 = new pComponents.pToolButton();
            this.label14 = new pComponents.pLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel5 = new pComponents.pPanel();
            this.panel6 = new pComponents.pPanel();
            this.gridView2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel7 = new pComponents.pPanel();
            this.toolButton4 = new pComponents.pToolButton();
            this.toolButton5 = new pComponents.pToolButton();
            this.toolButton6 = new pComponents.pToolButton();
            this.panel8 = new pComponents.pPanel();
            this.gridView3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel9 = new pComponents.pPanel();
            this.toolButton7 = new pComponents.pToolButton();
            this.toolButton8 = new pComponents.pToolButton();
            this.toolButton9 = new pComponents.pToolButton();
            this.panel10 = new pComponents.pPanel();
            this.gridView4 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel11 = new pComponents.pPanel();
            this.toolButton10 = new pComponents.pToolButton();
            this.toolButton11 = new pComponents.pToolButton();
            this.toolButton12 = new pComponents.pToolButton();
            this.label15 = new pComponents.pLabel();
            this.label16 = new pComponents.pLabel();
            this.label17 = new pComponents.pLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel12 = new pComponents.pPanel();
            this.panel13 = new pComponents.pPanel();
            this.gridView5 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel14 = new pComponents.pPanel();
            this.toolButton13 = new pComponents.pToolButton();
            this.toolButton14 = new pComponents.pToolButton();
            this.toolButton15 = new pComponents.pToolButton();
            this.panel15 = new pComponents.pPanel();
            this.gridView6 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel16 = new pComponents.pPanel();
            this.toolButton16 = new pComponents.pToolButton();
            this.toolButton17 = new pComponents.pToolButton();
            this.toolButton18 = new pComponents.pToolButton();
            this.panel17 = new pComponents.pPanel();
            this.gridView7 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel18 = new pComponents.pPanel();
            this.toolButton19 = new pComponents.pToolButton();
            this.toolButton20 = new pComponents.pToolButton();
            this.toolButton21 = new pComponents.pToolButton();
            this.label18 = new pComponents.pLabel();
            this.label19 = new pComponents.pLabel();
            this.label20 = new pComponents.pLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel19 = new pComponents.pPanel();
            this.panel20 = new pComponents.pPanel();
            this.gridView8 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel21 = new pComponents.pPanel();
            this.toolButton22 = new pComponents.pToolButton();
            this.toolButton23 = new pComponents.pToolButton();
            this.toolButton24 = new pComponents.pToolButton();
            this.chbRespnsable = new pComponents.pCheckBox();
            this.chbInventory = new pComponents.pCheckBox();
            this.label21 = new pComponents.pLabel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel22 = new pComponents.pPanel();
            this.ucUploadedFiles1 = new ucUploadedFiles();
            this.panel23 = new pComponents.pPanel();
            this.gridView9 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel24 = new pComponents.pPanel();
            this.toolButton25 = new pComponents.pToolButton();
            this.toolButton26 = new pComponents.pToolButton();
            this.toolButton27 = new pComponents.pToolButton();
            this.label22 = new pComponents.pLabel();
            this.panel25 = new pComponents.pPanel();
            this.gridView10 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel26 = new pComponents.pPanel();
            this.toolButton28 = new pComponents.pToolButton();
            this.toolButton29 = new pComponents.pToolButton();
            this.toolButton30 = new pComponents.pToolButton();
            this.label23 = new pComponents.pLabel();
            this.panel27 = new pComponents.pPanel();
            this.gridView11 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel28 = new pComponents.pPanel();
            this.toolButton31 = new pComponents.pToolButton();
            this.toolButton32 = new pComponents.pToolButton();
            this.toolButton33 = new pComponents.pToolButton();
            this.label24 = new pComponents.pLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucPhone2 = new ima.UserControls.ucPhone();
            this.ucEmail2 = new ima.UserControls.ucEmail();
            this.ucMessengerAddress2 = new ucMessengerAddress();
            this.panel29 = new pComponents.pPanel();
            this.panel30 = new pComponents.pPanel();
            this.panel31 = new pComponents.pPanel();
            this.panel32 = new pComponents.pPanel();
            this.menuItem1 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem2 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem3 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem4 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabControl2 = new pComponents.pTabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.menuItem5 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem6 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem7 = new pComponents.pDlgSubPageLeftMenuItem();
            this.panel33 = new pComponents.pPanel();
            this.panel34 = new pComponents.pPanel();
            this.panel35 = new pComponents.pPanel();
            this.tabControl3 = new pComponents.pTabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new pComponents.pTabControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.panel36 = new pComponents.pPanel();
            this.panel37 = new pComponents.pPanel();
            this.panel38 = new pComponents.pPanel();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.menuItem8 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem9 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem10 = new pComponents.pDlgSubPageLeftMenuItem();
            this.panel39 = new pComponents.pPanel();
            this.textBox4 = new pComponents.pTextBox();
            this.label25 = new pComponents.pLabel();
            this.textBox5 = new pComponents.pTextBox();
            this.label26 = new pComponents.pLabel();
            this.textBox6 = new pComponents.pTextBox();
            this.label27 = new pComponents.pLabel();
            this.textBox7 = new pComponents.pTextBox();
            this.label28 = new pComponents.pLabel();
            this.menuItem11 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem12 = new pComponents.pDlgSubPageLeftMenuItem();
            this.menuItem13 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.panel40 = new pComponents.pPanel();
            this.panel41 = new pComponents.pPanel();
            this.gridView12 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel42 = new pComponents.pPanel();
            this.toolButton34 = new pComponents.pToolButton();
            this.toolButton35 = new pComponents.pToolButton();
            this.toolButton36 = new pComponents.pToolButton();
            this.label29 = new pComponents.pLabel();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.panel43 = new pComponents.pPanel();
            this.panel44 = new pComponents.pPanel();
            this.gridView13 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel45 = new pComponents.pPanel();
            this.toolButton37 = new pComponents.pToolButton();
            this.toolButton38 = new pComponents.pToolButton();
            this.toolButton39 = new pComponents.pToolButton();
            this.label30 = new pComponents.pLabel();
            this.label31 = new pComponents.pLabel();
            this.panel46 = new pComponents.pPanel();
            this.panel47 = new pComponents.pPanel();
            this.gridView14 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel48 = new pComponents.pPanel();
            this.toolButton40 = new pComponents.pToolButton();
            this.toolButton41 = new pComponents.pToolButton();
            this.toolButton42 = new pComponents.pToolButton();
            this.textBox8 = new pComponents.pTextBox();
            this.textBox9 = new pComponents.pTextBox();
            this.textBox10 = new pComponents.pTextBox();
            this.textBox11 = new pComponents.pTextBox();
            this.textBox12 = new pComponents.pTextBox();
            this.textBox13 = new pComponents.pTextBox();
            this.textBox14 = new pComponents.pTextBox();
            this.textBox15 = new pComponents.pTextBox();
            this.textBox16 = new pComponents.pTextBox();
            this.textBox17 = new pComponents.pTextBox();
            this.panel49 = new pComponents.pPanel();
            this.label32 = new pComponents.pLabel();
            this.label33 = new pComponents.pLabel();
            this.label34 = new pComponents.pLabel();
            this.label35 = new pComponents.pLabel();
            this.label36 = new pComponents.pLabel();
            this.label37 = new pComponents.pLabel();
            this.label38 = new pComponents.pLabel();
            this.label39 = new pComponents.pLabel();
            this.label40 = new pComponents.pLabel();
            this.label41 = new pComponents.pLabel();
            this.label42 = new pComponents.pLabel();
            this.label43 = new pComponents.pLabel();
            this.textBox18 = new pComponents.pTextBox();
            this.maskedTextBox1 = new pComponents.pMaskedTextBox();
            this.label44 = new pComponents.pLabel();
            this.textBox19 = new pComponents.pTextBox();
            this.button1 = new pComponents.pButton();
            this.label45 = new pComponents.pLabel();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label46 = new pComponents.pLabel();
            this.panel50 = new pComponents.pPanel();
            this.toolButton43 = new pComponents.pToolButton();
            this.toolButton44 = new pComponents.pToolButton();
            this.toolButton45 = new pComponents.pToolButton();
            this.gridView15 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pictureBox1 = new pComponents.pPictureBox();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.ucUploadedPhotos1 = new ucUploadedPhotos();
            this.label47 = new pComponents.pLabel();
            this.label48 = new pComponents.pLabel();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.panel51 = new pComponents.pPanel();
            this.pictureBox2 = new pComponents.pPictureBox();
            this.button2 = new pComponents.pButton();
            this.comboBox1 = new pComponents.pComboBox();
            this.label49 = new pComponents.pLabel();
            this.ucMasterDataCombo1 = new ucMasterDataCombo();
            this.menuItem14 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.panel52 = new pComponents.pPanel();
            this.panel53 = new pComponents.pPanel();
            this.gridView16 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel54 = new pComponents.pPanel();
            this.toolButton46 = new pComponents.pToolButton();
            this.toolButton47 = new pComponents.pToolButton();
            this.toolButton48 = new pComponents.pToolButton();
            this.toolButton49 = new pComponents.pToolButton();
            this.toolButton50 = new pComponents.pToolButton();
            this.comboBox2 = new pComponents.pComboBox();
            this.label50 = new pComponents.pLabel();
            this.tableLayoutPanel3 = new pComponents.pTableLayoutPanel();
            this.timer1 = new pComponents.pTimer();
            this.label51 = new pComponents.pLabel();
            this.checkBox2 = new pComponents.pCheckBox();
            this.menuItem15 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.label52 = new pComponents.pLabel();
            this.comboBox3 = new pComponents.pComboBox();
            this.label53 = new pComponents.pLabel();
            this.comboBox4 = new pComponents.pComboBox();
            this.label54 = new pComponents.pLabel();
            this.dateTimePicker2 = new pComponents.pSpecialDateTimePicker();
            this.panel55 = new pComponents.pPanel();
            this.label55 = new pComponents.pLabel();
            this.comboBox5 = new pComponents.pComboBox();
            this.label56 = new pComponents.pLabel();
            this.label57 = new pComponents.pLabel();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.gridView17 = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.label58 = new pComponents.pLabel();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.gridView18 = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip2 = new pComponents.pToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.label59 = new pComponents.pLabel();
            this.label60 = new pComponents.pLabel();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.ucUploadedFiles2 = new ucUploadedFiles();
            this.panel56 = new pComponents.pPanel();
            this.comboBox6 = new pComponents.pComboBox();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.gridView19 = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip3 = new pComponents.pToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.textBox20 = new pComponents.pTextBox();
            this.label61 = new pComponents.pLabel();
            this.label62 = new pComponents.pLabel();
            this.label63 = new pComponents.pLabel();
            this.textBox21 = new pComponents.pTextBox();
            this.textBox22 = new pComponents.pTextBox();
            this.toolButton51 = new pComponents.pToolButton();
            this.label64 = new pComponents.pLabel();
            this.multiColumnCombo1 = new pComponents.pMultiColumnCombo();
            this.menuItem16 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.panel57 = new pComponents.pPanel();
            this.panel58 = new pComponents.pPanel();
            this.gridView20 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel59 = new pComponents.pPanel();
            this.toolButton52 = new pComponents.pToolButton();
            this.toolButton53 = new pComponents.pToolButton();
            this.toolButton54 = new pComponents.pToolButton();
            this.label65 = new pComponents.pLabel();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.gridView21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel60 = new pComponents.pPanel();
            this.toolButton55 = new pComponents.pToolButton();
            this.toolButton56 = new pComponents.pToolButton();
            this.toolButton57 = new pComponents.pToolButton();
            this.label66 = new pComponents.pLabel();
            this.menuItem17 = new pComponents.pDlgSubPageLeftMenuItem();
            this.label67 = new pComponents.pLabel();
            this.label68 = new pComponents.pLabel();
            this.label69 = new pComponents.pLabel();
            this.textBox23 = new pComponents.pTextBox();
            this.textBox24 = new pComponents.pTextBox();
            this.textBox25 = new pComponents.pTextBox();
            this.comboBox7 = new pComponents.pComboBox();
            this.label70 = new pComponents.pLabel();
            this.menuItem18 = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.panel61 = new pComponents.pPanel();
            this.panel62 = new pComponents.pPanel();
            this.gridView22 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel63 = new pComponents.pPanel();
            this.toolButton58 = new pComponents.pToolButton();
            this.toolButton59 = new pComponents.pToolButton();
            this.toolButton60 = new pComponents.pToolButton();
            this.toolButton61 = new pComponents.pToolButton();
            this.label71 = new pComponents.pLabel();
            this.checkBox3 = new pComponents.pCheckBox();
            this.textBox26 = new pComponents.pTextBox();
            this.label72 = new pComponents.pLabel();
            this.label73 = new pComponents.pLabel();
            this.toolButton62 = new pComponents.pToolButton();
            this.multiColumnCombo2 = new pComponents.pMultiColumnCombo();
            this.toolButton63 = new pComponents.pToolButton();
            this.splitter1 = new pComponents.pSplitter();
            this.button3 = new pComponents.pButton();
            this.textBox27 = new pComponents.pTextBox();
            this.label74 = new pComponents.pLabel();
            this.label75 = new pComponents.pLabel();
            this.tbxName = new pComponents.pTextBox();
            this.tbxSurname = new pComponents.pTextBox();
            this.tbxCode = new pComponents.pTextBox();
            this.tbxSpouse = new pComponents.pTextBox();
            this.tbxZipCode = new pComponents.pTextBox();
            this.tbxCity = new pComponents.pTextBox();
            this.tbxAddress2 = new pComponents.pTextBox();
            this.tbxEmail = new pComponents.pTextBox();
            this.tbxFacebook = new pComponents.pTextBox();
            this.tbxWeight = new pComponents.pTextBox();
            this.tbxSkype = new pComponents.pTextBox();
            this.tbxEmplCode = new pComponents.pTextBox();
            this.tbxNickname = new pComponents.pTextBox();
            this.tbxAddress = new pComponents.pTextBox();
            this.tbxOtherCode = new pComponents.pTextBox();
            this.tbxMatricule = new pComponents.pTextBox();
            this.tbxLocation = new pComponents.pTextBox();
            this.tbxDrivingLicense = new pComponents.pTextBox();
            this.tbxPayCheckNr = new pComponents.pTextBox();
            this.tbxLPSViewCode = new pComponents.pTextBox();
            this.tbxPersCodeMO = new pComponents.pTextBox();
            this.tbxPersCodeTSK = new pComponents.pTextBox();
            this.tbxBankCode = new pComponents.pTextBox();
            this.tbxBankNameView = new pComponents.pTextBox();
            this.tbxPersCodeView = new pComponents.pTextBox();
            this.tbxSocialSecurityNr = new pComponents.pTextBox();
            this.tbxRecInsManual = new pComponents.pTextBox();
            this.cbxCountry = new pComponents.pComboBox();
            this.cbxGender = new pComponents.pComboBox();
            this.cbxTaxRange = new pComponents.pComboBox();
            this.cbxEducation = new pComponents.pComboBox();
            this.cbxStatus = new pComponents.pComboBox();
            this.cbxMaritalStatus = new pComponents.pComboBox();
            this.cbxContractType = new pComponents.pComboBox();
            this.cbxEducationField = new pComponents.pComboBox();
            this.cbxNationality = new pComponents.pComboBox();
            this.cbxAssType = new pComponents.pComboBox();
            this.c214c358b495ee2dc97de31c9da451ac6 = new pComponents.pComboBox();
            this.ucTaxType = new ucMasterDataCombo();
            this.chbIsMailingAddress = new pComponents.pCheckBox();
            this.chbAllowForInvoices = new pComponents.pCheckBox();
            this.chbShowDetails = new pComponents.pCheckBox();
            this.dtpBirthDate = new pComponents.pSpecialDateTimePicker();
            this.dtpAdmissionDate = new pComponents.pSpecialDateTimePicker();
            this.btnMenuGeneral = new pComponents.pDlgSubPageLeftMenuItem();
            this.btnMenuTabPage = new pComponents.pDlgSubPageLeftMenuItem();
            this.btnMenuLicCategory = new pComponents.pDlgSubPageLeftMenuItem();
            this.btnMenuProvidedVehicle = new pComponents.pDlgSubPageLeftMenuItem();
            this.cf14e20573abbb688c1f3c203040ddebc = new pComponents.pDlgSubPageLeftMenuItem();
            this.cadc0d79f254622fba506bb1ed4a03965 = new pComponents.pDlgSubPageLeftMenuItem();
            this.c1a3099af63f728e3060dde161dfcd7a4 = new pComponents.pDlgSubPageLeftMenuItem();
            this.ca81eb22ffc44103673721f902d6ae446 = new pComponents.pDlgSubPageLeftMenuItem();
            this.c0ed328bb92ab7791f2dcb28ed3095276 = new pComponents.pDlgSubPageLeftMenuItem();
            this.c6ec59a2220b35291e831209e03eae08a = new pComponents.pDlgSubPageLeftMenuItem();
            this.tabControl = new pComponents.pTabControl();
            this.tcTabPage = new pComponents.pTabControl();
            this.tcLicCategory = new pComponents.pTabControl();
            this.tcProvidedVehicle = new pComponents.pTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.tabPayrollData = new System.Windows.Forms.TabPage();
            this.tabLeaves = new System.Windows.Forms.TabPage();
            this.tabSubstitutions = new System.Windows.Forms.TabPage();
            this.tabDrivingData = new System.Windows.Forms.TabPage();
            this.tabJobBands = new System.Windows.Forms.TabPage();
            this.tabBonuses = new System.Windows.Forms.TabPage();
            this.tabEmplAssessments = new System.Windows.Forms.TabPage();
            this.tabPayrollsSummary = new System.Windows.Forms.TabPage();
            this.gcLicenseCategory = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcLicenseCategoryUse = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcProvidedVehicle = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcLocation = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcDepartment = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcGroup = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcDrivingData = new pComponents.pDBGridViewSpecial_Ima2();
            this.gvDrivingData = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcdLocationGrp = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcdData = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcdInitData = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcEmployeePayrolls = new pComponents.pDBGridViewSpecial_Ima2();
            this.grdWorkRelations = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcPreviousName = new pComponents.pDBGridViewSpecial_Ima2();
            this.egvWType = new EmployeeGridView();
            this.egvContract = new EmployeeGridView();
            this.egvWAgreement = new EmployeeGridView();
            this.egvSubstitutionPosition = new EmployeeGridView();
            this.btnEditWorkRelation = new pComponents.pToolButton();
            this.btnEditPreviousName = new pComponents.pToolButton();
            this.ucFiles = new ucUploadedFiles();
            this.cfb6b8dc730e59daeb770e47730914d6f = new pComponents.pMultiColumnCombo();
            this.cbcd8201878120dc8049c3150c2f9e429 = new pComponents.pMultiColumnCombo();
            this.pnlNoWorkRelation = new pComponents.pPanel();
            this.cde92e6472c623c3b7a3c5a11b0402c76 = new pComponents.pPanel();
            this.c356452fafacb56cafe8c004f054cc529 = new pComponents.pLabel();
            this.cceae0db2e5d33277c4114c1b89279f22 = new pComponents.pLabel();
            this.c66c6990de75871c5e6732aaae2e66851 = new pComponents.pLabel();
            this.cca55d6c865e16c395a50b5f66dc795ae = new pComponents.pLabel();
            this.c2d5fd6d33f35daa0d359e6717207caf8 = new pComponents.pLabel();
            this.cab57ca7b5f9f050374a11af74464892a = new pComponents.pLabel();
            this.c7e0d1e0239eb78dcbcf15765580c01e5 = new pComponents.pLabel();
            this.c290aa110a9cfce55dc27860d287a2437 = new pComponents.pLabel();
            this.c01fc5e96dcbb0772d2b613548d73e838 = new pComponents.pLabel();
            this.cc878a3b9ef9ca06abeb86f83da8109a6 = new pComponents.pLabel();
            this.c6624889715e9e4cedb81cc67c17cbcf7 = new pComponents.pLabel();
            this.c19675a5a61ba5ecd2018e86598d04bac = new pComponents.pLabel();
            this.grdTrainingCourses = new pComponents.pDBGridViewSpecial_Ima2();
            this.grdSchoolYearGrades = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcKids = new pComponents.pDBGridViewSpecial_Ima2();
            this.gcSpouse = new pComponents.pDBGridViewSpecial_Ima2();
            this.grdIdNumbers = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnEditEmployeeIdNr = new pComponents.pToolButton();
            this.btnUpdateGrades = new pComponents.pToolButton();
            this.btnEditTrainingCourse = new pComponents.pToolButton();
            this.btnEditKid = new pComponents.pToolButton();
            this.btnEditSpouse = new pComponents.pToolButton();
            this.cee0ea36b2ca6bb7d11ce12753d6742bb = new pComponents.pToolButton();
            this.c71c65c83f5c22393076ffe5b0733db4d = new pComponents.pToolButton();
            this.c5b2b76eb9aeae443176fcc1780a424af = new pComponents.pToolButton();
            this.c4922f5da355b267aa29f88921ae1079d = new pComponents.pToolButton();
            this.c19c3e11b1fff0596b0c7b9303aafcc7b = new pComponents.pToolButton();
            this.SuspendLayout();
            this.gridView1.GridSettings = this.grs;
            this.gridView2.GridSettings = this.grs;
            this.gridView3.GridSettings = this.grs;
            this.gridView4.GridSettings = this.grs;
            this.gridView5.GridSettings = this.grs;
            this.gridView6.GridSettings = this.grs;
            this.gridView7.GridSettings = this.grs;
            this.gridView8.GridSettings = this.grs;
            this.gridView9.GridSettings = this.grs;
            this.gridView10.GridSettings = this.grs;
            this.gridView11.GridSettings = this.grs;
            this.gridView12.GridSettings = this.grs;
            this.gridView13.GridSettings = this.grs;
            this.gridView14.GridSettings = this.grs;
            this.gridView15.GridSettings = this.grs;
            this.gridView16.GridSettings = this.grs;
            this.gridView17.GridSettings = this.grs;
            this.gridView18.GridSettings = this.grs;
            this.gridView19.GridSettings = this.grs;
            this.gridView20.GridSettings = this.grs;
            this.gridView21.GridSettings = this.grs;
            this.gridView22.GridSettings = this.grs;
            this.gcLicenseCategory.GridSettings = this.grs;
            this.gcLicenseCategoryUse.GridSettings = this.grs;
            this.gcProvidedVehicle.GridSettings = this.grs;
            this.gcLocation.GridSettings = this.grs;
            this.gcDepartment.GridSettings = this.grs;
            this.gcGroup.GridSettings = this.grs;
            this.gcDrivingData.GridSettings = this.grs;
            this.gvDrivingData.GridSettings = this.grs;
            this.gcdLocationGrp.GridSettings = this.grs;
            this.gcdData.GridSettings = this.grs;
            this.gcdInitData.GridSettings = this.grs;
            this.gcEmployeePayrolls.GridSettings = this.grs;
            this.grdWorkRelations.GridSettings = this.grs;
            this.gcPreviousName.GridSettings = this.grs;
            this.egvWType.GridSettings = this.grs;
            this.egvContract.GridSettings = this.grs;
            this.egvWAgreement.GridSettings = this.grs;
            this.egvSubstitutionPosition.GridSettings = this.grs;
            this.grdTrainingCourses.GridSettings = this.grs;
            this.grdSchoolYearGrades.GridSettings = this.grs;
            this.gcKids.GridSettings = this.grs;
            this.gcSpouse.GridSettings = this.grs;
            this.grdIdNumbers.GridSettings = this.grs;
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new TabPage[] { this.tabGeneral, this.tabProfile, this.tabPayrollData, this.tabLeaves, this.tabSubstitutions,
                this.tabDrivingData, this.tabJobBands, this.tabBonuses, this.tabEmplAssessments, this.tabPayrollsSummary });
            this.btnMenuGeneral.Tag = this.tabGeneral;
            this.btnMenuGeneral.Click += new EventHandler(this.btnLeftMenu_Click);
            this.pnlLeftMenu.Controls.Add(this.btnMenuGeneral);
            this.pnlCenter.Controls.Add(this.tabControl);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Name = "dlgEmployee";
            this.Load += new EventHandler(this.dlgEmployee_Load);
            this.Shown += new EventHandler(this.dlgEmployee_Shown);
            this.FormClosing += new FormClosingEventHandler(this.dlgEmployee_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
