using System;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>Contact: an address laid out on several lines or on one.</summary>
    public class ContactTests
    {
        static Contact.ReturnedAddress Address()
        {
            Contact.ReturnedAddress a = new Contact.ReturnedAddress();
            a.PostCode = "1111"; a.City = "Budapest"; a.State = ""; a.StreetAndNumber = "Fő utca 1";
            a.Building = ""; a.Staircase = ""; a.Floor = "3"; a.Door = "12";
            a.Country = "Magyarország"; a.PoBox = ""; a.Identification = "Telephely"; a.ManualAddress = "";
            return a;
        }

        [Fact]
        public void AnAddressGoesOnLinesWithoutBlankOnesAndFloorSlashDoor()
        {
            string nl = Environment.NewLine;
            Assert.Equal("1111; Budapest" + nl + "Fő utca 1; 3/12" + nl + "Magyarország" + nl + "Telephely", Contact.FormatAddress(Address(), true));
            Contact.ReturnedAddress manual = Address();
            manual.ManualAddress = "Pf. 10" + nl + "Budapest";
            Assert.Equal(manual.ManualAddress, Contact.FormatAddress(manual));
        }

        [Fact]
        public void OnOneLineBlankPartsDropWithTheirSeparator()
        {
            Assert.Equal("Telephely - 1111; Budapest; Fő utca 1; 3/12  Magyarország", Contact.FormatAddressWithSpaces(Address(), true, true));
            Contact.ReturnedAddress a = Address();
            a.PostCode = ""; a.Floor = ""; a.PoBox = "Pf. 10";
            Assert.Equal("Budapest; Fő utca 1; 12 Pf. 10", Contact.FormatAddressWithSpaces(a, false, false));
            a.ManualAddress = "Pf. 10" + Environment.NewLine + "Budapest";
            Assert.Equal("Pf. 10 Budapest", Contact.FormatAddressWithSpaces(a, false, false));
        }
    }
}
