namespace ima
{
    using DatabaseUtils;
    using System.Windows.Forms;
    using pComponents;
    using System.Data.OleDb;
    using System;

    public class ServiceDocs
    {
        /// <summary>
        /// The IS NULL filter keeps the first stamp, so repeat calls change nothing.
        /// </summary>
        public static void UpdateTehnician(int docID)
        {
            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE usersdocs SET startTime = NOW() WHERE startTime IS  NULL AND doc_id = '{0}'", docID), false);
        }

        /// <summary>
        /// Same once-only rule, applied to realStartTime.
        /// </summary>
        public static void UpdateStartTime(int docID)
        {
            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE usersdocs SET realStartTime = NOW() WHERE realStartTime IS  NULL AND doc_id = '{0}'", docID), false);
        }

        /// <summary>
        /// Whether the service document (FDOC) has item lines (FDOCITEM), all of them (employee -1) or
        /// those of one employee (the EMPLOYEE of its FDOCEMPLOYEE row); a document whose lines cannot
        /// be read counts as having some, so nothing is changed on it.
        /// </summary>
        public static bool HasDocItems(int docID, object employee)
        {
            int employeeID = FinFunc.GetObjValInt(employee, -1);
            string sql = "SELECT COUNT(*) FROM FDOCITEM WHERE FD_ID = " + docID + (employeeID == -1 ? "" : " AND EMPLOYEE = " + employeeID);
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            if (ds.BasePackage.Result != 0) return true;
            return Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]) > 0;
        }

    }
}
