/*
 * Reads partner, employee and company addresses from the Address table, joined to postcode, city,
 * country and address type, and turns them into display text. Query results are copied field by
 * field into the ReturnedAddress struct. FormatAddress renders that struct as multi-line text, and
 * FormatAddressWithSpaces renders it as a single line. SetAddressCombo and AddressDataSet write
 * the single-line text back into an empty column that their query reserves for it, then bind or
 * return the table. Several methods log database failures instead of throwing, and hand back blank
 * results.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;

namespace TordeRia.UtilClasses
{
    public class Contact
    {
        /// <summary>
        /// The chosen value picks the extra WHERE condition in GetAddressDataSet, and for invoice
        /// it also enables the single-row default in SetAddressCombo.
        /// </summary>
        public enum AddressType { purchase, invoice ,payer,send, owncompany }

        public static Utils.Definitions.TDataSetStruct GetAddressDataSet(int PartnerID, AddressType addrType)
        {
            // OneLineAddress is selected as an empty string so callers have a column to write
            // display text into. Rows with Addr_DeletedAt set are excluded in every variant.
            string sql = @"select addr.Addr_Building, addr.Addr_Staircase, addr.Addr_Floor, addr.Addr_Door, addr.Addr_Street, addr.Addr_PublicDomain, 
                                addr.Addr_No, pc.Postcode, c.City_Name, con.Country_Name, addr.Addr_IsDefault, addr.Addr_InvoiceAddress, Addr_State,
	                            addr.Addr_PayerAddress, addr.Addr_SendAddress, at.AddrType_Name, addr.Addr_ID, addr_pobox, '' as OneLineAddress, Addr_Identification,
                                Addr_ManualAddress
                            from Address addr 
                            LEFT join PostCode pc on pc.Postcode_ID=addr.Addr_PostCodeID
                            left join City c on c.City_ID=addr.Addr_CityID
                            left join Country con on con.Country_ID=c.City_CountryID
                            left join AddressType at on at.AddrType_ID=addr.Addr_TypeID
                            where Addr_DeletedAt is null ";

            // The partner cases restrict the list to that partner, and most add one flag; invoice
            // also accepts the partner's main address. owncompany ignores PartnerID and returns
            // company addresses. A value outside these cases adds no condition, so every undeleted
            // address is returned.
            switch (addrType)
            {
                case AddressType.purchase:
                    sql = sql + string.Format(" and Addr_PartnerID={0}", PartnerID);
                    break;
                case AddressType.invoice:
                    sql = sql + string.Format(" and Addr_PartnerID={0} and (addr.Addr_InvoiceAddress=1 or addr.Addr_IsMain=1)", PartnerID);
                    break;
                case AddressType.payer:
                    sql = sql + string.Format(" and Addr_PartnerID={0} and addr.Addr_PayerAddress=1", PartnerID);
                    break;
                case AddressType.send:
                    sql = sql + string.Format(" and Addr_PartnerID={0} and addr.Addr_SendAddress=1", PartnerID);
                    break;
                case AddressType.owncompany:
                    sql = sql + string.Format(" and Addr_IsForCompany=1");
                    break;
            }

            // The struct is returned even when the query fails, so callers must check
            // BasePackage.Result before touching dataSet. On failure the full SQL text is logged
            // alongside the message.
            Utils.Definitions.TDataSetStruct dStruct = DBUtils.GetDataSet(sql);
            if (dStruct.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("Contact.GetAddressDataSet: " + Environment.NewLine + sql + Environment.NewLine + dStruct.BasePackage.LogMessage);

            return dStruct;
        }

        /// <summary>
        /// Rebinds the combo to the filtered addresses, shows single-line text and uses Addr_ID as
        /// the value. The combo is emptied before the query, so a failed or empty lookup leaves it
        /// with no data source rather than the previous list. Exceptions are logged by message and
        /// not rethrown.
        /// </summary>
        public static void SetAddressCombo(pComponents.pMultiColumnCombo cbx, int PartnerID, bool AddEmptyRecord, bool SetDefAddress, AddressType addrType)
        {
            try
            {
                cbx.DataSource = null;
                cbx.Items.Clear();
                Utils.Definitions.TDataSetStruct dStruct = GetAddressDataSet(PartnerID, addrType);

                if (dStruct.BasePackage.Result == 0)
                {
                    if (dStruct.dataSet.Tables[0].Rows.Count > 0)
                    {
                        cbx.columnNames.Clear();
                        cbx.columnNames.Add("OneLineAddress");
                        // In the inserted row every column except Addr_ID is DBNull, whose
                        // ToString is "". FormatAddressWithSpaces therefore renders that row as a
                        // single space. Its Addr_ID of -1 matches the initial defAddrID below.
                        if (AddEmptyRecord)
                        {
                            System.Data.DataRow dr = dStruct.dataSet.Tables[0].NewRow();
                            dr["Addr_ID"] = -1;
                            dStruct.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                        }

                        // StreetAndNumber joins street, public domain and number with single
                        // spaces. Missing parts leave runs of spaces, which the formatter
                        // collapses.
                        foreach (System.Data.DataRow dRow in dStruct.dataSet.Tables[0].Rows)
                        {
                            ReturnedAddress r = new ReturnedAddress();
                            r.City = dRow["City_Name"].ToString();
                            r.Country = dRow["Country_Name"].ToString();
                            r.PostCode = dRow["Postcode"].ToString();
                            r.StreetAndNumber = dRow["Addr_Street"].ToString() + " " + dRow["Addr_PublicDomain"].ToString() + " " + dRow["Addr_No"].ToString();
                            r.State = dRow["Addr_State"].ToString();
                            r.Building = dRow["Addr_Building"].ToString();
                            r.Staircase = dRow["Addr_Staircase"].ToString();
                            r.Floor = dRow["Addr_Floor"].ToString();
                            r.Door = dRow["Addr_Door"].ToString();
                            r.Identification = dRow["Addr_Identification"].ToString();
                            r.PoBox = dRow["addr_pobox"].ToString();
                            r.ManualAddress = dRow["Addr_ManualAddress"].ToString();
                            dRow["OneLineAddress"] = FormatAddressWithSpaces(r, false, false);
                        }

                        cbx.DataSource = dStruct.dataSet.Tables[0];
                        cbx.DisplayMember = "OneLineAddress";
                        cbx.ValueMember = "Addr_ID";

                        // A default of -1 selects the blank row when one was inserted. For invoice
                        // lists holding exactly one row, that lone address becomes the default.
                        // The count includes the blank row, so with AddEmptyRecord set the count
                        // is at least two and this shortcut does not apply.
                        int defAddrID = -1;
                        if (addrType==AddressType.invoice && dStruct.dataSet.Tables[0].Rows.Count == 1)
                            defAddrID = Convert.ToInt32(dStruct.dataSet.Tables[0].Rows[0]["Addr_ID"]);

                        // The first row flagged Addr_IsDefault overrides the earlier choice. A
                        // true bit value stringifies as "True", while the blank row's DBNull gives
                        // "", so the blank row is never picked here.
                        foreach (System.Data.DataRow dRow in dStruct.dataSet.Tables[0].Rows)
                        {
                            if (dRow["Addr_IsDefault"].ToString() == "True")
                            {
                                defAddrID = Convert.ToInt32(dRow["Addr_ID"]);
                                break;
                            }
                        }

                        if (SetDefAddress)
                        {
                            cbx.SelectedValue = defAddrID;
                            // Only when no entry matched does it move to the second entry, and a
                            // one-item list throws, which the empty catch swallows and leaves the
                            // selection as set.
                            if (cbx.SelectedIndex < 0)
                                try
                                {
                                    cbx.SelectedIndex = 1;
                                }
                                catch
                                { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the combo stays in whatever state it
                // reached.
                FileUtils.WriteInLogIMA("Contact.SetAddressCombo: " + ex.Message);
            }
        }

        /// <summary>
        /// Plain text holder for one address. Fields that are not assigned stay null. The
        /// formatters call Trim on Building, Staircase, Floor and Door, so those four must be
        /// non-null before formatting.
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
        }

        /// <summary>
        /// Only City, Country, PostCode, StreetAndNumber, Building, Staircase, Floor and Door are
        /// preset to "". State, Identification, PoBox and ManualAddress stay null unless a row is
        /// found.
        /// </summary>
        public static ReturnedAddress GetAddress(int AddressID)
        {
            ReturnedAddress rtr = new ReturnedAddress();
            rtr.City = "";
            rtr.Country = "";
            rtr.PostCode = "";
            rtr.StreetAndNumber = "";
            rtr.Building = "";
            rtr.Staircase = "";
            rtr.Floor = "";
            rtr.Door = "";
            // An ID of -1 means no address, and the blank struct is returned without querying.
            if (AddressID == -1)
                return rtr;

            // This lookup by ID has no Addr_DeletedAt condition, so an address marked deleted is
            // still returned. Only the first row is read.
            Utils.Definitions.TDataSetStruct dStruct = DBUtils.GetDataSet(@"select addr.Addr_Building, addr.Addr_Staircase, addr.Addr_Floor, addr.Addr_Door, addr.Addr_Street, addr.Addr_No, 
                                    pc.Postcode, c.City_Name, con.Country_Name, addr.Addr_State, Addr_Identification,
	                            addr.Addr_IsDefault, CAST('' as nvarchar(50)) as Addr_TypeStr, addr.Addr_InvoiceAddress, 
	                            addr.Addr_PayerAddress, addr.Addr_SendAddress, at.AddrType_Name, addr.Addr_ID, addr.Addr_PublicDomain, addr_pobox, Addr_ManualAddress
                            from Address addr 
                            LEFT join PostCode pc on pc.Postcode_ID=addr.Addr_PostCodeID
                            left join City c on c.City_ID=addr.Addr_CityID
                            left join Country con on con.Country_ID=c.City_CountryID
                            left join AddressType at on at.AddrType_ID=addr.Addr_TypeID
                            where addr.Addr_ID=" + AddressID);

            if (dStruct.BasePackage.Result == 0)
            {
                if (dStruct.dataSet.Tables[0].Rows.Count > 0)
                {
                    rtr.City = dStruct.dataSet.Tables[0].Rows[0]["City_Name"].ToString();
                    rtr.Country = dStruct.dataSet.Tables[0].Rows[0]["Country_Name"].ToString();
                    rtr.PostCode = dStruct.dataSet.Tables[0].Rows[0]["Postcode"].ToString();
                    rtr.StreetAndNumber = dStruct.dataSet.Tables[0].Rows[0]["Addr_Street"].ToString() + " " + dStruct.dataSet.Tables[0].Rows[0]["Addr_PublicDomain"].ToString() + " " +
                        dStruct.dataSet.Tables[0].Rows[0]["Addr_No"].ToString();
                    rtr.State = dStruct.dataSet.Tables[0].Rows[0]["Addr_State"].ToString();
                    rtr.Building = dStruct.dataSet.Tables[0].Rows[0]["Addr_Building"].ToString();
                    rtr.Staircase = dStruct.dataSet.Tables[0].Rows[0]["Addr_Staircase"].ToString();
                    rtr.Floor = dStruct.dataSet.Tables[0].Rows[0]["Addr_Floor"].ToString();
                    rtr.Door = dStruct.dataSet.Tables[0].Rows[0]["Addr_Door"].ToString();
                    rtr.Identification = dStruct.dataSet.Tables[0].Rows[0]["Addr_Identification"].ToString();
                    rtr.PoBox = dStruct.dataSet.Tables[0].Rows[0]["addr_pobox"].ToString();
                    rtr.ManualAddress = dStruct.dataSet.Tables[0].Rows[0]["Addr_ManualAddress"].ToString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("Contact.GetAddress: " + dStruct.BasePackage.LogMessage);
            }

            return rtr;
        }

        /// <summary>
        /// Takes the first undeleted address flagged both for the company and as main; the query
        /// has no ORDER BY. Identification, PoBox and ManualAddress are not selected and stay null.
        /// State also stays null when no row matches.
        /// </summary>
        public static ReturnedAddress GetCompanyHQ()
        {
            ReturnedAddress rtr = new ReturnedAddress();
            rtr.City = "";
            rtr.Country = "";
            rtr.PostCode = "";
            rtr.StreetAndNumber = "";
            rtr.Building = "";
            rtr.Staircase = "";
            rtr.Floor = "";
            rtr.Door = "";

            Utils.Definitions.TDataSetStruct dStruct = DBUtils.GetDataSet(@"select addr.Addr_Building, addr.Addr_Staircase, addr.Addr_Floor, addr.Addr_Door, addr.Addr_Street, addr.Addr_No, 
                                    pc.Postcode, c.City_Name, con.Country_Name, addr.Addr_State,
	                            addr.Addr_IsDefault, CAST('' as nvarchar(50)) as Addr_TypeStr, addr.Addr_InvoiceAddress, 
	                            addr.Addr_PayerAddress, addr.Addr_SendAddress, at.AddrType_Name, addr.Addr_ID, addr.Addr_PublicDomain
                            from Address addr 
                            LEFT join PostCode pc on pc.Postcode_ID=addr.Addr_PostCodeID
                            left join City c on c.City_ID=addr.Addr_CityID
                            left join Country con on con.Country_ID=c.City_CountryID
                            left join AddressType at on at.AddrType_ID=addr.Addr_TypeID
                            where Addr_DeletedAt is null and Addr_IsForCompany=1 and Addr_IsMain=1");

            if (dStruct.BasePackage.Result == 0)
            {
                if (dStruct.dataSet.Tables[0].Rows.Count > 0)
                {
                    rtr.City = dStruct.dataSet.Tables[0].Rows[0]["City_Name"].ToString();
                    rtr.Country = dStruct.dataSet.Tables[0].Rows[0]["Country_Name"].ToString();
                    rtr.PostCode = dStruct.dataSet.Tables[0].Rows[0]["Postcode"].ToString();
                    rtr.StreetAndNumber = dStruct.dataSet.Tables[0].Rows[0]["Addr_Street"].ToString() + " " + dStruct.dataSet.Tables[0].Rows[0]["Addr_PublicDomain"].ToString() + " " +
                        dStruct.dataSet.Tables[0].Rows[0]["Addr_No"].ToString();
                    rtr.State = dStruct.dataSet.Tables[0].Rows[0]["Addr_State"].ToString();
                    rtr.Building = dStruct.dataSet.Tables[0].Rows[0]["Addr_Building"].ToString();
                    rtr.Staircase = dStruct.dataSet.Tables[0].Rows[0]["Addr_Staircase"].ToString();
                    rtr.Floor = dStruct.dataSet.Tables[0].Rows[0]["Addr_Floor"].ToString();
                    rtr.Door = dStruct.dataSet.Tables[0].Rows[0]["Addr_Door"].ToString();
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("Contact.GetCompanyHQ: " + dStruct.BasePackage.LogMessage);
            }

            return rtr;
        }

        /// <summary>
        /// FormatAddress is called with ShowIdentification false, so the identification appears
        /// once, as its own first line above the multi-line address.
        /// </summary>
        public static string FormatAddressWithIdentification(ReturnedAddress retAddress)
        {
            string rtr = FormatAddress(retAddress, false);
            if (retAddress.Identification != "")
            {
                rtr = retAddress.Identification + Environment.NewLine + rtr;
            }

            return rtr;
        }

        /// <summary>
        /// Produces up to four lines: "postcode; city", state, street plus any building details,
        /// and country. PO box and, optionally, identification follow on their own lines. Example:
        /// PostCode "1111", City "X", empty State, street "Main street 5", Floor "2", Door "7",
        /// Country "C" gives "1111; X", "Main street 5; 2/7" and "C" on three lines.
        /// </summary>
        public static string FormatAddress(ReturnedAddress retAddress, bool ShowIdentification = false)
        {
            // A non-empty manual address replaces all composed formatting and is returned
            // unchanged.
            if (retAddress.ManualAddress != "" && retAddress.ManualAddress != null)
                return (retAddress.ManualAddress);

            // State sits on its own line. When State is empty this leaves a double line break,
            // which is collapsed further down.
            string rtr = retAddress.PostCode + "; " + retAddress.City + Environment.NewLine + retAddress.State + Environment.NewLine + retAddress.StreetAndNumber;

            // With every part blank, rtr is "; " plus two line breaks plus two spaces. Trim strips
            // whitespace including the line breaks, leaving ";", so the first line becomes empty.
            if (rtr.Trim() == ";")
                rtr = "";

            string secondline = "";
            string sBuilding = "";
            string sStaircase = "";
            string sFloor = "";
            string sDoor = "";

            if (retAddress.Building.Trim() != "" || retAddress.Staircase.Trim() != "" || retAddress.Floor.Trim() != "" || retAddress.Door.Trim() != "")
            {
                if (retAddress.Building.Trim() != "")
                    sBuilding = retAddress.Building + " " + Utils.pLanguageClass.lngMain.TranslateOneValue("BuildingShort");
                if (retAddress.Staircase.Trim() != "")
                    sStaircase = retAddress.Staircase + " " + Utils.pLanguageClass.lngMain.TranslateOneValue("StaircaseShort");
                if (retAddress.Floor.Trim() != "")
                    sFloor = retAddress.Floor;
                if (retAddress.Door.Trim() != "")
                {
                    // sDoor starts as "", so with a floor present it becomes "/7" and follows
                    // sFloor as "2/7". Without a floor it is just the door.
                    if (retAddress.Floor.Trim() == "")
                        sDoor = retAddress.Door;
                    else
                        sDoor += "/" + retAddress.Door;
                }

                if (sBuilding + " " + sStaircase + " " + sFloor + sDoor != "")
                    secondline += "; " + sBuilding + " " + sStaircase + " " + sFloor + sDoor; 

                // Missing building or staircase parts leave runs of spaces. One Replace pass can
                // leave doubles behind, so the loop repeats until none remain.
                while (secondline.Contains("  "))
                    secondline = secondline.Replace("  ", " ");
            }

            while (rtr.Contains("  "))
                rtr = rtr.Replace("  ", " ");

            rtr = rtr + secondline + Environment.NewLine + retAddress.Country;
            // Empty lines from an empty State or an empty first line are collapsed, so the result
            // has no blank lines.
            while (rtr.Contains(Environment.NewLine + Environment.NewLine))
                rtr = rtr.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

            // The PO box and the identification are placed after the country, each on a new line.
            if (retAddress.PoBox != "")
                rtr = rtr + Environment.NewLine + retAddress.PoBox;

            if (ShowIdentification && retAddress.Identification != "")
                rtr = rtr + Environment.NewLine + retAddress.Identification;

            return rtr;
        }


        /// <summary>
        /// A value of -1 for either ID drops that filter, so passing -1 for both lists every
        /// undeleted address. The returned table gets AddrDisplay as single-line text and
        /// AddressType as a translated label. BasePackage.Result is not checked before Tables[0] is
        /// read.
        /// </summary>
        public static System.Data.DataSet AddressDataSet(int PartnerID, int EmplID, bool AppendAddressIdentification)
        {
            string PartnerStr = "";
            if (PartnerID != -1)
                PartnerStr = " and Addr_PartnerID=" + PartnerID;

            string EmployeeStr = "";
            if (EmplID != -1)
                EmployeeStr = " and Addr_EmployeeID=" + EmplID;

            Utils.Definitions.TDataSetStruct dStruct = DBUtils.GetDataSet(string.Format(@"select cast('' as nvarchar(max)) as AddrDisplay, cast('' as nvarchar(max)) as AddressType, 
                        Country_Name, pc.Postcode, Addr_Street, Addr_No, 
                        Addr_Floor, Addr_Door, Addr_IsDefault, Addr_ID, addr_ismain, Addr_Identification,
                        Addr_InvoiceAddress, Addr_PayerAddress, Addr_SendAddress,
                        Addr_IsSite, Addr_IsBranch, Addr_Building, City_Name, Addr_Staircase, Addr_State,
                        Addr_PublicDomain, AddrType_Name, Addr_Identification, addr_pobox, Addr_ManualAddress
                        from Address
                        left join City on City_ID=Addr_CityID
                        left join Country on Country_ID=City_CountryID
                        left join Postcode pc on pc.PostCode_ID=Addr_PostCodeID
                        left join AddressType on AddrType_ID=Addr_TypeID
                        where Addr_DeletedAt is null {0} {1}", PartnerStr, EmployeeStr));

            // Lower-case lookups such as "addr_door" resolve because DataColumnCollection matches
            // column names case-insensitively when no case-only duplicate exists.
            foreach (System.Data.DataRow dRow in dStruct.dataSet.Tables[0].Rows)
            {
                ReturnedAddress r = new ReturnedAddress();
                r.Building = dRow["Addr_Building"].ToString();
                r.City = dRow["City_Name"].ToString();
                r.Country = dRow["Country_Name"].ToString();
                r.Door = dRow["addr_door"].ToString();
                r.Floor =dRow["addr_floor"].ToString();
                r.PostCode = dRow["Postcode"].ToString();
                r.Staircase=dRow["Addr_Staircase"].ToString();
                r.State=dRow["Addr_State"].ToString();
                r.StreetAndNumber=dRow["Addr_Street"].ToString()+" "+dRow["Addr_PublicDomain"].ToString()+" "+dRow["Addr_No"].ToString();
                r.Identification=dRow["Addr_Identification"].ToString();
                r.PoBox = dRow["addr_pobox"].ToString();
                r.ManualAddress = dRow["Addr_ManualAddress"].ToString();
                
                dRow["AddrDisplay"] = FormatAddressWithSpaces(r, AppendAddressIdentification, false);
                
                // Main addresses receive only the "Main address" label. The Default marker below
                // is added only in the non-main branch.
                if (dRow["Addr_isMain"].ToString() == "True")
                    dRow["AddressType"] = (Utils.pLanguageClass.lngMain.TranslateOneValue("Main address"));
                else
                {
                    // Flags are checked in priority order: invoice, then mailing, then payer.
                    // Anything else is shown as "Other address" with its type name on a second
                    // line. An address with several flags shows only the first match.
                    string AddressT = "";
                    if (dRow["Addr_InvoiceAddress"].ToString() == "True")
                        AddressT = Utils.pLanguageClass.lngMain.TranslateOneValue("Invoice address");
                    else
                    {
                        if (dRow["Addr_SendAddress"].ToString() == "True")
                            AddressT = Utils.pLanguageClass.lngMain.TranslateOneValue("Mailing address");
                        else
                        {
                            if (dRow["Addr_PayerAddress"].ToString() == "True")
                                AddressT = Utils.pLanguageClass.lngMain.TranslateOneValue("Payer address");
                            else
                                AddressT = Utils.pLanguageClass.lngMain.TranslateOneValue("Other address") + Environment.NewLine + dRow["AddrType_Name"].ToString();
                        }
                    }

                    // The non-main branch has not written AddressType yet, so it still holds the
                    // query's empty string and AddressT is stored directly.
                    if (AddressT != "")
                    {
                        if (dRow["AddressType"].ToString() != "")
                            dRow["AddressType"] = dRow["AddressType"].ToString() + Environment.NewLine + AddressT;
                        else
                            dRow["AddressType"] = AddressT;
                    }

                    // Default is appended on its own line after the type label.
                    if (dRow["Addr_IsDefault"].ToString() == "True")
                    {
                        if (dRow["AddressType"].ToString() != "")
                            dRow["AddressType"] = dRow["AddressType"].ToString() + Environment.NewLine + Utils.pLanguageClass.lngMain.TranslateOneValue("Default");
                        else
                            dRow["AddressType"] = Utils.pLanguageClass.lngMain.TranslateOneValue("Default");
                    }
                }
            }

            return dStruct.dataSet;
        }

        /// <summary>
        /// -1 as the employee ID removes the employee filter, leaving only the partner filter.
        /// </summary>
        public static System.Data.DataSet PartnerAddressDataSet(int PartnerID, bool AppendAddressIdentification)
        {
            return AddressDataSet(PartnerID, -1, AppendAddressIdentification);
        }

        /// <summary>
        /// Single-line counterpart of FormatAddress, with parts separated by "; ". Example:
        /// PostCode "1111", City "X", empty State, street "Main street 5", Floor "2", Door "7"
        /// gives "1111; X; Main street 5; 2/7". With ShowCountry set, "  C" is added after that.
        /// </summary>
        public static string FormatAddressWithSpaces(ReturnedAddress retAddress, bool AppendAddressIdentification, bool ShowCountry)
        {
            // A manual address wins here too, with its line breaks turned into spaces to keep it
            // on one line.
            if (retAddress.ManualAddress != "" && retAddress.ManualAddress != null)
                return (retAddress.ManualAddress.Replace(Environment.NewLine, " "));            
            // Each of postcode, city and state is trimmed and followed by "; " only when it is
            // non-blank. Missing parts therefore add no stray separators.
            string rtr = AppendCharToString(retAddress.PostCode, "; ") + AppendCharToString(retAddress.City, "; ") 
                + AppendCharToString(retAddress.State,"; ") + retAddress.StreetAndNumber;

            // Identification is prefixed with " - ", so Identification "Id1" gives "Id1 - 1111; X;
            // ...".
            if (AppendAddressIdentification && retAddress.Identification.Trim() != "")
                rtr = retAddress.Identification + " - " + rtr;
            // When all parts are blank, rtr is only StreetAndNumber's two spaces. That does not
            // equal ";", so the loop below reduces it to a single space.
            if (rtr.Trim() == ";")
                rtr = "";

            string secondline = "";
            string sBuilding = "";
            string sStaircase = "";
            string sFloor = "";
            string sDoor = "" ;

            if (retAddress.Building.Trim() != "" || retAddress.Staircase.Trim() != "" || retAddress.Floor.Trim() != "" || retAddress.Door.Trim() != "")
            {
                if (retAddress.Building.Trim() != "")
                    sBuilding =  retAddress.Building + " " + Utils.pLanguageClass.lngMain.TranslateOneValue("BuildingShort");
                if (retAddress.Staircase.Trim() != "")
                    sStaircase =  retAddress.Staircase + " " + Utils.pLanguageClass.lngMain.TranslateOneValue("StaircaseShort");
                if (retAddress.Floor.Trim() != "")
                    sFloor =  retAddress.Floor;
                if (retAddress.Door.Trim() != "")
                {
                    if (retAddress.Floor.Trim() == "")
                        sDoor = retAddress.Door;
                    else
                        sDoor += "/" + retAddress.Door;
                }

                // The pieces are trimmed for this test, so the "; " separator is added only when
                // some building detail has visible text.
                if (sBuilding.Trim() + sStaircase.Trim() + sFloor.Trim() + sDoor.Trim() != "")
                    secondline += "; " + sBuilding + " " + sStaircase + " " + sFloor + sDoor;

                while (secondline.Contains("  "))
                    secondline = secondline.Replace("  ", " ");
            }

            while (rtr.Contains("  "))
                rtr = rtr.Replace("  ", " ");
            // Each "; ; " sequence is replaced by a single space.
            while (rtr.Contains("; ; "))
                rtr = rtr.Replace("; ; ", " ");
            rtr += secondline;

            // rtr is trimmed, followed by two spaces and the country. If rtr is blank, only the
            // country remains.
            if (ShowCountry)
                rtr = AppendCharToString(rtr, "  ") + retAddress.Country;


            // The PO box is appended after a single space, after the country when that is shown.
            if (retAddress.PoBox != "")
                rtr = rtr + " " + retAddress.PoBox;
            
            return rtr;
        }

        /// <summary>
        /// Returns the trimmed string plus the suffix, or "" when RootStr is blank. Example: ("
        /// 1111 ", "; ") gives "1111; ". RootStr must be non-null because Trim is called on it.
        /// </summary>
        public static string AppendCharToString(string RootStr, string StrToAppend)
        {
            if (RootStr.Trim() == "")
                return "";
            else
                return RootStr.Trim() + StrToAppend;
        }

        /// <summary>
        /// Joins the first-name and last-name columns in SQL with no separator between them.
        /// </summary>
        public static string GetPeopleName(int PeopleID)
        {
            Utils.Definitions.TDataSetStruct dStruct = DBUtils.GetDataSet(@"select Empl_NameFirst + Empl_NameLast1 as s
                from Employee where Empl_ID=" + PeopleID);

            try
            {
                // Any failure, including no matching employee row, is caught and turned into "".
                return (dStruct.dataSet.Tables[0].Rows[0]["s"].ToString());
            }
            catch
            {
                return (""); 
            }
        }
    }
}
