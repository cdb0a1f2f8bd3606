/*
 * Static helpers for currencies: they map bank names to a bank enum, read exchange rates from the
 * database, open a dialog to edit one rate record while it is locked, and look up currency names
 * in a cache. Rate and name lookups never throw to the caller. Failures and missing rows fall back
 * to a rate of 1 or an empty name, and the rate queries also write failures to the log. Private
 * helpers build ID/Text items and bind them to a combo box.
 */
using DatabaseUtils;
using System;
using System.Collections;
using Utils;
using Utils.Definitions;
using pComponents;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace ima
{
    public class Currency
    {

        public Currency()
        {
        }

        public enum UsedBank : int
        {
            bofficial = 0,
            b1 = 1,
            b2 = 2,
            b3 = 3,
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any other name, including null, falls to the
        /// default value.
        /// </summary>
        public static UsedBank GetBankFromString(string bankName)
        {

            switch (bankName)
            {
                case "CNB":
                    return UsedBank.b1;
                case "UniCredit":
                    return UsedBank.b2;
                case "B3":
                    return UsedBank.b3;
                default:
                    return UsedBank.bofficial;
            }

        }


        private static void fillTypesArray(ArrayList data, string text, string id)
        {
            ComboBoxData cmdData = new ComboBoxData();
            cmdData.ID = id;
            cmdData.Text = text;
            data.Add(cmdData);
        }

        private static void newFillCbCache(ArrayList data, pComboBox cb)
        {
            cb.DisplayMember = "Text";
            cb.ValueMember = "ID";
            cb.DataSource = data;
        }

        /// <summary>
        /// The "-1" item is added with no Text set. Because ComboBoxData is a struct, each Add
        /// boxes a copy, so setting the "0" values afterwards does not change the item already
        /// added.
        /// </summary>
        private static void fillCbCache(ArrayList data, bool useAll, bool useAllItem)
        {
            ComboBoxData cmdData = new ComboBoxData();

            if (useAllItem)
            {
                cmdData.ID = "-1";
                data.Add(cmdData);
            }
            if (useAll)
            {
                cmdData.ID = "0";
                cmdData.Text = pLanguageClass.lngMain.TranslateOneValue("0");
                data.Add(cmdData);
            }
        }

        private struct ComboBoxData
        {
            private string _ID;
            private string _Text;
            public string ID { get { return _ID; } set { _ID = value; } }
            public string Text { get { return _Text; } set { _Text = value; } }
        }


        /// <summary>
        /// Takes the newest non-deleted rate dated on or before the date. For rates on 100 and 105,
        /// a date of 103 returns the rate from 100. The result stays 1 on a query error or when no
        /// row matches, because the empty row access throws and is swallowed.
        /// </summary>
        public static double GetExchangeRate(int date, int CurrencyID)
        {
            double res = 1;
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet("select rate from evexchangerate where deleted=0 and evexchangerate.date<=" + date + " and currency_id=" + CurrencyID + " order by evexchangerate.date desc limit 0,1");

                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("CurrencyExchageRate: " + ds.BasePackage.LogMessage);
                }
                else
                {
                    res = Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["rate"]);
                }
            }
            catch { };

            return res;
        }

        /// <summary>
        /// Same query and fallback of 1 as GetExchangeRate, but the rate is converted to decimal.
        /// </summary>
        public static decimal GetExchangeRateDecimal(int date, int CurrencyID)
        {
            decimal res = 1;
            try
            {
                TDataSetStruct ds = DBUtils.GetDataSet("select rate from evexchangerate where deleted=0 and evexchangerate.date<=" + date + " and currency_id=" + CurrencyID + " order by evexchangerate.date desc limit 0,1");

                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("CurrencyExchageRate: " + ds.BasePackage.LogMessage);
                }
                else
                {
                    res = Convert.ToDecimal(ds.dataSet.Tables[0].Rows[0]["rate"]);
                }
            }
            catch { };

            return res;
        }

        /// <summary>
        /// Passing -1 for r skips locking. Returns true only if Setup returns 0 and the dialog
        /// closes with OK. A record already locked makes it return false at once.
        /// </summary>
        private static bool currencyrateexchange_edit(int r, int date)
        {
            const string tableName = "evexchangerate";
            using (dlgCurrencyRateExchange f = new dlgCurrencyRateExchange())
            {

                try
                {

                    if (r != -1)
                    {
                        if (Locking.IsRecordLocked(tableName, r)) return false;
                        else Locking.LockRecord(tableName, r);
                    }
                    if (f.Setup(r, date) == 0)
                    {
                        {
                            f.ShowDialog();
                        }
                        if (f.DialogResult == DialogResult.OK)
                        {
                            return true;
                        }
                    }
                    else { Functions.ShowInsertError(); return false; }
                }

                catch (Exception e)
                {
                    gf.pMessage("parg_err_savedata", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    FileUtils.WriteInLogIMA("Exchange rate: " + e.Message);
                    return false;
                }
                finally
                {
                    // This runs on every exit path, including the early return for a locked record
                    // and exceptions.
                    Locking.UnlockOwnRecord(tableName, r);
                    f.Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// The argument is matched against hotelevent.id. Any failure reading the row returns 1.
        /// </summary>
        public static decimal GetHotelEventExchangeRate(int currency_id)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("select exchangerate from hotelevent where id=" + currency_id);
            try
            {
                return (FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["exchangerate"],1,false));
            }
            catch
            {
                return 1;
            }

        }


        public static string GetCurrencyName(int currency_id)
        {
            // Ids of 0 or below mean the main currency.
            if (currency_id < 1) return GV.gv.MainCurrency;
                 
            // The lookup uses the in-memory currency cache, not a database query. An unknown id
            // gives an empty array, so dr[0] throws and the method returns an empty string.
            DataRow[] dr = DBData.CurrencyCache.dataSet.Tables[0].Select("id=" + currency_id);
            try
            {
                return dr[0]["name"].ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
