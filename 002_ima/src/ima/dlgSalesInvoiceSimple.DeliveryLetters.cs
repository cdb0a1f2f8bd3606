/*
 * Links delivery letters to a sales invoice and shows the links. The button handler saves the
 * invoice, lets the user pick outgoing delivery letters, may fill the delivery address from the
 * first selected contact, and then writes one link row per selected document into
 * vysthlav_dod_listy_kzp. All of that writing happens inside a single DBUtils transaction, with a
 * progress bar, and any exception rolls it back. LinkedDeliveryLetters_Refresh reads the link rows
 * for the same recID back into a grid. The cell-painting handler draws fixed icons in the first
 * five columns of the invoice item grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using System.Security.Cryptography;

using FastReport;
using FastReport.Utils;
using Forms = System.Windows.Forms;
using ImaCommonSettings;
using ImaRemoteObjects;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using pComponents;
using System.Drawing.Drawing2D;
using Utils.Definitions;


using DBUtils = DatabaseUtils.DBUtils;

using pLanguageClass = global::Utils.pLanguageClass;
using gf = global::Utils.gf;

namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Handles the link button. The invoice is saved first, and the handler returns without
        /// opening the dialog if Save reports failure. Otherwise the dialog is disposed at the end
        /// of the handler, whether or not the user confirmed.
        /// </summary>
        private void btnFromProformaOrOrder_Click(object sender, EventArgs e)
        {
            //Call dialog to link selected documents
            if (!Save(true, true)) return;
            dlgSelectDeliveryLetter dlg = new dlgSelectDeliveryLetter();
            // Limits the selection to outgoing delivery letters and passes the current values of
            // two combo boxes plus -1 to Setup.
            dlg.Setup(
                SysEnums.seDeliveryLetterType.dlt_out,
                Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115),
                -1,
                Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7)
                );
            dlg.ShowDialog();
            // Only an OK result leads to any database work; any other result just falls through to
            // disposing the dialog.
            if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                //Transfer of selected items from delivery letters onto the invoice
                TDataSetStruct dsSelDocs = DBUtils.GetDataSet(String.Format(@"                    
                    SELECT
                      i.cislo_dokladu
                    FROM  
                      cis_doklady as i     
                     WHERE   
               	      i.rec_id IN ({0})                
                ", dlg.GetSelectedRecords()));
                
                // The contact lookup has its own try so that an empty result (Rows[0] on an empty
                // table) or a failed query does not stop the linking; any exception in this block
                // is ignored.
                try
                    {
                // Reads the contact row whose rec_id is the dialog's first selected id; only the
                // dop_adresa_ID column is used below.
                TDataSetStruct dsCust = DBUtils.GetDataSet(String.Format(@"select
                zlc_banka,
                    zlc_ucet,
                         zlc_mena,
                         zlc_forma_uhrady,
                                 zlc_splatnost,
                          zlc_sazba_dph,
                            zlc_logcik,
                         zlc_dop_adresa as dop_adresa_ID
from adr_kontakty zlk where rec_id = " + dlg.first_selected_id));
                        // The delivery address is filled only when the combo has no positive
                        // selection, so an address already chosen is kept; a null address becomes
                        // -1 through GetObjValInt.
                        if (Functions.ComboSelValue(cbxDeliveryAddress) <= 0) //only if none is set
                              cbxDeliveryAddress.SelectedValue = FinFunc.GetObjValInt(dsCust.dataSet.Tables[0].Rows[0]["dop_adresa_ID"], -1);
                    }
                catch
                    {
                    }

                // Result 0 means the query succeeded; on any other result nothing is written and
                // no progress bar appears.
                if (dsSelDocs.BasePackage.Result == 0)
                {
                    // The progress bar is disposed in the finally block, whether the transaction
                    // commits or rolls back.
                    dlgProgressBar pbar = new dlgProgressBar();
                    try
                    {
                        pbar.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Zpracovávám data z dodacích listů");
                        pbar.Text = pLanguageClass.lngMain.TranslateOneValue("Zpracovávám data z dodacích listů");
                        pbar.Show();

                        // One command object is reused for every selected document; its parameters
                        // are rebuilt on each pass of the loop below.
                        DbCommand CmdDelete = DBUtils.CommandInsert();
                        CmdDelete.CommandText = "insert into vysthlav_dod_listy_kzp (rec_id_vysthlav, rec_id_dl, kod_odpadu, datum_odvozu, zem_puvodu, druh_packag, kod_packag, mnozstvi, emise, mn_palet) values (@vysthlav, @piitm, @kod_odpadu, @datum_od, @zdroj, @druh, @kod, @mnoz, @emise, @palety)";
                        // Everything from here to Commit belongs to one transaction: each command
                        // joins it only when DBUtils.dbTransaction is assigned to it, and the
                        // catch rolls all of it back.
                        DBUtils.BeginTransaction();                        

                        // When the setting is on, the comments of the selected records are
                        // gathered and appended to the current text before any link rows are
                        // written.
                        if (SettingsFromDB.Sett_trasferosscomment)
                        {
                            TDataSetStruct dataSet2 = DBUtils.GetDataSet(String.Format(@"    
                            select
	                      dd.ZAHL_COMMENT  
              from zbozi_opp as l left join zbozi_opp_pp as dd on l.rec_id = dd.PID where l.rec_id in ({0})                                      
                ", dlg.GetSelectedRecords()));
                            // Each comment is followed by a newline, so two records with comments
                            // A and B give "A", newline, "B", newline; a DBNull comment
                            // contributes an empty line.
                            String transferredComments = "";
                            foreach (DataRow rws in dataSet2.dataSet.Tables[0].Rows)
                            {
                                transferredComments += rws["ZAHL_COMMENT"].ToString() + System.Environment.NewLine;
                            }

                            // An empty existing text is replaced outright; otherwise a newline
                            // separates old from new, so "X" becomes "X", newline, "A", newline,
                            // "B", newline.
                            if (c374c98e176c77cc2bb8fa11123a58413 == "")
                                c374c98e176c77cc2bb8fa11123a58413 = transferredComments;
                            else
                                c374c98e176c77cc2bb8fa11123a58413 += System.Environment.NewLine + transferredComments; 

                            // The combined text is written inside the same transaction, so a
                            // failure later in the loop undoes it as well.
                            MySqlCommand CmdUpdate_prev_uwcomment = DBUtils.CommandUpdate();
                            CmdUpdate_prev_uwcomment.CommandText = "UPDATE deliveryletters SET prev_uwcomment = @prev_uwcomment WHERE rec_id = " + recID;
                            CmdUpdate_prev_uwcomment.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("prev_uwcomment", c374c98e176c77cc2bb8fa11123a58413));
                            CmdUpdate_prev_uwcomment.Transaction = DBUtils.dbTransaction;
                            CmdUpdate_prev_uwcomment.ExecuteNonQuery();
                        }

                        // The bar's maximum is the number of selected documents, and it advances
                        // by one per inserted row.
                        pbar.progBar.Maximum = dsSelDocs.dataSet.Tables[0].Rows.Count;
                        pbar.progBar.Value = 0;
                        foreach (DataRow rws in dsSelDocs.dataSet.Tables[0].Rows)
                        {                                                       
                            // Clearing is needed because the command is reused; without it,
                            // parameters from the previous document would still be attached.
                            CmdDelete.Parameters.Clear();
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("vysthlav", recID));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("piitm", rws["rec_id"]));
                            
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamBool("actual", rws["actual"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("po_zaku", rws["po_zaku"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamString("poradi", rws["poradi"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamString("zakazka_id", String.Format("{0}", (SysEnums.GnoteType2)FinFunc.GetObjValInt(rws["zakazka_id"],-1))));
                            
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("mnozstvi", rws["mnozstvi"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("mnozstvi_fact", rws["mnozstvi_fact"]));

                            // The VAT rate comes from sazba_dph, or from sazba only when sazba_dph
                            // is DBNull; a null in the chosen column falls back to 0.
                            Decimal vatRate = new Decimal(0);
                            if (rws["sazba_dph"] == DBNull.Value)
                                vatRate = FinFunc.GetObjValDecimal(rws["sazba"], new Decimal(0));
                            else
                                vatRate = FinFunc.GetObjValDecimal(rws["sazba_dph"], new Decimal(0));

                            // The same fallback applies here: sk_default is used when sk is
                            // DBNull, and -1 if the chosen value is null too.
                            int dummy_sk = -1;
                            if (rws["sk"] == DBNull.Value)
                                dummy_sk = FinFunc.GetObjValInt(rws["sk_default"], -1);
                            else
                                dummy_sk = FinFunc.GetObjValInt(rws["sk"], -1);
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("dph_sazba", vatRate));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("sk_id", dummy_sk));
                            // Rows with a non-null actual get computed amounts and
                            // zarovnani_pro_mena false; rows with a null actual get zeros for
                            // every amount and the flag true.
                            if (!gf.IsNullOrDBNull(rws["actual"]))
                            {
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("k_cene", rws["k_cene"]));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("k_cene_ce", rws["k_cene_ce"]));

                                Decimal cc111 = FinFunc.GetObjValDecimal(rws["k_cene"], new Decimal(0));
                                Decimal cc333 = FinFunc.GetObjValDecimal(rws["mnozstvi_fact"], new Decimal(0));
                                bool na_jed_cenu = rws["cena_za_jedn"]==DBNull.Value; 

                                // The net amount is k_cene times mnozstvi_fact, rounded by
                                // MakeDecimalForInvoices with a flag that is true when
                                // cena_za_jedn is DBNull; for example, 12.50 × 4 gives 50.00
                                // before rounding.
                                Decimal basis = Functions.MakeDecimalForInvoices(cc111 * cc333, na_jed_cenu);
                                // Foreign-currency amounts are the home amounts times
                                // GetCurFactor(), and they are always rounded with the flag
                                // set to true.
                                Decimal basis_mcc = Functions.MakeDecimalForInvoices(basis * GetCurFactor(), true);
                                // VAT is taken from the already rounded basis: a basis of 50.00 at
                                // rate 21 gives 10.50 before rounding, and with_dph_price below is
                                // 60.50 if rounding leaves both parts unchanged.
                                Decimal dphprice = Functions.MakeDecimalForInvoices((basis * vatRate / 100), na_jed_cenu);
                                // The foreign VAT is computed from basis, rate and factor directly
                                // rather than from dphprice; with a factor of 0.04, basis_mcc is
                                // 2.00 and dphprice_mcc is 0.42 before rounding.
                                Decimal dphprice_mcc = Functions.MakeDecimalForInvoices((basis * vatRate / 100 * GetCurFactor()), true);

                                
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("basis", basis));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("dphprice", dphprice));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("with_dph_price", (basis + dphprice)));                           

                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("basis_ce", basis_mcc));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("dphprice_ce", dphprice_mcc));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("with_dph_price_ce", (basis_mcc + dphprice_mcc)));                                                                                    
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamBool("zarovnani_pro_mena", false));
                            }
                            else
                            {
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("k_cene", 0));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("k_cene_ce", 0));

                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("basis", 0));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("dphprice", 0));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("with_dph_price", 0));

                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("basis_ce", 0));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("dphprice_ce", 0));
                                CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("with_dph_price_ce", 0));

                                CmdDelete.Parameters.Add(DBUtils.GetDBParamBool("zarovnani_pro_mena", true));
                            }
                            

                            CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("cl_cena_bezsk_zam", rws["cl_cena_bezsk_zam"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pocet", rws["zakazka_id"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("cena_sjed", rws["cena_sjed"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("basic_kc", rws["basic_kc"]));
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("zc", rws["zc"]));


                            // Gross unit price is k_cene plus its VAT share, unrounded; 12.50 at
                            // 21 % gives 12.50 + 2.625 = 15.125.
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("mnozst_jednot", FinFunc.GetObjValDecimal(rws["k_cene"], new decimal(0)) +
                                FinFunc.GetObjValDecimal(rws["k_cene"], new decimal(0)) * vatRate/100));
                            // Same gross calculation on the foreign-currency unit price k_cene_ce,
                            // using the same VAT rate.
                            CmdDelete.Parameters.Add(DBUtils.GetDBParamDecimal("mnozstvijedn_f", FinFunc.GetObjValDecimal(rws["k_cene_ce"], new decimal(0)) +
                                FinFunc.GetObjValDecimal(rws["k_cene_ce"],new decimal(0)) * vatRate/100));

                            // The transaction is assigned on every pass before execution so that
                            // each insert joins the open transaction.
                            CmdDelete.Transaction = DBUtils.dbTransaction;
                            int afr = CmdDelete.ExecuteNonQuery();

                        

                            // The key of the row just inserted is read right away, and the
                            // following update stores it on the link rows for this invoice and
                            // this document, with the values formatted into the SQL text.
                            int currPLAIN_PID = DBUtils.ReturnPK("vysthlav_dod_listy_kzp", "rec_id");                       
                            DBUtils.RunOneSQLwException(String.Format("UPDATE vysthlav_dod_listy_kzp SET vysthorg_po_zaku = {0} WHERE rec_id_vysthlav = {1} AND rec_id_dl = {2}", currPLAIN_PID, recID, rws["rec_id"]), false);
                            pbar.progBar.Value += 1;
                            pbar.Refresh();
                            // DoEvents lets the progress bar repaint and the window process
                            // messages while the loop runs.
                            Forms.Application.DoEvents();
                        }

                        // Commit happens only after every selected document has been inserted;
                        // Sync_serviceForDetail is then called with -1.
                        TBaseStruct TBS = DBUtils.Commit();
                        bool giveback = Sync_serviceForDetail(-1);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the comment update or the loop is logged and the
                        // whole transaction is rolled back, so no partial set of links remains.
                        FileUtils.WriteInLogIMA("EXCEPITION EXECUTE SQL: " + ex.Message);
                        DBUtils.Rollback();
                    }
                    finally
                    {
                        pbar.Dispose();
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Loads the link rows for the current recID (delivery letter id, code and date) into the
        /// linked-letters grid; if the query fails, the grid is left as it was and the error is
        /// logged.
        /// </summary>
        void LinkedDeliveryLetters_Refresh()
        {
            string strSQLView = String.Format(@"
                SELECT 
                  d.rec_id_dl as ID,
                  d.kod_odpadu as 'Kod',
                  d.datum_odvozu as 'Datum'
                FROM
                vysthlav_dod_listy_kzp as d
                WHERE d.rec_id_vysthlav = {0}", recID);

            TDataSetStruct ds = DBUtils.GetDataSet(strSQLView);
            if (ds.BasePackage.Result == 0)
            {
                caee7bcb01d54f4f962cc5e3bc04a32f4.Setup(ds.dataSet, "h_delivery_letters", GV.gv.UserData.HeadersMultiline);
                // Kod and Datum are set to Fill, so they share the width left over by the other
                // columns.
                caee7bcb01d54f4f962cc5e3bc04a32f4.Columns["Kod"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                caee7bcb01d54f4f962cc5e3bc04a32f4.Columns["Datum"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Error loading linked delivery letters: " + ds.BasePackage.LogMessage);
            }
        }

        private void InvoiceDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 to 4 of data rows get fixed icons; RowIndex -1 is the header row, so
            // headers keep their default painting.
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                //it's not possible using embedded resources (strings id)
                gf.DrawUserImage(16, 16, Properties.Resources.row_delete, e, 4);
            }
            if (e.ColumnIndex == 1 && e.RowIndex > -1)
            {
                gf.DrawUserImage(12, 12, Properties.Resources.operaresult1, e, 6);
            }
            if (e.ColumnIndex == 2 && e.RowIndex > -1)
            {
                // Column 2 shows the store icon when kit_material reads "-1" and the norm icon for
                // any other value.
                if (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["kit_material"].Value.ToString() == "-1")
                    gf.DrawUserImage(16, 16, Properties.Resources.sklad, e, 4);
                else
                    gf.DrawUserImage(16, 16, Properties.Resources.norm, e, 4);
            }

            if (e.ColumnIndex == 3 && e.RowIndex > -1)
            {
                // Column 3 shows the order icon when kit_material is null or the zakazka text
                // matches neither the translated invoice name nor the translated storno name;
                // otherwise it shows the invoice icon. Because translated text is compared, the
                // result follows the current language.
                if (gf.IsNullOrDBNull(c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["kit_material"].Value) ||
                    (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["zakazka"].Value.ToString() != global::Utils.pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.invoice.ToString()) &&
                     c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells["zakazka"].Value.ToString() != global::Utils.pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.storno.ToString())))
                    gf.DrawUserImage(16, 16, Properties.Resources.order, e, 4);
                else
                    gf.DrawUserImage(16, 16, Properties.Resources.invoice, e, 4);
            }

            if (e.ColumnIndex == 4 && e.RowIndex > -1)
            {
                // Column 4 shows the same book icon on every data row, with no condition.
                gf.DrawUserImage(16, 16, Properties.Resources.kniha_item, e, 4);
            }
        }
    }
}
