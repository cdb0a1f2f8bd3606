/*
 * Turns the stock-sales order identified by recID into an outgoing delivery letter, and confirms
 * that order. bAdd_Click opens a transaction and reads the order rows. It inserts one
 * delivery_letter header and a detail row for each order row that has an item card document id,
 * records item card counts from the stored details, and commits. It then hands the new header id
 * to showDocument, which locks the record, shows a dlgDeliveryLetter, and always unlocks and
 * disposes it afterwards. bOK_Click checks the form and gives the order a document number if it
 * lacks one. It then stores the current user in prevzal, all inside one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public partial class dlgOrderStockSales : Repository.dlgBase
    {
        #region Funkcie

        /// <summary>
        /// Runs the whole conversion inside a try block; any exception rolls back, is logged and
        /// shows the generic insert error. If the order query returns no rows, nothing is inserted
        /// and DialogResult is left unchanged.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            try
            {
                TTransactionStruct tTrans;
                tTrans = DBUtils.BeginTransaction();

                MySqlCommand command;
                command = DBUtils.CommandInsert();

                int InternalDocID;
                // The next Doc_ID is the table maximum plus one, with IFNULL giving 1 on an empty
                // table (max 41 gives 42). The row is read by the expression text as column name,
                // so the SQL text and the indexer string must stay identical.
                InternalDocID = Convert.ToInt32(DBUtils.GetDataSet("SELECT IFNULL(MAX(Doc_ID),0) + 1 FROM delivery_letter;").dataSet.Tables[0].Rows[0]["IFNULL(MAX(Doc_ID),0) + 1"]);

                TDataSetStruct telkz;
                // Loads every row of the order; the first row supplies the header values and all
                // rows are walked later for detail lines.
                telkz = DBUtils.GetDataSet("select * from t_order_stocksales where idt_order_stocksales=" + recID);

                if (telkz.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow r;
                    r = telkz.dataSet.Tables[0].Rows[0];

                    // Ser_Num, Change_Num and direction are fixed at 1, status and stlac at 0, and
                    // Cus_ID is null. Date_Sys and date_taxable_chargement share one parameter, so
                    // both get the server date.
                    command.CommandText = "insert into delivery_letter (" +
                                                                "Ser_Num, " +
																"Change_Num, " +
                                                                "Pri_ID, " +
                                                                "Doc_ID, " +
                                                                "Doc_Num, " +
                                                                "delivery_letter_type, " +
                                                                "date_taxable_chargement, " +
                                                                "Date_Sys, " +
                                                                "direction, " +
                                                                "status, " +
                                                                "stlac, " +
                                                                "Sup_ID, " +
                                                                "Cus_ID, " +
                                                                "Cur_ID, " +
                                                                "currate_to_domestic, " +
                                                                "currate_valid, " +
                                                                "Sto_ID, " +
                                                                "Ext_ID ) " +
                                                    "values(" +
                                                                "1, " +
                                                                "1, " +
                                                                "@pri_id, " +
                                                                "@doc_id, " +
                                                                "@doc_num, " +
                                                                "@delivery_letter_type, " +
																"@date_taxable_chargement, " +
                                                                "@date_taxable_chargement, " +
                                                                "1, " +
                                                                "0, " +
                                                                "0, " +
                                                                "@sup_id, " +
                                                                "null, " +
                                                                "@cur_id, " +
                                                                "@currate_to_domestic, " +
                                                                "@currate_valid, " +
                                                                "@sto_id, " +
                                                                "@ext_id " +
                                                        "); ";

                    // The external id carries the order's docnum only when this setting is on;
                    // otherwise an empty string is stored.
                    if (SettingsFromDB.Sett_trasferosscomment == true)
                    {
                        MySqlParameter paramExtNum = command.Parameters.Add(DBUtils.GetDBParamString("@ext_id", r["docnum"].ToString()));
                    }
                    else
                    {
                        MySqlParameter paramExtNum = command.Parameters.Add(DBUtils.GetDBParamString("@ext_id", ""));
                    }

                    MySqlParameter paramPriID = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@pri_id", r["Pri_ID"]));
                    command.Parameters.Add(DBUtils.GetDBParamString("@ord_docnum", r["docnum"].ToString()));

                    MySqlParameter paramDocID = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@doc_id", InternalDocID));
                    MySqlParameter paramDocNum = command.Parameters.Add(DBUtils.GetDBParamString("@doc_num", r["docnum"].ToString()));
                    MySqlParameter paramOrderID = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ord_id", recID));
                    command.Parameters.Add(DBUtils.GetDBParamString("@ord_note", r["note"].ToString()));

                    // The letter type comes from the order row's idt_delivery_letter column.
                    MySqlParameter paramDelLTT = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@delivery_letter_type", r["idt_delivery_letter"]));
                    // The date is taken from the server date, not from the form, and Sup_ID is the
                    // logged-in user's ID.
                    MySqlParameter paramDlr = command.Parameters.Add(DBUtils.GetDBParamDate("@date_taxable_chargement", GV.gv.ServerDate.date_int));
                    MySqlParameter paramSupId = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sup_id", GV.gv.UserData.ID));


                    decimal rate;
                    // The rate stays 1 unless cda4b36095d7bca7e3233aaf84ec832fe is true. In that
                    // case it is looked up for the server date and the currency selected in
                    // c054c755676f0ec5a8be23d80cffc8cd7; with the flag false, any currency is
                    // stored with rate 1.
                    rate = 1;
                    if (cda4b36095d7bca7e3233aaf84ec832fe == true)
                        rate = (decimal)Currency.GetExchangeRate(GV.gv.ServerDate.date_int, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));

                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cur_id", Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7)));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal("@currate_to_domestic", rate));
                    // currate_valid falls back to -1 when the order value cannot be read as an
                    // integer.
                    MySqlParameter paramCurrencyRate = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currate_valid", FinFunc.GetObjValInt(r["currate_valid"], -1)));

                    MySqlParameter paramstoid = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@sto_id", r["sto_id"]));

                    command.Parameters.Add(DBUtils.GetDBParamString("@delivery_letter_type_name", SysEnums.seDeliveryLetterType.dlt_out.ToString()));

                    //add transaction to command because of multiple row blocking
                    command.Transaction = DBUtils.dbTransaction;

                    int results = command.ExecuteNonQuery();

                    // The returned key becomes dle_id of every detail row and is the id passed to
                    // showDocument.
                    int fordelInertId;
                    fordelInertId = DBUtils.ReturnPK("idt_delivery_letter", "delivery_letter");


                    foreach (DataRow row in telkz.dataSet.Tables[0].Rows)
                    {
                        // Order rows whose doc_ic_id is empty or unreadable give -1 and get no
                        // detail line; any value of 0 or more is included.
                        if (FinFunc.GetObjValInt(row["doc_ic_id"], -1) > -1)
                        {
                            command = DBUtils.CommandInsert();

                            // dld_icppu is filled from the row's idt_item_card, dld_icamount from
                            // doc_ic_id, and dld_ppu from vat_val. The readback loop below passes
                            // these same columns on as item card id, document item id and value,
                            // so the pairs must be changed together.
                            command.CommandText = "insert into delivery_letter_details (" +
                                                                "dld_icppu, " +
                                                                "dld_icamount," +
                                                                "dle_id, " +
                                                                "dld_ext_id, " +
                                                                "dld_remain, " +
                                                                "dld_unit_price, " +
                                                                "VAT_INDEX, " +
                                                                "dld_ppu ) " +
                                                        "values(" +
                                                                "@dld_icppu, " +
                                                                "@dld_icamount, " +
                                                                "@dle_id, " +
                                                                "@dld_ext_id, " +
                                                                "@dld_remain, " +
                                                                "@dld_unit_price, " +
                                                                "@VAT_INDEX, " +
                                                                "@dld_ppu " +
                                                            "); ";

                            decimal remain;
                            // The remaining quantity starts as the full ordered amount dle_amount,
                            // or 0 when that is empty.
                            remain = FinFunc.GetObjValDecimal(row["dle_amount"], 0, false);

                            MySqlParameter paramdlidIC = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dld_icppu", row["idt_item_card"]));
                            MySqlParameter paramDlIdPPU = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dld_icamount", row["doc_ic_id"]));

                            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dle_id", fordelInertId));
                            MySqlParameter paramdleextid = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dld_ext_id", row["idt_order_stocksales"]));

                            MySqlParameter paramDlZmena = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_remain", remain));

                            MySqlParameter paramDlValue = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_unit_price", row["unit_price"]));
                            MySqlParameter paramDlVatValue = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_vat_value", row["vat_value"]));
                            MySqlParameter paramDlValueNoVat = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_value_novat", row["value_novat"]));

                            MySqlParameter paramDlVATInd = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VAT_INDEX", row["vat_ind"]));
                            MySqlParameter paramDlVATPerc = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_ppu", row["vat_val"]));
                            command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_amount", row["dle_amount"]));

                            MySqlParameter paramdlValueWithVat = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_value_vat", row["unit_price"]));                                                                                        
                            MySqlParameter paramdlValueWithDisc = command.Parameters.Add(DBUtils.GetDBParamDecimal("@dld_value_disc", row["unit_price"]));
                                                        
                            //add transaction to command because of multiple row blocking
                            command.Transaction = DBUtils.dbTransaction;

                            int result = command.ExecuteNonQuery();
                        }
                    }


                    TDataSetStruct tDocItem;
                    // Re-reads the stored details of the new header so that the item card counts
                    // are built from what was actually inserted.
                    tDocItem = DBUtils.GetDataSet("SELECT * FROM Delivery_Letter_Details WHERE dle_id =" + fordelInertId);

                    foreach (DataRow sr in tDocItem.dataSet.Tables[0].Rows)
                    {
                        // Each stored detail passes its item card id (dld_icppu), its dld_ppu
                        // value, its document item id (dld_icamount), the header id and whether
                        // date_sys is set. Fixed arguments -1, false and -1 fill the rest.
                        Funkcie.InsertItemCardCount(FinFunc.GetObjValInt(sr["dld_icppu"], -1), -1, sr["dld_ppu"], FinFunc.GetObjValInt(sr["dld_icamount"], -1), FinFunc.GetObjValInt(sr["dle_id"], -1), gf.HasValue(sr["date_sys"]), false, -1);
                    }

                    TBaseStruct commitData;
                    // The commit comes before showDocument so the follow-up dialog works on saved
                    // rows. showDocument catches its own exceptions, so a failure there does not
                    // reach the rollback below.
                    commitData = DBUtils.Commit();

                    showDocument(fordelInertId);

                    // Setting DialogResult to OK tells the caller the delivery letter was created.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex )
            {
                // Undoes the uncommitted header, details and counts of a failed run before logging
                // the message.
                TBaseStruct rollbackData = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in [dlgOrderStockSales.cs->bAdd_Click]:" + ex.Message);
                
                Functions.ShowInsertError();
            }
        }

        /// <summary>
        /// Locks the delivery_letter record before Setup runs. A Setup return of 0 opens the dialog
        /// with DelRecOnExit set. A return of -2 warns that the document was closed by processing
        /// in its module and can no longer be edited. Any other value shows the insert error. The
        /// finally block unlocks by the dialog's own recID, restores SyncGrid and disposes the
        /// dialog on every path.
        /// </summary>
        private void showDocument(int idt_delivery_letter)
        {
            

            dlgDeliveryLetter dlg;
            dlg = new dlgDeliveryLetter();
            try
            {
                // The flag is set only while Setup runs and is cleared before the dialog is shown.
                dlg.isfromOrderStockSales = true;
                
                // SyncGrid stays off while the delivery letter dialog is open; the finally block
                // turns it back on even after an error.
                SyncGrid = false;
                Locking.LockRecord("delivery_letter", idt_delivery_letter);

                int retVal;
                retVal = dlg.Setup(idt_delivery_letter, cda4b36095d7bca7e3233aaf84ec832fe, SysEnums.seDeliveryLetterType.dlt_out);

                if (retVal == 0)
                {
                    dlg.DelRecOnExit = true;
                    dlg.isfromOrderStockSales = false;
                    DialogResult DlgRes;
                    DlgRes = dlg.ShowDialog();
                }
                else if (retVal == -2)
                {
                    DialogResult DlgRes;
                    DlgRes = gf.pMessage("Editovanie už nie je možné, dokument bol z dôvodu spracovania v príslušnom module uzavretý.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                    Functions.ShowInsertError();
            }

            catch (Exception ex)
            {          
                gf.pMessage("Vyskytla sa systémová chyba...", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error in [dlgOrderStockSales.cs->showDocument]:" + ex.Message);
            }

            finally
            {
                Locking.UnlockOwnRecord("delivery_letter", dlg.recID);
                SyncGrid = true;
                dlg.Dispose();

            }
        }

        /// <summary>
        /// Refills the combo only when DS.sto_id is not -1. It loads only the dlt_id = 1 rows of
        /// vTakeInDeliveryLetter, ordered by poledloriadky, and then selects the sto_id value in
        /// it.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            int retVal = DS.sto_id;
            if (retVal != -1)
            {
                Functions.FillMultiColumnCombo(ceefefaf84e917f51575b74588af782ac, "SELECT * FROM vTakeInDeliveryLetter WHERE dlt_id = 1 ORDER BY poledloriadky", "poledloriadky", DG.vTakeInDeliveryLetter.dataSet, false,true);
                Functions.SetComboValue(ceefefaf84e917f51575b74588af782ac, retVal);
            }
        }

        /// <summary>
        /// Checks the date, company and grid before any database work. Each message box has only an
        /// OK button, so its answer is never Yes and every failed check focuses the field and
        /// returns.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            // A value of -1 in dtpDocDate means no document date was entered.
            if(dtpDocDate.Value == -1)
            {
                DialogResult DlgRes;
                DlgRes = gf.pMessage("Musíte zadať dátum vystavenia dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                if (DlgRes != DialogResult.Yes)
                {
                    dtpDocDate.Focus();
                    return;
                }
            }

            // A selected company value of 0 or less counts as no company.
            if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) <= 0)
            {
                DialogResult DlgRes;
                DlgRes = gf.pMessage("Musíte zadať firmu!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                if (DlgRes != DialogResult.Yes)
                {
                    c5056395f5b7ade3b608fdea5a31215ed.Focus();
                    return;
                }
            }

            foreach (DataGridViewRow r in c10477cdb3a5534b376dd469833a22afb.Rows)
            {
                // A cell that cannot be read as a decimal yields the decimal.MinValue fallback.
                // Any such row in the grid stops the confirmation with a message that the receipt
                // may not hold items without a prescription.
                if (FinFunc.GetObjValDecimal(r.Cells["h_zostava"].Value, decimal.MinValue, false) == decimal.MinValue)
                {
                    DialogResult DlgRes;
                    DlgRes = gf.pMessage("V príjmke nemôžu byť položky bez predpisu.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                    return;
                }
            }

            try
            {
                DialogResult DlgRes;
                // Only an explicit No aborts; Yes continues to validation.
                DlgRes = gf.pMessage("Naozaj si prajete uskutočniť príjemku?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "");
                if (DlgRes == DialogResult.No)
                    return;

                bool valid;
                // ValidData returns an object that is cast to bool; on false, Rollback is called
                // and the method returns.
                valid = (bool)ValidData(true, true);

                if (valid == false)
                {
                    DBUtils.Rollback();
                    return;
                }

                // Index 0 of the warehouse combo counts as no selection, so only index 1 or more
                // passes.
                if (cc816fbda9b4448bc4120b1d95ad47115.SelectedIndex < 1)
                {
                    gf.pMessage("Nie je vybraný sklad", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cc816fbda9b4448bc4120b1d95ad47115.Focus();
                    return;
                }

                TTransactionStruct tTrans;
                // The transaction starts only after all checks on the form have passed. Every
                // return from here on goes through the finally block's Rollback.
                tTrans = DBUtils.BeginTransaction();

                TDataSetStruct telkz;
                // Rows[0] is read below without a count check, so recID must name an existing
                // order row.
                telkz = DBUtils.GetDataSet("select * from t_order_stocksales where idt_order_stocksales=" + recID.ToString());

                //If docnumber is not generated, generate it
                if (gf.HasValue(telkz.dataSet.Tables[0].Rows[0]["docnum"]) == false)
                {
                    NoSeriesNew.DocType ttype = NoSeriesNew.DocType.takeindeliveryletter;  //initial value, can be omitted
                    ttype = NoSeriesNew.DocType.orderstocksales;

                    NoSeriesNew.StructNoSeries stucNRY;
                    // Asks the order-stock-sales number series for the next number in the year of
                    // the chosen document date.
                    stucNRY = NoSeriesNew.GetNextNr(ttype, gf.IntToDate(dtpDocDate.Value).Year, false, -2);

                    MySqlCommand cancelC;
                    cancelC = DBUtils.CommandUpdate();
                    // For an automatic series, the user confirms the proposed number. The series
                    // is then read again, and if NextNr differs, the number was taken in the
                    // meantime and the method stops. Otherwise docnum and the series id ndh_id are
                    // written, and then the series is moved on to that number.
                    if (stucNRY.isManual == false)
                    {

                        if (gf.pMessage((pLanguageClass.lngMain.TranslateOneValue("Číslo dokladu") + System.Environment.NewLine + System.Environment.NewLine + stucNRY.NextNrStr), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                            return;

                        NoSeriesNew.StructNoSeries VerifyNRY;
                        VerifyNRY = NoSeriesNew.GetNextNr(ttype, gf.IntToDate(dtpDocDate.Value).Year, false, -2);
                        if (VerifyNRY.NextNr != stucNRY.NextNr)
                        {
                            DialogResult DlgRes1;
                            DlgRes1 = gf.pMessage("Číslo dokladu neodpovedá poslednému generovanému číslu - zmena v tabuľke číselných radov.  Nezabudnite, že predtým ako začnete riadiť čísla dokladov, ktoré vám ERP IMA systém neponúka, prosím zaručte konzistenciu číselných radov!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return;
                        }

                        cancelC.CommandText = "UPDATE t_order_stocksales SET docnum = @docnum, ndh_id=@ndh_id WHERE idt_order_stocksales = @idt_order_stocksales";
                        MySqlParameter paramDocNumber = cancelC.Parameters.Add(DBUtils.GetDBParamString("@docnum", stucNRY.NextNrStr));
                        cancelC.Parameters.Add(DBUtils.GetDBParamInt32("@ndh_id", stucNRY.NSY_ID));

                        MySqlParameter paramtadlTaxCharg = cancelC.Parameters.Add(DBUtils.GetDBParamInt32("@idt_order_stocksales", recID));

                        //add transaction to command because of multiple row blocking
                        cancelC.Transaction = DBUtils.dbTransaction;

                        int results = cancelC.ExecuteNonQuery();

                        bool Updated;
                        Updated = NoSeriesNew.UpdateOneNoSeriesYear(stucNRY.NSY_ID, stucNRY.NextNr);
                    }
                    else
                    {
                        // For a manual series, the number typed in ucDocNumber must be non-empty.
                        // It is stored without an ndh_id.
                        if (ucDocNumber.tb.Text.Length == 0)
                        {
                            gf.pMessage("Číslo dokladu nemôže byť prázdne!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            ucDocNumber.tb.Focus();
                            return;
                        }

                        cancelC.CommandText = "UPDATE t_order_stocksales SET docnum = @docnum WHERE idt_order_stocksales = " + recID.ToString();
                        cancelC.Parameters.Add(DBUtils.GetDBParamString("@docnum", ucDocNumber.tb.Text));

                        //add transaction to command because of multiple row blocking
                        cancelC.Transaction = DBUtils.dbTransaction;

                        int results = cancelC.ExecuteNonQuery();
                    }
                }


                MySqlCommand commandU;
                commandU = DBUtils.CommandUpdate();

                commandU.Parameters.Clear();
                // prevzal is set to the current user on every confirmation, whether or not a
                // number was just generated.
                commandU.CommandText = "UPDATE t_order_stocksales SET prevzal = @prevzal WHERE idt_order_stocksales = " + recID;
                MySqlParameter paramLID = commandU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@prevzal", GV.gv.UserData.ID));

                //add transaction to command because of multiple row blocking
                commandU.Transaction = DBUtils.dbTransaction;

                int resultU = commandU.ExecuteNonQuery();

                // Commits the number and prevzal updates before DialogResult OK tells the caller
                // the confirmation succeeded.
                DBUtils.Commit();

                DialogResult = DialogResult.OK;

            }
            finally
            {
                // Rollback runs on every exit. Early returns after BeginTransaction therefore
                // discard the uncommitted number update, and an exception, which is not caught
                // here, passes up after the rollback. On the success path the call comes after
                // Commit.
                DBUtils.Rollback();
            }
        }

        #endregion

    }
}
