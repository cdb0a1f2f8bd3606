/*
 * Creates or edits one row of tblDeliveriesOrder. Setup(id) fills the item list and, for an
 * existing id, copies the row into the controls. btnOK_Click writes the controls back with a
 * parameterized UPDATE or INSERT inside a transaction. The ItemChanged flag, shared by Setup and
 * cbxItem_SelectedValueChanged, stops the handler from reloading units and overwriting the
 * description while Setup fills the form. Pressing Enter in the search box looks up an item and
 * selects it in cbxItem. Each of the three checkboxes enables one plan date picker and resets it
 * to -1 when cleared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using static ima.SysEnums;
using pComponents;
using DatabaseUtils;
using GV;
using System.Data.Common;

namespace ima
{
    public partial class dlgItemsToOrder : dlgBase
    {
        /// <summary>
        /// -1 means a new record. Setup replaces it with the edited id, and a successful insert
        /// replaces it with the new key from ReturnPK.
        /// </summary>
        public int recID = -1;
        
        /// <summary>
        /// True only while Setup runs. It is reset in finally, so a failed load cannot leave the
        /// item handler switched off.
        /// </summary>
        private bool ItemChanged = false;
        public dlgItemsToOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// recID is whatever Setup left, so the title reflects new versus existing only if Setup
        /// ran before the form loaded.
        /// </summary>
        private void dlgPurchaseOrder_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            
            cbxItem.Focus();
        }

        /// <summary>
        /// Returns 0 on success. It returns -1 when the row query reports a non-zero Result or when
        /// any exception is caught. The item list is filled first so SetComboValue can find the
        /// stored item_id.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                ItemChanged = true;

                recID = id;

                Functions.FillMultiColumnCombo(cbxItem, "id", "item_name", ItemsData.GetItemsDS(seDeliveryLetterType.dlt_in, -1, -1, -1, -1).dataSet, false, false);

                // A new record gets the full unit list. An existing record with an item gets only
                // that item's units.
                if (recID == -1)
                {
                    Functions.FillMultiColumnCombo(cbxUnit, "id", "unit_name", Functions.GetUnitOfMeasureDS().dataSet, false, false);
                }
                else
                {
                    TDataSetStruct DataSetTemp = DBUtils.GetDataSet("SELECT * FROM tblDeliveriesOrder WHERE id=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // This exits before any control is set, but the finally block still clears
                    // ItemChanged.
                    if (DataSetTemp.BasePackage.Result != 0) return -1;

                    // An id with no matching row makes Rows[0] throw. The catch below turns that
                    // into -1.
                    DataRow EditRow = DataSetTemp.dataSet.Tables[0].Rows[0];


                    Functions.SetComboValue(cbxItem, EditRow["item_id"]);

                    if (FinFunc.GetObjValDouble(EditRow["item_id"], 0) > 0)
                    {
                        Functions.FillMultiColumnCombo(cbxUnit, "id", "unit_name", Functions.GetUnitOfMeasureDSForOneItem(cbxItem.SelectedValue).dataSet, false, false);
                    }
                    else Functions.FillMultiColumnCombo(cbxUnit, "id", "unit_name", Functions.GetUnitOfMeasureDS().dataSet, false, false);

                    Functions.SetComboValue(cbxUnit, EditRow["unit_id"]);

                    // A null cnt leaves qtyCnt at its designer value of null.
                    if (EditRow["cnt"] != DBNull.Value) qtyCnt.Value = Convert.ToDouble(EditRow["cnt"]);
                    
                    tbDescription.Text = EditRow["description"].ToString();
                    chbxObligatoryDeadline.Checked = gf.GetBoolVal(EditRow["check_dtime_plan"]);
                    chbxObligatoryReason.Checked = gf.GetBoolVal(EditRow["check_reason"]);
                    chbxDannoSverhBaseline.Checked = gf.GetBoolVal(EditRow["check_danno_sverh_baseline"]);

                    // A null date leaves a picker at -1, the same value the checkbox handlers use
                    // for a cleared deadline.
                    if (EditRow["dtime_plan"] != DBNull.Value) dtpDateTimePlan.Value = FinFunc.GetObjValInt(EditRow["dtime_plan"], -1);
                    if (EditRow["dtime_plan2"] != DBNull.Value) dtpDateTimePlan2.Value = FinFunc.GetObjValInt(EditRow["dtime_plan2"], -1);
                    if (EditRow["dtime_plan3"] != DBNull.Value) dtpDateTimePlan3.Value = FinFunc.GetObjValInt(EditRow["dtime_plan3"], -1);

                    if (EditRow["dtime"] != DBNull.Value) dateTimePicker2.Value = FinFunc.GetObjValInt(EditRow["dtime"], -1);
                }

                // Setting Checked to the value it already has raises no CheckedChanged. For a new
                // record, or a flag stored as false, these lines are the only place the pickers'
                // Enabled state is set.
                dtpDateTimePlan.Enabled = chbxObligatoryDeadline.Checked;
                dtpDateTimePlan2.Enabled = chbxObligatoryReason.Checked;
                dtpDateTimePlan3.Enabled = chbxDannoSverhBaseline.Checked;

                return 0;
            }
            catch (Exception ex)
            {
                // This rolls back any open transaction and logs the error. The caller sees only
                // the -1.
                TBaseStruct Result = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in function Setup(int id) " + ex.Message);
                return -1;
            }
            finally
            {
                ItemChanged = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Moving focus first makes the previously focused editor leave before its value is
            // read.
            tbDescription.Focus();

            // The save is refused only when no item is selected and the description is empty. An
            // item, a description, or both will do.
            if (Functions.ComboSelValue(cbxItem) < 1 & tbDescription.Text == "")
            {
                gf.pMessage("В поле крайне родовое наименов                   ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                cbxItem.Focus();
                return;
            }

            DbCommand cmd = null;

            // recID is an int, so concatenating it into the WHERE clause cannot inject text. Only
            // new rows get user_id.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE tblDeliveriesOrder SET item_id=@Item_ID,unit_id=@Unit_ID,description=@Description,cnt=@Cnt,dtime_plan=@DTime_Plan,dtime_plan2=@DTime_Plan2,dtime_plan3=@DTime_Plan3,dtime=@DTime,check_dtime_plan=@Check_DT,check_reason=@Check_Reason,check_danno_sverh_baseline=@Check_DannoSverhBaseline WHERE id=" + recID;
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO tblDeliveriesOrder(user_id,item_id,unit_id,description,cnt,dtime_plan,dtime_plan2,dtime_plan3,dtime,check_dtime_plan,check_reason,check_danno_sverh_baseline) VALUES (@User_ID,@Item_ID,@Unit_ID,@Description,@Cnt,@DTime_Plan,@DTime_Plan2,@DTime_Plan3,@DTime,@Check_DT,@Check_Reason,@Check_DannoSverhBaseline)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@User_ID", gv.UserData.ID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Item_ID", Functions.ComboSelValue(cbxItem)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Unit_ID", Functions.ComboSelValue(cbxUnit)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", tbDescription.Text));
            // The raw text is passed, and converting it to a number is left to GetDBParamDouble.
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@Cnt", qtyCnt.Text));

            cmd.Parameters.Add(DBUtils.GetDBParamDate("@DTime_Plan", dtpDateTimePlan.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@DTime_Plan2", dtpDateTimePlan2.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("@DTime_Plan3", dtpDateTimePlan3.Value));

            cmd.Parameters.Add(DBUtils.GetDBParamDate("@DTime", dateTimePicker2.Value));

            cmd.Parameters.Add(DBUtils.GetDBParamBool("@Check_DT", chbxObligatoryDeadline.Checked));
           
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@Check_Reason", chbxObligatoryReason.Checked));

            cmd.Parameters.Add(DBUtils.GetDBParamBool("@Check_DannoSverhBaseline", chbxDannoSverhBaseline.Checked));
            
            try
            {
                // ReturnPK runs before Commit, inside the same transaction as the insert, so it
                // reads the key of this row.
                TTransactionStruct TR = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                Int32 iResult = cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("tblDeliveriesOrder", "id");
                TBaseStruct RC = DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure this returns without setting DialogResult, so the dialog stays open
                // with the user's input.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in function dlgItemsToOrder : SomeCbxChanged() " + ex.Message);
                return;
            }

            // Setting DialogResult on a modal form closes it and tells the caller the row was
            // saved.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This runs only for user changes, not while Setup is loading. The unit list is reloaded
        /// for the chosen item, and the item's default unit is preselected. For example, choosing
        /// the entry at index 3 reads unit_id from row 3 of cbxItem's DataSource. The description
        /// is then always replaced by the item's text.
        /// </summary>
        private void cbxItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ItemChanged) return; // выходим, если действие выполняется для загрузки данных формы

            if (Functions.ComboSelValue(cbxItem) > 0)
            {
                Functions.FillMultiColumnCombo(cbxUnit, "id", "unit_name", Functions.GetUnitOfMeasureDSForOneItem(cbxItem.SelectedValue).dataSet, false, false);

                Functions.SetComboValue(cbxUnit, (cbxItem.DataSource as System.Data.DataTable).Rows[(sender as ComboBox).SelectedIndex]["unit_id"]);
            }
            else Functions.FillMultiColumnCombo(cbxUnit, "id", "unit_name", Functions.GetUnitOfMeasureDS().dataSet, false, false);

            tbDescription.Text = cbxItem.Text;
        }

        /// <summary>
        /// Clearing AcceptButton lets Enter reach textBox1_KeyDown and start a search instead of
        /// pressing OK.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            AcceptButton = null;
        }

        /// <summary>
        /// The OK default is restored once focus leaves the search box.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SearchItem();
            }
        }

        /// <summary>
        /// The outcome depends on how many items match the trimmed search text. No match shows a
        /// message. Exactly one match is selected directly. Several matches open dlgFoundItems with
        /// single selection, and the grid's current id is selected only if the user confirms.
        /// Selecting an item raises cbxItem_SelectedValueChanged, which reloads the units. After
        /// any match, the box is cleared if the user setting asks for it, and focus moves to the
        /// quantity.
        /// </summary>
        private void SearchItem()
        {
            int iId = -1;
            int iId2 = -1;

            TDataSetStruct DataSetTemp;
            DataSetTemp = sellItems.FindSellItems(textBox1.Text.Trim(), seDeliveryLetterType.dlt_in, "", true);

            if (DataSetTemp.dataSet.Tables[0].Rows.Count == 0)
            {
                gf.pMessage("Товар не найден", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                if (DataSetTemp.dataSet.Tables[0].Rows.Count == 1)
                {
                    iId = FinFunc.GetObjValInt(DataSetTemp.dataSet.Tables[0].Rows[0]["id"], -1);
                    iId2 = FinFunc.GetObjValInt(DataSetTemp.dataSet.Tables[0].Rows[0]["v_type_id"], -1);
                    Functions.SetComboValue(cbxItem, iId);

                }
                else
                {
                    dlgFoundItems FoundItems = new dlgFoundItems();
                    FoundItems.Setup(DataSetTemp);
                    FoundItems.grd.MultiSelect = false;
                    DialogResult res = FoundItems.ShowDialog();
                    if (FoundItems.DialogResult == DialogResult.OK)
                    {
                        iId = FoundItems.grd.CurrentID;
                        Functions.SetComboValue(cbxItem, iId);
                    }
                    FoundItems.Dispose();
                }
                if (gv.UserData.ClearItemSearchTextBox) textBox1.Clear();
                qtyCnt.Focus();
            }
        }

        /// <summary>
        /// Unchecking also resets the picker to -1, so OK writes -1 instead of a date the user
        /// entered earlier.
        /// </summary>
        private void chbxCostToCalc_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateTimePlan.Enabled = chbxObligatoryDeadline.Checked;
            if (!dtpDateTimePlan.Enabled) dtpDateTimePlan.Value = -1;
        }

        /// <summary>
        /// Same rule for the second checkbox and dtpDateTimePlan2.
        /// </summary>
        private void chbxDiscountForSale_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateTimePlan2.Enabled = chbxObligatoryReason.Checked;
            if (!dtpDateTimePlan2.Enabled) dtpDateTimePlan2.Value = -1;
        }

        /// <summary>
        /// Same rule for the third checkbox and dtpDateTimePlan3.
        /// </summary>
        private void chbxDiscountForManufact_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateTimePlan3.Enabled = chbxDannoSverhBaseline.Checked;
            if (!dtpDateTimePlan3.Enabled) dtpDateTimePlan3.Value = -1;
        }

        /// <summary>
        /// Frees the designer's components container when it was created, then lets dlgBase dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
