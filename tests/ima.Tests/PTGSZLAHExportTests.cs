using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>The locations' statistical report (frmPTGSZLAH): the XML file that its export writes for the period's locations.</summary>
    public class PTGSZLAHExportTests : DialogTest
    {
        public PTGSZLAHExportTests() : base("ptgszlah_location") { }

        [Fact]
        public void TheExportedFileIsWellFormedXml()
        {
            Sql("INSERT INTO ptgszlah_location (IDLocation, LocationName, PosCount, FDimProd, FlagA, FlagB, FlagC, ValidFrom) VALUES (3, 'Sklad', 2, 40, 1, 0, 1, 0)");
            Defs.LocalDef.TCompany company = GV.gv.Company;
            var list = new frmPTGSZLAH();
            string file = null;
            try
            {
                GV.gv.Company.Name = "Obchod";
                list.Show();
                file = (string)typeof(frmPTGSZLAH).GetMethod("BuildXml", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
                XElement root = XDocument.Parse(File.ReadAllText(file)).Root;
                Assert.Equal("dataroot", root.Name.LocalName);
                Assert.Equal("Obchod", root.Element("c_pracufo_odes").Value);
                Assert.Equal("Sklad", root.Elements().Single(e => e.Name.LocalName.EndsWith("_112_C29961")).Value);
            }
            finally
            {
                GV.gv.Company = company;
                list.Dispose();
                if (file != null) File.Delete(file);
            }
        }
    }
}
