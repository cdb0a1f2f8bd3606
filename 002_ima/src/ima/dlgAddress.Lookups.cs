using System;
using System.Data;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgAddress : Repository.dlgLeftMenuBase
    {
        #region Tables, columns and queries

        // The address row (Address, key iEntityID), as btnOK_Click (.FillAndSave) saves it and Setup inserts it.
        private const string conima_partners_address = "Address";
        private const string conAddressid = "iEntityID";
        private const string conFrmt_dt = "SELECT * FROM ";
        private const string conAddress = "Address";
        private const string conWhereAddress = " WHERE iEntityID = ";
        private const string conException = "dlgAddress.Setup: ";

        // The new row's address type flags (the parameters of conBankTypesInsert).
        private const string conBankTypeInvoice = "bInvoice";
        private const string conbankTypePayer = "bPayer";
        private const string conbankTypePost = "bPost";
        private const string conBankTypeDelivery = "bDelivery";
        private const string conBankTypeBranch = "bBranch";
        private const string conBankTypeCompany = "bCompany";
        private const string conBankTypeAlternate = "bAlternate";
        private const string conMain = "bMain";
        private const string conBankTypesInsert =
            "INSERT INTO Address (bInvoice, bPayer, bPost, bDelivery, bBranch, bCompany, bAlternate, bMain) " +
            "VALUES (@bInvoice, @bPayer, @bPost, @bDelivery, @bBranch, @bCompany, @bAlternate, @bMain)";

        // The combos' lists: value column, display column and query, as Functions.FillCombo takes them.
        private const string conSO_Country = "ID";
        private const string conCountryId = "SVName";
        private const string conCountryNm = "SELECT ID, SVName FROM countries WHERE DELETED = 0 ORDER BY SVName";
        private const string conAddressGroup = "ID";
        private const string conAddressGroupID = "Name";
        private const string conAddressGroup_name = "SELECT ID, Name FROM AddressGroup ORDER BY Name";
        private const string conSAPWarehouse = "SAPWarehouse";
        private const string conVSAPWarehouseAliases = ".SAPWarehouseAliases ORDER BY SAPWarehouse";
        private const string conCardID = "Empl_ID";
        private const string conCardsOnPartnername = "Empl_Name";
        private const string conbankstate = "ID";
        private const string conbankstate_name = "Name";
        private const string conAddrAll = "SELECT ID, Name FROM bankstate ORDER BY Name";
        private const string conAddr = "SELECT ID, Name FROM bankstate WHERE GroupID = {0} ORDER BY Name";

        /// <summary>
        /// The captions of the dialog's default-address menu items.
        /// </summary>
        private static class MsgToTranslate
        {
            public const string ADDRESSES_UPDATE = "Cím módosítása";
            public const string NEW_ADDRESS = "Új cím";
        }

        #endregion

        /// <summary>
        /// While set, choosing a country (cmbCountry_SelectedIndexChanged) does not reload the county
        /// and city lists.
        /// </summary>
        private bool c86468e120dab452058bb5e2a086ea134 = false;

        /// <summary>
        /// Shows the loaded address row in the controls (AfterReadDataRow) and marks a main address.
        /// </summary>
        private void SetLabel(DataRow row)
        {
            AfterReadDataRow(row);
            lDefAdrMark.Visible = gf.GetBoolVal(row[conMain]);
        }

        /// <summary>
        /// Loads the address's zones into dbgAddressZone; LocateID -1 moves to no row.
        /// </summary>
        private void LoadRelatedData(int LocateID)
        {
            TDataSetStruct data = DBUtils.GetDataSet("SELECT * FROM AddressZone WHERE AddressID = " + recID.ToString());
            if (data.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgAddress.LoadRelatedData: " + data.BasePackage.LogMessage);
                return;
            }
            dbgAddressZone.Setup(data.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            if (LocateID != -1)
                dbgAddressZone.Locate("ID", LocateID);
        }

        /// <summary>
        /// Fills the city combo with the cities of the chosen country (tblCity, as dlgCity writes them).
        /// </summary>
        private void FillCity()
        {
            Functions.FillCombo(c5425ee0208df4d8b926e5b000b1b13e2, "cty_id", "cty_name",
                "SELECT cty_id, cty_name FROM tblCity WHERE cty_country_id = " +
                Functions.ComboSelValue(ceb64af5a6f9c7c90ec19845322f53a2c).ToString() + " ORDER BY cty_name", false, true);
        }

        /// <summary>
        /// Fills the address type combo (tAddressType, as dlgAddressType writes it).
        /// </summary>
        private void FillAddressType()
        {
            Functions.FillCombo(cmbBank, "PLKey", "PDescription",
                "SELECT PLKey, PDescription FROM tAddressType ORDER BY PDescription", false, true);
        }

        /// <summary>
        /// Reloads the city list and keeps the chosen city.
        /// </summary>
        private void cmbCity_DropDown(object sender, EventArgs e)
        {
            object selected = c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue;
            FillCity();
            if (selected != null)
                c5425ee0208df4d8b926e5b000b1b13e2.SelectedValue = selected;
        }

        /// <summary>
        /// Runs in btnOK_Click's transaction for an address under the tax system. Left empty: no file of
        /// this part holds the cost places an address is linked to.
        /// </summary>
        private void UpdateCostPlaces()
        {
        }
    }
}
