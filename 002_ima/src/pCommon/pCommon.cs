using System;

namespace pCommon
{
    /// <summary>
    /// Display text paired with a numeric value, e.g. one entry of a list control.
    /// </summary>
    public class AddValue
    {
        private string sDisplay = null;
        private long lValue;

        public AddValue(string Display, long Value)
        {
            sDisplay = Display;
            lValue = Value;
        }

        public string Display
        {
            get { return sDisplay; }
            set { sDisplay = value; }
        }
        public long Value
        {
            get { return lValue; }
            set { lValue = value; }
        }
    }
    public static class DateUtils
    {
        /// <summary>
        /// Monday-first weekday number: Monday 1 through Saturday 6, Sunday 7 instead of .NET's 0.
        /// </summary>
        public static int MyDayOfWeek(DateTime Value)
        {
            try
            { 
                int iDayOfWeek = (int)Value.DayOfWeek;
                if (iDayOfWeek == 0)
                {
                    return 7;
                }
                else
                {
                    return iDayOfWeek;
                }

            }
            catch
            {
                // Returns -1 instead of throwing, so callers must treat -1 as no weekday.
                return (-1);
            }
        }
        public static int MyDayOfWeek(int Year, int Month, int Day)
        {
            // An invalid date throws from the DateTime constructor here, outside the try above, so
            // -1 is not returned for it.
            return MyDayOfWeek(new DateTime(Year, Month, Day));
        }
    }
    public static class cv
    {
        public static int DecimalPlaces = 2;
        public static string FontName = "Microsoft Sans Serif";

        /// <summary>
        /// The texts of the price label: the default currency's mark, which is taken off when a
        /// line is shown in another currency, and what follows that currency's name.
        /// </summary>
        public static class CurrencyText
        {
            public static string RandomTextDefLeva = "(лв.)";
            public static string RandomText = "";
        }

        // The settlement (equalization) of invoices (ima.Equalization). The tables stand in the
        // data catalog itself, so the prefix before their names is empty.
        public static string DatabasePrexix = "";
        public static string EqualizationLineTableName = "equalizationline";
        public static string EqualizationLineTable { get { return DatabasePrexix + EqualizationLineTableName; } }

        /// <summary>
        /// One settlement line: the invoice settled (purchase or sales), what settles it (another
        /// invoice, a bank line, a check-account line or a register entry) and the amounts.
        /// </summary>
        public static string EqualizationLineSample
        {
            get
            {
                return "INSERT INTO " + EqualizationLineTable + " (EqualizedPHID, EqualizedSHID, EqualizatorPHID, EqualizatorSHID, EqualizatorBJLID, EqualizatorCLID, " +
                       "EqualizatorCheckAccID, Amount, Amount_LCY, CurrencyAmount, EqualizatedAmount, EqualizatedAmount_LCY, EqualizatorSHIDCurrencyID, RegisterID, " +
                       "InvoiceExchangeRate, CurrencyExchangeRate, UserID, insertdate) VALUES (@EqualizedPHID, @EqualizedSHID, @EqualizatorPHID, @EqualizatorSHID, " +
                       "@EqualizatorBJLID, @EqualizatorCLID, @EqualizatorCheckAccID, @Amount, @Amount_LCY, @CurrencyAmount, @EqualizatedAmount, @EqualizatedAmount_LCY, " +
                       "@EqualizatorSHIDCurrencyID, @RegisterID, @InvoiceExchangeRate, @CurrencyExchangeRate, @UserID, @insertdate)";
            }
        }

        // The settled part of an invoice: the sum of the settlement lines that settle it.
        private static string SettledSum(string column, string equalizedColumn)
        {
            return "(SELECT IFNULL(SUM(e." + column + "), 0) FROM " + EqualizationLineTable + " e WHERE e." + equalizedColumn + " = h.id)";
        }

        /// <summary>
        /// A purchase invoice (its id is appended): its amounts, its value as a debit, its rate,
        /// and as remainingamount/_LCY the part that its settlement lines settle.
        /// </summary>
        public static string PhDataSetSample
        {
            get
            {
                return "SELECT h.id, IFNULL(h.amount, 0) AS amount, IFNULL(h.amount_LCY, 0) AS amount_LCY, IFNULL(h.amount, 0) AS DebetCurrentValue, " +
                       "IFNULL(h.ManualRemainingAmount, 0) AS ManualRemainingAmount, h.InvoiceExchangeRate AS INVOICEEXCHANGERATE, " +
                       SettledSum("Amount", "EqualizedPHID") + " AS remainingamount, " + SettledSum("Amount_LCY", "EqualizedPHID") + " AS remainingamount_LCY " +
                       "FROM " + DatabasePrexix + "invoiceheader h WHERE h.id = ";
            }
        }

        /// <summary>
        /// A sales invoice (its id is appended), as PhDataSetSample, and its stored remaining and
        /// total amounts (finalAlapjan...).
        /// </summary>
        public static string ShDataSetSample
        {
            get
            {
                return "SELECT h.id, IFNULL(h.amount, 0) AS amount, IFNULL(h.amount_LCY, 0) AS amount_LCY, IFNULL(h.amount, 0) AS DebetCurrentValue, " +
                       "IFNULL(h.ManualRemainingAmount, 0) AS ManualRemainingAmount, h.InvoiceExchangeRate AS INVOICEEXCHANGERATE, " +
                       SettledSum("Amount", "EqualizedSHID") + " AS remainingamount, " + SettledSum("Amount_LCY", "EqualizedSHID") + " AS remainingamount_LCY, " +
                       "IFNULL(h.remainingamount, 0) AS finalAlapjanremainingamount, IFNULL(h.remainingamount_LCY, 0) AS finalAlapjanremainingamount_LCY, " +
                       "IFNULL(h.amount_LCY, 0) AS finalAlapjanamount_LCY " +
                       "FROM " + DatabasePrexix + "invoiceheader h WHERE h.id = ";
            }
        }

        /// <summary>
        /// A sales invoice's ({0}) local-currency amount that its settlement lines leave open.
        /// </summary>
        public static string EqualizationSHManSample
        {
            get
            {
                return "SELECT IFNULL(h.amount_LCY, 0) - " + SettledSum("Amount_LCY", "EqualizedSHID") + " AS AmountTrans " +
                       "FROM " + DatabasePrexix + "invoiceheader h WHERE h.id = {0}";
            }
        }

        /// <summary>
        /// The exchange differences (local currency) of the settlement lines of a sales invoice ({0}).
        /// </summary>
        public static string InvFacLineKiegranulationTotalAmountSQLSample
        {
            get { return "SELECT IFNULL(SUM(EqualizatedAmount_LCY), 0) AS EqualizatedAmount_LCY FROM " + EqualizationLineTable + " WHERE EqualizedSHID = {0}"; }
        }

        // The invoice's remaining amounts are written (its id is appended).
        public static string InvHeaderSamplePHP
        {
            get { return "UPDATE " + DatabasePrexix + "invoiceheader SET remainingamount = @remainingamount, remainingamount_LCY = @remainingamount_LCY WHERE id = "; }
        }
        public static string InvHeaderSampleSH
        {
            get { return InvHeaderSamplePHP; }
        }

        /// <summary>
        /// The totals of the invoices grouped under one vehicleid value ({0}).
        /// </summary>
        public static string InvHeaderSamplePHPOverall
        {
            get { return "SELECT IFNULL(SUM(amount), 0) AS amount, IFNULL(SUM(amount_LCY), 0) AS amount_LCY FROM " + DatabasePrexix + "invoiceheader WHERE vehicleid = '{0}'"; }
        }

        // What one settling source ({0}) settles, per invoice: a bank line, a register entry, a
        // check-account line, or nothing.
        private static string SourceSum(string equalizatorColumn)
        {
            return "SELECT EqualizedPHID, EqualizedSHID, SUM(Amount) AS am, SUM(Amount_LCY) AS am_LCY FROM " + EqualizationLineTable +
                   " WHERE " + equalizatorColumn + " = {0} GROUP BY EqualizedPHID, EqualizedSHID";
        }
        public static string EqualizationBKSum { get { return SourceSum("EqualizatorBJLID"); } }
        public static string EqualizationCLSum { get { return SourceSum("EqualizatorCLID"); } }
        public static string EqualizationBLSum { get { return SourceSum("EqualizatorCheckAccID"); } }
        public static string EqualizationNullSum = "SELECT NULL AS EqualizedPHID, NULL AS EqualizedSHID, 0 AS am, 0 AS am_LCY";

        // An invoice ({0}) with the part one settling source ({1}, a sum above) settles: am/_LCY
        // is its stored remaining amount with that part added back, remainingamountfactual/_LCY
        // what all its settlement lines leave open.
        private static string InvoiceAmSample(string equalizedColumn)
        {
            return "SELECT h.id, h.currencyid, h.InvoiceExchangeRate AS INVOICEEXCHANGERATE, IFNULL(h.remainingamount, 0) AS remainingamount, " +
                   "IFNULL(h.remainingamount_LCY, 0) AS remainingamount_LCY, IFNULL(h.amount, 0) - " + SettledSum("Amount", equalizedColumn) + " AS remainingamountfactual, " +
                   "IFNULL(h.amount_LCY, 0) - " + SettledSum("Amount_LCY", equalizedColumn) + " AS remainingamountfactual_LCY, " +
                   "IFNULL(h.ManualRemainingAmount, 0) AS manualremainingamount, IFNULL(h.remainingamount, 0) + IFNULL(s.am, 0) AS am, " +
                   "IFNULL(h.remainingamount_LCY, 0) + IFNULL(s.am_LCY, 0) AS am_LCY " +
                   "FROM " + DatabasePrexix + "invoiceheader h LEFT JOIN ({1}) s ON s." + equalizedColumn + " = h.id WHERE h.id = {0}";
        }
        public static string InvoicePHPAmSamples { get { return InvoiceAmSample("EqualizedPHID"); } }
        public static string InvoiceSHPAmSamples { get { return InvoiceAmSample("EqualizedSHID"); } }
    }
}
