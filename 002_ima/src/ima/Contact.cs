/*
 * Reads partner, company and employee address data and turns it into display text. Every query
 * goes through DatabaseUtils.DBUtils.GetDataSet, whose result carries a Result code (0 is treated
 * as success) and a log message that is written with FileUtils.WriteInLogIMA when it is not 0. Row
 * values are copied into the ReturnedAddress struct, and the Format methods build multi-line,
 * single-line or postal layouts from it; a filled ManualAddress is returned in place of any
 * composed text. SetAddressCombo and AddressDataSet write the formatted text back into extra
 * columns of the fetched table so that combos and grids can show it.
 */
using System;
using System.Data;
using Utils;

namespace ima
{
    public class Contact
    {
        public Contact() { }

        // Columns of the contacts table as dlgSalesInvoiceSimple reads them (Namn: the coworker's
        // name that its query builds).
        public const string DBC_ContactID = "ContactID";
        public const string DBC_Email = "Email";
        public const string DBC_Namn = "Namn";

        /// <summary>
        /// Picks the default-address flag that GetAddressDataSet filters on; owncompany instead
        /// joins IMAvars and ignores the partner id.
        /// </summary>
        public enum AddressType
        {
            purchase,
            invoice,
            payer,
            send,
            delivery,
            owncompany
        }

        /// <summary>
        /// Plain field holder, so any field a reader does not set stays null. StreetAndNumber is
        /// Street, PublicDomain and HouseNo joined by single spaces; only GetAddress also fills
        /// Street, HouseNo and PublicDomain separately.
        /// </summary>
        public struct ReturnedAddress
        {
            public string StreetAndNumber;
            public string PostCode;
            public string City;
            public string Country;
            public string State;
            public string Building;
            public string Staircase;
            public string Floor;
            public string Door;
            public string Identification;
            public string PoBox;
            public string ManualAddress;
            public string Addr_GeoNo;
            public string Street;
            public string HouseNo;
            public string PublicDomain;
        }
        /// <summary>
        /// Builds one SELECT over addresses for the given partner and address type and returns the
        /// raw result struct. On failure the query text and log message are logged, and the struct
        /// is returned unchanged either way, so callers must check BasePackage.Result themselves.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAddressDataSet(int PartnerID, AddressType addrType)
        {
            string addresses = "SELECT a.* FROM addresses a ";
            switch (addrType)
            {
                case AddressType.purchase:
                    addresses += string.Format("WHERE a.partnersID = {0} and a.DefPurchaseAddr = 1", PartnerID);
                    break;
                case AddressType.invoice:
                    addresses += string.Format("WHERE a.partnersID = {0} and a.DefInvAddr = 1", PartnerID);
                    break;
                case AddressType.payer:
                    addresses += string.Format("WHERE a.partnersID = {0} and a.DefPayerAddr = 1", PartnerID);
                    break;
                case AddressType.delivery:
                    addresses += string.Format("WHERE a.partnersID = {0} and a.DefDeliveryAddr = 1", PartnerID);
                    break;
                case AddressType.send:
                    addresses += string.Format("WHERE a.partnersID = {0} and a.DefPostAddr = 1", PartnerID);
                    break;
                case AddressType.owncompany:
                    // No WHERE clause here, so PartnerID is not used and every address linked to
                    // an IMAvars row is returned.
                    addresses += string.Format("INNER JOIN IMAvars im ON a.idaddresses=im.AdrID");
                    break;
            }
            
            Utils.Definitions.TDataSetStruct AddrDs = DatabaseUtils.DBUtils.GetDataSet(addresses);
            if (AddrDs.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ERROR ContactMYSQL.SetAddressCombo " + Environment.NewLine + addresses + Environment.NewLine + AddrDs.BasePackage.LogMessage);
                return AddrDs;
            }
            return AddrDs;
        }

        /// <summary>
        /// Fills a multi-column combo with a partner's addresses, shown as single-line text and
        /// valued by idaddresses, and can preselect a default. Errors are logged and leave the
        /// combo empty, because it is unbound and cleared first.
        /// </summary>
        public static void SetAddressCombo(pComponents.pMultiColumnCombo cbx, int PartnerID, bool AddEmptyRecord, bool SetDefAddress, AddressType addrType)
        {
            try
            {
                cbx.DataSource = null;
                cbx.Items.Clear();
                Utils.Definitions.TDataSetStruct AddrDs = GetAddressDataSet(PartnerID, addrType);
                if (AddrDs.BasePackage.Result == 0)
                {
                    // With no rows the combo stays unbound and empty, and SetDefAddress has no
                    // effect.
                    if (AddrDs.dataSet.Tables[0].Rows.Count > 0)
                    {
                        cbx.columnNames.Clear();
                        cbx.columnNames.Add("fulladdress");
                        if (AddEmptyRecord == true)
                        {
                            // The placeholder row goes to index 0 with idaddresses -1 and every
                            // other column DBNull. Those read back as "" below, so its fulladdress
                            // comes out as an empty string.
                            DataRow NewAddressRow;
                            NewAddressRow = AddrDs.dataSet.Tables[0].NewRow();
                            NewAddressRow["idaddresses"] = -1;
                            AddrDs.dataSet.Tables[0].Rows.InsertAt(NewAddressRow, 0);
                        }
                        foreach (DataRow R in AddrDs.dataSet.Tables[0].Rows)
                        {
                            ReturnedAddress addr = new ReturnedAddress();
                            addr.City = R["City"].ToString();
                            addr.Country = R["Country"].ToString();
                            addr.PostCode = R["PostCode"].ToString();
                            addr.StreetAndNumber = R["Street"].ToString() + " " + R["PublicDomain"].ToString() + " " + R["HouseNo"].ToString();
                            addr.State = R["State"].ToString();
                            addr.Building = R["Building"].ToString();
                            addr.Staircase = R["Staircase"].ToString();
                            addr.Floor = R["Floor"].ToString();
                            addr.Door = R["Door"].ToString();
                            addr.Identification = R["Identification"].ToString();
                            addr.PoBox = R["PoBox"].ToString();
                            addr.ManualAddress = R["ManualAddress"].ToString();
                            addr.Addr_GeoNo = R["Addr_GeoNo"].ToString();
                            // Each row gets its single-line text without identification or
                            // country. This includes the placeholder row, so the table must
                            // already contain a fulladdress column.
                            R["fulladdress"] = FormatAddressWithSpaces(addr, false, false);
                        }
                        cbx.DataSource = AddrDs.dataSet.Tables[0];
                        cbx.DisplayMember = "fulladdress";
                        cbx.ValueMember = "idaddresses";
                        int DEFAddressId = -1;
                        // A lone invoice address is the default. When AddEmptyRecord added a row
                        // the count is at least 2, so this case is skipped.
                        if ((addrType == AddressType.invoice) && (AddrDs.dataSet.Tables[0].Rows.Count == 1))
                        {
                            DEFAddressId = Convert.ToInt32(AddrDs.dataSet.Tables[0].Rows[0]["idaddresses"]);
                        }
                        // For every address type, the first row whose DefInvAddr reads "-1"
                        // overrides the default chosen above. The placeholder row reads "" and
                        // never matches.
                        foreach (DataRow R in AddrDs.dataSet.Tables[0].Rows)
                        {
                            if (R["DefInvAddr"].ToString() == "-1")
                            {
                                DEFAddressId = Convert.ToInt32(R["idaddresses"]);
                                break;
                            }
                        }
                        if (SetDefAddress == true)
                        {
                            // If no row has that id, or the placeholder at index 0 was selected,
                            // the code falls back to index 1. Any exception from that assignment
                            // is ignored, which leaves the current selection as it is.
                            cbx.SelectedValue = DEFAddressId;
                            if (cbx.SelectedIndex < 0 || (AddEmptyRecord == true && cbx.SelectedIndex == 0))
                            {
                                try
                                {
                                    cbx.SelectedIndex = 1;
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception G)
            {
                FileUtils.WriteInLogIMA("ERROR MYSQLContact.SetAddressCombo" + G.Message);
            }
        }
        /// <summary>
        /// Loads one address by id. The eight layout fields are preset to "" so the formatters can
        /// call Trim on them. State, Identification, PoBox, ManualAddress and Addr_GeoNo stay null
        /// when the id is -1, no row matches, or the query fails.
        /// </summary>
        public static ReturnedAddress GetAddress(int AddressID)
        {
            ReturnedAddress retAddress = new ReturnedAddress();
            retAddress.City = "";
            retAddress.Country = "";
            retAddress.PostCode = "";
            retAddress.StreetAndNumber = "";
            retAddress.Building = "";
            retAddress.Staircase = "";
            retAddress.Floor = "";
            retAddress.Door = "";
            // -1 is the id of the placeholder row, so no query is run for it.
            if (AddressID == -1) return retAddress;
            Utils.Definitions.TDataSetStruct AddrDs = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM addresses a  WHERE a.idaddresses = " + AddressID);
            if (AddrDs.BasePackage.Result == 0)
            {
                if (AddrDs.dataSet.Tables[0].Rows.Count > 0)
                {
                    retAddress.City = AddrDs.dataSet.Tables[0].Rows[0]["City"].ToString();
                    retAddress.Country = AddrDs.dataSet.Tables[0].Rows[0]["Country"].ToString();
                    retAddress.PostCode = AddrDs.dataSet.Tables[0].Rows[0]["PostCode"].ToString();
                    retAddress.StreetAndNumber = AddrDs.dataSet.Tables[0].Rows[0]["Street"].ToString() + " " + AddrDs.dataSet.Tables[0].Rows[0]["PublicDomain"].ToString() + " " + AddrDs.dataSet.Tables[0].Rows[0]["HouseNo"].ToString();
                    // Trimming removes the edge spaces left by empty Street or HouseNo parts. For
                    // example, "" + " " + "Main" + " " + "" becomes "Main".
                    retAddress.StreetAndNumber = retAddress.StreetAndNumber.Trim();
                    retAddress.State = AddrDs.dataSet.Tables[0].Rows[0]["State"].ToString();
                    retAddress.Building = AddrDs.dataSet.Tables[0].Rows[0]["Building"].ToString();
                    retAddress.Staircase = AddrDs.dataSet.Tables[0].Rows[0]["Staircase"].ToString();
                    retAddress.Floor = AddrDs.dataSet.Tables[0].Rows[0]["Floor"].ToString();
                    retAddress.Door = AddrDs.dataSet.Tables[0].Rows[0]["Door"].ToString();
                    retAddress.Identification = AddrDs.dataSet.Tables[0].Rows[0]["Identification"].ToString();
                    retAddress.PoBox = AddrDs.dataSet.Tables[0].Rows[0]["PoBox"].ToString();
                    retAddress.ManualAddress = AddrDs.dataSet.Tables[0].Rows[0]["ManualAddress"].ToString();
                    retAddress.Addr_GeoNo = AddrDs.dataSet.Tables[0].Rows[0]["Addr_GeoNo"].ToString();
                    retAddress.Street = AddrDs.dataSet.Tables[0].Rows[0]["Street"].ToString();
                    retAddress.HouseNo = AddrDs.dataSet.Tables[0].Rows[0]["HouseNo"].ToString();
                    retAddress.PublicDomain = AddrDs.dataSet.Tables[0].Rows[0]["PublicDomain"].ToString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR MYSQLContact.GetAddress" + AddrDs.BasePackage.LogMessage);
            }
            return retAddress;
        }

        /// <summary>
        /// Reads the first address linked to IMAvars. The layout fields are preset to "" as in
        /// GetAddress. StreetAndNumber is not trimmed here, and Street, HouseNo and PublicDomain
        /// are left null.
        /// </summary>
        public static ReturnedAddress GetCompanyHQ()
        {
            ReturnedAddress retAddress = new ReturnedAddress();
            retAddress.City = "";
            retAddress.Country = "";
            retAddress.PostCode = "";
            retAddress.StreetAndNumber = "";
            retAddress.Building = "";
            retAddress.Staircase = "";
            retAddress.Floor = "";
            retAddress.Door = "";
            // Only the first row is read, and the INNER JOIN keeps only the address linked
            // to IMAvars. Identification and ManualAddress stay null here, so
            // FormatAddressWithIdentification would throw a NullReferenceException on this result.
            Utils.Definitions.TDataSetStruct AddrDs = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM addresses a INNER JOIN IMAvars im ON im.AdrID=a.idaddresses ");
            if (AddrDs.BasePackage.Result == 0)
            {
                if (AddrDs.dataSet.Tables[0].Rows.Count > 0)
                {
                    retAddress.City = AddrDs.dataSet.Tables[0].Rows[0]["City"].ToString();
                    retAddress.Country = AddrDs.dataSet.Tables[0].Rows[0]["Country"].ToString();
                    retAddress.PostCode = AddrDs.dataSet.Tables[0].Rows[0]["PostCode"].ToString();
                    retAddress.StreetAndNumber = AddrDs.dataSet.Tables[0].Rows[0]["Street"].ToString() + " " + AddrDs.dataSet.Tables[0].Rows[0]["PublicDomain"].ToString() + " " + AddrDs.dataSet.Tables[0].Rows[0]["HouseNo"].ToString();
                    retAddress.State = AddrDs.dataSet.Tables[0].Rows[0]["State"].ToString();
                    retAddress.Building = AddrDs.dataSet.Tables[0].Rows[0]["Building"].ToString();
                    retAddress.Staircase = AddrDs.dataSet.Tables[0].Rows[0]["Staircase"].ToString();
                    retAddress.Floor = AddrDs.dataSet.Tables[0].Rows[0]["Floor"].ToString();
                    retAddress.Door = AddrDs.dataSet.Tables[0].Rows[0]["Door"].ToString();
                    retAddress.Addr_GeoNo = AddrDs.dataSet.Tables[0].Rows[0]["Addr_GeoNo"].ToString();
                    retAddress.PoBox = AddrDs.dataSet.Tables[0].Rows[0]["PoBox"].ToString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR MYSQLContact.GetAddress" + AddrDs.BasePackage.LogMessage);
            }
            return retAddress;
        }

        /// <summary>
        /// Puts a non-empty Identification on its own line above the multi-line FormatAddress text.
        /// </summary>
        public static string FormatAddressWithIdentification(ReturnedAddress retAddress)
        {
            string retStr = FormatAddress(retAddress);

            if (retAddress.Identification != "")
            {
                retStr = retAddress.Identification + Environment.NewLine + retStr;
            }
            return retStr;
        }

        /// <summary>
        /// Builds a multi-line address in this order: "PostCode, City", then State, then street
        /// plus building details, then Country, then optional PoBox and Addr_GeoNo lines, then
        /// Identification when ShowIdentification is true. Building, Staircase, Floor and Door must
        /// be non-null because Trim is called on them.
        /// </summary>
        public static string FormatAddress(ReturnedAddress retAddress, bool ShowIdentification = false)
        {
            if (retAddress.ManualAddress != "" && retAddress.ManualAddress != null) return retAddress.ManualAddress;
            // When PostCode, City, State and street are all empty, the text trims down to "," and
            // is cleared. Empty lines left by a blank State are removed further down.
            string retStr = retAddress.PostCode + ", " + retAddress.City + Environment.NewLine +
                             retAddress.State + Environment.NewLine + retAddress.StreetAndNumber;
            if (retStr.Trim() == ",")
                retStr = "";
            string BuildingStr = "";
            string EmeletStr = "";
            string LevelStr = "";
            string FloorStr = "";
            string DoorStr = "";
            if (retAddress.Building.Trim() != "" || retAddress.Staircase.Trim() != "" ||
                retAddress.Floor.Trim() != "" || retAddress.Door.Trim() != "")
            {
                if (retAddress.Building.Trim() != "") BuildingStr = retAddress.Building + " " + pLanguageClass.lngMain.TranslateOneValue("épület");
                if (retAddress.Staircase.Trim() != "") EmeletStr = retAddress.Staircase + " " + pLanguageClass.lngMain.TranslateOneValue("lépcsőház");
                if (retAddress.Floor.Trim() != "") FloorStr = retAddress.Floor;
                // Floor "3" with Door "12" gives DoorStr ", 12", and FloorStr + DoorStr reads "3,
                // 12". Door alone gives "12".
                if (retAddress.Door.Trim() != "")
                {
                    if (retAddress.Floor.Trim() == "")
                        DoorStr = retAddress.Door;
                    else
                        DoorStr = DoorStr + ", " + retAddress.Door;
                }
                if (BuildingStr + " " + EmeletStr + " " + FloorStr + DoorStr != "")
                {
                    // LevelStr begins with ", ", so the building details continue the street line
                    // rather than starting a new one. A run like "A <word>  3, 12" then has its
                    // double spaces collapsed.
                    LevelStr = LevelStr + ", " + BuildingStr + " " + EmeletStr + " " + FloorStr + DoorStr;
                }
                while (LevelStr.Contains("  "))
                {
                    LevelStr = LevelStr.Replace("  ", " ");
                }
            }
            while (retStr.Contains("  "))
            {
                retStr = retStr.Replace("  ", " ");
            }
            // A blank line can appear here from an empty State or an empty first line. The loop
            // below keeps replacing a double newline with one newline until none remain.
            retStr = retStr + LevelStr + Environment.NewLine + retAddress.Country;
            while (retStr.Contains(Environment.NewLine + Environment.NewLine))
            {
                retStr = retStr.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);
            }
            // The struct is a copy passed by value, so these null-to-empty defaults do not reach
            // the caller.
            if (retAddress.PoBox == null) retAddress.PoBox = "";
            if (retAddress.Addr_GeoNo == null) retAddress.Addr_GeoNo = "";
            if (retAddress.PoBox != "")
                retStr = retStr + Environment.NewLine + "Postafiók: " + retAddress.PoBox;
            if (retAddress.Addr_GeoNo.ToString() != "")
                retStr = retStr + Environment.NewLine + "Helys.azon.szám: " + retAddress.Addr_GeoNo;
            // With ShowIdentification true, a null Identification still passes this test.
            if (ShowIdentification == true && retAddress.Identification != "")
                retStr = retStr + Environment.NewLine + retAddress.Identification;
            return retStr;
        }

        /// <summary>
        /// Returns all addresses joined to their partner's Name as PartnerName, with two extra
        /// texts per row. fulladdressWithIdentification holds the single-line address, and
        /// DefPurchaseAddr is rewritten as a translated label of the address's default roles. -1
        /// for PartnerID or EmplID means no filter on that id.
        /// </summary>
        public static System.Data.DataSet AddressDataSet(int PartnerID, int EmplID, bool AppendAddressIdentification, string EmplIDs = null)
        {
            string JoinWehre = "";
            string JoinWehre2 = "";
            // Both fragments follow the LEFT JOIN's ON condition directly, so the AND forms extend
            // the join condition. A non-null EmplIDs replaces the EmplID fragment with a WHERE
            // clause on b.employeesID.
            if (PartnerID != -1)
                JoinWehre = " AND a.partnersID = " + PartnerID;
            if (EmplID != -1)
                JoinWehre2 = " AND b.employeesID = " + EmplID;
            if (EmplIDs != null)
                JoinWehre2 = " WHERE b.employeesID in (" + SanitizeIdList(EmplIDs) + ")";
            // Selecting NULL AS fulladdressWithIdentification creates the column that the loop
            // writes the formatted text into.
            Utils.Definitions.TDataSetStruct AddrDs = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT a.DefPurchaseAddr,b.Name AS PartnerName,a.*, NULL AS fulladdressWithIdentification FROM addresses a
                                                                        LEFT JOIN partners b ON a.partnersID=b.partnersID {0}{1}", JoinWehre, JoinWehre2));
            foreach (DataRow R in AddrDs.dataSet.Tables[0].Rows)
            {
                ReturnedAddress addr = new ReturnedAddress();
                addr.Building = R["Building"].ToString();
                addr.City = R["City"].ToString();
                addr.Country = R["Country"].ToString();
                addr.Door = R["Door"].ToString();
                addr.Floor = R["Floor"].ToString();
                addr.PostCode = R["PostCode"].ToString();
                addr.Staircase = R["Staircase"].ToString();
                addr.State = R["State"].ToString();
                addr.StreetAndNumber = R["Street"].ToString() + " " + R["PublicDomain"].ToString() + " " + R["HouseNo"].ToString();
                addr.Identification = R["Identification"].ToString();
                addr.PoBox = R["PoBox"].ToString();
                addr.ManualAddress = R["ManualAddress"].ToString();
                // PublicDomain, HouseNo and Addr_GeoNo are not copied here. The single-line text
                // therefore has no Helys.azon.szám part, and StreetAndNumber still contains the
                // joined street parts.
                R["fulladdressWithIdentification"] = FormatAddressWithSpaces(addr, AppendAddressIdentification, false);
                // A "-1" purchase flag becomes the translated "Nem". Any other value keeps its
                // text, and role labels are added after it on new lines.
                if (R["DefPurchaseAddr"].ToString() == "-1")
                    R["DefPurchaseAddr"] = pLanguageClass.lngMain.TranslateOneValue("Nem");
                else
                {
                    // Only the first of DefInvAddr, DefPayerAddr and DefPostAddr that reads "-1"
                    // chooses the label, checked in that order. If none matches, "Beszerzési" is
                    // used, followed by the current DefPurchaseAddr text.
                    string ret = "";
                    if (R["DefInvAddr"].ToString() == "-1")
                        ret = pLanguageClass.lngMain.TranslateOneValue("Számlázási");
                    else
                        if (R["DefPayerAddr"].ToString() == "-1")
                            ret = pLanguageClass.lngMain.TranslateOneValue("Fizető fél");
                        else
                            if (R["DefPostAddr"].ToString() == "-1")
                                ret = pLanguageClass.lngMain.TranslateOneValue("Levelezési");
                            else
                                ret = pLanguageClass.lngMain.TranslateOneValue("Beszerzési") + Environment.NewLine + R["DefPurchaseAddr"].ToString();
                    if (ret != "")
                    {
                        if (R["DefPurchaseAddr"].ToString() != "")
                            R["DefPurchaseAddr"] = R["DefPurchaseAddr"].ToString() + Environment.NewLine + ret;
                        else
                            R["DefPurchaseAddr"] = ret;
                    }
                    // This check runs after the chained label above, so a row whose DefInvAddr
                    // reads "-1" receives the "Számlázási" label twice. For example, "0" becomes
                    // "0", then the label, then the label again, each on its own line.
                    if (R["DefInvAddr"].ToString() == "-1")
                    {
                        if (R["DefPurchaseAddr"].ToString() != "")
                            R["DefPurchaseAddr"] = R["DefPurchaseAddr"].ToString() + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Számlázási");
                        else
                            R["DefPurchaseAddr"] = pLanguageClass.lngMain.TranslateOneValue("Számlázási");
                    }
                }
            }
            return AddrDs.dataSet;
        }

        /// <summary>
        /// Keeps only digits, commas, hyphens and spaces, in their original order. For example, "1,
        /// 2;x3" becomes "1, 23".
        /// </summary>
        private static string SanitizeIdList(string ids)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char ch in ids)
            {
                if ((ch >= '0' && ch <= '9') || ch == ',' || ch == '-' || ch == ' ')
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Partner-only shortcut: no employee filter and no EmplIDs list.
        /// </summary>
        public static System.Data.DataSet PartnerAddressDataSet(int PartnerID, bool AppendAddressIdentification)
        {
            return AddressDataSet(PartnerID, -1, AppendAddressIdentification);
        }

        /// <summary>
        /// Builds a one-line address: postcode, city, state, street and building details, then
        /// optional country, PoBox and Addr_GeoNo. Building, Staircase, Floor and Door must be
        /// non-null because Trim is called on them.
        /// </summary>
        public static string FormatAddressWithSpaces(ReturnedAddress retAddress, bool AppendAddressIdentification, bool ShowCountry)
        {
            if (retAddress.ManualAddress != "" && retAddress.ManualAddress != null) return retAddress.ManualAddress.Replace(Environment.NewLine, " ");
            // Blank parts are dropped by AppendCharToString. For example, PostCode "1234", City
            // "Town", State "" and street "Main  5" give "1234 Town Main  5", which becomes "1234
            // Town Main 5" once double spaces are collapsed.
            string retStr = AppendCharToString(retAddress.PostCode, " ") + AppendCharToString(retAddress.City, " ") + AppendCharToString(retAddress.State, " ") + retAddress.StreetAndNumber;
            // The identification is placed before the address with " - " between them, and only
            // when it is non-null and non-blank.
            if (AppendAddressIdentification == true)
            {
                if (retAddress.Identification != null)
                    if (retAddress.Identification.Trim() != "")
                        retStr = retAddress.Identification + " - " + retStr;
            }
            if (retStr.Trim() == "")
                retStr = "";
            string BuildingStr = "";
            string EmeletStr = "";
            string LevelStr = "";
            string FloorStr = "";
            string DoorStr = "";
            if (retAddress.Building.Trim() != "" || retAddress.Staircase.Trim() != "" ||
                retAddress.Floor.Trim() != "" || retAddress.Door.Trim() != "")
            {
                if (retAddress.Building.Trim() != "") BuildingStr = retAddress.Building + " " + pLanguageClass.lngMain.TranslateOneValue("épület");
                if (retAddress.Staircase.Trim() != "") EmeletStr = retAddress.Staircase + " " + pLanguageClass.lngMain.TranslateOneValue("lépcsőház");
                if (retAddress.Floor.Trim() != "") FloorStr = retAddress.Floor;
                if (retAddress.Door.Trim() != "")
                {
                    if (retAddress.Floor.Trim() == "")
                        DoorStr = retAddress.Door;
                    else
                        DoorStr = DoorStr + ", " + retAddress.Door;
                }   
                // Unlike FormatAddress, this method tests the trimmed parts, and LevelStr begins
                // with a plain space rather than ", ".
                if (BuildingStr.Trim() + EmeletStr.Trim() + FloorStr.Trim() + DoorStr.Trim() != "")
                {
                    LevelStr = LevelStr + " " + BuildingStr + " " + EmeletStr + " " + FloorStr + DoorStr;
                }
                while (LevelStr.Contains("  "))
                {
                    LevelStr = LevelStr.Replace("  ", " ");
                }
            }
            while (retStr.Contains("  "))
            {
                retStr = retStr.Replace("  ", " ");
            }
            // Any double CRLF is turned into a single space to keep the text on one line.
            while (retStr.Contains("\r\n\r\n"))
            {
                retStr = retStr.Replace("\r\n\r\n", " ");
            }
            retStr += LevelStr;
            // The country is left out for "Magyarország". Otherwise it follows two spaces, or
            // stands alone when the address text is blank, because AppendCharToString returns ""
            // for blank input.
            if (ShowCountry && retAddress.Country != "Magyarország")
                retStr = AppendCharToString(retStr, "  ") + retAddress.Country;
            if (retAddress.PoBox != "")
                retStr = retStr + " Postafiók: " + retAddress.PoBox;
            // IsNullOrEmpty is used because Addr_GeoNo is null when the struct was filled by
            // SetAddressCombo's callers without it, or by AddressDataSet.
            if (!string.IsNullOrEmpty(retAddress.Addr_GeoNo))
                retStr = retStr + " Helys.azon.szám: " + retAddress.Addr_GeoNo;
            return retStr;
        }

        /// <summary>
        /// Builds the postal layout: City, then the street on a new line with building details,
        /// PoBox and Addr_GeoNo after it. PostCode and (except for "Magyarország") Country each go
        /// on their own line, and an optional identification prefix comes first.
        /// </summary>
        public static string FormatAddressPostaOfficeApprooved(ReturnedAddress retAddress, bool AppendAddressIdentification, bool ShowCountry)
        {
            if (retAddress.ManualAddress != "" && retAddress.ManualAddress != null) return retAddress.ManualAddress.Replace(Environment.NewLine, " ");
            // A blank City makes the text start with a newline. A blank street leaves it ending
            // with one.
            string retStr = retAddress.City + Environment.NewLine + retAddress.StreetAndNumber;
            string BuildingStr = "";
            string EmeletStr = "";
            string LevelStr = "";
            string FloorStr = "";
            string DoorStr = "";
            if (retAddress.Building.Trim() != "" || retAddress.Staircase.Trim() != "" ||
                retAddress.Floor.Trim() != "" || retAddress.Door.Trim() != "")
            {
                if (retAddress.Building.Trim() != "") BuildingStr = retAddress.Building + " " + pLanguageClass.lngMain.TranslateOneValue("épület");
                if (retAddress.Staircase.Trim() != "") EmeletStr = retAddress.Staircase + " " + pLanguageClass.lngMain.TranslateOneValue("lépcsőház");
                if (retAddress.Floor.Trim() != "") FloorStr = retAddress.Floor;
                if (retAddress.Door.Trim() != "")
                {
                    if (retAddress.Floor.Trim() == "")
                        DoorStr = retAddress.Door;
                    else
                        DoorStr = DoorStr + ", " + retAddress.Door;
                }
                if (BuildingStr.Trim() + EmeletStr.Trim() + FloorStr.Trim() + DoorStr.Trim() != "")
                {
                    LevelStr = LevelStr + " " + BuildingStr + " " + EmeletStr + " " + FloorStr + DoorStr;
                }
                while (LevelStr.Contains("  "))
                {
                    LevelStr = LevelStr.Replace("  ", " ");
                }
            }
            while (retStr.Contains("  "))
            {
                retStr = retStr.Replace("  ", " ");
            }
            while (retStr.Contains("\r\n\r\n"))
            {
                retStr = retStr.Replace("\r\n\r\n", " ");
            }
            retStr += LevelStr;
            if (retAddress.PoBox != "")
                retStr = retStr + " Postafiók: " + retAddress.PoBox;
            if (retAddress.Addr_GeoNo != "")
                retStr = retStr + " Helys.azon.szám: " + retAddress.Addr_GeoNo;
            // This only trims when the text starts with a space, for example when City and street
            // are blank and LevelStr supplies the first character.
            if (retStr.StartsWith(" "))
                retStr = retStr.Trim();
            retStr = retStr.Replace("REPLACE_FROM", "REPLACE_TO");
            // The postcode is appended after the address rather than before the city, so it ends
            // up on its own line.
            retStr = retStr + Environment.NewLine + retAddress.PostCode;
            if (retAddress.Country != "Magyarország")
                retStr += Environment.NewLine + retAddress.Country;
            // The identification is added after the postcode and country lines, so " - " joins it
            // to the start of the City line.
            if (AppendAddressIdentification == true)
            {
                if (retAddress.Identification != null)
                    if (retAddress.Identification.Trim() != "")
                        retStr = retAddress.Identification + " - " + retStr;
            }
            if (retStr.Trim() == ",") retStr = "";
            // The country is appended again here after two spaces, in addition to the line added
            // above for countries other than "Magyarország".
            if (ShowCountry)
                retStr = AppendCharToString(retStr, "  ") + retAddress.Country;

            return retStr;
        }

        /// <summary>
        /// Returns the trimmed text with the suffix when it has content, and "" when it is null or
        /// blank. For example, ("  Town ", " ") gives "Town " and (" ", " ") gives "".
        /// </summary>
        public static string AppendCharToString(string RootStr,string StrToAppend)
        {
            if (RootStr == null) return "";
            if (RootStr.Trim() == "") return "";
            return RootStr.Trim() + StrToAppend;
        }

        /// <summary>
        /// Returns the Description column of the first employees row with that id.
        /// </summary>
        public static string GetPeopleName(int PeopleID)
        {
            Utils.Definitions.TDataSetStruct AddrDs = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM employees a WHERE a.employeesID = " + PeopleID);

            // Any exception while reading the result, such as no matching row, yields an empty
            // string.
            try
            {
                return AddrDs.dataSet.Tables[0].Rows[0]["Description"].ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
