/*
 * Helpers for the accounting UI that read and convert selected values from grid cells and combo
 * boxes, and that build and run MySQL queries for lists of companies, partners, languages and
 * titles. Most converters catch any exception and return a fallback (-1, 0 or an empty string), so
 * callers test for those values rather than catch errors. The query helpers read the main database
 * name, the current user and the currency from the shared GV.gv state. The CheckDuplicateRecords
 * overloads check for an existing value before a save, show the message box themselves, and throw
 * ApplicationException when the query fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Utils.Definitions;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using MySql.Data.MySqlClient;
using Ionic.Zip;
using FastReport;

namespace ima
{
    public partial class Functions
    {
        public static void LoadTranslations(string selectedLanguage, pLanguage lng, int UserID)
        {
            try
            {
                // The main currency is set on pLanguageClass before the translations load, so the
                // loading step can read it; the same translations table in the main database is
                // passed as both table arguments.
                pLanguageClass.mainCurrency = GV.gv.MainCurrency;
                pLanguageClass.LoadTranslationsFromAnotherDB(GV.gv.IMA_MainDBName + ".Languages_Translations", selectedLanguage, lng, UserID, GV.gv.IMA_MainDBName + ".Languages_Translations");
            }
            finally
            {
            }
        }

        public static string ReportPath()
        {
            try
            {
                // An empty path never exists, so the search always starts at the Reports folder
                // relative to the current working directory.
                string RepPath = "";
                if (!Directory.Exists(RepPath))
                {
                    RepPath = @"Reports\";
                    if (!Directory.Exists(RepPath))
                    {
                        // If that folder is missing, three fixed install folders on drives d, e
                        // and c are tried in turn.
                        RepPath = @"d:\Northwind Labs\Invoice Manager Accounting\2013\Reports\";
                        if (!Directory.Exists(RepPath))
                        {
                            RepPath = @"e:\Northwind Labs\Invoice Manager Accounting\2013\Reports\";
                            if (!Directory.Exists(RepPath))
                            {
                                RepPath = @"c:\Program Files\Northwind Labs\Invoice Manager Accounting\2013\Reports\";
                                if (!Directory.Exists(RepPath))
                                {
                                    // Last fallback: a Reports subfolder under the executable's
                                    // folder, returned even if it does not exist.
                                    RepPath = RepPath = Application.StartupPath;
                                    if (RepPath[RepPath.Length - 1] != '\\') RepPath += @"\";
                                    RepPath += @"Reports\";
                                }
                            }
                        }
                    }
                }
                // Every path is returned with a trailing backslash, so callers can append a file
                // name directly; any exception gives an empty string.
                if (RepPath[RepPath.Length - 1] != '\\') RepPath += @"\";
                return RepPath;
            }
            catch
            {
                return "";
            }
        }

        public static Defs.LocalDef.TelFormat GetCountryTelFormat(object CountryID)
        {
            Defs.LocalDef.TelFormat tb;
            tb = new Defs.LocalDef.TelFormat();
            try
            {
                // Unboxing cast: anything other than a boxed int throws, and the catch returns an
                // empty prefix and mask.
                int countryID =(int) CountryID;
                TDataSetStruct dsCountry = DBUtils.GetDataSet("SELECT clnt_namebg,clnt_namefornational, clnt_telmask FROM countries WHERE clnt_Deleted=0 AND clnt_CountryID=" + countryID);
                // A leading space separates the country name from the number it prefixes; an empty
                // name leaves " ", which the next line clears to "".
                tb.Prefix = " " + dsCountry.dataSet.Tables[0].Rows[0]["clnt_namebg"].ToString();
                if (tb.Prefix == " ") tb.Prefix = "";
                tb.Mask = dsCountry.dataSet.Tables[0].Rows[0]["clnt_telmask"].ToString();
            }
            catch
            {
                tb.Prefix = "";
                tb.Mask = "";
            }
            return tb;
        }


        public static bool ValildatePhoneNumber(string number, string mask, bool validateEmpty)
        {
            int digs = 0, digsMask = 0;
            
            // The check compares digit counts only, not positions. An empty mask accepts anything.
            // When validateEmpty is true, a number with no digits is accepted. Example: mask
            // "(999) 999-999" has 9 digits, so "088 123 456" passes and "088 12" fails.
            if (mask.Length == 0) return true;
            
            foreach (char c in number) if (Char.IsDigit(c)) digs++;
            if (digs == 0 && validateEmpty) return true;
            
            foreach (char c in mask) if (Char.IsDigit(c)) digsMask++;
            if (digs == digsMask) return true;
           
            return false;
        }

        /// <summary>
        /// this method renumbers all rows in table employeequalification: CodeOrOrder 1, 2, 3 etc. and Code 10, 20, 30 etc.
        /// </summary>
        public static void ReorderQualifications()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM employeequalification");
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ReorderQualifications. ERROR SELECT from database: " + ds.BasePackage.LogMessage);
                return;
            }
            // Rows are numbered in the order the SELECT returns them, giving CodeOrOrder 1, 2, 3
            // and Code 10, 20, 30; each row is updated with its own statement.
            int codeID = 1;
            try
            {
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    TBaseStruct dba = DBUtils.RunOneSQL(string.Format("UPDATE employeequalification SET CodeOrOrder={0},Code={1} WHERE ID={2}", codeID, codeID * 10, dr["ID"].ToString()), false, false);

                    codeID++;
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ReorderQualifications. ERROR SELECT from database: " + ex.Message);
            }
        }

        public static string GridCellToString(object Value)
        {
            try
            {
                // A null value throws NullReferenceException here and comes back as "".
                return Value.ToString();
            }
            catch
            {
                return "";
            }
        }

        public static void AddMultiLineTextColumnValue(DataGridViewCell cellGrid, object cellValue, TEditType edtType, bool AllowNegative, int length)
        {
            object val = cellValue;
            // The cell holds a pTextBoxCellValue wrapper built from the value's text, not the raw
            // value, so the grid editor knows its type, sign rule and length.
            pTextBoxCellValue v = new pTextBoxCellValue(val.ToString(), edtType, AllowNegative, length);
            cellGrid.Value = v;
        }

        public static void AddTextColumnValue(DataGridViewCell cellGrid, object cellValue, TEditType edtType, bool AllowNegative, int length)
        {
            // Uses the application-wide decimal places from pCommon.cv as the default.
            AddTextColumnValue(cellGrid, cellValue, edtType, AllowNegative, length, pCommon.cv.DecimalPlaces);
        }

        public static void AddTextColumnValue(DataGridViewCell cellGrid, object cellValue, TEditType edtType, bool AllowNegative, int length, int DecimalPlaces)
        {
            object val = cellValue;
            // Only float values pass through MakeDoubleForGrid with the requested decimal places
            // before they become text.
            if (edtType == TEditType.etFloat) val = MakeDoubleForGrid(val, DecimalPlaces);
            pTextBoxCellValue v = new pTextBoxCellValue(val.ToString(), edtType, AllowNegative, length, DecimalPlaces);

            cellGrid.Value = v;
        }

        public static void AddTextColumnValue(DataGridViewCell cellGrid, object cellValue, TEditType edtType, bool AllowNegative, int length, bool formatValueOnExit)
        {
            object val = cellValue;
            // Float and integer values pass through MakeDoubleForGrid or MakeIntForGrid first;
            // this overload passes formatValueOnExit instead of decimal places.
            if (edtType == TEditType.etFloat) val = MakeDoubleForGrid(val);
            if (edtType == TEditType.etInteger) val = MakeIntForGrid(val);
            pTextBoxCellValue v = new pTextBoxCellValue(val.ToString(), edtType, AllowNegative, length, formatValueOnExit);

            cellGrid.Value = v;
        }

        public static int IntFromStringCell(object DataRowCellValue)
        {
            try
            {
                // Takes the text after the first dash: "Item-42" gives 42, "12-5-3" gives 5, "-7"
                // gives 7. Text with no dash, or a non-numeric second part, gives -1.
                return Convert.ToInt32(DataRowCellValue.ToString().Split('-')[1]);
            }
            catch
            {
                return -1;
            }
        }

        public static int ComboSelValue(pComboBox cbx)
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, not -1; only unconvertible
                // values reach the catch.
                return Convert.ToInt32(cbx.SelectedValue);
            }
            catch
            {
                return -1;
            }
        }

        public static string ComboSelValueItem(pComboBox cbx)
        {
            try
            {
                string tmp = cbx.SelectedItem.ToString();
                // A DataRowView's ToString gives its type name, so for data-bound items the
                // DisplayMember column of the row is read instead. A null selection throws and
                // returns "".
                if (tmp == "System.Data.DataRowView") tmp = ((System.Data.DataRowView)cbx.SelectedItem)[cbx.DisplayMember].ToString();
                return tmp;
            }
            catch
            {
                return "";
            }
        }

        public static string ComboSelValueItem(pMultiColumnCombo cbx)
        {
            try
            {
                string tmp = cbx.SelectedItem.ToString();
                if (tmp == "System.Data.DataRowView") tmp = ((System.Data.DataRowView)cbx.SelectedItem)[cbx.DisplayMember].ToString();
                return tmp;
            }
            catch
            {
                return "";
            }
        }

        public static int ComboSelValue(pMultiColumnCombo cbx)
        {
            try
            {
                int res = Convert.ToInt32(cbx.SelectedValue);
                // Unlike the pComboBox version, 0 (including a null SelectedValue) is mapped to
                // -1, so "no selection" is always -1 here.
                if (res == 0) res = -1;
                return res;
            }
            catch
            {
                return -1;
            }
        }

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

        public static int ComboSelValueEnum<TEnum>(pComboBox cbx, dbValueGetter dbvalueGetter)
        {
            try
            {
                    // The selected value's text is parsed as a member of TEnum, and the delegate
                    // maps that member to the stored database number; a null selection, an unknown
                    // name or a delegate failure all give 0.
                    return dbvalueGetter(((TEnum)Enum.Parse(typeof(TEnum), cbx.SelectedValue.ToString())));
            }
            catch
            {
                return 0;
            }
        }


        public static string ComboSelValueStr(pMultiColumnCombo cbx)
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

        public static bool PartnerLocked(int PartnerID)
        {
            // Reports every partner as not locked, whatever the ID.
            return false;

        }

        public static double AmountForEntry(DataRow dr, string FieldName, bool InvertSign)
        {
            double res = 0;
            try
            {
                // DBNull or a non-numeric field throws, and the amount stays 0; the sign is
                // inverted only after a successful conversion.
                res = Convert.ToDouble(dr[FieldName]);
                if (InvertSign) res *= -1;
            }
            catch
            {
            }
            return res;
        }


        public static bool IsInt(String s)
        {
            int i;
            return Int32.TryParse(s, out i);
        }

        public static bool IsDouble(String s)
        {
            double i;
            // Double.TryParse uses the current culture, so the accepted decimal separator depends
            // on regional settings.
            return Double.TryParse(s, out i);
        }

        public static void SetBoolLabel(pLabel lbl, bool Value)
        {
            // The label shows the translated text for the true or false key, looked up through the
            // main language object.
            if (Value) lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Да");
            else lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Не");
        }

        public static TDataSetStruct GetCompanies()
        {
            string sql = "";
            // The columns that openSplash and dlgSelectCompany read: the catalog's id, database and company name,
            // and its flags from maincompany (as frmMain's GetGeneralInfoAboutBase reads them).
            string catalog = "te.ID AS ID, te.ID AS DataCatalog_ID, te.DBName AS DbName, te.DBName AS cDataCatalogFile, com.Name AS Name, com.Name AS C_NAZWA, mc.IsCompanyForCopy, mc.IsOwnCompany, mc.IsTestCompany";
            // The flags join keeps each tenant row even when maincompany has no match, leaving the
            // three flags null; its {0} placeholder is filled by the same string.Format call as
            // the main query.
            string flags = "LEFT JOIN {0}.maincompany mc ON mc.NoPerson=0 AND mc.DataCatalog=te.DBName AND mc.DBName=?mainDb";
		
            // Support users see every tenant not marked deleted. Other users see only tenants
            // linked to their user ID through a non-deleted cstusertenants row.
            if ( GV.gv.UserData.isSupport)
            {
                sql = string.Format("SELECT te.ID as CompanyID,CONCAT(com.Name, ', ', te.DBName) as CompanyName, " + catalog + " FROM {0}.csttenants te left join {0}.companies com on te.CompanyID=com.ID " + flags + " WHERE te.Deleted=0", GV.gv.IMA_MainDBName);
            }
            else
            {
                sql = string.Format("SELECT te.ID as CompanyID, CONCAT(com.Name, ', ', te.DBName) as CompanyName, " + catalog + " "+
                    "FROM {0}.csttenants te "+
                    "LEFT JOIN {0}.companies com ON te.CompanyID=com.ID  "+
				    "LEFT JOIN {0}.cstusertenants ut ON te.ID=ut.TenantID " + flags + " "+
				    "WHERE ut.ce_UserID=" + GV.gv.UserData.ID + " AND te.Deleted=0 AND ut.Deleted=0", GV.gv.IMA_MainDBName);
            }

            // ?mainDb is bound as a parameter, while the database name in {0} is written into the
            // SQL text.
            TDataSetStruct dsCompanies = DBUtils.GetDataSet(sql, new MySqlParameter[] { DBUtils.GetDBParameter("?mainDb", MySqlDbType.VarChar, GV.gv.IMA_MainDBName) });
            return dsCompanies;
        }

        public static TDataSetStruct GetPartnerListWithNumber(bool ShowVendors, bool ShowCustomers, bool isForInvoices = false)
        {

            string filter = "SELECT prt_Name,prt_PartnerID,prn_Number FROM partners LEFT OUTER JOIN partnernumbers ON prt_PartnerID = prn_PartnerID  AND prn_Deleted=0";
            if (isForInvoices) filter += " INNER JOIN invoices on prt_PartnerID = inv_PartnerID";
            // With both flags true or both false no type filter is added; with one flag, partners
            // of that type or of type "both" are kept. The partner-number join can return a
            // partner once per number, and the invoice join once per invoice.
            if (!(ShowCustomers && ShowVendors))
            {
                if (ShowVendors) filter += string.Format(" WHERE (prt_PartnerType='{0}' OR prt_PartnerType='{1}')", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.vendor.ToString());
                if (ShowCustomers) filter += string.Format(" WHERE (prt_PartnerType='{0}' OR prt_PartnerType='{1}')", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.customer.ToString());
            }
            // The deleted-row filter joins with AND when a type filter already added " WHERE ",
            // otherwise it opens the WHERE clause itself.
            filter += (filter.Contains(" WHERE ") ? " AND" : " WHERE") + " prt_Deleted = 0  ORDER BY prt_Name";

            return DBUtils.GetDataSet(filter);
        }

        public static TDataSetStruct GetPartnerList(bool ShowVendors, bool ShowCustomers)
        {
            string filter = "SELECT prt_Name,prt_PartnerID FROM partners";
            // Same type-filter rules as GetPartnerListWithNumber, with one row per partner because
            // there are no joins.
            if (!(ShowCustomers & ShowVendors))
            {
                if (ShowVendors) filter += string.Format(" WHERE (prt_PartnerType='{0}' OR prt_PartnerType='{1}')", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.vendor.ToString());
                if (ShowCustomers) filter += string.Format(" WHERE (prt_PartnerType='{0}' OR prt_PartnerType='{1}')", SysEnums.sePartnerType.both.ToString(), SysEnums.sePartnerType.customer.ToString());
            }
            filter += (filter.Contains(" WHERE ") ? " AND" : " WHERE") + " prt_Deleted = 0  ORDER BY prt_Name";

            return DBUtils.GetDataSet(filter);
        }

        public static TDataSetStruct GetLanguageList()
        {
            return DBUtils.GetDataSet("SELECT * FROM Languages WHERE lng_Deleted=0 order by lng_LanguageID");
        }

        public static TDataSetStruct GetTitlesList()
        {
            // Keeps titles whose tit_MinUserCategory is greater than the current user's LanguageID
            // value.
            return DBUtils.GetDataSet("SELECT tit_titleID,tit_nameLS FROM titles WHERE tit_Deleted=0 AND tit_MinUserCategory>" + GV.gv.UserData.LanguageID + " ORDER BY tit_titleID");
        }

        public static void CountKey(System.Windows.Forms.Keys KeyCode)
        {
            int count = 0;
            try
            {
                // When reading the stored count fails, the count starts from zero, so the first
                // press of a key stores 1.
                count = (int)GV.gv.htKeys[KeyCode];
            }
            catch { }
            count++;
            GV.gv.htKeys[KeyCode] = count;
        }

        public static int GetKeyPressedCount(System.Windows.Forms.Keys KeyCode)
        {
             int count = 0;
            try
            {
                count = (int)GV.gv.htKeys[KeyCode];
            }
            catch { }
            return count;
        }

        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, string value, bool checkIsDeleted, Int32 recID)
        {
            string sql;
            // Case-insensitive match: both the column and the trimmed value are lowered, and the
            // value is escaped. The record with recID is excluded so a record being edited does
            // not match itself.
            sql = "SELECT " + columnName + " FROM " + tableName + " WHERE lower(" + columnName + ")='" + MySqlHelper.EscapeString(value.ToLower().Trim()) + "' AND " + IDfield + "<>" + recID.ToString();
            if (checkIsDeleted) sql += " AND Deleted=0";
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) throw new ApplicationException(ds.BasePackage.LogMessage);
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                // On a match the duplicate message is shown here, and true means "do not save".
                DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage);
                return true;
            }
            return false;
        }


        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, string value, bool checkIsDeleted, Int32 recID, string optional_filter)
        {
            return CheckDuplicateRecords(tableName, IDfield, columnName, value, checkIsDeleted, recID, optional_filter, false);
        }
        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, string value, bool checkIsDeleted, Int32 recID, string optional_filter,bool canPassIfExists)
        {
            // An empty value is never treated as a duplicate and runs no query.
            if (value == "") return false;

            string sql;
            sql = string.Format("SELECT {0} FROM {1} WHERE lower({0})='{2}' AND {3}<>{4}"
                                    , columnName, tableName, MySqlHelper.EscapeString(value.ToLower().Trim()), IDfield, recID);

            if (checkIsDeleted) sql += " AND Deleted=0";
            // optional_filter is appended directly after the conditions, so it must start with a
            // space and its own AND or OR.
            sql += optional_filter;
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) throw new ApplicationException(ds.BasePackage.LogMessage);
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                if (canPassIfExists)
                {
                    // With canPassIfExists the user may continue: OK returns false, so the save
                    // goes on; Cancel or closing the dialog returns true.
                    return (gf.pMessage("Същият запис вече е добавен, продължаване?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK);
                }
                else
                {
                    DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage); return true;
                }
            }
            return false;
        }

        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, Int32 value, Int32 recID, string optional_filter)
        {
            return CheckDuplicateRecords(tableName, IDfield, columnName, value, recID, optional_filter, false);
        }

        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, Int32 value, Int32 recID, string optional_filter,bool canPassIfExists)
        {
            string sql;
            // Exact integer match with no Deleted check; the optional filter must bring any such
            // condition itself.
            sql = "SELECT " + columnName + " FROM " + tableName + " WHERE " + columnName + "=" + value.ToString() + " AND " + IDfield + "<>" + recID.ToString();
            sql += optional_filter;
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) throw new ApplicationException(ds.BasePackage.LogMessage);
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                if (canPassIfExists)
                {
                    return (gf.pMessage("Същият запис вече е добавен, продължаване?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK);
                }
                else
                {
                    DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage); return true;
                }
            }
            return false;
        }

        public static bool CheckDuplicateRecords(string tableName, string IDfield, string columnName, string value, Int32 recID, string optional_filter)
        {
            string sql;
            // Unlike the overloads above, the value is neither lowered nor trimmed, while lower()
            // is applied to the column, so only a value already in lower case can match.
            sql = "SELECT " + columnName + " FROM " + tableName + " WHERE lower(" + columnName + ")='" + MySqlHelper.EscapeString(value) + "' AND " + IDfield + "<>" + recID.ToString();
            sql += optional_filter;
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) throw new ApplicationException(ds.BasePackage.LogMessage);
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dr = gf.pMessage(GV.gv.DuplicateMessage);
                return true;
            }
            return false;
        }

        public static string GetLinkedPartners(int PartnerID)
        {
            string sql = "SELECT prt_Name FROM partners inner join linkedpartners on prt_PartnerID=lnp_LinkedPartnerID WHERE lnp_PartnerID=" + PartnerID.ToString();
            TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) throw new ApplicationException(ds.BasePackage.LogMessage);
            string s = "";
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                // Each name is followed by ", "; the final trim removes the trailing pair, so "A,
                // B, " becomes "A, B", and no linked partners give "".
                s += r["prt_Name"].ToString() + ", ";
            }
            if (s.Length < 2) return s;
            return s.Remove(s.Length - 2, 2);
        }

        public static string GetOneGLAName(int GLAID)
        {
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT acc_No,acc_Name FROM glaccounts WHERE acc_GLAccountID=" + GLAID);
                // Returns the account number and name joined by a space, for example "401" and
                // "Suppliers" give "401 Suppliers"; a missing account or query failure gives "".
                return ds.dataSet.Tables[0].Rows[0]["acc_No"].ToString() + " " + ds.dataSet.Tables[0].Rows[0]["acc_Name"].ToString();
            }
            catch
            {
                return "";
            }
        }

        public static bool BeforeBookingValidations(object GLAID, object ContraGLAID)
        {
            // Both IDs are converted through FinFunc.GetObjValInt with 0 as the fallback argument;
            // booking is allowed only when the account and the contra account differ.
            Int32 G = FinFunc.GetObjValInt(GLAID, 0);
            Int32 C = FinFunc.GetObjValInt(ContraGLAID, 0);
            return G != C;

        }
    }
}
