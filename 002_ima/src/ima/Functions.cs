/*
 * Gathers static helpers for the ima desktop application: it stores the server name in the
 * registry, opens and closes a separate MySQL connection for exchange rates, checks the license,
 * reads the current company record and the server clock, evaluates user functions called from
 * reports, and loads and applies page rights. Most methods catch their own exceptions, log them
 * through FileUtils.WriteInLogIMA, and return a fallback value (a -1 code, a default struct,
 * false, 0 or an empty string) instead of throwing. They share state through GV.gv fields and the
 * two static exchange-rate fields. GetUserRights must fill GV.gv.dtUserRights before
 * IsSubButtonActiveFromRights or SetPageRight can grant anything.
 */
namespace ima
{
    #region Usings

    using System;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Windows.Forms;

    using MySql.Data.MySqlClient;

    using Utils;

    #endregion

    /// <summary>
    /// Summary description for Functions.
    /// </summary>
    public partial class Functions
    {
        #region Fields

        /// <summary>An id or date that is not set, and the zero amount, as the split dialogs name them.</summary>
        public const int cintEmpty = -1;
        /// <summary>
        /// Both constants are public, so other code may compare against them; changing either value
        /// changes what those callers treat as unset or zero.
        /// </summary>
        public const decimal cdecZero = 0m;

        /// <summary>
        /// The exchange rate db connection.
        /// </summary>
        public static System.Data.Common.DbConnection dbExchangeRateConnection;

        /// <summary>
        /// The db dataadapter
        /// </summary>
        public static System.Data.Common.DbDataAdapter dbExchangeRateDataAdapter;

        #endregion


        #region "Functions-Subfunctions"

        /// <summary>
        /// The tool tip 1.
        /// </summary>
        private static ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// The set server name.
        /// </summary>
        /// <param name="ServerName">
        /// The server name.
        /// </param>
        public static void SetServerName(string ServerName)
        {
            // Writes ServerName as the "Server" value under the key formed from the registry root
            // plus GV.gv.RegistryKey. The outer try only logs exceptions that escape the inner
            // block, for example one raised in its finally.
            try
            {
                // The registry root under which the database setup is kept.
                string subelementkeyname = GV.gv.RegistryRoot;

                // Declared outside the inner try so the finally block can reach it and close the
                // handle from CreateSubKey.
                Microsoft.Win32.RegistryKey reg_key = null;
                string errmsg = string.Empty;

                // CreateSubKey runs under HKEY_CURRENT_USER before SetValue, so the sub-key exists
                // when the value is written to the full key path.
                try
                {
                    // First create the key
                    reg_key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GV.gv.RegistryKey);

                    // Add/update database setup in Registry
                    Microsoft.Win32.Registry.SetValue(subelementkeyname + GV.gv.RegistryKey, "Server", ServerName);

                    // errmsg is never changed from string.Empty in this method, so a successful
                    // write takes this return.
                    if (errmsg == string.Empty)
                    {
                        return;
                    }
                }
                catch
                {
                    // A registry failure inside the inner block returns quietly without logging,
                    // so the caller gets no sign that the server name was not stored.
                    return;
                }
                finally
                {
                    // Runs on both the success return and the exception return, releasing the key
                    // handle opened by CreateSubKey.
                    reg_key.Close();
                }
            }
            catch (Exception ex)
            {
                // Only exceptions from outside the inner block reach here, since the inner catch
                // already swallows the registry errors.
                FileUtils.WriteInLogIMA("Functions - SetServerName: " + ex.Message);
            }
        }
        #region exchangerate

        /// <summary>
        /// The exchange rate connect to data base.
        /// </summary>
        /// <returns>
        /// The <see cref="Utils.Definitions.TBaseStruct"/>.
        /// </returns>
        public static Utils.Definitions.TBaseStruct ConnectToExchangeRateDataBase()
        {
            // Any earlier exchange-rate connection is closed and disposed first, so calling this
            // method repeatedly reconnects without leaving the old connection open.
            if (dbExchangeRateConnection != null)
            {
                if (dbExchangeRateConnection.State == ConnectionState.Open)
                {
                    dbExchangeRateConnection.Close();
                }

                // Disposing and nulling the old connection means that if the new connection cannot
                // be created, no stale connection object remains.
                dbExchangeRateConnection.Dispose();
                dbExchangeRateConnection = null;
            }


            // The returned struct carries Result 0 on success and -1 on failure; LogMessage and
            // UserMessage hold the exception text on failure and are empty on success.
            Utils.Definitions.TBaseStruct basepackage = new Utils.Definitions.TBaseStruct();
            try
            {
                // The field is assigned before Open, so if Open throws, dbExchangeRateConnection
                // still refers to the new, unopened connection.
                dbExchangeRateConnection = new MySqlConnection();
                // The connection string names only the server, user and password and no database,
                // so queries on this connection must qualify their table names.
                dbExchangeRateConnection.ConnectionString = "server=" + GV.gv.ExchangeRateServer
                                                            + ";uid=" + GV.gv.db_uname + ";pwd=" + GV.gv.db_passw();
                // Open can throw MySqlException or another exception; the three catch blocks below
                // turn each into Result -1 instead of letting it escape.
                dbExchangeRateConnection.Open();


                // A new adapter is created on each successful connect and replaces any earlier
                // one; it is not bound to the connection here.
                dbExchangeRateDataAdapter = new MySqlDataAdapter();


                // Result 0 is the success code that callers test for.
                basepackage.Result = 0;
                basepackage.LogMessage = string.Empty;
                basepackage.UserMessage = string.Empty;
                return basepackage;
            }
            catch (MySqlException ex)
            {
                // MySqlException derives from DbException, so it must come before the DbException
                // catch; all three catches fill the struct the same way.
                basepackage.LogMessage = "ConnectToDatabase:" + ex.Message;
                basepackage.Result = -1;
                basepackage.UserMessage = ex.Message;

                FileUtils.WriteInLogIMA("Functions - ConnectToExchangeRateDataBase: " + ex.Message);
                return basepackage;
            }
            catch (DbException e)
            {
                // Catches other provider exceptions derived from DbException that are not
                // MySqlException.
                basepackage.LogMessage = "ConnectToDatabase:" + e.Message;
                basepackage.Result = -1;
                basepackage.UserMessage = e.Message;

                FileUtils.WriteInLogIMA("Functions - ConnectToExchangeRateDataBase: " + e.Message);
                return basepackage;
            }
            catch (System.Exception e)
            {
                // Last resort for anything else, such as an invalid connection string, which gets
                // the same -1 result and log entry.
                basepackage.LogMessage = "ConnectToDatabase:" + e.Message;
                basepackage.Result = -1;
                basepackage.UserMessage = e.Message;

                FileUtils.WriteInLogIMA("Functions - ConnectToExchangeRateDataBase: " + e.Message);
                return basepackage;
            }
        }

        /// <summary>
        /// The exchange rate disconnect from data base.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool DisconnectFromExchangeRateDataBase()
        {
            try
            {
                // If ConnectToExchangeRateDataBase was never called or the connection was already
                // released, the field is null, reading State throws, and the catch returns false.
                if (dbExchangeRateConnection.State == ConnectionState.Open)
                {
                    dbExchangeRateConnection.Close();
                    dbExchangeRateConnection.Dispose();
                    dbExchangeRateConnection = null;
                    return true;
                }

                // A connection that is not open is still disposed and the field is nulled, so the
                // next connect starts fresh.
                dbExchangeRateConnection.Dispose();
                dbExchangeRateConnection = null;
                return true;
            }
            catch
            {
                // false means the connection could not be released, which includes the null-field
                // case.
                return false;
            }
        }

        #endregion



        /// <summary>
        /// The check license.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public static int CheckLicense()
        {
            // The license file "licence.lic" is looked up in the application's startup folder.
            var fi = new FileInfo(Application.StartupPath + @"\licence.lic");

            if (!fi.Exists)
            {
                // The return codes are -1 for a missing file, -2 for an expired test license, -5
                // for a product mismatch, -3 for any exception, and 0 when every check passes.
                return -1;
            }

            try
            {
                // Only the first line of the file is read, and it is decrypted with
                // GV.gv.EncodePwd; an unreadable file or a failed decrypt lands in the catch and
                // returns -3.
                var file = File.OpenText(Application.StartupPath + @"\licence.lic");
                var value = file.ReadLine();
                value = EncodeDecode.DecryptNew(value, GV.gv.EncodePwd);
                file.Close();

                // The checks below compare GV.gv.LicenseInfo_1 with GV.gv.ServerDate.date_int and
                // GV.gv.ProductName, so those values must be set before this method is called.
                if (GV.gv.LicenseInfo_1.LicenseType == 1) // this is test
                {
                    // The dates are compared as integers, so ExpDate and date_int must use the
                    // same integer encoding for the comparison to hold.
                    if (GV.gv.LicenseInfo_1.ExpDate < GV.gv.ServerDate.date_int)
                    {
                        return -2;
                    }
                }

                // This product check applies to every license type, not just test licenses, and
                // runs after the expiry check, so an expired test license returns -2 even if its
                // product also differs.
                if (GV.gv.LicenseInfo_1.ProductName != GV.gv.ProductName)
                {
                    return -5;
                }

                // 0 means the license passed both checks.
                return 0;
            }
            catch
            {
                // Reading the file, decrypting it, or reading the license fields can throw, and
                // any such exception is reported as -3.
                return -3;
            }
        }

        /// <summary>
        /// The get company info.
        /// </summary>
        /// <returns>
        /// The <see cref="TCompany"/>.
        /// </returns>
        public static Defs.LocalDef.TCompany GetCompanyInfo()
        {
            // The struct starts as its default value, so when the query fails or finds no row the
            // caller gets a record with every field at its default rather than null.
            Defs.LocalDef.TCompany comp = default(Defs.LocalDef.TCompany);
            try
            {
                Utils.Definitions.TDataSetStruct dset = new Utils.Definitions.TDataSetStruct();
                // A row qualifies when it starts on or before today and either has no end
                // (ci_dateto 0) or ends on or after today. Every {0} takes the same value from
                // gf.DateToInt(DateTime.Now).
                string strSql = "select * from companyinfo t where ((t.ci_datefrom <= {0}) and (t.ci_dateto = 0)) or ";
                strSql = strSql + "((t.ci_datefrom <= {0}) and (t.ci_dateto >= {0}))";
                strSql = strSql + " order by company_id desc";
                // The descending company_id order places the highest matching id first, and only
                // that row is read.
                dset = DatabaseUtils.DBUtils.GetDataSet(string.Format(strSql, gf.DateToInt(DateTime.Now)));

                // When the query succeeds but returns no rows, Rows[0] throws, the catch logs the
                // exception, and the default struct is returned.
                if (dset.BasePackage.Result == 0)
                {
                    // Every column read below must exist in companyinfo, because indexing a
                    // missing column throws and leaves the remaining fields unset.
                    DataRow row = dset.dataSet.Tables[0].Rows[0];
                    comp.Country = row["ComCountry"].ToString();
                    comp.Name = EncodeDecode.DecryptNew(row["ComName"].ToString(), GV.gv.EncodePwd);
                    comp.Email = row["ComEmail"].ToString();
                    comp.Fax = row["ComFax"].ToString();
                    comp.Homepage = row["ComHomepage"].ToString();
                    comp.Locality = row["ComLocality"].ToString();
                    comp.Phone1 = row["ComPhone1"].ToString();
                    comp.Phone2 = row["ComPhone2"].ToString();
                    comp.Postcode = row["ComPostcode"].ToString();
                    comp.State = row["ComState"].ToString();
                    // The address is joined with a dot after each of the first four parts; for
                    // example, street "Main", public domain "st", number "5", floor "2", door "1"
                    // and extra "A" give "Main.st.5.2.1A".
                    comp.StreetAndNumber = row["ComStreetAndNumber"].ToString() + "."
                                           + row["publicdomain"].ToString() + "."
                                           + row["logstreetnumber"].ToString() + "."
                                           + row["floorno"].ToString() + "."
                                           + row["doorno"].ToString() + row["extra"].ToString();
                    // Trim strips only whitespace at the ends, so the dot separators remain even
                    // when some address parts are empty.
                    comp.StreetAndNumber = comp.StreetAndNumber.Trim();
                    comp.FinancialCode = row["ComFinCode"].ToString();
                    comp.RegCode = row["ComRegCode"].ToString();
                    comp.TaxID = row["ComTaxId"].ToString();
                    comp.Street = row["logstreet"].ToString();
                    comp.HouseNo = row["logstreetnumber"].ToString();
                    comp.FloorNo = row["floorno"].ToString();
                    comp.DoorNo = row["doorno"].ToString();
                    comp.PublicDomain = row["publicdomain"].ToString();
                    comp.KSHNo = row["kshno"].ToString();
                    comp.CompanyNumber = row["CompanyNumber"].ToString();
                    comp.Building = row["Building"].ToString();
                    comp.Staircase = row["Staircase"].ToString();
                    comp.PersonalEntrIDNo = row["PersonalEntrIDNo"].ToString();
                    comp.PersonalEntrName = row["PersonalEntrName"].ToString();
                    // The address flags and NAV-export flag are converted from raw column values
                    // with gf.GetBoolVal rather than by a direct cast.
                    comp.Addr_IsMain = gf.GetBoolVal(row["addr_ismain"]);
                    comp.Addr_IsSite = gf.GetBoolVal(row["addr_issite"]);
                    // The iscompany column is read as an integer, defaulting to 0, and cast to the
                    // payroll employee-type enum.
                    comp.CompanyType = (SysEnums.sePayrollTaxAccountEmployeeType)FinFunc.GetObjValInt(row["iscompany"], 0);
                    comp.DisableNavExport = gf.GetBoolVal(row["disablenavexport"]);
                    comp.Executive = row["executive"].ToString();
                }
                else
                {
                    // A failed query is logged through its LogMessage and leaves comp at its
                    // default.
                    FileUtils.WriteInLogIMA("Functions- GetCompanyInfo: " + dset.BasePackage.LogMessage);
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Functions- GetCompanyInfo: " + ex.Message);
            }

            // The same struct is returned on success, failure and exception, so callers cannot
            // tell an empty result from an error.
            return comp;
        }

        /// <summary>
        /// The set default translation.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool SetDefaultTranslation(bool value)
        {
            try
            {
                DbCommand dbCommand = DatabaseUtils.DBUtils.CommandUpdate();
                // Support users update the users table qualified with GV.gv.IMA_MainDBName; other
                // users update the users table of the current database.
                if (GV.gv.UserData.isSupport)
                {
                    // The user id is concatenated into the SQL, while the new flag value goes
                    // through the ? placeholder bound below.
                    dbCommand.CommandText = "UPDATE " + GV.gv.IMA_MainDBName + ".users set is_default_language_change = ? WHERE id = "
                                            + GV.gv.UserData.ID.ToString();
                }
                else
                {
                    dbCommand.CommandText = "UPDATE users set is_default_language_change = ? WHERE id = "
                                            + GV.gv.UserData.ID.ToString();
                }

                // The bound parameter fills the single ? placeholder in either statement.
                dbCommand.Parameters.Add(
                    DatabaseUtils.DBUtils.GetDBParamBool("bind_" + "is_default_language_change", value));

                // The command joins the shared transaction held by DBUtils, so the commit below
                // also commits any other work pending in that transaction.
                dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int count = dbCommand.ExecuteNonQuery();

                // true is returned only once the update and the commit have both run without
                // throwing.
                DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the shared transaction, undoing other uncommitted work in
                // it as well, and returns false.
                Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Functions- SetDefaultTranslation: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The is duplicate.
        /// </summary>
        /// <param name="msg">
        /// The msg.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool IsDuplicate(string msg)
        {
            // MySQL's duplicate-key error (1062): the message holds its text, not its number.
            if (msg.Contains("Duplicate entry"))
            {
                // duplicate key
                DialogResult dr = Utils.gf.pMessage(GV.gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                // true tells the caller that the duplicate was already reported to the user with a
                // warning dialog. A null msg throws on Contains instead of returning.
                return true;
            }

            // Any other message is left for the caller to handle and shows no dialog.
            return false;
        }

        /// <summary>
        /// The IMA server date mssql.
        /// </summary>
        /// <returns>
        /// The <see cref="TDateTime"/>.
        /// </returns>
        public static Defs.LocalDef.IMADateTime ServerDateMsSql()
        {
            // On failure the caller gets DateTime.MinValue with date_int and time_int at -1, which
            // is how it can tell that no server time was read.
            Defs.LocalDef.IMADateTime ret = new Defs.LocalDef.IMADateTime();
            ret.date = DateTime.MinValue;
            ret.date_int = -1;
            ret.time_int = -1;
            try
            {
                // The time comes from the currenttime column of the first availableipset row, so
                // that column must exist; an empty result makes Rows[0] throw and the -1 values
                // are returned.
                Utils.Definitions.TDataSetStruct dset = DatabaseUtils.DBUtils.GetDataSet("select * from availableipset limit 1", 15);
                if (dset.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Functions- Servertime: " + dset.BasePackage.LogMessage);
                    return ret;
                }

                // Convert.ToDateTime throws on a null or unparsable value, and the catch then
                // returns the -1 sentinel.
                ret.date = Convert.ToDateTime(dset.dataSet.Tables[0].Rows[0]["currenttime"]);
                ret.date_int = Utils.gf.DateToInt(ret.date);
                // Both integer forms are derived from the same DateTime, so the date and time
                // parts always describe one instant.
                ret.time_int = Utils.gf.TimeToInt(ret.date);
                return ret;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Functions- Servertime: " + ex.Message);
                return ret;
            }
        }

        /// <summary>
        /// The server date.
        /// </summary>
        /// <returns>
        /// The <see cref="Defs.LocalDef.IMADateTime"/>.
        /// </returns>
        public static Defs.LocalDef.IMADateTime ServerDate()
        {
            // Uses the same -1 and MinValue sentinels as ServerDateMsSql.
            Defs.LocalDef.IMADateTime ret = new Defs.LocalDef.IMADateTime();
            ret.date = DateTime.MinValue;
            ret.date_int = -1;
            ret.time_int = -1;
            try
            {
                // The time is read from the database server's now() rather than the local clock,
                // so all clients compare against a single clock.
                Utils.Definitions.TDataSetStruct dset = DatabaseUtils.DBUtils.GetDataSet("select now() as currenttime");
                if (dset.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Functions- Servertime: " + dset.BasePackage.LogMessage);
                    return ret;
                }

                ret.date = Convert.ToDateTime(dset.dataSet.Tables[0].Rows[0]["currenttime"]);
                ret.date_int = Utils.gf.DateToInt(ret.date);
                ret.time_int = Utils.gf.TimeToInt(ret.date);
                return ret;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Functions- Servertime: " + ex.Message);
                return ret;
            }
        }

        /// <summary>
        /// The is def printer.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool isDefPrinter()
        {
            // Returns true unconditionally and checks no printer.
            return true;
        }

        /// <summary>
        /// Evaluates a user function called from a report.
        /// </summary>
        /// <param name="FunctionName">
        /// The function name.
        /// </param>
        /// <param name="Argument">
        /// The argument.
        /// </param>
        /// <param name="ResultValue">
        /// The result value.
        /// </param>
        public static void OnUserFunction(string FunctionName, object Argument, out object ResultValue)
        {
            // Argument must be an array; the cast throws for anything else, and every case reads
            // only element 0.
            System.Array parameters = (System.Array)Argument;

            // Every branch assigns ResultValue, as the out parameter requires. The cases wrapped
            // in try assign string.Empty on a conversion error, while the unwrapped cases let
            // their exceptions reach the report caller.
            switch (FunctionName)
            {
                case "ConvertToTextValueWithDecimals":
                    {
                        // The number is spelled out in words by NumberToText.SpellDecimalHU.
                        object cnv = parameters.GetValue(0);
                        double valueToConvert = Convert.ToDouble(cnv);
                        ResultValue = NumberToText.SpellDecimalHU(valueToConvert);
                        break;
                    }

                case "TranslateOneValue":
                    {
                        // TranslateOneValue
                        string str = (string)parameters.GetValue(0);
                        ResultValue = pLanguageClass.lngReps.TranslateOneValue(str);
                        break;
                    }

                case "GetDecimalValue":
                    {
                        try
                        {
                            double value = Convert.ToDouble(parameters.GetValue(0));
                            // The decimal places setting is built into the format string; with
                            // DecimalPlaces 2, 1234.5 becomes "{0:n2}" and prints "1,234.50" under
                            // a culture that uses comma grouping and a dot decimal point.
                            ResultValue = string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                        }
                        catch
                        {
                            ResultValue = string.Empty;
                        }

                        break;
                    }

                case "GetIntAsDate":
                    {
                        try
                        {
                            object cnvdt = parameters.GetValue(0);
                            int intToConvert = Convert.ToInt32(cnvdt);

                            // A value for which gf.IntToDate gives DateTime.MinValue prints as an
                            // empty string instead of a placeholder date.
                            if (gf.IntToDate(intToConvert) == DateTime.MinValue)
                            {
                                ResultValue = string.Empty;
                            }
                            else
                            {
                                DateTime value = gf.IntToDate(intToConvert);

                                // Dates print as a four-digit year, two-digit month and two-digit
                                // day separated by dots.
                                ResultValue = value.ToString("yyyy.MM.dd");
                            }
                        }
                        catch
                        {
                            ResultValue = string.Empty;
                        }

                        break;
                    }

                case "GetIntAsTime":
                    {
                        try
                        {
                            object cnvtm = parameters.GetValue(0);
                            int intToConvert = Convert.ToInt32(cnvtm);

                            // The false argument is passed to gf.IntToTime, and its result is
                            // turned into text with ToString.
                            ResultValue = gf.IntToTime(intToConvert, false).ToString();
                        }
                        catch
                        {
                            ResultValue = string.Empty;
                        }

                        break;
                    }

                case "GetMeasurementType":
                    {
                        try
                        {
                            object cnvmt = parameters.GetValue(0);
                            int intToConvert = Convert.ToInt32(cnvmt);
                            // ResultValue is set before the switch, so any code other than 0 to 3
                            // also yields an empty string.
                            ResultValue = string.Empty;
                            // Codes 1, 2 and 3 map to the translation keys "sepiece", "sepair" and
                            // "sekg"; code 0 stays empty.
                            switch (intToConvert)
                            {
                                case 0:
                                    {
                                        ResultValue = string.Empty;
                                        break;
                                    }

                                case 1:
                                    {
                                        ResultValue = pLanguageClass.lngReps.TranslateOneValue("sepiece");
                                        break;
                                    }

                                case 2:
                                    {
                                        ResultValue = pLanguageClass.lngReps.TranslateOneValue("sepair");
                                        break;
                                    }

                                case 3:
                                    {
                                        ResultValue = pLanguageClass.lngReps.TranslateOneValue("sekg");
                                        break;
                                    }
                            }
                        }
                        catch
                        {
                            ResultValue = string.Empty;
                        }

                        break;
                    }

                case "CompanyName":
                    {
                        // A dot is always added after the company name, even when the name is
                        // empty.
                        ResultValue = GV.gv.Company.Name + ".";
                        break;
                    }

                case "CompanyAddress":
                    {
                        ResultValue = GV.gv.Company.StreetAndNumber;
                        break;
                    }

                case "CompanyLocality":
                    {
                        // Postcode and locality are joined by one space, so an empty postcode
                        // leaves a leading space.
                        ResultValue = GV.gv.Company.Postcode + " " + GV.gv.Company.Locality;
                        break;
                    }

                case "CompanyState":
                    {
                        ResultValue = GV.gv.Company.State + " " + GV.gv.Company.Country;
                        break;
                    }

                case "CompanyHomepage":
                    {
                        ResultValue = GV.gv.Company.Homepage;
                        break;
                    }

                case "CompanyPhone1":
                    {
                        ResultValue = GV.gv.Company.Phone1;
                        break;
                    }

                case "CompanyPhone2":
                    {
                        ResultValue = GV.gv.Company.Phone2;
                        break;
                    }

                case "CompanyFax":
                    {
                        ResultValue = GV.gv.Company.Fax;
                        break;
                    }

                case "CompanyEmail":
                    {
                        ResultValue = GV.gv.Company.Email;
                        break;
                    }

                default:
                    {
                        // An unknown function name is echoed into the report as "Function: " plus
                        // the name, so a misspelled call shows up in the output rather than
                        // failing.
                        ResultValue = "Function: " + FunctionName;
                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// The load user rights.
        /// </summary>
        public static void GetUserRights()
        {
            try
            {
                // Loads the rights rows for the user's right group whose owner is the main
                // database name, joined to rightitems so the page code and the flags are available
                // for Compute.
                string sqlrg = string.Format("select * from userrights left join rightitems on userrights.ri_id = rightitems."
                                            + "id where rg_id = {0} and userrights.owner = '{1}'", GV.gv.UserData.RightGroupID.ToString(), GV.gv.IMA_MainDBName);
                Utils.Definitions.TDataSetStruct dset = DatabaseUtils.DBUtils.GetDataSet(sqlrg);
                if (dset.BasePackage.Result == 0)
                {
                    // The whole table replaces GV.gv.dtUserRights, which the rights checks below
                    // query in memory without going back to the database.
                    GV.gv.dtUserRights = dset.dataSet.Tables[0];
                }
                else
                {
                    // On failure the previous rights table is kept unchanged and only a log entry
                    // is written.
                    FileUtils.WriteInLogIMA("Functions - GetUserRights: " + dset.BasePackage.LogMessage);
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Functions - GetUserRights: " + ex.Message);
            }
        }

        public static int IsSubButtonActiveFromRights(string PageCode)
        {
            try
            {
                // PageCode goes into the filter unquoted, so it must be a valid filter literal,
                // such as a number. When no row matches, MAX returns DBNull, Convert.ToInt32
                // throws, and the catch returns 0.
                int vis = Convert.ToInt32(GV.gv.dtUserRights.Compute("MAX(ri_canview)", " ri_pagecode = " + PageCode + " "));
                return vis;
            }
            catch
            {
                // 0 is returned for no matching rows, a null rights table, or a bad filter, so any
                // failure hides the button.
                return 0;
            }
        }

        /// <summary>
        /// The set page right.
        /// </summary>
        /// <param name="PageCode">
        /// The page code.
        /// </param>
        public static void SetPageRight(string PageCode)
        {
            // Support users get insert, edit and delete rights without the rights table being
            // read.
            if (GV.gv.UserData.isSupport)
            {
                GV.gv.pageRight.canDelete = true;
                GV.gv.pageRight.canEdit = true;
                GV.gv.pageRight.canInsert = true;
                return;
            }

            // Each right is computed in its own try, so a failure on one sets only that flag to
            // false.
            try
            {
                // MAX over every row for the page grants a right if any row has it; for example,
                // rows with ri_caninsert 0 and 1 give 1 and canInsert becomes true.
                GV.gv.pageRight.canInsert = Convert.ToInt32(GV.gv.dtUserRights.Compute("MAX(ri_caninsert)", " ri_pagecode = " + PageCode + " ")) != 0 ? true : false;
            }
            catch
            {
                GV.gv.pageRight.canInsert = false;
            }

            // An edit flag that is missing or unmatched throws during the conversion, and canEdit
            // falls back to false.
            try
            {
                GV.gv.pageRight.canEdit = Convert.ToInt32(GV.gv.dtUserRights.Compute("MAX(ri_canedit)", " ri_pagecode = " + PageCode + " ")) != 0 ? true : false;
            }
            catch
            {
                GV.gv.pageRight.canEdit = false;
            }

            try
            {
                // canDelete follows the same MAX rule, and no matching row gives false.
                GV.gv.pageRight.canDelete = Convert.ToInt32(GV.gv.dtUserRights.Compute("MAX(ri_candelete)", " ri_pagecode = " + PageCode + " ")) != 0 ? true : false;
            }
            catch
            {
                GV.gv.pageRight.canDelete = false;
            }
        }
    }
}
