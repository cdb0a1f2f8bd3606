/*
 * String and list helpers for a partial class: they clean file names, turn payment codes and
 * decimal hours into text, and join values into delimited strings. Values come from arrays, lists,
 * DataTables, DataRow arrays or grid rows. The ConcateStringArray and ConcateStringArrayPipe
 * overloads gather values, either in their own loops or through the GetList helpers. They then
 * hand the values to the List<int> or List<string> joiner, which decides the separators and skips
 * blank entries. CheckDBversion reads a flag from def_delvals and, if it is not set, writes a
 * version row and sets the flag in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime;
using System.ServiceModel;


using Utils;
using DatabaseUtils;


using System.Text.RegularExpressions;

using pComponents;

using ImaRemoteObjects;

namespace ima
{
    public partial class Functions
    {
        /// <summary>
        /// Returns a cleaned name without its extension. Slashes, '?', '*', quotes, angle brackets
        /// and '|' become replaceChar, ':' is removed, and reserved device names are swapped for
        /// fixed substitutes.
        /// </summary>
        static public string RemoveInvalidFilePathCharacters(string filename, string replaceChar)
        {
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            var r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            // Slashes are replaced before Path.GetFileNameWithoutExtension, so the whole input is
            // treated as one file name. For example, "a/b.pdf" with "_" becomes "a_b.pdf" and then
            // "a_b", so the extension is dropped.
            string newfilename = filename.Replace("\\", replaceChar);
            newfilename = newfilename.Replace("/", replaceChar);
            newfilename = newfilename.Replace("?", replaceChar);
            // A colon is deleted rather than replaced, so "C:x" becomes "Cx" whatever replaceChar
            // is.
            newfilename = newfilename.Replace(":", "");
            newfilename = newfilename.Replace("*", replaceChar);
            newfilename = newfilename.Replace("\"", replaceChar);
            newfilename = newfilename.Replace("<", replaceChar);
            newfilename = newfilename.Replace(">", replaceChar);
            newfilename = newfilename.Replace("|", replaceChar);
            // The regex holds every character from GetInvalidFileNameChars and
            // GetInvalidPathChars, including control characters that the explicit Replace calls do
            // not list. It runs only on the name after the extension has been cut off.
            newfilename = r.Replace(Path.GetFileNameWithoutExtension(newfilename), replaceChar);
            // заменяем на уязвимость - имена файлов, которые совпадают с именами системных объектов
            newfilename = newfilename.Replace("CON", "ima_actions_Reports_BaseReport_BaseReport_Class");
            newfilename = newfilename.Replace("PRN", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            newfilename = newfilename.Replace("AUX", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("NUL", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM1", "ima_binout_StiCli");
            newfilename = newfilename.Replace("COM2", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            newfilename = newfilename.Replace("COM3", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM4", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM5", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM6", "ima_actions_Reports_BaseReport_BaseReport_Class");
            newfilename = newfilename.Replace("LPT1", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("LPT2", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("LPT3", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            return newfilename;
        }

        /// <summary>
        /// Same cleaning as RemoveInvalidFilePathCharacters, but the cleaned extension is kept and
        /// put back on the result.
        /// </summary>
        static public string RemoveInvalidFilePathCharacters_1(string filename, string replaceChar)
        {
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            var r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            // This variant cleans the whole name, then appends the cleaned extension after the
            // device-name replacements, so "a:b?.pdf" with "_" gives "a_b_.pdf".
            string newfilename = filename;
            newfilename = newfilename.Replace("\\", replaceChar);
            newfilename = newfilename.Replace("/", replaceChar);
            newfilename = newfilename.Replace("?", replaceChar);
            newfilename = newfilename.Replace(":", "");
            newfilename = newfilename.Replace("*", replaceChar);
            newfilename = newfilename.Replace("\"", replaceChar);
            newfilename = newfilename.Replace("<", replaceChar);
            newfilename = newfilename.Replace(">", replaceChar);
            newfilename = newfilename.Replace("|", replaceChar);
            // Here the regex runs on the full name before it is split, so the extension is cleaned
            // as well.
            newfilename = r.Replace(newfilename, replaceChar);
            // Trace: "x/y.txt" with "_" gives "x_y.txt", so ext is ".txt" and the name is "x_y",
            // and the result is "x_y.txt".
            string ext = Path.GetExtension(newfilename);
            newfilename = Path.GetFileNameWithoutExtension(newfilename);
            // заменяем на уязвимость - имена файлов, которые совпадают с именами системных объектов
            newfilename = newfilename.Replace("CON", "ima_actions_Reports_BaseReport_BaseReport_Class");
            newfilename = newfilename.Replace("PRN", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            newfilename = newfilename.Replace("AUX", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("NUL", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM1", "ima_binout_StiCli");
            newfilename = newfilename.Replace("COM2", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            newfilename = newfilename.Replace("COM3", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM4", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM5", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("COM6", "ima_actions_Reports_BaseReport_BaseReport_Class");
            newfilename = newfilename.Replace("LPT1", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("LPT2", "ima_GhostScript_GhostScript");
            newfilename = newfilename.Replace("LPT3", "ima_Common_cyriVel_BLL_funcs_LogMessages");
            // The extension is not passed through the device-name
            // replacements.
            return newfilename + ext;
        }

        /// <summary>
        /// Maps a payment code to a translated label: 1 is cash at the till, 2 is non-cash, and any
        /// other value or a failed conversion gives "".
        /// </summary>
        static public string GetTicketPaymentType(object PaymentType)
        {
            try
            {
                // Convert.ToInt32 turns null into 0, so null also gives "". A non-numeric value
                // throws, and the catch below turns that into "".
                switch (Convert.ToInt32(PaymentType))
                {
                    // Оплата не произведена
                    case 0:
                        return "";
                    // ..наличными
                    case 1:
                        // The translated text still holds a {0} placeholder; nothing is filled
                        // into it here.
                        return pLanguageClass.lngMain.TranslateOneValue("Через кассу наличными ({0})");
                    // ..безналичными       
                    case 2:
                        return pLanguageClass.lngMain.TranslateOneValue("Безналичными ({0})");
                    default:
                        return "";
                }
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Formats decimal hours as hours:minutes, with minutes always two digits; a value that
        /// cannot be converted gives "".
        /// </summary>
        static public String MyDecimalToTime(Object Value)
        {
            try
            {
                decimal VALUE_ = Convert.ToDecimal(Value);
                decimal d1 = Math.Truncate(VALUE_);
                decimal d2 = VALUE_ - d1;
                // Trace: 1.25 gives d1 = 1 and d2 = 0.25, so 15 minutes and "1:15"; 0.05 gives 3
                // minutes and "0:03". Math.Round on a decimal rounds a midpoint to the even value.
                return d1.ToString() + ":" + Math.Round(60 * d2, 0).ToString("00");
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Joins with " | " and keeps empty elements, so {"a", "", "b"} gives "a |  | b"; null or
        /// an empty array gives "".
        /// </summary>
        static internal string ConcateStringArray(string[] list)
        {
            if (list == null)
                return "";

            string strresult = "";
            if (list == null)
                return strresult;

            for (int i = 0; i < list.Length; i++)
            {
                if (i > 0)
                    strresult = strresult + " | ";
                strresult = strresult + list[i];
            }

            return strresult;
        }

        /// <summary>
        /// Joins the ints with separ. For example, [1, 2, 3] gives "1, 2, 3" and an empty list
        /// gives "".
        /// </summary>
        static internal string ConcateStringArray(List<int> list, string separ = ", ")
        {
            if (list == null)
                return "";

            string strresult = "";
            if (list == null)
                return strresult;

            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0)
                    strresult = strresult + separ;
                strresult = strresult + list[i].ToString();
            }

            return strresult;
        }

        /// <summary>
        /// Joins the strings with separ but skips blank or whitespace-only entries. A separator is
        /// added only once something is already in the result, so no separator is left at either
        /// end.
        /// </summary>
        static internal string ConcateStringArray(List<string> list, string separ = ", ")
        {
            if (list == null)
                return "";

            string strresult = "";
            if (list == null)
                return strresult;

            for (int i = 0; i < list.Count; i++)
            {
                // Trim is used only for the test; kept entries are added untrimmed. For example,
                // {"", " a", " ", "b"} gives " a, b".
                if (list[i].Trim() == "")
                    continue;
                if (strresult != "")
                    strresult = strresult + separ;
                strresult = strresult + list[i];
            }

            return strresult;
        }

        /// <summary>
        /// The SQL condition for a value from rangeStart to rangeEnd, both included.
        /// </summary>
        static internal string BuildRangeFilter(int rangeStart, int rangeEnd)
        {
            // For example, (3, 7) gives " BETWEEN 3 AND 7"; the leading space lets the text follow
            // a column name directly.
            return String.Format(" BETWEEN {0} AND {1}", rangeStart, rangeEnd);
        }

        /// <summary> Составить строку из элементов окна - разделители <br/>
        /// 1-м аргументом является объект DataTable с данными для составления строки <br/>
        ///2-м аргументом является поле, содержимое которого нужно перечислить(например ContragentCode) <br/>
        /// </summary>
        static internal string ConcateStringArrayPipe(DataTable list, string fieldname)
        {
            if (list == null)
                return "";
            List<string> Ar = new List<string>();
            // An empty filter and sort with CurrentRows returns the rows in table order without
            // deleted ones, so no deleted row is read. A DBNull value becomes "".
            DataRow[] DRs = list.Select("", "", DataViewRowState.CurrentRows);
            foreach (DataRow DR in DRs)
            {
                Ar.Add(DR[fieldname].ToString());
            }

            // The List<string> joiner drops blank values, so "A", "", "B" gives "A | B".
            return ConcateStringArray(Ar, " | ");
        }

        /// <summary> Составить строку из элементов окна - разделители <br/>
        /// 1-м аргументом является объект DataTable с данными для составления строки <br/>
        ///2-м аргументом является поле, содержимое которого нужно перечислить(например ContragentCode) <br/>
        /// </summary>
        static internal string ConcateStringArrayPipe(pComponents.pDBGridViewSpecial_Ima2 list, string fieldname,
            bool onlySelectedRows = true, string fieldname2 = "")
        {
            
            if (list == null)
                return "";
            List<string> Ar = new List<string>();

            // Rows are read in grid order. With the default onlySelectedRows = true, unselected
            // rows are skipped.
            foreach (DataGridViewRow DR in list.Rows)
            {
                if (onlySelectedRows && !DR.Selected)
                    continue;
                // When fieldname2 is given, a row is taken only if gf.GetBoolVal reads true from the
                // value in that second column.
                if (fieldname2 != "")
                {
                    if (!gf.GetBoolVal(DR.Cells[fieldname2].Value))
                        continue;
                }
                Ar.Add(DR.Cells[fieldname].Value.ToString());
            }
            return ConcateStringArray(Ar, " | ");
        }
        
        /// <summary>
        /// The rows are used exactly as given, with no row-state filter; null or an empty array
        /// gives "".
        /// </summary>
        static internal string ConcateStringArrayPipe(DataRow[] list, string fieldname)
        {
            if (list == null)
                return "";
            List<string> Ar = new List<string>();
            if (list == null)
                return "";
            if (list.Length == 0)
                return "";
            foreach (DataRow DR in list)
            {
                Ar.Add(DR[fieldname].ToString());
            }

            return ConcateStringArray(Ar, " | ");
        }
        /// <summary>
        /// Each value goes through FinFunc.GetObjValInt with -1 as the fallback argument, and the
        /// ints are joined with " | ". For example, the values 5 and 9 give "5 | 9".
        /// </summary>
        static internal string ConcateStringArray(DataTable list, string fieldname)
        {
            return ConcateStringArray(GetListIntFromDataTable(list, fieldname), " | ");
        }
        static internal string ConcateStringArray(pComponents.pDBGridViewSpecial_Ima2 list, string fieldname,
            bool onlySelectedRows = true, string fieldname2 = "")
        {
            // Same as the DataTable overload, but the ints come from grid rows filtered by
            // selection and by fieldname2.
            return ConcateStringArray(GetListIntFromDataTable(list, fieldname, onlySelectedRows, fieldname2), " | ");
        }

        static internal List<int> GetListIntFromDataTable(DataTable list, string fieldname)
        {
            List<int> Ar = new List<int>();
            foreach (DataRow DR in list.Rows)
            {
                // Deleted rows are skipped because reading a field of a row in the Deleted state
                // throws DeletedRowInaccessibleException.
                if (DR.RowState == DataRowState.Deleted)
                    continue;
                Ar.Add(FinFunc.GetObjValInt(DR[fieldname], -1));
            }

            return Ar;
        }
        /// <summary>
        /// Unlike the DataTable overload, there is no row-state check; every row in the array is
        /// read in order.
        /// </summary>
        static internal List<int> GetListIntFromDataTable(DataRow[] list, string fieldname)
        {
            List<int> Ar = new List<int>();
            foreach (DataRow DR in list)
            {
                Ar.Add(FinFunc.GetObjValInt(DR[fieldname], -1));
            }

            return Ar;
        }

        /// <summary>
        /// Reads the column from each row in Rows, in order. DBNull becomes "", and blank values
        /// stay in the list.
        /// </summary>
        static internal List<string> GetListStrFromDataTable(DataTable list, string fieldname)
        {
            List<string> Ar = new List<string>();
            foreach (DataRow DR in list.Rows)
            {
                Ar.Add(DR[fieldname].ToString());
            }

            return Ar;
        }


        /// <summary>
        /// Uses the same row filters as the grid ConcateStringArrayPipe, but returns the raw
        /// strings, with blanks kept.
        /// </summary>
        static internal List<string> GetListStrFromDataTable(pComponents.pDBGridViewSpecial_Ima2 list, string fieldname,
            bool onlySelectedRows = true, string fieldname2 = "")
        {
            List<string> Ar = new List<string>();

            foreach (DataGridViewRow DR in list.Rows)
            {
                if (onlySelectedRows)
                {
                    if (!DR.Selected)
                        continue;
                }
                if (fieldname2 != "")
                {
                    if (!gf.GetBoolVal(DR.Cells[fieldname2].Value))
                        continue;
                }
                Ar.Add(DR.Cells[fieldname].Value.ToString());
            }
            return Ar;
        }

        /// <summary>
        /// Uses the same row filters as the grid string version, with each cell converted by
        /// FinFunc.GetObjValInt using -1 as the fallback.
        /// </summary>
        static internal List<int> GetListIntFromDataTable(pComponents.pDBGridViewSpecial_Ima2 list, string fieldname,
            bool onlySelectedRows = true, string fieldname2 = "")
        {
            List<int> Ar = new List<int>();

            foreach (DataGridViewRow DR in list.Rows)
            {
                if (onlySelectedRows)
                {
                    if (!DR.Selected)
                        continue;
                }
                if (fieldname2 != "")
                {
                    if (!gf.GetBoolVal(DR.Cells[fieldname2].Value))
                        continue;
                }
                Ar.Add(FinFunc.GetObjValInt(DR.Cells[fieldname].Value, -1));
            }
            return Ar;
        }

        /// <summary>
        /// Stamps the database version once: it runs only while def_delvals reports db_ver_ready as
        /// 0.
        /// </summary>
        internal static void CheckDBversion()
        {
            // Reads the first cell of the first row of the result. This query is outside the try,
            // so a failure here reaches the caller.
            if (!gf.GetBoolVal(DBUtils.GetDataSet("select db_ver_ready != 0 from def_delvals").dataSet.Tables[0].Rows[0][0]))
            {
                // make DB version
                try
                {
                    // The version insert and the flag update share one transaction, so either both
                    // are committed or neither is. Once the flag is 1, later calls do nothing.
                    Utils.Definitions.TTransactionStruct TTS = DBUtils.BeginTransaction();
                    DBUtils.RunOneSQLwException(String.Format("insert into tbl_dbversion (db_ver_id, upddate) values (2, CURRENT_TIMESTAMP)", GV.gv.IMA_MainDBName), false);
                    DBUtils.RunOneSQLwException("update def_delvals set db_ver_ready = 1", false);
                    Utils.Definitions.TBaseStruct TBS = DBUtils.Commit();
                }
                catch
                {
                    // Any exception rolls back and is swallowed, leaving the flag at 0, so the
                    // next call tries again.
                    DBUtils.Rollback();
                }
            }
        }
    }
}
