/*
 * Runs a dialog for creating or editing a CRM task that belongs to one partner. Setup fills the
 * lookup combos, then either prepares an empty task (recID is -1) or loads an existing row and its
 * history. ValidateInput checks the required fields and then writes everything inside one database
 * transaction: an UPDATE for an existing task, or one or more inserts for a new task. OK, Next and
 * Back all go through ValidateInput, so moving to another record saves the current one first. Next
 * and Back walk the caller-filled list of ids using current_index, and a one-shot timer then
 * re-enables the navigation buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;


using pCommon;
using pComponents;
using ima;

using Microsoft.Win32;
using System.Data.Common;
using System.ComponentModel;
using FastReport;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;
using Utils;

namespace ima.CRM
{
	public partial class dlgCrmRequestsTasks : Repository.dlgBase
	{
		/// <summary>
		/// Designer-created controls; InitializeComponent assigns every one of them, so they stay
		/// null until the constructor has run it.
		/// </summary>
		pLabel 	   pLabel7;
		public pMultiColumnCombo cbxInvoiceAddress;
		pComboBox 	   cbxTaskType;
		pLabel 	   pLabel19;
        /// <summary>
        /// Holds the task date as an int value. Setup sets it from the server date, and UpdateRow
        /// overwrites it with the stored date.
        /// </summary>
        public pSpecialDateTimePicker dtpBegin;
        pLabel pLabel14;
		/// <summary>
		/// Status combo, filled from CREATE_TASK and saved as the status field; its label and the
		/// combo are hidden when GV.gv.OPERATOR is true.
		/// </summary>
		pComboBox 	   cbx;
		pLabel       pLabel271;
		pMultiColumnCombo 	   cbxAssignedBy;
		pLabel 	   pLabel17;
		pGroupBox 	   pGroupBox1;
		pMultiColumnCombo 	   cbxAssignedTo;
		pLabel 	   pLabel66;
		pGroupBox 	   pGroupBox2;
		pTextBox 	   txtMemo;
		pLabel 	   pLabel116;
		pLabel 	   pLabel1;
		pLabel 	   pLabel5;
		pButton 	   btnNext;
		pButton 	   btnBack;
		pTextBox 	   historyTB;
		pLabel 	   pLabel120;
		pButton 	   btnView;
		pPanel 	   pRepeat;
		pSpecialDateTimePicker 	   dtpEndRepeatIn;
		pLabel 	   pLabel3;
		pLabel 	   pLabel270;
		pSpecialDateTimePicker 	   dtpEndRepeat;
        pLabel label1;
        pComboBox cbxRepeatIn;
	    /// <summary>
	    /// Integer-only box for the repeat count. While it has text, the end-date picker is
	    /// disabled and ValidateInput inserts exactly that many tasks.
	    /// </summary>
	    pTextBox useMakeSubject2;
		pLabel 	   pLabel117;
        pRadioButton rbRepeat;
        pRadioButton rbNoRepeat;
        pPanel pBack;
        /// <summary>
        /// Enabled after each navigation step; its first tick turns itself off and recomputes which
        /// navigation buttons are usable.
        /// </summary>
        pTimer timerForNavigationButtons;
		pLabel 	   pLabel119;
		pComboBox 	   cbxCategory;

		public dlgCrmRequestsTasks()
		{
			InitializeComponent();
		}

		
		/// <summary>
		/// -1 means a new task; any other value is the primary key that Setup loaded. After an
		/// insert, ValidateInput replaces -1 with the new key, so a second save from the same
		/// dialog takes the UPDATE branch.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Partner the task belongs to; it is passed into Setup and replaced by the stored partner
		/// in UpdateRow.
		/// </summary>
		int PartnerID = -1;
		/// <summary>
		/// Ids the caller supplies for Back/Next navigation. current_index points into this list,
		/// and the handlers index it directly, so it must hold a valid position before either
		/// button is used.
		/// </summary>
		public List<int> list = new List<int>();
		public int current_index=-1;
		private System.ComponentModel.IContainer components = null;
        
		/// <summary>
		/// Returns 0 on success and -1 on any failure; failures are logged and the controls may be
		/// left half filled. The combos are filled before any value is selected, because
		/// SetComboValue can only pick an item that is already present.
		/// </summary>
		public int Setup(int id, int PartnerID)
		{
			try
			{
				this.PartnerID = PartnerID;
				
				recID = id;
                // The status label and combo are hidden for operators; ValidateInput still
                // requires a status in that case.
                pLabel271.Visible = !GV.gv.OPERATOR;
                cbx.Visible = !GV.gv.OPERATOR;
                
                // Setup runs again on every navigation step, so the status is reset to -2 here
                // before UpdateRow applies the stored value.
                Functions.FillCombo(cbx, "KEY1", "LANG1", "SELECT KEY1, LANG1 FROM CREATE_TASK", false, true);
                Functions.SetComboValue(cbx, -2);
				Functions.FillCombo(cbxTaskType, "TYPE_KEY", "TYPE_LANG", "SELECT TYPE_KEY, TYPE_LANG FROM TASK_TYPE", false, true);
				Functions.FillCombo(cbxCategory, "CATEGORY_KEY", "CATEGORY_LANG", "SELECT CATEGORY_KEY, CATEGORY_LANG FROM TASK_CATEGORY", false, true);
				
				Functions.FillMultiColumnCombo(cbxAssignedBy, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null,false), false, true);
				Functions.FillMultiColumnCombo(cbxAssignedTo, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null,false), false, true);

				// The server date is the default. In the update branch, UpdateRow replaces it with
				// the task's own date.
				dtpBegin.Value = GV.gv.ServerDate.date_int;

				if (recID == -1) //new
				{
					TDataSetStruct ds1 = DatabaseUtils.DBUtils.GetDataSet(Functions.DATARET_DIR + "T72/T72primaryWorker.xml");
					// A new task starts assigned to the employee linked to the current user.
					Functions.SetComboValue(cbxAssignedTo, Functions.GetLinkedEmployeeToUser());
					// Navigation is hidden for a new task, because no id list applies to an
					// unsaved record.
					btnNext.Visible = false;
					btnBack.Visible = false;
					RefreshPartnerInfo();
					LoadInvoiceAddresses();
					// If the partner has exactly one invoice address it is preselected; any error
					// while doing so is ignored.
					try
					{
						if (cbxInvoiceAddress.Items.Count == 1) cbxInvoiceAddress.SelectedIndex = 0;
					}
					catch { }

				}
				else //update
				{
					TDataSetStruct ds = new TDataSetStruct();
					// The record id is appended to the dataset name, and a custom lock timeout is
					// used for this read.
					ds = DBUtils.GetDataSet(Functions.DATARET_DIR + @"CRM/RequestsTasks/dlgCrmRequestsTasks - UPDATE.xml" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					// A non-zero Result logs the message and returns -1 before any control is
					// changed.
					if (ds.BasePackage.Result != 0)
					{
						FileUtils.WriteInLogIMA(this.Name + " select:" + ds.BasePackage.LogMessage);
						return -1;
					}
					// Only the first row is used. An empty result throws here and ends in the
					// catch below, which returns -1.
					DataRow row = ds.dataSet.Tables[0].Rows[0];
					// UpdateRow sets PartnerID and the fields first; LoadHistoryTask then decides
					// whether the task and partner group boxes stay editable.
					UpdateRow(row);
					LoadHistoryTask();
				}
				return 0;
			}
			catch(Exception e)
			{
                FileUtils.WriteInLogIMA(this.Name + " Setup: Exception: " + e.Message);
                return -1;
			}
			finally
			{
			}


		}

		/// <summary>
		/// Reads the partner by appending PartnerID to the dataset name. pLabel1 gets the customer
		/// number, and pLabel5 gets the surname and the address on two lines. On failure the error
		/// is logged and the labels keep their previous text.
		/// </summary>
		void RefreshPartnerInfo()
		{
			try
			{
				TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(DataHelper.PARTNERS_INFO_DATASET + PartnerID);
				pLabel1.Text = dataSetStruct.dataSet.Tables[0].Rows[0]["CUSTOMER_NO"].ToString();
				pLabel5.Text = dataSetStruct.dataSet.Tables[0].Rows[0]["SURNAME"].ToString() + Environment.NewLine + dataSetStruct.dataSet.Tables[0].Rows[0]["ADDRESS"].ToString();
			}
			catch (Exception e)
			{
                FileUtils.WriteInLogIMA("RefreshPartnerInfo: Exception: " + e.Message);
			}
		}

		/// <summary>
		/// Both group boxes are enabled only while the history is empty. For example, a count of 2
		/// disables them, which locks the partner, assignee, type, status, category and date.
		/// </summary>
		void RefreshAssignedBy(int count)
		{
			pGroupBox1.Enabled = count == 0;
			pGroupBox2.Enabled = count == 0;
		}

		/// <summary>
		/// PartnerID falls back to -1 when the column cannot be read as an int. The partner info
		/// and invoice addresses are reloaded before the combos are set, because cbxInvoiceAddress
		/// can only select an address from this partner's freshly loaded list.
		/// </summary>
		void UpdateRow(DataRow row)
		{
			PartnerID = FinFunc.GetObjValInt(row[current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID], -1);
			RefreshPartnerInfo();
			LoadInvoiceAddresses();

			Functions.SetComboValue(cbxAssignedBy, row["AssignedBy"]);
			Functions.SetComboValue(cbxTaskType, row["TaskType"]);
			Functions.SetComboValue(cbxInvoiceAddress, row["InvoiceAdress"]);
			Functions.SetComboValue(cbxAssignedTo, row["AssignedTo"]);
			Functions.SetComboValue(cbx, row["Status"]);
			Functions.SetComboValue(cbxCategory, row["Category"]);
			txtMemo.Text = row["Description"].ToString();
			// The stored date is read as an int, with -1 if it is missing.
			dtpBegin.Value = FinFunc.GetObjValInt(row["Date"],-1);
			// Existing tasks keep their text; only the combos and the date remain editable.
			txtMemo.ReadOnly = true;
		}

		/// <summary>
		/// Prefixes each address with a translated kind label and its name, then binds a copy of
		/// the dataset to the combo using ID as the value. For example, a seat row named "X" with
		/// CZATTR1 "Main 1" displays as the seat label, then ", X, " and then "Main 1". Any
		/// exception is swallowed and the combo stays as it was.
		/// </summary>
		void LoadInvoiceAddresses()
		{
			try
			{
				TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(DataHelper.PARTNERS_LIST_INVOICEADDRESS_DATASET, PartnerID));
				foreach (DataRow row in ds.dataSet.Tables[0].Rows)
				{
					string prefix = "";
					// The first matching flag wins, in this order: seat, invoice, delivery,
					// correspondence, branch; a row with none of them gets the "other" label.
					if (row["IsSeat"].ToString() == "1")
						prefix = pLanguageClass.lngMain.TranslateOneValue("Sídlo");
					else if (row["Fakturačná adresa"].ToString() == "1")
						prefix = pLanguageClass.lngMain.TranslateOneValue("Fakturačná");
					else if (row["IsDelivery"].ToString() == "1")
						prefix = pLanguageClass.lngMain.TranslateOneValue("Dodacia");
					else if (row["IsCorrespondence"].ToString() == "1")
						prefix = pLanguageClass.lngMain.TranslateOneValue("Korešpondenčná");
					else if (row["IsBranch"].ToString() == "1")
						prefix = pLanguageClass.lngMain.TranslateOneValue("Prevádzka");
					else
						prefix = pLanguageClass.lngMain.TranslateOneValue("Iná");

					// Without a NAME, only a ", " separator is placed between the label and the
					// address.
					if (row["NAME"].ToString() != "")
						prefix = prefix + ", " + row["NAME"].ToString() + ", ";
					else
						prefix += ", ";
					// The rows are rewritten in place before the copy is taken, so the bound copy
					// carries the display text.
					row["CZATTR1"] = prefix + row["CZATTR1"].ToString();
				}
				Functions.FillMultiColumnCombo(cbxInvoiceAddress, "ID", "CZATTR1", ds.dataSet.Copy(), false, false);
			}
			catch { }
		}

		/// <summary>
		/// Builds the read-only history text for an existing task and then locks or unlocks the
		/// group boxes according to the number of rows. New tasks (recID -1) skip this entirely.
		/// </summary>
		void LoadHistoryTask()
		{
			if (recID == -1)
				return;

			// The query is filled with recID through string.Format.
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM taskgr WHERE PartnerID={0}", recID));

           
            // On a read failure the error is logged and the method returns, leaving the history
            // text and the group box state unchanged.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Nepodarilo sa nacitat data dlgCrmRequestsTasks:" + ds.BasePackage.LogMessage);
                return;
            }

            // Each row becomes one block: an assigner and date line, a type line, and an assignee
            // line followed by KeyReceipt. Then comes a blank line and the Result text.
            string s = "";
            foreach (DataRow row in ds.dataSet.Tables[0].Rows)
            {
                // Only the first block has no dashed separator in front of it; every later block
                // is preceded by a newline, a dash line and another newline.
                if (s.Length == 0)
                    s = pLanguageClass.lngMain.TranslateOneValue("Prideľujúci:") + " " + row["Prideľujúci:"].ToString() + ", " + pLanguageClass.lngMain.TranslateOneValue("Dátum:") + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["FT72C5"],-1));
                else
                    s = s + Environment.NewLine + "----------------------------------------" + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Prideľujúci:") + " " + row["Prideľujúci:"].ToString() + ", " + pLanguageClass.lngMain.TranslateOneValue("Dátum:") + " " + gf.IntToDateS(FinFunc.GetObjValInt(row["FT72C5"],-1));

                s = s + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Typ aktivity:") + " " + row["Typ aktivity:"].ToString();
                s = s + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Prideliť:") + " " + row["Prideliť:"].ToString() + " - " + row["KeyReceipt"].ToString();

                // Result is concatenated as an object, so a DBNull value contributes an empty
                // string instead of failing.
                object oo = s + Environment.NewLine + Environment.NewLine + row["Result"];
                s = oo.ToString();
            }
            historyTB.Text = s;

            // Called with the row count, so any history at all disables editing of the task and
            // partner boxes.
            RefreshAssignedBy(ds.dataSet.Tables[0].Rows.Count);
		}

        /// <summary>
        /// Shows the Results column of the first history row for PartnerID in a modal viewer. The
        /// text box is enabled but read-only so it can be scrolled and copied, and the form is
        /// disposed once the dialog closes.
        /// </summary>
        void frmView(object sender, EventArgs e)
        {
            pComponents.frmGridBlobViewer frm = new pComponents.frmGridBlobViewer();
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(current_tab.CrmRequestsTasks.HISTORY_TASKS_SELECT + PartnerID);
            frm.tb.Text = ds.dataSet.Tables[0].Rows[0]["Results"].ToString();
            frm.tb.Enabled = true;
            frm.tb.ReadOnly = true;
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Ctrl+M opens the same history viewer as the button.
        /// </summary>
        private void dlgCrmRepairsJob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Control && e.KeyCode == Keys.M)
                frmView(null, null);

        }

        //---------------------------------------------------------------------------------------------
        private void dlgCrmRepairsJob_Load(object sender, EventArgs e)
        {
            // Repeating is offered only when creating a task and only for non-operators. The
            // history box is shortened to 141 while the repeat panel is visible and set to 227
            // otherwise.
            pRepeat.Visible = recID == -1 && !GV.gv.OPERATOR;
            if (pRepeat.Visible)
                historyTB.Height = 141;
            else historyTB.Height = 227;

        }

        /// <summary>
        /// rbRepeat has no handler of its own; switching between the two radio buttons also changes
        /// rbNoRepeat, so this handler covers both directions.
        /// </summary>
        private void rbNoRepeat_CheckedChanged(object sender, EventArgs e)
        {
            ArrangeRepeat(rbNoRepeat.Checked);
        }

        /// <summary>
        /// In no-repeat mode only the task date can be edited. In repeat mode the date is disabled
        /// and the repeat controls are enabled, with the end date usable only while the count is
        /// blank. For example, with a count of "3" the end date stays disabled and count mode is
        /// used.
        /// </summary>
        void ArrangeRepeat(bool not_repeated)
        {
            dtpBegin.Enabled = not_repeated;
            useMakeSubject2.Enabled = !not_repeated;
            cbxRepeatIn.Enabled = !not_repeated;
            dtpEndRepeatIn.Enabled = !not_repeated;
            dtpEndRepeat.Enabled = !not_repeated && useMakeSubject2.Text.Trim() == "";
        }

        /// <summary>
        /// ValidateInput saves the current record before moving on. At the last index, the same
        /// record is reloaded instead of advancing. The return value of Setup is not checked.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

                if (ValidateInput())
                {
                    if (current_index < list.Count - 1)
                    {
                        current_index++;
                        int i = this.Setup(list[current_index], -1);
                    }
                    else     Setup(list[current_index], -1);
                    
                    timerForNavigationButtons.Enabled = true;
                }
        }
        /// <summary>
        /// Mirrors Next: the current record is saved, then the dialog steps back, or reloads the
        /// record at index 0.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
       
            if (ValidateInput())
            {
                if (current_index > 0)
                {
                    current_index--;
                    int i =Setup(list[current_index], -1);
                }
                else
               Setup(list[current_index], -1);
                   
                timerForNavigationButtons.Enabled = true;
            }
        }
        /// <summary>
        /// Disables itself so that it acts once, then enables Next only below the last index and
        /// Back only above index 0.
        /// </summary>
        private void timerForNavigationButtons_Tick(object sender, EventArgs e)
        {
            timerForNavigationButtons.Enabled = false;
            btnNext.Enabled = current_index < (list.Count -1);
            btnBack.Enabled = current_index > 0;
        }

        /// <summary>
        /// The dialog closes with OK only after the checks and the database save have both
        /// succeeded.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The end date is editable only in repeat mode while the count box is empty; this is the
        /// same mode flag that ValidateInput reads through dtpEndRepeat.Enabled.
        /// </summary>
        private void useMakeSubject2_TextChanged(object sender, EventArgs e)
        {
            dtpEndRepeat.Enabled = !rbNoRepeat.Checked && useMakeSubject2.Text == "";
        }

        /// <summary>
        /// Checks the required fields in order and returns false at the first missing one, before
        /// any database work. After that it saves the data itself, so a true result means the
        /// transaction was committed.
        /// </summary>
        bool ValidateInput()
		{
			if (!vtValidationDef.validateControlValue(cbxAssignedBy, pLanguageClass.lngMain.TranslateOneValue("Prideľujúci:"),true))
				return false;
			if (!vtValidationDef.validateControlValue(cbxAssignedTo, pLanguageClass.lngMain.TranslateOneValue("Prideliť:"),true))
				return false;
			if (!vtValidationDef.validateControlValue(cbxTaskType, pLanguageClass.lngMain.TranslateOneValue("Typ aktivity:"),true))
				return false;
            if (GV.gv.OPERATOR)
            {
                if (!vtValidationDef.validateControlValue(cbx, pLanguageClass.lngMain.TranslateOneValue("Stav:"), true))
                    return false;
            }
			if (!vtValidationDef.validateControlValue(dtpBegin, pLanguageClass.lngMain.TranslateOneValue("Dátum:"),true))
				return false;
			if (!vtValidationDef.validateControlValue(txtMemo, pLanguageClass.lngMain.TranslateOneValue("Text:"),true))
				return false;
            if (!vtValidationDef.validateControlValue(cbxInvoiceAddress, pLanguageClass.lngMain.TranslateOneValue("Fakturačná adresa"), true))
				return false;

                #region insert do Databazy
                // One command object and one transaction serve every statement below. Any
                // exception rolls back, is logged and shown to the user, and the method then
                // returns false.
                try
                    {
                        MySqlCommand command = DatabaseUtils.DBUtils.CommandInsert();
                        TTransactionStruct t_struct = DatabaseUtils.DBUtils.BeginTransaction();
                    
                        if (recID != -1)
                        {
                            // The parameters are positional '?' placeholders, so the order of the
                            // Add calls must match the columns: FT72C1 category, FT72C5 date,
                            // CRMPARTNER_ID partner, FT72C2 assigned by, FT72C6 type, FT72C7
                            // status, FT72C4 invoice address, FT72C8 assigned to, FT72C3
                            // description.
                            command.CommandText = string.Concat("UPDATE ta45c0d46ds SET FT72C1=?, FT72C5=?, CRMPARTNER_ID=?, FT72C2=?, FT72C6=?, FT72C7=?, " +
                                                                    "FT72C4=?, FT72C8=?, FT72C3=? WHERE ID=", recID);
                            //naplnim parametre
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_CRMCategory, cbxCategory.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, dtpBegin.Value));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID, PartnerID));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_BY, cbxAssignedBy.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_TASK_TYPE, cbxTaskType.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_STATUS, cbx.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_InvoiceAddress, cbxInvoiceAddress.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_TO, cbxAssignedTo.SelectedValue));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(current_tab.CrmRequestsTasks.FIELD_DESCRIPTION, txtMemo.Text));
                            // The command must be enlisted in the open transaction before it
                            // executes, so that the commit or rollback below covers it.
                            command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            int ok = command.ExecuteNonQuery();
                        }
                        else
                        {
                                // For a new task, a separator line and a summary (assigner, date,
                                // type, assignee) are appended to the memo itself. The saved
                                // description therefore contains them, and each repeated insert
                                // reuses the same text.
                                txtMemo.Text = txtMemo.Text + Environment.NewLine + "----------------------------------------" + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Prideľujúci:") + " " + cbxAssignedBy.Text + ", " + pLanguageClass.lngMain.TranslateOneValue("Dátum:") + " " + gf.IntToDateS(dtpBegin.Value);
                                txtMemo.Text = txtMemo.Text + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Typ aktivity:") + " " + cbxTaskType.Text;
                                txtMemo.Text = txtMemo.Text + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Prideliť:") + " " + cbxAssignedTo.Text;
                            // The parameter order for this insert is: category, current user id,
                            // date, partner, assigned by, type, status, invoice address, assigned
                            // to, description.
                            command.CommandText = current_tab.CrmRequestsTasks.HISTORY_TASKS;


                            // A task without repetition is inserted exactly once, using the task
                            // date from dtpBegin.
                            if (rbNoRepeat.Checked)
                            {
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_CRMCategory, cbxCategory.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(SysValuesDefinitions._SYSOPR_KEY, GV.gv.UserData.ID));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, dtpBegin.Value));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID, PartnerID));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_BY, cbxAssignedBy.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_TASK_TYPE, cbxTaskType.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_STATUS, cbx.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_InvoiceAddress, cbxInvoiceAddress.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_TO, cbxAssignedTo.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(current_tab.CrmRequestsTasks.FIELD_DESCRIPTION, txtMemo.Text));
                                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                int ok = command.ExecuteNonQuery();
                            }
                            else
                            {
                                // dtpEndRepeat.Enabled serves as the mode flag: enabled means the
                                // tasks are generated up to an end date, and disabled means a
                                // fixed count is used.
                                if (dtpEndRepeat.Enabled)
                                {
                                    // The loop includes both ends and binds the date before
                                    // stepping forward. For example, a start of day D, an end of
                                    // D+14 and a weekly step give inserts on D, D+7 and D+14.
                                    DateTime from = gf.IntToDate(dtpEndRepeatIn.Value);
                                    DateTime to = gf.IntToDate(dtpEndRepeat.Value);

                                    while (from <= to)
                                    {
                                        // The same command is reused, so its parameters are
                                        // cleared at the start of each pass.
                                        command.Parameters.Clear();
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_CRMCategory, cbxCategory.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(SysValuesDefinitions._SYSOPR_KEY, GV.gv.UserData.ID));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(from)));
                                        // The indices follow the order of the cbxRepeatIn items: 0
                                        // day, 1 week, 2 two weeks, 3 month, 4 quarter, 5 half
                                        // year, 6 year. With no selection, the default moves past
                                        // the end date, so exactly one task is inserted.
                                        switch (cbxRepeatIn.SelectedIndex)
                                        {
                                            case 0: from = from.AddDays(1); break; //dni
                                            case 1: from = from.AddDays(7); break; //tyzdne
                                            case 2: from = from.AddDays(14); break; //tyzdne
                                            case 3: from = from.AddMonths(1); break; //mesiace
                                            case 4: from = from.AddMonths(3); break; //mesiace
                                            case 5: from = from.AddMonths(6); break; //mesiace
                                            case 6: from = from.AddYears(1); break; //roky
                                            default: from = to.AddDays(1); break;
                                        }
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID, PartnerID));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_BY, cbxAssignedBy.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_TASK_TYPE, cbxTaskType.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_STATUS, cbx.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_InvoiceAddress, cbxInvoiceAddress.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_TO, cbxAssignedTo.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(current_tab.CrmRequestsTasks.FIELD_DESCRIPTION, txtMemo.Text));
                                        command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        int ok = command.ExecuteNonQuery();

                                    }
                                }
                                else
                                {
                                    // A count that is not a number throws, and the catch rolls
                                    // everything back. A count of 0 inserts nothing.
                                    int l = Convert.ToInt32(useMakeSubject2.Text);
                                    for (int i = 0; i < l; i++)
                                    {
                                        command.Parameters.Clear();
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_CRMCategory, cbxCategory.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(SysValuesDefinitions._SYSOPR_KEY, GV.gv.UserData.ID));

                                        // Each date is computed from the start as i times the
                                        // step, not by adding to the previous date. For example,
                                        // with i = 2 and a quarterly step the offset is
                                        // AddMonths(6). With no selection, all inserts share the
                                        // start date.
                                        switch (cbxRepeatIn.SelectedIndex)
                                        {
                                            case 0: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddDays(i)))); break; //dni
                                            case 1: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddDays(i * 7)))); break; //tyzdne
                                            case 2: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddDays(i * 14)))); break; //tyzdne
                                            case 3: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddMonths(i)))); break; //mesiace
                                            case 4: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddMonths(i * 3)))); break;
                                            case 5: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddMonths(i * 6)))); break;
                                            case 6: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, gf.DateToInt(gf.IntToDate(dtpEndRepeatIn.Value).AddYears(i)))); break; //roky
                                            default: command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, dtpEndRepeatIn.Value)); break;
                                        }
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID, PartnerID));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_BY, cbxAssignedBy.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_TASK_TYPE, cbxTaskType.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_STATUS, cbx.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_InvoiceAddress, cbxInvoiceAddress.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_TO, cbxAssignedTo.SelectedValue));
                                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(current_tab.CrmRequestsTasks.FIELD_DESCRIPTION, txtMemo.Text));
                                        command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        int ok = command.ExecuteNonQuery();

                                    }
                                }
                            }

                        }

                        // insertAutomatic records whether this call created the task, before recID
                        // is overwritten with the key that ReturnPK returns for the task table.
                        bool insertAutomatic = recID == -1;
                        if (recID == -1)
                               recID = DatabaseUtils.DBUtils.ReturnPK(current_tab.CrmRequestsTasks.TABLE, current_tab.CrmRequestsTasks.KEYCOLUMN);

                        // Only a new, non-repeated task gets the extra crm_repeatTasks row, with
                        // TaskID set to the key just obtained.
                        if (rbNoRepeat.Checked)
                        {
                            if (insertAutomatic)
                            {
                                command.CommandText = "INSERT INTO crm_repeatTasks SET " +
                                                                                    "TaskID=?," +
                                                                                    "FT72C5=?," +
                                                                                    "CRMPARTNER_ID=?," +
                                                                                    "FT72C2=?," +
                                                                                    "FT72C6=?," +
                                                                                    "FT72C7=?," +
                                                                                    "FT72C8=?";
                                command.Parameters.Clear();
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("TaskID", recID));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(current_tab.CrmRequestsTasks.FIELD_DATE_BEGIN, dtpBegin.Value));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_CRMPARTNER_ID, PartnerID));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_BY, cbxAssignedBy.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_TASK_TYPE, cbxTaskType.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_STATUS, cbx.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(FilterDefinition._CR_InvoiceAddress, cbxInvoiceAddress.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(current_tab.CrmRequestsTasks.FIELD_ASSIGNED_TO, cbxAssignedTo.SelectedValue));
                                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(current_tab.CrmRequestsTasks.FIELD_DESCRIPTION, txtMemo.Text));
                                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                command.ExecuteNonQuery();
                            }
                        }

                        // Committing once at the end makes the update or all of the inserts from
                        // this call take effect together.
                        TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
                        return (true);
                    }
                    catch(Exception eee)
                    {
                        // The rollback also discards any inserts already made by the repeat loops;
                        // the memo text appended above stays in the control.
                        TBaseStruct ut = DatabaseUtils.DBUtils.Rollback();
                        FileUtils.WriteInLogIMA("dlgCrmRequestsTasks btnOK_Click: Exception: " + eee.Message);
                        DialogResult dr = gf.pMessage("Select", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, eee.Message);
                        return (false);

                    }
                
                #endregion
		}

		/// <summary>
		/// The components container owns the navigation timer, so disposing it stops and releases
		/// that timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires the handlers for OK, the history view, Back, Next, the
		/// repeat count, the no-repeat radio, the timer, Load and KeyDown. rbNoRepeat starts
		/// checked, so a new dialog begins in single-task mode.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmRequestsTasks));
			this.pLabel7 = new pComponents.pLabel();
			this.cbxInvoiceAddress = new pComponents.pMultiColumnCombo();
			this.cbxTaskType = new pComponents.pComboBox();
			this.pLabel19 = new pComponents.pLabel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.pLabel14 = new pComponents.pLabel();
			this.cbx = new pComponents.pComboBox();
			this.pLabel271 = new pComponents.pLabel();
			this.cbxAssignedBy = new pComponents.pMultiColumnCombo();
			this.pLabel17 = new pComponents.pLabel();
			this.pGroupBox1 = new pComponents.pGroupBox();
			this.pLabel119 = new pComponents.pLabel();
			this.cbxCategory = new pComponents.pComboBox();
			this.cbxAssignedTo = new pComponents.pMultiColumnCombo();
			this.pLabel66 = new pComponents.pLabel();
			this.pGroupBox2 = new pComponents.pGroupBox();
			this.btnView = new pComponents.pButton();
			this.pLabel5 = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.txtMemo = new pComponents.pTextBox();
			this.pLabel116 = new pComponents.pLabel();
			this.btnBack = new pComponents.pButton();
			this.btnNext = new pComponents.pButton();
			this.historyTB = new pComponents.pTextBox();
			this.pLabel120 = new pComponents.pLabel();
			this.pRepeat = new pComponents.pPanel();
			this.dtpEndRepeatIn = new pComponents.pSpecialDateTimePicker();
			this.pLabel3 = new pComponents.pLabel();
			this.pLabel270 = new pComponents.pLabel();
			this.dtpEndRepeat = new pComponents.pSpecialDateTimePicker();
			this.label1 = new pComponents.pLabel();
			this.cbxRepeatIn = new pComponents.pComboBox();
			this.useMakeSubject2 = new pComponents.pTextBox();
			this.pLabel117 = new pComponents.pLabel();
			this.rbRepeat = new pComponents.pRadioButton();
			this.rbNoRepeat = new pComponents.pRadioButton();
			this.pBack = new pComponents.pPanel();
			this.timerForNavigationButtons = new pComponents.pTimer(this.components);
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pGroupBox1.SuspendLayout();
			this.pGroupBox2.SuspendLayout();
			this.pRepeat.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.btnNext);
			this.pPanel1.Controls.Add(this.btnBack);
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 634);
			this.pPanel1.Size = new System.Drawing.Size(1072, 36);
			this.pPanel1.TabIndex = 6;
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnBack, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnNext, 0);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(872, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "add.png");
			this.imlGridMenu.Images.SetKeyName(1, "edit.png");
			this.imlGridMenu.Images.SetKeyName(2, "delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
			this.imlGridMenu.Images.SetKeyName(4, "print.png");
			// 
			// pLabel7
			// 
			this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(336, 17);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(237, 14);
			this.pLabel7.TabIndex = 93;
			this.pLabel7.Text = "Fakturačná adresa";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// cbxInvoiceAddress
			// 
			this.cbxInvoiceAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxInvoiceAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxInvoiceAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxInvoiceAddress.columnNames")));
			this.cbxInvoiceAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxInvoiceAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxInvoiceAddress.FormattingEnabled = true;
			this.cbxInvoiceAddress.Location = new System.Drawing.Point(336, 34);
			this.cbxInvoiceAddress.Name = "cbxInvoiceAddress";
			this.cbxInvoiceAddress.Size = new System.Drawing.Size(412, 23);
			this.cbxInvoiceAddress.TabIndex = 0;
			// 
			// cbxTaskType
			// 
			this.cbxTaskType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxTaskType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxTaskType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTaskType.FormattingEnabled = true;
			this.cbxTaskType.Location = new System.Drawing.Point(241, 37);
			this.cbxTaskType.Name = "cbxTaskType";
			this.cbxTaskType.SearchValueResetInterval = 2000D;
			this.cbxTaskType.Size = new System.Drawing.Size(149, 23);
			this.cbxTaskType.TabIndex = 1;
			this.cbxTaskType.TranslateIt = false;
			// 
			// pLabel19
			// 
			this.pLabel19.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel19.Int1 = 0;
			this.pLabel19.Location = new System.Drawing.Point(241, 17);
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.pText1 = "";
			this.pLabel19.pText2 = "";
			this.pLabel19.pText3 = "";
			this.pLabel19.Size = new System.Drawing.Size(149, 17);
			this.pLabel19.TabIndex = 162;
			this.pLabel19.Text = "Typ aktivity:";
			this.pLabel19.UseCompatibleTextRendering = true;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(907, 37);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(117, 22);
			this.dtpBegin.TabIndex = 5;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = 20181010;
			// 
			// pLabel14
			// 
			this.pLabel14.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel14.Int1 = 0;
			this.pLabel14.Location = new System.Drawing.Point(907, 18);
			this.pLabel14.Name = "pLabel14";
			this.pLabel14.pText1 = "";
			this.pLabel14.pText2 = "";
			this.pLabel14.pText3 = "";
			this.pLabel14.Size = new System.Drawing.Size(123, 17);
			this.pLabel14.TabIndex = 161;
			this.pLabel14.Text = "Dátum:";
			this.pLabel14.UseCompatibleTextRendering = true;
			// 
			// cbx
			// 
			this.cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx.FormattingEnabled = true;
			this.cbx.Location = new System.Drawing.Point(396, 37);
			this.cbx.Name = "cbx";
			this.cbx.SearchValueResetInterval = 2000D;
			this.cbx.Size = new System.Drawing.Size(159, 23);
			this.cbx.TabIndex = 2;
			this.cbx.TranslateIt = false;
			// 
			// pLabel271
			// 
			this.pLabel271.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel271.Int1 = 0;
			this.pLabel271.Location = new System.Drawing.Point(396, 17);
			this.pLabel271.Name = "pLabel271";
			this.pLabel271.pText1 = "";
			this.pLabel271.pText2 = "";
			this.pLabel271.pText3 = "";
			this.pLabel271.Size = new System.Drawing.Size(159, 17);
			this.pLabel271.TabIndex = 160;
			this.pLabel271.Text = "Stav:";
			this.pLabel271.UseCompatibleTextRendering = true;
			// 
			// cbxAssignedBy
			// 
			this.cbxAssignedBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxAssignedBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxAssignedBy.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxAssignedBy.columnNames")));
			this.cbxAssignedBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxAssignedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxAssignedBy.FormattingEnabled = true;
			this.cbxAssignedBy.Items.AddRange(new object[] {
            "item1",
            "item2"});
			this.cbxAssignedBy.Location = new System.Drawing.Point(560, 37);
			this.cbxAssignedBy.Name = "cbxAssignedBy";
			this.cbxAssignedBy.Size = new System.Drawing.Size(230, 23);
			this.cbxAssignedBy.TabIndex = 3;
			// 
			// pLabel17
			// 
			this.pLabel17.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel17.Int1 = 0;
			this.pLabel17.Location = new System.Drawing.Point(560, 16);
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.pText1 = "";
			this.pLabel17.pText2 = "";
			this.pLabel17.pText3 = "";
			this.pLabel17.Size = new System.Drawing.Size(235, 17);
			this.pLabel17.TabIndex = 159;
			this.pLabel17.Text = "Prideľujúci:";
			this.pLabel17.UseCompatibleTextRendering = true;
			// 
			// pGroupBox1
			// 
			this.pGroupBox1.Controls.Add(this.pLabel119);
			this.pGroupBox1.Controls.Add(this.cbxCategory);
			this.pGroupBox1.Controls.Add(this.cbxAssignedBy);
			this.pGroupBox1.Controls.Add(this.pLabel17);
			this.pGroupBox1.Controls.Add(this.cbxAssignedTo);
			this.pGroupBox1.Controls.Add(this.dtpBegin);
			this.pGroupBox1.Controls.Add(this.pLabel66);
			this.pGroupBox1.Controls.Add(this.pLabel14);
			this.pGroupBox1.Controls.Add(this.pLabel19);
			this.pGroupBox1.Controls.Add(this.cbxTaskType);
			this.pGroupBox1.Controls.Add(this.pLabel271);
			this.pGroupBox1.Controls.Add(this.cbx);
			this.pGroupBox1.ForeColor = System.Drawing.Color.OrangeRed;
			this.pGroupBox1.Location = new System.Drawing.Point(5, 12);
			this.pGroupBox1.Name = "pGroupBox1";
			this.pGroupBox1.Size = new System.Drawing.Size(1034, 65);
			this.pGroupBox1.TabIndex = 0;
			this.pGroupBox1.TabStop = false;
			this.pGroupBox1.Text = "Úloha";
			// 
			// pLabel119
			// 
			this.pLabel119.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel119.Int1 = 0;
			this.pLabel119.Location = new System.Drawing.Point(796, 17);
			this.pLabel119.Name = "pLabel119";
			this.pLabel119.pText1 = "";
			this.pLabel119.pText2 = "";
			this.pLabel119.pText3 = "";
			this.pLabel119.Size = new System.Drawing.Size(105, 17);
			this.pLabel119.TabIndex = 166;
			this.pLabel119.Text = "Kategória:";
			this.pLabel119.UseCompatibleTextRendering = true;
			// 
			// cbxCategory
			// 
			this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCategory.FormattingEnabled = true;
			this.cbxCategory.Location = new System.Drawing.Point(796, 37);
			this.cbxCategory.Name = "cbxCategory";
			this.cbxCategory.SearchValueResetInterval = 2000D;
			this.cbxCategory.Size = new System.Drawing.Size(105, 23);
			this.cbxCategory.TabIndex = 4;
			this.cbxCategory.TranslateIt = false;
			// 
			// cbxAssignedTo
			// 
			this.cbxAssignedTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxAssignedTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxAssignedTo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxAssignedTo.columnNames")));
			this.cbxAssignedTo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxAssignedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxAssignedTo.FormattingEnabled = true;
			this.cbxAssignedTo.Items.AddRange(new object[] {
            "item1",
            "item2"});
			this.cbxAssignedTo.Location = new System.Drawing.Point(6, 37);
			this.cbxAssignedTo.Name = "cbxAssignedTo";
			this.cbxAssignedTo.Size = new System.Drawing.Size(230, 23);
			this.cbxAssignedTo.TabIndex = 0;
			// 
			// pLabel66
			// 
			this.pLabel66.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel66.Int1 = 0;
			this.pLabel66.Location = new System.Drawing.Point(6, 17);
			this.pLabel66.Name = "pLabel66";
			this.pLabel66.pText1 = "";
			this.pLabel66.pText2 = "";
			this.pLabel66.pText3 = "";
			this.pLabel66.Size = new System.Drawing.Size(229, 17);
			this.pLabel66.TabIndex = 164;
			this.pLabel66.Text = "Prideliť:";
			this.pLabel66.UseCompatibleTextRendering = true;
			// 
			// pGroupBox2
			// 
			this.pGroupBox2.Controls.Add(this.btnView);
			this.pGroupBox2.Controls.Add(this.pLabel5);
			this.pGroupBox2.Controls.Add(this.pLabel1);
			this.pGroupBox2.Controls.Add(this.cbxInvoiceAddress);
			this.pGroupBox2.Controls.Add(this.pLabel7);
			this.pGroupBox2.ForeColor = System.Drawing.Color.OrangeRed;
			this.pGroupBox2.Location = new System.Drawing.Point(5, 80);
			this.pGroupBox2.Name = "pGroupBox2";
			this.pGroupBox2.Size = new System.Drawing.Size(1035, 67);
			this.pGroupBox2.TabIndex = 1;
			this.pGroupBox2.TabStop = false;
			this.pGroupBox2.Text = "Partner";
			// 
			// btnView
			// 
			this.btnView.ForeColor = System.Drawing.Color.DimGray;
			this.btnView.Image = global::ima.Properties.Resources.Edit_new;
			this.btnView.Location = new System.Drawing.Point(763, 31);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(205, 26);
			this.btnView.TabIndex = 1;
			this.btnView.Text = "História úloh";
			this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new System.EventHandler(this.frmView);
			// 
			// pLabel5
			// 
			this.pLabel5.ForeColor = System.Drawing.Color.DarkGray;
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(6, 34);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(319, 29);
			this.pLabel5.TabIndex = 95;
			this.pLabel5.Text = "Fakturačná adresa";
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// pLabel1
			// 
			this.pLabel1.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(6, 17);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(319, 14);
			this.pLabel1.TabIndex = 94;
			this.pLabel1.Text = "Fakturačná adresa";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// txtMemo
			// 
			this.txtMemo.AcceptsReturn = true;
			this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMemo.BackColor = System.Drawing.Color.White;
			this.txtMemo.DefaultValue = double.NaN;
			this.txtMemo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtMemo.Location = new System.Drawing.Point(5, 173);
			this.txtMemo.Multiline = true;
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.pColor = System.Drawing.Color.White;
			this.txtMemo.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMemo.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtMemo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMemo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtMemo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtMemo.pText1 = "";
			this.txtMemo.pText2 = "";
			this.txtMemo.pText3 = "";
			this.txtMemo.pType = TEditType.etText;
			this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMemo.Size = new System.Drawing.Size(1060, 193);
			this.txtMemo.TabIndex = 2;
			this.txtMemo.Value = "";
			// 
			// pLabel116
			// 
			this.pLabel116.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel116.Int1 = 0;
			this.pLabel116.Location = new System.Drawing.Point(5, 153);
			this.pLabel116.Name = "pLabel116";
			this.pLabel116.pText1 = "";
			this.pLabel116.pText2 = "";
			this.pLabel116.pText3 = "";
			this.pLabel116.Size = new System.Drawing.Size(157, 17);
			this.pLabel116.TabIndex = 168;
			this.pLabel116.Text = "Text:";
			this.pLabel116.UseCompatibleTextRendering = true;
			// 
			// btnBack
			// 
			this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBack.Image = global::ima.Properties.Resources.Arrow_Right;
			this.btnBack.Location = new System.Drawing.Point(628, 5);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(115, 26);
			this.btnBack.TabIndex = 0;
			this.btnBack.Text = "Späť";
			this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNext.Image = global::ima.Properties.Resources.Arrow_Left;
			this.btnNext.Location = new System.Drawing.Point(749, 5);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(115, 26);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "Ďalej";
			this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// historyTB
			// 
			this.historyTB.AcceptsReturn = true;
			this.historyTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.historyTB.BackColor = System.Drawing.Color.White;
			this.historyTB.DefaultValue = double.NaN;
			this.historyTB.Font = new System.Drawing.Font("Tahoma", 9F);
			this.historyTB.Location = new System.Drawing.Point(5, 392);
			this.historyTB.Multiline = true;
			this.historyTB.Name = "historyTB";
			this.historyTB.pColor = System.Drawing.Color.White;
			this.historyTB.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.historyTB.pNegativeColor = System.Drawing.Color.MistyRose;
			this.historyTB.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.historyTB.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.historyTB.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.historyTB.pText1 = "";
			this.historyTB.pText2 = "";
			this.historyTB.pText3 = "";
			this.historyTB.pType = TEditType.etText;
			this.historyTB.ReadOnly = true;
			this.historyTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.historyTB.Size = new System.Drawing.Size(1060, 146);
			this.historyTB.TabIndex = 3;
			this.historyTB.TabStop = false;
			this.historyTB.Value = "";
			// 
			// pLabel120
			// 
			this.pLabel120.ForeColor = System.Drawing.Color.SteelBlue;
			this.pLabel120.Int1 = 0;
			this.pLabel120.Location = new System.Drawing.Point(5, 372);
			this.pLabel120.Name = "pLabel120";
			this.pLabel120.pText1 = "";
			this.pLabel120.pText2 = "";
			this.pLabel120.pText3 = "";
			this.pLabel120.Size = new System.Drawing.Size(439, 17);
			this.pLabel120.TabIndex = 170;
			this.pLabel120.Text = "História:";
			this.pLabel120.UseCompatibleTextRendering = true;
			// 
			// pRepeat
			// 
			this.pRepeat.BackColor = System.Drawing.Color.Gainsboro;
			this.pRepeat.Controls.Add(this.dtpEndRepeatIn);
			this.pRepeat.Controls.Add(this.pLabel3);
			this.pRepeat.Controls.Add(this.pLabel270);
			this.pRepeat.Controls.Add(this.dtpEndRepeat);
			this.pRepeat.Controls.Add(this.label1);
			this.pRepeat.Controls.Add(this.cbxRepeatIn);
			this.pRepeat.Controls.Add(this.useMakeSubject2);
			this.pRepeat.Controls.Add(this.pLabel117);
			this.pRepeat.Controls.Add(this.rbRepeat);
			this.pRepeat.Controls.Add(this.rbNoRepeat);
			this.pRepeat.Controls.Add(this.pBack);
			this.pRepeat.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pRepeat.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pRepeat.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pRepeat.Location = new System.Drawing.Point(0, 544);
			this.pRepeat.Name = "pRepeat";
			this.pRepeat.Size = new System.Drawing.Size(1072, 90);
			this.pRepeat.TabIndex = 4;
			// 
			// dtpEndRepeatIn
			// 
			this.dtpEndRepeatIn.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEndRepeatIn.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEndRepeatIn.Location = new System.Drawing.Point(306, 58);
			this.dtpEndRepeatIn.Name = "dtpEndRepeatIn";
			this.dtpEndRepeatIn.Size = new System.Drawing.Size(120, 27);
			this.dtpEndRepeatIn.TabIndex = 2;
			this.dtpEndRepeatIn.UseShortTimeFormat = false;
			this.dtpEndRepeatIn.Value = -1;
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(306, 38);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(111, 16);
			this.pLabel3.TabIndex = 14;
			this.pLabel3.Text = "Začiatok:";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// pLabel270
			// 
			this.pLabel270.Int1 = 0;
			this.pLabel270.Location = new System.Drawing.Point(183, 38);
			this.pLabel270.Name = "pLabel270";
			this.pLabel270.pText1 = "";
			this.pLabel270.pText2 = "";
			this.pLabel270.pText3 = "";
			this.pLabel270.Size = new System.Drawing.Size(121, 16);
			this.pLabel270.TabIndex = 13;
			this.pLabel270.Text = "Opakovať každý:";
			this.pLabel270.UseCompatibleTextRendering = true;
			// 
			// dtpEndRepeat
			// 
			this.dtpEndRepeat.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEndRepeat.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEndRepeat.Location = new System.Drawing.Point(517, 58);
			this.dtpEndRepeat.Name = "dtpEndRepeat";
			this.dtpEndRepeat.Size = new System.Drawing.Size(120, 25);
			this.dtpEndRepeat.TabIndex = 4;
			this.dtpEndRepeat.UseShortTimeFormat = false;
			this.dtpEndRepeat.Value = -1;
			// 
			// label1
			// 
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(515, 38);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(126, 16);
			this.label1.TabIndex = 11;
			this.label1.Text = "Koniec:";
			this.label1.UseCompatibleTextRendering = true;
			// 
			// cbxRepeatIn
			// 
			this.cbxRepeatIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxRepeatIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxRepeatIn.FormattingEnabled = true;
			this.cbxRepeatIn.Items.AddRange(new object[] {
            "Deň",
            "Týždeň",
            "Dva týždne",
            "Mesiac",
            "Štvrťrok",
            "Polrok",
            "Rok"});
			this.cbxRepeatIn.Location = new System.Drawing.Point(183, 58);
			this.cbxRepeatIn.Name = "cbxRepeatIn";
			this.cbxRepeatIn.SearchValueResetInterval = 2000D;
			this.cbxRepeatIn.Size = new System.Drawing.Size(117, 23);
			this.cbxRepeatIn.TabIndex = 1;
			this.cbxRepeatIn.TranslateIt = true;
			// 
			// useMakeSubject2
			// 
			this.useMakeSubject2.BackColor = System.Drawing.Color.White;
			this.useMakeSubject2.DefaultValue = double.NaN;
			this.useMakeSubject2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.useMakeSubject2.Location = new System.Drawing.Point(432, 58);
			this.useMakeSubject2.Name = "useMakeSubject2";
			this.useMakeSubject2.pAllowNegative = false;
			this.useMakeSubject2.pColor = System.Drawing.Color.White;
			this.useMakeSubject2.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.useMakeSubject2.pNegativeColor = System.Drawing.Color.MistyRose;
			this.useMakeSubject2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.useMakeSubject2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.useMakeSubject2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.useMakeSubject2.pText1 = "";
			this.useMakeSubject2.pText2 = "";
			this.useMakeSubject2.pText3 = "";
			this.useMakeSubject2.pType = TEditType.etInteger;
			this.useMakeSubject2.Size = new System.Drawing.Size(79, 22);
			this.useMakeSubject2.TabIndex = 3;
			this.useMakeSubject2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.useMakeSubject2.Value = null;
			this.useMakeSubject2.TextChanged += new System.EventHandler(this.useMakeSubject2_TextChanged);
			// 
			// pLabel117
			// 
			this.pLabel117.Int1 = 0;
			this.pLabel117.Location = new System.Drawing.Point(432, 16);
			this.pLabel117.Name = "pLabel117";
			this.pLabel117.pText1 = "";
			this.pLabel117.pText2 = "";
			this.pLabel117.pText3 = "";
			this.pLabel117.Size = new System.Drawing.Size(79, 38);
			this.pLabel117.TabIndex = 9;
			this.pLabel117.Text = "Počet opakovaní:";
			this.pLabel117.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pLabel117.UseCompatibleTextRendering = true;
			// 
			// rbRepeat
			// 
			this.rbRepeat.Location = new System.Drawing.Point(183, 7);
			this.rbRepeat.Name = "rbRepeat";
			this.rbRepeat.Size = new System.Drawing.Size(104, 24);
			this.rbRepeat.TabIndex = 1;
			this.rbRepeat.Text = "Opakovať";
			this.rbRepeat.UseVisualStyleBackColor = true;
			// 
			// rbNoRepeat
			// 
			this.rbNoRepeat.Checked = true;
			this.rbNoRepeat.Location = new System.Drawing.Point(18, 8);
			this.rbNoRepeat.Name = "rbNoRepeat";
			this.rbNoRepeat.Size = new System.Drawing.Size(104, 24);
			this.rbNoRepeat.TabIndex = 0;
			this.rbNoRepeat.TabStop = true;
			this.rbNoRepeat.Text = "Neopakovať";
			this.rbNoRepeat.UseVisualStyleBackColor = true;
			this.rbNoRepeat.CheckedChanged += new System.EventHandler(this.rbNoRepeat_CheckedChanged);
			// 
			// pBack
			// 
			this.pBack.BackColor = System.Drawing.Color.DarkGray;
			this.pBack.Dock = System.Windows.Forms.DockStyle.Top;
			this.pBack.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pBack.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pBack.Location = new System.Drawing.Point(0, 0);
			this.pBack.Name = "pBack";
			this.pBack.Size = new System.Drawing.Size(1072, 1);
			this.pBack.TabIndex = 0;
			// 
			// timerForNavigationButtons
			// 
			this.timerForNavigationButtons.Tick += new System.EventHandler(this.timerForNavigationButtons_Tick);
			// 
			// dlgCrmRequestsTasks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1072, 670);
			this.ControlBox = true;
			this.Controls.Add(this.pRepeat);
			this.Controls.Add(this.historyTB);
			this.Controls.Add(this.pLabel120);
			this.Controls.Add(this.txtMemo);
			this.Controls.Add(this.pLabel116);
			this.Controls.Add(this.pGroupBox2);
			this.Controls.Add(this.pGroupBox1);
			this.Name = "dlgCrmRequestsTasks";
			this.Text = "Úloha";
			this.Load += new System.EventHandler(this.dlgCrmRepairsJob_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgCrmRepairsJob_KeyDown);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pGroupBox1, 0);
			this.Controls.SetChildIndex(this.pGroupBox2, 0);
			this.Controls.SetChildIndex(this.pLabel116, 0);
			this.Controls.SetChildIndex(this.txtMemo, 0);
			this.Controls.SetChildIndex(this.pLabel120, 0);
			this.Controls.SetChildIndex(this.historyTB, 0);
			this.Controls.SetChildIndex(this.pRepeat, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pGroupBox1.ResumeLayout(false);
			this.pGroupBox2.ResumeLayout(false);
			this.pRepeat.ResumeLayout(false);
			this.pRepeat.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
