/*
 * Parameter tags a value with a ParameterType: char and string both map to String, and Range and
 * Formula map to their own types, with the value stored as given. The constructors are internal,
 * so only this assembly builds them. CellIndexInfo records a cell's column index and its parent
 * row's index and works out the column's letter name once, at construction.
 */
using System;

namespace ima.ExcelXml
{
    public class Parameter
    {
        public ParameterType ParameterType { get; private set; }
        public object Value { get; private set; }

        internal Parameter(char p)
        {
            this.ParameterType = ParameterType.String;
            this.Value = p;
        }

        internal Parameter(string p)
        {
            this.ParameterType = ParameterType.String;
            this.Value = p;
        }

        internal Parameter(Range p)
        {
            this.ParameterType = ParameterType.Range;
            this.Value = p;
        }

        internal Parameter(Formula p)
        {
            this.ParameterType = ParameterType.Formula;
            this.Value = p;
        }
    }

    public class CellIndexInfo
    {
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public string ExcelColumnIndex { get; private set; }

        internal CellIndexInfo(Cell cell)
        {
            this.ColumnIndex = cell.CellIndex;
            this.RowIndex = cell.ParentRow.RowIndex;
            SetExcelIndex();
        }

        /// <summary>
        /// Treats ColumnIndex as zero-based: 0 gives A, 25 gives Z, 26 gives AA (i = 0, j = 0) and
        /// 27 gives AB. A first letter is added only once ColumnIndex reaches 26.
        /// </summary>
        private void SetExcelIndex()
        {
            this.ExcelColumnIndex = "";
            int i = this.ColumnIndex / 26 - 1;
            int j = this.ColumnIndex % 26;
            if (i >= 0)
            {
                char c1 = (char)((int)'A' + i);
                this.ExcelColumnIndex += c1;
            }
            char c2 = (char)((int)'A' + j);
            this.ExcelColumnIndex += c2;
        }
    }
}
