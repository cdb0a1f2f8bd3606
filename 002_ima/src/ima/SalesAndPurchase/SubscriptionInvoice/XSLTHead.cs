using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    /// <summary>The address texts of a subscription invoice's head.</summary>
    public static class XSLTHead
    {
        /// <summary>
        /// The default address of a customer's contract (rowaddress: ra_customer_id, ra_companyorperson), formatted
        /// as dlgSelectContractSalesInvoice formats the addresses it lists; "" when there is none.
        /// </summary>
        public static string GetAddressString(int customerID, int contractID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM rowaddress WHERE ra_companyorperson = @contract AND ra_customer_id = @customer AND ra_isdefaultAddress = 1",
                new MySqlParameter[] { new MySqlParameter("@contract", contractID), new MySqlParameter("@customer", customerID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                return "";
            DataRow dr = ds.dataSet.Tables[0].Rows[0];
            Contact.ReturnedAddress adress = new Contact.ReturnedAddress();
            adress.Building = dr["ra_Building"].ToString();
            adress.City = dr["ra_City"].ToString();
            adress.Country = dr["ra_Country"].ToString();
            adress.Door = dr["ra_Door"].ToString();
            adress.Floor = dr["ra_Floor"].ToString();
            adress.PostCode = dr["ra_PostCode"].ToString();
            adress.Staircase = dr["ra_Staircase"].ToString();
            adress.State = dr["ra_State"].ToString();
            adress.StreetAndNumber = dr["ra_Street"].ToString() + " " + dr["ra_StreetNumber"];
            adress.Identification = dr["ra_Identification"].ToString();
            adress.PoBox = dr["ra_PoBox"].ToString();
            adress.ManualAddress = dr["ra_Address"].ToString();
            return Contact.FormatAddress(adress, false);
        }
    }
}
