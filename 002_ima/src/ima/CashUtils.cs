/*
 * Static helpers that move cash receipts stored in CASH headers and CASHLINE lines into JOURNAL
 * postings, and that look up, create, recall and correct those receipts. InsertCashHeaderLine is
 * the main path. It checks its input, picks a cash with GetCashAfterCurrency, draws a voucher
 * number and inserts a header and a payment line. It can add a rounding line and run a VAT dialog.
 * It then hands the header to InvoiceOneCash, which writes one JOURNAL row per line through
 * CreateInvoice or PostToCashLine, and finally links the invoice through Equalization. Every write
 * sets its command's Transaction to the shared DBUtils.dbTransaction, so these writes stand or
 * fall with whatever transaction is open. CorrectCashJournalLine is the only method here that
 * begins, commits or rolls back a transaction of its own.
 */
using Utils.Definitions;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Holds no state of its own; the shared transaction and the user data in GV.gv.UserData are
    /// read from outside on each call.
    /// </summary>
    public class CashUtils
    {
        /// <summary>
        /// Posts every line of the cash header CashHeader to JOURNAL and then sets CA_INVOICED=1.
        /// Lines flagged CL_AUTOREC go through CreateInvoice, which balances them against the
        /// cash's in or out account. All other lines go through PostToCashLine, which balances them
        /// against the caller's AccType and AccNo. Returns false on the first failing line or on
        /// any exception. JOURNAL rows already written are left in the open transaction; rolling
        /// them back is up to the caller.
        /// </summary>
        public static bool InvoiceOneCash(int CashHeader, int AccType, string AccNo)
        {
            try
            {
                // The join copies CA_ID, CA_VOUCHERNO and CA_CASHTYPE from the header onto every
                // line row, so the two writers can read them from the row without another query.
                TDataSetStruct DSHead = DBUtils.GetDataSet("SELECT CL_ID,CL_CASHHEADER,CL_VOUCHERNO,CL_GLA_ID,CL_BA_ID,CL_CURRENCYID,CL_PARTNERID," +
                                                              "CL_INVOICENO,CL_SALINV_ID,CL_PURINV_ID,CL_DIM1,CL_DIM2,CL_DOCDATE,CL_POSTDATE,CL_DEBIT,CL_CREDIT,CL_AMOUNT,CL_AMOUNTLOCY,CL_TURNOVERVAT,CL_VATPROC," +
                                                              "CL_BALACCTYPE,CL_BALACCNO,CL_SOURCE,CL_USERID,CL_PHY_ID,CL_SIH_ID,CL_ER_ID,CL_AGR_ID,CL_EQ_ID,CL_EXCHRATE_REPORTED,CL_OLA_ID,CL_AUTOREC," +
                                                              "CA_ID,CA_VOUCHERNO,CA_CASHTYPE FROM CASHLINE INNER JOIN CASH ON CA_ID=CL_CASHHEADER " +
                                                              "WHERE CL_CASHHEADER=" + CashHeader);
                // A header with no lines skips the loop and is still marked invoiced.
                foreach (DataRow Row in DSHead.dataSet.Tables[0].Rows)
                {
                    // The direct (bool) unboxing throws if CL_AUTOREC is DBNull; the outer catch
                    // then logs the error and returns false.
                    if ((bool)Row["CL_AUTOREC"])
                    {
                        if (!CreateInvoice(Row)) return false;
                    }
                    else
                    {
                        if (!PostToCashLine(Row, AccType, AccNo)) return false;
                    }
                }
                DbCommand DBSQL = DBUtils.CommandUpdate();
                DBSQL.Parameters.Clear();
                // This runs only after every line has been written; an early return false leaves
                // CA_INVOICED as it was.
                DBSQL.CommandText = "UPDATE CASH SET " +
                                    " CA_INVOICED=1" +
                                    " WHERE CA_ID=" + CashHeader;
                // Joining the shared transaction makes this flag commit or roll back together with
                // the JOURNAL rows written above.
                DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                DBSQL.ExecuteNonQuery();
                return true;
            }
            catch (Exception Ex)
            {
                // Failures are only logged here; the helpers called in the loop already show their
                // own notice before returning false.
                FileUtils.WriteInLogIMA("[Error] Insert invoice in cash receipt error in InvoiceOneCash. Msg: " + Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes one JOURNAL row for an auto-reconciled cash line. Debit and credit are chosen by
        /// the header's cash type, and a negative amount swaps sides. The balancing account is
        /// CA_INACCOUNT or CA_OUTACCOUNT of the header, and BALACCTYPE is always 1. Returns false
        /// after a notice and a log entry if any step throws. It does not roll back; InvoiceOneCash
        /// and its caller own the transaction.
        /// </summary>
        private static bool CreateInvoice(DataRow Row)
        {
            try
            {
                DbCommand DBSQL = DBUtils.CommandInsert();
                DBSQL.Parameters.Clear();
                DBSQL.CommandText = "INSERT INTO JOURNAL (" +
                                    "CASHID,USERID,CL_ID,CASHHEADER,JOURNALNO,PARTNERID,DOCDATE,VOUCHERNO,TEXT,TURNOVERVAT,DIM1,DIM2," +
                                    "BALACCNO,DEBIT,DEBITLOCY,CREDIT,CREDITLOCY,BALACCTYPE)" +
                                    " VALUES (@CASHID,@USERID,@CL_ID,@CASHHEADER,@JOURNALNO,@PARTNERID,@DOCDATE,@VOUCHERNO,@TEXT,@TURNOVERVAT,@DIM1,@DIM2," +
                                    "@CL_BALACCNO,@DEBIT,@DEBITLOCY,@CREDIT,@CREDITLOCY,@CL_BALACCTYPE)";

                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CASHID", Row["CA_ID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@USERID", Row["CL_USERID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_ID", Row["CL_ID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CASHHEADER", Row["CL_CASHHEADER"]));
                // The journal number is one more than the current highest for this header. If
                // GetLastJournalNo finds 4, this row gets 5; with no rows yet it returns 0, so the
                // row gets 1.
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@JOURNALNO", GetLastJournalNo(FinFunc.GetObjValInt(Row["CL_CASHHEADER"], -1)) + 1));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@PARTNERID", Row["CL_PARTNERID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDate("@DOCDATE", Row["CL_DOCDATE"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@VOUCHERNO", Row["CA_VOUCHERNO"]));
                // VOUCHERNO takes the header's voucher number, while TEXT takes the line's own
                // CL_VOUCHERNO text, such as the "Rounding" label written by InsertCashHeaderLine.
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@TEXT", Row["CL_VOUCHERNO"].ToString()));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@TURNOVERVAT", Row["CL_TURNOVERVAT"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@DIM1", Row["CL_DIM1"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@DIM2", Row["CL_DIM2"]));

                // double.MinValue marks "no value"; any of the four still holding it when the
                // parameters are built is written as DBNull instead of a number.
                double Debit = double.MinValue;
                double Credit = double.MinValue;
                double DebitLocy = double.MinValue;
                double CreditLocy = double.MinValue;
                // Both the in and out accounts are read up front, because the branch below chooses
                // between them. A missing header row makes Rows[0] throw, and the catch turns that
                // into false.
                TDataSetStruct DSAcc = DBUtils.GetDataSet("SELECT CA_INACCOUNT,CA_OUTACCOUNT FROM CASH WHERE CA_ID=" + Convert.ToInt32(Row["CL_CASHHEADER"]));
                // Cash type is compared as the enum's name string, the same form
                // InsertCashHeaderLine stores in CA_CASHTYPE.
                if (Row["CA_CASHTYPE"].ToString() == SysEnums.seCashType.cash_in.ToString())
                {
                    try
                    {
                        // CL_DEBIT holds the amount in the cash's currency, and CL_CREDIT holds
                        // the local-currency amount, as InsertCashHeaderLine writes them. A value
                        // that fails to convert is swallowed and keeps the sentinel.
                        Debit = Convert.ToDouble(Row["CL_DEBIT"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        DebitLocy = Convert.ToDouble(Row["CL_CREDIT"]);
                    }
                    catch
                    {
                    }
                    // Example: a cash_in line with CL_DEBIT -100 and CL_CREDIT -95 becomes Credit
                    // 100 and CreditLocy 95, with both debit columns null and the out account as
                    // balance account.
                    if (Debit < 0 || DebitLocy < 0)
                    {
                        // Negative amounts are moved to the other side
                        Credit = Math.Abs(Debit);
                        CreditLocy = Math.Abs(DebitLocy);
                        Debit = double.MinValue;
                        DebitLocy = double.MinValue;
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_OUTACCOUNT"].ToString()));
                    }
                    else
                    {
                        // A non-negative cash_in line stays on the debit side and balances against
                        // CA_INACCOUNT.
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_INACCOUNT"].ToString()));
                    }
                }
                else
                {
                    try
                    {
                        // For cash_out the same two columns are read onto the credit side,
                        // mirroring the cash_in branch.
                        Credit = Convert.ToDouble(Row["CL_DEBIT"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        CreditLocy = Convert.ToDouble(Row["CL_CREDIT"]);
                    }
                    catch
                    {
                    }
                    // Example: a cash_out line with CL_DEBIT -40 and CL_CREDIT -40 moves to Debit
                    // 40 and DebitLocy 40, with the in account as balance account.
                    if (Credit < 0 || CreditLocy < 0)
                    {
                        // Negative amounts are moved to the other side
                        Debit = Math.Abs(Credit);
                        DebitLocy = Math.Abs(CreditLocy);
                        Credit = double.MinValue;
                        CreditLocy = double.MinValue;
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_INACCOUNT"].ToString()));
                    }
                    else
                    {
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_OUTACCOUNT"].ToString()));
                    }
                }

                // Each of the four amount parameters is added in both branches, so the INSERT
                // always receives all of its placeholders.
                if (Debit != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@DEBIT", Debit));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@DEBIT", DBNull.Value));
                if (DebitLocy != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@DEBITLOCY", DebitLocy));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@DEBITLOCY", DBNull.Value));
                if (Credit != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CREDIT", Credit));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CREDIT", DBNull.Value));
                if (CreditLocy != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CREDITLOCY", CreditLocy));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CREDITLOCY", DBNull.Value));
                // The balance account type is fixed at 1 for auto-reconciled rows, whatever
                // AccType the caller of InvoiceOneCash passed.
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_BALACCTYPE", 1));

                DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                DBSQL.ExecuteNonQuery();
                return true;
            }
            catch (Exception Ex)
            {
                // The user is told to redo the step and the error is logged. Returning false makes
                // InvoiceOneCash stop at this line.
                DialogResult result = gf.pMessage(
                    "Please note that no new journals were completed and you will need to repeat this step. Create empty \"Cash reipt\" and go to \"Import/export\" in that invoice!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
                FileUtils.WriteInLogIMA("[Error] Insert supplier invoice in cash receipt program error in CreateInvoiceInCashHeader. Msg: " + Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns MAX(JOURNALNO) for the header, or 0 when the query fails or finds no rows. In
        /// the no-rows case MAX yields DBNull, Convert.ToInt32 throws, and the catch returns 0.
        /// </summary>
        private static int GetLastJournalNo(int CashHeader)
        {
            try
            {
                return Convert.ToInt32(DBUtils.GetDataSet("SELECT MAX(JOURNALNO) FROM JOURNAL WHERE CASHHEADER=" + CashHeader).dataSet.Tables[0].Rows[0][0]);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes one JOURNAL row for a line that is not auto-reconciled, using the same columns
        /// and numbering as CreateInvoice. By default the balance account comes from the caller, as
        /// AccNo and AccType. The same notice-and-false behaviour applies on any exception.
        /// </summary>
        private static bool PostToCashLine(DataRow Row, int AccType, string AccNo)
        {
            try
            {
                DbCommand DBSQL = DBUtils.CommandInsert();
                DBSQL.Parameters.Clear();
                DBSQL.CommandText = "INSERT INTO JOURNAL (" +
                                    "CASHID,USERID,CL_ID,CASHHEADER,JOURNALNO,PARTNERID,DOCDATE,VOUCHERNO,TEXT,TURNOVERVAT,DIM1,DIM2," +
                                    "BALACCNO,DEBIT,DEBITLOCY,CREDIT,CREDITLOCY,BALACCTYPE)" +
                                    " VALUES (@CASHID,@USERID,@CL_ID,@CASHHEADER,@JOURNALNO,@PARTNERID,@DOCDATE,@VOUCHERNO,@TEXT,@TURNOVERVAT,@DIM1,@DIM2," +
                                    "@CL_BALACCNO,@DEBIT,@DEBITLOCY,@CREDIT,@CREDITLOCY,@CL_BALACCTYPE)";

                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CASHID", Row["CA_ID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_ID", Row["CL_ID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@USERID", Row["CL_USERID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CASHHEADER", Row["CL_CASHHEADER"]));
                // The number is computed per call, one above the current maximum for the header,
                // as in CreateInvoice.
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@JOURNALNO", GetLastJournalNo(FinFunc.GetObjValInt(Row["CL_CASHHEADER"], -1)) + 1));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@PARTNERID", Row["CL_PARTNERID"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDate("@DOCDATE", Row["CL_DOCDATE"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@VOUCHERNO", Row["CA_VOUCHERNO"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@TEXT", Row["CL_VOUCHERNO"].ToString()));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@TURNOVERVAT", Row["CL_TURNOVERVAT"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@DIM1", Row["CL_DIM1"]));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@DIM2", Row["CL_DIM2"]));

                double Debit = double.MinValue;
                double Credit = double.MinValue;
                double DebitLocy = double.MinValue;
                double CreditLocy = double.MinValue;
                if (Row["CA_CASHTYPE"].ToString() == SysEnums.seCashType.cash_in.ToString())
                {
                    try
                    {
                        Debit = Convert.ToDouble(Row["CL_DEBIT"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        DebitLocy = Convert.ToDouble(Row["CL_CREDIT"]);
                    }
                    catch
                    {
                    }
                    // Only the currency amount decides the swap here. A negative CL_DEBIT moves
                    // both values to the credit side as absolute values, even if CL_CREDIT itself
                    // was positive.
                    if (Debit < 0)
                    {
                        // Negative amounts are moved to the other side
                        Credit = Math.Abs(Debit);
                        CreditLocy = Math.Abs(DebitLocy);
                        Debit = double.MinValue;
                        DebitLocy = double.MinValue;
                    }
                }
                else
                {
                    try
                    {
                        Credit = Convert.ToDouble(Row["CL_DEBIT"]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        CreditLocy = Convert.ToDouble(Row["CL_CREDIT"]);
                    }
                    catch
                    {
                    }
                    // For cash_out a negative currency amount moves both values back to the debit
                    // side, again tested on the currency amount alone.
                    if (Credit < 0)
                    {
                        // Negative amounts are moved to the other side
                        Debit = Math.Abs(Credit);
                        DebitLocy = Math.Abs(CreditLocy);
                        Credit = double.MinValue;
                        CreditLocy = double.MinValue;
                    }
                }

                if (Debit != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@DEBIT", Debit));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@DEBIT", DBNull.Value));
                if (DebitLocy != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@DEBITLOCY", DebitLocy));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@DEBITLOCY", DBNull.Value));
                if (Credit != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CREDIT", Credit));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CREDIT", DBNull.Value));
                if (CreditLocy != double.MinValue)
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CREDITLOCY", CreditLocy));
                else
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CREDITLOCY", DBNull.Value));

                // When CL_AUTOREC is false, the account number and type come straight from the
                // InvoiceOneCash arguments; InsertCashHeaderLine passes the partner id as text.
                if (!gf.GetBoolVal(Row["CL_AUTOREC"]))
                {
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", AccNo));
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_BALACCTYPE", AccType));
                }
                else
                {
                    // Otherwise type 1 is used and the account is looked up on the header, like
                    // CreateInvoice but chosen by the final sign of Debit.
                    DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_BALACCTYPE", 1));
                    TDataSetStruct DSAcc = DBUtils.GetDataSet("SELECT CA_INACCOUNT,CA_OUTACCOUNT FROM CASH WHERE CA_ID=" + Convert.ToInt32(Row["CL_CASHHEADER"]));
                    // Debit is above zero only for a positive cash_in line or a swapped cash_out
                    // line. Example: cash_in 100 gives the in account; cash_in -100 leaves Debit
                    // at the sentinel and gives the out account.
                    if (Debit > 0)
                    {
                        // A null account on the header is passed on as DBNull rather than as an
                        // empty string.
                        if (DSAcc.dataSet.Tables[0].Rows[0]["CA_INACCOUNT"] != DBNull.Value)
                            DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_INACCOUNT"].ToString()));
                        else
                            DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DBNull.Value));
                    }
                    else
                    {
                        if (DSAcc.dataSet.Tables[0].Rows[0]["CA_OUTACCOUNT"] != DBNull.Value)
                            DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DSAcc.dataSet.Tables[0].Rows[0]["CA_OUTACCOUNT"].ToString()));
                        else
                            DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_BALACCNO", DBNull.Value));
                    }
                }

                DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                DBSQL.ExecuteNonQuery();
                return true;
            }
            catch (Exception Ex)
            {
                DialogResult result = gf.pMessage(
                    "Please note that no new journals were completed and you will need to repeat this step. Create empty \"Cash reipt\" and go to \"Import/export\" in that invoice!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA("[Error] Insert supplier invoice in cash receipt program error in CreateInvoiceInCashHeader. Msg: " + Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Calculate amount to INSERT for ROUNDING
        /// </summary>
        /// <param name="CashID"></param>
        /// <param name="amountTotal"></param>
        /// <returns>Return a amount to INSERT</returns>
        public static Decimal GetAmountToInsertForRounding(int CashID, decimal amountTotal)
        {
            // Hämta kvittots avrundningsnummer
            int RoundingNumber = 0;
            // Returns how much must be added to amountTotal to reach the nearest multiple of the
            // cash's CA_ROUNDING. A negative result means rounding down, and 0 means no rounding
            // line is needed.
            TDataSetStruct DSHead = DBUtils.GetDataSet("SELECT CA_ROUNDING FROM CASH WHERE CA_ID=" + CashID);
            try
            {
                // A missing row or a null CA_ROUNDING throws here, and the catch returns 0, so no
                // rounding is applied.
                RoundingNumber = System.Convert.ToInt32(DSHead.dataSet.Tables[0].Rows[0]["CA_ROUNDING"]);
            }
            catch
            {
                return 0;   // 0 kronor korrigeras
            }
            // A rounding number of 0 switches rounding off; it also keeps the modulo below from
            // dividing by zero.
            if (RoundingNumber == 0)
                return 0;

            decimal invAmount = Convert.ToDecimal(amountTotal);
            // Functions.MyRound first brings the amount to a whole number, and the rounding works
            // only on that integer. The final difference is still measured from the unrounded
            // invAmount.
            int AmountNew = Convert.ToInt32(Functions.MyRound(invAmount));
            // Example: if MyRound yields 12 and RoundingNumber is 3, 12 % 3 is 0, and the method
            // returns 12 - invAmount. For 12.40 that is -0.40.
            decimal difference = AmountNew % RoundingNumber;            // used to calc the difference for rounding

            decimal DifferenceToNet = 0;
            if (difference == 0)
            {
                // No Difference
                DifferenceToNet = AmountNew - invAmount;
                return System.Convert.ToDecimal(DifferenceToNet);
            }
            else
            {
                // Difference exist
                int LowerAmount = AmountNew;
                int HeigherAmount = AmountNew;

                // Both loops step one unit at a time to the nearest multiples below and above.
                // Example: 12 with RoundingNumber 5 stops at 10 and 15.
                do
                {
                    LowerAmount--;
                    difference = LowerAmount % RoundingNumber;
                } while (difference != 0);

                do
                {
                    HeigherAmount++;
                    difference = HeigherAmount % RoundingNumber;
                } while (difference != 0);

                // tar reda på undre och övre talets avst och dess skillnad
                long STmaxTOP = AmountNew - LowerAmount;
                long STmaxDOWN = HeigherAmount - AmountNew;
                // The upper multiple wins when it is as close as or closer than the lower. In the
                // 12 example, 3 <= 2 is false, so the result is 10 - 12.40 = -2.40. With 10 and
                // RoundingNumber 4, both 8 and 12 are 2 away, so 12 is chosen.
                if (STmaxDOWN <= STmaxTOP)
                {
                    // avrundning MED ÖVERORDNAT belopp
                    DifferenceToNet = (HeigherAmount - invAmount);
                }
                else
                {
                    // avrundning MED UNDERORDNAT belopp
                    DifferenceToNet = (LowerAmount - invAmount);
                }

                return System.Convert.ToDecimal(DifferenceToNet);
            }
        }

        /// <summary>
        /// Returns CA_GLA_ID of the cash. If no row matches or the value is null, the conversion
        /// throws and -1 is returned.
        /// </summary>
        public static int GetCashGLA(int CashID)
        {
            try
            {
                return System.Convert.ToInt32(DBUtils.GetDataSet("SELECT * FROM CASH WHERE CA_ID=" + CashID).dataSet.Tables[0].Rows[0]["CA_GLA_ID"]);
            }
            catch
            {   // if no value
                return -1;
            }
        }

        /// <summary>
        /// Tells whether payment method PayMethodeID is flagged as cash. -1 short-circuits to false
        /// without a query.
        /// </summary>
        public static bool IsPaymentMethodeCash(int PayMethodeID)
        {
            if (PayMethodeID == -1)
                return false;
            else
            {
                try
                {
                    TDataSetStruct DS = DBUtils.GetDataSet("SELECT * FROM PAYMENTMETHOD WHERE PA_ID=" + PayMethodeID);
                    // A Result of 0 means the query ran; other results are logged with their
                    // message and return false.
                    if (DS.BasePackage.Result == (Int16)0)
                    {
                        // The flag is compared as text against GV.gv.TrueText, not parsed as a
                        // bool. A method with no matching row throws on Rows[0] and ends in the
                        // catch as false.
                        return DS.dataSet.Tables[0].Rows[0]["PA_ISCASH"].ToString() == GV.gv.TrueText;
                    }
                    else
                    {
                        FileUtils.WriteInLogIMA("ERROR: An error has occured while trying to see if payment methode was cash. Msg: " + DS.BasePackage.LogMessage);
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        // Get the cash id for a currency
        public static int GetCashAfterCurrency(int CurrencyID)
        {
            // Finds the cash to use for a currency. A CurrencyID below 1 selects cashes in the
            // currency marked as basic. Returns -1 on a query error or when nothing matches. A
            // single match is returned directly; several matches are resolved by the
            // dlgGetCashAfterCurrency dialog.
            string WST = "";
            if (CurrencyID < 1)
                WST = "SELECT * FROM CASH WHERE CA_CURRENCYID IN(SELECT CURRENCYID FROM Currency WHERE isBasicCurr='TRUE') ";
            else
                WST = "SELECT * FROM CASH WHERE CA_CURRENCYID=" + CurrencyID.ToString();
            // Users without isSupport are limited to the cashes linked to their user id in
            // USERSACCSETT with ISCASH 'True'.
            if (!GV.gv.UserData.isSupport)
            {
                WST += string.Format("AND CA_ID IN(SELECT USERSACCSETT.CashID from USERSACCSETT " +
                                                        " where USERSACCSETT.UserID = {0} and ISCASH = 'True') ", GV.gv.UserData.ID);
            }
            TDataSetStruct DS = DBUtils.GetDataSet(WST);
            if (DS.BasePackage.Result != (Int16)0)
            {
                FileUtils.WriteInLogIMA("ERROR: An error has occured while trying to find next cash. Msg: " + DS.BasePackage.LogMessage);
                return -1;
            }
            if (DS.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            else
            {
                // With exactly one match, no dialog is shown.
                if (DS.dataSet.Tables[0].Rows.Count == 1)
                {
                    return Convert.ToInt32(DS.dataSet.Tables[0].Rows[0]["CA_ID"]);
                }
                else
                {
                    // The chosen cash is read from the dialog's CashID after ShowDialog returns,
                    // whatever DialogResult it closed with.
                    dlgGetCashAfterCurrency D = new dlgGetCashAfterCurrency();
                    D.Setup(CurrencyID);
                    DialogResult result = D.ShowDialog();
                    return D.CashID;
                }
            }
        }

        /// <summary>
        /// Returns the non-guest cashes visible to the current user, as a raw dataset that callers
        /// must check themselves.
        /// </summary>
        public static TDataSetStruct GetCashList()
        {
            string UserW = string.Format("AND CA_ID IN(SELECT USERSACCSETT.CashID from USERSACCSETT " +
                                           " where USERSACCSETT.UserID = {0} and ISCASH = 'True') ", GV.gv.UserData.ID);
            // Accountants and support users get an empty filter and see every non-guest cash;
            // everyone else is limited to their USERSACCSETT cash links.
            if (GV.gv.UserData.IsAccountant ||GV.gv.UserData.isSupport)
                UserW = "";
            string CashQ = "SELECT * FROM CASH "+
                           "WHERE CA_GUEST = 'False'";
            return DBUtils.GetDataSet(CashQ + " " + UserW);
        }

        /// <summary>
        /// Removes every line of header HeaderID. The lines are first read and flagged CL_RECALLED,
        /// then each linked invoice's remaining amount is recalculated, then the lines are deleted.
        /// There is no try block, so a failure in any step reaches the caller.
        /// </summary>
        public static void DeleteAllLinesWithInvoiceFromHeader(int HeaderID)
        {
            TDataSetStruct DSLines = DBUtils.GetDataSet("SELECT CL_ID,CL_SIH_ID,CL_PHY_ID FROM CASHLINE " +
                                                        "WHERE CL_CASHHEADER=" + HeaderID);
            // The recalled flag is set before the remaining-amount updates run and before the
            // lines are deleted, so those updates see the lines already flagged.
            DBUtils.RunOneSQLwException(string.Format("UPDATE CASHLINE SET CL_RECALLED='True' WHERE CL_CASHHEADER={0}", HeaderID), false);
            foreach (System.Data.DataRow Row in DSLines.dataSet.Tables[0].Rows)
            {
                // A line tied to a purchase invoice updates that invoice; any other line is
                // treated as a sales line. Converting a null CL_SIH_ID there throws.
                if (Row["CL_PHY_ID"] != System.DBNull.Value)
                {
                    Equalization.UpdatePHRemainingAmount(Convert.ToInt32(Row["CL_PHY_ID"]));
                }
                else
                {
                    Equalization.UpdateSHRemainingAmount(Convert.ToInt32(Row["CL_SIH_ID"]));
                }
            }
            // The delete runs last, after the invoices have been recalculated from the flagged
            // lines.
            DBUtils.RunOneSQL("DELETE FROM CASHLINE WHERE CL_CASHHEADER=" + HeaderID, false, false);
        }

        /// <summary>
        /// Same recall and remaining-amount update as DeleteAllLinesWithInvoiceFromHeader, but the
        /// CASHLINE rows are kept. Afterwards, JOURNAL rows whose OCR_CODES text contains the
        /// header's CASHID tag are deleted instead.
        /// </summary>
        public static void DeleteInvoiceFromAllLinesForAHeader(int HeaderID)
        {
            TDataSetStruct DSLines = DBUtils.GetDataSet("SELECT CL_ID,CL_SIH_ID,CL_PHY_ID FROM CASHLINE " +
                                                        "WHERE CL_CASHHEADER=" + HeaderID);
            // Lines are flagged before the invoice updates, in the same order as in
            // DeleteAllLinesWithInvoiceFromHeader.
            DBUtils.RunOneSQLwException(string.Format("UPDATE CASHLINE SET CL_RECALLED='True' WHERE CL_CASHHEADER={0}", HeaderID), false);
            foreach (DataRow Row in DSLines.dataSet.Tables[0].Rows)
            {
                if (Row["CL_PHY_ID"] != DBNull.Value)
                {
                    Equalization.UpdatePHRemainingAmount(Convert.ToInt32(Row["CL_PHY_ID"]));
                }
                else
                {
                    Equalization.UpdateSHRemainingAmount(Convert.ToInt32(Row["CL_SIH_ID"]));
                }
            }

            // Delete Invoice in Journal
            TBaseStruct BS = DBUtils.RunOneSQL("DELETE FROM JOURNAL WHERE OCR_CODES Like '%CASHID#" + HeaderID + " [%'", false, false);
        }

        /// <summary>
        /// Returns the latest DENOM_DATE counted for the cash as an integer date. A null MAX,
        /// meaning the cash has no counts, is passed to GetObjValInt with 0 as fallback, and an
        /// exception is logged and returns 0.
        /// </summary>
        public static int GetLastDenomDateForACash(int CashID)
        {
            try
            {
                // InsertCashHeaderLine compares this value with DocDate as plain integers and
                // refuses any DocDate not strictly after it.
                return FinFunc.GetObjValInt(DBUtils.GetDataSet(String.Format("SELECT Max(DENOM_DATE) FROM CASHQUANTITY WHERE CASH_ID={0}", CashID)).dataSet.Tables[0].Rows[0][0], 0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR: An error occured while getting last payed date for a cash. Msg: " + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns an exchange rate for the cash built from its CASHQUANTITY rows. It returns 1
        /// when the query fails or throws, and never returns 0 or a negative value.
        /// </summary>
        public static Decimal GetCashAverageExchangeRate(int CashID)
        {
            try
            {
                // Grouping by Cash_ID while filtering on one cash yields at most one row. No rows
                // leaves both totals at 0.
                TDataSetStruct DS = DBUtils.GetDataSet(string.Format("SELECT SUM(Denom_Amount) DenomAmount, SUM(Denom_Amount * Denom_Exchrate_Reported) / SUM(Denom_Amount) RolCashExchRate FROM CASHQUANTITY WHERE CASH_ID = {0} GROUP BY Cash_ID", CashID));

                if (DS.BasePackage.Result != (Int16)0)
                {
                    FileUtils.WriteInLogIMA("ERROR: An error occured while getting cash exchange rate, standard value will be returned. Msg: " + DS.BasePackage.LogMessage);
                    return 1;
                }

                Decimal DenomAmountTotal = 0;
                Decimal MuliplyTotal = 0;
                foreach (DataRow Dr in DS.dataSet.Tables[0].Rows)
                {
                    DenomAmountTotal += FinFunc.GetObjValDecimal(Dr["DenomAmount"], 0, false);
                    MuliplyTotal += FinFunc.GetObjValDecimal(Dr["RolCashExchRate"], 0, false);
                }

                // A zero total is replaced by 1 so the division cannot throw. With no rows this
                // gives 0 / 1 = 0.
                if (DenomAmountTotal == 0) DenomAmountTotal = 1;    // !0 números
                Decimal Result = MuliplyTotal / DenomAmountTotal;
                // A zero result, for example from no rows, falls back to 1, and the sign is
                // dropped before returning.
                if (Result == 0) Result = 1;                        // !0 números
                return Math.Abs(Result);
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("ERROR: An error occured while getting cash exchange rate, standard value will be returned. Msg: " + Ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Records a cash payment against a sales invoice (SHID) or a purchase invoice (PHID). The
        /// unused id is -1. It creates a CASH header and a CASHLINE, plus a rounding line when
        /// needed, and may run the VAT dialog. It posts the header through InvoiceOneCash, then
        /// links and updates the invoice through Equalization. It works inside the caller's open
        /// transaction and does not commit. It rolls back only when the VAT dialog fails or is
        /// cancelled, and returns false on every other failure.
        /// </summary>
        public static bool InsertCashHeaderLine(int SHID, int PHID, int CurrencyID, int DocDate, Decimal am, Decimal amLCY, int PartnerID, string InvoiceNo, object ExchRateReported, string PartnerName, int VatType, object SpendPlaceID)
        {
            try
            {
                int CashID, GLAID;
                bool isDebet;
                CashID = -1;
                GLAID = -1;
                // The sign of the local amount sets the direction, and both amounts are stored as
                // absolute values. Example: amLCY -250 gives isDebet true, and 250 is written.
                isDebet = amLCY < 0;
                am = Math.Abs(am);
                amLCY = Math.Abs(amLCY);

                TDataSetStruct DSG = DBUtils.GetDataSet("SELECT CASHGLACCOUNTID FROM SYSPROFILE");
                if (DSG.BasePackage.Result != (Int16)0) return false;
                if (DSG.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult result = gf.pMessage("Fel i ekonomisystemets val av standardkonto. Kontakta systemansvarig!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // The unboxing cast throws if CASHGLACCOUNTID is null; the outer catch logs this
                // and returns false.
                GLAID = (int)DSG.dataSet.Tables[0].Rows[0]["CASHGLACCOUNTID"];
                // This can open the cash-choice dialog, so the user may be asked before any
                // validation below has run.
                CashID = GetCashAfterCurrency(CurrencyID);

                if (CashID == -1)
                {
                    DialogResult result = gf.pMessage("Inget kassanummer angavs. Kontantkvitto/betalning kan ej genomföras!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // The payment date must be strictly later than the last coin count. Equal dates
                // are refused as well.
                if (GetLastDenomDateForACash(CashID) >= DocDate)
                {
                    DialogResult result = gf.pMessage("Datum för denna betalning måste ligga efter kassans senaste mynträkning.\nKontantkvitto/betalning kan ej genomföras!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                // Either a partner id or a free-text name is required; an empty name with no
                // partner stops here.
                if (PartnerID == -1 && PartnerName == "")
                {
                    DialogResult result = gf.pMessage("Angive kund/leverantör eller valfri text i namnfältet.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return false;
                }

                NoSeriesNew.StructNoSeries NSStruct;
                // Sales payments use the cashin series unless isDebet is set; purchase payments
                // are the reverse. Example: SHID 10 with amLCY 250 uses cashin, and PHID 7 with
                // amLCY 250 uses cashout.
                if (SHID != -1)
                {
                    if (isDebet)
                        NSStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.cashout, gf.IntToDate(DocDate).Year, false, CashID);
                    else
                        NSStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.cashin, gf.IntToDate(DocDate).Year, false, CashID);
                }
                else
                {
                    if (isDebet)
                        NSStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.cashin, gf.IntToDate(DocDate).Year, false, CashID);
                    else
                        NSStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.cashout, gf.IntToDate(DocDate).Year, false, CashID);
                }

                string NextNrStr = "";
                // For a manual series the number is typed by the user through GetManualCashNo, but
                // the series year is still advanced below with NSStruct.NextNr.
                if (NSStruct.isManual)
                    NextNrStr = GetManualCashNo();
                else
                    NextNrStr = NSStruct.NextNrStr;
                NoSeriesNew.UpdateOneNoSeriesYear(NSStruct.NSY_ID, NSStruct.NextNr);

                DbCommand DBSQL = DBUtils.CommandInsert();
                // The header is inserted with fixed values for user, source, guest and archive
                // number, and with CA_INVOICED false. InvoiceOneCash sets CA_INVOICED later.
                DBSQL.CommandText = "INSERT INTO CASH (" +
                                    "CA_REGDATE,CA_USERID,CA_SOURCE,CA_CURRENCYID,CA_CASHTYPE,CA_VOUCHERNO,CA_GLA_ID,CA_NAME,CA_GUEST,CA_ARCHNO," +
                                    "CA_DOCDATE,CA_VATTYPE,CA_INVOICENO,CA_INVOICED,CA_EXCHRATE_REPORTED,CA_ROUNDING,CA_PARTNERID,CA_SPENDPLACEID)" +
                                    " VALUES (GETDATE(),0,1,@CA_CURRENCYID,@CA_CASHTYPE,@CA_VOUCHERNO,@CA_GLA_ID,@CA_NAME,0,0," +
                                            "@CA_DOCDATE,@CA_VATTYPE,@CA_INVOICENO,@CA_INVOICED,@CA_EXCHRATE_REPORTED,@ROUNDING,@CA_PARTNERID,@CA_SPENDPLACEID)";
                DBSQL.Parameters.Clear();
                SysEnums.seCashType seCashType = SysEnums.seCashType.cash_in;
                // The stored cash type follows the same rule as the number series above.
                // seCashType keeps it for the VAT dialog and the receipt print.
                if (SHID != -1)
                {
                    if (isDebet)
                    {
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_CASHTYPE", (object)(SysEnums.seCashType.cash_out).ToString()));
                        seCashType = SysEnums.seCashType.cash_out;
                    }
                    else
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_CASHTYPE", (object)(SysEnums.seCashType.cash_in).ToString()));
                }
                else
                {
                    if (isDebet)
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_CASHTYPE", (object)(SysEnums.seCashType.cash_in).ToString()));
                    else
                    {
                        DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_CASHTYPE", (object)(SysEnums.seCashType.cash_out).ToString()));
                        seCashType = SysEnums.seCashType.cash_out;
                    }
                }
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_VOUCHERNO", NextNrStr));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_NAME", PartnerName));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CA_CURRENCYID", CashID));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CA_VATTYPE", 4));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDate("@CA_DOCDATE", DocDate));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CA_CURRENCYID", CurrencyID));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CA_INVOICENO", InvoiceNo));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamBool("@CA_INVOICED", false));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CA_EXCHRATE_REPORTED", ExchRateReported));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CA_PARTNERID", PartnerID));
                DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CA_SPENDPLACEID", SpendPlaceID));

                DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int Iii = DBSQL.ExecuteNonQuery();
                // The new header id is read right after the insert and used as CL_CASHHEADER for
                // every line added below.
                int Id_1 = DBUtils.ReturnPK("SYIDENTCAL", "CA_ID");

                DBSQL.CommandText = "INSERT INTO CASHLINE (" +
                                    "CL_CASHHEADER,CL_GLA_ID,CL_DEBIT,CL_CREDIT,CL_EXCHRATE_REPORTED," +
                                    "CL_VOUCHERNO,CL_AGR_ID,CL_ER_ID,CL_EQ_ID,CL_INVOICENO,CL_AUTOREC,CL_DOCDATE,CL_CURRENCYID,CL_PARTNERID,CL_POSTDATE," +
                                    "CL_BALACCNO,CL_BALACCTYPE,CL_SIH_ID,CL_PHY_ID,CL_AMOUNT,CL_AMOUNTLOCY)" +
                                    " VALUES (@CL_CASHHEADER,@CL_GLA_ID,@CL_DEBIT,@CL_CREDIT,@CL_EXCHRATE_REPORTED," +
                                    "@CL_VOUCHERNO,@CL_AGR_ID,@CL_ER_ID,@CL_EQ_ID,@CL_INVOICENO,@CL_AUTOREC,@CL_DOCDATE,@CL_CURRENCYID,@CL_PARTNERID,@CL_POSTDATE," +
                                    "@CL_BALACCNO,@CL_BALACCTYPE,@CL_SIH_ID,@CL_PHY_ID,@CL_AMOUNT,@CL_AMOUNTLOCY)";

                DBSQL.Parameters.Clear();
                int Ip9 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_CASHHEADER", Id_1));
                int Ip10 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_GLA_ID", GLAID));
                // CL_DEBIT receives the amount in the cash's currency and CL_CREDIT the
                // local-currency amount. CreateInvoice and PostToCashLine read them back this way.
                int Ip11 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_DEBIT", am));
                int Ip12 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_CREDIT", amLCY));
                int Ip13 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamBool("@CL_AUTOREC", false));
                // The line text is the invoice number followed by the translated word for cash
                // payment; JOURNAL rows copy it into TEXT.
                int Ipn1 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_VOUCHERNO", InvoiceNo + " " + pLanguageClass.lngMain.TranslateOneValue("kassabetalning")));
                int pi1 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_SIH_ID", SHID));
                int pi2 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_PHY_ID", PHID));
                int pi3 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_AMOUNT", am));
                // A missing reported rate is stored on the line as 1.
                int pi4 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_EXCHRATE_REPORTED", FinFunc.GetObjValDouble(ExchRateReported, 1)));
                DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                DBSQL.ExecuteNonQuery();
                // Id_2, the payment line's id, is what the VAT dialog and the equalization link
                // point to.
                int Id_2 = DBUtils.ReturnPK("SYIDENTCHL", "CL_ID");

                // Rounding
                try
                {
                    // Rounding is computed on the local amount. Any error in this block is only
                    // logged, and the payment goes on without a rounding line.
                    decimal difRounding = GetAmountToInsertForRounding(CashID, amLCY);  // amt to insert (0 = no rounding)
                    if (difRounding != 0)
                    {
                        DBSQL.Parameters.Clear();

                        Ip9 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_CASHHEADER", Id_1));
                        Ip10 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_GLA_ID", SettingsFromDB.CashRoundingTitleID));

                        // For a foreign currency the rounding line carries 0 in the currency
                        // column and the difference only in the local column; in the basic
                        // currency both carry the difference.
                        if (CurrencyID > 0)
                        {
                            Ip11 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_DEBIT", 0));
                        }
                        else
                        {
                            Ip11 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_DEBIT", difRounding));
                        }

                        Ip12 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_CREDIT", difRounding));

                        // The rounding line is flagged auto-reconciled, so InvoiceOneCash posts it
                        // through CreateInvoice against the cash's in or out account.
                        Ip13 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamBool("@CL_AUTOREC", true));
                        Ipn1 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_VOUCHERNO", InvoiceNo + " Rounding"));
                        pi1 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_SIH_ID", SHID));
                        pi2 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_PHY_ID", PHID));
                        pi3 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDecimal("@CL_AMOUNT", difRounding));
                        pi4 = DBSQL.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_EXCHRATE_REPORTED", 1.0));
                        DBSQL.Transaction = (DbTransaction)DBUtils.dbTransaction;
                        DBSQL.ExecuteNonQuery();

                    }
                }
                catch (Exception Ex)
                {
                    FileUtils.WriteInLogIMA("ERROR! ROUNDING WARNING IN CASH. MSG:" + Ex.Message);
                }

                // VatType 1 opens the VAT dialog unless the invoice is a free invoice. A query
                // error or a missing invoice row skips the dialog.
                if (VatType == 1)
                {
                    string SQL1 = "";
                    if (SHID != -1)
                        SQL1 = string.Format("SELECT SIH_ID,SIH_FREEINVOICE FROM SINVHEAD WHERE SIH_ID={0}", SHID);
                    else
                        SQL1 = string.Format("SELECT PIH_ID,PIH_FREEINVOICE FROM PINVHEAD WHERE PIH_ID={0}", PHID);
                    TDataSetStruct DS1 = DBUtils.GetDataSet(SQL1);
                    if (DS1.BasePackage.Result == (Int16)0)
                    {
                        if (DS1.dataSet.Tables[0].Rows.Count > 0)
                        {
                            if (!gf.GetBoolVal(DS1.dataSet.Tables[0].Rows[0]["SIH_FREEINVOICE"]))
                            {
                                // The invoice should be adjusted with correct VAT
                                dlgEqVatJournalLines dlg1 = new dlgEqVatJournalLines();
                                dlg1.CLID = Id_2;
                                int SetR1 = 0;
                                // For cash_in the amounts go into the first amount pair of Setup,
                                // and for cash_out into the second pair.
                                if (seCashType == SysEnums.seCashType.cash_in)
                                    SetR1 = dlg1.Setup(PHID, SHID, am, (Decimal)0, amLCY, (Decimal)0, DocDate);
                                else
                                    SetR1 = dlg1.Setup(PHID, SHID, (Decimal)0, am, (Decimal)0, amLCY, DocDate);
                                if (SetR1 != 0)
                                {
                                    DialogResult r = gf.pMessage("Fel i klvatrutinen. Avbryter!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                    // A setup error or a cancelled dialog rolls back the shared
                                    // transaction, undoing the header and lines inserted above,
                                    // and returns false.
                                    TBaseStruct BSR = DBUtils.Rollback();
                                    return false;
                                }
                                dlg1.ShowDialog();
                                if (dlg1.DialogResult != DialogResult.OK)
                                {
                                    // cancelled 
                                    TBaseStruct BSR = DBUtils.Rollback();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // The partner id is passed as text for the balance account, with AccType 7 for
                // sales and 8 for purchase; InvoiceOneCash gives these to PostToCashLine.
                if (SHID != -1)
                {
                    if (!InvoiceOneCash(Id_1, 7, "" + PartnerID))
                        return false;
                }
                else
                {
                    if (!InvoiceOneCash(Id_1, 8, "" + PartnerID))
                        return false;
                }

                int IidJ = DBUtils.ReturnPK("SYIDENTJRN", "INVOICETYPEID");
                if (SHID != -1)
                {
                    // The payment line Id_2 is linked to the invoice, and the invoice's remaining
                    // amount is then recalculated. A failure in either step returns false without
                    // rolling back.
                    if (Equalization.InsertEqualizationLineNew(-1, SHID, -1, -1, -1, Id_2, -1, false)== -1) return false;
                    if (!Equalization.UpdateSHRemainingAmount(SHID)) return false;
                }
                else
                {
                    if (Equalization.InsertEqualizationLineNew(PHID, -1, -1, -1, -1, Id_2, -1, false)== -1) return false;
                    if (!Equalization.UpdatePHRemainingAmount(PHID)) return false;
                }

                // A receipt is printed only for sales payments, and only when the print setting is
                // on.
                if (SettingsFromDB.Sett_PrintCashReceiptOnsalesInv && PHID == -1)
                {
                    PrintReports.CashReport(Id_1, seCashType, true, true, false, Control.ModifierKeys, false);
                }
                return true;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("[ERROR]CASH FUNC CASH APPLY. MSG:" + Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Asks the user for a voucher number and returns the entered text after ShowDialog
        /// returns, whatever the DialogResult.
        /// </summary>
        private static string GetManualCashNo()
        {
            dlgGetManualCashNo D = new dlgGetManualCashNo();
            DialogResult result = D.ShowDialog();
            return D.tb.Text;
        }

        /// <summary>
        /// Reverses the cash line CH_ID and may redo its VAT, inside a transaction it begins
        /// itself. Commit happens only at the end. The VAT failure paths and the catch roll back;
        /// the other paths return without committing.
        /// </summary>
        public static bool CorrectCashJournalLine(int CH_ID)
        {
            try
            {
                TTransactionStruct TS = DBUtils.BeginTransaction();

                // The line's own values are kept in DSH for the VAT step at the end; a missing
                // line throws on Rows[0] and lands in the catch.
                TDataSetStruct DSH = DBUtils.GetDataSet("SELECT CA_CASHTYPE,CL_ID,CL_CASHHEADER,CL_DEBIT,CL_PHY_ID,CL_SIH_ID,CL_CURRENCYID,CL_PARTNERID,CL_ER_ID,CL_INVOICENO,CL_CREDIT,CL_DIM1,CL_DIM2,CL_GLA_ID,CL_VATPROC,CL_VOUCHERNO,CL_EQ_ID,CL_AMOUNT,CL_AMOUNTLOCY,CL_DOCDATE FROM CASHLINE INNER JOIN CASH ON CA_ID=CL_CASHHEADER WHERE CL_ID=" + CH_ID);
                string Type = DSH.dataSet.Tables[0].Rows[0]["CA_CASHTYPE"].ToString();
                string User = "NULL";
                // The corrector is stored as NULL for admins and as the user id for everyone else.
                if (!GV.gv.UserData.isAdmin)
                {
                    User = GV.gv.UserData.ID.ToString();
                }
                DBUtils.RunOneSQLwException(string.Format("UPDATE CASHLINE SET CL_RECALLED='True',CL_VATCORRECTED_BY={1} WHERE CL_ID={0}", CH_ID, User), false);

                // CID comes from ReturnPK for SYIDENTCAL and CA_ID, the same call
                // InsertCashHeaderLine uses after inserting a CASH row. Its voucher number is used
                // for every CASHLINKS row below.
                int CID = DBUtils.ReturnPK("SYIDENTCAL", "CA_ID");
                TDataSetStruct DSL = DBUtils.GetDataSet("SELECT CA_VOUCHERNO,CA_CASHTYPE FROM CASH WHERE CA_ID=" + CID);
                string VoucherNo = DSL.dataSet.Tables[0].Rows[0]["CA_VOUCHERNO"].ToString();

                // The cash type of CID becomes KorrKred when the corrected line came from cash_in,
                // and KorrDeb otherwise.
                if (Type == SysEnums.seCashType.cash_in.ToString())
                    DBUtils.RunOneSQL(string.Format("UPDATE CASH SET CA_CASHTYPE={0} WHERE CA_ID={1}", "'KorrKred'", CID), false, false);
                else
                    DBUtils.RunOneSQL(string.Format("UPDATE CASH SET CA_CASHTYPE={0} WHERE CA_ID={1}", "'KorrDeb'", CID), false, false);
            
                // Every line whose CL_CASHHEADER equals CH_ID is copied; one command object is
                // reused for each copy and its link row.
                TDataSetStruct DSLCorr = DBUtils.GetDataSet("SELECT * FROM CASHLINE WHERE CL_CASHHEADER=" + CH_ID);
                // INSERT CASH
                DbCommand DBSQLCorr = DBUtils.CommandInsert();
                //for adjustment lines
                foreach (DataRow Row in DSLCorr.dataSet.Tables[0].Rows)
                {
                    // Each copy repeats the amounts of the source row as they are, under CID.
                    // Dates, partner and balance account are not copied.
                    DBSQLCorr.CommandText = "INSERT INTO CASHLINE (" +
                                        "CL_CASHHEADER,CL_GLA_ID,CL_DEBIT,CL_CREDIT,CL_VOUCHERNO,CL_AUTOREC,CL_SIH_ID,CL_PHY_ID,CL_AMOUNTLOCY,CL_VATPROC,CL_AMOUNT,CL_EXCHRATE_REPORTED,CL_ER_ID,CL_AGR_ID)" +
                                        " VALUES (@CL_CASHHEADER,@CL_GLA_ID,@CL_DEBIT,@CL_CREDIT,@CL_VOUCHERNO,@CL_AUTOREC,@CL_SIH_ID,@CL_PHY_ID,@CL_AMOUNTLOCY,@CL_VATPROC,@CL_AMOUNT,@CL_EXCHRATE_REPORTED,@CL_ER_ID,@CL_AGR_ID)";


                    DBSQLCorr.Parameters.Clear();
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_CASHHEADER", CID));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_GLA_ID", Row["CL_GLA_ID"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_DEBIT", Row["CL_DEBIT"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_CREDIT", Row["CL_CREDIT"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@CL_VOUCHERNO", Row["CL_VOUCHERNO"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamBool("@CL_AUTOREC", Row["CL_AUTOREC"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_SIH_ID", Row["CL_SIH_ID"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@CL_PHY_ID", Row["CL_PHY_ID"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_AMOUNTLOCY", Row["CL_AMOUNTLOCY"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_VATPROC", Row["CL_VATPROC"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_AMOUNT", Row["CL_AMOUNT"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_EXCHRATE_REPORTED", Row["CL_EXCHRATE_REPORTED"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_ER_ID", Row["CL_ER_ID"]));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamDouble("@CL_AGR_ID", Row["CL_AGR_ID"]));

                    DBSQLCorr.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    DBSQLCorr.ExecuteNonQuery();
                    // Ipk1 is the id of the copy just inserted; the CASHLINKS row and the
                    // settlement update below use it.
                    int Ipk1 = DBUtils.ReturnPK("SYIDENTCHL", "CL_ID");

                    string CorrPayName = "Korr. Reg. av " + pLanguageClass.lngMain.TranslateOneValue("kassabetalning");
                    // The link row ties the source line id to the copy, with the correction text,
                    // the voucher number and the current user.
                    DBSQLCorr.CommandText = string.Format("INSERT INTO CASHLINKS VALUES({0},'{1}',@VOUCHERNO,@CASHID,@REGUSERID,@CL_ID)", Row["CL_ID"].ToString(), CorrPayName);
                    DBSQLCorr.Parameters.Clear();
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamString("@VOUCHERNO", VoucherNo));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CASHID", CID));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32BiggerThan0("@REGUSERID", GV.gv.UserData.ID));
                    DBSQLCorr.Parameters.Add((DbParameter)DBUtils.GetDBParamInt32("@CL_ID", Ipk1));
                    DBSQLCorr.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    DBSQLCorr.ExecuteNonQuery();

                    // The source line's CL_EQ_ID is set from ReturnPK for SYIDENTJRN and
                    // INVOICETYPEID.
                    int EqID = DBUtils.ReturnPK("SYIDENTJRN", "INVOICETYPEID");
                    DBUtils.RunOneSQL(string.Format("UPDATE CASHLINE SET CL_EQ_ID={0} WHERE CL_ID={1}", EqID, Row["CL_ID"].ToString()), false, false);
                    // Only the first settlement row is read for the invoice ids, but the update
                    // moves every settlement that points at the source line over to the copy.
                    TDataSetStruct DTset = DBUtils.GetDataSet("SELECT PS_PHY_ID,PS_SIH_ID FROM PAYMENTSETTLEMENT WHERE PS_CL_ID=" + Row["CL_ID"].ToString());
                    if (DTset.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DataRow DRrw = DTset.dataSet.Tables[0].Rows[0];
                        DBUtils.RunOneSQL(string.Format("UPDATE PAYMENTSETTLEMENT SET PS_CL_ID={0} WHERE PS_CL_ID={1}", Ipk1, Row["CL_ID"].ToString()), false, false);
                        if (DRrw["PS_PHY_ID"] != DBNull.Value)
                        {
                            bool PHs = Equalization.UpdatePHRemainingAmount(Convert.ToInt32(DRrw["PS_PHY_ID"]));
                        }
                        if (DRrw["PS_SIH_ID"] != DBNull.Value)
                        {
                            Equalization.UpdateSHRemainingAmount(Convert.ToInt32(DRrw["PS_SIH_ID"]));
                        }
                    }
                }


                // VAT Adjustment
                if (DSH.dataSet.Tables[0].Rows[0]["CL_SIH_ID"] != DBNull.Value || DSH.dataSet.Tables[0].Rows[0]["CL_PHY_ID"] != DBNull.Value)
                {
                    // VAT is redone only when the corrected line is tied to a sales or purchase
                    // invoice; the sales id is checked first.
                    string InvTable1 = "";
                    if (DSH.dataSet.Tables[0].Rows[0]["CL_SIH_ID"] != DBNull.Value)
                        InvTable1 = "SELECT SIH_SALESACCOUNT SumID FROM SINVHEAD WHERE SIH_ID=" + DSH.dataSet.Tables[0].Rows[0]["CL_SIH_ID"];
                    else
                        InvTable1 = "SELECT PIH_PURCHACCOUNT SumID FROM PINVHEAD WHERE PIH_ID=" + DSH.dataSet.Tables[0].Rows[0]["CL_PHY_ID"];

                    TDataSetStruct DS1 = DBUtils.GetDataSet(InvTable1);
                    if (DS1.BasePackage.Result != (Int16)0)
                    {
                        FileUtils.WriteInLogIMA("An error ocurred while reading vat account from invoice to make correction of vat in a cash receipt line. Msg: " + DS1.BasePackage.LogMessage);
                        DBUtils.Rollback();
                        return false;
                    }

                    if (DS1.dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only an invoice whose account value reads as 1 opens the VAT reverse
                        // dialog; a null value counts as 0 and skips it.
                        int IshC = FinFunc.GetObjValInt(DS1.dataSet.Tables[0].Rows[0]["SumID"],0);
                        if (IshC == 1)
                        {
                            // if Change then: INSERT VAT REVERSE
                            dlgEqVatJournalLines dlg1 = new dlgEqVatJournalLines();
                            dlg1.CLID = FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_ID"], -1);
                            if (dlg1.CLID == -1)
                                return false;
                            int SetR1 = 0;
                            // cash_out puts the line amounts into Setup's first pair, and other
                            // types into the second. This is the reverse of InsertCashHeaderLine,
                            // which gives the first pair to cash_in.
                            if (Type == SysEnums.seCashType.cash_out.ToString())
                                SetR1 = dlg1.Setup(FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_PHY_ID"], -1), FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_SIH_ID"], -1),
                                    FinFunc.GetObjValDecimal(DSH.dataSet.Tables[0].Rows[0]["CL_DEBIT"], 0, false), (Decimal)0, FinFunc.GetObjValDecimal(DSH.dataSet.Tables[0].Rows[0]["CL_AMOUNTLOCY"], 0, false), (Decimal)0,
                                    FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_DOCDATE"],-1));
                            else
                                SetR1 = dlg1.Setup(FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_PHY_ID"], -1), FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_SIH_ID"], -1),
                                    (Decimal)0, FinFunc.GetObjValDecimal(DSH.dataSet.Tables[0].Rows[0]["CL_DEBIT"], 0, false), (Decimal)0, FinFunc.GetObjValDecimal(DSH.dataSet.Tables[0].Rows[0]["CL_AMOUNTLOCY"], 0, false),
                                    FinFunc.GetObjValInt(DSH.dataSet.Tables[0].Rows[0]["CL_DOCDATE"], -1));
                            if (SetR1 != 0)
                            {
                                DialogResult r = gf.pMessage("Fel i klvatrutinen. Avbryter!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                TBaseStruct BSR = DBUtils.Rollback();
                                return false;
                            }
                            dlg1.ShowDialog();
                            if (dlg1.DialogResult != DialogResult.OK)
                            {
                                // cancelled 
                                TBaseStruct BSR = DBUtils.Rollback();
                                return false;
                            }

                        }
                    }
                }
                // Reached only when no earlier step returned or threw, so every copy, link and VAT
                // line is committed together.
                TBaseStruct BS = DBUtils.Commit("CashRep");

                return true;
            }
            catch (Exception Ex)
            {
                // Any exception undoes all work since BeginTransaction and is logged.
                TBaseStruct BS = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("An unexpected error has occured in a cash receipt line. Msg: " + Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Plain value holder with three doubles that default to 0; no code here reads or writes
        /// it.
        /// </summary>
        public struct CashData
        {
            public double MaxValue;
            public double MinValue;
            public double Amount;
        }
    }
}
