/*
 * Turns a raw value into display text: it converts the value to a decimal, picks one of six format
 * strings by index, fills in the number and unit, then swaps the current culture's decimal
 * separator for a fixed one.
 */
using System;
using System.Data.Odbc;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace A {
  internal class ValueFormatter
  {
    public static string FormatValue(int formatIndex,
      object value,string unit)
    {
      // decimal.MinValue is the fallback, so a failed conversion, or a real value of
      // decimal.MinValue, returns "".
      decimal vp = ima.FinFunc.GetObjValDecimal(value, decimal.MinValue, false);
      if (vp == decimal.MinValue) return "";
      string v = "";
      // Any formatIndex outside 0–5 matches no case, so v stays "" and "" is returned.
      switch (formatIndex)
      {
        case 0:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753684), vp, unit);
          break;
        case 1:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753713), vp, unit);
          break;
        case 2:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753742), vp, unit);
          break;
        case 3:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753773), vp, unit);
          break;
        case 4:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753802), vp, unit);
          break;
        case 5:
          v = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3753833), vp, unit);
          break;
      }
      // Every occurrence of the separator is replaced, including any inside the unit text.
      v = v.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator,
        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(109663));
      return v;
    }
  }
}
