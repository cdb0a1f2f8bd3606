/*
 * Test and diagnostic handlers for the internal form. They keep btnProcess enabled only while both
 * the list and the grid hold a selection, and load process types for the chosen content template.
 * Other handlers run encryption, number-spelling and master-data dialogs, and time database
 * queries. The import and bulk-insert handlers share the transaction held by
 * DatabaseUtils.DBUtils: BeginTransaction must come before the inserts, and Commit or Rollback
 * ends the work. Progress goes to the progress bars, label7 and the mmDone and mmException memos,
 * with Application.DoEvents letting the form repaint during long loops.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using Newtonsoft.Json;
using System.IO.Ports;
using System.Resources;
using Ionic.Zip;

namespace ima
{
    public partial class frmInternal : Repository.frmChildBase
    {
        private void frmInternal_Shown(object sender, EventArgs e)
        {
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button is enabled only when both the list and the grid have items and a list
            // item is selected; otherwise it is false. For example, with 3 list items but 0 grid
            // rows it stays disabled whatever is selected.
            btnProcess.Enabled = listBox1.Items.Count > 0 && dgRECORDS.Rows.Count > 0 ? listBox1.SelectedItem != null && dgRECORDS.SelectedRows != null : false;
        }

        private void dgRECORDS_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            Button b = btnProcess;
            // Applies the same rule when a grid row is entered, so the button reflects whichever
            // of the two controls changed last.
            b.Enabled = listBox1.Items.Count > 0 && dgRECORDS.Rows.Count > 0 ? listBox1.SelectedItem != null && dgRECORDS.SelectedRows != null : false;
        }

        private void cdcTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cdcTemplate.SelectedValue != null)
            {
                long TemplateID;
                // If the selected value is not numeric, TryParse leaves TemplateID at 0 and the
                // query below runs with ID = 0.
                long.TryParse(Convert.ToString(cdcTemplate.SelectedValue), out TemplateID);

                // Reads the template's data sheet id as column C1, which becomes the only content
                // of the process-type combo.
                TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.IMA_DATA_SHEET_ID AS C1 FROM IMA_CONTENT_TEMPLATE M WHERE ID = " + TemplateID.ToString() + "");

                // A Result of 0 is taken as success; on any other value the combo keeps its
                // previous items.
                if (DataSetStruct.BasePackage.Result == 0)
                {
                    Functions.FillCombo(cddProcessTypes, "", "", DataSetStruct.dataSet);
                }
            }
        }

        private void frmInternal_FormLoad(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // DateTime1 is advanced by exactly one second per tick, so the title counts ticks from
            // its starting value rather than reading the clock.
            DateTime1 = DateTime1.AddSeconds(1);
            this.Text = DateTime1.ToString();
        }

        public static void PlayMp3FromUrl(string url)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The text in txtENCODE is encrypted with the password in txtPASSWORD, and the output
            // is written to txtENCODED.
            var secureString = global::Utils.EncodeDecode.EncryptNew(txtENCODE.Text, txtPASSWORD.Text);
            txtENCODED.Text = secureString;
        }

        private void btnDecode_Click(object sender, EventArgs e)
        {
            // Decryption also reads txtENCODE, so to reverse an encryption the encoded text must
            // be pasted back into txtENCODE with the same password.
            txtENCODED.Text = global::Utils.EncodeDecode.DecryptNew(txtENCODE.Text, txtPASSWORD.Text);
        }

        private void btnGetLargeFileSize_Click(object sender, EventArgs e)
        {
            // The upload folder size is cast to double and formatted by MakeDouble before it is
            // shown.
            DialogResult d = MessageBox.Show(Functions.MakeDouble((double)RemoteUtils.GetUploadFolderSize()));
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // Spells the same input three ways, one per line, in the order SpellDecimalHU,
            // SpellDecimal, SpellDecimalRO.
            txtResult.Text = Utils.NumberToText.SpellDecimalHU(txtNumber.Text) + Environment.NewLine + Utils.NumberToText.SpellDecimal(txtNumber.Text) + Environment.NewLine + Utils.NumberToText.SpellDecimalRO(txtNumber.Text);
        }

        private void btnSHOW_TEST_ICO_DIALOG_Click(object sender, EventArgs e)
        {
            MessageBox.Show(FinFunc.GetEVAPartner());
        }

        private void btnPartners_Click(object sender, EventArgs e)
        {
            dlgGlobalMasterDataType f = new dlgGlobalMasterDataType();
            // The dialog is configured with 12 and the tree's selected ID before it is shown
            // modally.
            int result = f.Setup(12, ucMasterDataList1.getTreeSelectedID());
            DialogResult d = f.ShowDialog();
        }

        private void btnGetListOfCategories_Click(object sender, EventArgs e)
        {
            // ISNULL(C_OD.CODE) DESC puts groups with a null CODE ahead of the rest, and SORT_NO
            // orders within each part.
            ucMasterDataList1.GetGlobalMasterDataTypeGroups(-1, "ISNULL(C_OD.CODE) DESC, C_OD.SORT_NO", true);
            ucMasterDataList1.GetGolbalMasterDataType(-1);
        }

        private void btnCLEAR_Click()
        {
            // Clears the status label that the import loops overwrite row by row.
            label7.Text = "";
        }

        private void btnGET_CAN_HAVE_CATEGORY_PARTNERS_Click()
        {
            // The CASE splits rows by PARTNER_T: 10 fills only CUSTOMER_ID, 30 only PARTNER_ID, 20
            // both, and any other value gives 0 in both. For example, ROW_ID 7 with PARTNER_T 20
            // yields 7 and 7. The schema name and catalog filter come from GV.gv.
            Functions.FillMultiColumnCombo(can_have_category_lookUpEdit, "CustomerPartnerPair", "InstanceID",
                string.Format(
                " SELECT CASE WHEN M.PARTNER_T IN (10, 20) THEN M.ROW_ID ELSE 0 END AS CUSTOMER_ID,  CASE WHEN M.PARTNER_T IN (20, 30) THEN M.ROW_ID ELSE 0 END AS PARTNER_ID, PARTNER_NAME AS CUSTOMER_PARTNER_PAIR, PARTNER_ADDRESS AS INSTANCE_ID FROM `{0}`.IMA_INVENTORY_CANHAVECATEGORY_SCOPE M WHERE DATACATALOG_ID = {1}",
                GV.gv.IMA_MainDBName, GV.gv.DataCatalogID_Current
                )
            );
        }

        private void btnINSERT_Click(object sender, EventArgs e)
        {
            // Both memos are cleared so the log shows only this run.
            mmException.re.Clear();
            mmDone.re.Clear();

            // All five import stages below run inside this one transaction, and only the final
            // Commit makes them permanent.
            DatabaseUtils.DBUtils.BeginTransaction();
            
            // Only the fixed ROW_ID range 1 to 16541 is imported for this stage.
            TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.* FROM ima_core_js_fs_common.js_uom_conversion M WHERE ROW_ID BETWEEN 1 AND 16541");

            // Each stage resets the bar and sizes it to its own row count, so the bar restarts at
            // 0 for every table.
            progressBar4.Maximum = DataSetStruct.dataSet.Tables[0].Rows.Count;
            progressBar4.Value = 0;

            foreach (DataRow ROW in DataSetStruct.dataSet.Tables[0].Rows)
            {
                // A false return from InsertUom stops the whole import at this row.
                if (!FinImport.InsertUom(Convert.ToInt32(ROW["ID"]), ROW["UNIT_TRANSFORM"].ToString()))
                {
                    // The rollback discards every row inserted so far in all stages, not just this
                    // table, and the method returns without committing.
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    Utils.gf.pMessage("{FAILED}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
                    return;
                }
                progressBar4.Value = progressBar4.Value + 1;

                // The <<beg>> and <<end>> markers bound the text, so leading or trailing spaces in
                // UNIT_TRANSFORM stay visible in the log.
                mmDone.AddLine(string.Format("ID: {0} INSERTED, UNIT_TRANSFORM: <<beg>>{1}<<end>>", ROW["ID"].ToString(), ROW["UNIT_TRANSFORM"].ToString()));

                label7.Text = string.Format("ID: {0} INSERTED, UNIT_TRANSFORM: <<beg>>{1}<<end>>", ROW["ID"].ToString(), ROW["UNIT_TRANSFORM"].ToString());
                // Processes queued window messages so the label and the progress bar repaint
                // during the loop.
                Application.DoEvents();
            }

            // A separator line is written to mmException between stages.
            mmException.AddLine("MYSQL WORK START ------------------------------------");

            // The second stage imports book categories from ROW_ID 98760 to 98781.
            DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.* FROM ima_core_js_fs_common.js_books_category M WHERE ROW_ID BETWEEN 98760 AND 98781");

            progressBar4.Maximum = DataSetStruct.dataSet.Tables[0].Rows.Count;
            progressBar4.Value = 0;
            foreach (DataRow ROW in DataSetStruct.dataSet.Tables[0].Rows)
            {
                if (!FinImport.InsertBooksCategory(Convert.ToInt32(ROW["ROW_ID"]), ROW["DESCRIPTION"].ToString()))
                {
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    DialogResult d = Utils.gf.pMessage("{FAILED}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
                    return;
                }
                progressBar4.Value = progressBar4.Value + 1;

                mmDone.AddLine(string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString()));

                label7.Text = string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString());
                Application.DoEvents();
            }

            mmException.AddLine("MYSQL WORK START ------------------------------------");

            // The third stage imports book partners from ROW_ID 1 to 130810.
            DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.* FROM ima_core_js_fs_common.js_books_partner M WHERE ROW_ID BETWEEN 1 AND 130810");

            progressBar4.Maximum = DataSetStruct.dataSet.Tables[0].Rows.Count;
            progressBar4.Value = 0;
            foreach (DataRow ROW in DataSetStruct.dataSet.Tables[0].Rows)
            {
                if (!FinImport.InsertBooksPartner(Convert.ToInt32(ROW["ROW_ID"]), ROW["DESCRIPTION"].ToString()))
                {
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    DialogResult d = Utils.gf.pMessage("{FAILED}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
                    return;
                }
                progressBar4.Value = progressBar4.Value + 1;

                mmDone.AddLine(string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString()));

                label7.Text = string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString());
                Application.DoEvents();
            }

            mmException.AddLine("MYSQL WORK START ------------------------------------");

            // This stage has no WHERE clause, so every book item row is imported.
            DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.* FROM ima_core_js_fs_common.js_books_item M");

            progressBar4.Maximum = DataSetStruct.dataSet.Tables[0].Rows.Count;
            progressBar4.Value = 0;
            foreach (DataRow ROW in DataSetStruct.dataSet.Tables[0].Rows)
            {
                if (!FinImport.InsertBooksItem(Convert.ToInt32(ROW["ROW_ID"]), ROW["DESCRIPTION"].ToString()))
                {
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    DialogResult d = Utils.gf.pMessage("{FAILED}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
                    return;
                }
                progressBar4.Value = progressBar4.Value + 1;

                mmDone.AddLine(string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString()));

                label7.Text = string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString());
                Application.DoEvents();
            }

            mmException.AddLine("MYSQL WORK START ------------------------------------");

            DataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT M.* FROM ima_core_js_fs_common.js_books_department M WHERE ROW_ID BETWEEN 49 AND 1166");

            progressBar4.Maximum = DataSetStruct.dataSet.Tables[0].Rows.Count;
            progressBar4.Value = 0;
            foreach (DataRow ROW in DataSetStruct.dataSet.Tables[0].Rows)
            {
                // Only ROW_ID and true are passed here, although DESCRIPTION is still read for the
                // log lines.
                if (!FinImport.InsertBooksDepartment(Convert.ToInt32(ROW["ROW_ID"]), true))
                {
                    TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Rollback();
                    Utils.gf.pMessage("{FAILED}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
                    return;
                }
                progressBar4.Value = progressBar4.Value + 1;

                mmDone.AddLine(string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString()));

                label7.Text = string.Format("ROW_ID: {0} INSERTED, DESCRIPTION: <<beg>>{1}<<end>>", ROW["ROW_ID"].ToString(), ROW["DESCRIPTION"].ToString());
                Application.DoEvents();
            }

            mmException.AddLine("MYSQL WORK START ------------------------------------");

            Application.DoEvents();
            // Reached only when all five stages finish without a false return, so the commit
            // covers every inserted row at once.
            DatabaseUtils.DBUtils.Commit();

            Utils.gf.pMessage("{DONE}", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "");
        }

        private void btnINSERT_MILLION_Click(object sender, EventArgs e)
        {
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                // A single command object is reused for all 10000 inserts.
                DbCommand Command = DatabaseUtils.DBUtils.CommandInsert();

                // The :P1, :P2 and :P3 placeholders are filled from the parameters added in each
                // iteration.
                Command.CommandText = "INSERT INTO `GTW2`.T1 (V1, V2, V3) SELECT :P1, :P2, :P3";
                progressBar5.Maximum = 10000;
                progressBar5.Value = 0;

                labelStartTime.Text = DateTime.Now.ToLongTimeString();
                // Environment.TickCount gives milliseconds, so the elapsed value shown later is a
                // raw millisecond count.
                long NumStart = Environment.TickCount;

                for (int i = 0; i < 10000; i++)
                {
                    // Parameters are cleared first so each execution carries exactly three;
                    // otherwise they would pile up across iterations.
                    Command.Parameters.Clear();
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("P1", "asd" + i.ToString()));
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("P2", i));
                    // P2 and P3 both receive i, as an Int32 and as a Decimal. For i = 5 the row is
                    // ("asd5", 5, 5).
                    Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("P3", i));

                    // The current transaction is attached to the command before every execution.
                    Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                    progressBar5.Value += 1;
                    progressBar5.Update();

                    Application.DoEvents();

                    // Each row is sent as its own statement inside the open transaction.
                    int RowsAffected = Command.ExecuteNonQuery();
                }

                TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Commit();
                labelFinishTime.Text = (Environment.TickCount - NumStart).ToString();
                labelEndTime.Text = DateTime.Now.ToLongTimeString();
                var ss = MessageBox.Show("ok");
            }

            catch (Exception ex)
            {
                // Any exception from the transaction start, the loop or the commit is caught here
                // and only its message is shown.
                var ss = MessageBox.Show(ex.Message);
            }
        }

        private void btnINSERT_MILLION2_Click(object sender, EventArgs e)
        {
            DbCommand Command = DatabaseUtils.DBUtils.CommandInsert();

            TTransactionStruct BW = DatabaseUtils.DBUtils.BeginTransaction();

            // The bar's Value is reset here, so each click starts from 0 and stays within the
            // maximum of 300000.
            progressBar2.Maximum = 300000;
            // The bar is reset to 0 and then incremented once per insert, so it ends exactly at
            // its maximum of 300000.
            progressBar2.Value = 0;
            for (int i = 0; i < 300000; i++)
            {
                // Every iteration inserts the same literal row, with no parameters.
                Command.CommandText = "INSERT INTO `GTW2`.T1 (V1, V2, V3, V4, V5, V6, V7, V8) VALUES ('20390', '0', '1497279748', '1', NULL, '203.0.113.31', '203.0.113.253', '');";

                Command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int RowsAffected = Command.ExecuteNonQuery();

                progressBar2.Value += 1;
            }

            // All 300000 rows are committed in a single call at the end.
            TBaseStruct BaseStruct = DatabaseUtils.DBUtils.Commit("ici");

            DialogResult result = MessageBox.Show("ok");
        }

        private void btnTEST_1_Click(object sender, EventArgs e)
        {
            // UtcNow is read around one query, so the label shows wall time in milliseconds,
            // including fractions.
            DateTime NowBefore = DateTime.UtcNow;

            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM IMA_ACTIVITY WHERE ROW_ID = 1");

            DateTime NowAfter = DateTime.UtcNow;

            label12.Text = (NowAfter - NowBefore).TotalMilliseconds + "ms";
        }

        private void btnTEST_MULTI_Click(object sender, EventArgs e)
        {
            DateTime NowBefore = DateTime.UtcNow;

            // Fetches up to 100 rows, then queries each one again by ROW_ID. With 100 rows that is
            // 101 queries in the timed span.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM IMA_ACTIVITY WHERE ROW_ID <= 100");
            foreach (DataRow ROW in ds.dataSet.Tables[0].Rows)
            {
                TDataSetStruct det = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM IMA_ACTIVITY WHERE ROW_ID =" + ROW["ROW_ID"].ToString());
            }

            // The grid is bound to the first result set; the per-row results are not kept.
            gridView12.Setup(ds.dataSet, "");

            DateTime NowAfter = DateTime.UtcNow;

            label12.Text = (NowAfter - NowBefore).TotalMilliseconds + "ms";
        }
    }
}
