/*
 * Records equalization lines, which tie a purchase or sales invoice to the item that settles it: a
 * journal line, a check-account line, a check-account register row or another invoice. It also
 * reads and rewrites invoice remaining amounts. InsertEqualizationLineNew reads the settling row
 * to get the amounts, currency, rates and date, then inserts one line and returns its key.
 * IsPH_PHEqualization and IsSH_SHEqualization look up existing invoice-to-invoice lines, and the
 * Update methods write recomputed remaining amounts back to invoice headers. All members are
 * static and share the connection and dbTransaction held by DatabaseUtils.DBUtils. Every method
 * except DeleteEqualizationLine catches its own exceptions, logs them through
 * FileUtils.WriteInLogIMA and reports failure as -1, false or a zeroed struct.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.ServiceModel;
using System.Data.SqlClient;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Stateless holder of static equalization routines; the public constructor does nothing, and
    /// all work goes through the static methods against the shared DBUtils connection.
    /// </summary>
    public class Equalization
    {

        /// <summary>
        /// Result of IsPH_PHEqualization and IsSH_SHEqualization; all three fields set to -1 means
        /// no matching line was found or the lookup failed.
        /// </summary>
        public struct EqAmounts
        {
            public int Eq_ID;
            public decimal Amount;
            public decimal Amount_LCY;
        }
        /// <summary>
        /// Remaining and total amounts of one invoice as read by GetPurchaseInvRemAmounts or
        /// GetSalesInvRemAmounts; Amount is never set explicitly before the query, so it keeps the
        /// struct default 0 when the read fails.
        /// </summary>
        public struct InvoiceRemAmounts
        {
            public decimal RemAmount;
            public decimal RemAmount_LCY;
            public decimal Amount;
        }

        /// <summary>
        /// Result of GetInvoiceRemAmWithoutCurrentRecordNew; invoiceCurrencyID keeps the struct
        /// default 0 whenever the method returns before the invoice row is read.
        /// </summary>
        public struct InvoiceRemAmountsForEq
        {
            public decimal RemAmount;
            public decimal RemAmount_LCY;
            public decimal invoiceExchangeRate;
            public int invoiceCurrencyID;
        }
        public Equalization()
        {
        }
        /// <summary>
        /// Builds and inserts one equalization line and returns its new ID, or -1 on any error. The
        /// settling-side blocks run in the order BJL, check account, CL, PH, SH, and each
        /// overwrites the same locals. If more than one equalizator id is not -1, the last block
        /// run decides the values. With OpenTransaction true the method begins, commits or rolls
        /// back its own transaction; otherwise it joins whatever DBUtils.dbTransaction the caller
        /// already holds.
        /// </summary>
        public static int InsertEqualizationLineNew(int EqualizedPHID,
                                                    int EqualizedSHID,
                                                    int EqualizatorPHID,
                                                    int EqualizatorSHID,
                                                    int EqualizatorBJLID,
                                                    int EqualizatorCLID,
                                                    int EqualizatorCheckAccID,
                                                    bool OpenTransaction)
        {
            TDataSetStruct tmpDataSet;
            DataRow Row;

            decimal amount_1 = 0;
            decimal amount_2 = 0;
            decimal amount_LCY_1 = 0;
            decimal amount_LCY_2 = 0;


            // Despite its name, this holds a currency-amount difference taken from the source row,
            // and it is bound to @CurrencyAmount.
            decimal exchangeRate_1 = 0;

            // Both rates start at 1, so if no equalizator id is given the inserted line still
            // carries rate 1, and each block also falls back to 1 when its rate column is empty.
            decimal exchangeRateBR = 1;
            decimal exchangeRateCU = 1;

            // Holds the currency id of the source row and is bound to @EqualizatorSHIDCurrencyID
            // whatever kind of source supplied it; -1 when no block ran.
            int Count = -1;
            int registerID = -1;
            // Integer date read from the source row's Date column and handed to GetDBParamDate as
            // @insertdate.
            int Date = -1;
            int ReturnPK;


            System.Data.Common.DbCommand sqlCommInsert;
            try
            {
                //BJL
                if (EqualizatorBJLID != -1)
                {
                    // The journal line is fetched by its id; a failed query is logged and ends the
                    // method with -1 before any insert.
                    string sSQL = "SELECT * FROM " + pCommon.cv.DatabasePrexix + "bkkjournalline WHERE id = " + EqualizatorBJLID;
                    tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
                    if (tmpDataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLineNew, lekérdezési hiba, BJL, "
                                                  + tmpDataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    // Only the first row is used; an empty result makes Rows[0] throw, which the
                    // outer catch turns into a logged -1.
                    Row = tmpDataSet.dataSet.Tables[0].Rows[0];
                    // The sign depends on the journal header. For Nyito and NormalBanAtutalas the
                    // method takes debit minus credit, and for any other header credit minus
                    // debit. Example: DebetAmountWithTax 100 and CreditAmountWithTax 0 give
                    // amount_1 = 100 under Nyito, but -100 under another header.
                    if (((System.Convert.ToInt32(Row["bkkjournalheaderid"] ) == (int)Fixer.BKKJournalHeader.Nyito )
                            || ( System.Convert.ToInt32(Row["bkkjournalheaderid"] ) == (int)Fixer.BKKJournalHeader.NormalBanAtutalas )))
                    {
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["DebetCurrencyAmount"], 0) - FinFunc.GetObjValDecimal(Row["CreditCurrencyAmount"], 0);
                        amount_LCY_1 = FinFunc.GetObjValDecimal(Row["DebetAmount_LCY"], 0) - FinFunc.GetObjValDecimal(Row["CreditAmount_LCY"], 0);
                        amount_1 = FinFunc.GetObjValDecimal(Row["DebetAmountWithTax"], 0) - FinFunc.GetObjValDecimal(Row["CreditAmountWithTax"], 0);
                    }
                    else
                    {
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["CreditCurrencyAmount"], 0) - FinFunc.GetObjValDecimal(Row["DebetCurrencyAmount"], 0);
                        amount_LCY_1 = FinFunc.GetObjValDecimal(Row["CreditAmount_LCY"], 0) -  FinFunc.GetObjValDecimal(Row["DebetAmount_LCY"], 0);
                        amount_1 = FinFunc.GetObjValDecimal(Row["CreditAmountWithTax"], 0) - FinFunc.GetObjValDecimal(Row["DebetAmountWithTax"], 0);

                    }
                    // For journal lines the exchange-rate difference columns become the equalized
                    // side of the line (@EqualizatedAmount and its LCY pair).
                    amount_2 = FinFunc.GetObjValDecimal(Row["exchangeratediff"], 0);
                    amount_LCY_2 = FinFunc.GetObjValDecimal(Row["exchangeratediffbase"], 0);
                    Count = FinFunc.GetObjValInt(Row["CurrencyID"], -1);
                    // The register id for this source comes from BulkCashRegisterID; the other
                    // sources read different columns into the same variable.
                    registerID = FinFunc.GetObjValInt(Row["BulkCashRegisterID"], -1);
                    exchangeRateBR = FinFunc.GetObjValDecimal(Row["InvoiceExchangeRate"],1);
                    exchangeRateCU = FinFunc.GetObjValDecimal(Row["CurrencyExchangeRate"],1);
                    Date = FinFunc.GetObjValInt(Row["Date"], -1);
                }


                //BLP
                if(EqualizatorCheckAccID!=-1)
                {
                    // The check-account equalizator is also read from the bkkjournalline table, by
                    // EqualizatorCheckAccID.
                    string sSQL = "SELECT * FROM " + pCommon.cv.DatabasePrexix + "bkkjournalline WHERE id = " + EqualizatorCheckAccID;
                    tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
                    if (tmpDataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLineNew, lekérdezési hiba, BLP, "
                                                  + tmpDataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    Row = tmpDataSet.dataSet.Tables[0].Rows[0];

                    // Unlike the BJL block, only NormalBanAtutalas takes debit minus credit here;
                    // Nyito falls into the credit-minus-debit branch.
                    if (Convert.ToInt32(Row["bkkjournalheaderid"]) == (int)Fixer.BKKJournalHeader.NormalBanAtutalas)
                    {
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["DebetCurrencyAmount"], 0) - FinFunc.GetObjValDecimal(Row["CreditCurrencyAmount"], 0);
                        amount_LCY_1 = FinFunc.GetObjValDecimal(Row["DebetAmount_LCY"], 0) - FinFunc.GetObjValDecimal(Row["CreditAmount_LCY"], 0);
                        amount_1 = FinFunc.GetObjValDecimal(Row["DebetAmountWithTax"], 0) - FinFunc.GetObjValDecimal(Row["CreditAmountWithTax"], 0);
                    }
                    else
                    {
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["CreditCurrencyAmount"], 0) - FinFunc.GetObjValDecimal(Row["DebetCurrencyAmount"], 0);
                        amount_LCY_1 = FinFunc.GetObjValDecimal(Row["CreditAmount_LCY"], 0) - FinFunc.GetObjValDecimal(Row["DebetAmount_LCY"], 0);
                        amount_1 = FinFunc.GetObjValDecimal(Row["CreditAmountWithTax"], 0) - FinFunc.GetObjValDecimal(Row["DebetAmountWithTax"], 0);
                    }
                    amount_2 = 0;
                    amount_LCY_2 = 0;
                    // If the journal line itself points at the invoice being equalized (same sales
                    // or purchase header id, not -1), the amount moves to the equalized side,
                    // negated. Example: amount_1 = 250 becomes amount_2 = -250, with amount_1 = 0.
                    // The copy step further down then sets amount_1 back to -250.
                    if ((FinFunc.GetObjValInt(Row["salesheaderid"], -1) == EqualizedSHID && EqualizedSHID != -1)
                        || (FinFunc.GetObjValInt(Row["purchaseheaderid"], -1) == EqualizedPHID && EqualizedPHID != -1)
                       )
                        {
                            amount_2 = -amount_1;
                            amount_LCY_2 = -amount_LCY_1;
                            amount_1 = 0;
                            amount_LCY_1 = 0;
                        }
                    Count = FinFunc.GetObjValInt(Row["CurrencyID"], -1);
                    // The register id for check-account lines comes from CheckAccountRegisterID.
                    registerID = FinFunc.GetObjValInt(Row["CheckAccountRegisterID"], -1);
                    exchangeRateBR = FinFunc.GetObjValDecimal(Row["InvoiceExchangeRate"], 1);
                    exchangeRateCU = FinFunc.GetObjValDecimal(Row["CurrencyExchangeRate"], 1);
                    Date = FinFunc.GetObjValInt(Row["Date"], -1);
                }

                //CLP
                if (EqualizatorCLID != -1)
                {
                    // FIZETETT SZÁMLA-e
                    int state = 1;
                    // Decides the sign for the CL case from the equalized invoice: state becomes
                    // -1 when its DebetCurrentValue is negative. When both PH and SH ids are set,
                    // the SH query wins because it is assigned last. Any failure is swallowed and
                    // leaves state at 1.
                    try
                    {
                        string SQLInvoice = "";
                        if (EqualizedPHID != -1) SQLInvoice =  pCommon.cv.PhDataSetSample + EqualizedPHID;
                        if (EqualizedSHID != -1) SQLInvoice = pCommon.cv.ShDataSetSample + EqualizedSHID;
                        if (SQLInvoice != "")
                        {
                            TDataSetStruct tmpDataSetInv = DatabaseUtils.DBUtils.GetDataSet(SQLInvoice);
                            if (FinFunc.GetObjValDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["DebetCurrentValue"], 0) < 0)
                                state = -1;

                        }
                    }
                    catch
                    { 
                    }

                    // The CL equalizator is a checkaccountregister row; a failed query is logged
                    // and returns -1.
                    string sSQL = "SELECT * FROM " + pCommon.cv.DatabasePrexix + "checkaccountregister WHERE id = " + EqualizatorCLID + "";
                    tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
                    if (tmpDataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLineNew, lekérdezési hiba, CLP, "
                                                  + tmpDataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    Row = tmpDataSet.dataSet.Tables[0].Rows[0];
                    // amounttobase is preferred; a zero there, including an empty column read as
                    // 0, falls back to the plain amount column.
                    amount_1 = FinFunc.GetObjValDecimal(Row["amounttobase"], 0);
                    if (amount_1 == 0) amount_1 = FinFunc.GetObjValDecimal(Row["amount"], 0);
                    amount_LCY_1 = FinFunc.GetObjValDecimal(Row["amount_LCY"], 0);                
                    // The row type decides the order of subtraction: for "Levon" it is
                    // amountsecondcurrency minus amountcurrency, otherwise the reverse.
                    if (Row["type"].ToString() == "Levon")
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["amountsecondcurrency"], 0) - FinFunc.GetObjValDecimal(Row["amountcurrency"], 0);
                    else
                        exchangeRate_1 = FinFunc.GetObjValDecimal(Row["amountcurrency"], 0) - FinFunc.GetObjValDecimal(Row["amountsecondcurrency"], 0);


                    // All three CL values are negated together when either remaining amount on the
                    // register row is negative or the equalized invoice was found negative.
                    // Example: amount_1 300, amount_LCY_1 90000 and exchangeRate_1 20 become -300,
                    // -90000 and -20.
                    if ((FinFunc.GetObjValDecimal(Row["purchaseremainingamount"], 0) < 0)
                        || (FinFunc.GetObjValDecimal(Row["salesremainingamount"], 0) < 0)
                        || (state == -1))
                    {
                        amount_1 = (-1) * amount_1;
                        amount_LCY_1 = (-1) * amount_LCY_1;
                        exchangeRate_1 = (-1) * exchangeRate_1;
                    }

                    // As with journal lines, the register row's exchange-rate difference columns
                    // feed the equalized side.
                    amount_2 = FinFunc.GetObjValDecimal(Row["exchangeratediff"], 0);
                    amount_LCY_2 = FinFunc.GetObjValDecimal(Row["exchangeratediffbase"], 0);


                    Count = FinFunc.GetObjValInt(Row["CurrencyID"], -1);
                    registerID = FinFunc.GetObjValInt(Row["CheckAccountRegisterID"], -1);
                    exchangeRateBR = FinFunc.GetObjValDecimal(Row["InvoiceExchangeRate"], 1);
                    exchangeRateCU = FinFunc.GetObjValDecimal(Row["CurrencyExchangeRate"], 1);
                    Date = FinFunc.GetObjValInt(Row["Date"], -1);
                }

                //PHP
                if (EqualizatorPHID != -1)
                {
                    // An invoice used as equalizator contributes its current remaining amounts as
                    // the line amount. The currency amount and both equalized amounts are forced
                    // to 0, and the register id comes from the InvoiceHeaderID column.
                    string sSQL = "SELECT * FROM " + pCommon.cv.DatabasePrexix + "invoiceheader WHERE ID = " + EqualizatorPHID + "";
                    tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
                    if (tmpDataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLineNew, lekérdezési hiba, PHP, "
                                                  + tmpDataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    Row = tmpDataSet.dataSet.Tables[0].Rows[0];
                    amount_1 = FinFunc.GetObjValDecimal(Row["remainingamount"], 0);
                    amount_LCY_1 = FinFunc.GetObjValDecimal(Row["remainingamount_LCY"], 0);
                    exchangeRate_1 = 0;
                    amount_2 = 0;
                    amount_LCY_2 = 0;
                    Count = FinFunc.GetObjValInt(Row["CurrencyID"], -1);
                    registerID = FinFunc.GetObjValInt(Row["InvoiceHeaderID"], -1);
                    exchangeRateBR = FinFunc.GetObjValDecimal(Row["InvoiceExchangeRate"], 1);
                    exchangeRateCU = FinFunc.GetObjValDecimal(Row["CurrencyExchangeRate"], 1);
                    Date = FinFunc.GetObjValInt(Row["Date"], -1);
                }

                //SHP
                if (EqualizatorSHID != -1)
                {
                    // Same handling as the PH block for a sales invoice equalizator, read from the
                    // same invoiceheader table.
                    string sSQL = "SELECT * FROM " + pCommon.cv.DatabasePrexix + "invoiceheader WHERE ID = " + EqualizatorSHID + "";
                    tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);
                    if (tmpDataSet.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLineNew, lekérdezési hiba, PHP, "
                                                  + tmpDataSet.BasePackage.LogMessage);
                        return -1;
                    }
                    Row = tmpDataSet.dataSet.Tables[0].Rows[0];
                    amount_1 = FinFunc.GetObjValDecimal(Row["remainingamount"], 0);
                    amount_LCY_1 = FinFunc.GetObjValDecimal(Row["remainingamount_LCY"], 0);
                    exchangeRate_1 = 0;
                    amount_2 = 0;
                    amount_LCY_2 = 0;
                    Count = FinFunc.GetObjValInt(Row["CurrencyID"], -1);
                    registerID = FinFunc.GetObjValInt(Row["InvoiceHeaderID"], -1);
                    exchangeRateBR = FinFunc.GetObjValDecimal(Row["InvoiceExchangeRate"], 1);
                    exchangeRateCU = FinFunc.GetObjValDecimal(Row["CurrencyExchangeRate"], 1);
                    Date = FinFunc.GetObjValInt(Row["Date"], -1);
                }



                // The insert command is created only after all source reads have finished, so a
                // failed read returns -1 without building it.
                sqlCommInsert = DatabaseUtils.DBUtils.CommandInsert();

                // UTÓLAGOS ÁRUÉRTÉK KORRIGÁLÁS ESETÉN
                if (amount_2 != 0 && amount_1 == 0)
                {
                    // When only the equalized amount is nonzero, it is copied into Amount as well,
                    // so the inserted line has a nonzero Amount while @EqualizatedAmount keeps the
                    // same value.
                    amount_1 = amount_2;
                }

                // The LCY pair is checked on its own, so the LCY value can be copied while the
                // currency amount is not, or the reverse.
                if (amount_LCY_2 != 0 && amount_LCY_1 == 0)
                {
                    amount_LCY_1 = amount_LCY_2;
                }

                // The insert text comes from pCommon.cv.EqualizationLineSample; every parameter
                // name added below must match a placeholder in that template.
                sqlCommInsert.CommandText = pCommon.cv.EqualizationLineSample;

                int Count1, Count2;

                // All id parameters, including ones still at -1, go through
                // GetDBParamInt32BiggerThan0; the current user's id from GV.gv.UserData.ID is
                // bound the same way.
                Count1 = sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizedPHID", EqualizedPHID));
                Count2 = sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizedSHID",EqualizedSHID));
                 sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorPHID", EqualizatorPHID));
                 sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorSHID", EqualizatorSHID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorBJLID", EqualizatorBJLID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorCLID", EqualizatorCLID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount", amount_1));
                                          sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount_LCY", amount_LCY_1));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorCheckAccID", EqualizatorCheckAccID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CurrencyAmount", exchangeRate_1));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@EqualizatedAmount", amount_2));
                                          sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@EqualizatedAmount_LCY", amount_LCY_2));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EqualizatorSHIDCurrencyID", Count));
                                          sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@RegisterID", registerID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@InvoiceExchangeRate", exchangeRateBR));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@CurrencyExchangeRate", exchangeRateCU));
                                          sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UserID",GV.gv.UserData.ID));
                sqlCommInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@insertdate",  Date));

                // The transaction must be begun before the next line reads DBUtils.dbTransaction,
                // so the insert runs inside the transaction this call opened; with OpenTransaction
                // false it uses the caller's.
                if (OpenTransaction) DatabaseUtils.DBUtils.BeginTransaction();
                sqlCommInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int Count16 = sqlCommInsert.ExecuteNonQuery();

                // The new key is read from the equalization line table while still inside the
                // transaction and before commit.
                ReturnPK = DatabaseUtils.DBUtils.ReturnPK(pCommon.cv.DatabasePrexix + pCommon.cv.EqualizationLineTableName, "ID");

                // Commits only a transaction this call began; a caller-owned transaction stays
                // open for the caller to finish.
                if (OpenTransaction) DatabaseUtils.DBUtils.Commit();

                return ReturnPK;

            }
            catch ( Exception e)
            {
                // Any exception, including an empty query result, lands here. Rollback happens
                // only when this call opened the transaction, and the method returns -1.
                FileUtils.WriteInLogIMA("Equalization.InsertEqualizationLine, hiba:" + e.Message);
                if (OpenTransaction) DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
        }



        /// <summary>
        /// Kiegyenlítés (PH PH) paraméterei, ha létezik
        /// </summary>
        /// <param name="EqualizedPHID"></param>
        /// <param name="EqualizatorPHID"></param>
        /// <returns></returns>
        public static EqAmounts IsPH_PHEqualization(int EqualizedPHID,
                                                    int EqualizatorPHID)
        {

            // Looks up the line where EqualizedPHID was settled by EqualizatorPHID and returns its
            // Amount, Amount_LCY and ID. When several rows match, only the first is used. An empty
            // result makes Rows[0] throw and yields the -1 sentinel, so callers should test Eq_ID,
            // because a real line could itself hold an Amount of -1.
            EqAmounts Result = new EqAmounts();

            // ALAP
            Result.Amount = -1;
            Result.Amount_LCY = -1;
            Result.Eq_ID = -1;

            try
            {
                string sSQL = @"SELECT * FROM " + pCommon.cv.EqualizationLineTable + " WHERE EqualizedPHID = " + EqualizedPHID +
                            " AND EqualizatorPHID = " + EqualizatorPHID + "";

                TDataSetStruct tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);


                Result.Amount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["Amount"]);
                Result.Amount_LCY = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["Amount_LCY"]);
                Result.Eq_ID = Convert.ToInt32(tmpDataSet.dataSet.Tables[0].Rows[0]["ID"]);
            }
            catch
            {
                // All three fields are reset because the ones assigned before a failure would
                // otherwise keep their values. Example: Amount is set, then Convert.ToDecimal
                // throws on a DBNull Amount_LCY.
                Result.Amount = -1;
                Result.Amount_LCY = -1;
                Result.Eq_ID = -1;
            }
            return Result;
        }

        /// <summary>
        /// Kiegyenlítés (SH SH) paraméterei, ha létezik
        /// </summary>
        /// <param name="EqualizedSHID"></param>
        /// <param name="EqualizatorSHID"></param>
        /// <returns></returns>
        public static EqAmounts IsSH_SHEqualization(int EqualizedSHID,
                                                       int EqualizatorSHID)
        {

            // Sales-invoice counterpart of IsPH_PHEqualization, matching EqualizedSHID and
            // EqualizatorSHID, with the same -1 sentinel and first-row rule.
            EqAmounts Result = new EqAmounts();

            // ALAP
            Result.Amount = -1;
            Result.Amount_LCY = -1;
            Result.Eq_ID = -1;

            try
            {
                string sSQL = @"SELECT * FROM " + pCommon.cv.EqualizationLineTable + " WHERE EqualizedSHID = " + EqualizedSHID +
                            " AND EqualizatorSHID = " + EqualizatorSHID + "";

                TDataSetStruct tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(sSQL);


                Result.Amount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["Amount"]);
                Result.Amount_LCY = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["Amount_LCY"]);
                Result.Eq_ID = Convert.ToInt32(tmpDataSet.dataSet.Tables[0].Rows[0]["ID"]);
            }
            catch
            {
                // Reset all fields so a partial read before the exception does not leak into the
                // result.
                Result.Amount = -1;
                Result.Amount_LCY = -1;
                Result.Eq_ID = -1;
            }

            return Result;
        }

        /// <summary>
        /// PH maradvány összegének meghatározása és kézi maradvány változása esetén
        /// </summary>
        /// <param name="PHID"></param>
        /// <returns></returns>
        public static bool UpdatePHRemainingAmount(int PHID)
        {
            // Rewrites the purchase invoice's remaining amount inside the caller's current
            // transaction, without beginning or committing one. Every column here is read with
            // Convert.ToDecimal, so a DBNull in any of them throws, and the method returns false.
            try
            {
                TDataSetStruct SetPHP = DatabaseUtils.DBUtils.GetDataSet(pCommon.cv.PhDataSetSample + PHID);
                decimal PHTotalAmount = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["amount"]);
                decimal PHTotalAmount_LCY = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["amount_LCY"]);
                decimal PHRemAmount = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["remainingamount"]);
                decimal PHRemAmount_LCY = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["remainingamount_LCY"]);
                decimal PHManRemAmount = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["ManualRemainingAmount"]);

                System.Data.Common.DbCommand SQLCommUpdate = DatabaseUtils.DBUtils.CommandUpdate();
                // The update text is pCommon.cv.InvHeaderSamplePHP with the id appended; it must
                // use the @remainingamount and @remainingamount_LCY placeholders added below.
                SQLCommUpdate.CommandText = pCommon.cv.InvHeaderSamplePHP + PHID;

                // The written value is amount minus the remainingamount column returned by
                // PhDataSetSample. The LCY value is that figure times INVOICEEXCHANGERATE (1 when
                // empty), rounded to pCommon.cv.DecimalPlaces. Example: amount 1000,
                // remainingamount 400 and rate 2 write 600 and 1200.
                SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount", PHTotalAmount - PHRemAmount));
                SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount_LCY",
                                                            Functions.MyRound((PHTotalAmount - PHRemAmount) * FinFunc.GetObjValDecimal(SetPHP.dataSet.Tables[0].Rows[0]["INVOICEEXCHANGERATE"], 1),
                                                                        pCommon.cv.DecimalPlaces)
                                                                 )
                                            );
                
                SQLCommUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                SQLCommUpdate.ExecuteNonQuery();
                // vehicleid is read back from invoiceheader after the update, in a separate query.
                DataRow Row_v = DatabaseUtils.DBUtils.GetDataSet("SELECT vehicleid FROM " + pCommon.cv.DatabasePrexix + "invoiceheader WHERE id = " + PHID).dataSet.Tables[0].Rows[0];
                // The follow-up update runs only when vehicleid holds a value that
                // Utils.gf.IsNumeric does not accept as numeric.
                if (Row_v["vehicleid"] != System.DBNull.Value)
                    if (!global::Utils.gf.IsNumeric(Row_v["vehicleid"]))
                    {
                        // Totals for that group come from InvHeaderSamplePHPOverall formatted with
                        // vehicleid; they are written as remaining amounts unchanged, with the LCY
                        // value only rounded.
                        SetPHP = DatabaseUtils.DBUtils.GetDataSet(string.Format(pCommon.cv.InvHeaderSamplePHPOverall,Row_v["vehicleid"]));
                        PHTotalAmount = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["amount"]);
                        PHTotalAmount_LCY = Convert.ToDecimal(SetPHP.dataSet.Tables[0].Rows[0]["amount_LCY"]);

                        SQLCommUpdate.CommandText = "UPDATE " + pCommon.cv.DatabasePrexix + "invoiceheader SET " +
                                                               " remainingamount = @remainingamount, remainingamount_LCY = @remainingamount_LCY " +
                                                     "WHERE invoiceheaderid = " + Row_v["vehicleid"].ToString();
                        // The same command object is reused, so its old parameters must be
                        // cleared; otherwise @remainingamount and @remainingamount_LCY would be
                        // added twice.
                        SQLCommUpdate.Parameters.Clear();
                        SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount", PHTotalAmount));
                        SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount_LCY",
                                                                    Functions.MyRound(PHTotalAmount_LCY, 
                                                                                pCommon.cv.DecimalPlaces)
                                                                        )
                                                    );
                        
                        SQLCommUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        int Count_vh = SQLCommUpdate.ExecuteNonQuery();
                    }


                return true;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Equalization.UpdatePHRemainingAmount, hiba:" + exc.Message);
                return false;
            }

        }

        /// <summary>
        /// SH maradvány összegének meghatározása és kézi maradvány változása esetén
        /// </summary>
        /// <param name="SHID"></param>
        /// <returns></returns>
        public static bool UpdateSHRemainingAmount(int SHID)
        {
            // Rewrites the sales invoice's remaining amounts within the caller's current
            // transaction. A DBNull in any header column read with Convert.ToDecimal throws, and
            // the method returns false.
            try
            {
                TDataSetStruct SetSHP = DatabaseUtils.DBUtils.GetDataSet(pCommon.cv.ShDataSetSample + SHID);

                // kiegyenlített tény érték meghatározása
                TDataSetStruct tmpDataSetIFLkieg = DatabaseUtils.DBUtils.GetDataSet(String.Format(pCommon.cv.InvFacLineKiegranulationTotalAmountSQLSample, SHID));
                decimal IFLkiegAmount = 0;
                // The negated EqualizatedAmount_LCY total is optional; an empty result or failed
                // read is swallowed and leaves 0.
                try
                {
                    IFLkiegAmount = -FinFunc.GetObjValDecimal(tmpDataSetIFLkieg.dataSet.Tables[0].Rows[0]["EqualizatedAmount_LCY"], 0); // MINÚSZ!!!!!!!!!!
                }
                catch
                {
                }
                decimal SHTotalAmount = Convert.ToDecimal(SetSHP.dataSet.Tables[0].Rows[0]["amount"]);
                decimal SHTotalAmount_LCY = Convert.ToDecimal(SetSHP.dataSet.Tables[0].Rows[0]["amount_LCY"]);
                decimal SHRemAmount = Convert.ToDecimal(SetSHP.dataSet.Tables[0].Rows[0]["remainingamount"]);
                decimal SHRemAmount_LCY = Convert.ToDecimal(SetSHP.dataSet.Tables[0].Rows[0]["remainingamount_LCY"]);
                decimal SHManRemAmount = Convert.ToDecimal(SetSHP.dataSet.Tables[0].Rows[0]["ManualRemainingAmount"]);
                // The LCY remaining amount written below comes from AmountTrans in the first row
                // of EqualizationSHManSample. It stays 0 when that query fails or returns no rows.
                decimal SHKiegAmount = 0;
                // meghatározása, hogy mennyi tünt el a kézi forintosításból;
                TDataSetStruct tmpSetSH = DatabaseUtils.DBUtils.GetDataSet(string.Format(pCommon.cv.EqualizationSHManSample, SHID));
                System.Data.Common.DbCommand SQLCommUpdate;
                if (tmpSetSH.BasePackage.Result == 0)
                {

                    if (tmpSetSH.dataSet.Tables[0].Rows.Count > 0)
                    {
                        SHKiegAmount = FinFunc.GetObjValDecimal(tmpSetSH.dataSet.Tables[0].Rows[0]["AmountTrans"], 0);
                    }
                }

                SQLCommUpdate = DatabaseUtils.DBUtils.CommandUpdate();
                SQLCommUpdate.CommandText = string.Concat(pCommon.cv.InvHeaderSampleSH, SHID);

                // The currency value is amount minus the remainingamount column of
                // ShDataSetSample, passed with precision 2. Example: amount 500 and
                // remainingamount 200 write 300. The LCY value is SHKiegAmount directly, not a
                // converted figure.
                SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount", SHTotalAmount - SHRemAmount, 2));
                SQLCommUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@remainingamount_LCY", SHKiegAmount, 2));

                // Uses the caller's transaction; nothing is committed here.
                SQLCommUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int Count = SQLCommUpdate.ExecuteNonQuery();

                return true;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Equalization.UpdateSHRemainingAmount, hiba:" + exc.Message);
                return false;
            }

        }




        /// <summary>
        /// Deletes one equalization line by ID and reports true only when RunOneSQL returns Result
        /// 0. This method has no catch, so exceptions from RunOneSQL reach the caller.
        /// </summary>
        public static bool DeleteEqualizationLine(int EqID)
        {
            TBaseStruct tmpPack = DatabaseUtils.DBUtils.RunOneSQL("DELETE FROM " + pCommon.cv.EqualizationLineTable + " WHERE ID = " + EqID,
                                        false, false);
            if (tmpPack.Result == 0) return true;
            return false;
        }

        /// <summary>
        /// szamla (PH vagy SH) aktualis maradvanyat adja vissza
        /// </summary>
        public static InvoiceRemAmounts GetPurchaseInvRemAmounts(int PHID)
        {
            // Starts from zeros, so a failed read returns 0 amounts. Fields are assigned in order,
            // so a failure midway leaves the earlier ones set, for example RemAmount filled while
            // RemAmount_LCY and Amount stay 0.
            InvoiceRemAmounts retInvRemAmounts = new InvoiceRemAmounts();
            retInvRemAmounts.RemAmount = 0;
            retInvRemAmounts.RemAmount_LCY = 0;

            try
            {
                TDataSetStruct tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(pCommon.cv.PhDataSetSample + PHID);
                retInvRemAmounts.RemAmount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["remainingamount"]);
                retInvRemAmounts.RemAmount_LCY = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["remainingamount_LCY"]);
                retInvRemAmounts.Amount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["amount"]);
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Canceled.GetPurchaseInvRemAmounts, hiba:" + exc.Message);
            }

            return retInvRemAmounts;

        }

        /// <summary>
        /// szamla (PH vagy SH) aktualis maradvanyat adja vissza
        /// </summary>
        public static InvoiceRemAmounts GetSalesInvRemAmounts(int SHID)
        {
            // Same pattern as the purchase version, but the remaining amounts come from the
            // finalAlapjanremainingamount columns of the sales data set rather than
            // remainingamount.
            InvoiceRemAmounts retInvRemAmounts = new InvoiceRemAmounts();
            retInvRemAmounts.RemAmount = 0;
            retInvRemAmounts.RemAmount_LCY = 0;

            try
            {
                TDataSetStruct tmpDataSet = DatabaseUtils.DBUtils.GetDataSet(pCommon.cv.ShDataSetSample + SHID);
                retInvRemAmounts.RemAmount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["finalAlapjanremainingamount"]);
                retInvRemAmounts.RemAmount_LCY = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["finalAlapjanremainingamount_LCY"]);
                retInvRemAmounts.Amount = Convert.ToDecimal(tmpDataSet.dataSet.Tables[0].Rows[0]["amount"]);
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Canceled.GetSalesInvRemAmounts, hiba:" + exc.Message);
            }

            return retInvRemAmounts;

        }


        /// <summary>
        /// Returns an invoice's remaining amount with the current equalizator's share excluded. A
        /// sum subquery chosen from the equalizator ids is built first, then embedded as the second
        /// format argument of the invoice query. PHID takes precedence over SHID; SHID is used only
        /// when PHID is -1.
        /// </summary>
        public static InvoiceRemAmountsForEq GetInvoiceRemAmWithoutCurrentRecordNew(int SHID,
                                                                                int PHID,
                                                                                int BJLID_equalizator,
                                                                                int CLID_equalizator,
                                                                                int CheckAccID_equalizator
                                                                                )
        {
            
            InvoiceRemAmountsForEq Result = new InvoiceRemAmountsForEq();
            // invoiceExchangeRate starts at 0, not the fallback of 1 used when the column is read,
            // so an early return or failure yields rate 0.
            Result.invoiceExchangeRate = 0;
            Result.RemAmount = 0;
            Result.RemAmount_LCY = 0;

            try
            {
                String SQLComm = "";

                // Checked in order BJL, CL, CheckAcc, so when several ids are set the last non -1
                // one picks the subquery; with none set, EqualizationNullSum is used.
                if (BJLID_equalizator != -1)
                    SQLComm = String.Format(pCommon.cv.EqualizationBKSum, BJLID_equalizator);
                if (CLID_equalizator != -1)
                    SQLComm = String.Format(pCommon.cv.EqualizationCLSum, CLID_equalizator);
                if (CheckAccID_equalizator != -1)
                    SQLComm = String.Format(pCommon.cv.EqualizationBLSum, CheckAccID_equalizator);
                if (SQLComm == "") SQLComm = pCommon.cv.EqualizationNullSum;

                string SQL;
                if (PHID != -1)
                {
                    SQL = String.Format(pCommon.cv.InvoicePHPAmSamples, PHID, SQLComm);
                }
                else
                {
                    SQL = string.Format(pCommon.cv.InvoiceSHPAmSamples, SHID, SQLComm);
                }

                TDataSetStruct tmpDataSetInv = DatabaseUtils.DBUtils.GetDataSet(SQL);
                // A failed query is logged and returns the zeroed Result rather than throwing.
                if (tmpDataSetInv.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Functions.GetInvoiceRemAmWithoutCurrentRecordNew, lekérdezési hiba sql:" + tmpDataSetInv.BasePackage.LogMessage);
                    return Result;
                }

                // These columns are read with Convert.ToDecimal, so a DBNull in any of them throws
                // and goes to the catch, leaving Result at its earlier values.
                decimal remAmount = Convert.ToDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["remainingamount"]);
                decimal remAmount_LCY = Convert.ToDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["remainingamount_LCY"]);
             
                decimal remAmountFactual = Convert.ToDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["remainingamountfactual"]);
                decimal remAmountFactual_LCY = Convert.ToDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["remainingamountfactual_LCY"]);
                decimal remAmountManual = Convert.ToDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["manualremainingamount"]);



                // The result is am minus the gap between remainingamount and
                // remainingamountfactual. Example: am 1000, remainingamount 300 and
                // remainingamountfactual 100 give 1000 - 200 = 800.
                Result.RemAmount = FinFunc.GetObjValDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["am"], 0) - (remAmount - remAmountFactual);
                // The LCY figure also subtracts manualremainingamount inside the gap. Example:
                // am_LCY 5000, remainingamount_LCY 1200, factual 200 and manual 100 give 5000 -
                // (1200 - 200 - 100) = 4100.
                Result.RemAmount_LCY = FinFunc.GetObjValDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["am_LCY"], 0) - (remAmount_LCY - remAmountFactual_LCY - remAmountManual);

                // Rate falls back to 1 and currency id to -1 when their columns are empty.
                Result.invoiceExchangeRate = FinFunc.GetObjValDecimal(tmpDataSetInv.dataSet.Tables[0].Rows[0]["INVOICEEXCHANGERATE"], 1);
                Result.invoiceCurrencyID = FinFunc.GetObjValInt(tmpDataSetInv.dataSet.Tables[0].Rows[0]["currencyid"], -1);

            }
            catch (Exception exc)
            {
                // Errors are only logged; any fields assigned before the exception keep their
                // values in the returned struct.
                FileUtils.WriteInLogIMA("Equalization.GetInvoiceRemAmWithoutCurrentRecordNew, hiba:" + exc.Message);

            }
            return Result;
        }
    }
}
