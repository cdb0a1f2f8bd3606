using System.Collections.Generic;

namespace ima
{
    /// <summary>
    /// The texts of the product (item) steps that the sales dialogs show.
    /// </summary>
    public enum ModProductText
    {
        ppSelectSupplier,
        ppEnterTextForSales
    }

    /// <summary>
    /// The product texts, by ModProductText.
    /// </summary>
    public static class LowOpenPC
    {
        public static readonly Dictionary<ModProductText, string> ProdText = new Dictionary<ModProductText, string>
        {
            { ModProductText.ppSelectSupplier, "Select the partner first." },
            { ModProductText.ppEnterTextForSales, "Text of the sales document" }
        };
    }
}
