namespace ima
{
    /// <summary>
    /// The payroll parameters of a year, from the table that dlgPayrollSettings edits
    /// (daltavo_hr_business_parameters_defaults, one row a year).
    /// </summary>
    public class PayrollSettings
    {
        public static PayrollSettings Instance = new PayrollSettings();

        /// <summary>The day of the month on which wages are paid; 0 when the year has none.</summary>
        public int PaymentDay;

        public void Load(int year, int month)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT PaymentDay FROM daltavo_hr_business_parameters_defaults WHERE Year = @year",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@year", year) });
            PaymentDay = ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0 ? FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["PaymentDay"], 0) : 0;
        }
    }
}
