/*
 * Runs the desktop client's startup. Main opens a splash screen whose helper, openSplash, reads
 * the license, connects to the main database, logs the user in, picks a data catalog, reconnects
 * to it and loads settings into the shared GV.gv state. Main then compares the database version
 * with the program version and either shows the update dialog or starts the main window. Both Main
 * and openSplash call check_for_inUpdate, which stops startup while a database update is recorded
 * as running. The database connection that DBUtils holds is closed and reopened several times
 * along the way, so each query runs against whichever database was connected last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ima;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using System.IO;
using System.Threading;
using Utils;
using Utils.Definitions;
using GV;
using ImaCommonSettings;
using DatabaseUtils;
using VeltaRia;


namespace ima
{
    static partial class Program
    {

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int DBVersion;
            dlgUpdate _Upd;

            // Only a true result from openSplash leads any further; on false, Main ends without
            // ever opening a window.
            if (openSplash())
            {
                // This check runs on the data catalog connection that openSplash left open, which
                // is a different database from the one used for the check inside openSplash.
                if (check_for_inUpdate())
                {
                    DialogResult diaResult = gf.pMessage("Die Datenbank wird momentan gerade aktualisiert." +
                                                         "\nDas Programm wird jetzt geschlossen.",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                    Application.Exit();
                }
                else
                {
                    // Prueft ob die Versionen vom Programm und den Daten  gleich sind
                    DBVersion = get_db_version();
                    // get_db_version returns -1 only after it has already logged or shown its
                    // error, so Main just stops here.
                    if (DBVersion == -1)
                        return;

                    // For example, a database at version 5 with a program at version 6 shows the
                    // update dialog. The main window is not started in this run, whatever the
                    // dialog returns.
                    if (DBVersion != GV.gv.ExeVersion)
                    {
                        _Upd = new dlgUpdate();
                        _Upd.DBVersion = DBVersion;
                        _Upd.ShowDialog();
                    }
                    else
                    {
                        // The versions already match here. A higher ManualVersion, for example 7
                        // against 6, shows the update dialog in manual mode. The main window then
                        // starts whatever the dialog returned.
                        if (GV.gv.ManualVersion > GV.gv.ExeVersion)
                        {
                            _Upd = new dlgUpdate();
                            _Upd.DBVersion = GV.gv.ManualVersion;
                            _Upd.isManualUpdate = true;
                            DialogResult rr = _Upd.ShowDialog();
                        }
                        Application.Run(new frmMain());
                    }
                }
            }
        }


        /// <summary>
        /// Returns true only when every step succeeds: license, main database connection, login,
        /// catalog choice and catalog connection. Most failure paths show a message first. The
        /// splash screen is disposed in the finally block on every return and on every exception.
        /// </summary>
        private static bool openSplash()
        {
            dlgSplash spl = new dlgSplash();

            try
            {
                spl.Show();
                spl.BringToFront();
                spl.Update();
                spl.lblOp.Text = ""; // #109692

                int ii;
                // When this registry value equals the fixed string, the splash is shown fully
                // opaque at once, and the one-second pause further down is also skipped.
                if (Utils.RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "poka") == "49278")
                {
                    spl.Opacity = 1.0;                  //##230311.131
                }
                else
                {
                    // The fade-in raises Opacity in steps of 0.01 over 101 iterations with a 20 ms
                    // sleep each, which takes roughly two seconds. WinForms caps Opacity at 1.0.
                    for (ii = 0; ii <= 100; ii++)
                    {
                        spl.Opacity += 0.01;
                        spl.Update();
                        Thread.Sleep(20);
                    }
                }

                spl.lblOp.Text = "";    // #109692
                spl.lblOp.Refresh();

                if (Utils.RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "poka") != "49278")/* nicht im Development */
                    Thread.Sleep(1000);


                //#210629_1 local Settings lesen
                Utils.Config.GetApplicationSettings();

                #region save ima_folder and report_folder in registry

                // These registry values are rewritten on every start, so they always point at the
                // current start-up folder and report path.
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "ima_folder", Application.StartupPath);
                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "report_folder", Functions.ReportPath());

                RegUtils.SetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "logger_file", "Server_Error_Log.txt"); // #165430 aenderung vom logger file nach \\local\ !

                #endregion                

                #region get License Info

                // Three-way license lookup. If REGINFO exists, it is decoded and marked as API.
                // Otherwise, if REG_API2 exists, it is evaluated and marked as non-API. Otherwise
                // REGINFO is decoded anyway, even though the file was found missing.
                FileInfo licenseInfo = new FileInfo(GV.gv.AppDataFolder + "\\REGINFO");
                if (licenseInfo.Exists)
                {
                    GV.gv.LicenseInfo_1 = LicenseUtil.GetLicenseInfoDecode(GV.gv.AppDataFolder + "\\REGINFO");
                    GV.gv.license_is_API = true;
                }
                else
                {
                    FileInfo licenseInfo_1 = new FileInfo(GV.gv.AppDataFolder + "\\REG_API2");

                    // zweiter: API2
                    if (licenseInfo_1.Exists)
                    {
                        GV.gv.LicenseInfo_1 = LicenseUtil.EvaluateLicense_1(GV.gv.AppDataFolder + "\\REG_API2");
                        GV.gv.license_is_API = false;
                    }
                    else // dritter: Env: //################ Environment
                    {
                        GV.gv.LicenseInfo_1 = LicenseUtil.GetLicenseInfoDecode(GV.gv.AppDataFolder + "\\REGINFO");   //neu abfrage nach register_IMA_API
                        GV.gv.license_is_API = true;
                    }

                }

                // These two error codes end startup without any message.
                if ((GV.gv.LicenseInfo_1.ErrorCode == -999) || (GV.gv.LicenseInfo_1.ErrorCode == -1000))
                {
                    return false;
                }

                // This check comes before the validity switch, so an inactive license always gets
                // this message and never its own error-code message.
                if (!GV.gv.LicenseInfo_1.IsActive)
                {
                    gf.pMessage("Ihre Lizenz ist noch nicht aktiv.\nBitte aktivieren Sie diese über die Funktion Datei\\Programmschlüssel und Anbindung\\Programmregistrierung.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);


                    return false;
                }

                // Only the listed codes stop startup. An invalid license with any other error code
                // falls out of the switch and startup continues.
                if (!GV.gv.LicenseInfo_1.IsValid)
                {
                    switch (GV.gv.LicenseInfo_1.ErrorCode)
                    {
                        #region error case
                        case -1:
                            {
                                DialogResult dlg = gf.pMessage("Das Programm wurde bisher nicht mit Datenbankinformationen registriert! Notieren Sie bitte die Nummer oberhalb der beiden Felder im Eingabe Tabelle und geben Sie dieses Fenster nach Absprache mit Ihrem Anbieter an Ihren EDV Beauftragten weiter.",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);
                                // The flag is set before returning false, so it stays set in GV.gv
                                // for later code to read.
                                GV.gv.isWithoutLicense = true; // flag damit Login Dialog weiss dass die RegDAten aktiviert werden muessen


                                return false;
                            }

                        case -2:
                            {
                                DialogResult dlg = gf.pMessage("Das Programm wurde mit falscher Versionsnummer registriert!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);


                                return false;
                            }

                        case -7:
                        case -3:
                            {
                                DialogResult dlg = gf.pMessage("Ihre Lizenz ist nicht mehr gültig!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);


                                return false;
                            }

                        // Code -4 ends startup silently, with no message.
                        case -4:
                            {
                                return false;
                            }
                        case -5:
                            {
                                DialogResult dlg = gf.pMessage("Ihre Installation ist fehlerhaft oder manipuliert!" + Environment.NewLine + Environment.NewLine +
                                                               "Bitte überprüfen Sie ob in Ihrem Antivirus-Programm eine Quarantäne-Meldung vorliegt." + Environment.NewLine +
                                                               "Ist dies nicht der Fall deinstallieren Sie bitte Ihre Installation und spielen diese neu ein.",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error);


                                return false;
                            }
                        case -6:
                            {
                                // Code -6 opens the server setting and restart path, but still
                                // returns false regardless of that call's result.
                                Functions.SetServerAndRestart();
                                return false;
                            }
                        #endregion

                    }
                }

                #endregion



                // Any open connection is closed first, so the connect below starts from a known
                // state.
                bool dbinfo = DBUtils.DisconnectFromDataBase ();
                // With no client server name configured, this whole block is skipped and execution
                // goes to the server-setting call at the end of the method.
                if (GV.gv.IMA_ClientMainDBServerName != "" && GV.gv.IMA_ClientMainDBServerName != null)
                {
                    #region Connect to MySQL

                    GV.gv.DataCatalog_Current = GV.gv.IMA_MainDBName;
                    // An ID of -1 means no data catalog has been selected yet. Until the selection
                    // below, the current catalog is the main database.
                    GV.gv.DataCatalogID_Current = -1; // wenn -1 also ohne Datenkatalog starten!
                    // This first connection uses the database name and server address from the
                    // license, not the client server name that the catalog connection uses later.
                    TBaseStruct raspacket = DBUtils.ConnectToDataBase_1(GV.gv.LicenseInfo_1.MainDbName, GV.gv.LicenseInfo_1.ServerAddress, GV.gv.LicenseInfo_1.MySqlUserName,
                                                                        GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150);

                    if (raspacket.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Verbindungsfehler - Server_Hauptdatenbank_Connect_Error:  " + raspacket.LogMessage);

                        //#170793 Direkt zur Einstellung
                        return (Functions.SetServerAndRestart() != "");
                    }
                    else
                    {
                        // The splash is hidden so the login and selection dialogs are not covered
                        // by it. It is shown again once the catalog connection exists.
                        spl.Visible = false;
                        GV.gv.log_sql = isSetLogSql();
                        // Both values come from the main database and must be read while that
                        // connection is still open.
                        GV.gv.admpass = getCurrentPassWord();

                        #region Pruefen ob Programmupdate gemacht wird

                        // A database update that started after the program launched is caught
                        // here, before the user logs in.
                        if (check_for_inUpdate())
                        {
                            DialogResult diaResult = gf.pMessage("Die Datenbank wird momentan gerade aktualisiert." +
                                                                 "\nVersuchen Sie es zu einem späteren Zeitpunkt sich erneut an der Datenbank anzumelden." +
                                                                 "\nDas Programm wird jetzt geschlossen.",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);

                            Application.Exit();

                            return false;
                        }

                        #endregion

                        // Login reconnects to DataCatalog_Current, which at this point is still
                        // the main database.
                        if (!Login()) return false;

                        #region Datenkatalogname holen

                        // Result -2 stops startup silently, and -1 shows and logs an error. A
                        // successful result with no rows is also treated as a failure.
                        TDataSetStruct dscomp = Functions.GetCompanies();
                        if (dscomp.BasePackage.Result == -2)
                        {
                            return false;
                        }

                        if (dscomp.BasePackage.Result == -1)
                        {
                            gf.pMessage("Es konnten keine zugelassenen Datenkataloge gefunden werden. Bitte wenden Sie sich an Ihren Administrator",
                                         MessageBoxButtons.OK, MessageBoxIcon.Error, dscomp.BasePackage.LogMessage);

                            FileUtils.WriteInLogIMA("Login - Fehler:    " + dscomp.BasePackage.LogMessage);
                            return false;
                        }

                        if (dscomp.dataSet.Tables[0].Rows.Count == 0)
                        {
                            DialogResult dlg = gf.pMessage("Es konnten keine zugelassenen Datenkataloge gefunden werden. \nBitte wenden Sie sich an Ihren Administrator",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
//--------------------------------------Eigene Firmendaten speichern--------------------------------------------//
                        foreach (DataRow dr in dscomp.dataSet.Tables[0].Rows)
                        {
                            // Only the first row flagged as the own company is used, because the
                            // loop breaks there. If no row is flagged, OwnCompanyID and the
                            // database name are left unchanged.
                            if (gf.GetBoolVal(dr["IsOwnCompany"]))  //ist eigener datenkatalog                   
                            {
                                GV.gv.OwnCompanyID = FinFunc.GetObjValInt(dr["ID"], -1); //ist die selbst gewählte firmenID aus der Datenbank //#111467
                                GV.gv.OwnComapny_DbName = dr["DbName"].ToString();  //DBName aus der Datenbank
                                break;
                            }
                        }
//--------------------------------------------------------------------------------------------------------------//
                        if (dscomp.dataSet.Tables[0].Rows.Count > 1)
                        {
                    
                            // With more than one catalog the user picks one in the dialog. Cancel
                            // ends startup.
                            dlgSelectCompany dialogSC = new dlgSelectCompany(); //DLG Dialog öffnendas Dialog "dlgSelectCompany" (dlgSelectCompany.cs) wird instaziert, damit auf dessen Properties und Felder zugegriffen werden kann
                            dialogSC.Setup(dscomp);
                            dialogSC.ShowDialog(); //hier wird der Dialog gestartet,


                            if (dialogSC.DialogResult == DialogResult.Cancel)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // With exactly one catalog, it is selected directly from row 0 and no
                            // dialog appears.
                            GV.gv.DataCatalog_Current = dscomp.dataSet.Tables[0].Rows[0]["DbName"].ToString();
                            GV.gv.DataCatalogID_Current = Convert.ToInt32(dscomp.dataSet.Tables[0].Rows[0]["ID"]);
                            GV.gv.SelectedCompanyName = dscomp.dataSet.Tables[0].Rows[0]["Name"].ToString();
                            GV.gv.IsCompanyForCopy = gf.GetBoolVal(dscomp.dataSet.Tables[0].Rows[0]["IsCompanyForCopy"]);

                            GV.gv.IsOwnCompany = gf.GetBoolVal(dscomp.dataSet.Tables[0].Rows[0]["IsOwnCompany"]);


                            // Support users keep all rights. For anyone else, choosing a catalog
                            // flagged IsCompanyForCopy sets the read, modify and write flags to 0
                            // in every row of the loaded user rights table.
                            if (!GV.gv.UserData.isSupport)/*#141729: supporter hat für alle Rechte - egal wlcher Datenkatalog angewählt wird*/
                            {
                                if (GV.gv.IsCompanyForCopy)  /* #230313 */
                                { // rechte nicht vorhanden in Zentraldaten bis liefertermin
                                    foreach (DataRow dR in GV.gv.dtUserRights.Rows)
                                    {
                                        dR["r"] = 0;
                                        dR["m"] = 0;
                                        dR["w"] = 0;
                                    }
                                }
                            }
                        }
                        #endregion

//--------------------------------------Datenbank Verbindung--------------------------------//
                        DBUtils.DisconnectFromDataBase();

                        // The connection now moves from the main database to the selected catalog
                        // on the client server name. Every later query in this method runs against
                        // that catalog.
                        raspacket = DBUtils.ConnectToDataBase_1(GV.gv.DataCatalog_Current, GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName,
                                                                    GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150);

                        if (raspacket.Result != 0)
                        {
                            FileUtils.WriteInLogIMA("Verbindungsfehler - Server_Datenkatalog_Connect_Error:   " + raspacket.LogMessage);
                            DialogResult dlg = gf.pMessage("Fehler bei der Datenkatalog-Connect Methode: " + Environment.NewLine + Environment.NewLine +
                                            raspacket.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // The splash reappears for the remaining load steps, and the 500 ms pause
                        // keeps it visible before its status text changes.
                        spl.Visible = true;
                        spl.Update();
                        Thread.Sleep(500);

                        // #111467 falls der firmenincharge nur support ist muss keine Departmentdaten geholt werden aus letztem Login! damit 

                        if (!GV.gv.UserData.isSupport && !GV.gv.UserData.isAdmin )
                        {
                            // Support and admin users skip this lookup, so their SpendPlaceID is
                            // not set here.
                            TDataSetStruct dsStamm = DBUtils.GetDataSet(" select SpendPlaceID from Stammdaten_view where StammMenuID = " + GV.gv.UserData.ID);

                            // Any exception while reading the first row sets SpendPlaceID to -1
                            // instead of ending startup. This includes an empty result or a failed
                            // query with no data set.
                            try // damit nicht das ganze Programm explodiert bzw. nur user angezeigt wird dessen kostestelle nicht gefunden werden kann bei legacy systemen
                            {
                                GV.gv.UserData.SpendPlaceID = FinFunc.GetObjValInt(dsStamm.dataSet.Tables[0].Rows[0]["SpendPlaceID"], -1);
                            }
                            catch
                            {
                                GV.gv.UserData.SpendPlaceID = -1;
                            }
                        }



                        #region neue liste holen


                        // Base tables and menus are loaded after the catalog connection, so they
                        // come from the selected catalog.
                        BaseTableFunctions.GetBaseTables();
                        MenuFunctions.GetMenuDataSet_New();
                        string z = Thread.CurrentThread.CurrentCulture.EnglishName;

                        HelpUtils.HelpHTMLSubFolder = ""; 
                        spl.lblOp.Text = "analysiere Abteilungsrechte";     //#109692
                        spl.lblOp.Refresh();

                        // The lock command timeout is read from the local settings that were
                        // loaded earlier in this method, near its start.
                        DBUtils.CustomCommandTimeOut_Lock = Convert.ToInt32 (Utils.Config.ApplicationConfig.Get("Netzwerk/command_timeOut")); // time out von epas aus Settings holen
                        
                        #endregion

                        #region selected Company holen

                        spl.lblOp.Text = "hole Firmendaten";     //#109692
                        spl.lblOp.Refresh();

                        // The company info and the value looked up by that key are stored in GV.gv
                        // for use after startup.
                        GV.gv.Company = Functions.GetCompanyInfo();
                        GV.gv.M638ID = Functions.FaktorByKey("Messxml.con1_key");   // M638

                        #endregion

                        #region SettingsFromDB
                        // These loaders run in a fixed order after the company data has been read.
                        // Each one fills shared state from the current catalog.
                        SettingsFromDB.GetSettingsFromDB();
                        #endregion

                        #region get_settings_from_db_dialogfelder

                        ima.EFunctions.get_settings_from_db_dialogfelder();

                        #endregion

                        #region define_spaces_for_current_company
                        ima.SpaceFunctions.define_spaces_for_current_company();
                        #endregion

                        // The currency update is skipped only for this one server name. Its result
                        // is not used.
                        if (GV.gv.IMA_ClientMainDBServerName != "testserver.example")    //#240481
                        {
                            bool retUpdate = Functions.UpdateDataFromCurrencyDB();
                        }
                 
                        // Settings are read and applied here, after login and catalog selection.
                        Functions.ReadSettingsAndSetAfterLogin(); //## read Settings in regedit befor set

                        #region Gitter bzw Zeilenabstand für Ausdz. Formulare holen  //400*800 = Gitter bei directprint//
                      
                        Functions.get_field_lines_in_reg_settings();

                        #endregion

                        // This is the only path that returns true with a catalog connection open.
                        return true;
                    }

                    #endregion
                }
            
                // Reached only when no client server name is set. The result depends only on
                // whether the server-setting call returns a non-empty string.
                return Functions.SetServerAndRestart() != "";

            }

            finally
            {
                {
                    // Runs on every return and on every exception thrown above, so the splash
                    // never outlives this method.
                    spl.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the SQL logging flag from the system settings table. Any failure, including an
        /// exception or an empty table, counts as false.
        /// </summary>
        private static bool isSetLogSql()
        {

            try
            {
                // The query log data set is loaded into GV.gv before the flag is read, even when
                // the flag turns out to be false.
                GV.gv.dsSqlLog = QueryLogUtils.getDataSetFromQueryDecode();

                TDataSetStruct ds = DBUtils.GetDataSet(" SELECT isSetLogSQL FROM adminsystemeinstellungen;");


                // Only the first row is read. A missing row throws, and the catch turns that into
                // false.
                if (ds.BasePackage.Result == 0)
                    return gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0]["isSetLogSQL"]);
                return false;
            }
            catch
            {
                 return false;
            }
        }

        /// <summary>
        /// Reads one stored value from the main database's master data by a fixed menu ID and
        /// decrypts it with GV.gv.EncodePwd. A failed query shows an error and returns an empty
        /// string.
        /// </summary>
        private static string getCurrentPassWord()
        {
            string sql = "";

            // The table name is prefixed with the main database name, so the query still targets
            // the main database whichever catalog is connected.
            sql ="SELECT M638 FROM " + GV.gv.IMA_MainDBName + ".stammdaten WHERE StammMenuID = 3315; ";

            TDataSetStruct ds = DBUtils.GetDataSet(sql);

            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Datenbankoperation - Fehler:   " + ds.BasePackage.LogMessage);
                DialogResult dlg = gf.pMessage("Datenbankoperation - Fehler: " + Environment.NewLine + Environment.NewLine + ds.BasePackage.LogMessage,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            else
            {
                string pw = ds.dataSet.Tables[0].Rows[0]["M638"].ToString();
                // Only the first row's value is decrypted and returned.
                return Utils.EncodeDecode.DecryptNew(pw, GV.gv.EncodePwd);
            }
        }

        /// <summary>
        /// Returns true when startup must stop. A non-null UpDateStart shows the in-update dialog,
        /// and only OK clears the marker and lets startup go on. A failed query or any exception
        /// also returns true, so startup stops whenever the state cannot be read.
        /// </summary>
        private static bool check_for_inUpdate()
        {
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT UpDateStart FROM adminsystemeinstellungen;");

                if (ds.BasePackage.Result == 0)
                {
                    // A NULL UpDateStart means no update is recorded, so startup continues without
                    // a dialog.
                    if (ds.dataSet.Tables[0].Rows[0]["UpDateStart"] != System.DBNull.Value)
                    {
                        VeltaRia.dlgInUpdate _New = new VeltaRia.dlgInUpdate();
                        _New.UpdateStart = ds.dataSet.Tables[0].Rows[0]["UpDateStart"].ToString();
                        DialogResult dia = _New.ShowDialog();

                        // The dialog's DialogResult property is checked, not the value ShowDialog
                        // returned. Any result other than OK keeps the block in place.
                        if (_New.DialogResult != DialogResult.OK)
                            return true;

                        // Clearing the marker makes later checks in this and other runs pass until
                        // a new update start is recorded.
                        DBUtils.RunOneSQLwException("update adminsystemeinstellungen set UpDateStart = NULL", true);
                        return false;
                    }
                    return false;
                }

                // A non-zero query result is logged and treated as an update in progress.
                FileUtils.WriteInLogIMA("Datenbankoperation - Fehler bei UpdateStart Abfrage:   " + ds.BasePackage.LogMessage);
                return true;
            }
            catch (Exception ExcUpdate)
            {
                FileUtils.WriteInLogIMA("Datenbankoperation - Fehler bei UpdateStart Abfrage:   " + ExcUpdate.Message);
                return true;
            }

        }

        /// <summary>
        /// Returns the highest VersionID in the version table, or -1 on any failure.
        /// </summary>
        private static int get_db_version()

        {
            try
            {
                // Sorting descending with a limit of one row gives the newest version. An empty
                // table makes the row access below throw, and the catch returns -1.
                TDataSetStruct ds = DBUtils.GetDataSet("select VersionId from version order by VersionID desc limit 0, 1");

                if (ds.BasePackage.Result == 0)
                {
                   return Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["VersionID"]); 
                }
                else
                {
                   FileUtils.WriteInLogIMA("Datenbankoperation - Fehler:   " + ds.BasePackage.LogMessage);
                   DialogResult dlg = gf.pMessage("Datenbankoperation - Fehler: " + Environment.NewLine + Environment.NewLine + ds.BasePackage.LogMessage,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Application.Exit is requested before -1 is returned. The exception path
                    // further down only logs the error.
                    Application.Exit();
                    return -1;
                }
            }
            catch (Exception Exc)
            {
                FileUtils.WriteInLogIMA("Datenbankoperation - Fehler:   " + Exc.Message);
                return -1;
            }
        }

       #region Login
        /// <summary>
        /// Shows the login dialog and returns the dialog's canLogin flag, whatever button closed
        /// it.
        /// </summary>
        private static bool Login()
        {

            dlgLogin dlgLog = new dlgLogin();
            DialogResult dlg = dlgLog.ShowDialog();


            // On success the connection is reopened to DataCatalog_Current on the client server
            // name. The result of that connect is not checked.
            if(dlgLog.canLogin) DBUtils.ConnectToDataBase_1(GV.gv.DataCatalog_Current, GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName,
                GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150);

            return dlgLog.canLogin; //damit die Login DLG.als Datum vom nächsten Dialog verschwindet
        }

        #endregion
    }
}
