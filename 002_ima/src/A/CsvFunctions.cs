/*
 * Parses delimited text into a DataSet. LoadCsvToDataSet reads a whole file into one string and
 * calls SplitCsvLine again and again. Each call scans from a start index to the end of one record
 * and reports through nextIndex where the next record begins. The first record supplies the column
 * names, which are made unique with a counter suffix. Every later record must have exactly as many
 * fields as there are columns, or the whole load is abandoned and null is returned. Quoted fields
 * may hold separators, line breaks and doubled quote characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Media;
using System.Text;

using Utils;
using DatabaseUtils;
using System.Windows.Forms;

namespace A
{
    class CsvFunctions
    {
        /// <summary>
        /// Scans one record with a small state machine: IsCommaBegin marks an open column and
        /// IsCommaEnd marks being inside a quoted field. A separator outside quotes flushes the
        /// open column's buffer. A closing quote flushes the quoted text and resets both flags, so
        /// the separator after it only reopens a column. For example "x;y";z followed by a newline
        /// gives the two fields x;y and z, with nextIndex just past the newline. nextIndex is only
        /// updated at the bottom of the loop or at a newline, so the continue branches skip it.
        /// </summary>
        internal static string[] SplitCsvLine(
            string text,
            char separator,
            char quote,
            int startIndex,
            out int nextIndex)
        {
            // One character is replaced by one, so the text keeps its length and indexes stay
            // valid; the substitution applies to every field.
            text = text.Replace('õ', 'ő');
            List<string> TargetList = new List<string>();

            bool IsCommaBegin = false;
            bool IsCommaEnd = false;
            string Buffer = "";
            bool IsQuotePair = false;
            nextIndex = startIndex;

            for (int i = startIndex; i < text.Length; i++)
            {
                if (text[i] == quote)
                {
                    if (IsCommaEnd)
                    {
                        // This is the second quote of a doubled pair. The first was already
                        // appended by the look-ahead below, so this one is skipped and the pair
                        // yields a single quote.
                        if (i > 0)
                            if (text[i - 1] == quote && IsQuotePair)//при затворен запетаен низ, ако два апострофа са последователни, да не се прекъсва реда. напр. »Капиталови запаси/«««Общ резерв«
                            {
                                IsQuotePair = false;
                                continue;
                            }

                        if (IsCommaEnd)
                            if (i < text.Length - 1)//при затворен запетаен низ, ако два апострофа са последователни, да не се прекъсва реда. 
                            {//напр. "D;"""1;0;0;""";"»Акционерен капитал«";"";"Капитал";;;1;;;;5;0;"4590-00";"";;
                                // Look-ahead: inside a quoted field, a quote followed by another
                                // quote is an escaped quote, not the end of the field, so a""b
                                // becomes a"b.
                                if (text[i + 1] == quote)
                                {
                                    Buffer += text[i];
                                    IsQuotePair = true;
                                    continue;
                                }
                            }

                        // Any other quote inside a quoted field closes it and emits the field even
                        // when empty, so "" produces an empty string.
                        IsCommaEnd = false;
                        IsCommaBegin = false;
                        TargetList.Add(Buffer);
                        Buffer = "";
                    }
                    else
                        IsCommaEnd = true; //отворихме запетаен низ
                }
                else
                    if (text[i] == separator)//comma
                {
                    if (IsCommaEnd && IsCommaBegin) //сме ограждани с апостроф
                    {
                        Buffer += text[i];
                        continue;
                    }

                    // An unquoted field ends here. It is emitted and the column stays open, so two
                    // separators in a row emit an empty field, e.g. a;;b gives a, empty, b.
                    if (!IsCommaEnd && IsCommaBegin)
                    {
                        TargetList.Add(Buffer);
                        Buffer = "";
                    }
                    else
                    if (!IsCommaEnd && !IsCommaBegin)
                    {
                        // A separator with no open column opens one; at the start of a row it also
                        // adds the empty leading field.
                        if (TargetList.Count == 0)
                            TargetList.Add(Buffer);
                        IsCommaBegin = true;//отворихме колона
                    }
                }
                else
                if (text[i] == '\n' && !IsCommaEnd)
                {
                    // At an unquoted newline the last open field is emitted unless its buffer
                    // equals the helper's value. A record that ends right after a closing quote
                    // has no open column, so nothing extra is added.
                    if (IsCommaBegin && Buffer != c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631759))
                        TargetList.Add(Buffer);

                    // Points past the newline so the next call starts on the following record.
                    nextIndex = i + 1;
                    return TargetList.ToArray();
                }
                else
                if (text[i] == '\r' && !IsCommaEnd)
                {
                    // Carriage returns outside quotes are dropped, so both \n and \r\n endings
                    // work; inside quotes they stay in the text.
                    continue;
                }
                else
                {
                    // Any other character opens a column if none is open, which also covers the
                    // first character after an opening quote at the start of a record.
                    if (!IsCommaBegin)
                        IsCommaBegin = true;

                    Buffer += text[i];
                }

                nextIndex = i + 1;
            }

            // Reached when the text ends without a newline: only fields already flushed are
            // returned, and the text still in Buffer is not added.
            return TargetList.ToArray();
        }

        /// <summary>
        /// Returns null after showing a message if the file cannot be opened, or if any data
        /// record's field count differs from the header's. Otherwise it returns one table named
        /// tableName with every field stored as text.
        /// </summary>
        internal static DataSet LoadCsvToDataSet(
            string fileName, 
            string tableName = "Table",
            char separator = ';', 
            char quote = '"')
        {
            DataSet DS = new DataSet();
            FileStream FS = null;
            try
            {
                FS = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
            }
            catch
            {
                Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(995831));
            }
            if (FS == null) return null;
            // The whole file is decoded with Encoding.Default and held in memory; closing the
            // reader also closes FS.
            StreamReader sr = new StreamReader(FS, System.Text.Encoding.Default);

            string main_transactions = sr.ReadToEnd();
            sr.Close();
            int HowReded = 0;
            string[] FistRow = SplitCsvLine(main_transactions, separator, 
                quote, 0, out HowReded);

            DataTable DT = DS.Tables.Add(tableName);
            // Builds one column per header field. A name that already exists gets a suffix built
            // from a helper string and a counter that keeps rising until the name is free, e.g. a
            // second Total gets counter 1.
            foreach (string CIF in FistRow)
            {
                bool IsCreated = false;
                string ColumnName = "";
                int Counter = 0;
                while (!IsCreated)
                {
                    string ColName = CIF.Trim() + ColumnName;

                    // The three substrings are removed after the suffix is attached, so the
                    // uniqueness check uses the cleaned name.
                    ColName = ColName.Replace(
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1195040), "");
                    ColName = ColName.Replace(
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592), "");

                    ColName = ColName.Replace(
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(666356), "");

                    if (!DS.Tables[tableName].Columns.Contains(ColName))
                    {
                        DataColumn DC = DS.Tables[tableName].Columns.Add(
                            ColName);

                        IsCreated = true;
                    }
                    else
                    {
                        Counter++;
                        ColumnName = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1300713) + Counter.ToString();
                    }
                }
            }

            // The header counts as record 1, so the message reports the record's position among
            // records, not physical lines when quoted fields span lines.
            int RowNumber = 1;
            // Parsing continues while more than one character remains, so a trailing newline after
            // the final record ends the loop.
            while (HowReded < main_transactions.Length - 1)
            {
                RowNumber++;
                int temp;
                string[] Row = SplitCsvLine(main_transactions, separator, quote, HowReded, out temp);
                HowReded = temp;

                // One mismatched record discards the whole DataSet instead of skipping that
                // record.
                if (Row.Length != DS.Tables[tableName].Columns.Count)
                {
                    Utils.gf.pMessage(string.Format(Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631762)), RowNumber).Replace(
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(777075), 
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2397948)));
                    return null;
                }

                // The string array is passed as the object array that Rows.Add takes, filling the
                // columns in header order.
                DataRow DR = DS.Tables[tableName].Rows.Add(Row);
            }
            return DS;
        }
    }
}
