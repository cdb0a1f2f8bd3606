/*
 * Matches imported bank statement rows with the invoice headers of the selected bank's
 * client/supplier code, then writes bank movements for the pairs the user confirms.
 * LoadRecordsMatching checks the bank selection and looks up the code once. It then builds two
 * in-memory tables: pairs rebuilt from dsDeniedAutoMatch, and pairs found where both grids hold
 * the same CheckImport value. Both tables go to a matching dialog. On OK, each confirmed pair
 * inside one database transaction inserts a bank_movements row, marks the import row transferred,
 * may record a pending VAT receipt, fills the movement with an UPDATE and marks the header's asset
 * sales paid. Both grids then reload from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : frmChildBase
    {
        // The matching of imported bank rows with the invoice headers: the bank combo, the
        // imported rows and the invoice rows grids, the client/supplier code of the bank (-1 until
        // it is looked up), which side (client or supplier) the bank checks, the menu the code is
        // asked for, and the automatic matches the user refused.
        private pComponents.pMultiColumnCombo cmbBanks;
        private pComponents.pDBGridViewSpecial_Ima2 grdImportRows;
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoiceRows;
        /// <summary>
        /// Holds -1 until LoadRecordsMatching resolves it through DBCash.GetBankCode. After that
        /// the found value stays in the field, so later runs skip the lookup, and LoadSuppliers
        /// filters on it.
        /// </summary>
        private int cB_Id_SupplierClients = -1;
        private int BankCheckClientSupplier = 0;
        private int FinancesMenu = 0;
        /// <summary>
        /// Read in the first pass of LoadRecordsMatching. Its first table must already be loaded
        /// and carry CheckImport, InvValue, Id_IquestsHeaders, NrMov and Observacoes, or that pass
        /// cannot run.
        /// </summary>
        private TDataSetStruct dsDeniedAutoMatch;
        /// <summary>
        /// Looked up by message key in every warning LoadRecordsMatching shows.
        /// </summary>
        private readonly TextsByKey lb = new TextsByKey();

        // The messages of the matching by key (hidden texts): decode nothing and give the key
        // itself.
        private class TextsByKey
        {
            public string this[string key] { get { return A.Strings.Get(key); } }
        }

        /// <summary>
        /// Marks the asset sale of the invoice header paid by the new bank row (in the open
        /// transaction).
        /// </summary>
        private void Asset_Sales_Paid(int headerID, int saleID, int bankRowID)
        {
            // Runs on DBUtils.dbTransaction, so it must be called between BeginTransaction and
            // Commit, and a rollback undoes it with the rest. A saleID of -1 marks every sale of
            // the header: headerID 50 with saleID -1 updates all asset_sales rows of header 50,
            // while saleID 7 updates only row 7. Both callers here pass -1.
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE asset_sales SET Paid = 1, PaidBankRowID = @bankRowID WHERE Id_IquestsHeaders = @headerID AND (@saleID = -1 OR ID = @saleID)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@bankRowID", bankRowID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@headerID", headerID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@saleID", saleID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reloads the invoice rows of the bank's client/supplier code.
        /// </summary>
        private void LoadSuppliers()
        {
            // Filters iquests_headers on cB_Id_SupplierClients. While that field is still -1, only
            // headers stored with code -1 match.
            TDataSetStruct ds = DBUtils.GetDataSet(DBBankImportGeneral.SELECT_InvoiceRows,
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@code", cB_Id_SupplierClients) });
            // The grid is set up only on a zero result; on a failed query it keeps the rows it
            // already showed.
            if (ds.BasePackage.Result == 0)
                grdInvoiceRows.Setup(ds.dataSet, "Id_IquestsHeaders", GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reloads the imported rows of the bank and puts the grid on the given row.
        /// </summary>
        private void LoadImportRecords(int currentID)
        {
            // The bank comes from the combo's current selection, so the grid follows whichever
            // bank is picked when this runs.
            TDataSetStruct ds = DBUtils.GetDataSet(DBBankImportGeneral.SELECT_ImportRows,
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@bank", Functions.ComboSelValue(cmbBanks)) });
            // On a failed query the grid is left as it was and no row is located.
            if (ds.BasePackage.Result != 0)
                return;
            grdImportRows.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            // A currentID of -1 means no repositioning; LoadRecordsMatching passes -1 after a
            // matching run.
            if (currentID != -1)
                grdImportRows.Locate("ID", currentID);
        }

        // The tables, queries and parameter names of the matching (a parameter's name is its
        // column's).
        private static class DBBankImportGeneral
        {
            /// <summary>
            /// These two values are passed to DBUtils.ReturnPK to fetch the key of the
            /// bank_movements row just inserted.
            /// </summary>
            public const string getBankTablesImport = "ID";
            public const string getIduniqueBankImport = "bank_movements";
            /// <summary>
            /// The code is appended as an integer, so the WHERE clause needs no quoting.
            /// </summary>
            public const string SELECT_VATStatus_TransactionSize = "SELECT VATStatus_TransactionSize FROM suppliers_clients WHERE ID = ";
            public const string SELECT_InvoiceRows = "SELECT * FROM iquests_headers WHERE Id_SupplierClients = @code";
            public const string SELECT_ImportRows = "SELECT * FROM bank_import_rows WHERE Id_Banks = @bank";
            /// <summary>
            /// The next three constants hold the parameter names of INSERT_BankImport: the
            /// supplier/client code, the client-or-supplier side, and the import row ID.
            /// </summary>
            public const string getVATStatus_TransactionSize_InsertBankImport = "@Id_SupplierClients";
            public const string getNumber_InsertBankImport = "@ClientSupplier";
            public const string Id_IquestsHeaders_InsertBankImport = "@Id_ImportRow";
            public const string INSERT_BankImport = "INSERT INTO bank_movements (Id_SupplierClients, ClientSupplier, Id_ImportRow) VALUES (@Id_SupplierClients, @ClientSupplier, @Id_ImportRow)";
            /// <summary>
            /// The import row ID is appended to set its Transfered flag to 1.
            /// </summary>
            public const string Transfer_Records_InsertBankImport = "UPDATE bank_import_rows SET Transfered = 1 WHERE ID = ";
            /// <summary>
            /// String.Format puts the header ID in place of {0}.
            /// </summary>
            public const string getBank_ReceiptsPendingVAT_InsertBankImport = "SELECT Id_HeadersPendingVAT FROM iquests_headers WHERE Id_IquestsHeaders = {0}";
            /// <summary>
            /// {0} receives the grouped row's Id_IquestsHeaders text, so the IN list covers the
            /// headers that text names.
            /// </summary>
            public const string SQL_InsertBankImport = "SELECT * FROM iquests_invoices WHERE Id_IquestsHeaders IN ({0})";
            /// <summary>
            /// Ends with "WHERE ID = " so that the new movement's key can be appended. It sets both
            /// balance columns from the debit remainder.
            /// </summary>
            public const string UPDATE_InsertBankImport = "UPDATE bank_movements SET TransferedByIquests = @TransferedByIquests, Iqcod = @Iqcod, Id_Suppliers2 = @Id_Suppliers2, " +
                "Id_Banks = @Id_Banks, Assignment = @Assignment, TransType = @TransType, DocDescription = @DocDescription, Descricao = @Descricao, Bank_Credit = @Bank_Credit, " +
                "ValueAllocated = @ValueAllocated, allocated = @allocated, Id_Iquests = @Id_Iquests, LockedBy = @LockedBy, Bank_Debit = @Bank_Debit, Bank_Balance = @Bank_Balance, " +
                "Bank_InstantBalance = @Bank_InstantBalance WHERE ID = ";
            /// <summary>
            /// Same as UPDATE_InsertBankImport but without Bank_Balance and Bank_InstantBalance;
            /// the grouped pass leaves those columns untouched.
            /// </summary>
            public const string UPDATE_GroupedBankImport = "UPDATE bank_movements SET TransferedByIquests = @TransferedByIquests, Iqcod = @Iqcod, Id_Suppliers2 = @Id_Suppliers2, " +
                "Id_Banks = @Id_Banks, Assignment = @Assignment, TransType = @TransType, DocDescription = @DocDescription, Descricao = @Descricao, Bank_Credit = @Bank_Credit, " +
                "ValueAllocated = @ValueAllocated, allocated = @allocated, Id_Iquests = @Id_Iquests, LockedBy = @LockedBy, Bank_Debit = @Bank_Debit WHERE ID = ";
            public const string TransferedByIquests_UPDATE_InsertBankImport = "@TransferedByIquests";
            public const string Iqcod_UPDATE_InsertBankImport = "@Iqcod";
            public const string Id_Suppliers2_UPDATE_InsertBankImport = "@Id_Suppliers2";
            public const string Id_Banks_UPDATE_InsertBankImport = "@Id_Banks";
            public const string Assignment_UPDATE_InsertBankImport = "@Assignment";
            public const string TransType_UPDATE_InsertBankImport = "@TransType";
            public const string DocDescription_UPDATE_InsertBankImport = "@DocDescription";
            /// <summary>
            /// Prefix of DocDescription, followed by the supplier ID.
            /// </summary>
            public const string pref_DocDescription_InsertBankImport = "Fornecedor ";
            public const string Descricao_UPDATE_InsertBankImport = "@Descricao";
            /// <summary>
            /// Suffix appended to the description written into Descricao.
            /// </summary>
            public const string suff_UPDATE_InsertBankImport = " (banco)";
            public const string Bank_Credit_UPDATE_InsertBankImport = "@Bank_Credit";
            public const string ValueAllocated_UPDATE_InsertBankImport = "@ValueAllocated";
            public const string allocated_UPDATE_InsertBankImport = "@allocated";
            public const string Id_Iquests_UPDATE_InsertBankImport = "@Id_Iquests";
            public const string LockedBy_UPDATE_InsertBankImport = "@LockedBy";
            public const string Bank_Debit_UPDATE_InsertBankImport = "@Bank_Debit";
            public const string Bank_Balance_UPDATE_InsertBankImport = "@Bank_Balance";
            public const string Bank_InstantBalance_UPDATE_InsertBankImport = "@Bank_InstantBalance";
        }

        /// <summary>
        /// Event handler that proposes bank-to-invoice pairs, lets the user confirm them in
        /// dlgBankImportCardMatching, and writes the confirmed ones. Afterwards it always reloads
        /// both grids, unless it returns early through a guard or a rollback.
        /// </summary>
        private void LoadRecordsMatching(object sender, EventArgs e)
        {
            // With either grid empty there is nothing to pair, so it returns without a message.
            if (grdImportRows.RowCount == 0 || grdInvoiceRows.RowCount == 0) return;
            // A selected value below 1 means no bank is chosen.
            if (Functions.ComboSelValue(cmbBanks) < 1)
            {
                var res = gf.pMessage(lb["621614"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reads the VATStatus column of the combo's selected row, defaulting to -1 when no
            // usable value is there, and stops with a warning in that case.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbBanks, "VATStatus", "Bank._View"), -1) == -1)
            {
                var res = gf.pMessage(lb["6944"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The code is looked up only while still -1. A failed lookup leaves it at -1 and stops
            // with a warning.
            if (cB_Id_SupplierClients == -1)
            {
                cB_Id_SupplierClients = ima.c.DBCash.GetBankCode(Functions.ComboSelValue(cmbBanks), -1, FinancesMenu, BankCheckClientSupplier);
                if (cB_Id_SupplierClients == -1)
                {
                    gf.pMessage(lb["355029"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // Holds one row per import row and invoice pair with equal CheckImport values. It
            // feeds dlg.grdBank, and its handled column is read back from that grid after OK.
            DataSet dsBank = new DataSet();
            DataTable tbBank = new DataTable("bank");
            tbBank.Columns.Add(new DataColumn("handled", typeof(bool)));
            tbBank.Columns.Add(new DataColumn("NrMov", typeof(string)));
            // The movement date is kept as an int. A value below 100 is later replaced by
            // VATStatus_TransactionSize.
            tbBank.Columns.Add(new DataColumn("DataMovimento", typeof(int)));
            tbBank.Columns.Add(new DataColumn("ValorLinha", typeof(decimal)));
            tbBank.Columns.Add(new DataColumn("Descritivo", typeof(string)));
            tbBank.Columns.Add(new DataColumn("Descricao", typeof(string)));
            tbBank.Columns.Add(new DataColumn("Valor", typeof(decimal)));
            tbBank.Columns.Add(new DataColumn("RowCounter", typeof(int)));
            tbBank.Columns.Add(new DataColumn("Referencia", typeof(string)));
            tbBank.Columns.Add(new DataColumn("ID", typeof(int)));
            tbBank.Columns.Add(new DataColumn("ClientSupplier", typeof(int)));
            tbBank.Columns.Add(new DataColumn("Id_IquestsHeaders", typeof(int)));
            tbBank.Columns.Add(new DataColumn("EFaturaRecibo", typeof(int)));
            tbBank.Columns.Add(new DataColumn("Id_Suppliers", typeof(int)));

            // Holds the pairs rebuilt from dsDeniedAutoMatch for dlg.grdGroupedInvoices.
            // Id_IquestsHeaders is a string here because it is spliced into the IN list of
            // SQL_InsertBankImport.
            DataSet dsInvoiceMatch = new DataSet();
            DataTable tbInvoiceMatch = new DataTable("bank");
            tbInvoiceMatch.Columns.Add(new DataColumn("handled", typeof(bool)));
            tbInvoiceMatch.Columns.Add(new DataColumn("NrMov", typeof(string)));
            tbInvoiceMatch.Columns.Add(new DataColumn("DataMovimento", typeof(int)));
            tbInvoiceMatch.Columns.Add(new DataColumn("ValorLinha", typeof(decimal)));
            tbInvoiceMatch.Columns.Add(new DataColumn("Descricao", typeof(string)));
            tbInvoiceMatch.Columns.Add(new DataColumn("Valor", typeof(decimal)));
            tbInvoiceMatch.Columns.Add(new DataColumn("ID", typeof(int)));
            tbInvoiceMatch.Columns.Add(new DataColumn("ClientSupplier", typeof(int)));
            tbInvoiceMatch.Columns.Add(new DataColumn("Id_IquestsHeaders", typeof(string)));

            // Collects each header ID from the first pass wrapped in commas. Headers 12 and 5 give
            // ",12,,5,", so the later Contains check on ",5," finds 5 but not 15 or 51.
            string AllDeniedAutoMatch = "";
            foreach (DataGridViewRow row in grdImportRows.Rows)
            {
                // Import rows with an empty CheckImport are skipped. A row is rebuilt only when
                // both CheckImport and the amount match, with a missing amount counted as 0 on
                // either side.
                if (row.Cells["gImport_CheckImport"].Value.ToString() != "")
                    foreach (DataRow rowAutoMatch in dsDeniedAutoMatch.dataSet.Tables[0].Rows)
                        if (rowAutoMatch["CheckImport"].ToString() == row.Cells["gImport_CheckImport"].Value.ToString()
                            && FinFunc.GetObjValDecimal(rowAutoMatch["InvValue"], 0) == FinFunc.GetObjValDecimal(row.Cells["gImport_Amount"].Value, 0))
                        {
                            DataRow tbRow = tbInvoiceMatch.NewRow();

                            tbRow["ClientSupplier"] = BankCheckClientSupplier;
                            tbRow["ID"] = row.Cells["ID"].Value;
                            tbRow["Id_IquestsHeaders"] = rowAutoMatch["Id_IquestsHeaders"];
                            tbRow["NrMov"] = rowAutoMatch["NrMov"];
                            tbRow["Descricao"] = rowAutoMatch["Observacoes"];
                            tbRow["Valor"] = rowAutoMatch["InvValue"];
                            tbRow["ValorLinha"] = row.Cells["gImport_Amount"].Value;
                            tbRow["DataMovimento"] = row.Cells["gImport_TransDate"].Value;
                            // These rows start checked, so they are written unless the user clears
                            // them.
                            tbRow["handled"] = 1;

                            tbInvoiceMatch.Rows.Add(tbRow);
                            AllDeniedAutoMatch += "," + rowAutoMatch["Id_IquestsHeaders"].ToString() + ",";
                        }
            }

            // The second pass pairs each import row with every invoice row of the same CheckImport
            // whose header was not taken by the first pass. One import row can therefore get
            // several rows.
            foreach (DataGridViewRow row in grdImportRows.Rows)
            {
                if (row.Cells["gImport_CheckImport"].Value.ToString() != "")
                    foreach (DataGridViewRow rowInv in grdInvoiceRows.Rows)
                        if (!AllDeniedAutoMatch.Contains("," + rowInv.Cells["Id_IquestsHeaders"].Value.ToString() + ","))
                            if (rowInv.Cells["CheckImport"].Value.ToString() == row.Cells["gImport_CheckImport"].Value.ToString())
                            {
                                DataRow tbRow = tbBank.NewRow();
                                tbRow["ClientSupplier"] = BankCheckClientSupplier;
                                tbRow["ID"] = row.Cells["ID"].Value;
                                tbRow["Id_IquestsHeaders"] = rowInv.Cells["Id_IquestsHeaders"].Value;
                                tbRow["NrMov"] = rowInv.Cells["NrMov"].Value;
                                tbRow["DataMovimento"] = row.Cells["gImport_TransDate"].Value;
                                tbRow["ValorLinha"] = row.Cells["gImport_Amount"].Value;
                                tbRow["Descritivo"] = row.Cells["gImport_Description"].Value;
                                tbRow["Descricao"] = rowInv.Cells["Observacoes"].Value;
                                tbRow["Valor"] = rowInv.Cells["InvValue"].Value;
                                tbRow["RowCounter"] = rowInv.Cells["IRowCounter"].Value;
                                tbRow["Referencia"] = rowInv.Cells["Documento"].Value;
                                tbRow["Id_Suppliers"] = rowInv.Cells["gInv_Id_Suppliers"].Value;
                                // A pair starts checked only on equal amounts: invoice 100.00
                                // against import 100.00 is checked, while 100.00 against 99.50
                                // starts unchecked.
                                bool sameAmount = FinFunc.GetObjValDecimal(rowInv.Cells["InvValue"].Value, 0) == FinFunc.GetObjValDecimal(row.Cells["gImport_Amount"].Value, 0);
                                if (sameAmount) tbRow["handled"] = 1; else tbRow["handled"] = 0;
                                tbRow["EFaturaRecibo"] = rowInv.Cells["gInv_EFaturaRecibo"].Value;
                                tbBank.Rows.Add(tbRow);

                            }

            }

            dsBank.Tables.Add(tbBank);
            dsInvoiceMatch.Tables.Add(tbInvoiceMatch);

            // hasHasGroupedRecords is set to true, so the grouped pass after OK runs unless the
            // dialog sets it back to false.
            dlgBankImportCardMatching dlg = new dlgBankImportCardMatching();
            dlg.hasHasGroupedRecords = true;
            dlg.grdBank.Setup(dsBank, "ID", GV.gv.UserData.HeadersMultiline);
            dlg.grdGroupedInvoices.Setup(dsInvoiceMatch, "ID", GV.gv.UserData.HeadersMultiline);
            DialogResult res1 = dlg.ShowDialog();
            // Only OK writes anything. On any other result the code goes straight to disposing the
            // dialog and reloading the grids.
            if (dlg.DialogResult == DialogResult.OK)
            {
                dlgProgressBar progBar = new dlgProgressBar();
                try
                {
                    progBar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("3672");
                    progBar.Text = pLanguageClass.lngMain.TranslateOneValue("3672");
                    progBar.Show(this);

                    // The bar counts every row of grdBank, checked or not, because the loop
                    // advances it for each row.
                    progBar.progBar.Maximum = dlg.grdBank.Rows.Count;
                    progBar.progBar.Value = 0;
                    // Every insert and update below sets DBUtils.dbTransaction, so they commit or
                    // roll back together.
                    DBUtils.BeginTransaction();
                    // Reads the code's VATStatus_TransactionSize. If the query yields no row or
                    // the read throws, the empty catch leaves it at 0.
                    TDataSetStruct dstmp = DBUtils.GetDataSet(DBBankImportGeneral.SELECT_VATStatus_TransactionSize + cB_Id_SupplierClients);
                    int VATStatus_TransactionSize = 0;
                    try { VATStatus_TransactionSize = FinFunc.GetObjValInt(dstmp.dataSet.Tables[0].Rows[0]["VATStatus_TransactionSize"], 0); }
                    catch { }

                    foreach (DataGridViewRow rowb in dlg.grdBank.Rows)
                    {
                        // Only rows still checked after the dialog are written.
                        if (gf.IsTrue(rowb.Cells["handled"].Value))
                        {
                            int Id_IquestsHeaders = FinFunc.GetObjValInt(rowb.Cells["Id_IquestsHeaders"].Value, -1);
                            int EFaturaRecibo = FinFunc.GetObjValInt(rowb.Cells["EFaturaRecibo"].Value, 0);
                            decimal ValorLinha = FinFunc.GetObjValDecimal(rowb.Cells["ValorLinha"].Value, 0);
                            decimal Valor = FinFunc.GetObjValDecimal(rowb.Cells["Valor"].Value, 0);
                            // Descritivo takes the Descricao column, which the first grid filled
                            // from the invoice's Observacoes.
                            string Descritivo = rowb.Cells["Descricao"].Value.ToString();


                            decimal Debito = 0;
                            decimal Credito = 0;
                            // Splits the imported amount against the invoice value. Valor 120 with
                            // ValorLinha 100 gives Credito 100 and Debito 0; Valor 80 with
                            // ValorLinha 100 gives Credito 80 and Debito 20.
                            if (Valor >= ValorLinha) Credito = ValorLinha; else { Credito = Valor; Debito = ValorLinha - Valor; }
                            int Rowteste = FinFunc.GetObjValInt(rowb.Cells["DataMovimento"].Value, 0);
                            // A date value below 100 is replaced by VATStatus_TransactionSize. The
                            // result is both the Assignment date and the date passed to the
                            // pending VAT call.
                            if (Rowteste < 100) Rowteste = VATStatus_TransactionSize;

                            int Id_Suppliers2 = FinFunc.GetObjValInt(rowb.Cells["Id_Suppliers"].Value, -1);
                            string NrMov = rowb.Cells["NrMov"].Value.ToString();


                            // Credito is 0 when ValorLinha is 0, or when Valor is 0 and below
                            // ValorLinha; such rows write nothing. Credito itself is not stored,
                            // since only ValorLinha and Debito reach the UPDATE.
                            if (Credito != 0)
                            {

                                //inserir linhas em bank
                                MySqlCommand command = DBUtils.CommandInsert();
                                // The insert creates the movement with code, side and import row
                                // ID. ReturnPK then gives its key, which the pending VAT call, the
                                // UPDATE and Asset_Sales_Paid all use.
                                command.CommandText = DBBankImportGeneral.INSERT_BankImport;
                                command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.getVATStatus_TransactionSize_InsertBankImport, cB_Id_SupplierClients));
                                command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.getNumber_InsertBankImport, BankCheckClientSupplier));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_IquestsHeaders_InsertBankImport, rowb.Cells["ID"].Value));
                                command.Transaction = DBUtils.dbTransaction;
                                int updatecommandins = command.ExecuteNonQuery();
                                int Id_OldTypesInvoices = DBUtils.ReturnPK(DBBankImportGeneral.getIduniqueBankImport, DBBankImportGeneral.getBankTablesImport);
                                // Marks the imported row as transferred.
                                DBUtils.RunOneSQLwException(DBBankImportGeneral.Transfer_Records_InsertBankImport + FinFunc.GetObjValInt(rowb.Cells["ID"].Value, -1), false);
                                //apurar do a, b, d, n
                                if (Id_IquestsHeaders != -1 && EFaturaRecibo == 1)
                                {
                                    // Pending VAT is recorded only for a linked header with
                                    // EFaturaRecibo 1 whose Id_HeadersPendingVAT is not true. If
                                    // the DBCash call returns false, everything is rolled back and
                                    // the method returns. The finally block still disposes the
                                    // progress bar, but the dialog disposal and the grid reloads
                                    // are skipped.
                                    string SQLPen = "";
                                    SQLPen = String.Format(DBBankImportGeneral.getBank_ReceiptsPendingVAT_InsertBankImport, Id_IquestsHeaders);
                                    TDataSetStruct ds = DBUtils.GetDataSet(SQLPen);
                                    if (ds.BasePackage.Result == 0)
                                    {
                                        if (ds.dataSet.Tables[0].Rows.Count > 0)
                                        {
                                            if (!gf.IsTrue(ds.dataSet.Tables[0].Rows[0]["Id_HeadersPendingVAT"]))
                                            {
                                                if (!ima.c.DBCash.Bank_ReceiptPayment_Pending(-1, Id_IquestsHeaders, ValorLinha, 0, Rowteste, Id_OldTypesInvoices))
                                                {
                                                    TBaseStruct tr = DBUtils.Rollback();
                                                    gf.pMessage(lb["355029"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                                // A second command fills the remaining columns of the movement
                                // inserted above.
                                command = DBUtils.CommandUpdate();
                                string sqy = "";
                                sqy = DBBankImportGeneral.UPDATE_InsertBankImport + Id_OldTypesInvoices;
                                command.CommandText = sqy;
                                command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.TransferedByIquests_UPDATE_InsertBankImport, NrMov));
                                // Iqcod is the code's last Iqcod plus one, asked again for each
                                // movement.
                                command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.Iqcod_UPDATE_InsertBankImport, FinFunc.GetLastIqcod(cB_Id_SupplierClients) + 1));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_Suppliers2_UPDATE_InsertBankImport, Id_Suppliers2));
                                command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.Id_Banks_UPDATE_InsertBankImport, Functions.ComboSelValue(cmbBanks)));
                                command.Parameters.Add(DBUtils.GetDBParamDate(DBBankImportGeneral.Assignment_UPDATE_InsertBankImport, Rowteste));

                                // TransType is 7 when an invoice header is linked and 8 when the
                                // header ID is -1.
                                if (Id_IquestsHeaders != -1)
                                {
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.TransType_UPDATE_InsertBankImport, 7));
                                }
                                else
                                {
                                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.TransType_UPDATE_InsertBankImport, 8));

                                }
                                // Supplier 42 gives the prefix text followed by "42". A missing
                                // supplier gives the prefix text followed by "-1".
                                command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.DocDescription_UPDATE_InsertBankImport, DBBankImportGeneral.pref_DocDescription_InsertBankImport + Id_Suppliers2.ToString()));
                                command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.Descricao_UPDATE_InsertBankImport, Descritivo + DBBankImportGeneral.suff_UPDATE_InsertBankImport));
                                // Bank_Credit, ValueAllocated and Bank_Debit all get the full
                                // imported amount; the Debito remainder goes only into the two
                                // balance columns.
                                command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(DBBankImportGeneral.Bank_Credit_UPDATE_InsertBankImport, ValorLinha));
                                command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(DBBankImportGeneral.ValueAllocated_UPDATE_InsertBankImport, ValorLinha));

                                command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.allocated_UPDATE_InsertBankImport, Descritivo));
                                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_Iquests_UPDATE_InsertBankImport, Id_IquestsHeaders));
                                // Support users leave LockedBy null; any other user locks the
                                // movement with their ID.
                                if (GV.gv.UserData.isSupport)
                                    command.Parameters.Add(DBUtils.GetDBParameter(DBBankImportGeneral.LockedBy_UPDATE_InsertBankImport, MySqlDbType.Int32, DBNull.Value));
                                else
                                    command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.LockedBy_UPDATE_InsertBankImport, GV.gv.UserData.ID));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(DBBankImportGeneral.Bank_Debit_UPDATE_InsertBankImport, ValorLinha));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(DBBankImportGeneral.Bank_Balance_UPDATE_InsertBankImport, Debito));
                                command.Parameters.Add(DBUtils.GetDBParamDecimal(DBBankImportGeneral.Bank_InstantBalance_UPDATE_InsertBankImport, Debito));
                                command.Transaction = DBUtils.dbTransaction;
                                int updatecommandupd = command.ExecuteNonQuery();
                                // The header's asset sales are marked paid with the new movement's
                                // key, in the same transaction.
                                if (Id_IquestsHeaders != -1) Asset_Sales_Paid(Id_IquestsHeaders, -1, Id_OldTypesInvoices);
                            }
                        }
                        // The bar advances for every row, and DoEvents lets it repaint during the
                        // loop.
                        progBar.progBar.Value += 1;
                        progBar.Refresh();
                        Application.DoEvents();
                    }
                    // The grouped pass writes one movement per invoice of each checked grouped
                    // row, all against that row's import ID.
                    if (dlg.hasHasGroupedRecords)
                    {
                        progBar.progBar.Maximum = dlg.grdGroupedInvoices.Rows.Count;
                        progBar.progBar.Value = 0;
                        TTransactionStruct ts = DBUtils.BeginTransaction();
                        // VATStatus_TransactionSize is read again, with the same default of 0 on
                        // failure.
                        dstmp = DBUtils.GetDataSet(DBBankImportGeneral.SELECT_VATStatus_TransactionSize + cB_Id_SupplierClients);
                        VATStatus_TransactionSize = 0;
                        try { VATStatus_TransactionSize = FinFunc.GetObjValInt(dstmp.dataSet.Tables[0].Rows[0]["VATStatus_TransactionSize"], 0); }
                        catch { }

                        // For each checked grouped row, the invoices of its header set come from
                        // iquests_invoices. Their values, supplier and Observacoes replace the
                        // grouped row's own.
                        foreach (DataGridViewRow row in dlg.grdGroupedInvoices.Rows)
                        {
                            if (gf.IsTrue(row.Cells["handled"].Value))
                            {
                                TDataSetStruct dsg = DBUtils.GetDataSet(
                                    String.Format(DBBankImportGeneral.SQL_InsertBankImport, row.Cells["Id_IquestsHeaders"].Value.ToString())
                                    );
                                foreach (DataRow rowgg in dsg.dataSet.Tables[0].Rows)
                                {
                                    int Id_IquestsHeaders = FinFunc.GetObjValInt(rowgg["Id_IquestsHeaders"], -1);
                                    int EFaturaRecibo = FinFunc.GetObjValInt(rowgg["EFaturaRecibo"], 0);
                                    decimal Valor = FinFunc.GetObjValDecimal(rowgg["InvValue"], 0);
                                    string NrMov = rowgg["NrMov"].ToString();
                                    // The date comes from the grouped row, shared by all its
                                    // invoices, with the same below-100 replacement.
                                    int Rowteste = FinFunc.GetObjValInt(row.Cells["DataMovimento"].Value, 0);
                                    if (Rowteste < 100) Rowteste = VATStatus_TransactionSize;

                                    int Id_Suppliers2 = FinFunc.GetObjValInt(rowgg["Id_Suppliers"], -1);
                                    string Descritivo = rowgg["Observacoes"].ToString();

                                    // Invoices with a zero InvValue are skipped.
                                    if (Valor != 0)
                                    {
                                        //inserir linhas em bank
                                        MySqlCommand command = DBUtils.CommandInsert();
                                        command.CommandText = DBBankImportGeneral.INSERT_BankImport;
                                        command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.getVATStatus_TransactionSize_InsertBankImport, cB_Id_SupplierClients));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.getNumber_InsertBankImport, BankCheckClientSupplier));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_IquestsHeaders_InsertBankImport, row.Cells["ID"].Value));
                                        command.Transaction = DBUtils.dbTransaction;
                                        int updatecommandins = command.ExecuteNonQuery();
                                        // Same insert, key and transfer steps as the first pass.
                                        // Several invoices of one grouped row mark the same import
                                        // row again.
                                        int Id_OldTypesInvoices = DBUtils.ReturnPK(DBBankImportGeneral.getIduniqueBankImport, DBBankImportGeneral.getBankTablesImport);
                                        DBUtils.RunOneSQLwException(DBBankImportGeneral.Transfer_Records_InsertBankImport + FinFunc.GetObjValInt(row.Cells["ID"].Value, -1), false);
                                        //apurar do a, b, d, n
                                        if (Id_IquestsHeaders != -1 && EFaturaRecibo == 1)
                                        {
                                            string SQLPen = "";
                                            SQLPen = String.Format(DBBankImportGeneral.getBank_ReceiptsPendingVAT_InsertBankImport, Id_IquestsHeaders);
                                            TDataSetStruct ds = DBUtils.GetDataSet(SQLPen);
                                            if (ds.BasePackage.Result == 0)
                                            {
                                                if (ds.dataSet.Tables[0].Rows.Count > 0)
                                                {
                                                    if (!gf.IsTrue(ds.dataSet.Tables[0].Rows[0]["Id_HeadersPendingVAT"]))
                                                    {
                                                        // Same pending VAT rule as the first pass, using the
                                                        // invoice value instead of the imported amount.
                                                        if (!ima.c.DBCash.Bank_ReceiptPayment_Pending(-1, Id_IquestsHeaders, Valor, 0, Rowteste, Id_OldTypesInvoices))
                                                        {
                                                            TBaseStruct tr = DBUtils.Rollback();
                                                            gf.pMessage(lb["355029"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Credit, allocated value and debit all take the invoice
                                        // value. The balance columns are left as the insert set
                                        // them.
                                        command = DBUtils.CommandUpdate();
                                        string sqy = "";
                                        sqy = DBBankImportGeneral.UPDATE_GroupedBankImport + Id_OldTypesInvoices;

                                        command.CommandText = sqy;
                                        command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.TransferedByIquests_UPDATE_InsertBankImport, NrMov));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.Iqcod_UPDATE_InsertBankImport, FinFunc.GetLastIqcod(cB_Id_SupplierClients) + 1));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_Suppliers2_UPDATE_InsertBankImport, Id_Suppliers2));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.Id_Banks_UPDATE_InsertBankImport, Functions.ComboSelValue(cmbBanks)));
                                        command.Parameters.Add(DBUtils.GetDBParamDate(DBBankImportGeneral.Assignment_UPDATE_InsertBankImport, Rowteste));

                                        if (Id_IquestsHeaders != -1)
                                        {
                                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.TransType_UPDATE_InsertBankImport, 7));
                                        }
                                        else
                                        {
                                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.TransType_UPDATE_InsertBankImport, 8));
                                        }

                                        command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.DocDescription_UPDATE_InsertBankImport, DBBankImportGeneral.pref_DocDescription_InsertBankImport + Id_Suppliers2.ToString()));
                                        command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.Descricao_UPDATE_InsertBankImport, Descritivo + DBBankImportGeneral.suff_UPDATE_InsertBankImport));
                                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(DBBankImportGeneral.Bank_Credit_UPDATE_InsertBankImport, Valor));
                                        command.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(DBBankImportGeneral.ValueAllocated_UPDATE_InsertBankImport, Valor));
                                        command.Parameters.Add(DBUtils.GetDBParamString(DBBankImportGeneral.allocated_UPDATE_InsertBankImport, Descritivo));
                                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBBankImportGeneral.Id_Iquests_UPDATE_InsertBankImport, Id_IquestsHeaders));
                                        if (GV.gv.UserData.isSupport)
                                            command.Parameters.Add(DBUtils.GetDBParameter(DBBankImportGeneral.LockedBy_UPDATE_InsertBankImport, MySqlDbType.Int32, DBNull.Value));
                                        else
                                            command.Parameters.Add(DBUtils.GetDBParamInt32(DBBankImportGeneral.LockedBy_UPDATE_InsertBankImport, GV.gv.UserData.ID));
                                        command.Parameters.Add(DBUtils.GetDBParamDecimal(DBBankImportGeneral.Bank_Debit_UPDATE_InsertBankImport, Valor));
                                        command.Transaction = DBUtils.dbTransaction;
                                        int updatecommandupd = command.ExecuteNonQuery();
                                        // Marks the header's asset sales paid with this movement's
                                        // key.
                                        if (Id_IquestsHeaders != -1) Asset_Sales_Paid(Id_IquestsHeaders, -1, Id_OldTypesInvoices);

                                    }
                                }
                            }
                            progBar.progBar.Value += 1;
                            progBar.Refresh();
                            Application.DoEvents();
                        }
                    }



                    // One commit covers both passes, so a failure in the grouped pass also undoes
                    // the first pass.
                    DBUtils.Commit();
                }
                catch (Exception Ex)
                {
                    // Any exception rolls back, warns the user and logs the form name with the
                    // exception message.
                    DBUtils.Rollback();
                    DialogResult res = gf.pMessage(lb["355029"], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    FileUtils.WriteInLogIMA(this.Name + " - error:" + Ex.Message);
                }
                finally
                {
                    progBar.Dispose();
                }
            }
            // The grids reload whether the dialog returned OK or not. Transferred rows and updated
            // headers then show their new database state.
            dlg.Dispose();
            LoadSuppliers();
            LoadImportRecords(-1);

        }
    }
}
