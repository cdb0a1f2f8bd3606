using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>pTextBox: the typed Value that the forms read from and write to their number fields.</summary>
    public class TextBoxTests
    {
        [Fact]
        public void NumberBoxesGiveTypedValuesAndTheDefaultWhenEmpty()
        {
            var whole = new pTextBox { pType = TEditType.etInteger, Text = "2024" };
            Assert.Equal(2024, whole.Value);

            var amount = new pTextBox { pType = TEditType.etFloat, UseLocalDecimalPlaces = true, pDecimalPlaces = 3 };
            amount.Value = 1234.5m;
            Assert.Equal(1234.5.ToString("N3"), amount.Text);
            Assert.Equal(1234.5, amount.Value);

            amount.Text = "";
            Assert.Null(amount.Value);
            amount.DefaultValue = 0;
            Assert.Equal(0.0, amount.Value);

            var text = new pTextBox { Text = "12" };
            Assert.Equal("12", text.Value);
        }
    }
}
