using Utils.Definitions;

namespace ima
{
    partial class dlgOrderStockSales
    {
        // The dialog's hidden texts, lists and helpers that it reads as A.*: the hidden texts (A.Get
        // turns a number into a text) decode nothing and give the number itself; the lists read by
        // hidden column keys are empty data sets, as no file holds their SQL; the picture code is
        // the code that the stock functions build. The hash-named classes of namespace A that the
        // dialog also reads through A hand on to them.
        static class A
        {
            public static string Get(int number) { return number.ToString(); }

            public static string GetPictureCode(string text, int number)
            {
                return global::A.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(text, number);
            }

            public static TDataSetStruct VatPostingGroupList = TCache.Empty(), PersonsForOrderList = TCache.Empty(), PaymentMethodList = TCache.Empty();

            public static class c7ee50b2e347bc031dc8fa224783a3098
            {
                public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return global::A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(number); }
            }

            public static class c4fe9c6a6adb9b7311232c1acb9dd6f61
            {
                public static TDataSetStruct FindItemsByCode(string code, SysEnums.seDeliveryLetterType type, string extraWhere, bool onlyActive)
                {
                    return global::A.c4fe9c6a6adb9b7311232c1acb9dd6f61.FindItemsByCode(code, type, extraWhere, onlyActive);
                }
            }
        }
    }
}
