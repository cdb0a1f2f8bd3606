/*
 * Reads, writes and evaluates the application's encrypted licence file, turning it into a
 * TImaLicense_1 record and filling shared settings in GV.gv. Two writers build a '~'-separated
 * record, encrypt it with GV.gv.EncodePwd and overwrite ImaLicense.dat under GV.gv.AppDataFolder.
 * One record may hold several '|'-joined licence entries. EvaluateLicense_1 decrypts the file,
 * picks an entry (asking the user when several exist), connects to the MySQL database the entry
 * names and reads the LicServer table. EvaluateLicense_API instead sends the entry's key to a
 * licence web service and decodes the reply. When the named database is missing,
 * ActivateLicenseForm rewrites the file into the API layout and the application restarts; the
 * evaluators write GV.gv as they go, so a failure can leave some globals already set.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using Utils;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using ima.GeneralForms;

using System.Windows.Forms;
using System.Net;

namespace ima
{
    public static class LicenseUtil
    {
        /// <summary>
        /// Result of licence evaluation; the evaluators fill it from the chosen licence entry and
        /// from the LicServer row or the web reply, and copy several of the same values into GV.gv.
        /// </summary>
        public struct TImaLicense_1
        {
            public string CompanyName;
            public string MainDbName;
            public string ServerAddress;
            public string Port;
            public string MySqlUserName;
            public string MySqlPassword;
            public int ExpDate;
            public int LicenseType;
            public int MaxCompaniesNr;
            public string ProductName;
            /// <summary>
            /// Set true at the start of evaluation and left true on most error returns, so
            /// ErrorCode, not this flag, is what separates success from failure.
            /// </summary>
            public bool IsValid;
            /// <summary>
            /// Stays 0, the struct default, when evaluation succeeds; failures set a negative code
            /// such as -3, -4, -999 or -1000.
            /// </summary>
            public int ErrorCode;
            public int MaxUsers;
            public bool IsActive;
            public string ActiveModules;
            public bool IsAccountingOffice;
            public string AccountingOfficeName;
            public string AccountingOfficeTaxID;
            public bool IsSchool;
        }

        /// <summary>
        /// Builds a block of '[TAG]value' lines from current GV.gv settings and the given product
        /// name, encrypts the whole block with GV.gv.EncodePwd and replaces the per-client file
        /// Ima-{CurrentClientGuid}.dat in the user data folder. Any exception, including a failed
        /// server date lookup, is only logged, so the caller gets no signal that the file was not
        /// written.
        /// </summary>
        private static void UpdateLocalLicenseFileFromLicenseFileServer(string productName)
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(Functions.GetUserDataPath(true) + String.Format("Ima-{0}.dat", GV.gv.CurrentClientGuid));
                String content = "";
                // The first line is stamped with the date_int of the server date query, not the
                // local clock.
                content += "Last Updated: " + Functions.ServerDateMsSql().date_int + "\r\n";
                content += "[IMA_SERVER_INFO]" + GV.gv.IMA_ClientMainDBServerName + "\r\n";
                content += "[IMA_MAIN_DB_NAME]" + GV.gv.IMA_MainDBName + "\r\n";
                content += "[IMA_MANUAL_VERSION]" + GV.gv.ManualVersion + "\r\n";
                content += "[DOWNLOADER_DOWNLOAD_PATH]" + GV.gv.DownloaderDownloadPath + "\r\n";
                content += "[VERSION_DOWNLOAD_PATH]" + GV.gv.VersionDownloadPath + "\r\n";
                content += "[PRODUCT_NAME]" + productName + "\r\n";
                content = EncodeDecode.EncryptNew(content, GV.gv.EncodePwd);

                // Any old file is removed before CreateText, so the new content fully replaces it.
                if (fi.Exists)
                {
                    fi.Delete();
                }
                System.IO.StreamWriter sw = fi.CreateText();
                sw.WriteLine(content);
                sw.Close();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("IMA3: Eroare la scrierea in log" + ex.Message);
            }
        }

        public static void DeleteLicenseKey(string mainDBName)
        {
        }

        /// <summary>
        /// Appends a 'name~apikey' entry to the existing '|'-joined entry list and writes the
        /// result, encrypted, as the only line of ImaLicense.dat. Example: existing 'N0~K0', name
        /// 'N1', key 'K1' gives 'N0~K0|N1~K1'; with an empty key the existing list is written
        /// unchanged; with an empty existing list the new entry is written alone, even if its key
        /// is empty. Returns false on any exception instead of throwing.
        /// </summary>
        public static bool GenerateLicenseFile_API(string cust_name, string cust_apikey, string existing_license_keys)
        {
            try
            {
                string license_key = cust_name + "~" + cust_apikey;
                if (existing_license_keys != "")
                {
                    if (cust_apikey != "")
                        license_key = existing_license_keys + "|" + license_key;
                    else
                        license_key = existing_license_keys;
                }

                string creationKey = "";
                // Record layout: tick count, local time, the literal 'API', the entry list and a
                // trailing '2', all '~'-joined, so the entry list's own '~' separators become
                // extra fields once the record is split.
                creationKey = EncodeDecode.EncryptNew(Environment.TickCount + "~" + DateTime.Now.ToString() + "~API~" + license_key + "~2",
                    GV.gv.EncodePwd);
                FileInfo lic_fi = new System.IO.FileInfo(GV.gv.AppDataFolder + "ImaLicense.dat");
                // CreateText truncates any existing file, so the previous record is replaced
                // rather than appended to.
                System.IO.StreamWriter sw = lic_fi.CreateText();
                sw.WriteLine(creationKey);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Works like GenerateLicenseFile_API, but each entry holds six fields (name, server, port,
        /// main database, user, password). An entry is added to a non-empty list only when the
        /// database name is non-empty. The record ends in '1' and has no 'API' segment.
        /// </summary>
        public static bool GenerateLicenseFile_1(string cust_name, string cust_serveraddress, string cust_port,
                                             string cust_maindbname, string cust_mysql_user_name, string cust_mysql_password, string existing_license_keys)
        {
            try
            {
                string license_key = cust_name + "~" + cust_serveraddress + "~" + cust_port + "~" + cust_maindbname +
                             "~" + cust_mysql_user_name + "~" + cust_mysql_password;

                if (existing_license_keys != "")
                {
                    if (cust_maindbname != "")
                        license_key = existing_license_keys + "|" + license_key;
                    else
                        license_key = existing_license_keys;
                }

                string creationKey = "";
                creationKey = EncodeDecode.EncryptNew(Environment.TickCount + "~" + DateTime.Now.ToString() + "~" +
                                                      license_key + "~1",
                                                      GV.gv.EncodePwd);
                FileInfo lic_fi = new System.IO.FileInfo(GV.gv.AppDataFolder + "ImaLicense.dat");
                System.IO.StreamWriter sw = lic_fi.CreateText();
                sw.WriteLine(creationKey);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Decrypts the first line of licenseFile, takes its second '~' field as the licence entry,
        /// connects to the MySQL database the entry names and fills the result from the first
        /// LicServer row. Entry fields by position: 0 company, 1 server, 2 port, 3 main database, 4
        /// user, 5 password. Server, database and port are stored in GV.gv before connecting.
        /// </summary>
        public static TImaLicense_1 EvaluateLicense_1(string licenseFile)
        {
            /*Wrong ErrorCodes
            * -3 : Invalid license file
            * -4 : Database connection error
            * -999 : License File not Found
            * -1000: Database doesn't exists
            */

            TImaLicense_1 resTemp = new TImaLicense_1();
            // IsValid starts true and is cleared only by the outer catch.
            resTemp.IsValid = true;

            //Verificam daca fisierul de licenta exista
            FileInfo lic_fi = new System.IO.FileInfo(licenseFile);


            //Daca fisierul de licenta nu exista returnam -999: License file not found
            if (!lic_fi.Exists)
            {
                //Generam un fisier de licenta nou
                GenerateLicenseFile_1("[Populeaza]", "[Populeaza]", "[Populeaza]", "[Populeaza]",
                                    "[Populeaza]", "[Populeaza]", "");
                // A placeholder record is first written to ImaLicense.dat in GV.gv.AppDataFolder,
                // so the restarted instance finds a file. Application.Restart returns to this
                // code, so -999 still reaches the caller.
                Application.Restart();
                resTemp.ErrorCode = -999;
                return resTemp;
            }

            //Daca fisierul de licenta exita, citim fisierul de licenta
            try
            {
                StreamReader sr = System.IO.File.OpenText(licenseFile);

                // Only the first line is read, because the writers put the whole encrypted record
                // on one line.
                string temp = sr.ReadLine();

                //Decryption block
                sr.Close();
                temp = EncodeDecode.DecryptNew(temp, GV.gv.EncodePwd);

                //Stringul conine mai multe parti separate prin "~"
                string[] strFields = temp.Split(new[] { "~" }, StringSplitOptions.None);



                //0 - cheia de la aplicatie
                //1 - lista de licente
                //2 - product name


                //Decryption algorithm
                string strCrypted = "";
                try
                {
                    // A decrypted record with a single field throws here and ends in the inner
                    // catch with -3.
                    strCrypted = strFields[1];

                    // With more than one entry, the user picks one in the key dialog; cancelling
                    // returns -999, the same code as a missing file.
                    if (strCrypted.Contains("|"))
                    {
                        dlgLicenseKeys_New frmL = new dlgLicenseKeys_New();
                        frmL.IsForSelect = true;
                        DialogResult dr = frmL.ShowDialog();
                        if (frmL.DialogResult != DialogResult.OK)
                        {
                            resTemp.ErrorCode = -999;
                            return resTemp;
                        }
                        // The chosen row's 'Licenta' cell replaces the joined list with a single
                        // entry.
                        strCrypted = frmL.grd.MyCurrentRow.Cells["Licenta"].Value.ToString();
                    }

                    resTemp.ProductName = strFields[2];
                    // An entry with fewer than six '~' fields throws IndexOutOfRangeException
                    // below and yields -3.
                    string[] licFields = strCrypted.Split(new[] { "~" }, StringSplitOptions.None);


                    GV.gv.IMA_ClientMainDBServerName = licFields[1];
                    resTemp.ServerAddress = licFields[1];
                    GV.gv.IMA_MainDBName = licFields[3];
                    resTemp.Port = licFields[2];

                    GV.gv.db_portno = resTemp.Port;

                    resTemp.MySqlUserName = licFields[4];
                    resTemp.MySqlPassword = licFields[5];

                    Utils.Definitions.TBaseStruct resPack = DBUtils.ConnectToDataBase_1(GV.gv.IMA_MainDBName, GV.gv.IMA_ClientMainDBServerName, resTemp.MySqlUserName, resTemp.MySqlPassword, resTemp.Port, 150);

                    // A non-zero Result is treated as a failed connection.
                    if (resPack.Result != 0)
                    {
                        // A MySQL 'Unknown database' reply means the server answered but the named
                        // database does not exist. The file is then rewritten by
                        // ActivateLicenseForm and the application restarted, returning -1000; an
                        // exception from the rewrite ends in the inner catch with -3 instead.
                        if (resPack.LogMessage.Contains("Unknown database"))
                        {
                            ActivateLicenseForm();
                            Application.Restart();
                            resTemp.ErrorCode = -1000;
                            return resTemp;
                        }
                        FileUtils.WriteInLogIMA("[ERR]EvaluateLicense" + resPack.LogMessage);
                        DialogResult dr = Utils.gf.pMessage("Nu se poate realiza conexiunea la baza de date. Va rugam sa contactati administratorul aplicatiei.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        resTemp.ErrorCode = -4;
                        return resTemp;
                    }
                    else
                    {
                        //acceseaza tabela LicServer din baza de date
                        Utils.Definitions.TDataSetStruct rez = DBUtils.GetDataSet(string.Format("SELECT * FROM LicServer;"));
                        // A failed query is reported exactly like a failed connection, with -4.
                        if (rez.BasePackage.Result != 0)
                        {
                            FileUtils.WriteInLogIMA("[ERR]EvaluateLicense" + rez.BasePackage.LogMessage);
                            DialogResult dr = Utils.gf.pMessage("Nu se poate realiza conexiunea la baza de date. Va rugam sa contactati administratorul aplicatiei.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            resTemp.ErrorCode = -4;
                            return resTemp;
                        }
                        else
                        {
                            // Only the first LicServer row is used, so an empty table throws and
                            // gives -3. The download paths are stored encrypted and are decrypted
                            // with the same key as the licence file.
                            GV.gv.ManualVersion = FinFunc.GetObjValInt(rez.dataSet.Tables[0].Rows[0]["ManualVersion"], -1);
                            GV.gv.DownloaderDownloadPath = EncodeDecode.DecryptNew(rez.dataSet.Tables[0].Rows[0]["Server_CurrentVersion"].ToString(), GV.gv.EncodePwd);
                            GV.gv.VersionDownloadPath = EncodeDecode.DecryptNew(rez.dataSet.Tables[0].Rows[0]["Server_LastVersion"].ToString(), GV.gv.EncodePwd);
                            GV.gv.ExchangeRateServer = rez.dataSet.Tables[0].Rows[0]["ExchangeRateServer"].ToString();
                        }

                        resTemp.LicenseType = FinFunc.GetObjValInt(rez.dataSet.Tables[0].Rows[0]["LicenseType"], 1);
                        resTemp.ExpDate = FinFunc.GetObjValInt(rez.dataSet.Tables[0].Rows[0]["ExpireDate"], -1);
                        resTemp.MaxUsers = FinFunc.GetObjValInt(rez.dataSet.Tables[0].Rows[0]["MaxUsers"], 999);
                        resTemp.IsActive = Utils.gf.GetBoolVal(rez.dataSet.Tables[0].Rows[0]["IsActive"]);
                        resTemp.IsSchool = Utils.gf.GetBoolVal(rez.dataSet.Tables[0].Rows[0]["IsSchool"]);
                        resTemp.MainDbName = licFields[3];
                        resTemp.CompanyName = licFields[0];


                        resTemp.IsValid = true;
                        // The module list is decrypted and split on ';' into GV.gv.ActiveModules.
                        // If either step throws, ActiveModules becomes empty and
                        // GV.gv.ActiveModules keeps its earlier value.
                        try
                        {
                            resTemp.ActiveModules = EncodeDecode.DecryptNew(rez.dataSet.Tables[0].Rows[0]["ActiveModules"].ToString(), GV.gv.EncodePwd);
                            GV.gv.ActiveModules = resTemp.ActiveModules.Split(';');
                        }
                        catch
                        {
                            resTemp.ActiveModules = "";
                        }

                        resTemp.IsAccountingOffice = Utils.gf.GetBoolVal(rez.dataSet.Tables[0].Rows[0]["IsAccountingOffice"]);
                        resTemp.AccountingOfficeName = EncodeDecode.DecryptNew(rez.dataSet.Tables[0].Rows[0]["AccountingOfficeName"].ToString(), GV.gv.EncodePwd);
                        resTemp.AccountingOfficeTaxID = EncodeDecode.DecryptNew(rez.dataSet.Tables[0].Rows[0]["AccountingOfficeTaxID"].ToString(), GV.gv.EncodePwd);
                    }
                }
                catch
                {
                    resTemp.ErrorCode = -3;
                    return resTemp;
                }
            }
            catch
            {
                // Covers failures to read or decrypt the file itself; this is the only place
                // IsValid is cleared.
                resTemp.IsValid = false;
                resTemp.ErrorCode = -3;
            }

            return resTemp;
        }

        /// <summary>
        /// Rewrites ImaLicense.dat into the API layout. The second '~' field of the decrypted
        /// record is taken as the entry list, and each '|'-separated entry becomes 'field0~hash',
        /// where hash is MD5Hash of field 3 encrypted with GV.gv.EncodePwd. Example:
        /// 'A~s~p~db1~u~w|B~s~p~db2~u~w' becomes 'A~h1|B~h2'. The new record gets the 'API' segment
        /// and the trailing '2'.
        /// </summary>
        internal static void ActivateLicenseForm()
        {
            StreamReader sr = System.IO.File.OpenText(GV.gv.AppDataFolder + "ImaLicense.dat");
            string temp = sr.ReadLine();

            //Decryption block
            sr.Close();
            temp = EncodeDecode.DecryptNew(temp, GV.gv.EncodePwd);

            string[] strFields = temp.Split(new[] { "~" }, StringSplitOptions.None);

            string strCrypted = "";
            try
            {
                // A record without a second field leaves the file untouched.
                strCrypted = strFields[1];
            }
            catch
            {
                return;
            }
            // An empty entry list also leaves the file untouched.
            if (strCrypted != "")
            {
                String[] licenses = strCrypted.Split('|');
                string value2 = "";
                foreach (string l in licenses)
                {
                    // An entry with fewer than four '~' fields throws here; this loop is outside
                    // any try, so the exception reaches the caller.
                    string[] val = l.Split('~');
                    if (value2 == "")
                        value2 = val[0] + "~" + MD5Hash(EncodeDecode.EncryptNew(val[3], GV.gv.EncodePwd));
                    else
                        value2 = value2 + "|" + val[0] + "~" + MD5Hash(EncodeDecode.EncryptNew(val[3], GV.gv.EncodePwd));
                }
                // Write failures are swallowed, so the caller cannot tell whether the file
                // changed.
                try
                {
                    string creationKey_new = "";
                    creationKey_new = EncodeDecode.EncryptNew(Environment.TickCount + "~" + DateTime.Now.ToString() + "~API~" +
                                                          value2 + "~2", GV.gv.EncodePwd);
                    FileInfo lic_fi = new System.IO.FileInfo(GV.gv.AppDataFolder + "ImaLicense.dat");
                    System.IO.StreamWriter sw = lic_fi.CreateText();
                    sw.WriteLine(creationKey_new);
                    sw.Close();
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// The API licence (REGINFO, its keys checked by the licence server). Stand-in: the decoder and the
        /// licence server are not here, so nothing is read or decoded and the licence is refused as not active.
        /// </summary>
        public static TImaLicense_1 GetLicenseInfoDecode(string licenseFile)
        {
            TImaLicense_1 resTemp = new TImaLicense_1();
            // ErrorCode -3 matches the invalid-licence-file code of the evaluators, and unlike
            // their early returns IsValid is false here.
            resTemp.IsValid = false;
            resTemp.IsActive = false;
            resTemp.ErrorCode = -3;
            return resTemp;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input with MD5 and returns the 16-byte digest as 32 lowercase
        /// hex characters. 'x2' pads each byte to two digits, so byte 10 becomes '0a'. A null input
        /// throws from GetBytes.
        /// </summary>
        public static string MD5Hash(string input)
        {
            StringBuilder hash = new StringBuilder();
            MD5CryptoServiceProvider md5provider = new MD5CryptoServiceProvider();
            byte[] bytes = md5provider.ComputeHash(new UTF8Encoding().GetBytes(input));

            for (int i = 0; i < bytes.Length; i++)
            {
                hash.Append(bytes[i].ToString("x2"));
            }

            return hash.ToString();
        }

        /// <summary>
        /// API counterpart of EvaluateLicense_1. The selected entry is 'name~apikey', the key is
        /// sent in an 'apikey' header to a licence web service, and the result is filled from the
        /// service reply instead of a database. It has no -4 or -1000 path, and errors are shown
        /// with their exception message.
        /// </summary>
        internal static TImaLicense_1 EvaluateLicense_API(string licenseFile)
        {
            TImaLicense_1 resTemp = new TImaLicense_1();
            resTemp.IsValid = true;

            //Verificam daca fisierul de licenta exista
            FileInfo lic_fi = new System.IO.FileInfo(licenseFile);


            //Daca fisierul de licenta nu exista returnam -999: License file not found
            if (!lic_fi.Exists)
            {
                //Generam un fisier de licenta nou
                GenerateLicenseFile_API("[Populeaza]", "[Populeaza]", "");
                // Writes a placeholder record, restarts and returns -999, as in EvaluateLicense_1.
                Application.Restart();
                resTemp.ErrorCode = -999;
                return resTemp;
            }

            //Daca fisierul de licenta exita, citim fisierul de licenta
            try
            {
                StreamReader sr = System.IO.File.OpenText(licenseFile);

                string temp = sr.ReadLine();

                //Decryption block
                sr.Close();
                temp = EncodeDecode.DecryptNew(temp, GV.gv.EncodePwd);

                //Stringul conine mai multe parti separate prin "~"
                string[] strFields = temp.Split(new[] { "~" }, StringSplitOptions.None);



                //0 - cheia de la aplicatie
                //1 - lista de licente
                //2 - product name


                //Decryption algorithm
                string strCrypted = "";
                try
                {
                    strCrypted = strFields[1];

                    if (strCrypted.Contains("|"))
                    {
                        dlgLicenseKeys_API frmL = new dlgLicenseKeys_API();
                        frmL.IsForSelect = true;
                        DialogResult dr = frmL.ShowDialog();
                        if (frmL.DialogResult != DialogResult.OK)
                        {
                            resTemp.ErrorCode = -999;
                            return resTemp;
                        }
                        strCrypted = frmL.grd.MyCurrentRow.Cells["Licenta"].Value.ToString();
                    }

                    //strCrypted is the apikey
                    GV.gv.api_key = strCrypted.Split(new[] { "~" }, StringSplitOptions.None)[1];

                    //Link-ul pentru a accesa serviciul
                    WebClient client = new WebClient();
                    // SecurityProtocol is process-wide, so this TLS 1.0–1.2 choice also applies to
                    // every later request made by the application.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                    client.Headers.Add("apikey", strCrypted.Split(new[] { "~" }, StringSplitOptions.None)[1]);
                    client.Encoding = System.Text.Encoding.UTF8;

                    // On any exception from the primary address, the backup is tried once; if it
                    // also fails, the inner catch shows the error and returns -3.
                    try
                    {
                        strCrypted = client.DownloadString("https://licenses.example/licapi/private/api/LicenseDetails.php");
                    }
                    catch
                    {
                        strCrypted = client.DownloadString("https://licenses-backup.example/licapi/private/api/LicenseDetails.php");
                    }

                    // The reply is Base64 of UTF-8 text. Line breaks are removed before decoding,
                    // then the text is decrypted with GV.gv.EncodePwd and split on '~'.
                    byte[] data = Convert.FromBase64String(strCrypted.Replace(Environment.NewLine, ""));
                    strCrypted = System.Text.Encoding.UTF8.GetString(data);

                    resTemp.ProductName = strFields[2];

                    string licInfo = EncodeDecode.DecryptNew(strCrypted, GV.gv.EncodePwd);
                    string[] licFields = licInfo.Split('~');

                    // Reply fields by position: 0 downloader path, 1 version path, 2 exchange-rate
                    // server, 3 company, 4 expiry, 6 server, 7 port, 8 main database, 9 modules,
                    // 10 licence type, 11 max users, 12 active, 13 accounting office, 14 tax ID,
                    // 15 office name, 16 user, 17 password, 18 school. A shorter reply throws and
                    // gives -3, but globals assigned before the failing index stay set.
                    GV.gv.IMA_ClientMainDBServerName = licFields[6];
                    resTemp.ServerAddress = licFields[6];
                    GV.gv.IMA_MainDBName = licFields[8];
                    resTemp.Port = licFields[7];

                    GV.gv.db_portno = resTemp.Port;

                    resTemp.MySqlUserName = licFields[16];
                    resTemp.MySqlPassword = licFields[17];

                    // ManualVersion is always 0 on this path, because no reply field is read for
                    // it.
                    GV.gv.ManualVersion = 0;
                    GV.gv.DownloaderDownloadPath = licFields[0];
                    GV.gv.VersionDownloadPath = licFields[1];
                    GV.gv.ExchangeRateServer = licFields[2];

                    resTemp.LicenseType = FinFunc.GetObjValInt(licFields[10], 1);
                    resTemp.ExpDate = FinFunc.GetObjValInt(licFields[4], -1);
                    resTemp.MaxUsers = FinFunc.GetObjValInt(licFields[11], 999);
                    // Flags compare to the exact string 'True', so any other text, including
                    // 'true', gives false.
                    resTemp.IsActive = licFields[12].ToString() == "True";
                    resTemp.IsSchool = licFields[18].ToString() == "True";
                    resTemp.MainDbName = licFields[8];
                    resTemp.CompanyName = licFields[3];

                    resTemp.IsValid = true;
                    try
                    {
                        // Field 9 is split on ';' directly into GV.gv.ActiveModules, with no
                        // decryption step as in the database path.
                        GV.gv.ActiveModules = licFields[9].Split(';');
                    }
                    catch
                    {
                        resTemp.ActiveModules = "";
                    }

                    resTemp.IsAccountingOffice = licFields[13].ToString() == "True";
                    resTemp.AccountingOfficeName = licFields[15];
                    resTemp.AccountingOfficeTaxID = licFields[14];

                }
                catch (Exception ex)
                {
                    DialogResult dr = Utils.gf.pMessage(ex.Message);
                    resTemp.ErrorCode = -3;
                    return resTemp;
                }
            }
            catch (Exception ex)
            {
                // Covers failures to read or decrypt the file itself; this is the only place
                // IsValid is cleared.
                Utils.gf.pMessage(ex.Message);
                resTemp.IsValid = false;
                resTemp.ErrorCode = -3;
            }

            return resTemp;
        }
    }
}
