namespace ima.HR
{
    /// <summary>The SQL and captions of the payroll declaration texts (dlgPayrollAdmitData); language is the program's language.</summary>
    public static class StSql
    {
        /// <summary>The two declaration lines (const_admiquestion) and how many rows the table holds (recCount).</summary>
        public static string getConstPayrollAdmitQuestion(string language)
        {
            return "SELECT desLine1, desLine2, (SELECT COUNT(*) FROM const_admiquestion) AS recCount FROM const_admiquestion ORDER BY id LIMIT 1";
        }

        public static string getEtiPayroll(string language)
        {
            return "Payroll";
        }

        public static string getEtiOwform(string language)
        {
            return "Own form";
        }
    }

    /// <summary>What the payroll declaration dialogs keep between uses.</summary>
    public static class QueryUtils
    {
        /// <summary>The number of declaration text rows (const_admiquestion), as last read.</summary>
        public static int ConstPayrollAdmitCount = -1;

        public static void setConstPayrollAdmitCount()
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT COUNT(*) AS cnt FROM const_admiquestion");
            if (ds.BasePackage.Result == 0)
                ConstPayrollAdmitCount = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["cnt"], -1);
        }
    }
}
