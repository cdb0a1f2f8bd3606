/*
 * Dialog for editing one order header record, chosen by recID, together with a grid of its lines.
 * Setup fills the combos, loads the header into the controls through Ubersetzen, and loads the
 * lines through ShowEntries, so it must run before the form is shown. WriteData checks the input
 * and writes every header field back in one update; saving, printing and creating a delivery
 * letter all go through it first. The delivery-letter path copies the header and the non-zero
 * lines into a new record and then opens dlgDeliveryLetter on it. IsFromSetup and the inherited
 * DelRecOnExit are shared state: the first stops partner-change side effects while loading, and
 * the second decides whether closing deletes the record.
 */
#pragma warning disable IDE1006 // Benennungsstile

#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using static ima.FileUtils;
using static ima.Functions;
using static ima.FinFunc;
using static ima.gc;
using static Utils.pLanguageClass;
using static Utils.gf;

#endregion

namespace ima
{
    /// <summary>
    /// Holds no data of its own beyond the fields below; header values live in the controls, in
    /// preMessage and in the database row keyed by recID.
    /// </summary>
    public class dlgStockOrder : Repository.dlgBase
    {
        private pComponents.pButton btnPrint;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlHeader;
        private pComponents.pPanel pnlOptions;
        private pComponents.pComboBox cboUser;
        private pComponents.pLabel lblUser;
        private pComponents.pToolButton btnShowFooter;
        private pComponents.pLabel lblFooter;
        private pComponents.pMultiColumnCombo cboFooter;
        private pComponents.pPanel pnlLine1;
        private pComponents.pPanel pnlPartner;
        private pComponents.pTextBox tbOrderHolderYourRef;
        private pComponents.pPanel pnlPartnerAddress;
        private pComponents.pLabel lblAddress;
        private pComponents.pMultiColumnCombo cboAddress;
        private pComponents.pSpecialDateTimePicker dtStockOrder;
        private pComponents.pLabel lblDate;
        private pComponents.pToolStrip tsAddress;
        private ToolStripDropDownButton ddbAddress;
        private ToolStripMenuItem menuItemAddLine_StockOrderOrder;
        private ToolStripMenuItem menuItemAddLine_StockOrderOrderWithoutQty;
        private pComponents.pMultiColumnCombo cboPartner;
        private pComponents.pLabel lblPartner;
        private pComponents.pPanel pnlLine2;
        private pComponents.pTextBox tbState;
        private pComponents.pPanel pnlTop;
        private ucBarCode barCodeUC;
        private pComponents.pToolButton btnComment;
        private pComponents.pPanel pnlLine3;
        private pComponents.pPanel pnlTitle;
        private pComponents.pTableLayoutPanel tlpTitle;
        private pComponents.pLabel lblOrderAddress;
        private pComponents.pLabel lblOrderAddress2;
        private pComponents.pLabel lblComment;
        private pComponents.pLabel lblTitle;
        private pComponents.pPanel pnlLine4;
        private ima.UserControls.ucNoSeries tbSNDoc;
        private pComponents.pComboBox cboPrint;
        private pComponents.pLabel lblPrint;
        private pComponents.pLabel lblRef;
        private pComponents.pTextBox tbRef;
        private pComponents.pLabel lblOwnAddress;
        private pComponents.pMultiColumnCombo cboOwnAddress;
        private pComponents.pLabel lblPhoneAndEmployee;
        private pComponents.pTextBox tbPhoneAndEmployee;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dgv1;
        private pComponents.pPanel pnlToolStrip;
        private pComponents.pToolStrip pToolStrip7;
        private ToolStripButton btnAddLine;
        private ToolStripButton btnEditLine;
        private ToolStripButton btnDeleteLine;
        private pComponents.pLabel lblOwnOwnAddress;
        private pComponents.pMultiColumnCombo cboOwnOwnAddress;
        private pComponents.pButton btnCreateDeliveryLetter;

        /// <summary>
        /// Primary key of the edited header; -1 until Setup assigns it. The queries, the update,
        /// the deletion on close, the line editor and the barcode control all use it.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// Passed with recID to SetTitle when the form loads.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// True while Setup fills controls. cboPartner_Change checks it so loading a record does
        /// not clear the stored reference, and the address combos receive its negation.
        /// </summary>
        public bool IsFromSetup = false;

        /// <summary>
        /// Header text kept outside any control. Ubersetzen loads it, the comment dialog edits it
        /// and WriteData writes it back.
        /// </summary>
        private string preMessage = "";

        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private IContainer components = null;

        /********************************************************************************/
        /********************************************************************************/
        public dlgStockOrder()
        {
            // Must run first, because every line below reaches into controls it creates.
            InitializeComponent();

            // Clears the designer placeholder texts; Ubersetzen later fills them from the header.
            lblComment.Text = "";
            lblOrderAddress2.Text = "";
            // The designer sets the grid language to null, so it is assigned here at runtime.
            dgv1.Language = pLanguageClass.lngMain;
            lngMain.TranslateOneToolStripNew(pToolStrip7);
        }


        /********************************************************************************/
        /********************************************************************************/
        private void InitializeMultiCombos()
        {
        }


        /********************************************************************************/
        /********************************************************************************/
        private void dlgStockOrder_Load(object sender, EventArgs e)
        {
            // Replaces the untranslated designer texts of the two menu items with translated ones.
            menuItemAddLine_StockOrderOrder.Text = lngMain.TranslateOneValue(Deck(889));
            menuItemAddLine_StockOrderOrderWithoutQty.Text = lngMain.TranslateOneValue(Deck(861));
            // SetTitle receives both ids; copyID stays -1 unless a caller sets it before the form
            // loads.
            SetTitle(recID, copyID);

            // An empty document number gets focus so the user fills it in first; otherwise input
            // starts at the partner.
            if (tbSNDoc.tb.Text == "")
                tbSNDoc.tb.Focus();
            else
                cboPartner.Focus();

            // Runs at load time, so recID must already be set by Setup or the barcode control gets
            // -1.
            barCodeUC.Setup(SettingsFromDB.BarcodeType, recID, Deck(2680318));
        }


        /********************************************************************************/
        /********************************************************************************/
        public int Setup(int id)
        {
            // Set before any combo is filled, because filling and selecting cboPartner fires
            // cboPartner_Change.
            IsFromSetup = true;
            // Default print option; Ubersetzen overwrites it from the header.
            cboPrint.SelectedIndex = 0;

            // Ubersetzen and ShowEntries both query by recID, so it is assigned before either
            // runs.
            recID = id;

            IsFromSetup = true;
            InitializeMultiCombos();
            try
            {
                // Filling the partner combo can fire cboPartner_Change, which refills the address
                // combo for the selected partner.
                Functions.FillMultiColumnCombo(cboPartner, Deck(43006), Deck(3138), Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                Functions.FillMultiColumnCombo(cboFooter, Deck(2342636), Deck(2342659), Deck(3458703), false, true);
                // Both own-address combos load addresses of type owncompany without a partner
                // filter (-1); the fourth argument is false here because IsFromSetup is true.
                Contact.SetAddressCombo(cboOwnAddress, -1, true, !IsFromSetup, Contact.AddressType.owncompany);

                Contact.SetAddressCombo(cboOwnOwnAddress, -1, true, !IsFromSetup, Contact.AddressType.owncompany);

                // The numbering control is prepared for the order document type before Ubersetzen
                // shows the stored number in it.
                tbSNDoc.Setup(NoSeriesNew.DocType.order);

                // Runs after all combos are filled, because it selects stored values in them with
                // SetComboValue.
                Ubersetzen();

                // A failed line query makes Setup return -1; the caller gets 0 only when header
                // and grid both loaded.
                if (!ShowEntries(-1))
                    return -1;

                // Cleared so that later partner changes by the user run the full change handler.
                IsFromSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception is logged, the shared database transaction is rolled back, and -1
                // is returned.
                IsFromSetup = false;
                WriteInLogIMA(Deck(2681206) + ex.Message);
                DBUtils.Rollback();
                return -1;
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private bool ShowEntries(int oldParID)
        {
            // The query is built from recID and the current user's language id.
            var cmd = string.Format(Deck(3458923), recID, GV.gv.UserData.LanguageID);

            var ret = DBUtils.GetDataSet(cmd);

            // A non-zero Result means the query failed; the failure is logged and the grid keeps
            // its previous content.
            if (ret.BasePackage.Result != 0)
            {
                WriteInLogIMA(Deck(3459740) + ret.BasePackage.LogMessage);
                return false;
            }

            // Binds the grid with the key column that Locate below also searches.
            dgv1.Setup(ret.dataSet, Deck(3459727), GV.gv.UserData.HeadersMultiline);
            // Two columns get a fixed width of 350 pixels after binding.
            dgv1.Columns[Deck(52332)].Width = 350;
            dgv1.Columns[Deck(52062)].Width = 350;

            if (oldParID != -1)
                dgv1.Locate(Deck(3459727), oldParID);
            return true;
        }


        /********************************************************************************/
        /********************************************************************************/
        private void Ubersetzen()
        {
            // Single header row from which every control below is filled.
            DataRow header;

            // The query text joins the main database name twice and ends with recID; it runs with
            // the lock command timeout.
            var ret1 = DBUtils.GetDataSet(Deck(3459789) + GV.gv.IMA_MainDBName + Deck(3459977) + GV.gv.IMA_MainDBName + Deck(3460088) + recID,
                                          DBUtils.CustomCommandTimeOut_Lock);
            // On failure the method returns silently and the controls keep their defaults.
            if (ret1.BasePackage.Result != 0)
                return;
            header = ret1.dataSet.Tables[0].Rows[0];
            Functions.FillCombo(cboUser, Deck(2590), Deck(2605), gc.EmployeeComboSQL(header[Deck(3460222)], false), false, true);

            // The second argument is true only when both columns are null, and it tells the
            // numbering control how to show the existing number.
            tbSNDoc.DisplayExistingNumber(header[Deck(1860816)].ToString(),
                                          header[Deck(3460265)] == DBNull.Value && header[Deck(3460282)] == DBNull.Value);
            tbState.Text = header[Deck(3460299)].ToString();

            // Falls back to 0 when the stored value cannot be read as an integer.
            cboPrint.SelectedIndex = FinFunc.GetObjValInt(header[Deck(3460326)], 0);
            tbRef.Text = header[Deck(3460359)].ToString();

            // Selecting the partner fires cboPartner_Change, which refills cboAddress with that
            // partner's addresses, so the address must be selected after this line and not before.
            Functions.SetComboValue(cboPartner, header[Deck(3460390)]);
            Functions.SetComboValue(cboAddress, header[Deck(3460415)]);
            Functions.SetComboValue(cboUser, header[Deck(3460222)]);
            Functions.SetComboValue(cboOwnAddress, header[Deck(3460440)]);
            Functions.SetComboValue(cboOwnOwnAddress, header[Deck(3460471)]);

            tbPhoneAndEmployee.Text = header[Deck(3460522)].ToString();

            // The date is stored as an integer; a null leaves the picker at its designer value of
            // -1.
            if (header[Deck(3460543)] != DBNull.Value)
                dtStockOrder.Value = (int)header[Deck(3460543)];

            // The text is kept in preMessage, not in a control, and WriteData writes it back
            // unchanged unless the comment dialog edits it.
            preMessage = header[Deck(3460568)].ToString();
            tbOrderHolderYourRef.Text = header[Deck(3460589)].ToString();

            // An empty comment shows a translated placeholder in the title bar instead.
            if (header[Deck(29075)].ToString() == "")
                lblComment.Text = lngMain.TranslateOneValue(Deck(29094));
            else
                lblComment.Text = header[Deck(29075)].ToString();

            // A null value hides both order-address labels; otherwise only the second label's text
            // is set, with the same placeholder when its column is empty.
            if (header[Deck(3460618)] == DBNull.Value)
            {
                lblOrderAddress.Visible = false;
                lblOrderAddress2.Visible = false;
            }
            else
            {
                if (header[Deck(2640322)].ToString() == "") lblOrderAddress2.Text = lngMain.TranslateOneValue(Deck(29094));
                else lblOrderAddress2.Text = header[Deck(2640322)].ToString();
            }

            // The footer is selected last, after its combo was filled in Setup.
            Functions.SetComboValue(cboFooter, header[Deck(3460645)]);
        }


        /********************************************************************************/
        /********************************************************************************/
        private void Form_Unload(object sender, FormClosingEventArgs e)
        {
            // WriteData clears DelRecOnExit after a successful update, so a saved record survives
            // closing; while it is still set, closing deletes the row with key recID.
            if (DelRecOnExit)
            {
                int i = DBUtils.DeleteRecord(Deck(1861210), Deck(3460676), recID, false, false, true);
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void cboPartner_Change(object sender, EventArgs e)
        {
            // Id of the selected partner, -1 when nothing is selected.
            int onlyRayonUserAdress = Functions.ComboSelValue(cboPartner);
            // The address combo is refilled with the partner's purchase addresses on every change,
            // including during Setup.
            Contact.SetAddressCombo(cboAddress, onlyRayonUserAdress, true, !IsFromSetup, Contact.AddressType.purchase);

            // During Setup the handler stops here so the reference loaded from the header is not
            // overwritten.
            if (IsFromSetup)
                return;

            // Cleared first, so a partner without a lookup result, or no partner at all, leaves
            // the field empty.
            tbOrderHolderYourRef.Text = "";

            if (onlyRayonUserAdress != -1)
            {
                // Looks up the partner by id and copies one of its columns into the hidden
                // reference field, which holds at most four characters.
                var ret = DBUtils.GetDataSet(Deck(3460687) + onlyRayonUserAdress);
                if (ret.BasePackage.Result == 0)
                {
                    var header = ret.dataSet.Tables[0].Rows[0];
                    tbOrderHolderYourRef.Text = header[Deck(3138)].ToString();
                }
            }
        }

        /********************************************************************************/
        /********************************************************************************/
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a save that begins and commits its own
            // transaction.
            if (WriteData(true, true))
                DialogResult = DialogResult.OK;
        }


        /********************************************************************************/
        /********************************************************************************/
        private bool WriteData(bool doCommit, bool foreGroundLocking)
        {
            // The duplicate check runs only for a non-blank, editable number, and before any
            // transaction, so returning here needs no rollback.
            if (tbSNDoc.tb.Text.Trim() != "" && tbSNDoc.tb.Enabled)
                if (Functions.CheckDuplicateRecords(Deck(1861210), Deck(3460676), Deck(1860816), tbSNDoc.tb.Text, recID, ""))
                {
                    tbSNDoc.tb.Focus();
                    return false;
                }

            // With foreGroundLocking the method opens and later commits or rolls back its own
            // transaction; without it the update joins whatever transaction DBUtils already holds.
            if (foreGroundLocking)
            {
                var ret1 = DBUtils.BeginTransaction();
            }

            // A blank number is rejected only while the field is editable; a disabled field keeps
            // its existing number.
            if (tbSNDoc.tb.Enabled)
            {
                if (tbSNDoc.tb.Text.Trim() == "")
                {
                    pMessage(Deck(3461657));
                    tbSNDoc.tb.Focus();
                    if (foreGroundLocking)
                        DBUtils.Rollback();
                    return false;
                }
            }

            // A partner id below 1, including the -1 for no selection, is rejected and the
            // transaction is rolled back.
            if (Functions.ComboSelValue(cboPartner) < 1)
            {
                pMessage(Deck(44285));
                cboPartner.Focus();
                if (foreGroundLocking)
                    DBUtils.Rollback();
                return false;
            }


            // The update statement ends with recID appended, so only the edited header row is
            // changed.
            var comTmp = DBUtils.CommandUpdate();
            var address = Contact.GetAddress(Functions.ComboSelValue(cboAddress));
            var footer = "";
            // The footer text is looked up only for a chosen footer (id above 0); otherwise an
            // empty text is stored.
            if (Functions.ComboSelValue(cboFooter) > 0)
                footer = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(cboFooter));

            comTmp.CommandText = Deck(3461714) + recID;
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463444), Functions.ComboSelValue(cboOwnOwnAddress)));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463497), Functions.ComboSelValue(cboOwnAddress)));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463530), tbSNDoc.tb.Text));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32(Deck(3463543), cboPartner.SelectedValue));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32(Deck(3463570), cboPrint.SelectedIndex));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463605), tbOrderHolderYourRef.Text));
            // The partner address is stored as formatted text next to its id, so later edits of
            // the address record do not change this order.
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463636), Contact.FormatAddress(address, false)));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463659), footer));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463688), Functions.ComboSelValue(cboFooter)));
            // The current user's id is written on every save.
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463721), GV.gv.UserData.ID));
            comTmp.Parameters.Add(DBUtils.GetDBParamDate(Deck(3463748), dtStockOrder.Value));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463775), preMessage));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463798), tbRef.Text));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463831), Functions.ComboSelValue(cboUser)));
            comTmp.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3463876), Functions.ComboSelValue(cboAddress)));
            comTmp.Parameters.Add(DBUtils.GetDBParamString(Deck(3463903), tbPhoneAndEmployee.Text));

            try
            {
                // Attaches the command to the shared transaction begun above or by the caller.
                comTmp.Transaction = DBUtils.dbTransaction;

                var ret = comTmp.ExecuteNonQuery();

                // Commits only the transaction this call began.
                if (foreGroundLocking)
                {
                    var ret1 = DBUtils.Commit();
                }

                // After a successful update the record is no longer deleted on close.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                if (foreGroundLocking)
                {
                    var ret1 = DBUtils.Rollback();
                }

                // A duplicate-key error moves focus to the partner before the generic message is
                // shown.
                if (Functions.IsDuplicate(ex.Message))
                    cboPartner.Focus();

                WriteInLogIMA(Deck(2682552) + ex.Message);
                var res = pMessage(Deck(29220), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            // Saving first means the report reads the values just edited; a failed save cancels
            // printing.
            if (!WriteData(true, true))
                return;

            var dlg = new dlgRepStockOrder();
            // The report dialog is set up for this record and its preview is produced before it is
            // shown modally.
            dlg.Setup(recID);
            dlg.btnPreview_Click(null, null);
            dlg.ShowDialog();
            dlg.Dispose();
        }


        /********************************************************************************/
        /********************************************************************************/
        private void dgvSetupRow(DataGridViewRow eRow)
        {
            // Stays -1 when the cell holds no combo value or its id cannot be converted; the catch
            // swallows both cases and the method then returns.
            int partnerID = -1;

            try
            {
                partnerID = Convert.ToInt32((eRow.Cells[Deck(2678854)].Value as pComponents.pMulticolumnComboCellValue).SelectedValue);
            }
            catch
            {
            }

            if (partnerID == -1)
                return;

            // Fills the text cell from one column of the selected entry in the row's combo cell.
            AddTextColumnValue(eRow.Cells[Deck(2682963)], GetOneColFromMultiColumnComboGridColumn((pComponents.pMulticolumnComboCellValue)eRow.Cells[Deck(2678854)].Value, Deck(1283112), Deck(1249825)), TEditType.etText, true, 100);

            if (partnerID != -1)
                eRow.Cells[Deck(1983569)].Value = A.Formatter.FormatValue(Deck(1244680), partnerID);

            // Unit id of the selected entry, -1 when the column gives no integer.
            var unitID = FinFunc.GetObjValInt(GetOneColFromMultiColumnComboGridColumn((pComponents.pMulticolumnComboCellValue)eRow.Cells[Deck(2678854)].Value, Deck(2346352), Deck(1249825)), -1);

            // Builds a new combo cell from the unit table for the selected id, preselecting unitID
            // and showing its code.
            var unitTable = Functions.GetUnitOfMeasureDSForOneItem(partnerID).dataSet.Tables[0];
            eRow.Cells[Deck(2682928)].Value = new pComponents.pMulticolumnComboCellValue(unitTable,
                                                                                         unitID,
                                                                                         Deck(1283922),
                                                                                         Deck(2048226),
                                                                                         new[] { Deck(2048226), Deck(1283933) },
                                                                                         pComponents.pMulticolumnComboCellValue.enDisplayTextType.code);
        }


        /********************************************************************************/
        /********************************************************************************/
        private void menuItemComment_Stockorder_Click(object sender, EventArgs e)
        {
            // The comment dialog opens with preMessage; only OK copies the edited text back, and
            // it reaches the database only at the next WriteData.
            var dlg = new dlgPurchaseInvoiceComment();
            dlg.Text = lngMain.TranslateOneValue(Deck(2645433));
            dlg.lblComment.Text = lngMain.TranslateOneValue(Deck(2645433));
            dlg.tb.Text = preMessage;
            dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                preMessage = dlg.tb.Text;
            }

            dlg.Dispose();
        }


        /********************************************************************************/
        /********************************************************************************/
        private void cboComment_Click(object sender, EventArgs e)
        {
            // Opens only when a footer is chosen; the dialog's text is not read back here.
            if (Functions.ComboSelValue(cboFooter) > 0)
            {
                var dlg = new dlgInvoiceFooterText();
                dlg.IsFromOrder = true;
                dlg.tb.Text = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(cboFooter));
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void btnAddLine_Click(object sender, EventArgs e)
        {
            var dlg = new dlgStockOrderLineEdit();

            try
            {
                var fromParNo2 = -1;

                // One handler serves both add and edit: the edit button, or F6, passes btnEditLine
                // as sender, anything else adds.
                if (sender == btnEditLine) //Detailzeile mit vorhandener Line einfügen
                {
                    // A line locked elsewhere aborts the edit; the finally block below still runs.
                    if (Locking.IsRecordLocked(Deck(3463926), dgv1.CurrentID))
                        return;

                    // The line is locked before its id goes to the line editor; -1 tells the
                    // editor to create a new line.
                    Locking.LockRecord(Deck(3463926), dgv1.CurrentID);
                    fromParNo2 = dgv1.CurrentID;
                }

                // The editor's Setup returns 0 on success; anything else shows an insert error
                // without opening it.
                var res1 = dlg.Setup(fromParNo2, recID, Functions.ComboSelValue(cboPartner));
                if (res1 == 0)
                {
                    var res = dlg.ShowDialog();
                    // The grid is reloaded and placed on the editor's recID whatever the dialog
                    // result was.
                    ShowEntries(dlg.recID);
                }
                else
                    ShowInsertError();
            }

            catch (Exception ex)
            {
                var res1 = pMessage(Deck(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                WriteInLogIMA(Deck(3463957) + ex.Message);
            }

            finally
            {
                // Unlocks the editor's record on every path and always disposes the editor.
                var res = Locking.UnlockOwnRecord(Deck(3463926), dlg.recID);
                dlg.Dispose();
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to the form's KeyDown: F5 adds and F6 edits, each only while its toolbar
            // button is enabled.
            if (e.KeyCode == Keys.F5)
            {
                if (btnAddLine.Enabled)
                    btnAddLine_Click(null, null);
            }

            if (e.KeyCode == Keys.F6)
            {
                if (btnEditLine.Enabled)
                    btnAddLine_Click(btnEditLine, null);
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void pToolButton4_ClickClick(object sender, EventArgs e)
        {
            // Answering No to the confirmation leaves everything unchanged.
            if (pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                var tmp = DBUtils.BeginTransaction();

                // Deletes the line whose key is the grid's current id, inside a transaction of its
                // own.
                var tmp1 = DBUtils.RunOneSQL(Deck(3464014) + dgv1.CurrentID, false, false);
                // A non-zero Result is logged and reported, the transaction is rolled back and the
                // grid is not reloaded.
                if (tmp1.Result != 0)
                {
                    WriteInLogIMA(Deck(3464101) + tmp1.LogMessage);
                    pMessage(Deck(239848), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    var tmp2 = DBUtils.Rollback();
                    return;
                }

                // After the commit the grid is reloaded without reselecting a row.
                DBUtils.Commit();

                ShowEntries(-1);
            }
            catch
            {
                // Exceptions only roll back; no message is shown.
                DBUtils.Rollback();
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void cmdOK_ClickClick(object sender, EventArgs e)
        {
            // Save, copy and open the new record in that order; a failure at either of the first
            // two steps leaves this dialog open.
            if (!WriteData(true, true))
                return;

            var newID = CopyOrder();
            if (newID == -1)
                return;

            // The new record opens only after CopyOrder has committed, so the delivery letter
            // dialog reads finished data.
            NewIDFromCopyRec(newID);
            DialogResult = DialogResult.OK;
        }


        /********************************************************************************/
        /********************************************************************************/
        private int CopyOrder()
        {
            // A progress dialog stays visible during the copy and is disposed in finally.
            var dlg = new dlgProgressBar();

            try
            {
                dlg.pLabel1.Text = lngMain.TranslateOneValue(Deck(3464164));
                dlg.Text = lngMain.TranslateOneValue(Deck(3464164));
                dlg.Show();

                // Reads the source lines of this record before any transaction starts.
                var rets = DBUtils.GetDataSet(Deck(3464223) + recID);
                if (rets.BasePackage.Result != 0)
                {
                    WriteInLogIMA(Deck(3464769) + rets.BasePackage.LogMessage);
                    pMessage(Deck(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }

                // With no lines nothing is inserted and -1 is returned without a message, so the
                // dialog stays open.
                if (rets.dataSet.Tables[0].Rows.Count == 0) return -1;
                // The new header and all its lines are inserted in one transaction.
                DBUtils.BeginTransaction();

                var command = DBUtils.CommandInsert();
                command.CommandText = string.Format(Deck(3464844));
                // The new header gets the server date, type dlt_in, the partner id and display
                // text, the address id and formatted text, and recID as a link back to this
                // record.
                command.Parameters.Add(DBUtils.GetDBParamDate(Deck(2665836), GV.gv.ServerDate.date_int));
                command.Parameters.Add(DBUtils.GetDBParamString(Deck(2666038), SysEnums.seDeliveryLetterType.dlt_in.ToString()));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(2665807), Functions.ComboSelValue(cboPartner)));
                command.Parameters.Add(DBUtils.GetDBParamString(Deck(2665945), cboPartner.Text));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(2665657), Functions.ComboSelValue(cboAddress)));
                var address = Contact.GetAddress(Functions.ComboSelValue(cboAddress));
                command.Parameters.Add(DBUtils.GetDBParamString(Deck(2665702), Contact.FormatAddress(address, false)));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(3465486), recID));

                command.Transaction = DBUtils.dbTransaction;
                var ret = command.ExecuteNonQuery();

                // Key of the header just inserted; every copied line points to it.
                var newParNo = DBUtils.ReturnPK(Deck(1862004), Deck(2666100));

                // The maximum counts all rows, skipped ones included, so the bar always ends full.
                dlg.progBar.Maximum = rets.dataSet.Tables[0].Rows.Count;
                dlg.progBar.Value = 0;
                foreach (DataRow r1 in rets.dataSet.Tables[0].Rows)
                {
                    if (Convert.ToDouble(r1[Deck(3465511)]) == 0)
                    {
                        dlg.progBar.Value += 1; //progresslist um 1 Wert vorrücken
                        dlg.Refresh();
                        Application.DoEvents();
                        continue;
                    }

                    // A fresh command for each line so parameters from the previous row do not
                    // carry over.
                    command = DBUtils.CommandInsert();

                    command.CommandText = Deck(3465540);
                    command.Parameters.Add(DBUtils.GetDBParamInt32(Deck(2668551), newParNo));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(2668528), r1[Deck(2678854)]));
                    command.Parameters.Add(DBUtils.GetDBParamString(Deck(2668603), r1[Deck(2682963)]));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(2668491), r1[Deck(2682928)]));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(Deck(2668622), r1[Deck(2682903)]));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(Deck(2668763), r1[Deck(3465511)]));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Deck(2668742), r1[Deck(2619850)]));
                    command.Parameters.Add(DBUtils.GetDBParamDecimal(Deck(3051668), r1[Deck(3467702)]));

                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();

                    dlg.progBar.Value += 1; //progresslist um 1 Wert vorrücken
                    dlg.Refresh();
                    Application.DoEvents();
                }

                // Commits only after every line was inserted and returns the new header key.
                DBUtils.Commit();
                return newParNo;
            }
            catch (Exception ex)
            {
                // Any exception rolls back the header and all lines inserted so far and returns
                // -1.
                var ret2 = DBUtils.Rollback();
                WriteInLogIMA(Deck(3467723) + ex.Message);
                return -1;
            }
            finally
            {
                dlg.Dispose();
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        private void NewIDFromCopyRec(int newPK)
        {
            var dlg = new dlgDeliveryLetter();

            try
            {
                // Grid syncing is turned off while the delivery letter dialog is open and restored
                // in finally.
                SyncGrid = false;
                bool fromQuotation = false;
                // The new record is locked before the dialog loads it.
                Locking.LockRecord(Deck(1862004), newPK);
                // Setup returns 0 to open the dialog, -2 for a case with its own message, and any
                // other value shows the insert error.
                var res = dlg.Setup(newPK, fromQuotation, SysEnums.seDeliveryLetterType.dlt_in);

                if (res == 0)
                {
                    var res2 = dlg.ShowDialog();
                }
                else
                {
                    if (res == -2)
                        pMessage(Deck(45542), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                var res1 = pMessage(Deck(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                WriteInLogIMA(Deck(3467792) + ex.Message);
            }
            finally
            {
                // Unlocks using the dialog's recID, restores grid syncing and disposes the dialog
                // on every path.
                var res = Locking.UnlockOwnRecord(Deck(1862004), dlg.recID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }


        /********************************************************************************/
        /********************************************************************************/
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, then lets the base form dispose its own resources.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }


        /********************************************************************************/
        /********************************************************************************/
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(dlgStockOrder));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            btnPrint = new pComponents.pButton();
            pnlMain = new pComponents.pPanel();
            pnlGrid = new pComponents.pPanel();
            dgv1 = new pComponents.pDBGridViewSpecial_Ima2();
            pnlToolStrip = new pComponents.pPanel();
            pToolStrip7 = new pComponents.pToolStrip();
            btnAddLine = new ToolStripButton();
            btnEditLine = new ToolStripButton();
            btnDeleteLine = new ToolStripButton();
            pnlHeader = new pComponents.pPanel();
            pnlOptions = new pComponents.pPanel();
            lblRef = new pComponents.pLabel();
            tbRef = new pComponents.pTextBox();
            cboPrint = new pComponents.pComboBox();
            lblPrint = new pComponents.pLabel();
            btnShowFooter = new pComponents.pToolButton();
            lblFooter = new pComponents.pLabel();
            cboFooter = new pComponents.pMultiColumnCombo();
            pnlLine1 = new pComponents.pPanel();
            pnlPartner = new pComponents.pPanel();
            lblPhoneAndEmployee = new pComponents.pLabel();
            tbPhoneAndEmployee = new pComponents.pTextBox();
            tbOrderHolderYourRef = new pComponents.pTextBox();
            pnlPartnerAddress = new pComponents.pPanel();
            lblAddress = new pComponents.pLabel();
            cboAddress = new pComponents.pMultiColumnCombo();
            tsAddress = new pComponents.pToolStrip();
            ddbAddress = new ToolStripDropDownButton();
            menuItemAddLine_StockOrderOrder = new ToolStripMenuItem();
            menuItemAddLine_StockOrderOrderWithoutQty = new ToolStripMenuItem();
            cboPartner = new pComponents.pMultiColumnCombo();
            lblPartner = new pComponents.pLabel();
            cboUser = new pComponents.pComboBox();
            lblUser = new pComponents.pLabel();
            pnlLine2 = new pComponents.pPanel();
            tbState = new pComponents.pTextBox();
            pnlTop = new pComponents.pPanel();
            lblOwnOwnAddress = new pComponents.pLabel();
            cboOwnOwnAddress = new pComponents.pMultiColumnCombo();
            lblOwnAddress = new pComponents.pLabel();
            tbSNDoc = new ima.UserControls.ucNoSeries();
            cboOwnAddress = new pComponents.pMultiColumnCombo();
            barCodeUC = new ucBarCode();
            btnComment = new pComponents.pToolButton();
            pnlLine3 = new pComponents.pPanel();
            dtStockOrder = new pComponents.pSpecialDateTimePicker();
            lblDate = new pComponents.pLabel();
            pnlTitle = new pComponents.pPanel();
            tlpTitle = new pComponents.pTableLayoutPanel();
            lblOrderAddress = new pComponents.pLabel();
            lblOrderAddress2 = new pComponents.pLabel();
            lblComment = new pComponents.pLabel();
            lblTitle = new pComponents.pLabel();
            pnlLine4 = new pComponents.pPanel();
            btnCreateDeliveryLetter = new pComponents.pButton();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlGrid.SuspendLayout();
            ((ISupportInitialize)dgv1).BeginInit();
            pnlToolStrip.SuspendLayout();
            pToolStrip7.SuspendLayout();
            pnlHeader.SuspendLayout();
            pnlOptions.SuspendLayout();
            pnlPartner.SuspendLayout();
            pnlPartnerAddress.SuspendLayout();
            tsAddress.SuspendLayout();
            pnlTop.SuspendLayout();
            pnlTitle.SuspendLayout();
            tlpTitle.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Controls.Add(btnCreateDeliveryLetter);
            pPanel1.Controls.Add(btnPrint);
            pPanel1.Location = new Point(0, 637);
            pPanel1.Size = new Size(1026, 36);
            pPanel1.Controls.SetChildIndex(btnHelp, 0);
            pPanel1.Controls.SetChildIndex(pButton1, 0);
            pPanel1.Controls.SetChildIndex(pPanel3, 0);
            pPanel1.Controls.SetChildIndex(btnPrint, 0);
            pPanel1.Controls.SetChildIndex(btnCreateDeliveryLetter, 0);
            // 
            // btnOK
            // 
            btnOK.Click += cmdOK_Click;
            // 
            // pPanel3
            // 
            pPanel3.Location = new Point(826, 1);
            pPanel3.TabIndex = 1;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(Deck(425));
            imlGridMenu.Images.SetKeyName(0, Deck(472));
            imlGridMenu.Images.SetKeyName(1, Deck(505));
            imlGridMenu.Images.SetKeyName(2, Deck(536));
            imlGridMenu.Images.SetKeyName(3, Deck(573));
            imlGridMenu.Images.SetKeyName(4, Deck(604));
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPrint.Image = Properties.Resources.Printer;
            btnPrint.Location = new Point(691, 5);
            btnPrint.Margin = new Padding(3, 5, 3, 2);
            btnPrint.Name = Deck(72208);
            btnPrint.Size = new Size(129, 28);
            btnPrint.TabIndex = 0;
            btnPrint.Text = Deck(213171);
            btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += cmdGenerate_Click;
            // 
            // pnlMain
            // 
            pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlMain.Controls.Add(pnlGrid);
            pnlMain.Controls.Add(pnlToolStrip);
            pnlMain.Controls.Add(pnlHeader);
            pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = Deck(302485);
            pnlMain.Size = new Size(1026, 638);
            pnlMain.TabIndex = 1;
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(dgv1);
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlGrid.Location = new Point(0, 321);
            pnlGrid.Name = Deck(51753);
            pnlGrid.Size = new Size(1026, 317);
            pnlGrid.TabIndex = 2;
            // 
            // dgv1
            // 
            dgv1.AllowUserToAddRows = false;
            dgv1.AllowUserToDeleteRows = false;
            dgv1.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(Deck(645), 9f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(Deck(645), 9f);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle2.SelectionForeColor = Color.DimGray;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv1.DefaultCellStyle = dataGridViewCellStyle2;
            dgv1.DisplayBlobRectangle = false;
            dgv1.Dock = DockStyle.Fill;
            dgv1.GridSettings = grsWhite;
            dgv1.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(53276));
            dgv1.HideFieldsSetAsHidden = true;
            dgv1.Language = null;
            dgv1.Location = new Point(0, 0);
            dgv1.MenuImageList = null;
            dgv1.MultiSelect = false;
            dgv1.Name = Deck(53309);
            dgv1.NoOrderFields = Deck(2670178);
            dgv1.OrderingColumnDiffColor = false;
            dgv1.ReadOnly = true;
            dgv1.RowHeadersWidth = 55;
            dgv1.RowTemplate.Height = 17;
            dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv1.ShowChecks = false;
            dgv1.ShowColProp = false;
            dgv1.ShowExport = true;
            dgv1.ShowZeros = true;
            dgv1.Size = new Size(1026, 317);
            dgv1.TabIndex = 8;
            dgv1.WrapTitle = false;
            // 
            // pnlToolStrip
            // 
            pnlToolStrip.AutoSize = true;
            pnlToolStrip.Controls.Add(pToolStrip7);
            pnlToolStrip.Dock = DockStyle.Top;
            pnlToolStrip.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlToolStrip.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlToolStrip.Location = new Point(0, 292);
            pnlToolStrip.Name = Deck(30010);
            pnlToolStrip.Size = new Size(1026, 29);
            pnlToolStrip.TabIndex = 1;
            // 
            // pToolStrip7
            // 
            pToolStrip7.GradientBegin = Color.Silver;
            pToolStrip7.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pToolStrip7.GradientEnd = Color.WhiteSmoke;
            pToolStrip7.Items.AddRange(new ToolStripItem[] { btnAddLine, btnEditLine, btnDeleteLine });
            pToolStrip7.Location = new Point(0, 0);
            pToolStrip7.Name = Deck(2320537);
            pToolStrip7.Size = new Size(1026, 29);
            pToolStrip7.TabIndex = 9;
            pToolStrip7.Text = Deck(193052);
            // 
            // btnAddLine
            // 
            btnAddLine.Image = Properties.Resources.document_add;
            btnAddLine.ImageTransparentColor = Color.Magenta;
            btnAddLine.Name = Deck(53002);
            btnAddLine.Padding = new Padding(20, 3, 0, 3);
            btnAddLine.Size = new Size(94, 26);
            btnAddLine.Text = Deck(53015);
            btnAddLine.Click += btnAddLine_Click;
            // 
            // btnEditLine
            // 
            btnEditLine.Image = Properties.Resources.Edit_new;
            btnEditLine.ImageTransparentColor = Color.Magenta;
            btnEditLine.Name = Deck(53032);
            btnEditLine.Padding = new Padding(20, 3, 0, 3);
            btnEditLine.Size = new Size(90, 26);
            btnEditLine.Text = Deck(53047);
            btnEditLine.Click += btnAddLine_Click;
            // 
            // btnDeleteLine
            // 
            btnDeleteLine.Image = Properties.Resources.document_delete;
            btnDeleteLine.ImageTransparentColor = Color.Magenta;
            btnDeleteLine.Name = Deck(53066);
            btnDeleteLine.Padding = new Padding(20, 3, 0, 3);
            btnDeleteLine.Size = new Size(80, 26);
            btnDeleteLine.Text = Deck(74305);
            btnDeleteLine.Click += pToolButton4_ClickClick;
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(pnlOptions);
            pnlHeader.Controls.Add(pnlPartner);
            pnlHeader.Controls.Add(pnlTop);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlHeader.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = Deck(302838);
            pnlHeader.Size = new Size(1026, 292);
            pnlHeader.TabIndex = 0;
            // 
            // pnlOptions
            // 
            pnlOptions.BackColor = Color.FromArgb(230, 230, 230);
            pnlOptions.Controls.Add(lblRef);
            pnlOptions.Controls.Add(tbRef);
            pnlOptions.Controls.Add(cboPrint);
            pnlOptions.Controls.Add(lblPrint);
            pnlOptions.Controls.Add(btnShowFooter);
            pnlOptions.Controls.Add(lblFooter);
            pnlOptions.Controls.Add(cboFooter);
            pnlOptions.Controls.Add(pnlLine1);
            pnlOptions.Dock = DockStyle.Fill;
            pnlOptions.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlOptions.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlOptions.Location = new Point(0, 237);
            pnlOptions.Name = Deck(73140);
            pnlOptions.Size = new Size(1026, 55);
            pnlOptions.TabIndex = 2;
            // 
            // lblRef
            // 
            lblRef.Int1 = 0;
            lblRef.Location = new Point(540, 9);
            lblRef.Name = Deck(13403);
            lblRef.pText1 = "";
            lblRef.pText2 = "";
            lblRef.pText3 = "";
            lblRef.Size = new Size(132, 15);
            lblRef.TabIndex = 103;
            lblRef.Text = Deck(3460359);
            lblRef.UseCompatibleTextRendering = true;
            // 
            // tbRef
            // 
            tbRef.BackColor = Color.White;
            tbRef.DefaultValue = double.NaN;
            tbRef.Font = new Font(Deck(645), 9f);
            tbRef.ForeColor = Color.Black;
            tbRef.Location = new Point(540, 27);
            tbRef.MaxLength = 255;
            tbRef.Name = Deck(3467875);
            tbRef.pColor = Color.White;
            tbRef.pFont = new Font(Deck(645), 9f);
            tbRef.pNegativeColor = Color.MistyRose;
            tbRef.pNegativeFont = new Font(Deck(645), 9f);
            tbRef.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            tbRef.pReadOnlyFont = new Font(Deck(645), 9f);
            tbRef.pText1 = "";
            tbRef.pText2 = "";
            tbRef.pText3 = "";
            tbRef.pType = TEditType.etText;
            tbRef.Size = new Size(175, 22);
            tbRef.TabIndex = 2;
            tbRef.Value = "";
            // 
            // cboPrint
            // 
            cboPrint.AutoCompleteMode = AutoCompleteMode.Append;
            cboPrint.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPrint.FormattingEnabled = true;
            cboPrint.Items.AddRange(new object[] { Deck(3467904), Deck(3467935) });
            cboPrint.Location = new Point(341, 27);
            cboPrint.Name = Deck(3467968);
            cboPrint.SearchValueResetInterval = 2000d;
            cboPrint.Size = new Size(193, 22);
            cboPrint.TabIndex = 1;
            cboPrint.TranslateIt = true;
            // 
            // lblPrint
            // 
            lblPrint.Int1 = 0;
            lblPrint.Location = new Point(341, 10);
            lblPrint.Name = Deck(1789);
            lblPrint.pText1 = "";
            lblPrint.pText2 = "";
            lblPrint.pText3 = "";
            lblPrint.Size = new Size(193, 15);
            lblPrint.TabIndex = 101;
            lblPrint.Text = Deck(3460326);
            lblPrint.UseCompatibleTextRendering = true;
            // 
            // btnShowFooter
            // 
            btnShowFooter.BackColor = Color.Transparent;
            btnShowFooter.BorderColor = Color.FromArgb(16, 149, 216);
            btnShowFooter.Checked = false;
            btnShowFooter.Down = false;
            btnShowFooter.FlatAppearance.BorderSize = 0;
            btnShowFooter.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnShowFooter.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnShowFooter.FlatStyle = FlatStyle.Flat;
            btnShowFooter.ForeColor = Color.FromArgb(93, 65, 160);
            btnShowFooter.FormNameToStart = "";
            btnShowFooter.Image = Properties.Resources.document_view;
            btnShowFooter.Location = new Point(292, 27);
            btnShowFooter.Name = Deck(2381512);
            btnShowFooter.RightName = "";
            btnShowFooter.Size = new Size(18, 23);
            btnShowFooter.TabIndex = 98;
            btnShowFooter.TabStop = false;
            btnShowFooter.UseVisualStyleBackColor = true;
            btnShowFooter.Click += cboComment_Click;
            // 
            // lblFooter
            // 
            lblFooter.Int1 = 0;
            lblFooter.Location = new Point(12, 11);
            lblFooter.Name = Deck(173189);
            lblFooter.pText1 = "";
            lblFooter.pText2 = "";
            lblFooter.pText3 = "";
            lblFooter.Size = new Size(298, 14);
            lblFooter.TabIndex = 97;
            lblFooter.Text = Deck(3468001);
            lblFooter.TextAlign = ContentAlignment.MiddleLeft;
            lblFooter.UseCompatibleTextRendering = true;
            // 
            // cboFooter
            // 
            cboFooter.AutoCompleteMode = AutoCompleteMode.Append;
            cboFooter.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboFooter.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(2381624));
            cboFooter.DrawMode = DrawMode.OwnerDrawVariable;
            cboFooter.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFooter.FormattingEnabled = true;
            cboFooter.Location = new Point(12, 28);
            cboFooter.Name = Deck(2381681);
            cboFooter.Size = new Size(274, 23);
            cboFooter.TabIndex = 0;
            // 
            // pnlLine1
            // 
            pnlLine1.BackColor = Color.Gray;
            pnlLine1.Dock = DockStyle.Bottom;
            pnlLine1.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlLine1.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlLine1.Location = new Point(0, 54);
            pnlLine1.Name = Deck(52146);
            pnlLine1.Size = new Size(1026, 1);
            pnlLine1.TabIndex = 12;
            // 
            // pnlPartner
            // 
            pnlPartner.Controls.Add(lblPhoneAndEmployee);
            pnlPartner.Controls.Add(tbPhoneAndEmployee);
            pnlPartner.Controls.Add(tbOrderHolderYourRef);
            pnlPartner.Controls.Add(pnlPartnerAddress);
            pnlPartner.Controls.Add(cboUser);
            pnlPartner.Controls.Add(lblUser);
            pnlPartner.Controls.Add(pnlLine2);
            pnlPartner.Controls.Add(tbState);
            pnlPartner.Dock = DockStyle.Top;
            pnlPartner.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlPartner.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlPartner.Location = new Point(0, 131);
            pnlPartner.Name = Deck(52397);
            pnlPartner.Size = new Size(1026, 106);
            pnlPartner.TabIndex = 1;
            // 
            // lblPhoneAndEmployee
            // 
            lblPhoneAndEmployee.Int1 = 0;
            lblPhoneAndEmployee.Location = new Point(12, 61);
            lblPhoneAndEmployee.Name = Deck(13655);
            lblPhoneAndEmployee.pText1 = "";
            lblPhoneAndEmployee.pText2 = "";
            lblPhoneAndEmployee.pText3 = "";
            lblPhoneAndEmployee.Size = new Size(132, 15);
            lblPhoneAndEmployee.TabIndex = 105;
            lblPhoneAndEmployee.Text = Deck(85710);
            lblPhoneAndEmployee.UseCompatibleTextRendering = true;
            // 
            // tbPhoneAndEmployee
            // 
            tbPhoneAndEmployee.BackColor = Color.White;
            tbPhoneAndEmployee.DefaultValue = double.NaN;
            tbPhoneAndEmployee.Font = new Font(Deck(645), 9f);
            tbPhoneAndEmployee.ForeColor = Color.Black;
            tbPhoneAndEmployee.Location = new Point(12, 79);
            tbPhoneAndEmployee.MaxLength = 30;
            tbPhoneAndEmployee.Name = Deck(3468036);
            tbPhoneAndEmployee.pColor = Color.White;
            tbPhoneAndEmployee.pFont = new Font(Deck(645), 9f);
            tbPhoneAndEmployee.pNegativeColor = Color.MistyRose;
            tbPhoneAndEmployee.pNegativeFont = new Font(Deck(645), 9f);
            tbPhoneAndEmployee.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            tbPhoneAndEmployee.pReadOnlyFont = new Font(Deck(645), 9f);
            tbPhoneAndEmployee.pText1 = "";
            tbPhoneAndEmployee.pText2 = "";
            tbPhoneAndEmployee.pText3 = "";
            tbPhoneAndEmployee.pType = TEditType.etText;
            tbPhoneAndEmployee.Size = new Size(347, 22);
            tbPhoneAndEmployee.TabIndex = 1;
            tbPhoneAndEmployee.Value = "";
            // 
            // tbOrderHolderYourRef
            // 
            tbOrderHolderYourRef.BackColor = Color.White;
            tbOrderHolderYourRef.DefaultValue = double.NaN;
            tbOrderHolderYourRef.Font = new Font(Deck(645), 9f);
            tbOrderHolderYourRef.ForeColor = Color.Black;
            tbOrderHolderYourRef.Location = new Point(825, 7);
            tbOrderHolderYourRef.MaxLength = 4;
            tbOrderHolderYourRef.Name = Deck(2670794);
            tbOrderHolderYourRef.pColor = Color.White;
            tbOrderHolderYourRef.pFont = new Font(Deck(645), 9f);
            tbOrderHolderYourRef.pNegativeColor = Color.MistyRose;
            tbOrderHolderYourRef.pNegativeFont = new Font(Deck(645), 9f);
            tbOrderHolderYourRef.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            tbOrderHolderYourRef.pReadOnlyFont = new Font(Deck(645), 9f);
            tbOrderHolderYourRef.pText1 = "";
            tbOrderHolderYourRef.pText2 = "";
            tbOrderHolderYourRef.pText3 = "";
            tbOrderHolderYourRef.pType = TEditType.etText;
            tbOrderHolderYourRef.Size = new Size(32, 22);
            tbOrderHolderYourRef.TabIndex = 90;
            tbOrderHolderYourRef.Value = "";
            tbOrderHolderYourRef.Visible = false;
            // 
            // pnlPartnerAddress
            // 
            pnlPartnerAddress.Controls.Add(lblAddress);
            pnlPartnerAddress.Controls.Add(cboAddress);
            pnlPartnerAddress.Controls.Add(tsAddress);
            pnlPartnerAddress.Controls.Add(cboPartner);
            pnlPartnerAddress.Controls.Add(lblPartner);
            pnlPartnerAddress.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlPartnerAddress.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlPartnerAddress.Location = new Point(5, 6);
            pnlPartnerAddress.Name = Deck(1331437);
            pnlPartnerAddress.Size = new Size(721, 49);
            pnlPartnerAddress.TabIndex = 0;
            // 
            // lblAddress
            // 
            lblAddress.Int1 = 0;
            lblAddress.Location = new Point(360, 4);
            lblAddress.Name = Deck(12479);
            lblAddress.pText1 = "";
            lblAddress.pText2 = "";
            lblAddress.pText3 = "";
            lblAddress.Size = new Size(237, 14);
            lblAddress.TabIndex = 89;
            lblAddress.Text = Deck(3688);
            lblAddress.UseCompatibleTextRendering = true;
            // 
            // cboAddress
            // 
            cboAddress.AutoCompleteMode = AutoCompleteMode.Append;
            cboAddress.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAddress.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(3468055));
            cboAddress.DrawMode = DrawMode.OwnerDrawVariable;
            cboAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAddress.FormattingEnabled = true;
            cboAddress.Location = new Point(360, 21);
            cboAddress.Name = Deck(3468100);
            cboAddress.Size = new Size(350, 23);
            cboAddress.TabIndex = 1;
            // 
            // tsAddress
            // 
            tsAddress.Dock = DockStyle.None;
            tsAddress.GradientBegin = Color.WhiteSmoke;
            tsAddress.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsAddress.GradientEnd = Color.WhiteSmoke;
            tsAddress.GripStyle = ToolStripGripStyle.Hidden;
            tsAddress.Items.AddRange(new ToolStripItem[] { ddbAddress });
            tsAddress.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            tsAddress.Location = new Point(336, 22);
            tsAddress.Name = Deck(29881);
            tsAddress.Size = new Size(21, 25);
            tsAddress.TabIndex = 87;
            tsAddress.Text = Deck(29881);
            // 
            // ddbAddress
            // 
            ddbAddress.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ddbAddress.DropDownItems.AddRange(new ToolStripItem[] { menuItemAddLine_StockOrderOrder, menuItemAddLine_StockOrderOrderWithoutQty });
            ddbAddress.Image = (Image)resources.GetObject(Deck(193327));
            ddbAddress.ImageTransparentColor = Color.Magenta;
            ddbAddress.Name = Deck(193360);
            ddbAddress.ShowDropDownArrow = false;
            ddbAddress.Size = new Size(19, 20);
            // 
            // menuItemAddLine_StockOrderOrder
            // 
            menuItemAddLine_StockOrderOrder.Image = (Image)resources.GetObject(Deck(193381));
            menuItemAddLine_StockOrderOrder.Name = Deck(193434);
            menuItemAddLine_StockOrderOrder.Size = new Size(98, 22);
            menuItemAddLine_StockOrderOrder.Text = Deck(889);
            // 
            // menuItemAddLine_StockOrderOrderWithoutQty
            // 
            menuItemAddLine_StockOrderOrderWithoutQty.Image = (Image)resources.GetObject(Deck(193475));
            menuItemAddLine_StockOrderOrderWithoutQty.Name = Deck(193530);
            menuItemAddLine_StockOrderOrderWithoutQty.Size = new Size(98, 22);
            menuItemAddLine_StockOrderOrderWithoutQty.Text = Deck(861);
            // 
            // cboPartner
            // 
            cboPartner.AutoCompleteMode = AutoCompleteMode.Append;
            cboPartner.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboPartner.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(191588));
            cboPartner.DrawMode = DrawMode.OwnerDrawVariable;
            cboPartner.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPartner.FormattingEnabled = true;
            cboPartner.Location = new Point(7, 21);
            cboPartner.Name = Deck(45922);
            cboPartner.Size = new Size(325, 23);
            cboPartner.TabIndex = 0;
            cboPartner.SelectedIndexChanged += cboPartner_Change;
            // 
            // lblPartner
            // 
            lblPartner.Int1 = 0;
            lblPartner.Location = new Point(8, 4);
            lblPartner.Name = Deck(12865);
            lblPartner.pText1 = "";
            lblPartner.pText2 = "";
            lblPartner.pText3 = "";
            lblPartner.Size = new Size(150, 15);
            lblPartner.TabIndex = 13;
            lblPartner.Text = Deck(13028);
            lblPartner.UseCompatibleTextRendering = true;
            // 
            // cboUser
            // 
            cboUser.AutoCompleteMode = AutoCompleteMode.Append;
            cboUser.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboUser.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUser.FormattingEnabled = true;
            cboUser.Location = new Point(365, 79);
            cboUser.Name = Deck(45943);
            cboUser.SearchValueResetInterval = 2000d;
            cboUser.Size = new Size(350, 22);
            cboUser.TabIndex = 2;
            cboUser.TranslateIt = false;
            // 
            // lblUser
            // 
            lblUser.Int1 = 0;
            lblUser.Location = new Point(365, 62);
            lblUser.Name = Deck(13168);
            lblUser.pText1 = "";
            lblUser.pText2 = "";
            lblUser.pText3 = "";
            lblUser.Size = new Size(193, 15);
            lblUser.TabIndex = 100;
            lblUser.Text = Deck(3468121);
            lblUser.UseCompatibleTextRendering = true;
            // 
            // pnlLine2
            // 
            pnlLine2.BackColor = Color.Gray;
            pnlLine2.Dock = DockStyle.Bottom;
            pnlLine2.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlLine2.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlLine2.Location = new Point(0, 105);
            pnlLine2.Name = Deck(73045);
            pnlLine2.Size = new Size(1026, 1);
            pnlLine2.TabIndex = 52;
            // 
            // tbState
            // 
            tbState.BackColor = Color.White;
            tbState.DefaultValue = double.NaN;
            tbState.Enabled = false;
            tbState.Font = new Font(Deck(645), 9f);
            tbState.ForeColor = Color.OrangeRed;
            tbState.Location = new Point(741, 7);
            tbState.MaxLength = 20;
            tbState.Multiline = true;
            tbState.Name = Deck(313318);
            tbState.pColor = Color.White;
            tbState.pFont = new Font(Deck(645), 9f);
            tbState.pNegativeColor = Color.MistyRose;
            tbState.pNegativeFont = new Font(Deck(645), 9f);
            tbState.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            tbState.pReadOnlyFont = new Font(Deck(645), 9f);
            tbState.pText1 = "";
            tbState.pText2 = "";
            tbState.pText3 = "";
            tbState.pType = TEditType.etText;
            tbState.Size = new Size(78, 22);
            tbState.TabIndex = 3;
            tbState.Value = "";
            tbState.Visible = false;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = Color.FromArgb(230, 230, 230);
            pnlTop.Controls.Add(lblOwnOwnAddress);
            pnlTop.Controls.Add(cboOwnOwnAddress);
            pnlTop.Controls.Add(lblOwnAddress);
            pnlTop.Controls.Add(tbSNDoc);
            pnlTop.Controls.Add(cboOwnAddress);
            pnlTop.Controls.Add(barCodeUC);
            pnlTop.Controls.Add(btnComment);
            pnlTop.Controls.Add(pnlLine3);
            pnlTop.Controls.Add(dtStockOrder);
            pnlTop.Controls.Add(lblDate);
            pnlTop.Controls.Add(pnlTitle);
            pnlTop.Controls.Add(pnlLine4);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlTop.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = Deck(29995);
            pnlTop.Size = new Size(1026, 131);
            pnlTop.TabIndex = 0;
            // 
            // lblOwnOwnAddress
            // 
            lblOwnOwnAddress.Int1 = 0;
            lblOwnOwnAddress.Location = new Point(314, 87);
            lblOwnOwnAddress.Name = Deck(13470);
            lblOwnOwnAddress.pText1 = "";
            lblOwnOwnAddress.pText2 = "";
            lblOwnOwnAddress.pText3 = "";
            lblOwnOwnAddress.Size = new Size(237, 14);
            lblOwnOwnAddress.TabIndex = 93;
            lblOwnOwnAddress.Text = Deck(10133);
            lblOwnOwnAddress.UseCompatibleTextRendering = true;
            // 
            // cboOwnOwnAddress
            // 
            cboOwnOwnAddress.AutoCompleteMode = AutoCompleteMode.Append;
            cboOwnOwnAddress.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboOwnOwnAddress.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(3468174));
            cboOwnOwnAddress.DrawMode = DrawMode.OwnerDrawVariable;
            cboOwnOwnAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOwnOwnAddress.FormattingEnabled = true;
            cboOwnOwnAddress.Location = new Point(314, 104);
            cboOwnOwnAddress.Name = Deck(3468241);
            cboOwnOwnAddress.Size = new Size(296, 23);
            cboOwnOwnAddress.TabIndex = 92;
            // 
            // lblOwnAddress
            // 
            lblOwnAddress.Int1 = 0;
            lblOwnAddress.Location = new Point(12, 87);
            lblOwnAddress.Name = Deck(12707);
            lblOwnAddress.pText1 = "";
            lblOwnAddress.pText2 = "";
            lblOwnAddress.pText3 = "";
            lblOwnAddress.Size = new Size(237, 14);
            lblOwnAddress.TabIndex = 91;
            lblOwnAddress.Text = Deck(3468284);
            lblOwnAddress.UseCompatibleTextRendering = true;
            // 
            // tbSNDoc
            // 
            tbSNDoc.Location = new Point(13, 39);
            tbSNDoc.Name = Deck(267775);
            tbSNDoc.Size = new Size(229, 45);
            tbSNDoc.TabIndex = 0;
            // 
            // cboOwnAddress
            // 
            cboOwnAddress.AutoCompleteMode = AutoCompleteMode.Append;
            cboOwnAddress.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboOwnAddress.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject(Deck(3468321));
            cboOwnAddress.DrawMode = DrawMode.OwnerDrawVariable;
            cboOwnAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOwnAddress.FormattingEnabled = true;
            cboOwnAddress.Location = new Point(12, 104);
            cboOwnAddress.Name = Deck(3468372);
            cboOwnAddress.Size = new Size(296, 23);
            cboOwnAddress.TabIndex = 2;
            // 
            // barCodeUC
            // 
            barCodeUC.BackColor = Color.White;
            barCodeUC.Location = new Point(716, 39);
            barCodeUC.Name = Deck(2381837);
            barCodeUC.Size = new Size(245, 46);
            barCodeUC.TabIndex = 3;
            // 
            // btnComment
            // 
            btnComment.BackColor = Color.Transparent;
            btnComment.BorderColor = Color.FromArgb(16, 149, 216);
            btnComment.Checked = false;
            btnComment.Down = false;
            btnComment.FlatAppearance.BorderSize = 0;
            btnComment.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnComment.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnComment.FlatStyle = FlatStyle.Flat;
            btnComment.ForeColor = Color.FromArgb(93, 65, 160);
            btnComment.FormNameToStart = "";
            btnComment.Image = Properties.Resources.Edit_new;
            btnComment.Location = new Point(248, 58);
            btnComment.Name = Deck(761071);
            btnComment.RightName = "";
            btnComment.Size = new Size(18, 23);
            btnComment.TabIndex = 82;
            btnComment.TabStop = false;
            btnComment.UseVisualStyleBackColor = true;
            btnComment.Click += menuItemComment_Stockorder_Click;
            // 
            // pnlLine3
            // 
            pnlLine3.BackColor = Color.WhiteSmoke;
            pnlLine3.Dock = DockStyle.Top;
            pnlLine3.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlLine3.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlLine3.Location = new Point(0, 33);
            pnlLine3.Name = Deck(52223);
            pnlLine3.Size = new Size(1026, 1);
            pnlLine3.TabIndex = 79;
            // 
            // dtStockOrder
            // 
            dtStockOrder.EditorBackColor = SystemColors.Window;
            dtStockOrder.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtStockOrder.Location = new Point(280, 59);
            dtStockOrder.Name = Deck(303761);
            dtStockOrder.Size = new Size(128, 22);
            dtStockOrder.TabIndex = 1;
            dtStockOrder.UseShortTimeFormat = false;
            dtStockOrder.Value = -1;
            // 
            // lblDate
            // 
            lblDate.Int1 = 0;
            lblDate.Location = new Point(280, 41);
            lblDate.Name = Deck(51783);
            lblDate.pText1 = "";
            lblDate.pText2 = "";
            lblDate.pText3 = "";
            lblDate.Size = new Size(128, 17);
            lblDate.TabIndex = 45;
            lblDate.Text = Deck(3460543);
            lblDate.UseCompatibleTextRendering = true;
            // 
            // pnlTitle
            // 
            pnlTitle.Controls.Add(tlpTitle);
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Gradient = true;
            pnlTitle.GradientEndColor = Color.MediumOrchid;
            pnlTitle.GradientStartColor = Color.Plum;
            pnlTitle.Location = new Point(0, 0);
            pnlTitle.Name = Deck(303016);
            pnlTitle.Size = new Size(1026, 33);
            pnlTitle.TabIndex = 78;
            // 
            // tlpTitle
            // 
            tlpTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tlpTitle.BackColor = Color.Transparent;
            tlpTitle.ColumnCount = 5;
            tlpTitle.ColumnStyles.Add(new ColumnStyle());
            tlpTitle.ColumnStyles.Add(new ColumnStyle());
            tlpTitle.ColumnStyles.Add(new ColumnStyle());
            tlpTitle.ColumnStyles.Add(new ColumnStyle());
            tlpTitle.ColumnStyles.Add(new ColumnStyle());
            tlpTitle.Controls.Add(lblOrderAddress, 3, 0);
            tlpTitle.Controls.Add(lblOrderAddress2, 4, 0);
            tlpTitle.Controls.Add(lblComment, 2, 0);
            tlpTitle.Controls.Add(lblTitle, 1, 0);
            tlpTitle.Location = new Point(0, 0);
            tlpTitle.Name = Deck(303503);
            tlpTitle.Padding = new Padding(3, 3, 0, 0);
            tlpTitle.RowCount = 1;
            tlpTitle.RowStyles.Add(new RowStyle());
            tlpTitle.Size = new Size(1026, 33);
            tlpTitle.TabIndex = 0;
            // 
            // lblOrderAddress
            // 
            lblOrderAddress.AutoSize = true;
            lblOrderAddress.Dock = DockStyle.Fill;
            lblOrderAddress.ForeColor = Color.White;
            lblOrderAddress.Int1 = 0;
            lblOrderAddress.Location = new Point(259, 3);
            lblOrderAddress.Name = Deck(303540);
            lblOrderAddress.Padding = new Padding(20, 0, 0, 0);
            lblOrderAddress.pText1 = "";
            lblOrderAddress.pText2 = "";
            lblOrderAddress.pText3 = "";
            lblOrderAddress.Size = new Size(93, 30);
            lblOrderAddress.TabIndex = 8;
            lblOrderAddress.Text = Deck(2670965);
            lblOrderAddress.TextAlign = ContentAlignment.MiddleLeft;
            lblOrderAddress.UseCompatibleTextRendering = true;
            lblOrderAddress.Visible = false;
            // 
            // lblOrderAddress2
            // 
            lblOrderAddress2.AutoSize = true;
            lblOrderAddress2.Dock = DockStyle.Fill;
            lblOrderAddress2.Font = new Font(Deck(645), 9f, FontStyle.Bold);
            lblOrderAddress2.ForeColor = Color.White;
            lblOrderAddress2.Int1 = 0;
            lblOrderAddress2.Location = new Point(358, 3);
            lblOrderAddress2.Name = Deck(303598);
            lblOrderAddress2.pText1 = "";
            lblOrderAddress2.pText2 = "";
            lblOrderAddress2.pText3 = "";
            lblOrderAddress2.Size = new Size(665, 30);
            lblOrderAddress2.TabIndex = 9;
            lblOrderAddress2.Text = Deck(303598);
            lblOrderAddress2.TextAlign = ContentAlignment.MiddleLeft;
            lblOrderAddress2.UseCompatibleTextRendering = true;
            lblOrderAddress2.Visible = false;
            // 
            // lblComment
            // 
            lblComment.AutoSize = true;
            lblComment.Dock = DockStyle.Fill;
            lblComment.Font = new Font(Deck(645), 9f, FontStyle.Bold);
            lblComment.ForeColor = Color.White;
            lblComment.Int1 = 0;
            lblComment.Location = new Point(126, 3);
            lblComment.Name = Deck(303639);
            lblComment.pText1 = "";
            lblComment.pText2 = "";
            lblComment.pText3 = "";
            lblComment.Size = new Size(127, 30);
            lblComment.TabIndex = 7;
            lblComment.Text = Deck(303639);
            lblComment.TextAlign = ContentAlignment.MiddleLeft;
            lblComment.UseCompatibleTextRendering = true;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.ForeColor = Color.White;
            lblTitle.Int1 = 0;
            lblTitle.Location = new Point(6, 3);
            lblTitle.Name = Deck(73558);
            lblTitle.Padding = new Padding(20, 0, 0, 0);
            lblTitle.pText1 = "";
            lblTitle.pText2 = "";
            lblTitle.pText3 = "";
            lblTitle.Size = new Size(114, 30);
            lblTitle.TabIndex = 6;
            lblTitle.Text = Deck(303674);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.UseCompatibleTextRendering = true;
            // 
            // pnlLine4
            // 
            pnlLine4.BackColor = Color.Gray;
            pnlLine4.Dock = DockStyle.Bottom;
            pnlLine4.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlLine4.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlLine4.Location = new Point(0, 130);
            pnlLine4.Name = Deck(13785);
            pnlLine4.Size = new Size(1026, 1);
            pnlLine4.TabIndex = 12;
            // 
            // btnCreateDeliveryLetter
            // 
            btnCreateDeliveryLetter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCreateDeliveryLetter.Image = Properties.Resources.server_document;
            btnCreateDeliveryLetter.Location = new Point(507, 5);
            btnCreateDeliveryLetter.Margin = new Padding(3, 5, 3, 2);
            btnCreateDeliveryLetter.Name = Deck(13043);
            btnCreateDeliveryLetter.Size = new Size(178, 28);
            btnCreateDeliveryLetter.TabIndex = 6;
            btnCreateDeliveryLetter.Text = Deck(3013604);
            btnCreateDeliveryLetter.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCreateDeliveryLetter.UseVisualStyleBackColor = true;
            btnCreateDeliveryLetter.Click += cmdOK_ClickClick;
            // 
            // dlgStockOrder
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1026, 673);
            ControlBox = true;
            Controls.Add(pnlMain);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            MinimumSize = new Size(759, 467);
            Name = Deck(3468399);
            SaveSettings = true;
            Text = Deck(1355502);
            FormClosing += Form_Unload;
            Load += dlgStockOrder_Load;
            KeyDown += dgv1_KeyDown;
            Controls.SetChildIndex(pnlMain, 0);
            Controls.SetChildIndex(pPanel1, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)dgv1).EndInit();
            pnlToolStrip.ResumeLayout(false);
            pnlToolStrip.PerformLayout();
            pToolStrip7.ResumeLayout(false);
            pToolStrip7.PerformLayout();
            pnlHeader.ResumeLayout(false);
            pnlOptions.ResumeLayout(false);
            pnlOptions.PerformLayout();
            pnlPartner.ResumeLayout(false);
            pnlPartner.PerformLayout();
            pnlPartnerAddress.ResumeLayout(false);
            pnlPartnerAddress.PerformLayout();
            tsAddress.ResumeLayout(false);
            tsAddress.PerformLayout();
            pnlTop.ResumeLayout(false);
            pnlTitle.ResumeLayout(false);
            tlpTitle.ResumeLayout(false);
            tlpTitle.PerformLayout();
            ResumeLayout(false);
        }
    }
}
