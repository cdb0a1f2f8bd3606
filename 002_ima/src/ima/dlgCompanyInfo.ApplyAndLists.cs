/*
 * Saves the company settings form and drives the dialog's left-menu navigation and its record
 * grids: tax periods, companies, company bank accounts, daily balance reports and cash desks.
 * Clicking a left label selects the tab page whose index is stored in the label's Tag, and the tab
 * change handler then loads the grid for that page. Each Load method fetches a data set, restores
 * the saved column layout, binds the grid, optionally refocuses a record id and enables buttons
 * from GV.gv.pageRight. The company, bank account, daily balance and cash desk grids share one New
 * handler per grid that becomes an edit handler when the edit button is passed as sender, locking
 * the row first; Delete handlers confirm, delete and reload. Apply writes the company fields and
 * two system rows inside one transaction, and mirrors some values into SettingsFromDB only after
 * the commit.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgCompanyInfo : Repository.dlgLeftMenuBase
	{
		#region Components
		
		#endregion
		
		#region Events
				
		/// <summary>
		/// Writes the settings fields into ftbl_coinfo and two rows of the system table. The UPDATE
		/// has no WHERE clause, so every row of ftbl_coinfo receives these values.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// The same command object is reused for all three statements below, with CommandText
			// and Parameters replaced before each run.
			MySqlCommand myCommand = (MySqlCommand)DatabaseUtils.DBUtils.CommandUpdate();
			// The ?vN placeholders are bound by name, so the order of the Add calls below does not
			// matter, and one name can feed several columns, as ?v8 feeds both CompNDSsum and
			// CompNDSpr.
			myCommand.CommandText = @"UPDATE ftbl_coinfo SET Cmb_SellerTax = ?v1, CompNm1 = ?v2, TaxNo = ?v3, BelexNr = ?v4, CompNm3 = ?v5, CompNm4 = ?v6, CompNDS = ?v7, CompNDSsum = ?v8, RemNDSSum = ?v22, CompNDSpr = ?v8, CompNDSsta = ?v9, tbl_RNDSvat = ?v10, CompCity = ?v11, CompAdd = ?v16, CompTel1 = ?v17, CompTel2 = ?v18, CompEmail = ?v19, popJMBG = ?v12, popKK = ?v19, tMB = ?v20";
			// The seller tax value is the combo's SelectedIndex itself, its position in the list,
			// whereas the currency and language combos below go through Functions.ComboSelValue.
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?v1", cmbSellerTax.SelectedIndex));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v2", txCompanyNm.Text));
			// The tax number is encrypted with EncodeDecode.EncryptNew and the global
			// GV.gv.EncodePwd before binding, so the TaxNo column holds the encrypted text rather
			// than what was typed.
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v3", global::Utils.EncodeDecode.EncryptNew(txTaxNo.Text, GV.gv.EncodePwd)));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?v4", MySql.Data.MySqlClient.MySqlDbType.String, txNrBelex.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?v5", MySql.Data.MySqlClient.MySqlDbType.String, txCompName3.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?v6", MySql.Data.MySqlClient.MySqlDbType.String, txCompName4.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParameter("?v7", MySql.Data.MySqlClient.MySqlDbType.String, txCompNDS.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v8", txCompNDSpr.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v9", txCompNDSsta.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v10", txSettRNDSvat.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v11", txCompCity.Text));
			// The date from dtpCoJmbg is bound as a date parameter and lands in popJMBG.
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?v12", dtpCoJmbg.Value));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?v13", Functions.ComboSelValue(cmbCompanyCurrency)));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?v14", Functions.ComboSelValue(cmbCompanyLanguage)));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?v15", txtPayTax.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v16", txCompAdd.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v17", txCompTel1.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v18", txtTelefon2.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v19", txCompEmail.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v20", txLocalCounryCode.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v21", txLocalCountryName.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?v22", txRemNDSSum.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v23", txCoSettUSEEmail.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v24", txCoSettUSEPass.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v25", txCoSettUSEPortEmail.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v26", txCoSettUSESmtp.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v27", txtSettTaxOffice.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v28", txtSettManager.Text));
			myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?v29", Functions.ComboSelValue(cmbTaxCalculation)));

            // The transaction is reached through the shared DBUtils.dbTransaction rather than the
            // returned struct; each command must have Transaction set before ExecuteNonQuery so
            // that it runs inside it.
            TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
            myCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            try
            {
                // If the company update throws, control jumps to the catch and neither system
                // statement runs.
                myCommand.ExecuteNonQuery();
                // Marks both the ConfirmSimplifiedInvoice and COMPANYDEPOSIT rows with row state
                // 'A'.
                myCommand.CommandText = @"UPDATE system SET systemRowState = 'A' WHERE systemName = 'ConfirmSimplifiedInvoice' OR systemName = 'COMPANYDEPOSIT'";

                // Clearing drops the company update's parameters so they are not carried into the
                // next statement.
                myCommand.Parameters.Clear();
                if (cmbxConfSimplInv.SelectedIndex == 0)
                {
                    myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v1", "да"));
                }
                else
                    myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v1", "YES"));
                myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("?v2", chbPrintDuaLang.Checked));

                myCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int rows = myCommand.ExecuteNonQuery();

                // Runs after the 'A' update on the same COMPANYDEPOSIT row, so that row ends with
                // state 'M' and the deposit text as its systemContent.
                myCommand.CommandText = @"UPDATE system SET systemContent = ?v1, systemRowState = 'M' WHERE systemName = 'COMPANYDEPOSIT' ";
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?v1", txDepoAmnt.Text));
                myCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                rows = myCommand.ExecuteNonQuery();

                // Committing here makes all three updates visible together; an exception from any
                // of them leaves none applied.
                DatabaseUtils.DBUtils.Commit();

                // The in-memory settings change only after a successful commit; on failure the
                // catch is reached first and they keep their previous values. Index 0 of
                // cmbxConfSimplInv maps to the first literal, any other index to "YES".
                SettingsFromDB.PrintDualLangSalesInv = chbPrintDuaLang.Checked;
                if (cmbxConfSimplInv.SelectedIndex == 0)
                    SettingsFromDB.Sett_InvoiceSecondLanguage = "да";
                else
                    SettingsFromDB.Sett_InvoiceSecondLanguage = "YES";
                // The deposit text is mirrored into sett1_billcity_companyid, the same value just
                // stored in COMPANYDEPOSIT.
                SettingsFromDB.sett1_billcity_companyid = txDepoAmnt.Text;
            }
            catch (Exception ex)
            {
                // Rolls back whichever statements had already run, then logs the exception message
                // and shows an error box.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("\r\n Error in update system\r\n " + ex.Message);
                
                DialogResult res = gf.pMessage("Error while saving the company data!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
            
            DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// A label whose ForeColor equals the pressed colour is the selected one, so clicking it
		/// again does nothing. The label's Tag must convert to an int tab index, or Convert.ToInt32
		/// throws.
		/// </summary>
		private void LeftLabel_MouseDown(object sender, EventArgs e)
		{
			if (((pComponents.pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
			{
				// SetAllbtnLabelsUp runs before the sender is restyled, so the bold font and
				// pressed colour set next are not overwritten by it.
				SetAllbtnLabelsUp();
				((pComponents.pLabel)sender).Font = new System.Drawing.Font(((pComponents.pLabel)sender).Font, FontStyle.Bold);
				((pComponents.pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationPressed;

				pageDlgLeftMenu.SelectedIndex = Convert.ToInt32(((pComponents.pLabel)sender).Tag);
			}
		}

		/// <summary>
		/// Hover makes the label bold with the hover colour, but skips the pressed label so its
		/// pressed colour survives.
		/// </summary>
		private void tabPage_MouseEnter(object sender, EventArgs e)
		{
			if (((pComponents.pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
			{
				((pComponents.pLabel)sender).Font = new System.Drawing.Font(((pComponents.pLabel)sender).Font, FontStyle.Bold);
				((pComponents.pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationOver;
			}
		}

		/// <summary>
		/// Leaving restores the regular font and default colour, again skipping the pressed label
		/// so the selection stays visible.
		/// </summary>
		private void tabPage_MouseLeave(object sender, EventArgs e)
		{
			if (((pComponents.pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed)
			{
				((pComponents.pLabel)sender).Font = new System.Drawing.Font(((pComponents.pLabel)sender).Font, FontStyle.Regular);
				((pComponents.pLabel)sender).ForeColor = GV.gv.DlgLeftNavigationDefault;
			}
		}

		/// <summary>
		/// Data is loaded only when a page is shown; -1 means no row is refocused after binding.
		/// </summary>
		private void pageDlgLeftMenu_SelectedIndexChanged(object sender, EventArgs e)
		{
			// периоди
			if (pageDlgLeftMenu.SelectedTab == tbPeriod)
			{
                LoadTaxPeriods(-1);
            }

			// фирми
			if (pageDlgLeftMenu.SelectedTab == tbCompany)
			{
				LoadCompany(-1);
			}

			// фирм.банкови атрибути
			if (pageDlgLeftMenu.SelectedTab == tbCompanyBankAccounts)
			{
				LoadOwnerBankAccounts(-1);
                // The bank account page also refreshes the daily balance report grid.
                LoadOwnerDailyBalanceReport(-1);
			}

			// фирмени каси
			if (pageDlgLeftMenu.SelectedTab == tbOwnerDesks)
			{
				LoadOwnerDesks(-1);
			}
		}

		/// <summary>
		/// Saves the column layout of all six grids under this.Name, the same key the Load methods
		/// read with GetGridProperties, so the next opening restores it.
		/// </summary>
		private void dlgPlanTypeValue_FormClosing(object sender, FormClosingEventArgs e)
		{
            GridFunctions.SaveGridProperties(gvTaxPeriod, this.Name);
            GridFunctions.SaveGridProperties(gvCompany, this.Name);
            GridFunctions.SaveGridProperties(gvOwnerBankAccounts, this.Name);
            GridFunctions.SaveGridProperties(gvDailyBalHeader, this.Name);
            GridFunctions.SaveGridProperties(gvOwnerDesks, this.Name);
            GridFunctions.SaveGridProperties(gvDailyBalDetails, this.Name);
		}

        #region период

		/// <summary>
		/// Only the two newest tax periods by Recid are fetched, from the table qualified with
		/// GV.gv.IMA_MainDBName. The saved layout is read before Setup so it applies to the freshly
		/// bound grid; -1 leaves the default position.
		/// </summary>
		private void LoadTaxPeriods(int focusID )
		{
			TDataSetStruct dstTaxPer = DatabaseUtils.DBUtils.GetDataSet(@"SELECT * FROM " + GV.gv.IMA_MainDBName + @".ftbl_taxperiods WHERE 1 ORDER BY Recid DESC LIMIT 2");
			if (dstTaxPer.BasePackage.Result == 0)
			{
                GridFunctions.GetGridProperties(gvTaxPeriod, this.Name);
                gvTaxPeriod.Setup(dstTaxPer.dataSet, "ftbl_taxperiods", GV.gv.UserData.HeadersMultiline);
				if (focusID != -1)
					gvTaxPeriod.Locate("ftbl_taxperiods", focusID);

                btnPeriodUpdate.Enabled = GV.gv.pageRight.canInsert;
                btnDelete.Enabled = GV.gv.pageRight.canDelete && gvTaxPeriod.Rows.Count > 0;
			}
			else
				FileUtils.WriteInLogIMA("\r\nLoadRemContracts : \r\n" + dstTaxPer.BasePackage.LogMessage);

            btnDelete.Enabled = gvTaxPeriod.Rows.Count > 0;
		}
		
		/// <summary>
		/// Opens dlgTEAOR for a new period; unlike the other New handlers, no lock is taken and
		/// Setup receives no record id. On OK the grid reloads and focuses dlg.recID.
		/// </summary>
		private void btnNewPeriod_Click(object sender, EventArgs e)
		{
			string TableName = "ftbl_taxperiods";

			dlgTEAOR dlg = new dlgTEAOR();
			try
			{
				// SyncGrid is off while the dialog is open and is restored in finally, even when
				// ShowDialog throws.
				SyncGrid = false;

                if (dlg.Setup() == 0)
				{
					DialogResult res = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						LoadTaxPeriods(dlg.recID);
					}					
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception exe)
			{
				DialogResult res = gf.pMessage(GLOB.LangGlobal.S_ERROR_DIALOG_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("\r\n dlgCompanyInfo : \r\n" + exe.Message);
			}
			finally
			{
                // The finally block runs on every path: it releases any own lock on the current
                // period row, re-enables SyncGrid and disposes the dialog.
                Locking.UnlockOwnRecord(TableName, gvTaxPeriod.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Deletes the current tax period after a Yes answer, without the lock check the other
		/// Delete handlers make, then reloads with no focus.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int ret = DatabaseUtils.DBUtils.DeleteRecord("ftbl_taxperiods", "ftbl_taxperiods", gvTaxPeriod.CurrentID);
                LoadTaxPeriods(-1);
			}
		}

        /// <summary>
        /// Opens the column layout editor for the period grid, not the period record.
        /// </summary>
        private void btnEditPeriod_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvTaxPeriod, this.Name);
        }

		/// <summary>
		/// Entering a row re-queries and rebinds the grid, then locates the entered row by its id.
		/// </summary>
		private void gvTaxPeriod_RowEnter(object sender, EventArgs e)
		{
			LoadTaxPeriods(gvTaxPeriod.CurrentID);
		}
		#endregion

		#region фирма

        /// <summary>
        /// WHERE 1 is always true, so all company rows are listed. New needs insert rights; Edit
        /// and Delete also need at least one row; the grid takes focus at the end.
        /// </summary>
        private void LoadCompany(int focusID)
		{
            TDataSetStruct dstCompany = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT
Recid, CompNm1, BelexNr, CompanyBulstat, CompTel1, CompEmail, CompCity, RowState
FROM ftbl_coinfo WHERE 1 ");
            if (dstCompany.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gvCompany, this.Name);
                gvCompany.Setup(dstCompany.dataSet, "ftbl_coinfo", GV.gv.UserData.HeadersMultiline);

                if (focusID != -1)
                    gvCompany.Locate("ftbl_coinfo", focusID);
            }
            else
                FileUtils.WriteInLogIMA("\r\nLoadCompany : \r\n" + dstCompany.BasePackage.LogMessage);
            btnNewCompany.Enabled = GV.gv.pageRight.canInsert;
            btnEditCompany.Enabled = GV.gv.pageRight.canEdit && gvCompany.Rows.Count > 0;
            btnDeleteCompany.Enabled = GV.gv.pageRight.canDelete && gvCompany.Rows.Count > 0;
            
            gvCompany.Focus();
		}

		/// <summary>
		/// Shared handler for new and edit. When the sender is btnEditCompany, the current row is
		/// checked and locked and its id passed to Setup; otherwise Setup gets -1.
		/// </summary>
		private void btnNewCompany_Click(object sender, EventArgs e)
		{
			string TableName = "ftbl_coinfo";

			dlgCompanyOwner dlg = new dlgCompanyOwner();
			try
			{
				SyncGrid = false;

				int LockedRecID = -1;
				if (sender == btnEditCompany)
				{
					// Returning inside try still runs finally, so SyncGrid is restored and the
					// dialog disposed when the row is already locked.
					if (Locking.IsRecordLocked(TableName, gvCompany.CurrentID))
						return;

					bool res1 = Locking.LockRecord(TableName, gvCompany.CurrentID);
					LockedRecID = gvCompany.CurrentID;
				}

				// Setup must return 0 before the dialog is shown; any other value shows the insert
				// error instead.
				if (dlg.Setup(LockedRecID) == 0)
				{
					DialogResult res = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						// After OK the grid reloads and focuses the record id the dialog reports
						// back.
						LoadCompany(dlg.recID);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception exe)
			{
				DialogResult res = gf.pMessage(GLOB.LangGlobal.S_ERROR_DIALOG_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("\r\n dlgCompanyInfo : \r\n" + exe.Message);
			}
			finally
			{
				// Unlock runs on every path, including a cancelled dialog or an exception, so an
				// edit lock taken above is released.
				bool res = Locking.UnlockOwnRecord(TableName, gvCompany.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// A locked company row is silently skipped; otherwise a Yes answer deletes it and the grid
		/// reloads with no focus.
		/// </summary>
		private void btnDeleteCompany_Click(object sender, EventArgs e)
		{
            string TableName = "ftbl_coinfo";

            if (Locking.IsRecordLocked(TableName, gvCompany.CurrentID))
				return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int ret = DatabaseUtils.DBUtils.DeleteRecord(TableName, "ftbl_coinfo", gvCompany.CurrentID);
				LoadCompany(-1);
			}
		}

        /// <summary>
        /// This button opens the grid layout editor; editing a company goes through the
        /// double-click, which passes this button as sender to switch btnNewCompany_Click into edit
        /// mode.
        /// </summary>
        private void btnEditCompany_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvCompany, this.Name);
        }

        /// <summary>
        /// A double-click opens the current company in edit mode.
        /// </summary>
        private void gvCompany_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnNewCompany_Click(btnEditCompany, null);
		}

		/// <summary>
		/// Rebinds the company grid and locates the row just entered.
		/// </summary>
		private void gvCompany_RowEnter(object sender, EventArgs e)
		{
			LoadCompany(gvCompany.CurrentID);
		}
		#endregion
		
		#region фирмени сметки
        /// <summary>
        /// recid appears twice, once as FID. The LEFT OUTER JOIN keeps accounts whose createuserid
        /// matches no user, with USERS_NAME then null.
        /// </summary>
        private void LoadOwnerBankAccounts(int focusID)
		{
			TDataSetStruct dstBankAccount = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT ftbl_comp_bankaccounts.recid, ftbl_comp_bankaccounts.recid AS FID, users.firstname AS USERS_NAME, bank_name AS BANKNAME, 
IBAN, ftbl_comp_bankaccounts.Note AS TheNote, ftbl_comp_bankaccounts.Cash 
FROM ftbl_comp_bankaccounts LEFT OUTER JOIN users ON ftbl_comp_bankaccounts.createuserid = users.recid WHERE 1");
			
			if (dstBankAccount.BasePackage.Result == 0)
			{
                GridFunctions.GetGridProperties(gvOwnerBankAccounts, this.Name);
                gvOwnerBankAccounts.Setup(dstBankAccount.dataSet, "ftbl_comp_bankaccounts", GV.gv.UserData.HeadersMultiline);

				if (focusID != -1)
					gvOwnerBankAccounts.Locate("ftbl_comp_bankaccounts", focusID);
			}
			else
				FileUtils.WriteInLogIMA("\r\nLoadOwnerBankAccounts : \r\n" + dstBankAccount.BasePackage.LogMessage);

			// Same button rules as the company grid: insert rights for New, edit or delete rights
			// plus at least one row for the others.
			btnNewBankAcc.Enabled = GV.gv.pageRight.canInsert;
			btnEditBankAcc.Enabled = GV.gv.pageRight.canEdit && gvOwnerBankAccounts.Rows.Count > 0;
			btnDeleteBankAcc.Enabled = GV.gv.pageRight.canDelete && gvOwnerBankAccounts.Rows.Count > 0;
            gvOwnerBankAccounts.Focus();
		}

		/// <summary>
		/// A double-click opens the current account in edit mode.
		/// </summary>
		private void gvOwnerBankAccounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnNewBankAcc_Click(btnEditBankAcc, null);
		}

		/// <summary>
		/// Same new/edit cycle as the company grid: edit mode checks and takes the row lock and
		/// passes its id; new mode passes -1.
		/// </summary>
		private void btnNewBankAcc_Click(object sender, EventArgs e)
		{
			string TableName = "ftbl_comp_bankaccounts";

			dlgOwnerBankAccounts dlg = new dlgOwnerBankAccounts();
			try
			{
				SyncGrid = false;

				int LockedRecID = -1;
				if (sender == btnEditBankAcc)
				{
					if (Locking.IsRecordLocked(TableName, gvOwnerBankAccounts.CurrentID))
						return;

					bool res1 = Locking.LockRecord(TableName, gvOwnerBankAccounts.CurrentID);
					LockedRecID = gvOwnerBankAccounts.CurrentID;
				}

                if (dlg.Setup(LockedRecID) == 0)
				{
					DialogResult res = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						LoadOwnerBankAccounts(dlg.recID);
					}
				}
				else
					Functions.ShowInsertError();


			}
			catch (Exception exe)
			{
				DialogResult res = gf.pMessage(GLOB.LangGlobal.S_ERROR_DIALOG_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("\r\n dlgCompanyInfo : \r\n" + exe.Message);
			}
			finally
			{
				bool res = Locking.UnlockOwnRecord(TableName, gvOwnerBankAccounts.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// A locked account row is skipped; otherwise a confirmed delete is followed by a reload
		/// with no focus.
		/// </summary>
		private void btnDeleteBankAcc_Click(object sender, EventArgs e)
		{
            string TableName = "ftbl_comp_bankaccounts";
			if (Locking.IsRecordLocked(TableName, gvOwnerBankAccounts.CurrentID))
				return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int ret = DatabaseUtils.DBUtils.DeleteRecord(TableName, "ftbl_comp_bankaccounts", gvOwnerBankAccounts.CurrentID);
				LoadOwnerBankAccounts(-1);
			}
		}
        #endregion

        #region сальдови справки
        /// <summary>
        /// The daily balance grid on the inner tab control is loaded whenever its page is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageDailyBalanceReports)
            {
                LoadOwnerDailyBalanceReport(-1);
            }
        }

        /// <summary>
        /// recid is selected three times, as itself, ID and REP_ID; the cash desk name comes
        /// through a left join on cash_desk_id, so reports with no matching desk name still appear.
        /// The focus row is located by the "recid" column.
        /// </summary>
        private void LoadOwnerDailyBalanceReport(int _focusID)
        {
            string TableName = "ftbl_opertione_header";

            TDataSetStruct dstBankAccount = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT ftbl_daily_balance_header.recid, ftbl_daily_balance_header.recid AS ID, ftbl_daily_balance_header.recid AS REP_ID, REPORT_NUMBER,
cash_desk_names.cash_desk_name_desc AS CASH_DESK_NAME , IS_ANNULLED 
FROM ftbl_daily_balance_header LEFT OUTER JOIN cash_desk_names ON ftbl_daily_balance_header.cash_desk_id = cash_desk_names.recid WHERE 1
");

            if (dstBankAccount.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gvDailyBalHeader, this.Name);
                gvDailyBalHeader.Setup(dstBankAccount.dataSet, "ftbl_daily_balance_header", GV.gv.UserData.HeadersMultiline);

                if (_focusID != -1)
                    gvDailyBalHeader.Locate("recid", _focusID);
            }
            else
                FileUtils.WriteInLogIMA("\r\nLoadOwnerBankAccounts : \r\n" + dstBankAccount.BasePackage.LogMessage);

            // Insert rights enable New; edit or delete rights plus at least one row enable the
            // other two.
            btnDailyBalNew.Enabled = GV.gv.pageRight.canInsert;
            btnDailyBalEdit.Enabled = GV.gv.pageRight.canEdit && gvDailyBalHeader.Rows.Count > 0;
            btnDailyБalDel.Enabled = GV.gv.pageRight.canDelete && gvDailyBalHeader.Rows.Count > 0;
            gvDailyBalHeader.Focus();

        }

        /// <summary>
        /// Same new/edit cycle with dlgDailyBalance: edit mode checks and locks the current report
        /// row and passes its id, new mode passes -1.
        /// </summary>
        private void btnDailyBalNew_Click(object sender, EventArgs e)
        {
            string TableName = "ftbl_daily_balance_header";

            dlgDailyBalance dlg = new dlgDailyBalance();
            try
            {
                SyncGrid = false;

                int LockedRecID = -1;
                if (sender == btnDailyBalEdit)
                {
                    if (Locking.IsRecordLocked(TableName, gvDailyBalHeader.CurrentID))
                        return;

                    bool res1 = Locking.LockRecord(TableName, gvDailyBalHeader.CurrentID);
                    LockedRecID = gvDailyBalHeader.CurrentID;
                }

                if (dlg.Setup(LockedRecID) == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        LoadOwnerDailyBalanceReport(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();


            }
            catch (Exception exe)
            {
                DialogResult res = gf.pMessage(GLOB.LangGlobal.S_ERROR_DIALOG_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("\r\n dlgCompanyInfo : \r\n" + exe.Message);
            }
            finally
            {
                bool res = Locking.UnlockOwnRecord(TableName, gvDailyBalHeader.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// A locked report row is skipped; otherwise a confirmed delete is followed by a reload
        /// with no focus.
        /// </summary>
        private void btnDailyБalDel_Click(object sender, EventArgs e)
        {
            string TableName = "ftbl_daily_balance_header";
            if (Locking.IsRecordLocked(TableName, gvDailyBalHeader.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int ret = DatabaseUtils.DBUtils.DeleteRecord(TableName, "ftbl_daily_balance_header", gvDailyBalHeader.CurrentID);
                LoadOwnerDailyBalanceReport(-1);
            }
        }

        /// <summary>
        /// Opens the layout editor for the report header grid.
        /// </summary>
        private void btnDailyBalEdit_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvDailyBalHeader, this.Name);
        }

        /// <summary>
        /// A double-click opens the current report in edit mode.
        /// </summary>
        private void gvDailyBalHeader_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnDailyBalNew_Click(btnDailyBalEdit, null);
		}

		/// <summary>
		/// Rebinds the report grid and locates the entered row.
		/// </summary>
		private void gvDailyBalHeader_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			LoadOwnerDailyBalanceReport(gvDailyBalHeader.CurrentID);
        }
        #endregion


        #region каси


        /// <summary>
        /// IN_CASH_DESK_USE_INFO counts days from starting_date through today inclusive: a desk
        /// started today gives 1, one started three days ago gives 4, followed by a text suffix.
        /// Rows are located by the "recid" column.
        /// </summary>
        private void LoadOwnerDesks(int _focusdId)
        {
            string TableName = "ftbl_cash_desk";

            TDataSetStruct dstOwnerDesks = DatabaseUtils.DBUtils.GetDataSet(@"
SELECT ftbl_cash_desk.recid, ftbl_cash_desk.recid AS FID,
cash_desk_names.cash_desk_name_desc AS NAME,
CONCAT(TO_DAYS(curdate()) - TO_DAYS(starting_date) + 1, ' дни') AS IN_CASH_DESK_USE_INFO,
starting_date AS STARTING_DATE, is_active AS IS_ACTIVE_
 FROM ftbl_cash_desk LEFT OUTER JOIN cash_desk_names ON ftbl_cash_desk.cash_desk_name_id = cash_desk_names.recid WHERE 1");

            if (dstOwnerDesks.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gvOwnerDesks, this.Name);
                gvOwnerDesks.Setup(dstOwnerDesks.dataSet, "ftbl_cash_desk", GV.gv.UserData.HeadersMultiline);

                if (_focusdId != -1)
                    gvOwnerDesks.Locate("recid", _focusdId);
            }
            else
                FileUtils.WriteInLogIMA("\r\nLoadOwnerDesks : \r\n" + dstOwnerDesks.BasePackage.LogMessage);

            // Same button rules as the other grids: New needs insert rights, Update and Delete
            // also need a row.
            btnNewOwnerDesk.Enabled = GV.gv.pageRight.canInsert;
            btnUpdateOwnerDesk.Enabled = GV.gv.pageRight.canEdit && gvOwnerDesks.Rows.Count > 0;
            btnDeleteOwnerDesk.Enabled = GV.gv.pageRight.canDelete && gvOwnerDesks.Rows.Count > 0;
            gvOwnerDesks.Focus();
        }

		/// <summary>
		/// A double-click opens the current desk in edit mode.
		/// </summary>
		private void gvOwnerDesks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
			btnNewOwnerDesk_Click(btnUpdateOwnerDesk, null);
		}

		/// <summary>
		/// Same new/edit cycle with dlgCashDesks: edit mode checks and locks the current desk row,
		/// and the grid reloads only when the dialog closes with OK.
		/// </summary>
		private void btnNewOwnerDesk_Click(object sender, EventArgs e)
		{
            string TableName = "ftbl_cash_desk";

			dlgCashDesks dlg = new dlgCashDesks();
			try
			{
				SyncGrid = false;

				int LockedRecID = -1;
				if (sender == btnUpdateOwnerDesk)
				{
					if (Locking.IsRecordLocked(TableName, gvOwnerDesks.CurrentID))
						return;

					bool res1 = Locking.LockRecord(TableName, gvOwnerDesks.CurrentID);
					LockedRecID = gvOwnerDesks.CurrentID;
				}

                if (dlg.Setup(LockedRecID) == 0)
				{
					DialogResult res = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
						LoadOwnerDesks(dlg.recID);
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception exe)
			{
				DialogResult res = gf.pMessage(GLOB.LangGlobal.S_ERROR_DIALOG_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("\r\n dlgCompanyInfo : \r\n" + exe.Message);
			}
			finally
			{
                bool res = Locking.UnlockOwnRecord(TableName, gvOwnerDesks.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		/// <summary>
		/// A locked desk row is skipped. The second argument to DeleteRecord comes from
		/// tabPageOwnerDesks.Tag cast to string, where the other Delete handlers pass a literal
		/// table name.
		/// </summary>
		private void btnDeleteOwnerDesk_Click(object sender, EventArgs e)
		{
            string TableName = "ftbl_cash_desk";

			if (Locking.IsRecordLocked(TableName, gvOwnerDesks.CurrentID))
				return;

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				int ret = DatabaseUtils.DBUtils.DeleteRecord(TableName,(string)tabPageOwnerDesks.Tag, gvOwnerDesks.CurrentID);
                LoadOwnerDesks(-1);
			}
		}

        /// <summary>
        /// Opens the layout editor for the cash desk grid.
        /// </summary>
        private void btnEditOwnerDesk_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(gvOwnerDesks, this.Name);
        }

        /// <summary>
        /// Rebinds the desk grid and locates the entered row.
        /// </summary>
        private void gvOwnerDesks_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			LoadOwnerDesks(gvOwnerDesks.CurrentID);
		}
		#endregion
		#endregion
	}
}
