using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The company vehicle report (dlgRepCompanyVehicle), shown as it opens: the vehicles counted in bands of their
    /// body type's number, in all, with a printed inspection code and with a not printed one.
    /// </summary>
    public class CompanyVehicleReportTests : DialogTest
    {
        public CompanyVehicleReportTests() : base("vehiclesimawebvw", "maeregional", "maecompany", "tbl_carroceria", "tbl_marcas", "tbl_modelos")
        {
        }

        [Fact]
        public void TheVehiclesAreCountedInTheBandOfTheirBodyType()
        {
            Sql("INSERT INTO maecompany (idcompany, razonsocial) VALUES (1, 'Transportes Sur')");
            Sql("INSERT INTO maeregional (idregional, idcompany, descripcion) VALUES (1, 1, 'Norte')");
            Sql("INSERT INTO tbl_carroceria (idtipocarroceria, tipo_carroceria, consideracionVT) VALUES (1, 30, 'FREE'), (2, 60, 'C'), (3, 130, 'SALE 1')");
            Sql("INSERT INTO vehiclesimawebvw (idinterno, placa, idregional, id_tipo_carroceria) VALUES (1, 'AB-100', 1, 1), (2, 'AB-200', 1, 2), (3, 'AB-300', 1, 2), (4, 'AB-400', 1, 3)");
            var dlg = new dlgRepCompanyVehicle();
            dlg.Setup();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            Assert.Equal(0, shown);
            Assert.Contains("(4 rows)\r\nTitle\tTotal\tPrinted\tNoPrinted\r\n0 - 50\t1\t1\t0\r\n51 - 90\t2\t0\t2\r\n91 - 120\t0\t0\t0\r\n121+\t1\t1\t0\r\n", Preview(dlg));
        }
    }
}
