using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The company's own lists' dialogs (executives, owners, sites): a record added through Setup(-1) and OK hands back
    /// its new id, is reopened by it and edited in place; a missing name or a name already taken is refused.
    /// </summary>
    public class CompanyDialogsTests : DialogTest
    {
        public CompanyDialogsTests() : base("company_executives", "firmowner", "m_CompanySite")
        {
        }

        static void Date(Form dlg, string name, int value) => Picker(dlg, name).Value = value;

        [Fact]
        public void AnExecutiveIsSavedWithHisDatesOnceAndEditedInPlace()
        {
            var dlg = new dlgCompanyExecutive();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "edtName", " "));
            Date(dlg, "pSpecDateIn", 20240101);
            Assert.Equal(0, Ok(dlg, "edtName", "Ana Silva", "edtPosition", "Diretora", "edtLegalID", "123"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgCompanyExecutive();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edtName", "ana silva"));

            dlg = new dlgCompanyExecutive();
            Assert.Equal(0, dlg.Setup(1));
            Date(dlg, "pSpecDateOut", 20241231);
            Assert.Equal(0, Ok(dlg, "edtPosition", "Presidente"));
            Assert.EndsWith(Utils.gf.tr("Edit"), dlg.Text);
            Assert.Equal(new[] { "1|Ana Silva|123|Presidente|20240101|20241231" }, Table("SELECT * FROM company_executives"));
        }

        [Fact]
        public void AnOwnerNeedsNameAndMolIsSavedOnceAndEditedInPlace()
        {
            var dlg = new dlgCompanyOwner();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "tbCompanyOwnerName", "", "tbCompanyOwnerMOL", "5"));
            Assert.Equal(1, Ok(dlg, "tbCompanyOwnerName", "Ivan", "tbCompanyOwnerMOL", ""));
            Assert.Equal(0, Ok(dlg, "tbCompanyOwnerMOL", "5", "tbCompanyOwnerAutocode", "BG1"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgCompanyOwner();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tbCompanyOwnerName", "ivan", "tbCompanyOwnerMOL", "1"));

            dlg = new dlgCompanyOwner();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("BG1", Text(dlg, "tbCompanyOwnerAutocode"));
            Assert.Equal(0, Ok(dlg, "tbCompanyOwnerAddress", "Sofia"));
            Assert.Equal(new[] { "1|Ivan|Sofia|BG1|5.00" }, Table("SELECT * FROM firmowner"));
        }

        [Fact]
        public void ASiteNeedsANameAndIsEditedInPlace()
        {
            var dlg = new dlgCompanySite();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "pTextBox1", " "));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Cluj"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgCompanySite();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Cluj", Text(dlg, "pTextBox1"));
            Ok(dlg, "pTextBox1", "Cluj-Napoca");
            Assert.Equal(new[] { "1|Cluj-Napoca" }, Table("SELECT * FROM m_CompanySite"));
        }
    }
}
