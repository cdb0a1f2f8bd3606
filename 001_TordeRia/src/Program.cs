/*
 * Starts the desktop application: Main runs the startup sequence in ShowSplash, then compares the
 * database schema version with the program version and opens either the update dialog or the main
 * form. ShowSplash records the install path, resolves the server, checks the license file,
 * connects to the main catalog, reads the admin password, runs login and company selection,
 * reconnects to the chosen company database and loads shared settings. All results are kept in
 * static global classes rather than returned. CheckVersion queries whatever connection DBUtils
 * holds, so it must run after ShowSplash has connected.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Runtime.Remoting;

using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils;
using Utils.Definitions;

namespace TordeRia
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A false result from startup ends the program without showing any window.
            if (ShowSplash())
            {
                Int32 DBVersion = CheckVersion();
                // -1 means CheckVersion already logged the failure, so there is nothing left to
                // show.
                if (DBVersion == -1) return;
                // Any mismatch, older or newer, opens the update dialog instead of the main form,
                // and the program ends when that dialog closes.
                if (DBVersion != GlobalValues.ExeVersion)
                {
                    dlgUpdate frmU = new dlgUpdate();
                    frmU.DBVersion = DBVersion;
                    frmU.ShowDialog();
                }
                else
                {
                    Application.Run(new frmMain());
                }
            }
        }

        static bool ShowSplash()
        {
            ima.dlgSplash dlgSp = new ima.dlgSplash();
            try
            {
                dlgSp.lblOp.Text = "";
                dlgSp.Show();
                dlgSp.Update();

                // The install path is written to the registry on every start.
                Utils.RegUtils.SetRegStringValue(GlobalValues.RegistryRoot, GlobalValues.RegistryKey, "InstallPath", Application.StartupPath);

                GlobalValues.ServerNameMain = Functions.GetServerNameMain();

                // With no server configured, the user is sent to server setup, and startup counts
                // as successful only if that returns a non-empty string.
                if (GlobalValues.ServerNameMain == "")
                {
                    return (Functions.SetServerAndRestart() != "");
                }


                // check if license is valid
                GlobalValues.LicenseInfo = LicenseUtil.EvaluateLicense(Application.StartupPath + @"\lic.klf");

                // An inactive license is rejected before validity is looked at, with its own
                // message.
                if (!(GlobalValues.LicenseInfo.IsActive))
                {
                    GlobalFunctions.pMessage("Önnek nincs joga használni az DALTAVO szoftvert!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (!(GlobalValues.LicenseInfo.IsValid))
                {
                    // Each listed code aborts startup. -6 reopens server setup instead of showing
                    // a message, and any other code falls through, so startup continues.
                    switch (GlobalValues.LicenseInfo.ErrorCode)
                    {
                        case -1:
                            GlobalFunctions.pMessage("License file not found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        case -2:
                            GlobalFunctions.pMessage("License has expired!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        case -3:
                            GlobalFunctions.pMessage("Invalid license file found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        case -4:
                            GlobalFunctions.pMessage("Unknown error evaluating the license file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        case -5:
                            GlobalFunctions.pMessage("License file not valid for the current application!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        case -6:
                            Functions.SetServerAndRestart();
                            return false;
                        default:
                            break;
                    }
                }

                DBUtils.DisconnectFromDataBase();
                // Both null and empty count as no main server, which skips login and company
                // selection entirely.
                if ((GlobalValues.DALTAVO_MainDBServerName != "") && (GlobalValues.DALTAVO_MainDBServerName != null))
                {
                    //nem vagyunk biztosak a bejelentkezési céginfóban
                    //csak beállítjuk valamire, hogy kapcsolódni tudjunk egyáltalán hozzá
                    //ha sikeres kapcsolódás a céges, akkor indulunk azon
                    GlobalValues.DataCatalog_Current = GlobalValues.IMA_MainDBName;
                    // This stays -1 until a company is chosen. The single-company branch below
                    // sets it from DB_ID.
                    GlobalValues.DataCatalogID_Current = -1;
                    TBaseStruct Base = DBUtils.ConnectToDataBase(GlobalValues.DataCatalog_Current, GlobalValues.DALTAVO_MainDBServerName, false, GlobalValues.db_uname, GlobalValues.db_passw());
                    // A failed first connection offers server setup again rather than ending with
                    // an error.
                    if (Base.Result != 0)
                    {
                        #region log
                        FileUtils.WriteInLogIMA("Program.ShowSplash: " + Base.LogMessage);
                        #endregion

                        return (UtilClasses.Functions.SetServerAndRestart() != "");

                    }

                    // The splash is hidden while the login and company dialogs are open, and shown
                    // again after the reconnect.
                    dlgSp.Visible = false;

                    // Read while still connected to the main catalog, before login runs.
                    GlobalValues.admpass = getAdminPassword();
                    if (!ShowLogin()) return false;

                    TDataSetStruct BP = Functions.GetCompanies();
                    // -2 aborts silently, while -1 is treated as a read error and is shown and
                    // logged.
                    if (BP.BasePackage.Result == -2)
                    {
                        return false;
                    }
                    if (BP.BasePackage.Result == -1)
                    {
                        GlobalFunctions.pMessage("Hiba a cégek kiolvasásánál!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FileUtils.WriteInLogIMA("Program.ReadCompanies1: " + BP.BasePackage.LogMessage);
                        return false;
                    }

                    if (BP.dataSet.Tables[0].Rows.Count == 0)
                    {
                        GlobalFunctions.pMessage("Önnek nincs joga egy céghez se!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // With several companies the user picks one, and Cancel aborts. With exactly
                    // one, its DB_DBName, DB_ID and Companies values become the current catalog
                    // without asking.
                    if (BP.dataSet.Tables[0].Rows.Count > 1)
                    {
                        dlgSelectCompany dlgSC = new dlgSelectCompany();
                        dlgSC.Setup(BP);
                        dlgSC.ShowDialog();
                        if (dlgSC.DialogResult == DialogResult.Cancel) return false;
                    }
                    else
                    {
                        GlobalValues.DataCatalog_Current = BP.dataSet.Tables[0].Rows[0]["DB_DBName"].ToString();
                        GlobalValues.DataCatalogID_Current = System.Convert.ToInt32(BP.dataSet.Tables[0].Rows[0]["DB_ID"]);
                        GlobalValues.SelectedCompanyName = BP.dataSet.Tables[0].Rows[0]["Companies"].ToString();
                    }

                    DBUtils.DisconnectFromDataBase();
                    // Reconnects to the selected company catalog with the same credentials. Unlike
                    // the first connection, a failure here is final and does not offer server
                    // setup.
                    Base = DBUtils.ConnectToDataBase(GlobalValues.DataCatalog_Current, GlobalValues.DALTAVO_MainDBServerName, false, GlobalValues.db_uname, GlobalValues.db_passw());
                    if (Base.Result != 0)
                    {
                        #region log
                        FileUtils.WriteInLogIMA("Program.ShowSplash1: " + Base.LogMessage);
                        GlobalFunctions.pMessage("Kapcsolódási hiba a fő adatbázishoz!" + Environment.NewLine + Environment.NewLine + Base.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                        #endregion
                    }

                }


                dlgSp.Visible = true;
                dlgSp.Update();
                // A half-second pause keeps the splash on screen before the data loads begin.
                System.Threading.Thread.Sleep(500);

                BarcodeUtils.BarcodeReadCodes();

                string name = Application.CurrentCulture.EnglishName;

                DBUtils.CustomCommandTimeOut = 1;

                dlgSp.lblOp.Text = "Reading company info";
                dlgSp.lblOp.Refresh();

                // Company info, settings, global data sets and switches are loaded in this order
                // into global state, all from the company connection opened above.
                GlobalValues.Company = Functions.GetCompanyInfo();

                SettingsFromDB.GetSettingsFromDB();

                GlobalDataSets.GetGlobalDataSets();
                GlobalSwitches.GetGlobalSwitches();

                return true;
            }
            finally
            {
                // Disposes the splash on every exit path, including the early returns and any
                // exception.
                dlgSp.Dispose();
            }
        }

        static string getAdminPassword()
        {
            string query1 = "";
            // Null becomes empty, and each ']' is doubled so the name stays inside one bracketed
            // identifier. For example, a]b becomes [a]]b].
            query1 = "select AdminPwd from [" + (GlobalValues.IMA_MainDBName ?? "").Replace("]", "]]") + "].dbo.Config";

            TDataSetStruct DSPP1 = DBUtils.GetDataSet(query1);

            if (DSPP1.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("program.cs.getAdminPassword: " + DSPP1.BasePackage.LogMessage);
                GlobalFunctions.pMessage("Error reading admin password from database!" + Environment.NewLine + Environment.NewLine
                    + DSPP1.BasePackage.LogMessage
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                // On failure an empty password is returned after the message, and startup
                // continues to login.
                return "";
            }
            else
            {
                // Only the first row of Config is read, and its stored value is decrypted with
                // EncodePwd.
                string admpwd = DSPP1.dataSet.Tables[0].Rows[0]["AdminPwd"].ToString();

                return EncodeDecode.DecryptNew(admpwd, GlobalValues.EncodePwd);
            }
        }

        static bool ShowLogin()
        {
            dlgLogin L = new dlgLogin();
            L.ShowDialog();
            // After a successful login, the connection to the current catalog is opened again. The
            // dialog's flag is returned either way.
            if (L.canLogin == true)
            {
                DBUtils.ConnectToDataBase(GlobalValues.DataCatalog_Current, GlobalValues.DALTAVO_MainDBServerName, false, GlobalValues.db_uname, GlobalValues.db_passw());
            }
            return L.canLogin;
        }

        /// <summary>
        /// Returns the version column of the first config row on the current connection. It returns
        /// -1 on a query failure, after a message and Application.Exit, or on any exception, which
        /// is only logged. For example, a database version of 5 with ExeVersion 6 leads Main to the
        /// update dialog.
        /// </summary>
        static Int32 CheckVersion()
        {
            try
            {
                string query1 = "select version from config";
                TDataSetStruct DSPP1 = DBUtils.GetDataSet(query1);

                if (DSPP1.BasePackage.Result == 0)
                {
                    Int32 Ret = System.Convert.ToInt32(DSPP1.dataSet.Tables[0].Rows[0]["version"]);
                    return Ret;
                }
                else
                {
                    #region log
                    FileUtils.WriteInLogIMA("Program.CheckVersion: " + DSPP1.BasePackage.LogMessage);
                    GlobalFunctions.pMessage("A program nem tud kapcsolódni az adatbázisra!" + Environment.NewLine + Environment.NewLine + DSPP1.BasePackage.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return -1;
                    #endregion
                }


            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Program.CheckVersion: " + e.Message);

                return -1;
            }
        }
    }
}
