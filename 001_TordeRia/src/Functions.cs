/*
 * Static helpers for a WinForms desktop program backed by SQL Server. They read and write the
 * server name in the current user's registry, fill the global user profile from a login row, and
 * query company, partner, warehouse, unit-of-measure and item data through DBUtils.GetDataSet.
 * They also bind results to combo boxes, optionally adding leading "all" and empty rows. Data
 * methods return TDataSetStruct, where BasePackage.Result of 0 means success; several of them log
 * failures through FileUtils.WriteInLogIMA and return empty strings or -1 instead of throwing.
 * GetUserData must fill GlobalValues.UserData first, because later queries read its isAdmin, ID
 * and LanguageID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Globalization;

using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;
using static TordeRia.UtilClasses.LocalDef;
using static TordeRia.UtilClasses.SysEnums;


namespace TordeRia
{
    namespace UtilClasses
    {


        /// <summary>
        /// Has no instance state: every member is static and works through parameters, the database
        /// and the shared GlobalValues fields.
        /// </summary>
        class Functions
        {
            /// <summary>
            /// beolvassa a registryből a szerver nevét
            /// </summary>
            public static String GetServerNameMain()
            {
                // Returns the ServerName value from the registry path made of
                // GlobalValues.RegistryRoot plus RegistryKey, or an empty string when reading
                // fails; the outer catch only logs errors that escape the inner try/finally.
                try
                {
                    string SubKeyStr = GlobalValues.RegistryRoot;

                    RegistryKey key = null;
                    String serverName = "";

                    try
                    {
                        // CreateSubKey opens the key under HKEY_CURRENT_USER, creating it if
                        // absent, so the GetValue call below reads a key that exists; the handle
                        // itself is only kept so finally can close it.
                        key = Registry.CurrentUser.CreateSubKey(GlobalValues.RegistryKey);
                        // Registry.GetValue needs the full path to begin with a root key name. It
                        // returns the "" default when the key exists but has no ServerName value,
                        // and a non-string value makes the cast throw into the catch below.
                        serverName = (String)Registry.GetValue(SubKeyStr + GlobalValues.RegistryKey, "ServerName", "");

                        return serverName;
                    }
                    catch
                    {
                        return "";
                    }
                    finally
                    {
                        // The finally block runs after the return in either the try or the catch,
                        // so the key handle is closed on both the success and the failure path.
                        key.Close();
                    }
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Functions.GetServerName: " + ex.Message);
                    return "";
                }

            }



            /// <summary>
            /// Elmenti a registryben a szerver nevét
            /// </summary>
            public static void SetServerName(String ServerName)
            {
                // Writes ServerName under the same registry path that GetServerNameMain reads, so
                // a later read returns this value. Errors inside the inner try end the method
                // silently, while anything escaping it is logged.
                try
                {
                    string SubKeyStr = GlobalValues.RegistryRoot;

                    RegistryKey key = null;

                    try
                    {
                        key = Registry.CurrentUser.CreateSubKey(GlobalValues.RegistryKey);

                        // Registry.SetValue stores a string argument as a REG_SZ value; the
                        // CreateSubKey call above has already made sure the key exists.
                        Registry.SetValue(SubKeyStr + GlobalValues.RegistryKey, "ServerName", ServerName);
                    }
                    catch
                    {
                        return;
                    }
                    finally
                    {
                        key.Close();
                    }
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Functions.SetServerName: " + ex.Message);
                }

                return;
            }


            


            /// <summary>
            /// Shows the server-name dialog prefilled with the current main database server name.
            /// OK restarts the program, Retry returns the dialog's LicText, and any other result
            /// returns an empty string.
            /// </summary>
            public static string SetServerAndRestart()
            {
                try
                {
                    dlgServerName dlg = new dlgServerName();
                    dlg.edt.Text = GlobalValues.DALTAVO_MainDBServerName;
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Application.Restart starts a new instance and Environment.Exit(0) ends
                        // this one at once, so on the OK path the caller never receives a return
                        // value.
                        Application.Restart();
                        Environment.Exit(0);
                    }
                    if (dlg.DialogResult == DialogResult.Retry)
                    {
                        return dlg.LicText;
                    }
                    else
                    {
                        return "";
                    }

                }
                finally
                { 
                }
            }

            /// <summary>
            /// Returns the database server's clock instead of the local one, split into integer
            /// date and time parts through GlobalFunctions. On any failure the result keeps the
            /// sentinel set below, so callers should test date_int for -1.
            /// </summary>
            public static IMADateTime ServerDate()
            {
                IMADateTime tmp;
                tmp = new IMADateTime();
                // Sentinel result: DateTime.MinValue with both integer parts -1, returned
                // unchanged when the query fails or throws.
                tmp.date = DateTime.MinValue;
                tmp.date_int = -1;
                tmp.time_int = -1;
                try
                {


                    TDataSetStruct ds;

                    // GETDATE() is evaluated once per row of Config and only the first row is
                    // read, so Config must hold at least one row; an empty table makes Rows[0]
                    // throw and the catch returns the sentinel.
                    ds = DBUtils.GetDataSet("select GETDATE() as dt from Config");

                    if (ds.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Functions.ServerDate(1): " + ds.BasePackage.LogMessage);
                        return tmp;
                    }

                    // Convert.ToDateTime accepts the DateTime the provider returns for GETDATE();
                    // the same value then feeds both integer conversions, so date and time always
                    // come from one reading.
                    tmp.date = Convert.ToDateTime(ds.dataSet.Tables[0].Rows[0]["dt"]);
                    tmp.date_int = GlobalFunctions.DateToInt(tmp.date);
                    tmp.time_int = GlobalFunctions.TimeToInt(tmp.date);

                    return tmp;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Functions.ServerDate(catch): " + ex.Message);
                    return tmp;
                }
            }


            /// <summary>
            /// Returns the roaming ApplicationData folder of the current Windows user, optionally
            /// with an Ima2 subfolder created on demand; the result always ends in exactly one
            /// backslash.
            /// </summary>
            public static String GetUserDataPath(Boolean AppendIma2SubFolder)
            {
                String path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                // Only this branch touches the file system; with false the method just formats the
                // folder path and creates nothing.
                if(AppendIma2SubFolder)
                {
                    path = Path.Combine(path, "Ima2");

                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                }


                // Passing through AddTrailingBackSlash lets callers append a file name directly
                // without adding a separator themselves.
                return AddTrailingBackSlash(path);
            }


            /// <summary>
            /// Strips every trailing backslash and appends exactly one, so C:\Data becomes C:\Data\
            /// and C:\Data\\ also becomes C:\Data\; a null Value throws NullReferenceException.
            /// </summary>
            public static String AddTrailingBackSlash(String Value)
            {
                return Value.TrimEnd(new char[] { '\\' }) + "\\";
            }

                
            /// <summary>
            /// Sets the correct information about the logged in user
            /// </summary>
            public static void GetUserData(DataRow dr, Boolean isAdmin)
            {
                //save user data into static vars
                GlobalValues.UserData = new TUserData();

                // Replaces GlobalValues.UserData with a fresh TUserData, so any field not set in
                // the chosen branch keeps the TUserData default. Regular users take every setting
                // from User_* columns; the admin row supplies only language and translation
                // values, the rest is hardcoded.
                if (!isAdmin)
                {
                    // DataRow values go through ToString, so a DBNull in a text column becomes an
                    // empty string instead of throwing.
                    GlobalValues.UserData.Name = dr["User_Name"].ToString();
                    GlobalValues.UserData.UName = dr["User_LoginName"].ToString();
                    GlobalValues.UserData.Language = dr["User_Language"].ToString();
                    GlobalValues.UserData.LanguageReps = dr["User_LanguageReport"].ToString();
                    GlobalValues.UserData.isAdmin = false;
                    GlobalValues.UserData.ID = Convert.ToInt32(dr["User_ID"]);
                    // Bit columns are compared as text because a boxed bool prints as "True" or
                    // "False"; a DBNull prints as "" and therefore reads as false rather than
                    // throwing.
                    GlobalValues.UserData.HeadersMultiline = (dr["User_HeaderMultiline"].ToString() == "True");
                    GlobalValues.UserData.isDefaultTranslation = (dr["User_IsDefTranslation"].ToString() == "True");
                    GlobalValues.UserData.CollapsePanels = (dr["User_PanelsCollapsed"].ToString() == "True");
                    GlobalValues.UserData.WindowLineVisible = (dr["User_WindowLineVisible"].ToString() == "True");
                    GlobalValues.UserData.LeftMenuDialogImage = dr["User_LeftMenuDialogImage"].ToString();
                    // A null right group maps to -1. The direct (int) unboxing needs the column to
                    // be a 32-bit int, because any other numeric type throws InvalidCastException.
                    if (dr["User_RightGroupID"] != DBNull.Value)
                        GlobalValues.UserData.RightGroupID = (int)dr["User_RightGroupID"];
                    else
                        GlobalValues.UserData.RightGroupID = -1;
                    GlobalValues.UserData.IsAccountant = (dr["User_IsAccountant"].ToString() == "True");
                    GlobalValues.UserData.CanAckAnyInvoice = (dr["User_CanAcknowAnyInvoice"].ToString() == "True");
                    GlobalValues.UserData.IsWarehouseManager = (dr["User_IsWarehouseManager"].ToString() == "True");
                    GlobalValues.UserData.isCarParkManager = (dr["User_IsCarParkManager"].ToString() == "True");
                    
                    // Missing language falls back to ID 1, the same fallback the admin branch
                    // uses.
                    if (dr["User_LanguageID"] != DBNull.Value) 
                        GlobalValues.UserData.LanguageID = Convert.ToInt32(dr["User_LanguageID"]);
                    else
                        GlobalValues.UserData.LanguageID = 1;

                    // Convert.ToInt32 throws InvalidCastException on DBNull, so
                    // User_ScreenSaverMinutes must never be null, unlike the columns above that
                    // are read through ToString.
                    GlobalValues.UserData.ScreenSaverMinutes = Convert.ToInt32(dr["User_ScreenSaverMinutes"]);
                    GlobalValues.UserData.CanChangeCompanyData = (dr["User_CanModifCompanyData"].ToString() == "True");
                    GlobalValues.UserData.RaportEmailAddress = dr["User_RaportEmail_Address"].ToString();
                    GlobalValues.UserData.RaportEmailLogin = dr["User_RaportEmail_UserName"].ToString();
                    // The report mailbox password is stored encrypted and decrypted here with
                    // GlobalValues.EncodePwd, the same key GetCompanyInfo uses for the company
                    // name.
                    GlobalValues.UserData.RaportEmailPassw = Utils.EncodeDecode.DecryptNew(dr["User_RaportEmail_Password"].ToString(), GlobalValues.EncodePwd);

                    // From here the flags use Convert.ToBoolean, which throws on DBNull, so these
                    // columns must be non-null, unlike the "True" string comparisons used earlier.
                    GlobalValues.UserData.UseItemGroups = Convert.ToBoolean(dr["User_UseItemGroups"]);
                    GlobalValues.UserData.CanSeeAllStock = Convert.ToBoolean(dr["User_CanSeeAllStock"]);                    
                    GlobalValues.UserData.UseUMGroups = Convert.ToBoolean(dr["User_UseUMGroups"]);
                    GlobalValues.UserData.UseItemTemplateGroups = Convert.ToBoolean(dr["User_UseItemTemplateGroups"]);

                    GlobalValues.UserData.CanSeeStockPrices = Convert.ToBoolean(dr["User_CanSeeStockPrices"]);                    
                    GlobalValues.UserData.CanEditUsedItems = Convert.ToBoolean(dr["User_CanEditUsedItems"]);
                    
                    GlobalValues.UserData.StartPageID = Convert.ToInt32(dr["User_StartPageID"]);
                    GlobalValues.UserData.StartButtonID = Convert.ToInt32(dr["User_StartButtonID"]);
                    GlobalValues.UserData.ShowItemListByDefault = Convert.ToBoolean(dr["User_ShowItemListByDefault"]);
                    GlobalValues.UserData.ShowItemTemplateListByDefault = Convert.ToBoolean(dr["User_ShowItemTemplateListByDefault"]);

                    GlobalValues.UserData.CanPutProceOnDeliveryLetterIn = Convert.ToBoolean(dr["User_CanPutPriceOnDeliveryLetterIn"]);
                    GlobalValues.UserData.CanPutProceOnDeliveryLetterOut = Convert.ToBoolean(dr["User_CanPutPriceOnDeliveryLetterOut"]);

                    GlobalValues.UserData.CloseFilterPanelAfterRefresh = Convert.ToBoolean(dr["User_CloseFilterPanelAfterRefresh"]);

                    GlobalValues.UserData.NotifyOnIDCardExpire = Convert.ToInt32(dr["User_NotifyOnIDCardExpire"]);

                    GlobalValues.UserData.ClearItemSearchTextBox = Convert.ToBoolean(dr["User_ClearItemSearchTextBox"]);
                    GlobalValues.UserData.CanModifDBRights = Convert.ToBoolean(dr["User_CanModifDBRights"]);

                    GlobalValues.UserData.CanSetItemListUnitCost = Convert.ToBoolean(dr["User_CanSetItemListUnitCost"]);

                    GlobalValues.UserData.CanModifyMainSettings = Convert.ToBoolean(dr["User_CanModifyMainSettings"]);
                    GlobalValues.UserData.CanModifySupportSettings = Convert.ToBoolean(dr["User_CanModifySupportSettings"]);

                    GlobalValues.UserData.CanReorderCashDocs = Convert.ToBoolean(dr["User_CanReorderCashDocs"]);

                    GlobalValues.UserData.User_CanRestoreCompany = Convert.ToBoolean(dr["User_CanRestoreCompany"]);
                    GlobalValues.UserData.User_CanSaveCompany = Convert.ToBoolean(dr["User_CanSaveCompany"]);
                    GlobalValues.UserData.User_ShowExpiredContractWarning = Convert.ToBoolean(dr["User_ShowExpiredContractWarning"]);
                    GlobalValues.UserData.User_CanDeleteCompany = Convert.ToBoolean(dr["User_CanDeleteCompany"]);
                    GlobalValues.UserData.User_CanSeeHomepageAdminPass = Convert.ToBoolean(dr["User_CanSeeHomepageAdminPass"]);
                    GlobalValues.UserData.User_CanSeeSpecialWorkflowDescription = Convert.ToBoolean(dr["User_CanSeeSpecialWorkflowDescription"]);
                    GlobalValues.UserData.User_CanSeeEmptyStock = Convert.ToBoolean(dr["User_CanSeeEmptyStock"]);
                    GlobalValues.UserData.User_UseOutlookSpecificFunctions = Convert.ToBoolean(dr["User_UseOutlookSpecificFunctions"]);

                }
                else
                {
                    // Administrator branch: only ADMINLANGUAGE, ADMINLANGUAGEReps,
                    // AdminIsDefTranslation and AdminLanguageID are read from dr, so the row needs
                    // just those columns. UName, LeftMenuDialogImage and CanAckAnyInvoice are not
                    // set here and keep their defaults.
                    GlobalValues.UserData.Name = "Administrator";
                    GlobalValues.UserData.Language = dr["ADMINLANGUAGE"].ToString();
                    GlobalValues.UserData.LanguageReps = dr["ADMINLANGUAGEReps"].ToString();
                    GlobalValues.UserData.isAdmin = true;
                    // ID -1 marks the administrator. GetCompanies and GetWarehousesForOneUser test
                    // isAdmin instead, but GetLinkedEmployeeToUser queries with this -1 as the
                    // linked user ID.
                    GlobalValues.UserData.ID = -1;
                    GlobalValues.UserData.HeadersMultiline = true;
                    GlobalValues.UserData.RightGroupID = -1;
                    GlobalValues.UserData.CollapsePanels = true;
                    GlobalValues.UserData.WindowLineVisible = true;
                    GlobalValues.UserData.isDefaultTranslation = (dr["AdminIsDefTranslation"].ToString() == "True");
                    // Administrator gets every role flag and permission set to true, regardless of
                    // any stored rights.
                    GlobalValues.UserData.IsAccountant = true;
                    GlobalValues.UserData.IsWarehouseManager = true;
                    GlobalValues.UserData.isCarParkManager = true;
                    if (dr["AdminLanguageID"] != DBNull.Value) GlobalValues.UserData.LanguageID = Convert.ToInt32(dr["AdminLanguageID"]);
                    else GlobalValues.UserData.LanguageID = 1;
                    // Zero screen-saver minutes and empty report-mail settings for the
                    // administrator, matching what an unset user row would give.
                    GlobalValues.UserData.ScreenSaverMinutes = 0;
                    GlobalValues.UserData.CanChangeCompanyData = true;
                    GlobalValues.UserData.RaportEmailAddress = "";
                    GlobalValues.UserData.RaportEmailLogin = "";
                    GlobalValues.UserData.RaportEmailPassw = "";

                    GlobalValues.UserData.UseItemGroups = true;
                    GlobalValues.UserData.CanSeeAllStock = true;                    
                    GlobalValues.UserData.UseUMGroups = true;
                    GlobalValues.UserData.UseItemTemplateGroups = true;

                    GlobalValues.UserData.CanSeeStockPrices = true;                    
                    GlobalValues.UserData.CanEditUsedItems = true;
                    
                    // Start page and start button -1 mean no configured start screen, and the
                    // default item lists are not shown automatically.
                    GlobalValues.UserData.StartPageID = -1;
                    GlobalValues.UserData.StartButtonID = -1;
                    GlobalValues.UserData.ShowItemListByDefault = false;
                    GlobalValues.UserData.ShowItemTemplateListByDefault = false;

                    GlobalValues.UserData.CloseFilterPanelAfterRefresh = false;

                    GlobalValues.UserData.NotifyOnIDCardExpire = 0;

                    GlobalValues.UserData.ClearItemSearchTextBox = false;
                    GlobalValues.UserData.CanPutProceOnDeliveryLetterIn = true;
                    GlobalValues.UserData.CanPutProceOnDeliveryLetterOut = true;
                    GlobalValues.UserData.CanModifDBRights = true;
                    GlobalValues.UserData.CanSetItemListUnitCost = true;

                    GlobalValues.UserData.CanModifyMainSettings = true;
                    GlobalValues.UserData.CanModifySupportSettings = true;

                    GlobalValues.UserData.CanReorderCashDocs = true;

                    GlobalValues.UserData.User_CanRestoreCompany = true;
                    GlobalValues.UserData.User_CanSaveCompany = true;
                    GlobalValues.UserData.User_ShowExpiredContractWarning = true;
                    GlobalValues.UserData.User_CanDeleteCompany = true;
                    GlobalValues.UserData.User_CanSeeHomepageAdminPass = true;
                    GlobalValues.UserData.User_CanSeeSpecialWorkflowDescription = true;
                    GlobalValues.UserData.User_CanSeeEmptyStock = true;

                    GlobalValues.UserData.User_UseOutlookSpecificFunctions = true;
 
                }
            }
                    




            /// <summary>
            /// A null SelectedValue makes ToString throw NullReferenceException, which the catch
            /// turns into an empty string, so "no selection" and "error" look the same to the
            /// caller.
            /// </summary>
            public static string ComboSelValueStr(pComboBox cbx)
            {
                try
                {
                    return cbx.SelectedValue.ToString();
                }
                catch
                {
                    return "";
                }
            }


            /// <summary>
            /// Returns the active companies from the main database's Companies table, ordered by
            /// name, with columns Companies, DB_DBName and DB_ID. Administrators see all of them;
            /// other users see only companies that have a DBRights row granting them access.
            /// </summary>
            public static TDataSetStruct GetCompanies()
            {
                string sql = "";

                // The main database name is bracketed and put directly into the three-part name,
                // so the query works from whichever database the connection currently uses.
                if (GlobalValues.UserData.isAdmin)
                    sql = string.Format("select DB_Name as Companies, DB_DBName, DB_ID from [{0}].dbo.Companies where DB_Active=1 order by DB_Name",
                                                GlobalValues.IMA_MainDBName);
                else
                    sql = string.Format(@"select c.DB_Name as Companies, c.DB_DBName, DB_ID
					from [{0}].dbo.Companies c
					left join [{0}].dbo.DBRights dbr on dbr.DBR_DBCode=c.DB_DBName
					where DB_Active=1 and dbr.DBR_UserID={1} and dbr.DBR_HasRight=1
					order by DB_Name", GlobalValues.IMA_MainDBName, GlobalValues.UserData.ID);

                // The raw struct is returned without checking Result; the caller must test
                // BasePackage.Result before reading dataSet.
                return DBUtils.GetDataSet(sql);
            }


            /// <summary>
            /// Builds a TCompany from the first CompanyData row joined with the address flagged as
            /// the company's main one. On a query error or an exception it logs and returns a
            /// TCompany with only its default values.
            /// </summary>
            public static TCompany GetCompanyInfo()
            {
                TCompany res;
                res = new TCompany();
                TDataSetStruct ds;
                ds = new TDataSetStruct();

                try
                {
                    // The Address join does not refer to c, so every address flagged both
                    // for-company and main joins to the company row. If several exist, only
                    // Rows[0] below is used.
                    ds = DBUtils.GetDataSet(@"select c.*, addr.Addr_Street, addr.Addr_No, addr.addr_floor, addr.addr_door,
											addr.Addr_PublicDomain, cit.City_Name, pc.Postcode, addr.Addr_State, co.Country_Name
						from CompanyData c with(NOLOCK) 
						left join Address addr on addr.Addr_IsForCompany=1 and addr.addr_ismain=1
						left join City cit on cit.City_ID=Addr_CityID
						left join PostCode pc on pc.Postcode_ID=addr.Addr_PostCodeID
						left join Country co on co.Country_ID=cit.City_CountryID");

                    if (ds.BasePackage.Result == 0)
                    {
                        DataRow dr;
                        // An empty CompanyData table makes Rows[0] throw; the catch logs the
                        // exception and the partially filled or empty result is still returned.
                        dr = ds.dataSet.Tables[0].Rows[0];
                        res.Country = dr["country_name"].ToString();
                        // CompanyName is stored encrypted and decrypted with
                        // GlobalValues.EncodePwd; every other field is copied as plain text,
                        // DBNull becoming an empty string.
                        res.Name = Utils.EncodeDecode.DecryptNew(dr["CompanyName"].ToString(), GlobalValues.EncodePwd);
                        res.Email = dr["email"].ToString();
                        res.Fax = dr["fax"].ToString();
                        res.Homepage = dr["www"].ToString();
                        res.Locality = dr["City_Name"].ToString();
                        res.Phone1 = dr["phone1"].ToString();
                        res.Phone2 = dr["phone2"].ToString();
                        res.Postcode = dr["postcode"].ToString();
                        res.State = dr["addr_state"].ToString();
                        // Five address parts are joined with single spaces without trimming, so
                        // empty parts leave extra spaces: street "Main", domain "street", number
                        // "5", no floor or door gives "Main street 5" followed by two spaces.
                        res.StreetAndNumber = dr["addr_street"].ToString() + " " +
                                                dr["Addr_PublicDomain"].ToString() + " " +
                                                dr["addr_No"].ToString() + " " +
                                                dr["Addr_Floor"].ToString() + " " +
                                                dr["Addr_Door"].ToString();
                        res.FinancialCode = dr["FinancialCode"].ToString();
                        res.RegCode = dr["RegistrationCode"].ToString();
                        res.Street = dr["Addr_Street"].ToString();
                        res.HouseNo = dr["Addr_No"].ToString();
                        res.FloorNo = dr["Addr_Floor"].ToString();
                        res.DoorNo = dr["Addr_Door"].ToString();
                        res.PublicDomain = dr["Addr_PublicDomain"].ToString();
                        res.KSHNo = dr["KSH_No"].ToString();
                        res.CompanyNumber = dr["CompanyNumber"].ToString();
                    }
                    else
                    {
                        FileUtils.WriteInLogIMA("Functions.GetCompanyInfo: " + ds.BasePackage.LogMessage);
                    }
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Functions.GetCompanyInfo: " + ex.Message);
                }

                return res;
            }

            /// <summary>
            /// Formats an integer program version as "2." plus the value divided by 1000 with three
            /// decimals. For example 1234 gives 1.234 and so "2.1.234", or " - v 2.1.234" with the
            /// prefix.
            /// </summary>
            public static string FormatVersion(int exeVersion, Boolean PutPrefixText)
            {
                // The decimal quotient has no implicit conversion to double, so the object
                // overload of MakeDouble runs. The current culture's currency decimal separator is
                // then replaced with '.', turning "1,234" in a comma culture into "1.234".
                if (PutPrefixText)
                    return " - v 2." + MakeDouble(Convert.ToDecimal(exeVersion) / 1000, 3).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");
                else
                    return "2." + MakeDouble(Convert.ToDecimal(exeVersion) / 1000, 3).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");
            }
            /// <summary>
            /// Returns the Reports folder under the program's startup folder, without a trailing
            /// backslash; any exception, such as indexing an empty StartupPath, yields an empty
            /// string.
            /// </summary>
            public static string ReportPath()
            {
                try
                {
                    string res = Application.StartupPath;
                    // Adds a separator only when StartupPath does not already end in one, so the
                    // result never contains a doubled backslash before Reports.
                    if (res[res.Length - 1] != '\\') res += "\\";
                   
                    res += "Reports";

                    return res;
                }
                catch
                {
                    return "";
                }
            }

       
            /// <summary>
            /// adott értéket konvertál stringgé a dp jegyben, és visszaadja
            /// </summary>
            public static string MakeDouble(double value)
            {
                // Formats with the N pattern using the global pCommon.cv.DecimalPlaces and
                // current-culture grouping. With 2 places, 1234.5 becomes "1,234.50" in an English
                // culture; double.MinValue is the "no value" marker and gives "".
                try
                {
                    // Convert.ToDecimal throws OverflowException for NaN, infinities or values
                    // beyond decimal range; the catch maps those to an empty string as well.
                    if (value != double.MinValue)
                        return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Same as the one-argument form but with an explicit number of places, for example
            /// 1234.567 with 1 place becomes "1,234.6" in an English culture.
            /// </summary>
            public static string MakeDouble(double value, int decimalPlaces)
            {
                try
                {
                    if (value != double.MinValue)
                        return string.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            public static string MakeDouble(object value, int decimalPlaces)
            {
                double vl = double.MinValue;

                try
                {
                    // Numeric strings are parsed in the current culture here; text that does not
                    // parse throws FormatException into the catch.
                    vl = Convert.ToDouble(value);

                    if (vl != double.MinValue)
                        return string.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Object overload using the global decimal places, with the same null-as-zero and
            /// DBNull-as-empty behaviour as the two-argument object form.
            /// </summary>
            public static string MakeDouble(object value)
            {
                try
                {
                    if (Convert.ToDouble(value) != double.MinValue)
                        return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Like MakeDouble(object), but an exact zero also yields an empty string. So 0, 0.0,
            /// null (converted to 0), the MinValue marker and unconvertible values all give "".
            /// </summary>
            public static string MakeDoubleNoZero(object value)
            {
                try
                {
                    if (Convert.ToDouble(value) != double.MinValue)
                    {
                        if (Convert.ToDouble(value) == 0)
                            return "";
                        else
                            return string.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Same blank-for-zero formatting with a caller-chosen number of decimal places, for
            /// example 12.5 with 0 places prints as a whole number and 0 prints as "".
            /// </summary>
            public static string MakeDoubleNoZero(object value, int DecimalPlaces)
            {
                try
                {
                    if (Convert.ToDouble(value) != double.MinValue)
                    {
                        if (Convert.ToDouble(value) == 0)
                            return "";
                        else
                            return string.Format("{0:N" + DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
            /// <summary>
            /// adott értéket konvertál stringgé tizedesjegyek nélkül, és visszaadja
            /// </summary>
            public static string MakeDoubleNoDecimal(object value)
            {
                // N0 rounds to a whole number with group separators, for example 1234.6 becomes
                // "1,235" in an English culture; DBNull and unparsable values give "".
                double vl = double.MinValue;

                try
                {
                    vl = Convert.ToDouble(value);

                    if (vl != double.MinValue)
                        return string.Format("{0:N0}", Convert.ToDecimal(value));
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Lists non-deleted partners with credit, VAT and payment columns, their main group
            /// from Partner_PartnerGroup_Link and the Calc value of their payment terms, ordered by
            /// name. Optional filters limit the list to invoice-visible partners or to vendors or
            /// customers.
            /// </summary>
            public static TDataSetStruct GetPartnerListWithNumber(Boolean ShowVendors, Boolean ShowCustomers, Boolean isForInvoices=false)
            {
                string SQL;

                SQL = @"select Partner_ID, Partner_Name, Partner_No, Partner_CreditLineAmountSales, Partner_CreditLineAmountPurchase,
                    Partner_CreditLineTypeSales, Partner_CreditLineTypePurchase, Partner_VatRegNo, Partner_CustomerPG, Partner_VendorPG,
                    (select PPGL_GroupID from Partner_PartnerGroup_Link where PPGL_PartnerID=part.Partner_ID and PPGL_IsMain=1) as Partner_GroupID,
                    Partner_VATRegHun, Partner_PaymentTerms, Partner_PaymentMethod, Partner_Currency, Partner_PayCalc,
                    (select PayTerms_Calc from PaymentTerms_Type where PayTerms_ID=Partner_PaymentTerms) as PayTerms_Calc
                    from Partner part with(NOLOCK) where IsDeleted=0";

                // isForInvoices adds a filter for partners flagged as visible on invoices; it
                // combines with the type filter below.
                if (isForInvoices)
                    SQL += @" and Partner_VisibleAtInvoice=1 ";

                // When both flags are true no type clause is added; when both are false the inner
                // ifs add nothing either, so both cases return every partner type.
                if ((!ShowCustomers)||(!ShowVendors))
                {
                    if (ShowVendors)
                        SQL += string.Format(" and (Partner_Type='{0}' or Partner_Type='{1}')", sePartnerType.both.ToString(), sePartnerType.vendor.ToString());
                    if (ShowCustomers)
                        SQL += string.Format(" and (Partner_Type='{0}' or Partner_Type='{1}')", sePartnerType.both.ToString(), sePartnerType.customer.ToString());
                }
                
                // Every clause is appended before the ORDER BY, so new filters must also be added
                // above this line.
                SQL += " order by Partner_Name";

                
                return DBUtils.GetDataSet(SQL);
            }


            /// <summary>
            /// Binds the first table of a copy of dsMain, so the caller's DataSet never receives
            /// the inserted helper rows. The empty row is inserted first and the "all" row then
            /// goes to index 0, so with both flags the "all" row is on top.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, DataSet dsMain,
                                                    bool AddALLItem, bool AddEmptyRecord)
            {
                DataRow dr;
                cbx.DataSource = null;
                cbx.Items.Clear();

                DataSet ds;
                // DataSet.Copy copies structure and data, letting the method insert rows and
                // rebind without changing data the caller may still be using.
                ds = dsMain.Copy();

                if (ds != null)
                {
                    // The empty row sets both columns to DBNull, so the ID and name columns must
                    // allow nulls or the assignment throws.
                    if (AddEmptyRecord)
                    {
                        dr = ds.Tables[0].NewRow();
                        dr[NAMEField] = System.DBNull.Value;
                        dr[IDField] = System.DBNull.Value;
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                    }
                    
                    // The "all" row carries ID -1, the same value ComboSelValue returns when
                    // nothing is selected, so callers treat "all" and no selection alike.
                    if (AddALLItem)
                    {
                        dr = ds.Tables[0].NewRow();
                        dr[NAMEField] = "<Összes bejegyzés>";
                        dr[IDField] = -1;
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                    }

                    cbx.DataSource = ds.Tables[0];
                    cbx.DisplayMember = NAMEField;
                    cbx.ValueMember = IDField;
                    // SelectedIndex -1 leaves the combo with no selection after binding, even
                    // though the helper rows are present.
                    cbx.SelectedIndex = -1;
                }
            }


            /// <summary>
            /// DataView overload: ToTable produces a new table holding the view's current filtered
            /// and sorted rows, so inserting helper rows never touches the view's underlying table.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, DataView dvMain,
                                                    bool AddALLItem, bool AddEmptyRecord)
            {
                DataRow dr;

                cbx.DataSource = null;
                cbx.Items.Clear();

                DataTable dt;
                // The new table has the columns of the view's table, so IDField and NAMEField must
                // exist there for the assignments below.
                dt = dvMain.ToTable();

                if (dt != null)
                {
                    if (AddEmptyRecord)
                    {
                        dr = dt.NewRow();
                        dr[NAMEField] = System.DBNull.Value;
                        dr[IDField] = System.DBNull.Value;
                        dt.Rows.InsertAt(dr, 0);
                    }                    

                    if (AddALLItem)
                    {
                        dr = dt.NewRow();
                        dr[NAMEField] = "<Összes bejegyzés>";
                        dr[IDField] = -1;
                        dt.Rows.InsertAt(dr, 0);
                    }

                    cbx.DataSource = dt;
                    cbx.DisplayMember = NAMEField;
                    cbx.ValueMember = IDField;
                    cbx.SelectedIndex = -1;
                }
            }


            /// <summary>
            /// Query overload: a failed query is only logged and the method continues with
            /// dsMain.dataSet. Unlike the DataSet and DataView overloads, the empty row goes in
            /// after the "all" row, so with both flags the empty row is on top.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, string sql,
                                                        bool AddALLItem, bool AddEmptyRecord)
            {
                TDataSetStruct dsMain;

                dsMain = DBUtils.GetDataSet(sql);
                // A non-zero Result is written to the log but does not stop the binding that
                // follows.
                if (dsMain.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Functions.FillMultiColumnCombo:" + dsMain.BasePackage.LogMessage);
                }


                DataRow dr;
                cbx.DataSource = null;
                cbx.Items.Clear();

                // The "all" row gets the same fixed label and ID -1 as the DataSet and DataView
                // overloads; this label is not passed through translation here.
                if (AddALLItem)
                {
                    dr = dsMain.dataSet.Tables[0].NewRow();
                    dr[NAMEField] = "<Összes bejegyzés>";
                    dr[IDField] = -1;
                    dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }
                // This empty row sets only the ID to DBNull and leaves the name column at the
                // table's default.
                if (AddEmptyRecord)
                {
                    dr = dsMain.dataSet.Tables[0].NewRow();
                    dr[IDField] = System.DBNull.Value;
                    dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }

                cbx.DataSource = dsMain.dataSet.Tables[0];
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                cbx.SelectedIndex = -1;
            }


            /// <summary>
            /// Same as the query overload without logging, but after the helper rows are inserted
            /// every listed column of every row is passed through
            /// pLanguageClass.lngMain.TranslateOneValue, so the inserted rows are translated too.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, string sql,
                                                    bool AddALLItem, bool AddEmptyRecord, String[] translateFileds)
            {
                TDataSetStruct dsMain;

                dsMain = DBUtils.GetDataSet(sql);

                DataRow dr;
                cbx.DataSource = null;
                cbx.Items.Clear();

                if (AddALLItem)
                {
                    dr = dsMain.dataSet.Tables[0].NewRow();
                    dr[NAMEField] = "<Összes bejegyzés>";
                    dr[IDField] = -1;
                    dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }
                if (AddEmptyRecord)
                {
                    dr = dsMain.dataSet.Tables[0].NewRow();
                    dr[IDField] = System.DBNull.Value;
                    dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }

                // Translation rewrites the table's cells in place before binding, so the combo
                // displays and stores translated text and the original values are no longer
                // available from it.
                foreach (DataRow drr in dsMain.dataSet.Tables[0].Rows)
                {
                    foreach (string ss in translateFileds)
                    {
                        drr[ss] = pLanguageClass.lngMain.TranslateOneValue(drr[ss].ToString());
                    }
                }

                cbx.DataSource = dsMain.dataSet.Tables[0];
                cbx.DisplayMember = NAMEField;
                cbx.ValueMember = IDField;
                cbx.SelectedIndex = -1;
            }
            

            /// <summary>
            /// Shortcut for the query overload without an empty row.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, string sql,
                                                    bool AddALLItem)
            {
                Functions.FillMultiColumnCombo(cbx, IDField, NAMEField, sql, AddALLItem, false);
            }
            /// <summary>
            /// Shortcut for the query overload with neither the "all" row nor the empty row.
            /// </summary>
            public static void FillMultiColumnCombo(pMultiColumnCombo cbx, string IDField, string NAMEField, string sql)
            {
                Functions.FillMultiColumnCombo(cbx, IDField, NAMEField, sql, false, false);
            }


            /// <summary>
            /// Converts the selected value to int, mapping both 0 and failures to -1. A null
            /// SelectedValue gives 0 and so -1, text such as "abc" throws FormatException and gives
            /// -1, and a real ID of 0 can never be returned.
            /// </summary>
            public static int ComboSelValue(pMultiColumnCombo cbx)
            {
                try
                {
                    int vl = Convert.ToInt32(cbx.SelectedValue);
                    // The 0 to -1 mapping makes "nothing selected" read like the "all" row's -1.
                    if (vl == 0) vl = -1;
                    return vl;
                }
                catch
                {
                    return -1;
                }
            }


            /// <summary>
            /// Unlike the multi-column version, 0 is returned as is, so a null SelectedValue gives
            /// 0 here; only conversion errors give -1.
            /// </summary>
            public static int ComboSelValue(pComboBox cbx)
            {
                try
                {
                    return Convert.ToInt32(cbx.SelectedValue);
                }
                catch
                {
                    return -1;
                }
            }


            /// <summary>
            /// Returns the ID of the first employee linked to the current user, or -1 when the
            /// query fails or finds no employee; for the administrator it queries with ID -1.
            /// </summary>
            public static int GetLinkedEmployeeToUser()
            {
                TDataSetStruct ds;

                // The user ID comes from GlobalValues.UserData, so GetUserData must run before
                // this method.
                ds = DBUtils.GetDataSet("select Empl_ID from Employee where Empl_LinkedUserID=" + GlobalValues.UserData.ID.ToString());

                if (ds.BasePackage.Result == 0)
                {
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                        return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["Empl_ID"], -1);
                }

                return -1;
            }


            /// <summary>
            /// Loads translations for the chosen language from the main database, passing the same
            /// main-database prefix for both prefix parameters. The try/finally has no catch, so
            /// exceptions from the load reach the caller.
            /// </summary>
            public static void LoadTranslations(String selectedLanguage, pComponents.pLanguage lng, int UserID)
            {
                try
                {
                    // The main currency is handed to pLanguageClass before the load call, so it
                    // must already be set in GlobalValues at this point.
                    pLanguageClass.mainCurrency = GlobalValues.MainCurrency;
                    pLanguageClass.LoadTranslationsFromAnotherDB("[" + GlobalValues.IMA_MainDBName + "].dbo.", selectedLanguage, lng, UserID, "[" + GlobalValues.IMA_MainDBName + "].dbo.");
                }
                finally
                {
                }
            }



            /// <summary>
            /// Converting a given integer formatted date (yyyymmdd) into a date string
            /// </summary>
            /// <param name="value">stores an integer formatted date (YYYYMMDD)</param>
            /// <returns>returns a string representing the given value as a date</returns>
            public static string MakeDate(object value)
            {
                // Expects an integer in yyyymmdd form and returns it in the current culture's
                // short date pattern "d". A null value, text that does not parse, or a value that
                // GlobalFunctions.IntToDate maps to DateTime.MinValue gives "".
                try
                {
                    int i = Convert.ToInt32(value.ToString());
                    // IntToDate is called twice with the same integer, once for the MinValue test
                    // and once for formatting.
                    if (GlobalFunctions.IntToDate(i) == DateTime.MinValue) return "";
                    else
                        return GlobalFunctions.IntToDate(i).ToString("d");
                }
                catch
                {
                    return "";
                }
            }



            /// <summary>
            /// pComboBox version of the DataSet binding: it works on a copy and puts the empty row
            /// first, then the "all" row at index 0. Its "all" label is passed through
            /// TranslateOneValue so it follows the user's language.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, DataSet dsMain,
                                        bool AddALLItem, bool AddEmptyRecord)
            {
                DataRow dr;
                cbx.DataSource = null;
                cbx.Items.Clear();

                DataSet ds;
                ds = dsMain.Copy();

                if (ds != null)
                {
                    if (AddEmptyRecord)
                    {
                        dr = ds.Tables[0].NewRow();
                        dr[NAMEField] = System.DBNull.Value;
                        dr[IDField] = System.DBNull.Value;
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                    }
                    
                    if (AddALLItem)
                    {
                        dr = ds.Tables[0].NewRow();
                        // The English key "<All records>" is translated at fill time, so changing
                        // languages affects only combos filled afterwards.
                        dr[NAMEField] = pLanguageClass.lngMain.TranslateOneValue("<All records>");
                        dr[IDField] = -1;
                        ds.Tables[0].Rows.InsertAt(dr, 0);
                    }

                    cbx.DataSource = ds.Tables[0];
                    cbx.DisplayMember = NAMEField;
                    cbx.ValueMember = IDField;
                    cbx.SelectedIndex = -1;
                }
            }



            /// <summary>
            /// Wraps a copy of dtMain in a new DataSet and reuses the DataSet overload, which
            /// copies again. A DataTable can belong to only one DataSet, so adding dtMain itself
            /// would throw when it already has one.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, DataTable dtMain,
                                        bool AddALLItem, bool AddEmptyRecord)
            {
                cbx.DataSource = null;
                cbx.Items.Clear();

                DataSet ds = new DataSet();

                // Copying here leaves dtMain and its owning DataSet unchanged by the helper rows
                // the DataSet overload inserts.
                ds.Tables.Add(dtMain.Copy());

                FillCombo(cbx, IDField, NAMEField, ds, AddALLItem, AddEmptyRecord);
            }


            /// <summary>
            /// Builds a two-column table from the given rows, with the ID column renamed "ID" and
            /// each name translated, then binds it with "ID" as the value member. A null or empty
            /// array, or a first row with no table, leaves the combo untouched and not cleared.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, DataRow[] datarowArray,
                                        bool AddALLItem, bool AddEmptyRecord)
            {
                // All three nested ifs must pass; the column types are taken from the first row's
                // table, so every row is expected to have the IDField and NAMEField columns.
                if(datarowArray != null)
                if (datarowArray.Length > 0)
                if (datarowArray[0].Table != null)
                {
                    DataSet ds = new DataSet();
                    DataRow dr;

                    ds.Tables.Add(new DataTable());
                    // The ID column keeps the source type, so SelectedValue returns values of the
                    // same type the source rows held.
                    ds.Tables[0].Columns.Add("ID", datarowArray[0].Table.Columns[IDField].DataType);
                    ds.Tables[0].Columns.Add(NAMEField, datarowArray[0].Table.Columns[NAMEField].DataType);

                    for (int i = 0; i < datarowArray.Length; i++)
                    {
                        dr = ds.Tables[0].NewRow();
                        dr["ID"] = datarowArray[i][IDField];
                        dr[NAMEField] = pLanguageClass.lngMain.TranslateOneValue(datarowArray[i][NAMEField].ToString());
                        ds.Tables[0].Rows.Add(dr);
                    }


                    // Because the value member becomes "ID", callers reading columns through
                    // GetOneColFromCombo must pass "ID" as the ID field name for combos filled
                    // this way.
                    Functions.FillCombo(cbx, "ID", NAMEField, ds, AddALLItem, AddEmptyRecord);

                }
            }


            /// <summary>
            /// Shortcut for the DataSet overload without an empty row.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, DataSet dsMain,
                                        bool AddALLItem)
            {
                Functions.FillCombo(cbx, IDField, NAMEField, dsMain, AddALLItem, false);
            }
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, DataSet dsMain)
            {
                Functions.FillCombo(cbx, IDField, NAMEField, dsMain, false);
            }

            /// <summary>
            /// Query overload for pComboBox: it binds only when dataSet is not null and otherwise
            /// leaves the combo cleared. It adds the empty row first and the translated "all" row
            /// on top.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, string sql,
                                        bool AddALLItem, bool AddEmptyRecord)
            {
                TDataSetStruct dsMain;
                DataRow dr;

                dsMain = DBUtils.GetDataSet(sql);

                cbx.DataSource = null;
                cbx.Items.Clear();

                if (dsMain.dataSet != null)
                {
                    if (AddEmptyRecord)
                    {
                        dr = dsMain.dataSet.Tables[0].NewRow();
                        dr[NAMEField] = System.DBNull.Value;
                        dr[IDField] = System.DBNull.Value;
                        dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                    }
                    
                    if (AddALLItem)
                    {
                        dr = dsMain.dataSet.Tables[0].NewRow();
                        dr[NAMEField] = pLanguageClass.lngMain.TranslateOneValue("<All records>");
                        dr[IDField] = -1;
                        dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                    }

                    cbx.DataSource = dsMain.dataSet.Tables[0];
                    cbx.DisplayMember = NAMEField;
                    cbx.ValueMember = IDField;
                    cbx.SelectedIndex = -1;
                }
            }



            /// <summary>
            /// Same as the six-argument query overload with no empty row; it keeps its own copy of
            /// the binding steps rather than delegating.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, string sql,
                                        bool AddALLItem)
            {
                TDataSetStruct dsMain;
                DataRow dr;

                dsMain = DBUtils.GetDataSet(sql);

                cbx.DataSource = null;
                cbx.Items.Clear();

                if (dsMain.dataSet != null)
                {
                    if (AddALLItem)
                    {
                        dr = dsMain.dataSet.Tables[0].NewRow();
                        dr[NAMEField] = pLanguageClass.lngMain.TranslateOneValue("<All records>");
                        dr[IDField] = -1;
                        dsMain.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                    }

                    cbx.DataSource = dsMain.dataSet.Tables[0];
                    cbx.DisplayMember = NAMEField;
                    cbx.ValueMember = IDField;
                    cbx.SelectedIndex = -1;
                }
            }


            /// <summary>
            /// Shortcut that binds the query result with no helper rows.
            /// </summary>
            public static void FillCombo(pComboBox cbx, string IDField, string NAMEField, string sql)
            {
                Functions.FillCombo(cbx, IDField, NAMEField, sql, false);
            }


            /// <summary>
            /// Builds a T-SQL expression joining an employee's prefix, first name, two last names
            /// and suffix with the given table alias. For example, alias "e" and column "EmplName"
            /// give "... as EmplName", while an empty column name gives the bare expression.
            /// </summary>
            public static string EmployeeNameSQL(String Alias, String ResultColumnName)
            {
                // In SQL Server NULL + ' ' is NULL under the usual CONCAT_NULL_YIELDS_NULL
                // setting, so ISNULL drops a missing part together with its space. With only first
                // name 'A' and last name 'B' the result is 'A B' after the trims.
                if (ResultColumnName != "")
                    return string.Format("LTRIM(RTRIM(ISNULL({0}.Empl_NamePrefix + ' ', '')+ ISNULL({0}.Empl_NameFirst+' ', '') + ISNULL({0}.Empl_NameLast1+' ', '')+" +
                                            "ISNULL({0}.Empl_NameLast2+' ', '')+ ISNULL({0}.Empl_NameSuffix, ''))) as {1}", Alias, ResultColumnName);
                else
                    return string.Format("LTRIM(RTRIM(ISNULL({0}.Empl_NamePrefix + ' ', '')+ ISNULL({0}.Empl_NameFirst+' ', '') + ISNULL({0}.Empl_NameLast1+' ', '')+" +
                                            "ISNULL({0}.Empl_NameLast2+' ', '')+ ISNULL({0}.Empl_NameSuffix, '')))", Alias); 
            }


            /// <summary>
            /// Joins NameField from every row with ", ", for example rows "A" and "B" give "A, B";
            /// a null or empty table gives "".
            /// </summary>
            public static string GetAllNamesString(DataTable dt, string NameField)
            {
                string res = "";

                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        res += dr[NameField].ToString() + ", ";
                    }
                }

                // Trimming removes the final separator but would also strip commas or spaces that
                // end the last name itself.
                res = res.TrimEnd(new char[] { ',', ' ' });

                return res;
            }

            /// <summary>
            /// Same joining over a DataRow array; a null array gives "".
            /// </summary>
            public static string GetAllNamesString(DataRow[] rows, string NameField)
            {
                string res = "";

                if (rows != null)
                {
                    foreach (DataRow dr in rows)
                    {
                        res += dr[NameField].ToString() + ", ";
                    }
                }

                res = res.TrimEnd(new char[] { ',', ' ' });

                return res;
            }

            /// <summary>
            /// Null or DBNull leaves the current selection unchanged; any other value is converted
            /// to int first, so numeric text such as "12" selects 12 and non-numeric text throws to
            /// the caller.
            /// </summary>
            public static void SetComboValue(pComboBox cbx, object Value)
            {
                if (Value != System.DBNull.Value && Value != null)
                    cbx.SelectedValue = Convert.ToInt32(Value);
            }


            /// <summary>
            /// DBNull leaves the selection unchanged; other values are assigned as their string
            /// form, for combos whose value member holds text.
            /// </summary>
            public static void SetComboValueString(pComboBox cbx, object Value)
            {
                if (Value != System.DBNull.Value)
                    cbx.SelectedValue = Value.ToString();
            }


            /// <summary>
            /// Selects the item equal to Value. If IndexOf finds nothing it returns -1, Items[-1]
            /// throws, and the empty catch leaves the selection as it was.
            /// </summary>
            public static void SetComboValueItem(pComboBox cbx, string Value)
            {
                try
                {
                    // IndexOf uses Equals, so this matches string items directly but not
                    // data-bound DataRowView items.
                    cbx.SelectedItem = cbx.Items[cbx.Items.IndexOf(Value)];
                }
                catch { }
            }



            /// <summary>
            /// Multi-column twin of the string setter: DBNull leaves the selection unchanged.
            /// </summary>
            public static void SetComboValueString(pMultiColumnCombo cbx, object Value)
            {
                if (Value != System.DBNull.Value)
                    cbx.SelectedValue = Value.ToString();
            }


            /// <summary>
            /// Uses FinFunc.GetObjValInt with -1 as fallback instead of Convert.ToInt32, so a value
            /// it cannot convert selects -1 rather than throwing.
            /// </summary>
            public static void SetComboValue(pMultiColumnCombo cbx, object Value)
            {
                if (Value != System.DBNull.Value && Value != null)
                    cbx.SelectedValue = FinFunc.GetObjValInt(Value, -1);
            }


            public static string ComboSelText(pComboBox pComboBox)
            {
                    return pComboBox.Text;
            }


            public static void ShowInsertError()
            {
                GlobalFunctions.pMessage("Error on insert/edit data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            public static void ShowGetDataError()
            {
                GlobalFunctions.pMessage("Error reading data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// Scans the bound DataTable for the row whose IDFieldName matches the selected value,
            /// comparing both as strings so int 5 matches "5", and returns ColName from that row.
            /// No match, no selection (null SelectedValue) or a DataSource that is not a DataTable
            /// all give "".
            /// </summary>
            public static string GetOneColFromCombo(pMultiColumnCombo Value, string ColName, string IDFieldName)
            {
                try
                {
                    foreach (DataRow dr in (Value.DataSource as DataTable).Rows)
                    {
                        // Only the first matching row is returned, so duplicate IDs in the table
                        // resolve to the earliest row, which may be an inserted helper row.
                        if (dr[IDFieldName].ToString() == Value.SelectedValue.ToString()) return dr[ColName].ToString();
                    }

                    return "";
                }
                catch
                {
                    return "";
                }
            }


            /// <summary>
            /// Grid-cell variant reading the cell value's own dtDataSource instead of a control's
            /// DataSource, with the same string comparison and "" results.
            /// </summary>
            public static string GetOneColFromMultiColumnComboGridColumn(pMulticolumnComboCellValue Value, string ColName, string IDFieldName)
            {
                try
                {
                    foreach (DataRow dr in Value.dtDataSource.Rows)
                    {
                        if (dr[IDFieldName].ToString() == Value.SelectedValue.ToString()) return dr[ColName].ToString();
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }


            /// <summary>
            /// pComboBox variant of the column lookup, with the same string comparison, first-match
            /// rule and empty-string results.
            /// </summary>
            public static string GetOneColFromCombo(pComboBox Value, string ColName, string IDFieldName)
            {
                try
                {
                    foreach (DataRow dr in (Value.DataSource as DataTable).Rows)
                    {
                        if (dr[IDFieldName].ToString() == Value.SelectedValue.ToString()) return dr[ColName].ToString();
                    }

                    return "";
                }
                catch
                {
                    return "";
                }


            }


            /// <summary>
            /// Returns the units of measure usable for one item: its own unit, its extra units and
            /// the other units in their groups, with display codes in the user's language.
            /// UM_Multiplier is then recalculated in memory so each row gives its factor relative
            /// to this item.
            /// </summary>
            public static TDataSetStruct GetUnitOfMeasureDSForOneItem(Object ItemID)
            {
                // A non-integer ItemID becomes -1, which the query then uses as an item ID in
                // every join and subquery.
                int iIID = FinFunc.GetObjValInt(ItemID, -1);

                // UM_MultiplierTmp holds a second copy of the stored multiplier because
                // UM_Multiplier is overwritten in the loop below. Both are cast to numeric(30,10)
                // with NULL read as 1, and group 1 is excluded from the same-group rule.
                string sql = string.Format(
                @"select um.UM_ID, lv.LangVal_Value as UM_DisplayCode, um.UM_Name, 
				cast(ISNULL(um.UM_Multiplier, 1) as numeric(30,10)) as UM_MultiplierTmp,
                cast(ISNULL(um.UM_Multiplier, 1) as numeric(30,10)) as UM_Multiplier,
				ISNULL(um.UM_Addition, 0) as UM_Addition, um.UM_Groupid, TSG_IsUserDefinedUM, IEUM_Multiplier, um.UM_IsSI,
				ISNULL(umItem.UM_Multiplier, 1) as MultiplierItem, i.Item_UMID, umItem.UM_Multiplier as ItemUMMultiplier, umItem.UM_GroupID as ItemUMGroupID
                from UnitOfMeasure um with(NOLOCK) 
                left join LanguageValues lv on lv.LangVal_UMID=UM_ID and lv.LangVal_LanguageID={0}
                left join TreeStructureGroup tsg on tsg.TSG_ID=UM_GroupID
                left join Item_ExtraUnitOfMeasures ieum on ieum.IEUM_UMID=UM_ID and ieum.IEUM_ItemID={1}
                left join Item i on i.Item_ID={1}
				left join UnitOfMeasure umItem on umItem.UM_ID=i.Item_UMID

                where (um.UM_ID=i.Item_UMID or um.UM_Multiplier is not null or ieum.IEUM_Multiplier is not null) and um.IsDeleted=0 and um.UM_ShowInFinancialPart=1 and 
                (
                um.UM_ID in 
                (
                select Item_UMID from Item where Item_ID={1}
				union 
				select IEUM_UMID from Item_ExtraUnitOfMeasures where IEUM_ItemID={1}
				)
				or um.UM_GroupID in 
				(
				select UM_GroupID from UnitOfMeasure where UM_ID = (select Item_UMID from Item where Item_ID={1})
				union
				select UM_GroupID from UnitOfMeasure where UM_ID in (select IEUM_UMID from Item_ExtraUnitOfMeasures where IEUM_ItemID={1})
				) and um.UM_GroupID<>1
				)
				order by lv.LangVal_Value",
                GlobalValues.UserData.LanguageID, iIID);


                TDataSetStruct ds;

                ds = DBUtils.GetDataSet(sql);



                // Row.Delete on rows loaded from the database only marks them Deleted without
                // removing them, so the foreach can keep enumerating while rows are deleted.
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // Drops a unit that shares a group with the item's own unit when that own unit
                    // has no multiplier and the row is not the own unit. Values are compared as
                    // strings, so two null group IDs both read "" and count as equal.
                    if (dr["ItemUMMultiplier"] == DBNull.Value &&
                        dr["UM_GroupID"].ToString() == dr["ItemUMGroupID"].ToString() &&
                        dr["UM_ID"].ToString() != dr["Item_UMID"].ToString())
                        dr.Delete();
                    else
                    {
                        // For groups flagged as user-defined, the extra-unit multiplier, when
                        // present, times the multiplier of the item's own unit becomes the row's
                        // factor; the bit is tested through its "True" text.
                        if (dr["TSG_IsUserDefinedUM"].ToString() == "True")
                        {
                            if (dr["IEUM_Multiplier"] != DBNull.Value)
                            {
                                // For example IEUM_Multiplier 12 and MultiplierItem 1 give 12, and
                                // with MultiplierItem 0.5 they give 6; 1 is passed as the fallback
                                // for either missing value.
                                dr["UM_Multiplier"] = FinFunc.GetObjValDecimal(dr["IEUM_Multiplier"], 1) * FinFunc.GetObjValDecimal(dr["MultiplierItem"], 1);
                            }
                        }
                        else
                        {
                            // DataTable.Select skips rows already marked Deleted, so only
                            // remaining rows of the same group that carry an extra-unit multiplier
                            // serve as the reference; the first one found is used.
                            DataRow[] drr = ds.dataSet.Tables[0].Select(string.Format("IEUM_Multiplier is not null and UM_GroupID={0}", dr["UM_GroupID"].ToString()));
                            if (drr.Length > 0)
                            {
                                decimal _IEUM_Multiplier = 1;
                                decimal _UM_Multiplier = 1;

                                try
                                {
                                    // If a conversion throws, the factor not yet converted stays
                                    // at 1 and the calculation still runs.
                                    _IEUM_Multiplier = Convert.ToDecimal(drr[0]["IEUM_Multiplier"]);
                                    _UM_Multiplier = Convert.ToDecimal(drr[0]["UM_MultiplierTmp"]);
                                }
                                catch { }

                                // The new factor is the stored multiplier times the reference's
                                // extra multiplier times MultiplierItem, divided by the
                                // reference's stored multiplier. For example stored 1000 with a
                                // reference of 2, 1 and 1000 gives 1000 * (2 * (1 / 1000)) = 2.
                                // Reading UM_MultiplierTmp keeps this independent of loop order.
                                dr["UM_Multiplier"] = (Convert.ToDecimal(dr["UM_Multiplier"]) * (_IEUM_Multiplier * (Convert.ToDecimal(drr[0]["MultiplierItem"]) / _UM_Multiplier)));
                            }
                        }
                    }
                }

                // AcceptChanges removes the rows marked Deleted and marks the changed rows
                // unchanged, so callers get only the kept units with their recalculated
                // multipliers.
                ds.dataSet.AcceptChanges();

                return ds;
            }



            /// <summary>
            /// Returns the text of the selected item. A data-bound item's ToString gives the type
            /// name "System.Data.DataRowView", which is detected and replaced by its DisplayMember
            /// column; no selection throws and gives "".
            /// </summary>
            public static string ComboSelValueItem(pComboBox cbx)
            {
                try
                {

                    string res = cbx.SelectedItem.ToString();
                    // The test compares the type name as text, so it applies only to DataRowView
                    // items; any other object type is returned through its own ToString.
                    if (res == "System.Data.DataRowView")
                        res = ((DataRowView)cbx.SelectedItem)[cbx.DisplayMember].ToString();
                    return res;

                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Multi-column twin with the same DataRowView handling and the same empty string for
            /// no selection.
            /// </summary>
            public static string ComboSelValueItem(pMultiColumnCombo cbx)
            {
                try
                {
                    string res = cbx.SelectedItem.ToString();
                    if (res == "System.Data.DataRowView")
                        res = ((DataRowView)cbx.SelectedItem)[cbx.DisplayMember].ToString();
                    return res;
                }
                catch
                {
                    return "";
                }
            }



            /// <summary>
            /// Looks up items for delivery letters and invoices by trying searches in a fixed order
            /// and stopping at the first that returns rows. The order is item internal code,
            /// Item_IDCode, partner codes and partner item name, then serial numbers, and finally a
            /// name-prefix match. Every result gets an ItemInternalCode column from BarcodeUtils.
            /// </summary>
            public static TDataSetStruct ItemFindForDLL_Invoices(string SearchValue, seDeliveryLetterType InOutType, string WarehouseID, Boolean ShowSerialNoItems = true)
            {
                TDataSetStruct ds;
                // The placeholder query gives ds a table with the four result columns before any
                // lookup runs; the Rows.Count checks below read this table when every lookup
                // throws.
                ds = DBUtils.GetDataSet("select -1 as Item_ID, -1 as SSM_ID, '' as Item_Name, -1 as StockSN_ID from Config with(NOLOCK) where Version=-1");

                string InOutStr = "";
                // Incoming documents only hide closed items and skip every stock filter, since
                // goods being received need no existing stock; all other types require stock in
                // the given warehouses.
                if (InOutType == seDeliveryLetterType.dlt_in)
                    InOutStr = " and Item_Closed=0 ";

                string NoSerialsStr = "";
                // With ShowSerialNoItems false, items that have serial numbers are excluded from
                // every lookup, including the serial-number ones below.
                if (!ShowSerialNoItems)
                    NoSerialsStr = " and Item_HasSerials=0 ";

                string ID = "";

                // The warehouse list is reduced to clean integers before being put into the IN
                // (...) clauses below, and becomes "-1" when nothing valid remains.
                WarehouseID = WarehouseIDList(WarehouseID);

                try
                {
                    // The item internal code is the first 8 characters of the company
                    // FinancialCode, then "-4-", then the item ID, the same form
                    // BuildItemSearchSQL matches. A missing part, a short FinancialCode or a
                    // non-numeric ID throws, and the empty catch skips this lookup.
                    if (SearchValue.Trim().Split('-')[0] == GlobalValues.Company.FinancialCode.Substring(0, 8))
                    {
                        if (SearchValue.Trim().Split('-')[1] == "4")
                        {
                            // Convert.ToInt32 normalises the ID part, so leading zeros are
                            // dropped: "0042" becomes "42" before it enters the SQL.
                            ID = Convert.ToInt32(SearchValue.Trim().Split('-')[2]).ToString();

                            string sql = string.Format(@"select i.Item_ID, -1 as SSM_ID, i.Item_LongName as Item_Name, -1 as StockSN_ID from Item i with(NOLOCK) where 
                            Item_DeletedAt is null {1} and i.Item_ID={0} {2}", ID, InOutStr, NoSerialsStr);

                            // Requires a non-zero stock balance in the warehouses: non-cancelled
                            // incoming movements count positive and outgoing ones negative. For
                            // example 10 in and 10 out sum to 0 and hide the item.
                            if (InOutType != seDeliveryLetterType.dlt_in)
                                sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=Item_ID))<>0)", WarehouseID);


                            ds = DBUtils.GetDataSet(sql);
                        }
                    }
                }
                catch { }

                // Second attempt: exact Item_IDCode match on the trimmed text, with single quotes
                // doubled so the value stays inside the SQL literal.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    try
                    {
                        string sql = string.Format(@"select i.Item_ID, -1 as SSM_ID, i.Item_LongName as Item_Name, -1 as StockSN_ID from Item i with(NOLOCK) 
                        where Item_DeletedAt is null {1} {2} and i.Item_IDCode='{0}'", SearchValue.Trim().Replace("'", "''"), InOutStr, NoSerialsStr);
                        if (InOutType != seDeliveryLetterType.dlt_in)
                            sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=Item_ID))<>0)", WarehouseID);

                        ds = DBUtils.GetDataSet(sql);
                    }
                    catch { }


                // Third attempt matches ItemPartnerLink.IPL_Code among links not marked deleted;
                // only the serial filter and, for outgoing types, the stock filter apply, not the
                // deleted or closed item filters.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    try
                    {
                        string sql = string.Format(@"select Item_ID, -1 as SSM_ID, i.Item_LongName as Item_Name, -1 as StockSN_ID
                        from Item i with(NOLOCK)
                        where i.Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code='{0}' and IPL_DeletedAt is null) {1}", SearchValue.Trim().Replace("'", "''"), NoSerialsStr);

                        if (InOutType != seDeliveryLetterType.dlt_in)
                            sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=Item_ID))<>0)", WarehouseID);

                        ds = DBUtils.GetDataSet(sql);
                    }
                    catch { }


                // Fourth attempt: the same lookup on the second partner code, IPL_Code2.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    try
                    {
                        string sql = string.Format(@"select Item_ID, -1 as SSM_ID, i.Item_LongName as Item_Name, -1 as StockSN_ID
                        from Item i with(NOLOCK)
                        where i.Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code2='{0}' and IPL_DeletedAt is null) {1}", SearchValue.Trim().Replace("'", "''"), NoSerialsStr);

                        if (InOutType != seDeliveryLetterType.dlt_in)
                            sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=Item_ID))<>0)", WarehouseID);

                        ds = DBUtils.GetDataSet(sql);
                    }
                    catch { }

                // Fifth attempt: exact partner item name; here the stock subquery correlates on
                // IPL_ItemID because the row comes from ItemPartnerLink.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    try
                    {
                        string sql = string.Format(@"select IPL_ItemID as Item_ID, -1 as SSM_ID, i.Item_LongName as Item_Name, -1 as StockSN_ID
                            from ItemPartnerLink with(NOLOCK)
                            left join Item i on i.Item_ID=IPL_ItemID where IPL_ItemName='{0}' {1}", SearchValue.Trim().Replace("'", "''"), NoSerialsStr);

                        if (InOutType != seDeliveryLetterType.dlt_in)
                            sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=IPL_ItemID))<>0)", WarehouseID);

                        ds = DBUtils.GetDataSet(sql);
                    }
                    catch { }

                // The serial-number lookups run only for outgoing types, because they look for
                // serials still in stock.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    if (InOutType != seDeliveryLetterType.dlt_in)
                        try
                        {
                            // A serial matches only while its movement has no outgoing delivery
                            // letter or other outgoing reference and its incoming stock lies in
                            // the given warehouses. SSM_ID and StockSN_ID are returned so the
                            // caller knows the exact serial.
                            string sql = string.Format(@"select ssm.SSM_ID, StockSN_ItemID as Item_ID, i.Item_LongName as Item_Name, ss.StockSN_ID
                            from StockSerialMovement ssm with(NOLOCK)
                            left join StockSerial ss on ss.StockSN_ID=ssm.SSM_SerialID                        
                            left join StockMovement sm on sm.StockM_ID=ssm.SSM_StockMIDIn
                            left join Stock s on s.Stock_ID=sm.StockM_StockID
                            left join Item i on i.Item_ID=s.Stock_ItemID
                            where ssm.SSM_DllOutID is null and ssm.SSM_SLIDOut is null and s.Stock_WareHouseID in ({0})
                            and StockSN_SerialNoPartner='{1}' {2}", WarehouseID, SearchValue.Trim().Replace("'", "''"), NoSerialsStr);

                            ds = DBUtils.GetDataSet(sql);
                        }
                        catch { }


                // Seventh attempt: serial internal code in the form FinancialCode prefix, "-5-",
                // serial ID, parsed the same way as the "-4-" item code above.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    if (InOutType != seDeliveryLetterType.dlt_in)
                    {
                        ID = "";
                        try
                        {
                            // ID is reset above so a value left from the "-4-" parse cannot leak
                            // into this query when this parse fails.
                            if (SearchValue.Trim().Split('-')[0] == GlobalValues.Company.FinancialCode.Substring(0, 8))
                            {
                                if (SearchValue.Trim().Split('-')[1] == "5")
                                {
                                    ID = Convert.ToInt32(SearchValue.Trim().Split('-')[2]).ToString();
                                    string sql = string.Format(@"select ssm.SSM_ID, StockSN_ItemID as Item_ID, i.Item_Longname as Item_Name, ss.StockSN_ID
                                    from StockSerialMovement ssm with(NOLOCK)
                                    left join StockSerial ss on ss.StockSN_ID=ssm.SSM_SerialID                        
                                    left join StockMovement sm on sm.StockM_ID=ssm.SSM_StockMIDIn
                                    left join Stock s on s.Stock_ID=sm.StockM_StockID
                                    left join Item i on i.Item_ID=s.Stock_ItemID
                                    where ssm.SSM_DllOutID is null and ssm.SSM_SLIDOut is null and s.Stock_WareHouseID in ({0})
                                    and StockSN_ID={1} {2}", WarehouseID, ID, NoSerialsStr);

                                    ds = DBUtils.GetDataSet(sql);
                                }
                            }
                        }
                        catch { }
                    }



                // Eighth attempt: the same in-stock serial search on the factory serial number
                // instead of the partner one.
                if ((ds.dataSet.Tables[0].Rows.Count == 0) && (SearchValue != ""))
                    if (InOutType != seDeliveryLetterType.dlt_in)
                        try
                        {
                            string sql = string.Format(@"select ssm.SSM_ID, StockSN_ItemID as Item_ID, i.Item_LongName as Item_Name, ss.StockSN_ID
                            from StockSerialMovement ssm with(NOLOCK)
                            left join StockSerial ss on ss.StockSN_ID=ssm.SSM_SerialID                        
                            left join StockMovement sm on sm.StockM_ID=ssm.SSM_StockMIDIn
                            left join Stock s on s.Stock_ID=sm.StockM_StockID
                            left join Item i on i.Item_ID=s.Stock_ItemID
                            where ssm.SSM_DllOutID is null and ssm.SSM_SLIDOut is null and s.Stock_WareHouseID in ({0})
                            and StockSN_SerialNoFactory='{1}' {2}", WarehouseID, SearchValue.Trim().Replace("'", "''"), NoSerialsStr);

                            ds = DBUtils.GetDataSet(sql);
                        }
                        catch { }


                // Last resort, also reached with an empty SearchValue: it loads every eligible
                // item and filters in memory by name prefix. Because LIKE 'x%' with an empty x
                // matches everything, an empty search returns all eligible items.
                if (ds.dataSet.Tables[0].Rows.Count == 0)
                    try
                    {
                        string sql = string.Format(@"select -1 as SSM_ID, i.Item_ID, i.Item_LongName as Item_Name, i.Item_Name as ItemNameShort, -1 as StockSN_ID from Item i with(NOLOCK)
                        where Item_DeletedAt is null {0} {1}", InOutStr, NoSerialsStr);

                        if (InOutType != seDeliveryLetterType.dlt_in)
                            sql += string.Format(@" and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement with(NOLOCK) where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock with(NOLOCK) where Stock_WareHouseID in ({0}) and Stock_ItemID=Item_ID))<>0)", WarehouseID);

                        TDataSetStruct dsMain;

                        dsMain = DBUtils.GetDataSet(sql);
                        if (dsMain.BasePackage.Result == 0)
                        {
                            DataRow[] rows;
                            // DataTable.Select compares case-insensitively by default, so "scr"
                            // matches "Screw"; the trimmed text is used as a prefix only.
                            rows = dsMain.dataSet.Tables[0].Select("Item_Name like '" + SearchValue.Trim().Replace("'", "''") + "%'");

                            // The result table is rebuilt with exactly the four result columns, so
                            // the copied rows fit whatever shape the previous empty result had.
                            ds.dataSet.Tables[0].Columns.Clear();
                            ds.dataSet.Tables[0].Columns.Add("Item_ID", typeof(int));
                            ds.dataSet.Tables[0].Columns.Add("SSM_ID", typeof(int));
                            ds.dataSet.Tables[0].Columns.Add("Item_Name", typeof(string));
                            ds.dataSet.Tables[0].Columns.Add("StockSN_ID", typeof(int));

                            foreach (DataRow dr in rows)
                            {
                                ds.dataSet.Tables[0].Rows.Add(new object[] { Convert.ToInt32(dr["Item_ID"]), -1, dr["Item_Name"].ToString(), -1 });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FileUtils.WriteInLogIMA("ItemItils.ItemFindForDLL_Invoices: " + ex.Message);
                    }

                // The internal-code column is added after all lookups, so every returned row,
                // whichever attempt produced it, must have an Item_ID that converts to int.
                DataColumn colInternalCode;
                colInternalCode = new DataColumn("ItemInternalCode", typeof(string));
                ds.dataSet.Tables[0].Columns.Add(colInternalCode);

                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    dr["ItemInternalCode"] = BarcodeUtils.BuildInternalCode("Item", Convert.ToInt32(dr["Item_ID"]));
                }

                return ds;
            }


            /// <summary>
            /// Returns non-deleted items with a non-zero stock balance in the given warehouses,
            /// their long name in the LangVal_Value column and an internal code. An empty row with
            /// Item_ID -1 is added on top for "no item".
            /// </summary>
            public static TDataSetStruct GetItemDBForServiceDocMaterials(string WareHouseID)
            {
                TDataSetStruct ds;
                ds = new TDataSetStruct();
                ds.BasePackage.Result = -1;

                // Only the second format argument, the cleaned warehouse list, appears in the SQL
                // text; the stock subquery is the same signed sum used by ItemFindForDLL_Invoices.
                ds = DBUtils.GetDataSet(string.Format(@"select Item_ID, '' as Item_InternalCode, Item_LongName as LangVal_Value, 
                            Item_HasSerials, Item_UMID
                            from Item i with(NOLOCK) 
                            left join UnitOfMeasure um on um.UM_ID=i.Item_UMID
                            where Item_DeletedAt is null
                            and ((select ISNULL(SUM(case when StockM_IsOut=0 then StockM_QuantitySI else -StockM_QuantitySI end),0)
							from StockMovement where StockM_IsCancelled=0 and StockM_StockID in (select Stock_ID from Stock where Stock_WareHouseID in ({1}) and Stock_ItemID=Item_ID))<>0)
                            order by LangVal_Value", GlobalValues.UserData.LanguageID, WarehouseIDList(WareHouseID)));

                try
                {
                    foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                    {
                        // Item_InternalCode is selected as an empty text column so it can be
                        // filled here row by row from BarcodeUtils.
                        dr["Item_InternalCode"] = BarcodeUtils.BuildInternalCode("Item", Convert.ToInt32(dr["Item_ID"]));
                    }

                    // The "no item" row is inserted after the codes are filled, so it keeps an
                    // empty code instead of one built from -1.
                    DataRow dr_;
                    dr_ = ds.dataSet.Tables[0].NewRow();
                    dr_["Item_ID"] = -1;
                    dr_["Item_InternalCode"] = "";
                    dr_["LangVal_Value"] = "";
                    ds.dataSet.Tables[0].Rows.InsertAt(dr_, 0);
                }
                catch { }

                return ds;
            }


            /// <summary>
            /// Keeps only the comma-separated parts that parse as integers in the invariant culture
            /// and rejoins them with commas. For example " 3, x,7 " gives "3,7", and null or no
            /// valid part gives "-1".
            /// </summary>
            private static string WarehouseIDList(string WarehouseID)
            {
                string res = "";
                if (WarehouseID != null)
                {
                    foreach (string part in WarehouseID.Split(','))
                    {
                        int id;
                        // NumberStyles.Integer allows surrounding spaces and a leading sign, so "
                        // -2 " is kept as -2.
                        if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                            res += (res == "" ? "" : ",") + id.ToString(CultureInfo.InvariantCulture);
                    }
                }
                // Returning "-1" instead of an empty string keeps the IN (...) clauses built from
                // this value from being empty.
                return res == "" ? "-1" : res;
            }


            /// <summary>
            /// Returns the IDs of open warehouses as a comma-separated list, limited for
            /// non-administrators to those where the user is responsible with modify rights. A
            /// failed query or no rows gives "-1".
            /// </summary>
            public static string GetWarehousesForOneUser()
            {
                string sql = "";

                // The filter is an extra AND clause spliced after WH_Closed=0 and is left empty
                // for administrators, who see every open warehouse.
                if (!(GlobalValues.UserData.isAdmin))
                    sql = string.Format("and WH_ID in (select WR_WarehouseID from Warehouse_Responsable where WR_UserID={0} and WR_CanModify=1)", GlobalValues.UserData.ID);

                TDataSetStruct ds = DBUtils.GetDataSet(string.Format("select WH_ID from Warehouse where WH_Closed=0 {0}", sql));
                if (ds.BasePackage.Result != 0)
                {
                    GlobalFunctions.WriteInLog("ItemUtils.GetWarehousesForOneUser: " + ds.BasePackage.LogMessage);
                    return "-1";
                }

                if (ds.dataSet.Tables[0].Rows.Count == 0)
                    return "-1";
                else
                {

                    // The list starts from "-1" and each ID is appended after a comma, so
                    // warehouses 3 and 7 give "-1,3,7".
                    String Ret = "-1";
                    foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                    {
                        if (Ret == "")
                            Ret = dr["WH_ID"].ToString();
                        else
                            Ret = Ret + "," + dr["WH_ID"].ToString();
                    }

                    return Ret;
                }

            }



            /// <summary>
            /// Builds a parenthesised WHERE fragment that matches items by long name, partner codes
            /// and names, item internal code, Item_IDCode and exact serial numbers. The serial
            /// tests include the serial internal code, and all are omitted when JustInNames is
            /// true. The fragment uses the alias i for the Item table.
            /// </summary>
            public static string BuildItemSearchSQL(String txt, Boolean JustInNames=false)
            {
                // Single quotes are doubled so the text stays inside the N'...' Unicode literals;
                // the same text fills every LIKE and equality test.
                if (txt != null) txt = txt.Replace("'", "''");
                string s = string.Format(" like N'%{0}%' ", txt);
                // A leading '=' changes only the item internal-code test, turning it into exact
                // equality with all '=' removed: "=12345678-4-42" compares with '12345678-4-42'.
                // The other tests still search for the text including the '='.
                if (txt.StartsWith("=")) s = string.Format(" = N'{0}' ", txt.Replace("=", ""));
                if (!JustInNames)   return string.Format(@" (Item_LongName like N'%{0}%' or  
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code like N'%{0}%') or
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code2 like N'%{0}%') or
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_ItemName like N'%{0}%') or
                        ( case 
	                        when (select SUBSTRING(FinancialCode,1,8) from CompanyData) is not null then 
		                        (select SUBSTRING(FinancialCode,1,8) from CompanyData)+'-4-'+CAST(i.Item_ID as varchar(10))
	                        else
		                        ''
	                        end {1}) or
                        Item_ID in (select StockSN_ItemID from StockSerial where 
                        case 
							when (select SUBSTRING(FinancialCode,1,8) from CompanyData) is not null then 
								(select SUBSTRING(FinancialCode,1,8) from CompanyData)+'-5-'+CAST(StockSN_ID as varchar(10))
							else
								''
							end
                         like N'%{0}%') or
                        Item_IDCode like N'%{0}%' or 
                        Item_ID in (select StockSN_ItemID from StockSerial where StockSN_SerialNoFactory=N'{0}' or StockSN_SerialNoPartner=N'{0}'))", txt, s);
                else
                return string.Format(@" (Item_LongName like N'%{0}%' or  
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code like N'%{0}%') or
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_Code2 like N'%{0}%') or
                        Item_ID in (select IPL_ItemID from ItemPartnerLink where IPL_ItemName like N'%{0}%') or
                        ( case 
	                        when (select SUBSTRING(FinancialCode,1,8) from CompanyData) is not null then 
		                        (select SUBSTRING(FinancialCode,1,8) from CompanyData)+'-4-'+CAST(i.Item_ID as varchar(10))
	                        else
		                        ''
	                        end {1}) or
                        Item_IDCode like N'%{0}%')", txt, s);
            }

            
        }
    }

}
