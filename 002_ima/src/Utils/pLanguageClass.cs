/*
 * Holds the program's shared translation state and the stored choice of language. The static
 * lngMain, lngReps and mainCurrency hold the loaded languages. The Load methods clear a pLanguage
 * and fill it row by row, either from a DataSet or from a query on main_Translation, optionally
 * merged with one user's own translations; most of them also stamp it with mainCurrency. The
 * registry methods read and write the program language (PRG) and report language (REP) values in
 * an LNG subkey, and a reader that finds a value empty stores "None" back. CfindText looks keys up
 * in lngMain, and the implicit conversions let an instance stand in for a pLanguage, falling back
 * to lngMain.
 */
using System;
using Microsoft.Win32;
using System.Data;
using pCommon;
using ima;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;
using Utils;

namespace Utils 
{
   public partial class pLanguageClass 
    {
        /// <summary>
        /// Program and report language names as kept in the PRG and REP values;
        /// ReadLanguageFromRegistry sets each to "None" when the value is empty or the read fails.
        /// </summary>
        public struct structLng {
            public string lngProgram;
            public string lngReports;
        }
       /// <summary>
       /// The main language: CfindText reads it, LoadTranslations(string) fills it, and a wrapper
       /// without its own language converts to it.
       /// </summary>
       public static pComponents.pLanguage lngMain=new pComponents.pLanguage();
       public static pComponents.pLanguage lngReps = new pComponents.pLanguage();
       /// <summary>
       /// Copied into the target's mainCurrency by the loaders that take a target language, so it
       /// must be set before they run.
       /// </summary>
       public static String mainCurrency = "";
       /// <summary>
       /// Fills lng from the first table of ds, taking the program text and the translated text
       /// from the named columns. Earlier translations are cleared first, so a reload replaces
       /// them. Nothing is caught, so a missing table or column throws to the caller; otherwise the
       /// result is 0.
       /// </summary>
       public static TBaseStruct LoadTranslationsFromDataSet(System.Data.DataSet ds, string PrgFieldName, string LanguageFieldName, pComponents.pLanguage lng)
       {
            TBaseStruct RetVal = new TBaseStruct();

            TLanguageElement MyStructureItem = new TLanguageElement();
            lng.ClearTranslations();
            lng.mainCurrency = mainCurrency;

            foreach (DataRow rTrans in ds.Tables[0].Rows)
            {
                MyStructureItem.strLNG = rTrans[LanguageFieldName].ToString();
                MyStructureItem.strPRG = rTrans[PrgFieldName].ToString();
                lng.AddOnetranslation(MyStructureItem);

            }

            RetVal.Result = 0;

            return RetVal;

        }
       /// <summary>
       /// Loads one language column of main_Translation into lng, merged with one user's own
       /// translations. The language name becomes a bracketed column name with any ] doubled so it
       /// cannot close the bracket early, and UserID is appended as a number. A query that reports
       /// a failed result leaves lng untouched yet still returns 0; only an exception returns -1
       /// with a log message.
       /// </summary>
       public static TBaseStruct LoadTranslations(string Language, pComponents.pLanguage lng, int UserID)
       {
           lng.mainCurrency = mainCurrency;
           TBaseStruct RetVal = new TBaseStruct();
           try
           {
               string strSQLCmd = "";
               // UserID -1 means no user: the join condition AND 1 = 0 never holds, so
               // UserDefinedTranslation is NULL on every row and each entry falls back to the
               // plain translation.
               if (UserID==-1)
               {
                   strSQLCmd = " SELECT distinct [PrgText], [" + Language.Replace("]", "]]") + "] , MTU.UserDefinedTranslation FROM [main_Translation] MT  LEFT JOIN main_TranslationUserDefined MTU ON MTU.[main_Translation_RecID]= MT.[RecID] AND 1 = 0 ";
               }
               else
                   strSQLCmd = " SELECT distinct [PrgText], [" + Language.Replace("]", "]]") + "] , MTU.UserDefinedTranslation FROM [main_Translation] MT  LEFT JOIN main_TranslationUserDefined MTU ON MTU.[main_Translation_RecID]= MT.[RecID] AND MTU.[us_User_RecID]=" + UserID.ToString();

               TDataSetStruct ds = DBUtils.GetDataSet(strSQLCmd);
               if (ds.BasePackage.Result == 0)
               {

                   TLanguageElement MyStructureItem = new TLanguageElement();
                   lng.ClearTranslations();

                   foreach (DataRow rTrans in ds.dataSet.Tables[0].Rows)
                   {
                       // The column is read by the unescaped name, which is the name the result
                       // column carries.
                       MyStructureItem.strLNG = rTrans[Language].ToString();
                       MyStructureItem.strPRG = rTrans["PrgText"].ToString();
                       // strUD takes the user's text when there is one, e.g. language text "Save"
                       // with user text "Store" gives "Store"; a NULL gives strUD the language
                       // text.
                       if (rTrans["UserDefinedTranslation"] == System.DBNull.Value)
                           MyStructureItem.strUD = rTrans[Language].ToString();
                       else MyStructureItem.strUD = rTrans["UserDefinedTranslation"].ToString();
                       lng.AddOnetranslation(MyStructureItem);

                   }

               }
               RetVal.Result = 0;
               return RetVal;
           }
           catch
           {
               RetVal.Result = -1;
               RetVal.LogMessage = "Error in LoadTranslations!";
               return RetVal;
           }

       }

       /// <summary>
       /// Fills lngMain only, from the plain language column, with no user overrides, no DISTINCT
       /// and without setting mainCurrency; failures are reported the same way as in the user
       /// overload.
       /// </summary>
       public static TBaseStruct LoadTranslations(string Language)
       {
           TBaseStruct RetVal = new TBaseStruct();
           try
           {
               TDataSetStruct ds = DBUtils.GetDataSet("SELECT [PrgText], [" + Language.Replace("]", "]]") + "] FROM [main_Translation]  ");
               if (ds.BasePackage.Result == 0)
               {

                   TLanguageElement MyStructureItem = new TLanguageElement();
                   lngMain.ClearTranslations();

                   foreach (DataRow rTrans in ds.dataSet.Tables[0].Rows)
                   {
                       MyStructureItem.strLNG = rTrans[Language].ToString();
                       MyStructureItem.strPRG = rTrans["PrgText"].ToString();
                       lngMain.AddOnetranslation(MyStructureItem);

                   }

               }
               RetVal.Result = 0;
               return RetVal;
           }
           catch
           {
               RetVal.Result = -1;
               RetVal.LogMessage = "Error in LoadTranslations!";
               return RetVal;
           }


       }
       /// <summary>
       /// Works like the user overload but on other tables: DBPrefix goes inside the brackets
       /// before main_Translation ("x_" gives [x_main_Translation]), while
       /// DBPrefix_UserDefTranslation is the whole, unbracketed name of the user table.
       /// </summary>
       public static TBaseStruct LoadTranslationsFromAnotherDB(string DBPrefix, string Language, pComponents.pLanguage lng, int UserID, string DBPrefix_UserDefTranslation)
       {
           lng.mainCurrency = mainCurrency;
           TBaseStruct RetVal = new TBaseStruct();
           try
           {
               string strSQLCmd="";
               if (UserID==-1)  strSQLCmd = " SELECT distinct [PrgText], [" + Language.Replace("]", "]]") + "] , MTU.UserDefinedTranslation FROM [" + DBPrefix + "main_Translation] MT  LEFT JOIN " + DBPrefix_UserDefTranslation + " MTU ON MTU.[main_Translation_RecID]= MT.[RecID] AND 1 = 0 ";
               else strSQLCmd = " SELECT distinct [PrgText], [" + Language.Replace("]", "]]") + "] , MTU.UserDefinedTranslation FROM [" + DBPrefix + "main_Translation] MT  LEFT JOIN " + DBPrefix_UserDefTranslation + " MTU ON MTU.[main_Translation_RecID]= MT.[RecID] AND MTU.[us_User_RecID]=" + UserID.ToString();

               TDataSetStruct ds = DBUtils.GetDataSet(strSQLCmd);

               if (ds.BasePackage.Result == 0)
               {

                   TLanguageElement MyStructureItem = new TLanguageElement();
                   lng.ClearTranslations();

                   foreach (DataRow rTrans in ds.dataSet.Tables[0].Rows)
                   {
                       MyStructureItem.strLNG = rTrans[Language].ToString();
                       MyStructureItem.strPRG = rTrans["PrgText"].ToString();
                       if (rTrans["UserDefinedTranslation"] == System.DBNull.Value)
                           MyStructureItem.strUD = rTrans[Language].ToString();
                       else MyStructureItem.strUD = rTrans["UserDefinedTranslation"].ToString();
                       lng.AddOnetranslation(MyStructureItem);

                   }

               }
               RetVal.Result = 0;
               return RetVal;

           }
           catch
           {
               RetVal.Result = -1;
               RetVal.LogMessage = "Error in LoadTranslations!";
               return RetVal;
           }

       }

       public static pLanguageClass.structLng ReadLanguageFromRegistry(string RegistryRoot, string RegistryKey)
       {
           // RegistryRoot names the hive: "HKEY_LOCAL_MACHINE", with or without a trailing
           // backslash, selects the local machine and anything else the current user. The values
           // are read from the opened LNG key.
           string hiveRoot = RegistryRoot.TrimEnd('\\');
           Microsoft.Win32.RegistryKey r = null;
           Microsoft.Win32.RegistryKey rr = null;
           structLng res = new structLng();
           try
           {
               if (hiveRoot == @"HKEY_LOCAL_MACHINE")
                   r = Registry.LocalMachine.CreateSubKey(RegistryKey);
               else r = Registry.CurrentUser.CreateSubKey(RegistryKey);

               // CreateSubKey opens LNG or creates it empty, so on a first run both values read as
               // empty and "None" is stored for each.
               rr = r.CreateSubKey("LNG");
               res.lngProgram = (string)rr.GetValue("PRG", "");

               if (res.lngProgram == "")
               {
                   res.lngProgram = "None";
                   // The default is written back through the trimmed root so that the writer's
                   // exact HKEY_LOCAL_MACHINE test picks the same hive as this read.
                   WriteLanguageMainToRegistry(hiveRoot, RegistryKey, res.lngProgram);

               }
               res.lngReports = (string)rr.GetValue("REP", "");

               if (res.lngReports == "")
               {
                   res.lngReports = "None";
                   WriteLanguageRepsToRegistry(hiveRoot, RegistryKey, res.lngReports);

               }
               return res;
           }
           catch
           {
               // Any failure gives "None" for both, including a stored value that is not a string
               // or an exception from WriteLanguageRepsToRegistry, which has no catch of its own.
               res.lngProgram = "None";
               res.lngReports = "None";
               return res;
           }
           finally
           {
               // r and rr stay null when opening fails, hence the checks.
               if (r != null) r.Close();
               if (rr != null) rr.Close();
           }
       }

       /// <summary>
       /// Reads only PRG. The subkey is opened under HKEY_LOCAL_MACHINE, but the value is read by
       /// the full path HKEY_LOCAL_MACHINE\SOFTWARE\ + RegistryRoot + \LNG through
       /// Registry.GetValue. An empty value is replaced by "None" and stored through
       /// WriteLanguageToRegistry(RegistryRoot, ...), and any exception also yields "None".
       /// </summary>
       public static string ReadLanguageFromRegistry(string  RegistryRoot)
       {
           string strVal = @"HKEY_LOCAL_MACHINE\SOFTWARE\";
           Microsoft.Win32.RegistryKey r=null;
           Microsoft.Win32.RegistryKey rr=null;
           string LanguageSelected = "";
            try
            {
                r = Registry.LocalMachine.CreateSubKey(RegistryRoot);
                rr = r.CreateSubKey("LNG");
                LanguageSelected = (string)Registry.GetValue(strVal +RegistryRoot + @"\LNG", "PRG", "");
                if (LanguageSelected == "")
                {
                    LanguageSelected = "None";
                    WriteLanguageToRegistry(RegistryRoot, LanguageSelected);
                    
                }
                return LanguageSelected;
            }
            catch 
            {
                return "None";
            }
            finally
            {
                if (r != null) r.Close();
                if (rr != null) rr.Close();
            }
        }

       /// <summary>
       /// Writes both PRG and REP. RegistryRoot must equal "HKEY_LOCAL_MACHINE" exactly to reach
       /// the local machine; anything else, even that name with a trailing backslash, writes under
       /// the current user. Errors are logged, not thrown.
       /// </summary>
       public  static void WriteLanguageToRegistry(string RegistryRoot, string RegistryKey, string Language, string LanguageReps)
        {
            Microsoft.Win32.RegistryKey r=null;
            Microsoft.Win32.RegistryKey rr = null;
            try
            {
                if (RegistryRoot == @"HKEY_LOCAL_MACHINE")
                    r = Registry.LocalMachine.CreateSubKey(RegistryKey);
                else r = Registry.CurrentUser.CreateSubKey(RegistryKey);

                rr = r.CreateSubKey("LNG");
                rr.SetValue("PRG", Language);
                rr.SetValue("REP", LanguageReps);

            }
             
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Couldn't Write language in Registry! Error Message " + ex.Message);
            }
            finally
             {
                 if (r != null) r.Close();
                 if (rr != null) rr.Close();
            }
            
        }

       /// <summary>
       /// Writes only PRG, with the same hive rule and logging as the four-argument writer;
       /// ReadLanguageFromRegistry calls it to store the "None" default.
       /// </summary>
       public static void WriteLanguageMainToRegistry(string RegistryRoot, string RegistryKey, string Language )
       {
           Microsoft.Win32.RegistryKey r = null;
           Microsoft.Win32.RegistryKey rr = null;
           try
           {
               if (RegistryRoot == @"HKEY_LOCAL_MACHINE")
                   r = Registry.LocalMachine.CreateSubKey(RegistryKey);
               else r = Registry.CurrentUser.CreateSubKey(RegistryKey);

               rr = r.CreateSubKey("LNG");
               rr.SetValue("PRG", Language);

           }
           catch (Exception ex)
           {
               FileUtils.WriteInLogIMA("Couldn't Write language in Registry! Error Message " + ex.Message);
           }
           finally
           {
               if (r != null) r.Close();
               if (rr != null) rr.Close();
           }

       }

       /// <summary>
       /// Writes only REP with the same hive rule, but has no catch, so a failure reaches the
       /// caller.
       /// </summary>
       public static void WriteLanguageRepsToRegistry(string RegistryRoot, string RegistryKey, string Language)
       {
           Microsoft.Win32.RegistryKey r = null;
           Microsoft.Win32.RegistryKey rr = null;
           try
           {
               if (RegistryRoot == @"HKEY_LOCAL_MACHINE")
                   r = Registry.LocalMachine.CreateSubKey(RegistryKey);
               else r = Registry.CurrentUser.CreateSubKey(RegistryKey);

               rr = r.CreateSubKey("LNG");
               rr.SetValue("REP", Language);

           }

           finally
           {
               r.Close();
               rr.Close();
           }

       }

        /// <summary>
        /// Writes PRG under HKEY_LOCAL_MACHINE\RegistryRoot\LNG with no catch; the one-argument
        /// ReadLanguageFromRegistry calls it and catches whatever it throws.
        /// </summary>
        public  static void WriteLanguageToRegistry(string RegistryRoot, string Language)
        {
            Microsoft.Win32.RegistryKey r=null;
            Microsoft.Win32.RegistryKey rr=null;
            try
            {
                r = Registry.LocalMachine.CreateSubKey(RegistryRoot);
                rr = r.CreateSubKey("LNG");
                rr.SetValue("PRG", Language);
   
            }

            finally
            {
                r.Close();
                rr.Close();
            }
        }
    
       // The keys of the mixed journal template's error message and of the payroll year files'
       // grid, and the rights page of the user groups (dlgUser): hidden names, each gives its own
       // name.
       public static string NCtxMessaheErr = "NCtxMessaheErr", IDmenu = "ID", strmsgGroupsOfUsr = "strmsgGroupsOfUsr";

       /// <summary>The text of a key in the main language; the default when it has no translation.</summary>
       public static string CfindText(string key, string defaultText)
       {
           // A null or empty translation returns defaultText instead.
           string text = lngMain.TranslateOneValue(key);
           return string.IsNullOrEmpty(text) ? defaultText : text;
       }

       // A dialog may keep a language (lngMain) as a pLanguageClass and hand it on to a control
       // that takes a pLanguage: the class then stands for that language.
       private pComponents.pLanguage language;

       /// <summary>
       /// Wraps lng without copying it; a null lng still gives a wrapper, whose language is null.
       /// </summary>
       public static implicit operator pLanguageClass(pComponents.pLanguage lng)
       {
           return new pLanguageClass { language = lng };
       }

       public static implicit operator pComponents.pLanguage(pLanguageClass lng)
       {
           // A null wrapper gives null, while a wrapper with no language, such as one made from a
           // null pLanguage, gives lngMain.
           return lng == null ? null : lng.language ?? lngMain;
       }

       /// <summary>Translates a tool strip's items in this language (the main one by default).</summary>
       public void TranslateOneToolStrip(pComponents.pToolStrip ts)
       {
           (language ?? lngMain).TranslateOneToolStrip(ts);
       }
}
}
