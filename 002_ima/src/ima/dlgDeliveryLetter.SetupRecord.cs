/*
 * Turns the current delivery letter into a new outgoing delivery letter and opens the new letter
 * for editing. pButton3_Click first saves the record and asks for options, then works inside one
 * database transaction. It inserts the header, copies this letter's item lines grouped by article
 * and price, and copies serial numbers for serial items. After the commit, SetupRecord locks the
 * new record and shows it in a fresh dialog. The remaining handlers cover a partner lookup, an F9
 * shortcut on the store combo and disposal of an owned component.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;

using Utils;
using Utils.Definitions;
using System.Diagnostics.CodeAnalysis;
using DatabaseUtils;

namespace ima
{
    public partial class dlgDeliveryLetter : Repository.dlgBase
    {
        #region Basic methods

        /// <summary>
        /// If saving fails or the options dialog is not confirmed, nothing is created. On any
        /// exception the whole transaction is rolled back and the error is only written to the log,
        /// without a message to the user.
        /// </summary>
        private void pButton3_Click(object sender, EventArgs e)
        {
            // The copy query below reads lines by recID from the database, so the current edits
            // must be stored before anything is copied.
            if (!SaveRecord())
                return;

            dlgDlhFromStockOptions frm = new dlgDlhFromStockOptions();
            frm.pLabel1.Visible = false;
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            // The progress dialog is shown modeless so the loop can keep updating it, and it is
            // disposed in the finally block on every path.
            dlgProgressBar dlgProg = new dlgProgressBar();
            try
            {
                DbCommand dc;
                int new_dlh_id;
                string whereStore;
                TDataSetStruct gds;

                dlgProg.pLabel1.Text =
                    pLanguageClass.lngMain.TranslateOneValue("Даташ в исполнение");

                dlgProg.Text = pLanguageClass.lngMain.TranslateOneValue("Даташ в исполнение");
                dlgProg.Show();
                // The header, every line and every serial row are written under this one
                // transaction, so they are committed together or rolled back together in the catch
                // block.
                DBUtils.BeginTransaction();

                //DLH 2
                dc = DBUtils.CommandInsert();
                // The new header gets the server date and the outgoing type, and its received and
                // flags columns start at 0.
                dc.CommandText = String.Format("INSERT dlhall " +
                                    "(dlh_date,dlh_type,smr_id,dlh_from,partner," +
                                    "dlh_recieved,dlh_flags) " +
                                    "VALUES(@dlh_date,@dlh_type,@smr_id,@dlh_partner,@partner,0,0) ");

                    dc.Parameters.Add(DBUtils.GetDBParamDate("@dlh_date", GV.gv.ServerDate.date_int));
                    dc.Parameters.Add(DBUtils.GetDBParamString("@dlh_type",
                        SysEnums.seDeliveryLetterType.dlt_out.ToString()));
                    // The partner chosen in the options dialog is stored twice: its selected value
                    // goes to dlh_from and its displayed text goes to partner.
                    dc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@dlh_partner",
                        Functions.ComboSelValue(frm.cbxPartner)));
                    dc.Parameters.Add(DBUtils.GetDBParamInt32("@smr_id", Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed)));
                    dc.Parameters.Add(DBUtils.GetDBParamString("@partner", frm.cbxPartner.Text));

                    dc.Transaction = DBUtils.dbTransaction;
                    dc.ExecuteNonQuery();
                    // The key of the header just inserted becomes dlh_id for every line inserted
                    // below.
                    new_dlh_id = DBUtils.ReturnPK("dlhall","dlh");
                    whereStore = "";
                    // The store filter is added only when a store is selected with a value above
                    // 0. For example, a selected value of 7 appends " and dlh.smr_id = 7 ";
                    // otherwise no store condition is added.
                    if (Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) > 0)
                        whereStore = " and dlh.smr_id = " + Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7) + " ";

                    //HARDWARE
                    gds = DBUtils.GetDataSet(String.Format(
                        "SELECT invj.art_id,SUM(invj_qty) invj_qty,invj.invj_pricenVAT," +
                        "invj.invj_pricewVAT,invj.invj_vat,dlh.smr_id,bean.bean_name,itg.itg_id,itm_isserial " +
                        "from dlhinvj invj " +
                        "inner join dlhall dlh on dlh.dlh_id = invj.dlh_id " +
                        "inner JOIN item itm ON invj.art_id = itm.art_id " +
                        "LEFT JOIN itemgrp itg ON itm.itg_id = itg.itg_id " +
                        "left join bean on bean.bean_id = itm.itm_packname_id " +
                        "WHERE 0 = 0 {2} AND dlh.dlh_id = {0} " +
                        "AND itg_group IN ({1}) " +
                        "GROUP BY art_id, itg.itg_id, invj.invj_pricenVAT,invj.invj_pricewVAT,invj.invj_vat,dlh.smr_id",
                        recID, Functions.ComboSelValue(frm.cbxPartner), whereStore));

                    // The query sums quantities per article, group, price and store, so duplicate
                    // lines merge into one. For example, two lines of one article at equal prices
                    // with quantities 2 and 3 become one row with quantity 5. The progress maximum
                    // equals the row count because each row, skipped or not, advances the bar
                    // once.
                    dlgProg.progBar.Maximum = gds.dataSet.Tables[0].Rows.Count;
                    dlgProg.progBar.Value = 0;
                    foreach (DataRow r in gds.dataSet.Tables[0].Rows)
                    {
                        // Rows whose summed quantity is zero produce no line, but they still
                        // advance the progress bar so it reaches its maximum.
                        if (Convert.ToDouble(r["invj_qty"]) == 0)
                        {
                            dlgProg.progBar.Value += 1;
                            dlgProg.Refresh();
                            System.Windows.Forms.Application.DoEvents();
                            continue;
                        }

                        //DLH 2
                        dc = DBUtils.CommandInsert();
                        // Currency id and exchange rate are fixed at 1, and several text and flag
                        // columns are filled with constants.
                        dc.CommandText =
                            "INSERT dlhinvj " +
                            "(invj_pricenCC,cur_id,invj_exchangerate,invj_nlc,invj_jm,dlh_id,invj_srt," +
                            "invj_code,invj_qty,art_id,invj_price,invj_pricenVAT,invj_pricewVAT,invj_foss," +
                            "invj_vat,prorder,invj_setured,invj_overhead,stores_json) " +
                            "VALUES(@invj_pricenCC,1,1,'','',@dlh_id_local,@invj_srt,@invj_code,@invj_qty," +
                            "@art_id,@invj_price " +
                            ",@invj_pricenVAT,@invj_pricewVAT,0, @invj_vat,0,'',@invj_overhead,'') ";

                        // The row's pricing fields go to BuildSalesPriceWithoutDatabase, and only
                        // the resulting net price is used afterwards.
                        StockPrice.SalesPriceStruct price = StockPrice.BuildSalesPriceWithoutDatabase(
                            FinFunc.GetObjValDecimal(r["invj_pricenCC"], -1),
                            FinFunc.GetObjValDecimal(r["invj_pricenCC_cstm"], -1),
                            FinFunc.GetObjValDecimal(r["baseprice"], 0),

                            FinFunc.GetObjValDecimal(r["wopercent_foss"], -1),
                            FinFunc.GetObjValDecimal(r["wopercent_vat_foss"], -1),
                            r["sumnav_type"].ToString() == "number",
                            r["sumwnav_type"].ToString() == "number",
                            FinFunc.GetObjValDecimal(r["sumnav_v"], -1),
                            FinFunc.GetObjValDecimal(r["sumnav_f"], -1),
                            FinFunc.GetObjValDecimal(r["sumwnav_v"], -1),
                            FinFunc.GetObjValDecimal(r["sumwnav_f"], -1),
                            FinFunc.GetObjValDecimal(r["sumnav_limit"], -1),
                            FinFunc.GetObjValInt(
                                    r["sumnav_round"], 2),
                            FinFunc.GetObjValDecimal(r["itm_customsfee"], -1),
                            FinFunc.GetObjValDecimal(r["itm_adminfee"], -1),

                            gf.pIsSerial(r["itm_isserial"]),
                            FinFunc.GetObjValDecimal(r["itm_discount"], -1),
                            FinFunc.GetObjValInt(r["itm_decimals"], 2)
                            );
                        // The same net value is written to all four price columns of the new line.
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_pricenCC", price.net));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_price", price.net));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_pricenVAT", price.net));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_pricewVAT", price.net));
                        dc.Parameters.Add(DBUtils.GetDBParamInt32("@dlh_id_local", new_dlh_id));
                        dc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@local_store",
                            r["smr_id"]));
                        dc.Parameters.Add(DBUtils.GetDBParamString("@invj_code", r["art_id"]));
                        dc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@invj_srt", r["itg_id"]));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_qty", r["invj_qty"]));
                        dc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@art_id", r["art_id"]));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_vat", r["invj_vat"]));
                        dc.Parameters.Add(DBUtils.GetDBParamDecimal("@invj_overhead", r["invj_overhead"]));

                        dc.Transaction = DBUtils.dbTransaction;
                        dc.ExecuteNonQuery();

                        // This is the key of the line just inserted, which the serial copy refers
                        // to.
                        int dlhinvj_id = DBUtils.ReturnPK("dlhinvj", "dlhinvj_id");

                        // For serial items, one INSERT ... SELECT copies every serial record of
                        // this article in the row's store onto the new line.
                        if (gf.pIsSerial(r["itm_isserial"]))
                        {
                            dc = DBUtils.CommandInsert();
                            dc.CommandText =
                                "INSERT dlhinvj_serial " +
                                "(dlhinvj_id,itm_serialno,itm_serialdate,itm_serialdateend) " +
                                "SELECT @dlhinvj_id, itm_serialno,itm_serialdate,itm_serialdateend " +
                                "FROM serial " +
                                "WHERE serial.smr_id = @smr_id AND serial.art_id = @art_id ";
                            dc.Parameters.Add(DBUtils.GetDBParamInt32("@dlhinvj_id",
                                DBUtils.ReturnPK("dlhinvj", "dlhinvj_id")));
                            dc.Parameters.Add(DBUtils.GetDBParamInt32("@smr_id",
                                r["smr_id"]));
                            dc.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@art_id", r["art_id"]));

                            dc.Transaction = DBUtils.dbTransaction;
                            int rows = dc.ExecuteNonQuery();


                        }

                        // Application.DoEvents lets the progress dialog repaint while the loop
                        // runs on the UI thread.
                        dlgProg.progBar.Value += 1;
                        dlgProg.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                    }
                // The commit happens only after all rows have been processed, so a failure in any
                // row undoes the header as well.
                DBUtils.Commit();

                // The new letter is opened modally and the code waits here until it closes.
                SetupRecord(new_dlh_id);

                // Setting DialogResult on this dialog closes it once the new letter has been
                // handled.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("pButton3_Click() " + ex.Message);
            }
            finally
            {
                dlgProg.Dispose();
            }
        }



        /// <summary>
        /// Opens the delivery letter inRecID as an outgoing letter in a new dialog. Grid syncing is
        /// turned off for the duration, and the record is locked before the dialog opens and
        /// unlocked afterwards.
        /// </summary>
        private void SetupRecord(int inRecID)
        {
            bool lockOK;
            dlgDeliveryLetter frm = new dlgDeliveryLetter();

            try
            {
                this.SyncGrid = false;
                bool copy = false;

                lockOK = Locking.LockRecord("dlhall", inRecID);

                // Setup returns 0 when the record is ready and the dialog is shown, and -2 when
                // the lock fails. Any other value is reported as an insert error.
                int rows = frm.Setup(inRecID, copy, SysEnums.seDeliveryLetterType.dlt_out);
                if (rows == 0) //Record on position
                {
                    DialogResult dlgres = frm.ShowDialog();
                }
                else if (rows == -2) // Can't lock
                {
                    DialogResult dlgres = gf.pMessage(
                        "Задръжаният за редакция документ е актуализиран от друг потребител. " +
                        "Моля, опитайте отново." +
                        "Ако грешката ще се повтори, моля, рестартирайте приложението.",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception from locking, setup or showing the dialog is reported to the user
                // and logged.
                DialogResult isave = gf.pMessage("Грешка при създаването на документа!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("SetupRecord() " + ex.Message);
                return;
            }
            finally
            {
                // The finally block runs even after the return in the catch, so on every path the
                // lock taken through frm.recID is released, grid syncing is restored and the form
                // is disposed.
                bool ok = Locking.UnlockOwnRecord("dlhall", frm.recID);
                SyncGrid = true;
                frm.Dispose();
            }
        }

        /// <summary>
        /// F9 in the store combo acts like pButton1, but only while that control is enabled.
        /// </summary>
        private void cbxStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
                if (c41e47f3e406e8260233eae009d941666.Enabled)
                    pButton1_Click(null, null);
        }

        #endregion

        /// <summary>
        /// When the partner search is confirmed, the grid's current ID is selected in the combo,
        /// pButton2_Click is run, and IsFromSetup is set.
        /// </summary>
        private void pButton4_Click(object sender, EventArgs e)
        {
            dlgFindPartner frmFind = new dlgFindPartner();
            frmFind.Setup();
            DialogResult dlgres = frmFind.ShowDialog();
            if (frmFind.DialogResult == DialogResult.OK)
            {
                cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = frmFind.grd.CurrentID;
                pButton2_Click(null, null);
                IsFromSetup = true;
            }
            // The search form is disposed whether or not a partner was chosen.
            frmFind.Dispose();
        }

        /// <summary>
        /// The owned component is disposed only when disposing is true and the field is not null.
        /// The base class then releases everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
