/*
 * Formats values for FastReport report templates: numbers, dates, times, spelled-out amounts,
 * company and address text, translations and a year suffix. RegisterOwnFunctions looks up each
 * public static method by name through reflection and registers it with FastReport, so templates
 * can call the methods as custom functions. It must run before a report that uses them is designed
 * or run. Most number and address helpers wrap their work in try/catch and return an empty string
 * on any failure, so a bad field value prints as blank instead of stopping the report. Several
 * formatters read the shared decimal-place count from pCommon.cv.DecimalPlaces, so changing that
 * value changes every such output.
 */
using FastReport;
using Utils;
using System;

namespace ima
{
    /// <summary>
    /// Holds only static members, so the empty constructor is never needed to call any function.
    /// </summary>
    public class ReportCustomFunctions
    {
        public ReportCustomFunctions()
        {
        }

        /// <summary>
        /// Registers the custom functions; call it once before FastReport compiles a template that
        /// calls any of them.
        /// </summary>
        public static void RegisterOwnFunctions()
        {
            String MY_SYSTEM = "UTILITIES";
            String MY_OBJECT = "Functions";
            // Creates the category first, so the AddFunction calls below can refer to it through
            // MY_OBJECT.
            FastReport.Utils.RegisteredObjects.AddFunctionCategory(MY_SYSTEM, MY_OBJECT);

            // Each lookup matches a method by its exact name string. Type.GetMethod returns null
            // for an unknown name and throws AmbiguousMatchException if the name is overloaded, so
            // renaming or overloading one of these methods breaks registration. The update must be
            // made here too.
            Type t = typeof(ReportCustomFunctions);
            var methodNameCompanyName = t.GetMethod("WriteCompanyName");
            var methodNameMyDblToThSepp = t.GetMethod("MakeDouble");
            var methodNameMakeDouble4Decimals = t.GetMethod("MakeDouble4Decimals");
            var methodNameMakeDoubleNoDecimals = t.GetMethod("MakeDoubleNoDecimals");
            var methodNameMakeDoubleHideDecimals = t.GetMethod("MakeDoubleHideDecimals");
            var MakeDoubleHideDecimalsNoZeros = t.GetMethod("MakeDoubleHideDecimalsNoZeros");
            var MakeDoubleNoDecimalsNoThousandSepp = t.GetMethod("MakeDoubleNoDecimalsNoThousandSepp");
            var MakeDoubleNoDecimalsHideZero = t.GetMethod("MakeDoubleNoDecimalsHideZero");
            var methodNameJustMakeDate = t.GetMethod("MakeDate");
            var methodNameNrInWords = t.GetMethod("NrInWords");
            var methodNameNrInWordsHU = t.GetMethod("NrInWordsHU");
            var methodNameNrInWordsENG = t.GetMethod("NrInWordsENG");
            var methodNameMainCurrency = t.GetMethod("MainCurrency");
            var methodNameMakeDoubleNoZero = t.GetMethod("MakeDoubleNoZero");
            var methodNameWriteCompanyAddress = t.GetMethod("WriteCompanyAddress");
            var methodNameMyDblToThSeppStock = t.GetMethod("MakeDoubleStock");
            var methodNameWritePrgName = t.GetMethod("WritePrgName");
            var methodNameWriteCompanyAddressOneLine = t.GetMethod("WriteCompanyAddressOneLine");
            var methodNameMakeDoubleNoZeroWithDecimal = t.GetMethod("MakeDoubleNoZeroWithDecimal");
            var methodNameMakeDoubleNoZeroWithDecimalWithCurrency = t.GetMethod("MakeDoubleNoZeroWithDecimalWithCurrency");
            var methodNameMakeDoubleNoZeroWithCurrency = t.GetMethod("MakeDoubleNoZeroWithCurrency");
            var methodNameMakeDoubleSimple = t.GetMethod("MakeDoubleSimple");
            var methodNameMakeDoubleWithDecimalWithCurrency = t.GetMethod("MakeDoubleWithDecimalWithCurrency");
            var methodNameWritePrintedAt = t.GetMethod("WritePrintedAt");
            var methodNameWriteCompanyCity = t.GetMethod("WriteCompanyCity");
            var methodNameTranslateOneValue = t.GetMethod("TranslateOneValue");
            var methodNameTranslateOneValueUpperCase = t.GetMethod("TranslateOneValue_UpperCase");
            var methodNameWriteSelectedCompanyAddress = t.GetMethod("WriteSelectedCompanyAddress");
            var methodNameWriteSelectedCompanyAddressOneLine = t.GetMethod("WriteSelectedCompanyAddressOneLine");
            var methodNameMakeTime = t.GetMethod("MakeTime");
            var methodNameMyDblToThSeppNoDecPlaces = t.GetMethod("MakeDoubleWithDecPlaces");
            var methodNameMakeTimeFromDecimal = t.GetMethod("MakeTimefromdecimal");
            var methodNameConvertMinutesToTime = t.GetMethod("ConvertMinutesToPrintableTime");
            var methodNameGetMonthName = t.GetMethod("GetMonthName");
            var methodNameYearSuffix = t.GetMethod("YearSuffix");

            // Registration order only affects how the functions are listed, not how they behave.
            // NumberSuffix is not registered; in the code shown, YearSuffix is its only caller.
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameCompanyName, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMyDblToThSepp, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameYearSuffix, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameGetMonthName, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeTimeFromDecimal, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameConvertMinutesToTime, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMyDblToThSeppNoDecPlaces, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleNoDecimals, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleHideDecimals, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(MakeDoubleHideDecimalsNoZeros, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(MakeDoubleNoDecimalsNoThousandSepp, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameJustMakeDate, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeTime, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameNrInWords, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameNrInWordsENG, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameNrInWordsHU, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMainCurrency, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleNoZero, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWriteCompanyAddress, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMyDblToThSeppStock, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWritePrgName, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWriteCompanyAddressOneLine, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleNoZeroWithDecimal, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleNoZeroWithDecimalWithCurrency, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleNoZeroWithCurrency, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleSimple, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDoubleWithDecimalWithCurrency, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWritePrintedAt, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWriteCompanyCity, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameTranslateOneValue, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameTranslateOneValueUpperCase, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWriteSelectedCompanyAddress, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameWriteSelectedCompanyAddressOneLine, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(MakeDoubleNoDecimalsHideZero, MY_OBJECT);
            FastReport.Utils.RegisteredObjects.AddFunction(methodNameMakeDouble4Decimals, MY_OBJECT);
        }

        /// <summary>
        /// Has no try/catch, so any exception from reading GV.gv.Company reaches the report engine.
        /// </summary>
        public static string WriteCompanyName()
        {
            return GV.gv.Company.Name;
        }

        /// <summary>
        /// Delegates to the lngReps translator; WritePrintedAt uses lngMain instead.
        /// </summary>
        public static String TranslateOneValue(String Value)
        {
            return pLanguageClass.lngReps.TranslateOneValue(Value);
        }

        /// <summary>
        /// ToUpper uses the current culture's casing rules.
        /// </summary>
        public static String TranslateOneValue_UpperCase(String Value)
        {
            return pLanguageClass.lngReps.TranslateOneValue(Value).ToUpper();
        }

        public static String MakeDouble(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Item "1503999" always uses the configured place count. Any other value uses that count
        /// only when it has at most two meaningful decimals.
        /// </summary>
        public static String MakeDouble4Decimals(Object Value, string item_id)
        {
            try
            {
                decimal d_value = System.Convert.ToDecimal(Value);
                if (item_id == "1503999")
                {
                    return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", d_value);
                }
                // Scaling by 100 tests for digits past the second decimal: 1.25 gives 125, a whole
                // number, so the configured places are used. 1.2345 gives 123.45, which is not
                // whole, so N4 prints "1.2345"; a fifth decimal is rounded into the fourth.
                decimal rest = d_value * 100;
                if (rest == Math.Floor(rest))
                    return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", d_value);
                else
                    return string.Format("{0:N4}", d_value);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The value comes from FinFunc.GetObjValDecimal rather than Convert, so the conversion
        /// rules are that helper's.
        /// </summary>
        public static String MakeDoubleHideDecimals(Object Value, bool DisplayDecimals)
        {
            try
            {
                decimal d_value = FinFunc.GetObjValDecimal(Value, 0, false);
                if (DisplayDecimals)
                {
                    return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", d_value);
                }
                else
                {
                    // Truncates before "n0" so decimals are dropped rather than rounded: 1234.99
                    // prints "1,234", and -1.7 prints "-1".
                    return string.Format("{0:n0}", Math.Truncate(d_value));
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same as MakeDoubleHideDecimals, except that zero prints as an empty string.
        /// </summary>
        public static String MakeDoubleHideDecimalsNoZeros(Object Value, bool DisplayDecimals)
        {
            try
            {
                decimal d_value = FinFunc.GetObjValDecimal(Value, 0, false);
                if (d_value == 0)
                    return "";
                if (DisplayDecimals)
                {
                    return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", d_value);
                }
                else
                {
                    return string.Format("{0:n0}", Math.Truncate(d_value));
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// "n0" rounds to a whole number but keeps group separators, so 1234.6 prints "1,235" in
        /// en-US.
        /// </summary>
        public static String MakeDoubleNoDecimals(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:n0}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// "f0" rounds to a whole number without group separators, so 1234.6 prints "1235", which
        /// suits codes or plain numeric fields.
        /// </summary>
        public static String MakeDoubleNoDecimalsNoThousandSepp(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:f0}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Blanks exact zero; any other value prints like MakeDoubleNoDecimals.
        /// </summary>
        public static String MakeDoubleNoDecimalsHideZero(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                if (d_value == 0)
                    return "";

                return string.Format("{0:n0}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The caller chooses the places; 2 gives "1,234.50" for 1234.5. A negative count builds an
        /// invalid format string, and the catch turns the FormatException into "".
        /// </summary>
        public static String MakeDoubleWithDecPlaces(Object Value, Int32 decimalPlaces)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:n" + decimalPlaces.ToString() + "}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Converts the value to Int32 and turns it into a date with gf.IntToDate. A result equal
        /// to default(DateTime) prints as blank. Otherwise "d" uses the current culture's short
        /// date pattern.
        /// </summary>
        public static String MakeDate(Object Value)
        {
            try
            {
                Int32 int_date = System.Convert.ToInt32(Value);
                if (gf.IntToDate(int_date) == new DateTime())
                    return "";
                return gf.IntToDate(int_date).ToString("d");
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The direct unboxing cast accepts only a boxed Int32. A long, decimal or string throws,
        /// and the catch returns "". Zero prints as blank.
        /// </summary>
        public static String MakeTime(Object Value)
        {
            try
            {
                int time_value = (int)Value;
                if (time_value == 0)
                    return "";
                // A fixed date is passed only to satisfy the helper's signature; the output is
                // formatted as "HH:mm", so only the time of day reaches the report.
                DateTime dt = gf.DateTimeIntToDateTime(20100202, time_value);
                return dt.ToString("HH:mm");
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The unboxing cast requires a boxed double; any other type ends in the catch and gives
        /// "".
        /// </summary>
        public static String NrInWords(Object Value)
        {
            try
            {
                return NumberToText.NumberToWordsGeneral((double)Value);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Passes the raw object on unchanged; any exception from the helper becomes "".
        /// </summary>
        public static String NrInWordsHU(Object Value)
        {
            try
            {
                return NumberToText.SpellDecimalHU(Value);
            }
            catch
            {
                return "";
            }
        }

        public static String NrInWordsENG(Object Value)
        {
            try
            {
                return NumberToText.SpellDecimal(Value);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns GV.gv.MainCurrency as is; nothing is caught here.
        /// </summary>
        public static String MainCurrency()
        {
            return GV.gv.MainCurrency;
        }

        /// <summary>
        /// Blanks zero and otherwise rounds to a whole number with group separators, so its output
        /// matches MakeDoubleNoDecimalsHideZero.
        /// </summary>
        public static String MakeDoubleNoZero(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                if (d_value == 0)
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:n0}", Convert.ToDecimal(d_value));
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Formats the address that Contact.GetCompanyHQ returns; a failure in lookup or formatting
        /// gives "".
        /// </summary>
        public static String WriteCompanyAddress()
        {
            try
            {
                return Contact.FormatAddress(Contact.GetCompanyHQ(), false);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Always four decimals, whatever the configured count: 3 prints "3.0000" and 1234.56789
        /// prints "1,234.5679".
        /// </summary>
        public static String MakeDoubleStock(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:n4}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public static String WritePrgName()
        {
            return "";
        }

        /// <summary>
        /// Single-line form of WriteCompanyAddress, built by Contact.FormatAddressWithSpaces.
        /// </summary>
        public static String WriteCompanyAddressOneLine()
        {
            try
            {
                return Contact.FormatAddressWithSpaces(Contact.GetCompanyHQ(), false,false);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Blanks zero; any other value uses the configured place count, for example "1,234.50"
        /// with two places.
        /// </summary>
        public static String MakeDoubleNoZeroWithDecimal(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                if (d_value == 0)
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(d_value));
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Appends a space and the currency name after the number. A null name formats as empty,
        /// leaving a trailing space.
        /// </summary>
        public static String MakeDoubleNoZeroWithDecimalWithCurrency(Object Value, String CurrencyName)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                if (d_value == 0)
                    return "";

                return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "} {1}", Convert.ToDecimal(d_value), CurrencyName);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Whole-number form: 1234.6 with "EUR" prints "1,235 EUR"; zero prints as blank.
        /// </summary>
        public static String MakeDoubleNoZeroWithCurrency(Object Value, String CurrencyName)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                if (d_value == 0)
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:n0} {1}", Convert.ToDecimal(d_value), CurrencyName);
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// "f2" gives exactly two decimals and no group separators, so 1234.5 prints "1234.50",
        /// whatever the configured place count.
        /// </summary>
        public static String MakeDoubleSimple(Object Value)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);
                return string.Format("{0:f2}", Convert.ToDecimal(d_value));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Unlike the NoZero variants, zero is not blanked and prints as a formatted zero followed
        /// by the currency name.
        /// </summary>
        public static String MakeDoubleWithDecimalWithCurrency(Object Value, String CurrencyName)
        {
            try
            {
                double d_value = System.Convert.ToDouble(Value);

                // Prints with the configured decimal places, so 10.6 with "EUR" and two decimal
                // places gives "10.60 EUR".
                return string.Format("{0:n" + pCommon.cv.DecimalPlaces.ToString() + "} {1}", Convert.ToDecimal(d_value), CurrencyName);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Has no try/catch; it joins the translated label, a space and GV.gv.ServerDate.date.
        /// </summary>
        public static String WritePrintedAt()
        {
            return pLanguageClass.lngMain.TranslateOneValue("printed at") + " " + GV.gv.ServerDate.date;
        }

        /// <summary>
        /// Returns only the City field of the headquarters address; a failed lookup gives "".
        /// </summary>
        public static String WriteCompanyCity()
        {
            try
            {
                Contact.ReturnedAddress ra;
                ra = Contact.GetCompanyHQ();
                return ra.City;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The value is read as an address id with -1 passed as the helper's second argument. That
        /// id is then looked up and formatted on several lines like WriteCompanyAddress.
        /// </summary>
        public static String WriteSelectedCompanyAddress(Object Value)
        {
            try
            {
                int addr_id = FinFunc.GetObjValInt(Value, -1);
                return Contact.FormatAddress(Contact.GetAddress(addr_id), false);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same lookup as WriteSelectedCompanyAddress, formatted on one line.
        /// </summary>
        public static String WriteSelectedCompanyAddressOneLine(Object Value)
        {
            try
            {
                int addr_id = FinFunc.GetObjValInt(Value, -1);
                return Contact.FormatAddressWithSpaces(Contact.GetAddress(addr_id), false, false);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Has no try/catch: zero prints as blank, and any other value is handed to
        /// Functions.MyDecimalToTime.
        /// </summary>
        public static String MakeTimefromdecimal(Object Value)
        {
            double d_value = FinFunc.GetObjValDouble(Value, 0);
            if (d_value == 0)
                return "";
            return Functions.MyDecimalToTime(d_value);
        }



        /// <summary>
        /// Hours are not wrapped at 24, because TotalHours is floored: 125.5 minutes prints
        /// "2:05:30" and 1500 minutes prints "25:00:00". There is no try/catch, so an overflow from
        /// TimeSpan.FromMinutes reaches the caller.
        /// </summary>
        public static String ConvertMinutesToPrintableTime(Object minutes)
        {
            TimeSpan time = TimeSpan.FromMinutes(FinFunc.GetObjValDouble(minutes, 0));
            return ""+Math.Floor(time.TotalHours) + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
        }

        /// <summary>
        /// A result of -1, the value also passed to the helper as its second argument, prints as
        /// blank; every other number goes to Functions.GetMonthName.
        /// </summary>
        public static String GetMonthName(Object month_numeric)
        {
            Int32 num_month = FinFunc.GetObjValInt(month_numeric,-1);
            if (num_month == -1)
                return "";
            return Functions.GetMonthName(num_month);
        }
        /// <summary>
        /// Reads the year with 0 as the helper's second argument, then starts NumberSuffix at level
        /// 0.
        /// </summary>
        public static String YearSuffix(Object year)
        {
            int year_int = FinFunc.GetObjValInt(year, 0); 
            return  ReportCustomFunctions.NumberSuffix(year_int,0);
          
        }
        /// <summary>
        /// Picks the suffix from the last non-zero digit. Level counts how many trailing zeros have
        /// been stripped, and it changes the choice for digits 2, 3, 6 and 8 and for the odd digits
        /// 1, 5, 7 and 9 (and 4).
        /// </summary>
        public static String NumberSuffix(int y, int level=0)
        {
            String level2 = "-ba";
            String level3 = "-be";
            // For a negative y, C# gives a negative remainder, so the default branch returns "".
            // For -10 the remainder is 0, but y / 10 is -1, so the result is also "".
            switch (y % 10)
            {
                
                case 1:
                case 4:
                case 5:
                case 7:
                case 9:
                    if (level == 2)
                        return level2;
                    else
                        return level3;
                case 3:
                case 6:
                case 8:
                    if (level == 3)
                        return level3;
                    else
                        return level2;
                // Digit 2 gives "-ba" only after one or two stripped zeros: 2022 gives "-be", 2020
                // strips one zero to 202 at level 1 and gives "-ba", and 2000 strips three to 2 at
                // level 3 and gives "-be".
                case 2:               
                    if (level == 1 || level==2)
                        return level2;
                    else
                        return level3;
                // Drops one trailing zero and raises the level, so 1900 becomes 190 (level 1),
                // then 19 (level 2); digit 9 at level 2 gives "-ba". Zero itself has nothing left
                // to inspect and returns "".
                case 0:
                    if (y / 10>0)
                        return NumberSuffix(y / 10, level + 1);
                    else
                        return "";
                default:
                    return "";
            }
        }
    }
}
