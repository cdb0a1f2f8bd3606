using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Formulas.IntrepretDateAdditionFormula: the payment term and period formulas ("30n", "2h/1né", "1év") that the
    /// invoice, cash and subscription dialogs turn into the days, months and years they add to a date.
    /// </summary>
    public class PaymentTermFormulaTests
    {
        [Theory]
        [InlineData("30n", 30, 0, 0)]
        [InlineData("2h/1NÉ/10n", 10, 5, 0)]
        [InlineData("1év/15n/15n", 30, 0, 1)]
        [InlineData("1é/2h", 0, 2, 1)]
        [InlineData("2h/3x", 0, 0, 0)]
        [InlineData("", 0, 0, 0)]
        public void AFormulasPartsAddUpByUnitAndAnUnknownPartVoidsIt(string formula, int days, int months, int years)
        {
            Formulas.TDateAddition a = Formulas.IntrepretDateAdditionFormula(formula);
            Assert.Equal((days, months, years), (a.days, a.month, a.years));
        }
    }
}
