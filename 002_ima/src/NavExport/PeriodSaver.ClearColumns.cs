/*
 * Sets a fixed list of 95 columns of one DataRow to zero. The column names come from StringTable
 * lookups by numeric key, and they are looked up again into a local array on every call. A loop
 * then writes the value 0 into each named column in array order. The method keeps no state between
 * calls and returns nothing, so the caller sees the effect only through the row it passed in.
 */
using System.Text;
using System.Data;

namespace NavExport
{
    internal partial class PeriodSaver
    {
        internal static void ClearColumns(DataRow row)
        {
            // Holds the same array as names, and the loop reads it through a second alias,
            // columns.
            string[] columnNames;
            // Holds the name read for the current index. It first gets a value inside the loop
            // body, before the write in the iterator clause ever runs.
            string columnName;
            // Each entry must name a column of the row's table, because the DataRow indexer throws
            // for an unknown column. That exception leaves the method at that point, and the
            // columns before it stay already zeroed.
            string[] names = new string[95]
            {
                StringTable.GetString(1633713),
                StringTable.GetString(1588255),
                StringTable.GetString(1588769),
                StringTable.GetString(1588292),
                StringTable.GetString(1588331),
                StringTable.GetString(4596983),
                StringTable.GetString(1588368),
                StringTable.GetString(4597028),
                StringTable.GetString(1588413),
                StringTable.GetString(1588462),
                StringTable.GetString(4597081),
                StringTable.GetString(4597128),
                StringTable.GetString(4597187),
                StringTable.GetString(1588513),
                StringTable.GetString(4597212),
                StringTable.GetString(4597249),
                StringTable.GetString(4597284),
                StringTable.GetString(4597331),
                StringTable.GetString(4597382),
                StringTable.GetString(4597427),
                StringTable.GetString(1588530),
                StringTable.GetString(1703006),
                StringTable.GetString(1825318),
                StringTable.GetString(4597464),
                StringTable.GetString(1825263),
                StringTable.GetString(4597515),
                StringTable.GetString(1588557),
                StringTable.GetString(1588588),
                StringTable.GetString(1719044),
                StringTable.GetString(1719097),
                StringTable.GetString(1719150),
                StringTable.GetString(4597562),
                StringTable.GetString(1588643),
                StringTable.GetString(4597613),
                StringTable.GetString(1698530),
                StringTable.GetString(1698559),
                StringTable.GetString(4597650),
                StringTable.GetString(4597693),
                StringTable.GetString(4597726),
                StringTable.GetString(1698586),
                StringTable.GetString(1588676),
                StringTable.GetString(1588707),
                StringTable.GetString(1588736),
                StringTable.GetString(1703037),
                StringTable.GetString(1588808),
                StringTable.GetString(1709596),
                StringTable.GetString(1810332),
                StringTable.GetString(4597757),
                StringTable.GetString(4597800),
                StringTable.GetString(4591012),
                StringTable.GetString(4591059),
                StringTable.GetString(4597841),
                StringTable.GetString(1589151),
                StringTable.GetString(4591133),
                StringTable.GetString(4591160),
                StringTable.GetString(4591193),
                StringTable.GetString(1588866),
                StringTable.GetString(1758761),
                StringTable.GetString(4597906),
                StringTable.GetString(4597953),
                StringTable.GetString(4597984),
                StringTable.GetString(1633742),
                StringTable.GetString(4598015),
                StringTable.GetString(4598044),
                StringTable.GetString(4598087),
                StringTable.GetString(1588899),
                StringTable.GetString(4598112),
                StringTable.GetString(1588932),
                StringTable.GetString(4598151),
                StringTable.GetString(1588979),
                StringTable.GetString(4598198),
                StringTable.GetString(1589034),
                StringTable.GetString(4598237),
                StringTable.GetString(1589065),
                StringTable.GetString(4598290),
                StringTable.GetString(1718925),
                StringTable.GetString(1718966),
                StringTable.GetString(1719007),
                StringTable.GetString(1713542),
                StringTable.GetString(1713587),
                StringTable.GetString(1713632),
                StringTable.GetString(1589110),
                StringTable.GetString(4598341),
                StringTable.GetString(4598378),
                StringTable.GetString(4598423),
                StringTable.GetString(4598462),
                StringTable.GetString(4598499),
                StringTable.GetString(4598548),
                StringTable.GetString(4598593),
                StringTable.GetString(4598646),
                StringTable.GetString(4598705),
                StringTable.GetString(4598768),
                StringTable.GetString(4598833),
                StringTable.GetString(4598904),
                StringTable.GetString(4598977)
            };
            // The array is passed along by reference, so no copy of the 95 names is made.
            columnNames = names;
            string[] columns = columnNames;
            // The write sits in the iterator clause, so it runs after the body has chosen the
            // name. With 95 names, index 0 reads the first name, writes 0 to that column and moves
            // to 1, and the loop ends after the write for index 94. Each write goes through the
            // DataRow indexer, so the boxed zero must be convertible to the column's type, and the
            // table's column-change events fire once per column.
            for (int index = 0; index < columns.Length; row[columnName] = 0, index++)
            {
                // If a name appears twice, its column is written twice with the same result.
                columnName = columns[index];
            }
        }
    }
}
