/*
 * Links one delivery row to stock and creates the purchase rows that belong to it, through three
 * private static methods: one for item delivery rows, one for process-book delivery rows, and one
 * that creates an item purchase for a row. Each method reads its inputs from the given DataRow,
 * using column names taken from StringResources. Each returns Result 0 on success; on failure it
 * returns at once with a code from its own range (200s, 300s or 400s). Stock links go through
 * PurchaseFunctions.LinkDeliveryRowToStock and purchase rows through
 * PurchaseFunctions.CreatePurchaseRow, and several follow-up SQL statements are keyed by the
 * delivery row ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ima;
using Utils.Definitions;

namespace A
{
    internal partial class DeliveryRowFunctions
    {
        // Lähetyksen rivin lisääminen tuotteelle:
        private static TBaseStruct AddItemDeliveryRow(DataRow row,
          int objDeliveryOrderRowID, int intCa_CustomerID, int objDeliveryID)
        {
            // Result stays 0 unless a step fails; each failure sets a different code from 201 to
            // 205 and returns at once, so the caller can tell which step stopped the row.
            TBaseStruct result = default(TBaseStruct);
            result.Result = 0; // Initialisointi

            int objA_ItemID = Convert.ToInt32(row[StringResources.Get(2346563)]);
            int intDeliveryRowID = Convert.ToInt32(row[StringResources.Get(1174246)]);
            // Tuote kerrallaan:
            try
            {
                // If the first quantity-like value is greater than the second, the row is rejected
                // with 201 and a translated message that ends with a value from the row. The two
                // values are compared as decimals, with 0 passed as the fallback.
                bool cond = !(ima.FinFunc.GetObjValDecimal(row[StringResources.Get(2373793)], 0, false) > ima.FinFunc.GetObjValDecimal(row[StringResources.Get(2373820)], 0, false));
                if (!cond)
                {
                    result.Result = 201;
                    result.UserMessage = Utils.pLanguageClass.lngMain.TranslateOneValue(StringResources.Get(2373849)) + StringResources.Get(5003) + row[StringResources.Get(2372832)];
                    return result;
                }
            }
            catch
            {
                // Ei haluta käyttäjää häiritä.
            }
            // This quantity is used for every stock-link attempt below, including the retries.
            decimal num = ima.FinFunc.GetObjValDecimal(row[StringResources.Get(2373793)], 0, false);
            // If the first link attempt fails, the method returns 202 at once: no statement is run
            // and no dialog is shown.
            bool cond2 = PurchaseFunctions.LinkDeliveryRowToStock(-1, intDeliveryRowID, num, objA_ItemID, intCa_CustomerID, false, false, -1);
            if (!cond2)
            {
                result.Result = 202;
                return result;
            }
            // Operatiivinen var.saldo riviä vastaavalla toimittajalla:
            TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringResources.Get(5450411) + intDeliveryRowID, new object[0]));
            // The value read here is compared with the linked quantity; a mismatch triggers a
            // relink. The fallback is decimal.MinValue, so an empty value counts as a mismatch.
            // For example, with num = 5, a stored 3 or a missing value both lead to the relink.
            bool flag = ima.FinFunc.GetObjValDecimal(dataSet.dataSet.Tables[0].Rows[0][StringResources.Get(14345)], decimal.MinValue, false) != num;
            if (flag)
            {
                // The statement keyed by the delivery row ID runs before the second link attempt,
                // which then links the same quantity again.
                DatabaseUtils.DBUtils.RunOneSQL(StringResources.Get(3322637) + intDeliveryRowID, true, false);
                bool cond3 = PurchaseFunctions.LinkDeliveryRowToStock(-1, intDeliveryRowID, num, objA_ItemID, intCa_CustomerID, false, false, -1);
                if (!cond3)
                {
                    // When the automatic relink fails, the user can link the row by hand in this
                    // dialog. Any result other than OK ends the method with 203, and no purchase
                    // rows are created.
                    dlgDeliveryLineStockLink dlgDeliveryLineStockLink = new dlgDeliveryLineStockLink();
                    dlgDeliveryLineStockLink.Setup(-1, intDeliveryRowID, -1, false, intCa_CustomerID);
                    DialogResult dialogResult = dlgDeliveryLineStockLink.ShowDialog();
                    bool cond4 = dlgDeliveryLineStockLink.DialogResult != DialogResult.OK;
                    if (cond4)
                    {
                        result.Result = 203;
                        return result;
                    }
                    dlgDeliveryLineStockLink.Dispose();
                }
            }
            // Ostorivi tuotteelle (ja myyjälle):
            DataSetStruct_Placeholder:
            ;
            // The query is built from the customer ID, the item ID, a fixed 0 and the delivery row
            // ID, in that order.
            TDataSetStruct dataSet2 = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringResources.Get(5450621), new object[]
            {
         intCa_CustomerID,
         objA_ItemID,
         0,
         intDeliveryRowID
            }));
            bool flag2 = false;
            foreach (DataRow dataRow in dataSet2.dataSet.Tables[0].Rows)
            {
                // A row is flagged when its first value is below its second. The break stops the
                // loop at the first such row, so the statement runs at most once, whatever the
                // number of rows.
                bool cond5 = ima.FinFunc.GetObjValDouble(dataRow[StringResources.Get(2375889)], 0.0) < ima.FinFunc.GetObjValDouble(dataRow[StringResources.Get(2375922)], 0.0);
                if (cond5)
                {
                    flag2 = true;
                    TBaseStruct dBStruct = DatabaseUtils.DBUtils.RunOneSQL(StringResources.Get(3322637) + intDeliveryRowID, true, false);
                    break;
                }
            }
            bool cond6 = flag2;
            if (cond6)
            {
                // This is the same relink path as above, reached through the row comparison rather
                // than the quantity check. Cancelling the dialog here returns 204.
                bool cond7 = PurchaseFunctions.LinkDeliveryRowToStock(-1, intDeliveryRowID, num, objA_ItemID, intCa_CustomerID, false, false, -1);
                if (!cond7)
                {
                    dlgDeliveryLineStockLink dlgDeliveryLineStockLink = new dlgDeliveryLineStockLink();
                    dlgDeliveryLineStockLink.Setup(-1, intDeliveryRowID, -1, false, intCa_CustomerID);
                    dlgDeliveryLineStockLink.ShowDialog();
                    bool cond8 = dlgDeliveryLineStockLink.DialogResult != DialogResult.OK;
                    if (cond8)
                    {
                        result.Result = 204;
                        return result;
                    }
                    dlgDeliveryLineStockLink.Dispose();
                }
            }
            // Ostorivit suljetuille asiakastilauskohdille (ja suljetuille täydennystilauksille):
            TDataSetStruct dataSet3 = DatabaseUtils.DBUtils.GetDataSet(StringResources.Get(5452277) + intDeliveryRowID);
            // If the query fails, its log message is written to the log and 205 is returned before
            // any purchase row is created.
            bool cond9 = dataSet3.BasePackage.Result != 0;
            if (cond9)
            {
                ima.FileUtils.WriteInLogIMA(StringResources.Get(2376589) + dataSet3.BasePackage.LogMessage);
                result.Result = 205;
                return result;
            }
            foreach (DataRow dataRow in dataSet3.dataSet.Tables[0].Rows)
            {
                // One purchase row is created for each returned row. Its quantity comes from the
                // returned row, while the price-like values and the other IDs come from the
                // delivery row. The returned ID is not checked, so a failed create does not stop
                // the loop.
                int num2 = PurchaseFunctions.CreatePurchaseRow(Convert.ToInt32(dataRow[StringResources.Get(2376682)]), objDeliveryOrderRowID,
                  intCa_CustomerID, objDeliveryID, 1, -1, ima.FinFunc.GetObjValDecimal(dataRow[StringResources.Get(2375922)], 0, false),
                  row[StringResources.Get(2376709)], row[StringResources.Get(2376736)], row[StringResources.Get(2376753)], row[StringResources.Get(2376780)], -1, intDeliveryRowID,
                  ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376815)], -1), ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376854)], -1),
                  ima.FinFunc.GetObjValInt(row[StringResources.Get(613300)], -1), row[StringResources.Get(472705)], ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376891)], -1),
                  ima.FinFunc.GetObjValInt(row[StringResources.Get(194251)], -1), ima.FinFunc.GetObjValInt(row[StringResources.Get(115176)], -1), false);
            }
            return result;
        }

        // Lähetyksen rivin lisääminen (prosessikirjapalvelu):
        private static TBaseStruct AddProcessBookDeliveryRow(DataRow row,
          int objDeliveryOrderRowID, int intCa_CustomerID, int objDeliveryID)
        {
            TBaseStruct result = default(TBaseStruct);
            result.Result = 0; // Initialisointi
            // The delivery row ID is read once here, but the query and CreatePurchaseRow below
            // read the same column from the row again.
            int intDeliveryRowID = Convert.ToInt32(row[StringResources.Get(1174246)]);
            // Prosessikirjarivi, missä vastaava(t) ostorivi(t):
            TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(StringResources.Get(5452909) + row[StringResources.Get(1174246)].ToString());
            // If the query fails, its log message is written to the log and 301 is returned; no
            // purchase rows are created.
            bool cond = dataSet.BasePackage.Result != 0;
            if (cond)
            {
                ima.FileUtils.WriteInLogIMA(StringResources.Get(2377498) + dataSet.BasePackage.LogMessage);
                result.Result = 301;
                return result;
            }
            foreach (DataRow dataRow in dataSet.dataSet.Tables[0].Rows)
            {
                // Each returned row gets a purchase row with a fixed quantity of 1, whatever the
                // delivery row holds.
                int num = PurchaseFunctions.CreatePurchaseRow(Convert.ToInt32(dataRow[StringResources.Get(2377589)]), objDeliveryOrderRowID,
                  intCa_CustomerID, objDeliveryID, 1, -1, 1m, row[StringResources.Get(2376709)], row[StringResources.Get(2376736)], row[StringResources.Get(2376753)], row[StringResources.Get(2376780)], -1,
                  Convert.ToInt32(row[StringResources.Get(1174246)]), ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376815)], -1), ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376854)], -1),
                  ima.FinFunc.GetObjValInt(row[StringResources.Get(613300)], -1), row[StringResources.Get(472705)], ima.FinFunc.GetObjValInt(dataRow[StringResources.Get(2376891)], -1),
                  ima.FinFunc.GetObjValInt(row[StringResources.Get(194251)], -1), ima.FinFunc.GetObjValInt(row[StringResources.Get(115176)], -1), false);
                // A return of -1 ends the loop with 302. Purchase rows made for earlier returned
                // rows, and their follow-up statements, are not undone by this method.
                bool cond2 = num == -1;
                if (cond2)
                {
                    result.Result = 302;
                    return result;
                }
                // The new purchase row ID and a value from the returned row are formatted into
                // this statement, which runs once for each purchase row created.
                TBaseStruct dBStruct = DatabaseUtils.DBUtils.RunOneSQL(string.Format(StringResources.Get(2377618), num, Convert.ToInt32(dataRow[StringResources.Get(2343389)])), false, false);
            }
            return result;
        }

        // Riviin aina lisättävä validoinnit ja tuoteoston luonti:
        private static TBaseStruct AddItemPurchaseRow(DataRow row)
        {
            TBaseStruct result = default(TBaseStruct);
            result.Result = 0; // Initialisointi
            // The ID check below runs only when this column equals the compared resource string;
            // for any other value it is skipped.
            string a = row[StringResources.Get(1246497)].ToString();
            bool cond = !(a == StringResources.Get(10099));
            if (!cond)
            {
                int objValInt = ima.FinFunc.GetObjValInt(row[StringResources.Get(2361870)], 0);
                int objValInt2 = ima.FinFunc.GetObjValInt(row[StringResources.Get(2302553)], 0);
                // Both values are read with 0 as the fallback, so two missing values count as
                // equal. A real mismatch returns 401 before any dialog is shown.
                bool cond2 = objValInt != objValInt2;
                if (cond2)
                {
                    result.Result = 401;
                    return result;
                }
            }
            // Dialoginen ostorivin valinta, joka riippuu tuotteesta sekä lähettämisestä:
            int intA_ItemID = ima.FinFunc.GetObjValInt(row[StringResources.Get(2346563)], -1);
            dlgLatestPurchasePrices dlgLatestPurchasePrices = new dlgLatestPurchasePrices();
            // The label text is built from two row values, with resource strings placed between
            // them and after them.
            dlgLatestPurchasePrices.lblItemName.Text = row[StringResources.Get(1246478)].ToString() + StringResources.Get(2311103) + row[StringResources.Get(5453477)].ToString() + StringResources.Get(49044);
            dlgLatestPurchasePrices.Setup(intA_ItemID);
            dlgLatestPurchasePrices.ShowDialog();
            // The price starts as the row's own value. It is replaced only when the dialog closes
            // with OK, and then by the parsed text box value, with the row value as the fallback.
            // For example, with a row value of 12.50, cancelling keeps 12.50, and OK with
            // unparsable text also keeps 12.50.
            decimal num = ima.FinFunc.GetObjValDecimal(row[StringResources.Get(2376753)], 0, false);
            bool cond3 = dlgLatestPurchasePrices.DialogResult == DialogResult.OK;
            if (cond3)
                num = ima.FinFunc.GetObjValDecimal(dlgLatestPurchasePrices.tb.Text, num, false);
            dlgLatestPurchasePrices.Dispose();
            // Ostoriviä vastaavan tuotteoston luonti:
            int num2 = PurchaseFunctions.CreateItemPurchase(ima.FinFunc.GetObjValInt(row[StringResources.Get(2342284)], -1), Convert.ToInt32(row[StringResources.Get(2346563)]), row[StringResources.Get(2377754)],
              row[StringResources.Get(2377793)], ima.FinFunc.GetObjValInt(row[StringResources.Get(115176)], -1), -1, -1, row[StringResources.Get(2377834)], ima.FinFunc.GetObjValInt(row[StringResources.Get(194251)], -1), false);
            // A -1 from CreateItemPurchase returns 402 before any purchase row exists.
            bool cond4 = num2 == -1;
            if (cond4)
            {
                result.Result = 402;
                return result;
            }
            // Tuoteoston rivin luonti:
            int num3 = PurchaseFunctions.CreatePurchaseRow(num2, ima.FinFunc.GetObjValInt(row[StringResources.Get(2342284)], -1), -1, 0, 0, -1,
              ima.FinFunc.GetObjValDecimal(row[StringResources.Get(2373793)], 0, false), row[StringResources.Get(2376709)], row[StringResources.Get(2376736)], num, num, -1,
              Convert.ToInt32(row[StringResources.Get(1174246)]), -1, -1, ima.FinFunc.GetObjValInt(row[StringResources.Get(613300)], -1), row[StringResources.Get(472705)],
              Convert.ToInt32(row[StringResources.Get(1174246)]), ima.FinFunc.GetObjValInt(row[StringResources.Get(194251)], -1), ima.FinFunc.GetObjValInt(row[StringResources.Get(115176)], -1), false);
            bool cond5 = num3 == -1;
            // When the row cannot be created, the user sees a warning message box before 403 is
            // returned. The item purchase made just above is not removed here.
            if (cond5)
            {
                DialogResult dialogResult = Utils.gf.pMessage(StringResources.Get(2373734), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                result.Result = 403;
                return result;
            }
            // Ostorivin luonti tuoteoston rivin perusteella:
            TBaseStruct dBStruct = DatabaseUtils.DBUtils.RunOneSQL(string.Format(StringResources.Get(2377869), num3, row[StringResources.Get(1174246)].ToString()), true, false);
            return result;
        }
    }
}
