/*
 * Handles the main MDI window's form and menu events: changing the user, switching the company
 * database, painting gradient toolbars, arranging child windows, building the main-menu buttons
 * and the tree menu they drive, keeping the server clock label current, and saving state on close.
 * Changing the user, changing the company and closing the form all call CheckToQuitFormIfNavExport
 * first. The first two then reload global state in GV.gv in a fixed order before refreshing the
 * controls that show it. Main buttons are built from top-level rows of
 * MenuFunctions.dsNewMenuStructure, and clicking one marks it active, recolors every button and
 * refills tvLeftMenu for that button's menu ID. Closing saves grid and property settings and
 * writes the in-memory SQL log to the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using Defs;
using MySql.Data.MySqlClient;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmMain : frmBaseMain
    {
        #region Form&ControlEvents

        /// <summary>
        /// Double-clicking the bottom area reopens the login dialog in user-change mode. The form
        /// is dimmed to MainFormOpacity while the dialog is open and set back to fully opaque
        /// whether or not the login succeeds.
        /// </summary>
        void bottomMouseDoubleClick(object sender, EventArgs e)
        {
            if (CheckToQuitFormIfNavExport())
                return;

            Opacity = GV.gv.MainFormOpacity;
            dlgLogin loginDialog = new dlgLogin();
            loginDialog.isFromUserChange = true;
            DialogResult result = loginDialog.ShowDialog();
            if (loginDialog.DialogResult == DialogResult.OK)
            {
                // Only after a successful login: rights are reset and the menu data set is
                // reloaded before the button panel and tree are cleared. CreateVerticalMainButtons
                // reads the reloaded menu structure, so this order matters.
                RestartApp();
                LofennoRiables.ResetUserRights();
                Opacity = 1;
                MenuFunctions.GetMenuDataSet_New();
                pnlMainButtons.Controls.Clear();
                tvLeftMenu.Nodes.Clear();
                CreateVerticalMainButtons();
                MaximizeMDI();
                // The DB rights menu item is shown to support users, and to users who may modify
                // DB rights when the license marks an accounting office.
                tsSettMenuDBRightsCheck.Visible = (GV.gv.UserData.isSupport) || (GV.gv.UserData.CanModifDBRights && GV.gv.LicenseInfo_1.IsAccountingOffice);
                slblUserName.Text = GV.gv.UserData.Name;
                pbMain.Visible = false;
                ShowNextTip();
                localMenuPanelTop.Visible = true;
                // Translation runs after the buttons and tree are rebuilt, so the newly created
                // controls also get translated text.
                pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
                pLanguageClass.lngMain.TranslateOneMenu(mnuMainMenu);
                pLanguageClass.lngMain.TranslateAll(this);
                SessionInfo.Refresh();
                SetupNAVExport();
                UpdateServerDateTime();
            }
            else
                Opacity = 1;
        }
        private void toolStripPanel1_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle is sized from mnuMainMenu, not from the panel being painted, so only
            // the area the menu bar covers gets the WhiteSmoke-to-Silver vertical gradient.
            Rectangle gradientRectangle = new Rectangle(0, 0, mnuMainMenu.Width, mnuMainMenu.Height);
            Brush gradient = new LinearGradientBrush(gradientRectangle, Color.WhiteSmoke, Color.Silver, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(gradient, gradientRectangle);
        }
        private void tsmiCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        private void tsmiTileHorizontal_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void tsmiTileVertical_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        private void tsMain_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole main toolbar with a vertical gradient between the toolbar's own
            // GradientBegin and GradientEnd colors.
            Rectangle gradientRectangle = new Rectangle(0, 0, tsMain.Width, tsMain.Height);
            Brush gradient = new LinearGradientBrush(gradientRectangle, tsMain.GradientBegin, tsMain.GradientEnd, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(gradient, gradientRectangle);
        }
        private void tsMain_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the opened-windows panel two pixels taller than the main toolbar whenever the
            // toolbar resizes.
            pnlOpenedWindows.Height = tsMain.Height + 2;
        }
        private void pnlChildForms_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling repaints every pPanelButton in pnlMainButtons. Controls of other types,
            // such as ucMainMenuButton, are skipped by the type check.
            for (int i = 0; i < pnlMainButtons.Controls.Count; i++)
            {
                if (pnlMainButtons.Controls[i] is pPanelButton)
                {
                    (pnlMainButtons.Controls[i] as pPanelButton).Invalidate();
                }
            }
        }
        private void tvLeftMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Each tree node's Tag holds an ImaMenuItem. A node with a form name opens that form
            // with its menu code, while a node whose form name is an empty string acts as a group
            // and only expands or collapses.
            MenuFunctions.ImaMenuItem imi = (MenuFunctions.ImaMenuItem)e.Node.Tag;
            if (imi.IMI_FormName != "")
                StartChildForm(imi.IMI_FormName, imi.IMI_MenuCode);
            else
                e.Node.Toggle();
        }
        private void tvLeftMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        /// <summary>
        /// Switching company loads the company list. If the query fails (Result is -1), an error is
        /// shown and logged. If there are zero rows, an error is shown. Only with more than one
        /// company does the selection dialog open and the database get reconnected; with exactly
        /// one company nothing changes apart from the opacity reset.
        /// </summary>
        private void tsSettMenuDBChange_Click(object sender, EventArgs e)
        {
            if (CheckToQuitFormIfNavExport())
                return;

            // The finally block sets opacity back to 1 on every exit path, including the early
            // returns and a cancelled selection dialog.
            try
            {
                Opacity = GV.gv.MainFormOpacity;
                TDataSetStruct dsCompanies = Functions.GetCompanies();
                if (dsCompanies.BasePackage.Result == -1)
                {
                    DialogResult result = gf.pMessage(LofennoRiables.Constants[5643110].sc,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(LofennoRiables.Constants[5643159].sc + dsCompanies.BasePackage.LogMessage);
                    return;
                }
                if (dsCompanies.dataSet.Tables[0].Rows.Count == 0)
                {
                    gf.pMessage(LofennoRiables.Constants[5643208].sc,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }
                if (dsCompanies.dataSet.Tables[0].Rows.Count > 1)
                {
                    dlgSelectCompany dlg = new dlgSelectCompany();
                    dlg.Setup(dsCompanies);
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.Cancel)
                        return;
                    // Rights are reset and the old connection is closed before connecting to
                    // GV.gv.DataCatalog_Current with the license's MySQL credentials and port.
                    LofennoRiables.ResetUserRights();
                    DBUtils.DisconnectFromDataBase();
                    TBaseStruct dsServerConnect = DatabaseUtils.DBUtils.ConnectToDataBase_1(GV.gv.DataCatalog_Current,
                        GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName,
                        GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150);
                    RestartApp();
                    SessionInfo.ResetAllSeem();
                    // This must run before the rights loop below, because that loop tests
                    // GV.gv.IsCompanyForCopy, which GetGeneralInfoAboutBase sets.
                    GetGeneralInfoAboutBase();
                    GV.gv.Company = Functions.GetCompanyInfo();
                    SettingsFromDB.GetSettingsFromDB();
                    closeAllWindows();

                    SessionInfo.Refresh();
                    bool exportServicesResult = Functions.UpdateDataFromCurrencyDB();
                    Functions.ReadSettingsAndSetAfterLogin();
                    Functions.GetUserRights();
                    if (!GV.gv.UserData.isSupport)
                    {
                        // For non-support users on a company marked for copy, three rights columns
                        // are set to 0 in every row of dtUserRights. This only works after
                        // GetUserRights has loaded the table, so it must stay after that call.
                        if (GV.gv.IsCompanyForCopy == true)
                        {
                            foreach (DataRow r in GV.gv.dtUserRights.Rows)
                            {
                                r[LofennoRiables.Constants[1276422].sc] = 0;
                                r[LofennoRiables.Constants[1276441].sc] = 0;
                                r[LofennoRiables.Constants[1276456].sc] = 0;
                            }
                        }
                    }
                    // Users who are neither support nor admin get their SpendPlaceID from
                    // personalcard. If no row comes back or the value cannot be read, the catch
                    // sets it to -1.
                    if ((!GV.gv.UserData.isSupport) && (!GV.gv.UserData.isAdmin))
                    {
                        TDataSetStruct _q = DBUtils.GetDataSet("select SpendPlaceID from personalcard where ID=" + GV.gv.UserData.ID);
                        try { GV.gv.UserData.SpendPlaceID = FinFunc.GetObjValInt(_q.dataSet.Tables[0].Rows[0]["SpendPlaceID"], -1); }
                        catch { GV.gv.UserData.SpendPlaceID = -1; }
                    }
                    // The window title is a prefix chosen by isDefaultTranslation, followed by the
                    // company name and the formatted executable version.
                    if (!GV.gv.UserData.isDefaultTranslation)
                    {
                        Text = "Họ và tên : " + GV.gv.Company.Name + Functions.FormatVersion(GV.gv.ExeVersion, true);
                    }
                    else
                    {
                        Text = "`Аты, фамилиясы:" + GV.gv.Company.Name + Functions.FormatVersion(GV.gv.ExeVersion, true);
                    }
                    // When isG is set, one constant substring is replaced by another in the
                    // displayed catalog name, and likewise in the company name below. Otherwise
                    // both are shown unchanged.
                    if (!(GV.gv.isG))
                        lblServerName.Text = GV.gv.IMA_ClientMainDBServerName + "   ---  " + GV.gv.DataCatalog_Current;
                    else
                        lblServerName.Text = GV.gv.IMA_ClientMainDBServerName + "   ---  " + GV.gv.DataCatalog_Current.Replace(LofennoRiables.Constants[3680951].sc, LofennoRiables.Constants[5639080].sc);
                    if (!(GV.gv.isG))
                        slblSelectedCompany.Text = GV.gv.SelectedCompanyName;
                    else
                        slblSelectedCompany.Text = GV.gv.SelectedCompanyName.Replace(LofennoRiables.Constants[3680951].sc, LofennoRiables.Constants[5639080].sc);
                    CheckLGBU();
                    SetupNAVExport();
                }
            }
            finally
            {
                Opacity = 1;
            }
        }
        /// <summary>
        /// Reads three company flags from maincompany for the current catalog and main DB name.
        /// Both values are escaped, null is treated as an empty string, and LIMIT 1 keeps only the
        /// first match. If no row comes back, Rows[0] throws, and the catch shows the message and
        /// exits the application.
        /// </summary>
        private void GetGeneralInfoAboutBase()
        {
            TDataSetStruct _q = DatabaseUtils.DBUtils.GetDataSet(string.Format("select IsCompanyForCopy, IsOwnCompany, IsTestCompany from maincompany where NoPerson=0  and DataCatalog='{0}' and DBName='{1}' LIMIT 1", MySqlHelper.EscapeString(GV.gv.DataCatalog_Current ?? ""), MySqlHelper.EscapeString(GV.gv.IMA_MainDBName ?? "")));
            try
            {
                GV.gv.IsCompanyForCopy = gf.GetBoolVal(_q.dataSet.Tables[0].Rows[0]["IsCompanyForCopy"]);
                GV.gv.IsOwnCompany = gf.GetBoolVal(_q.dataSet.Tables[0].Rows[0]["IsOwnCompany"]);
                GV.gv.IsTestCompany = gf.GetBoolVal(_q.dataSet.Tables[0].Rows[0]["IsTestCompany"]);
            }
            catch (Exception ex)
            {
                gf.pMessage("Данные не прочитаны. Ошибка : ", MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
                Application.Exit();
            }
        }
        private void frmMain_Shown(object sender, EventArgs e)
        {
        }
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
        }
        private void helpF1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartChildForm("dlgHelp", "");
        }
        private void btnAcknowledge_Click(object sender, EventArgs e)
        {
            StartChildForm("frmInvoiceAckCheck", "");
        }
        /// <summary>
        /// Opens the local help page through the shell. Any failure to start it is swallowed.
        /// </summary>
        private void tmrHelp_Tick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(@"Help/Index.htm");
            }
            catch { }
        }
        private void timerMenu_Tick(object sender, EventArgs e)
        {
        }
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
        }
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }
        public void InitScreenSaverTimer()
        {
        }
        private void tsmiUnitConverter_Click(object sender, EventArgs e)
        {
            dlgUnitConverter dlg = new dlgUnitConverter();
            dlg.Show();
        }
        /// <summary>
        /// The clock timer is paused while the server is queried. A date_int of -1 from ServerDate
        /// marks a failed read, in which case the previous GV.gv.ServerDate is kept and shown
        /// again. The timer is re-enabled afterwards.
        /// </summary>
        private void tmrServerInfo_Tick(object sender, EventArgs e)
        {
            tmrServerDateTime.Enabled = false;
            Defs.LocalDef.IMADateTime serverDate = Functions.ServerDate();
            if (serverDate.date_int != -1)
                GV.gv.ServerDate = serverDate;
            lblServerDateTime.Text = GV.gv.ServerDate.date.ToString();
            tmrServerDateTime.Enabled = true;
        }
        /// <summary>
        /// Runs the tick handler directly so the clock label updates right after a user change,
        /// without waiting for the next timer tick.
        /// </summary>
        private void UpdateServerDateTime()
        {
            tmrServerInfo_Tick(this, EventArgs.Empty);
        }
        private void MaximizeMDI()
        {
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Ctrl+click opens dlgTSPModel, but non-admin users must first pass the admin password
        /// dialog, and any result other than OK aborts. A plain click opens dlgImaTSP.
        /// </summary>
        private void btnTSPModel_Click(object sender, EventArgs e)
        {
            string formName = "";
            if (Control.ModifierKeys == Keys.Control)
            {
                formName = "dlgTSPModel";
                if (!GV.gv.UserData.isAdmin)
                {
                    dlgAdminPassword adminPasswordDlg = new dlgAdminPassword();
                    DialogResult adminResult = adminPasswordDlg.ShowDialog();
                    if (adminPasswordDlg.DialogResult != DialogResult.OK) return;
                }
            }
            else
                formName = "dlgImaTSP";
            StartChildForm(formName, "");
        }
        private void CreateVerticalMainButtons()
        {
            // Selects top-level menu rows (null parent code), ordered by IMI_IconPath descending.
            DataRow[] rows = MenuFunctions.dsNewMenuStructure.Tables[0].Select
                ("IMI_ParentMenuCode is null", "IMI_IconPath DESC");
            // Layout is suspended so the panel is laid out once after all buttons are added, not
            // once per button.
            pnlMainButtons.SuspendLayout();
            foreach (DataRow r in rows)
            {
                // A row is skipped unless it has child items or its IMI_IconPath is "G.png". For
                // example, a childless top-level row with any other icon path gets no button.
                if (!MenuFunctions.ItemHasChildren(Convert.ToInt32(r["IMI_ID"])) && !(r["IMI_IconPath"].ToString() == "G.png"))
                    continue;
                ucMainMenuButton btn = new ucMainMenuButton();
                btn.lbl.Text = pLanguageClass.lngMain.TranslateOneValue(r["IMI_IconPath"].ToString());
                btn.img.Image = ImageFunctions.GetImageFromByteArray((byte[])r["IMI_Image"]);
                // The Tag stores IMI_ID as a string. MainButtonNewClick later passes it to
                // GetMenuItems_New and saves it in StarterMainbutton.
                btn.Tag = r["IMI_ID"].ToString();
                btn.Dock = DockStyle.Top;
                btn.Height = 30;
                // The same handler is attached to the button, its label and its image, so a click
                // on any part of the button selects it.
                btn.Click += MainButtonNewClick;
                btn.lbl.Click += MainButtonNewClick;
                btn.img.Click += MainButtonNewClick;
                btn.Parent = pnlMainButtons;
            }
            pnlMainButtons.ResumeLayout();
        }
        /// <summary>
        /// Clicking the button that is already active does nothing. Otherwise the button's ID is
        /// stored, its caption and image are copied into the tree header, all buttons are
        /// deactivated, this one is colored active, and the tree is refilled for that ID and
        /// sorted.
        /// </summary>
        public void MainButtonNewClick(object sender, EventArgs e)
        {
            ucMainMenuButton btn = null;
            // A label or picture sender sits two parent levels below its ucMainMenuButton, so
            // Parent.Parent is used to reach the button.
            if (sender is ucMainMenuButton)
                btn = (ucMainMenuButton)sender;
            else
                if (sender is pLabel)
                    btn = ((sender as pLabel).Parent.Parent) as ucMainMenuButton;
                else
                    btn = ((sender as pPictureBox).Parent.Parent) as ucMainMenuButton;
            if (btn.isActive)
                return;
            GV.gv.StarterMainbutton = btn.Tag.ToString();
            panelTreeTitle.Title = btn.lbl.Text;
            picMainTreeImage.Image = btn.img.Image;
            SetInActiveAllMainButton();
            // The active colors are set here because ResetMainButtonColor, called inside
            // SetInActiveAllMainButton, ran while every button was still inactive.
            btn.pnl.GradientStartColor = GV.gv.MainButtonsActiveGradientStart;
            btn.pnl.GradientEndColor = GV.gv.MainButtonsActiveGradientEnd;
            btn.isActive = true;
            MenuFunctions.GetMenuItems_New(tvLeftMenu, btn.Tag.ToString());
            tvLeftMenu.Sort();
        }
        /// <summary>
        /// Clears isActive on every main button, then repaints all of them through
        /// ResetMainButtonColor, which then gives each one the inactive gradient.
        /// </summary>
        private void SetInActiveAllMainButton()
        {
            for (int i = 0; i < pnlMainButtons.Controls.Count; i++)
            {
                if (pnlMainButtons.Controls[i] is ucMainMenuButton)
                {
                    (pnlMainButtons.Controls[i] as ucMainMenuButton).isActive = false;
                }
            }
            ResetMainButtonColor();
        }
        /// <summary>
        /// Gives each ucMainMenuButton in the panel the active or inactive gradient pair from
        /// GV.gv, chosen by its isActive flag.
        /// </summary>
        private void ResetMainButtonColor()
        {
            for (int i = 0; i < pnlMainButtons.Controls.Count; i++)
            {
                if (pnlMainButtons.Controls[i] is ucMainMenuButton)
                {
                    if ((pnlMainButtons.Controls[i] as ucMainMenuButton).isActive)
                    {
                        ((pnlMainButtons.Controls[i] as ucMainMenuButton).pnl as pPanel).GradientStartColor = GV.gv.MainButtonsActiveGradientStart;
                        ((pnlMainButtons.Controls[i] as ucMainMenuButton).pnl as pPanel).GradientEndColor = GV.gv.MainButtonsActiveGradientEnd;
                    }
                    else
                    {
                        ((pnlMainButtons.Controls[i] as ucMainMenuButton).pnl as pPanel).GradientStartColor = GV.gv.MainButtonsGradientStart;
                        ((pnlMainButtons.Controls[i] as ucMainMenuButton).pnl as pPanel).GradientEndColor = GV.gv.MainButtonsGradientEnd;
                    }
                }
            }
        }

        private void RemoteCheckOption_Click(object sender, EventArgs e)
        {
            // Shows the barcode lookup dialog modally and disposes it afterwards. The result is
            // not checked.
            dlgFindBarcode dlg = new dlgFindBarcode();
            DialogResult status = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void RemoteBackupOption_Click(object sender, EventArgs e)
        {

            // Starts a database backup through RemoteUtils.
            RemoteUtils remote = new RemoteUtils();
            remote.BackupDatabase();
        }

        /// <summary>
        /// Closing is cancelled when CheckToQuitFormIfNavExport returns true. Otherwise property
        /// XML, grid properties, rights reset and the SQL log flush run in that order. An exception
        /// from any of them is logged, the remaining steps are skipped, and the form still closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CheckToQuitFormIfNavExport())
                e.Cancel = true;
            else
            {
                try
                {
                    PropertiesExport.ExportPropertiesTOXml();
                    GridFunctions.WriteGridPropertiesTodatabase();
                    LofennoRiables.ResetUserRights();
                    InsertFromSqlLogToDB();
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("После закрытия формы (FORMCLOSED), произошло исключение : " + ex.Message);
                }
            }

        }

        /// <summary>
        /// Returns true, which blocks closing, only when NAV export is enabled for the company, the
        /// extension list exists with at least one active extension, and the user answers anything
        /// other than Yes. With no active extensions there is no prompt and it returns false.
        /// </summary>
        private static bool CheckToQuitFormIfNavExport()
        {
            if (
                GV.gv.Company.DisableNavExport == false &&
                clsNAV.Extensions != null &&
                clsNAV.Extensions.FindAll(e => e.IsActive == true).Count > 0)
            {
                if (gf.pMessage("Сейчас активирован режим подлинного отражения. Перед закрытием программы выключите этот режим!\nВ случае, если вы уверены что этого не было сделано можно отказаться от данного сообщения, нажав \"Да\";\nДля отказа от закрытия программы - \"Нет\"",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Stop, "") != DialogResult.Yes)
                    // Если в АТ зарегистрированы какие-либо расширения 
                    // ==>
                    // если юзер сказал что он точно уверен (в 1С всё корректно) то разрешаем закрывать окно.
                    return true;
            }
            return false;
        }

        /// <summary>
        /// When log_sql is set, every row of dsSqlLog is inserted into sql_logger_info in the main
        /// database inside one transaction. If any insert fails, the whole batch is rolled back and
        /// the error is written to the IMA log.
        /// </summary>
        private void InsertFromSqlLogToDB()
        {
            if (GV.gv.log_sql)
            {
                MySqlCommand cm;
                try
                {
                    TTransactionStruct tran = DBUtils.BeginTransaction();
                    cm = DBUtils.CommandInsert();
                    cm.CommandText = string.Format("Insert into {0}.sql_logger_info (user,dt,SQLCommand,Duration) Values (?user,?dt,?SQLCommand,?Duration)", GV.gv.IMA_MainDBName);
                    foreach (DataRow r in GV.gv.dsSqlLog.dataSet.Tables[0].Rows)
                    {
                        // One command object is reused for all rows, so its parameters are cleared
                        // before each row's values are added.
                        cm.Parameters.Clear();
                        cm.Parameters.Add(DBUtils.GetDBParamString("user", r["user"].ToString()));
                        cm.Parameters.Add(DBUtils.GetDBParamString("dt", r["dt"].ToString()));
                        cm.Parameters.Add(DBUtils.GetDBParamString("SQLCommand", r["SQLCommand"].ToString()));
                        cm.Parameters.Add(DBUtils.GetDBParamString(LofennoRiables.Constants[5644636].sc, r[LofennoRiables.Constants[2288678].sc].ToString()));
                        cm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Duration", r["Duration"].ToString()));
                        // Binds each insert to the transaction that BeginTransaction opened, so
                        // Commit or Rollback covers every row.
                        cm.Transaction = DBUtils.dbTransaction;
                        cm.ExecuteNonQuery();
                    }
                    TBaseStruct comm_res = DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    TBaseStruct comm_res = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Ошибка при вставке данных в sql_logger_info.\n" + ex.Message);
                }
            }
        }

        private void expImportRLBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The RLB import dialog is set up, shown modally, then disposed.
            dlgRLBImport dlg = new dlgRLBImport();
            dlg.Setup();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void personnelRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartChildForm("dlgPersonel", "");
        }

        private void sendMailOnPCAdminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartChildForm("dlgSendInfoToPCAdmin", "");
        }

        private void tsmiDistanceToSupport_Click(object sender, EventArgs e)
        {
            // Opens the support website through the shell, usually in the default browser.
            System.Diagnostics.Process tsp = System.Diagnostics.Process.Start(@"http://support.vendor.example/");
        }
        #endregion



    }
}
