using System.Data;
using System.Linq;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    public static partial class DataCache
    {
        /// <summary>The users not stopped (users): id and name (first and last name, else the user name), by name.</summary>
        public static TDataSetStruct Users
        {
            get
            {
                return DBUtils.GetDataSet("SELECT ID AS id, COALESCE(NULLIF(TRIM(CONCAT_WS(' ', FirstName, LastName)), ''), Username) AS name " +
                                          "FROM users WHERE IFNULL(fStopped, 0) = 0 ORDER BY name");
            }
        }
    }

    /// <summary>The texts of the demand for payment (dlgSelectExpSalesInvTarget) as its report prints them.</summary>
    public static class IMAReports
    {
        /// <summary>The field code of the partner's address.</summary>
        public const string PartnerAddressField = "T_PartnerData_ADR";
        /// <summary>The field code that a partner column's name follows (T_PartnerData_prt_Name ...).</summary>
        public const string PartnerDataField = "T_PartnerData_";
        /// <summary>The field code of the user who signs the demand.</summary>
        public const string UserField = "T_User";
        /// <summary>The field code of the day the demand is made.</summary>
        public const string DateField = "T_Date";

        /// <summary>
        /// Puts the data in place of the field codes of the two texts of a demand for payment: the partner's
        /// address (the address addressID, one line; none: -1), each column of the partner's row
        /// (T_PartnerData_ and the column's name), the user's name and the server's date.
        /// </summary>
        public static void TForDPReplaceLabels(UserControls.ucPrintDocsEditor text1, UserControls.ucPrintDocsEditor text2, string userName, int addressID, int partnerID)
        {
            var values = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            if (text1.rtbDoc.re.Text.Contains(PartnerAddressField) || text2.rtbDoc.re.Text.Contains(PartnerAddressField))
                values.Add(new System.Collections.Generic.KeyValuePair<string, string>(PartnerAddressField,
                    addressID == -1 ? "" : Contact.FormatAddressWithSpaces(Contact.GetAddress(addressID), false, false)));
            TDataSetStruct partner = DBUtils.GetDataSet("SELECT * FROM partners WHERE prt_PartnerID = " + partnerID);
            if (partner.BasePackage.Result == 0 && partner.dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = partner.dataSet.Tables[0].Rows[0];
                // the longer names first, so that no code is cut by a shorter one it begins with
                foreach (DataColumn c in partner.dataSet.Tables[0].Columns.Cast<DataColumn>().OrderByDescending(c => c.ColumnName.Length))
                    values.Add(new System.Collections.Generic.KeyValuePair<string, string>(PartnerDataField + c.ColumnName, row[c].ToString()));
            }
            values.Add(new System.Collections.Generic.KeyValuePair<string, string>(UserField, userName));
            values.Add(new System.Collections.Generic.KeyValuePair<string, string>(DateField, GV.gv.ServerDate.date.ToShortDateString()));
            foreach (var v in values)
            {
                if (text1.rtbDoc.re.Text.Contains(v.Key)) text1.ReplaceText(v.Key, v.Value);
                if (text2.rtbDoc.re.Text.Contains(v.Key)) text2.ReplaceText(v.Key, v.Value);
            }
        }
    }
}
