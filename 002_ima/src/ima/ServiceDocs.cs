namespace ima
{
    using DatabaseUtils;
    using System.Windows.Forms;
    using pComponents;
    using System.Data.OleDb;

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

    }
}
