using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Functions.BeginEndFilter and BeginEndFilterMonth: the filters by which the payroll finds the rows (work relations,
    /// contracts …) valid on a working day, over a whole period or in a month, a zero bound counting as open.
    /// </summary>
    public class ValidityFilterTests : ScratchSchema
    {
        public ValidityFilterTests() : base("periods (id INT, x_begin INT, x_end INT)")
        {
            Sql("INSERT INTO periods VALUES (1, 0, 0), (2, 20240101, 20241231), (3, 20250101, NULL), (4, NULL, 20231231), (5, 20240201, 20240229)");
        }

        static int[] Ids(string filter) => Rows("SELECT id FROM periods p WHERE " + filter + " ORDER BY id").Cast<System.Data.DataRow>().Select(r => (int)r[0]).ToArray();

        [Fact]
        public void ARowIsValidOnADayBetweenItsBoundsAMissingBoundBeingOpen()
        {
            Assert.Equal(new[] { 1, 2 }, Ids(Functions.BeginEndFilter("x", "p", 20240615)));
            Assert.Equal(new[] { 1, 4 }, Ids(Functions.BeginEndFilter("x", "", 20230615)));
            GV.gv.ServerDate.date_int = 20250301;
            Assert.Equal(new[] { 1, 3 }, Ids(Functions.BeginEndFilter("x")));
        }

        [Fact]
        public void ARowIsValidOverAPeriodWhenItCoversItAndInAMonthWhenItTouchesIt()
        {
            Assert.Equal(new[] { 1, 2 }, Ids(Functions.BeginEndFilter("x", "p", 20240301, 20240331)));
            Assert.Equal(new[] { 1, 2, 5 }, Ids(Functions.BeginEndFilterMonth("x", "p", 2024, 2)));
        }
    }
}
