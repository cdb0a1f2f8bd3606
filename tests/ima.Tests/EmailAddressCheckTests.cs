using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The e-mail addresses that the subscription invoicing sends to (EmailUtils.CheckIfEMailsCorrect): a list separated
    /// by ";" or "," is right when it names at least one address and each is a valid one; the addresses of the list are
    /// kept for sending.
    /// </summary>
    public class EmailAddressCheckTests
    {
        [Fact]
        public void AListIsRightWhenEachAddressIsValid()
        {
            Assert.True(EmailUtils.CheckIfEMailsCorrect("a@firma.hu; b.c@x.co.uk,"));
            Assert.Equal(new object[] { "a@firma.hu", "b.c@x.co.uk" }, EmailUtils.cf319517baa7a7e1f5e8f74355937890c.ToArray());
            Assert.False(EmailUtils.CheckIfEMailsCorrect("a@firma.hu; nincs-kukac.hu"));
            Assert.Empty(EmailUtils.cf319517baa7a7e1f5e8f74355937890c);
            Assert.False(EmailUtils.CheckIfEMailsCorrect(" ; "));
            Assert.False(EmailUtils.CheckEmailValid("a@b"));
            Assert.False(EmailUtils.CheckEmailValid("a b@c.de"));
        }
    }
}
