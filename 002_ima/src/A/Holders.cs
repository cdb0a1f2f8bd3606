using System;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;

namespace A
{
    // The small holders of namespace A that several dialogs read: combo column names and lists,
    // the code formatter and the checks that an invoice or a mixed journal line may be changed.

    /// <summary>The columns of the address and employee combos (dlgSelectPhoneNumberType).</summary>
    public static class Name
    {
        public const string pName = "ID", pStreet = "fulladdressWithIdentification", pEmployee = "Employee", PartnerAddress = "PartnerAddress";
    }

    /// <summary>The key columns of the employee and partner address combos.</summary>
    public static class Sql
    {
        public const string Employees = "ID", PartnerAddressesOnly = "ID";
    }

    /// <summary>The code shown for a record in the lists (as the stock functions build it).</summary>
    public static class Formatter
    {
        public static string FormatValue(string text, int number)
        {
            return c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(text, number);
        }
    }

    /// <summary>The cash desk's sales item posting groups (dlgHotelEventsSelectItemAccGroup).</summary>
    public static class XDataTable
    {
        public static TDataSetStruct CashierKEYsIPGSales
        {
            get { return DBUtils.GetDataSet("SELECT ID AS tblIPGSales, Name AS IPGSales_ID FROM itempostinggroups_sales ORDER BY Name"); }
        }
    }

    /// <summary>The spend places (Code, Description) of the mixed journal templates.</summary>
    public static class dscmbSpendPlace
    {
        public static TDataSetStruct Data { get { return DBUtils.GetDataSet("SELECT Code, Description FROM spendplaces ORDER BY Code"); } }
        public static System.Data.DataSet dataSet { get { return Data.dataSet; } }
    }

    /// <summary>The firms that an equalization can be made for (their view vw00401).</summary>
    public static class ds
    {
        public static TDataSetStruct Firms
        {
            get { return DBUtils.GetDataSet("SELECT IDFirm AS vw00401, IDFirm, FirmName, PlaceName, PostCode, Address, DIC, IC, IC_DPH FROM vw00401 ORDER BY FirmName"); }
        }
    }

    /// <summary>The payment codes of the sales invoice: the one of an invoice paid by transfer.</summary>
    public static class rec72
    {
        public static int Invoice { get { return (int)ima.SysEnums.sePaymentMethodType.bank; } }
    }

    /// <summary>
    /// Whether a purchase invoice may still be changed: not while payments, exchange rate changes
    /// or VAT corrections stand on it (its settlements in arptrans).
    /// </summary>
    public static class Dak
    {
        public static bool POTURISaskaita_tinkamasTrinimuiAR(int invoiceID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) FROM arptrans WHERE PHId = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", invoiceID) });
            return ds.BasePackage.Result == 0 && ima.FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0) == 0;
        }
    }

    /// <summary>
    /// Whether lines may be added to or removed from a mixed journal line: not while settlements
    /// stand on it (apaytrans, arptrans).
    /// </summary>
    public static class fa
    {
        public static bool is_mixjl_amountCorrectForTrAddingRemoving(int mixedJournalLineID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT (SELECT COUNT(*) FROM apaytrans WHERE MixJLId = @id) + (SELECT COUNT(*) FROM arptrans WHERE MixJLId = @id)",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", mixedJournalLineID) });
            return ds.BasePackage.Result == 0 && ima.FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0) == 0;
        }
    }
}
