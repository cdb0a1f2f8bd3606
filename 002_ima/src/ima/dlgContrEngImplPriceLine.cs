/*
 * Edits one line of a contract price list in a modal dialog, either inserting a new row for a
 * contract or updating an existing one. The caller runs Setup first: it stores the record,
 * contract and price type, fills the three combos, checks the insert right and, for an existing
 * record, loads its values into the controls. The Load handler then shows the panel for the price
 * type. OK validates the input, writes every field in one transaction and closes the dialog.
 * Typing in the percent or total box recomputes the quantity as their product.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Repository;
using ImaCommonSettings;
using Utils;
using DatabaseUtils;
using pComponents;
using System.Data.Common;
using Utils.Definitions;
using System.IO.Compression;

namespace ima
{
    public partial class dlgContrEngImplPriceLine : dlgBase
    {
        /// <summary>
        /// -1 means a new line; Setup sets it to the record being edited, and btnOK_Click replaces
        /// it with the new key after an insert.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int contractID = -1;
        /// 1 - PriceLine
        /// 2 - Services
        public string priceType = "";
        /// <summary>The dialog's messages: [1] a required field is empty, [9] no right to add a line.</summary>
        static readonly string[] mStringsMessage = { "", "Заполните обязательное поле.", "", "", "", "", "", "", "", "Нет прав на добавление строки." };

        /// <summary>The data the unit combo lists: the units of measure of every group.</summary>
        static class IMA_SC
        {
            /// <summary>
            /// The getter keeps no copy, so every read runs GetUnitOfMeasureDS(-1) anew.
            /// </summary>
            public static DataSet pDB { get { return Functions.GetUnitOfMeasureDS(-1).dataSet; } }
        }

        public dlgContrEngImplPriceLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both panels start hidden at nearly the same spot, so the price type decides which one
        /// shows and gets focus; any value other than "1" or "2" leaves both hidden.
        /// </summary>
        private void dlgContrEngImplPriceLine_Load(object sender, EventArgs e)
        {
            if (priceType == "1")
            {
                Text = pLanguageClass.lngMain.TranslateOneValue("Детали");
                pPanel2.Visible = true;
                dBLTitle.Focus();
            }

            if (priceType == "2")
            {
                Text = pLanguageClass.lngMain.TranslateOneValue("Детали услуги");
                pPanelCurrency.Visible = true;
                ccbCurrency.Focus();
            }
            SetTitle(recID, copyID);
        }

        /// <summary>
        /// Returns 0 when the dialog is ready, -3 when the user lacks the insert right, and -1 when
        /// loading the record fails or anything throws.
        /// </summary>
        public int Setup(int id, int ContractID, string PriceType)
        {
            try
            {
                priceType = PriceType;
                recID = id;
                contractID = ContractID;

                Functions.FillMultiColumnCombo(pMultiColumnComboUnit, "fld1249825, fld1246231", "pUnitsOfMeasureDel", IMA_SC.pDB, false, true);
                Functions.FillMultiColumnCombo(pMultiColumnCombo1, "Процент", "Процент", Functions.GetUnitOfMeasureDS().dataSet, false, false);

                string sql = "Select fld1252356 as 'fld1249825' from cardCodeIndex where fld1058231 != 1;";
                TDataSetStruct obr = DBUtils.GetDataSet(sql);
                // Each integer currency code is replaced with the string CurrencyIntToString
                // returns for it before the currency combo is filled from this data set.
                foreach (DataRow dr in obr.dataSet.Tables[0].Rows)
                {
                    dr["fld1249825"] = Functions.CurrencyIntToString("MDL", Convert.ToInt32(dr["fld1249825"]));
                }

                Functions.FillMultiColumnCombo(ccbCurrency, "fld1249825", "fld1246478", obr.dataSet, false, true);

                if (Functions.GetRightValue("pContractPriceLine", Functions.RightValues.CanInsert) == false)
                {
                    gf.pMessage(mStringsMessage[9], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct tDataSetStruct = new TDataSetStruct();
                    tDataSetStruct = DatabaseUtils.DBUtils.GetDataSet("Select * From pContractPriceLineEng_view Where fld1000076 = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result means the query failed; an empty result instead throws at
                    // Rows[0] and lands in the catch, so both cases return -1.
                    if (tDataSetStruct.BasePackage.Result != 0) return -1;

                    DataRow drOBJ = tDataSetStruct.dataSet.Tables[0].Rows[0];

                    SetControlsValueFromDB(drOBJ);
                }


                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Ошибка запроса Print_Witness: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// A null numeric column leaves its box at the designer value of null, while the title
        /// takes the column's text, which is empty for DBNull.
        /// </summary>
        void SetControlsValueFromDB(DataRow dr)
        {
            this.dBLTitle.Text = dr["fld1000017"].ToString();
            if (dr["fld1000018"] != DBNull.Value)
                this.pNumberQty.Value = Convert.ToDouble(dr["fld1000018"]);
            if (dr["fld1000010"] != DBNull.Value)
                this.pNumberPercent.Value = Convert.ToDouble(dr["fld1000010"]);
            if (dr["fld1000011"] != DBNull.Value)
                this.pNumberTotal.Value = Convert.ToDouble(dr["fld1000011"]);

            Functions.SetComboValue(this.pMultiColumnComboUnit, dr["fld1000075"]);
            Functions.SetComboValue(this.pMultiColumnCombo1, dr["fld1000076"]);
            Functions.SetComboValue(this.ccbCurrency, dr["fld1249431"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Type 1 requires a title and type 2 a currency, where a combo value below 1 counts as
            // no choice; failing either check keeps the dialog open.
            if (priceType == "1")
            {
                if (dBLTitle.Text.Trim() == "")
                {
                    DialogResult res = gf.pMessage(mStringsMessage[1], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    dBLTitle.Focus();
                    return;
                }
            }

            if (priceType == "2")
            {
                if (Functions.ComboSelValue(ccbCurrency) < 1)
                {
                    gf.pMessage(mStringsMessage[1], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    dBLTitle.Focus();
                    return;
                }
            }

            DbCommand cmdDBQuery = null;

            // Insert and update share the parameter list below; only an insert carries the
            // contract id.
            if (recID != -1)
            {
                cmdDBQuery = DBUtils.CommandUpdate();
                cmdDBQuery.CommandText = "UPDATE pContractPriceLine SET " + recID.ToString();
            }
            else
            {
                cmdDBQuery = DBUtils.CommandInsert();
                cmdDBQuery.CommandText = "INSERT INTO pContractPriceLine ";
                cmdDBQuery.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fld1250590", this.contractID));
            }

            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fld1000075", Functions.ComboSelValue(pMultiColumnComboUnit)));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamString("@fld1000017", dBLTitle.Text));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamDecimal("@fld1000018", pNumberQty.Text));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fld1000076", Functions.ComboSelValue(pMultiColumnCombo1)));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamDecimal("@fld1000010", pNumberPercent.Text));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamDecimal("@fld1000011", pNumberTotal.Text));
            cmdDBQuery.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fld1249431", Functions.ComboSelValue(ccbCurrency)));

            try
            {
                // The new key is read inside the transaction, right after the insert runs and
                // before Commit.
                TTransactionStruct sValue = DBUtils.BeginTransaction();
                cmdDBQuery.Transaction = DBUtils.dbTransaction;
                int res = cmdDBQuery.ExecuteNonQuery();

                if (recID == -1)
                    recID = DBUtils.ReturnPK("pContractPriceLineEng", "fld1000076");

                TBaseStruct sBReturn = DBUtils.Commit();

                // Reached only after Commit returns, so the flag stays set when saving throws.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On any failure the change is rolled back and logged, and the return skips
                // DialogResult, so the dialog stays open.
                TBaseStruct bsReturn = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Ошибка сохранения детали: " + ex.Message);
                return;
            }
            // Setting DialogResult on a modal form closes it with OK.
            DialogResult = DialogResult.OK;
        }

        #region Functions
        private void pNumberPercent_TextChanged(object sender, EventArgs e)
        {
            countValue();
        }

        private void pNumberTotal_TextChanged(object sender, EventArgs e)
        {
            countValue();

        }

        void countValue()
        {
            Double dPercent = Double.MinValue, dTotal = Double.MinValue;
            try
            {
                dPercent = Convert.ToDouble(pNumberPercent.Text);
                dTotal = Convert.ToDouble(pNumberTotal.Text);
            }
            catch { }

            if (dPercent == Double.MinValue || dTotal == Double.MinValue) return;

            pNumberQty.Value = (dTotal * dPercent);
        }

        #endregion
    }
}
