/*
 * Builds a text command block for a label printer and sends it raw to the printer named in the
 * database settings. Print lays out fixed header lines, a barcode line, a company name line and up
 * to two item name lines, each placed by setting values. It then hands the finished string to
 * RawPrinterHelper.SendStringToPrinter. SplitIntoLines cuts the item name into the fixed-width
 * pieces used for those lines.
 */
namespace A
{
   using global::ima;
   using System;
   using System.Collections;
   using System.Globalization;
   using System.Text;
   internal class BarcodeLabel
   {
      private string barcode;
      /// <summary>
      /// Rejecting null here means Print never formats a null value into the barcode line.
      /// </summary>
      public BarcodeLabel(string barcode)
      {
         if (barcode == null)
            throw new ArgumentNullException(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731598));
         this.barcode = barcode;
      }
      public void Print(string itemName)
      {
         // An empty printer name turns printing off, so nothing is built or sent.
         if (ima.SettingsFromDB.BarcodePrinterName == "")
            return;
         StringBuilder stringBuilder = new StringBuilder();
         StringBuilder b1 = stringBuilder.AppendLine();
         StringBuilder b2 = stringBuilder.AppendLine(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(828090));
         StringBuilder b3 = stringBuilder.AppendLine(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731458));
         StringBuilder stringBuilder1 = stringBuilder;
         // Invariant culture keeps the setting values free of locale-dependent formatting in the
         // command text.
         IFormatProvider invariantCulture1 = (IFormatProvider) CultureInfo.InvariantCulture;
         string format1 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731475);
         object[] objArray1 = new object[5]
         {
             this.barcode,
             ima.SettingsFromDB.BarcodeXPosition,
             ima.SettingsFromDB.BarcodeYPositionBarcode,
             ima.SettingsFromDB.BarcodePrintType,
             ima.SettingsFromDB.BarcodeHeight
         };
         StringBuilder b4 = stringBuilder1.AppendLine(string.Format(invariantCulture1, format1, objArray1));
         StringBuilder stringBuilder2 = stringBuilder;
         IFormatProvider invariantCulture2 = (IFormatProvider) CultureInfo.InvariantCulture;
         string format2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731536);
         object[] objArray2 = new object[4]
         {
             GV.gv.Company.Name,
             ima.SettingsFromDB.BarcodeXPosition,
             ima.SettingsFromDB.BarcodeYPositionCompany,
             ima.SettingsFromDB.BarcodeCompanyFontSize
         };
         StringBuilder b5 = stringBuilder2.AppendLine(string.Format(invariantCulture2, format2, objArray2));
         // Item name lines reuse the company line's format and font size. Each is 25 units lower
         // than the one before, so with an item-name Y of 100 the lines land at 100 and 125.
         ArrayList arrayList = BarcodeLabel.SplitIntoLines(itemName);
         int num = 0;
         foreach (string str in arrayList)
         {
            StringBuilder stringBuilder3 = stringBuilder;
            IFormatProvider invariantCulture3 = (IFormatProvider) CultureInfo.InvariantCulture;
            string format3 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731536);
            object[] objArray3 = new object[4]
            {
               str,
               ima.SettingsFromDB.BarcodeXPosition,
               ima.SettingsFromDB.BarcodeYPositionItemName + 25 * num,
               ima.SettingsFromDB.BarcodeCompanyFontSize
            };
            StringBuilder b6 = stringBuilder3.AppendLine(string.Format(invariantCulture3, format3, objArray3));
            ++num;
            // Only the first two pieces are printed: a 25-character name split at width 10 prints
            // the first 10 and the next 10 characters and drops the last 5.
            if (num == 2)
               break;
         }
         stringBuilder.AppendLine(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731589));
         RawPrinterHelper.SendStringToPrinter(ima.SettingsFromDB.BarcodePrinterName, stringBuilder.ToString());
      }
      /// <summary>
      /// Cuts the text into consecutive pieces of BarcodeOneLineWidth characters, and the shorter
      /// remainder is always the last piece. At width 10, 25 characters give 10, 10 and 5; 20
      /// characters give 10 and 10; empty text gives one empty piece. Null text throws on Length.
      /// </summary>
      public static ArrayList SplitIntoLines(string text)
      {
         string str = text;
         int length = str.Length;
         ArrayList arrayList = new ArrayList();
         for (; length > ima.SettingsFromDB.BarcodeOneLineWidth; length = str.Length)
         {
            string part = str.Substring(0, ima.SettingsFromDB.BarcodeOneLineWidth);
            str = str.Substring(ima.SettingsFromDB.BarcodeOneLineWidth);
            arrayList.Add(part);
         }
         arrayList.Add(str);
         return arrayList;
      }
   }
}
