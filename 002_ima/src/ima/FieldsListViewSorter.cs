/*
 * Two comparers sort rows in ascending order by an integer column named at construction. One reads
 * the DataRow from a list item's Tag, and the other takes DataRows directly.
 */
using System.Collections;
using System.Data;

namespace ima
	{
	public class FieldsListViewSorter : IComparer
	{
		public string indexColumn = "";

		public FieldsListViewSorter(string IndexColumn)
		{
			this.indexColumn = IndexColumn;
		}

		public int Compare(object x, object y)
		{
			return (int)((DataRow)((System.Windows.Forms.ListViewItem)x).Tag)[this.indexColumn] - (int)((DataRow)((System.Windows.Forms.ListViewItem)y).Tag)[this.indexColumn];
		}
	}

	public class DataTableSorter : IComparer
	{
		public string indexColumn = "";

		public DataTableSorter(string IndexColumn)
		{
			this.indexColumn = IndexColumn;
		}

		public int Compare(object x, object y)
		{
			DataRow dx = (DataRow)x;
			DataRow dy = (DataRow)y;

			// The sign of the difference decides the order: 3 minus 5 is negative, so the row
			// holding 3 sorts first.
			return (int)dx[this.indexColumn] - (int)dy[this.indexColumn];
		}	
	}
}
