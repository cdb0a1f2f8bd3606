using Xunit;

namespace ima.Tests
{
    /// <summary>dlgVehTraction's rules: a traction needs a name, and one already there (in any case) is refused, on a new record as on an edit.</summary>
    public class VehicleTractionRulesTests : DialogTest
    {
        public VehicleTractionRulesTests() : base("tbveh_traction")
        {
        }

        [Fact]
        public void ATractionWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO tbveh_traction (name) VALUES ('4x4'), ('Heck')");
            var dlg = new dlgVehTraction();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "etName", " "));
            Assert.Equal(1, Ok(dlg, "etName", "heck"));
            dlg = new dlgVehTraction();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(1, Ok(dlg, "etName", "Heck"));
            Assert.Equal(new[] { "4x4", "Heck" }, Table("SELECT name FROM tbveh_traction ORDER BY ID"));
        }
    }
}
