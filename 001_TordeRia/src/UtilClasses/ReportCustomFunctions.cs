/*
 * Implements helper functions that report templates can call and registers them with FastReport.
 * RegisterOwnFunctions has to run before any report uses them: it creates one function category,
 * finds each helper by name through reflection and adds it to that category. The helpers either
 * read shared global state (company record, main currency, decimal place setting, language tables)
 * or format a value passed in from the report. Most of them catch any exception and return an
 * empty string, so a value that cannot be converted prints as a blank field instead of stopping
 * the report.
 */
using System;
using System.Reflection;
using FastReport.Utils;
using Utils;


namespace TordeRia.UtilClasses
{
    public class ReportCustomFunctions
    {
        //-------------------------------------------------
        public static void RegisterOwnFunctions()
        {
            // The first argument is the category key that every AddFunction call below repeats;
            // the second is the text shown for the category in the report designer.
            RegisteredObjects.AddFunctionCategory("khxFunctions", "Brilavan Functions");
            Type type;
            type = typeof(ReportCustomFunctions);
            // GetMethod looks up a public method by its exact name. Renaming a helper without
            // changing its string here gives null. Adding an overload of any of these names makes
            // GetMethod throw an AmbiguousMatchException.
            MethodInfo cnMethod = type.GetMethod("WriteCompanyName");
            MethodInfo tovMethod = type.GetMethod("TranslateOneValue");
            MethodInfo mdMethod = type.GetMethod("MakeDouble");
            MethodInfo mdateMethod = type.GetMethod("MakeDate");
            MethodInfo mtimeMethod = type.GetMethod("MakeTime");
            MethodInfo mnumMethod = type.GetMethod("NrInWords");
            MethodInfo mCurMethod = type.GetMethod("MainCurrency");
            MethodInfo mdnzMethod = type.GetMethod("MakeDoubleNoZero");
            MethodInfo cadMethod = type.GetMethod("WriteCompanyAddress");
            MethodInfo mnumHUMethod = type.GetMethod("NrInWordsHU");
            MethodInfo mnumENGMethod = type.GetMethod("NrInWordsENG");
            MethodInfo mdsMethod = type.GetMethod("MakeDoubleStock");
            MethodInfo prgMethod = type.GetMethod("WritePrgName");
            MethodInfo cadolMethod = type.GetMethod("WriteCompanyAddressOneLine");
            MethodInfo mdnzdecMethod = type.GetMethod("MakeDoubleNoZeroWithDecimal");
            MethodInfo mdnzcurMethod = type.GetMethod("MakeDoubleNoZeroWithCurrency");
            MethodInfo mdnzdeccurMethod = type.GetMethod("MakeDoubleNoZeroWithDecimalWithCurrency");
            MethodInfo prAtMethod = type.GetMethod("WritePrintedAt");
            MethodInfo mdwithdeccurMethod = type.GetMethod("MakeDoubleWithDecimalWithCurrency");
            MethodInfo mdWithDecPlCurMethod = type.GetMethod("MakeDoubleWithDecPlaces");
            MethodInfo cchqMethod = type.GetMethod("WriteCompanyCity");
            MethodInfo wAdressMethod = type.GetMethod("WriteSelectedCompanyAddress");
            MethodInfo wAdrOneLMethod = type.GetMethod("WriteSelectedCompanyAddressOneLine");

            // Each of the 23 MethodInfo values looked up above is registered exactly once, all
            // under the same category key.
            RegisteredObjects.AddFunction(cnMethod, "khxFunctions");
            RegisteredObjects.AddFunction(tovMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdateMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mtimeMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mnumMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mCurMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdnzMethod, "khxFunctions");
            RegisteredObjects.AddFunction(cadMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mnumHUMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mnumENGMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdsMethod, "khxFunctions");
            RegisteredObjects.AddFunction(prgMethod, "khxFunctions");
            RegisteredObjects.AddFunction(cadolMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdnzdecMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdnzcurMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdnzdeccurMethod, "khxFunctions");
            RegisteredObjects.AddFunction(prAtMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdwithdeccurMethod, "khxFunctions");
            RegisteredObjects.AddFunction(mdWithDecPlCurMethod, "khxFunctions");
            RegisteredObjects.AddFunction(cchqMethod, "khxFunctions");
            RegisteredObjects.AddFunction(wAdressMethod, "khxFunctions");
            RegisteredObjects.AddFunction(wAdrOneLMethod, "khxFunctions");
        }
        //-------------------------------------------------
        public static string WriteCompanyName()
        {
            // Unlike the formatting helpers, this one has no try/catch, so any exception raised
            // while reading the company name reaches the report engine.
            return GlobalValues.Company.Name;
        }//WriteCompanyName
        //-------------------------------------------------
        public static string TranslateOneValue(string Value)
        {
            // Uses the report language table (lngReps), whereas WritePrintedAt translates its
            // label through lngMain.
            return Utils.pLanguageClass.lngReps.TranslateOneValue(Value);

        }//TranslateOneValue
        //-------------------------------------------------
        public static string MakeDouble(object Value)
        {
            try
            {
                double d = Convert.ToDouble(Value);

                // The format string is built at run time, so DecimalPlaces 2 gives "{0:N2}" and
                // 1234.5 prints as "1,234.50" under an en-US culture. Convert.ToDecimal throws for
                // NaN, infinity or values beyond the decimal range, and those print blank.
                return String.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(d));
            }
            catch
            {
                return "";
            }
        }
        //-------------------------------------------------
        public static string MakeDoubleWithDecPlaces(object Value, int decimalPlaces)
        {
            try
            {
                double d = Convert.ToDouble(Value);

                // Same as MakeDouble, except that the report passes the number of decimals. For
                // example, 3 formats 1234.5 as "1,234.500".
                return String.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(d));
            }
            catch
            {
                return "";
            }
        }//MakeDoubleWithDecPlaces
        //-------------------------------------------------
        public static string MakeDate(object Value)
        {
            try
            {
                // This is an unboxing cast, so only a boxed int works. A long, a short or a string
                // throws InvalidCastException, and the caller gets "".
                int d = (int)Value;
                // A DateTime.MinValue result is treated as "no date" and prints blank. Otherwise
                // IntToDate is called a second time for the output.
                if (GlobalFunctions.IntToDate(d) == DateTime.MinValue)
                    return "";

                // "d" is the short date pattern of the current culture.
                return GlobalFunctions.IntToDate(d).ToString("d");
            }
            catch
            {
                return "";
            }
        }//MakeDate
        //-------------------------------------------------
        public static string MakeTime(object Value)
        {
            try
            {
                // Needs a boxed int, as MakeDate does. A value of 0 means no time and prints
                // blank.
                int d = (int)Value;
                if (d == 0)
                    return "";

                // Only hours, minutes and seconds of the result are printed, in 24-hour form.
                return GlobalFunctions.DateTimeIntToDateTime(20100202, d).ToString("HH:mm:ss");
            }
            catch
            {
                return "";
            }

        }//MakeTime
        //-------------------------------------------------
        public static string NrInWords(object Value)
        {
            try
            {
                // Unboxes straight to double, so a boxed decimal or int throws and prints blank.
                // The HU and ENG variants below pass the object through unchanged.
                return NumberToText.NumberToWordsGeneral((double)Value);
            }
            catch
            {
                return "";
            }
        }
        //-------------------------------------------------
        public static string NrInWordsHU(object Value)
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
        //-------------------------------------------------
        public static string NrInWordsENG(object Value)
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
        //-------------------------------------------------
        public static string MainCurrency()
        {
            return GlobalValues.MainCurrency;
        }
        //-------------------------------------------------
        public static string MakeDoubleNoZero(object Value)
        {
            try
            {
                double d = Convert.ToDouble(Value);
                // An exact zero comparison, so both 0.0 and -0.0 print blank, while a tiny
                // non-zero value such as 0.0001 still reaches the formatter.
                if (d == 0)
                    return "";

                // N0 ignores the DecimalPlaces setting and prints no decimals. For example, 1234.6
                // becomes "1,235".
                return String.Format("{0:N0}", Convert.ToDecimal(d));
            }
            catch
            {
                return "";
            }
        }//MakeDoubleNoZero
        //-------------------------------------------------
        public static string WriteCompanyAddress()
        {
            try
            {
                // Any failure while fetching or formatting the address gives an empty string, not
                // an error in the report.
                return Contact.FormatAddress(Contact.GetCompanyHQ(), false);
            }
            catch
            {
                return "";
            }
        }//WriteCompanyAddress
        //-------------------------------------------------
        public static string MakeDoubleStock(object Value)
        {
            try
            {
                double d = Convert.ToDouble(Value);

                // Always four decimals, whatever the global setting. For example, 2.5 becomes
                // "2.5000".
                return String.Format("{0:N4}", Convert.ToDecimal(d));
            }
            catch
            {
                return "";
            }
        }//MakeDoubleStock
        //-------------------------------------------------
        public static string WritePrgName()
        {
            // Returns an empty string whatever the state.
            return "";
        }//WritePrgName
        //-------------------------------------------------
        public static string WriteCompanyAddressOneLine()
        {
            try
            {
                return Contact.FormatAddressWithSpaces(Contact.GetCompanyHQ(), false,false);
            }
            catch
            {
                return "";
            }
        }//WriteCompanyAddressOneLine
        //-------------------------------------------------
        public static string MakeDoubleNoZeroWithDecimal(object Value)
        {
            try
            {
                double d = Convert.ToDouble(Value);
                // Combines MakeDoubleNoZero's blank-on-zero rule with MakeDouble's global decimal
                // places.
                if (d == 0)
                    return "";

                return String.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(d));
            }
            catch
            {
                return "";
            }
        }//MakeDoubleNoZeroWithDecimal
        //-------------------------------------------------
        public static string MakeDoubleNoZeroWithDecimalWithCurrency(object Value, string CurrencyName)
        {
            try
            {
                double d = Convert.ToDouble(Value);
                if (d == 0)
                    return "";

                // With DecimalPlaces 2 and CurrencyName "EUR", 1500 gives "1,500.00 EUR". A null
                // CurrencyName formats as empty text, which leaves a trailing space.
                return String.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "} {1}", Convert.ToDecimal(d), CurrencyName);
            }
            catch
            {
                return "";
            }
        }//MakeDoubleNoZeroWithDecimalWithCurrency
        //-------------------------------------------------
        public static string MakeDoubleNoZeroWithCurrency(object Value, string CurrencyName)
        {
            try
            {
                double d = Convert.ToDouble(Value);
                if (d == 0)
                    return "";

                // No decimals here. For example, 1500.4 with "EUR" becomes "1,500 EUR", and zero
                // gives "".
                return String.Format("{0:N0} {1}", Convert.ToDecimal(d), CurrencyName);
            }
            catch
            {
                return "";
            }
        }//MakeDoubleNoZeroWithCurrency
        //-------------------------------------------------
        public static string MakeDoubleWithDecimalWithCurrency(object Value, string CurrencyName)
        {
            try
            {
                double d = Convert.ToDouble(Value);

                // Unlike the NoZero variant, zero is printed. For example, 0 with DecimalPlaces 2
                // and "EUR" gives "0.00 EUR".
                return String.Format("{0:N" + pCommon.cv.DecimalPlaces.ToString() + "} {1}", Convert.ToDecimal(d), CurrencyName);
            }
            catch
            {
                return "";
            }
        }//MakeDoubleWithDecimalWithCurrency
        //-------------------------------------------------
        public static string WritePrintedAt()
        {
            // There is no try/catch, so a failure in the translation or in ServerDate propagates.
            // The label and the date are joined with a single space.
            return Utils.pLanguageClass.lngMain.TranslateOneValue("PrintedAt:") + " " + Functions.ServerDate().date;
        }//WritePrintedAt
        //-------------------------------------------------
        public static string WriteCompanyCity()
        {
            try
            {
                // Returns only the City field of the same record the address helpers format.
                return Contact.GetCompanyHQ().City;
            }
            catch
            {
                return "";
            }
        }//WriteCompanyCity
        //-------------------------------------------------
        public static string WriteSelectedCompanyAddress(object Value)
        {
            try
            {
                // -1 is the fallback passed to GetObjValInt. What GetAddress returns for that id
                // decides the output, and any exception on the way prints blank.
                int id = FinFunc.GetObjValInt(Value, -1);
                
                return Contact.FormatAddress(Contact.GetAddress(id), false);
            }
            catch
            {
                return "";
            }
        }//WriteSelectedCompanyAddress
        //-------------------------------------------------
        public static string WriteSelectedCompanyAddressOneLine(object Value)
        {
            try
            {
                int id = FinFunc.GetObjValInt(Value, -1);

                // Same lookup as WriteSelectedCompanyAddress, but uses the single-line formatter
                // with both flags false, like WriteCompanyAddressOneLine.
                return Contact.FormatAddressWithSpaces(Contact.GetAddress(id),false, false);
            }
            catch
            {
                return "";
            }
        }//WriteSelectedCompanyAddressOneLine
    }//class
}//namespace
