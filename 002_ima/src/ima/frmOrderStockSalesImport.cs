/*
 * A Windows form that loads an order export XML file and flattens its nested tables into two
 * in-memory tables: one header row per item element and one line row per line element, joined by
 * orTagClientOrHiddenID. pButton1_Click must run first, because it fills dataSetHeaders and
 * dataSetLines and puts the file path in pLabel1, which the import checks. pButton2_Click then
 * writes clients, addresses, countries, regions, payment types, order boxes, headers and lines in
 * one database transaction, and skips orders already present. The orTagIsImported flag compares
 * order_Id with orderheader.orderExternalID; it is refreshed by fillDefinitions and drawn as a
 * cross by the row-header painter.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Child form whose working state is three DataSets: the raw XML, the flattened headers and the
    /// flattened lines. SelectionChanged filters the lines down to the header row the user selects.
    /// </summary>
    public class frmOrderStockSalesImport : Repository.frmChildBase
    {
        /// <summary>The row header's mark of an order line that is imported already: a red cross.</summary>
        private static class TxtProduct
        {
            /// <summary>
            /// The pixel predicate marks every point within one step of the diagonal x == y or of
            /// the anti-diagonal x + y == 11. On the 12 by 12 box the painter draws, this gives two
            /// crossing strokes about three pixels wide. For example, (5,6) is set because |5-6| =
            /// 1, while (0,5) is not, because |0-5| = 5 and |0+5-11| = 6.
            /// </summary>
            public static readonly int[,] IcNo = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => Math.Abs(x - y) <= 1 || Math.Abs(x + y - 11) <= 1);
        }
        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        /// <summary>
        /// Shows the chosen file path. The import reads it only to check that the file still exists
        /// on disk; the rows it imports come from the DataSets loaded earlier.
        /// </summary>
        private pComponents.pLabel pLabel1;
        private pComponents.pButton pButton1;
        private pComponents.pButton pButton2;
        /// <summary>
        /// Its selected value becomes clientorhiddenClassID for every client the import creates. A
        /// value below 1 makes the import ask the user to confirm before going on.
        /// </summary>
        private pComponents.pComboBox pComboBox1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pSplitContainer pSplitContainer1;
        /// <summary>
        /// Header grid, bound to dataSetHeaders. Its RowEnter event drives SelectionChanged and its
        /// CellPainting event draws the imported mark.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel pLabel4;
        /// <summary>
        /// Lines grid, rebound on each header selection to a filtered copy of dataSetLines.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima22;
        private pComponents.pPanel pPanel6;
        private pComponents.pPanel pPanel7;
        private pComponents.pLabel pLabel5;
        private pComponents.pPanel pPanel8;
        private pComponents.pPanel pPanel9;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPanel pPanel10;
        private pComponents.pPanel pPanel11;
        private pComponents.pLabel pLabel6;
        private pComponents.pPanel pPanel12;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel8;

        /// <summary>
        /// Raw tables produced by ReadXml. Each file load replaces the whole DataSet, so tables
        /// from an earlier file are never merged with a new one.
        /// </summary>
        private DataSet dataSet = new DataSet();
        /// <summary>
        /// Holds the single table tag01OrdersHeader, whose schema is built once in fillTables.
        /// Later loads call Clear, which empties the rows and keeps the columns.
        /// </summary>
        private DataSet dataSetHeaders = new DataSet();
        /// <summary>
        /// Holds the single table tag08OrdersLines. Its orTagClientOrHiddenID column links each
        /// line to a header row.
        /// </summary>
        private DataSet dataSetLines = new DataSet();

        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks it before use.
        /// </summary>
        private IContainer components = null;

        public frmOrderStockSalesImport()
        {
            // The grids must exist before their Language is set below, and the tables must exist
            // before any Setup call binds them.
            InitializeComponent();

            // Builds the two empty schemas that both the file load and the import write into.
            fillTables();

            pDBGridViewSpecial_Ima21.Language = pLanguageClass.lngMain;
            pDBGridViewSpecial_Ima22.Language = pLanguageClass.lngMain;

            // The combo is filled from a copy, so the combo's data source stays separate from the
            // shared item-class DataSet.
            Functions.FillCombo(pComboBox1, "Enter detail item code", "Detail item code", GV.DsMd.dsItemClass.dataSet.Copy(), false, true);
        }

        /// <summary>
        /// Defines the columns of both working tables. orDateDelivery and orDateOrder are integers,
        /// not DateTime values; they are passed to the date parameter helpers as they are.
        /// </summary>
        private void fillTables()
        {
            DataTable dt = new DataTable("tag01OrdersHeader");
            dt.Columns.Add(new DataColumn("orDateDelivery", typeof(int)));
            dt.Columns.Add(new DataColumn("receiptMode", typeof(string)));
            dt.Columns.Add(new DataColumn("orName", typeof(string)));
            dt.Columns.Add(new DataColumn("orSurname", typeof(string)));
            dt.Columns.Add(new DataColumn("orCompany", typeof(string)));
            dt.Columns.Add(new DataColumn("orRegion", typeof(string)));
            dt.Columns.Add(new DataColumn("orCountry", typeof(string)));
            dt.Columns.Add(new DataColumn("orAddress", typeof(string)));
            dt.Columns.Add(new DataColumn("orLocality", typeof(string)));
            dt.Columns.Add(new DataColumn("orTel1", typeof(string)));
            dt.Columns.Add(new DataColumn("orTel2", typeof(string)));
            dt.Columns.Add(new DataColumn("orPostalCode", typeof(string)));
            dt.Columns.Add(new DataColumn("orEmail", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipName", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipSurname", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipCompany", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipRegion", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipCountry", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipAddress", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipPostalCode", typeof(string)));
            dt.Columns.Add(new DataColumn("orShipTel", typeof(string)));
            // The row key: the header grid binds on this column, and the lines of this header are
            // found by the same value in tag08OrdersLines.
            dt.Columns.Add(new DataColumn("orTagClientOrHiddenID", typeof(int)));
            dt.Columns.Add(new DataColumn("orDateOrder", typeof(int)));
            // Holds the XML order element's own id value, not the generated order_Id link column.
            // It is the value compared with, and written to, orderExternalID.
            dt.Columns.Add(new DataColumn("order_Id", typeof(int)));
            // 1 when an orderheader row has a matching orderExternalID, otherwise 0. The
            // row-header painter reads it.
            dt.Columns.Add(new DataColumn("orTagIsImported", typeof(int)));
            dataSetHeaders.Tables.Add(dt);

            DataTable dt1 = new DataTable("tag08OrdersLines");
            dt1.Columns.Add(new DataColumn("orTagClientOrHiddenID", typeof(int)));
            dt1.Columns.Add(new DataColumn("orReference", typeof(string)));
            dt1.Columns.Add(new DataColumn("orDescription", typeof(string)));
            dt1.Columns.Add(new DataColumn("orQtd", typeof(decimal)));
            // Copied from the line as a string and written to orderLineRatIVA without conversion.
            dt1.Columns.Add(new DataColumn("orTagGuiRatIVA", typeof(string)));
            // Holds the line's price as a decimal. At import this value is reduced by the tax rate
            // before it is stored as orderPrice.
            dt1.Columns.Add(new DataColumn("orTagGuiDisc", typeof(decimal)));
            // Despite its name, this column stores the line's "tax" element. The import looks it
            // up as a taxCode in the tax table.
            dt1.Columns.Add(new DataColumn("itemClassBarCode", typeof(string)));
            dataSetLines.Tables.Add(dt1);
        }

        /// <summary>
        /// Reloads every orderExternalID from the database, sets the imported flag on each header
        /// row and rebinds the header grid. It runs in the import's finally block, so the flags
        /// reflect whatever the import left in the database.
        /// </summary>
        private void fillDefinitions()
        {
            // All external IDs are fetched in one query and then matched in memory, rather than
            // with one query per header row.
            Utils.Definitions.TDataSetStruct dataDataSet = DatabaseUtils.DBUtils.GetDataSet("Select orderExternalID From orderheader;");
            DataRow[] drs;
            foreach (DataRow row in dataSetHeaders.Tables[0].Rows)
            {
                // A string comparison inside quotes: an order_Id of 1001 matches only a row whose
                // orderExternalID reads exactly '1001'.
                drs = dataDataSet.dataSet.Tables[0].Select("orderExternalID = '" + row["order_Id"].ToString() + "'");
                if (drs.Length > 0)
                {
                    row["orTagIsImported"] = 1;
                }
                else
                {
                    row["orTagIsImported"] = 0;
                }
            }

            // Rebinding redraws the grid, so the row-header marks follow the new flags.
            pDBGridViewSpecial_Ima21.Setup(dataSetHeaders, "orTagClientOrHiddenID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Loads a new file. It clears the previous data, reads the XML into dataSet, then walks
        /// order, header, customer, shipping, items, item, delivery, lines and line to build one
        /// header row per item and one line row per line.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Cancelling leaves the previously loaded file and rows untouched.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            dataSet.Dispose();
            dataSet = new DataSet();

            // Clear keeps the schemas from fillTables, so the column names used below stay valid.
            dataSetHeaders.Clear();
            dataSetLines.Clear();

            pLabel1.Text = openFileDialog.FileName;

            // The file is read and written back in place in the encoding given by its byte order
            // mark, or as Windows-1252 when it has none.
            string sTxt;
            Encoding fileEncoding;
            using (StreamReader fileReader = new StreamReader(openFileDialog.FileName, Encoding.GetEncoding(1252), true))
            {
                sTxt = fileReader.ReadToEnd();
                // CurrentEncoding is read only after ReadToEnd, because the reader detects a byte
                // order mark on its first read and reports the fallback encoding until then.
                fileEncoding = fileReader.CurrentEncoding;
            }
            // This overwrites the user's chosen file, keeping its encoding and byte order mark.
            File.WriteAllText(openFileDialog.FileName, sTxt, fileEncoding);

            // DTDs are ignored and no resolver is set, so parsing fetches no external entities or
            // documents.
            XmlReaderSettings xmlSettings = new XmlReaderSettings();
            xmlSettings.DtdProcessing = DtdProcessing.Ignore;
            xmlSettings.XmlResolver = null;

            // The first pass reads any inline schema with its data, so the column types come from
            // the file. The second pass runs only when no inline schema was found, and lets Auto
            // infer the tables. Swapping the two passes would let Auto infer every column as a string.
            using (XmlReader xmlReader = XmlReader.Create(openFileDialog.FileName, xmlSettings))
            {
                dataSet.ReadXml(xmlReader, System.Data.XmlReadMode.ReadSchema);
            }
            if (dataSet.Tables.Count == 0)
            {
                using (XmlReader xmlReader = XmlReader.Create(openFileDialog.FileName, xmlSettings))
                {
                    dataSet.ReadXml(xmlReader, System.Data.XmlReadMode.Auto);
                }
            }

            // Any missing table, column or matching row, such as headerRows[0] with no match,
            // throws and is reported as "Invalid file". Rows added before the failure stay in the
            // two tables, and the grid is not set up again.
            try
            {
                // The table names are the element names ReadXml inferred. The *_Id columns are the
                // link keys it generates between a nested parent element and its children.
                foreach (DataRow rowData in dataSet.Tables["order"].Rows)
                {
                    // orID is the generated link key used to find this order's child rows;
                    // orNumber is the element's own id value.
                    var orID = rowData["order_Id"];
                    var orNumber = rowData["id"];
                    // The numeric key is concatenated without quotes, so the filter compares
                    // numbers.
                    var headerRows = dataSet.Tables["header"].Select("order_Id = " + orID);
                    var receiptMode = headerRows[0]["receiptMode"].ToString();
                    // The customer is reached through the header row's customer_Id, not through
                    // the order itself.
                    var customerRows = dataSet.Tables["customer"].Select("customer_Id = " + headerRows[0]["customer_Id"]);
                    var shippingRows = dataSet.Tables["shipping"].Select("order_Id = " + orID);

                    // Fetched once per order. Every header row built for this order is checked
                    // against this snapshot.
                    Utils.Definitions.TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet("Select orderExternalID From orderheader;");
                    var selectedRows = dataSet.Tables["items"].Select("order_Id = " + orID);
                    // An order with two item elements gives two header rows. They share the
                    // customer, shipping address and order_Id but differ in orTagClientOrHiddenID.
                    foreach (DataRow items in selectedRows)
                    {
                        var itemRows = dataSet.Tables["item"].Select("items_Id = " + items["items_Id"]);
                        foreach (DataRow item in itemRows)
                        {
                            DataRow row = dataSetHeaders.Tables[0].NewRow();
                            row["receiptMode"] = receiptMode;
                            row["orName"] = customerRows[0]["firstName"].ToString();
                            row["orSurname"] = customerRows[0]["lastName"].ToString();
                            row["orCompany"] = customerRows[0]["company"].ToString();
                            row["orRegion"] = customerRows[0]["region"].ToString();
                            row["orCountry"] = customerRows[0]["country"].ToString();
                            row["orAddress"] = customerRows[0]["address"].ToString();
                            row["orLocality"] = customerRows[0]["locality"].ToString();
                            row["orTel1"] = customerRows[0]["phone"].ToString();
                            row["orTel2"] = customerRows[0]["mobile"].ToString();
                            row["orPostalCode"] = customerRows[0]["postalCode"].ToString();
                            row["orEmail"] = customerRows[0]["email"].ToString();
                            row["orShipName"] = shippingRows[0]["firstName"].ToString();
                            row["orShipSurname"] = shippingRows[0]["lastName"].ToString();
                            row["orShipCompany"] = shippingRows[0]["company"].ToString();
                            row["orShipRegion"] = shippingRows[0]["region"].ToString();
                            row["orShipCountry"] = shippingRows[0]["country"].ToString();
                            // Both address lines are joined with a space, so two empty parts give
                            // a single space.
                            row["orShipAddress"] = shippingRows[0]["address1"].ToString() + " " + shippingRows[0]["address2"].ToString();
                            row["orShipPostalCode"] = shippingRows[0]["postalCode"].ToString();
                            row["orShipTel"] = shippingRows[0]["telephone"].ToString();
                            row["orTagClientOrHiddenID"] = item["orTagClientOrHiddenID"];

                            // The delivery date belongs to the item, found through the item's
                            // orTagClientOrHiddenID.
                            var deliveryRows = dataSet.Tables["delivery"].Select("orTagClientOrHiddenID = " + item["orTagClientOrHiddenID"]);
                            // Dashes are removed so a yyyy-mm-dd string becomes the eight-digit
                            // integer yyyymmdd. -1 is passed as the fallback for text that does
                            // not parse.
                            row["orDateDelivery"] = FinFunc.GetObjValInt(deliveryRows[0]["date"].ToString().Replace("-", ""), -1);

                            if (headerRows.Length > 0)
                            {
                                // Convert.ToDateTime parses the text with the current culture
                                // before it is turned into the integer form.
                                row["orDateOrder"] = gf.DateToInt(Convert.ToDateTime(headerRows[0]["dateOrder"]));
                            }

                            row["order_Id"] = orNumber;

                            DataRow[] searchImportedRows = d.dataSet.Tables[0].Select("orderExternalID = '" + row["order_Id"].ToString() + "'");
                            if (searchImportedRows.Length > 0)
                            {
                                row["orTagIsImported"] = 1;
                            }
                            else
                            {
                                row["orTagIsImported"] = 0;
                            }

                            dataSetHeaders.Tables[0].Rows.Add(row);

                            // The lines for this item are matched on the same
                            // orTagClientOrHiddenID, then each lines element's line children are
                            // found through lines_Id.
                            var linesRows = dataSet.Tables["lines"].Select("orTagClientOrHiddenID = " + item["orTagClientOrHiddenID"]);
                            foreach (DataRow lines in linesRows)
                            {
                                var lineRows = dataSet.Tables["line"].Select("lines_Id = " + lines["lines_Id"]);
                                foreach (DataRow line in lineRows)
                                {
                                    DataRow rowLine = dataSetLines.Tables[0].NewRow();
                                    // The key is taken from the lines element, so each line row
                                    // joins the header row added just above.
                                    rowLine["orTagClientOrHiddenID"] = lines["orTagClientOrHiddenID"];
                                    rowLine["orReference"] = line["orReference"];
                                    // The line's tax code is stored here and resolved against the
                                    // tax table at import.
                                    rowLine["itemClassBarCode"] = line["tax"];

                                    // A SHIPPING line carries its text in "name" and has no usable
                                    // quantity, so the quantity is fixed at 1.
                                    if (line["orReference"].ToString() == "SHIPPING")
                                    {
                                        rowLine["orDescription"] = line["name"];
                                        rowLine["orQtd"] = 1;
                                    }
                                    else
                                    {
                                        rowLine["orDescription"] = line["orDescription"];
                                        rowLine["orQtd"] = line["orQtd"];
                                    }

                                    rowLine["orTagGuiRatIVA"] = line["orTagGuiRatIVA"];
                                    // Dots become the current decimal separator before parsing.
                                    // "12.50" therefore reads as 12.50 under a comma-decimal
                                    // culture, and unparsable text falls back to 0.
                                    rowLine["orTagGuiDisc"] = FinFunc.GetObjValDecimal(line["orTagGuiDisc"].ToString().Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), new Decimal(0), false);

                                    dataSetLines.Tables[0].Rows.Add(rowLine);
                                }
                            }
                        }
                    }
                }

                // The header grid is bound only after every order has been flattened.
                pDBGridViewSpecial_Ima21.Setup(dataSetHeaders, "orTagClientOrHiddenID", GV.gv.UserData.HeadersMultiline);
            }

            catch (Exception err)
            {
                DialogResult qdRes = gf.pMessage("Invalid file", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, err.Message);
            }
        }

        #region Import

        /// <summary>
        /// Imports every loaded header row whose order is not yet in orderheader. For each one it
        /// resolves or inserts the client, billing address with country and region, payment type
        /// and delivery address, then inserts an order box, the order header and its lines. All
        /// writes share one transaction; any exception rolls back the whole batch.
        /// </summary>
        private void pButton2_Click(object sender, EventArgs e)
        {
            int countRecords;

            dlgProgressBar dlgProgBar;

            DataSet dsClients;
            DataSet dsAddresses;
            DataSet dsCountry;
            DataSet dsStateRegion;
            DataSet dsPayTypes;
            DataSet dsItems;
            DataSet dsFin;

            int warehouseID;

            MySqlCommand cmd;

            // Before any file is loaded the label is empty, File.Exists returns false and nothing
            // happens.
            if (!System.IO.File.Exists(pLabel1.Text))
            {
                return;
            }

            // Below 1 means no item class is selected. New clients then get whatever the parameter
            // helper writes for that value, once the user confirms.
            if (Functions.ComboSelValue(pComboBox1) < 1)
            {
                if (gf.pMessage("Confirm that you do not want to enter the detail item code for the item lines?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, "") == System.Windows.Forms.DialogResult.No)
                {
                    pComboBox1.Focus();
                    return;
                }
            }

            countRecords = 0;
            dlgProgBar = new dlgProgressBar();

            try
            {
                dlgProgBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Reading data");
                dlgProgBar.Text = pLanguageClass.lngMain.TranslateOneValue("Reading data");
                dlgProgBar.Show(this);
                // The maximum counts every header row, including rows for orders that are skipped
                // below.
                dlgProgBar.progBar.Maximum = dataSetHeaders.Tables[0].Rows.Count;
                dlgProgBar.progBar.Value = 0;

                // The lookup tables are loaded once before the loop and matched in memory. Rows
                // inserted during the loop are appended to these copies, so later orders in the
                // same batch find them.
                dsClients = DBUtils.GetDataSet("Select * From clientorhidden;").dataSet;
                dsAddresses = DBUtils.GetDataSet("Select * From clientorhiddenaddress;").dataSet;
                dsCountry = DBUtils.GetDataSet("Select * From FinCountry;").dataSet;
                dsStateRegion = DBUtils.GetDataSet("Select * From finstateregion;").dataSet;
                dsPayTypes = DBUtils.GetDataSet("Select * From finpaytype;").dataSet;
                dsItems = DBUtils.GetDataSet("Select * From item;").dataSet;
                dsFin = DBUtils.GetDataSet("Select finOrderClientDefaultStatus, finOrderClientDefaultDesignerID, finQtdDecimalCases, finOrderClientDefaultWarehouseID, finOrderClientDefaultDocSerie, finOrderClientDefaultPriceClassID, finCurrencyExchangeEscudosID From fi Limit 1;").dataSet;

                // The warehouse stays -1 when the settings row or its column is missing; the empty
                // catch keeps that fallback.
                warehouseID = -1;
                try
                {
                    warehouseID = FinFunc.GetObjValInt(dsFin.Tables[0].Rows[0]["finOrderClientDefaultWarehouseID"], -1);
                }
                catch { }

                // Every command below sets Transaction to DBUtils.dbTransaction, so all inserts
                // and updates commit or roll back together.
                DBUtils.BeginTransaction();

                foreach (DataRow r in dataSetHeaders.Tables[0].Rows)
                {
                    // The trimmed external ID is checked against the database, so orders imported
                    // earlier are skipped and leave no rows or counts.
                    if (isImported(r["order_Id"].ToString().Trim()))
                    {
                        continue;
                    }

                    // Counts the orders actually processed. The error log reports it as the
                    // failing record number.
                    countRecords++;

                    // -1 marks an ID as not yet found. Each lookup below replaces it only on a
                    // match or after an insert.
                    int orderID = -1;
                    int clientID = -1;
                    string clientAlias = "";
                    int addressID = -1;
                    int deliveryAddressID = -1;
                    int countryID = -1;
                    int stateRegionID = -1;
                    int payTypeID = -1;
                    int parentBoxID = -1;
                    string clientCode = "";
                    DataRow[] drClients = null;

                    // client
                    if (r["orCompany"].ToString() != "")
                        drClients = dsClients.Tables[0].Select(string.Format("clientorhiddenName = '{0}'", r["orCompany"].ToString().Trim().ToLower().Replace("'", "''")));
                    else
                        drClients = dsClients.Tables[0].Select(string.Format("clientorhiddenName = '{0}'", r["orName"].ToString().Trim().ToLower().Replace("'", "''") + " " + r["orSurname"].ToString().Trim().ToLower().Replace("'", "''")));

                    if (drClients.Length > 0)
                    {
                        clientID = Convert.ToInt32(drClients[0]["clientorhiddenID"]);
                        clientAlias = drClients[0]["clientorhiddenAlias"].ToString();
                        clientCode = drClients[0]["clientorhiddenCode"].ToString();
                    }

                    // The insert stores the name as given, without lowercasing. It is a company
                    // when orCompany is set and a person otherwise.
                    if (clientID == -1)
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "Insert Into clientorhidden (clientorhiddenName, clientorhiddenIsPerson, clientorhiddenClassID) Values (@clientorhiddenName, @clientorhiddenIsPerson, @clientorhiddenClassID)";
                        if (r["orCompany"].ToString() != "")
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@clientorhiddenName", r["orCompany"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamBool("@clientorhiddenIsPerson", false));
                        }
                        else
                        {
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@clientorhiddenName", r["orName"].ToString() + " " + r["orSurname"].ToString()));
                            cmd.Parameters.Add(DBUtils.GetDBParamBool("@clientorhiddenIsPerson", true));
                        }
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@clientorhiddenClassID", Functions.ComboSelValue(pComboBox1)));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        // Reads back the new primary key on the same transaction path, for the
                        // partner number and the order header.
                        clientID = DBUtils.ReturnPK("clientorhidden", "clientorhiddenID");
                        PartnerUtils.CreatePartnerNumber(clientID);
                        // For a person orCompany is empty, so a newly created person client gets
                        // an empty alias.
                        clientAlias = r["orCompany"].ToString();
                        // The client list is reloaded so the next header rows of the same customer
                        // match this client instead of creating another.
                        dsClients = DBUtils.GetDataSet("Select * From clientorhidden").dataSet;
                    }

                    // address
                    DataRow[] drAddress = dsAddresses.Tables[0].Select(string.Format("addressClientID = {0} And address = '{1}' And addressType = 0", clientID, r["orAddress"].ToString().Trim().ToLower().Replace("'", "''")));
                    if (drAddress.Length > 0)
                        addressID = Convert.ToInt32(drAddress[0]["clientorhiddenaddressID"]);

                    // Country and region are resolved only when a new address is inserted. An
                    // existing address keeps the values it already has.
                    if (addressID == -1 && r["orAddress"].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "Insert Into clientorhiddenaddress (locality, telephone1, telephone2, postalCode, email, addressClientID, address, addressType) Values (@locality, @telephone1, @telephone2, @postalCode, @email, @addressClientID, @address, 0)";
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@locality", r["orLocality"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@telephone1", r["orTel1"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@telephone2", r["orTel2"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@postalCode", r["orPostalCode"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@email", r["orEmail"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressClientID", clientID));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@address", r["orAddress"]));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        addressID = DBUtils.ReturnPK("clientorhiddenaddress", "clientorhiddenaddressID");

                        // country
                        DataRow[] drCountry = dsCountry.Tables[0].Select(string.Format("countryName = '{0}'", r["orCountry"].ToString().Trim().ToLower().Replace("'", "''")));
                        if (drCountry.Length > 0)
                            countryID = Convert.ToInt32(drCountry[0]["finCountryID"]);

                        // A country is created only for a non-empty name. The cached copy is
                        // stored lowercased and trimmed, like the filter text.
                        if (countryID == -1 && r["orCountry"].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "Insert Into fincountry (countryName) Values (@countryName)";
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@countryName", r["orCountry"]));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            countryID = DBUtils.ReturnPK("fincountry", "finCountryID");
                            DataRow newCountry = dsCountry.Tables[0].NewRow();
                            newCountry["countryName"] = r["orCountry"].ToString().ToLower().Trim();
                            newCountry["finCountryID"] = countryID;
                            dsCountry.Tables[0].Rows.Add(newCountry);
                        }

                        // state/region
                        string regionFilter = string.Format("finstateregion = '{0}'", r["orRegion"].ToString().Trim().ToLower().Replace("'", "''"));
                        DataRow[] drStateRegion = dsStateRegion.Tables[0].Select(regionFilter);
                        if (drStateRegion.Length > 0)
                            stateRegionID = Convert.ToInt32(drStateRegion[0]["finStateRegionID"]);
                        else if (r["orRegion"].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "Insert Into finstateregion (finstateregion, finCountryID) Values (@finstateregion, @finCountryID)";
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@finstateregion", r["orRegion"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@finCountryID", countryID));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            stateRegionID = DBUtils.ReturnPK("finstateregion", "finStateRegionID");
                            DataRow newRegion = dsStateRegion.Tables[0].NewRow();
                            newRegion["finstateregion"] = r["orRegion"].ToString().ToLower().Trim();
                            newRegion["finStateRegionID"] = stateRegionID;
                            dsStateRegion.Tables[0].Rows.Add(newRegion);
                        }

                        // Country and region are set by a second statement after the insert,
                        // because both IDs are known only at this point.
                        cmd = DBUtils.CommandUpdate();
                        cmd.CommandText = "Update clientorhiddenaddress Set finCountryID = @addressCountryID, finStateRegionID = @addressStateRegionID Where clientorhiddenaddressID = " + addressID;
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressCountryID", countryID));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressStateRegionID", stateRegionID));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        // The cache row makes later orders for the same client and address find
                        // this row without a reload.
                        DataRow newAddress = dsAddresses.Tables[0].NewRow();
                        newAddress["addressClientID"] = clientID;
                        newAddress["address"] = r["orAddress"].ToString().ToLower().Trim();
                        newAddress["locality"] = r["orLocality"].ToString().ToLower().Trim();
                        newAddress["countryName"] = r["orCountry"].ToString().ToLower().Trim();
                        newAddress["clientorhiddenaddressID"] = addressID;
                        newAddress["addressType"] = 0;
                        dsAddresses.Tables[0].Rows.Add(newAddress);
                    }

                    // payment type
                    DataRow[] drPayType = dsPayTypes.Tables[0].Select(string.Format("payTypeName = '{0}'", r["receiptMode"].ToString().Trim().ToLower().Replace("'", "''")));
                    if (drPayType.Length > 0)
                        payTypeID = Convert.ToInt32(drPayType[0]["finPayTypeID"]);

                    if (payTypeID == -1 && r["receiptMode"].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "Insert Into finpaytype (payTypeName, payTypeIsCash) Values (@payTypeName, @payTypeIsCash)";
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@payTypeName", r["receiptMode"]));
                        // The cash flag is true only for the exact, case-sensitive text "Cash".
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("@payTypeIsCash", r["receiptMode"].ToString() == "Cash"));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        payTypeID = DBUtils.ReturnPK("finpaytype", "finPayTypeID");
                        // Refreshes the shared payment type list so other screens see the new
                        // type.
                        GV.DsMd.RefreshPayTypes();
                        DataRow newPayType = dsPayTypes.Tables[0].NewRow();
                        newPayType["payTypeName"] = r["receiptMode"].ToString().ToLower().Trim();
                        newPayType["finPayTypeID"] = payTypeID;
                        dsPayTypes.Tables[0].Rows.Add(newPayType);
                    }

                    // delivery address
                    drAddress = dsAddresses.Tables[0].Select(string.Format("addressClientID = {0} And address = '{1}' And addressType = 1", clientID, r["orShipAddress"].ToString().Trim().ToLower().Replace("'", "''")));
                    if (drAddress.Length > 0)
                        deliveryAddressID = Convert.ToInt32(drAddress[0]["clientorhiddenaddressID"]);

                    // A delivery address row is inserted when no type-1 match exists and
                    // orLocality is non-empty.
                    if (deliveryAddressID == -1 && r["orLocality"].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "Insert Into clientorhiddenaddress (postalCode, addressClientID, address, contactName, addressType) Values (@postalCode, @addressClientID, @address, @contactName, 1)";
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@postalCode", r["orShipPostalCode"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressClientID", clientID));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@address", r["orShipAddress"]));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@contactName", r["orShipName"].ToString() + " " + r["orShipSurname"].ToString()));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        deliveryAddressID = DBUtils.ReturnPK("clientorhiddenaddress", "clientorhiddenaddressID");

                        // countryID and stateRegionID keep their values from the billing block
                        // unless a shipping match or insert replaces them.
                        DataRow[] drCountry = dsCountry.Tables[0].Select(string.Format("countryName = '{0}'", r["orShipCountry"].ToString().Trim().ToLower().Replace("'", "''")));
                        if (drCountry.Length > 0)
                            countryID = Convert.ToInt32(drCountry[0]["finCountryID"]);

                        if (countryID == -1 && r["orCountry"].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "Insert Into fincountry (countryName) Values (@countryName)";
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@countryName", r["orShipCountry"]));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            countryID = DBUtils.ReturnPK("fincountry", "finCountryID");
                            DataRow newCountry = dsCountry.Tables[0].NewRow();
                            newCountry["countryName"] = r["orShipCountry"].ToString().ToLower().Trim();
                            newCountry["finCountryID"] = countryID;
                            dsCountry.Tables[0].Rows.Add(newCountry);
                        }

                        string regionFilter = string.Format("finstateregion = '{0}'", r["orShipRegion"].ToString().Trim().ToLower().Replace("'", "''"));
                        DataRow[] drStateRegion = dsStateRegion.Tables[0].Select(regionFilter);
                        if (drStateRegion.Length > 0)
                            stateRegionID = Convert.ToInt32(drStateRegion[0]["finStateRegionID"]);
                        else if (r["orShipRegion"].ToString().Trim() != "")
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = "Insert Into finstateregion (finstateregion, finCountryID) Values (@finstateregion, @finCountryID)";
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@finstateregion", r["orShipRegion"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@finCountryID", countryID));
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            stateRegionID = DBUtils.ReturnPK("finstateregion", "finStateRegionID");
                            DataRow newRegion = dsStateRegion.Tables[0].NewRow();
                            newRegion["finstateregion"] = r["orShipRegion"].ToString().ToLower().Trim();
                            newRegion["finStateRegionID"] = stateRegionID;
                            dsStateRegion.Tables[0].Rows.Add(newRegion);
                        }

                        // As with the billing address, country and region are written after the
                        // insert by primary key.
                        cmd = DBUtils.CommandUpdate();
                        cmd.CommandText = "Update clientorhiddenaddress Set finCountryID = @addressCountryID, finStateRegionID = @addressStateRegionID Where clientorhiddenaddressID = " + deliveryAddressID;
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressCountryID", countryID));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@addressStateRegionID", stateRegionID));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();

                        DataRow newAddress = dsAddresses.Tables[0].NewRow();
                        newAddress["addressClientID"] = clientID;
                        newAddress["address"] = r["orShipAddress"].ToString().ToLower().Trim();
                        newAddress["locality"] = r["orLocality"].ToString().ToLower().Trim();
                        newAddress["countryName"] = r["orRegion"].ToString().ToLower().Trim();
                        newAddress["clientorhiddenaddressID"] = deliveryAddressID;
                        newAddress["addressType"] = 1;
                        dsAddresses.Tables[0].Rows.Add(newAddress);
                    }

                    // order
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "Insert Into orderbox (orderBoxUserID) Values (@orderBoxUserID)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderBoxUserID", GV.gv.UserData.ID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    parentBoxID = DBUtils.ReturnPK("orderbox", "orderBoxID");

                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "Insert Into orderheader (orderClientName, orderClientFullAddress, orderPayTypeID, orderClientID, orderClientAlias, orderAddressID, orderDeliveryAddressID, orderAddress, orderDeliveryAddress, orderExternalID, orderClientCode, orderDate, orderDateDelivery, orderUserID, orderBoxID) Values (@orderClientName, @orderClientFullAddress, @orderPayTypeID, @orderClientID, @orderClientAlias, @orderAddressID, @orderDeliveryAddressID, @orderAddress, @orderDeliveryAddress, @orderExternalID, @orderClientCode, @orderDate, @orderDateDelivery, @orderUserID, @orderBoxID)";
                    cmd.Parameters.Clear();

                    // The company name is preferred; otherwise first and last name are joined with
                    // a space.
                    string clientName = r["orCompany"].ToString();
                    if (clientName == "")
                        clientName = r["orName"].ToString() + " " + r["orSurname"].ToString();

                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderClientName", clientName));
                    // Region, country, address and locality are joined with single spaces, in that
                    // order.
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderClientFullAddress", r["orRegion"].ToString() + " " + r["orCountry"].ToString() + " " + r["orAddress"].ToString() + " " + r["orLocality"].ToString()));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@orderPayTypeID", payTypeID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@orderClientID", clientID));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderClientAlias", clientAlias));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@orderAddressID", addressID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@orderDeliveryAddressID", deliveryAddressID));

                    Contact.ReturnedAddress address = Contact.GetAddress(addressID);
                    Contact.ReturnedAddress deliveryAddress = Contact.GetAddress(deliveryAddressID);

                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderAddress", Contact.FormatAddressWithSpaces(address, false, true)));
                    // The delivery address text is formatted only when a delivery address row
                    // exists; otherwise it is an empty string.
                    if (deliveryAddressID > 0)
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@orderDeliveryAddress", Contact.FormatAddressWithSpaces(deliveryAddress, false, true)));
                    else
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@orderDeliveryAddress", ""));

                    // This value is what isImported and fillDefinitions later compare, so it must
                    // stay the header's order_Id text.
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderExternalID", r["order_Id"].ToString()));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@orderClientCode", clientCode));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@orderDate", r["orDateOrder"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@orderDateDelivery", r["orDateDelivery"]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderUserID", GV.gv.UserData.ID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderBoxID", parentBoxID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    // The new header's primary key, used as orderID on every line below.
                    orderID = DBUtils.ReturnPK("orderheader", "orderID");

                    // order lines
                    DataRow[] allDataRow = dataSetLines.Tables[0].Select("orTagClientOrHiddenID = " + r["orTagClientOrHiddenID"]);
                    foreach (DataRow row in allDataRow)
                    {
                        int itemID = -1;
                        decimal itemTaxRate = new Decimal(0);
                        int itemTaxType = -1;

                        // Items match by name equal to the line's description. With no match,
                        // itemID stays -1 and the item's tax values stay 0 and -1.
                        DataRow[] drItems = dsItems.Tables[0].Select(string.Format("itemName = '{0}'", row["orDescription"].ToString().Replace("'", "''")));
                        if (drItems.Length > 0)
                        {
                            itemID = FinFunc.GetObjValInt(drItems[0]["itemID"], -1);
                            itemTaxRate = FinFunc.GetObjValDecimal(drItems[0]["itemTaxRate"], new Decimal(0), false);
                            itemTaxType = FinFunc.GetObjValInt(drItems[0]["itemTaxType"], -1);
                        }

                        // The header's command object is reused: each line replaces the text,
                        // clears the parameters and sets the transaction again.
                        cmd.CommandText = "Insert Into orderlines (orderID, itemID, orderLineRatIVA, orderWarehouseID, orderQuantity, orderTaxRate, orderTaxType, orderPrice) Values (@orderLineOrderID, @orderLineItemID, @orderLineRatIVA, @orderLineWarehouseID, @orderLineQuantity, @orderLineTaxRate, @orderLineTaxType, @orderLinePrice)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderLineOrderID", orderID));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderLineItemID", itemID));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@orderLineRatIVA", row["orTagGuiRatIVA"]));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderLineWarehouseID", warehouseID));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@orderLineQuantity", row["orQtd"]));

                        decimal taxRate = new Decimal(0);
                        int taxType = -1;
                        // A tax code on the line takes priority. An unknown code leaves rate 0 and
                        // type -1; no code falls back to the matched item's own rate and type.
                        if (row["itemClassBarCode"].ToString() != "")
                        {
                            DataRow[] drTax = GV.DsMd.dsTax.dataSet.Tables[0].Select(string.Format("taxCode = '{0}'", row["itemClassBarCode"].ToString().Replace("'", "''")));
                            if (drTax.Length > 0)
                            {
                                taxRate = FinFunc.GetObjValDecimal(drTax[0]["taxRate"], new Decimal(0), false);
                                taxType = FinFunc.GetObjValInt(drTax[0]["taxType"], 0);
                            }
                        }
                        else
                        {
                            taxRate = itemTaxRate;
                            taxType = itemTaxType;
                        }

                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@orderLineTaxRate", taxRate));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@orderLineTaxType", taxType));

                        // Both commas and dots become the current decimal separator before
                        // parsing, and text that does not parse becomes 0.
                        decimal price = FinFunc.GetObjValDecimal(row["orTagGuiDisc"].ToString().Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator).Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), new Decimal(0), false);
                        // The stored price excludes tax: price / (1 + rate / 100). A price of 123
                        // at rate 23 is stored as 123 / 1.23 = 100; at rate 0 it is stored
                        // unchanged.
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@orderLinePrice", price / (taxRate / new Decimal(100) + 1)));
                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }

                    dlgProgBar.progBar.Value += 1;
                    dlgProgBar.Refresh();
                    // DoEvents lets the progress bar repaint and the window respond during the
                    // long loop.
                    Application.DoEvents();
                }

                // Commits every insert and update from the batch at once.
                Utils.Definitions.TBaseStruct t1 = DBUtils.Commit();
            }
            catch (Exception Ex)
            {
                // Undoes the whole batch, logs the message with the count of orders processed so
                // far, and shows the error.
                Utils.Definitions.TBaseStruct t2 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error processing file - " + Ex.Message + ",record #" + countRecords);
                DialogResult wrong = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, Ex.Message);
            }
            finally
            {
                Utils.Definitions.TBaseStruct t3 = DBUtils.Rollback();
                // fillDefinitions runs whether the import succeeded or not, so the flags match the
                // database afterwards.
                dlgProgBar.Dispose();
                fillDefinitions();
            }
        }

        #endregion

        /// <summary>
        /// The ID is converted to an integer, with -1 for text that is not a number, and
        /// concatenated into the query. Any returned row counts as imported.
        /// </summary>
        private bool isImported(string id)
        {
            Utils.Definitions.TDataSetStruct dataOrder = DatabaseUtils.DBUtils.GetDataSet("Select orderID From orderheader Where orderExternalID = " + FinFunc.GetObjValInt(id, -1));
            if (dataOrder.dataSet.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Runs on RowEnter of the header grid. It filters the shared lines view to the entered
        /// row's key, copies the visible rows with the listed columns in that order into a new
        /// table and binds the lines grid to that copy.
        /// </summary>
        private void SelectionChanged(object sender, DataGridViewCellEventArgs e)
        {
            // -1 means the grid has no current row, so the lines grid keeps its previous contents.
            if (pDBGridViewSpecial_Ima21.CurrentID == -1) return;

            dataSetLines.Tables[0].DefaultView.RowFilter = "orTagClientOrHiddenID = " + pDBGridViewSpecial_Ima21.CurrentID;

            DataSet tbl = new DataSet();

            tbl.Tables.Add(dataSetLines.Tables[0].DefaultView.ToTable(false, "orReference", "orDescription", "orTagGuiRatIVA", "orQtd", "orTagGuiDisc", "orTagClientOrHiddenID"));

            pDBGridViewSpecial_Ima22.Setup(tbl, "orTagClientOrHiddenID", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Draws the cross only in the row header (column -1) of data rows (row index above -1),
        /// and only when the row's flag cell reads 1.
        /// </summary>
        private void pDBGridViewSpecial_Ima24_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    if (FinFunc.GetObjValInt(pDBGridViewSpecial_Ima21.Rows[e.RowIndex].Cells["orTagIsImported"].Value, -1) == 1)
                    {
                        gf.DrawUserImage(12, 12, TxtProduct.IcNo, e, 25);
                    }
                }
            }
            catch { }
        }

        #region IDisposable Members
        /// <summary>
        /// Disposes the designer components, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clean up any components being used.
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: a top bar with file path, browse button, item class combo and Import
        /// button, and a split view with the header grid above and the lines grid below. It wires
        /// the header grid's CellPainting and RowEnter events and both buttons' Click events.
        /// imlGridMenu and grsWhiteWhite are members inherited from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderStockSalesImport));
            DataGridViewCellStyle headersStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle headersStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pButton1 = new pComponents.pButton();
            this.pButton2 = new pComponents.pButton();
            this.pComboBox1 = new pComponents.pComboBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pDBGridViewSpecial_Ima22 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.pPanel9 = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel10 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel12 = new pComponents.pPanel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima22)).BeginInit();
            this.pPanel7.SuspendLayout();
            this.pPanel9.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pButton1);
            this.pPanel1.Controls.Add(this.pButton2);
            this.pPanel1.Controls.Add(this.pComboBox1);
            this.pPanel1.Controls.Add(this.pLabel2);
            this.pPanel1.Controls.Add(this.pLabel3);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1048, 75);
            this.pPanel1.TabIndex = 2;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel2.Controls.Add(this.pPanel3);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(12, 30);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel2.Size = new System.Drawing.Size(335, 23);
            this.pPanel2.TabIndex = 28;
            // 
            // pPanel3
            // 
            this.pPanel3.BackColor = System.Drawing.Color.White;
            this.pPanel3.Controls.Add(this.pLabel1);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel3.Location = new System.Drawing.Point(1, 1);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel3.Size = new System.Drawing.Size(333, 21);
            this.pPanel3.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(1, 1);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(0, 18);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pButton1
            // 
            this.pButton1.Image = Properties.Resources.Folder;
            this.pButton1.Location = new System.Drawing.Point(353, 29);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(30, 28);
            this.pButton1.TabIndex = 2;
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // pButton2
            // 
            this.pButton2.Image = Properties.Resources.document_up;
            this.pButton2.Location = new System.Drawing.Point(640, 14);
            this.pButton2.Name = "pButton2";
            this.pButton2.Size = new System.Drawing.Size(183, 39);
            this.pButton2.TabIndex = 2;
            this.pButton2.Text = "Import";
            this.pButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton2.UseVisualStyleBackColor = true;
            this.pButton2.Click += new System.EventHandler(this.pButton2_Click);
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Location = new System.Drawing.Point(465, 30);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.SearchValueResetInterval = 2000D;
            this.pComboBox1.Size = new System.Drawing.Size(154, 22);
            this.pComboBox1.TabIndex = 1;
            this.pComboBox1.TranslateIt = false;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(465, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(154, 18);
            this.pLabel2.TabIndex = 26;
            this.pLabel2.Text = "Detail item code";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(59, 18);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "File";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.BackColor = System.Drawing.Color.DarkGray;
            this.pSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSplitContainer1.Location = new System.Drawing.Point(0, 75);
            this.pSplitContainer1.Name = "pSplitContainer1";
            this.pSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel4);
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel5);
            this.pSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.pDBGridViewSpecial_Ima22);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel6);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel7);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel8);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel9);
            this.pSplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.pSplitContainer1.Size = new System.Drawing.Size(1048, 578);
            this.pSplitContainer1.SplitterDistance = 250;
            this.pSplitContainer1.SplitterWidth = 2;
            this.pSplitContainer1.TabIndex = 4;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.White;
            this.pDBGridViewSpecial_Ima21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headersStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headersStyle1.BackColor = System.Drawing.SystemColors.Control;
            headersStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headersStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            headersStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headersStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headersStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = headersStyle1;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = System.Drawing.SystemColors.Window;
            cellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle1.ForeColor = System.Drawing.Color.DimGray;
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = cellStyle1;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grsWhiteWhite;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(1, 31);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = false;
            this.pDBGridViewSpecial_Ima21.ShowExport = false;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(1046, 218);
            this.pDBGridViewSpecial_Ima21.StandardTab = true;
            this.pDBGridViewSpecial_Ima21.TabIndex = 0;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            this.pDBGridViewSpecial_Ima21.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridViewSpecial_Ima24_CellPainting);
            this.pDBGridViewSpecial_Ima21.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SelectionChanged);
            // 
            // pPanel4
            // 
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel4.Location = new System.Drawing.Point(1, 30);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(1046, 1);
            this.pPanel4.TabIndex = 5;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel5.Controls.Add(this.pLabel4);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.Gradient = true;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel5.Location = new System.Drawing.Point(1, 1);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(1046, 29);
            this.pPanel5.TabIndex = 3;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.BackColor = System.Drawing.Color.Transparent;
            this.pLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(11, 5);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(45, 18);
            this.pLabel4.TabIndex = 2;
            this.pLabel4.Text = "Orders";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pDBGridViewSpecial_Ima22
            // 
            this.pDBGridViewSpecial_Ima22.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima22.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima22.BackgroundColor = System.Drawing.Color.White;
            this.pDBGridViewSpecial_Ima22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headersStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headersStyle2.BackColor = System.Drawing.SystemColors.Control;
            headersStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headersStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            headersStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headersStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headersStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima22.ColumnHeadersDefaultCellStyle = headersStyle2;
            this.pDBGridViewSpecial_Ima22.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.SystemColors.Window;
            cellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            cellStyle2.ForeColor = System.Drawing.Color.DimGray;
            cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima22.DefaultCellStyle = cellStyle2;
            this.pDBGridViewSpecial_Ima22.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima22.GridSettings = this.grsWhiteWhite;
            this.pDBGridViewSpecial_Ima22.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima22.HiddenFields")));
            this.pDBGridViewSpecial_Ima22.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima22.Language = null;
            this.pDBGridViewSpecial_Ima22.Location = new System.Drawing.Point(1, 31);
            this.pDBGridViewSpecial_Ima22.MenuImageList = null;
            this.pDBGridViewSpecial_Ima22.Name = "pDBGridViewSpecial_Ima22";
            this.pDBGridViewSpecial_Ima22.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima22.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima22.ReadOnly = true;
            this.pDBGridViewSpecial_Ima22.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima22.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima22.ShowChecks = false;
            this.pDBGridViewSpecial_Ima22.ShowColProp = true;
            this.pDBGridViewSpecial_Ima22.ShowExport = false;
            this.pDBGridViewSpecial_Ima22.ShowZeros = true;
            this.pDBGridViewSpecial_Ima22.Size = new System.Drawing.Size(1046, 264);
            this.pDBGridViewSpecial_Ima22.StandardTab = true;
            this.pDBGridViewSpecial_Ima22.TabIndex = 0;
            this.pDBGridViewSpecial_Ima22.WrapTitle = false;
            // 
            // pPanel6
            // 
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel6.Location = new System.Drawing.Point(1, 30);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(1046, 1);
            this.pPanel6.TabIndex = 5;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel7.Controls.Add(this.pLabel5);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.Gradient = true;
            this.pPanel7.GradientEndColor = System.Drawing.Color.Gainsboro;
            this.pPanel7.GradientStartColor = System.Drawing.Color.White;
            this.pPanel7.Location = new System.Drawing.Point(1, 1);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(1046, 29);
            this.pPanel7.TabIndex = 3;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.BackColor = System.Drawing.Color.Transparent;
            this.pLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 5);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(70, 18);
            this.pLabel5.TabIndex = 2;
            this.pLabel5.Text = "Order lines";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel8.Location = new System.Drawing.Point(1, 295);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(1046, 1);
            this.pPanel8.TabIndex = 2;
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.pTableLayoutPanel1);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel9.Location = new System.Drawing.Point(1, 296);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(1046, 29);
            this.pPanel9.TabIndex = 1;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTableLayoutPanel1.ColumnCount = 7;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 684F));
            this.pTableLayoutPanel1.Controls.Add(this.pPanel10, 5, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel11, 3, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel12, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel7, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel8, 4, 0);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(1046, 29);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel10.Location = new System.Drawing.Point(456, 9);
            this.pPanel10.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(14, 14);
            this.pPanel10.TabIndex = 23;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
            this.pPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel11.Location = new System.Drawing.Point(345, 9);
            this.pPanel11.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(14, 14);
            this.pPanel11.TabIndex = 21;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(20, 6);
            this.pLabel6.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(109, 18);
            this.pLabel6.TabIndex = 17;
            this.pLabel6.Text = "Not imported";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pPanel12
            // 
            this.pPanel12.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel12.ForeColor = System.Drawing.Color.DimGray;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel12.Location = new System.Drawing.Point(135, 9);
            this.pPanel12.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(14, 14);
            this.pPanel12.TabIndex = 16;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(172, 6);
            this.pLabel7.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(167, 18);
            this.pLabel7.TabIndex = 19;
            this.pLabel7.Text = "Imported";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(382, 0);
            this.pLabel8.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(68, 29);
            this.pLabel8.TabIndex = 22;
            this.pLabel8.Text = "Pending";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // frmOrderStockSalesImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 653);
            this.Controls.Add(this.pSplitContainer1);
            this.Controls.Add(this.pPanel1);
            this.Name = "frmOrderStockSalesImport";
            this.Text = "Import orders";
            this.pPanel1.ResumeLayout(false);
            this.pPanel1.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel3.PerformLayout();
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima22)).EndInit();
            this.pPanel7.ResumeLayout(false);
            this.pPanel7.PerformLayout();
            this.pPanel9.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
