namespace A
{
    /// <summary>
    /// The payroll data an admission check runs on: the employee's presences of the year, once loaded.
    /// </summary>
    internal class PayrollState
    {
        internal Utils.Definitions.TDataSetStruct Presences;

        /// <summary>
        /// A kind of admission (employment under a state-supported scheme): its code, the age up
        /// to which it may be used (-1: any) and its length in months (-1: open).
        /// </summary>
        internal class AdmitType
        {
            internal string Code = "";
            internal int MaxAge = -1;
            internal int Months = -1;
        }
    }

    /// <summary>
    /// The outcome of PayrollAdmission.CheckAdmitType: the reason it is refused (empty when it
    /// is allowed) and the end date (yyyymmdd) the admission gets, or -1.
    /// </summary>
    internal class AdmitCheckResult
    {
        internal string Message = "";
        internal int EndDate = -1;
    }
}
