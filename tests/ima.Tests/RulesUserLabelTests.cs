using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Functions.GetUserNameFromID: the creating user as the purchase-invoice report with delivery letters
    /// prints it (user name and full name; blank for a user that is not there).
    /// </summary>
    public class RulesUserLabelTests : DialogTest
    {
        public RulesUserLabelTests() : base("authuser")
        {
            Sql("INSERT INTO authuser VALUES (4, 'kovacs', 'Kovács Anna')");
        }

        [Fact]
        public void TheUserShowsAsNameAndFullName()
        {
            Assert.Equal("kovacs - Kovács Anna", Functions.GetUserNameFromID(4));
            Assert.Equal("", Functions.GetUserNameFromID(5));
        }
    }
}
