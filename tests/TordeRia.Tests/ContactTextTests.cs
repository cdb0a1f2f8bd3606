using System;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>Contact: an address headed by its identification, and a part given its separator only when it has content.</summary>
    public class ContactTextTests
    {
        [Fact]
        public void TheIdentificationGoesOnTheFirstLineOnlyWhenSet()
        {
            Contact.ReturnedAddress a = new Contact.ReturnedAddress();
            a.PostCode = "1111"; a.City = "Budapest"; a.State = ""; a.StreetAndNumber = "Fő utca 1";
            a.Building = ""; a.Staircase = ""; a.Floor = ""; a.Door = "";
            a.Country = "HU"; a.PoBox = ""; a.Identification = "Telephely"; a.ManualAddress = "";
            string nl = Environment.NewLine;
            Assert.Equal("Telephely" + nl + "1111; Budapest" + nl + "Fő utca 1" + nl + "HU", Contact.FormatAddressWithIdentification(a));
            a.Identification = "";
            Assert.Equal("1111; Budapest" + nl + "Fő utca 1" + nl + "HU", Contact.FormatAddressWithIdentification(a));
        }

        [Fact]
        public void APartIsTrimmedAndGetsItsSuffixOnlyWhenNotBlank()
        {
            Assert.Equal("A ép.; ", Contact.AppendCharToString(" A ép. ", "; "));
            Assert.Equal("", Contact.AppendCharToString("  ", "; "));
        }
    }
}
