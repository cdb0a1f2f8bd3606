using System;
using System.Data;
using System.Globalization;
using System.IO;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmInvoiceImportOther : Repository.frmChildBase
    {
        /// <summary>
        /// Records the import of a file (imp_imports) and marks the lines of the file's invoices that
        /// are already stored: ExistingVoucher when a voucher was imported under the invoice's number,
        /// ExistingVoucherNo when a voucher has its invoice number. Gives the import's key, or -1
        /// (told to the user) when it can't be recorded.
        /// </summary>
        private int FindExistingVouchers(string fileName)
        {
            try
            {
                MySqlCommand command = DBUtils.CommandInsert();
                command.CommandText = ModSalesPurchase.mRunImportInsImport;
                command.Parameters.Add(DBUtils.GetDBParamString("@FileName", fileName));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", GV.gv.UserData.ID));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                int importID = DBUtils.ReturnPK("imp_imports", "ID");

                if (aImpOtherDS == null || aImpOtherDS.Tables.Count == 0 || gridViewIimport == null || gridViewIimport.Tables.Count == 0)
                    return importID;
                DataTable lines = aImpOtherDS.Tables[0];
                if (!lines.Columns.Contains("ExistingVoucher")) lines.Columns.Add("ExistingVoucher", typeof(int));
                if (!lines.Columns.Contains("ExistingVoucherNo")) lines.Columns.Add("ExistingVoucherNo", typeof(int));
                DataSet vouchers = DBUtils.GetDataSet(ModSalesPurchase.mImpExistingVouchers).dataSet;
                foreach (DataRow header in gridViewIimport.Tables[0].Rows)
                {
                    int existing = vouchers.Tables[0].Select(string.Format("ImportInvoiceNo = '{0}'", header["InvoiceNo"].ToString().Trim().Replace("'", ImpConst.StringReplace))).Length > 0 ? 1 : 0;
                    int existingNo = vouchers.Tables[0].Select(string.Format("InvoiceNr = '{0}'", header["InvoiceNumber"].ToString().Trim().Replace("'", ImpConst.StringReplace))).Length > 0 ? 1 : 0;
                    foreach (DataRow line in lines.Select(ModSalesPurchase.mImpFilterInvoiceLinesByInvoice + header["InvoiceId"]))
                    {
                        line["ExistingVoucher"] = existing;
                        line["ExistingVoucherNo"] = existingNo;
                    }
                }
                return importID;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("frmInvoiceImportOther.FindExistingVouchers: " + ex.Message);
                gf.pMessage("msgGridViewUnableToInsert2", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, String.Empty);
                return -1;
            }
        }

        /// <summary>Whether the file's invoice with this number is a credit note (a negative amount).</summary>
        private bool isCreditNote(string invoiceNo)
        {
            foreach (DataRow header in gridViewIimport.Tables[0].Select(string.Format("InvoiceNo = '{0}'", invoiceNo.Replace("'", ImpConst.StringReplace))))
                if (FinFunc.GetObjValDecimal(header["Amount"], 0) < 0)
                    return true;
            return false;
        }

        /// <summary>Lists the files waiting in the import file's folder (name, size, time), newest first.</summary>
        private void DirFilesToImport()
        {
            string folder = teFileName.Text == "" ? "" : Path.GetDirectoryName(teFileName.Text);
            if (folder == "" || !Directory.Exists(folder)) return;
            DataSet files = new DataSet();
            DataTable table = files.Tables.Add();
            table.Columns.Add("FileName", typeof(string));
            table.Columns.Add("Size", typeof(long));
            table.Columns.Add("Modified", typeof(DateTime));
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles())
                table.Rows.Add(file.Name, file.Length, file.LastWriteTime);
            table.DefaultView.Sort = "Modified DESC";
            DataSet sorted = new DataSet();
            sorted.Tables.Add(table.DefaultView.ToTable());
            gridKapcsoltimpkimenet.Setup(sorted, "FileName");
        }

        /// <summary>Shows the first table of the loaded source file in the summary grid.</summary>
        private void tbSourceTableSelected()
        {
            if (ds == null || ds.Tables.Count == 0) return;
            DataSet source = new DataSet();
            source.Tables.Add(ds.Tables[0].Copy());
            dbViewSummary.Setup(source);
        }

        /// <summary>
        /// An amount of the source file as a number: "1 234,50" and "1234.50" both give 1234.50;
        /// empty or unreadable text gives 0.
        /// </summary>
        private decimal getCalcUnitQty(object value)
        {
            string text = value == null || value == DBNull.Value ? "" : value.ToString().Replace(" ", "").Replace("\u00A0", "").Trim();
            if (text == "") return 0;
            if (text.Contains(",") && text.Contains("."))
                text = text.LastIndexOf(',') > text.LastIndexOf('.') ? text.Replace(".", "").Replace(",", ".") : text.Replace(",", "");
            else
                text = text.Replace(",", ".");
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>Whether the date (text) is later than today; unreadable text is not.</summary>
        private bool CheckIfDate1IsBigerThenDate2(string date)
        {
            DateTime value;
            return DateTime.TryParse(date, out value) && value.Date > DateTime.Today;
        }

        /// <summary>
        /// Makes the sorted (headers) and summed (items) tables of the other-documents import with
        /// the columns the import writes, where they are missing; rows already built stay.
        /// </summary>
        private void rtEgyenlegVege()
        {
            if (ImportToMysql_ImportTXT_rendezett == null) ImportToMysql_ImportTXT_rendezett = new DataSet();
            if (ImportToMysql_ImportTXT_tomorosit == null) ImportToMysql_ImportTXT_tomorosit = new DataSet();
            if (ImportToMysql_ImportTXT_rendezett.Tables.Count == 0) ImportToMysql_ImportTXT_rendezett.Tables.Add();
            if (ImportToMysql_ImportTXT_tomorosit.Tables.Count == 0) ImportToMysql_ImportTXT_tomorosit.Tables.Add();
            AddColumns(ImportToMysql_ImportTXT_rendezett.Tables[0], typeof(int), "SORSZAM", "IDCEG", "IDFOGYHELY", "FOGYSFNEV", "VLLASZAM", "ALLAPOT", "ORSZAG_ID");
            AddColumns(ImportToMysql_ImportTXT_rendezett.Tables[0], typeof(decimal), "BRUTTONUMD", "BRUTTONUMKR", "BRUTTONUMKRD", "BRUTTONUMKRE",
                "BRUTTONUMKRDQ", "BRUTTONUMKREQ", "BRUTTONUMKRQ");
            AddColumns(ImportToMysql_ImportTXT_rendezett.Tables[0], typeof(bool), "SAJSALDO");
            AddColumns(ImportToMysql_ImportTXT_rendezett.Tables[0], typeof(string), "ENTRYDATE", "RESULTDATE", "NEVCIM", "NEVCIMHATAROZO", "TERVEZET",
                "CSOPORT", "KODDALSORSZAM", "IDSTR", "DUEDATE", "KEPVEZC", "ADOSZAM", "EMAIL", "ORSZAG_KOD", "MEGJ", "CIKLUSUJ", "FIZHATARIDO",
                "SZLACIM", "SZLACIM2", "SZLAIRSZ", "SZLAVAROS", "SZLAUTCA", "SZLAHAZSZAM", "SZLAORSZAG", "TELJESITES", "BIZ");
            AddColumns(ImportToMysql_ImportTXT_tomorosit.Tables[0], typeof(int), "SORSZAM", "SORSZAMREF", "MSERVICE_ID", "SUBSERVICE_ID");
            AddColumns(ImportToMysql_ImportTXT_tomorosit.Tables[0], typeof(decimal), "AFA", "AFAQ", "BRUTTO", "EGYSEGAR", "ENGEDMENY", "ENGEDMENYQ",
                "KEDVEZMENY", "KEDVEZMENYQ", "NETTO", "NETTOQ");
            AddColumns(ImportToMysql_ImportTXT_tomorosit.Tables[0], typeof(string), "IMPORTKEY", "MEGNEVEZES", "TERV", "TETELNEV", "TETELNEV2", "cikk_azonosito");
        }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
                if (!table.Columns.Contains(name))
                    table.Columns.Add(name, type);
        }

        /// <summary>The debit/credit marks of the import's lines.</summary>
        private static class ImpFunc
        {
            public const string Credit = "K", Debit = "D";
        }

        /// <summary>The countries by their code (KOD) with their key (ORSZAG_ID).</summary>
        private static class OrszagCache
        {
            private static TDataSetStruct countries;
            public static TDataSetStruct dsOrszag
            {
                get
                {
                    if (countries.dataSet == null)
                        countries = DBUtils.GetDataSet("SELECT ID AS ORSZAG_ID, Code AS KOD FROM countries WHERE DELETED = 0");
                    return countries;
                }
            }
        }

        /// <summary>The lists the import reads and the counters it updates once it has stored a file.</summary>
        private static class ImportCache
        {
            private static TDataSetStruct articles, chargeTypes;

            public static TDataSetStruct dsArticles
            {
                get
                {
                    if (articles.dataSet == null)
                        articles = DBUtils.GetDataSet(ModSalesPurchase.mImpArticles);
                    return articles;
                }
            }

            public static void ReloadChargeTypes()
            {
                chargeTypes = DBUtils.GetDataSet(ModSalesPurchase.mChargeType);
            }

            /// <summary>Drops the lists read so far, so that the next use reads them again.</summary>
            public static void FlushData()
            {
                articles = default(TDataSetStruct);
                chargeTypes = default(TDataSetStruct);
            }

            /// <summary>Counts each import's vouchers into the import's record.</summary>
            public static void RunCounters()
            {
                DBUtils.RunOneSQL(ModSalesPurchase.mImpCountVouchers, false, false);
            }

            public static void ReloadLists()
            {
                articles = DBUtils.GetDataSet(ModSalesPurchase.mImpArticles);
                ReloadChargeTypes();
            }
        }

        /// <summary>The parameters, tables, columns and texts of the import's SQL (ModSalesPurchase).</summary>
        private static class ImpConst
        {
            // A quote inside a DataTable filter value is doubled.
            public const string StringReplace = "''";
            // A Danish registration number (two letters, five digits), as a customer's name.
            public const string RegNrPattern = @"^[A-Za-z]{2}\s?\d{2}\s?\d{3}$";
            public const string VatNameSuffix = "% moms";
            public const string IMAChargeTypeDefault = "Standard";
            public const string IMAImportSource = "Other import";

            // customers
            public const string IMATransportMemo = "imp_customers", IMACustParamNumber = "@Number", IMAImpParamRegnr = "@RegNr",
                IMAImpParamLookupCode = "@LookupCode", IMAImpParamDoent = "@Inactive", IMAImpParamWorkerCreated = "@CreatedBy",
                IMAImpParamDbImportID = "@ImportID";
            // voucher types
            public const string IMAImpVoucherType = "@VoucherType";
            // vehicles, their models and variants
            public const string IMAVehicleTableName = "t_sys_vehicle_number", IMAVehParamVoucherType = "@VoucherType", IMAVehParamInfo1 = "@Info1",
                IMAVehParamInfo2 = "@Info2", IMAVehParamInfo3 = "@Info3", IMAVehParamInfo4 = "@Info4", IMAVehParamInfo5 = "@Info5",
                IMAVehParamImportID = "@ImportID", IMAVehParamCustomerID = "@CustomerID", IMAVehParamRegnr = "@RegNr",
                IMAVehParamModelID = "@ModelID", IMAVehParamVariantID = "@VariantID";
            public const string IMAModelsTableName = "imp_vehicle_models", IMAModelsTableModelID = "ModelID", IMAModelParamName = "@ModelName",
                IMAModelParamImportID = "@ImportID";
            public const string IMAVariantTableName = "imp_vehicle_variants", IMAVariantPKName = "VariantID", IMAVariantParamName = "@VariantName",
                IMAVariantParamModelID = "@ModelID", IMAVariantParamImportID = "@ImportID";
            // charge types
            public const string IMAProductSize = "imp_charge_types", IMAProdGroPKey = "ChargeTypeID", IMAImpChargeType = "@Name",
                IMAImpChargeTypeIsDefault = "@IsDefault", IMAImpChargeTypeImportID = "@ImportID";
            // vouchers
            public const string IMATableName = "imp_vouchers", IMAVoucherTablePKName = "VoucherID", IMAVouchersParamInvoiceNr = "@InvoiceNr",
                IMAImpInvoiceNote = "@InvoiceNote", IMAImpParamType = "@Type", IMAVoucherNumber = "@VoucherNumber", IMAImpParamPosText = "@FooterText",
                IMAImpParamReference = "@Reference", IMAImpParamIsPayed = "@IsPayed", IMAImpParamText1 = "@Text1", IMAImpParamText2 = "@Text2",
                IMAImpParamText3 = "@Text3", IMAImpParamWorkerID = "@WorkerID", IMAImpParamInvoiceNo = "@ImportInvoiceNo", IMACustomerId = "@CustomerID",
                IMAImpParamVoucherImportID = "@ImportID", IMAJournalEntryDate = "@JournalDate", IMAImpParamChargeTypeID = "@ChargeTypeID",
                IMAImpParamDueDate = "@DueDate", IMAPWorkerID = "@SalesmanID", IMACurrencyId = "@CurrencyRate", IMATotalNet = "@TotalNet",
                IMATotalNetDc = "@TotalNetDc", IMATotalVat = "@TotalVat", IMATotalVatDc = "@TotalVatDc", IMATotalAmount = "@TotalAmount",
                IMATotalDcAmount = "@TotalDcAmount", IMAImpParamCustomerName = "@CustomerName", IMAImpParamPostingDate = "@PostingDate",
                IMAImpParamHasDeliveryDate = "@HasDeliveryDate", IMAImpParamDeliveryDate = "@DeliveryDate", IMAImpParamCustomerNo = "@CustomerNo",
                IMAImpParamDefaultWorkerID = "@DefaultWorkerID", IMATotalDebetInvRate = "@DebetInvRate", IMATotalDebetInvRateDc = "@DebetInvRateDc",
                IMAImpParamVehicleID = "@VehicleID", IMAImpParamSource = "@Source", IMAVoucherParamWorkNumber = "@WorkNumberID";
            // notes
            public const string IMANoteParamTable = "@TableName", IMANoteParamRecordID = "@RecordID", IMANoteParamText = "@NoteText",
                IMANoteParamUserID = "@UserID";
            // work numbers, projects, VAT, articles
            public const string IMAWorkNumberTableName = "imp_work_numbers", IMAWorkNumberPKName = "WorkNumberID", IMAWorkNumberParamName = "@WorkNr";
            public const string IMAProjectTableName = "imp_projects", IMAProjectPKName = "ProjectID", IMAProjectName = "ProjectNo",
                IMAProjectParamName = "@ProjectNo";
            public const string IMAVatTableName = "imp_vat_types", IMAVatPKName = "VatID", IMAVatParamName = "@Name", IMAVatParamText = "@Text",
                IMAVatParamPercent = "@TaxationAmount", IMAVatParamImportID = "@ImportID";
            public const string IMAArticleTableName = "imp_articles", IMAArticlePKName = "ArticleID", IMAArticleName = "ArticleNo",
                IMAArticleParamNo = "@ArticleNo", IMAArticleParamName = "@Name", IMAArticleParamGroupID = "@GroupID",
                IMAArticleVariantParamNo = "@VariantNo", IMAArticleVariantParamArticleID = "@ArticleID";
            // voucher lines
            public const string IMAImpParamArticleID = "@ArticleID", IMAImpParamProjectID = "@ProjectID", IMAImpParamLineImportID = "@ImportID",
                IMAImpParamVoucherID = "@VoucherID", IMAImpParamWorkNumber = "@WorkNumberID", IMAImpParamDebetCredit = "@DebetCredit",
                IMAImpParamItemText = "@ItemText", IMAImpParamQuantity = "@Quantity", IMAImpParamUnitPrice = "@UnitPrice",
                IMAImpParamUnitPriceCur = "@UnitPriceCur", IMAImpParamVatAccountID = "@VatAccountID", IMAImpParamUnitOfUseID = "@UnitOfUseID",
                IMAImpParamTransTypeID = "@TransTypeID", IMAImpParamTaxationAmount = "@TaxationAmount", IMAImpParamUnitCost = "@UnitCost",
                IMAImpParamUnitCostCur = "@UnitCostCur", IMAImpParamCostPrice = "@CostPrice", IMAImpParamCostPriceCur = "@CostPriceCur",
                IMAAmount = "@Amount", IMAImpParamAmountCur = "@AmountCur";

            // After the last invoice, before the commit: lines left without a voucher are dropped, the
            // import is marked finished, and the vouchers not yet journalised get their journal entry.
            public const string mRunImportSoundAboutData = "DELETE FROM imp_voucher_lines WHERE VoucherID IS NULL OR VoucherID NOT IN (SELECT VoucherID FROM imp_vouchers)";
            public const string mRunImportFinalize = "UPDATE imp_imports SET Finished = 1 WHERE Finished = 0";
            public const string msImpInserJournalEntries = "INSERT INTO imp_journal_entries (VoucherID, EntryDate, CustomerID, Amount, AmountDc) " +
                "SELECT v.VoucherID, v.JournalDate, v.CustomerID, v.TotalAmount, v.TotalDcAmount FROM imp_vouchers v " +
                "WHERE NOT EXISTS (SELECT 1 FROM imp_journal_entries j WHERE j.VoucherID = v.VoucherID)";
        }

        /// <summary>The queries and DataTable filters of the sales and purchase vouchers' import.</summary>
        private static class ModSalesPurchase
        {
            public const string mRunImportInsImport = "INSERT INTO imp_imports (FileName, ImportDate, UserID) VALUES (@FileName, NOW(), @UserID)";
            public const string mImpLoadInfo = "SELECT ID, FileName, ImportDate, UserID, VoucherCount FROM imp_imports ORDER BY ID DESC LIMIT 1";
            public const string mImpCountVouchers = "UPDATE imp_imports i SET VoucherCount = (SELECT COUNT(*) FROM imp_vouchers v WHERE v.ImportID = i.ID)";
            public const string mImpExistingVouchers = "SELECT VoucherID, LOWER(ImportInvoiceNo) AS ImportInvoiceNo, LOWER(InvoiceNr) AS InvoiceNr FROM imp_vouchers";

            // the file's invoice lines (aImpOtherDS), by the invoice's id
            public const string mImpFilterExistingVoucher = "InvoiceId = {0} AND ExistingVoucher = 1";
            public const string mImpFilterExistingVoucherNo = "InvoiceId = {0} AND ExistingVoucherNo = 1";
            public const string mImpFilterInvoiceLines = "InvoiceId = {0}";
            public const string mImpFilterInvoiceLinesByInvoice = "InvoiceId = ";

            // customers
            public const string mImpCustomers = "SELECT ID, Number, COALESCE(NULLIF(Name, ''), NULLIF(LookupCode, ''), RegNr) AS Name, SalesmanID, InsertedBy FROM imp_customers";
            public const string mTransportMemo = mImpCustomers;
            public const string mImpFilterCustomerName = "Name = '{0}'";
            public const string mImpFilterCustomerNo = "Number = '{0}'";
            public const string msImpVehicleRegNrData = "INSERT INTO imp_customers (Number, RegNr, LookupCode, Inactive, CreatedBy, ImportID) " +
                "VALUES (@Number, @RegNr, @LookupCode, @Inactive, @CreatedBy, @ImportID)";
            public const string msImpUpdCustomerType = "UPDATE imp_customers SET InsertedBy = 'Sales and purchase import' WHERE ID = ";

            // voucher types ({0}: the main database)
            public const string mVoucherTypes = "SELECT ID, VoucherType FROM `{0}`.imp_voucher_types";
            public const string mRunImportInsVoucherTypes = "INSERT INTO `{0}`.imp_voucher_types (VoucherType) VALUES (@VoucherType)";

            // vehicles, models, variants
            public const string mImpVehicles = "SELECT v.id_t_sys_vehicle_number, v.CustomerID, LOWER(v.RegNr) AS VehicleRegNr, LOWER(v.Lookup) AS VehicleLookup, " +
                "LOWER(m.ModelName) AS ModelName FROM t_sys_vehicle_number v LEFT JOIN imp_vehicle_models m ON m.ModelID = v.ModelID";
            public const string mImpFilterVehicle = "CustomerID = {0} AND VehicleRegNr = '{1}'";
            public const string mRunImportInsVehicle = "INSERT INTO t_sys_vehicle_number (VoucherType, Info1, Info2, Info3, Info4, Info5, ImportID, CustomerID, RegNr) " +
                "VALUES (@VoucherType, @Info1, @Info2, @Info3, @Info4, @Info5, @ImportID, @CustomerID, @RegNr)";
            public const string mRunImportUpdVehicleModel = "UPDATE t_sys_vehicle_number SET ModelID = @ModelID, VariantID = @VariantID WHERE id_t_sys_vehicle_number = ";
            public const string mImpVehicleModels = "SELECT ModelID, LOWER(ModelName) AS ModelName FROM imp_vehicle_models";
            public const string mImpFilterVehicleModel = "ModelName = '{0}'";
            public const string mRunImportInsModel = "INSERT INTO imp_vehicle_models (ModelName, ImportID) VALUES (@ModelName, @ImportID)";
            public const string mInvoiceStoreID = "SELECT VariantID, LOWER(VariantName) AS imp_vehicle_variants FROM imp_vehicle_variants";
            public const string mImpFilterVehicleVariant = "imp_vehicle_variants = '{0}'";
            public const string mRunImportInsVariant = "INSERT INTO imp_vehicle_variants (VariantName, ModelID, ImportID) VALUES (@VariantName, @ModelID, @ImportID)";

            // charge types, workers
            public const string mChargeType = "SELECT ChargeTypeID, LOWER(Name) AS ChargeType, IsDefault FROM imp_charge_types";
            public const string mImpChargeTypeDR = "ChargeType = '{0}'";
            public const string mImpChargeType = "INSERT INTO imp_charge_types (Name, IsDefault, ImportID) VALUES (@Name, @IsDefault, @ImportID)";
            public const string mWorker = "SELECT WorkerID, Name FROM imp_workers ORDER BY WorkerID";

            // VAT (the transaction types), units
            public const string mVoucherTransType = "SELECT VatID, Name, Text, TaxationAmount, AccountID FROM imp_vat_types";
            public const string mImpFilterVatPercent = "TaxationAmount = ";
            public const string mImpFilterVatID = "VatID = ";
            public const string mImpSortVat = "VatID";
            public const string mRunImportInsVat = "INSERT INTO imp_vat_types (Name, Text, TaxationAmount, ImportID) VALUES (@Name, @Text, @TaxationAmount, @ImportID)";
            public const string mUnitOfUseNames = "SELECT ID AS UnitID, Name AS UnitName FROM UnitOfMeasures";
            public const string mImpFilterUnit = "UnitName = '{0}'";

            // work numbers, projects
            public const string mWorkNumbers = "SELECT WorkNumberID, LOWER(WorkNr) AS WorkNr FROM imp_work_numbers";
            public const string mImpFilterWorkNumber = "WorkNr = '{0}'";
            public const string mRunImportInsWorkNumber = "INSERT INTO imp_work_numbers (WorkNr) VALUES (@WorkNr)";
            public const string mRunImportUpdVoucherWorkNumber = "UPDATE imp_vouchers SET WorkNumberID = @WorkNumberID WHERE VoucherID = ";
            public const string MsProjecNoID = "SELECT ProjectID, LOWER(ProjectNo) AS ProjectNo FROM imp_projects";
            public const string mImpFilterProject = "ProjectNo = '{0}'";
            public const string mRunImportInsProject = "INSERT INTO imp_projects (ProjectNo) VALUES (@ProjectNo)";

            // articles and their variants
            public const string mImpArticles = "SELECT ArticleID, LOWER(ArticleNo) AS ArticleNo, Name, GroupID FROM imp_articles";
            public const string mImpFilterArticle = "ArticleNo = '{0}'";
            public const string mDefaultArticleGroup = "SELECT ID AS GroupID FROM itemgroups WHERE DELETED = 0 ORDER BY ID LIMIT 1";
            public const string mRunImportInsArticle = "INSERT INTO imp_articles (ArticleNo, Name, GroupID) VALUES (@ArticleNo, @Name, @GroupID)";
            public const string mRunImportInsArticleVariant = "INSERT INTO imp_article_variants (VariantNo, ArticleID) VALUES (@VariantNo, @ArticleID)";
            public const string mPartVariantID = "SELECT ID, VariantNo, ArticleID FROM imp_article_variants";

            // vouchers, their notes and lines
            public const string mInvoiceFooterSetting = "SELECT id_ifo_invoicefooter AS FooterID FROM invoicefooter WHERE ifo_b_valid = 1 ORDER BY id_ifo_invoicefooter LIMIT 1";
            public const string mRunImportInsVouchers = "INSERT INTO imp_vouchers (InvoiceNr, InvoiceNote, Type, FooterID, FooterText, Reference, IsPayed, Text1, Text2, Text3, " +
                "WorkerID, ImportInvoiceNo, CustomerID, ImportID, JournalDate, ChargeTypeID, DueDate, SalesmanID, CurrencyRate, TotalNet, TotalNetDc, TotalVat, " +
                "TotalVatDc, TotalAmount, TotalDcAmount, CustomerName, PostingDate, HasDeliveryDate, DeliveryDate, CustomerNo, DefaultWorkerID, DebetInvRate, " +
                "DebetInvRateDc, VehicleID, Source) VALUES (@InvoiceNr, @InvoiceNote, @Type, @VoucherNumber, @FooterText, @Reference, @IsPayed, @Text1, @Text2, @Text3, " +
                "@WorkerID, @ImportInvoiceNo, @CustomerID, @ImportID, @JournalDate, @ChargeTypeID, @DueDate, @SalesmanID, @CurrencyRate, @TotalNet, @TotalNetDc, @TotalVat, " +
                "@TotalVatDc, @TotalAmount, @TotalDcAmount, @CustomerName, @PostingDate, @HasDeliveryDate, @DeliveryDate, @CustomerNo, @DefaultWorkerID, @DebetInvRate, " +
                "@DebetInvRateDc, @VehicleID, @Source)";
            public const string mRunImportInsNote = "INSERT INTO imp_notes (TableName, RecordID, NoteText, UserID, Created) VALUES (@TableName, @RecordID, @NoteText, @UserID, NOW())";
            public const string mRunImportInsVouchersLines = "INSERT INTO imp_voucher_lines (ArticleID, ProjectID, ImportID, VoucherID, WorkNumberID, DebetCredit, ItemText, " +
                "Quantity, UnitPrice, UnitPriceCur, VatAccountID, UnitOfUseID, TransTypeID, TaxationAmount, UnitCost, UnitCostCur, CostPrice, CostPriceCur, Amount, AmountCur) " +
                "VALUES (@ArticleID, @ProjectID, @ImportID, @VoucherID, @WorkNumberID, @DebetCredit, @ItemText, @Quantity, @UnitPrice, @UnitPriceCur, @VatAccountID, " +
                "@UnitOfUseID, @TransTypeID, @TaxationAmount, @UnitCost, @UnitCostCur, @CostPrice, @CostPriceCur, @Amount, @AmountCur)";
        }
    }
}
