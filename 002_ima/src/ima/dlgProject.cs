/*
 * Edits one row of the project table in a left-menu dialog that serves both projects and events;
 * the kind is chosen by the type passed to Setup. Setup must run before the form is shown. It
 * checks the insert right for that kind, fills the lookup combos, inserts a placeholder row when
 * the id is -1, snapshots the row for history and loads it into the controls. btnOK_Click writes
 * every field back in one UPDATE inside a transaction and records history for rows that existed
 * before. DelRecOnExit joins the two ends: the placeholder insert sets it, a successful save
 * clears it, and closing reads it to delete an unsaved placeholder.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgProject : Repository.dlgLeftMenuBase
    {
        private pLabel pLabel1;
        private pLabel pLabel2;
        private pTextBox txtText;
        private pTextBox txtPRJcode;
        private pTabControl tcMain;
        private TabPage tabDetails;
        private pLabel tabDetails_label;
        private pSpecialDateTimePicker altCoeff;
        private pLabel lblCoeff;
        private pSpecialDateTimePicker altCoeffDivide;
        private pLabel lblCoeffDivide;
        private pLabel lblText;
        private pToolButton pToolButton1;
        private pComboBox cbProjEventType1;
        private pLabel lblPRJcode;
        private pToolButton pToolButton2;
        private pComboBox cbTextFile;
        private pComboBox cbMilestone;
        private pLabel lblMilestone;
        private pCheckBox cbRecur;
        private pLabel lblTextFile;
        private TabPage tabDetailsText;
        private ucRichEdit rtxDetailsText;
        private pLabel lblSuperProject;
        private pComboBox cbSuperProject;
        private pLabel lblProjEventType1;
        private pLabel tabDetailsText_label;
        private TabPage tabDates;
        private pPanel pnlDates;
        private pLabel lblNoDates;
        private pPanel pnlDatesGrid;
        private pDBGridViewSpecial_Ima2 dbgDates;
        private pPanel pnlDatesTop;
        private pTableLayoutPanel tlpDates;
        private pPanel pnlDatesTitle;
        private pLabel lblDatesTitle;
        private pPanel pnlDatesButtons;
        private pLabel tabDates_label;
        private pLabel GoToM;
        private TabPage tabAssigned;
        private pPanel pnlAssigned;
        private pToolStrip tlbTop;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private pLabel lblAssigned;
        private pPanel pnlAssignedGrid;
        private pPanel pnlAssignedGridInner;
        private pDBGridViewSpecial_Ima2 dbgAssigned;
        private pPanel pnlAssignedButtons;
        private pToolButton tbtnAssigned1;
        private pToolButton tbtnAssigned2;
        private pToolButton tbtnAssigned3;
        private pPanel pnlAssignedTop;
        private pTableLayoutPanel tlpAssigned;
        private pLabel lblAssignedTitle;
        private pPanel pnlAssignedTitle;
        private pLabel pLabel3;
        private pLabel tabAssigned_label;
        private pPanel pnlNavigation;
        private pPanel pnlNavigationTop;
        private pLabel lblNavigationTitle;
        private pPanel pnlNavigationBottom;
        private pButton tlbAssign;
        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel2;
        private pLabel tlbAddDetailsEvent;
        private TabPage tabEventDetails;
        private pLabel tlbAddDetailEventInterval;
        private pPanel pnlEventDetails;
        private pPanel pnlEventDetailsGrid;
        private pDBGridViewSpecial_Ima2 dbgDatesEvent;
        private pPanel pnlEventDetailsTop;
        private pPanel pnlEventDetailsButtons;
        private pToolButton tbtnEvent1;
        private pToolButton tbtnEvent2;
        private pToolButton tbtnEvent3;
        private pContextMenuStrip cmsHistory;
        private ToolStripMenuItem HistoryMenuItem;
        private pLabel lblNoAssigned;
        private TabPage tabIntervals;
        private pPanel pnlIntervals;
        private pPanel pnlIntervalsGrid;
        private pDBGridViewSpecial_Ima2 dbgrAddInterval;
        private pSplitter splIntervals;
        private pPanel pnlIntervalsBottom;
        private pDBGridViewSpecial_Ima2 dbgIntervalDetails;
        private pLabel tabIntervals_label;
        private pLabel lblIntervals;
        private ima.UserControls.ucHuePicker imaHuePicker1;
        private pLabel lblColor;
        private pCheckBox chkAssigned;

        /// <summary>
        /// Key of the edited row. It stays -1 until Setup either receives an existing key or
        /// inserts a placeholder row and reads its key back.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Parent key from the caller. It is preselected in the super-project combo only when the
        /// loaded row has no Parent of its own.
        /// </summary>
        public int parentID = -1;
        /// <summary>
        /// Only passed on to SetTitle on Load.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// True when Setup was given -1. A new row skips the history comparison on save and gets -1
        /// as its title key.
        /// </summary>
        public bool IsNew = false;
        /// <summary>
        /// Set at the start of Setup and cleared when it finishes or fails with an exception.
        /// </summary>
        public bool IsSetup = false;
        public string childIDs = "";

        /// <summary>
        /// Decides the project.Type value used in every query, which right is checked, and whether
        /// the event-only labels appear. It stays pt_proj until Setup sets it.
        /// </summary>
        SysEnums.seProjectType ProjectType = SysEnums.seProjectType.pt_proj;

        private System.ComponentModel.IContainer components = null;

        public dlgProject()
        {
            InitializeComponent();

            #region Initialize Language

            // Each grid gets the main language object, and the Assigned page's toolbar is
            // translated once here.
            dbgDates.Language = pLanguageClass.lngMain;
            dbgAssigned.Language = pLanguageClass.lngMain;
            dbgDatesEvent.Language = pLanguageClass.lngMain;
            dbgIntervalDetails.Language = pLanguageClass.lngMain;
            dbgrAddInterval.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStrip(tlbTop);
            #endregion
        }

        /// <summary>
        /// Runs when the form is shown after Setup, so recID and the type are already set.
        /// </summary>
        private void dlgProject_Load(object sender, EventArgs e)
        {
            // Hides the tab headers, which leaves the left-menu labels as the only way to change
            // pages.
            tcMain.HideTabs = true;

            // A new record passes -1 instead of its placeholder key.
            SetTitle(IsNew ? -1 : recID, copyID);

            // Acts as a click on the Details label, which selects page 0 and marks that label
            // pressed. The handler ignores its event arguments, so passing null is accepted.
            PLabelMouseEventHandler(tabDetails_label, null);
            // Focus goes to the name, the one field the save requires.
            txtText.Focus();
        }

        /// <summary>
        /// Hover effect for the menu labels: bold text and the hover colour. The pressed label is
        /// skipped so it keeps its pressed colour.
        /// </summary>
        private void onMEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Drops the bold on leave, except on the pressed label, which stays bold.
        /// </summary>
        private void onMLeave(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Switches pages when a menu label is clicked. A click on the label that already has the
        /// pressed colour does nothing.
        /// </summary>
        private void PLabelMouseEventHandler(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // Runs before this label is marked, so the clicked label ends up bold and in the
                // pressed colour whatever this call sets on the labels.
                SetAllbtnLabelsUp();

                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // The label's Tag is the page index in tcMain. The Dates label has Tag 2 and
                // selects tabDates, the third page added; the Intervals label's Tag 5 selects
                // tabIntervals, the sixth page added.
                tcMain.SelectedIndex = System.Convert.ToInt32((sender as pLabel).Tag);
            }

        }



        #region Setup


        /// <param name="id">Project ID or -1 if a new Project is to be SETUP</param>
        /// <param name="ParentID">Identifier of Parent</param>
        public int Setup(int id, int ParentID, string ChildIDs, SysEnums.seProjectType Type)
        {
            IsSetup = true;
            try
            {
                ProjectType = Type;
                parentID = ParentID;
                childIDs = ChildIDs;
                recID = id;
                // The -1 value decides both IsNew and whether a placeholder row is inserted below.
                IsNew = recID == -1;

                HistoryMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue("History");

                // An event relabels the form and shows its event controls; a project keeps the
                // texts set when the controls were built.
                if (Type == SysEnums.seProjectType.pt_event)
                {
                    this.Text = pLanguageClass.lngMain.TranslateOneValue("Događaj");
                    lblText.Text = pLanguageClass.lngMain.TranslateOneValue("Događaj:");
                    lblPRJcode.Text = pLanguageClass.lngMain.TranslateOneValue("Šifra:");
                    GoToM.Visible = true;
                    tlbAssign.Visible = true;
                    tlbAddDetailsEvent.Text = pLanguageClass.lngMain.TranslateOneValue("Add event Details");
                    tlbAddDetailEventInterval.Text = pLanguageClass.lngMain.TranslateOneValue("Add event Details");
                    lblNoAssigned.Visible = true;
                }
                // Runs for existing ids too. The first right key is checked only when the type is
                // an event, the second only when it is a project, and any other type passes. A
                // missing right returns -3 before anything is loaded.
                if (!((ProjectType != SysEnums.seProjectType.pt_event ||
                       Functions.GetRightValue("-1400837277", Functions.RightValues.CanInsert))
                      && (ProjectType != SysEnums.seProjectType.pt_proj || Functions.GetRightValue("1074085428", Functions.RightValues.CanInsert))))
                {
                    gf.pMessage(IMA_RM.Resource.rightsProblemInsert, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Milestones come from a fresh query through DS, and the DataSet is copied before
                // it is bound.
                Functions.FillCombo(cbMilestone, "Milestone", "Text", DS.dsMilestones.dataSet.Copy(), false, false);
                // Offers only this kind's custom fields with FieldNum 0, sorted by text.
                Functions.FillCombo(cbProjEventType1, "CustomField1", "Text",
                                    "SELECT * FROM customfield WHERE Type=" +
                                    SysEnums.seProjectTypeType_getDBvalue(ProjectType) +
                                    " AND FieldNum=0 ORDER BY Text ;", false, false);
                Functions.FillCombo(cbTextFile, "TextFile", "Text",
                                    "SELECT * FROM textfile WHERE Type=" +
                                    SysEnums.seProjectTypeType_getDBvalue(ProjectType) +
                                    " ORDER BY Text;", false, false);

                // Runs before the placeholder insert, so for a new record the super-project list
                // is built while recID is still -1.
                InitControls();

                if (recID == -1) //NEW project created
                {
                    DbCommand cmd = null;
                    cmd = DBUtils.CommandInsert();
                    // The placeholder holds only its type, the inserting user and the server's
                    // current time. The other columns are filled on save.
                    cmd.CommandText = "INSERT INTO project (Type, InsertedBy, Inserted) VALUES (" + SysEnums.seProjectTypeType_getDBvalue(ProjectType) + ",@InsertedBy, NOW())";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InsertedBy", GV.gv.UserData.ID));

                    // The insert and the key lookup share one transaction, so the new key is read
                    // back before Commit.
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction; //AssignTransation to command
                    int resval = cmd.ExecuteNonQuery();
                    recID = DBUtils.ReturnPK("project", "Project");
                    TBaseStruct r = DBUtils.Commit(Name + "Commit");

                    DelRecOnExit = true; //In case that ESC is pressed, the new project is to be deleted
                }
                //Create for History purposes
                dsHistoryOrig = (History.GetOneDataRec("project", "Project", recID)).dataSet.Copy();

                //retrieve the actual project
                TDataSetStruct tdss = new TDataSetStruct();
                // Reloads the row, so a new record shows its placeholder values and an existing
                // one its stored values.
                tdss = DBUtils.GetDataSet("SELECT * FROM project WHERE Project=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                // A failed query returns -1. If the key matched no row, Rows[0] throws and the
                // catch below returns -1.
                if (tdss.BasePackage.Result != 0) return -1;
                DataRow dr = tdss.dataSet.Tables[0].Rows[0];

                FillMainData(dr);

                IsSetup = false;
                // 0 means the dialog is ready to be shown. Callers also get -1 for a failed load
                // and -3 for a missing right.
                return 0;
            }
            catch (Exception ex)
            {
                // Undoes the placeholder insert if the failure came between BeginTransaction and
                // Commit.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgProject.dlgProject_Load: " + ex.Message);
                IsSetup = false;
                return -1;
            }
        }


        /// <summary>
        /// Copies the loaded row into the controls. Recur is cast straight to bool, so it must not
        /// be null. The coefficients and colour are skipped when null, so those controls keep their
        /// current values.
        /// </summary>
        private void FillMainData(DataRow dr)
        {

            txtPRJcode.Text = dr["Code"].ToString();
            txtText.Text = dr["Text"].ToString();
            if (dr["CoefMultiply"] != DBNull.Value) altCoeff.Value = (int)dr["CoefMultiply"];
            if (dr["CoefDivide"] != DBNull.Value) altCoeffDivide.Value = (int)dr["CoefDivide"];
            Functions.SetComboValue(cbProjEventType1, dr["CustomField1"]);
            Functions.SetComboValue(cbTextFile, dr["Textfile"]);
            Functions.SetComboValue(cbMilestone, dr["Milestone"]);
            cbRecur.Checked = (bool)dr["Recur"];
            rtxDetailsText.Rtf = dr["Details_text"].ToString();
            if (dr["RGB_color"] != DBNull.Value)
                imaHuePicker1.Value = System.Convert.ToDouble(dr["RGB_color"]);

            // A row without a parent preselects the caller's parentID. For example, Setup(-1, 12,
            // …) inserts a row with no Parent, so super project 12 is selected until the user
            // changes it.
            if (dr["Parent"] == DBNull.Value)
                Functions.SetComboValue(cbSuperProject, parentID);
            else
                Functions.SetComboValue(cbSuperProject, dr["Parent"]);
        }

        #endregion

        /// <summary>The rights message of the dialog.</summary>
        private static class IMA_RM
        {
            public static class Resource
            {
                /// <summary>
                /// Shown by Setup when the insert right for the dialog's kind is missing.
                /// </summary>
                public const string rightsProblemInsert = "[You have no right to add a project!]";
            }
        }

        /// <summary>The milestones a project can be in (Milestone, Text).</summary>
        private static class DS
        {
            public static TDataSetStruct dsMilestones
            {
                // Runs a new query on every read, so each Setup sees the current milestones.
                get { return DBUtils.GetDataSet("SELECT Milestone, Text FROM milestone ORDER BY Text"); }
            }
        }

        /// <summary>
        /// The super-project list: the other projects of the same type (an event's super project is a project of
        /// its own type too); a new project's own placeholder row is left out.
        /// </summary>
        private void InitControls()
        {
            // Lists undeleted rows of the same Type. For an existing row with recID 40, the clause
            // AND Project <> 40 keeps a project from being chosen as its own super project.
            Functions.FillCombo(cbSuperProject, "Project", "Text",
                "SELECT Project, Text FROM project WHERE DELETED = 0 AND Type = " + SysEnums.seProjectTypeType_getDBvalue(ProjectType) +
                (recID != -1 ? " AND Project <> " + recID : "") + " ORDER BY Text", false, true);
            // The Assigned and Intervals menu labels are shown for events and hidden for projects.
            bool isEvent = ProjectType == SysEnums.seProjectType.pt_event;
            tabAssigned_label.Visible = isEvent;
            tabIntervals_label.Visible = isEvent;
        }

        /// <summary>
        /// Saves the project as the details tab shows it: its text is required; the change goes to the history of an
        /// existing project.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty, and the save stops before any
            // database call.
            if (txtText.Text.Trim() == "")
            {
                gf.pMessage("[Enter the name!]", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtText.Focus();
                return;
            }
            DbCommand cmd = DBUtils.CommandUpdate();
            // Every editable field is written, so the row ends up as the details and text pages
            // show it. The key is appended to the SQL text, while the field values go in as
            // parameters.
            cmd.CommandText = "UPDATE project SET Code = @Code, Text = @Text, CoefMultiply = @CoefMultiply, CoefDivide = @CoefDivide, CustomField1 = @CustomField1, " +
                "Textfile = @Textfile, Milestone = @Milestone, Recur = @Recur, Details_text = @Details_text, RGB_color = @RGB_color, Parent = @Parent WHERE Project = " + recID;
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Code", txtPRJcode.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Text", txtText.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CoefMultiply", altCoeff.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CoefDivide", altCoeffDivide.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CustomField1", Functions.ComboSelValue(cbProjEventType1)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Textfile", Functions.ComboSelValue(cbTextFile)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Milestone", Functions.ComboSelValue(cbMilestone)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@Recur", cbRecur.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Details_text", rtxDetailsText.Rtf));
            // The hue is sent as a decimal and read back in FillMainData as a double.
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@RGB_color", imaHuePicker1.Value));
            // The selected super project becomes Parent, so a fallback parentID preselected on
            // load is stored now.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Parent", Functions.ComboSelValue(cbSuperProject)));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // History is compared only for rows that existed before Setup; for a new row the
                // snapshot is of the placeholder.
                if (!IsNew)
                {
                    // The changed snapshot is read after the UPDATE has run. History records are
                    // written only when it differs from the snapshot taken in Setup.
                    dsHistroyChanged = History.GetOneDataRec("project", "Project", recID).dataSet.Copy();
                    if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                        History.InsertHistoryRecords("project", dsHistoryOrig, dsHistroyChanged, recID);
                }
                DBUtils.Commit(Name + ".btnOK_Click");
                // Clearing the flag keeps the saved row when the form closes. Setting DialogResult
                // on a modal form also closes it.
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the update and any history rows are rolled back. The dialog stays
                // open with its values, so the user can try again or cancel, and a new row keeps
                // its delete-on-exit flag.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgProject.btnOK_Click: " + ex.Message);
                gf.pMessage("[error occurred]", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        /// <summary>A new project left without saving is removed again.</summary>
        private void dlgProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close. A new row is deleted after cancel, ESC or a failed save, but
            // not after btnOK_Click has cleared the flag.
            if (DelRecOnExit && recID != -1)
                DBUtils.DeleteRecord("project", "Project", recID, false, false, true);
        }

        /// <summary>Shows the project's history.</summary>
        private void HistoryMenuItem_Click(object sender, EventArgs e)
        {
            // Opens this row's history modally and disposes the dialog afterward. It is reached
            // through the context menu of the details page.
            dlgHistory history = new dlgHistory();
            history.Setup(recID, false, "", "project", "project");
            history.ShowDialog();
            history.Dispose();
        }

        // No piece held the InitializeComponent of this version (the one in dlgProject.Designer.cs builds the monitoring projects
        // screen): it builds the controls declared above, with the tab pages in the order the navigation labels Tags name.
        private pComponents.Basic.pFlowLayoutPanel flpDetails;

        /// <summary>
        /// Builds the layout. Detail fields go into flpDetails in the order added, and every grid
        /// shares the base form's grs settings. Each menu label is docked to the top of pnlLeftMenu
        /// and wired to the click and hover handlers, and OK, Load and FormClosing are hooked to
        /// this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpDetails = new pComponents.Basic.pFlowLayoutPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.txtText = new pComponents.pTextBox();
            this.txtPRJcode = new pComponents.pTextBox();
            this.tcMain = new pComponents.pTabControl();
            this.tabDetails = new System.Windows.Forms.TabPage();
            this.tabDetails_label = new pComponents.pLabel();
            this.altCoeff = new pComponents.pSpecialDateTimePicker();
            this.lblCoeff = new pComponents.pLabel();
            this.altCoeffDivide = new pComponents.pSpecialDateTimePicker();
            this.lblCoeffDivide = new pComponents.pLabel();
            this.lblText = new pComponents.pLabel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.cbProjEventType1 = new pComponents.pComboBox();
            this.lblPRJcode = new pComponents.pLabel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.cbTextFile = new pComponents.pComboBox();
            this.cbMilestone = new pComponents.pComboBox();
            this.lblMilestone = new pComponents.pLabel();
            this.cbRecur = new pComponents.pCheckBox();
            this.lblTextFile = new pComponents.pLabel();
            this.tabDetailsText = new System.Windows.Forms.TabPage();
            this.rtxDetailsText = new ucRichEdit();
            this.lblSuperProject = new pComponents.pLabel();
            this.cbSuperProject = new pComponents.pComboBox();
            this.lblProjEventType1 = new pComponents.pLabel();
            this.tabDetailsText_label = new pComponents.pLabel();
            this.tabDates = new System.Windows.Forms.TabPage();
            this.pnlDates = new pComponents.pPanel();
            this.lblNoDates = new pComponents.pLabel();
            this.pnlDatesGrid = new pComponents.pPanel();
            this.dbgDates = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlDatesTop = new pComponents.pPanel();
            this.tlpDates = new pComponents.pTableLayoutPanel();
            this.pnlDatesTitle = new pComponents.pPanel();
            this.lblDatesTitle = new pComponents.pLabel();
            this.pnlDatesButtons = new pComponents.pPanel();
            this.tabDates_label = new pComponents.pLabel();
            this.GoToM = new pComponents.pLabel();
            this.tabAssigned = new System.Windows.Forms.TabPage();
            this.pnlAssigned = new pComponents.pPanel();
            this.tlbTop = new pComponents.pToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.lblAssigned = new pComponents.pLabel();
            this.pnlAssignedGrid = new pComponents.pPanel();
            this.pnlAssignedGridInner = new pComponents.pPanel();
            this.dbgAssigned = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlAssignedButtons = new pComponents.pPanel();
            this.tbtnAssigned1 = new pComponents.pToolButton();
            this.tbtnAssigned2 = new pComponents.pToolButton();
            this.tbtnAssigned3 = new pComponents.pToolButton();
            this.pnlAssignedTop = new pComponents.pPanel();
            this.tlpAssigned = new pComponents.pTableLayoutPanel();
            this.lblAssignedTitle = new pComponents.pLabel();
            this.pnlAssignedTitle = new pComponents.pPanel();
            this.pLabel3 = new pComponents.pLabel();
            this.tabAssigned_label = new pComponents.pLabel();
            this.pnlNavigation = new pComponents.pPanel();
            this.pnlNavigationTop = new pComponents.pPanel();
            this.lblNavigationTitle = new pComponents.pLabel();
            this.pnlNavigationBottom = new pComponents.pPanel();
            this.tlbAssign = new pComponents.pButton();
            this.pFlowLayoutPanel2 = new pComponents.Basic.pFlowLayoutPanel();
            this.tlbAddDetailsEvent = new pComponents.pLabel();
            this.tabEventDetails = new System.Windows.Forms.TabPage();
            this.tlbAddDetailEventInterval = new pComponents.pLabel();
            this.pnlEventDetails = new pComponents.pPanel();
            this.pnlEventDetailsGrid = new pComponents.pPanel();
            this.dbgDatesEvent = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlEventDetailsTop = new pComponents.pPanel();
            this.pnlEventDetailsButtons = new pComponents.pPanel();
            this.tbtnEvent1 = new pComponents.pToolButton();
            this.tbtnEvent2 = new pComponents.pToolButton();
            this.tbtnEvent3 = new pComponents.pToolButton();
            this.cmsHistory = new pComponents.pContextMenuStrip();
            this.HistoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNoAssigned = new pComponents.pLabel();
            this.tabIntervals = new System.Windows.Forms.TabPage();
            this.pnlIntervals = new pComponents.pPanel();
            this.pnlIntervalsGrid = new pComponents.pPanel();
            this.dbgrAddInterval = new pComponents.pDBGridViewSpecial_Ima2();
            this.splIntervals = new pComponents.pSplitter();
            this.pnlIntervalsBottom = new pComponents.pPanel();
            this.dbgIntervalDetails = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabIntervals_label = new pComponents.pLabel();
            this.lblIntervals = new pComponents.pLabel();
            this.imaHuePicker1 = new ima.UserControls.ucHuePicker();
            this.lblColor = new pComponents.pLabel();
            this.SuspendLayout();
            this.flpDetails.Name = "flpDetails";
            this.flpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpDetails.AutoScroll = true;
            this.pLabel1.Name = "pLabel1";
            this.flpDetails.Controls.Add(this.pLabel1);
            this.pLabel2.Name = "pLabel2";
            this.flpDetails.Controls.Add(this.pLabel2);
            this.txtText.Name = "txtText";
            this.flpDetails.Controls.Add(this.txtText);
            this.txtPRJcode.Name = "txtPRJcode";
            this.flpDetails.Controls.Add(this.txtPRJcode);
            this.tcMain.Name = "tcMain";
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Controls.Add(this.tcMain);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Text = "Details";
            this.tcMain.Controls.Add(this.tabDetails);
            this.tabDetails_label.Name = "tabDetails_label";
            this.tabDetails_label.Text = "Details";
            this.tabDetails_label.Tag = 0;
            this.tabDetails_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDetails_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PLabelMouseEventHandler);
            this.tabDetails_label.MouseEnter += new System.EventHandler(this.onMEnter);
            this.tabDetails_label.MouseLeave += new System.EventHandler(this.onMLeave);
            this.pnlLeftMenu.Controls.Add(this.tabDetails_label);
            this.altCoeff.Name = "altCoeff";
            this.flpDetails.Controls.Add(this.altCoeff);
            this.lblCoeff.Name = "lblCoeff";
            this.lblCoeff.Text = "Coefficient:";
            this.flpDetails.Controls.Add(this.lblCoeff);
            this.altCoeffDivide.Name = "altCoeffDivide";
            this.flpDetails.Controls.Add(this.altCoeffDivide);
            this.lblCoeffDivide.Name = "lblCoeffDivide";
            this.lblCoeffDivide.Text = "Divided by:";
            this.flpDetails.Controls.Add(this.lblCoeffDivide);
            this.lblText.Name = "lblText";
            this.lblText.Text = "Project:";
            this.flpDetails.Controls.Add(this.lblText);
            this.pToolButton1.Name = "pToolButton1";
            this.flpDetails.Controls.Add(this.pToolButton1);
            this.cbProjEventType1.Name = "cbProjEventType1";
            this.flpDetails.Controls.Add(this.cbProjEventType1);
            this.lblPRJcode.Name = "lblPRJcode";
            this.lblPRJcode.Text = "Code:";
            this.flpDetails.Controls.Add(this.lblPRJcode);
            this.pToolButton2.Name = "pToolButton2";
            this.flpDetails.Controls.Add(this.pToolButton2);
            this.cbTextFile.Name = "cbTextFile";
            this.flpDetails.Controls.Add(this.cbTextFile);
            this.cbMilestone.Name = "cbMilestone";
            this.flpDetails.Controls.Add(this.cbMilestone);
            this.lblMilestone.Name = "lblMilestone";
            this.lblMilestone.Text = "Milestone:";
            this.flpDetails.Controls.Add(this.lblMilestone);
            this.cbRecur.Name = "cbRecur";
            this.cbRecur.Text = "Recurring";
            this.flpDetails.Controls.Add(this.cbRecur);
            this.lblTextFile.Name = "lblTextFile";
            this.lblTextFile.Text = "Text file:";
            this.flpDetails.Controls.Add(this.lblTextFile);
            this.tabDetailsText.Name = "tabDetailsText";
            this.tabDetailsText.Text = "DetailsText";
            this.tcMain.Controls.Add(this.tabDetailsText);
            this.rtxDetailsText.Name = "rtxDetailsText";
            this.rtxDetailsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsText.Controls.Add(this.rtxDetailsText);
            this.lblSuperProject.Name = "lblSuperProject";
            this.lblSuperProject.Text = "Super project:";
            this.flpDetails.Controls.Add(this.lblSuperProject);
            this.cbSuperProject.Name = "cbSuperProject";
            this.flpDetails.Controls.Add(this.cbSuperProject);
            this.lblProjEventType1.Name = "lblProjEventType1";
            this.lblProjEventType1.Text = "Type:";
            this.flpDetails.Controls.Add(this.lblProjEventType1);
            this.tabDetailsText_label.Name = "tabDetailsText_label";
            this.tabDetailsText_label.Text = "Details text";
            this.tabDetailsText_label.Tag = 1;
            this.tabDetailsText_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDetailsText_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PLabelMouseEventHandler);
            this.tabDetailsText_label.MouseEnter += new System.EventHandler(this.onMEnter);
            this.tabDetailsText_label.MouseLeave += new System.EventHandler(this.onMLeave);
            this.pnlLeftMenu.Controls.Add(this.tabDetailsText_label);
            this.tabDates.Name = "tabDates";
            this.tabDates.Text = "Dates";
            this.tcMain.Controls.Add(this.tabDates);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDates.Controls.Add(this.pnlDates);
            this.lblNoDates.Name = "lblNoDates";
            this.pnlDatesGrid.Controls.Add(this.lblNoDates);
            this.pnlDatesGrid.Name = "pnlDatesGrid";
            this.pnlDatesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDates.Controls.Add(this.pnlDatesGrid);
            this.dbgDates.Name = "dbgDates";
            this.dbgDates.GridSettings = this.grs;
            this.dbgDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatesGrid.Controls.Add(this.dbgDates);
            this.pnlDatesTop.Name = "pnlDatesTop";
            this.pnlDatesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatesTop.Height = 30;
            this.pnlDates.Controls.Add(this.pnlDatesTop);
            this.tlpDates.Name = "tlpDates";
            this.tlpDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatesTop.Controls.Add(this.tlpDates);
            this.pnlDatesTitle.Name = "pnlDatesTitle";
            this.pnlDatesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatesTitle.Height = 30;
            this.pnlDatesTop.Controls.Add(this.pnlDatesTitle);
            this.lblDatesTitle.Name = "lblDatesTitle";
            this.pnlDatesTitle.Controls.Add(this.lblDatesTitle);
            this.pnlDatesButtons.Name = "pnlDatesButtons";
            this.pnlDatesButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDatesButtons.Height = 30;
            this.pnlDatesTop.Controls.Add(this.pnlDatesButtons);
            this.tabDates_label.Name = "tabDates_label";
            this.tabDates_label.Text = "Dates";
            this.tabDates_label.Tag = 2;
            this.tabDates_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabDates_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PLabelMouseEventHandler);
            this.tabDates_label.MouseEnter += new System.EventHandler(this.onMEnter);
            this.tabDates_label.MouseLeave += new System.EventHandler(this.onMLeave);
            this.pnlLeftMenu.Controls.Add(this.tabDates_label);
            this.GoToM.Name = "GoToM";
            this.GoToM.Text = "Go to";
            this.pnlNavigationBottom.Controls.Add(this.GoToM);
            this.tabAssigned.Name = "tabAssigned";
            this.tabAssigned.Text = "Assigned";
            this.tcMain.Controls.Add(this.tabAssigned);
            this.pnlAssigned.Name = "pnlAssigned";
            this.pnlAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAssigned.Controls.Add(this.pnlAssigned);
            this.tlbTop.Name = "tlbTop";
            this.pnlAssigned.Controls.Add(this.tlbTop);
            this.lblAssigned.Name = "lblAssigned";
            this.pnlAssigned.Controls.Add(this.lblAssigned);
            this.pnlAssignedGrid.Name = "pnlAssignedGrid";
            this.pnlAssignedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAssigned.Controls.Add(this.pnlAssignedGrid);
            this.pnlAssignedGridInner.Name = "pnlAssignedGridInner";
            this.pnlAssignedGridInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAssignedGrid.Controls.Add(this.pnlAssignedGridInner);
            this.dbgAssigned.Name = "dbgAssigned";
            this.dbgAssigned.GridSettings = this.grs;
            this.dbgAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAssignedGridInner.Controls.Add(this.dbgAssigned);
            this.pnlAssignedButtons.Name = "pnlAssignedButtons";
            this.pnlAssignedButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAssignedButtons.Height = 30;
            this.pnlAssignedGrid.Controls.Add(this.pnlAssignedButtons);
            this.tbtnAssigned1.Name = "tbtnAssigned1";
            this.pnlAssignedButtons.Controls.Add(this.tbtnAssigned1);
            this.tbtnAssigned2.Name = "tbtnAssigned2";
            this.pnlAssignedButtons.Controls.Add(this.tbtnAssigned2);
            this.tbtnAssigned3.Name = "tbtnAssigned3";
            this.pnlAssignedButtons.Controls.Add(this.tbtnAssigned3);
            this.pnlAssignedTop.Name = "pnlAssignedTop";
            this.pnlAssignedTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAssignedTop.Height = 30;
            this.pnlAssigned.Controls.Add(this.pnlAssignedTop);
            this.tlpAssigned.Name = "tlpAssigned";
            this.tlpAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAssignedTop.Controls.Add(this.tlpAssigned);
            this.lblAssignedTitle.Name = "lblAssignedTitle";
            this.pnlAssignedTitle.Controls.Add(this.lblAssignedTitle);
            this.pnlAssignedTitle.Name = "pnlAssignedTitle";
            this.pnlAssignedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAssignedTitle.Height = 30;
            this.pnlAssignedTop.Controls.Add(this.pnlAssignedTitle);
            this.pLabel3.Name = "pLabel3";
            this.pnlAssignedTop.Controls.Add(this.pLabel3);
            this.tabAssigned_label.Name = "tabAssigned_label";
            this.tabAssigned_label.Text = "Assigned";
            this.tabAssigned_label.Tag = 3;
            this.tabAssigned_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabAssigned_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PLabelMouseEventHandler);
            this.tabAssigned_label.MouseEnter += new System.EventHandler(this.onMEnter);
            this.tabAssigned_label.MouseLeave += new System.EventHandler(this.onMLeave);
            this.pnlLeftMenu.Controls.Add(this.tabAssigned_label);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNavigation.Height = 120;
            this.pnlLeftMenu.Controls.Add(this.pnlNavigation);
            this.pnlNavigationTop.Name = "pnlNavigationTop";
            this.pnlNavigationTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNavigationTop.Height = 30;
            this.pnlNavigation.Controls.Add(this.pnlNavigationTop);
            this.lblNavigationTitle.Name = "lblNavigationTitle";
            this.pnlNavigationTop.Controls.Add(this.lblNavigationTitle);
            this.pnlNavigationBottom.Name = "pnlNavigationBottom";
            this.pnlNavigationBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNavigationBottom.Height = 30;
            this.pnlNavigation.Controls.Add(this.pnlNavigationBottom);
            this.tlbAssign.Name = "tlbAssign";
            this.tlbAssign.Text = "Assign";
            this.pnlNavigationBottom.Controls.Add(this.tlbAssign);
            this.pFlowLayoutPanel2.Name = "pFlowLayoutPanel2";
            this.pFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNavigation.Controls.Add(this.pFlowLayoutPanel2);
            this.tlbAddDetailsEvent.Name = "tlbAddDetailsEvent";
            this.pFlowLayoutPanel2.Controls.Add(this.tlbAddDetailsEvent);
            this.tabEventDetails.Name = "tabEventDetails";
            this.tabEventDetails.Text = "EventDetails";
            this.tcMain.Controls.Add(this.tabEventDetails);
            this.tlbAddDetailEventInterval.Name = "tlbAddDetailEventInterval";
            this.pFlowLayoutPanel2.Controls.Add(this.tlbAddDetailEventInterval);
            this.pnlEventDetails.Name = "pnlEventDetails";
            this.pnlEventDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEventDetails.Controls.Add(this.pnlEventDetails);
            this.pnlEventDetailsGrid.Name = "pnlEventDetailsGrid";
            this.pnlEventDetailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventDetails.Controls.Add(this.pnlEventDetailsGrid);
            this.dbgDatesEvent.Name = "dbgDatesEvent";
            this.dbgDatesEvent.GridSettings = this.grs;
            this.dbgDatesEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventDetailsGrid.Controls.Add(this.dbgDatesEvent);
            this.pnlEventDetailsTop.Name = "pnlEventDetailsTop";
            this.pnlEventDetailsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEventDetailsTop.Height = 30;
            this.pnlEventDetails.Controls.Add(this.pnlEventDetailsTop);
            this.pnlEventDetailsButtons.Name = "pnlEventDetailsButtons";
            this.pnlEventDetailsButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEventDetailsButtons.Height = 30;
            this.pnlEventDetailsTop.Controls.Add(this.pnlEventDetailsButtons);
            this.tbtnEvent1.Name = "tbtnEvent1";
            this.pnlEventDetailsButtons.Controls.Add(this.tbtnEvent1);
            this.tbtnEvent2.Name = "tbtnEvent2";
            this.pnlEventDetailsButtons.Controls.Add(this.tbtnEvent2);
            this.tbtnEvent3.Name = "tbtnEvent3";
            this.pnlEventDetailsButtons.Controls.Add(this.tbtnEvent3);
            this.lblNoAssigned.Name = "lblNoAssigned";
            this.pnlAssignedGridInner.Controls.Add(this.lblNoAssigned);
            this.tabIntervals.Name = "tabIntervals";
            this.tabIntervals.Text = "Intervals";
            this.tcMain.Controls.Add(this.tabIntervals);
            this.pnlIntervals.Name = "pnlIntervals";
            this.pnlIntervals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabIntervals.Controls.Add(this.pnlIntervals);
            this.pnlIntervalsGrid.Name = "pnlIntervalsGrid";
            this.pnlIntervalsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIntervals.Controls.Add(this.pnlIntervalsGrid);
            this.dbgrAddInterval.Name = "dbgrAddInterval";
            this.dbgrAddInterval.GridSettings = this.grs;
            this.dbgrAddInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIntervalsGrid.Controls.Add(this.dbgrAddInterval);
            this.splIntervals.Name = "splIntervals";
            this.pnlIntervals.Controls.Add(this.splIntervals);
            this.pnlIntervalsBottom.Name = "pnlIntervalsBottom";
            this.pnlIntervalsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlIntervalsBottom.Height = 120;
            this.pnlIntervals.Controls.Add(this.pnlIntervalsBottom);
            this.dbgIntervalDetails.Name = "dbgIntervalDetails";
            this.dbgIntervalDetails.GridSettings = this.grs;
            this.dbgIntervalDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIntervalsBottom.Controls.Add(this.dbgIntervalDetails);
            this.tabIntervals_label.Name = "tabIntervals_label";
            this.tabIntervals_label.Text = "Intervals";
            this.tabIntervals_label.Tag = 5;
            this.tabIntervals_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabIntervals_label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PLabelMouseEventHandler);
            this.tabIntervals_label.MouseEnter += new System.EventHandler(this.onMEnter);
            this.tabIntervals_label.MouseLeave += new System.EventHandler(this.onMLeave);
            this.pnlLeftMenu.Controls.Add(this.tabIntervals_label);
            this.lblIntervals.Name = "lblIntervals";
            this.pnlIntervals.Controls.Add(this.lblIntervals);
            this.imaHuePicker1.Name = "imaHuePicker1";
            this.flpDetails.Controls.Add(this.imaHuePicker1);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "Colour:";
            this.flpDetails.Controls.Add(this.lblColor);
            this.tlbTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton3.Name = "toolStripButton3";
            this.cmsHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.HistoryMenuItem });
            this.cmsHistory.Name = "cmsHistory";
            this.HistoryMenuItem.Name = "HistoryMenuItem";
            this.HistoryMenuItem.Click += new System.EventHandler(this.HistoryMenuItem_Click);
            this.tabDetails.Controls.Add(this.flpDetails);
            this.tabDetails.ContextMenuStrip = this.cmsHistory;
            // the form
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Name = "dlgProject";
            this.Text = "dlgProject";
            this.Load += new System.EventHandler(this.dlgProject_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgProject_FormClosing);
            this.ResumeLayout(false);
        }

    }
}
