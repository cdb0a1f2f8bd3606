namespace A
{
    internal partial class cb66a2f0cfe4bc182275faf5663a3681b
    {
        /// <summary>
        /// The payroll state that the payroll's steps fill and read (.cs, .WorkRelationDay, .ReportQueries) and that the work
        /// relation dialog asks the company's tax form of; held once here (.WorkRelationDay and .ReportQueries each held it).
        /// </summary>
        internal static ca3ff1b488695a5876a578248e78e635a c856ef8dcd0b2102b26b479aa10255538 = new ca3ff1b488695a5876a578248e78e635a();
    }
}
