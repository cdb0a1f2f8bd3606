namespace ima.HR
{
    /// <summary>
    /// The pay terms of an employee's work relation that a payroll period starts from (the last
    /// base-salary change of the period).
    /// </summary>
    public class Employee_Work_Relation_Props
    {
        public decimal CurrentBaseSalary;
        public decimal CurrentMandateBaseSalary;
        public decimal CurrentDayRate;
        public bool fMandateWorkDay;
        public bool fIndividualAgreement;
    }

    /// <summary>
    /// The figures of one payroll that its additional incomes are computed with: the length of a
    /// working day in hours and the base pay of the month.
    /// </summary>
    public class cPayroll
    {
        public decimal fWorkDayLenH = 8;
        public decimal pm_base;
    }
}
