using System.Data;

namespace ima
{
    /// <summary>
    /// Fills combos whose items are fixed keys (shown translated) rather than rows of a table.
    /// </summary>
    public static class ComboFiller
    {
        /// <summary>
        /// What a payment method is used for (its PURPOSE): sales, purchase, cash desk or bank, with
        /// an empty first item for none.
        /// </summary>
        public static void Payment_Unit(pComponents.pComboBox cbx)
        {
            DataTable purposes = new DataTable();
            purposes.Columns.Add("ID", typeof(string));
            purposes.Columns.Add("Name", typeof(string));
            foreach (string purpose in new string[] { "sales", "purchase", "cash", "bank" })
                purposes.Rows.Add(purpose, global::Utils.pLanguageClass.lngMain.TranslateOneValue(purpose));
            Functions.FillCombo(cbx, "ID", "Name", purposes, false, true);
        }
    }
}
