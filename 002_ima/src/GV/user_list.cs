using System.Data;

namespace GV
{
    /// <summary>
    /// The program's users (table users) as ID and "név" (last and first name), for the user combos;
    /// read from the database on first use.
    /// </summary>
    public static class user_list
    {
        private static DataSet _dataSet;

        public static DataSet dataSet
        {
            get
            {
                if (_dataSet == null)
                    _dataSet = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, CONCAT(LastName, ' ', FirstName) AS `név` FROM users ORDER BY LastName, FirstName").dataSet;
                return _dataSet;
            }
        }
    }
}
