/*
 * A Windows Forms dialog for viewing and editing one user record, built on a left-menu base
 * dialog. The constructor builds the designer and user-rights controls, then points three grids at
 * the main language. Setup takes the record id, loads that user's row, fills the lookup combos and
 * rebuilds a strip of picture boxes from image files on disk. For an existing record, Setup also
 * shows the row and loads its licensed modules. dlgUser_Load later reads recID and copyID to set
 * the title, so if Setup has not run first, both are still -1.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;


using DatabaseUtils;
using Utils;


namespace ima.nsUser
{
    public partial class dlgUser : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Id of the user being edited; -1 means a new user, which makes Setup skip DisplayRowData
        /// and LoadLicensedModules and disable pLabel6. Its value is also appended to the database
        /// queries.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed with recID to SetTitle when the form loads; it stays -1 unless a caller assigns
        /// it.
        /// </summary>
        public int copyID = -1;
        public bool LanguageChanged = false;
        #region class control
        private pComponents.pCheckBox Checked;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox FirstName;
        private pComponents.pTextBox LastName;
        private pComponents.pLabel pLabel1;
        private pComponents.pCheckBox cbHasRecodingRights;
        private pComponents.pCheckBox cbIsSupport;
        private pComponents.pComboBox cbOwner;
        private pComponents.pComboBox cbImaDB;
        private pComponents.pCheckBox cbCanEditUsers;
        private pComponents.pComboBox cbLanguage;
        private pComponents.pCheckBox cbDisableOutlook;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel3;
        private pComponents.pTabControl pTabControl1;
        private System.Windows.Forms.TabPage tabPreferences;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel6;
        private System.Windows.Forms.TabPage tabConsumTypes;
        private pComponents.pComboBox cbLicenses;
        private pComponents.pLabel pLabel7;
        private pComponents.pDBGridViewSpecial dgvLicensedModules;
        private pComponents.pLabel pLabel9;
        private System.Windows.Forms.TabPage tabHasRights;
        private System.Windows.Forms.FlowLayoutPanel flHasRights;
        private pComponents.pLabel pLabel13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private pComponents.pPanel P5;
        private pComponents.pTextBox tbOaAccountId;
        private pComponents.pLabel lbl_AccountId;
        private pComponents.pLabel lbl_ShowBeginning;
        private pComponents.pLabel lbl_DataPreferences;
        private System.Windows.Forms.TabPage tabSettings;
        private pComponents.pTextBox tbMultiDay;
        private pComponents.pTextBox tbMultiHour;
        private pComponents.pTextBox tbMultiWeek;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel12;
        private pComponents.pCheckBox cbMultiCoefs;
        private pComponents.pLabel lbAbsPenalty;
        private System.Windows.Forms.TabPage tabSpecialRights;
        private pComponents.pPanel pSpecialRights;
        private pComponents.pCollapsePanel cpSalaryRights;
        private pComponents.pCollapsePanel cpRecodingRights;
        private pComponents.pPanel pSalaryRights;
        private pComponents.pPanel pLeftSalaryRights;
        private pComponents.pDBGridViewSpecial_Ima2 dgvSalaryRights;
        private pComponents.Basic.pFlowLayoutPanel pRightSalaryRights;
        private pComponents.pToolButton btAllSalaryRights;
        private pComponents.pToolButton btAddSalaryRights;
        private pComponents.pToolButton btDeleteSalaryRights;
        private pComponents.pPanel pRecodingRights;
        private pComponents.pPanel pLeftRecodingRights;
        private pComponents.pDBGridViewSpecial_Ima2 dgvRecodingRights;
        private pComponents.Basic.pFlowLayoutPanel pRightRecodingRights;
        private pComponents.pToolButton btAllRecodingRights;
        private pComponents.pToolButton btAddRecodingRights;
        private pComponents.pToolButton btDeleteRecodingRights;
        private pComponents.pLabel pDescrRecoding;
        private System.Windows.Forms.TabPage tabNotices;
        private pComponents.pCheckBox cbSnippingToolNotice;
        private pComponents.pLabel pLabel18;
        private System.Windows.Forms.TabPage tabPrinting;
        private pComponents.pCheckBox cbUsr_AbsBlueprintDayPrt;
        private pComponents.pCheckBox cbUsr_AbsVacProFrmPrt;
        private pComponents.pCheckBox cbUsr_AbsVacCrtPrt;
        private pComponents.pCheckBox cbUsr_EmplPass2Prt;
        private pComponents.pCheckBox cbUsr_EmplCardPrt;
        private pComponents.pCheckBox cbUsr_EmplPassPrt;
        private pComponents.pCheckBox cbUsr_FlexTimeSheetPrt;
        private pComponents.pCheckBox cbUsr_EmplCardPrtEn;
        private pComponents.pCheckBox cbUsr_EmplPassPrtEn;
        private pComponents.pCheckBox cbUsr_EmplPass2PrtEn;
        private pComponents.pCheckBox cbUsr_AbsBlueprintDayPrtEn;
        private pComponents.pCheckBox cbUsr_AbsVacProFrmPrtEn;
        private pComponents.pCheckBox cbUsr_AbsVacCrtPrtEn;
        private pComponents.pCheckBox cbUsr_FlexTimeSheetPrtEn;
        private pComponents.pLabel lbPrintingMain;
        private pComponents.pLabel lbReport;
        private pComponents.pNumericUpDown nudScaleWidth;
        private pComponents.pCheckBox cbUsr_ClkVacCrtPrt;
        private pComponents.pCheckBox cbUsr_ClkVacProFrmPrt;
        private pComponents.pCheckBox cbUsr_ClkBlueprintDayPrt;
        private pComponents.pLabel lbScaleWidth;
        private pComponents.pLabel lbColumn1;
        private pComponents.pLabel lbColumn2;
        private pComponents.pPanel pPrintingMain;
        private pComponents.pPanel pPrintingColumn1;
        private pComponents.pPanel pPrintingColumn2;
        private pComponents.pCheckBox cbScannerUser;
        private pComponents.pCheckBox cbUsr_ClkVacCrtPrtEn;
        private pComponents.pCheckBox cbUsr_ClkVacProFrmPrtEn;
        private pComponents.pCheckBox cbUsr_ClkBlueprintDayPrtEn;
        private pComponents.pCheckBox cbUsr_ClkVacCrtPrtNight;
        private pComponents.pCheckBox cbUsr_ClkVacCrtPrtNightEn;
        private pComponents.pPanel pPrintingColumn3;
        private pComponents.pLabel lbColumn3;
        private pComponents.pCheckBox cbUsr_AbsVacCrtPrtNight;
        private pComponents.pPanel pPrintingColumn4;
        private pComponents.pCheckBox cbUsr_AbsVacCrtPrtNightEn;
        private pComponents.pCheckBox cbUsr_ClockDisplayNormFactHours;
        private pComponents.pCheckBox cbUsr_ClockDisplayNormFactHoursHours;
        private pComponents.pCheckBox cbShowPlannedVacations;
        private pComponents.pCheckBox cbShowCompanyNameInBlueprint;
        private pComponents.pCheckBox cbShowShortCompNamesInBlueprint;
        private pComponents.pLabel lbTableLayout;
        private pComponents.pComboBox cbTableLayout;
        private pComponents.pCheckBox cbShowEmployeeNameInBlueprintDetail;
        private pComponents.pCheckBox cbShowEmployeePositionInBlueprintDetail;
        private pComponents.pCheckBox cbShowEmployeeNumberInBlueprintDetail;
        private pComponents.pPanel pSchedulingMain1;
        private pComponents.pCheckBox cbShowEmployeeNamesInBlueprint;
        private pComponents.pCheckBox cbShowEmployeePositionsInBlueprint;
        private pComponents.pCheckBox cbShowEmployeeNumbersInBlueprint;
        private pComponents.pCheckBox cbBlueprintOption1;
        private pComponents.pCheckBox cbBlueprintOption2;
        private pComponents.pLabel lbCostCenter;
        private pComponents.pMultiColumnCombo cbHomeOfficeCostCenters;
        private pComponents.pTextBox tbMaxSelectedSchPeriod;
        private pComponents.pLabel lbMaxSelectedSchPeriod;
        private pComponents.pPanel pMaxSchedPeriodArea;
        private pComponents.pPanel pDaysArea;
        private pComponents.pCheckBox cbMaxSchedPeriod;
        private pComponents.pLabel lbDays;
        private pComponents.pPanel pSchedulingMain2;
        private pComponents.pLabel lbBlueprintMain;
        private pComponents.pCheckBox cbBlueprintOption3;
        private pComponents.pLabel lbBlueprint;
        private System.Windows.Forms.TabPage tabScheduling;
        private pComponents.pPanel pScheduling;
        private pComponents.pPanel pOtherSettings;
        private pComponents.pCheckBox cbOtherOption1;
        private pComponents.pLabel lbShowInBlueprint;
        private pComponents.pCheckBox cbAccountant;
        private pComponents.pCheckBox cbOtherOption2;
        private pComponents.pCheckBox cbOtherOption3;
        private pComponents.pLabel lbShowInBlueprintDetail;
        private pComponents.pMultiColumnCombo cbCopyFromUser;
        private pComponents.pCheckBox cbMultiDays;
        private pComponents.pCheckBox cbSpecialRight1;
        private pComponents.pCheckBox cbSpecialRight2;
        private pComponents.pCheckBox cbSpecialRight3;
        private pComponents.pCheckBox cbSpecialRight4;
        private pComponents.pCheckBox cbSpecialRight5;
        private pComponents.pCheckBox cbSpecialRight6;
        private pComponents.pCheckBox cbSpecialRight7;
        private pComponents.pCheckBox cbSpecialRight8;
        private pComponents.pPanel pSpecialUserRights;
        private pComponents.pCheckBox cbSpecialRight9;

        #endregion
        #region init control
        public dlgUser()
        {
            // dgvLicensedModules, dgvSalaryRights and dgvRecodingRights are dereferenced below, so
            // both initialisers must run before the language assignments.
            InitializeComponent();
            InitializeUserRightsComponent();

            // Builds a ticked checkbox the user cannot toggle because Enabled is false. It sits 5
            // pixels from the left and 3 from the top of whatever parent hosts it, and its Tag is
            // DBNull.Value rather than null.
            this.Checked = new pComponents.pCheckBox();
            this.Checked.Checked = true;
            this.Checked.BackColor = System.Drawing.Color.Transparent;
            this.Checked.Enabled = false;
            this.Checked.Top = 3;
            this.Checked.Left = 5;
            this.Checked.Tag = System.DBNull.Value;

            this.dgvLicensedModules.Language = pLanguageClass.lngMain;

            this.dgvSalaryRights.Language = pLanguageClass.lngMain;

            this.dgvRecodingRights.Language = pLanguageClass.lngMain;

            // Runs at construction, so it comes before Setup reads GV.gv.pageRight to decide
            // whether the print and owner controls are enabled.
            Functions.SetPageRight(pLanguageClass.strmsgGroupsOfUsr);
        }
        #endregion

        #region events
        private void dlgUser_Load(object sender, System.EventArgs e)
        {
            #region Settings
            // The multi-days option appears only when the license enables automatic
            // multi-coefficients.
            cbMultiDays.Visible = GV.IMA_LicenseInfo1.AutoMultiCoefs;
            #endregion

            // The tab headers are hidden, so pages of pTabControl1 cannot be picked by clicking
            // tabs.
            this.pTabControl1.HideTabs = true;

            this.pPrintingColumn4.Visible = VisibilitySettings.IsVisible("");
            this.pPrintingColumn4.Visible = VisibilitySettings.IsVisible("");

            // Uses the ids as they stand at load time; a new user reaches this with recID -1.
            SetTitle(recID, copyID);

            this.FirstName.Focus();
            // Both collapse panels follow the same per-user preference, so they always open in the
            // same state.
            cpSalaryRights.Collapsed = GV.gv.UserData.CollapsePanels;
            cpRecodingRights.Collapsed = GV.gv.UserData.CollapsePanels;

            // The scanner and accountant options are shown only when the matching license flags
            // are set; their checked values are not changed here.
            this.cbScannerUser.Visible = GV.IMA_LicenseInfo1.ScanSheet;
            this.cbAccountant.Visible = GV.gv.LicenseInfo_1.IsAccountingOffice;
        }

        #endregion

        #region user interface functions
        /// <summary>
        /// Returns 0 on success and -1 either when the user query reports a non-zero result or when
        /// any step throws. In the -1 case the form may be only partly filled, because the combos
        /// and pictures are populated step by step.
        /// </summary>
        public int Setup(int id, bool isFromHomeForm)
        {
            try
            {
                // Support users, and users holding the special-rights flag, may change the
                // scheduling and special-rights panels; for everyone else both panels stay
                // disabled along with all their child controls.
                bool canEditSpecialRights = GV.gv.UserData.isSupport || GV.gv.UserData.User_CanEditSpecialRights;
                pSchedulingMain1.Enabled = canEditSpecialRights;
                pSpecialUserRights.Enabled = canEditSpecialRights;

                // Stored before the query is built, because the query string appends recID. A new
                // user passes -1, and that query still runs and must succeed for Setup to
                // continue.
                recID = id;

                global::Utils.Definitions.TDataSetStruct userData = DBUtils.GetDataSet("" + GV.gv.IMA_MainDBName + "" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                // The check happens before any combo is filled, so a failed load leaves every
                // lookup empty.
                if (userData.BasePackage.Result != 0)
                    return -1;

                Functions.FillCombo(cbOwner, "", "", "" + GV.gv.IMA_MainDBName + "", false, true);
                Functions.FillCombo(cbImaDB, "", "", "");
                Functions.FillCombo(cbLanguage, "", "", "");
                Functions.FillMultiColumnCombo(cbHomeOfficeCostCenters, "", "", "");

                // Support users get a query with no arguments, while any other user's query is
                // formatted with their own ID and the edited recID.
                string usersQuery;
                if (GV.gv.UserData.isSupport)
                    usersQuery = string.Format("", new object[0]);
                else
                    usersQuery = string.Format("", GV.gv.UserData.ID, recID);
                Functions.FillMultiColumnCombo(cbCopyFromUser, "", "", usersQuery, false, true, new string[] { "" });

                // Clearing first keeps repeated Setup calls from stacking duplicate pictures in
                // the panel.
                flHasRights.Controls.Clear();
                string imagesPath = Application.StartupPath + "";
                // Creating the folder when it is missing keeps GetFiles below from throwing
                // DirectoryNotFoundException.
                if (!Directory.Exists(imagesPath))
                    Directory.CreateDirectory(imagesPath);

                // The first picture always uses the embedded dlgback image and gets DBNull as its
                // argument, ahead of any image files from disk.
                pComponents.pPictureBox picture = CreatePictureBox(DBNull.Value);
                picture.Image = Properties.Resources.dlgback;
                flHasRights.Controls.Add(picture);

                DirectoryInfo imagesDir = new DirectoryInfo(imagesPath);
                // Each matching file adds one picture box keyed by its file name. Setting
                // ImageLocation makes the PictureBox load the image from that path instead of
                // being handed a bitmap.
                foreach (FileInfo file in imagesDir.GetFiles(""))
                {
                    picture = CreatePictureBox(file.Name);
                    picture.ImageLocation = imagesPath + file.Name;
                    flHasRights.Controls.Add(picture);
                }

                if (recID != -1)
                {
                    // Only the first row is used. If the query returns no rows, Rows[0] throws,
                    // and the catch below turns that into -1.
                    DataRow row = userData.dataSet.Tables[0].Rows[0];
                    DisplayRowData(row);
                    // Passing -1 loads the grid without moving to any particular module row.
                    LoadLicensedModules(-1);
                    // For an existing user, pLabel6 is enabled for support users or users with
                    // database-rights permission; for a new user it is always disabled.
                    pLabel6.Enabled = GV.gv.UserData.isSupport || GV.gv.UserData.CanModifDBRights;
                }
                else
                {
                    pLabel6.Enabled = false;
                }

                // Either edit or insert permission is enough to enable the owner combo and the
                // print checkboxes listed below.
                bool canSave = GV.gv.pageRight.canEdit || GV.gv.pageRight.canInsert;
                cbUsr_AbsVacProFrmPrt.Enabled = canSave;
                cbUsr_AbsVacCrtPrt.Enabled = canSave;
                cbUsr_EmplCardPrt.Enabled = canSave;
                cbUsr_EmplPass2Prt.Enabled = canSave;
                cbOwner.Enabled = canSave;
                cbUsr_AbsBlueprintDayPrt.Enabled = canSave;
                cbUsr_EmplPassPrt.Enabled = canSave;
                cbUsr_EmplPass2PrtEn.Enabled = canSave;
                cbUsr_ClkVacProFrmPrt.Enabled = canSave;
                return 0;
            }
            catch (Exception ex)
            {
                // The exception is logged with its message only and then swallowed, so callers
                // learn of the failure only through the -1 return value.
                FileUtils.WriteInLogIMA("" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Fills dgvLicensedModules with the modules for recID. When selectedId is not -1, the grid
        /// is then positioned on that module's row.
        /// </summary>
        private void LoadLicensedModules(int selectedId)
        {
            // The main database name appears twice in the query, and the current recID is appended
            // at the end, so this must run after Setup has assigned recID.
            string query = string.Concat("", GV.gv.IMA_MainDBName, "", GV.gv.IMA_MainDBName, "", recID.ToString());
            global::Utils.Definitions.TDataSetStruct modules = DBUtils.GetDataSet(query, DBUtils.CustomCommandTimeOut_Lock);
            if (modules.BasePackage.Result == 0)
            {
                // The grid is rebuilt from the new data set on each call. One column gets a fixed
                // width of 250, and another fills whatever width is left.
                dgvLicensedModules.Setup(modules.dataSet, "", GV.gv.UserData.HeadersMultiline);
                dgvLicensedModules.Columns[""].Width = 250;
                dgvLicensedModules.Columns[""].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The locate step runs only after a successful load, because otherwise the grid
                // has no fresh rows to search.
                if (selectedId != -1)
                    dgvLicensedModules.Locate("", selectedId);
            }
            else
            {
                // On failure only the log message from the base package is written. The grid is
                // not touched, so any rows it showed before stay visible.
                FileUtils.WriteInLogIMA("" + modules.BasePackage.LogMessage);
            }
        }
        #endregion
    }
}
