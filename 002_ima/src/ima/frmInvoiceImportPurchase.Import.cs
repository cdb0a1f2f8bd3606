/*
 * Runs the import for the purchase invoice form. It checks the grid rows and the form selections
 * first, then writes, inside one database transaction, every header row of headersDs that is not
 * marked as imported and whose lines add up to its total. Each header goes through the same steps
 * in order: partner, address (with country and city), payment method, invoice header, optional
 * note, then its detail lines from detailsDs with VAT rate, item, unit and tax type. Lookup tables
 * are read into DataSets once per run. Rows the import creates are added to those local tables, so
 * a later header naming the same record reuses the new id. Headers whose totals do not match are
 * copied into errorsDs and shown in a dialog after the commit and the count message.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmInvoiceImportPurchase : Repository.frmChildBase
    {
        /// <summary>
        /// Works on data already loaded into the form: headersDs, detailsDs, errorsDs and
        /// dg_Import. It only reads tb_Path to test whether the file exists.
        /// </summary>
        private void bn_Import_Click(object sender, EventArgs e)
        {
            // Stops without any message when the path does not point to an existing file; the
            // loaded grid data is not compared with the file itself.
            if (!File.Exists(tb_Path.Text)) return;

            // Set by one pass over all grid rows: has_emptycustomer is true if any customer cell
            // holds DBNull, has_customer if any holds a value; both can be true at once.
            bool has_emptycustomer = false;
            bool has_customer = false;

            // First pass over dg_Import rows. Each cell is read with ToString, so cells are
            // expected to hold a value or DBNull, not null.
            foreach (DataGridViewRow rw in dg_Import.Rows)
            {
                // A row whose customer cell equals C.MULTIPLE stops the whole import before any
                // database work, with a message that ends with that row's line number.
                if (rw.Cells[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN].Value.ToString() == C.MULTIPLE)
                {
                    // The message text is translated, then a line break and the row's line number
                    // are added.
                    DialogResult res_S = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(C.ERROR_DOUBLE_CLICK_TO_SELECT) + C.LINE_BREAK + rw.Cells[C.LINENO_DATAGRIDVIEW_COLUMN].Value.ToString());
                    return;
                }

                if (rw.Cells[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN].Value != DBNull.Value)
                {
                    has_customer = true;
                }

                if (rw.Cells[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN].Value == DBNull.Value)
                {
                    has_emptycustomer = true;
                }
            }

            // Some rows have no customer value and cbo_Customers has no selection (ComboSelValue
            // below 1). No puts focus on the combo and stops. Yes goes on, and later parameters
            // taken from this combo get that value below 1.
            if (has_emptycustomer && (Functions.ComboSelValue(cbo_Customers) < 1))
            {
                //there is no selected customer and there is an entry with no customer
                if (gf.pMessage(C.NOT_SELECTED_CUSTOMER_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        "") == DialogResult.No)
                {
                    cbo_Customers.Focus();
                    return;
                }
            }

            // Same prompt for cbo_DeliveryTo, asked only when at least one row does have a
            // customer value; No focuses the combo and stops.
            if (has_customer && (Functions.ComboSelValue(cbo_DeliveryTo) < 1))
            {
                if (gf.pMessage(C.DELIVERYTO_EMPTY_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        "") == DialogResult.No)
                {
                    cbo_DeliveryTo.Focus();
                    return;
                }
            }

            // Second pass: every row with a line number but an empty rate asks a question. One No
            // stops the import, and Yes moves on to the next row, so the user can be asked once
            // per such row.
            foreach (DataGridViewRow rw in dg_Import.Rows)
            {
                if ((rw.Cells[C.LINENO_DATAGRIDVIEW_COLUMN].Value.ToString() != "")
                    && (rw.Cells[C.RATE_COLUMN].Value.ToString() == ""))
                {
                    if (gf.pMessage(C.RATE_MISSING_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        return;
                }
            }

            // With fixed VAT on and nothing chosen in cbo_Vat, any detail row with a non-zero VAT
            // amount blocks the import. If every VAT amount is zero, the import goes on without a
            // selection.
            if (cb_FixedVat.Checked && (Functions.ComboSelValue(cbo_Vat) < 1))
            {
                foreach (DataRow detailRow in detailsDs.Tables[0].Rows)
                {
                    if (FinFunc.GetObjValDecimal(detailRow[C.VAT_AMOUNT_COLUMN], 0, false) != 0)
                    {
                        DialogResult balRes = gf.pMessage(C.VAT_NOT_SET_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        cbo_Vat.Focus();
                        return;
                    }
                }
            }

            // Counts headers that passed the skip and total checks and reached insertion; it is
            // used in the final message and in the error log.
            int i = 0;

            //Show the progress bar
            dlgProgressBar myProgressBar = new dlgProgressBar();
            // Holds the document number of the header being worked on, so the log written on
            // failure can name it.
            string currLine = "";

            try
            {
                myProgressBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(C.PROGV_SAVING);
                myProgressBar.Text = pLanguageClass.lngMain.TranslateOneValue(C.PROGV_SAVING);
                myProgressBar.Show(this);
                // The maximum is the count of all header rows. Already imported or mismatched
                // headers are skipped before the bar advances, so the bar can stop short of full.
                myProgressBar.progBar.Maximum = headersDs.Tables[0].Rows.Count;
                myProgressBar.progBar.Value = 0;

                // Every insert and update below gets DBUtils.dbTransaction, so the invoices of
                // this run are committed together near the end of the try block.
                DBUtils.BeginTransaction();

                currentImportRef = null;

                //Get the lookup tables, and cache them
                this.partnersDs = DBUtils.GetDataSet(C.SQL_SELECT_PARTNERS).dataSet;
                // These tables are filtered in memory with DataTable.Select. Lookups lower-case
                // and trim the search value, so rows added locally later store lower-cased,
                // trimmed text to stay findable.
                this.addressesDs = DBUtils.GetDataSet(C.SQL_SELECT_ADDRESSES).dataSet;
                this.countriesDs = DBUtils.GetDataSet(C.SQL_SELECT_COUNTRIES).dataSet;
                this.citiesDs = DBUtils.GetDataSet(C.SQL_SELECT_CITIES).dataSet;
                this.paymentMethodsDs = DBUtils.GetDataSet(C.SQL_SELECT_PAYMENT_METHODS).dataSet;
                this.importLookupDs = DBUtils.GetDataSet(C.SQL_SELECT_IMPORT_LOOKUP).dataSet;
                defaultsDs = DBUtils.GetDataSet(C.SQL_SELECT_DEFAULTS).dataSet;
                this.vatRatesDs = DBUtils.GetDataSet(C.SQL_SELECT_VAT_RATES).dataSet;
                this.vatTypesDs = DBUtils.GetDataSet(C.SQL_SELECT_VAT_TYPES).dataSet;
                this.itemsDs = DBUtils.GetDataSet(C.SQL_SELECT_ITEMS).dataSet;
                this.unitsDs = DBUtils.GetDataSet(C.SQL_SELECT_UNITS).dataSet;

                // Read once and used as the company id for every inserted partner, address,
                // country, city, payment method, VAT rate, invoice and line.
                int companyId = GetCompanyId();

                // This return is inside the try, so the finally block still rolls back and
                // disposes the progress bar, but no message appears and ResetForm at the end is
                // not reached.
                if (companyId == -1) return;

                // Headers are handled in table order; a failure on any of them goes to the catch
                // and rolls back all invoices of this run.
                foreach (DataRow dr in headersDs.Tables[0].Rows)
                {
                    //already imported
                    if (dr[C.IMPORTED_COLUMN].ToString() != "")
                    {
                        // Rows with any text in the imported column are skipped silently; they are
                        // not counted in i and not reported as errors.
                        continue;
                    }

                    // Set before the total check, so a failure log names the last header reached
                    // even if it was later skipped.
                    currLine = dr[C.DOCUMENT_NUMBER_COLUMN].ToString();

                    // Total check, unless cb_SkipTotalCheck is ticked.
                    if (!cb_SkipTotalCheck.Checked)
                    {
                        // This check selects lines through C.FILTER_LINES_BY_HEADER with
                        // string.Format, while the insert step further down uses
                        // C.FILTER_LINES_BY_HEADER_ID with string.Concat; the two filters are set
                        // separately.
                        DataRow[] checkRows = detailsDs.Tables[0].Select(string.Format(C.FILTER_LINES_BY_HEADER, dr[C.HEADER_ID_COLUMN]));
                        decimal linesTotal = 0;

                        foreach (DataRow checkRow in checkRows)
                        {
                            // Lines of type C.LINE_TYPE_ADD add their total and every other type
                            // subtracts it. Example: add lines of 100 and 20 and one other line of
                            // 15 give 105, and the header total must be exactly 105, since
                            // decimals are compared with no tolerance.
                            if (checkRow[C.LINE_TYPE_COLUMN].ToString() == C.LINE_TYPE_ADD)
                                linesTotal += FinFunc.GetObjValDecimal(checkRow[C.LINE_TOTAL_COLUMN], 0, false);
                            else
                                linesTotal -= FinFunc.GetObjValDecimal(checkRow[C.LINE_TOTAL_COLUMN], 0, false);
                        }

                        //totals of the lines do not match the header: report it and skip the invoice
                        if (linesTotal != FinFunc.GetObjValDecimal(dr[C.TOTAL_COLUMN], 0, false))
                        {
                            // The translated error text is written onto the header row itself, and
                            // ImportRow copies that row, message included, into errorsDs.
                            dr[C.ERROR_MESSAGE_COLUMN] = pLanguageClass.lngMain.TranslateOneValue(C.ERROR_TOTALS_DO_NOT_MATCH);
                            errorsDs.Tables[0].ImportRow(dr);
                            // A mismatched header gets no database writes and is not counted in i.
                            continue;
                        }
                    }

                    // Counted before any insert, so in a failure log the iteration number is the
                    // position of the header being inserted among those that passed the checks.
                    i++;

                    // -1 stands for not found or not created; these ids are passed on to the
                    // inserts unchanged when no record is resolved.
                    int invoiceId = -1;
                    int partnerId = -1;
                    string partnerName = "";
                    int addressId = -1;
                    int countryId = -1;
                    int cityId = -1;
                    int paymentMethodId = -1;
                    int partnerVatTypeId = -1;
                    string partnerCode = "";
                    DataRow[] partnerRows;
                    MySqlCommand cmd;

                    //Partner
                    if (dr[C.PARTNER_CODE_COLUMN].ToString() != "")
                    {
                        // Looked up by code when one is given, otherwise by name. Both values are
                        // trimmed, lower-cased and have single quotes replaced with
                        // C.SINGLE_QUOTE_CONST; only the code also has percent signs removed. The
                        // first match is used.
                        partnerRows = partnersDs.Tables[0].Select(string.Format(C.FILTER_PARTNER_BY_CODE, dr[C.PARTNER_CODE_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST).Replace(C.PERCENT_SIGN, "")));
                    }
                    else
                    {
                        partnerRows = partnersDs.Tables[0].Select(string.Format(C.FILTER_PARTNER_BY_NAME, dr[C.PARTNER_NAME_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST)));
                    }

                    if (partnerRows.Length > 0)
                    {
                        partnerId = Convert.ToInt32(partnerRows[0][C.ID_COLUMN]);
                        partnerName = partnerRows[0][C.PARTNER_NAME_FIELD].ToString();
                        partnerCode = partnerRows[0][C.PARTNER_CODE_FIELD].ToString();
                        // Only a found partner supplies a VAT type; for a new partner it stays -1.
                        partnerVatTypeId = FinFunc.GetObjValInt(partnerRows[0][C.PARTNER_VAT_TYPE_FIELD], -1);
                    }

                    // A partner is created only when none was found and the name is not blank.
                    // With a blank name and no match, partnerId stays -1 and the invoice is still
                    // inserted with it.
                    if (partnerId == -1 && dr[C.PARTNER_NAME_COLUMN].ToString().Trim() != "")
                    {
                        //Create a new partner
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = C.SQL_INSERT_PARTNER;
                        cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PARTNER_NAME, dr[C.PARTNER_NAME_COLUMN]));

                        // For a new partner the invoice later gets the code as given in the file,
                        // not a normalised form.
                        partnerCode = dr[C.PARTNER_CODE_COLUMN].ToString();

                        // A code that matches C.VAT_CODE_PATTERN or starts with C.VAT_CODE_PREFIX
                        // is stored as the VAT code with an empty registration code; any other
                        // code is stored as the registration code with an empty VAT code.
                        if (Regex.IsMatch(dr[C.PARTNER_CODE_COLUMN].ToString(), C.VAT_CODE_PATTERN) || dr[C.PARTNER_CODE_COLUMN].ToString().StartsWith(C.VAT_CODE_PREFIX))
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PARTNER_VAT_CODE, dr[C.PARTNER_CODE_COLUMN]));
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PARTNER_REG_CODE, ""));
                        }
                        else
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PARTNER_VAT_CODE, ""));
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PARTNER_REG_CODE, dr[C.PARTNER_CODE_COLUMN]));
                        }

                        cmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_PARTNER_FLAG, false));

                        // The header's customer value is read as an int with -1 as fallback. -1
                        // takes the partner type from cbo_Customers and anything else from
                        // cbo_DeliveryTo; the invoice VAT type uses the same rule when the partner
                        // has none.
                        if (FinFunc.GetObjValInt(dr[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN], -1) == -1)
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_PARTNER_TYPE_ID, Functions.ComboSelValue(cbo_Customers)));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_PARTNER_TYPE_ID, Functions.ComboSelValue(cbo_DeliveryTo)));

                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_PARTNER_COMPANY_ID, companyId));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        // The new key is read back right after the insert, before the next
                        // statement of this transaction.
                        partnerId = DBUtils.ReturnPK(C.PARTNER_TABLE, C.ID_COLUMN);
                        PartnerUtils.CreatePartnerDefaults(partnerId);
                        // Unlike the other lookups, partners are not added locally: the whole
                        // partner table is read again with C.SQL_SELECT_PARTNERS_RELOAD after each
                        // new partner, so later headers can find it.
                        partnerName = dr[C.PARTNER_NAME_COLUMN].ToString();

                        //Reload the partners
                        partnersDs = DBUtils.GetDataSet(C.SQL_SELECT_PARTNERS_RELOAD).dataSet;
                    }
                    else if (partnerRows.Length > 0)
                    {
                        // Reached only when a partner was found; a blank name with no match
                        // leaves partnerRows empty and skips this branch.
                        string existingKind = partnerRows[0][C.PARTNER_KIND_COLUMN].ToString();
                        // Compared with the kind stored on the matched partner; only a switch
                        // between the supplier and customer kinds leads to an update, and other
                        // pairs leave the partner unchanged.
                        string importKind = dr[C.PARTNER_KIND_COLUMN].ToString();

                        //the partner changes between the two kinds: update its type
                        if ((existingKind == C.PARTNER_KIND_SUPPLIER && importKind == C.PARTNER_KIND_CUSTOMER)
                            || (existingKind == C.PARTNER_KIND_CUSTOMER && importKind == C.PARTNER_KIND_SUPPLIER))
                        {
                            cmd = DBUtils.CommandUpdate();
                            // partnerId is joined onto the command text as an int. In both switch
                            // directions the new type id comes from cbo_Customers.
                            cmd.CommandText = C.SQL_UPDATE_PARTNER_TYPE + partnerId;
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_PARTNER_TYPE_ID, Functions.ComboSelValue(cbo_Customers)));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    //Address
                    DataRow[] addressRows = addressesDs.Tables[0].Select(string.Format(C.FILTER_ADDRESS, partnerId, dr[C.ADDRESS_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST)));
                    // Addresses are matched by partner id together with the trimmed, lower-cased,
                    // quote-escaped address text, so the same text under another partner is a
                    // different address.
                    if (addressRows.Length > 0)
                        addressId = Convert.ToInt32(addressRows[0][C.ADDRESS_ID_COLUMN]);

                    // Only new, non-blank addresses go through country and city resolution; a
                    // matched address keeps whatever country and city it already has.
                    if (addressId == -1 && dr[C.ADDRESS_COLUMN].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = C.SQL_INSERT_ADDRESS;
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_ADDRESS_COMPANY_ID, companyId));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_ADDRESS_PARTNER_ID, partnerId));
                        cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_ADDRESS, dr[C.ADDRESS_COLUMN]));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        addressId = DBUtils.ReturnPK(C.ADDRESS_TABLE, C.ADDRESS_ID_COLUMN);

                        //Country
                        DataRow[] countryRows = countriesDs.Tables[0].Select(string.Format(C.FILTER_BY_NAME, dr[C.COUNTRY_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST)));
                        // Countries are matched by normalised name; a blank country with no match
                        // leaves countryId at -1 and inserts nothing.
                        if (countryRows.Length > 0)
                            countryId = Convert.ToInt32(countryRows[0][C.COUNTRY_ID_COLUMN]);

                        if (countryId == -1 && dr[C.COUNTRY_COLUMN].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = C.SQL_INSERT_COUNTRY;
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_COUNTRY_NAME, dr[C.COUNTRY_COLUMN]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_COUNTRY_COMPANY_ID, companyId));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();

                            countryId = DBUtils.ReturnPK(C.COUNTRY_TABLE, C.COUNTRY_ID_COLUMN);

                            // Added with lower-cased, trimmed name so a later header with the same
                            // country finds it through the lower-cased filter.
                            DataRow newCountry = countriesDs.Tables[0].NewRow();
                            newCountry[C.NAME_COLUMN] = dr[C.COUNTRY_COLUMN].ToString().ToLower().Trim();
                            newCountry[C.COUNTRY_ID_COLUMN] = countryId;
                            countriesDs.Tables[0].Rows.Add(newCountry);
                        }

                        //City
                        string cityFilter = string.Format(C.FILTER_CITY, dr[C.CITY_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST));
                        // The city filter takes only the city name, not the country, so an
                        // existing city of that name is reused whatever its country.
                        DataRow[] cityRows = citiesDs.Tables[0].Select(cityFilter);
                        if (cityRows.Length > 0)
                        {
                            cityId = Convert.ToInt32(cityRows[0][C.CITY_ID_COLUMN]);
                        }
                        else if (dr[C.CITY_COLUMN].ToString().Trim() != "")
                        {
                            // A new city is linked to countryId, which may still be -1 when no
                            // country was given.
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = C.SQL_INSERT_CITY;
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_CITY_NAME, dr[C.CITY_COLUMN]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_CITY_COUNTRY_ID, countryId));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_CITY_COMPANY_ID, companyId));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();

                            cityId = DBUtils.ReturnPK(C.CITY_TABLE, C.CITY_ID_COLUMN);

                            DataRow newCity = citiesDs.Tables[0].NewRow();
                            newCity[C.CITY_TABLE] = dr[C.CITY_COLUMN].ToString().ToLower().Trim();
                            newCity[C.CITY_ID_COLUMN] = cityId;
                            citiesDs.Tables[0].Rows.Add(newCity);
                        }

                        // The address is completed with a second statement once country and city
                        // are resolved; either id may still be -1.
                        cmd = DBUtils.CommandUpdate();
                        cmd.CommandText = C.SQL_UPDATE_ADDRESS + addressId;
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_ADDRESS_COUNTRY_ID, countryId));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_ADDRESS_CITY_ID, cityId));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        // The cached row holds the lower-cased, trimmed address, second address
                        // line and country text, so a later header with the same partner and
                        // address skips this insert.
                        DataRow newAddress = addressesDs.Tables[0].NewRow();
                        newAddress[C.PARTNER_ID_COLUMN] = partnerId;
                        newAddress[C.ADDRESS_COLUMN] = dr[C.ADDRESS_COLUMN].ToString().ToLower().Trim();
                        newAddress[C.ADDRESS2_COLUMN] = dr[C.ADDRESS2_COLUMN].ToString().ToLower().Trim();
                        newAddress[C.NAME_COLUMN] = dr[C.COUNTRY_COLUMN].ToString().ToLower().Trim();
                        newAddress[C.ADDRESS_ID_COLUMN] = addressId;
                        addressesDs.Tables[0].Rows.Add(newAddress);
                    }

                    //Payment method
                    DataRow[] paymentRows = paymentMethodsDs.Tables[0].Select(string.Format(C.FILTER_PAYMENT_METHOD, dr[C.PAYMENT_METHOD_COLUMN].ToString().Trim().ToLower()));
                    if (paymentRows.Length > 0)
                        paymentMethodId = Convert.ToInt32(paymentRows[0][C.PAYMENT_METHOD_ID_COLUMN]);

                    if (paymentMethodId == -1 && dr[C.PAYMENT_METHOD_COLUMN].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = C.SQL_INSERT_PAYMENT_METHOD;
                        cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_PAYMENT_METHOD_NAME, dr[C.PAYMENT_METHOD_COLUMN]));
                        // The flag is true only when the untrimmed value equals
                        // C.PAYMENT_METHOD_FLAG_VALUE exactly, case included.
                        cmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_PAYMENT_METHOD_FLAG, dr[C.PAYMENT_METHOD_COLUMN].ToString() == C.PAYMENT_METHOD_FLAG_VALUE));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_PAYMENT_METHOD_COMPANY_ID, companyId));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        paymentMethodId = DBUtils.ReturnPK(C.PAYMENT_METHOD_TABLE, C.PAYMENT_METHOD_ID_COLUMN);
                        // The shared payment method cache is refreshed, and the local table also
                        // gets the new row below.
                        CacheRefresher.RefreshPaymentMethods();

                        DataRow newPaymentMethod = paymentMethodsDs.Tables[0].NewRow();
                        newPaymentMethod[C.PAYMENT_METHOD_COLUMN] = dr[C.PAYMENT_METHOD_COLUMN].ToString().ToLower().Trim();
                        newPaymentMethod[C.PAYMENT_METHOD_ID_COLUMN] = paymentMethodId;
                        paymentMethodsDs.Tables[0].Rows.Add(newPaymentMethod);
                    }

                    //Header
                    MySqlCommand invoiceCmd = DBUtils.CommandInsert();
                    // Each header gets its own insert command; the invoice, note and lines all use
                    // DBUtils.dbTransaction.
                    invoiceCmd.CommandText = C.SQL_INSERT_INVOICE;
                    // Read with 1d as the default argument. Every local and converted amount below
                    // is the original value times this rate; example: rate 4.5 and net 100 give a
                    // local net of 450.
                    double rate = FinFunc.GetObjValDouble(dr[C.RATE_COLUMN], 1d);

                    invoiceCmd.Parameters.Clear();
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_SERIES, dr[C.SERIES_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_INVOICE_OPTION, cb_InvoiceOption.Checked));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_NUMBER, dr[C.DOCUMENT_NUMBER_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_REFERENCE, dr[C.REFERENCE_COLUMN]));
                    // The header's customer value is passed straight into the invoice type
                    // parameter.
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_TYPE_ID, dr[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_NOTES, dr[C.NOTES_COLUMN]));

                    // Any text in the status column marks the invoice; an empty status leaves it
                    // unmarked.
                    if (dr[C.STATUS_COLUMN].ToString() != "")
                        invoiceCmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_INVOICE_MARKED, true));
                    else invoiceCmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_INVOICE_MARKED, false));

                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_PARTNER_ID, partnerId));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_COMPANY_ID, companyId));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDate(C.PARAM_INVOICE_DATE, dr[C.DATE_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_PAYMENT_METHOD_ID, paymentMethodId));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDate(C.PARAM_INVOICE_DUE_DATE, dr[C.DUE_DATE_COLUMN]));

                    // A matched partner's own VAT type takes priority; otherwise it follows the
                    // same combo choice as the new partner's type.
                    if (partnerVatTypeId != -1)
                    {
                        invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_VAT_TYPE_ID, partnerVatTypeId));
                    }
                    else
                    {
                        if (FinFunc.GetObjValInt(dr[C.CUSTOMER_ERP_DATAGRIDVIEW_COLUMN], -1) == -1)
                            invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_VAT_TYPE_ID, Functions.ComboSelValue(cbo_Customers)));
                        else
                            invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_VAT_TYPE_ID, Functions.ComboSelValue(cbo_DeliveryTo)));
                    }

                    // The converted and the local values are worked out the same way, value times
                    // rate in double, while the plain amounts are passed as read from the row.
                    // Example: VAT 19 at rate 2 stores 19 and 38.
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_NET_CONVERTED, FinFunc.GetObjValDouble(dr[C.NET_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_VAT_CONVERTED, FinFunc.GetObjValDouble(dr[C.VAT_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_RATE, dr[C.RATE_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_NET, dr[C.NET_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_NET_LOCAL, FinFunc.GetObjValDouble(dr[C.NET_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_VAT, dr[C.VAT_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_VAT_LOCAL, FinFunc.GetObjValDouble(dr[C.VAT_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_TOTAL, dr[C.TOTAL_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_TOTAL_LOCAL, FinFunc.GetObjValDouble(dr[C.TOTAL_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_PARTNER_CODE, partnerCode));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDate(C.PARAM_INVOICE_RECEIVED_DATE, dr[C.RECEIVED_DATE_COLUMN]));

                    // The flag compares the string forms of the two dates, so it is 1 whenever
                    // those strings differ in any way, time or format included.
                    if (dr[C.TAX_DATE_COLUMN].ToString() != dr[C.DATE_COLUMN].ToString())
                        invoiceCmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_INVOICE_DATES_DIFFER, (object) 1));
                    else invoiceCmd.Parameters.Add(DBUtils.GetDBParamBool(C.PARAM_INVOICE_DATES_DIFFER, (object) 0));

                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDate(C.PARAM_INVOICE_TAX_DATE, dr[C.TAX_DATE_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_PARTNER_NAME, partnerName));
                    // The balance starts equal to the total, in both the invoice and the local
                    // currency.
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_BALANCE, dr[C.TOTAL_COLUMN]));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_INVOICE_BALANCE_LOCAL, FinFunc.GetObjValDouble(dr[C.TOTAL_COLUMN], 0d) * rate));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_INVOICE_ADDRESS_ID, addressId));
                    invoiceCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_INVOICE_SOURCE, C.INVOICE_SOURCE_IMPORT));
                    invoiceCmd.Transaction = DBUtils.dbTransaction;
                    invoiceCmd.ExecuteNonQuery();

                    // The invoice id is read back before the note and lines, which both point to
                    // it.
                    invoiceId = DBUtils.ReturnPK(C.INVOICE_TABLE, C.INVOICE_ID_COLUMN);

                    //Note
                    if (dr[C.NOTE_COLUMN].ToString() != "")
                    {
                        // The note is keyed by the invoice table name and the new invoice id, and
                        // records the current user's id.
                        MySqlCommand noteCmd = DBUtils.CommandInsert();
                        noteCmd.CommandText = C.SQL_INSERT_NOTE;
                        noteCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_NOTE_TABLE, C.INVOICE_TABLE));
                        noteCmd.Parameters.Add(DBUtils.GetDBParamInt32(C.PARAM_NOTE_RECORD_ID, invoiceId));
                        noteCmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_NOTE_TEXT, dr[C.NOTE_COLUMN].ToString()));
                        noteCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_NOTE_USER_ID, GV.gv.UserData.ID));
                        DBUtils.BeginTransaction();
                        noteCmd.Transaction = DBUtils.dbTransaction;
                        noteCmd.ExecuteNonQuery();
                    }

                    //Lines
                    DataRow[] lineRows = detailsDs.Tables[0].Select(string.Concat(C.FILTER_LINES_BY_HEADER_ID, dr[C.HEADER_ID_COLUMN]));

                    // Lines are selected by the header id; a header with no lines gets an invoice
                    // with no rows.
                    foreach (DataRow line in lineRows)
                    {
                        // -1 when the line has no VAT id; the percent below uses -1 the same way.
                        int vatId = FinFunc.GetObjValInt(line[C.LINE_VAT_ID_COLUMN], -1);
                        int vatAccountId = -1;
                        double vatPercent = FinFunc.GetObjValDouble(line[C.LINE_VAT_PERCENT_COLUMN], -1d);

                        // Per-line VAT resolution runs only without fixed VAT; with fixed VAT
                        // every line takes the form's selection further down.
                        if (!cb_FixedVat.Checked)
                        {
                            if (vatId == -1)
                            {
                                //find the tax rate by its percent, create it if missing
                                string vatFilter = C.FILTER_VAT_BY_PERCENT + vatPercent.ToString(CultureInfo.InvariantCulture);
                                // The percent is formatted with InvariantCulture, so 5.5 becomes
                                // "5.5" whatever the machine's locale. Matches are sorted by
                                // C.VAT_SORT_ORDER and the first one is used.
                                DataRow[] vatRows = vatRatesDs.Tables[0].Select(vatFilter, C.VAT_SORT_ORDER);

                                if (vatRows.Length > 0)
                                {
                                    vatId = Convert.ToInt32(vatRows[0][C.VAT_ID_COLUMN]);
                                    vatAccountId = FinFunc.GetObjValInt(vatRows[0][C.VAT_ACCOUNT_ID_COLUMN], -1);
                                }
                                else if (vatPercent != -1d)
                                {
                                    // A rate is created only when a percent was read; with none,
                                    // vatId stays -1 and the line is saved without a rate.
                                    cmd = DBUtils.CommandInsert();
                                    cmd.CommandText = C.SQL_INSERT_VAT_RATE;
                                    // The name uses the whole part of the percent: 5.5 gives "5"
                                    // plus C.VAT_NAME_SUFFIX, so 5 and 5.5 get the same name but
                                    // stay separate rates.
                                    cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_VAT_NAME, Math.Floor(vatPercent).ToString() + C.VAT_NAME_SUFFIX));
                                    cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_VAT_DESCRIPTION, Math.Floor(vatPercent).ToString() + C.VAT_NAME_SUFFIX));
                                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_VAT_PERCENT, vatPercent));
                                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_VAT_COMPANY_ID, companyId));
                                    cmd.Transaction = DBUtils.dbTransaction;
                                    cmd.ExecuteNonQuery();

                                    vatId = DBUtils.ReturnPK(C.VAT_TABLE, C.VAT_ID_COLUMN);

                                    // The local row holds only percent and id and leaves the
                                    // account column empty, so later lines matched to it get no
                                    // account id from this row.
                                    DataRow newVat = vatRatesDs.Tables[0].NewRow();
                                    newVat[C.VAT_PERCENT_COLUMN] = vatPercent;
                                    newVat[C.VAT_ID_COLUMN] = vatId;
                                    vatRatesDs.Tables[0].Rows.Add(newVat);
                                }
                            }
                            else
                            {
                                // With a VAT id given, the stored rate supplies the account and is
                                // copied into the line's applied-percent column; the insert still
                                // sends the line's own percent column.
                                string vatFilter = string.Concat(C.FILTER_VAT_BY_ID, vatId);
                                DataRow[] vatRows = vatRatesDs.Tables[0].Select(vatFilter);

                                if (vatRows.Length > 0)
                                {
                                    vatAccountId = FinFunc.GetObjValInt(vatRows[0][C.VAT_ACCOUNT_ID_COLUMN], -1);
                                    line[C.LINE_VAT_PERCENT_APPLIED_COLUMN] = vatRows[0][C.VAT_PERCENT_COLUMN];
                                }
                            }
                        }

                        //Item
                        int itemId = -1;
                        // The item value is trimmed, lower-cased and quote-escaped as for partners;
                        // the unit value is placed into its filter as given.
                        DataRow[] itemRows = itemsDs.Tables[0].Select(string.Format(C.FILTER_ITEM, line[C.ITEM_COLUMN].ToString().Trim().ToLower().Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST)));
                        // Items are matched by trimmed, lower-cased, quote-escaped name; the first
                        // match is used.
                        if (itemRows.Length > 0)
                            itemId = Convert.ToInt32(itemRows[0][C.ITEM_ID_COLUMN]);

                        if (itemId == -1 && line[C.ITEM_COLUMN].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            // The item insert sends only the name; no company id is added here.
                            cmd.CommandText = C.SQL_INSERT_ITEM;
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_ITEM_NAME, line[C.ITEM_COLUMN]));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();

                            itemId = DBUtils.ReturnPK(C.ITEM_TABLE, C.ITEM_ID_COLUMN);

                            DataRow newItem = itemsDs.Tables[0].NewRow();
                            newItem[C.ITEM_COLUMN] = line[C.ITEM_COLUMN].ToString().ToLower().Trim();
                            newItem[C.ITEM_ID_COLUMN] = itemId;
                            itemsDs.Tables[0].Rows.Add(newItem);
                        }

                        //Unit
                        int unitId = -1;
                        DataRow[] unitRows = unitsDs.Tables[0].Select(string.Format(C.FILTER_UNIT, line[C.UNIT_COLUMN]));
                        if (unitRows.Length > 0)
                            unitId = Convert.ToInt32(unitRows[0][C.UNIT_ID_COLUMN]);

                        // A unit is created only when none matched and the value is not blank; the
                        // cached copy is lower-cased and trimmed.
                        if (unitId == -1 && line[C.UNIT_COLUMN].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = C.SQL_INSERT_UNIT;
                            cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_UNIT_NAME, line[C.UNIT_COLUMN]));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();

                            unitId = DBUtils.ReturnPK(C.UNIT_TABLE, C.UNIT_ID_COLUMN);

                            DataRow newUnit = unitsDs.Tables[0].NewRow();
                            newUnit[C.UNIT_NAME_COLUMN] = line[C.UNIT_COLUMN].ToString().ToLower().Trim();
                            newUnit[C.UNIT_ID_COLUMN] = unitId;
                            unitsDs.Tables[0].Rows.Add(newUnit);
                        }

                        //Tax type
                        int vatTypeId = -1;
                        // Tax types are only looked up, never created; a blank or unknown value
                        // leaves vatTypeId at -1.
                        if (line[C.VAT_TYPE_COLUMN].ToString() != "")
                        {
                            DataRow[] vatTypeRows = vatTypesDs.Tables[0].Select(string.Format(C.FILTER_VAT_TYPE, line[C.VAT_TYPE_COLUMN]));
                            if (vatTypeRows.Length > 0)
                            {
                                vatTypeId = FinFunc.GetObjValInt(vatTypeRows[0][C.VAT_TYPE_ID_COLUMN], -1);
                            }
                        }

                        //Add the line
                        cmd = DBUtils.CommandInsert();
                        // One insert per detail line, linked to the invoice id read back above.
                        cmd.CommandText = C.SQL_INSERT_INVOICE_LINE;
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_COMPANY_ID, companyId));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_INVOICE_ID, invoiceId));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_ITEM_ID, itemId));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_UNIT_ID, unitId));
                        cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_LINE_TYPE, line[C.LINE_TYPE_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamString(C.PARAM_LINE_DESCRIPTION, line[C.LINE_DESCRIPTION_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_QUANTITY, line[C.QUANTITY_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_PRICE, line[C.PRICE_COLUMN]));
                        // Price in local currency is price times the header rate; example: price
                        // 12 at rate 3 stores 36.
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_PRICE_LOCAL, FinFunc.GetObjValDouble(line[C.PRICE_COLUMN], 0d) * rate));

                        if (!cb_FixedVat.Checked)
                        {
                            // The ids resolved for this line are sent as they are, including -1
                            // for anything not found.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_ACCOUNT_ID, vatAccountId));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_TYPE_ID, vatTypeId));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_ID, vatId));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_VAT_PERCENT, line[C.LINE_VAT_PERCENT_COLUMN]));
                        }
                        else
                        {
                            //the tax selected on the form is used for all lines
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_ACCOUNT_ID, Functions.GetOneColFromCombo(cbo_Vat, C.VAT_ACCOUNT_ID_COLUMN, C.VAT_ID_COLUMN)));
                            // With fixed VAT, type and rate ids come from the two combos'
                            // SelectedValue, and the account and percent come from cbo_Vat's
                            // columns. The percent goes through Functions.MakeDouble with
                            // pCommon.cv.DecimalPlaces.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_TYPE_ID, cbo_VatType.SelectedValue));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(C.PARAM_LINE_VAT_ID, cbo_Vat.SelectedValue));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_VAT_PERCENT, Functions.MakeDouble((object) Functions.GetOneColFromCombo(cbo_Vat, C.VAT_PERCENT_COLUMN, C.VAT_ID_COLUMN), pCommon.cv.DecimalPlaces)));
                        }

                        // Net, VAT and total are each stored as read and times the rate, the same
                        // pattern as the header.
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_NET, line[C.LINE_NET_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_NET_LOCAL, FinFunc.GetObjValDouble(line[C.LINE_NET_COLUMN], 0d) * rate));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_VAT, line[C.LINE_VAT_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_VAT_LOCAL, FinFunc.GetObjValDouble(line[C.LINE_VAT_COLUMN], 0d) * rate));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_TOTAL, line[C.LINE_TOTAL_COLUMN]));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal(C.PARAM_LINE_TOTAL_LOCAL, FinFunc.GetObjValDouble(line[C.LINE_TOTAL_COLUMN], 0d) * rate));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }

                    // Reached only for headers that were inserted. DoEvents lets the form repaint
                    // and handle other queued events during the loop.
                    myProgressBar.progBar.Value += 1;
                    myProgressBar.Refresh();
                    Application.DoEvents();
                }

                //Update local data caching
                DBUtils.RunOneSQLwException("UPDATE lastupdatedtable SET `Value`='item'", false);
                //Update local data caching

                DBUtils.RunOneSQLwException("UPDATE lastupdatedtable SET `Value`='customer'", false);

                //Update local data caching
                TBaseStruct baseStruct = DBUtils.RunOneSQL("UPDATE lastupdatedtable SET `Value`='purchase'", true, false);

                //Finalize it
                DBUtils.Commit();

                //Update any relevant warnings
                CacheRefresher.RefreshAfterImport();
                // Called only after the commit has been issued, along with the refresh before it.
                CacheRefresher.RefreshWarnings();

                // i counts inserted invoices. Example: five headers, two already imported and one
                // mismatched give i = 2 and the message with that count; 0 shows the plain
                // completion message.
                if (i == 0)
                {
                    gf.pMessage(C.IMPORT_COMPLETE, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                }
                else
                {
                    DialogResult res = gf.pMessage(
                        string.Format(pLanguageClass.lngMain.TranslateOneValue(C.IMPORT_CREATED_INVOICES), i), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Mismatched headers are listed only after the count message. errorsDs is not
                // cleared in this method.
                if (errorsDs.Tables[0].Rows.Count > 0)
                {
                    ima.SalesAndPurchase.dlgInvoiceImportOther_InvoicesWithErrors dlgInvoiceErrors = new ima.SalesAndPurchase.dlgInvoiceImportOther_InvoicesWithErrors();

                    dlgInvoiceErrors.is_ph = true;

                    // The dialog gets errorsDs and has is_ph set before it is shown modally.
                    dlgInvoiceErrors.Setup(errorsDs);

                    DialogResult drDoc = dlgInvoiceErrors.ShowDialog();

                    // Disposed right after the modal dialog closes.
                    dlgInvoiceErrors.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the first lookup load to the error dialog, lands here and
                // rolls back all writes still in the transaction.
                DBUtils.Rollback();

                // The log line joins the exception message, the count i and currLine. Example: a
                // failure on the third inserted header logs Iteration: 3 and that header's
                // document number.
                FileUtils.WriteInLogIMA("Error in IMPORT!!! - " + ex.Message + ", Iteration: " + i + ", Current Line: " + currLine);

                // The user sees a general message; the details are only in the log.
                DialogResult res = gf.pMessage("Error in import");
            }
            finally
            {
                // Runs on every exit from the try block: after the commit, after a caught
                // exception and after the companyId return. The progress bar is disposed in every
                // one of these cases.
                TBaseStruct ret = DBUtils.Rollback();

                myProgressBar.Dispose();
            }

            // Reached after a completed import or a caught exception, but not after the returns
            // above, including the one inside the try block.
            ResetForm();
        }
    }
}
