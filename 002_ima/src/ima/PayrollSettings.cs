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
    
        /// <summary>The settings of the payroll being worked on (the year's parameters).</summary>
        public static PayrollSettings Current { get { return Instance; } }

        /// <summary>The day (yyyymmdd) of the payroll period being calculated: its first day.</summary>
        public int PeriodDate;
        /// <summary>The company the payroll is calculated for.</summary>
        public Defs.LocalDef.TCompany Company { get { return GV.gv.Company; } }
        /// <summary>The lines the payroll calculation computes (their flags), read with the year's parameters.</summary>
        public Utils.Definitions.TDataSetStruct CalculatedLines = ima.TCache.Empty();
        /// <summary>The highest first-marriage discount of the year (none set: no limit).</summary>
        public decimal FirstMarriageDiscountLimit = decimal.MaxValue;
    }
}
