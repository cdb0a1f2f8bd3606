/*
 * A modal dialog for adding or editing one material line of a parent service document, stored in
 * stock_doc_content. For line type 1 it also writes a linked row in stock_doc_content_addinfo. The
 * caller runs Setup, which fills the item and unit combos and, when editing, loads the stored row,
 * and then shows the dialog. While the user works, the item combo decides which units are offered
 * and whether the reason text can be edited; the item can come from the combo, a text search, a
 * picker or a newly created item. OK writes both tables in one transaction and closes the dialog
 * only after a successful commit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using System.ComponentModel;

using Ionic.Zip;
using System.Data.Common;
using Utils;
using System.Collections.Specialized;
using System.Data.SqlClient;
using Utils.Definitions;

namespace ima
{
    public class dlgServiceDocumentMaterialsForContinue : Repository.dlgBase
    {
        private pComponents.pToolButton tlbMaterialDetail;
        private pComponents.pTextBox txtItemSeacrh;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pMultiColumnCombo cmbUoM;
        private pComponents.pTextBox txtQty;
        private pComponents.pLabel pLabel10;
        private pComponents.pToolButton tlbMultiColCombo3Add;
        private pComponents.pToolButton tlbMultiColCombo3Modify;
        private pComponents.pLabel pLabel5;
        private pComponents.pMultiColumnCombo cmbItem;
        private pComponents.pTextBox txtReasonDescr;
        private pComponents.pLabel pLabel1;
        private pComponents.pButton btnCheckStock;

        #region variables

        /// <summary>
        /// -1 means the dialog inserts a new line; any other value is the stock_doc_content ID to
        /// update. After a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Written into doc_out_id on insert; its parameter helper suggests it must be greater than
        /// 0.
        /// </summary>
        public int docID = -1; //parent document

        #endregion

        /// <summary>
        /// True only while Setup runs, so cmbItem_SelectedValueChanged does nothing while Setup
        /// fills the combos and sets their values.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Set by Setup. Value 1 shows the stock-check button and makes OK write the addinfo row.
        /// </summary>
        private int currentLineType = 0;
        private IContainer components = null;
        #region constructors

        public dlgServiceDocumentMaterialsForContinue()
        {
            InitializeComponent();
        }

        private void dlgServiceDocumentMaterialsForContinue_Load(object sender, EventArgs e)
        {
            // copyID is used only here, to build the window title.
            SetTitle(recID, copyID);
            txtItemSeacrh.Focus();
        }

        /// <summary>
        /// Returns 0 when the combos and any stored row loaded, and -1 when the row query reports a
        /// nonzero result or any step throws. A missing row also ends up as -1, because Rows[0]
        /// throws and the catch handles it. Call it before ShowDialog.
        /// </summary>
        public int Setup(int id, int DocID, int lineType)
        {
            TBaseStruct BP;
            try
            {
                isLoading = true;
                recID = id;
                docID = DocID;
                currentLineType = lineType;
                btnCheckStock.Visible = lineType == 1;

                #region fill combo item
                // The item list is built the same way again after an item is created or picked, so
                // the combo can be reloaded and the new ID selected.
                Functions.FillMultiColumnCombo(
                     cmbItem
                     , "service_item_with_material_uom_descr"
                     , "service_item_with_material_uom_names"
                     , clsFuncStAdmin1.GetItemsWithMaterialUoM(
                     SysEnums.seDeliveryLetterType.dlt_out
                     , -1
                     , -1
                     , -1
                     , -1).dataSet
                     , false, false);
                TDataSetStruct dsItemUOM;
                #endregion
                if (recID == -1)
                {
                    #region insert -> no uom and item - fill combo uom
                    // This switch has a single case that falls to default, so a new line always
                    // starts with the full unit list, since no item is chosen yet.
                    switch (0)
                    {
                        case 0:
                        default:

                            Functions.FillMultiColumnCombo(
                                cmbUoM
                                , "UOM_descr"
                                , "UOM_names"
                                , Functions.GetUnitOfMeasureDS().dataSet
                                , false, false);
                            break;
                    }

                    #endregion
                }
                else
                {
                    #region update -> allowed entry -> fill combo uom

                    // Reads the whole stored row by recID; SetForUpdate then copies item, unit,
                    // reason and qty into the controls.
                    dsItemUOM = DBUtils.GetDataSet("select * from stock_doc_content where ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dsItemUOM.BasePackage.Result != 0) return -1;
                    DataRow r = dsItemUOM.dataSet.Tables[0].Rows[0];
                    // Runs with isLoading still true, so setting the item here does not trigger
                    // the handler that refills the units and overwrites the reason.
                    SetForUpdate(r);

                    #endregion
                }
                return 0;

            }
            catch (Exception exc)
            {
                BP = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("IMA.dlgMaterials Setup exc: " + exc.Message);
                return (-1);
            }
            finally
            {
                // Reset in finally so the item handler works again even when Setup returned -1.
                isLoading = false;
            }
        }

        /// <summary>
        /// Repeats the item-change handler's choices by hand, because that handler is silenced
        /// during Setup. With an item, only that item's units are listed and the reason is locked;
        /// without one, all units are listed and the reason stays editable.
        /// </summary>
        private void SetForUpdate(DataRow r)
        {
            Functions.SetComboValue(cmbItem, r["item_id"]);
            if (FinFunc.GetObjValDouble(r["item_id"], 0D) > 0D)
            {
                #region allowed entry only one uom of the item

                Functions.FillMultiColumnCombo(
                    cmbUoM
                    , "UOM_descr"
                    , "UOM_names"
                    , Functions.GetUnitOfMeasureDSForOneItem(cmbItem.SelectedValue).dataSet
                    , false, false);
                #endregion
            }
            else
            {
                #region all uom
                Functions.FillMultiColumnCombo(
                   cmbUoM
                   , "UOM_descr"
                   , "UOM_names"
                   , Functions.GetUnitOfMeasureDS().dataSet
                   , false, false);
                #endregion
            }

            // The unit is set after the list is refilled; setting it earlier would be lost when
            // the combo is refilled.
            Functions.SetComboValue(cmbUoM, r["contract_in_uom"]);
            txtReasonDescr.Text = r["reason_in"].ToString();

            txtReasonDescr.Enabled = Functions.ComboSelValue(cmbItem) < 1;
            // The stored qty is the converted figure that OK computes (typed qty × coefficient +
            // ordering), not the raw entry. A DBNull qty leaves the field as it is.
            if (r["qty"] != System.DBNull.Value) txtQty.Value = Convert.ToDouble(r["qty"]);
        }

        #endregion

        #region events

        /// <summary>
        /// A blank or whitespace-only reason stops the save and moves focus back to that field.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtReasonDescr.Text.Trim() == "")
            {
                DialogResult d = gf.pMessage("Заполните описание.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtReasonDescr.Focus();
                return;
            }
            DbCommand InsCom, cmndCont;
            InsCom = null;
            cmndCont = null;
            // Editing updates both tables by the existing ID. Inserting adds the parent key and
            // line type to the content row, and the user and server date to the addinfo row.
            if (recID != -1)
            {
                InsCom = DBUtils.CommandUpdate();
                cmndCont = DBUtils.CommandUpdate();
                InsCom.CommandText = "UPDATE stock_doc_content SET item_id=@item_id, contract_in_uom=@contract_in_uom, reason_in=@reason_in, contract_in_qty=@contract_in_qty, qty=@qty WHERE ID=" + recID.ToString();
                cmndCont.CommandText = "UPDATE stock_doc_content_addinfo SET item_id=@item_id, contract_in_uom=@contract_in_uom, reason_in=@reason_in, qty=@qty WHERE stock_doc_cont_id=" + recID.ToString();


            }
            else
            {
                #region insert

                switch (0)
                {
                    case 0:
                    default:

                        InsCom = DBUtils.CommandInsert();
                        InsCom.CommandText = "INSERT INTO stock_doc_content SET doc_out_id=@doc_out_id, line_type=@line_type, item_id=@item_id, contract_in_uom=@contract_in_uom, reason_in=@reason_in, contract_in_qty=@contract_in_qty, qty=@qty";
                        InsCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("doc_out_id", docID));
                        InsCom.Parameters.Add(DBUtils.GetDBParamInt32("line_type", currentLineType));

                        cmndCont = DBUtils.CommandInsert();
                        cmndCont.CommandText = "INSERT INTO stock_doc_content_addinfo SET user_id=@user_id, last_update_int=@last_update_int, item_id=@item_id, contract_in_uom=@contract_in_uom, reason_in=@reason_in, qty=@qty, stock_doc_cont_id=@stock_doc_cont_id";
                        cmndCont.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("user_id", GV.gv.UserData.ID));
                        cmndCont.Parameters.Add(DBUtils.GetDBParamDate("last_update_int", GV.gv.ServerDate.date_int));

                        break;
                }

                #endregion
            }
            // These parameters are shared by both modes and are added after the mode-specific
            // ones, so both command texts find their named values.
            InsCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("item_id", Functions.ComboSelValue(cmbItem)));
            InsCom.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("contract_in_uom", Functions.ComboSelValue(cmbUoM)));
            InsCom.Parameters.Add(DBUtils.GetDBParamString("reason_in", txtReasonDescr.Text));
            // contract_in_qty keeps the quantity as typed, in the chosen unit.
            InsCom.Parameters.Add(DBUtils.GetDBParamDouble("contract_in_qty", txtQty.Text));
            double qty = FinFunc.GetObjValDouble(txtQty.Text, 0.00);
            // The coefficient and ordering come from the chosen unit's combo row, with 1 and 0
            // passed as fallbacks.
            double coefficient = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(cmbUoM, "coefficient", "UOM_descr"), 1);
            double ordering = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(cmbUoM, "ordering", "UOM_descr"), 0);
            // Example: 3 typed with a unit whose coefficient is 12 and ordering is 0 gives 3 × 12
            // + 0 = 36 in qty. With the fallbacks the typed value passes through unchanged.
            qty = qty * coefficient + ordering;
            InsCom.Parameters.Add(DBUtils.GetDBParamDouble("qty", qty));

            cmndCont.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("item_id", Functions.ComboSelValue(cmbItem)));
            cmndCont.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("contract_in_uom", Functions.ComboSelValue(cmbUoM)));
            cmndCont.Parameters.Add(DBUtils.GetDBParamString("reason_in", txtReasonDescr.Text));
            // The addinfo row receives the quantity as typed, not the converted figure.
            cmndCont.Parameters.Add(DBUtils.GetDBParamDouble("qty", txtQty.Text));

            // Saved so a failed insert can restore recID to -1, and a retry then inserts again
            // instead of updating.
            int savedRecID = recID;
            try
            {
                TTransactionStruct d = DatabaseUtils.DBUtils.BeginTransaction();
                InsCom.Transaction = (DbTransaction)DBUtils.dbTransaction;

                Int32 RowsAffected = InsCom.ExecuteNonQuery();

                // The new content key is read inside the same transaction, before the addinfo
                // insert, because that row links to it through stock_doc_cont_id.
                if (recID == -1) recID = DBUtils.ReturnPK("stock_doc_content", "ID");
                // For other line types cmndCont is never executed, in either insert or update
                // mode.
                if (currentLineType == 1) //it is content
                {
                    cmndCont.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                            "stock_doc_cont_id",
                               recID));

                    cmndCont.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    Int32 RowsAffected1 = cmndCont.ExecuteNonQuery();
                }
                TBaseStruct BP = DBUtils.Commit();
                // Cleared only after the commit succeeds.
                DelRecOnExit = false;
            }
            catch (Exception exep)
            {
                TBaseStruct BP = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("pASS_doc.Save exc: " + exep.Message);
                recID = savedRecID;
                Functions.ShowInsertError();
                return;
            }

            // The dialog returns OK unless the catch block rolled back; that block returns early
            // and keeps the dialog open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Creates a new item in two steps: a template is chosen, then the new-item dialog runs
        /// with -1 as its ID. On success the item list is reloaded and the new item is selected,
        /// which fires the item handler and refills the units. Cancelling the template returns
        /// early, but finally still runs and disposes the item dialog.
        /// </summary>
        private void tlbMultiColCombo3Modify_Click(object sender, EventArgs e)
        {
            dlgItemNew b = new dlgItemNew();
            try
            {
                Int32 TemplateID = -1;
                dlgSelectTemplate d = new dlgSelectTemplate();
                int Result = d.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    TemplateID = d.TemplateID;
                }
                else return;

                Result = b.Setup(-1, TemplateID, GV.gv.UserData.UseItemGroups, -1);
                if (Result == 0)
                {
                    DialogResult dres = b.ShowDialog();
                    if (b.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cmbItem,
                            "service_item_with_material_uom_descr",
                            "service_item_with_material_uom_names",
                            clsFuncStAdmin1.GetItemsWithMaterialUoM(
                             SysEnums.seDeliveryLetterType.dlt_out
                             , -1
                             , -1
                             , -1
                             , -1).dataSet
                            , false, false);
                        Functions.SetComboValue(cmbItem, b.recID);
                    }
                }
                else if (Result == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                DialogResult d = gf.pMessage("Ошибка при добавлении номенклатуры.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("pDeliveryContent.tlbMultiColCombo1Add_Click exc:" + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                b.Dispose();
            }
        }

        /// <summary>
        /// Opens the item picker, then reloads the item list before selecting the picked grid row's
        /// ID, so items missing from the old list can still be selected.
        /// </summary>
        private void tlbMultiColCombo3Add_Click(object sender, EventArgs e)
        {
            dlgSelectItem d = new dlgSelectItem();
            DialogResult dres = d.ShowDialog();
            if (d.DialogResult == DialogResult.OK)
            {
                Functions.FillMultiColumnCombo(cmbItem,
                    "service_item_with_material_uom_descr",
                    "service_item_with_material_uom_names",
                    clsFuncStAdmin1.GetItemsWithMaterialUoM(
                     SysEnums.seDeliveryLetterType.dlt_out
                     , -1
                     , -1
                     , -1
                     , -1).dataSet
                    , false, false);

                Functions.SetComboValue(cmbItem, d.ucItems1.grd.CurrentID);
            }
            d.Dispose();
        }

        /// <summary>
        /// Ignored while isLoading is true. Choosing an item (ID &gt; 0) restricts the units to
        /// that item's units, preselects its UOM_in_id, and copies the item text into a locked
        /// reason field. Clearing the item restores the full unit list and unlocks the reason.
        /// </summary>
        private void cmbItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                if (Functions.ComboSelValue(cmbItem) > 0)
                {
                    Functions.FillMultiColumnCombo(
                        cmbUoM
                        , "UOM_descr"
                        , "UOM_names"
                        , Functions.GetUnitOfMeasureDSForOneItem(cmbItem.SelectedValue).dataSet
                        , false, false);  //UOM of item
                    // Reads UOM_in_id from the item table row at the combo's SelectedIndex, so the
                    // combo must still be bound to a DataTable in the same order.
                    Functions.SetComboValue(cmbUoM, (cmbItem.DataSource as DataTable).Rows[cmbItem.SelectedIndex]["UOM_in_id"]);
                    txtReasonDescr.Text = Functions.ComboSelValueItem(cmbItem);
                    txtReasonDescr.Enabled = false;
                }
                else
                {
                    Functions.FillMultiColumnCombo(
                         cmbUoM
                         , "UOM_descr"
                         , "UOM_names"
                         , Functions.GetUnitOfMeasureDS().dataSet
                       , false, false);
                    txtReasonDescr.Enabled = true;
                }
            }
        }

        private void txtItemSeacrh_Enter(object sender, EventArgs e)
        {
            // With no AcceptButton, Return in the search box reaches the KeyDown handler and runs
            // Search instead of pressing OK.
            AcceptButton = null;
        }

        private void txtItemSeacrh_Leave(object sender, EventArgs e)
        {
            // Leaving the search box makes Return press OK again.
            AcceptButton = btnOK;
        }

        private void txtItemSeacrh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                Search();
            }
        }

        /// <summary>
        /// No match shows a warning and leaves the selection unchanged. Exactly one match is
        /// selected directly, and several open a single-select picker. The search box may be
        /// cleared, per user setting, and focus moves to qty only when at least one row was found.
        /// </summary>
        private void Search()
        {
            int item_id = -1, uom_id = -1;
            // This search uses the dlt_in letter type, while the item combo is filled with
            // dlt_out.
            TDataSetStruct ds = ItemSearch.SearchItems(
                 txtItemSeacrh.Text.Trim(),
                SysEnums.seDeliveryLetterType.dlt_in, "", true);

            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dres = gf.pMessage("Номенклатура не найдена.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (ds.dataSet.Tables[0].Rows.Count == 1)
                {
                    item_id = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["service_item_with_material_uom_descr"], -1);
                    uom_id = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["item_id"], -1);
                    Functions.SetComboValue(cmbItem, item_id);
                }
                else
                {
                    dlgFoundItems dlg = new dlgFoundItems();
                    dlg.Setup(ds);
                    dlg.grd.MultiSelect = false;
                    DialogResult dres = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        item_id = dlg.grd.CurrentID;
                        Functions.SetComboValue(cmbItem, item_id);
                    }
                    dlg.Dispose();
                }
                if (GV.gv.UserData.ClearItemSearchTextBox) txtItemSeacrh.Clear();
                txtQty.Focus();
            }
        }

        private void dlgServiceDocumentMaterialsForContinue_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 sends focus back to the search box from anywhere in the dialog.
            if (e.KeyCode == Keys.F12) txtItemSeacrh.Focus();
        }



        /// <summary>
        /// Does nothing when no item is chosen. Otherwise it shows the stock check for the selected
        /// item ID and disposes the dialog after it closes.
        /// </summary>
        private void btnCheckStock_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cmbItem) < 1) return;
            dlgCheckStockForServiceDoc f = new dlgCheckStockForServiceDoc();
            f.Setup(Functions.ComboSelValue(cmbItem));
            DialogResult a = f.ShowDialog();
            f.Dispose();
        }

        private void tlbMaterialDetail_Click(object sender, EventArgs e)
        {
            Search();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires each event handler used above. The stock-check button is
        /// placed in the inherited bottom panel, and pPanel1, pPanel3 and btnOK come from the base
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocumentMaterialsForContinue));
            tlbMaterialDetail = new pComponents.pToolButton();
            txtItemSeacrh = new pComponents.pTextBox();
            pLabel3 = new pComponents.pLabel();
            pLabel4 = new pComponents.pLabel();
            cmbUoM = new pComponents.pMultiColumnCombo();
            txtQty = new pComponents.pTextBox();
            pLabel10 = new pComponents.pLabel();
            tlbMultiColCombo3Add = new pComponents.pToolButton();
            tlbMultiColCombo3Modify = new pComponents.pToolButton();
            pLabel5 = new pComponents.pLabel();
            cmbItem = new pComponents.pMultiColumnCombo();
            txtReasonDescr = new pComponents.pTextBox();
            pLabel1 = new pComponents.pLabel();
            btnCheckStock = new pComponents.pButton();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Controls.Add(this.btnCheckStock);
            pPanel1.Location = new System.Drawing.Point(0, 172);
            pPanel1.Size = new System.Drawing.Size(583, 36);
            pPanel1.Controls.SetChildIndex(btnHelp, 0);
            pPanel1.Controls.SetChildIndex(pButton1, 0);
            pPanel1.Controls.SetChildIndex(pPanel3, 0);
            pPanel1.Controls.SetChildIndex(this.btnCheckStock, 0);
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(383, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "help.png");
            imlGridMenu.Images.SetKeyName(1, "checkmark.ico");
            imlGridMenu.Images.SetKeyName(2, "loupe.ico");
            imlGridMenu.Images.SetKeyName(3, "delete.ico");
            imlGridMenu.Images.SetKeyName(4, "Send.ico");
            // 
            // tlbMaterialDetail
            // 
            this.tlbMaterialDetail.BackColor = System.Drawing.Color.Transparent;
            this.tlbMaterialDetail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.tlbMaterialDetail.Checked = false;
            this.tlbMaterialDetail.Down = false;
            this.tlbMaterialDetail.FlatAppearance.BorderSize = 0;
            this.tlbMaterialDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.tlbMaterialDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.tlbMaterialDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tlbMaterialDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.tlbMaterialDetail.FormNameToStart = "";
            this.tlbMaterialDetail.Image = global::IMA.Properties.Resources.document_view;
            this.tlbMaterialDetail.Location = new System.Drawing.Point(502, 32);
            this.tlbMaterialDetail.Name = "tlbMaterialDetail";
            this.tlbMaterialDetail.RightName = "";
            this.tlbMaterialDetail.Size = new System.Drawing.Size(18, 23);
            this.tlbMaterialDetail.TabIndex = 148;
            this.tlbMaterialDetail.TabStop = false;
            this.tlbMaterialDetail.UseVisualStyleBackColor = true;
            this.tlbMaterialDetail.Click += new System.EventHandler(this.tlbMaterialDetail_Click);
            // 
            // txtItemSeacrh
            // 
            txtItemSeacrh.BackColor = System.Drawing.Color.White;
            txtItemSeacrh.DefaultValue = double.NaN;
            txtItemSeacrh.Font = new System.Drawing.Font("Calibri", 9F);
            txtItemSeacrh.ForeColor = System.Drawing.Color.OrangeRed;
            txtItemSeacrh.Location = new System.Drawing.Point(12, 33);
            txtItemSeacrh.MaxLength = 30;
            txtItemSeacrh.Name = "txtItemSeacrh";
            txtItemSeacrh.pColor = System.Drawing.Color.White;
            txtItemSeacrh.pFont = new System.Drawing.Font("Calibri", 9F);
            txtItemSeacrh.pNegativeColor = System.Drawing.Color.MistyRose;
            txtItemSeacrh.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            txtItemSeacrh.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            txtItemSeacrh.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            txtItemSeacrh.pText1 = "";
            txtItemSeacrh.pText2 = "";
            txtItemSeacrh.pText3 = "";
            txtItemSeacrh.pType = TEditType.etText;
            txtItemSeacrh.Size = new System.Drawing.Size(481, 22);
            txtItemSeacrh.TabIndex = 136;
            txtItemSeacrh.Value = "";
            txtItemSeacrh.Enter += new System.EventHandler(txtItemSeacrh_Enter);
            txtItemSeacrh.KeyDown += new System.Windows.Forms.KeyEventHandler(txtItemSeacrh_KeyDown);
            txtItemSeacrh.Leave += new System.EventHandler(txtItemSeacrh_Leave);
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 15);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(366, 15);
            this.pLabel3.TabIndex = 147;
            this.pLabel3.Text = "Назначения услуг Наименование ТМЦ";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(416, 115);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(85, 19);
            this.pLabel4.TabIndex = 146;
            this.pLabel4.Text = "ReasonDescr";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cmbUoM
            // 
            this.cmbUoM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUoM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUoM.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbUoM.columnNames")));
            this.cmbUoM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUoM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUoM.FormattingEnabled = true;
            this.cmbUoM.Location = new System.Drawing.Point(416, 135);
            this.cmbUoM.Name = "cmbUoM";
            this.cmbUoM.Size = new System.Drawing.Size(104, 23);
            this.cmbUoM.TabIndex = 141;
            // 
            // txtQty
            // 
            txtQty.BackColor = System.Drawing.Color.White;
            txtQty.DefaultValue = double.NaN;
            txtQty.Font = new System.Drawing.Font("Calibri", 9F);
            txtQty.Location = new System.Drawing.Point(244, 135);
            txtQty.Name = "txtQty";
            txtQty.pAllowNegative = false;
            txtQty.pColor = System.Drawing.Color.White;
            txtQty.pDecimalPlaces = 4;
            txtQty.pFont = new System.Drawing.Font("Calibri", 9F);
            txtQty.pNegativeColor = System.Drawing.Color.MistyRose;
            txtQty.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            txtQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            txtQty.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            txtQty.pText1 = "";
            txtQty.pText2 = "";
            txtQty.pText3 = "";
            txtQty.pType = TEditType.etFloat;
            txtQty.Size = new System.Drawing.Size(166, 22);
            txtQty.TabIndex = 140;
            txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtQty.UseLocalDecimalPlaces = true;
            txtQty.Value = null;
            // 
            // pLabel10
            // 
            this.pLabel10.AutoSize = true;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(244, 115);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(70, 19);
            this.pLabel10.TabIndex = 145;
            this.pLabel10.Text = "Coefficient";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // tlbMultiColCombo3Add
            // 
            this.tlbMultiColCombo3Add.BackColor = System.Drawing.Color.Transparent;
            this.tlbMultiColCombo3Add.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.tlbMultiColCombo3Add.Checked = false;
            this.tlbMultiColCombo3Add.Down = false;
            this.tlbMultiColCombo3Add.FlatAppearance.BorderSize = 0;
            this.tlbMultiColCombo3Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.tlbMultiColCombo3Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.tlbMultiColCombo3Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tlbMultiColCombo3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.tlbMultiColCombo3Add.FormNameToStart = "";
            this.tlbMultiColCombo3Add.Image = global::IMA.Properties.Resources.document_view;
            this.tlbMultiColCombo3Add.Location = new System.Drawing.Point(552, 83);
            this.tlbMultiColCombo3Add.Name = "tlbMultiColCombo3Add";
            this.tlbMultiColCombo3Add.RightName = "";
            this.tlbMultiColCombo3Add.Size = new System.Drawing.Size(22, 22);
            this.tlbMultiColCombo3Add.TabIndex = 144;
            this.tlbMultiColCombo3Add.UseVisualStyleBackColor = false;
            this.tlbMultiColCombo3Add.Click += new System.EventHandler(tlbMultiColCombo3Add_Click);
            // 
            // tlbMultiColCombo3Modify
            // 
            this.tlbMultiColCombo3Modify.BackColor = System.Drawing.Color.Transparent;
            this.tlbMultiColCombo3Modify.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.tlbMultiColCombo3Modify.Checked = false;
            this.tlbMultiColCombo3Modify.Down = false;
            this.tlbMultiColCombo3Modify.FlatAppearance.BorderSize = 0;
            this.tlbMultiColCombo3Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.tlbMultiColCombo3Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.tlbMultiColCombo3Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tlbMultiColCombo3Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.tlbMultiColCombo3Modify.FormNameToStart = "";
            this.tlbMultiColCombo3Modify.Image = global::IMA.Properties.Resources.document_add;
            this.tlbMultiColCombo3Modify.Location = new System.Drawing.Point(526, 82);
            this.tlbMultiColCombo3Modify.Name = "tlbMultiColCombo3Modify";
            this.tlbMultiColCombo3Modify.RightName = "";
            this.tlbMultiColCombo3Modify.Size = new System.Drawing.Size(22, 22);
            this.tlbMultiColCombo3Modify.TabIndex = 143;
            this.tlbMultiColCombo3Modify.UseVisualStyleBackColor = false;
            this.tlbMultiColCombo3Modify.Click += new System.EventHandler(tlbMultiColCombo3Modify_Click);
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 62);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(481, 17);
            this.pLabel5.TabIndex = 142;
            this.pLabel5.Text = "Выберите номенклатуру";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // cmbItem
            // 
            this.cmbItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbItem.columnNames")));
            this.cmbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(12, 82);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(508, 23);
            this.cmbItem.TabIndex = 137;
            this.cmbItem.SelectedValueChanged += new System.EventHandler(cmbItem_SelectedValueChanged);
            // 
            // txtReasonDescr
            // 
            this.txtReasonDescr.BackColor = System.Drawing.Color.White;
            this.txtReasonDescr.DefaultValue = double.NaN;
            this.txtReasonDescr.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtReasonDescr.Location = new System.Drawing.Point(11, 135);
            this.txtReasonDescr.MaxLength = 255;
            this.txtReasonDescr.Name = "txtReasonDescr";
            this.txtReasonDescr.pColor = System.Drawing.Color.White;
            this.txtReasonDescr.pFont = new System.Drawing.Font("Calibri", 9F);
            this.txtReasonDescr.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtReasonDescr.pNegativeFont = new System.Drawing.Font("Calibri", 9F);
            this.txtReasonDescr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtReasonDescr.pReadOnlyFont = new System.Drawing.Font("Calibri", 9F);
            this.txtReasonDescr.pText1 = "";
            this.txtReasonDescr.pText2 = "";
            this.txtReasonDescr.pText3 = "";
            this.txtReasonDescr.pType = TEditType.etText;
            this.txtReasonDescr.Size = new System.Drawing.Size(227, 22);
            this.txtReasonDescr.TabIndex = 139;
            this.txtReasonDescr.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 113);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(71, 19);
            this.pLabel1.TabIndex = 138;
            this.pLabel1.Text = "reason_in";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // btnCheckStock
            // 
            this.btnCheckStock.Location = new System.Drawing.Point(209, 4);
            this.btnCheckStock.Name = "btnCheckStock";
            this.btnCheckStock.Size = new System.Drawing.Size(165, 28);
            this.btnCheckStock.TabIndex = 7;
            this.btnCheckStock.Text = "Проверка остатков на складах";
            this.btnCheckStock.UseVisualStyleBackColor = true;
            this.btnCheckStock.Click += new System.EventHandler(btnCheckStock_Click);
            // 
            // dlgServiceDocumentMaterialsForContinue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 208);
            this.ControlBox = true;
            this.Controls.Add(this.tlbMaterialDetail);
            this.Controls.Add(txtItemSeacrh);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.cmbUoM);
            this.Controls.Add(txtQty);
            this.Controls.Add(this.pLabel10);
            this.Controls.Add(this.tlbMultiColCombo3Add);
            this.Controls.Add(this.tlbMultiColCombo3Modify);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.txtReasonDescr);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgServiceDocumentMaterialsForContinue";
            this.Text = "Выбранные материалы для сервисных операций";
            this.Load += new System.EventHandler(this.dlgServiceDocumentMaterialsForContinue_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(dlgServiceDocumentMaterialsForContinue_KeyDown);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.txtReasonDescr, 0);
            this.Controls.SetChildIndex(this.cmbItem, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.tlbMultiColCombo3Modify, 0);
            this.Controls.SetChildIndex(this.tlbMultiColCombo3Add, 0);
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.cmbUoM, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(txtItemSeacrh, 0);
            this.Controls.SetChildIndex(this.tlbMaterialDetail, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
