/*
 * Turns the rows of an imported invoice data set (dsetData) into two linked tables: item rows in
 * dNomenDB and movement rows in dmove. For each source row, the item table is searched for a row
 * with the same partner identifier and account text. If none exists, a new item row is built from
 * the source columns. Either way, a movement row is added that points to the item by its i_number
 * and is scaled by that item's quantity conversion factor. When the loop ends, a column subset of
 * the item table is bound to gvDataList; parse errors are logged and turned into a user message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;
namespace ima
{
    /// <summary>
    /// Faktúry z účtovného programu
    /// </summary>
    public partial class frmInvoiceImportPurchase : frmChildBase
    {
        /// <summary>
        /// Expects dsetData, dNomenDB and dmove to be loaded beforehand. The column names
        /// (ColIdentifier, ColAAccount and the rest) must map to columns of the source table.
        /// Whether rows are matched or added, every source row adds exactly one movement row.
        /// </summary>
        private void DoReadDataSet()
        {
            dlgProgressBar pBar = new dlgProgressBar();
            pBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Načítavam dáta ...");
            pBar.Text = pLanguageClass.lngMain.TranslateOneValue("Načítavam dáta ...");
            pBar.Show(this);
            DoGenerateColumnTable();

            // Partners are used only for the weight lookup further down. The nomen rows are kept
            // in dsetNomen for use outside this method.
            TDataSetStruct MyPartnerDB = DBUtils.GetDataSet("SELECT * FROM partners ORDER BY partner_dscstring");
            TDataSetStruct MyNomenDB = DBUtils.GetDataSet("SELECT * FROM nomen WHERE nomen_gr in (2,3,5)");
            dsetNomen = MyNomenDB.dataSet;

            try
            {
                int iCount = 0;
                int iCountNew = 0;
                pBar.progBar.Maximum = dsetData.Tables[0].Rows.Count;
                pBar.progBar.Value = 0;
                int iNomen = 0;
                decimal dQuantityConversion = 1;
                // dQuantityConversion and iNomen are set again in both branches on every pass, so
                // no value leaks from one source row into the next.
                foreach (System.Data.DataRow dr in dsetData.Tables[0].Rows)
                {
                    System.Data.DataRow[] foundRows;
                    // An item matches on partner_identifier and on account text with all spaces
                    // removed, so "AB 12" and "AB12" count as the same item.
                    foundRows = Array.FindAll(dNomenDB.Tables[0].Select(string.Format("partner_identifier='{0}'", dr[ColIdentifier].ToString())), r => r["account_number_change"].ToString().Replace(" ", "") == dr[ColAAccount].ToString().Replace(" ", ""));
                    if (foundRows.Length == 0)
                    {

// Pridanie nomenklatúry
                        System.Data.DataRow drNew;
                        drNew = dNomenDB.Tables[0].NewRow();

                        // Adding the row before filling it gives it the table's column defaults;
                        // the assignments below then overwrite them.
                        dNomenDB.Tables[0].Rows.Add(drNew);

                        // i_number counts only the rows added by this call and starts at 1. iNomen
                        // carries it to the movement row below.
                        drNew["i_number"] = ++iCount;
                        iNomen = iCount;

                        try
                        {
                            drNew[ColIdentifierName] = dr[ColAName1].ToString();
                        }
                        catch
                        {
                            drNew[ColIdentifierName] = "";
                        }

                        drNew["partner_identifier"] = dr[ColIdentifier].ToString();
                        drNew["accounting_ch"] = pLanguageClass.lngMain.TranslateOneValue("Neurčené");
                        drNew["accounting_en"] = "Neurčené";

                        // The currency decides the status text: EUR gives "Povolené", CZK gives
                        // "Akceptované" and any other value keeps "Neurčené". The _ch column holds
                        // the translated text and the _en column the untranslated literal.
                        if (dr[ColMENA].ToString() == "EUR")
                        {
                            drNew["accounting_ch"] = pLanguageClass.lngMain.TranslateOneValue("Povolené");
                            drNew["accounting_en"] = "Povolené";
                        }

                        if (dr[ColMENA].ToString() == "CZK")
                        {
                            drNew["accounting_ch"] = pLanguageClass.lngMain.TranslateOneValue("Akceptované");
                            drNew["accounting_en"] = "Akceptované";
                        }

                        drNew["account_number"] = "";

                        // account_number flags problem rows. It is "NoIdentifier" when the
                        // identifier is blank and "NoPartner" when HasPartner rejects the
                        // identifier, account and sign. Otherwise it stays empty.
                        if (drNew["partner_identifier"].ToString().Trim() == "")
                        {
                            drNew["account_number"] = "NoIdentifier";
                        }
                        else
                        {
                            if (!HasPartner(drNew["partner_identifier"].ToString().Trim(), dr[ColAAccount].ToString().Replace(" ", ""), dr[ColSign1].ToString()))
                            {
                                drNew["account_number"] = "NoPartner";
                            }
                        }

                        // Spaces and non-breaking spaces are stripped before parsing, so "1 250"
                        // is read as 1250. Text that still cannot be parsed gives -1.
                        drNew["account_amount_float"] = FinFunc.GetObjValInt(dr[ColFundsCount].ToString().Replace(" ", "").Replace(cNBSP, ""), -1);
                        drNew["pay_from_cash_float"] = FinFunc.GetObjValInt(dr[ColPriceNoVAT_S].ToString().Replace(" ", "").Replace(cNBSP, ""), -1);
                        drNew["account_amount_change"] = FinFunc.GetObjValInt(dr[ColAmount_S].ToString().Replace(" ", "").Replace(cNBSP, ""), -1);
                        
                        string sStagingType = "";
                        try
                        {
                            sStagingType = dr[ColNomenStaging].ToString().Replace(" ", "").Replace(cNBSP, "");
                        }
                        catch { }

                        // A non-empty staging value takes priority; otherwise the same price text
                        // as pay_from_cash_float is used.
                        if (sStagingType != "")
                            drNew["account_amount_int"] = FinFunc.GetObjValInt(sStagingType, -1);
                        else
                            drNew["account_amount_int"] = FinFunc.GetObjValInt(dr[ColPriceNoVAT_S].ToString().Replace(" ", "").Replace(cNBSP, ""), -1);

                        drNew["accounting_check"] = dr[ColAText].ToString(); 
                        // fine_1 is true only when the text is exactly "1".
                        drNew["fine_1"] = (dr[ColAText].ToString() == "1");
                        drNew["pay_1"] = dr[ColSign1].ToString();

                        try
                        {
                            drNew["pay_2"] = dr[ColSign2].ToString();
                        }
                        catch { }

                        // A factor of 0 (empty or unparseable) is treated as 1. The factor is
                        // stored only when it differs from 1, so matched items without a stored
                        // value read back as 1 in the else branch.
                        dQuantityConversion = GetDecimal(dr[ColFundsID]);

                        if (dQuantityConversion == 0)
                            dQuantityConversion = 1;

                        if (dQuantityConversion != 1)
                            drNew["quantity_conversion"] = dQuantityConversion;

                        drNew["account_amount_credit"] = GetDecimal(dr[ColAmount]);
                        drNew["pay_from_visa_cash"] = GetDecimal(dr[ColPriceNoVAT]);
                        drNew["pay_from_credit"] = GetDecimal(dr[ColPriceVAT]);

                        // These totals are the raw value times the factor. For example, an amount
                        // of 5 with a factor of 12 stores 60.
                        drNew["account_amount_float_plus_change"] = GetDecimal(dr[ColAmount]) * dQuantityConversion;
                        drNew["pay_sum_cash_1"] = GetDecimal(dr[ColPriceNoVAT]) * dQuantityConversion;
                        drNew["pay_sum_cash_2"] = GetDecimal(dr[ColPriceVAT]) * dQuantityConversion;


                        drNew["account_number_change"] = dr[ColAAccount].ToString();

                        drNew["account_number_desc"] = "closed";
                        drNew["account_sign_1st"] = dr[ColSign1].ToString();

                        drNew["account_sign_2nd"] = dr[ColPostalCode].ToString();

                        drNew["refill_difference"] = dr[ColPDOName].ToString();

                        drNew["pay_sum_visa_cash"] = dr[ColAName2].ToString();

                        // "0" and "-1" mean the row has no linked item. Otherwise the item's
                        // AgendaUID is looked up in GlobalLists.Pda70. When there is no match,
                        // indexing foundItems[0] throws, the exception is swallowed, and AgendaUID
                        // is stored as -1.
                        if ((dr[ColiNOMID].ToString() != "0") && (dr[ColiNOMID].ToString() != "-1"))
                        {
                            int iAgendaUID = -1;
                            try
                            {
                                System.Data.DataRow[] foundItems = GlobalLists.Pda70.dataSet.Tables[0].Select("ItemID=" + dr[ColiNOMID].ToString() + "");
                                iAgendaUID = FinFunc.GetObjValInt(foundItems[0]["AgendaUID"], -1);
                            }
                            catch
                            { }
                            drNew["pay_accounting"] = dr[ColiNOMID].ToString();
                            drNew["AgendaUID"] = iAgendaUID;
                        }

                        try
                        {
                            drNew["pay_date"] = dr[ColSignDate].ToString();
                        }
                        catch
                        { }
                    }
                    else
                    {
                        // A matched item supplies its existing i_number and stored factor. None of
                        // its fields are updated from the current source row.
                        iNomen = FinFunc.GetObjValInt(foundRows[0]["i_number"], -1);
                        dQuantityConversion = FinFunc.GetObjValDecimal(foundRows[0]["quantity_conversion"], 1, false);
                    }

// Priadanie pohybov
                    System.Data.DataRow drMove = dmove.Tables[0].NewRow();

                    dmove.Tables[0].Rows.Add(drMove);

                    drMove["i_number"] = ++iCountNew;

                    drMove["movend_i_number_nomen"] = iNomen;
                    drMove["movend_i_number"] = dr[ColAANumberMov];
                    drMove["movend_t_text"] = pLanguageClass.lngMain.TranslateOneValue("Neurčené");
                    drMove["movend_text"] = "Neurčené";

                    // The movement is marked only when the price is negative: "Povolené" for EUR
                    // and "Akceptované" for any other currency. Non-negative prices keep
                    // "Neurčené".
                    decimal dQuant = Math.Abs(GetDecimal(dr[ColdiQMOV]));
                    decimal dPrice = GetDecimal(dr[ColdiAMOV]);
                    string sSign = "";
                    if (dr[ColMENA].ToString() == "EUR")
                        sSign = "Povolené";
                    else
                        sSign = "Akceptované";

                    if (dPrice < 0)
                    {
                        drMove["movend_t_text"] = pLanguageClass.lngMain.TranslateOneValue(sSign);
                        drMove["movend_text"] = sSign;
                    }


                    // movend_quantity comes from the price column, and the document quantity is
                    // kept separately in movend_quantity_doc.
                    drMove["movend_quantity"] = Math.Abs(dPrice);
                    // dQuantityConversion is the factor of the item this row belongs to. A matched
                    // item without a stored factor uses 1.
                    drMove["movend_quantity_prepared"] = Math.Abs(dPrice) * dQuantityConversion;
                    drMove["movend_quantity_doc"] = dQuant;
                    drMove["movend_item"] = Math.Abs(GetDecimal(dr[ColdiICA].ToString().Replace(cNBSP, "")));
                    drMove["movend_item_prepared"] = Math.Abs(GetDecimal(dr[ColdiICA].ToString().Replace(cNBSP, ""))) * dQuantityConversion;

                    decimal dWeightID = GetDecimal(dr[ColWeightID]);
                    // decimal.MinValue is a sentinel for "not a number". A numeric weight such as
                    // "12.5" is used as it is. Non-numeric text is treated as a partner weight_id,
                    // with quotes doubled for the filter. A found partner supplies WeightAmount (0
                    // if empty) and partner_id.
                    if (FinFunc.GetObjValDecimal(dr[ColWeightID], decimal.MinValue, false) == decimal.MinValue)
                    {
                        System.Data.DataRow[] foundRows2;
                        foundRows2 = MyPartnerDB.dataSet.Tables[0].Select("weight_id='" + dr[ColWeightID].ToString().Replace("'", "''") + "'");
                        if (foundRows2.Length > 0)
                        {
                            dWeightID = FinFunc.GetObjValDecimal(foundRows2[0]["WeightAmount"], 0, false);
                            drMove["movend_partner_id"] = FinFunc.GetObjValInt(foundRows2[0]["partner_id"], -1);
                        }
                        else
                        {
                            dWeightID = decimal.MinValue;
                        }
                    }

                    // When the lookup finds nothing, movend_weight is left unset rather than
                    // written.
                    if (dWeightID != decimal.MinValue)
                        drMove["movend_weight"] = dWeightID;

                    drMove["movend_quantity_item"] = Math.Abs(GetDecimal(dr[ColdiIQMOV].ToString().Replace(cNBSP, "")));
                    drMove["movend_quantity_item_prepared"] = Math.Abs(GetDecimal(dr[ColdiIQMOV].ToString().Replace(cNBSP, ""))) * dQuantityConversion;
                    drMove["movend_accounting"] = Math.Abs(GetDecimal(dr[ColANumber]));
                    drMove["movend_accounting_prepared"] = Math.Abs(GetDecimal(dr[ColANumber])) * dQuantityConversion;
                    drMove["movend_text_change"] = dr[ColTextAfter].ToString();

                    string sSG = dr[ColATextSign].ToString();
                    string sSGnn = "";
                    // When the configured separator is set and present, the article sign is split
                    // at its first occurrence. For example, with "/" the sign "AB/12" becomes "AB"
                    // and "12". Without a separator the whole text goes to the first field.
                    if (SettingsFromDB.Sett_InvoiceImportWnSpecialChar != "")
                    {
                        if (sSG.Contains(SettingsFromDB.Sett_InvoiceImportWnSpecialChar))
                        {
                            try
                            {
                                sSGnn = sSG.Substring(sSG.IndexOf(SettingsFromDB.Sett_InvoiceImportWnSpecialChar) + SettingsFromDB.Sett_InvoiceImportWnSpecialChar.Length);
                                sSG = sSG.Substring(0, sSG.IndexOf(SettingsFromDB.Sett_InvoiceImportWnSpecialChar));
                            }
                            catch
                            {}
                        }
                    }

                    drMove["movend_article_sign_1st"] = sSG;
                    drMove["movend_article_sign_2nd"] = sSGnn;

                    pBar.progBar.Value += 1;
                    pBar.Refresh();
                    // Lets the window repaint and process input during a long import.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Every failure in the loop lands here. The rows added before the failure are not
                // removed in this method.
                FileUtils.WriteInLogIMA("DoReadDataSet error: " + ex.Message);

                // Splitting the message on straight and typographic quotes yields exactly three
                // pieces when it quotes one name, and the middle piece is taken as the column
                // name.
                string[] sArray = ex.Message.Split(new Char[] { '\'', '„', '”' }, StringSplitOptions.RemoveEmptyEntries);
                if ((ex.Message.Contains("The type") || ex.Message.Contains("Type")) && (sArray.Length == 3))
                {
                    // The placeholder is first rewritten to '{0}' so that the column name appears
                    // in quotes inside the translated message.
                    gf.pMessage(string.Format(gf.tr("Súbor neobsahuje platné dáta.\r\n\r\nStĺpec: {0} | riadok: 1| obsah: A").Replace("{0}", "'{0}'"), sArray[1]));
                }
                else
                {
                    gf.pMessage("Súbor neobsahuje platné dáta.");
                }

                // The column table is rebuilt after a failed read, just as at the start of the
                // method.
                DoGenerateColumnTable();
            }
            // Runs after the loop or after the error handling, so the dialog is released on both
            // paths.
            pBar.Dispose();

            
            DataSet dSet = new DataSet();
            // ToTable with distinct set to false keeps every item row, in view order, and only the
            // listed columns. The grid therefore shows a copy and does not edit dNomenDB directly.
            dSet.Tables.Add(dNomenDB.Tables[0].DefaultView.ToTable(false, new string[]{"account_amount_float", "account_amount_int", ColIdentifierName,
                "partner_identifier", "accounting_ch", "account_number_change", "accounting_check", "pay_from_credit", "quantity_conversion",
                "pay_accounting", "pay_2", "AgendaUID", "i_number", "account_number"
                }));

            GridFunctions.GetGridProperties(gvDataList, this.Name);

            // i_number is the grid key; it is the same value that movement rows store in
            // movend_i_number_nomen.
            gvDataList.Setup(dSet, "i_number", GV.gv.UserData.HeadersMultiline);
            gvDataList.Columns["account_number_change"].Width = 200;
        }
    }


}
