/*
 * Turns each row of ImportToMysql_result into import rows: one header row in
 * ImportToMysql_ImportTXT_rendezett per new document and one item row in
 * ImportToMysql_ImportTXT_tomorosit per source row. Each item links to its header through
 * SORSZAMREF, which holds the header's SORSZAM. A modeless progress dialog advances once per
 * source row. Any exception ends the loop, is logged and reported, and leaves the rows added so
 * far in place. Afterwards a chosen set of header columns is copied into a new DataSet and bound
 * to gridKapcsoltimpkimenet.
 */
using DatabaseUtils;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmInvoiceImportOther : Repository.frmChildBase
    {
        /// <summary>
        /// További bizonylatok importálsa
        /// </summary>
        private void m_olvas_barion() // olvas()
        {
            // The dialog is shown modeless, so the loop can keep updating it through Refresh and
            // DoEvents while it runs on the UI thread.
            dlgProgressBar DlgProg = new dlgProgressBar();
            DlgProg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Sorok feldolgozása:");
            DlgProg.Text = pLanguageClass.lngMain.TranslateOneValue("Sorok feldolgozása:");
            DlgProg.Show(this);

            // rtEgyenlegVege runs here before the import and again in the catch block after a
            // failure.
            rtEgyenlegVege();
            dataSetImport = DBUtils.GetDataSet("SELECT * FROM ").dataSet;
            try
            {
                // cImportNumber numbers header rows and cImportNumberA numbers item rows. Both are
                // pre-incremented, so the first of each gets 1.
                int cImportNumber = 0;
                int cImportNumberA = 0;
                // Maximum equals the source row count, and Value rises by one per row, so the bar
                // is full only when every row is processed without an exception.
                DlgProg.progBar.Maximum = ImportToMysql_result.Tables[0].Rows.Count;
                DlgProg.progBar.Value  = 0;
                // iImportSorszam holds the SORSZAM of the header that the current item row belongs
                // to. It is set in both branches below.
                int iImportSorszam = 0;
                decimal dDevice_CalcUnitQty = 1;
                // The service price table is loaded once, before the loop. It is searched only
                // when V2B_COST is not a number.
                Utils.Definitions.TDataSetStruct cDataSetServicePrice = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM serviceprice");
                foreach (DataRow row in ImportToMysql_result.Tables[0].Rows)
                {
                    // Whether this lookup returns any rows decides the path: none opens a new
                    // header row, otherwise the item attaches to the first match's SORSZAM.
                    System.Data.DataRow[] dRowsVec = ImportToMysql_ImportTXT_rendezett.Tables[0].Select(string.Format("", row["INV_NO"].ToString()));
                    if (dRowsVec.Length == 0)
                    {
                        // The row is added to the table before its fields are filled. An exception
                        // part way through leaves a partly filled header in the table.
                        DataRow R = ImportToMysql_ImportTXT_rendezett.Tables[0].NewRow();
                        ImportToMysql_ImportTXT_rendezett.Tables[0].Rows.Add(R);
                        R["SORSZAM"] = ++cImportNumber;
                        iImportSorszam = cImportNumber;
                        R["ENTRYDATE"] = row["INV_NO"].ToString();
                        R["RESULTDATE"] = row["V2B_PAST_DATEDT"].ToString();
                        R["NEVCIM"] = row["SENDER_NEVCIM"].ToString();
                        if (row["SENDER_NEVCIM"].ToString() != "")
                        {
                            // Only the text after the first separator is kept. With separator "|",
                            // "ABC|Main street 1" becomes "Main street 1". If the setting is empty
                            // or the separator is absent, the whole text is kept. An empty
                            // SENDER_NEVCIM leaves NEVCIMHATAROZO unset.
                            string sLastPartNameAndAddress = row["SENDER_NEVCIM"].ToString();
                            //szetszedi
                            if (SettingsFromDB.Sett_BarionImportSepparatorString != "") if (sLastPartNameAndAddress.Contains(SettingsFromDB.Sett_BarionImportSepparatorString) == true) sLastPartNameAndAddress = sLastPartNameAndAddress.Substring(sLastPartNameAndAddress.IndexOf(SettingsFromDB.Sett_BarionImportSepparatorString) + SettingsFromDB.Sett_BarionImportSepparatorString.Length);
                            R["NEVCIMHATAROZO"] = sLastPartNameAndAddress;
                        }

                        // The default label applies to any INV_TYPE other than Proforma or
                        // Invoice, which overwrite it below.
                        R["TERVEZET"] = pLanguageClass.lngMain.TranslateOneValue("Végleges bizonylat");
                        R["CSOPORT"] = "Végleges bizonylat";
                        if (row["INV_TYPE"].ToString() == "Proforma")
                        {
                            R["TERVEZET"] = pLanguageClass.lngMain.TranslateOneValue("Számla");
                            R["CSOPORT"] = "Számla";
                        }
                        if (row["INV_TYPE"].ToString() == "Invoice")
                        {
                            R["TERVEZET"] = pLanguageClass.lngMain.TranslateOneValue("Átutalás");
                            R["CSOPORT"] = "Átutalás";
                        }
                        // There are three outcomes. An empty ENTRYDATE gives "INV_NO". A true date
                        // check gives "V2B_PAST_DATEM". Otherwise the value stays empty.
                        R["KODDALSORSZAM"] = "";
                        if (R["ENTRYDATE"].ToString().Trim() == "") R["KODDALSORSZAM"] = "INV_NO"; else
                            if (CheckIfDate1IsBigerThenDate2(R["ENTRYDATE"].ToString().Trim()) == true) R["KODDALSORSZAM"] = "V2B_PAST_DATEM";
                        // Single quotes are stripped before parsing, and -1 is passed as the
                        // fallback value.
                        R["IDCEG"] = FinFunc.GetObjValInt(row["BSUP_CODE"].ToString().Replace("'", ""), -1);
                        R["IDFOGYHELY"] = FinFunc.GetObjValInt(row["CUST_CODE"].ToString().Replace("'", ""), -1);
                        R["FOGYSFNEV"] = FinFunc.GetObjValInt(row["CNT_CODE"].ToString().Replace("'", ""), -1);
                        string sSeria = "";
                        // SERIA is read inside try/catch, so a source without that column leaves
                        // sSeria empty. VLLASZAM then falls back to CUST_CODE.
                        try
                        {
                            sSeria = row["SERIA"].ToString().Replace("'", "");
                        }
                        catch
                        {
                        }
                        if (sSeria != "") R["VLLASZAM"] = FinFunc.GetObjValInt(sSeria, -1); else R["VLLASZAM"] = FinFunc.GetObjValInt(row["CUST_CODE"].ToString().Replace("'", ""), -1);
                        R["IDSTR"] = row["ORD_NO"].ToString();
                        // True only when ORD_NO is exactly "SAJSALDO".
                        R["SAJSALDO"] = (row["ORD_NO"].ToString() == "SAJSALDO");
                        R["DUEDATE"] = row["V2B_PAST_DATEDT"].ToString();
                        try
                        {
                            R["KEPVEZC"] = row["SALES_PERSON"].ToString();
                        }
                        catch 
                        {
                    
                        }
                        // A zero factor is forced to 1. BRUTTONUMD is written only when the factor
                        // is not 1.
                        dDevice_CalcUnitQty = getCalcUnitQty(row["CURRCY_CODE"]);
                        if (dDevice_CalcUnitQty == 0) dDevice_CalcUnitQty = 1;
                        if (dDevice_CalcUnitQty != 1) R["BRUTTONUMD"] = dDevice_CalcUnitQty;
                        R["BRUTTONUMKRD"] = getCalcUnitQty(row["TR_PRICE"]);
                        R["BRUTTONUMKRE"] = getCalcUnitQty(row["VAT"]);
                        R["BRUTTONUMKR"] = getCalcUnitQty(row["TR_PRICE"]);
                        // The Q columns scale the unscaled values above by the currency factor.
                        // With a factor of 3 and TR_PRICE 100, BRUTTONUMKRQ becomes 300 while
                        // BRUTTONUMKR stays 100.
                        R["BRUTTONUMKRDQ"] = (getCalcUnitQty(row["TR_PRICE"]) * dDevice_CalcUnitQty);
                        R["BRUTTONUMKREQ"] = (getCalcUnitQty(row["VAT"]) * dDevice_CalcUnitQty);
                        R["BRUTTONUMKRQ"] = (getCalcUnitQty(row["TR_PRICE"]) * dDevice_CalcUnitQty);
                        R["MEGJ"] = row["CUST_CODE"].ToString();
                        R["CIKLUSUJ"] = "10";
                        R["ALLAPOT"] = 2;
                        R["FIZHATARIDO"] = row["V2B_PAST_DATEDT"].ToString();
                        // A non-empty BILLING_ADDRESS fills only SZLACIM. Otherwise the split
                        // fields are copied, and a missing column stops the copy at that field,
                        // keeping those already set.
                        if (row["BILLING_ADDRESS"].ToString() != "")
                        {
                            R["SZLACIM"] = row["BILLING_ADDRESS"].ToString();
                        }
                        else
                        {
                            try
                            {
                                R["SZLACIM"] = row["ADDRESS_LINE1"].ToString();
                                R["SZLACIM2"] = row["ADDRESS_LINE2"].ToString();
                                R["SZLAIRSZ"] = row["POSTCODE"].ToString();
                                R["SZLAVAROS"] = row["CITY"].ToString();
                                R["SZLAUTCA"] = row["STREET"].ToString();
                                R["SZLAHAZSZAM"] = row["HOUSE_NO"].ToString();
                                R["SZLAORSZAG"] = row["COUNTRY"].ToString();
                            }
                            catch
                            {
                            }
                        }
                        R["ADOSZAM"] = row["TAX_NO"].ToString();
                        R["EMAIL"] = row["EMAIL"].ToString();
                        // Country data is filled only when BFP_NAME is neither "-" nor "HU".
                        if ((row["BFP_NAME"].ToString() != "-") && (row["BFP_NAME"].ToString() != "HU"))
                        {
                            int iOrszagId = -1;
                            try
                            {
                                // If no cached row has this KOD, indexing [0] throws inside the
                                // try block and iOrszagId stays -1. ORSZAG_KOD is still written.
                                DataRow[] dOrszagRows = OrszagCache.dsOrszag.dataSet.Tables[0].Select("KOD='" + row["BFP_NAME"].ToString() + "'");
                                iOrszagId = FinFunc.GetObjValInt(dOrszagRows[0]["ORSZAG_ID"], -1);
                            }
                            catch
                            {
                            }
                            R["ORSZAG_KOD"] = row["BFP_NAME"].ToString();
                            R["ORSZAG_ID"] = iOrszagId;
                        }
                        // TELJESITES and BIZ are optional source columns, each read in its own try
                        // block so one missing column does not skip the other.
                        try
                        {
                            R["TELJESITES"] = row["V2B_CREATION_DATEM"].ToString();
                        }
                        catch 
                        {
                    
                        }
                        try
                        {
                            R["BIZ"] = row["DOC_NO"].ToString();
                        }
                        catch 
                        { }
                    }
                    else
                    {
                        // For a document already seen, dDevice_CalcUnitQty is taken again from
                        // this row's currency, with a zero factor forced to 1.
                        iImportSorszam = FinFunc.GetObjValInt(dRowsVec[0]["SORSZAM"], -1);
                        dDevice_CalcUnitQty = getCalcUnitQty(row["CURRCY_CODE"]);
                        if (dDevice_CalcUnitQty == 0) dDevice_CalcUnitQty = 1;
                    }

                    // One item row is created for every source row, whether its header is new or
                    // already exists.
                    DataRow BorRow = ImportToMysql_ImportTXT_tomorosit.Tables[0].NewRow();
                    ImportToMysql_ImportTXT_tomorosit.Tables[0].Rows.Add(BorRow);
                    BorRow["SORSZAM"] = ++cImportNumberA;
                    BorRow["SORSZAMREF"] = iImportSorszam;
                    BorRow["TERV"] = row["CURRCY_CODE"];
                    BorRow["cikk_azonosito"] = pLanguageClass.lngMain.TranslateOneValue("Végleges bizonylat");
                    BorRow["SUBSERVICE_ID"] = "Végleges bizonylat";
                    // The gross amount is stored as an absolute value. The net amount keeps its
                    // sign until the item label is chosen.
                    decimal dTotalBrutto = Math.Abs(getCalcUnitQty(row["TR_PRICE"]));
                    decimal dTotalNetto = getCalcUnitQty(row["VAT"]);
                    string ssn = "";
                    // Refund and any type other than Proforma map to "Átutalás", and Proforma maps
                    // to "Számla". This label replaces "Végleges bizonylat" only when the net
                    // amount is negative. For example, Proforma with VAT -50 gives "Számla" and
                    // NETTO 50.
                    if (row["INV_TYPE"].ToString() == "Refund") ssn = "Átutalás"; else
                    {
                        if (row["INV_TYPE"].ToString() == "Proforma") ssn = "Számla"; else
                            ssn = "Átutalás";
                    }
                    if (dTotalNetto < 0)
                    {
                        BorRow["cikk_azonosito"] = pLanguageClass.lngMain.TranslateOneValue(ssn);
                        BorRow["SUBSERVICE_ID"] = ssn;
                    }
                    BorRow["NETTO"] = Math.Abs(dTotalNetto);
                    BorRow["NETTOQ"] = Math.Abs(dTotalNetto) * dDevice_CalcUnitQty;
                    BorRow["BRUTTO"] = dTotalBrutto;
                    BorRow["AFA"] = Math.Abs(getCalcUnitQty(row["VAT_AMOUNT"]));
                    BorRow["AFAQ"] = Math.Abs(getCalcUnitQty(row["VAT_AMOUNT"])) * dDevice_CalcUnitQty;
                    // A numeric V2B_COST is used as the unit price. Otherwise the text is taken as
                    // a BRECID key into serviceprice, which supplies PRICE and SRVPRICEID. When no
                    // key matches, decimal.MinValue acts as a marker and EGYSEGAR is left unset.
                    decimal dUnitPrice = getCalcUnitQty(row["V2B_COST"]);
                    if (FinFunc.GetObjValDecimal(row["V2B_COST"], decimal.MinValue, false) == decimal.MinValue)
                    {
                        DataRow[] dSPric = cDataSetServicePrice.dataSet.Tables[0].Select("BRECID='" + row["V2B_COST"].ToString() + "'");
                        if (dSPric.Length > 0)
                        {
                            dUnitPrice = FinFunc.GetObjValDecimal(dSPric[0]["PRICE"], 0, false);
                            BorRow["MSERVICE_ID"] = FinFunc.GetObjValInt(dSPric[0]["SRVPRICEID"], -1);
                        }
                        else
                        {
                            dUnitPrice = decimal.MinValue;
                        }
                    }
                    if (dUnitPrice != decimal.MinValue) BorRow["EGYSEGAR"] = dUnitPrice;
                    BorRow["KEDVEZMENY"] = Math.Abs(getCalcUnitQty(row["DISCOUNT"]));
                    BorRow["KEDVEZMENYQ"] = Math.Abs(getCalcUnitQty(row["DISCOUNT"])) * dDevice_CalcUnitQty;
                    BorRow["ENGEDMENY"] = Math.Abs(getCalcUnitQty(row["REBATE"]));
                    BorRow["ENGEDMENYQ"] = Math.Abs(getCalcUnitQty(row["REBATE"])) * dDevice_CalcUnitQty;
                    BorRow["MEGNEVEZES"] = row["ITEM_NAME"].ToString();
                    BorRow["IMPORTKEY"] = row["ITEM_ID"];
                    // The sender text is split at the first special character. The part before it
                    // goes to TETELNEV and the part after it to TETELNEV2, so "A#B" with "#" gives
                    // "A" and "B".
                    string sItemName = row["SENDER_NEVCIM"].ToString();
                    string sItemName2 = "";
                    if (SettingsFromDB.Sett_InvoiceImportWnSpecialChar != "")
                    {
                        if (sItemName.Contains(SettingsFromDB.Sett_InvoiceImportWnSpecialChar) == true)
                        {
                            try
                            {
                                // sItemName2 must be taken before sItemName is shortened, because
                                // both use the index within the full string.
                                sItemName2 = sItemName.Substring(sItemName.IndexOf(SettingsFromDB.Sett_InvoiceImportWnSpecialChar) + SettingsFromDB.Sett_InvoiceImportWnSpecialChar.Length);
                                sItemName = sItemName.Substring(0, sItemName.IndexOf(SettingsFromDB.Sett_InvoiceImportWnSpecialChar));
                            }
                            catch
                            {
                            }
                        }
                    }
                    BorRow["TETELNEV"] = sItemName;
                    BorRow["TETELNEV2"] = sItemName2;
                    DlgProg.progBar.Value += 1;
                    DlgProg.Refresh();
                    // DoEvents lets the dialog repaint and the form respond during a long import.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("m_olvas_barion hiba: " + ex.Message);
                // Reading a missing DataRow column throws a message of the form "Column 'X' does
                // not belong to table ...". Splitting on the quote character puts the column name
                // at index 1.
                if (ex.Message.Contains("does not belong to table") == true)
                {
                    string[] sMessageParts = ex.Message.Split(new char[] { '\'' });
                    gf.pMessage(string.Format(gf.tr("Hiányzó oszlop az importált fájlban:\\n{0}").Replace("\\n", "\n"), sMessageParts[1]));
                }
                else
                {
                    gf.pMessage("Hiba az importálás során!");
                }
                // After the catch, execution continues below, so the grid is still built from
                // whatever rows were added before the failure.
                rtEgyenlegVege();
            }
            // The dialog is disposed on both paths, after a finished loop and after a caught
            // exception.
            DlgProg.Dispose();
            DataSet BorSumSetWithNoMeterId;
            BorSumSetWithNoMeterId = new DataSet();
            // ToTable with distinct set to false keeps every header row but copies only the listed
            // columns. Item rows are not shown in this grid.
            BorSumSetWithNoMeterId.Tables.Add(ImportToMysql_ImportTXT_rendezett.Tables[0].DefaultView.ToTable(false, new string[] { "IDCEG", "VLLASZAM", "ENTRYDATE", "NEVCIMHATAROZO", "RESULTDATE", "TERVEZET", "MEGJ", "TELJESITES", "IDSTR", "BRUTTONUMKR", "BRUTTONUMD", "ORSZAG_KOD", "KEPVEZC", "ORSZAG_ID", "SORSZAM", "KODDALSORSZAM" }));
            // Saved grid properties are loaded under this form's name before Setup binds the data
            // and SORSZAM as the key column.
            GridFunctions.GetGridProperties(gridKapcsoltimpkimenet, this.Name);
            gridKapcsoltimpkimenet.Setup(BorSumSetWithNoMeterId, "SORSZAM", GV.gv.UserData.HeadersMultiline);
            // The MEGJ width is set after Setup, so it takes effect after the grid is bound.
            gridKapcsoltimpkimenet.Columns["MEGJ"].Width = 200;
        }
    }
}
