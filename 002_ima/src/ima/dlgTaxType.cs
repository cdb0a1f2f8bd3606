/*
 * Edits one tax-type period: a from date, an optional to date and a type chosen from a fixed list,
 * either for one partner or as a general entry when PartnerID is -1. Setup must run before the
 * dialog is shown, because it sets RecID and PartnerID, which the OK handler later reads. For an
 * existing record, Setup also loads that record's values into the controls. On OK the inputs are
 * validated and a date check query is run. Then, in one transaction, other periods are updated and
 * a new row is inserted, or the existing row is updated.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using System.Data.Common;

namespace ima
{
    public partial class dlgTaxType
    {
        public dlgTaxType()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A pRecID of -1 means a new record and nothing is loaded; any other value loads that
        /// row's dates and type.
        /// </summary>
        public void Setup(int pRecID, int pPartnerID)
        {
		    RecID = pRecID;
		    PartnerID = pPartnerID;
            if (pRecID != -1)
            {
                LoadData();
            }
        }

        #region "Local Functions"
        private void LoadData()
        {
            try
            {
                // Only the first returned row is read; if there is none, indexing throws and the
                // empty catch leaves the controls at their designer defaults.
                TDataSetStruct ds = DBUtils.GetDataSet(S.partnertaxtype.FLoadData + RecID.ToString());
                pSpecialDateTimePicker1.Value = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][S.partnertaxtype.FDateFrom], -1);
                pSpecialDateTimePicker2.Value = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][S.partnertaxtype.FDateTo], -1);
                // The stored type is used directly as the combo index, so the order of the items
                // added in InitializeComponent must match the stored values.
                pComboBox1.SelectedIndex = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][S.partnertaxtype.FType], -1);
            }
            catch
            {
                // No records
            }
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Dates are held as integers, and -1 means no date.
            if (pSpecialDateTimePicker1.Value == -1)
            {
                gf.pMessage(string.Format(pGlobal.Is_mandatory_, pGlobal.DateFrom), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pSpecialDateTimePicker1.Focus();
                return;
            }
            // This is a plain integer comparison, so any from date below 20130101 in this integer
            // form is rejected.
            if (pSpecialDateTimePicker1.Value < 20130101)
            {
                DialogResult dr = gf.pMessage(pGlobal.Date_is_wrong, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pSpecialDateTimePicker1.Focus();
                return;
            }
            // The to date is optional, so the order check applies only when it is set; equal dates
            // pass.
            if ((pSpecialDateTimePicker1.Value > pSpecialDateTimePicker2.Value) && (pSpecialDateTimePicker2.Value != -1))
            {
                DialogResult dr = gf.pMessage(pGlobal.DateFromToaftter, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pSpecialDateTimePicker2.Focus();
                return;
            }
            if (pComboBox1.SelectedIndex == -1)
            {
                gf.pMessage(string.Format(pGlobal.Is_mandatory_, pGlobal.TaxType), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pComboBox1.Focus();
                return;
            }

            // If the check query returns any row for the from date, saving stops; this query runs
            // before the transaction starts.
            String SQL = String.Format(S.partnertaxtype.FCheckDate, pSpecialDateTimePicker1.Value);
            TDataSetStruct ds = DBUtils.GetDataSet(SQL);
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult dr = gf.pMessage(pGlobal.PeriodAlreadyShifted, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            try
            {
                TTransactionStruct transaction = DBUtils.BeginTransaction();

                if (RecID == -1)
                {
                    if (PartnerID == -1) //general tax
                    {
                        // The second argument is the day before the from date, built through
                        // IntToDate, AddDays and DateToInt; for example, 20140301 gives 20140228.
                        TBaseStruct tBase = DBUtils.RunOneSQL(String.Format(S.partnertaxtype.FUpdateGeneralTaxByDate, pSpecialDateTimePicker1.Value, gf.DateToInt(gf.IntToDate(pSpecialDateTimePicker1.Value).AddDays(-1))), false, false);
                    }
                    else //general tax and tax for 1 partner
                    {
                        TBaseStruct tBase = DBUtils.RunOneSQL(String.Format(S.partnertaxtype.FUpdateGeneralAndPartnerTaxByDate,
                                                                            pSpecialDateTimePicker1.Value, 
                                                                            gf.DateToInt(gf.IntToDate(pSpecialDateTimePicker1.Value).AddDays(-1)),
                                                                            PartnerID), false, false);
                    }

                    DbCommand dbCommand = DBUtils.CommandInsert();
                    dbCommand.CommandText = S.partnertaxtype.FInsert;

                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(S.partnertaxtype.FPartnerID, PartnerID));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate(S.partnertaxtype.FDateFrom, pSpecialDateTimePicker1.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate(S.partnertaxtype.FDateTo, pSpecialDateTimePicker2.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(S.partnertaxtype.FType, pComboBox1.SelectedIndex));

                    // Attaching the command to the shared transaction lets Commit or Rollback
                    // cover it together with the earlier update.
                    dbCommand.Transaction = DBUtils.dbTransaction;
                    int x = dbCommand.ExecuteNonQuery();
                }
                else
                {
                    DbCommand dbCommand = DBUtils.CommandUpdate();
                    // The record id is appended to the command text, and the partner is not
                    // changed on update.
                    dbCommand.CommandText = S.partnertaxtype.FUpdate + RecID.ToString();
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate(S.partnertaxtype.FDateFrom, pSpecialDateTimePicker1.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate(S.partnertaxtype.FDateTo, pSpecialDateTimePicker2.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(S.partnertaxtype.FType, pComboBox1.SelectedIndex));
                    dbCommand.Transaction = DBUtils.dbTransaction;
                    int x = dbCommand.ExecuteNonQuery();
                }
                TBaseStruct tbBase = DBUtils.Commit();
                // Setting DialogResult closes the modal dialog, and this is reached only after a
                // successful commit.
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and only a log entry is written,
                // so the dialog stays open without a message.
                TBaseStruct tbaseBase = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(pGlobal.ErrorInTransaction + ex.Message);
            }
        }

    }
}
