using System.Data;

namespace ima.HR
{
    /// <summary>The typed rows of the work relation data (dlgNewWorkRelSimple).</summary>
    public static class DataJoiner
    {
        public static class DataTables
        {
            /// <summary>A row of a work relation's details table.</summary>
            public class dtEmpl_WorkRelations_Details_Row : DataRow
            {
                protected internal dtEmpl_WorkRelations_Details_Row(DataRowBuilder builder) : base(builder)
                {
                }
            }
        }
    }
}
