namespace GV
{
    public static partial class gv
    {
        /// <summary>The kinds of an employee's identity documents (EmplPassport.PASSPORT_TYPE).</summary>
        public enum PASSPORT_TYPE
        {
            P_PASSPORT = 1,
            P_ID_CARD = 2,
            P_DRIVING_LICENCE = 3
        }
    }
}
