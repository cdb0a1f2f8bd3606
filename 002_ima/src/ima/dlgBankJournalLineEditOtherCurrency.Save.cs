/*
 * Validates the dialog's inputs and saves the line identified by recID in one database
 * transaction. A series of checks runs first, in a fixed order. Some ask a Yes/No question through
 * gf.pMessage, and others warn and then return or move focus, so nothing is written until all of
 * them pass. The save opens a transaction and may clear links. It may run dlgEqVatJournalLines for
 * linking, then updates the row and may write a second currency statement before committing. Any
 * failure after the transaction opens rolls everything back.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using MySql.Data.MySqlClient;


namespace ima
{
    public partial class dlgBankJournalLineEditOtherCurrency : dlgBase
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving focus lets the control that was being edited raise its Leave and Validating
            // events before any values are read.
            cfb6b8dc730e59daeb770e47730914d6f.Focus();

            // The control's value is turned into a date by gf.IntToDate and compared with 1
            // January of the current year. A date of 31 December last year brings up the question,
            // while 1 January this year does not. Answering No stops the save.
            if (gf.IntToDate(c6efe0bb3cedf8b84dfc787c613a6c050.Value) < new DateTime(DateTime.Now.Year,1,1) )
            {
                if (gf.pMessage(LANGDICT[180698], MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return;
            }

            // A line may hold a debit or a credit, not both. Only a literally empty string counts
            // as blank here, so a box holding just a space still counts as filled.
            if (tbDebit.Text != "" && tbCredit.Text != "")
            {
                DialogResult dlgResult = gf.pMessage(LANGDICT[180886], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Any selection past the first entry of this combo requires text in
            // c57222e0afb7e462bda945c6848c79644. This test uses SelectedIndex, while the next one
            // uses the selected value.
            if (cd98d311b6940b7cb3b30775a4ff71440.SelectedIndex > 0 && c57222e0afb7e462bda945c6848c79644.Text == "")
            {
                gf.pMessage(LANGDICT[181050], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            else
            {
                // Runs only when the previous check passed and the selected value is above 1. The
                // query text is the LANGDICT entry with recID appended. If it returns any row, the
                // user must confirm with Yes to go on.
                if (Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440) > 1)
                {
                    TDataSetStruct CheckProcessExist =  DBUtils.GetDataSet(
                       LANGDICT[181155] + recID);
                    if (CheckProcessExist.dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (gf.pMessage(LANGDICT[181274], MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                            return;
                    }
                }
            }
            //Company Code a Account Name
            //Kontrola kodu společnosti na vyplněnost
            if (Functions.GetOneColFromCombo(c2c0472702890ac77981037c34355f20a, LANGDICT[181502], LANGDICT[180693]) == LANGDICT[52059] && Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429) < 1)
            {
                // This branch only warns and moves focus, without returning. The save still does
                // not happen, because all later work sits in the else branches.
                DialogResult dlgResult = gf.pMessage(LANGDICT[181547], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cbcd8201878120dc8049c3150c2f9e429.Focus();
            }
            else
            {
                // Same pattern as the previous check, but it reads a different column of the
                // selected c2c04 row and requires a value above 0 in the cfb6 combo.
                if (Functions.GetOneColFromCombo(c2c0472702890ac77981037c34355f20a, LANGDICT[181658], LANGDICT[180693]) == LANGDICT[52059] && Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f) < 1)
                {
                    DialogResult dlgResult = gf.pMessage(LANGDICT[181703], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                    cfb6b8dc730e59daeb770e47730914d6f.Focus();
                }
                else
                {
                    // Blocks the save when the related object's value in the LANGDICT[14345]
                    // column is negative while the amount in cb8619aa36b1ae20fae22cba1bbcb8299 is
                    // non-zero. Any exception inside this block is caught by the empty catch, and
                    // saving continues past it.
                    try
                    {
                        string sSql1 = "";
                        // If both ids are set, the second assignment wins, so
                        // equalizedSHID takes precedence over
                        // equalizedPHID.
                        if (equalizedPHID != -1)
                            sSql1 = LANGDICT[181814] + equalizedPHID;
                        if (equalizedSHID != -1)
                            sSql1 = LANGDICT[181933] + equalizedSHID;
                        // If neither id is set, sSql1 stays empty, and this query runs with empty
                        // text.
                        TDataSetStruct ObjectTable = DBUtils.GetDataSet(sSql1);

                        // For example, an object value of -50 with 10 in the box stops the save.
                        // An object value of -50 with 0 in the box lets it continue.
                        if (FinFunc.GetObjValDecimal(ObjectTable.dataSet.Tables[0].Rows[0][LANGDICT[14345]], 0) < 0 && FinFunc.GetObjValDecimal(cb8619aa36b1ae20fae22cba1bbcb8299.Text, 0) != 0)
                        {
                            DialogResult dlgResult1 = gf.pMessage(LANGDICT[182046], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");

                            return;
                        }
                    }
                    catch { }

                    try
                    {


                        //Výpočty
                        decimal debit = FinFunc.GetObjValDecimal(tbDebitInvoice.Text, 0);
                        decimal credit = FinFunc.GetObjValDecimal(tbCreditInvoice.Text, 0);
                        decimal exRate = FinFunc.GetObjValDecimal(tbCurrentRate.Text, 1);
                        decimal exMult = FinFunc.GetObjValDecimal(c910b637d5fdc35103ad5a4fc10c996d6.Text, 1);

                        // Every database statement from here to Commit belongs to this
                        // transaction. Each early exit below calls DBUtils.Rollback before
                        // returning, so nothing is left half written.
                        TTransactionStruct Transaction = DBUtils.BeginTransaction();


                        // The same condition later triggers ForceRebindImportedDoc after the
                        // update. These two statements, formatted with recID, therefore always run
                        // before that rebinding.
                        if (c1b92bab9f69800eb6964c2a889d14677 != -1 || c684188a141f0029682dc4d718ad0d169 != -1)
                        {
                            DBUtils.RunOneSQLwException(String.Format(LANGDICT[182137], recID), false);
                            DBUtils.RunOneSQLwException(String.Format(LANGDICT[182341], recID), false);

                        }




                        // ------------------- Indexace bankovního pohybu, pokud je třeba
                        if ((equalizedSHID != -1 || equalizedPHID != -1) && cf721db5772171744a81aaf6ef8c46f38 == 1)
                        {
                            // The equalizedSHID query wins whenever that id is set, which matches
                            // the precedence used for sSql1 above. The whole block also requires
                            // cf721db5772171744a81aaf6ef8c46f38 to equal 1.
                            string sSQl = "";
                            if (equalizedSHID != -1)
                                sSQl = String.Format(LANGDICT[111751], equalizedSHID);
                            else
                                sSQl = String.Format(LANGDICT[130931], equalizedPHID);
                            TDataSetStruct bnktb = DBUtils.GetDataSet(sSQl);
                            // Linking is skipped, and the save goes on, when the query result is
                            // not OK, when it returns no rows, or when the checked column is null.
                            if (bnktb.BasePackage.Result == (int)DBServiceReference.DBRequestResult.OK)
                            {
                                if (bnktb.dataSet.Tables[0].Rows.Count > 0)
                                {
                                    if (!gf.IsNull(bnktb.dataSet.Tables[0].Rows[0][LANGDICT[111989]]))
                                    {
                                        // ------------ DIALOG LINKOVÁNÍ
                                        dlgEqVatJournalLines LinkBankJournal = new dlgEqVatJournalLines();
                                        // Passes recID so the linking dialog works on the same
                                        // line being saved.
                                        LinkBankJournal.BJLID = recID;
                                        // One branch passes amounts multiplied by the value in
                                        // tbInvoiceRate, which defaults to 1
                                        // when the text is empty or unparsable. For example, a
                                        // debit of 100 with 25.5 in that box passes 2550. The
                                        // other branch passes the invoice amounts unchanged.
                                        if (otherCurrencyID != -1)
                                        {
                                            // A non-zero return from Setup counts as failure. In
                                            // that case a warning is shown and the whole
                                            // transaction is rolled back before anything is
                                            // updated.
                                            if (LinkBankJournal.Setup(equalizedPHID, equalizedSHID, FinFunc.GetObjValDecimal(tbDebit.Text, 0), FinFunc.GetObjValDecimal(tbCredit.Text, 0), FinFunc.GetObjValDecimal(tbDebit.Text, 0) * FinFunc.GetObjValDecimal(tbInvoiceRate.Text, 1), FinFunc.GetObjValDecimal(tbCredit.Text, 0) * FinFunc.GetObjValDecimal(tbInvoiceRate.Text, 1), c6efe0bb3cedf8b84dfc787c613a6c050.Value) != 0)
                                            {
                                                gf.pMessage(LANGDICT[182428], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                                DBUtils.Rollback();
                                                return;
                                            }
                                        }
                                        else
                                        {

                                            // Same failure handling as the other branch. The only
                                            // difference is that the last two amounts come
                                            // straight from the invoice boxes.
                                            if (LinkBankJournal.Setup(equalizedPHID, equalizedSHID, FinFunc.GetObjValDecimal(tbDebit.Text, 0), FinFunc.GetObjValDecimal(tbCredit.Text, 0), FinFunc.GetObjValDecimal(tbDebitInvoice.Text, 0), FinFunc.GetObjValDecimal(tbCreditInvoice.Text, 0), c6efe0bb3cedf8b84dfc787c613a6c050.Value) != 0)
                                            {
                                                DialogResult dlgResult = gf.pMessage(LANGDICT[182428], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");


                                                DBUtils.Rollback();
                                                return;
                                            }
                                        }
                                        // The dialog is modal, so the save waits here. The outcome
                                        // is read from its DialogResult property rather than from
                                        // the returned value.
                                        DialogResult dlgResult1 = LinkBankJournal.ShowDialog();

                                        // Cancelling or closing the linking dialog rolls back the
                                        // statements already run in this transaction, such as the
                                        // two link-clearing statements.
                                        if (LinkBankJournal.DialogResult != DialogResult.OK)
                                        {
                                            DBUtils.Rollback();
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // The UPDATE text is the LANGDICT entry with recID appended. All field
                        // values go in as named parameters, so the text of the boxes is never
                        // pasted into the SQL.
                        MySqlCommand sSql = DBUtils.CommandUpdate();
                        string sCommand = "";
                        sCommand = LANGDICT[182481] + recID.ToString();
                        sSql.CommandText = sCommand;
                        sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[116877], tbStatement.Text));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[184903], Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483)));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[136977], Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34)));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[113987], Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115)));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32(LANGDICT[114026], cc22a6c71fecd41cd005292d87701d014));
                        sSql.Parameters.Add(DBUtils.GetDBParamDate(LANGDICT[114055], c6efe0bb3cedf8b84dfc787c613a6c050.Value));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[114084], Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)));
                        // An empty selected value is stored as DBNull rather than as an empty
                        // string.
                        if (Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a) != String.Empty)
                            sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[114109], Functions.ComboSelValueStr(c2c0472702890ac77981037c34355f20a)));
                        else
                            sSql.Parameters.Add(DBUtils.GetDBParameter(LANGDICT[114109], MySqlDbType.String, DBNull.Value));
                        sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[114147], c03fe369c5930095eac16268995921084.Text));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[153227], c86a382fdac9cdc695849351e5f6fbe9c));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[153258], tbCurrentRate.Text));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(LANGDICT[114237], tbDebit.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(LANGDICT[114258], tbCredit.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(LANGDICT[114281], tbDebit_LCY.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(LANGDICT[114310], tbCredit_LCY.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[143233], Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[143204], Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429)));
                        sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[114341], c57222e0afb7e462bda945c6848c79644.Text));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[114382], equalizedSHID));
                        sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[133141], equalizedPHID));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(LANGDICT[157737], c910b637d5fdc35103ad5a4fc10c996d6.Text.ToString()));
                        // When the current user is flagged as support, the user parameter is sent
                        // as DBNull instead of that user's ID.
                        if (GV.gv.UserData.isSupport)
                            sSql.Parameters.Add(DBUtils.GetDBParameter(LANGDICT[114401], MySqlDbType.Int32, DBNull.Value));
                        else
                            sSql.Parameters.Add(DBUtils.GetDBParamInt32(LANGDICT[114401], GV.gv.UserData.ID));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[114424], tbDebitInvoice.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[114479], tbCreditInvoice.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[157653], c8075535c4d28521a0a1d2dce0f2e80a7.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[157694], tbExchangeRateDifference.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[113906], cb8619aa36b1ae20fae22cba1bbcb8299.Text.ToString()));
                        sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[113931], tbRoundingDifferenceLCY.Text.ToString()));

                        // The command must be attached to the open transaction so that a later
                        // Rollback also undoes this update.
                        sSql.Transaction = DBUtils.dbTransaction;
                        int iRowsAffected = sSql.ExecuteNonQuery();


                        //---------------------------------------------- UPDATE PRO Ostatní měnu
                        if (SettingsIni.SettMain_AllowAdvancedCurrencyUsage)
                        {
                            try
                            {
                                // Reads the currency row for id cc33b71b09bc1f96cdd4ea27b3a3a09cd.
                                // The first row supplies the two string parameters further down,
                                // so this path depends on that query returning a row.
                                TDataSetStruct dsCUR = DBUtils.GetDataSet(LANGDICT[184934] + cc33b71b09bc1f96cdd4ea27b3a3a09cd);
                                // The same command object is reused. Its text is rebuilt with
                                // GV.gv.IMA_MainDBName filled into the placeholder of the LANGDICT
                                // format string.
                                sSql.CommandText = string.Format(
                                    LANGDICT[185348],
                                    GV.gv.IMA_MainDBName);

                                // Clearing is needed because the parameters of the main UPDATE are
                                // still on this command. Without it, the old values would be sent
                                // along with the new ones.
                                sSql.Parameters.Clear();
                                MySqlParameter prmp1 = sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[186120], GV.gv.DataCatalog_Current));
                                MySqlParameter prmp2 = sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[186141], GV.gv.UserData.ID));
                                MySqlParameter prmp3 = sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[186162], GV.gv.SelectedCompanyName));
                                MySqlParameter prmp4 = sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[186193], cc33b71b09bc1f96cdd4ea27b3a3a09cd));
                                MySqlParameter prmp5 = sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[186210], cc22a6c71fecd41cd005292d87701d014));
                                MySqlParameter prmp6 = sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[186237], dsCUR.dataSet.Tables[0].Rows[0][LANGDICT[173855]].ToString()));
                                MySqlParameter prmp7 = sSql.Parameters.Add(DBUtils.GetDBParamString(LANGDICT[186254], dsCUR.dataSet.Tables[0].Rows[0][LANGDICT[108179]].ToString()));
                                MySqlParameter prmp8 = sSql.Parameters.Add(DBUtils.GetDBParamDate(LANGDICT[186277], c6efe0bb3cedf8b84dfc787c613a6c050.Value));
                                MySqlParameter prmp9 = sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[186298], recID));
                                MySqlParameter prmp10 = sSql.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(LANGDICT[186323], Functions.ComboSelValue(cd98d311b6940b7cb3b30775a4ff71440)));
                                MySqlParameter prmp11 = sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[186340], tbDebit_LCY.Text.ToString()));
                                MySqlParameter prmp12 = sSql.Parameters.Add(DBUtils.GetDBParamDecimal(LANGDICT[186367], tbCredit_LCY.Text.ToString()));
                                // Runs in the same transaction as the main UPDATE, so both are
                                // committed together or not at all.
                                sSql.Transaction = DBUtils.dbTransaction;
                                int iRowsAffected2 = sSql.ExecuteNonQuery();

                            }
                            catch (Exception ex)
                            {
                                // A failure here rolls back the main UPDATE as well, writes the
                                // exception message to the log, and returns. Because of that
                                // return, the outer catch never sees this error.
                                DBUtils.Rollback();
                                DialogResult dlgResult = gf.pMessage(LANGDICT[71783], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                FileUtils.WriteInLogIMA(LANGDICT[186396] + ex.Message);
                                return;
                            }
                        }


                        //Spárování s vazbou na EKO
                        if (c1b92bab9f69800eb6964c2a889d14677 != -1 || c684188a141f0029682dc4d718ad0d169 != -1)
                            ForceRebindImportedDoc();

                        //Kód EKO - fakturových úhrad
                        if (equalizedSHID != -1 || equalizedPHID != -1)
                            CheckInvoiceInOffsetFromEKOneeded();

                        // DelRecOnExit is cleared only on this success path, after every statement
                        // has run and just before the commit.
                        DelRecOnExit = false;
                        // Commit receives the form's Name joined with a LANGDICT text as its
                        // label.
                        TBaseStruct ResultEditLine = DBUtils.Commit(Name + LANGDICT[26771]);
                        // When continuous insert is off, setting DialogResult closes the dialog
                        // with OK. Otherwise the dialog stays open for another entry.
                        if (SettingsFromDB.SettMain_BankContinuesInsert == false)
                            DialogResult = DialogResult.OK;
                        else
                        {
                            // Only the amount boxes and c03fe369c5930095eac16268995921084 are
                            // cleared. tbStatement and the combo selections keep their values for
                            // the next line.
                            tbDebit.Clear();
                            tbCredit.Clear();
                            tbDebit_LCY.Clear();
                            tbCredit_LCY.Clear();
                            tbDebitInvoice.Clear();
                            tbCreditInvoice.Clear();
                            c03fe369c5930095eac16268995921084.Clear();

                            // Passing -1 as the first argument sets the dialog up again with the
                            // same context ids and the same date, ready for the next line.
                            int setup = Setup(-1, cc33b71b09bc1f96cdd4ea27b3a3a09cd, cc22a6c71fecd41cd005292d87701d014, c86a382fdac9cdc695849351e5f6fbe9c, c6efe0bb3cedf8b84dfc787c613a6c050.Value, ceddea598ddc00ab42476c099d0511beb, c9d748f5a8fb9839d964093fd27c37744, cc8d6aa5f30b7f9d7cecfa83e97e166bc);
                        }



                    }
                    catch (System.Exception ex)
                    {
                        // Catches any exception raised after the transaction opened, including one
                        // from the main UPDATE or the linking dialog. It rolls back, writes the
                        // message to the log, and leaves the dialog open with its current values.
                        DBUtils.Rollback();
                        FileUtils.WriteInLogIMA(LANGDICT[186499]+ex.Message);

                        gf.pMessage(LANGDICT[186598], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }

                }
                
                
                
            }

            
        }
    }
}
