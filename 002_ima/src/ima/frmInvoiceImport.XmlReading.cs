/*
 * Reads an invoice XML file named in cbImportFileName into three in-memory DataSets: invoice
 * headers in dsResult, their lines in dtDownloadedInvoiceContent and signers in dsPersons. It then
 * shows them in the form's grids. ReadFileData drives the whole read. It resets the tables through
 * CleanDataSets and loads the stored invoices into dtDownloaded so that checkNumDateDownloaded can
 * flag repeats. It then walks each top-level invoice element, converting values through the
 * get*FromXML wrappers. Line rows point back at their header through invoiceId, which equals the
 * header's running id. Any exception while reading logs the message, tells the user and swaps all
 * three tables for empty ones, so the grids are then set up with no rows.
 */
namespace ima
{
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.XPath;
    using DatabaseUtils;
    using Repository;
    using Utils;

    public partial class frmInvoiceImport : frmChildBase
    {
        /// <summary>The invoices, their lines and their signers read from the file: new, empty tables with the columns read.</summary>
        private void CleanDataSets()
        {
            // Column order here only fixes the column order of each table; grid column order is
            // chosen separately by the projections at the end of ReadFileData.
            this.dsResult = NewDataSet("id", "invNumber", "status", "invDate", "inn", "date", "totalWithTax", "rate", "total_amount", "total_notax", "vatSum", "total_diffcost", "total_packvat", "total_difftax", "actnumber", "invComment", "salecondition", "identifier", "basis_process", "supply_date", "sign_date", "verify", "sign_2_date", "sign_2_enddate", "sign_2_name", "sign_2_id", "sign_2_pos", "verify_authority", "verify_personpos", "verify_confirm", "verify_issue", "verify_doc", "name", "type", "tax_mode", "kpp", "fsrarid", "region", "buyer_name", "buyer_inn", "buyer_kpp", "buyer_fsrarid", "checkingaccount", "bankname", "bankik", "bankaccount", "bankcity", "bankplace", "bankna", "rs", "email", "undcorrectionnum", "is_correction", "set_number", "seriesidnumb");
            this.dtDownloadedInvoiceContent = NewDataSet("id", "invoiceId", "cwf_nomenclature_code", "operationName", "operation", "count", "litres", "volume", "cost", "fullbottlecost", "amount", "vat", "fullvat", "cost_with_vat", "fullcost_with_vat", "bottlingDate", "expiryDate", "packCount", "productType", "directoryCode");
            this.dsPersons = NewDataSet("fio", "personId", "sign_2_date", "sign_2_enddate", "sign_2_name", "sign_2_id", "sign_2_pos", "verify_authority", "verify_personpos", "verify_confirm", "verify_issue", "verify_doc");
        }

        /// <summary>
        /// Builds a DataSet with one table whose columns all have type object. This lets one column
        /// hold a string, a boxed number or DBNull without any type check or conversion on
        /// assignment.
        /// </summary>
        private static DataSet NewDataSet(params string[] columns)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add();
            foreach (string column in columns) table.Columns.Add(column, typeof(object));
            return ds;
        }

        /// <summary>Whether an invoice of this number is stored already (wmSPInvoices, read into dtDownloaded).</summary>
        private bool checkNumDateDownloaded(string invNumber)
        {
            // Compares each stored number, trimmed, as text with the caller's already trimmed
            // number. The match is exact and case-sensitive, and an empty table gives false.
            // dtDownloaded must be loaded first, which ReadFileData does before its loop.
            foreach (DataRow row in this.dtDownloaded.Tables[0].Rows)
                if (row["invNumber"].ToString().Trim() == invNumber) return true;
            return false;
        }

        // The file's values as the other version's readers (f_ValueTo*, frmInvoiceImport.ValueConversion.cs) read them.
        private object getDateFromXML(XPathNavigator node)
        {
            return f_ValueToDate(node);
        }

        private int getIntFromXML(XPathNavigator node, int defaultValue = 0)
        {
            return f_ValueToInt(node, defaultValue);
        }

        private double getObjValDoubleFromXML(XPathNavigator node, double defaultValue)
        {
            return f_ValueToDouble(node, defaultValue);
        }

        private object getBoolFromXML(XPathNavigator node, bool defaultValue)
        {
            return f_ValueToBoolean(node, defaultValue);
        }

        /// <summary>A date written as text (yyyy-MM-dd or dd.MM.yyyy) as an int date; DBNull when it is empty or no date.</summary>
        private object getDateFromString(string value)
        {
            DateTime date;
            // Only these two exact layouts parse, under the invariant culture. Null is treated as
            // empty and surrounding spaces are trimmed, so bad or missing text yields DBNull
            // instead of throwing.
            if (DateTime.TryParseExact((value ?? "").Trim(), new[] { "yyyy-MM-dd", "dd.MM.yyyy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                return gf.DateToInt(date);
            return DBNull.Value;
        }

        private void ReadFileData(bool WithItems)
        {
            // The progress window is shown modeless and owned by this form. It is disposed after
            // the try/catch, so it closes whether reading succeeds or fails.
            dlgProgressBar bar = new dlgProgressBar();
            bar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Загрузка данных из файла");
            bar.Text = pLanguageClass.lngMain.TranslateOneValue("Загрузка данных из файла");
            bar.Show(this);
            // Resetting first keeps a second import from appending to the rows of the first.
            this.CleanDataSets();
            // The stored invoices are read only by checkNumDateDownloaded, to mark repeats in the
            // status column.
            this.dtDownloaded = DBUtils.GetDataSet("SELECT * FROM `wmSPInvoices` ORDER BY invNumber").dataSet;
            try
            {
                StreamReader input = new StreamReader(this.cbImportFileName.Text, Encoding.UTF8);
                // Selects invoice elements that are not children of another invoice, that is, the
                // outer wrappers. Each wrapper holds a child invoice with the header fields, plus
                // seller, buyer, correction, WaybillNumberInfo and rows elements beside it.
                XPathNodeIterator invoices = new XPathDocument(input).CreateNavigator().Select("//invoice[not(parent::invoice)]");
                // invoiceNum gives headers 1-based ids. itemNum keeps counting across the whole
                // file and is never reset per invoice, so line ids stay unique across invoices.
                int invoiceNum = 0;
                int itemNum = 0;
                bar.progBar.Maximum = invoices.Count;
                bar.progBar.Value = 0;
                while (invoices.MoveNext())
                {
                    // The row joins the table before its fields are filled. If a later step
                    // throws, the catch replaces every table, so no half-filled row survives.
                    DataRow row = this.dsResult.Tables[0].NewRow();
                    this.dsResult.Tables[0].Rows.Add(row);
                    row["id"] = ++invoiceNum;
                    XPathNavigator invoice = invoices.Current.SelectSingleNode("invoice");
                    // If the num element is missing, SelectSingleNode returns null and reading
                    // .Value throws. The catch then ends the read for the whole file. The same
                    // holds for every direct .Value read in this loop.
                    row["invNumber"] = invoice.SelectSingleNode("num").Value;
                    row["status"] = "";
                    // An empty number wins over a duplicate. Either way the row stays in the
                    // table, and the status only marks it in the grid.
                    if (row["invNumber"].ToString().Trim() == "")
                    {
                        row["status"] = "пустой номер";
                    }
                    else if (this.checkNumDateDownloaded(row["invNumber"].ToString().Trim()))
                    {
                        row["status"] = "уже загружен!";
                    }
                    row["invDate"] = this.getDateFromXML(invoice.SelectSingleNode("doc_date"));
                    row["inn"] = invoice.SelectSingleNode("inn").Value;
                    row["date"] = this.getDateFromXML(invoice.SelectSingleNode("date"));
                    row["totalWithTax"] = this.getIntFromXML(invoice.SelectSingleNode("total_amount_with_tax"));
                    // sum_accept is the multiplier behind every fallback total and line value
                    // below. Its default of 1 leaves those values as the file gives them.
                    double rate = this.getObjValDoubleFromXML(invoice.SelectSingleNode("sum_accept"), 1d);
                    row["rate"] = rate;
                    row["total_amount"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_amount"), 0d);
                    row["total_notax"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_notax"), 0d);
                    row["vatSum"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_vat"), 0d);
                    // Each of these three totals falls back to its plain counterpart times rate
                    // when the file gives 0 or nothing. Example: total_diffcost 0, total_amount
                    // 1000, sum_accept 1.2 gives 1200.
                    if (this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_diffcost"), 0.0) == 0.0)
                    {
                        row["total_diffcost"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_amount"), 0.0) * rate;
                    }
                    else
                    {
                        row["total_diffcost"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_diffcost"), 0.0);
                    }
                    if (this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_packvat"), 0.0) == 0.0)
                    {
                        row["total_packvat"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_notax"), 0.0) * rate;
                    }
                    else
                    {
                        row["total_packvat"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_packvat"), 0.0);
                    }
                    if (this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_difftax"), 0.0) == 0.0)
                    {
                        row["total_difftax"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_vat"), 0.0) * rate;
                    }
                    else
                    {
                        row["total_difftax"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("total_difftax"), 0.0);
                    }
                    row["actnumber"] = invoice.SelectSingleNode("actnumber").Value;
                    row["invComment"] = invoice.SelectSingleNode("comment").Value;
                    row["salecondition"] = invoice.SelectSingleNode("salecondition").Value;
                    row["identifier"] = invoice.SelectSingleNode("identifier").Value;
                    row["basis_process"] = invoice.SelectSingleNode("basis_process").Value;
                    row["supply_date"] = this.getDateFromXML(invoice.SelectSingleNode("supply_date"));
                    row["sign_date"] = this.getDateFromXML(invoice.SelectSingleNode("sign_date"));
                    // verify is stored only when it is nonzero; otherwise the column stays DBNull.
                    if (this.getIntFromXML(invoice.SelectSingleNode("verify"), 0) != 0)
                    {
                        row["verify"] = this.getIntFromXML(invoice.SelectSingleNode("verify"), 0);
                    }
                    // Signer fields are filled only when sign_2_date converts to a value and
                    // verify is 0. In every other case all sign_2_* and verify_* columns of the
                    // header stay DBNull.
                    if ((this.getDateFromXML(invoice.SelectSingleNode("sign_2_date")) != DBNull.Value) && (this.getIntFromXML(invoice.SelectSingleNode("verify"), 0) == 0))
                    {
                        row["sign_2_date"] = this.getDateFromXML(invoice.SelectSingleNode("sign_2_date"));
                        row["sign_2_enddate"] = this.getDateFromXML(invoice.SelectSingleNode("sign_2_enddate"));
                        row["sign_2_name"] = invoice.SelectSingleNode("sign_2_name").Value;
                        row["sign_2_id"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("sign_2_id"), 0d);
                        row["sign_2_pos"] = invoice.SelectSingleNode("sign_2_pos").Value;
                        row["verify_authority"] = invoice.SelectSingleNode("verify_authority").Value;
                        row["verify_personpos"] = invoice.SelectSingleNode("verify_personpos").Value;
                        row["verify_confirm"] = invoice.SelectSingleNode("verify_confirm").Value;
                        row["verify_issue"] = invoice.SelectSingleNode("verify_issue").Value;
                        // verify_doc is parsed from its text by getDateFromString, so only the
                        // yyyy-MM-dd and dd.MM.yyyy layouts give a date.
                        row["verify_doc"] = this.getDateFromString(invoice.SelectSingleNode("verify_doc").Value);
                        if (WithItems)
                        {
                            // Signers are collected only when WithItems is set. The filter doubles
                            // single quotes so that a name containing one stays a valid DataTable
                            // filter string. A new person row is added only when this Select
                            // returns no rows.
                            DataRow[] rowArray = this.dsPersons.Tables[0].Select(string.Format("fio='{0}'", invoice.SelectSingleNode("sign_2_name").Value.Replace("'", "''")));
                            if (rowArray.Length == 0)
                            {
                                DataRow personRow = this.dsPersons.Tables[0].NewRow();
                                this.dsPersons.Tables[0].Rows.Add(personRow);
                                personRow["sign_2_date"] = this.getDateFromXML(invoice.SelectSingleNode("sign_2_date"));
                                personRow["sign_2_enddate"] = this.getDateFromXML(invoice.SelectSingleNode("sign_2_enddate"));
                                personRow["sign_2_name"] = invoice.SelectSingleNode("sign_2_name").Value;
                                personRow["sign_2_id"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("sign_2_id"), 0d);
                                personRow["sign_2_pos"] = invoice.SelectSingleNode("sign_2_pos").Value;
                                personRow["verify_authority"] = invoice.SelectSingleNode("verify_authority").Value;
                                personRow["verify_personpos"] = invoice.SelectSingleNode("verify_personpos").Value;
                                personRow["verify_confirm"] = invoice.SelectSingleNode("verify_confirm").Value;
                                personRow["verify_issue"] = invoice.SelectSingleNode("verify_issue").Value;
                                personRow["verify_doc"] = this.getDateFromString(invoice.SelectSingleNode("verify_doc").Value);
                                // personId repeats sign_2_id, read through the same double
                                // conversion.
                                personRow["personId"] = this.getObjValDoubleFromXML(invoice.SelectSingleNode("sign_2_id"), 0d);
                            }
                        }
                    }
                    XPathNavigator seller = invoices.Current.SelectSingleNode("seller");
                    row["name"] = seller.SelectSingleNode("name").Value;
                    row["type"] = seller.SelectSingleNode("type").Value;
                    // The seller type must match one of the three codes exactly, with case and
                    // spaces counted. Any other value throws, and the catch then drops the data of
                    // the whole file, not only this invoice.
                    if (row["type"].ToString() != "ЮЛ" && row["type"].ToString() != "ИП" && row["type"].ToString() != "ФЛ")
                    {
                        throw new ApplicationException("Неверный тип продавца: " + row["type"].ToString() + Environment.NewLine);
                    }
                    row["tax_mode"] = this.getIntFromXML(seller.SelectSingleNode("tax_mode"));
                    if (row["tax_mode"] == DBNull.Value)
                    {
                        row["tax_mode"] = 2;
                    }
                    row["kpp"] = seller.SelectSingleNode("kpp").Value;
                    row["fsrarid"] = seller.SelectSingleNode("fsrarid").Value;
                    row["region"] = this.getBoolFromXML(seller.SelectSingleNode("region"), false);
                    XPathNavigator buyer = invoices.Current.SelectSingleNode("buyer");
                    // Collapses each doubled quotation mark in the buyer name to a single one.
                    row["buyer_name"] = buyer.SelectSingleNode("buyer_name").Value.Replace("\"\"", "\"");
                    row["buyer_inn"] = buyer.SelectSingleNode("buyer_inn").Value;
                    row["buyer_kpp"] = buyer.SelectSingleNode("buyer_kpp").Value;
                    row["buyer_fsrarid"] = buyer.SelectSingleNode("buyer_fsrarid").Value;
                    row["checkingaccount"] = buyer.SelectSingleNode("checkingaccount").Value;
                    row["bankname"] = buyer.SelectSingleNode("bankname").Value;
                    row["bankik"] = buyer.SelectSingleNode("bankik").Value;
                    row["bankaccount"] = buyer.SelectSingleNode("bankaccount").Value;
                    row["bankcity"] = buyer.SelectSingleNode("bankcity").Value;
                    row["bankplace"] = buyer.SelectSingleNode("bankplace").Value;
                    row["bankna"] = buyer.SelectSingleNode("bankna").Value;
                    row["rs"] = buyer.SelectSingleNode("rs").Value;
                    row["email"] = buyer.SelectSingleNode("email").Value;
                    XPathNavigator correction = invoices.Current.SelectSingleNode("correction");
                    row["undcorrectionnum"] = correction.SelectSingleNode("undcorrectionnum").Value;
                    row["is_correction"] = this.getBoolFromXML(correction.SelectSingleNode("undcorrectionnum"), false);
                    XPathNavigator waybill = invoices.Current.SelectSingleNode("WaybillNumberInfo");
                    row["set_number"] = waybill.SelectSingleNode("set_number").Value;
                    row["seriesidnumb"] = waybill.SelectSingleNode("seriesidnumb").Value;
                    // Lines come from rows/invoice_item under the wrapper. An invoice without rows
                    // keeps its header row and gets no line rows.
                    XPathNodeIterator iterator = invoices.Current.Select("rows/invoice_item");
                    while (iterator.MoveNext())
                    {
                        DataRow itemRow = this.dtDownloadedInvoiceContent.Tables[0].NewRow();
                        this.dtDownloadedInvoiceContent.Tables[0].Rows.Add(itemRow);
                        itemRow["id"] = ++itemNum;
                        // Ties the line to its header, whose id was set from the same invoiceNum.
                        itemRow["invoiceId"] = invoiceNum;
                        itemRow["cwf_nomenclature_code"] = iterator.Current.SelectSingleNode("cwf_nomenclature_code").Value;
                        // operationName holds the translated text for display. operation keeps the
                        // raw text, which must be one of the two words checked next or the read
                        // throws.
                        itemRow["operationName"] = pLanguageClass.lngMain.TranslateOneValue(iterator.Current.SelectSingleNode("product_name").Value);
                        itemRow["operation"] = iterator.Current.SelectSingleNode("product_name").Value;
                        if ((itemRow["operation"].ToString() != "продажа") && (itemRow["operation"].ToString() != "возврат"))
                        {
                            throw new ApplicationException("Неверный размер: " + itemRow["operation"].ToString() + Environment.NewLine);
                        }
                        // volume defaults to 1 and multiplies litres and the VAT fallback below.
                        double volume = this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("volume"), 1.0);
                        double quantity = this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("quantity"), 0.0);
                        // A negative quantity turns the line into a return whatever product_name
                        // said. count keeps only the magnitude, so quantity -6 gives operation
                        // возврат and count 6.
                        if (quantity < 0.0)
                        {
                            itemRow["operationName"] = pLanguageClass.lngMain.TranslateOneValue("возврат");
                            itemRow["operation"] = "возврат";
                        }
                        itemRow["count"] = Math.Abs(quantity);
                        // With no quantity_bottle, litres is quantity times rate times volume.
                        // Example: quantity -6, rate 1, volume 0.5 gives |−3| = 3. Otherwise it is
                        // quantity_bottle times volume, without rate.
                        if (this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("quantity_bottle"), 0.0) == 0.0)
                        {
                            itemRow["litres"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("quantity"), 0.0) * rate * volume);
                        }
                        else
                        {
                            itemRow["litres"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("quantity_bottle"), 0.0) * volume);
                        }
                        itemRow["volume"] = volume;
                        // Every money value is stored as an absolute value, so the sign of a line
                        // lives only in operation.
                        itemRow["cost"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("cost"), 0.0));
                        // fullbottlecost, fullvat and fullcost_with_vat each fall back to their
                        // plain counterpart times rate when the file gives 0 or nothing.
                        if (this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullbottlecost"), 0.0) == 0.0)
                        {
                            itemRow["fullbottlecost"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("cost"), 0.0) * rate);
                        }
                        else
                        {
                            itemRow["fullbottlecost"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullbottlecost"), 0.0));
                        }
                        itemRow["amount"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("amount"), 0.0));
                        itemRow["vat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("vat"), 0.0));
                        if (this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullvat"), 0.0) == 0.0)
                        {
                            itemRow["fullvat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("vat"), 0.0) * rate);
                        }
                        else
                        {
                            itemRow["fullvat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullvat"), 0.0));
                        }
                        itemRow["cost_with_vat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("cost_with_vat"), 0.0));
                        if (this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullcost_with_vat"), 0.0) == 0.0)
                        {
                            itemRow["fullcost_with_vat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("cost_with_vat"), 0.0) * rate);
                        }
                        else
                        {
                            itemRow["fullcost_with_vat"] = Math.Abs(this.getObjValDoubleFromXML(iterator.Current.SelectSingleNode("fullcost_with_vat"), 0.0));
                        }
                        // When vat ends up 0, both vat and fullvat are recomputed from volume
                        // times cost and volume times fullbottlecost. This overwrites a fullvat
                        // the file did give. The second argument is true for vat only when rate is
                        // exactly 1, and always true for fullvat.
                        if (FinFunc.GetObjValDouble(itemRow["vat"], 0d) == 0d)
                        {
                            double cost = FinFunc.GetObjValDouble(itemRow["cost"], 0d);
                            double fullCost = FinFunc.GetObjValDouble(itemRow["fullbottlecost"], 0d);
                            itemRow["vat"] = Math.Abs(Functions.MakeDecimalForInvoices(volume * cost, rate == 1d, 1M));
                            itemRow["fullvat"] = Math.Abs(Functions.MakeDecimalForInvoices(volume * fullCost, true, 1M));
                        }
                        itemRow["bottlingDate"] = this.getDateFromXML(iterator.Current.SelectSingleNode("bottling_date"));
                        itemRow["expiryDate"] = this.getDateFromXML(iterator.Current.SelectSingleNode("expiry_date"));
                        itemRow["packCount"] = this.getIntFromXML(iterator.Current.SelectSingleNode("pack"));
                        itemRow["productType"] = iterator.Current.SelectSingleNode("product_type").Value;
                        itemRow["directoryCode"] = iterator.Current.SelectSingleNode("directory_code").Value;
                    }
                    // Advances once per invoice, matching the Maximum set from the iterator count.
                    // DoEvents lets the window handle pending messages, including user input,
                    // during the loop.
                    bar.progBar.Value++;
                    bar.Refresh();
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Logs the exception text, shows a short message and replaces the tables with
                // empty ones, so the grids below are still set up, just with no rows.
                FileUtils.WriteInLogIMA("Ошибка чтения файла документа алкогольной торговли " + ex.Message);
                gf.pMessage("Ошибка чтения файла!");
                this.CleanDataSets();
            }
            bar.Dispose();
            DataSet dataSet = new DataSet();
            // The main grid gets a copy of only these header columns, in this order. id is passed
            // to Setup as the key column, and GetGridProperties runs first with the form's name.
            dataSet.Tables.Add(this.dsResult.Tables[0].DefaultView.ToTable(false, new string[] { "invNumber", "name", "undcorrectionnum", "supply_date", "vatSum", "invComment", "total_difftax", "sign_2_name", "id", "status", "verify", "totalWithTax", "verify_doc" }));
            GridFunctions.GetGridProperties(this.dgMainGrid, base.Name);
            this.dgMainGrid.Setup(dataSet, "id", GV.gv.UserData.HeadersMultiline);
            // The signer grid is set up only when WithItems is set, matching the collection of
            // signers inside the loop.
            if (WithItems)
            {
                DataSet set2 = new DataSet();
                set2.Tables.Add(this.dsPersons.Tables[0].DefaultView.ToTable(false, new string[] { "sign_2_date", "sign_2_enddate", "sign_2_name", "sign_2_id", "sign_2_pos", "verify_authority", "verify_personpos", "verify_confirm", "verify_issue", "verify_doc", "personId" }));
                this.dgSubGrid.Setup(set2, "id", GV.gv.UserData.HeadersMultiline);
            }
        }
    }
}
