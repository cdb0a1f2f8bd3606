using System.Data;

namespace ima.HR
{
    /// <summary>An employee's family as the payroll reads it (Employee.GetFamilyMembers).</summary>
    public class FamilyData
    {
        /// <summary>One relative of the employee (a row of empRelative).</summary>
        public class Member
        {
            public int ID;
            public string FirstName;
            public string LastName;
            /// <summary>yyyymmdd; -1 when not known.</summary>
            public int BirthDate;
            public SysEnums.seEmplRelativeType RelativeType;
            /// <summary>The relative's personal (tax) number.</summary>
            public string TaxNumber;
            /// <summary>Supported by the employee: a child, student or disabled relative.</summary>
            public bool Dependent;
            /// <summary>The marriage date of a spouse (yyyymmdd); -1 when not known.</summary>
            public int MarriageDate;

            public Member(DataRow row)
            {
                ID = FinFunc.GetObjValInt(row["ID"], -1);
                FirstName = row["firstname"].ToString();
                LastName = row["lastname"].ToString();
                BirthDate = FinFunc.GetObjValInt(row["birthdate"], -1);
                RelativeType = (SysEnums.seEmplRelativeType)(FinFunc.GetObjValInt(row["EmpRelativeType"], 1) - 1);
                TaxNumber = row["PIN"].ToString();
                Dependent = RelativeType == SysEnums.seEmplRelativeType.ert_SupportedPerson;
                MarriageDate = FinFunc.GetObjValInt(row["MarriageDate"], -1);
            }
        }
    }
}
