/*
 * Holds what is needed to show a value picked from a multicolumn combo as text: a data table, the
 * selected key, the key field, the column names and how to combine them. The constructor computes
 * DisplayedText once by finding the row whose key matches. Changing the properties later does not
 * recompute it, though DisplayedText can be set directly.
 */
using System.Data;

namespace pComponents
{
    public class pMulticolumnComboCellValue
    {
        #region " group pMulticolumnComboCellValue properties "

        private DataTable _dtDataSource;
        private object _SelectedValue;
        private string _IDField;
        private string _NAMEField;
        /// <summary>
        /// Index 0 is read as the code column and index 1 as the name column.
        /// </summary>
        private string[] _ColumnNames;
        private string _DisplayedText;
        private enDisplayTextType _DisplayTextType;
        public DataTable dtDataSource
        {
            get { return _dtDataSource; }
            set { _dtDataSource = value; }
        }
        public object SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }
        public string IDField
        {
            get { return _IDField; }
            set { _IDField = value; }
        }
        public enDisplayTextType DisplayTextType
        {
            get { return _DisplayTextType; }
            set { _DisplayTextType = value; }
        }

        public string NAMEField
        {
            get { return _NAMEField; }
            set { _NAMEField = value; }
        }
        public string[] ColumnNames
        {
            get { return _ColumnNames; }
            set { _ColumnNames = value; }
        }
        public string DisplayedText
        {
            get { return _DisplayedText; }
            set { _DisplayedText = value; }
        }
        #endregion " end group"
        /// <summary>
        /// Starts with an empty table and a null selection, so DisplayedText starts as an empty
        /// string.
        /// </summary>
        public pMulticolumnComboCellValue()
            : this(new DataTable(), null, "", "", null, enDisplayTextType.code)
        {
        }
        public pMulticolumnComboCellValue(System.Data.DataTable dataSource, object selectedValue, string idField, string nameField, string[] columnNames, enDisplayTextType displayTextType)
        {
            this._dtDataSource = dataSource;
            this._SelectedValue = selectedValue;
            this._IDField = idField;
            this._NAMEField = nameField;
            this._ColumnNames = columnNames;
            this._DisplayTextType = displayTextType;
            // Computed last, after every field it reads has been set.
            this._DisplayedText = GetDisplayedValue();
        }
        /// <summary>
        /// Chooses the text GetDisplayedValue returns: code uses ColumnNames[0], name uses
        /// ColumnNames[1], and codename joins both.
        /// </summary>
        public enum enDisplayTextType
        {
            code = 0,
            name = 1,
            codename = 2
        }

        /// <summary>
        /// Matches rows by comparing the string forms of the IDField cell and the selected value,
        /// so a key of 5 matches a cell holding "5", and the first match wins. No match returns an
        /// empty string. Any error, such as a null selected value, a missing column or too few
        /// column names, also returns an empty string.
        /// </summary>
        private string GetDisplayedValue()
        {
            try
            {
                foreach (DataRow dr in _dtDataSource.Rows)
                {
                    if (dr[this.IDField].ToString() == this._SelectedValue.ToString())
                    {
                        if (this._DisplayTextType == enDisplayTextType.code)
                        {
                            return dr[this._ColumnNames[0]].ToString();
                        }
                        else if (this._DisplayTextType == enDisplayTextType.name)
                        {
                            return dr[this._ColumnNames[1]].ToString();
                        }
                        else
                        {
                            // Example: code A1 and name Apple give "A1 (Apple)". When both are
                            // empty, the bare " ()" becomes an empty string.
                            string sTmp = dr[this._ColumnNames[0]].ToString() + " (" + dr[this._ColumnNames[1]].ToString() + ")";
                            if (sTmp == " ()")
                            {
                                sTmp = "";
                            }
                            return sTmp;
                        }
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
    }
}
