/*
 * Provides static predicates that classify an employee relative by its RelativeType. Each one
 * returns true for exactly one enum value: the supported-person variants test ert_SupportedPerson
 * and the spouse variants test ert_Spouse.
 */
using System.Data.Common;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using static ima.SysEnums;

namespace ima.HR
{
    public partial class frmPayrollAdmit : frmChildBase
    {
        /// <summary>
        /// True only for ert_SupportedPerson; every other relative type, spouse included, gives
        /// false.
        /// </summary>
        private static bool IsSupportedPerson(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_SupportedPerson;

        /// <summary>
        /// True only for ert_Spouse; every other relative type gives false.
        /// </summary>
        private static bool IsSpouse(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_Spouse;

        /// <summary>
        /// The numbered variants repeat the same comparisons, so each gives the same answer as its
        /// unnumbered counterpart for a given relative.
        /// </summary>
        private static bool IsSupportedPerson2(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_SupportedPerson;

        private static bool IsSpouse2(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_Spouse;

        private static bool IsSupportedPerson3(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_SupportedPerson;

        private static bool IsSpouse3(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_Spouse;

        private static bool IsSupportedPerson4(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_SupportedPerson;

        private static bool IsSpouse4(EmployeeRelativesData.EmployeeRelative relative) => relative.RelativeType == seEmplRelativeType.ert_Spouse;
    }
}
