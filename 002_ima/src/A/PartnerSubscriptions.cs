/*
 * Builds the period and address text used on partner subscription invoice lines, and writes a
 * single value back to the database. GetPeriodText turns a period type and an integer-encoded
 * start date into a label, using Utils.gf to convert between the integer form and DateTime. A
 * database setting chooses between a month-name range and fixed labels for each start month.
 * GetFormattedAddresses calls GetAddresses and turns every returned row into one formatted line.
 * UpdateValue runs one update command keyed by an object id; errors there are discarded, while the
 * other methods log them through ima.FileUtils.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace A
{
    class PartnerSubscriptions
    {
        /// <summary>
        /// periodType selects the branch: 0 labels any start month, 1 and 2 give either a
        /// month-name range or a label for certain start months, and 3 always gives a twelve-month
        /// range. Any other type, or a start month with no label, falls through to the final
        /// return.
        /// </summary>
        public static string GetPeriodText(int periodType, int startDate)
        {
            try
            {
                int month, year;
                DateTime periodEnd;
                int endDate;
                // Month and year both come from the same converted start date, so every branch
                // below works on the start month and its year.
                month = Utils.gf.IntToDate(startDate).Month;
                year = Utils.gf.IntToDate(startDate).Year;

                if (periodType == 0)
                {
                    switch (month)
                    {
                        case 1:
                            return year.ToString() + "";
                        case 2:
                            return year.ToString() + "";
                        case 3:
                            return year.ToString() + "";
                        case 4:
                            return year.ToString() + "";
                        case 5:
                            return year.ToString() + "";
                        case 6:
                            return year.ToString() + "";
                        case 7:
                            return year.ToString() + "";
                        case 8:
                            return year.ToString() + "";
                        case 9:
                            return year.ToString() + "";
                        case 10:
                            return year.ToString() + "";
                        case 11:
                            return year.ToString() + "";
                        case 12:
                            return year.ToString() + "";
                    }
                }

                if (periodType == 1)
                {
                    if (ima.SettingsFromDB.Sett_MonthnamesOnPartnerSubscrInvoiceLines)
                    {
                        // Adding two months gives the last month of a three-month span, and its
                        // year is read from periodEnd so the range can cross a year boundary: a
                        // November 2023 start ends in January 2024.
                        periodEnd = new DateTime(year, month, 1).AddMonths(2);
                        return string.Format("", year.ToString(), ima.Functions.GetMonthName(month), periodEnd.Year.ToString(), ima.Functions.GetMonthName(periodEnd.Month));
                    }
                    // Without month names, only starts in months 1, 4, 7 and 10 get a label; any
                    // other month leaves this block and falls through to the later checks and the
                    // final return.
                    switch (month)
                    {
                        case 1:
                            return year.ToString() + "";
                        case 4:
                            return year.ToString() + "";
                        case 7:
                            return year.ToString() + "";
                        case 10:
                            return year.ToString() + "";
                    }
                }

                if (periodType == 2)
                {
                    if (ima.SettingsFromDB.Sett_MonthnamesOnPartnerSubscrInvoiceLines)
                    {
                        // Adding five months gives the sixth month of the span: a July start ends
                        // in December of the same year, and a September start ends in February of
                        // the next year.
                        periodEnd = new DateTime(year, month, 1).AddMonths(5);
                        return string.Format("", year.ToString(), ima.Functions.GetMonthName(month), periodEnd.Year.ToString(), ima.Functions.GetMonthName(periodEnd.Month));
                    }
                    switch (month)
                    {
                        case 1:
                            return year.ToString() + "";
                        case 7:
                            return year.ToString() + "";
                    }
                }

                if (periodType == 3)
                {
                    // The end is the month before the same month a year later, round-tripped
                    // through the integer form: a March 2023 start ends in February 2024. This
                    // type ignores the month-name setting.
                    endDate = Utils.gf.DateToInt(Utils.gf.IntToDate(startDate).AddYears(1).AddMonths(-1));
                    return year.ToString() + "" + ima.Functions.GetMonthName(month) + "" +
                        Utils.gf.IntToDate(endDate).Year.ToString() + "" + ima.Functions.GetMonthName(Utils.gf.IntToDate(endDate).Month);
                }

                return "";
            }
            catch (Exception ex)
            {
                // Any exception, including a failed date conversion, is logged and returns the
                // same fallback as an unknown period type.
                ima.FileUtils.WriteInLogIMA("" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns the result structure even on failure, after logging the SQL and message, so
        /// callers must check BasePackage.Result themselves.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetAddresses(int partnerObj, int contactObj)
        {
            Utils.Definitions.TDataSetStruct check = DBUtils.GetDataSet("" + contactObj);
            string filter = "";

            // The first row of the contact lookup decides the filter: only a value above zero adds
            // the contact restriction. Zero or less, including the -1 default, leaves the query
            // covering the whole partner.
            if (ima.FinFunc.GetObjValInt(check.dataSet.Tables[0].Rows[0][""], -1) > 0)
                filter = string.Format("", contactObj);

            string sql = string.Format("", partnerObj, filter);
            Utils.Definitions.TDataSetStruct result = DBUtils.GetDataSet(sql);

            if (result.BasePackage.Result != 0)
                ima.FileUtils.WriteInLogIMA("" + Environment.NewLine + sql + Environment.NewLine + result.BasePackage.LogMessage);

            return result;
        }

        /// <summary>
        /// Gives empty text when the query fails or returns no rows. Otherwise each row becomes one
        /// address line.
        /// </summary>
        public static string GetFormattedAddresses(int partnerObj, int contactObj)
        {
            string addresses = "";
            Utils.Definitions.TDataSetStruct data = GetAddresses(partnerObj, contactObj);

            if (data.BasePackage.Result != 0)
                return "";

            foreach (DataRow row in data.dataSet.Tables[0].Rows)
            {
                // Starting from default means any field not filled below keeps the struct's
                // default value.
                ima.Contact.ReturnedAddress address = default(ima.Contact.ReturnedAddress);
                address.City = row[""].ToString();
                address.Country = row[""].ToString();
                address.PostCode = row[""].ToString();
                // The street part joins three columns with separators between them.
                address.StreetAndNumber = row[""].ToString() + "" + row[""].ToString() + "" + row[""].ToString();
                address.State = row[""].ToString();
                address.Building = row[""].ToString();
                address.Staircase = row[""].ToString();
                address.Floor = row[""].ToString();
                address.Door = row[""].ToString();
                address.Identification = row[""].ToString();
                address.PoBox = row[""].ToString();
                address.Addr_GeoNo = row[""].ToString();
                address.ManualAddress = row[""].ToString();

                // The first address is stored without a separator, so the text never begins with a
                // line break.
                if (addresses == "")
                    addresses = ima.Contact.FormatAddressWithSpaces(address, true, false);
                else
                    addresses = addresses + Environment.NewLine + ima.Contact.FormatAddressWithSpaces(address, true, false);
            }

            return addresses;
        }

        /// <summary>
        /// Only one parameter is added: a non-empty preferredValue replaces value. Any failure,
        /// including one in the connection or command, is discarded, so callers get no signal that
        /// the update did not happen.
        /// </summary>
        public static void UpdateValue(int obj, string value, string preferredValue = "")
        {
            try
            {
                MySqlCommand command = DBUtils.CommandUpdate();
                command.CommandText = "" + obj;

                if (preferredValue != "")
                    command.Parameters.Add(DBUtils.GetDBParamString("", preferredValue));
                else
                    command.Parameters.Add(DBUtils.GetDBParamString("", value));

                command.ExecuteNonQuery();
            }
            catch
            {
            }
        }
    }
}
