/*
 * Checks the typed user name and password against the IMA database, then applies per-user day/hour
 * windows and public IP lists before closing with OK. btnOK_Click drives the flow: the name ADMIN
 * branches to loginADMIN. Otherwise a stored procedure returns the user row, which
 * Functions.GetUserData and GetUserRights load into global state in GV.gv. Only then are the day
 * and IP tables queried by GV.gv.UserData.ID. Callers read canLogin and DialogResult after
 * ShowDialog, and must set isFromUserChange beforehand to add a data-catalog rights check. Other
 * handlers swap in an index file or a server name and then restart the whole application.
 */
using System;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using System.Data;
using MySql.Data.MySqlClient;
using static ima.SysEnums;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace ima
{
    public partial class dlgLogin : Repository.dlgBase
    {


        #region variable

        /// <summary>
        /// Becomes true only on a fully successful path, just before DialogResult is set to OK;
        /// every rejection leaves it false.
        /// </summary>
        public bool canLogin = false;
        /// <summary>
        /// When true, the login must also pass a rights check for GV.gv.DataCatalog_Current before
        /// any user data is loaded.
        /// </summary>
        public bool isFromUserChange = false;

        #endregion variable


        #region logowanie do bazy danych IMA

        public dlgLogin()
        {
            InitializeComponent();

            // Calling the handler once with dummy arguments sets the starting state of btnOK,
            // which is disabled because both boxes start empty.
            edt_TextChanged(new object(), new EventArgs());
        }

        private void edt_TextChanged(
            object sender
            , EventArgs e)
        {
            // The net rule is that OK is enabled exactly while the password box is non-empty; the
            // user name is not checked here, so an empty name can still reach btnOK_Click.
            btnOK.Enabled = false;

            if (
                edtPassword.Text != ""
            )
                btnOK.Enabled = edtPassword.Text != "";
        }

        private void btnOK_Click(
              object sender
            , EventArgs e)
        {
            
            #region administrator
            // The comparison ignores case but not spaces, so " admin" takes the normal database
            // path instead.
            if (edtUsername.Text.ToUpper() == "ADMIN")
            {
                loginADMIN();
                return ;
            }
            #endregion administrator



            // The name is upper-cased and trimmed, and the password is trimmed and encrypted with
            // GV.gv.EncodePwd, so the procedure only ever receives the encrypted form of the
            // password.
            MySqlParameter[] parameters = new []
            {
                new MySqlParameter("par_UserName", edtUsername.Text.ToUpper().Trim()),
                new MySqlParameter("par_UserPwd", EncodeDecode.EncryptNew(edtPassword.Text.Trim(), GV.gv.EncodePwd) ),
            };

            TDataSetStruct pDataSet = DBUtils.GetDataSet("CALL "+GV.gv.IMA_MainDBName+".GetUsersData_LogIn(?par_UserName, ?par_UserPwd)", parameters );

            // A non-zero Result means the call itself failed. The user sees the same text as for a
            // wrong password, and the detail goes only to the log.
            if(pDataSet.BasePackage.Result != 0) //jest jakis blad z wykonaniem procedury
            {
                gf.pMessage("Niepoprawna nazwa lub hasło użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                FileUtils.WriteInLogIMA("dlgLogin/doLogin - " + pDataSet.BasePackage.LogMessage);

                return;
            }
            
            // Zero rows means the name/password pair matched nobody; focus returns to the password
            // box so it can be retyped.
            if (pDataSet.dataSet.Tables[0].Rows.Count == 0 ) //nie ma takiego użytkownika
            {
                gf.pMessage("Niepoprawna nazwa lub hasło użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                FileUtils.WriteInLogIMA("dlgLogin/doLogin - brak użytkownika - " + pDataSet.BasePackage.LogMessage);
                
                edtPassword.Focus();
                return;
            }


            // Only the first returned row is used; any further rows are ignored.
            DataRow pRowUserData = pDataSet.dataSet.Tables[0].Rows[0];


            #region katalog danych więc należy sprawdzic czy dany uzytkownik ma prewa zmiany katalogu
            // Both checks below show the same message: either there is no active row for this user
            // and catalog, or the first row has CanView false.
            if (isFromUserChange)
            {
                var tmpDS = DBUtils.GetDataSet(string.Format(@"SELECT * FROM {0}.system_user_rights WHERE Status = '1' AND UserID = ?par_UserID AND AccessID = ?par_AccessID",
                    GV.gv.IMA_MainDBName),
                    new []
                    {
                        new MySqlParameter("par_UserID", pRowUserData["ID"]),
                        new MySqlParameter("par_AccessID", GV.gv.DataCatalog_Current),
                    });

                if (tmpDS.dataSet.Tables[0].Rows.Count == 0)
                {
                    var dr = gf.pMessage("Brak praw do tego katalogu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return;
                }

                if (!gf.GetBoolVal(tmpDS.dataSet.Tables[0].Rows[0]["CanView"]))
                {
                    var dr = gf.pMessage("Brak praw do tego katalogu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            #endregion katalog danych więc należy sprawdzic czy dany uzytkownik ma prewa zmiany katalogu






            // This runs before the day and IP checks, which key their queries on
            // GV.gv.UserData.ID. User data and rights are therefore already loaded even when a
            // later check returns without OK.
            Functions.GetUserData(pRowUserData, false, false);

            Functions.GetUserRights(); //pobierz prawa uzytkownikow

            #region dzienvy dostęp

            // The user's ID is passed in the RoleID parameter.
            var pDSRows = DBUtils.GetDataSet("SELECT * FROM "+GV.gv.IMA_MainDBName+".system_user_dayaccess WHERE Status = 1 AND RoleID = ?par_RoleID",
                new [] { new MySqlParameter("par_RoleID", GV.gv.UserData.ID) });

            // With no active rows there is no day restriction and login continues; with rows, at
            // least one must cover the current server time.
            if (pDSRows.dataSet.Tables[0].Rows.Count > 0)
            {
                if (!ValidateAccessDays(pDSRows.dataSet.Tables[0]))
                {
                    var ddd = gf.pMessage("W tym dniu oraz w tych godzinach nie masz uprawnień do pracy na Alfresco",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            #endregion dzienvy dostęp


            #region adresy ip dostępu

            // This follows the same rule as the day check: an empty list allows any address;
            // otherwise the public address must equal one row's IP.
            var pDSRowsIP = DBUtils.GetDataSet("SELECT * FROM "+GV.gv.IMA_MainDBName+".system_user_ip WHERE Status = 1 AND RoleID = ?par_RoleID",
                new [] { new MySqlParameter("par_RoleID", GV.gv.UserData.ID) });

            if (pDSRowsIP.dataSet.Tables[0].Rows.Count > 0)
            {
                if (!ValidateIPAdresses(pDSRowsIP.dataSet.Tables[0]))
                {
                    var ddd = gf.pMessage("W tym dniu oraz w tych godzinach nie masz uprawnień do pracy na Alfresco",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }
            #endregion adresy ip dostępu

            canLogin = true;

            //biore rozmiary dialogów
            GV.gv.dsWindowSize = GridFunctions.GetDialogsSize();
            // Dialog sizes and grid settings are cached in GV.gv only after access is granted.
            GV.gv.dsGridSettings = GridFunctions.GetGridSettingsFromDB();


            // Assigning DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
            return;
        }

        /// <summary>
        /// Uses the server clock rather than the local one, and stores it in GV.gv.ServerDate as a
        /// side effect. A row counts only if its DayInWeek names today's weekday. AccessFrom and
        /// AccessTo are then joined to today's date, and the current time must fall inside that
        /// window, with both ends inclusive.
        /// </summary>
        private bool ValidateAccessDays(DataTable pTableRows)
        {
            //get server date time
            GV.gv.ServerDate = Functions.ServerDate();

            foreach (DataRow pRow in pTableRows.Rows)
            {
                DateTime startDateTime = GV.gv.ServerDate.date;
                DateTime endDateTime = GV.gv.ServerDate.date;
                DateTime toDateTimeValidate = GV.gv.ServerDate.date;
                // Enum.Parse throws if DayInWeek names no seDayOfWeek member. A value that parses
                // but reaches default rejects the whole check immediately, even if other rows
                // would match.
                switch ((seDayOfWeek) Enum.Parse(typeof(seDayOfWeek), pRow["DayInWeek"].ToString()))
                {
                    case seDayOfWeek.dow_mon:
                        // Inside a switch within foreach, continue skips to the next row, while
                        // break only leaves the switch and goes on to the time test.
                        if (startDateTime.DayOfWeek != DayOfWeek.Monday) continue;
                        break;

                    case seDayOfWeek.dow_tue:
                        if (startDateTime.DayOfWeek != DayOfWeek.Tuesday) continue;
                        break;

                    case seDayOfWeek.dow_wed:
                        if (startDateTime.DayOfWeek != DayOfWeek.Wednesday) continue;
                        break;

                    case seDayOfWeek.dow_thu:
                        if (startDateTime.DayOfWeek != DayOfWeek.Thursday) continue;
                        break;

                    case seDayOfWeek.dow_fri:
                        if (startDateTime.DayOfWeek != DayOfWeek.Friday) continue;
                        break;

                    case seDayOfWeek.dow_sat:
                        if (startDateTime.DayOfWeek != DayOfWeek.Saturday) continue;
                        break;

                    case seDayOfWeek.dow_sun:
                        if (startDateTime.DayOfWeek != DayOfWeek.Sunday) continue;
                        break;


                    default:
                        return false;
                        
                }

                // gf.DateToInt takes the date from the server timestamp, and the row's integer
                // time is combined with it to form each edge of the window.
                startDateTime = gf.DateTimeIntToDateTime(gf.DateToInt(toDateTimeValidate),
                    Convert.ToInt32(pRow["AccessFrom"]));

                endDateTime = gf.DateTimeIntToDateTime(gf.DateToInt(toDateTimeValidate),
                    Convert.ToInt32(pRow["AccessTo"]));


                // The first matching window returns true; false is returned only after every row
                // has been tried.
                if (startDateTime <= toDateTimeValidate && endDateTime >= toDateTimeValidate)
                    return true;


            }
            return false;
        }

        /// <summary>
        /// A WebException while fetching the address is logged and counted as a failed check, so
        /// network trouble blocks login whenever an IP list exists. Other exception types propagate
        /// to the caller.
        /// </summary>
        private bool ValidateIPAdresses(DataTable pTableRows)
        {
            string publicIp;
            try
            {
                publicIp = getPublicIP();
            }
            catch (WebException ex)
            {
                FileUtils.WriteInLogIMA("dlgLogin/ValidateIPAdresses - " + ex.Message);
                return false;
            }
            
            // This is an exact string comparison with no trimming, so stray spaces in either value
            // prevent a match.
            foreach (DataRow pRow in pTableRows.Rows)
            {
                if (pRow["IP"].ToString() == publicIp)
                {
                    return true;
                }
            }
            return false;
        }

        public string getPublicIP()
        {
            string publicIp;

            WebRequest request = WebRequest.Create("http://checkip.dyndns.org/");
            WebResponse response = request.GetResponse();
            StreamReader stream = new StreamReader(response.GetResponseStream());
            publicIp = stream.ReadToEnd();

            stream.Close();
            response.Close();

            //<html><body>Current IP Address: ...</body></html>
            int first = publicIp.IndexOf("Address: ") + 9;
            int last = publicIp.LastIndexOf("</body>");
            publicIp = publicIp.Substring(first, last - first);

            return publicIp;
        }

        /// <summary>
        /// Compares the password with GV.gv.admpass as typed, without trimming and
        /// case-sensitively. It then loads the user row from a parameterless procedure. The
        /// catalog, day and IP checks are never applied on this path, even when isFromUserChange is
        /// set.
        /// </summary>
        private void loginADMIN()
        {

            if (edtPassword.Text != GV.gv.admpass)
            {
                gf.pMessage("Niepoprawna nazwa lub hasło użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                
                edtPassword.Focus();
            }
            else
            {

                TDataSetStruct pDataSet = DBUtils.GetDataSet("CALL "+GV.gv.IMA_MainDBName+".GetUsersData_LogInADMIN()");

                if(pDataSet.BasePackage.Result != 0) //jest jakis blad z wykonaniem procedury
                {
                    gf.pMessage("Niepoprawna nazwa lub hasło użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                    FileUtils.WriteInLogIMA("dlgLogin/loginADMIN - " + pDataSet.BasePackage.LogMessage);
                    return;
                }

                if (pDataSet.dataSet.Tables[0].Rows.Count == 0) //nie ma takiego użytkownika
                {
                    gf.pMessage("Niepoprawna nazwa lub hasło użytkownika", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                    edtPassword.Focus();
                    return;
                }



                DataRow pRowUserData = pDataSet.dataSet.Tables[0].Rows[0];

                Functions.GetUserData(pRowUserData, true, false);

                GV.gv.dsWindowSize = GridFunctions.GetDialogsSize();
                GV.gv.dsGridSettings = GridFunctions.GetGridSettingsFromDB();


                canLogin = true;
                DialogResult = DialogResult.OK;

            }







        }

        #endregion logowanie do bazy danych IMA

        /// <summary>
        /// Activating the form and focusing the name box lets typing start at once.
        /// </summary>
        private void dlgLogin_Load(object sender, EventArgs e)
        {
            this.Activate();
            edtUsername.Focus();
        }

        /// <summary>
        /// The edit is prefilled with GV.gv.IMA_ClientMainDBServerName, and OK restarts the whole
        /// application. The finally block disposes the dialog even if ShowDialog throws.
        /// </summary>
        private void btnLocalAddressESBService_Click(object sender, EventArgs e)
        {
            dlgServerName pDLG = new dlgServerName();
            try
            {
                pDLG.edt.Text = GV.gv.IMA_ClientMainDBServerName;
                var dr = pDLG.ShowDialog();

                if (pDLG.DialogResult == DialogResult.OK)
                {
                    Application.Restart();
                }

            }
            finally
            {
                pDLG.Dispose();
            }

        }

        private void btnIndex_Click(object sender, EventArgs e)
        {
            
            // The chosen file is copied into GV.gv.AppDataFolder under its own name. Any existing
            // copy is deleted first because File.Copy without overwrite throws when the target
            // exists. The application restarts afterwards.
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(GV.gv.AppDataFolder + Path.GetFileName(OFD.FileName)))
                    File.Delete(GV.gv.AppDataFolder + Path.GetFileName(OFD.FileName));

                File.Copy(OFD.FileName, GV.gv.AppDataFolder + Path.GetFileName(OFD.FileName));

                Application.Restart();
            }
        }

        /// <summary>
        /// The timer is enabled at creation with a 500 ms interval, so this runs once: it switches
        /// itself off and raises the dialog above other windows.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.BringToFront();
        }
    }
}
