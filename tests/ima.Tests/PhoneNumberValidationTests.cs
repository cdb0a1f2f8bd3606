using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.ValildatePhoneNumber: a phone number is valid when it has as many digits as its country's mask.</summary>
    public class PhoneNumberValidationTests
    {
        [Theory]
        [InlineData("02 123 4567", "(999) 999-999", false, true)]
        [InlineData("0212345", "(999) 999-999", false, false)]
        [InlineData("", "(999) 999-999", false, false)]
        [InlineData("", "(999) 999-999", true, true)]
        [InlineData("12", "", false, true)]
        public void APhoneNumberNeedsAsManyDigitsAsTheMask(string number, string mask, bool validateEmpty, bool valid)
            => Assert.Equal(valid, Functions.ValildatePhoneNumber(number, mask, validateEmpty));
    }
}
