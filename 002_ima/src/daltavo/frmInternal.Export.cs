/*
 * Writes rows from the form's grid and its imported sheet table into the items, itemsfamilies and
 * itemssfamiliesjointsub tables, each run inside one database transaction. btnExecuteExport_Click
 * walks the selected grid rows and inserts or updates one items row per composed part number,
 * matching against snapshots of items and itemsfamilies loaded before the loop.
 * btnCompleteExportWeb_Click walks every stored item, finds its rows in the form-level
 * pDSInternalExcel table by the code after the dash, and hands them to
 * AddFamilyIfNotExists_AddOrUpdateItemRecord. That helper relies on the form-level pDSItems and
 * pDSItemFamilies caches, which the web export fills before calling it and which the helper
 * extends as it creates items and families.
 */
using System;
using System.Linq;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Windows.Forms;
using System.Data;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace daltavo
{
    public partial class frmInternal : Repository.frmChildBase
    {
        // executa a exportação
        private void btnExecuteExport_Click(object sender, EventArgs e)
        {
            // The bar counts every grid row, selected or not, because the loop below advances it
            // once per row whatever the selection.
            pProgressBar1.Value = 0;
            pProgressBar1.Maximum = dgvInternal.Rows.Count;

            // Both tables are read once, before the loop, and are never refreshed during it, so
            // every lookup sees only rows that existed when the export started.
            TDataSetStruct pDSitems = DBUtils.GetDataSet("SELECT * FROM items");
            TDataSetStruct pDSfamilies = DBUtils.GetDataSet("SELECT * FROM itemsfamilies");

            // The commands below join DBUtils.dbTransaction rather than using pTransaction, so the
            // Commit or Rollback at the end applies to the shared transaction this call opens.
            TTransactionStruct pTransaction = DBUtils.BeginTransaction();
            try
            {
                // A row is exported when its selection cell text is anything other than "False" or
                // empty, e.g. "True".
                foreach (DataGridViewRow pRow in dgvInternal.Rows)
                {
                    // verifica se a linha foi selecionada
                    if (pRow.Cells["dgvcSelected"].Value.ToString() != "False" && pRow.Cells["dgvcSelected"].Value.ToString() != "")
                    {
                        //===== verifica se o produto existe ==================
                        //procura o produto com o nome
                        DataRow[] pRows = pDSitems.dataSet.Tables[0].Select(string.Format("itemspartnumber = '{0}'", pRow.Cells["dgvcFamily"].Value.ToString() + "-" + pRow.Cells["dgvcPartNumber"].Value.ToString()));
                        // The item key is the family and part number joined by a dash, e.g. family
                        // "ABC" and part "123" give "ABC-123"; the family is matched by its
                        // description alone. Because pDSitems is not updated after an insert, two
                        // selected rows with the same composed key both take the insert branch.
                        DataRow[] pRowsFamilies = pDSfamilies.dataSet.Tables[0].Select(string.Format("itemsfamiliesdesc = '{0}'", pRow.Cells["dgvcFamily"].Value.ToString()));

                        //========= caso o produto nao exista =================
                        if (pRows.Length == 0)
                        {
                            // New item: the family id comes from the matched family, or -1 when no
                            // family row has that description; the composed key, the bare part
                            // number, a prefixed full description and the observation come from
                            // the grid row.
                            MySqlCommand pCommand = DBUtils.CommandInsert();

                            // cria a linha
                            pCommand.CommandText = "INSERT INTO items SET " +
                                "itemspartnumber = @itemspartnumber," +
                                "itemsfamiliesid = @itemsfamiliesid," +
                                "itemsdesc = @itemsdesc," +
                                "itemsdescfull = @itemsdescfull," +
                                "itemsobs = @itemsobs," +
                                "itemsoutofcatalog = @itemsoutofcatalog," +
                                "itemsstatus = @itemsstatus," +
                                "itemsuserscreated_id = @itemsuserscreated_id";

                            // itemsfamiliesid
                            if (pRowsFamilies.Length > 0)
                            {
                                // itemsfamiliesid
                                MySqlParameter pDBParam_itemsfamiliesid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsfamiliesid", FinFunc.GetObjValInt(pRowsFamilies[0]["itemsfamiliesid"], -1)));
                            }
                            else
                            {
                                // itemsfamiliesid
                                MySqlParameter pDBParam_itemsfamiliesid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsfamiliesid", -1));
                            }

                            // itemsdesc
                            MySqlParameter pDBParam_itemsdesc = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsdesc", pRow.Cells["dgvcPartNumber"].Value));
                            // itemsdescfull
                            MySqlParameter pDBParam_itemsdescfull = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsdescfull", "[ABB]  " + pRow.Cells["dgvcPartNumber"].Value.ToString()));
                            // itemspartnumber
                            MySqlParameter pDBParam_itemspartnumber = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemspartnumber", pRow.Cells["dgvcFamily"].Value.ToString() + "-" + pRow.Cells["dgvcPartNumber"].Value.ToString()));
                            // itemsobs
                            MySqlParameter pDBParam_itemsobs = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsobs", pRow.Cells["dgvcObs"].Value));
                            // New items start in the catalogue with status 5; the update branch
                            // leaves both of these columns as they are.
                            pCommand.Parameters.Add(DBUtils.GetDBParamBool("itemsoutofcatalog", false));
                            // itemsstatus
                            MySqlParameter pDBParam_itemsstatus = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsstatus", 5));

                            // Without this assignment the command would run outside the shared
                            // transaction and would not be undone by the Rollback in the catch
                            // block.
                            pCommand.Transaction = DBUtils.dbTransaction;
                            pCommand.ExecuteNonQuery();
                        }
                        //======= caso o produto exista =======================
                        else
                        {
                            // Existing item: the first matching row is updated by its itemsid,
                            // which is appended to the SQL text, and the same values as the insert
                            // branch are written apart from catalogue flag and status.
                            MySqlCommand pCommand = DBUtils.CommandUpdate();

                            pCommand.CommandText = "UPDATE items SET " +
                                "itemspartnumber = @itemspartnumber," +
                                "itemsfamiliesid = @itemsfamiliesid," +
                                "itemsdesc = @itemsdesc," +
                                "itemsdescfull = @itemsdescfull," +
                                "itemsobs = @itemsobs," +
                                "itemsuserscreated_id = @itemsuserscreated_id WHERE itemsid = " + pRows[0]["itemsid"];

                            // itemsfamiliesid
                            if (pRowsFamilies.Length > 0)
                            {
                                // itemsfamiliesid
                                MySqlParameter pDBParam_itemsfamiliesid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsfamiliesid", FinFunc.GetObjValInt(pRowsFamilies[0]["itemsfamiliesid"], -1)));
                            }
                            else
                            {
                                // itemsfamiliesid
                                MySqlParameter pDBParam_itemsfamiliesid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsfamiliesid", -1));
                            }

                            // itemsdesc
                            MySqlParameter pDBParam_itemsdesc = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsdesc", pRow.Cells["dgvcPartNumber"].Value));
                            // itemsdescfull
                            MySqlParameter pDBParam_itemsdescfull = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsdescfull", "[ABB]  " + pRow.Cells["dgvcPartNumber"].Value.ToString()));
                            // itemspartnumber
                            MySqlParameter pDBParam_itemspartnumber = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemspartnumber", pRow.Cells["dgvcFamily"].Value.ToString() + "-" + pRow.Cells["dgvcPartNumber"].Value.ToString()));
                            // itemsobs
                            MySqlParameter pDbParam_itemsobs = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsobs", pRow.Cells["dgvcObs"].Value));

                            pCommand.Transaction = DBUtils.dbTransaction;
                            pCommand.ExecuteNonQuery();
                        }
                    }

                    // Advanced for every grid row, so after a full pass the value equals the
                    // Maximum set at the start.
                    pProgressBar1.Value++;
                }
                // Reached only when every selected row was written, so the batch is stored all
                // together or not at all.
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any failing row, whether from a missing cell value or a database error, undoes
                // every insert and update made earlier in this run before the message is shown.
                TBaseStruct pAux = DBUtils.Rollback();
                DialogResult pDS;
                pDS = gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the bar is always left empty.
                pProgressBar1.Value = 0;
            }
        }

        // Exporta página 2
        private void btnCompleteExportWeb_Click(object sender, EventArgs e)
        {
            // The whole web export runs in one transaction, and any exception, including one from
            // the helper, rolls it back in the catch block below.
            try
            {
                // pItems drives the loop and pFamilies is queried for picture rows; separate
                // copies are loaded into the form fields below for the helper.
                TDataSetStruct pItems = DBUtils.GetDataSet("SELECT itemsid, itemspartnumber FROM items");
                TDataSetStruct pFamilies = DBUtils.GetDataSet("SELECT itemsfamiliesid, itemsfamiliesdesc FROM itemsfamilies");

                //===================  preenche os datasets externos ====================
                pDSItems = DBUtils.GetDataSet("SELECT itemsid, itemspartnumber FROM items").dataSet;
                // These form-level datasets must be filled before the helper runs, because it
                // looks up and caches parent items and families in them.
                pDSItemFamilies = DBUtils.GetDataSet("SELECT * FROM itemsfamilies").dataSet;

                // One step per stored item plus one spare, so the bar never reaches Maximum inside
                // the loop.
                pProgressBar1.Maximum = pItems.dataSet.Tables[0].Rows.Count + 1;
                pProgressBar1.Value = 0;

                DBUtils.BeginTransaction();

                DataView pDW = new DataView(pDSInternalExcel.Tables[0]);
                // ToTable(true) keeps only rows that are distinct across all columns, so identical
                // sheet lines are handled once when the sub-family rows are walked below.
                DataTable pDTInternalExcel = pDW.ToTable(true);

                // lê o item
                foreach (DataRow pRowItem in pItems.dataSet.Tables[0].Rows)
                {
                    // aumenta a barra de progressão
                    pProgressBar1.Value++;
                    pProgressBar1.Refresh();
                    // Repaints the bar and lets the window process messages while this long loop
                    // runs on the UI thread.
                    Application.DoEvents();

                    //====== lê o code artigo ===============
                    string pPartNumberCode = "";
                    try
                    {
                        // Takes the piece after the first dash, ignoring empty pieces: "ABC-123"
                        // gives "123", "ABC--123-X" gives "123", and a value with no dash throws,
                        // which the empty catch turns into "" so the item is skipped.
                        pPartNumberCode = pRowItem["itemspartnumber"].ToString().Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                    catch
                    { }

                    // caso o code não exista
                    if (pPartNumberCode == "")
                        continue;

                    //======= verifica se o artigo existe ==================
                    DataRow[] pRowsInternalExcelItem = pDSInternalExcel.Tables[0].Select(string.Format("itemspartnumber = '{0}'", pPartNumberCode));
                    
                    // verifica se a consulta retornou algo
                    if (pRowsInternalExcelItem.Length == 0)
                        continue;

                    //========== vai buscar as imagens =====================
                    DataRow[] pRowsInternalPicsItem = pFamilies.dataSet.Tables[0].Select(string.Format("itemspartnumber = '{0}'", pRowItem["itemsid"]));

                    // caso existam imagens, indica no item que ele as possui.
                    if (pRowsInternalPicsItem.Length == 0)
                    {
                        // With no picture row, true is passed in the file-path slot; otherwise the
                        // first picture row's filepath is used. In both cases the helper receives
                        // the first sheet row that matched the code.
                        AddFamilyIfNotExists_AddOrUpdateItemRecord(pRowItem["itemsid"], pRowsInternalExcelItem[0], true);
                    }
                    else
                    {
                        AddFamilyIfNotExists_AddOrUpdateItemRecord(pRowItem["itemsid"], pRowsInternalExcelItem[0], pRowsInternalPicsItem[0]["filepath"]);
                    }

                    //============ primeiro adiciona o familysub ============
                    string pSubFamilyDesc = pRowsInternalExcelItem[0]["itemsfamiliessubs_desc"].ToString();

                    // vai buscar as linhas do dataColumn que correspondem ao artigo
                    DataRow[] pRowsCur = pDTInternalExcel.Select(string.Format("itemspartnumber = '{0}' AND itemsfamiliessubs_desc = '{1}'", pPartNumberCode, pSubFamilyDesc));

                    // caso não haja nenhum familiasub, adiciona
                    if (pRowsCur.Length == 0)
                    {
                        // cria o registo relativo ao familiasub
                        DBUtils.RunOneSQLwException("INSERT INTO itemssfamiliesjointsub SET itemsID = " + FinFunc.GetObjValInt(pRowItem["itemsid"], -1), false);
                    }
                    else
                    {
                        // The first sheet row was already handed to the helper above, so if it
                        // also appears here it is processed a second time, with false as its file
                        // path.
                        foreach (DataRow pRow in pRowsCur)
                        {
                            AddFamilyIfNotExists_AddOrUpdateItemRecord(pRowItem["itemsid"], pRow, false);
                        }

                    }
                }

                // Every joint sub-family row, parent item and family created during the loop is
                // stored here together.
                TBaseStruct pAux = DBUtils.Commit();
            }
            catch(Exception msg)
            {
                // Undoes everything written since BeginTransaction, including items and families
                // the helper added; the rows it appended to pDSItems and pDSItemFamilies stay in
                // memory.
                DBUtils.Rollback();
                DialogResult pDS = gf.pMessage(msg.Message);
            }

            // Reset after both success and failure, since the catch above handles every exception.
            pProgressBar1.Value = 0;
        }

        // verifica se há o familiasub, caso não haja adiciona
        void AddFamilyIfNotExists_AddOrUpdateItemRecord(object pItemId, DataRow pRowInternalExcelItem, object pFilePath)
        {
            // Inserts one joint sub-family row from a sheet row, then resolves or creates its
            // parent item and its family, and finally links the new row to both ids; it must run
            // inside the transaction opened by the caller, since every command joins
            // DBUtils.dbTransaction.
            MySqlCommand pCommand;

            // verifica se na linha or nulo, caso seja ja não precisa de alterar
            if (pRowInternalExcelItem["itemspartnumber"].ToString() == "" || pRowInternalExcelItem["itemspartnumber"].ToString() == "NULL")
                return;

            //============ insere o familiasub =============
            pCommand = DBUtils.CommandInsert();

            // cria a linha
            pCommand.CommandText = "INSERT INTO itemssfamiliesjointsub SET " +
                "itemssfamilijointsubcode = @itemssfamilijointsubcode," +
                "itemssfamilijointsubdesc = @itemssfamilijointsubdesc," +
                "itemssfamilijointsubdescfull = @itemssfamilijointsubdescfull," +
                "itemssfamilijointsubobs = @itemssfamilijointsubobs," +
                "itemssfamilijointsubinterndescription = @itemssfamilijointsubinterndescription," +
                "itemssfamilijointsubdimensions = @itemssfamilijointsubdimensions," +
                "itemssfamilijointsubweight = @itemssfamilijointsubweight," +
                "itemssfamilijointsubfilepath = @itemssfamilijointsubfilepath";

            // Sheet columns map onto the joint sub-family columns by position, e.g.
            // itemsdimensions into itemssfamilijointsubdimensions and itemsweight into
            // itemssfamilijointsubweight.
            MySqlParameter pDBParam_itemssfamilijointsubcode = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubcode", pRowInternalExcelItem["itemsfamiliessubs_code"]));
            MySqlParameter pDBParam_itemssfamilijointsubdesc = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubdesc", pRowInternalExcelItem["itemsdesc"]));
            MySqlParameter pDBParam_itemssfamilijointsubdescfull = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubdescfull", pRowInternalExcelItem["itemsdescfull"]));
            pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubobs", pRowInternalExcelItem["itemssfamilijointsubobs"]));
            MySqlParameter pDBParam_itemssfamilijointsubinterndescription = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubinterndescription", pRowInternalExcelItem["itemssfamilijointsubinterndescription"]));
            MySqlParameter pDBParam_itemssfamilijointsubdimensions = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubdimensions", pRowInternalExcelItem["itemsdimensions"]));
            MySqlParameter pDBParam_itemssfamilijointsubweight = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubweight", pRowInternalExcelItem["itemsweight"]));
            pCommand.Parameters.Add(DBUtils.GetDBParamString("itemssfamilijointsubfilepath", pFilePath));
            pCommand.Transaction = DBUtils.dbTransaction;
            int pRowsAffected = pCommand.ExecuteNonQuery();
            // The id of the row just inserted is kept so the final update can attach the item and
            // family to it.
            int pJointSubId = DBUtils.ReturnPK("itemssfamiliesjointsub", "itemssfamiliesjointsubid");

            //============ insere o artigo caso não exista =============
            DataRow[] pRowsItems = pDSItems.Tables[0].Select(string.Format("itemspartnumber = '{0}'", pRowInternalExcelItem["itemsparentpartnumber"].ToString()));
            // -1 marks "no parent item"; it stays -1 when the parent part number is blank and was
            // not found, and is then written as the joint sub-family's itemsId.
            int pItemsId = -1;
            if (pRowsItems.Length > 0)
                pItemsId = Convert.ToInt32(pRowsItems[0]["itemsid"]);

            // A missing parent is created only when its part number is not blank, then cached
            // below so later sheet rows with the same parent reuse its id instead of inserting it
            // again.
            if (pItemsId == -1 && pRowInternalExcelItem["itemsparentpartnumber"].ToString().Trim() != "")
            {
                pCommand = DBUtils.CommandInsert();
                pCommand.CommandText = "INSERT INTO items SET itemspartnumber = @itemspartnumber";
                MySqlParameter pDBParam_itemspartnumber = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemspartnumber", pRowInternalExcelItem["itemsparentpartnumber"]));
                pCommand.Transaction = DBUtils.dbTransaction;
                int pItemRowsAffected = pCommand.ExecuteNonQuery();
                pItemsId = DBUtils.ReturnPK("items", "itemsid");

                // acrescenta o artigo ao dataset em memória
                DataRow pNewItemRow = pDSItems.Tables[0].NewRow();
                // The cached value is lowercased and trimmed; DataTable.Select compares strings
                // without case by default, so a later lookup in different case still finds it.
                pNewItemRow["itemspartnumber"] = pRowInternalExcelItem["itemsparentpartnumber"].ToString().ToLower().Trim();
                pNewItemRow["itemsid"] = pItemsId;
                pDSItems.Tables[0].Rows.Add(pNewItemRow);
            }

            //============ insere a família caso não exista =============
            string pFamilyFilter = string.Format("itemsfamiliesdesc = '{0}'", pRowInternalExcelItem["itemsfamiliesdesc"].ToString().Trim().ToLower());
            // The description is trimmed and lowercased before matching; an empty description
            // matches only a family whose stored description is empty.
            DataRow[] pRowsFamilies = pDSItemFamilies.Tables[0].Select(pFamilyFilter);
            int pFamilyId = -1;
            if (pRowsFamilies.Length > 0)
                pFamilyId = Convert.ToInt32(pRowsFamilies[0]["itemsfamiliesid"]);
            else
            {
                // A family is created only for a non-blank description, and it records pItemsId,
                // so it can be -1 when the row has no parent item.
                if (pRowInternalExcelItem["itemsfamiliesdesc"].ToString().Trim() != "")
                {
                    pCommand = DBUtils.CommandInsert();
                    pCommand.CommandText = "INSERT INTO itemsfamilies SET " +
                        "itemsfamiliesdesc = @itemsfamiliesdesc," +
                        "itemsid = @itemsid";
                    MySqlParameter pDBParam_itemsfamiliesdesc = pCommand.Parameters.Add(DBUtils.GetDBParamString("itemsfamiliesdesc", pRowInternalExcelItem["itemsfamiliesdesc"]));
                    MySqlParameter pDBParam_itemsid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsid", pItemsId));
                    pCommand.Transaction = DBUtils.dbTransaction;
                    int pFamilyRowsAffected = pCommand.ExecuteNonQuery();
                    pFamilyId = DBUtils.ReturnPK("itemsfamilies", "itemsfamiliesid");

                    // acrescenta a família ao dataset em memória
                    DataRow pNewFamilyRow = pDSItemFamilies.Tables[0].NewRow();
                    // Caching the new family lets later sheet rows with the same description reuse
                    // pFamilyId within this run.
                    pNewFamilyRow["itemsfamiliesdesc"] = pRowInternalExcelItem["itemsfamiliesdesc"].ToString().ToLower().Trim();
                    pNewFamilyRow["itemsfamiliesid"] = pFamilyId;
                    pDSItemFamilies.Tables[0].Rows.Add(pNewFamilyRow);
                }
            }

            //============ associa o artigo e a família ao familiasub =============
            pCommand = DBUtils.CommandUpdate();
            // Links the joint sub-family row inserted above to the resolved item and family ids,
            // either of which can still be -1 when nothing was found or created.
            pCommand.CommandText = "UPDATE itemssfamiliesjointsub SET " +
                "itemsId = @itemsid," +
                "itemsfamiliesid = @itemsfamiliesid WHERE itemssfamiliesjointsubid = " + pJointSubId;
            MySqlParameter pDBParam_jointsub_itemsid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsid", pItemsId));
            MySqlParameter pDBParam_jointsub_itemsfamiliesid = pCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("itemsfamiliesid", pFamilyId));
            pCommand.Transaction = DBUtils.dbTransaction;
            pCommand.ExecuteNonQuery();
        }
    }
}
