/*
 * Edits one row of tVendorContract and its contact rows in tVendorContractContact, in a dialog
 * whose left-menu labels switch between a Subject tab and an Addressee tab. Setup must run before
 * the dialog is shown. For a new contract it inserts and commits a row at once, so contacts can
 * point to its key, and sets DelRecOnExit so closing without a successful Save deletes that row
 * again; for an existing contract it loads the row into the controls and fills the contact grid.
 * Choosing a partner refills the matching address combo, and changing the billing address deletes
 * the contract's contacts and reloads the grid, except while isFromSetup is set. Save writes every
 * field back in one UPDATE inside a transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using pCommon;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima {
	public class dlgVendorContract : Repository.dlgLeftMenuBase  {

		#region === Declaration ============================================================
		/// <summary>
		/// Set by Save, together with requiredtab, when the description text is blank; the save
		/// still goes ahead in that case.
		/// </summary>
		public string requiredMessage;
		public TabPage requiredtab;
		private pLabel lblDescription;
		public pTabControl tcMain;
		public TabPage tpSubject;
		public TabPage tpAddresse;
		private pLabel lblVendorAddress;
		private pMultiColumnCombo cbxVendorAddress;
		private pToolStrip tsPartner;
		private ToolStripDropDownButton ddbPartner;
		private ToolStripMenuItem miNewPartner;
		private ToolStripMenuItem miOpenPartner;
		private pMultiColumnCombo cbxPartner;
		private pLabel lblPartner;
		private pToolStrip tsContact;
		private ToolStripDropDownButton ddbContact;
		private ToolStripMenuItem miNewContact;
		private ToolStripMenuItem miOpenContact;
		private pLabel lblBillingAddress;
		private pMultiColumnCombo cbxBillingAddress;
		private pMultiColumnCombo cbxContact;
		private pLabel lblContact;
		private pToolButton btnNewBillingAddress;
		private ucRichEdit ucDescription;
		private pPanel pnlContacts;
		private pDBGridViewSpecial_Ima2 gridContacts;
		private pPanel pnlGridButtons;
		private pToolButton btnRefresh;
		private pToolButton btnDel;
		private pToolButton btnOpen;
		private pToolButton btnNew;
		private pLabel lblContacts;
		private pPanel pnlContact;
		private pTableLayoutPanel tlpVendorAddress;
		private pTextBox tbVendorAddressFilter;
		private pLabel lblVendorAddressFilter;
		private pTextBox tbBillingAddressFilter;
		private pLabel lblBillingAddressFilter;
		public pTextBox tbNo;
		private pLabel lblNo;
		private pLabel lblAttachments;
		private pLabel lblAddresse;
		private pLabel lblSubject;
		private pButton btnPrint;
		private pPanel pnlSubject;
		private pTableLayoutPanel tlpBillingAddress;
		private pToolButton btnNewVendorAddress;
		private pSpecialDateTimePicker dtpDate;
		private pLabel lblDate;

		/// <summary>
		/// Key of the contract row; -1 until Setup assigns it or inserts a new row. The UPDATE in
		/// Save, the contact query, ClearContacts and the attachment and report dialogs all use it.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Only read when the title is set on load.
		/// </summary>
		public int copyID = -1;
		/// <summary>
		/// True while Setup fills the combos, so the SelectedValueChanged chain that SetControls
		/// starts does not let ClearContacts delete the saved contacts; it is cleared before Setup
		/// returns 0 and in its catch.
		/// </summary>
		public bool isFromSetup = false;
		/// <summary>
		/// Address list of the partner chosen in cbxPartner, kept so tbVendorAddressFilter can
		/// filter its default view without another query; null until a partner is chosen.
		/// </summary>
		public DataSet dsAddressSubject = null;
		/// <summary>
		/// Same as dsAddressSubject, but for the addressee partner in cbxContact and the
		/// billing-address combo.
		/// </summary>
		public DataSet dsAddressAddresse = null;
		private IContainer components = null;
		#endregion

		#region === Initialization & Dispose ===============================================
		public dlgVendorContract() {
			InitializeComponent();
			//
			gridContacts.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(tsPartner);
			pLanguageClass.lngMain.TranslateOneToolStrip(tsContact);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region === Form Event Handlers ====================================================
		/// <summary>
		/// Takes the window title from the selected tab, then calls lblHeader_Click with lblSubject
		/// so that label shows as pressed and tab 0 is selected. Tab headers are hidden last, so
		/// only the left-menu labels switch pages.
		/// </summary>
		private void dlgVendorContract_Load(object sender, EventArgs e) {
			this.Text = tcMain.SelectedTab.Text;
			//
			miNewPartner.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.NewMessage);
			miOpenPartner.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.OpenMessage);
			miNewContact.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.NewMessage);
			miOpenContact.Text = pLanguageClass.lngMain.TranslateOneValue(GV.gv.OpenMessage);
			SetTitle(recID, copyID);
			tbNo.Focus();
			lblHeader_Click(lblSubject, null);
			tcMain.HideTabs = true;
		}
		/// <summary>
		/// Puts focus on the first combo of whichever tab is showing.
		/// </summary>
		private void dlgVendorContract_Activated(object sender, EventArgs e) {
			tcMain.SuspendLayout();
			if (tcMain.SelectedTab == tpAddresse) cbxContact.Focus();
			if (tcMain.SelectedTab == tpSubject) cbxPartner.Focus();
			tcMain.ResumeLayout();
		}
		#endregion

		#region === Setup ==================================================================
		/// <summary>
		/// Returns 0 on success and -1 on any failure, which the exception is logged for. Example:
		/// Setup(-1) inserts a row, and recID becomes its new key; Setup(42) loads row 42 into the
		/// controls and its contacts into the grid.
		/// </summary>
		public int Setup(int id) {
			try {
				isFromSetup = true;
				recID = id;
				// Both partner combos get the same partner list.
				Functions.FillMultiColumnCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
				Functions.FillMultiColumnCombo(cbxContact, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
				//
				if (id == -1) {
					// The row is inserted and committed before the dialog is shown, so recID is a
					// real key that dlgVendorContractContact rows can reference even before Save.
					// DelRecOnExit then makes FormClosing remove the row if it is never saved.
					DbCommand cmd = DBUtils.CommandInsert();
					cmd.CommandText = "INSERT INTO tVendorContract (UserCreatedID) VALUES (?)";
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserCreatedID", GV.gv.UserData.ID));
					DBUtils.BeginTransaction();
					cmd.Transaction = DBUtils.dbTransaction;
					int ret = cmd.ExecuteNonQuery();
					recID = DBUtils.ReturnPK("tVendorContract","VendorContractID");
					TBaseStruct rc = DBUtils.Commit();
					DelRecOnExit = true;
				}
				//----- edit --
				else {
					TDataSetStruct ds = new TDataSetStruct();
					// A failed query returns -1. An id with no row leaves Rows empty, so Rows[0]
					// throws, and the catch turns that into -1.
					ds = DBUtils.GetDataSet("SELECT * FROM tVendorContract WHERE VendorContractID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (ds.BasePackage.Result != 0) return -1;
					DataRow dr = ds.dataSet.Tables[0].Rows[0];
					SetControls(dr);
					// -1 reloads the contacts without moving the grid to a particular row.
					SetDetails(-1);
				}
				//
				isFromSetup = false;
				return 0;
			}
			catch (Exception e) {
				FileUtils.WriteInLogIMA("dlgVendorContract, Setup: " + e.Message);
				isFromSetup = false;
				return -1;
			}
		}
		/// <summary>
		/// The address combos are filled by the partner combos' SelectedValueChanged handlers, so
		/// each partner is set before its address. A null contact falls back to the vendor partner,
		/// and a null billing address falls back to the vendor address. Example: VendorContactID
		/// null and VendorPartnerID 7 makes cbxContact show partner 7.
		/// </summary>
		private void SetControls(DataRow dr) {
			tbNo.Text = dr["Number"].ToString();
			Functions.SetRtfValue(ucDescription.rtbDoc, dr["Description"]);
			Functions.SetComboValue(cbxPartner, dr["VendorPartnerID"]);
			Functions.SetComboValue(cbxVendorAddress, dr["VendorAddressID"]);
			if (dr["VendorContactID"] != DBNull.Value) Functions.SetComboValue(cbxContact, dr["VendorContactID"]);
			else Functions.SetComboValue(cbxContact, dr["VendorPartnerID"]);
			if (dr["BillingAddressID"] != DBNull.Value) Functions.SetComboValue(cbxBillingAddress, dr["BillingAddressID"]);
			else Functions.SetComboValue(cbxBillingAddress, dr["VendorAddressID"]);
			// The picker holds an int; a missing DateAs gives -1, the same value the designer
			// gives an empty picker.
			dtpDate.Value = FinFunc.GetObjValInt(dr["DateAs"], -1);
		}
		#endregion

		#region === Save ===================================================================
		/// <summary>
		/// DialogResult is set only when Save succeeds, so a failed save leaves the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			if (Save()) {
				DialogResult = DialogResult.OK;
			}
		}
		private bool Save() {
			// The transaction is opened before the mandatory checks, so the early return on an
			// empty number rolls it back.
			TTransactionStruct ts = DBUtils.BeginTransaction();
			// Selecting all text in the editor lets the blank check below read the whole text
			// through SelectedText.
			ucDescription.re.SelectAll();

			#region saving
			// Check Mandatories
			if (tbNo.Text.Trim() == "") {
				// An empty or whitespace-only number is the only case that stops the save.
				gf.pMessage("sel2177", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				DBUtils.Rollback();
				return false;
			}
			else if (ucDescription.SelectedText.Trim() == "") {
				requiredMessage = "ScopeRequired";
				requiredtab = tpSubject;
			}

			DbCommand cmd = null;
			cmd = DBUtils.CommandUpdate();
			// The '?' placeholders are positional, so the parameters below must be added in the
			// same order as the SET list, with the key appended to the text last.
			cmd.CommandText = "UPDATE tVendorContract SET BillingAddressID=?, DateAs=?, VendorContactID=?, VendorAddressID=?, VendorPartnerID=?, Number=?, Description=? WHERE VendorContractID=" + recID.ToString();
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BillingAddressID", Functions.ComboSelValue(cbxBillingAddress)));
			cmd.Parameters.Add(DBUtils.GetDBParamDate("@DateAs",dtpDate.Value));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VendorContactID", Functions.ComboSelValue(cbxContact)));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VendorAddressID", Functions.ComboSelValue(cbxVendorAddress)));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VendorPartnerID", Functions.ComboSelValue(cbxPartner)));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@Number", tbNo.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@Description", ucDescription.Rtf));

			try {
				cmd.Transaction = DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
				if (recID == -1) recID = DBUtils.ReturnPK("tVendorContract","VendorContractID");
				DBUtils.Commit();
				// Clearing the flag keeps the row when the form closes, including a row that Setup
				// inserted.
				DelRecOnExit = false;
				return true;
			}
			catch (Exception e) {
				// On any failure the update is rolled back and logged, and false keeps the dialog
				// open.
				TBaseStruct rc = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgVendorContract, Save: " + e.Message);
				return false;
			}
			#endregion
		}
		#endregion

		#region === Form Closing ===========================================================
		/// <summary>
		/// The grid layout is saved on every close. After that, a row that was never saved is
		/// deleted; an error is rolled back and logged, and closing goes on regardless.
		/// </summary>
		private void dlgVendorContract_FormClosing(object sender, FormClosingEventArgs e) {
			GridFunctions.SaveGridProperties(gridContacts, this.Name);
			try {
				if (DelRecOnExit) {
					DBUtils.DeleteRecord("tVendorContract", "VendorContractID", recID, false, false, true);
				}
			}
			catch (Exception ex) {
				TBaseStruct rc = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgVendorContract, dlgVendorContract_FormClosing: " + ex.Message);
			}
		}
		#endregion

		#region === GridFunctions ==========================================================
		/// <summary>
		/// Loads the contract's contacts, turning each of the three list IDs into its name through
		/// a LEFT JOIN, so a missing list entry gives null rather than dropping the row. The name
		/// column comes from EmployeeNameSQL on alias c and is aliased Name. A recIDtoLoc other
		/// than -1 moves the grid to that contact after the reload.
		/// </summary>
		private void SetDetails(int recIDtoLoc) {
			TDataSetStruct BaseStructRC = DBUtils.GetDataSet(string.Format("SELECT c.VendorContractContactID, {0}, Department.Name AS Department, Category.Name AS Category, JobDescription.Name AS JobDescription"
			+" FROM tVendorContractContact c"
			+" LEFT JOIN tList AS Department ON c.DepartmentListID=Department.ListID"
			+" LEFT JOIN tList AS Category ON c.CategoryListID=Category.ListID"
			+" LEFT JOIN tList AS JobDescription ON c.JobDescriptionListID=JobDescription.ListID"
			+" WHERE c.VendorContractID={1}", Functions.EmployeeNameSQL("c", "", "Name"), recID));
			if (BaseStructRC.BasePackage.Result == 0) {
				GridFunctions.GetGridProperties(gridContacts, this.Name);
				gridContacts.Setup(BaseStructRC.dataSet, "VendorContractContactID", GV.gv.UserData.HeadersMultiline);
				if (recIDtoLoc != -1) gridContacts.Locate("VendorContractContactID", recIDtoLoc);
			}
			else {
				FileUtils.WriteInLogIMA("dlgVendorContract, SetDetails: " + BaseStructRC.BasePackage.LogMessage);
			}
			// Open and Delete are enabled only when the grid has rows, whether or not the query
			// succeeded.
			btnOpen.Enabled = gridContacts.Rows.Count > 0;
			btnDel.Enabled = gridContacts.Rows.Count > 0;
		}
		/// <summary>
		/// Shared by New, Open and a cell double-click; only sender == btnOpen edits the current
		/// row, and every other sender creates a contact (recIDloc -1). The child dialog gets the
		/// contract key and the selected billing address. After OK the grid reloads and moves to
		/// the saved contact.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e) {
			string partnertype = lt.lv.ContractContact;
			dlgVendorContractContact dlg = new dlgVendorContractContact();
			try {
				SyncGrid = false;
				int recIDloc = -1;
				if (sender == btnOpen) {
					// An already locked contact ends the call here; finally still restores
					// SyncGrid and disposes the dialog.
					if (Locking.IsRecordLocked(partnertype, gridContacts.CurrentID)) return;
					Locking.LockRecord(partnertype, gridContacts.CurrentID);
					recIDloc = gridContacts.CurrentID;
				}
				// 0 means the dialog is ready; any other value shows the insert error instead.
				int ret = dlg.Setup(recIDloc, this.recID, Functions.ComboSelValue(cbxBillingAddress));
				if (ret == 0) {
					DialogResult d = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK) {
						SetDetails(dlg.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex) {
				gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, btnNew_Click1: " + ex.Message);
			}
			finally {
				Locking.UnlockOwnRecord(partnertype, gridContacts.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		private void btnDel_Click(object sender, EventArgs e) {
			// A locked contact cannot be deleted, and the user is not asked.
			if (Locking.IsRecordLocked(lt.lv.ContractContact, gridContacts.CurrentID)) return;
			//
			DialogResult dr = gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dr == DialogResult.Yes) {
				// The lock key doubles as the table name here; the grid is reloaded afterwards so
				// the deleted row disappears.
				int ret = DBUtils.DeleteRecord(lt.lv.ContractContact, "VendorContractContactID", gridContacts.CurrentID, false, true, true);
				SetDetails(-1);
			}
		}
		private void gridContacts_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Header cells (index -1) are ignored; a double-click on a data cell works like Open.
			if (e.ColumnIndex > -1 && e.RowIndex > -1) {
				btnNew_Click(btnOpen, null);
			}
		}
		private void gridContacts_pOnPropChangeClick(object sender, EventArgs e) {
			GridFunctions.EditGridProperties(gridContacts, this.Name);
		}
		private void gridContacts_pOnAfterRefresh(object sender, EventArgs e) {
			SetDetails(-1);
		}


		/// <summary>
		/// Fetches the chosen partner's addresses, keeps them for the filter box and refills the
		/// vendor-address combo.
		/// </summary>
		private void cbxPartner_SelectedValueChanged(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxPartner);
			dsAddressSubject = Contact.PartnerAddressDataSet(id, true);
			Functions.FillMultiColumnCombo(cbxVendorAddress, "Number", "Fullname", dsAddressSubject, false, true);
		}

		/// <summary>
		/// Opens an empty partner dialog preset to the vendor type. After it closes, whatever the
		/// result, the partner list is reloaded and dlg.recID is selected in it. A Setup result
		/// other than 0 or -1 shows nothing.
		/// </summary>
		private void miNewPartner_Click(object sender, EventArgs e) {
			dlgPartner dlg = new dlgPartner();
			try {
				SyncGrid = false;
				int k = dlg.Setup(-1);
				if (k == 0) {
					dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
					DialogResult r = dlg.ShowDialog();
					Functions.FillMultiColumnCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
					cbxPartner.SelectedValue = dlg.recID;
				}
				else if (k==-1) Functions.ShowInsertError();
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, miNewPartner_Click: " + ex.Message);
			}
			finally {
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		private void miOpenPartner_Click(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxPartner);
			// With no partner chosen (id 0 or less) nothing opens.
			if (id <= 0) return;
			//
			dlgPartner dlg = new dlgPartner();
			try {
				if (Locking.IsRecordLocked("Partner", id)) return;
				Locking.LockRecord("Partner", id);
				int ret = dlg.Setup(id);
				if (ret == 0) {
					dlg.ShowDialog();
					// Re-runs the change handler so address edits made in the partner dialog
					// appear in the combo.
					cbxPartner_SelectedValueChanged(null,null);
				} else {
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContractContact, miOpenPartner_Click: " + ex.Message);
			}
			finally {
				Locking.UnlockOwnRecord("Partner", id);
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		/// <summary>
		/// Refills the billing-address combo for the chosen addressee partner. The contacts panel
		/// is enabled only while a billing address is selected, and the new-address button only
		/// while a partner is chosen (id other than -1).
		/// </summary>
		private void cbxContact_SelectedValueChanged(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxContact);
			dsAddressAddresse = Contact.PartnerAddressDataSet(id, true);
			Functions.FillMultiColumnCombo(cbxBillingAddress, "Number", "Fullname", dsAddressAddresse, false, true);
			pnlContacts.Enabled = Functions.ComboSelValue(cbxBillingAddress) != -1;
			btnNewBillingAddress.Enabled = id != -1;
		}

		/// <summary>
		/// Empty text shows the whole cached list. Otherwise the list is filtered by number prefix,
		/// with quotes doubled: typing O'B gives Number LIKE 'O''B%'. The second entry is then
		/// selected, and the empty catch covers lists with fewer than two entries.
		/// </summary>
		private void tbVendorAddressFilter_TextChanged(object sender, EventArgs e) {
			if (dsAddressSubject != null) {
				if (tbVendorAddressFilter.Text.Trim() == "") {
					Functions.FillMultiColumnCombo(cbxVendorAddress, "Number", "Fullname", dsAddressSubject, false, true);
				}
				else {
					dsAddressSubject.Tables[0].DefaultView.RowFilter = "Number LIKE '" + tbVendorAddressFilter.Text.Replace("'", "''") + "%'";
					Functions.FillMultiColumnCombo(cbxVendorAddress, "Number", "Fullname", dsAddressSubject.Tables[0].DefaultView, false, true);
					try { cbxVendorAddress.SelectedIndex = 1; } catch { }
				}
			}
		}

		/// <summary>
		/// Same flow as miNewPartner_Click, but the new partner is selected in cbxContact.
		/// </summary>
		private void miNewContact_Click(object sender, EventArgs e) {
			dlgPartner dlg = new dlgPartner();
			try {
				SyncGrid = false;
				int k = dlg.Setup(-1);
				if (k == 0) {
					dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
					dlg.ShowDialog();
					Functions.FillMultiColumnCombo(cbxContact, "prt_PartnerID", "prt_Name", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
					cbxContact.SelectedValue = dlg.recID;
				}
				else if (k == -1) Functions.ShowInsertError();
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, miNewContact_Click: " + ex.Message);
			}
			finally {
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		/// <summary>
		/// Same flow as miOpenPartner_Click; re-running cbxContact's handler refreshes the billing
		/// addresses.
		/// </summary>
		private void miOpenContact_Click(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxContact);
			if (id <= 0) return;
			dlgPartner dlg = new dlgPartner();
			try {
				if (Locking.IsRecordLocked("Partner", id)) return;
				Locking.LockRecord("Partner", id);
				int ret = dlg.Setup(id);
				if (ret == 0) {
					dlg.ShowDialog();
					cbxContact_SelectedValueChanged(null, null);
				} else {
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, miOpenContact_Click: " + ex.Message);
			}
			finally {
				Locking.UnlockOwnRecord("Partner", id);
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		/// <summary>
		/// Contacts are deleted first and the grid reloaded after, so the grid shows the deletion.
		/// </summary>
		private void cbxBillingAddress_SelectedValueChanged(object sender, EventArgs e) {
			ClearContacts();
			SetDetails(-1);
			pnlContacts.Enabled = Functions.ComboSelValue(cbxBillingAddress) != -1;
		}
		/// <summary>
		/// Deletes every contact of this contract unless Setup is loading, or unless any contact
		/// shown in the grid is locked; in that case nothing is deleted.
		/// </summary>
		private void ClearContacts() {
			if (!isFromSetup) {
				if (Locking.HasRecordLocked(lt.lv.ContractContact, "VendorContractContactID", gridContacts)) return;
				DBUtils.RunOneSQL("DELETE FROM tVendorContractContact WHERE VendorContractID=" + recID, true, true);
			}
		}
		/// <summary>
		/// Creates an address owned by the chosen addressee partner, with the other owner IDs set
		/// to -1. After OK the partner is set again, the address list is reloaded without the
		/// cached dataset and the new address is selected.
		/// </summary>
		private void btnNewBillingAddress_Click(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxContact);
			if (id == -1) return;
			dlgAddress dlg = new dlgAddress();
			try {
				int k = dlg.Setup(-1,true,false);
				if (k == 0) {
					dlg.PartnerID = id;
					dlg.EmployeeID = -1;
					dlg.BankTypeID = -1;
					dlg.ContactID = -1;
					DialogResult r = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK) {
						Functions.SetComboValue(cbxContact, id);
						Functions.FillMultiColumnCombo(cbxBillingAddress, "Number", "Fullname", Contact.PartnerAddressDataSet(id, false), false, true);
						Functions.SetComboValue(cbxBillingAddress, dlg.recID);
					}
				} else Functions.ShowInsertError();
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, btnNewBillingAddress_Click: " + ex.Message);
			}
			finally {
				Locking.UnlockOwnRecord("vAddress", id);
				dlg.Dispose();
			}
		}
		private void tcMain_SelectedIndexChanged(object sender, EventArgs e) {
			if (tcMain.SelectedTab == tpAddresse) {
				cbxContact.Focus();
				// The contact grid is reloaded each time the Addressee tab is shown.
				SetDetails(-1);
			}
			if (tcMain.SelectedTab == tpSubject) {
				cbxPartner.Focus();
			}
		}
		private void tbBillingAddressFilter_TextChanged(object sender, EventArgs e) {
			if (dsAddressAddresse != null) {
				if (tbBillingAddressFilter.Text.Trim() == "") {
					Functions.FillMultiColumnCombo(cbxBillingAddress, "Number", "Fullname", dsAddressAddresse, false, true);
				}
				else {
					dsAddressAddresse.Tables[0].DefaultView.RowFilter = "Number LIKE '" + tbBillingAddressFilter.Text.Replace("'", "''") + "%'";
					Functions.FillMultiColumnCombo(cbxBillingAddress, "Number", "Fullname", dsAddressAddresse.Tables[0].DefaultView, false, true);
					try { cbxBillingAddress.SelectedIndex = 1; } catch { }
				}
			}
		}
		/// <summary>
		/// The pressed label keeps its look; any other label goes back to regular text in the
		/// default colour.
		/// </summary>
		private void lblHeader_MouseLeave(object sender, EventArgs e) {
			if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
				(sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
			}
		}
		/// <summary>
		/// A click on the pressed label does nothing. Otherwise every other label is reset, and
		/// this one turns bold and pressed. Its Tag is the tab index: lblSubject "0" selects
		/// tpSubject, and lblAddresse "1" selects tpAddresse.
		/// </summary>
		private void lblHeader_Click(object sender, EventArgs e) {
			if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
				SetAllbtnLabelsUp();
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
				(sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
				tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
			}
		}
		private void lblAttachments_Click(object sender, EventArgs e) {
			dlgUploadedDocs dlg = new dlgUploadedDocs();
			// Attachments are kept under the table name and recID, which Setup sets.
			dlg.Setup("tVendorContract", this.recID);
			DialogResult d = dlg.ShowDialog();
			dlg.Dispose();
		}
		private void lblReport_MouseEnter(object sender, EventArgs e) {
			if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
				(sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
				(sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
			}
		}
		/// <summary>
		/// Holding Ctrl while clicking passes true to the report dialog's Setup.
		/// </summary>
		private void lblReport_Click(object sender, EventArgs e) {
			dlgRepVendorContracts dlg = new dlgRepVendorContracts();
			int k = dlg.Setup(this.recID, ModifierKeys == Keys.Control);
			DialogResult d = dlg.ShowDialog();
			dlg.Dispose();
		}

		/// <summary>
		/// Same flow as btnNewBillingAddress_Click, but for the vendor partner and
		/// cbxVendorAddress.
		/// </summary>
		private void btnNewVendorAddress_Click(object sender, EventArgs e) {
			int id = Functions.ComboSelValue(cbxPartner);
			if (id == -1) return;
			dlgAddress dlg = new dlgAddress();
			try {
				int k = dlg.Setup(-1, true, false);
				if (k == 0) {
					dlg.PartnerID = id;
					dlg.EmployeeID = -1;
					dlg.BankTypeID = -1;
					dlg.ContactID = -1;
					DialogResult r = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK) {
						Functions.SetComboValue(cbxPartner, id);
						Functions.FillMultiColumnCombo(cbxVendorAddress, "Number", "Fullname", Contact.PartnerAddressDataSet(id, false), false, true);
						Functions.SetComboValue(cbxVendorAddress, dlg.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception ex) {
				DialogResult result = gf.pMessage("sel235", MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("dlgVendorContract, btnNewVendorAddress_Click: " + ex.Message);
			}
			finally {
				Locking.UnlockOwnRecord("vAddress", id);
				dlg.Dispose();
			}
		}
		#endregion

		#region === Designer ===============================================================
		/// <summary>
		/// Besides its own controls, this sets up panels and buttons from the base class
		/// (pnlLeftMenu, pnlTop, pnlCenter, pPanel1, pPanel3, btnOK, btnCancel). btnNew and btnOpen
		/// share btnNew_Click, and the hidden btnPrint calls lblReport_Click.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgVendorContract));
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			tcMain = new pTabControl();
			tpSubject = new TabPage();
			ucDescription = new ucRichEdit();
			pnlSubject = new pPanel();
			lblPartner = new pLabel();
			tlpVendorAddress = new pTableLayoutPanel();
			btnNewVendorAddress = new pToolButton();
			tbVendorAddressFilter = new pTextBox();
			lblVendorAddressFilter = new pLabel();
			cbxVendorAddress = new pMultiColumnCombo();
			lblVendorAddress = new pLabel();
			lblDescription = new pLabel();
			cbxPartner = new pMultiColumnCombo();
			tsPartner = new pToolStrip();
			ddbPartner = new ToolStripDropDownButton();
			miNewPartner = new ToolStripMenuItem();
			miOpenPartner = new ToolStripMenuItem();
			tpAddresse = new TabPage();
			tlpBillingAddress = new pTableLayoutPanel();
			btnNewBillingAddress = new pToolButton();
			lblBillingAddressFilter = new pLabel();
			tbBillingAddressFilter = new pTextBox();
			cbxBillingAddress = new pMultiColumnCombo();
			lblBillingAddress = new pLabel();
			pnlContacts = new pPanel();
			gridContacts = new pDBGridViewSpecial_Ima2();
			pnlGridButtons = new pPanel();
			btnRefresh = new pToolButton();
			btnDel = new pToolButton();
			btnOpen = new pToolButton();
			btnNew = new pToolButton();
			lblContacts = new pLabel();
			pnlContact = new pPanel();
			lblContact = new pLabel();
			tsContact = new pToolStrip();
			ddbContact = new ToolStripDropDownButton();
			miNewContact = new ToolStripMenuItem();
			miOpenContact = new ToolStripMenuItem();
			cbxContact = new pMultiColumnCombo();
			tbNo = new pTextBox();
			lblNo = new pLabel();
			lblAttachments = new pLabel();
			lblAddresse = new pLabel();
			lblSubject = new pLabel();
			btnPrint = new pButton();
			lblDate = new pLabel();
			dtpDate = new pSpecialDateTimePicker();
			pnlLeftMenu.SuspendLayout();
			pnlTop.SuspendLayout();
			pnlCenter.SuspendLayout();
			((ISupportInitialize)imgLeftMenu).BeginInit();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			tcMain.SuspendLayout();
			tpSubject.SuspendLayout();
			pnlSubject.SuspendLayout();
			tlpVendorAddress.SuspendLayout();
			tsPartner.SuspendLayout();
			tpAddresse.SuspendLayout();
			tlpBillingAddress.SuspendLayout();
			pnlContacts.SuspendLayout();
			((ISupportInitialize)gridContacts).BeginInit();
			pnlGridButtons.SuspendLayout();
			pnlContact.SuspendLayout();
			tsContact.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlLeftMenu
			//
			pnlLeftMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			pnlLeftMenu.Controls.Add(lblAttachments);
			pnlLeftMenu.Controls.Add(lblAddresse);
			pnlLeftMenu.Controls.Add(lblSubject);
			pnlLeftMenu.Dock = DockStyle.Left;
			pnlLeftMenu.Size = new Size(200, 439);
			pnlLeftMenu.Controls.SetChildIndex(imgLeftMenu, 0);
			pnlLeftMenu.Controls.SetChildIndex(lblSubject, 0);
			pnlLeftMenu.Controls.SetChildIndex(lblAddresse, 0);
			pnlLeftMenu.Controls.SetChildIndex(lblAttachments, 0);
			//
			// pnlTop
			//
			pnlTop.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			pnlTop.Controls.Add(tbNo);
			pnlTop.Controls.Add(lblNo);
			pnlTop.Dock = DockStyle.Top;
			pnlTop.Size = new Size(631, 60);
			pnlTop.Controls.SetChildIndex(lblNo, 0);
			pnlTop.Controls.SetChildIndex(tbNo, 0);
			//
			// pnlCenter
			//
			pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			pnlCenter.Controls.Add(tcMain);
			pnlCenter.Dock = DockStyle.Fill;
			pnlCenter.Location = new Point(200, 60);
			pnlCenter.Size = new Size(631, 379);
			//
			// imgLeftMenu
			//
			imgLeftMenu.Location = new Point(0, 305);
			//
			// pPanel1
			//
			pPanel1.Location = new Point(0, 439);
			pPanel1.Size = new Size(831, 36);
			pPanel1.TabIndex = 1;
			//
			// btnOK
			//
			btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnOK.Location = new Point(281, 3);
			btnOK.Margin = new Padding(3);
			btnOK.Click += new EventHandler(btnOK_Click);
			//
			// btnCancel
			//
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCancel.Location = new Point(374, 3);
			btnCancel.Margin = new Padding(3, 3, 10, 3);
			btnCancel.TabIndex = 2;
			//
			// pPanel3
			//
			pPanel3.Controls.Add(btnPrint);
			pPanel3.Location = new Point(346, 1);
			pPanel3.Size = new Size(485, 35);
			pPanel3.Controls.SetChildIndex(btnPrint, 0);
			pPanel3.Controls.SetChildIndex(btnOK, 0);
			pPanel3.Controls.SetChildIndex(btnCancel, 0);
			//
			// imlGridMenu
			//
			imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
			imlGridMenu.Images.SetKeyName(0, "new");
			imlGridMenu.Images.SetKeyName(1, "edit");
			imlGridMenu.Images.SetKeyName(2, "delete");
			imlGridMenu.Images.SetKeyName(3, "refresh");
			imlGridMenu.Images.SetKeyName(4, "properties");
			//
			// tcMain
			//
			tcMain.Controls.Add(tpSubject);
			tcMain.Controls.Add(tpAddresse);
			tcMain.Dock = DockStyle.Fill;
			tcMain.Location = new Point(0, 0);
			tcMain.Multiline = true;
			tcMain.Name = "tcMain";
			tcMain.SelectedIndex = 0;
			tcMain.Size = new Size(631, 379);
			tcMain.TabIndex = 0;
			tcMain.TabStop = false;
			tcMain.SelectedIndexChanged += new EventHandler(tcMain_SelectedIndexChanged);
			//
			// tpSubject
			//
			tpSubject.BackColor = Color.WhiteSmoke;
			tpSubject.Controls.Add(ucDescription);
			tpSubject.Controls.Add(pnlSubject);
			tpSubject.Location = new Point(4, 24);
			tpSubject.Name = "tpSubject";
			tpSubject.Padding = new Padding(6);
			tpSubject.Size = new Size(623, 351);
			tpSubject.TabIndex = 1;
			tpSubject.Text = "Subject";
			//
			// ucDescription
			//
			ucDescription.BackColor = Color.FromArgb(176, 201, 255);
			ucDescription.Dock = DockStyle.Fill;
			ucDescription.Location = new Point(6, 138);
			ucDescription.Name = "ucDescription";
			ucDescription.Padding = new Padding(1);
			ucDescription.Rtf = @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fnil\fcharset0 Segoe UI;}}\viewkind4\uc1\pard\f0\fs18\par}";
			ucDescription.SelectedText = "";
			ucDescription.Size = new Size(611, 207);
			ucDescription.TabIndex = 0;
			//
			// pnlSubject
			//
			pnlSubject.Controls.Add(dtpDate);
			pnlSubject.Controls.Add(lblDate);
			pnlSubject.Controls.Add(lblPartner);
			pnlSubject.Controls.Add(tlpVendorAddress);
			pnlSubject.Controls.Add(lblDescription);
			pnlSubject.Controls.Add(cbxPartner);
			pnlSubject.Controls.Add(tsPartner);
			pnlSubject.Dock = DockStyle.Top;
			pnlSubject.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlSubject.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlSubject.Location = new Point(6, 6);
			pnlSubject.Name = "pnlSubject";
			pnlSubject.Size = new Size(611, 132);
			pnlSubject.TabIndex = 0;
			//
			// lblPartner
			//
			lblPartner.AutoSize = true;
			lblPartner.Int1 = 0;
			lblPartner.Location = new Point(0, 0);
			lblPartner.Name = "lblPartner";
			lblPartner.pText1 = "";
			lblPartner.pText2 = "";
			lblPartner.pText3 = "";
			lblPartner.Size = new Size(44, 19);
			lblPartner.TabIndex = 120;
			lblPartner.Text = "Partner";
			lblPartner.UseCompatibleTextRendering = true;
			//
			// tlpVendorAddress
			//
			tlpVendorAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tlpVendorAddress.ColumnCount = 3;
			tlpVendorAddress.ColumnStyles.Add(new ColumnStyle());
			tlpVendorAddress.ColumnStyles.Add(new ColumnStyle());
			tlpVendorAddress.ColumnStyles.Add(new ColumnStyle());
			tlpVendorAddress.Controls.Add(btnNewVendorAddress, 1, 1);
			tlpVendorAddress.Controls.Add(tbVendorAddressFilter, 2, 1);
			tlpVendorAddress.Controls.Add(lblVendorAddressFilter, 2, 0);
			tlpVendorAddress.Controls.Add(cbxVendorAddress, 0, 1);
			tlpVendorAddress.Controls.Add(lblVendorAddress, 0, 0);
			tlpVendorAddress.Location = new Point(0, 51);
			tlpVendorAddress.Name = "tlpVendorAddress";
			tlpVendorAddress.RowCount = 2;
			tlpVendorAddress.RowStyles.Add(new RowStyle());
			tlpVendorAddress.RowStyles.Add(new RowStyle());
			tlpVendorAddress.Size = new Size(611, 51);
			tlpVendorAddress.TabIndex = 1;
			//
			// btnNewVendorAddress
			//
			btnNewVendorAddress.BackColor = Color.Transparent;
			btnNewVendorAddress.BorderColor = Color.FromArgb(16, 149, 216);
			btnNewVendorAddress.Checked = false;
			btnNewVendorAddress.Down = false;
			btnNewVendorAddress.FlatAppearance.BorderSize = 0;
			btnNewVendorAddress.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnNewVendorAddress.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnNewVendorAddress.FlatStyle = FlatStyle.Flat;
			btnNewVendorAddress.ForeColor = Color.FromArgb(93, 65, 160);
			btnNewVendorAddress.FormNameToStart = "";
			btnNewVendorAddress.Image = Properties.Resources.document_add;
			btnNewVendorAddress.Location = new Point(293, 22);
			btnNewVendorAddress.Name = "btnNewVendorAddress";
			btnNewVendorAddress.RightName = "";
			btnNewVendorAddress.Size = new Size(20, 20);
			btnNewVendorAddress.TabIndex = 131;
			btnNewVendorAddress.TabStop = false;
			btnNewVendorAddress.UseVisualStyleBackColor = false;
			btnNewVendorAddress.Click += new EventHandler(btnNewVendorAddress_Click);
			//
			// tbVendorAddressFilter
			//
			tbVendorAddressFilter.BackColor = Color.White;
			tbVendorAddressFilter.DefaultValue = double.NaN;
			tbVendorAddressFilter.Font = new Font("Segoe UI", 9f);
			tbVendorAddressFilter.Location = new Point(322, 19);
			tbVendorAddressFilter.Margin = new Padding(6, 0, 0, 0);
			tbVendorAddressFilter.Name = "tbVendorAddressFilter";
			tbVendorAddressFilter.pColor = Color.White;
			tbVendorAddressFilter.pFont = new Font("Segoe UI", 9f);
			tbVendorAddressFilter.pNegativeColor = Color.MistyRose;
			tbVendorAddressFilter.pNegativeFont = new Font("Segoe UI", 9f);
			tbVendorAddressFilter.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			tbVendorAddressFilter.pReadOnlyFont = new Font("Segoe UI", 9f);
			tbVendorAddressFilter.pText1 = "";
			tbVendorAddressFilter.pText2 = "";
			tbVendorAddressFilter.pText3 = "";
			tbVendorAddressFilter.pType = TEditType.etText;
			tbVendorAddressFilter.Size = new Size(130, 22);
			tbVendorAddressFilter.TabIndex = 1;
			tbVendorAddressFilter.Value = "";
			tbVendorAddressFilter.TextChanged += new EventHandler(tbVendorAddressFilter_TextChanged);
			//
			// lblVendorAddressFilter
			//
			lblVendorAddressFilter.AutoSize = true;
			lblVendorAddressFilter.Int1 = 0;
			lblVendorAddressFilter.Location = new Point(322, 0);
			lblVendorAddressFilter.Margin = new Padding(6, 0, 3, 0);
			lblVendorAddressFilter.Name = "lblVendorAddressFilter";
			lblVendorAddressFilter.pText1 = "";
			lblVendorAddressFilter.pText2 = "";
			lblVendorAddressFilter.pText3 = "";
			lblVendorAddressFilter.Size = new Size(32, 19);
			lblVendorAddressFilter.TabIndex = 120;
			lblVendorAddressFilter.Text = "Filter";
			lblVendorAddressFilter.UseCompatibleTextRendering = true;
			//
			// cbxVendorAddress
			//
			cbxVendorAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cbxVendorAddress.AutoCompleteMode = AutoCompleteMode.Append;
			cbxVendorAddress.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxVendorAddress.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbxVendorAddress.columnNames");
			cbxVendorAddress.DrawMode = DrawMode.OwnerDrawVariable;
			cbxVendorAddress.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxVendorAddress.FormattingEnabled = true;
			cbxVendorAddress.Location = new Point(0, 19);
			cbxVendorAddress.Margin = new Padding(0);
			cbxVendorAddress.Name = "cbxVendorAddress";
			cbxVendorAddress.Size = new Size(290, 23);
			cbxVendorAddress.TabIndex = 0;
			//
			// lblVendorAddress
			//
			lblVendorAddress.AutoSize = true;
			lblVendorAddress.Int1 = 0;
			lblVendorAddress.Location = new Point(3, 0);
			lblVendorAddress.Name = "lblVendorAddress";
			lblVendorAddress.pText1 = "";
			lblVendorAddress.pText2 = "";
			lblVendorAddress.pText3 = "";
			lblVendorAddress.Size = new Size(94, 19);
			lblVendorAddress.TabIndex = 122;
			lblVendorAddress.Text = "Address";
			lblVendorAddress.UseCompatibleTextRendering = true;
			//
			// lblDescription
			//
			lblDescription.AutoSize = true;
			lblDescription.Font = new Font("Segoe UI", 9f);
			lblDescription.Int1 = 0;
			lblDescription.Location = new Point(0, 111);
			lblDescription.Name = "lblDescription";
			lblDescription.pText1 = "";
			lblDescription.pText2 = "";
			lblDescription.pText3 = "";
			lblDescription.Size = new Size(78, 19);
			lblDescription.TabIndex = 117;
			lblDescription.Text = "Subject";
			lblDescription.UseCompatibleTextRendering = true;
			//
			// cbxPartner
			//
			cbxPartner.AutoCompleteMode = AutoCompleteMode.Append;
			cbxPartner.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxPartner.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbxPartner.columnNames");
			cbxPartner.DrawMode = DrawMode.OwnerDrawVariable;
			cbxPartner.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxPartner.FormattingEnabled = true;
			cbxPartner.Location = new Point(0, 22);
			cbxPartner.Name = "cbxPartner";
			cbxPartner.Size = new Size(290, 23);
			cbxPartner.TabIndex = 0;
			cbxPartner.SelectedValueChanged += new EventHandler(cbxPartner_SelectedValueChanged);
			//
			// tsPartner
			//
			tsPartner.Dock = DockStyle.None;
			tsPartner.GradientBegin = Color.WhiteSmoke;
			tsPartner.GradientDirection = TGradientDirection.gdVerticalHalf;
			tsPartner.GradientEnd = Color.WhiteSmoke;
			tsPartner.GripStyle = ToolStripGripStyle.Hidden;
			tsPartner.Items.AddRange(new ToolStripItem[] { ddbPartner });
			tsPartner.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			tsPartner.Location = new Point(293, 22);
			tsPartner.Name = "tsPartner";
			tsPartner.Size = new Size(21, 25);
			tsPartner.TabIndex = 121;
			tsPartner.Text = "tsPartner";
			//
			// ddbPartner
			//
			ddbPartner.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ddbPartner.DropDownItems.AddRange(new ToolStripItem[] { miNewPartner, miOpenPartner });
			ddbPartner.Image = (Image)resources.GetObject("ddbPartner.Image");
			ddbPartner.ImageTransparentColor = Color.Magenta;
			ddbPartner.Name = "ddbPartner";
			ddbPartner.ShowDropDownArrow = false;
			ddbPartner.Size = new Size(19, 20);
			//
			// miNewPartner
			//
			miNewPartner.Image = (Image)resources.GetObject("miNewPartner.Image");
			miNewPartner.Name = "miNewPartner";
			miNewPartner.Size = new Size(98, 22);
			miNewPartner.Text = GV.gv.NewMessage;
			miNewPartner.Click += new EventHandler(miNewPartner_Click);
			//
			// miOpenPartner
			//
			miOpenPartner.Image = (Image)resources.GetObject("miOpenPartner.Image");
			miOpenPartner.Name = "miOpenPartner";
			miOpenPartner.Size = new Size(98, 22);
			miOpenPartner.Text = GV.gv.OpenMessage;
			miOpenPartner.Click += new EventHandler(miOpenPartner_Click);
			//
			// tpAddresse
			//
			tpAddresse.BackColor = Color.WhiteSmoke;
			tpAddresse.Controls.Add(tlpBillingAddress);
			tpAddresse.Controls.Add(pnlContacts);
			tpAddresse.Controls.Add(pnlContact);
			tpAddresse.Location = new Point(4, 24);
			tpAddresse.Name = "tpAddresse";
			tpAddresse.Padding = new Padding(6);
			tpAddresse.Size = new Size(623, 351);
			tpAddresse.TabIndex = 2;
			tpAddresse.Text = "Addressee";
			//
			// tlpBillingAddress
			//
			tlpBillingAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tlpBillingAddress.ColumnCount = 3;
			tlpBillingAddress.ColumnStyles.Add(new ColumnStyle());
			tlpBillingAddress.ColumnStyles.Add(new ColumnStyle());
			tlpBillingAddress.ColumnStyles.Add(new ColumnStyle());
			tlpBillingAddress.Controls.Add(btnNewBillingAddress, 1, 1);
			tlpBillingAddress.Controls.Add(lblBillingAddressFilter, 2, 0);
			tlpBillingAddress.Controls.Add(tbBillingAddressFilter, 2, 1);
			tlpBillingAddress.Controls.Add(cbxBillingAddress, 0, 1);
			tlpBillingAddress.Controls.Add(lblBillingAddress, 0, 0);
			tlpBillingAddress.Location = new Point(6, 57);
			tlpBillingAddress.Name = "tlpBillingAddress";
			tlpBillingAddress.RowCount = 2;
			tlpBillingAddress.RowStyles.Add(new RowStyle());
			tlpBillingAddress.RowStyles.Add(new RowStyle());
			tlpBillingAddress.Size = new Size(611, 51);
			tlpBillingAddress.TabIndex = 132;
			//
			// btnNewBillingAddress
			//
			btnNewBillingAddress.BackColor = Color.Transparent;
			btnNewBillingAddress.BorderColor = Color.FromArgb(16, 149, 216);
			btnNewBillingAddress.Checked = false;
			btnNewBillingAddress.Down = false;
			btnNewBillingAddress.FlatAppearance.BorderSize = 0;
			btnNewBillingAddress.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnNewBillingAddress.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnNewBillingAddress.FlatStyle = FlatStyle.Flat;
			btnNewBillingAddress.ForeColor = Color.FromArgb(93, 65, 160);
			btnNewBillingAddress.FormNameToStart = "";
			btnNewBillingAddress.Image = Properties.Resources.document_add;
			btnNewBillingAddress.Location = new Point(293, 22);
			btnNewBillingAddress.Name = "btnNewBillingAddress";
			btnNewBillingAddress.RightName = "";
			btnNewBillingAddress.Size = new Size(20, 20);
			btnNewBillingAddress.TabIndex = 130;
			btnNewBillingAddress.TabStop = false;
			btnNewBillingAddress.UseVisualStyleBackColor = false;
			btnNewBillingAddress.Click += new EventHandler(btnNewBillingAddress_Click);
			//
			// lblBillingAddressFilter
			//
			lblBillingAddressFilter.AutoSize = true;
			lblBillingAddressFilter.Int1 = 0;
			lblBillingAddressFilter.Location = new Point(322, 0);
			lblBillingAddressFilter.Margin = new Padding(6, 0, 3, 0);
			lblBillingAddressFilter.Name = "lblBillingAddressFilter";
			lblBillingAddressFilter.pText1 = "";
			lblBillingAddressFilter.pText2 = "";
			lblBillingAddressFilter.pText3 = "";
			lblBillingAddressFilter.Size = new Size(32, 19);
			lblBillingAddressFilter.TabIndex = 131;
			lblBillingAddressFilter.Text = "Filter";
			lblBillingAddressFilter.UseCompatibleTextRendering = true;
			//
			// tbBillingAddressFilter
			//
			tbBillingAddressFilter.BackColor = Color.White;
			tbBillingAddressFilter.DefaultValue = double.NaN;
			tbBillingAddressFilter.Font = new Font("Segoe UI", 9f);
			tbBillingAddressFilter.Location = new Point(322, 19);
			tbBillingAddressFilter.Margin = new Padding(6, 0, 0, 0);
			tbBillingAddressFilter.Name = "tbBillingAddressFilter";
			tbBillingAddressFilter.pColor = Color.White;
			tbBillingAddressFilter.pFont = new Font("Segoe UI", 9f);
			tbBillingAddressFilter.pNegativeColor = Color.MistyRose;
			tbBillingAddressFilter.pNegativeFont = new Font("Segoe UI", 9f);
			tbBillingAddressFilter.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			tbBillingAddressFilter.pReadOnlyFont = new Font("Segoe UI", 9f);
			tbBillingAddressFilter.pText1 = "";
			tbBillingAddressFilter.pText2 = "";
			tbBillingAddressFilter.pText3 = "";
			tbBillingAddressFilter.pType = TEditType.etText;
			tbBillingAddressFilter.Size = new Size(130, 22);
			tbBillingAddressFilter.TabIndex = 2;
			tbBillingAddressFilter.Value = "";
			tbBillingAddressFilter.TextChanged += new EventHandler(tbBillingAddressFilter_TextChanged);
			//
			// cbxBillingAddress
			//
			cbxBillingAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cbxBillingAddress.AutoCompleteMode = AutoCompleteMode.Append;
			cbxBillingAddress.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxBillingAddress.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbxBillingAddress.columnNames");
			cbxBillingAddress.DrawMode = DrawMode.OwnerDrawVariable;
			cbxBillingAddress.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxBillingAddress.FormattingEnabled = true;
			cbxBillingAddress.Location = new Point(0, 19);
			cbxBillingAddress.Margin = new Padding(0);
			cbxBillingAddress.Name = "cbxBillingAddress";
			cbxBillingAddress.Size = new Size(290, 23);
			cbxBillingAddress.TabIndex = 1;
			cbxBillingAddress.SelectedValueChanged += new EventHandler(cbxBillingAddress_SelectedValueChanged);
			//
			// lblBillingAddress
			//
			lblBillingAddress.AutoSize = true;
			lblBillingAddress.Int1 = 0;
			lblBillingAddress.Location = new Point(3, 0);
			lblBillingAddress.Name = "lblBillingAddress";
			lblBillingAddress.pText1 = "";
			lblBillingAddress.pText2 = "";
			lblBillingAddress.pText3 = "";
			lblBillingAddress.Size = new Size(94, 19);
			lblBillingAddress.TabIndex = 126;
			lblBillingAddress.Text = "Address";
			lblBillingAddress.UseCompatibleTextRendering = true;
			//
			// pnlContacts
			//
			pnlContacts.Controls.Add(gridContacts);
			pnlContacts.Controls.Add(pnlGridButtons);
			pnlContacts.Controls.Add(lblContacts);
			pnlContacts.Dock = DockStyle.Fill;
			pnlContacts.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlContacts.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlContacts.Location = new Point(6, 108);
			pnlContacts.Name = "pnlContacts";
			pnlContacts.Size = new Size(611, 237);
			pnlContacts.TabIndex = 1;
			//
			// gridContacts
			//
			gridContacts.AllowUserToAddRows = false;
			gridContacts.AllowUserToDeleteRows = false;
			gridContacts.BackgroundColor = Color.Silver;
			gridContacts.BorderStyle = BorderStyle.None;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("Segoe UI", 9f);
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.False;
			gridContacts.ColumnHeadersDefaultCellStyle = headerStyle;
			gridContacts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Segoe UI", 8f);
			cellStyle.ForeColor = Color.DimGray;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			gridContacts.DefaultCellStyle = cellStyle;
			gridContacts.DisplayBlobRectangle = true;
			gridContacts.Dock = DockStyle.Fill;
			gridContacts.GridSettings = grs;
			gridContacts.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("gridContacts.HiddenFields");
			gridContacts.HideFieldsSetAsHidden = true;
			gridContacts.Language = null;
			gridContacts.Location = new Point(0, 57);
			gridContacts.MenuImageList = null;
			gridContacts.MultiSelect = false;
			gridContacts.Name = "gridContacts";
			gridContacts.NoOrderFields = "";
			gridContacts.OrderingColumnDiffColor = true;
			gridContacts.ReadOnly = true;
			gridContacts.RowHeadersWidth = 25;
			gridContacts.RowTemplate.Height = 17;
			gridContacts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			gridContacts.ShowChecks = false;
			gridContacts.ShowColProp = true;
			gridContacts.ShowExport = true;
			gridContacts.ShowZeros = true;
			gridContacts.Size = new Size(611, 180);
			gridContacts.TabIndex = 0;
			gridContacts.TabStop = false;
			gridContacts.WrapTitle = false;
			gridContacts.pOnPropChangeClick += new TMenuClickEvent(gridContacts_pOnPropChangeClick);
			gridContacts.CellDoubleClick += new DataGridViewCellEventHandler(gridContacts_CellDoubleClick);
			//
			// pnlGridButtons
			//
			pnlGridButtons.Controls.Add(btnRefresh);
			pnlGridButtons.Controls.Add(btnDel);
			pnlGridButtons.Controls.Add(btnOpen);
			pnlGridButtons.Controls.Add(btnNew);
			pnlGridButtons.Dock = DockStyle.Top;
			pnlGridButtons.Gradient = true;
			pnlGridButtons.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlGridButtons.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlGridButtons.Location = new Point(0, 29);
			pnlGridButtons.Name = "pnlGridButtons";
			pnlGridButtons.Size = new Size(611, 28);
			pnlGridButtons.TabIndex = 1;
			//
			// btnRefresh
			//
			btnRefresh.BackColor = Color.Transparent;
			btnRefresh.BorderColor = Color.FromArgb(16, 149, 216);
			btnRefresh.Checked = false;
			btnRefresh.Down = false;
			btnRefresh.FlatAppearance.BorderSize = 0;
			btnRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnRefresh.FlatStyle = FlatStyle.Flat;
			btnRefresh.ForeColor = Color.FromArgb(93, 65, 160);
			btnRefresh.FormNameToStart = "";
			btnRefresh.Image = Properties.Resources.Refresh;
			btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
			btnRefresh.Location = new Point(266, 0);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.RightName = "";
			btnRefresh.Size = new Size(94, 28);
			btnRefresh.TabIndex = 3;
			btnRefresh.TabStop = false;
			btnRefresh.Text = "Refresh";
			btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnRefresh.UseVisualStyleBackColor = true;
			//
			// btnDel
			//
			btnDel.BackColor = Color.Transparent;
			btnDel.BorderColor = Color.FromArgb(16, 149, 216);
			btnDel.Checked = false;
			btnDel.Down = false;
			btnDel.FlatAppearance.BorderSize = 0;
			btnDel.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnDel.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnDel.FlatStyle = FlatStyle.Flat;
			btnDel.ForeColor = Color.FromArgb(93, 65, 160);
			btnDel.FormNameToStart = "";
			btnDel.Image = (Image)resources.GetObject("btnDel.Image");
			btnDel.ImageAlign = ContentAlignment.MiddleLeft;
			btnDel.Location = new Point(175, 0);
			btnDel.Name = "btnDel";
			btnDel.RightName = "";
			btnDel.Size = new Size(85, 28);
			btnDel.TabIndex = 2;
			btnDel.TabStop = false;
			btnDel.Text = "Delete";
			btnDel.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnDel.UseVisualStyleBackColor = true;
			btnDel.Click += new EventHandler(btnDel_Click);
			//
			// btnOpen
			//
			btnOpen.BackColor = Color.Transparent;
			btnOpen.BorderColor = Color.FromArgb(16, 149, 216);
			btnOpen.Checked = false;
			btnOpen.Down = false;
			btnOpen.FlatAppearance.BorderSize = 0;
			btnOpen.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnOpen.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnOpen.FlatStyle = FlatStyle.Flat;
			btnOpen.ForeColor = Color.FromArgb(93, 65, 160);
			btnOpen.FormNameToStart = "";
			btnOpen.Image = (Image)resources.GetObject("btnOpen.Image");
			btnOpen.ImageAlign = ContentAlignment.MiddleLeft;
			btnOpen.Location = new Point(84, 0);
			btnOpen.Name = "btnOpen";
			btnOpen.RightName = "";
			btnOpen.Size = new Size(85, 28);
			btnOpen.TabIndex = 1;
			btnOpen.TabStop = false;
			btnOpen.Text = GV.gv.OpenMessage;
			btnOpen.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnOpen.UseVisualStyleBackColor = true;
			btnOpen.Click += new EventHandler(btnNew_Click);
			//
			// btnNew
			//
			btnNew.BackColor = Color.Transparent;
			btnNew.BorderColor = Color.FromArgb(16, 149, 216);
			btnNew.Checked = false;
			btnNew.Down = false;
			btnNew.FlatAppearance.BorderSize = 0;
			btnNew.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnNew.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnNew.FlatStyle = FlatStyle.Flat;
			btnNew.ForeColor = Color.FromArgb(93, 65, 160);
			btnNew.FormNameToStart = "";
			btnNew.Image = (Image)resources.GetObject("btnNew.Image");
			btnNew.Location = new Point(3, 0);
			btnNew.Name = "btnNew";
			btnNew.RightName = "";
			btnNew.Size = new Size(75, 28);
			btnNew.TabIndex = 0;
			btnNew.TabStop = false;
			btnNew.Text = GV.gv.NewMessage;
			btnNew.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnNew.UseVisualStyleBackColor = true;
			btnNew.Click += new EventHandler(btnNew_Click);
			//
			// lblContacts
			//
			lblContacts.Dock = DockStyle.Top;
			lblContacts.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			lblContacts.Int1 = 0;
			lblContacts.Location = new Point(0, 0);
			lblContacts.Name = "lblContacts";
			lblContacts.Padding = new Padding(6, 6, 0, 0);
			lblContacts.pText1 = "";
			lblContacts.pText2 = "";
			lblContacts.pText3 = "";
			lblContacts.Size = new Size(611, 29);
			lblContacts.TabIndex = 2;
			lblContacts.Text = "Contacts";
			lblContacts.UseCompatibleTextRendering = true;
			//
			// pnlContact
			//
			pnlContact.Controls.Add(lblContact);
			pnlContact.Controls.Add(tsContact);
			pnlContact.Controls.Add(cbxContact);
			pnlContact.Dock = DockStyle.Top;
			pnlContact.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlContact.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlContact.Location = new Point(6, 6);
			pnlContact.Name = "pnlContact";
			pnlContact.Size = new Size(611, 102);
			pnlContact.TabIndex = 0;
			//
			// lblContact
			//
			lblContact.AutoSize = true;
			lblContact.Int1 = 0;
			lblContact.Location = new Point(0, 0);
			lblContact.Name = "lblContact";
			lblContact.pText1 = "";
			lblContact.pText2 = "";
			lblContact.pText3 = "";
			lblContact.Size = new Size(44, 19);
			lblContact.TabIndex = 125;
			lblContact.Text = "Partner";
			lblContact.UseCompatibleTextRendering = true;
			//
			// tsContact
			//
			tsContact.Dock = DockStyle.None;
			tsContact.GradientBegin = Color.WhiteSmoke;
			tsContact.GradientDirection = TGradientDirection.gdVerticalHalf;
			tsContact.GradientEnd = Color.WhiteSmoke;
			tsContact.GripStyle = ToolStripGripStyle.Hidden;
			tsContact.Items.AddRange(new ToolStripItem[] { ddbContact });
			tsContact.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			tsContact.Location = new Point(293, 22);
			tsContact.Name = "tsContact";
			tsContact.Size = new Size(21, 25);
			tsContact.TabIndex = 127;
			tsContact.Text = "tsContact";
			//
			// ddbContact
			//
			ddbContact.DisplayStyle = ToolStripItemDisplayStyle.Image;
			ddbContact.DropDownItems.AddRange(new ToolStripItem[] { miNewContact, miOpenContact });
			ddbContact.Image = (Image)resources.GetObject("ddbContact.Image");
			ddbContact.ImageTransparentColor = Color.Magenta;
			ddbContact.Name = "ddbContact";
			ddbContact.ShowDropDownArrow = false;
			ddbContact.Size = new Size(19, 20);
			//
			// miNewContact
			//
			miNewContact.Image = (Image)resources.GetObject("miNewContact.Image");
			miNewContact.Name = "miNewContact";
			miNewContact.Size = new Size(98, 22);
			miNewContact.Text = GV.gv.NewMessage;
			miNewContact.Click += new EventHandler(miNewContact_Click);
			//
			// miOpenContact
			//
			miOpenContact.Image = (Image)resources.GetObject("miOpenContact.Image");
			miOpenContact.Name = "miOpenContact";
			miOpenContact.Size = new Size(98, 22);
			miOpenContact.Text = GV.gv.OpenMessage;
			miOpenContact.Click += new EventHandler(miOpenContact_Click);
			//
			// cbxContact
			//
			cbxContact.AutoCompleteMode = AutoCompleteMode.Append;
			cbxContact.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbxContact.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbxContact.columnNames");
			cbxContact.DrawMode = DrawMode.OwnerDrawVariable;
			cbxContact.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxContact.FormattingEnabled = true;
			cbxContact.Location = new Point(0, 22);
			cbxContact.Name = "cbxContact";
			cbxContact.Size = new Size(290, 23);
			cbxContact.TabIndex = 0;
			cbxContact.SelectedValueChanged += new EventHandler(cbxContact_SelectedValueChanged);
			//
			// tbNo
			//
			tbNo.BackColor = Color.White;
			tbNo.DefaultValue = double.NaN;
			tbNo.Font = new Font("Segoe UI", 9f);
			tbNo.ForeColor = Color.OrangeRed;
			tbNo.Location = new Point(6, 27);
			tbNo.MaxLength = 30;
			tbNo.Name = "tbNo";
			tbNo.pColor = Color.White;
			tbNo.pFont = new Font("Segoe UI", 9f);
			tbNo.pNegativeColor = Color.MistyRose;
			tbNo.pNegativeFont = new Font("Segoe UI", 9f);
			tbNo.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			tbNo.pReadOnlyFont = new Font("Segoe UI", 9f);
			tbNo.pText1 = "";
			tbNo.pText2 = "";
			tbNo.pText3 = "";
			tbNo.pType = TEditType.etText;
			tbNo.Size = new Size(150, 22);
			tbNo.TabIndex = 0;
			tbNo.Value = "";
			//
			// lblNo
			//
			lblNo.Int1 = 0;
			lblNo.Location = new Point(6, 9);
			lblNo.Name = "lblNo";
			lblNo.pText1 = "";
			lblNo.pText2 = "";
			lblNo.pText3 = "";
			lblNo.Size = new Size(150, 15);
			lblNo.TabIndex = 120;
			lblNo.Text = "Number";
			lblNo.UseCompatibleTextRendering = true;
			//
			// lblAttachments
			//
			lblAttachments.AutoSize = true;
			lblAttachments.Cursor = Cursors.Hand;
			lblAttachments.ForeColor = Color.Gainsboro;
			lblAttachments.Int1 = 0;
			lblAttachments.Location = new Point(12, 75);
			lblAttachments.Name = "lblAttachments";
			lblAttachments.pText1 = "";
			lblAttachments.pText2 = "";
			lblAttachments.pText3 = "";
			lblAttachments.Size = new Size(80, 19);
			lblAttachments.TabIndex = 47;
			lblAttachments.Tag = "2";
			lblAttachments.Text = "Attachments";
			lblAttachments.UseCompatibleTextRendering = true;
			lblAttachments.Click += new EventHandler(lblAttachments_Click);
			lblAttachments.MouseLeave += new EventHandler(lblHeader_MouseLeave);
			//
			// lblAddresse
			//
			lblAddresse.AutoSize = true;
			lblAddresse.Cursor = Cursors.Hand;
			lblAddresse.ForeColor = Color.Gainsboro;
			lblAddresse.Int1 = 0;
			lblAddresse.Location = new Point(12, 51);
			lblAddresse.Name = "lblAddresse";
			lblAddresse.pText1 = "";
			lblAddresse.pText2 = "";
			lblAddresse.pText3 = "";
			lblAddresse.Size = new Size(61, 19);
			lblAddresse.TabIndex = 46;
			lblAddresse.Tag = "1";
			lblAddresse.Text = "Addressee";
			lblAddresse.UseCompatibleTextRendering = true;
			lblAddresse.Click += new EventHandler(lblHeader_Click);
			lblAddresse.MouseLeave += new EventHandler(lblHeader_MouseLeave);
			//
			// lblSubject
			//
			lblSubject.AutoSize = true;
			lblSubject.Cursor = Cursors.Hand;
			lblSubject.ForeColor = Color.Gainsboro;
			lblSubject.Int1 = 0;
			lblSubject.Location = new Point(12, 27);
			lblSubject.Name = "lblSubject";
			lblSubject.pText1 = "";
			lblSubject.pText2 = "";
			lblSubject.pText3 = "";
			lblSubject.Size = new Size(78, 19);
			lblSubject.TabIndex = 45;
			lblSubject.Tag = "0";
			lblSubject.Text = "Subject";
			lblSubject.UseCompatibleTextRendering = true;
			lblSubject.Click += new EventHandler(lblHeader_Click);
			lblSubject.MouseLeave += new EventHandler(lblHeader_MouseLeave);
			//
			// btnPrint
			//
			btnPrint.Image = Properties.Resources.Printer;
			btnPrint.Location = new Point(181, 3);
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new Size(94, 28);
			btnPrint.TabIndex = 1;
			btnPrint.Text = "Print";
			btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnPrint.UseVisualStyleBackColor = true;
			btnPrint.Visible = false;
			btnPrint.Click += new EventHandler(lblReport_Click);
			//
			// lblDate
			//
			lblDate.AutoSize = true;
			lblDate.Int1 = 0;
			lblDate.Location = new Point(322, 0);
			lblDate.Name = "lblDate";
			lblDate.pText1 = "";
			lblDate.pText2 = "";
			lblDate.pText3 = "";
			lblDate.Size = new Size(133, 19);
			lblDate.TabIndex = 122;
			lblDate.Text = "DateAs";
			lblDate.UseCompatibleTextRendering = true;
			//
			// dtpDate
			//
			dtpDate.EditorBackColor = SystemColors.Window;
			dtpDate.Kind = pSpecialDateTimePicker.TKind.pDate;
			dtpDate.Location = new Point(322, 22);
			dtpDate.Name = "dtpDate";
			dtpDate.Size = new Size(130, 22);
			dtpDate.TabIndex = 1;
			dtpDate.UseShortTimeFormat = false;
			dtpDate.Value = -1;
			//
			// dlgVendorContract
			//
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(831, 475);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;
			this.MinimumSize = new Size(534, 281);
			this.Name = "dlgVendorContract";
			SaveSettings = true;
			this.Text = "Vendor contract";
			Activated += new EventHandler(dlgVendorContract_Activated);
			FormClosing += new FormClosingEventHandler(dlgVendorContract_FormClosing);
			Load += new EventHandler(dlgVendorContract_Load);
			pnlLeftMenu.ResumeLayout(false);
			pnlLeftMenu.PerformLayout();
			pnlTop.ResumeLayout(false);
			pnlTop.PerformLayout();
			pnlCenter.ResumeLayout(false);
			((ISupportInitialize)imgLeftMenu).EndInit();
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			tcMain.ResumeLayout(false);
			tpSubject.ResumeLayout(false);
			pnlSubject.ResumeLayout(false);
			pnlSubject.PerformLayout();
			tlpVendorAddress.ResumeLayout(false);
			tlpVendorAddress.PerformLayout();
			tsPartner.ResumeLayout(false);
			tsPartner.PerformLayout();
			tpAddresse.ResumeLayout(false);
			tlpBillingAddress.ResumeLayout(false);
			tlpBillingAddress.PerformLayout();
			pnlContacts.ResumeLayout(false);
			((ISupportInitialize)gridContacts).EndInit();
			pnlGridButtons.ResumeLayout(false);
			pnlContact.ResumeLayout(false);
			pnlContact.PerformLayout();
			tsContact.ResumeLayout(false);
			tsContact.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>The lock and table name of the contract's contacts (the rows dlgVendorContractContact edits).</summary>
		private static class lt
		{
			public static class lv
			{
				/// <summary>
				/// Used both as the Locking key and as the table name for DeleteRecord, so the two
				/// always match.
				/// </summary>
				public const string ContractContact = "tVendorContractContact";
			}
		}

	}

}
