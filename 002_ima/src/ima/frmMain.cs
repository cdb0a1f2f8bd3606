/*
 * Main MDI window of the ima client. It builds the left menu buttons and tree, sets the title,
 * status labels and menu visibility from the logged-in user's flags, and opens the user's start
 * button and start page. The constructor wires the power-mode handler, colours the tool strip and
 * translates the menus. frmMain_Load then runs the startup sequence and ends by configuring the
 * NAV export and counting the user's new messages. NAV export setup keeps one summary dialog that
 * the status button and its Deactivate handler share, hands it and the status button to
 * NavExporter, and enables tmrNav only when export is on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;

using Microsoft.Win32;
using static ima.MenuFunctions;
using System.Data.SqlClient;
using Utils;
using Utils.Definitions;
using ima.NavDataExport;

namespace ima 
{
	public partial class frmMain : Repository.frmBaseMain
	{
        /// <summary>
        /// Summary dialog shared by the status-button click handler and the Deactivate handler. It
        /// stays null until SetupNAVExport's enabled branch or RefreshNavExportSummary creates one,
        /// so the disabled branch checks it for null before detaching.
        /// </summary>
        dlgNavExportSummary frmNavExportSummary = null;

        #region Private Fields

        private Slusser.Components.pMdiClientController pMdiClientController1;

        private pComponents.pPanel localMenuPanelTop;

        private pComponents.pPanelButton pPanelButton5;

        private pComponents.pPictureBox pPictureBox5;

        private pComponents.pPanelButton pPanelButton6;

        private pComponents.pPictureBox pPictureBox6;

        private pComponents.pPanel pPanel2;

        private pComponents.pPanel pPanel1;

        private ToolStripMenuItem toolStripThemeChange;

        private ToolStripMenuItem changeLanguageToolStripMenuItem;

        private ToolStripMenuItem tsFunImport;

        private ToolStripMenuItem tsListsAndTables;

        private ToolStripMenuItem tsFunExport;

        private ToolStripMenuItem tsSettTableEdit;

        private ToolStripMenuItem tsTrnPosPattList;

        private ToolStripMenuItem tsTrnPosPattSave;

        public pComponents.pToolStrip tsMain;

        private pComponents.pPanel toolStripContainer3;

        private System.Windows.Forms.ImageList imageList1;

        public pComponents.pPanel pnlOpenedWindows;

        public pComponents.pPanel pnlMainButtons;

        public pComponents.pTreeView tvLeftMenu;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem tsWindowsTable;

        private pComponents.pPanelButton pPanelButton1;

        private pComponents.pPictureBox pPictureBox1;

        private pComponents.pPanelButton pPanelButton2;

        private pComponents.pPictureBox pictureBox2;

        private ToolStripMenuItem tsWindowsTile;

        private ToolStripSeparator toolStripContainer1;

        private pComponents.pPanel pPanel4;

        private pComponents.pCollapseSplitter pCollapseSplitter1;

        private pComponents.pPanelButton pPanelButton3;

        private pComponents.pPictureBox pPictureBox3;

        private ToolStripMenuItem tsTest;

        private ToolStripMenuItem tsTestFunction;

        private ToolStripSeparator tsTestSeparator;

        private ToolStripMenuItem tsWindowsCascade;
        private pComponents.pPanelButton pPanelButton4;
        private pComponents.pPictureBox pPictureBox4;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem setDefaultLanguageToolStripMenuItem;
        private ToolStripMenuItem closeWindowToolStripMenuItem;
        private ToolStripSeparator toolStripContainer4;
        private ToolStripMenuItem closeAllWindowsToolStripMenuItem;
        private ToolStripMenuItem functionsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsSettMenu;
        private ToolStripSeparator toolStripContainer2;
        private ToolStripMenuItem windowsToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem changePasswordToolStripMenuItem;
        private ToolStripMenuItem documentationToolStripMenuItem;
        private ToolStripMenuItem nextWindowAltToolStripMenuItem;
        private ToolStripMenuItem rowDoubleClickFunctionCΤRLALTToolStripMenuItem;
        private pComponents.pPanelButton btnMessages;
        private pComponents.pPictureBox pPictureBox2;
        private pComponents.pPanelButton pPanelButton7;
        private pComponents.pPictureBox pPictureBox7;
        private pComponents.pPanel pPanelMessages;
        private ToolStripMenuItem tsFunEmailSend;
        private ToolStripMenuItem tsToddler;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsSettMenuCompany;
        private ToolStripMenuItem tsSettMenuDBChange;
        private ToolStripMenuItem tsSettMenuDBRightsCheck;
        private ToolStripMenuItem tsSettMenuOptions;
        private ToolStripMenuItem tsWindowsMenu;
        private ToolStripMenuItem tsHelpMenu;
        private OpenFileDialog openFileDialog1;
        public pComponents.pTimer tmrServerDateTime;
        private ToolStripMenuItem tsWindowsClose;
        private pComponents.pTimer tmrUserDataSave;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem tsChngLogInALogOutChng;
        public pComponents.pTimer tmrNav;
        public ToolStripMenuItem tsAcknowledge;
        string LastLocalMenu = "";
        string currentFormName = "";
        private bool SuspensionOccurred = false;
        private bool c94d0413d227025131051b5b232efd0da = false;
        // The login the usage record (rUsersLogins) is kept for: the user's.
        private string CurrentUserName => GV.gv.UserData.UName;
        public StringCollection ActiveForms = new StringCollection();
        private System.ComponentModel.IContainer components = null;

		#endregion Private Fields

        public frmMain()
        {
            // InitializeComponent must run first, because every following step touches controls it
            // creates (tsMain, mnuMainMenu, the timers).
            InitializeComponent();
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
            InitializeToolStrips();
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
            pLanguageClass.lngMain.TranslateOneMenu(mnuMainMenu);
            InitScreenSaverTimer();
        }

        /// <summary>
        /// Creates the dialog lazily on first use and then reloads its grid; later calls reuse the
        /// same instance.
        /// </summary>
        private void RefreshNavExportSummary()
        {
            if (frmNavExportSummary == null)
                frmNavExportSummary = new NavDataExport.dlgNavExportSummary(this);
            frmNavExportSummary.RefreshGrid();
        }
        
        public void SetupNAVExport()
        {
            // Each call first stops tmrNav and empties the export queue, so nothing queued before
            // a switch between enabled and disabled export is processed afterwards.
            tmrNav.Enabled = false;
            if (NavExport.NavExporter.exportQueue != null)
                NavExport.NavExporter.exportQueue.Clear();
            // Disabled: hides the status button and detaches the handlers. The null check covers a
            // first call where no dialog exists yet.
            if (GV.gv.Company.DisableNavExport)
            {
                btnNavExportStatus.Visible = false;
                btnNavExportStatus.Click -= BtnNavExportStatus_Click;
                if (frmNavExportSummary != null)
                    frmNavExportSummary.Deactivate -= frmNavExportSummary_Deactivate;
                NavExport.NavExporter.ExportCompleted -= nds_OnExportedIntoNewYear;
            }
            else
            {

                btnNavExportStatus.Visible = true;
                // A fresh summary dialog is created first (on the first call there is none yet), so
                // the Deactivate handler below is attached to the dialog passed to NavExporter and
                // refreshed below.
                frmNavExportSummary = new NavDataExport.dlgNavExportSummary(this);
                // Each handler is removed before it is added, so calling this method again leaves
                // one subscription on the button and on ExportCompleted instead of making them
                // fire twice.
                btnNavExportStatus.Click -= BtnNavExportStatus_Click;
                frmNavExportSummary.Deactivate -= frmNavExportSummary_Deactivate;
                NavExport.NavExporter.ExportCompleted -= nds_OnExportedIntoNewYear;
                btnNavExportStatus.Click += BtnNavExportStatus_Click;
                frmNavExportSummary.Deactivate += frmNavExportSummary_Deactivate;
                NavExport.NavExporter.ExportCompleted += nds_OnExportedIntoNewYear;
                NavExport.NavExporter.LoadSettingsForYear(GV.gv.ServerDate.date.Year);
                // The records are read after this method returns (it was an asynchronous check),
                // once NavExporter holds the status label set below.
                BeginInvoke(new Action(() => NavExport.NavExporter.RefreshExportSummary()));
                NavExport.NavExporter.SummaryDialog = frmNavExportSummary;
                NavExport.NavExporter.StatusLabel = btnNavExportStatus;
                RefreshNavExportSummary();
                // Stores a second-of-minute two seconds in the past, wrapping across the minute:
                // at 12:30:01 the result is 59, at 12:30:45 it is 43.
                NavExport.NavExporter.lastCheckedSecond = DateTime.Now.AddSeconds(-2).Second;
                NavExport.NavUtils.WriteLog("");
                // The timer is re-enabled only after all export state above is in place; it was
                // stopped at the top of the method.
                tmrNav.Enabled = true;
            }
        }

        /// <summary>
        /// Handler for NavExporter.ExportCompleted. Only the first open MDI child named
        /// frmNavDataExport is refreshed, then the loop stops. A child with that name must be a
        /// frmNavDataExport, or the as-cast yields null and the call throws.
        /// </summary>
        private void nds_OnExportedIntoNewYear(object sender, EventArgs e)
        {
            Form[] MyMainChilds = this.MdiChildren;

            foreach (Form childForm in MyMainChilds)
            {
                if (childForm.Name == "frmNavDataExport")
                {
                    (childForm as NavDataExport.frmNavDataExport).btnRefresh_Click(null, null);
                    return;
                }
            }
        }

        private void frmNavExportSummary_Deactivate(object sender, EventArgs e)
        {
            // Losing focus passes false as the first argument; the status-button click below
            // passes true. The second argument is false in both.
            frmNavExportSummary.show_export_count_info(false, false);
        }

        private void BtnNavExportStatus_Click(object sender, EventArgs e)
        {
            frmNavExportSummary.show_export_count_info(true, false);
        }



        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
		{
			// Only Resume and Suspend are handled; any other mode leaves the switch without
			// effect. On suspend, the usage-save timer is stopped, the usage data is saved
			// directly, and the flag is set. Resume turns the timer back on.
			switch (e.Mode)
			{
				case PowerModes.Resume:
					tmrUserDataSave.Enabled = true;
                    FileUtils.WriteInLogIMA("*System information : System OnResume");
					break;
                case PowerModes.Suspend:
                    FileUtils.WriteInLogIMA("*System information : System OnSuspend");
					SuspensionOccurred = true;
					tmrUserDataSave.Enabled = false;
                    Telemetry.SaveUserData();
					break;
			}
		}

        private void InitializeToolStrips()
        {
			// Test companies get a pink-to-salmon tool strip gradient; all others get a grey one.
			if(GV.gv.IsTestCompany)
			{
				// Test company
				tsMain.GradientBegin = Color.MistyRose;
				tsMain.GradientEnd = Color.Salmon;
			}
			else
			{
				//Normal company
				tsMain.GradientBegin = Color.Gainsboro;
				tsMain.GradientEnd = Color.DarkGray;
			}
		}

		private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// A split at 50 pixels or less collapses the left panel and resets its full width to
			// 250. Otherwise the width follows the splitter's X position; a splitter at X 180
			// gives FullWidth 180 and an expanded panel.
			if (e.SplitX <= 50)
			{
				pnlLeftSide.FullWidth = 250;
				pnlLeftSide.Collapsed = true;
			}
			else
			{
				pnlLeftSide.FullWidth = splMain.Location.X;
				pnlLeftSide.Collapsed = false;
			}
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Startup sequence. Drawing is suspended until ResumeDrawing below, so buttons and
			// labels are built without repainting at each step. CreateVerticalMainButtons must run
			// before InitButtons, MainButtonThemeRefresh and visibleUserInGroupToSettings, because
			// all three walk pnlMainButtons.Controls.
			tsWindowsMenu.Visible = AppState.CanShowWindows;
            tsSettMenu.Visible = GV.gv.UserData.isAdmin;
            supportToolStripMenuItem.Visible = GV.gv.UserData.isSupport;
            
			SuspendDrawing();
			// Builds the main menu buttons of the left menu.
			CreateVerticalMainButtons();
            // The label reads host:port->catalog. In the isG case every "G_Client_" in the catalog
            // name is replaced; for example server srv, port 1433 and catalog G_Client_ABC give
            // "srv:1433->074_ABC".
            if (!GV.gv.isG)
                lblServerName.Text = GV.gv.IMA_ClientMainDBServerName + ":" + GV.gv.db_portno.ToString() + "->" + GV.gv.DataCatalog_Current;
            else
                lblServerName.Text = GV.gv.IMA_ClientMainDBServerName + ":" + GV.gv.db_portno.ToString() + "->" + GV.gv.DataCatalog_Current.Replace("G_Client_","074_");

            Functions.InsertLogRecord("Startup");
			
			// Re-register all functions
			ReportCustomFunctions.RegisterOwnFunctions();

            // Current state
            changeLanguageToolStripMenuItem.Checked = GV.gv.UserData.isDefaultTranslation;

			InitButtons();

            // Single quotes in the main database name are doubled before it goes into the CALL
            // text, so a'b becomes 'a''b'. A null name becomes an empty literal.
            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("CALL VersionGet('{0}')", (GV.gv.IMA_MainDBName ?? "").Replace("'", "''")), true);

            // The title carries "TEST VERSION ONLY" unless AppState.IsSteadyState is true.
            if (AppState.IsSteadyState)
                Text = "ima 3 - " + GV.gv.Company.Name + Functions.FormatVersion(GV.gv.ExeVersion, true);
            else
                Text = "ima 3 TEST VERSION ONLY - " + GV.gv.Company.Name + Functions.FormatVersion(GV.gv.ExeVersion, true);
            
            slblUserName.Text = GV.gv.UserData.Name;
            // The company name gets the same "G_Client_" replacement as the server label.
            if (!GV.gv.isG)
                slblSelectedCompany.Text = GV.gv.SelectedCompanyName;
            else
                slblSelectedCompany.Text = GV.gv.SelectedCompanyName.Replace("G_Client_", "074_");

            pbMain.Visible = false;
            MainButtonThemeRefresh();
			localMenuPanelTop.Visible = true;
			pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;

            performAuthorizationsForProfileRoles();
            visibleUserInGroupToSettings();

            // The database-rights check item is shown to support users, or to users who may create
            // companies when the license is an accounting-office license.
            tsSettMenuDBRightsCheck.Visible = GV.gv.UserData.isSupport || (GV.gv.UserData.User_CanCreateCompany && GV.gv.LicenseInfo_1.IsAccountingOffice);
            toolStripContainer2.Visible = GV.gv.UserData.isSupport || GV.gv.UserData.CanModifDBRights;
            
            tsSettMenuDBChange.Visible = GV.gv.UserData.isSupport;


            toolStripContainer2.Visible = GV.gv.UserData.isSupport;
			GV.gv.UserData.EmployeeID = Functions.GetLinkedEmployeeToUser();

			ResumeDrawing();

            // The usage-save timer is enabled here only when the usage-statistics setting is on.
            if (SettingsFromDB.SettMain_SaveUsageStatistics) 
				tmrUserDataSave.Enabled = true;

            // API-licensed sessions show the log-in/log-out change item and hide the close-windows
            // item; all other sessions get the reverse.
            tsChngLogInALogOutChng.Visible = GV.gv.license_is_API;
            tsWindowsClose.Visible = !GV.gv.license_is_API;

            UpdateServerDateTime();

            SetupNAVExport();

            count_new_messages_for_current_user();
        }

        private void count_new_messages_for_current_user()
        {
            // No query is sent unless the purchaser-approval setting is on. The count is read from
            // the first row of the first table, with 0 as the fallback value, and the acknowledge
            // item is shown only for a count above zero. Any failure, including an empty result,
            // is logged and leaves tsAcknowledge as it was.
            if (!SettingsFromDB.sett_check_purchaser_aprooval_onstart)
                return;
            try
            {
                string SQL = $"select count_new_messages = dbo.get_usr_count_new_messages({GV.gv.UserData.ID})";

                TDataSetStruct _dsUM = DatabaseUtils.DBUtils.GetDataSet(SQL);

                tsAcknowledge.Visible = FinFunc.GetObjValInt(_dsUM.dataSet.Tables[0].Rows[0]["count_new_messages"], 0) > 0;
            }
            catch (Exception w)
            {
                FileUtils.WriteInLogIMA("count_new_messages_for_current_user Error: " + w.Message);
            }
        }

        private void visibleUserInGroupToSettings()
        {
            // Support users skip the start button and start page entirely.
            if (GV.gv.UserData.isSupport)
                return;

            int i;


            // A StartButtonID of -1 means no start button. Otherwise the first button whose Tag
            // text equals the ID is clicked through MainButtonNewClick. Every control passing the
            // type check must have a non-null Tag.
            if (GV.gv.UserData.StartButtonID != -1)
            {
                for (i = 0; i < pnlMainButtons.Controls.Count; i++)
                {
                    if ((pnlMainButtons.Controls[i] as ucMainMenuButton) is ucMainMenuButton)
                        if ((pnlMainButtons.Controls[i] as ucMainMenuButton).Tag.ToString() == GV.gv.UserData.StartButtonID.ToString())
                        {
                            MainButtonNewClick((pnlMainButtons.Controls[i] as ucMainMenuButton), null);
                            break;
                        }
                }
            }

            // The start page is opened whether or not a start button matched.
            mTrees_StartPage(GV.gv.UserData.StartPageID);
        }

        private void mTrees_StartPage(int imIDfunc)
        {
            // Depth-first search. Each root is checked in order, and a matching root is selected
            // and its form started, which ends this method. A non-matching root has its subtree
            // searched by find_and_show before the next root is checked. Every node's Tag must
            // hold an ImaMenuItem for the cast and the IMI_ID read to succeed.
            TreeNodeCollection nodes = tvLeftMenu.Nodes;
            foreach (TreeNode n in nodes)
            {
                ImaMenuItem ima_item = (ImaMenuItem)(n.Tag);
                if (ima_item.IMI_ID == imIDfunc)
                {
                    tvLeftMenu.SelectedNode = n;
                    StartChildForm(ima_item.IMI_FormName, ima_item.IMI_MenuCode);
                    return;
                }
                else find_and_show(tvLeftMenu, n, imIDfunc);
            }
            
        }

        private void find_and_show(pComponents.pTreeView mTrees, TreeNode nA, int imIDfunc)
        {
            // Recursive step. It checks the children of nA in order and descends into each child
            // that does not match; a return here ends only the current level of the recursion.
            foreach (TreeNode n in nA.Nodes)
            {
                ImaMenuItem ima_item = (ImaMenuItem)(n.Tag);
                if (ima_item.IMI_ID == imIDfunc)
                {
                    mTrees.SelectedNode = n;
                    StartChildForm(ima_item.IMI_FormName, ima_item.IMI_MenuCode);
                    return;
                }
                else find_and_show(mTrees, n, imIDfunc);
            }
        }

        //////////////////////////////////////////////
        // Window menu functions:
        //////////////////////////////////////////////
        private void closeAllWindows()
        {
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration. Each child is closed and then disposed.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
                childForm.Dispose();
            }
        }

		private void MainButtonThemeRefresh()
		{
			// Paints every pPanelButton in pnlMainButtons with the active or the normal gradient,
			// according to its isActive flag. Controls of other types are skipped.
			for(int i=0;i<pnlMainButtons.Controls.Count;i++)
			{
                if ((pnlMainButtons.Controls[i] as pComponents.pPanelButton) is pComponents.pPanelButton)
                {
                    if ((pnlMainButtons.Controls[i] as pComponents.pPanelButton).isActive)
                    {
                        (pnlMainButtons.Controls[i] as pComponents.pPanelButton).GradientStartColor = GV.gv.MainButtonsActiveGradientStart;
                        (pnlMainButtons.Controls[i] as pComponents.pPanelButton).GradientEndColor = GV.gv.MainButtonsActiveGradientEnd;
                    }
                    else
                    {
                        (pnlMainButtons.Controls[i] as pComponents.pPanelButton).GradientStartColor = GV.gv.MainButtonsGradientStart;
                        (pnlMainButtons.Controls[i] as pComponents.pPanelButton).GradientEndColor = GV.gv.MainButtonsGradientEnd;
                    }
                }
			}
		}

		/// <summary>
		/// Set opened button visual state
		/// </summary>
		private void InitButtons()
		{
			for(int i=0;i<pnlMainButtons.Controls.Count;i++)
			{
				if ((pnlMainButtons.Controls[i] as pComponents.pPanelButton) is pComponents.pPanelButton)
					(pnlMainButtons.Controls[i] as pComponents.pPanelButton).isActive = false;
			}
			MainButtonThemeRefresh();
		}

		public void MainButtonClick(pComponents.pPanelButton btn)
		{
			// Clicking the already active button does nothing. Otherwise the tree title takes the
			// button's title, the tree image takes the image of the last picture box among the
			// button's children (the loop does not stop at the first), and all buttons are reset.
			// This button is then painted and marked active, and the tree is sorted.
			if (btn.isActive)
				return;
			else
			{
				panelTreeTitle.Title = btn.Title;
				for(int i=0;i<btn.Controls.Count;i++)
				{
					if ((btn.Controls[i] as pComponents.pPictureBox) is pComponents.pPictureBox)
						picMainTreeImage.Image = (btn.Controls[i] as pComponents.pPictureBox).Image;
				}

				InitButtons();

				btn.GradientStartColor = GV.gv.MainButtonsActiveGradientStart;
				btn.GradientEndColor = GV.gv.MainButtonsActiveGradientEnd;
				btn.isActive = true;

                tvLeftMenu.Sort();
            }
        }

		private void localMenuPanel_MouseClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// While the panel is collapsed, the title shows the translated text for showing the
			// menu; while it is expanded, it shows the text for compacting it.
			if (pnlLeftSide.Collapsed)
				pnlLeftSide.Title = pLanguageClass.lngMain.TranslateOneValue("Afficher le menu");
			else
				pnlLeftSide.Title = pLanguageClass.lngMain.TranslateOneValue("Compacter le menu");
		}

		private void changeLanguageToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// SetDefaultTranslation receives the opposite of Checked. The user is asked to restart
			// only when that call succeeds, and only Yes restarts. As the message warns, unsaved
			// changes in open windows are lost.
			if (Functions.SetDefaultTranslation(!changeLanguageToolStripMenuItem.Checked))
			{
                if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Les nouveaux paramètres seront activés au redémarrage d'ima !") 
                    + System.Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Voulez-vous redémarrer ima maintenant ? (les modifications en cours ne seront pas sauvegardeés)"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
				{
					Application.Restart();
				}
			}
		}

		private void quitToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Exits the whole application, not just this form.
            Application.Exit();
		}
	}
}
