/*
 * Static helpers for Windows Forms code. They show message boxes whose texts pass through the
 * loaded language, convert between DateTime and dates or times packed into integers (yyyymmdd and
 * hhmmss), and take differences between such values. They also parse a license text, check typed
 * input, draw pixel arrays into grid cells or paint handlers, save JPEGs, and test database or
 * grid values as flags, empties, numbers or dates. TranslateIfLoaded and the pMessage overloads
 * work without a loaded pLanguageClass.lngMain, while ShowLockedMsg, TranslateYearPanel, tr and
 * trm call it directly. Many conversions catch every exception and return a fallback (0,
 * DateTime.MinValue, 01:01:01 on year one, int.MinValue fields or an empty string), so callers
 * detect bad input by that value rather than by an exception.
 */
using System;
using System.Drawing;
using Utils.Definitions;
using System.Windows.Forms;
using System.Drawing.Imaging;
using pComponents;
using System.Drawing.Printing;

namespace Utils
{
    public partial class gf
    {
        /// <summary>
        /// Returns the text unchanged when no language object is loaded, so a message box still
        /// shows the raw key text; otherwise the text becomes whatever TranslateOneValue gives for
        /// it.
        /// </summary>
        private static string TranslateIfLoaded(string text)
        {
            if (pLanguageClass.lngMain != null)
                text = pLanguageClass.lngMain.TranslateOneValue(text);
            return text;
        }

        /// <summary>
        /// Every pMessage overload passes the text, and the caption where one is given, through
        /// TranslateIfLoaded and returns the button the user pressed. The overloads that take owner
        /// make the box owned by that window.
        /// </summary>
        public static System.Windows.Forms.DialogResult pMessage(string text)
        {
            return System.Windows.Forms.MessageBox.Show(Utils.gf.TranslateIfLoaded(text));
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, IWin32Window owner)
        {
            return System.Windows.Forms.MessageBox.Show(owner, Utils.gf.TranslateIfLoaded(text));
        }

        /// <summary>
        /// The caption is always empty here. A non-empty ErrorMessage is appended after a blank
        /// line and is not translated, which keeps a raw text such as an exception message as it is
        /// under the translated line.
        /// </summary>
        public static System.Windows.Forms.DialogResult pMessage(string text, MessageBoxButtons buttons, MessageBoxIcon icon, string ErrorMessage = "")
        {
            string message = Utils.gf.TranslateIfLoaded(text);
            if (ErrorMessage != "")
                message = message + Environment.NewLine + Environment.NewLine + ErrorMessage;
            return System.Windows.Forms.MessageBox.Show(message, "", buttons, icon);
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption)
        {
            return System.Windows.Forms.MessageBox.Show(Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption));
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption, IWin32Window owner)
        {
            return System.Windows.Forms.MessageBox.Show(owner, Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption));
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return System.Windows.Forms.MessageBox.Show(Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption), buttons);
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, IWin32Window owner)
        {
            return System.Windows.Forms.MessageBox.Show(owner, Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption), buttons);
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption), buttons, icon);
        }

        public static System.Windows.Forms.DialogResult pMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner)
        {
            return System.Windows.Forms.MessageBox.Show(owner, Utils.gf.TranslateIfLoaded(text), Utils.gf.TranslateIfLoaded(caption), buttons, icon);
        }

        public static void ShowLockedMsg()
        {
            // The key is translated here, and the result goes through TranslateIfLoaded once more
            // inside pMessage. This call uses lngMain without a null check, so a language must be
            // loaded first.
            pMessage(pLanguageClass.lngMain.TranslateOneValue("DATA LOCK ON NODE ..."), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Packs a date as year*10000 + month*100 + day, so month 3 and day 7 add 307 after the
        /// year's digits. Month and day each take two decimal places, so the numbers sort in the
        /// same order as the dates for every DateTime year. The time of day is dropped.
        /// </summary>
        public static int DateToInt(DateTime D)
        {
            try {
                return (10000 * D.Year + 100 * D.Month + D.Day);
            } catch { return 0; }
        }

        /// <summary>
        /// Reverses DateToInt for anything Convert.ToInt32 accepts; a double is rounded to the
        /// nearest integer. Null converts to 0 and so builds year 0, while DBNull and non-numeric
        /// text fail the conversion. An impossible month or day fails the DateTime constructor.
        /// Each of these cases returns DateTime.MinValue.
        /// </summary>
        public static DateTime IntToDate(object d)
        {
            try {
                int val = Convert.ToInt32(d);
                // Integer division splits the value: for Y*10000 + 1231, Y comes from val/10000,
                // and the remainder 1231 gives month 12 (1231/100) and day 31 (1231 - 1200).
                int Y = (int)(val / 10000);
                val = val - Y * 10000;
                int M = (int)(val / 100);
                int D = val - M * 100;
                return new DateTime(Y, M, D);
            } catch { return DateTime.MinValue; }
        }

        /// <summary>
        /// Uses the same arithmetic as the object overload without the conversion step, so 0 or a
        /// day 32 also gives DateTime.MinValue.
        /// </summary>
        public static DateTime IntToDate(int d)
        {
            try {
                int val = d;
                int Y = (int)(val / 10000);
                val = val - Y * 10000;
                int M = (int)(val / 100);
                int D = val - M * 100;
                return new DateTime(Y, M, D);
            } catch { return DateTime.MinValue; }
        }

        /// <summary>
        /// Packs the time of day as hour*10000 + minute*100 + second and drops the date and
        /// milliseconds. For example, 9:30:05 gives 93005, so every result lies between 0 and
        /// 235959.
        /// </summary>
        public static int TimeToInt(DateTime Value)
        {
            try {
                return (int)(Value.Hour * 10000 + Value.Minute * 100 + Value.Second);
            } catch { return 0; }
        }

        /// <summary>
        /// Unpacks an hhmmss integer onto 1/1/0001. A part above its range (hour 24, minute 60,
        /// second 60), or any value the DateTime constructor rejects, returns 01:01:01 on that
        /// date. The valid input 10101 gives that same value.
        /// </summary>
        public static DateTime IntToTime(int Value)
        {
            try {
                int H, M, S;
                // Value/10000 is already integer division, so H is the whole-hour part. For 93005,
                // H = 9, then M = (93005 - 90000)/100 = 30 and S = 5.
                H = (int)decimal.Truncate((decimal)(Value / 10000));
                if (H > 23)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                M = (int)decimal.Truncate((decimal)((Value - H * 10000) / 100));
                if (M > 59)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                S = Value - H * 10000 - M * 100;
                if (S > 59)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                return new DateTime(1, 1, 1, H, M, S);
            } catch {
                return new DateTime(1, 1, 1, 1, 1, 1);
            }
        }

        /// <summary>
        /// Null or DBNull becomes -1, which gives H = 0, M = 0 and S = -1. The constructor rejects
        /// the negative second and the catch returns 01:01:01, as it does for a value
        /// Convert.ToInt32 cannot read.
        /// </summary>
        public static DateTime IntToTime(object Val)
        {
            try {
                int Value = IsNullOrDBNull(Val) ? -1 : Convert.ToInt32(Val);
                int H, M, S;
                H = (int)decimal.Truncate((decimal)(Value / 10000));
                if (H > 23)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                M = (int)decimal.Truncate((decimal)((Value - H * 10000) / 100));
                if (M > 59)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                S = Value - H * 10000 - M * 100;
                if (S > 59)
                    return new DateTime(1, 1, 1, 1, 1, 1);
                return new DateTime(1, 1, 1, H, M, S);
            } catch {
                return new DateTime(1, 1, 1, 1, 1, 1);
            }
        }

        /// <summary>
        /// Formats each part with two digits: 93005 gives 09:30:05, or 09:30 when isShortTime is
        /// true and ':' is the separator. A part out of range, or any exception, returns an empty
        /// string.
        /// </summary>
        public static string IntToTime(int Value, bool isShortTime) {
            try {
                int H, M, S;
                H = (int)decimal.Truncate((decimal)(Value / 10000));
                if (H > 23)
                    return "";
                M = (int)decimal.Truncate((decimal)((Value - H * 10000) / 100));
                if (M > 59)
                    return "";
                S = Value - H * 10000 - M * 100;
                if (S > 59)
                    return "";
                string h = H.ToString();
                if (h.Length == 1)
                    h = "0" + h;
                string m = M.ToString();
                if (m.Length == 1)
                    m = "0" + m;
                string s = S.ToString();
                if (s.Length == 1)
                    s = "0" + s;
                // The separator comes from the current thread's culture at call time, so the same
                // value can format differently under other regional settings.
                if (!isShortTime)
                    return h + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator 
                        + m + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator +
                        s;
                else
                    return h + System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator 
                        + m;
            } catch {
                return "";
            }
        }

        /// <summary>
        /// A value that fails Convert.ToInt32 leaves its part at 0. The conversions run in order,
        /// so a failing d also leaves time at 0 even when t is valid. A 0 date then makes the int
        /// overload throw, and that exception reaches the caller.
        /// </summary>
        public static DateTime DateTimeIntToDateTime(object d, object t)
        {
            int date = 0;
            int time = 0;
            try {
                date = Convert.ToInt32(d);
                time = Convert.ToInt32(t);
            } catch {
            }
            return DateTimeIntToDateTime(date, time);
        }

        /// <summary>
        /// Builds a full DateTime with no range checks and no catch, so an impossible part (date 0,
        /// hour 24, minute 60) throws ArgumentOutOfRangeException to the caller. For example, t =
        /// 143000 gives 14:30:00 on the unpacked day.
        /// </summary>
        public static DateTime DateTimeIntToDateTime(int d, int t)
        {
            int Y, M, D, H, Mn, S;
            int val;
            val = d;
            Y = (int)(val / 10000);
            val = val - Y * 10000;
            M = (int)(val / 100);
            D = val - M * 100;
            H = (int)decimal.Truncate((decimal)(t / 10000));
            Mn = (int)decimal.Truncate((decimal)((t - H * 10000) / 100));
            S = t - H * 10000 - Mn * 100;

            return new DateTime(Y, M, D, H, Mn, S);
        }

        /// <summary>
        /// Returns the hours from start to end, fractional and signed: an end 90 minutes after the
        /// start gives 1.5, and an end before the start gives a negative number. Any part that
        /// cannot form a valid DateTime makes the inner overload throw, and the result is then 0.
        /// </summary>
        public static double DateDifferenceInHours(object d_start, object t_start, object d_end, object t_end)
        {
            try {
                DateTime d1 = gf.DateTimeIntToDateTime(d_start, t_start);
                DateTime d2 = gf.DateTimeIntToDateTime(d_end, t_end);
                return (d2 - d1).TotalHours;
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Counts whole days between two packed dates, whichever comes first. Bad input does not
        /// reach the catch, because IntToDate returns DateTime.MinValue instead of throwing; the
        /// count is then taken from the first day of year 1.
        /// </summary>
        public static int DateDifferenceInDays(object d_start, object d_end)
        {
            try {
                DateTime d1 = gf.IntToDate(d_start);
                DateTime d2 = gf.IntToDate(d_end);
                // Both dates sit at midnight, so TotalDays is already whole; Abs makes the order
                // of the arguments irrelevant.
                double ret = Math.Abs((d2 - d1).TotalDays);
                return (int)ret;
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Writes an eight-digit yyyymmdd value as year-month-day with hyphens. The digits are
        /// never checked as a calendar date, so a month 13 is written as it stands.
        /// </summary>
        public static string IntToDateS_NAVXML(int Value)
        {
            try {

                string s = Value.ToString();
                // Any other length is read as a year-month value: a six-digit yyyymm gives mm, the
                // culture's date separator, then yyyy. Fewer than six digits make the character
                // indexing throw, and the catch returns an empty string.
                if (s.Length == 8) {
                    int Y = Convert.ToInt32(((((s[0].ToString() + s[1].ToString()) + s[2].ToString()) + s[3].ToString())));
                    int M = Convert.ToInt32((s[4].ToString() + s[5].ToString()));
                    int D = Convert.ToInt32((s[6].ToString() + s[7].ToString()));

                    string Ms = M.ToString();
                    if (Ms.Length == 1)
                        Ms = "0" + Ms;
                    string Ds = D.ToString();
                    if (Ds.Length == 1)
                        Ds = "0" + Ds;

                    return Y.ToString() + "-" + Ms + "-" + Ds;

                } else
                    return s[4].ToString() + s[5].ToString() +
                        System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator +
                        s[0].ToString() + s[1].ToString() + s[2].ToString() + s[3].ToString();
            } catch {
                return "";
            }
        }

        /// <summary>
        /// Splits the value the same way as IntToDateS_NAVXML, but an eight-digit value becomes a
        /// DateTime shown in the culture's short date pattern, so an impossible date returns an
        /// empty string. Other lengths take the same month/year branch.
        /// </summary>
        public static string IntToDateS(int Value)
        {
            try {

                string s = Value.ToString();
                if (s.Length == 8) {
                    int Y = Convert.ToInt32(((((s[0].ToString() + s[1].ToString()) + s[2].ToString()) + s[3].ToString())));
                    int M = Convert.ToInt32((s[4].ToString() + s[5].ToString()));
                    int D = Convert.ToInt32((s[6].ToString() + s[7].ToString()));
                    DateTime dt = new DateTime(Y, M, D);
                    return dt.Date.ToShortDateString();
                } else
                    return s[4].ToString() + s[5].ToString() +
                        System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator +
                        s[0].ToString() + s[1].ToString() + s[2].ToString() + s[3].ToString();
            } catch {
                return "";
            }
        }

        /// <summary>
        /// Subtracts two hhmmss times on the same day and returns both the parts (Nr*) and running
        /// totals (Interval_*). For example, 83000 to 101545 spans 1:45:45, giving Nr 1, 45, 45 and
        /// Interval_hours 1, Interval_minutes 105, Interval_seconds 6345. An end before the start
        /// gives negative parts.
        /// </summary>
        public static TIntervalData TimesDifference(int tStart, int tEnd)
        {
            TIntervalData interval;
            interval = new TIntervalData();

            // The Interval_* fields keep int.MinValue when either time cannot form a DateTime,
            // which separates a failed parse from a real zero interval; the Nr* fields are not
            // assigned in that case.
            interval.Interval_hours = int.MinValue;
            interval.Interval_minutes = int.MinValue;
            interval.Interval_seconds = int.MinValue;

            try {
                int H, M, S;
                int val;
                val = tStart;
                H = (int)decimal.Truncate((decimal)(val / 10000));
                M = (int)decimal.Truncate((decimal)((val - H * 10000) / 100));
                S = val - H * 10000 - M * 100;
                DateTime d1 = new DateTime(1, 1, 1, H, M, S);

                val = tEnd;
                H = (int)decimal.Truncate((decimal)(val / 10000));
                M = (int)decimal.Truncate((decimal)((val - H * 10000) / 100));
                S = val - H * 10000 - M * 100;
                DateTime d2 = new DateTime(1, 1, 1, H, M, S);
                TimeSpan ts = d2 - d1;
                interval.NrHours = ts.Hours;
                interval.NrMinutes = ts.Minutes;
                interval.NrSeconds = ts.Seconds;

                interval.Interval_hours = ts.Hours;
                interval.Interval_minutes = ts.Hours * 60 + ts.Minutes;
                interval.Interval_seconds = ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds;
            } catch {
            }
            return interval;
        }

        /// <summary>
        /// Combines each packed date with its hhmmss time before subtracting. The Nr* fields hold
        /// truncated totals, and Interval_minutes holds only the minutes left after whole hours. On
        /// one day, 83000 to 101545 gives NrHours 1, NrMinutes 105, NrSeconds 6345, Interval_hours
        /// 1, Interval_minutes 45 and Interval_seconds 6345. A span of 26 hours gives
        /// Interval_hours 26.
        /// </summary>
        public static TIntervalData TimesDatesDifference(int dStart, int dEnd, int tStart, int tEnd)
        {
            TIntervalData interval;
            interval = new TIntervalData();

            interval.Interval_hours = int.MinValue;
            interval.Interval_minutes = int.MinValue;
            interval.Interval_seconds = int.MinValue;

            try {
                int H, M, S;
                int val;
                val = tStart;
                H = (int)decimal.Truncate((decimal)(val / 10000));
                M = (int)decimal.Truncate((decimal)((val - H * 10000) / 100));
                S = val - H * 10000 - M * 100;
                // IntToDate returns DateTime.MinValue rather than throwing, so an unreadable date
                // becomes the first day of year 1, and only an invalid time reaches the catch.
                DateTime d1 = gf.IntToDate(dStart);
                DateTime d1t = new DateTime(d1.Year, d1.Month, d1.Day, H, M, S);

                val = tEnd;
                H = (int)decimal.Truncate((decimal)(val / 10000));
                M = (int)decimal.Truncate((decimal)((val - H * 10000) / 100));
                S = val - H * 10000 - M * 100;
                d1 = gf.IntToDate(dEnd);
                DateTime d2t = new DateTime(d1.Year, d1.Month, d1.Day, H, M, S);
                TimeSpan ts = d2t - d1t;
                // Casting the totals truncates toward zero, so 1.7625 hours becomes 1 and -1.5
                // hours becomes -1.
                interval.NrHours = (int)ts.TotalHours;
                interval.NrMinutes = (int)ts.TotalMinutes;
                interval.NrSeconds = (int)ts.TotalSeconds;

                interval.Interval_hours = (int)ts.TotalHours;
                interval.Interval_minutes = (int)ts.TotalMinutes - interval.Interval_hours * 60;
                interval.Interval_seconds = (int)ts.TotalSeconds;
            } catch {
            }
            return interval;
        }

        /// <summary>
        /// Counts the calendar days, both ends included, that two packed-date ranges share. When
        /// the later start and the earlier end fall on the same day, the result is 1. Ranges that
        /// do not meet give a negative count, which is clamped to 0. Ranges that merely touch, with
        /// the second starting the day after the first ends, give 0 directly.
        /// </summary>
        public static int GetOverLappingDays(int dtBegin1, int dtEnd1, int dtBegin2, int dtEnd2)
        {
            int dtmaxStart = Math.Max(dtBegin1, dtBegin2);
            int dtminEnd = Math.Min(dtEnd1, dtEnd2);
            int nro_daysToDeduct = (int)(gf.IntToDate(dtminEnd) - gf.IntToDate(dtmaxStart)).TotalDays + 1;
            if (nro_daysToDeduct < 0)
                nro_daysToDeduct = 0;
            return nro_daysToDeduct;
        }


        /// <summary>
        /// Reads fields from a license text in a fixed order. CompanyName, ProductName, LicenseType
        /// and ExpDate come first; the product name then decides whether two more integers, or ten
        /// module values and MaxUsers, follow. A missing ';' or a non-numeric field throws, and the
        /// catch keeps whatever was read before the failure.
        /// </summary>
        public static TLicenseInfo EvaluateLicense(string LicenseText)
        {
            TLicenseInfo li;
            li = new TLicenseInfo();
            string LicT = "";

            try {

                LicT = LicenseText;
                // With the first ';' at index k > 0, Remove(1, k + 4) drops the text before it,
                // the ';' itself and the four characters after it, while index 0 always stays.
                // Substring then takes the field from index 1 up to the next ';'.
                LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                li.CompanyName = LicT.Substring(1, LicT.IndexOf(";") - 1);

                LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                li.ProductName = LicT.Substring(1, LicT.IndexOf(";") - 1);

                LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                li.LicenseType = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                li.ExpDate = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                // HomeOrPro gets a defined 0 for every product. The other optional fields are
                // assigned only in the branch whose product name matches exactly, with case
                // counting.
                li.HomeOrPro = 0;
                if (li.ProductName == "icPresence") {
                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.HomeOrPro = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.AllowSpeech = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));
                }
                if (li.ProductName == "icPresenceKIOSK") {

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul1 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul2 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul3 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul4 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul5 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul6 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul7 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul8 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul9 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.KioModul10 = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));

                    LicT = LicT.Remove(1, LicT.IndexOf(";") + 4);
                    li.MaxUsers = Convert.ToInt32(LicT.Substring(1, LicT.IndexOf(";") - 1));
                }
            } catch {
                // Only CompanyName is cleared on failure, so an empty CompanyName tells the caller
                // that the text did not parse.
                li.CompanyName = "";
            }

            return li;
        }

        public static bool CheckNumericValue(string Value, string ErrorMessage)
        {
            if (Value == "")
                return true;
            try {
                double val = Convert.ToDouble(Value);
                return true;
            } catch {
                DialogResult Res = gf.pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Applies the same check to the box's trimmed text. On failure the box also takes the
        /// focus, so the user lands on the field to correct.
        /// </summary>
        public static bool CheckNumericValue(pTextBox txtBox, string ErrorMessage)
        {
            if (txtBox.Text.Trim() == "")
                return true;
            try {
                double val = Convert.ToDouble(txtBox.Text.Trim());
                return true;
            } catch {
                DialogResult Res = gf.pMessage(ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bool foc = txtBox.Focus();
                return false;
            }
        }

        /// <summary>
        /// Renders a colour array into a temporary bitmap and draws it in a grid cell. The array is
        /// indexed [x, y] and must be at least bitmapWidth by bitmapHeight, or the loop throws; the
        /// finally still disposes the bitmap.
        /// </summary>
        public static void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage,
            System.Windows.Forms.DataGridViewCellPaintingEventArgs e, int Offset)
        {
            System.Drawing.Bitmap userImgs = new System.Drawing.Bitmap(bitmapWidth, bitmapHeight);
            try {
                // Each entry is a packed ARGB value for Color.FromArgb. An entry of -1 leaves its
                // pixel transparent in the new bitmap, and because -1 is also opaque white's ARGB,
                // that colour cannot be drawn from the array.
                for (int w = 0; w < bitmapWidth; w++)
                    for (int h = 0; h < bitmapHeight; h++)
                        if (arImage[w, h] != -1)
                            userImgs.SetPixel(w, h, Color.FromArgb(arImage[w, h]));
                // X is the cell's left edge plus Offset, and Y centres the bitmap with one extra
                // pixel. For example, a 22-pixel cell and a 16-pixel bitmap give CellBounds.Y + 3
                // + 1, and an odd difference loses half a pixel.
                e.Graphics.DrawImage(userImgs,
                    (int)Decimal.Truncate(e.CellBounds.Left + Offset),
                    (int)Decimal.Truncate(e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2 + 1));
            } finally {
                userImgs.Dispose();
            }
        }

        /// <summary>
        /// The grid overload's placement for a ready image, drawn at bitmapWidth by bitmapHeight.
        /// </summary>
        public static void DrawUserImage(int bitmapWidth, int bitmapHeight, System.Drawing.Image image,
            System.Windows.Forms.DataGridViewCellPaintingEventArgs e, int Offset)
        {
            // The image is scaled to the given size and is not disposed, so the caller keeps
            // ownership of it.
            e.Graphics.DrawImage(image, e.CellBounds.Left + Offset,
                e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2 + 1, bitmapWidth, bitmapHeight);
        }

        /// <summary>
        /// Works like the grid overload, with the same [x, y] layout, the same -1 rule and the same
        /// disposal, but for a Paint handler.
        /// </summary>
        public static void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage,
            System.Windows.Forms.PaintEventArgs e, int OffsetX, int OffsetY)
        {
            System.Drawing.Bitmap userImgs = new System.Drawing.Bitmap(bitmapWidth, bitmapHeight);
            try {
                for (int w = 0; w < bitmapWidth; w++)
                    for (int h = 0; h < bitmapHeight; h++)
                        if (arImage[w, h] != -1)
                            userImgs.SetPixel(w, h, Color.FromArgb(arImage[w, h]));
                // The offsets count from the top-left of e.ClipRectangle, the area being
                // repainted, so a partial repaint places the image relative to that area.
                e.Graphics.DrawImage(userImgs,
                    (int)Decimal.Truncate(e.ClipRectangle.Left + OffsetX),
                    (int)Decimal.Truncate(e.ClipRectangle.Top + OffsetY));
            } finally {
                userImgs.Dispose();
            }
        }

        /// <summary>
        /// Returns a composite-format item rather than a number: 0 with DecimalPlaces 2 gives
        /// "{0:n2}" for a later String.Format.
        /// </summary>
        public static string DecimalFormat(int VarNumber)
        {
            return "{" + VarNumber.ToString() + ":n" + pCommon.cv.DecimalPlaces.ToString() + "}";
        }

        /// <summary>
        /// Formats with group separators and DecimalPlaces decimals in the current culture, so
        /// 1234.5 with 2 places gives 1,234.50 under en-US. Convert.ToDecimal throws for NaN,
        /// infinity or a value beyond decimal's range.
        /// </summary>
        public static string DecimalFormat(double VarNumber)
        {
            return String.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}",
                    Convert.ToDecimal(VarNumber));
        }

        /// <summary>
        /// Fills the panel's arrays in place, with MonthNames index 0 as January and DayNames index
        /// 0 as Monday. Each key is looked up exactly as written, spaces included, through lngMain
        /// without a null check.
        /// </summary>
        public static void TranslateYearPanel(pYearPanel yp)
        {
            yp.MonthNames[0] = pLanguageClass.lngMain.TranslateOneValue(" January ");
            yp.MonthNames[1] = pLanguageClass.lngMain.TranslateOneValue("February ");
            yp.MonthNames[2] = pLanguageClass.lngMain.TranslateOneValue(" March ");
            yp.MonthNames[3] = pLanguageClass.lngMain.TranslateOneValue(" April ");
            yp.MonthNames[4] = pLanguageClass.lngMain.TranslateOneValue(" May ");
            yp.MonthNames[5] = pLanguageClass.lngMain.TranslateOneValue(" June ");
            yp.MonthNames[6] = pLanguageClass.lngMain.TranslateOneValue(" July ");
            yp.MonthNames[7] = pLanguageClass.lngMain.TranslateOneValue(" August ");
            yp.MonthNames[8] = pLanguageClass.lngMain.TranslateOneValue(" September ");
            yp.MonthNames[9] = pLanguageClass.lngMain.TranslateOneValue(" October ");
            yp.MonthNames[10] = pLanguageClass.lngMain.TranslateOneValue(" November ");
            yp.MonthNames[11] = pLanguageClass.lngMain.TranslateOneValue(" December ");

            yp.DayNames[0] = pLanguageClass.lngMain.TranslateOneValue("Monday");
            yp.DayNames[1] = pLanguageClass.lngMain.TranslateOneValue("Tuesday");
            yp.DayNames[2] = pLanguageClass.lngMain.TranslateOneValue("Wednesday");
            yp.DayNames[3] = pLanguageClass.lngMain.TranslateOneValue("Thursday");
            yp.DayNames[4] = pLanguageClass.lngMain.TranslateOneValue("Friday");
            yp.DayNames[5] = pLanguageClass.lngMain.TranslateOneValue("Saturday");
            yp.DayNames[6] = pLanguageClass.lngMain.TranslateOneValue("Sunday");
        }

        /// <summary>
        /// Returns t1 minus t2 in minutes for two hhmmss times on one day, with seconds as
        /// fractions. For example, 101500 and 100000 give 15, swapped they give -15, and 100030
        /// minus 100000 gives 0.5. An invalid time returns -1, the same as a real one-minute
        /// difference.
        /// </summary>
        public static double TimeDifferenceInMinutes(int t1, int t2)
        {
            int H, M, S;
            double ret;
            try {
                H = (int)decimal.Truncate((decimal)(t1 / 10000));
                M = (int)decimal.Truncate((decimal)((t1 - H * 10000) / 100));
                S = t1 - H * 10000 - M * 100;
                DateTime d1 = new DateTime();
                d1 = new DateTime(1, 1, 1, H, M, S);


                H = (int)decimal.Truncate((decimal)(t2 / 10000));
                M = (int)decimal.Truncate((decimal)((t2 - H * 10000) / 100));
                S = t2 - H * 10000 - M * 100;
                DateTime d2 = new DateTime();
                d2 = new DateTime(1, 1, 1, H, M, S);
                ret = (d1 - d2).TotalMinutes;
                return ret;
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// Saves at quality 0 (lowest) to 100 (highest) through the encoder that GetImageCodecInfo
        /// finds. The quality is cast to long, the type the Quality encoder parameter takes.
        /// </summary>
        public static void SaveJpeg(string path, Image img, int quality)
        {
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("quality must be between 0 and 100.");
            // Encoder parameter for image quality 
            EncoderParameter qualityParam = new EncoderParameter(Encoder.Quality, (long)quality);
            // Jpeg image codec 
            ImageCodecInfo jpegCodec = GetImageCodecInfo("image/jpeg");
            // Only this one parameter is passed, so every other JPEG setting stays at the encoder
            // default.
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(path, jpegCodec, encoderParams);
        }

        /// <summary>
        /// Works like the path overload but writes into the given stream; the caller owns the
        /// stream and disposes it.
        /// </summary>
        public static void SaveJpeg(System.IO.MemoryStream stream, Image img, int quality)
        {
            if (quality < 0 || quality > 100)
                throw new ArgumentOutOfRangeException("quality must be between 0 and 100.");
            // Encoder parameter for image quality 
            EncoderParameter qualityParam = new EncoderParameter(Encoder.Quality, (long)quality);
            // Jpeg image codec 
            ImageCodecInfo jpegCodec = GetImageCodecInfo("image/jpeg");
            EncoderParameters encoderParams = new EncoderParameters(1);
            encoderParams.Param[0] = qualityParam;
            img.Save(stream, jpegCodec, encoderParams);
        }

        /// <summary>
        /// Searches the installed GDI+ encoders in order for an exact MIME match and returns null
        /// when none matches.
        /// </summary>
        private static ImageCodecInfo GetImageCodecInfo(string mimeType)
        {
            ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < CodecInfo.Length; i++)
                if (CodecInfo[i].MimeType == mimeType) return CodecInfo[i];
            return null;
        }

        /// <summary>
        /// Copies the bitmap into a new one of the same pixel size and disposes the original, so
        /// only the returned bitmap may be used afterwards, including by any other holder of imgIn.
        /// </summary>
        public static Bitmap ReleaseImage(Bitmap imgIn)
        {
            Bitmap tmp = new System.Drawing.Bitmap(imgIn.Width, imgIn.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(tmp);
            g.DrawImage(imgIn, 0, 0);
            g.Dispose();
            imgIn.Dispose();
            return tmp;
        }
        /// <summary>
        /// Returns true when at least one printer is installed, without checking which printer is
        /// the default.
        /// </summary>
        public static bool IsDefaultPrinter()
        {
            PrintDocument pd = new PrintDocument();
            return PrinterSettings.InstalledPrinters.Count != 0;
        }

        /// <summary>
        /// The EAN-13 code of a short number: the prefix, the number padded with zeros to twelve
        /// digits in all, and the check digit (digits weighted 1, 3, 1, … from the left).
        /// </summary>
        public static string EAN13StringShortToLong(string prefix, int number)
        {
            // For example, prefix "20" and number 42 give "200000000042". The weighted sum is 2 +
            // 4*1 + 2*3 = 12, so the check digit is (10 - 2) % 10 = 8, giving "2000000000428". A
            // longer number is not cut, and a prefix over twelve characters makes PadLeft throw.
            string code = prefix + number.ToString().PadLeft(12 - prefix.Length, '0');
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? 1 : 3);
            // The outer % 10 turns a sum that is already a multiple of ten into check digit 0
            // instead of 10.
            return code + ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>
        /// Convert.ToBoolean reads a bool, any non-zero number as true, and text only when it is
        /// "True" or "False" (case ignored). Null gives false, while DBNull and any other text, "1"
        /// included, throw and are caught as false.
        /// </summary>
        internal static bool GetBoolVal(object Val)
        {
            try {
                return (Convert.ToBoolean(Val));
            } catch {
                return false;
            }
        }

        internal static bool IsNullOrDBNull(object Val)
        {
            return Val == null || Val is DBNull;
        }

        /// <summary>
        /// Null, DBNull and the empty text are empty values.
        /// </summary>
        internal static bool IsEmptyValue(object Val)
        {
            // Convert.ToString gives an empty string for both null and DBNull, so one test covers
            // all three cases; a blank-only text is not empty.
            return string.IsNullOrEmpty(Convert.ToString(Val));
        }

        /// <summary>
        /// A count is tested for one or more; null and DBNull count as 0.
        /// </summary>
        internal static bool Test0HasOneAndMore(object Val)
        {
            // Convert.ToInt64 rounds halves to even, so 0.6 passes while 0.5 becomes 0. A numeric
            // text must be a whole number, or the conversion throws out of the method.
            return !IsNullOrDBNull(Val) && Convert.ToInt64(Val) >= 1;
        }

        /// <summary>
        /// A document line is income when its type code is "E" (entrata), blanks and case aside.
        /// </summary>
        internal static bool IsIncome(object DocType)
        {
            // Null and DBNull become an empty string and so are not income.
            return string.Equals(Convert.ToString(DocType).Trim(), "E", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A stored file was compressed when its size after compressing is recorded (above 0).
        /// </summary>
        internal static bool is_compressed(object SizeAfterEncoding)
        {
            // Follows the same rounding and exception rules as Test0HasOneAndMore; null, DBNull, 0
            // or a negative size all mean not compressed.
            return !IsNullOrDBNull(SizeAfterEncoding) && Convert.ToInt64(SizeAfterEncoding) > 0;
        }

        /// <summary>
        /// The session settings put before a batch on the MS SQL exchange-rate server: dates read
        /// as year-month-day and, with NoCount, no row-count messages.
        /// </summary>
        internal static string ExecProcText(bool NoCount)
        {
            // With NoCount true the text is "SET DATEFORMAT ymd; SET NOCOUNT ON;". It always ends
            // with ';', so a statement can follow directly.
            return "SET DATEFORMAT ymd;" + (NoCount ? " SET NOCOUNT ON;" : "");
        }

        /// <summary>
        /// True when the value holds a number: a numeric field, or a text that reads as one; null
        /// and DBNull give false.
        /// </summary>
        internal static bool IsNumeric(object Val)
        {
            double d;
            // TryParse uses the current culture on the value's ToString, so a boxed bool gives
            // false and "1e3" gives true.
            return Val != null && !(Val is DBNull) && double.TryParse(Val.ToString(), out d);
        }

        /// <summary>
        /// The day that lies workDays working days (Monday to Friday) before the last day of the
        /// month of the year.
        /// </summary>
        internal static DateTime GetDate(int year, int workDays, int month)
        {
            // Starts from the month's last day, found as the first day of the next month minus one
            // day. That last day is never counted, so workDays 0 or below returns it. With the
            // last day on a Friday, 1 gives Thursday and 5 gives the Friday before.
            DateTime d = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
            while (workDays > 0)
            {
                d = d.AddDays(-1);
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) workDays--;
            }
            return d;
        }

        /// <summary>
        /// Needs lngMain to be set, unlike TranslateIfLoaded.
        /// </summary>
        public static string tr(string s)
        {
            return pLanguageClass.lngMain.TranslateOneValue(s);
        }

        public static string trm(string s, string r = "\r\n")
        {
            // The search text is the verbatim @"\r\n", four literal characters as stored in a
            // translation. They are replaced by r, which defaults to a real carriage return and
            // line feed.
            return pLanguageClass.lngMain.TranslateOneValue(s).Replace(@"\r\n", r);
        }
        internal static DateTime DateFromYMD(int YY, int MM, int DD)
        {
            try {
                return new DateTime(YY, MM, DD);
            } catch {
                // When the three parts do not form a valid date, the date held in
                // GV.gv.ServerDate.date is returned instead.
                return GV.gv.ServerDate.date;
            }
        }

        /// <summary>
        /// The hidden texts that some forms read by number (a number turns into a text): they
        /// decode nothing and give the number itself.
        /// </summary>
        public static string pLangString(int number) { return number.ToString(); }
        public static string GetLanguageStr(int number) { return number.ToString(); }
        public static string pGetStrRes(int number) { return number.ToString(); }
        public static string MainDB(int number, int part) { return number.ToString(); }

        /// <summary>
        /// A text of the language file, translated when a language is loaded.
        /// </summary>
        public static string GetLanguageString(string key)
        {
            return TranslateIfLoaded(key);
        }

        /// <summary>
        /// The closing quote of a log prefix ("form'" + message).
        /// </summary>
        public const string SingleQuoteOnEnd = "'";

        /// <summary>
        /// The text that stands for true in a field read as text (a MySQL flag reads as 1).
        /// </summary>
        public const string SQLTrue = "1";

        /// <summary>
        /// A flag read from a field or a grid cell: true, a non-zero number or the text "True"
        /// give true; null, DBNull and anything that does not convert give false.
        /// </summary>
        public static bool ToBool(object Val) { return GetBoolVal(Val); }
        /// <summary>
        /// Each of these names returns GetBoolVal unchanged and shares its rules, so the text "1"
        /// gives false.
        /// </summary>
        public static bool IsTrue(object Val) { return GetBoolVal(Val); }
        public static bool ObjToBool(object Val) { return GetBoolVal(Val); }
        public static bool SetBoolFromObject(object Val) { return GetBoolVal(Val); }
        public static bool DrVal(object Val) { return GetBoolVal(Val); }
        public static bool BoolVal(object Val) { return GetBoolVal(Val); }
        public static bool MakeBool(object Val) { return GetBoolVal(Val); }
        public static bool GetBitValue(object Val) { return GetBoolVal(Val); }
        public static bool GetCheckboxBoolStatus(object Val) { return GetBoolVal(Val); }
        public static bool LOG(object Val) { return GetBoolVal(Val); }
        public static bool GetObjValBool(object Val) { return GetBoolVal(Val); }
        public static bool GetBoolValue(object Val) { return GetBoolVal(Val); }
        /// <summary>
        /// A value read from the database as a flag: a text gives true unless it is empty, "0" or "False" (so a
        /// language's abbreviation, as getGLALanguages reads it, gives true); any other value as GetBoolVal.
        /// </summary>
        public static bool GetDBBool(object Val) { return Val is string ? (string)Val != "" && (string)Val != "0" && !((string)Val).Equals("False", StringComparison.OrdinalIgnoreCase) : GetBoolVal(Val); }
        public static bool FlagToBool(object Val) { return GetBoolVal(Val); }
        public static bool ObjIsYes(object Val) { return GetBoolVal(Val); }
        public static bool IsColumnPresent(object Val) { return GetBoolVal(Val); }
        public static bool chdbnull(object Val) { return GetBoolVal(Val); }
        public static bool IsCapacityGroup(object Val) { return GetBoolVal(Val); }
        public static bool CheckIfZeroQuantity(object Val) { return GetBoolVal(Val); }
        public static bool CheckIfIsIDType0(object Val) { return GetBoolVal(Val); }
        public static bool CheckForClosedPeriod(object Val) { return GetBoolVal(Val); }
        public static bool isDocTypeTwoPages(object Val) { return GetBoolVal(Val); }
        public static bool GetParam00ValueBool(object Val) { return GetBoolVal(Val); }

        /// <summary>
        /// Null, DBNull and the empty text are empty.
        /// </summary>
        public static bool IsNull(object Val) { return IsEmptyValue(Val); }
        public static bool IsNullOrEmpty(object Val) { return IsEmptyValue(Val); }
        public static bool IsStringEmpty(object Val) { return IsEmptyValue(Val); }
        public static bool EmptyVal(object Val) { return IsEmptyValue(Val); }
        public static bool EmptyStr(object Val) { return IsEmptyValue(Val); }
        public static bool GetObjectWithNullValue(object Val) { return IsEmptyValue(Val); }

        /// <summary>
        /// True when a value is held: not null, not DBNull and not the empty text (a stored
        /// document number, a filled grid cell).
        /// </summary>
        public static bool CheckDBNumber(object Val) { return !IsEmptyValue(Val); }
        public static bool IsFilledDgvRow(object Val) { return !IsEmptyValue(Val); }

        /// <summary>
        /// A value that holds no number (null, DBNull, a text that does not read as one).
        /// </summary>
        public static bool IsNaN(object Val) { return !IsNumeric(Val); }

        /// <summary>
        /// A number below zero; what holds no number is not negative.
        /// </summary>
        public static bool IsNegative(object Val)
        {
            // Convert.ToDecimal runs after the double test, so a text with an exponent such as
            // "1e3", or a double beyond decimal's range, throws out of this method.
            return IsNumeric(Val) && Convert.ToDecimal(Val) < 0;
        }

        /// <summary>
        /// An amount that is zero, or holds no number.
        /// </summary>
        public static bool IsAmountZero(object Val)
        {
            // Decimal comparison ignores trailing zeros, so "0.00" counts as zero; the same
            // exception rule as IsNegative applies.
            return !IsNumeric(Val) || Convert.ToDecimal(Val) == 0;
        }

        /// <summary>
        /// A quantity of exactly one (a unit line).
        /// </summary>
        public static bool IsOne(object Val)
        {
            // Uses exact decimal equality: 1, 1.0 and "1.00" match, and 0.9999 does not.
            return IsNumeric(Val) && Convert.ToDecimal(Val) == 1;
        }

        /// <summary>
        /// A key that points at a record: a number above 0.
        /// </summary>
        public static bool CheckIsOrderedByID(object Val)
        {
            // Any positive number passes, fractions such as 0.5 included.
            return IsNumeric(Val) && Convert.ToDecimal(Val) > 0;
        }

        /// <summary>
        /// A date field that holds a date: a DateTime, or a yyyymmdd number that makes a day.
        /// </summary>
        public static bool IsDate(object Val)
        {
            if (IsNullOrDBNull(Val)) return false;
            if (Val is DateTime) return true;
            int d;
            // Only a boxed DateTime, or an int-parsable value above 0, goes on; a date text with
            // separators returns false here.
            if (!int.TryParse(Val.ToString(), out d) || d <= 0) return false;
            try {
                // Splits yyyymmdd into year d/10000, month (d/100)%100 and day d%100. The
                // constructor alone decides validity, so month 13, day 31 of a 30-day month, or a
                // value under 10000 (year 0) returns false.
                new DateTime(d / 10000, d / 100 % 100, d % 100);
                return true;
            } catch {
                return false;
            }
        }

        public static bool IsGivenDateValid(object Val) { return IsDate(Val); }

        /// <summary>
        /// The balance-sheet classes of the chart of accounts (1: fixed assets, 2: current assets
        /// and liabilities), whose accounts are summed apart in the monthly summary.
        /// </summary>
        public static bool IsStringInMask(object ClassCode)
        {
            // Null becomes an empty string and fails. The test is a plain prefix check, so "1",
            // "12" and "199" all match.
            string code = Convert.ToString(ClassCode).Trim();
            return code.StartsWith("1") || code.StartsWith("2");
        }

        /// <summary>
        /// A buildings account (021) of the chart of accounts.
        /// </summary>
        public static bool AccountIsBuilding(object AccountNumber)
        {
            // A prefix test on the trimmed text: "021" and "0210" match, while 21 stored as a
            // number does not.
            return Convert.ToString(AccountNumber).Trim().StartsWith("021");
        }

        /// <summary>
        /// The long code of a stock index: the product type, then the index in eight digits,
        /// e.g. type 1 and index 42 give "100000042".
        /// </summary>
        public static string GetLongStockCode(int productType, int index)
        {
            // The padding only adds zeros, so an index of nine or more digits is not cut and the
            // code grows longer.
            return productType.ToString() + index.ToString().PadLeft(8, '0');
        }

        /// <summary>
        /// A record's number as the text of its field (the bill's number for BillID).
        /// </summary>
        public static string DivisionIDFromString(string FieldName, int ID)
        {
            return ID.ToString();
        }

        /// <summary>
        /// A number format with the unit's decimal places, e.g. pattern "#,##0" and 2 give
        /// "#,##0.00"; 0 decimal places keep the pattern.
        /// </summary>
        public static string FormatDecimalQuantityByPattern(string Pattern, int DecimalPlaces)
        {
            // An empty or null pattern becomes "0", and any existing decimal part is dropped
            // before the new one is added. So "#,##0.000" with 2 gives "#,##0.00", and "0.0" with
            // 0 gives "0".
            string pattern = string.IsNullOrEmpty(Pattern) ? "0" : Pattern;
            int dot = pattern.IndexOf('.');
            if (dot >= 0) pattern = pattern.Substring(0, dot);
            return DecimalPlaces > 0 ? pattern + "." + new string('0', DecimalPlaces) : pattern;
        }

        /// <summary>
        /// The small images that the purchase invoice list draws in its cells (no image file
        /// ships: a blank one).
        /// </summary>
        public static class sspImages
        {
            /// <summary>
            /// A single transparent 16x16 bitmap is shared by every caller, so no caller may
            /// dispose it.
            /// </summary>
            public static readonly System.Drawing.Image il16x16 = new Bitmap(16, 16);
        }
    }
}
