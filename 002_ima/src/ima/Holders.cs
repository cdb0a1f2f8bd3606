using System;
using System.Data;
using System.IO;
using System.Text;

namespace ima
{
    // The holders of namespace ima that dialogs read as ima.X and no other file holds.

    /// <summary>The user the bank card import works for: the logged-in user.</summary>
    public static class BankUtils
    {
        public static int GetUserID() { return GV.gv.UserData.ID; }
    }

    /// <summary>The firm (company) a bank import starts with: the own company.</summary>
    public static class dcEvidenceFirem
    {
        public static int DefaultSelectValue() { return GV.gv.OwnCompanyID; }
    }

    /// <summary>The hotel events' message of a failed load.</summary>
    public static class Language
    {
        public const string strErrorGettingData = "The data could not be loaded.";

        /// <summary>The date format of the program's language (the current culture's short date).</summary>
        public static string LanguageDateMask
        {
            get { return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; }
        }
    }

    /// <summary>The key columns of the posting group's country and posting group combos.</summary>
    public static class SqlReformText
    {
        public const string AllCountries = "Name", AllVendorPostingGroups = "Name";
    }

    /// <summary>The toolbar images of the bank journal history: ima's own.</summary>
    public static class Circuitos
    {
        public static System.Drawing.Bitmap Document_Web { get { return Properties.Resources.Document_Web; } }
        public static System.Drawing.Bitmap Refresh { get { return Properties.Resources.Refresh; } }
        public static System.Drawing.Bitmap document_delete { get { return Properties.Resources.document_delete; } }
        public static System.Drawing.Bitmap document_add { get { return Properties.Resources.document_add; } }
        public static System.Drawing.Bitmap document_add_euro { get { return Properties.Resources.document_add; } }
        public static System.Drawing.Bitmap Printer { get { return Properties.Resources.Printer; } }
        public static System.Drawing.Bitmap Edit_new { get { return Properties.Resources.Edit_new; } }
        public static System.Drawing.Bitmap finalize { get { return Properties.Resources.finalize; } }
        public static System.Drawing.Bitmap Document_Folder1 { get { return Properties.Resources.Document_Folder1; } }
        public static System.Drawing.Bitmap Arrow_Left { get { return Properties.Resources.Arrow_Left; } }
    }

    /// <summary>The bank import's hidden texts (a number turns into a text): decode nothing and give the number itself.</summary>
    public static class repository
    {
        public static class Global
        {
            public static class pObjMan
            {
                public static class pLanguage
                {
                    public static string TranslateOneValue(int number) { return number.ToString(); }
                }
            }
        }
    }

    public static class Util
    {
        /// <summary>
        /// Reads a text file of separated values into a data set: the first line names the
        /// columns, each further line is a row. A field may be quoted, and a quote inside a quoted
        /// field is doubled. The table is named after the file (or tableName when given). Null when
        /// the file cannot be read.
        /// </summary>
        public static DataSet loadCSV(string fileName, string tableName, char separator, char quote)
        {
            string[] lines;
            try { lines = File.ReadAllLines(fileName, Encoding.Default); }
            catch (Exception ex) { FileUtils.WriteInLogIMA("loadCSV: " + ex.Message); return null; }
            DataTable table = new DataTable(string.IsNullOrEmpty(tableName) ? Path.GetFileNameWithoutExtension(fileName) : tableName);
            bool header = true;
            foreach (string line in lines)
            {
                if (line.Trim() == "") continue;
                string[] fields = SplitCSVLine(line, separator, quote);
                if (header)
                {
                    foreach (string f in fields)
                    {
                        string name = f.Trim();
                        while (name == "" || table.Columns.Contains(name)) name = name + "_" + table.Columns.Count;
                        table.Columns.Add(name, typeof(string));
                    }
                    header = false;
                    continue;
                }
                DataRow row = table.NewRow();
                for (int i = 0; i < fields.Length && i < table.Columns.Count; i++) row[i] = fields[i];
                table.Rows.Add(row);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        internal static string[] SplitCSVLine(string line, char separator, char quote)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == quote && i + 1 < line.Length && line[i + 1] == quote) { field.Append(quote); i++; }
                    else if (c == quote) quoted = false;
                    else field.Append(c);
                }
                else if (c == quote) quoted = true;
                else if (c == separator) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }

    /// <summary>
    /// The hidden texts some dialogs read through extension calls: a scrambled text decrypts to
    /// nothing and gives itself; a value reads as its text.
    /// </summary>
    public static class HiddenTextExtensions
    {
        public static string Decrypt(this string text, bool unicode, string key) { return text; }
        public static string AsString(this string text) { return text; }
        public static string AsString(this int number) { return number.ToString(); }
        public static string ToS(this int number) { return number.ToString(); }
    }
}

namespace ima.MasterData
{
    /// <summary>The simple partner dialog's queries ({0}: the partner) and its region lists ({0}: the country).</summary>
    public static class MasterDataSql
    {
        public const string partnerInsert = "INSERT INTO partners (prt_Name, invoice_copy_num) VALUES (@name, @invoice_copy_num)";
        public const string sqlGetPartner = "SELECT a.addr_id AS addr_addr_id, a.country, a.region, a.district, a.zip, a.address AS addr_address, a.abbreviation, a.streetnumber, " +
            "a.email, a.website, a.vat_id, a.taxsys, a.phone AS addr_phone, a.fax AS addr_fax, a.companytxt, a.note FROM partner_addresses a WHERE a.partner_id = {0} AND a.is_main = 1";
        public const string lm_country = "SELECT id, name AS lm_country FROM regions ORDER BY name";
        public const string lm_countryByCountry = "SELECT id, name AS lm_country FROM regions WHERE country_id = {0} ORDER BY name";
    }
}

namespace Common
{
    /// <summary>The warnings of dlgChkAccJournalEdit's new offset line (a type and an operation date must be chosen).</summary>
    public static class Const
    {
        public const string sCHOOSE_TYPE = "Please choose the type.";
        public const string sMUST_ENTER_OPERATION_DATE = "Please enter the operation date.";
    }
}
