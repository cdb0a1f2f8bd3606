using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// CodeValidate: the check digits of the social security (TAJ) number and the personal tax number that the
    /// employee's children dialog checks, and of the company tax number that the internal data list marks OK or ERROR.
    /// </summary>
    public class CodeValidateTests
    {
        [Theory]
        [InlineData("123456788", true)]
        [InlineData("123456787", false)]
        [InlineData("12345678", false)]
        public void ASocialSecurityNumbersNinthDigitIsItsCheckDigit(string number, bool valid) => Assert.Equal(valid, CodeValidate.TajNumberValid(number));

        [Theory]
        [InlineData("8123456786", true)]
        [InlineData("8123456780", false)]
        [InlineData("7123456786", false)]
        [InlineData("8000000300", false)]
        public void APersonalTaxNumberStartsWith8AndEndsWithItsCheckDigit(string number, bool valid) => Assert.Equal(valid, CodeValidate.TaxNumberValid(number));

        [Theory]
        [InlineData("10773381", true)]
        [InlineData("10537914-4-44", true)]
        [InlineData("10537915", false)]
        [InlineData("1053791", false)]
        public void ACompanyTaxNumbersEighthDigitIsItsCheckDigit(string number, bool valid) => Assert.Equal(valid, CodeValidate.VatNumberValid(number));
    }
}
