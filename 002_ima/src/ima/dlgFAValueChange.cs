/*
 * Revalues one fixed asset from the FIA table. The caller runs Setup, which stores its record IDs
 * and added value, loads the asset row and calls Prepare. Prepare fills the read-only old values,
 * reads accumulated amortization from D2908 and uses Depreciation to project amortization end
 * dates and a new accounting coefficient. Editing the new coefficient, the new residual amount or
 * the new accounting date recomputes the linked value. OK saves ADDED_VAL, CNA_KEY and REM_AM in a
 * transaction, and any close before a successful OK deletes the three D2916 rows passed to Setup.
 */
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgFAValueChange : Repository.dlgBase
    {
        /// <summary>
        /// True only while Setup runs, so the TextChanged handlers ignore the text that Prepare
        /// writes into the boxes.
        /// </summary>
        private bool FFirstTime = false;

        /// <summary>
        /// IDs of D2916 rows supplied by the caller; FormClosing deletes them unless OK committed.
        /// </summary>
        public int LastAccRecID = -1;
        public int LastTaxRecID = -1;
        public int LastValueChangeRecID = -1;
        public double AddedValue = 0;

        public dlgFAValueChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the dialog is shown, because every handler relies on the fields it sets.
        /// It always returns 0, and addedValueDate stays -1 when omitted.
        /// </summary>
        public int Setup(int faID, int lastAccRecID, int lastTaxRecID, int lastValueChangeRecID, double addedValue,
            int lastAmortDate, int addedValueDate = -1)
        {
            FFirstTime = true;
            LastAccRecID = lastAccRecID;
            LastTaxRecID = lastTaxRecID;
            LastValueChangeRecID = lastValueChangeRecID;
            AddedValue = addedValue;
            FFALastAmortDate = lastAmortDate;
            FFAChangeValueDate = addedValueDate;

            FFAID = faID;
            FADataSet = DBUtils.GetDataSet("SELECT * FROM FIA WHERE ID = " + System.Convert.ToString(FFAID));
            // If no FIA row has this ID, Rows[0] throws and Prepare never runs.
            FFARow = FADataSet.dataSet.Tables[0].Rows[0];

            Prepare();

            FFirstTime = false;
            return 0;
        }

        private int FFAID = -1;
        private TDataSetStruct FADataSet = new TDataSetStruct() { };
        private System.Data.DataRow FFARow = null;
        private int FFALastAmortDate = -1;
        /// <summary>
        /// Stays true until btnOK_Click commits, so FormClosing can tell a saved dialog from a
        /// cancelled one.
        /// </summary>
        private bool FFirstLoad = true;
        private double FAccKeyOld = 0;
        private double FTaxKeyOld = 0;
        private double FAccKeyNew = 0;
        private double FCOU = 0;
        private int FCOUdate = -1;
        private double FAddedValue = 0;
        /// <summary>
        /// Starts as the stored REM_AM, but tbRemAmNew_TextChanged overwrites it, so at OK it holds
        /// the new residual amount that is saved.
        /// </summary>
        private double FRemAmOld = 0;
        private double FTaxAmOld = 0;
        private double FAccAmOld = 0;
        private int FAmortDateOld = -1;
        private int FFAChangeValueDate = -1;

        private void Prepare()
        {
            FAccKeyOld = FinFunc.GetObjValDouble(FFARow["CNA_KEY"], 0);
            FAccKeyNew = FinFunc.GetObjValDouble(FFARow["CNA_KEY"], 0);
            FTaxKeyOld = FinFunc.GetObjValDouble(FFARow["DNA_KEY"], 0);
            FCOUdate = FinFunc.GetObjValInt(FFARow["COU_DATE"], -1);
            FAccAmOld = 0;
            FTaxAmOld = 0;
            FRemAmOld = FinFunc.GetObjValDouble(FFARow["REM_AM"], 0);
            FCOU = FinFunc.GetObjValDouble(FFARow["COU"], 0);
            tbAccKeyOld.Text = Functions.MakeDouble(FAccKeyOld, 2);
            tbTaxKeyOld.Text = Functions.MakeDouble(FTaxKeyOld, 2);
            tbRemAmOld.Text = Functions.MakeDouble(FRemAmOld);
            tbRemAmNew.Text = Functions.MakeDouble(FRemAmOld);

            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM D2908 WHERE ID = " + FFAID.ToString());
            tbAmortSoFarAcc.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["AMORTIZCELKEM"]);
            FAccAmOld = System.Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["AMORTIZCELKEM"]);
            tbAmortSoFarTax.Text = Functions.MakeDouble(ds.dataSet.Tables[0].Rows[0]["ODPISCELKEM"]);
            FTaxAmOld = System.Convert.ToDouble(ds.dataSet.Tables[0].Rows[0]["ODPISCELKEM"]);

            // Total value is the stored ADDED_VAL plus this change. For example, 10000 stored plus
            // 2000 added gives 12000, which is shown as both gross values.
            FAddedValue = AddedValue + FinFunc.GetObjValDouble(FFARow["ADDED_VAL"], 0);
            tbBruttoAcc.Text = Functions.MakeDouble(FAddedValue);
            tbBruttoTax.Text = Functions.MakeDouble(FAddedValue);

            // Net is total minus residual minus accumulated amortization. For example, 12000 −
            // 1000 − 3000 = 8000.
            tbNettoAcc.Text = Functions.MakeDouble(FAddedValue - FRemAmOld - FAccAmOld);
            tbNettoTax.Text = Functions.MakeDouble(FAddedValue - FCOU - FTaxAmOld);

            // Dates are projected only when a coefficient is non-zero and COU_DATE is set;
            // otherwise the pickers keep -1.
            if ((FAccKeyOld != 0) && (FCOUdate != -1))
            {
                dtpAccAmortDateOld.Value = Depreciation.GetExpectedAmortDate(FAddedValue - AddedValue, FAccAmOld, FRemAmOld, FFALastAmortDate, FAccKeyOld);
                dtpAccAmortDateNew.Value = dtpAccAmortDateOld.Value;
            }
            if ((FTaxKeyOld != 0) && (FCOUdate != -1))
            {
                dtpTaxAmortDateOld.Value = Depreciation.GetExpectedAmortDate(FAddedValue - AddedValue, FTaxAmOld, 0, FFALastAmortDate, FTaxKeyOld);
                // The test holds when the net value equals only this change, meaning the earlier
                // value is fully amortized. For example, with 5000 stored, 1000 residual, 4000
                // amortized and 2000 added, 7000 − 1000 − 4000 = 2000. The projection then starts
                // at the change date with no prior amortization. The comparison is exact double
                // equality.
                if (FAddedValue - FRemAmOld - FAccAmOld == AddedValue) dtpTaxAmortDateNew.Value = Depreciation.GetExpectedAmortDate(AddedValue, 0, FCOU, FFAChangeValueDate, FTaxKeyOld);
                else dtpTaxAmortDateNew.Value = Depreciation.GetExpectedAmortDate(FAddedValue, FTaxAmOld, FCOU, FFALastAmortDate, FTaxKeyOld);
            }
            // In the fully amortized case the old coefficient is kept; otherwise a coefficient is
            // derived from the new accounting date.
            if (FAddedValue - FRemAmOld - FAccAmOld == AddedValue) FAccKeyNew = FAccKeyOld;
            else FAccKeyNew = Depreciation.GetNewAmortKey(dtpAccAmortDateNew.Value, FFALastAmortDate, FAddedValue - FRemAmOld - FAccAmOld, FAddedValue);
            tbAccKeyNew.Text = Functions.MakeDouble(FAccKeyNew, 2);
            // This runs after FAccKeyNew is set, because the recomputed date depends on it.
            if (FAddedValue - FRemAmOld - FAccAmOld == AddedValue) dtpAccAmortDateNew.Value = Depreciation.GetExpectedAmortDate(AddedValue, 0, FRemAmOld, FFAChangeValueDate, FAccKeyNew);
            else dtpAccAmortDateNew.Value = Depreciation.GetExpectedAmortDate(FAddedValue, FAccAmOld, FRemAmOld, FFALastAmortDate, FAccKeyNew);
        }


        private void dlgFAValueChange_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Removes the caller's D2916 rows when the dialog closes without a committed OK.
            if (FFirstLoad)
            {
                DBUtils.RunOneSQL("DELETE FROM D2916 WHERE ID = " + LastAccRecID, false, true);
                TBaseStruct bs = DBUtils.RunOneSQL("DELETE FROM D2916 WHERE ID = " + LastTaxRecID, false, true);
                DBUtils.RunOneSQL("DELETE FROM D2916 WHERE ID = " + LastValueChangeRecID, false, true);
            }
        }

        private void tbAccKeyNew_TextChanged(object sender, System.EventArgs e)
        {
            // If the text does not parse, the exception is swallowed and the previous key and date
            // stay.
            if (FFirstTime) return;
            try
            {
                FAccKeyNew = System.Convert.ToDouble(tbAccKeyNew.Text);
                dtpAccAmortDateNew.Value = Depreciation.GetExpectedAmortDate(FAddedValue, FAccAmOld, FRemAmOld, FFALastAmortDate, FAccKeyNew);
            }
            catch 
            {
            }
        }

        private void dtpAccAmortDateNew_Enter(object sender, System.EventArgs e)
        {
            // Stores the date on entry so that Leave recomputes the key only when the user
            // actually changed it.
            FAmortDateOld = dtpAccAmortDateNew.Value;
        }

        private void dtpAccAmortDateNew_Leave(object sender, System.EventArgs e)
        {
            if(FAmortDateOld != dtpAccAmortDateNew.Value)
            {
                FAccKeyNew = Depreciation.GetNewAmortKey(dtpAccAmortDateNew.Value, FFALastAmortDate, FAddedValue - FRemAmOld - FAccAmOld, FAddedValue);
                // Setting the text fires tbAccKeyNew_TextChanged, which recomputes the date from
                // the key rounded to two decimals.
                tbAccKeyNew.Text = Functions.MakeDouble(FAccKeyNew, 2);
            }
        }

        private void tbRemAmNew_TextChanged(object sender, System.EventArgs e)
        {
            if (FFirstTime) return;
            try
            {
                // Updates the residual used by the date projection and saved on OK; text that does
                // not parse is ignored.
                FRemAmOld = System.Convert.ToDouble(tbRemAmNew.Text);
                dtpAccAmortDateNew.Value = Depreciation.GetExpectedAmortDate(FAddedValue, FAccAmOld, FRemAmOld, FFALastAmortDate, FAccKeyNew);
            }
            catch
            {
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only accounting values are written; the tax fields are display only.
                System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE FIA SET ADDED_VAL = @ADDED_VAL, CNA_KEY = @CNA_KEY, REM_AM = @REM_AM WHERE ID = " + FFAID;
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@ADDED_VAL", FAddedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@CNA_KEY", FAccKeyNew));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@REM_AM", FRemAmOld));
                DBUtils.BeginTransaction();
                // The command is enlisted in the transaction begun just above, before it executes.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit();
                FFirstLoad = false;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                // On failure the dialog stays open and FFirstLoad stays true, so a later close
                // still deletes the D2916 rows.
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgND - Řádost o porovnání cen: " + ex.Message);
            }
        }
    }
}
