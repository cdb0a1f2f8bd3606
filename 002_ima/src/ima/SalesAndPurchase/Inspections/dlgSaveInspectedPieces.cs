/*
 * Shows the inspection lines for a caller-supplied list of ids, one row per resource with an
 * editable pieces cell, and writes changed piece counts back in a single database transaction.
 * Setup must run before the dialog is shown: it cleans the id list with BuildIdList, runs the
 * query, keeps a copy of the result in dsPieces as the baseline and fills the grid through
 * AddDataRowToDGV. On OK, btnOK_Click requires a date, matches each grid row to its baseline row
 * by Id and calls SaveCorrectInspectedPiecesIn_InspectionLinesAndResources only for rows whose
 * pieces changed. Any failed row rolls back; otherwise the transaction is committed and the dialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using pComponents;

namespace ima.SalesAndPurchase.Inspections
{
    public partial class dlgSaveInspectedPieces : Repository.dlgBase
    {
        /// <summary>
        /// Основен конструктор
        /// </summary>
        public dlgSaveInspectedPieces()
        {
            InitializeComponent();

            //Add all translated strings
            dgvPieces.Language = global::Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Stays -1 until Setup stores the value passed by the caller.
        /// </summary>
        int il_id = -1; //ID от inspection_lines
        
        /// <summary>
        /// Инициализира формата
        /// </summary>                       
        public int Setup(int il_id, string ili_selected_ids)
        {
            this.il_id = il_id; //Запазва il_id в локалната променлива

            try
            {
                // The query inserts the id list directly into an IN clause, so only the
                // digits-and-commas string rebuilt by BuildIdList is used there.
                string idList = BuildIdList(ili_selected_ids);
                if (idList == null)
                    return -1;

                //Взима информация за ресурсите от табла inspection_lines
                global::Utils.Definitions.TDataSetStruct f = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT distinct Measures.Id as MeasId, ili.Id as Id, Resources.Id as Re, Resources.Name as Resource, Resources.Name as ResourceName, Resources.FinKg as Quantity, Measures.Name as Description, Measures.Symbol as u, Measures.Symbol as MeasUnit, orders.LabelsOrder.Id as LabelId, ili.Pieces, pComponents.pBin2_GetStr(CorrectionPieces, iif(CorrectionPieces > 50, 38, 35), '') as CorrectionPieces FROM Resources left join Measures on Resources.Measure_Id = Measures.Id LEFT JOIN Invoice_Lines_Inspections ili ON " +
                    "Resources.Id = ili.Resource_Id LEFT JOIN orders.LabelsOrder ON ili.ord_id = orders.LabelsOrder.Id WHERE LInspection_Id IN ({0}) ", idList));
                
                // A failed query returns -1 before the grid is cleared, so earlier rows stay on
                // screen.
                if (f.BasePackage.Result != 0)
                    return -1;

                //Прави копие на данните, така избягваме проблема с изчисляването, когато клетките се редактират
                dsPieces = f.dataSet.Copy();

                dgvPieces.Rows.Clear();

                if (f.BasePackage.Result == 0)
                {
                    // dsPieces was copied before this loop, so changing Resource here affects only
                    // the grid and leaves the baseline unchanged.
                    foreach (DataRow ff_row in f.dataSet.Tables[0].Rows)
                    {
                        // A stored CorrectionPieces text takes the place of the resource name
                        // shown in the Resource column.
                        if(ff_row["CorrectionPieces"].ToString() != "")
                            ff_row["Resource"] = ff_row["CorrectionPieces"].ToString();
                        AddDataRowToDGV(ff_row);
                    }
                }

                return 0;
            }
            catch (Exception e1)
            {
                // Errors from the query or the grid fill are logged and return -1, the same result
                // as a bad id list or a failed query.
                FileUtils.WriteInLogIMA("SaveInspectedPieces.Setup error: " + e1.Message);
                global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Превръща списъка с ID-та, разделени със запетая, в списък от цели числа
        /// </summary>
        private static string BuildIdList(string ids)
        {
            if (ids == null)
                return null;

            List<string> parts = new List<string>();
            // Empty pieces are skipped, so " 12, 7,,3" becomes "12,7,3", while "12,x" makes the
            // whole list invalid.
            foreach (string part in ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long id;
                if (!long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    return null;
                // Writing the parsed number back normalizes each part, so "007" becomes "7".
                parts.Add(id.ToString(CultureInfo.InvariantCulture));
            }

            // A list made only of commas, such as ",,", has no parts and is rejected with null.
            return parts.Count == 0 ? null : string.Join(",", parts);
        }

        /// <summary>
        /// Добавя нов ред в грида
        /// </summary>
        private void AddDataRowToDGV(DataRow ff_dataRow)
        {
            DataGridViewRow dgvRow = null;

            //Добавя нов ред в грида
            dgvPieces.Rows.Add();
            // The designer sets AllowUserToAddRows to false, so there is no placeholder row and
            // the new row is always the last one.
            dgvRow = dgvPieces.Rows[dgvPieces.Rows.Count - 1];

            //Запълва колоните с информация
            dgvRow.Cells["Id"].Value = ff_dataRow["Id"].ToString();
            // Cells are addressed by the column Name values set in the designer. Re holds
            // Resources.Id, which the save step later reads back as the resource id.
            dgvRow.Cells["Re"].Value = ff_dataRow["Re"].ToString();
            dgvRow.Cells["Resource"].Value = ff_dataRow["Resource"].ToString();
            // Description is filled from ResourceName, not from the query's Description (measure
            // name) field.
            dgvRow.Cells["Description"].Value = ff_dataRow["ResourceName"].ToString();

            dgvRow.Cells["Kg"].Value = Functions.MakeDoubleForGrid((object)ff_dataRow["Quantity"].ToString(), 0);
            dgvRow.Cells["MeasUnit"].Value = ff_dataRow["MeasUnit"];
            // MeasUnit and LabelId go into hidden columns. LabelId is needed later to clear the
            // label's inspection link.
            dgvRow.Cells["LabelId"].Value = ff_dataRow["LabelId"];

            //Ако няма кол-во оставя клетката празна, иначе го форматира като Int
            if (ff_dataRow["Pieces"] != System.DBNull.Value)
                Functions.AddTextColumnValue(
                    dgvRow.Cells["CorrectionPieces"],
                    FinFunc.GetObjValInt(ff_dataRow["Pieces"], 0),
                    TEditType.etInteger, false, 50);
            else
                Functions.AddTextColumnValue(
                    dgvRow.Cells["CorrectionPieces"],
                    "",
                    TEditType.etInteger, false, 50);
        }

        #region Бутони

        /// <summary>
        /// Запис
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Проверява дали е избрана дата
            if (dtpBegin.Value == -1)
            {
                // The designer initializes the picker to -1, so this value means no date has been
                // picked.
                DialogResult dr = global::Utils.gf.pMessage("Please select a date!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtpBegin.Focus();
                return;
            }


            //Почва транзакция
            DatabaseUtils.DBUtils.BeginTransaction();

            // Rows are checked in grid order; the first failed row stops the loop.
            try
            {
                //За всеки ред...
                foreach (DataGridViewRow dgvr in dgvPieces.Rows)
                {
                    //Find row
                    DataRow[] dr = dsPieces.Tables[0].Select(
                        "Id=" + dgvr.Cells["Id"].Value.ToString());

                    // Each grid Id is looked up in the baseline copy; a row with no match stops
                    // the save with a message.
                    if (dr.Length == 0)
                    {
                        DialogResult adialog = global::Utils.gf.pMessage("Error while saving!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        return;
                    }
                    // Both sides fall back to -1, so an emptied cell whose baseline Pieces is NULL
                    // counts as unchanged. Baseline 10 and cell "12" give 12 != 10, so that row is
                    // saved.
                    if( FinFunc.GetObjValInt((dgvr.Cells["CorrectionPieces"].Value as pComponents.pTextBoxCellValue).Text, -1)
                        != FinFunc.GetObjValInt(dr[0]["Pieces"], -1)) //if Pieces is changed
                        if (!SaveCorrectInspectedPiecesIn_InspectionLinesAndResources(dgvr))
                        {
                            DatabaseUtils.DBUtils.Rollback();
                            return;
                        }
                }

                //Потвърждава транзакцията
                global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Commit();

                // Setting DialogResult closes the modal dialog with OK, but only after the commit.
                DialogResult = DialogResult.OK;
            }
            catch (Exception e1)
            {
                //Rollback
                global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("SaveInspectedPieces.btnOK_Click error: " + e1.Message);
                DialogResult dr = global::Utils.gf.pMessage("Error while saving!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, e1.Message);
            }
        }

        /// <summary>
        /// Записва кол-то в Inspection_Lines и Resources
        /// </summary>
        private bool SaveCorrectInspectedPiecesIn_InspectionLinesAndResources(DataGridViewRow dgvr)
        {
            try
            {
                //Записва кол-то в Inspection_Lines
                MySql.Data.MySqlClient.MySqlCommand mc = DatabaseUtils.DBUtils.CommandUpdate();
                // The row Id is parsed to an int before it is joined into the statement; an
                // unreadable Id becomes -1.
                mc.CommandText = "UPDATE Invoice_Lines_Inspections SET Pieces = @Pieces, Invoice_Lines_Inspections.CorrectionPieces = @CorrectionPieces WHERE Id=" + FinFunc.GetObjValInt(dgvr.Cells["Id"].Value, -1);
                // When the cell holds a number, CorrectionPieces gets the text from
                // tbDocumentationPieces; otherwise it is stored as an empty string.
                if ((FinFunc.GetObjValInt((dgvr.Cells["CorrectionPieces"].Value as pComponents.pTextBoxCellValue).Text, -1)) != -1)
                {
                    mc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@CorrectionPieces", "" + tbDocumentationPieces.Text));
                }
                else
                {
                    mc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@CorrectionPieces", ""));
                }
                mc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThanMinusOne("@Pieces",
                    (dgvr.Cells["CorrectionPieces"].Value as pComponents.pTextBoxCellValue).Text)); //Няма нужда да имаме кол-во с плаваща запетая
                mc.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@PakTime", dtpBegin.Value));
                // Uses the transaction opened in btnOK_Click, so the caller's Rollback also undoes
                // this update.
                mc.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int re = mc.ExecuteNonQuery();


                //Записва кол-то в Resources
                if (FinFunc.GetObjValInt((dgvr.Cells["CorrectionPieces"].Value as pComponents.pTextBoxCellValue).Text, 0) != 0)
                {
                    // A non-zero piece count calls the frozen-resource function with the resource
                    // id and the chosen date, then sets RePak to FinKg for that resource.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("select fReceivedFromNotPakFrozenResource2({0}, '{1}')", FinFunc.GetObjValInt(dgvr.Cells["Re"].Value, -1), dtpBegin.Value), false);
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("Update Resources set RePak = FinKg Where Id = {0}", FinFunc.GetObjValInt(dgvr.Cells["Re"].Value, -1)), false);
                }
                else
                {
                    // Zero pieces, or text that cannot be parsed (which defaults to 0), goes to
                    // this branch instead.
                    DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("select fReceivedFromNotPakLive2({0})", FinFunc.GetObjValInt(dgvr.Cells["Re"].Value, -1)), false);
                }

                // Clears the inspection link on the label order row for this line; a missing
                // LabelId becomes -1.
                DatabaseUtils.DBUtils.RunOneSQLwException("Update orders.LabelsOrder set inspection_id = NULL where Id = " + FinFunc.GetObjValInt(dgvr.Cells["LabelId"].Value, -1), false );

                return true;
            }
            catch (Exception e1)
            {
                FileUtils.WriteInLogIMA("SaveCorrectInspectedPiecesIn_InspectionLinesAndResources error: " + e1.Message);
                // The error is shown here, and returning false makes btnOK_Click roll back and
                // stop.
                DialogResult dr = global::Utils.gf.pMessage("Error while saving the inspected pieces!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Wired to Load in the designer; all loading is done in Setup.
        /// </summary>
        private void dlgSaveInspectedPieces_Load(object sender, EventArgs e)
        {
        }
    }
}
