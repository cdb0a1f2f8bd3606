/*
 * Loads translation rows into pLanguage objects, and keeps the program and report language codes
 * in the Windows registry. The SQL loaders first check that the language column name and any
 * database prefixes contain only letters, digits and a few punctuation characters. They then
 * left-join the Languages table to UserDefinedTranslations, clear the target pLanguage and add one
 * element per returned row. Loaders that take a pLanguage copy the shared mainCurrency into it,
 * while the single-argument loader fills the shared lngMain. The registry readers open or create a
 * DefaultLanguage subkey, fall back to "ENG" when a value is empty and write that default back,
 * and return "ENG" if anything throws. The SQL loaders report through a TBaseStruct Result of 0 or
 * -1 instead of throwing.
 */
using System;

namespace Utils
{
    public class pLanguageClass
    {
        /// <summary>
        /// Copies each row's language text and program key from the first table of ds into lng, and
        /// never sets strUD on the element. Result is set to 0 unconditionally, and there is no try
        /// block, so a DataSet without tables or a wrong column name throws to the caller.
        /// </summary>
        public static Utils.Definitions.TBaseStruct LoadTranslationsFromDataSet(System.Data.DataSet ds, string PrgFieldName, 
            string LanguageFieldName, pComponents.pLanguage lng)
        {
            Definitions.TBaseStruct tBaseStruct = new Definitions.TBaseStruct();
            pCommon.TLanguageElement elLang = new pCommon.TLanguageElement();
            // Clearing first leaves lng holding only this DataSet's rows; if a row throws partway
            // through, lng keeps the rows added before it.
            lng.ClearTranslations();
            // lng takes the class-wide mainCurrency, so that field must be set before loading for
            // the value to reach lng.
            lng.mainCurrency = mainCurrency;
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                elLang.strLNG = dr[LanguageFieldName].ToString();
                elLang.strPRG = dr[PrgFieldName].ToString();
                lng.AddOnetranslation(elLang);
            };

            tBaseStruct.Result = 0;
            return tBaseStruct;
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// Loads the program language, with the user defined translations, into the given language object.
        /// </summary>
        public static Utils.Definitions.TBaseStruct LoadTranslations(string Language, pComponents.pLanguage lng,
            int UserID)
        {
            // The currency is copied before validation, so lng receives it even when the call then
            // fails.
            lng.mainCurrency = mainCurrency;
            Definitions.TBaseStruct tBaseStruct = new Definitions.TBaseStruct();
            Utils.Definitions.TDataSetStruct DSS;
            string SQL;
            try
            {
                // Language is pasted into the SQL as a column name, so it may hold only letters,
                // digits or underscores; "ENG" passes, while "ENG;x" or an empty string returns -1
                // before any query is sent.
                if (!IsValidColumnName(Language))
                {
                    tBaseStruct.Result = -1;
                    tBaseStruct.LogMessage = "Unable to load languages!";
                    return tBaseStruct;
                }
                SQL = "";
                // UserID -1 selects the user-defined texts stored with a null UserID, and any
                // other value selects that user's rows; 7, for example, gives "and udt.UserID =
                // 7". Being an int, UserID can only add digits and a minus sign to the SQL.
                if (UserID == -1)
                {
                    // The left join keeps every Languages row even when no user-defined text
                    // matches; for such rows UDText is null.
                    SQL = "select lng.prg, lng." + Language + ", udt.UDText from Languages lng " +
                                             "left join UserDefinedTranslations udt " +
                                             "on udt.PRG=lng.PRG " +
                                             "and udt.UserID is null";
                }
                else
                {
                    SQL = "select lng.prg, lng." + Language + ", udt.UDText from Languages lng " +
                                             "left join UserDefinedTranslations udt " +
                                             "on udt.PRG=lng.PRG " +
                                             "and udt.UserID = " + UserID.ToString();
                }
                // GetDataSet reports its own failure through BasePackage.Result. When that is not
                // 0, lng is neither cleared nor refilled, yet this method still returns Result 0.
                DSS = DatabaseUtils.DBUtils.GetDataSet(SQL);
                if (DSS.BasePackage.Result == 0)
                {
                    // One element is reused for every row, and each of its fields is reassigned
                    // before each AddOnetranslation call.
                    pCommon.TLanguageElement elLang = new pCommon.TLanguageElement();
                    lng.ClearTranslations();
                    foreach (System.Data.DataRow dr in DSS.dataSet.Tables[0].Rows)
                    {
                        // Language matches the selected lng.<Language> column, and "PRG" finds the
                        // prg column because DataTable column lookup by name falls back to a
                        // case-insensitive match.
                        elLang.strLNG = dr[Language].ToString();
                        elLang.strPRG = dr["PRG"].ToString();
                        // Without a user-defined text, strUD repeats the base translation, so
                        // strUD is set on every row. For example, the row prg "mnuFile", ENG
                        // "File", UDText null gives strUD "File".
                        if (dr["UDText"] == DBNull.Value)
                        {
                            elLang.strUD = dr[Language].ToString();
                        }
                        else
                        {
                            elLang.strUD = dr["UDText"].ToString();
                        }
                        lng.AddOnetranslation(elLang);
                    }
                }
                tBaseStruct.Result = 0;
                return tBaseStruct;
            }
            catch
            {
                // Any exception, including one from GetDataSet or from a missing column, becomes
                // Result -1 with the same message as a failed name check.
                tBaseStruct.Result = -1;
                tBaseStruct.LogMessage = "Unable to load languages!";
                return tBaseStruct;
            }
        }
        //---------------------------------------------------------------------------
        public static Utils.Definitions.TBaseStruct LoadTranslations(string Language)
        {
            // Fills the shared lngMain rather than a caller's object and reads only the Languages
            // table, so no user-defined text is joined and strUD is never set; mainCurrency is not
            // copied here.
            Definitions.TBaseStruct tBaseStruct = new Definitions.TBaseStruct();
            Utils.Definitions.TDataSetStruct DSS;
            try
            {
                if (!IsValidColumnName(Language))
                {
                    tBaseStruct.Result = -1;
                    tBaseStruct.LogMessage = "Unable to load languages!";
                    return tBaseStruct;
                }
                // Only the checked column name is concatenated, and the query has no filter, so
                // every Languages row is loaded.
                DSS = DatabaseUtils.DBUtils.GetDataSet("select prg, " + Language + " from Languages");
                if (DSS.BasePackage.Result == 0)
                {
                    pCommon.TLanguageElement elLang = new pCommon.TLanguageElement();
                    // lngMain is cleared only after a successful query, so a failed query leaves
                    // its previous translations in place.
                    lngMain.ClearTranslations();
                    foreach (System.Data.DataRow dr in DSS.dataSet.Tables[0].Rows)
                    {
                        elLang.strLNG = dr[Language].ToString();
                        elLang.strPRG = dr["PRG"].ToString();
                        lngMain.AddOnetranslation(elLang);
                    }
                }
                tBaseStruct.Result = 0;
                return tBaseStruct;
            }
            catch
            {
                tBaseStruct.Result = -1;
                tBaseStruct.LogMessage = "Unable to load languages!";
                return tBaseStruct;
            }
        }
        //-----------------------------------------------------------------
        public static Utils.Definitions.TBaseStruct LoadTranslationsFromAnotherDB(string DBPrefix, 
            string Language, pComponents.pLanguage lng,
            int UserID, string DBPrefix_UserDefTranslation)
        {
            // Works like the three-argument LoadTranslations, except that DBPrefix is placed
            // directly before the Languages table name, so a prefix such as "OtherDb.dbo." reads
            // that table from another database.
            lng.mainCurrency = mainCurrency;
            Definitions.TBaseStruct tBaseStruct = new Definitions.TBaseStruct();
            Utils.Definitions.TDataSetStruct DSS;
            string SQL;
            try
            {
                // Both prefixes are also concatenated into the SQL, so all three strings are
                // checked; a null or empty prefix passes and adds nothing to the table name.
                if (!IsValidColumnName(Language) || !IsValidDBPrefix(DBPrefix) || !IsValidDBPrefix(DBPrefix_UserDefTranslation))
                {
                    tBaseStruct.Result = -1;
                    tBaseStruct.LogMessage = "Unable to load languages!";
                    return tBaseStruct;
                }
                SQL = "";
                if (UserID == -1)
                {
                    SQL = "select lng.prg, lng." + Language + ", udt.UDText from " + DBPrefix + "Languages lng " +
                                             "left join " + DBPrefix_UserDefTranslation + " UserDefinedTranslations udt " +
                                             "on udt.PRG=lng.PRG " +
                                             "and udt.UserID is null";
                }
                else
                {
                    SQL = "select lng.prg, lng." + Language + ", udt.UDText from " + DBPrefix + "Languages lng " +
                                             "left join " + DBPrefix_UserDefTranslation + " UserDefinedTranslations udt " +
                                             "on udt.PRG=lng.PRG " +
                                             "and udt.UserID = " + UserID.ToString();
                }
                DSS = DatabaseUtils.DBUtils.GetDataSet(SQL);
                if (DSS.BasePackage.Result == 0)
                {
                    pCommon.TLanguageElement elLang = new pCommon.TLanguageElement();
                    lng.ClearTranslations();
                    foreach (System.Data.DataRow dr in DSS.dataSet.Tables[0].Rows)
                    {
                        elLang.strLNG = dr[Language].ToString();
                        elLang.strPRG = dr["PRG"].ToString();
                        // As in LoadTranslations, a null UDText falls back to the base text for
                        // strUD.
                        if (dr["UDText"] == DBNull.Value)
                        {
                            elLang.strUD = dr[Language].ToString();
                        }
                        else
                        {
                            elLang.strUD = dr["UDText"].ToString();
                        }
                        lng.AddOnetranslation(elLang);
                    }
                }
                tBaseStruct.Result = 0;
                return tBaseStruct;
            }
            catch
            {
                tBaseStruct.Result = -1;
                tBaseStruct.LogMessage = "Unable to load languages!";
                return tBaseStruct;
            }
        }
        //---------------------------------------------------------------------------
        private static bool IsValidColumnName(string name)
        {
            // Null or empty is rejected, because an empty column name cannot be selected.
            if (string.IsNullOrEmpty(name))
                return false;
            foreach (char c in name)
            {
                // Underscore is the only non-alphanumeric character accepted, so spaces, quotes,
                // brackets and semicolons all fail. char.IsLetterOrDigit also accepts non-Latin
                // letters and digits.
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }
        //---------------------------------------------------------------------------
        private static bool IsValidDBPrefix(string prefix)
        {
            // Unlike a column name, an empty prefix is valid: the table is then named without
            // qualification.
            if (string.IsNullOrEmpty(prefix))
                return true;
            foreach (char c in prefix)
            {
                // Dots and square brackets are also allowed, so qualified names such as
                // "[Other_Db].dbo." pass, while spaces, quotes and semicolons are rejected.
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '[' && c != ']')
                    return false;
            }
            return true;
        }
        //---------------------------------------------------------------------------
        public struct structLng
        {
            /// <summary>
            /// Holds the registry value "language"; ReadLanguageFromRegistry defaults it to "ENG".
            /// </summary>
            public string lngProgram;
            /// <summary>
            /// Holds the registry value "languageReps"; it is read and defaulted separately, so the
            /// two codes can differ.
            /// </summary>
            public string lngReports;
        }

        /// <summary>
        /// Reads both codes from the DefaultLanguage subkey under RegistryKey. The local-machine
        /// hive is used when RegistryRoot names it, and the current-user hive otherwise.
        /// </summary>
        public static structLng ReadLanguageFromRegistry(string RegistryRoot, string RegistryKey)
        {
            // RegistryR is the hive name without a trailing backslash.
            string RegistryR = RegistryRoot.TrimEnd('\\');
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            structLng tLanguage = new structLng();
            try
            {
                //We have to create the key because sometimes it does not exist.
                if (RegistryR == "HKEY_LOCAL_MACHINE")
                {
                    oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKey);
                }
                else
                {
                    oRegistryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey);
                }
                // CreateSubKey opens DefaultLanguage if it is present and creates it otherwise, so
                // the reads below never meet a missing key.
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");

                // The values are read from the key opened above, so a missing value yields the ""
                // default. A value of a non-string type throws on the cast and lands in the catch.
                tLanguage.lngProgram = (string)oRegistryKeyLang.GetValue("language", "");
                // An empty value counts as missing: "ENG" is returned and saved through
                // WriteLanguageMainToRegistry, which opens its own keys and logs failures instead
                // of throwing.
                if (tLanguage.lngProgram == "")
                {
                    tLanguage.lngProgram = "ENG";
                    // RegistryR is passed trimmed because the write helpers compare the root with
                    // "HKEY_LOCAL_MACHINE" without a backslash; "HKEY_LOCAL_MACHINE\\" therefore
                    // still selects the local-machine hive.
                    WriteLanguageMainToRegistry(RegistryR, RegistryKey, tLanguage.lngProgram);
                }
                tLanguage.lngReports = (string)oRegistryKeyLang.GetValue("languageReps", "");
                if (tLanguage.lngReports == "")
                {
                    tLanguage.lngReports = "ENG";
                    // WriteLanguageRepsToRegistry has no catch, so a failed write throws into the
                    // catch below. Both codes then come back as "ENG", even a lngProgram already
                    // read.
                    WriteLanguageRepsToRegistry(RegistryR, RegistryKey, tLanguage.lngReports);
                }
                return tLanguage;
            }
            catch
            {
                // Any failure, such as being refused access to the hive, returns "ENG" for both
                // codes without logging.
                tLanguage.lngProgram = "ENG";
                tLanguage.lngReports = "ENG";
                return tLanguage;
            }
            finally
            {
                // Both keys are closed whether the method returns normally or from the catch; a
                // key still null after an earlier failure is skipped.
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static string ReadLanguageFromRegistry(string RegistryRoot)
        {
            // Always uses the local-machine hive; RegistryR is the hive prefix that
            // Registry.GetValue needs, because it takes a full key path.
            string RegistryR = "HKEY_LOCAL_MACHINE\\";
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            try
            {
                //We have to create the key because sometimes it does not exist.
                oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryRoot);
                // These keys only make sure DefaultLanguage exists; the value itself is read
                // through the static Registry.GetValue below.
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");
                
                // The path becomes "HKEY_LOCAL_MACHINE\\" + RegistryRoot + "\\DefaultLanguage",
                // and the "" default is returned when the value is absent.
                string lng = (string)Microsoft.Win32.Registry.GetValue(RegistryR + RegistryRoot + "\\DefaultLanguage", "language", "");
                if (lng == "")
                {
                    lng = "ENG";
                    // WriteLanguageToRegistry(RegistryRoot, lng) has no catch, so a failed write
                    // lands in the catch below, which still returns "ENG".
                    WriteLanguageToRegistry(RegistryRoot, lng);
                }
                return lng;
            }
            catch
            {
                // Any exception yields "ENG" and is not logged.
                return "ENG";
            }
            finally
            {
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static void WriteLanguageToRegistry(string RegistryRoot, string RegistryKey, string Language, string LanguageReps)
        {
            // Writes both codes under DefaultLanguage. The root must equal "HKEY_LOCAL_MACHINE"
            // exactly, without a trailing backslash, or the current-user hive is used.
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            try
            {
                if (RegistryRoot == "HKEY_LOCAL_MACHINE")
                {
                    oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKey);
                }
                else
                {
                    oRegistryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey);
                }
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");
                oRegistryKeyLang.SetValue("language", Language);
                oRegistryKeyLang.SetValue("languageReps", LanguageReps);
            }
            catch(Exception ex)
            {
                // Failures are logged and swallowed, so callers get no sign that nothing was
                // written.
                GeneralHelpers.WriteInLog("Languages.WriteLanguageToRegistry: "+ex.Message);
            }
            finally
            {
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static void WriteLanguageMainToRegistry(string RegistryRoot, string RegistryKey, string Language)
        {
            // Writes only "language" and leaves "languageReps" unchanged, with the same hive
            // choice and log-and-continue handling as the four-argument WriteLanguageToRegistry.
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            try
            {
                if (RegistryRoot == "HKEY_LOCAL_MACHINE")
                {
                    oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKey);
                }
                else
                {
                    oRegistryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey);
                }
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");
                oRegistryKeyLang.SetValue("language", Language);
            }
            catch (Exception ex)
            {
                GeneralHelpers.WriteInLog("Languages.WriteLanguageToRegistry: " + ex.Message);
            }
            finally
            {
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static void WriteLanguageRepsToRegistry(string RegistryRoot, string RegistryKey, string Language)
        {
            // Writes only "languageReps"; without a catch, registry errors reach the caller after
            // the finally block has closed the keys.
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            try
            {
                if (RegistryRoot == "HKEY_LOCAL_MACHINE")
                {
                    oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKey);
                }
                else
                {
                    oRegistryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey);
                }
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");
                oRegistryKeyLang.SetValue("languageReps", Language);
            }
            finally
            {
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static void WriteLanguageToRegistry(string RegistryRoot, string Language)
        {
            // Writes just "language", always in the local-machine hive; errors propagate to the
            // caller.
            Microsoft.Win32.RegistryKey oRegistryKey = null;
            Microsoft.Win32.RegistryKey oRegistryKeyLang = null;
            try
            {
                oRegistryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryRoot);
                oRegistryKeyLang = oRegistryKey.CreateSubKey("DefaultLanguage");
                oRegistryKeyLang.SetValue("language", Language);
            }
            finally
            {
                if (oRegistryKey != null) oRegistryKey.Close();
                if (oRegistryKeyLang != null) oRegistryKeyLang.Close();
            }
        }
        //---------------------------------------------------------------------------
        public static pComponents.pLanguage lngMain = new pComponents.pLanguage();
        public static pComponents.pLanguage lngReps = new pComponents.pLanguage();
        /// <summary>
        /// Copied into each pLanguage passed to the loaders, and read at call time, so it must be
        /// set before loading.
        /// </summary>
        public static string mainCurrency = "";
    }
}
