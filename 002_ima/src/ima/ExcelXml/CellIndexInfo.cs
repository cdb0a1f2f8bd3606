/*
 * Records a cell's column index and its row's index when built, and derives the spreadsheet column
 * letters from the column index. The private setters keep all three fixed afterwards.
 */
namespace ima.ExcelXml
{
    public class CellIndexInfo
    {
        #region Tagok
        private int _RowIndex;
        private int _ColumnIndex;
        private string _ExcelColumnIndex;
        #endregion
        #region Publikus property-k
        public int RowIndex
        {
            get
            {
                return _RowIndex;
            }
            private set
            {
                _RowIndex = value;
            }
        }

        public int ColumnIndex
        {
            get
            {
                return _ColumnIndex;
            }
            private set
            {
                _ColumnIndex = value;
            }
        }

        /// <summary>
        /// A tagban MS Office konvencióval képzett oszlopszám olvasható (pl.: A, B, C, AA, SA).
        /// </summary>
        public string ExcelColumnIndex
        {
            get
            {
                return _ExcelColumnIndex;
            }
            private set
            {
                _ExcelColumnIndex = value;
            }
        }
        #endregion
        #region Konstruktorok
        /// <summary>
        /// Reads the cell and its row once, so later changes to them are not reflected here.
        /// </summary>
        internal CellIndexInfo(Cell parentCell)
        {
            ColumnIndex = parentCell.CellIndex;
            RowIndex = parentCell.ParentRow.RowIndex;
            CalculateExcelColumnIndex();
        }
        #endregion
        #region Metódusok
        /// <summary>
        /// Treats ColumnIndex as zero-based: 0 gives A and 25 gives Z. For 26, first and second are
        /// both 0, giving AA, and 701 gives ZZ. At most two letters are produced, which covers 0 to
        /// 701.
        /// </summary>
        private void CalculateExcelColumnIndex()
        {
            ExcelColumnIndex = "";
            int first = ColumnIndex / 26 - 1;
            int second = ColumnIndex % 26;

            if (first >= 0)
            {
                char firstchar = (char)(65 + first);
                ExcelColumnIndex += firstchar;
            }

            char secondchar = (char)(65 + second);
            ExcelColumnIndex += secondchar;
        }
        #endregion
    }
}
