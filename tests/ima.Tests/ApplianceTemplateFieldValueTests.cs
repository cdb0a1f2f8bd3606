using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A field of an appliance (ucApplianceTemplateField) as dlgAppliance's LoadTemplate sets it up: the value stored for
    /// the appliance's field is shown in the field's editor.
    /// </summary>
    public class ApplianceTemplateFieldValueTests : DialogTest
    {
        [Fact]
        public void AStoredIntegerIsShown()
        {
            Sql("CREATE TABLE tb_ApplianceTemplateFieldData (ApplianceTemplateFieldDataID INT AUTO_INCREMENT PRIMARY KEY, ApplianceID INT, ApplianceTemplateFieldID INT, DATA_TEXT VARCHAR(255), DATA_NUMBER DECIMAL(18,4), UMRelID INT)");
            Sql("INSERT INTO tb_ApplianceTemplateFieldData (ApplianceID, ApplianceTemplateFieldID, DATA_NUMBER) VALUES (7, 3, 42)");
            var field = new ucApplianceTemplateField();
            field.Setup(1, "Menge", 7, 3, false, false, -1, false);
            Assert.Equal("42", field.Controls.Find("txtInteger", true).Single().Text);
        }
    }
}
