/*
 * Edits one quotation demand, a row of the Quotations table, through a dialog with four tab pages.
 * The pages hold the basic data, a supplier with one of its addresses and a rich text, an
 * addressee with a grid of Quotations_Addresses rows, and a grid of Quotations_Products lines.
 * Setup must run before the form is shown: it checks the insert right, fills the partner combos
 * and, for an existing id, loads the row while isFromSetup keeps the change handlers quiet.
 * SaveData writes every field in one transaction. FormClosing deletes the row if DelRecOnExit is
 * still set. The grid buttons lock a row, open a child dialog and reload the grid when the child
 * returns OK.
 */
#region Using directives

using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pCommon;
using pComponents;

#endregion

namespace ima {
    /// <summary>
    /// Uses members of Repository.dlgBase that this class does not declare, among them btnOK,
    /// pPanel1, pPanel3, imlGridMenu, grs, SyncGrid and DelRecOnExit.
    /// </summary>
    public class dlgQuotationDemand : Repository.dlgBase {
        /// <summary>
        /// SaveData sets these to R.lines and tpSubject when the text of ucText trims to empty.
        /// SaveData does not stop on them. They are public so code holding the dialog can read
        /// them.
        /// </summary>
        public string requiredMessage;
        public TabPage requiredtab;

        private pComponents.pLabel lblName;
        private pComponents.pTextBox txtName;
        private pComponents.pLabel lblEmployee;
        private pComponents.pComboBox cbxEmployeeID;
        private pComponents.pLabel lblDoneSince;
        private pComponents.pSpecialDateTimePicker dtp_DoneSince;
        private pComponents.pPanel pnlLinesToolbar;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pComponents.pToolButton pToolButton4;
        private pComponents.pTextBox txtTempNr;
        private pComponents.pLabel lblTempNr;
        private pComponents.pTextBox txtRef;
        private pComponents.pLabel lblRef;
        private pComponents.pTextBox txtLocality;
        private pComponents.pLabel lblLocality;
        private pComponents.pLabel lblText;
        private pComponents.pLabel lblBasicData;
        private pComponents.pLabel lblLines;
        public pComponents.pTabControl tcMain;
        public System.Windows.Forms.TabPage tpBasicData;
        public System.Windows.Forms.TabPage tpSubject;
        public System.Windows.Forms.TabPage tpAddresse;
        public System.Windows.Forms.TabPage tpLines;
        private pComponents.pLabel lblSubAddressSubject;
        private pComponents.pMultiColumnCombo cboSubAddressIdSubject;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsbSubject;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private pComponents.pMultiColumnCombo cboAddressIdSubject;
        private pComponents.pLabel lblAddressIdSubject;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton tsbAddress;
        private System.Windows.Forms.ToolStripMenuItem mniAdd;
        private System.Windows.Forms.ToolStripMenuItem mniEdit;
        private pComponents.pLabel lblSubAddressId;
        private pComponents.pMultiColumnCombo cboSubAddressId;
        private pComponents.pMultiColumnCombo cboAddressId;
        private pComponents.pLabel lblAddressId;
        private pComponents.pToolButton btnAddAdresse;
        private ucRichEdit ucText;
        private pComponents.pPanel pnlScacpSua;
        private pComponents.pDBGridViewSpecial_Ima2 dbgAddresses;
        private pComponents.pPanel pnlAddressesToolbar;
        private pComponents.pToolButton pToolButton10;
        private pComponents.pToolButton pToolButton9;
        private pComponents.pToolButton pToolButton7;
        private pComponents.pToolButton pToolButton8;
        private pComponents.pLabel lblAddresses;
        private pComponents.pPanel pnlAddressee;
        private pComponents.pToolButton pToolButton6;
        private pComponents.pToolButton pToolButton5;
        private pComponents.pTableLayoutPanel tlpSubject;
        private pComponents.pTextBox txtNameSubject;
        private pComponents.pLabel lblNameSubject;
        private pComponents.pTextBox txtNameAddressSubject;
        private pComponents.pLabel lblNameAddressSubject;

        /// <summary>
        /// Id of the Quotations row being edited. The value -1 means no row, and SaveData then asks
        /// DBUtils.ReturnPK for the new key. copyID goes only to SetTitle.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// True only while Setup fills the controls. cboSales_SelectedValueChanged and
        /// FillCboAddresseContact check it and skip their lookups and database update, so loading a
        /// record does not overwrite its stored reference fields.
        /// </summary>
        public bool isFromSetup = false;
        /// <summary>
        /// Address sets of the partners chosen on the supplier page and the addressee page. They
        /// are kept so the two name boxes can filter their DefaultView without querying again; each
        /// stays null until its partner combo first changes.
        /// </summary>
        public System.Data.DataSet dsAddressSubject = null;
        public System.Data.DataSet dsAddressAddresse = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>The dialog's texts, rights page and the columns its combos show.</summary>
        private static class R
        {
            public const string _add = "Add";
            public const string _modify = "Modify";
            /// <summary>The rights page of the quotations.</summary>
            public const string Quotations = "Quotations";
            public const string DontHavEnoughRights = "[You have no right to add a quotation demand!]";
            public const string MissingInformation = "[Fill in the customer and the address!]";
            public const string SelSales = "[Select the salesman!]";
            public const string lines = "[Add at least one line!]";
            /// <summary>The partner lists (Functions.GetPartnerListWithNumber): key and name.</summary>
            public const string CxPartner = "prt_PartnerID";
            public const string t_num = "prt_Name";
            /// <summary>The employees (gc.EmployeeComboSQL): key and name.</summary>
            public const string CxEmployees = "Empl_ID";
            public const string c_Int_Id = "Empl_Name";
            /// <summary>A partner's addresses (Contact.PartnerAddressDataSet): key and the address as text.</summary>
            public const string CxName = "ID";
            public const string t_city = "fulladdressWithIdentification";
        }

        /// <summary>
        /// The designer leaves Language null on both grids, so the main language object is set here
        /// after InitializeComponent, together with the translation of both tool strips.
        /// </summary>
        public dlgQuotationDemand() {
            InitializeComponent();
            this.pDBGridViewSpecial_Ima21.Language = Utils.pLanguageClass.lngMain;
            this.dbgAddresses.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip1);
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip2);
        }

        /// <summary>
        /// Titles the form after the tab page chosen in Setup, translates the four drop-down menu
        /// items and turns on HideTabs. It then loads the lines grid for recID; FillGrid(-1) means
        /// no row to reselect.
        /// </summary>
        private void dlgCalendarGeneration_Load(object sender, EventArgs e) {
            this.Text = tcMain.SelectedTab.Text;
            mnuAdd.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(R._add);
            mnuEdit.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(R._modify);
            mniAdd.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(R._add);
            mniEdit.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(R._modify);
            SetTitle(recID, copyID);
            txtName.Focus();
            this.tcMain.HideTabs = true;
            FillGrid(-1);
        }
        /// <summary>
        /// Focuses txtName first, then moves the focus to the first combo when the addressee or
        /// supplier page is shown. The layout of tcMain is suspended around these focus moves.
        /// </summary>
        private void dlgCalendarGeneration_Activated(object sender, EventArgs e) {
            this.tcMain.SuspendLayout();
            txtName.Focus();
            if (tcMain.SelectedTab == this.tpAddresse) cboAddressId.Focus();
            if (tcMain.SelectedTab == tpSubject) cboAddressIdSubject.Focus();
            this.tcMain.ResumeLayout();
        }
        /// <summary>
        /// Prepares the dialog for record id, opened on page tp. Returns 0 on success and -3 when
        /// the user has no CanInsert right on the quotation rights page, after a warning has been
        /// shown. Returns -1 when the row cannot be read or anything throws; that case is logged.
        /// The rights check runs for existing ids as well as for new ones.
        /// </summary>
        public int Setup(int id, TabPage tp) {
            try {
                this.isFromSetup = true;
                this.recID = id;
                tcMain.SelectedTab = tp;
                if (!Functions.GetRightValue(R.Quotations, Functions.RightValues.CanInsert)) {
                    DialogResult dlgRes = gf.pMessage(R.DontHavEnoughRights,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Both partner combos show the same partner list, keyed by prt_PartnerID with
                // prt_Name as the shown text. It is queried once for each combo.
                Functions.FillMultiColumnCombo(this.cboAddressIdSubject, R.CxPartner, R.t_num, Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                Functions.FillMultiColumnCombo(this.cboAddressId, R.CxPartner,
                    R.t_num, Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                // Default locality from the company settings. For an existing record FillBasicData
                // replaces it with the stored s_Locality.
                this.txtLocality.Text = GV.gv.Company.Locality;

                // A new record gets the employee list built with a null argument. An existing one
                // passes its stored i_SalesMan to gc.EmployeeComboSQL before that value is
                // selected in FillBasicData.
                if (this.recID == -1) {
                    Functions.FillCombo(this.cbxEmployeeID, R.CxEmployees, R.c_Int_Id, gc.EmployeeComboSQL(null, false), false, true);
                }
                else {
                    // Reads the whole quotation row with the lock timeout of DBUtils.
                    Utils.Definitions.TDataSetStruct tdSet = DatabaseUtils.DBUtils.GetDataSet
                        (String.Format("SELECT * FROM Quotations WHERE Id = " + this.recID.ToString(), GV.gv.UserData.LanguageID), DBUtils.CustomCommandTimeOut_Lock);

                    // A non-zero result returns -1 before any control is filled, so the dialog
                    // stays with its defaults.
                    if (tdSet.BasePackage.Result != 0) return -1;

                    // Takes the first row. An id with no row throws here and ends in the catch
                    // block, which returns -1.
                    DataRow row_sum = tdSet.dataSet.Tables[0].Rows[0];

                    Functions.FillCombo(this.cbxEmployeeID, R.CxEmployees, R.c_Int_Id, gc.EmployeeComboSQL(row_sum["i_SalesMan"], false), false, true);

                    FillBasicData(row_sum);

                    // Loads the Quotations_Addresses grid of this quotation without reselecting a
                    // row.
                    FillGridAdresses(-1);
                }
                this.isFromSetup = false;
                return 0;
            }
            catch (Exception err) {
                FileUtils.WriteInLogIMA("dlgCalendarGeneration - Setup:" + err.Message);
                this.isFromSetup = false;
                return -1;
            }
        }
        /// <summary>
        /// Copies the loaded row into the controls. cboAddressIdSubject's SelectedValueChanged
        /// handler refills cboSubAddressIdSubject, so the partner is set before its address. The
        /// same order holds for cboAddressId and cboSubAddressId.
        /// </summary>
        private void FillBasicData(DataRow row_sum) {
            txtName.Text = row_sum["s_Name"].ToString();
            txtTempNr.Text = row_sum["s_RefNr"].ToString();
            txtRef.Text = row_sum["s_InternalRef"].ToString();
            txtLocality.Text = row_sum["s_Locality"].ToString();

            Functions.SetComboValue(cbxEmployeeID, row_sum["i_SalesMan"]);
            Functions.SetRtfValue(this.ucText.rtbDoc, row_sum["r_Text"]);
            // t_DoneSince is kept as an integer value of the date picker. A null value leaves the
            // picker at the -1 it got in InitializeComponent.
            if (row_sum["t_DoneSince"] != System.DBNull.Value)
                this.dtp_DoneSince.Value = Convert.ToInt32(row_sum["t_DoneSince"]);

            Functions.SetComboValue(cboAddressIdSubject, row_sum["i_AddressIdSubject"]);
            Functions.SetComboValue(cboSubAddressIdSubject, row_sum["i_SubAddressSubject"]);
            // The addressee falls back to the supplier. If i_AddressId is null and
            // i_AddressIdSubject is 12, cboAddressId is set to 12. The address below follows the
            // same rule with i_SubAddressSubject.
            if (row_sum["i_AddressId"] != System.DBNull.Value)
                Functions.SetComboValue(cboAddressId, row_sum["i_AddressId"]);
            else
                Functions.SetComboValue(cboAddressId, row_sum["i_AddressIdSubject"]);

            if (row_sum["i_SubAddressId"] != System.DBNull.Value)
                Functions.SetComboValue(cboSubAddressId, row_sum["i_SubAddressId"]);
            else
                Functions.SetComboValue(cboSubAddressId, row_sum["i_SubAddressSubject"]);
        }
        #region frmBase
        /// <summary>
        /// DialogResult is set only when SaveData succeeds. A failed check or failed write keeps
        /// the dialog open with the input intact.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            if (SaveData()) {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Validates and writes the controls back to the Quotations row. Returns false after a
        /// warning or a logged database error, and true after commit.
        /// </summary>
        private bool SaveData() {
            // Selecting all text makes ucText.SelectedText hold the whole text for the blank check
            // below.
            this.ucText.re.SelectAll();
            // The name and salesman checks apply only while the basic data page is shown. When
            // Setup opened another page they are skipped.
            if (txtName.Text.Trim() == "" && tcMain.SelectedTab == this.tpBasicData) {
                DialogResult dlgRes = gf.pMessage(R.MissingInformation, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }

            // ComboSelValue below 1 means no employee is selected.
            if (Functions.ComboSelValue(this.cbxEmployeeID) < 1 && tcMain.SelectedTab == tpBasicData) {
                DialogResult dlgRes = gf.pMessage(R.SelSales, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
            if (this.ucText.SelectedText.Trim() == "") {
                requiredMessage = R.lines;
                requiredtab = tpSubject;
            }
            DbCommand cmd = null;
            cmd = DatabaseUtils.DBUtils.CommandUpdate();
            // The row key is concatenated into the text and every other value is bound as a named
            // parameter, so the order of the Add calls below does not matter for binding.
            cmd.CommandText = "UPDATE Quotations SET i_AddressIdSubject = @Idx, i_SubAddressSubject = @Ic, i_AddressId = @d, i_SubAddressId = @Is, s_Name = @ID, " +
                             "s_InternalRef = @Na, s_RefNr = @N8, s_Locality = @N9, t_DoneSince = @N10, i_SalesMan = @N11, r_Text = @N12 WHERE Id = " + recID.ToString();
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Is", Functions.ComboSelValue(this.cboSubAddressId)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("d", Functions.ComboSelValue(this.cboAddressId)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Ic", Functions.ComboSelValue(this.cboSubAddressIdSubject)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Idx", Functions.ComboSelValue(this.cboAddressIdSubject)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("ID", this.txtName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("N8", this.txtTempNr.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("Na", this.txtRef.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("N9", this.txtLocality.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("N10", this.dtp_DoneSince.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("N11", Functions.ComboSelValue(this.cbxEmployeeID)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("N12", this.ucText.Rtf));
            // The command joins the transaction that DBUtils holds in dbTransaction. The commit or
            // the rollback below ends it on both paths.
            Utils.Definitions.TTransactionStruct ttStruct = DatabaseUtils.DBUtils.BeginTransaction();
            try {
                //Save in db
                cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                int loc_return = cmd.ExecuteNonQuery();
                // For recID -1 the key of the Quotations table is read back through ReturnPK, so
                // later grid loads and closing use the new id.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK("Quotations", "Id");

                DatabaseUtils.DBUtils.Commit();
                // Clearing DelRecOnExit stops frmBase_FormClosing from deleting the row that was
                // just saved.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception err) {
                // Rolls back, logs the message and returns false, so btnOK_Click leaves the dialog
                // open.
                Definitions.TBaseStruct bsPack = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgCalendarGeneration - SaveData:" + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Stores the layout of both grids under the form name. It then deletes the Quotations row
        /// with recID when DelRecOnExit is still set, which SaveData clears on success.
        /// </summary>
        private void frmBase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            GridFunctions.SaveGridProperties(this.pDBGridViewSpecial_Ima21, this.Name);
            GridFunctions.SaveGridProperties(this.dbgAddresses, this.Name);
            try {
                if (this.DelRecOnExit) {
                    int loc_ret = DatabaseUtils.DBUtils.DeleteRecord("Quotations", "Id", this.recID, false, false, true);
                }
            }
            catch (Exception err) {
                // A failed delete is rolled back through DBUtils and logged. The form still closes
                // because the event is not cancelled.
                Definitions.TBaseStruct bsPack = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgCalendarGeneration - SaveData:" + err.Message);
            }
        }
        #endregion frmBase
        #region Fill Grid
        /// <summary>
        /// When the user picks another salesman, this fills txtTempNr from the employee's s_AdmNum
        /// and builds txtRef from the employee's name fields. Example: s_Name "A", s_Surname "B",
        /// s_AbrName "C" and s_Position "D" give "B, C", then "A, B, C", then "A, B, C - D". txtRef
        /// is only changed when s_AbrName is not empty. Each lookup has its own try, and any
        /// failure, such as no Contacts row, empties that one box.
        /// </summary>
        private void cboSales_SelectedValueChanged(object sender, System.EventArgs e) {
            if (isFromSetup == false) {
                try {
                    Utils.Definitions.TDataSetStruct tdSetStrc = DatabaseUtils.DBUtils.GetDataSet
                        (String.Format("SELECT s_AdmNum FROM Contacts WHERE Id = {0}", Functions.ComboSelValue(this.cbxEmployeeID).ToString()));
                    // An empty s_AdmNum leaves the typed reference number as it is.
                    if (tdSetStrc.dataSet.Tables[0].Rows[0]["s_AdmNum"].ToString() != "")
                        txtTempNr.Text = tdSetStrc.dataSet.Tables[0].Rows[0]["s_AdmNum"].ToString();
                }
                catch {
                    txtTempNr.Text = "";
                }
                try {
                    Utils.Definitions.TDataSetStruct tdSetStrc = DatabaseUtils.DBUtils.GetDataSet
                        (String.Format("SELECT * FROM Contacts WHERE Id = {0}", Functions.ComboSelValue(this.cbxEmployeeID).ToString()));
                    if (tdSetStrc.dataSet.Tables[0].Rows[0]["s_AbrName"].ToString() != "") {
                        DataRow dRow = tdSetStrc.dataSet.Tables[0].Rows[0];
                        if (dRow["s_Surname"].ToString() != "")
                            txtRef.Text = dRow["s_Surname"].ToString() + ", " + dRow["s_AbrName"].ToString();
                        if (dRow["s_Name"].ToString() != "")
                            txtRef.Text = dRow["s_Name"].ToString() + ", " + txtRef.Text;
                        if (dRow["s_Position"].ToString() != "")
                            txtRef.Text = txtRef.Text + " - " + dRow["s_Position"].ToString();
                    }
                }
                catch {
                    txtRef.Text = "";
                }
            }
        }
        /// <summary>
        /// Loads the product lines of recID into the lines grid, ordered by c_Order, and reselects
        /// the line with Id posInGrid unless it is -1. A failed query is only logged, and the grid
        /// keeps its previous rows.
        /// </summary>
        private void FillGrid(int posInGrid) {

            Utils.Definitions.TDataSetStruct tdSetStrc = DatabaseUtils.DBUtils.GetDataSet
                (String.Format("SELECT * FROM Quotations_Products WHERE i_QuotationId = " +
                recID.ToString()));
            if (tdSetStrc.BasePackage.Result == 0) {
                foreach (DataRow row in tdSetStrc.dataSet.Tables[0].Rows) {
                    // s_Text1 is blanked when the row has no s_Text and translated otherwise. The
                    // change is made to the loaded rows only and is never written back.
                    if (row["s_Text"].ToString().Trim() == "")
                        row["s_Text1"] = "";
                    else
                        row["s_Text1"] = Utils.pLanguageClass.lngMain.TranslateOneValue(row["s_Text1"].ToString());
                }

                // The saved layout is read before Setup so the columns come up as the user left
                // them.
                GridFunctions.GetGridProperties(this.pDBGridViewSpecial_Ima21, this.Name);
                this.pDBGridViewSpecial_Ima21.Setup(tdSetStrc.dataSet, "Id", GV.gv.UserData.HeadersMultiline);
                this.pDBGridViewSpecial_Ima21.InitialOrdering(this.pDBGridViewSpecial_Ima21.Columns["c_Order"], TOrderType.asc);
                if (posInGrid != -1)
                    this.pDBGridViewSpecial_Ima21.Locate("Id", posInGrid);

            }
            else {
                FileUtils.WriteInLogIMA("DlgTimeManagementCategory-COMBOBOX:" + tdSetStrc.BasePackage.LogMessage);
            }
            // Modify (pToolButton3) and Delete (pToolButton2) need at least one line, then
            // UpdateUpDown sets the move buttons.
            this.pToolButton3.Enabled = this.pDBGridViewSpecial_Ima21.Rows.Count > 0;
            this.pToolButton2.Enabled = this.pDBGridViewSpecial_Ima21.Rows.Count > 0;
            UpdateUpDown();
        }
        /// <summary>
        /// Shared by the Add button, the Modify button and double-clicks on the lines grid. Modify
        /// passes the current line id and locks that line first; Add passes -1. If the line is
        /// locked by another user the method returns, and the finally block still runs: it unlocks
        /// the current line, restores SyncGrid and disposes the child dialog.
        /// </summary>
        private void mnuAdd_Click(object sender, System.EventArgs e) {
            string str_ObjName = "Quotations_Products";
            dlgQuotationLine f = new dlgQuotationLine();
            try {
                // Grid syncing of the base dialog is off while the child dialog is open and is
                // restored in finally.
                this.SyncGrid = false;
                int id = -1;
                if (sender == this.pToolButton3) {
                    if (Locking.IsRecordLocked(str_ObjName, this.pDBGridViewSpecial_Ima21.CurrentID) == true)
                        return;
                    bool unlock_ret = Locking.LockRecord(str_ObjName, this.pDBGridViewSpecial_Ima21.CurrentID);
                    id = this.pDBGridViewSpecial_Ima21.CurrentID;
                }
                // Setup of the line dialog returns 0 when it is ready. Any other value shows the
                // common insert error. After OK the grid reloads and selects the saved line's id.
                if (f.Setup(id, this.recID) == 0) {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        FillGrid(f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex) {
                DialogResult dlgres = gf.pMessage(GV.gv.ErrorDataFeed,
                   MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("DlgQuotationsLine:" + ex.Message);
            }
            finally {
                bool unlock_ret = Locking.UnlockOwnRecord(str_ObjName, this.pDBGridViewSpecial_Ima21.CurrentID);
                this.SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Deletes the current line after a yes answer. A line locked elsewhere is skipped without
        /// a message.
        /// </summary>
        private void mnuDel_Click(object sender, System.EventArgs e) {
            string str_ObjName = "Quotations_Products";
            if (Locking.IsRecordLocked(str_ObjName, this.pDBGridViewSpecial_Ima21.CurrentID) == true) {
                return;
            }
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
                int loc_ret = DatabaseUtils.DBUtils.DeleteRecord(str_ObjName, "Id", this.pDBGridViewSpecial_Ima21.CurrentID, false, true, true);
                FillGrid(-1);
            }
        }
        /// <summary>
        /// Header cells have index -1 and are ignored. A double-click on the s_Text1 column shows
        /// the line's rich text s_Text read-only, if the line has any. A double-click on any other
        /// column opens the line for editing as the Modify button does.
        /// </summary>
        private void pDBGridViewSpecial1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex > -1 && e.RowIndex > -1) {
                if (e.ColumnIndex == this.pDBGridViewSpecial_Ima21.Columns["s_Text1"].Index) {
                    if (this.pDBGridViewSpecial_Ima21.Rows[e.RowIndex].Cells["s_Text"].Value.ToString() != "") {
                        dlgViewRtf f = new dlgViewRtf();
                        Functions.SetRtfValue(f.rtbText, this.pDBGridViewSpecial_Ima21.Rows[e.RowIndex].Cells["s_Text"].Value);
                        f.ShowDialog();
                        f.Dispose();
                    }
                }
                else
                    mnuAdd_Click(pToolButton3, null);
            }
        }
        /// <summary>
        /// Raised by the grid's property menu; the changed layout is edited and stored under the
        /// form name.
        /// </summary>
        private void m_PropertyChanged(object Sender, System.EventArgs Args) {
            GridFunctions.EditGridProperties(this.pDBGridViewSpecial_Ima21, this.Name);
        }
        /// <summary>
        /// Reloads the lines and keeps the current line selected.
        /// </summary>
        private void mnuRefresh_Click(object sender, System.EventArgs e) {
            FillGrid(this.pDBGridViewSpecial_Ima21.CurrentID);
        }
        /// <summary>
        /// Moves the selected line one place up. All lines are first renumbered 0 to n-1 by display
        /// position, then the line swaps c_Order with the line above, and all rows are written and
        /// reloaded. Example: A, B, C with C selected at index 2 gives C 1 and B 2, so the order
        /// becomes A, C, B. UpdateUpDown disables this button on the first line, so index-1 is
        /// never negative.
        /// </summary>
        private void mnuUp_Click(object sender, EventArgs e) {
            if (this.pDBGridViewSpecial_Ima21.SelectedRows.Count > 0) {
                this.pDBGridViewSpecial_Ima21.SuspendLayout();
                FillGridRowIndex();
                int loc_ID = this.pDBGridViewSpecial_Ima21.CurrentID;
                this.pDBGridViewSpecial_Ima21.SelectedRows[0].Cells["c_Order"].Value = this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index - 1;
                this.pDBGridViewSpecial_Ima21.Rows[this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index - 1].Cells["c_Order"].Value = this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index;
                UpdateGridOrder();
                this.pDBGridViewSpecial_Ima21.ResumeLayout();
                FillGrid(loc_ID);
            }
        }
        /// <summary>
        /// Mirror of mnuUp_Click with the line below. UpdateUpDown disables the button on the last
        /// line.
        /// </summary>
        private void mnuDown_Click(object sender, EventArgs e) {
            if (this.pDBGridViewSpecial_Ima21.SelectedRows.Count > 0) {
                this.pDBGridViewSpecial_Ima21.SuspendLayout();
                FillGridRowIndex();
                int loc_ID = this.pDBGridViewSpecial_Ima21.CurrentID;
                this.pDBGridViewSpecial_Ima21.SelectedRows[0].Cells["c_Order"].Value = this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index + 1;
                this.pDBGridViewSpecial_Ima21.Rows[this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index + 1].Cells["c_Order"].Value = this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index;
                UpdateGridOrder();
                this.pDBGridViewSpecial_Ima21.ResumeLayout();
                FillGrid(loc_ID);
            }
        }
        /// <summary>
        /// Renumbering by display position gives a gap-free sequence, so the swap that follows
        /// works even when the stored c_Order values have gaps or repeats.
        /// </summary>
        private void FillGridRowIndex() {
            foreach (DataGridViewRow row in this.pDBGridViewSpecial_Ima21.Rows) {
                row.Cells["c_Order"].Value = row.Index;
            }
        }
        /// <summary>
        /// Writes c_Order for every row of the grid, one UPDATE each, in one transaction. Any
        /// failure rolls back all of them and is only logged, and the following FillGrid then shows
        /// the old order.
        /// </summary>
        private void UpdateGridOrder() {
            try {
                Utils.Definitions.TTransactionStruct ttStruct = DatabaseUtils.DBUtils.BeginTransaction();
                foreach (DataGridViewRow row in this.pDBGridViewSpecial_Ima21.Rows) {
                    DbCommand cmd = null;
                    cmd = DatabaseUtils.DBUtils.CommandUpdate();
                    cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    cmd.CommandText = "UPDATE Quotations_Products SET c_Order = @N0 WHERE Id = @N1";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("N1", row.Cells["Id"].Value));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("N0", row.Cells["c_Order"].Value));
                    cmd.ExecuteNonQuery();
                }
                Definitions.TBaseStruct locPack = DatabaseUtils.DBUtils.Commit();
            }
            catch (Exception err) {
                FileUtils.WriteInLogIMA("dlgBusiness - UpdateGridOrder:" + err.Message);
                Definitions.TBaseStruct bsPack = DatabaseUtils.DBUtils.Rollback();
            }
        }
        private void pDBGridViewSpecial1_SelectionChanged(object sender, EventArgs e) {
            UpdateUpDown();
        }
        private void pDBGridViewSpecial1_CellClick(object sender, DataGridViewCellEventArgs e) {
            UpdateUpDown();
        }
        /// <summary>
        /// Up is enabled unless the first line is selected, Down unless the last one is. With no
        /// selected row both buttons keep their state.
        /// </summary>
        private void UpdateUpDown() {
            if (this.pDBGridViewSpecial_Ima21.SelectedRows.Count > 0) {
                pToolButton5.Enabled = (this.pDBGridViewSpecial_Ima21.Rows.Count > 0 && this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index > 0);
                pToolButton6.Enabled = (this.pDBGridViewSpecial_Ima21.Rows.Count > 0 && this.pDBGridViewSpecial_Ima21.SelectedRows[0].Index < this.pDBGridViewSpecial_Ima21.Rows.Count - 1);
            }
        }
        #endregion

        #region AddressInfo
        /// <summary>
        /// Loads the addressees of recID. The column text from Functions.EmployeeNameSQL goes
        /// before the Id, name, locality and country columns, and ORDER BY 2 sorts on the second
        /// selected column. Edit and Delete need at least one row.
        /// </summary>
        private void FillGridAdresses(int posInGrid) {
            Utils.Definitions.TDataSetStruct tdSetStrc = DatabaseUtils.DBUtils.GetDataSet
                (String.Format("SELECT " + Functions.EmployeeNameSQL("", "", ",") + "Quotations_Addresses.Id, Quotations_Addresses.s_Name, " +
                             "Quotations_Addresses.s_Locality, Quotations_Addresses.s_Country FROM Quotations_Addresses  " + " WHERE i_QuotationId = {0} ORDER BY 2 ", recID));
            if (tdSetStrc.BasePackage.Result == 0) {
                GridFunctions.GetGridProperties(this.dbgAddresses, this.Name);
                this.dbgAddresses.Setup(tdSetStrc.dataSet, "Id", GV.gv.UserData.HeadersMultiline);
                if (posInGrid != -1)
                    this.dbgAddresses.Locate("Id", posInGrid);
            }
            else {
                FileUtils.WriteInLogIMA("DlgTimeManagementCategory-COMBOBOX:" + tdSetStrc.BasePackage.LogMessage);
            }
            this.pToolButton7.Enabled = this.dbgAddresses.Rows.Count > 0;
            this.pToolButton9.Enabled = this.dbgAddresses.Rows.Count > 0;
        }
        /// <summary>
        /// Same pattern as mnuAdd_Click for the addressee grid: the Modify button (pToolButton7)
        /// locks and passes the current row, and the Add button (pToolButton8) passes -1. The child
        /// dialog also receives the address chosen in cboSubAddressId.
        /// </summary>
        private void mnuAddAdress_Click(object sender, EventArgs e) {
            string str_ObjName = "Quotations_Addresses";
            dlgQuotationContact f = new dlgQuotationContact();
            try {
                SyncGrid = false;
                int id = -1;
                if (sender == this.pToolButton7) {
                    if (Locking.IsRecordLocked(str_ObjName, this.dbgAddresses.CurrentID) == true) {
                        return;
                    }
                    bool unlock_ret = Locking.LockRecord(str_ObjName, this.dbgAddresses.CurrentID);
                    id = this.dbgAddresses.CurrentID;
                }
                if (f.Setup(id, recID, Functions.ComboSelValue(cboSubAddressId)) == 0) {
                    DialogResult dlgRes = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        FillGridAdresses(f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgMessageCompose.cs:" + ex.Message);
            }
            finally {
                Locking.UnlockOwnRecord(str_ObjName, this.dbgAddresses.CurrentID);
                SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Deletes the current addressee after a yes answer unless another user has it locked, then
        /// reloads the grid.
        /// </summary>
        private void mnuDelAdress_Click(object sender, EventArgs e) {
            string str_ObjName = "Quotations_Addresses";
            if (Locking.IsRecordLocked(str_ObjName, this.dbgAddresses.CurrentID) == true) {
                return;
            }
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) {
                int loc_ret = DatabaseUtils.DBUtils.DeleteRecord(str_ObjName, "Id", this.dbgAddresses.CurrentID, false, true, true);
                FillGridAdresses(-1);
            }
        }
        /// <summary>
        /// A double-click on any data cell opens the row for editing.
        /// </summary>
        private void pDBGridViewSpecial2_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex > -1 && e.RowIndex > -1) {
                mnuAddAdress_Click(pToolButton7, null);
            }
        }
        private void pDBGridViewSpecial2_PropertyChanged(object Sender, System.EventArgs Args) {
            GridFunctions.EditGridProperties(this.dbgAddresses, this.Name);
        }
        private void mnuRefreshAdress_Click(object sender, EventArgs e) {
            FillGridAdresses(-1);
        }
        #endregion AddressInfo

        #region Subject
        /// <summary>
        /// Loads the addresses of the supplier partner and keeps them in dsAddressSubject for the
        /// name filter. btnModSubject_Click calls this with null arguments to reload them after the
        /// partner is edited.
        /// </summary>
        private void cboAddressIdSubject_SelectedValueChanged(object sender, EventArgs e) {
            int loc_AddressID = Functions.ComboSelValue(this.cboAddressIdSubject);
            this.dsAddressSubject = Contact.PartnerAddressDataSet(loc_AddressID, true);
            Functions.FillMultiColumnCombo(cboSubAddressIdSubject, R.CxName, R.t_city, dsAddressSubject, false, true);
        }
        /// <summary>
        /// Opens a new partner preset to the vendor type. Whatever the dialog returns, the partner
        /// list is reloaded and f.recID is selected. A Setup result of -1 shows the insert error;
        /// other non-zero results do nothing.
        /// </summary>
        private void btnAddSubject_Click(object sender, EventArgs e) {
            dlgPartner f = new dlgPartner();
            try {
                this.SyncGrid = false;
                int id = f.Setup(-1);
                if (id == 0) {
                    f.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    f.ShowDialog();
                    Functions.FillMultiColumnCombo(this.cboAddressIdSubject, R.CxPartner,
                        R.t_num, Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                    cboAddressIdSubject.SelectedValue = f.recID;
                }
                else {
                    if (id == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception err) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgContacts:" + err.Message);
            }
            finally {
                this.SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Edits the chosen supplier partner under a lock named Supplier. A key of 0 or less, or a
        /// lock held elsewhere, returns at once. The finally block unlocks the partner and restores
        /// SyncGrid on every path.
        /// </summary>
        private void btnModSubject_Click(object sender, EventArgs e) {
            int loc_AddressIdSubject = Functions.ComboSelValue(this.cboAddressIdSubject);
            if (loc_AddressIdSubject <= 0) return;
            dlgPartner f = new dlgPartner();
            try {
                string str_ObjName = "Supplier";
                if (Locking.IsRecordLocked(str_ObjName, loc_AddressIdSubject) == true) {
                    return;
                }

                bool unlock_ret = Locking.LockRecord(str_ObjName, loc_AddressIdSubject);
                int id = f.Setup(loc_AddressIdSubject);
                if (id == 0) {
                    f.ShowDialog();
                    cboAddressIdSubject_SelectedValueChanged(null, null);
                }
                else {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception err) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("btnModSubject_Click:" + err.Message);
            }
            finally {
                bool unlock_ret = Locking.UnlockOwnRecord("Supplier", loc_AddressIdSubject);
                this.SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Changing the addressee's address runs FillCboAddresseContact and reloads the addressee
        /// grid. The grid panel is enabled only while an address is chosen, which ComboSelValue
        /// reports as a value other than -1.
        /// </summary>
        private void cboSubAddressId_SelectedValueChanged(object sender, EventArgs e) {
            FillCboAddresseContact();
            FillGridAdresses(-1);
            pnlScacpSua.Enabled = Functions.ComboSelValue(cboSubAddressId) != -1;
        }
        /// <summary>
        /// Outside Setup this sets i_SubAddressSubject of the quotation to NULL in the database at
        /// once, outside SaveData's transaction. It returns first when Locking.HasRecordLocked
        /// reports a lock for the rows of the addressee grid.
        /// </summary>
        private void FillCboAddresseContact() {
            if (!isFromSetup) {
                if (Locking.HasRecordLocked("Quotations_Addresses", "Id", this.dbgAddresses))
                    return;
                DBUtils.RunOneSQL("UPDATE Quotations SET i_SubAddressSubject = NULL WHERE Id = " + recID, true, true);
            }
        }
        /// <summary>
        /// Moves the focus to the first input of the page shown. The addressee page also reloads
        /// its grid each time it is opened.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e) {
            if (tcMain.SelectedTab == this.tpBasicData)
                txtName.Focus();
            if (tcMain.SelectedTab == this.tpAddresse) {
                cboAddressId.Focus();
                FillGridAdresses(-1);
            }
            if (tcMain.SelectedTab == tpSubject) {
                cboAddressIdSubject.Focus();
            }
        }
        /// <summary>
        /// Filters the supplier's addresses by a name prefix. Single quotes are doubled for the
        /// RowFilter, so O'Neil gives s_Name like 'O''Neil%'. An empty box refills the combo from
        /// the whole set. SelectedIndex 1 picks the second item, and the exception raised when
        /// there are fewer items is ignored.
        /// </summary>
        private void txtNameSubject_TextChanged(object sender, EventArgs e) {
            if (dsAddressSubject != null) {
                if (txtNameSubject.Text.Trim() == "")
                    Functions.FillMultiColumnCombo(cboSubAddressIdSubject, R.CxName, R.t_city, dsAddressSubject, false, true);
                else {
                    dsAddressSubject.Tables[0].DefaultView.RowFilter = "s_Name like '" + txtNameSubject.Text.Replace("'", "''") + "%'";
                    Functions.FillMultiColumnCombo(cboSubAddressIdSubject, R.CxName, R.t_city, dsAddressSubject.Tables[0].DefaultView, false, true);
                    try { cboSubAddressIdSubject.SelectedIndex = 1; }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Same flow as btnAddSubject_Click for the addressee partner combo.
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e) {
            dlgPartner f = new dlgPartner();
            try {
                this.SyncGrid = false;
                int id = f.Setup(-1);
                if (id == 0) {
                    f.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
                    DialogResult dlgRes = f.ShowDialog();
                    Functions.FillMultiColumnCombo(this.cboAddressId, R.CxPartner,
                R.t_num, Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
                    cboAddressId.SelectedValue = f.recID;
                }
                else {
                    if (id == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (Exception err) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgContacts:" + err.Message);
            }
            finally {
                this.SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Same flow as btnModSubject_Click for the addressee partner, using the same Supplier lock
        /// name, and it reloads the addressee address list afterwards.
        /// </summary>
        private void btnModAddress_Click(object sender, EventArgs e) {
            int loc_AddressID = Functions.ComboSelValue(this.cboAddressId);
            if (loc_AddressID <= 0) return;
            dlgPartner f = new dlgPartner();
            try {
                string str_ObjName = "Supplier";
                if (Locking.IsRecordLocked(str_ObjName, loc_AddressID) == true) {
                    return;
                }

                bool unlock_ret = Locking.LockRecord(str_ObjName, loc_AddressID);
                int id = f.Setup(loc_AddressID);
                if (id == 0) {
                    f.ShowDialog();
                    cboAddressId_SelectedValueChanged(null, null);
                }
                else {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception err) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("DlgQuotations:" + err.Message);
            }
            finally {
                Locking.UnlockOwnRecord("Supplier", loc_AddressID);
                this.SyncGrid = true;
                f.Dispose();
            }
        }
        /// <summary>
        /// Adds a new address to the addressee partner; without a partner (-1) it returns. The new
        /// address belongs to the partner only, since the employee, bank type and contact owners
        /// are -1. After OK the partner is set again, its address list is reloaded and the new
        /// address f.recID is selected.
        /// </summary>
        private void btnAddAdresse_Click(object sender, EventArgs e) {
            int loc_AddressID = Functions.ComboSelValue(this.cboAddressId);
            if (loc_AddressID == -1) return;
            dlgAddress f = new dlgAddress();
            try {
                int id = f.Setup(-1, true, false);
                if (id == 0) {
                    f.PartnerID = loc_AddressID;
                    f.EmployeeID = -1;
                    f.BankTypeID = -1;
                    f.ContactID = -1;
                    DialogResult dlgRes = f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        Functions.SetComboValue(this.cboAddressId, loc_AddressID);
                        Functions.FillMultiColumnCombo(this.cboSubAddressId, R.CxName,
                            R.t_city, Contact.PartnerAddressDataSet(loc_AddressID, false), false, true);
                        Functions.SetComboValue(cboSubAddressId, f.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex) {
                gf.pMessage(GV.gv.ErrorDataFeed,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("DlgQuotationsLine:" + ex.Message);
            }
            finally {
                Locking.UnlockOwnRecord("Address", loc_AddressID);
                f.Dispose();
            }
        }
        /// <summary>
        /// Loads the addressee partner's addresses into cboSubAddressId and keeps them for the name
        /// filter. The addressee grid panel and the new-address button depend on what is chosen:
        /// the panel needs an address, the button a partner.
        /// </summary>
        private void cboAddressId_SelectedValueChanged(object sender, EventArgs e) {
            int loc_AddressId = Functions.ComboSelValue(this.cboAddressId);
            dsAddressAddresse = Contact.PartnerAddressDataSet(loc_AddressId, true);
            Functions.FillMultiColumnCombo(cboSubAddressId, R.CxName, R.t_city, dsAddressAddresse, false, true);
            pnlScacpSua.Enabled = Functions.ComboSelValue(cboSubAddressId) != -1;
            btnAddAdresse.Enabled = (loc_AddressId != -1);
        }
        /// <summary>
        /// Same name-prefix filter as txtNameSubject_TextChanged, applied to the addressee
        /// partner's addresses.
        /// </summary>
        private void txtNameAddressSubject_TextChanged(object sender, EventArgs e) {
            if (dsAddressAddresse != null) {
                if (txtNameAddressSubject.Text.Trim() == "")
                    Functions.FillMultiColumnCombo(cboSubAddressId, R.CxName, R.t_city, dsAddressAddresse, false, true);
                else {
                    dsAddressAddresse.Tables[0].DefaultView.RowFilter = "s_Name like '" + txtNameAddressSubject.Text.Replace("'", "''") + "%'";
                    Functions.FillMultiColumnCombo(cboSubAddressId, R.CxName, R.t_city, dsAddressAddresse.Tables[0].DefaultView, false, true);
                    try { cboSubAddressId.SelectedIndex = 1; }
                    catch { }
                }
            }
        }
        #endregion Subject

        /// <summary>
        /// Disposes the component container when called from Dispose, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and wires the events. The Add and Modify buttons of each grid share
        /// one handler, which tells them apart by sender. The menu items mnuAdd and mnuEdit call
        /// the supplier partner handlers, not mnuAdd_Click.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgQuotationDemand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.pDBGridViewSpecial_Ima21 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlLinesToolbar = new pComponents.pPanel();
            this.pToolButton6 = new pComponents.pToolButton();
            this.pToolButton5 = new pComponents.pToolButton();
            this.pToolButton4 = new pComponents.pToolButton();
            this.pToolButton2 = new pComponents.pToolButton();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pToolButton1 = new pComponents.pToolButton();
            this.lblEmployee = new pComponents.pLabel();
            this.cbxEmployeeID = new pComponents.pComboBox();
            this.lblDoneSince = new pComponents.pLabel();
            this.dtp_DoneSince = new pComponents.pSpecialDateTimePicker();
            this.txtTempNr = new pComponents.pTextBox();
            this.lblTempNr = new pComponents.pLabel();
            this.txtRef = new pComponents.pTextBox();
            this.lblRef = new pComponents.pLabel();
            this.txtLocality = new pComponents.pTextBox();
            this.lblLocality = new pComponents.pLabel();
            this.tcMain = new pComponents.pTabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.lblBasicData = new pComponents.pLabel();
            this.tpSubject = new System.Windows.Forms.TabPage();
            this.tlpSubject = new pComponents.pTableLayoutPanel();
            this.txtNameSubject = new pComponents.pTextBox();
            this.lblNameSubject = new pComponents.pLabel();
            this.cboSubAddressIdSubject = new pComponents.pMultiColumnCombo();
            this.lblSubAddressSubject = new pComponents.pLabel();
            this.ucText = new ucRichEdit();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbSubject = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cboAddressIdSubject = new pComponents.pMultiColumnCombo();
            this.lblAddressIdSubject = new pComponents.pLabel();
            this.lblText = new pComponents.pLabel();
            this.tpAddresse = new System.Windows.Forms.TabPage();
            this.pnlScacpSua = new pComponents.pPanel();
            this.dbgAddresses = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlAddressesToolbar = new pComponents.pPanel();
            this.pToolButton10 = new pComponents.pToolButton();
            this.pToolButton9 = new pComponents.pToolButton();
            this.pToolButton7 = new pComponents.pToolButton();
            this.pToolButton8 = new pComponents.pToolButton();
            this.lblAddresses = new pComponents.pLabel();
            this.pnlAddressee = new pComponents.pPanel();
            this.txtNameAddressSubject = new pComponents.pTextBox();
            this.lblNameAddressSubject = new pComponents.pLabel();
            this.lblAddressId = new pComponents.pLabel();
            this.btnAddAdresse = new pComponents.pToolButton();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.tsbAddress = new System.Windows.Forms.ToolStripDropDownButton();
            this.mniAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSubAddressId = new pComponents.pLabel();
            this.cboAddressId = new pComponents.pMultiColumnCombo();
            this.cboSubAddressId = new pComponents.pMultiColumnCombo();
            this.tpLines = new System.Windows.Forms.TabPage();
            this.lblLines = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).BeginInit();
            this.pnlLinesToolbar.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.tpSubject.SuspendLayout();
            this.tlpSubject.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.tpAddresse.SuspendLayout();
            this.pnlScacpSua.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgAddresses)).BeginInit();
            this.pnlAddressesToolbar.SuspendLayout();
            this.pnlAddressee.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.tpLines.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 439);
            this.pPanel1.Size = new System.Drawing.Size(745, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(71, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(164, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(470, 1);
            this.pPanel3.Size = new System.Drawing.Size(275, 35);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "export.png");
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(9, 39);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(108, 19);
            this.lblName.TabIndex = 112;
            this.lblName.Text = "Demand name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(9, 58);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pAllowNegative = false;
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(498, 22);
            this.txtName.TabIndex = 1;
            this.txtName.Value = "";
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = System.Drawing.Color.Silver;
            this.pDBGridViewSpecial_Ima21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima21.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields")));
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new System.Drawing.Point(6, 63);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = "s_Text";
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowHeadersWidth = 25;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = true;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new System.Drawing.Size(725, 342);
            this.pDBGridViewSpecial_Ima21.TabIndex = 1;
            this.pDBGridViewSpecial_Ima21.TabStop = false;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            this.pDBGridViewSpecial_Ima21.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.m_PropertyChanged);
            this.pDBGridViewSpecial_Ima21.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial1_CellClick);
            this.pDBGridViewSpecial_Ima21.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial1_CellDoubleClick);
            this.pDBGridViewSpecial_Ima21.SelectionChanged += new System.EventHandler(this.pDBGridViewSpecial1_SelectionChanged);
            // 
            // pnlLinesToolbar
            // 
            this.pnlLinesToolbar.Controls.Add(this.pToolButton6);
            this.pnlLinesToolbar.Controls.Add(this.pToolButton5);
            this.pnlLinesToolbar.Controls.Add(this.pToolButton4);
            this.pnlLinesToolbar.Controls.Add(this.pToolButton2);
            this.pnlLinesToolbar.Controls.Add(this.pToolButton3);
            this.pnlLinesToolbar.Controls.Add(this.pToolButton1);
            this.pnlLinesToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLinesToolbar.Gradient = true;
            this.pnlLinesToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLinesToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLinesToolbar.Location = new System.Drawing.Point(6, 35);
            this.pnlLinesToolbar.Name = "pnlLinesToolbar";
            this.pnlLinesToolbar.Size = new System.Drawing.Size(725, 28);
            this.pnlLinesToolbar.TabIndex = 0;
            // 
            // pToolButton6
            // 
            this.pToolButton6.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton6.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton6.Checked = false;
            this.pToolButton6.Down = false;
            this.pToolButton6.FlatAppearance.BorderSize = 0;
            this.pToolButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton6.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton6.FormNameToStart = "";
            this.pToolButton6.Image = Properties.Resources.arrow_down_blue;
            this.pToolButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton6.Location = new System.Drawing.Point(425, 0);
            this.pToolButton6.Name = "pToolButton6";
            this.pToolButton6.RightName = "";
            this.pToolButton6.Size = new System.Drawing.Size(28, 28);
            this.pToolButton6.TabIndex = 2;
            this.pToolButton6.TabStop = false;
            this.pToolButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton6.UseVisualStyleBackColor = true;
            this.pToolButton6.Click += new System.EventHandler(this.mnuDown_Click);
            // 
            // pToolButton5
            // 
            this.pToolButton5.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton5.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton5.Checked = false;
            this.pToolButton5.Down = false;
            this.pToolButton5.FlatAppearance.BorderSize = 0;
            this.pToolButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton5.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton5.FormNameToStart = "";
            this.pToolButton5.Image = Properties.Resources.arrow_up_blue;
            this.pToolButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton5.Location = new System.Drawing.Point(391, 0);
            this.pToolButton5.Name = "pToolButton5";
            this.pToolButton5.RightName = "";
            this.pToolButton5.Size = new System.Drawing.Size(28, 28);
            this.pToolButton5.TabIndex = 2;
            this.pToolButton5.TabStop = false;
            this.pToolButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton5.UseVisualStyleBackColor = true;
            this.pToolButton5.Click += new System.EventHandler(this.mnuUp_Click);
            // 
            // pToolButton4
            // 
            this.pToolButton4.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton4.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton4.Checked = false;
            this.pToolButton4.Down = false;
            this.pToolButton4.FlatAppearance.BorderSize = 0;
            this.pToolButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton4.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton4.FormNameToStart = "";
            this.pToolButton4.Image = Properties.Resources.Refresh;
            this.pToolButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton4.Location = new System.Drawing.Point(266, 0);
            this.pToolButton4.Name = "pToolButton4";
            this.pToolButton4.RightName = "";
            this.pToolButton4.Size = new System.Drawing.Size(94, 28);
            this.pToolButton4.TabIndex = 2;
            this.pToolButton4.TabStop = false;
            this.pToolButton4.Text = "Refresh";
            this.pToolButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton4.UseVisualStyleBackColor = true;
            this.pToolButton4.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton2.Image")));
            this.pToolButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton2.Location = new System.Drawing.Point(175, 0);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(85, 28);
            this.pToolButton2.TabIndex = 2;
            this.pToolButton2.TabStop = false;
            this.pToolButton2.Text = "Delete";
            this.pToolButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton2.UseVisualStyleBackColor = true;
            this.pToolButton2.Click += new System.EventHandler(this.mnuDel_Click);
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton3.Image")));
            this.pToolButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton3.Location = new System.Drawing.Point(84, 0);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(85, 28);
            this.pToolButton3.TabIndex = 1;
            this.pToolButton3.TabStop = false;
            this.pToolButton3.Text = R._modify;
            this.pToolButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton3.UseVisualStyleBackColor = true;
            this.pToolButton3.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton1.Image")));
            this.pToolButton1.Location = new System.Drawing.Point(3, 0);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(75, 28);
            this.pToolButton1.TabIndex = 0;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.Text = R._add;
            this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // lblEmployee
            // 
            this.lblEmployee.Int1 = 0;
            this.lblEmployee.Location = new System.Drawing.Point(9, 93);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.pText1 = "";
            this.lblEmployee.pText2 = "";
            this.lblEmployee.pText3 = "";
            this.lblEmployee.Size = new System.Drawing.Size(174, 16);
            this.lblEmployee.TabIndex = 109;
            this.lblEmployee.Text = "Sales representative";
            this.lblEmployee.UseCompatibleTextRendering = true;
            // 
            // cbxEmployeeID
            // 
            this.cbxEmployeeID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxEmployeeID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxEmployeeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmployeeID.Location = new System.Drawing.Point(9, 112);
            this.cbxEmployeeID.Name = "cbxEmployeeID";
            this.cbxEmployeeID.Size = new System.Drawing.Size(356, 22);
            this.cbxEmployeeID.TabIndex = 2;
            this.cbxEmployeeID.TranslateIt = false;
            this.cbxEmployeeID.SelectedValueChanged += new System.EventHandler(this.cboSales_SelectedValueChanged);
            // 
            // lblDoneSince
            // 
            this.lblDoneSince.Int1 = 0;
            this.lblDoneSince.Location = new System.Drawing.Point(379, 93);
            this.lblDoneSince.Name = "lblDoneSince";
            this.lblDoneSince.pText1 = "";
            this.lblDoneSince.pText2 = "";
            this.lblDoneSince.pText3 = "";
            this.lblDoneSince.Size = new System.Drawing.Size(128, 17);
            this.lblDoneSince.TabIndex = 115;
            this.lblDoneSince.Text = "t_DoneSince";
            this.lblDoneSince.UseCompatibleTextRendering = true;
            // 
            // dtp_DoneSince
            // 
            this.dtp_DoneSince.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp_DoneSince.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp_DoneSince.Location = new System.Drawing.Point(379, 112);
            this.dtp_DoneSince.Name = "dtp_DoneSince";
            this.dtp_DoneSince.Size = new System.Drawing.Size(128, 22);
            this.dtp_DoneSince.TabIndex = 3;
            this.dtp_DoneSince.UseShortTimeFormat = false;
            this.dtp_DoneSince.Value = -1;
            // 
            // txtTempNr
            // 
            this.txtTempNr.BackColor = System.Drawing.Color.White;
            this.txtTempNr.DefaultValue = double.NaN;
            this.txtTempNr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempNr.Location = new System.Drawing.Point(9, 166);
            this.txtTempNr.MaxLength = 255;
            this.txtTempNr.Name = "txtTempNr";
            this.txtTempNr.pAllowNegative = false;
            this.txtTempNr.pColor = System.Drawing.Color.White;
            this.txtTempNr.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempNr.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTempNr.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempNr.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtTempNr.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempNr.pText1 = "";
            this.txtTempNr.pText2 = "";
            this.txtTempNr.pText3 = "";
            this.txtTempNr.pType = TEditType.etText;
            this.txtTempNr.Size = new System.Drawing.Size(356, 22);
            this.txtTempNr.TabIndex = 4;
            this.txtTempNr.Value = "";
            // 
            // lblTempNr
            // 
            this.lblTempNr.Int1 = 0;
            this.lblTempNr.Location = new System.Drawing.Point(9, 147);
            this.lblTempNr.Name = "lblTempNr";
            this.lblTempNr.pText1 = "";
            this.lblTempNr.pText2 = "";
            this.lblTempNr.pText3 = "";
            this.lblTempNr.Size = new System.Drawing.Size(160, 16);
            this.lblTempNr.TabIndex = 112;
            this.lblTempNr.Text = "Reference number";
            this.lblTempNr.UseCompatibleTextRendering = true;
            // 
            // txtRef
            // 
            this.txtRef.BackColor = System.Drawing.Color.White;
            this.txtRef.DefaultValue = double.NaN;
            this.txtRef.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRef.Location = new System.Drawing.Point(9, 220);
            this.txtRef.MaxLength = 255;
            this.txtRef.Name = "txtRef";
            this.txtRef.pAllowNegative = false;
            this.txtRef.pColor = System.Drawing.Color.White;
            this.txtRef.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRef.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtRef.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRef.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtRef.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRef.pText1 = "";
            this.txtRef.pText2 = "";
            this.txtRef.pText3 = "";
            this.txtRef.pType = TEditType.etText;
            this.txtRef.Size = new System.Drawing.Size(160, 22);
            this.txtRef.TabIndex = 5;
            this.txtRef.Value = "";
            // 
            // lblRef
            // 
            this.lblRef.Int1 = 0;
            this.lblRef.Location = new System.Drawing.Point(9, 201);
            this.lblRef.Name = "lblRef";
            this.lblRef.pText1 = "";
            this.lblRef.pText2 = "";
            this.lblRef.pText3 = "";
            this.lblRef.Size = new System.Drawing.Size(160, 16);
            this.lblRef.TabIndex = 112;
            this.lblRef.Text = "Internal reference";
            this.lblRef.UseCompatibleTextRendering = true;
            // 
            // txtLocality
            // 
            this.txtLocality.BackColor = System.Drawing.Color.White;
            this.txtLocality.DefaultValue = double.NaN;
            this.txtLocality.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocality.Location = new System.Drawing.Point(175, 220);
            this.txtLocality.MaxLength = 255;
            this.txtLocality.Name = "txtLocality";
            this.txtLocality.pAllowNegative = false;
            this.txtLocality.pColor = System.Drawing.Color.White;
            this.txtLocality.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocality.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtLocality.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocality.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtLocality.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocality.pText1 = "";
            this.txtLocality.pText2 = "";
            this.txtLocality.pText3 = "";
            this.txtLocality.pType = TEditType.etText;
            this.txtLocality.Size = new System.Drawing.Size(220, 22);
            this.txtLocality.TabIndex = 6;
            this.txtLocality.Value = "";
            // 
            // lblLocality
            // 
            this.lblLocality.Int1 = 0;
            this.lblLocality.Location = new System.Drawing.Point(175, 201);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.pText1 = "";
            this.lblLocality.pText2 = "";
            this.lblLocality.pText3 = "";
            this.lblLocality.Size = new System.Drawing.Size(160, 16);
            this.lblLocality.TabIndex = 112;
            this.lblLocality.Text = "Locality";
            this.lblLocality.UseCompatibleTextRendering = true;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpBasicData);
            this.tcMain.Controls.Add(this.tpSubject);
            this.tcMain.Controls.Add(this.tpAddresse);
            this.tcMain.Controls.Add(this.tpLines);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Multiline = true;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(745, 439);
            this.tcMain.TabIndex = 0;
            this.tcMain.TabStop = false;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tpBasicData
            // 
            this.tpBasicData.AutoScroll = true;
            this.tpBasicData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpBasicData.Controls.Add(this.lblBasicData);
            this.tpBasicData.Controls.Add(this.lblName);
            this.tpBasicData.Controls.Add(this.txtName);
            this.tpBasicData.Controls.Add(this.lblEmployee);
            this.tpBasicData.Controls.Add(this.txtRef);
            this.tpBasicData.Controls.Add(this.cbxEmployeeID);
            this.tpBasicData.Controls.Add(this.txtTempNr);
            this.tpBasicData.Controls.Add(this.lblRef);
            this.tpBasicData.Controls.Add(this.lblDoneSince);
            this.tpBasicData.Controls.Add(this.lblTempNr);
            this.tpBasicData.Controls.Add(this.lblLocality);
            this.tpBasicData.Controls.Add(this.txtLocality);
            this.tpBasicData.Controls.Add(this.dtp_DoneSince);
            this.tpBasicData.Location = new System.Drawing.Point(4, 24);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(6);
            this.tpBasicData.Size = new System.Drawing.Size(737, 411);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Basic data";
            // 
            // lblBasicData
            // 
            this.lblBasicData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBasicData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBasicData.Int1 = 0;
            this.lblBasicData.Location = new System.Drawing.Point(6, 6);
            this.lblBasicData.Name = "lblBasicData";
            this.lblBasicData.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.lblBasicData.pText1 = "";
            this.lblBasicData.pText2 = "";
            this.lblBasicData.pText3 = "";
            this.lblBasicData.Size = new System.Drawing.Size(725, 23);
            this.lblBasicData.TabIndex = 118;
            this.lblBasicData.Text = "Basic data";
            this.lblBasicData.UseCompatibleTextRendering = true;
            // 
            // tpSubject
            // 
            this.tpSubject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpSubject.Controls.Add(this.tlpSubject);
            this.tpSubject.Controls.Add(this.ucText);
            this.tpSubject.Controls.Add(this.pToolStrip1);
            this.tpSubject.Controls.Add(this.cboAddressIdSubject);
            this.tpSubject.Controls.Add(this.lblAddressIdSubject);
            this.tpSubject.Controls.Add(this.lblText);
            this.tpSubject.Location = new System.Drawing.Point(4, 24);
            this.tpSubject.Name = "tpSubject";
            this.tpSubject.Padding = new System.Windows.Forms.Padding(6);
            this.tpSubject.Size = new System.Drawing.Size(737, 411);
            this.tpSubject.TabIndex = 1;
            this.tpSubject.Text = "r_Text";
            // 
            // tlpSubject
            // 
            this.tlpSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSubject.ColumnCount = 2;
            this.tlpSubject.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSubject.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSubject.Controls.Add(this.txtNameSubject, 1, 1);
            this.tlpSubject.Controls.Add(this.lblNameSubject, 1, 0);
            this.tlpSubject.Controls.Add(this.cboSubAddressIdSubject, 0, 1);
            this.tlpSubject.Controls.Add(this.lblSubAddressSubject, 0, 0);
            this.tlpSubject.Location = new System.Drawing.Point(3, 55);
            this.tlpSubject.Name = "tlpSubject";
            this.tlpSubject.RowCount = 2;
            this.tlpSubject.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSubject.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSubject.Size = new System.Drawing.Size(734, 51);
            this.tlpSubject.TabIndex = 124;
            // 
            // txtNameSubject
            // 
            this.txtNameSubject.BackColor = System.Drawing.Color.White;
            this.txtNameSubject.DefaultValue = double.NaN;
            this.txtNameSubject.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameSubject.Location = new System.Drawing.Point(503, 22);
            this.txtNameSubject.Name = "txtNameSubject";
            this.txtNameSubject.pColor = System.Drawing.Color.White;
            this.txtNameSubject.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameSubject.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNameSubject.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameSubject.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNameSubject.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameSubject.pText1 = "";
            this.txtNameSubject.pText2 = "";
            this.txtNameSubject.pText3 = "";
            this.txtNameSubject.pType = TEditType.etText;
            this.txtNameSubject.Size = new System.Drawing.Size(228, 22);
            this.txtNameSubject.TabIndex = 123;
            this.txtNameSubject.Value = "";
            this.txtNameSubject.TextChanged += new System.EventHandler(this.txtNameSubject_TextChanged);
            // 
            // lblNameSubject
            // 
            this.lblNameSubject.AutoSize = true;
            this.lblNameSubject.Int1 = 0;
            this.lblNameSubject.Location = new System.Drawing.Point(503, 0);
            this.lblNameSubject.Name = "lblNameSubject";
            this.lblNameSubject.pText1 = "";
            this.lblNameSubject.pText2 = "";
            this.lblNameSubject.pText3 = "";
            this.lblNameSubject.Size = new System.Drawing.Size(32, 19);
            this.lblNameSubject.TabIndex = 120;
            this.lblNameSubject.Text = "Name";
            this.lblNameSubject.UseCompatibleTextRendering = true;
            // 
            // cboSubAddressIdSubject
            // 
            this.cboSubAddressIdSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSubAddressIdSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSubAddressIdSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSubAddressIdSubject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboSubAddressIdSubject.columnNames")));
            this.cboSubAddressIdSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSubAddressIdSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubAddressIdSubject.FormattingEnabled = true;
            this.cboSubAddressIdSubject.Location = new System.Drawing.Point(3, 22);
            this.cboSubAddressIdSubject.Name = "cboSubAddressIdSubject";
            this.cboSubAddressIdSubject.Size = new System.Drawing.Size(494, 23);
            this.cboSubAddressIdSubject.TabIndex = 1;
            // 
            // lblSubAddressSubject
            // 
            this.lblSubAddressSubject.AutoSize = true;
            this.lblSubAddressSubject.Int1 = 0;
            this.lblSubAddressSubject.Location = new System.Drawing.Point(3, 0);
            this.lblSubAddressSubject.Name = "lblSubAddressSubject";
            this.lblSubAddressSubject.pText1 = "";
            this.lblSubAddressSubject.pText2 = "";
            this.lblSubAddressSubject.pText3 = "";
            this.lblSubAddressSubject.Size = new System.Drawing.Size(94, 19);
            this.lblSubAddressSubject.TabIndex = 122;
            this.lblSubAddressSubject.Text = "Addresses";
            this.lblSubAddressSubject.UseCompatibleTextRendering = true;
            // 
            // ucText
            // 
            this.ucText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucText.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.ucText.Location = new System.Drawing.Point(6, 137);
            this.ucText.Name = "ucText";
            this.ucText.Padding = new System.Windows.Forms.Padding(1);
            this.ucText.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Tahoma;}}\\viewkind4\\uc1\\pard\\f0\\fs17\\par}";
            this.ucText.SelectedText = "";
            this.ucText.Size = new System.Drawing.Size(728, 265);
            this.ucText.TabIndex = 2;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSubject});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(294, 30);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 121;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tsbSubject
            // 
            this.tsbSubject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSubject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit});
            this.tsbSubject.Image = ((System.Drawing.Image)(resources.GetObject("tsbSubject.Image")));
            this.tsbSubject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSubject.Name = "tsbSubject";
            this.tsbSubject.ShowDropDownArrow = false;
            this.tsbSubject.Size = new System.Drawing.Size(19, 20);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuAdd.Image")));
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(98, 22);
            this.mnuAdd.Text = R._add;
            this.mnuAdd.Click += new System.EventHandler(this.btnAddSubject_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuEdit.Image")));
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(98, 22);
            this.mnuEdit.Text = R._modify;
            this.mnuEdit.Click += new System.EventHandler(this.btnModSubject_Click);
            // 
            // cboAddressIdSubject
            // 
            this.cboAddressIdSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboAddressIdSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAddressIdSubject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboAddressIdSubject.columnNames")));
            this.cboAddressIdSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAddressIdSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddressIdSubject.FormattingEnabled = true;
            this.cboAddressIdSubject.Location = new System.Drawing.Point(5, 29);
            this.cboAddressIdSubject.Name = "cboAddressIdSubject";
            this.cboAddressIdSubject.Size = new System.Drawing.Size(286, 23);
            this.cboAddressIdSubject.TabIndex = 0;
            this.cboAddressIdSubject.SelectedValueChanged += new System.EventHandler(this.cboAddressIdSubject_SelectedValueChanged);
            // 
            // lblAddressIdSubject
            // 
            this.lblAddressIdSubject.Int1 = 0;
            this.lblAddressIdSubject.Location = new System.Drawing.Point(6, 12);
            this.lblAddressIdSubject.Name = "lblAddressIdSubject";
            this.lblAddressIdSubject.pText1 = "";
            this.lblAddressIdSubject.pText2 = "";
            this.lblAddressIdSubject.pText3 = "";
            this.lblAddressIdSubject.Size = new System.Drawing.Size(150, 15);
            this.lblAddressIdSubject.TabIndex = 120;
            this.lblAddressIdSubject.Text = "Supplier";
            this.lblAddressIdSubject.UseCompatibleTextRendering = true;
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblText.Int1 = 0;
            this.lblText.Location = new System.Drawing.Point(6, 118);
            this.lblText.Name = "lblText";
            this.lblText.pText1 = "";
            this.lblText.pText2 = "";
            this.lblText.pText3 = "";
            this.lblText.Size = new System.Drawing.Size(202, 16);
            this.lblText.TabIndex = 117;
            this.lblText.Text = "r_Text";
            this.lblText.UseCompatibleTextRendering = true;
            // 
            // tpAddresse
            // 
            this.tpAddresse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpAddresse.Controls.Add(this.pnlScacpSua);
            this.tpAddresse.Controls.Add(this.pnlAddressee);
            this.tpAddresse.Location = new System.Drawing.Point(4, 24);
            this.tpAddresse.Name = "tpAddresse";
            this.tpAddresse.Padding = new System.Windows.Forms.Padding(6);
            this.tpAddresse.Size = new System.Drawing.Size(737, 411);
            this.tpAddresse.TabIndex = 2;
            this.tpAddresse.Text = "Addressees";
            // 
            // pnlScacpSua
            // 
            this.pnlScacpSua.Controls.Add(this.dbgAddresses);
            this.pnlScacpSua.Controls.Add(this.pnlAddressesToolbar);
            this.pnlScacpSua.Controls.Add(this.lblAddresses);
            this.pnlScacpSua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScacpSua.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlScacpSua.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlScacpSua.Location = new System.Drawing.Point(6, 124);
            this.pnlScacpSua.Name = "pnlScacpSua";
            this.pnlScacpSua.Size = new System.Drawing.Size(725, 281);
            this.pnlScacpSua.TabIndex = 132;
            // 
            // dbgAddresses
            // 
            this.dbgAddresses.AllowUserToAddRows = false;
            this.dbgAddresses.AllowUserToDeleteRows = false;
            this.dbgAddresses.BackgroundColor = System.Drawing.Color.Silver;
            this.dbgAddresses.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgAddresses.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgAddresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgAddresses.DefaultCellStyle = dataGridViewCellStyle4;
            this.dbgAddresses.DisplayBlobRectangle = true;
            this.dbgAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgAddresses.GridSettings = this.grs;
            this.dbgAddresses.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgAddresses.HiddenFields")));
            this.dbgAddresses.HideFieldsSetAsHidden = true;
            this.dbgAddresses.Language = null;
            this.dbgAddresses.Location = new System.Drawing.Point(0, 57);
            this.dbgAddresses.MenuImageList = null;
            this.dbgAddresses.MultiSelect = false;
            this.dbgAddresses.Name = "dbgAddresses";
            this.dbgAddresses.NoOrderFields = "s_Name";
            this.dbgAddresses.OrderingColumnDiffColor = true;
            this.dbgAddresses.ReadOnly = true;
            this.dbgAddresses.RowHeadersWidth = 25;
            this.dbgAddresses.RowTemplate.Height = 17;
            this.dbgAddresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgAddresses.ShowChecks = false;
            this.dbgAddresses.ShowColProp = true;
            this.dbgAddresses.ShowExport = true;
            this.dbgAddresses.ShowZeros = true;
            this.dbgAddresses.Size = new System.Drawing.Size(725, 224);
            this.dbgAddresses.TabIndex = 1;
            this.dbgAddresses.TabStop = false;
            this.dbgAddresses.WrapTitle = false;
            this.dbgAddresses.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDBGridViewSpecial2_PropertyChanged);
            this.dbgAddresses.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial2_CellDoubleClick);
            // 
            // pnlAddressesToolbar
            // 
            this.pnlAddressesToolbar.Controls.Add(this.pToolButton10);
            this.pnlAddressesToolbar.Controls.Add(this.pToolButton9);
            this.pnlAddressesToolbar.Controls.Add(this.pToolButton7);
            this.pnlAddressesToolbar.Controls.Add(this.pToolButton8);
            this.pnlAddressesToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressesToolbar.Gradient = true;
            this.pnlAddressesToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAddressesToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAddressesToolbar.Location = new System.Drawing.Point(0, 29);
            this.pnlAddressesToolbar.Name = "pnlAddressesToolbar";
            this.pnlAddressesToolbar.Size = new System.Drawing.Size(725, 28);
            this.pnlAddressesToolbar.TabIndex = 0;
            // 
            // pToolButton10
            // 
            this.pToolButton10.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton10.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton10.Checked = false;
            this.pToolButton10.Down = false;
            this.pToolButton10.FlatAppearance.BorderSize = 0;
            this.pToolButton10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton10.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton10.FormNameToStart = "";
            this.pToolButton10.Image = Properties.Resources.Refresh;
            this.pToolButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton10.Location = new System.Drawing.Point(266, 0);
            this.pToolButton10.Name = "pToolButton10";
            this.pToolButton10.RightName = "";
            this.pToolButton10.Size = new System.Drawing.Size(94, 28);
            this.pToolButton10.TabIndex = 2;
            this.pToolButton10.TabStop = false;
            this.pToolButton10.Text = "Refresh";
            this.pToolButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton10.UseVisualStyleBackColor = true;
            this.pToolButton10.Click += new System.EventHandler(this.mnuRefreshAdress_Click);
            // 
            // pToolButton9
            // 
            this.pToolButton9.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton9.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton9.Checked = false;
            this.pToolButton9.Down = false;
            this.pToolButton9.FlatAppearance.BorderSize = 0;
            this.pToolButton9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton9.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton9.FormNameToStart = "";
            this.pToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton9.Image")));
            this.pToolButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton9.Location = new System.Drawing.Point(175, 0);
            this.pToolButton9.Name = "pToolButton9";
            this.pToolButton9.RightName = "";
            this.pToolButton9.Size = new System.Drawing.Size(85, 28);
            this.pToolButton9.TabIndex = 2;
            this.pToolButton9.TabStop = false;
            this.pToolButton9.Text = "Delete";
            this.pToolButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton9.UseVisualStyleBackColor = true;
            this.pToolButton9.Click += new System.EventHandler(this.mnuDelAdress_Click);
            // 
            // pToolButton7
            // 
            this.pToolButton7.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton7.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton7.Checked = false;
            this.pToolButton7.Down = false;
            this.pToolButton7.FlatAppearance.BorderSize = 0;
            this.pToolButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton7.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton7.FormNameToStart = "";
            this.pToolButton7.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton7.Image")));
            this.pToolButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton7.Location = new System.Drawing.Point(84, 0);
            this.pToolButton7.Name = "pToolButton7";
            this.pToolButton7.RightName = "";
            this.pToolButton7.Size = new System.Drawing.Size(85, 28);
            this.pToolButton7.TabIndex = 1;
            this.pToolButton7.TabStop = false;
            this.pToolButton7.Text = R._modify;
            this.pToolButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton7.UseVisualStyleBackColor = true;
            this.pToolButton7.Click += new System.EventHandler(this.mnuAddAdress_Click);
            // 
            // pToolButton8
            // 
            this.pToolButton8.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton8.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton8.Checked = false;
            this.pToolButton8.Down = false;
            this.pToolButton8.FlatAppearance.BorderSize = 0;
            this.pToolButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton8.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton8.FormNameToStart = "";
            this.pToolButton8.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton8.Image")));
            this.pToolButton8.Location = new System.Drawing.Point(3, 0);
            this.pToolButton8.Name = "pToolButton8";
            this.pToolButton8.RightName = "";
            this.pToolButton8.Size = new System.Drawing.Size(75, 28);
            this.pToolButton8.TabIndex = 0;
            this.pToolButton8.TabStop = false;
            this.pToolButton8.Text = R._add;
            this.pToolButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton8.UseVisualStyleBackColor = true;
            this.pToolButton8.Click += new System.EventHandler(this.mnuAddAdress_Click);
            // 
            // lblAddresses
            // 
            this.lblAddresses.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAddresses.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAddresses.Int1 = 0;
            this.lblAddresses.Location = new System.Drawing.Point(0, 0);
            this.lblAddresses.Name = "lblAddresses";
            this.lblAddresses.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.lblAddresses.pText1 = "";
            this.lblAddresses.pText2 = "";
            this.lblAddresses.pText3 = "";
            this.lblAddresses.Size = new System.Drawing.Size(725, 29);
            this.lblAddresses.TabIndex = 121;
            this.lblAddresses.Text = "Quotations_Addresses";
            this.lblAddresses.UseCompatibleTextRendering = true;
            // 
            // pnlAddressee
            // 
            this.pnlAddressee.Controls.Add(this.txtNameAddressSubject);
            this.pnlAddressee.Controls.Add(this.lblNameAddressSubject);
            this.pnlAddressee.Controls.Add(this.lblAddressId);
            this.pnlAddressee.Controls.Add(this.btnAddAdresse);
            this.pnlAddressee.Controls.Add(this.pToolStrip2);
            this.pnlAddressee.Controls.Add(this.lblSubAddressId);
            this.pnlAddressee.Controls.Add(this.cboAddressId);
            this.pnlAddressee.Controls.Add(this.cboSubAddressId);
            this.pnlAddressee.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressee.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAddressee.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAddressee.Location = new System.Drawing.Point(6, 6);
            this.pnlAddressee.Name = "pnlAddressee";
            this.pnlAddressee.Size = new System.Drawing.Size(725, 118);
            this.pnlAddressee.TabIndex = 131;
            // 
            // txtNameAddressSubject
            // 
            this.txtNameAddressSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameAddressSubject.BackColor = System.Drawing.Color.White;
            this.txtNameAddressSubject.DefaultValue = double.NaN;
            this.txtNameAddressSubject.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameAddressSubject.Location = new System.Drawing.Point(482, 78);
            this.txtNameAddressSubject.Name = "txtNameAddressSubject";
            this.txtNameAddressSubject.pColor = System.Drawing.Color.White;
            this.txtNameAddressSubject.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameAddressSubject.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNameAddressSubject.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameAddressSubject.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNameAddressSubject.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNameAddressSubject.pText1 = "";
            this.txtNameAddressSubject.pText2 = "";
            this.txtNameAddressSubject.pText3 = "";
            this.txtNameAddressSubject.pType = TEditType.etText;
            this.txtNameAddressSubject.Size = new System.Drawing.Size(228, 22);
            this.txtNameAddressSubject.TabIndex = 132;
            this.txtNameAddressSubject.Value = "";
            this.txtNameAddressSubject.TextChanged += new System.EventHandler(this.txtNameAddressSubject_TextChanged);
            // 
            // lblNameAddressSubject
            // 
            this.lblNameAddressSubject.Int1 = 0;
            this.lblNameAddressSubject.Location = new System.Drawing.Point(482, 61);
            this.lblNameAddressSubject.Name = "lblNameAddressSubject";
            this.lblNameAddressSubject.pText1 = "";
            this.lblNameAddressSubject.pText2 = "";
            this.lblNameAddressSubject.pText3 = "";
            this.lblNameAddressSubject.Size = new System.Drawing.Size(228, 14);
            this.lblNameAddressSubject.TabIndex = 131;
            this.lblNameAddressSubject.Text = "Name";
            this.lblNameAddressSubject.UseCompatibleTextRendering = true;
            // 
            // lblAddressId
            // 
            this.lblAddressId.Int1 = 0;
            this.lblAddressId.Location = new System.Drawing.Point(13, 15);
            this.lblAddressId.Name = "lblAddressId";
            this.lblAddressId.pText1 = "";
            this.lblAddressId.pText2 = "";
            this.lblAddressId.pText3 = "";
            this.lblAddressId.Size = new System.Drawing.Size(150, 15);
            this.lblAddressId.TabIndex = 125;
            this.lblAddressId.Text = "Supplier";
            this.lblAddressId.UseCompatibleTextRendering = true;
            // 
            // btnAddAdresse
            // 
            this.btnAddAdresse.BackColor = System.Drawing.Color.Transparent;
            this.btnAddAdresse.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddAdresse.Checked = false;
            this.btnAddAdresse.Down = false;
            this.btnAddAdresse.FlatAppearance.BorderSize = 0;
            this.btnAddAdresse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddAdresse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddAdresse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAdresse.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddAdresse.FormNameToStart = "";
            this.btnAddAdresse.Image = Properties.Resources.document_add;
            this.btnAddAdresse.Location = new System.Drawing.Point(445, 78);
            this.btnAddAdresse.Name = "btnAddAdresse";
            this.btnAddAdresse.RightName = "";
            this.btnAddAdresse.Size = new System.Drawing.Size(20, 20);
            this.btnAddAdresse.TabIndex = 130;
            this.btnAddAdresse.TabStop = false;
            this.btnAddAdresse.UseVisualStyleBackColor = false;
            this.btnAddAdresse.Click += new System.EventHandler(this.btnAddAdresse_Click);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddress});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(301, 32);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 127;
            this.pToolStrip2.Text = "pToolStrip2";
            // 
            // tsbAddress
            // 
            this.tsbAddress.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddress.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAdd,
            this.mniEdit});
            this.tsbAddress.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddress.Image")));
            this.tsbAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddress.Name = "tsbAddress";
            this.tsbAddress.ShowDropDownArrow = false;
            this.tsbAddress.Size = new System.Drawing.Size(19, 20);
            // 
            // mniAdd
            // 
            this.mniAdd.Image = ((System.Drawing.Image)(resources.GetObject("mniAdd.Image")));
            this.mniAdd.Name = "mniAdd";
            this.mniAdd.Size = new System.Drawing.Size(98, 22);
            this.mniAdd.Text = R._add;
            this.mniAdd.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // mniEdit
            // 
            this.mniEdit.Image = ((System.Drawing.Image)(resources.GetObject("mniEdit.Image")));
            this.mniEdit.Name = "mniEdit";
            this.mniEdit.Size = new System.Drawing.Size(98, 22);
            this.mniEdit.Text = R._modify;
            this.mniEdit.Click += new System.EventHandler(this.btnModAddress_Click);
            // 
            // lblSubAddressId
            // 
            this.lblSubAddressId.Int1 = 0;
            this.lblSubAddressId.Location = new System.Drawing.Point(13, 61);
            this.lblSubAddressId.Name = "lblSubAddressId";
            this.lblSubAddressId.pText1 = "";
            this.lblSubAddressId.pText2 = "";
            this.lblSubAddressId.pText3 = "";
            this.lblSubAddressId.Size = new System.Drawing.Size(237, 14);
            this.lblSubAddressId.TabIndex = 126;
            this.lblSubAddressId.Text = "Addresses";
            this.lblSubAddressId.UseCompatibleTextRendering = true;
            // 
            // cboAddressId
            // 
            this.cboAddressId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboAddressId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAddressId.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboAddressId.columnNames")));
            this.cboAddressId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAddressId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAddressId.FormattingEnabled = true;
            this.cboAddressId.Location = new System.Drawing.Point(12, 32);
            this.cboAddressId.Name = "cboAddressId";
            this.cboAddressId.Size = new System.Drawing.Size(286, 23);
            this.cboAddressId.TabIndex = 0;
            this.cboAddressId.SelectedValueChanged += new System.EventHandler(this.cboAddressId_SelectedValueChanged);
            // 
            // cboSubAddressId
            // 
            this.cboSubAddressId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSubAddressId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSubAddressId.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cboSubAddressId.columnNames")));
            this.cboSubAddressId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSubAddressId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubAddressId.FormattingEnabled = true;
            this.cboSubAddressId.Location = new System.Drawing.Point(13, 78);
            this.cboSubAddressId.Name = "cboSubAddressId";
            this.cboSubAddressId.Size = new System.Drawing.Size(429, 23);
            this.cboSubAddressId.TabIndex = 1;
            this.cboSubAddressId.SelectedValueChanged += new System.EventHandler(this.cboSubAddressId_SelectedValueChanged);
            // 
            // tpLines
            // 
            this.tpLines.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpLines.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.tpLines.Controls.Add(this.pnlLinesToolbar);
            this.tpLines.Controls.Add(this.lblLines);
            this.tpLines.Location = new System.Drawing.Point(4, 24);
            this.tpLines.Name = "tpLines";
            this.tpLines.Padding = new System.Windows.Forms.Padding(6);
            this.tpLines.Size = new System.Drawing.Size(737, 411);
            this.tpLines.TabIndex = 3;
            this.tpLines.Text = "Lines";
            // 
            // lblLines
            // 
            this.lblLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLines.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLines.Int1 = 0;
            this.lblLines.Location = new System.Drawing.Point(6, 6);
            this.lblLines.Name = "lblLines";
            this.lblLines.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.lblLines.pText1 = "";
            this.lblLines.pText2 = "";
            this.lblLines.pText3 = "";
            this.lblLines.Size = new System.Drawing.Size(725, 29);
            this.lblLines.TabIndex = 118;
            this.lblLines.Text = "Lines";
            this.lblLines.UseCompatibleTextRendering = true;
            // 
            // dlgQuotationDemand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 475);
            this.ControlBox = true;
            this.Controls.Add(this.tcMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(534, 281);
            this.Name = "dlgQuotationDemand";
            this.SaveSettings = true;
            this.Text = "Quotations";
            this.Activated += new System.EventHandler(this.dlgCalendarGeneration_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBase_FormClosing);
            this.Load += new System.EventHandler(this.dlgCalendarGeneration_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tcMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima21)).EndInit();
            this.pnlLinesToolbar.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.tpBasicData.PerformLayout();
            this.tpSubject.ResumeLayout(false);
            this.tpSubject.PerformLayout();
            this.tlpSubject.ResumeLayout(false);
            this.tlpSubject.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.tpAddresse.ResumeLayout(false);
            this.pnlScacpSua.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgAddresses)).EndInit();
            this.pnlAddressesToolbar.ResumeLayout(false);
            this.pnlAddressee.ResumeLayout(false);
            this.pnlAddressee.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.tpLines.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
