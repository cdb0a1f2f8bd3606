namespace ima
{
    /// <summary>
    /// The base leave of an employee's working relation in a year (dlgSelectPaidLeaves,
    /// dlgWorkRelDayoff), in paid (working) days.
    /// </summary>
    public static class AppConsts
    {
        /// <summary>Annual paid leave, at least (working days).</summary>
        public const int BasePaidLeaveInPaidDays = 20;
        /// <summary>Sick leave the employer pays before the health insurance does (days).</summary>
        public const int BaseSickLeaveInPaidDays = 30;
    }
}
