using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// SysEnums' stored codes: the contract subject's interval as its dialog fills, sets and reads its combo,
    /// and the fuel-card base, tree-group kind and project kind that the vehicle, employee, unit and project
    /// lists filter by (an unknown code reads back as the first kind).
    /// </summary>
    public class Rules2CodeListTests
    {
        [Fact]
        public void TheIntervalComboGivesBackTheStoredCode()
        {
            using (var form = new Form())
            {
                var cmb = new pComboBox();
                form.Controls.Add(cmb);
                SysEnums.Fill_ContractSubjectInterval(cmb, false, false);
                Assert.Equal(3, cmb.Items.Count);
                for (int code = 0; code < 3; code++)
                {
                    Functions.SetComboValueString(cmb, SysEnums.seContractSubjectInterval_getEnumValue(code));
                    Assert.Equal(code, SysEnums.seContractSubjectInterval_getDBvalue(cmb));
                }
                Assert.Equal(SysEnums.seContractSubjectInterval.csi_monthly, SysEnums.seContractSubjectInterval_getEnumValue(-1));
                Assert.Equal(-1, SysEnums.seContractSubjectInterval_getDBvalue("weekly"));
            }
        }

        [Fact]
        public void EachKindGoesToItsCodeAndBack()
        {
            foreach (SysEnums.seFuelCardBase b in System.Enum.GetValues(typeof(SysEnums.seFuelCardBase)))
                Assert.Equal(b, SysEnums.seFuelCardBase_getEnumValue(SysEnums.seFuelCardBase_getDBvalue(b)));
            Assert.Equal(2, SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_garage));
            Assert.Equal(SysEnums.seFuelCardBase.vfc_regno, SysEnums.seFuelCardBase_getEnumValue(9));

            foreach (SysEnums.seTreeStructureGroupType t in System.Enum.GetValues(typeof(SysEnums.seTreeStructureGroupType)))
                Assert.Equal(t, SysEnums.seTreeStructureGroupType_getEnumValue(SysEnums.seTreeStructureGroupType_getDBvalue(t)));
            Assert.Equal(0, SysEnums.seTreeStructureGroupType_getDBvalue(SysEnums.seTreeStructureGroupType.tsg_unitofmeasure));

            Assert.Equal(1, SysEnums.seProjectTypeType_getDBvalue(SysEnums.seProjectType.pt_event));
            Assert.Equal(SysEnums.seProjectType.pt_event, SysEnums.seProjectTypeType_getEnumValue(1));
            Assert.Equal(SysEnums.seProjectType.pt_proj, SysEnums.seProjectTypeType_getEnumValue(7));
        }
    }
}
