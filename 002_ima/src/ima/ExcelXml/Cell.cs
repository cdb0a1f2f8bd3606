namespace ima.ExcelXml
{
    /// <summary>
    /// What a Parameter's Value holds.
    /// </summary>
    public enum ParameterType
    {
        String,
        Range,
        Formula
    }

    /// <summary>
    /// A range of cells passed to a formula as a parameter.
    /// </summary>
    public class Range
    {
    }

    /// <summary>
    /// A formula passed to another formula as a parameter.
    /// </summary>
    public class Formula
    {
    }

    /// <summary>
    /// A row of a sheet; RowIndex is zero-based.
    /// </summary>
    public class Row
    {
        public int RowIndex { get; internal set; }
        internal ExcelXmlWorkbook ParentBook;
    }

    /// <summary>
    /// A cell of a row; CellIndex is its zero-based column. Its style is read from and written to
    /// the workbook of its row.
    /// </summary>
    public class Cell : Styles
    {
        public int CellIndex { get; internal set; }
        public Row ParentRow { get; internal set; }

        internal override ExcelXmlWorkbook GetWorkbook()
        {
            return ParentRow.ParentBook;
        }

        internal override Cell GetOwnerCell()
        {
            return this;
        }

        internal override void ApplyCellAction(CellStyleAction stylehandler)
        {
            stylehandler(this);
        }
    }
}
