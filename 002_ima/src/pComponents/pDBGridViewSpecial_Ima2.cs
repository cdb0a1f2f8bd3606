namespace pComponents
{
    // The grids of ima's and of the older forms: pDBGridViewSpecial (pDBGridView.cs) under the
    // names their designers use.
    [System.ComponentModel.ToolboxItem(true)]
    public class pDBGridViewSpecial_Ima2 : pDBGridViewSpecial
    {
        /// <summary>
        /// With UseLocalDecimalPlaces the grid's own DecimalPlaces are shown for its decimal
        /// columns instead of the grid settings' ones.
        /// </summary>
        [System.ComponentModel.Category("_Special")] public bool UseLocalDecimalPlaces { get; set; }
        [System.ComponentModel.Category("_Special")] public int DecimalPlaces { get; set; } = 2;

        protected override void OnCellFormatting(System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (UseLocalDecimalPlaces && e.Value != null && (e.Value is decimal || e.Value is double || e.Value is float))
            {
                e.Value = string.Format("{0:N" + DecimalPlaces + "}", System.Convert.ToDecimal(e.Value));
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        /// <summary>A look that a designer gives the grid by name; it converts to a pDBGridSettings.</summary>
        public enum enGridSettings { Rows_PreSelected }

        /// <summary>The designer's initialization calls, callable on the grid itself.</summary>
        public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }

        /// <summary>The columns of the bank export's grid (its lines to export).</summary>
        public static class objColum
        {
            public const string cSel = "Sel", cId = "ID", cLine = "Line", cDebit = "Debit", cCredit = "Credit", cDescription = "Description",
                cRef = "Ref", cTransID = "TransID", cObjectTypeID = "ObjectTypeID";
        }
    }

    [System.ComponentModel.ToolboxItem(true)]
    public class pDBGridViewSpecial_Daltavo2 : pDBGridViewSpecial_Ima2 { }
}
