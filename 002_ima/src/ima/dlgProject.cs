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

        public int recID = -1;
        public int parentID = -1;
        public int copyID = -1;
        public bool IsNew = false;
        public bool IsSetup = false;
        public string childIDs = "";

        SysEnums.seProjectType ProjectType = SysEnums.seProjectType.pt_proj;

        private System.ComponentModel.IContainer components = null;

        public dlgProject()
        {
            InitializeComponent();

            #region Initialize Language

            dbgDates.Language = pLanguageClass.lngMain;
            dbgAssigned.Language = pLanguageClass.lngMain;
            dbgDatesEvent.Language = pLanguageClass.lngMain;
            dbgIntervalDetails.Language = pLanguageClass.lngMain;
            dbgrAddInterval.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStrip(tlbTop);
            #endregion
        }

        private void dlgProject_Load(object sender, EventArgs e)
        {
            // The tab headers are hidden, so the left navigation labels are the only way to switch
            // tabs.
            tcMain.HideTabs = true;

            // A new record passes -1 so the title reads as new, because recID already holds the
            // freshly inserted key by the time the form loads.
            SetTitle(IsNew ? -1 : recID, copyID);

            // This simulates a click on the first navigation label. The details tab is then
            // selected and its label is drawn as pressed.
            PLabelMouseEventHandler(tabDetails_label, null);
            txtText.Focus();
        }

        private void onMEnter(object sender, EventArgs e)
        {
            // The pressed label keeps its pressed colour. Hover effects apply only to the others.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        private void onMLeave(object sender, EventArgs e)
        {
            // Leaving a label only restores the regular font. Its colour is reset when another
            // label is pressed.
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        private void PLabelMouseEventHandler(object sender, MouseEventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // All labels are reset first, so only one is ever shown as pressed.
                SetAllbtnLabelsUp(pFlowLayoutPanel2);

                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;

                // Each navigation label's Tag holds the index of the tab it opens. A Tag that is
                // not a number throws here.
                tcMain.SelectedIndex = System.Convert.ToInt32((sender as pLabel).Tag);
            }

        }



        #region Setup


        /// <param name="id">Project ID or -1 if a new Project is to be SETUP</param>
        /// <param name="ParentID">Identifier of Parent</param>
        public int Setup(int id, int ParentID, string ChildIDs, SysEnums.seProjectType Type)
        {
            // IsSetup stays true while Setup fills the controls.
            IsSetup = true;
            try
            {
                ProjectType = Type;
                parentID = ParentID;
                childIDs = ChildIDs;
                recID = id;
                // An id of -1 means a new record. IsNew keeps this even after recID is replaced by
                // the inserted key.
                IsNew = recID == -1;

                HistoryMenuItem.Text = pLanguageClass.lngMain.TranslateOneValue("History");

                // Events reuse the project layout. Only the captions change, and the assignment
                // controls are shown.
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
                // Events need insert rights on one key and projects on the other. Any other type
                // passes this check. The check runs before any row is inserted, so a refused user
                // leaves nothing behind in the database, and the method returns -3.
                if (!((ProjectType != SysEnums.seProjectType.pt_event ||
                       Functions.GetRightValue("-1400837277", Functions.RightValues.CanInsert))
                      && (ProjectType != SysEnums.seProjectType.pt_proj || Functions.GetRightValue("1074085428", Functions.RightValues.CanInsert))))
                {
                    gf.pMessage(IMA_RM.Resource.rightsProblemInsert, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // The milestone list is filled from a copy of the shared dataset, so the combo
                // never changes the cached data.
                Functions.FillCombo(cbMilestone, "Milestone", "Text", DS.dsMilestones.dataSet.Copy(), false, false);
                // Custom types and text files are filtered by the database value of the current
                // project type, so events and projects each see their own lists.
                Functions.FillCombo(cbProjEventType1, "CustomField1", "Text",
                                    "SELECT * FROM customfield WHERE Type=" +
                                    SysEnums.seProjectTypeType_getDBvalue(ProjectType) +
                                    " AND FieldNum=0 ORDER BY Text ;", false, false);
                Functions.FillCombo(cbTextFile, "TextFile", "Text",
                                    "SELECT * FROM textfile WHERE Type=" +
                                    SysEnums.seProjectTypeType_getDBvalue(ProjectType) +
                                    " ORDER BY Text;", false, false);

                // The controls are initialised before the record is loaded, so the loaded values
                // are not overwritten.
                InitControls();

                // A new record is inserted at once so the rest of the dialog can work with a real
                // key. The insert, the key lookup and the commit run in one transaction. If
                // anything throws, the catch block below rolls it back.
                if (recID == -1) //NEW project created
                {
                    DbCommand cmd = null;
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO project (Type, InsertedBy, Inserted) VALUES (" + SysEnums.seProjectTypeType_getDBvalue(ProjectType) + ",@InsertedBy, NOW())";
                    int p = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InsertedBy", GV.gv.UserData.ID));

                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction; //AssignTransation to command
                    int resval = cmd.ExecuteNonQuery();
                    // The key is read inside the transaction, right after the insert and before
                    // the commit, so recID holds the new row's key.
                    recID = DBUtils.ReturnPK("project", "Project");
                    TBaseStruct r = DBUtils.Commit(Name + "Commit");

                    // Because the row already exists, leaving the dialog with ESC has to remove it
                    // again. This flag marks the row for that.
                    DelRecOnExit = true; //In case that ESC is pressed, the new project is to be deleted
                }
                //Create for History purposes
                dsHistoryOrig = (History.GetOneDataRec("project", "Project", recID)).dataSet.Copy();

                //retrieve the actual project
                TDataSetStruct tdss = new TDataSetStruct();
                // The row is read back from the database even when it was just created. This way
                // the fields show the stored values, including any column defaults, and not values
                // kept in memory.
                tdss = DBUtils.GetDataSet("SELECT * FROM project WHERE Project=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                if (tdss.BasePackage.Result != 0) return -1;
                DataRow dr = tdss.dataSet.Tables[0].Rows[0];

                FillMainData(dr);

                IsSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                // Any failure rolls back an open transaction, logs the error and returns -1.
                // IsSetup is cleared here as well as on success.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgProject.dlgProject_Load: " + ex.Message);
                IsSetup = false;
                return -1;
            }
        }


        private void FillMainData(DataRow dr)
        {

            txtPRJcode.Text = dr["Code"].ToString();
            txtText.Text = dr["Text"].ToString();
            // The coefficients are set only when not null. Otherwise the pickers keep their
            // defaults. A non-integer column type would make the cast fail.
            if (dr["CoefMultiply"] != DBNull.Value) altCoeff.Value = (int)dr["CoefMultiply"];
            if (dr["CoefDivide"] != DBNull.Value) altCoeffDivide.Value = (int)dr["CoefDivide"];
            Functions.SetComboValue(cbProjEventType1, dr["CustomField1"]);
            Functions.SetComboValue(cbTextFile, dr["Textfile"]);
            Functions.SetComboValue(cbMilestone, dr["Milestone"]);
            // Recur is cast straight to bool. A null value throws and sends Setup into its catch
            // block.
            cbRecur.Checked = (bool)dr["Recur"];
            rtxDetailsText.Rtf = dr["Details_text"].ToString();
            // The colour is optional. A null value leaves the hue picker unchanged.
            if (dr["RGB_color"] != DBNull.Value)
                imaHuePicker1.Value = System.Convert.ToDouble(dr["RGB_color"]);

            // A record with no stored parent takes the parent passed to Setup. The super-project
            // combo is then preset for new child records.
            if (dr["Parent"] == DBNull.Value)
                Functions.SetComboValue(cbSuperProject, parentID);
            else
                Functions.SetComboValue(cbSuperProject, dr["Parent"]);
        }

        #endregion
    }
}
