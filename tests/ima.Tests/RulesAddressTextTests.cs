using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Contact.FormatAddressWithSpaces: an address on one line as the address combos, the goods-to-deliver and
    /// subcontractor reports show it (identification first, floor and door after the street, a foreign country
    /// after two spaces, the post-office box last; a manual address as typed).
    /// </summary>
    public class RulesAddressTextTests
    {
        static Contact.ReturnedAddress Address(string postCode, string floor, string poBox) => new Contact.ReturnedAddress
        {
            PostCode = postCode, City = "Budapest", StreetAndNumber = "Fő utca 1", Building = "", Staircase = "", Floor = floor,
            Door = "5", Identification = "Telephely", PoBox = poBox, Country = "Ausztria"
        };

        [Fact]
        public void TheAddressPartsAreJoinedOnOneLine()
        {
            Assert.Equal("Telephely - 1234 Budapest Fő utca 1 2, 5  Ausztria", Contact.FormatAddressWithSpaces(Address("1234", "2", ""), true, true));
            Assert.Equal("Budapest Fő utca 1 5 Postafiók: 12", Contact.FormatAddressWithSpaces(Address("", "", "12"), false, false));
            Contact.ReturnedAddress manual = Address("1234", "2", "");
            manual.ManualAddress = "Hajó" + Environment.NewLine + "Duna-part";
            Assert.Equal("Hajó Duna-part", Contact.FormatAddressWithSpaces(manual, true, true));
        }
    }
}
