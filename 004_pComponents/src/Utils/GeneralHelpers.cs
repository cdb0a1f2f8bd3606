/*
 * Static helpers shared by the UI layer: a daily log writer, message-box wrappers that pass text
 * through the language dictionary, conversions between packed integers (yyyymmdd dates, hhmmss
 * times) and DateTime values or display strings, interval arithmetic on those packed values, a
 * delimited license-string parser, numeric input checks, drawing of pixel arrays in paint events,
 * fixed-decimal formatting, calendar label translation, JPEG saving with a quality setting, and an
 * installed-printer check. The class holds no state of its own; the translation helpers read the
 * shared pLanguageClass.lngMain, and several conversions build on IntToDate or
 * DateTimeIntToDateTime. Most conversion methods catch exceptions and return a sentinel value
 * instead of throwing.
 */
using System;
using System.Windows.Forms;
using Utils.Definitions;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using pComponents;
using pCommon;

namespace Utils
{
    public class GeneralHelpers
    {
        /// <summary>
        /// Appends one line to a log file in the application's startup folder and closes the writer
        /// again, so every call reopens the file. The line starts with the current local date and
        /// time followed by " - ". The file is named from today's four-digit year, two-digit month
        /// and two-digit day followed by _Log.log, so each calendar day gets its own file.
        /// </summary>
        public static void WriteInLog(string Msg)
        {
            FileInfo f;
            StreamWriter sw;

            // The custom format "0#" pads a single-digit month or day with a leading zero, so the
            // name stays eight digits long and the files sort by date.
            f = new FileInfo(Application.StartupPath + "\\" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("0#") + DateTime.Now.Day.ToString("0#") + "_Log.log");

            if (f.Exists)
                sw = f.AppendText();
            else
                sw = f.CreateText();

            sw.WriteLine(DateTime.Now.ToString() + " - " + Msg);

            sw.Close();
        }

        #region message box

        /// <summary>
        /// Looks the text up through the shared language object. When no language has been loaded
        /// (lngMain is null), the text is shown unchanged.
        /// </summary>
        private static string MakeTranslation(string text)
        {
            if (pLanguageClass.lngMain != null)
                text = pLanguageClass.lngMain.TranslateOneValue(text);
            return text;
        }
        /// <summary>
        /// Every pMessage overload passes the text, and the caption where one is given, through
        /// MakeTranslation before calling the matching MessageBox.Show overload, and returns the
        /// button the user pressed.
        /// </summary>
        public static DialogResult pMessage(string text)
        {
            return MessageBox.Show(MakeTranslation(text));
        }

        public static DialogResult pMessage(string text, IWin32Window owner)
        {
            return MessageBox.Show(owner, MakeTranslation(text));
        }

        /// <summary>
        /// This overload takes no caption, so the box is shown with an empty title.
        /// </summary>
        public static DialogResult pMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(MakeTranslation(text), "", buttons, icon);
        }

        public static DialogResult pMessage(string text, string caption)
        {
            return MessageBox.Show(MakeTranslation(text), MakeTranslation(caption));
        }

        public static DialogResult pMessage(string text, string caption, IWin32Window owner)
        {
            return MessageBox.Show(owner, MakeTranslation(text), MakeTranslation(caption));
        }

        public static DialogResult pMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(MakeTranslation(text), MakeTranslation(caption), buttons);
        }

        public static DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, IWin32Window owner)
        {
            return MessageBox.Show(owner, MakeTranslation(text), MakeTranslation(caption), buttons);
        }

        public static DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(MakeTranslation(text), MakeTranslation(caption), buttons, icon);
        }

        public static DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner)
        {
            return MessageBox.Show(owner, MakeTranslation(text), MakeTranslation(caption), buttons, icon);
        }

        /// <summary>
        /// Looks the lock warning up through lngMain directly, then pMessage applies its own
        /// lookup. lngMain is read without the null test that MakeTranslation uses, so a language
        /// must be loaded before this is called.
        /// </summary>
        public static void ShowLockedMsg()
        {
            pMessage(pLanguageClass.lngMain.TranslateOneValue("Record is locked by another user! Please try later."), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region Date/Time Conversions

        /// <summary>
        /// Converts from System.DateTime to Integer
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static int DateToInt(DateTime D)
        {
            try
            {
                // Shifts the year four decimal places and the month two, leaving the day in the
                // last two digits. A four-digit year therefore always gives an eight-digit number.
                return D.Year * 10000 + D.Month * 100 + D.Day;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts from Integer to System.DateTime
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static DateTime IntToDate(Int32 d)
        {
            try
            {
                // Reverses DateToInt by integer division: everything above 10000 is the year, the
                // next two digits are the month and the last two are the day. An input such as
                // 1231 yields year 0, which DateTime rejects, so the catch returns
                // DateTime.MinValue.
                int i = d;
                int year = i / 10000;
                i -= year * 10000;
                int month = i / 100;
                int day = i - month * 100;
                return new DateTime(year, month, day);
            }
            catch
            {
                // DateTime.MinValue marks any value that does not split into a valid date,
                // including 0.
                return DateTime.MinValue;
            }
        }

        public static int TimeToInt(DateTime Value)
        {
            try
            {
                // Packs the time as hhmmss, for example 13:45:02 becomes 134502. The date part and
                // fractions of a second are dropped.
                return Value.Hour * 10000 + Value.Minute * 100 + Value.Second;
            }
            catch
            {
                return 0;
            }
        }

        public static DateTime IntToTime(int Value)
        {
            try
            {
                // Value / 10000 is already integer division, so Decimal.Truncate leaves it
                // unchanged. For 134502, hh is 13, mm is (134502 - 130000) / 100 = 45, and ss is
                // 2.
                int hh = (int)Decimal.Truncate(Value / 10000);
                // An out-of-range part returns 01:01:01 on 1 January of year 1 rather than
                // throwing. The catch returns the same value, so that value marks bad input.
                if (hh > 23) return new DateTime(1, 1, 1, 1, 1, 1);
                int mm = (int)Decimal.Truncate((Value - hh * 10000) / 100);
                if (mm > 59) return new DateTime(1, 1, 1, 1, 1, 1);
                int ss = (Value - hh * 10000 - mm * 100);
                if (ss > 59) return new DateTime(1, 1, 1, 1, 1, 1);
                return new DateTime(1, 1, 1, hh, mm, ss);
            }
            catch
            {
                return new DateTime(1, 1, 1, 1, 1, 1);
            }
        }

        /// <summary>
        /// Builds display text from the zero-padded two-digit parts, joined by the current
        /// culture's time separator; with isShortTime the seconds are left out. For 90502 and a
        /// colon separator this gives 09:05:02, or 09:05 when short. An out-of-range part or any
        /// exception gives an empty string.
        /// </summary>
        public static string IntToTime(int Value, bool isShortTime)
        {
            try
            {
                int hh = (int)Decimal.Truncate(Value / 10000);
                if (hh > 23) return "";
                int mm = (int)Decimal.Truncate((Value - hh * 10000) / 100);
                if (mm > 59) return "";
                int ss = (Value - hh * 10000 - mm * 100);
                if (ss > 59) return "";

                string hhText = hh.ToString();
                if (hhText.Length == 1) hhText = "0" + hhText;
                string mmText = mm.ToString();
                if (mmText.Length == 1) mmText = "0" + mmText;
                string ssText = ss.ToString();
                if (ssText.Length == 1) ssText = "0" + ssText;

                if (!isShortTime)
                    return hhText + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator + mmText + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator + ssText;

                return hhText + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator + mmText;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// A null argument converts to 0. A failed conversion leaves that value, and any value
        /// after it, at 0. A date of 0 then makes the int overload throw from the DateTime
        /// constructor, because this catch covers only the conversions.
        /// </summary>
        public static DateTime DateTimeIntToDateTime(object d, object t)
        {
            int dInt = 0;
            int tInt = 0;
            try
            {
                dInt = Convert.ToInt32(d);
                tInt = Convert.ToInt32(t);
            }
            catch { }

            return DateTimeIntToDateTime(dInt, tInt);
        }

        /// <summary>
        /// Converts Date and Time ( int )values to DateTime value 
        /// </summary>
        /// <param name="d">Date to be converted</param>
        /// <param name="t">Time to be converted</param>
        /// <returns></returns>
        public static DateTime DateTimeIntToDateTime(int d, int t)
        {
            // Splits the date the same way IntToDate does and the time the same way IntToTime
            // does, but with no range checks and no catch. An invalid part throws
            // ArgumentOutOfRangeException from the DateTime constructor.
            int i = d;
            int year = i / 10000;
            i -= year * 10000;
            int month = i / 100;
            int day = i - month * 100;
            int hh = (int)Decimal.Truncate(t / 10000);
            int mm = (int)Decimal.Truncate((t - hh * 10000) / 100);
            int ss = (t - hh * 10000 - mm * 100);
            return new DateTime(year, month, day, hh, mm, ss);
        }

        /// <summary>
        /// Calculates the difference between two date/time in hour.minutes
        /// </summary>
        /// <param name="d_start"></param>
        /// <param name="t_start"></param>
        /// <param name="d_end"></param>
        /// <param name="t_end"></param>
        /// <returns></returns>
        public static double DateDifferenceInHours(object d_start, object t_start, object d_end, object t_end)
        {
            try
            {
                // Both moments go through the object overload, so boxed integers and nulls are
                // accepted. Any exception, including one for an invalid date, is turned into 0.
                DateTime dt_start = GeneralHelpers.DateTimeIntToDateTime(d_start, t_start);
                DateTime dt_end = GeneralHelpers.DateTimeIntToDateTime(d_end, t_end);

                TimeSpan diff = dt_end - dt_start;

                // TotalHours is fractional, and negative when the end comes before the start. A
                // start at 083000 and an end at 101500 on the same day gives 1.75.
                return diff.TotalHours;
            }
            catch
            {
                return 0;
            }
        }

        public static string IntToDateS(int Value)
        {
            try
            {
                // An eight-digit value is read as yyyymmdd and shown in the current culture's
                // short date pattern. Any other length is read as yyyymm: a six-digit value abcdef
                // becomes ef, then the culture's date separator, then abcd. Fewer than six
                // characters throws on the character index, and the catch returns an empty string.
                string val = Value.ToString();
                if (val.Length == 8)
                {
                    int year = Convert.ToInt32(val[0].ToString() + val[1].ToString() + val[2].ToString() + val[3].ToString());
                    int month = Convert.ToInt32(val[4].ToString() + val[5].ToString());
                    int day = Convert.ToInt32(val[6].ToString() + val[7].ToString());
                    DateTime Data = new DateTime(year, month, day);
                    return Data.Date.ToShortDateString();
                }
                else
                    return val[4].ToString() + val[5].ToString() + System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator + val[0].ToString() + val[1].ToString() + val[2].ToString() + val[3].ToString();
            }
            catch
            {
                return "";
            }
        }

        public static TIntervalData TimesDifference(int tStart, int tEnd)
        {
            TIntervalData i = new TIntervalData();
            // Int32.MinValue in the three Interval fields marks failure. They keep it when either
            // time cannot form a valid DateTime, because the empty catch still returns the partly
            // filled result.
            i.Interval_hours = Int32.MinValue;
            i.Interval_minutes = Int32.MinValue;
            i.Interval_seconds = Int32.MinValue;
            try
            {
                // Both hhmmss values are parsed without range checks onto the same day. The
                // difference taken is end minus start.
                int hh1 = (int)Decimal.Truncate(tStart / 10000);
                int mm1 = (int)Decimal.Truncate((tStart - hh1 * 10000) / 100);
                int ss1 = (tStart - hh1 * 10000 - mm1 * 100);
                DateTime dtStart = new DateTime(1, 1, 1, hh1, mm1, ss1);
                int hh2 = (int)Decimal.Truncate(tEnd / 10000);
                int mm2 = (int)Decimal.Truncate((tEnd - hh2 * 10000) / 100);
                int ss2 = (tEnd - hh2 * 10000 - mm2 * 100);
                DateTime dtEnd = new DateTime(1, 1, 1, hh2, mm2, ss2);
                TimeSpan ts = dtEnd - dtStart;
                i.NrHours = ts.Hours;
                i.NrMinutes = ts.Minutes;
                i.NrSeconds = ts.Seconds;
                // NrHours, NrMinutes and NrSeconds hold the TimeSpan's components, while
                // Interval_minutes and Interval_seconds count the whole span. From 083000 to
                // 101520 the span is 1:45:20, so Interval_hours is 1, Interval_minutes is 105 and
                // Interval_seconds is 6320.
                i.Interval_hours = ts.Hours;
                i.Interval_minutes = ts.Hours * 60 + ts.Minutes;
                i.Interval_seconds = ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds;
            }
            catch
            {
            }
            return i;
        }

        static public TIntervalData TimesDatesDifference(int dStart, int dEnd, int tStart, int tEnd)
        {
            // Unlike TimesDifference, this spans dates, so it uses totals rather than components.
            // From 230000 on one day to 013000 on the next the span is 2.5 hours, giving NrHours
            // 2, NrMinutes 150, Interval_hours 2, Interval_minutes 30 (the minutes left after
            // whole hours) and Interval_seconds 9000.
            TIntervalData i = new TIntervalData();
            i.Interval_hours = Int32.MinValue;
            i.Interval_minutes = Int32.MinValue;
            i.Interval_seconds = Int32.MinValue;
            try
            {
                int hh1 = (int)Decimal.Truncate(tStart / 10000);
                int mm1 = (int)Decimal.Truncate((tStart - hh1 * 10000) / 100);
                int ss1 = (tStart - hh1 * 10000 - mm1 * 100);
                // IntToDate returns DateTime.MinValue for a bad date instead of throwing. That
                // date falls back to 1 January of year 1 with the given time, and the span is
                // still computed.
                DateTime d1 = IntToDate(dStart);
                DateTime dtStart = new DateTime(d1.Year, d1.Month, d1.Day, hh1, mm1, ss1);


                int hh2 = (int)Decimal.Truncate(tEnd / 10000);
                int mm2 = (int)Decimal.Truncate((tEnd - hh2 * 10000) / 100);
                int ss2 = (tEnd - hh2 * 10000 - mm2 * 100);
                DateTime d2 = IntToDate(dEnd);
                DateTime dtEnd = new DateTime(d2.Year, d2.Month, d2.Day, hh2, mm2, ss2);

                TimeSpan ts = dtEnd - dtStart;
                // The casts truncate toward zero, so a span of 2 hours 59 minutes gives NrHours 2.
                i.NrHours = (int)ts.TotalHours;
                i.NrMinutes = (int)ts.TotalMinutes;
                i.NrSeconds = (int)ts.TotalSeconds;
                i.Interval_hours = (int)ts.TotalHours;
                i.Interval_minutes = (int)ts.TotalMinutes - i.Interval_hours * 60;
                i.Interval_seconds = (int)ts.TotalSeconds;
            }
            catch
            {
            }
            return i;
        }

        /// <summary>
        /// Returns t1 minus t2 in minutes, fractional when the seconds differ. For t1 = 103000 and
        /// t2 = 100000 the result is 30, and swapping them gives -30. A time that cannot form a
        /// DateTime returns -1.
        /// </summary>
        public static double TimeDifferenceInMinutes(int t1, int t2)
        {
            try
            {
                int hh1 = (int)Decimal.Truncate(t1 / 10000);
                int mm1 = (int)Decimal.Truncate((t1 - hh1 * 10000) / 100);
                int ss1 = (t1 - hh1 * 10000 - mm1 * 100);

                DateTime DTime1 = new DateTime(1, 1, 1, hh1, mm1, ss1);

                int hh2 = (int)Decimal.Truncate(t2 / 10000);
                int mm2 = (int)Decimal.Truncate((t2 - hh2 * 10000) / 100);
                int ss2 = (t2 - hh2 * 10000 - mm2 * 100);

                DateTime DTime2 = new DateTime(1, 1, 1, hh2, mm2, ss2);

                TimeSpan diff = DTime1 - DTime2;
                return diff.TotalMinutes;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        #endregion

        #region license
        /// <summary>
        /// Evaluates license passed as a string
        /// </summary>
        /// <param name="LicenseText">License Text</param>
        /// <returns>TLicenseInfo structure</returns>
        public static TLicenseInfo EvaluateLicense(string LicenseText)
        {
            // Fields are read in a fixed order: company, product, license type, expiry integer,
            // then extra fields for two specific product names. The text must follow that layout
            // exactly.
            TLicenseInfo li = new TLicenseInfo();
            string s = "";

            try
            {
                s = LicenseText;
                // Each Remove(1, IndexOf + 4) deletes everything from index 1 through the last
                // character of the next five-character separator, keeping character 0. The
                // following Substring(1, IndexOf - 1) then reads the field between index 1 and the
                // next separator. With #x**^**C1**^**P1 the separator is at 2, so Remove(1, 6)
                // leaves #C1**^**P1 and Substring(1, 2) reads C1.
                s = s.Remove(1, s.IndexOf("**^**") + 4);
                li.CompanyName = s.Substring(1, s.IndexOf("**^**") - 1);
                s = s.Remove(1, s.IndexOf("**^**") + 4);
                li.ProductName = s.Substring(1, s.IndexOf("**^**") - 1);
                s = s.Remove(1, s.IndexOf("**^**") + 4);
                li.LicenseType = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                s = s.Remove(1, s.IndexOf("**^**") + 4);
                li.ExpDate = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                // HomeOrPro stays 0 unless the product name matches the first special name, which
                // also reads a speech flag. The second name instead reads ten module values and a
                // user count.
                li.HomeOrPro = 0;
                if (li.ProductName == "HoloOfficeAssistant")
                {
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.HomeOrPro = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.AllowSpeech = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                }
                if (li.ProductName == "KIOWeb")
                {
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul1 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul2 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul3 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul4 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul5 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul6 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul7 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul8 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul9 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.KioModul10 = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                    s = s.Remove(1, s.IndexOf("**^**") + 4);
                    li.MaxUsers = Convert.ToInt32(s.Substring(1, s.IndexOf("**^**") - 1));
                }
            }
            catch
            {
                // Parsing stops at any malformed input. A missing separator makes IndexOf return
                // -1 and Substring throw, and a non-numeric field makes Convert.ToInt32 throw.
                // Fields already read are kept, and CompanyName set to Err marks the failure.
                li.CompanyName = "Err";
            }

            return li;
        }
        #endregion

        #region numeric check
        /// <summary>
        /// Checks if Value is a number accepted by Convert.ToDouble method.
        /// If a error occures an error message is shown.
        /// </summary>
        /// <param name="Value">Numeric Value</param>
        /// <returns>true if value is OK / false if an error occured</returns>
        public static bool CheckNumericValue(string Value, string ErrorMessage)
        {
            if (Value == "") return true;
            try
            {
                Convert.ToDouble(Value);
                return true;
            }
            catch
            {
                pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Trims the text before both the empty test and the parse. On failure it shows the
        /// message, translated by pMessage, and moves focus back to the box for correction.
        /// </summary>
        public static bool CheckNumericValue(pTextBox txtBox, string ErrorMessage)
        {
            if (txtBox.Text.Trim() == "")
                return true;
            try
            {
                Convert.ToDouble(txtBox.Text.Trim());
                return true;
            }
            catch
            {
                pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBox.Focus();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Draws user profie image
        /// </summary>
        /// <param name="bitmapWidth"></param>
        /// <param name="bitmapHeight"></param>
        /// <param name="arImage"></param>
        /// <param name="e"></param>
        /// <param name="Offset"></param>
        public static void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage, DataGridViewCellPaintingEventArgs e, int Offset)
        {
            // arImage is indexed [x, y] and must cover at least bitmapWidth by bitmapHeight. Each
            // entry is a packed ARGB value for Color.FromArgb. An entry of -1 leaves the pixel as
            // the new bitmap created it, so opaque white, whose packed value is -1, is never
            // painted.
            Bitmap bitmap = new Bitmap(bitmapWidth, bitmapHeight);
            try
            {
                for (int j = 0; j < bitmapWidth; j++)
                {
                    for (int k = 0; k < bitmapHeight; k++)
                    {
                        if (arImage[j, k] != -1)
                        {
                            bitmap.SetPixel(j, k, Color.FromArgb(arImage[j, k]));
                        }
                    }
                }
                // The image starts Offset pixels right of the cell's left edge and is centred
                // vertically, then moved down one pixel. For a 24-pixel cell and a 16-pixel bitmap
                // the top is cell Y + 4 + 1 = Y + 5.
                e.Graphics.DrawImage(bitmap, (int)Decimal.Truncate(e.CellBounds.Left + Offset), (int)Decimal.Truncate(e.CellBounds.Y + ((e.CellBounds.Height - bitmapHeight) / 2 + 1)));
            }
            finally
            {
                // The temporary bitmap is disposed even if drawing throws; only what was painted
                // onto the cell's Graphics remains.
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Uses the same pixel copy as the cell overload, but places the image at the clip
        /// rectangle's top-left plus OffsetX and OffsetY. The position therefore follows whichever
        /// area is being repainted.
        /// </summary>
        public static void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage, PaintEventArgs e, int OffsetX, int OffsetY)
        {
            Bitmap bitmap = new Bitmap(bitmapWidth, bitmapHeight);

            try
            {
                for (int j = 0; j < bitmapWidth; j++)
                {
                    for (int k = 0; k < bitmapHeight; k++)
                    {
                        if (arImage[j, k] != -1)
                        {
                            bitmap.SetPixel(j, k, Color.FromArgb(arImage[j, k]));
                        }
                    }
                }
                e.Graphics.DrawImage(bitmap, (int)Decimal.Truncate(e.ClipRectangle.Left + OffsetX), (int)Decimal.Truncate(e.ClipRectangle.Top + OffsetY));
            }
            finally
            {
                bitmap.Dispose();
            }
        }

        #region se recomanda
        /// <summary>
        /// Format a value to the number of decimal settled in DecimalSettings.DecimalPlaces
        /// (without symbol as mille separator even if is defined in local information).
        /// </summary>
        /// <param name="VarNumber">Value to be formated</param>
        /// <returns></returns>
        public static string DecimalFormat(int VarNumber)
        {
            // Returns text built around the number rather than the formatted number: VarNumber 5
            // with two decimal places gives {5:F2}.
            return "{" + VarNumber.ToString() + ":F" + DecimalSettings.DecimalPlaces.ToString() + "}";
        }

        public static string DecimalFormat(double VarNumber)
        {
            // Converts to decimal first, so NaN, infinity or magnitudes beyond decimal's range
            // throw OverflowException. With two places, 3.14159 gives 3.14, using the current
            // culture's decimal separator.
            return string.Format("{0:F" + DecimalSettings.DecimalPlaces.ToString() + "}", Convert.ToDecimal(VarNumber));
        }
        #endregion

        /// <summary>
        /// Fills the panel's twelve month names and seven day names, Monday first, from the
        /// language dictionary. The day keys are looked up with their yp prefix as written. lngMain
        /// is read directly, so a language must be loaded first.
        /// </summary>
        public static void TranslateYearPanel(pYearPanel yp)
        {
            yp.MonthNames[0] = pLanguageClass.lngMain.TranslateOneValue("January");
            yp.MonthNames[1] = pLanguageClass.lngMain.TranslateOneValue("February");
            yp.MonthNames[2] = pLanguageClass.lngMain.TranslateOneValue("March");
            yp.MonthNames[3] = pLanguageClass.lngMain.TranslateOneValue("April");
            yp.MonthNames[4] = pLanguageClass.lngMain.TranslateOneValue("May");
            yp.MonthNames[5] = pLanguageClass.lngMain.TranslateOneValue("June");
            yp.MonthNames[6] = pLanguageClass.lngMain.TranslateOneValue("July");
            yp.MonthNames[7] = pLanguageClass.lngMain.TranslateOneValue("August");
            yp.MonthNames[8] = pLanguageClass.lngMain.TranslateOneValue("September");
            yp.MonthNames[9] = pLanguageClass.lngMain.TranslateOneValue("October");
            yp.MonthNames[10] = pLanguageClass.lngMain.TranslateOneValue("November");
            yp.MonthNames[11] = pLanguageClass.lngMain.TranslateOneValue("December");

            yp.DayNames[0] = pLanguageClass.lngMain.TranslateOneValue("ypMonday");
            yp.DayNames[1] = pLanguageClass.lngMain.TranslateOneValue("ypTuesday");
            yp.DayNames[2] = pLanguageClass.lngMain.TranslateOneValue("ypWednesday");
            yp.DayNames[3] = pLanguageClass.lngMain.TranslateOneValue("ypThirsday");
            yp.DayNames[4] = pLanguageClass.lngMain.TranslateOneValue("ypFriday");
            yp.DayNames[5] = pLanguageClass.lngMain.TranslateOneValue("ypSaturday");
            yp.DayNames[6] = pLanguageClass.lngMain.TranslateOneValue("ypSunday");
        }

        #region save jpeg
        public static void SaveJpeg(String path, Image img, int quality)
        {
            // A quality outside 0 to 100 inclusive throws before any encoding starts. The single
            // encoder parameter carries the quality, and the codec is found by MIME type through
            // GetEncoderInfo.
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("quality must be between 0 and 100.");

            // Encoder parameter for image quality 
            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            // JPEG image codec 
            ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(path, jpegCodec, encoderParams);
        }

        public static void SaveJpeg(System.IO.MemoryStream stream, Image img, int quality)
        {
            // Uses the same settings as the path overload, but the encoded bytes go into the
            // supplied memory stream from its current position. The stream stays open for the
            // caller.
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("quality must be between 0 and 100.");

            // Encoder parameter for image quality 
            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            // JPEG image codec 
            ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(stream, jpegCodec, encoderParams);
        }

        /// <summary> 
        /// Returns the image codec with the given mime type 
        /// </summary> 
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            // Get image codecs for all image formats 
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            // Find the correct image codec 
            for (int i = 0; i < codecs.Length; i++)
                if (codecs[i].MimeType == mimeType)
                    return codecs[i];
            // Reached only when no installed encoder reports the requested MIME type.
            return null;
        }
        #endregion

        /// <summary>
        /// Copies the image into a new bitmap of the same pixel size and disposes the input. The
        /// caller owns only the returned bitmap and must not use imgIn afterwards.
        /// </summary>
        public static Bitmap ReleaseImage(Bitmap imgIn)
        {
            Bitmap bmp = new Bitmap(imgIn.Width, imgIn.Height);
            Graphics graphicsHandle = Graphics.FromImage(bmp);
            graphicsHandle.DrawImage(imgIn, 0, 0);
            graphicsHandle.Dispose();
            imgIn.Dispose();
            return bmp;
        }

        /// <summary>
        /// Checks whether any printer is installed
        /// </summary>
        /// <returns></returns>
        public static bool IsDefaultPrinter()
        {
            PrintDocument printDoc = new PrintDocument();

            // Gives true for one or more installed printers, whether or not any of them is set as
            // the default.
            if (PrinterSettings.InstalledPrinters.Count == 0)
                return false;

            return true;
        }
    }
}
