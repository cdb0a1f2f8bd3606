/*
 * Part of the contract dialog that handles the left-hand navigation labels, lazy loading of each
 * tab's grid, and the partner, address and contact records linked to the current contract.
 * Clicking a navigation label selects the tab stored in its Tag, and that selection change refills
 * only that tab's grid. Editing goes through child dialogs: the record is locked first where
 * needed, SyncGrid is off while the dialog is open, and the grid is reloaded afterwards so the
 * returned record is located. On closing, the grid layouts are saved, and the contract row can be
 * deleted if DelRecOnExit is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;
using System.ServiceModel;
using System.Drawing;

namespace ima
{
	public partial class dlgContract : dlgLeftMenuBase
	{
		/// <summary>
		/// A label whose ForeColor equals the pressed colour is the current one, so pressing it
		/// again does nothing; the ForeColor itself marks the selected state.
		/// </summary>
		private void btnLabel_MouseDown(object Sender, System.Windows.Forms.MouseEventArgs E)
		{
			if ((Sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) 
			{
				// Reset all labels before styling the sender, otherwise the previous selection
				// would stay bold and pressed-coloured next to the new one.
				SetAllbtnLabelsUp();
				ResetAllTabsLabelColors();
				(Sender as pLabel).Font = new Font((Sender as pLabel).Font, FontStyle.Bold);
				(Sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
				// The label's Tag holds the index of the tab page it opens; changing SelectedIndex
				// raises tabMain_SelectedIndexChanged, which loads that tab's grid.
				tabMain.SelectedIndex = Convert.ToInt32((Sender as pLabel).Tag);
			}
		}

		/// <summary>
		/// Walks every page of tabMenuPages and returns each pLabel on it to the default colour and
		/// regular weight; other control types are left alone.
		/// </summary>
		private void ResetAllTabsLabelColors()
		{
			for (int i = 0; i < tabMenuPages.TabPages.Count; i++) 
			{
				for (int j = 0; j < tabMenuPages.TabPages[i].Controls.Count; j++)
				{
					if ((tabMenuPages.TabPages[i].Controls[j] is pLabel) == true)
					{
						(tabMenuPages.TabPages[i].Controls[j] as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
						(tabMenuPages.TabPages[i].Controls[j] as pLabel).Font = new Font((pnlLeftMenu.Controls[i] as pLabel).Font, FontStyle.Regular);
					}
				}
			}
		}

		/// <summary>
		/// Hover styling applies only to labels that are not pressed, so the selected label keeps
		/// its pressed colour.
		/// </summary>
		private void btnLabel_MouseEnter(object Sender, System.EventArgs E)
		{
			if ((Sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
			{
				(Sender as pLabel).Font = new Font((Sender as pLabel).Font, FontStyle.Bold);
				(Sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
			}
		}

		/// <summary>
		/// Only the font weight goes back to regular here; the colour is not reset on leave.
		/// </summary>
		private void btnLabel_MouseLeave(object Sender, System.EventArgs E)
		{
			if ((Sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
			{
				(Sender as pLabel).Font = new Font((Sender as pLabel).Font, FontStyle.Regular);
			}
		}

		/// <summary>
		/// Saves the layout of every grid on the form under this form's name; the Fill routines
		/// read it back with GetGridProperties before setting up a grid.
		/// </summary>
		private void dlgPartner_FormClosing(object Sender, FormClosingEventArgs E)
		{
			GridFunctions.SaveGridProperties(grdMain, this.Name);
			GridFunctions.SaveGridProperties(grdAddresses, this.Name);
			GridFunctions.SaveGridProperties(dgvContactPartner, this.Name);
			GridFunctions.SaveGridProperties(dgvAmendments, this.Name);
			GridFunctions.SaveGridProperties(grdHR, this.Name);
			GridFunctions.SaveGridProperties(grdOTL, this.Name);
			GridFunctions.SaveGridProperties(grdLimit, this.Name);
			GridFunctions.SaveGridProperties(grdSP, this.Name);
			GridFunctions.SaveGridProperties(grdMH, this.Name);
			GridFunctions.SaveGridProperties(grdT, this.Name);

			// When DelRecOnExit is set, the ContractMain row identified by recID is removed as the
			// dialog closes.
			if (DelRecOnExit)
				DBUtils.DeleteRecord("ContractMain", "ContractMain_ID", recID, false, false, true);
		}
		/// <summary>
		/// Opens the partner dialog for the partner selected in the combo, locking that
		/// ContractPartner record first, then refills the combo and reselects the record the dialog
		/// reports in its recID.
		/// </summary>
		private void btnPartnersNew_Click(object Sender, EventArgs E)
		{
			dlgPartner dlg = new dlgPartner();
			int KeyValue = Functions.ComboSelValue(cbxPartnerName);

			try
			{
				SyncGrid = false;

				int UnlockValue = -1;

				// When the click comes from btnPartnersNew, the partner record is checked and
				// locked, and its key is passed to Setup; UnlockValue stays -1 only for other
				// senders.
				if (Sender == btnPartnersNew)
				{
					if (Locking.IsRecordLocked("ContractPartner", KeyValue))
					{
						// Returning here still runs the finally block, so SyncGrid is restored and
						// the dialog is disposed.
						return;
					}

					Locking.LockRecord("ContractPartner", KeyValue);
					UnlockValue = KeyValue;
				}

				// Setup returns 0 when the dialog can open; -2 gets the warning message below, and
				// any other value gets the generic insert error.
				int Res = dlg.Setup(UnlockValue);

				if (Res == 0)
				{
					DialogResult dr = dlg.ShowDialog();

					// The combo is refilled whatever the dialog result, so partners added or
					// renamed in the dialog show up at once.
					Functions.FillMultiColumnCombo(cbxPartnerName, "PartnerName", "ContractPartner_ID", Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
					Functions.SetComboValue(cbxPartnerName, dlg.recID);
				}
				else if (Res == -2)
				{
					gf.pMessage("Активен е дял на глобалната таблица с контрагенти за Потребител!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage("Грешка!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error in btnPartnersNew_Click() " + ex.Message);
			}
			finally
			{
				// KeyValue is always unlocked here, on success, on an early return and after an
				// exception alike.
				bool isunlock = Locking.UnlockOwnRecord("ContractPartner", KeyValue);
				SyncGrid = true;
				dlg.Dispose();
			}
		}
		private void cbxPartnerName_SelectedIndexChanged(object Sender, EventArgs E)
		{
			// The partner button is usable only when the combo holds a real partner id, that is
			// one greater than zero.
			btnPartnersNew.Enabled = Functions.ComboSelValue(cbxPartnerName) > 0;
		}

		/// <summary>
		/// Each tab loads its data only when it is selected; -1 means no particular row is located
		/// after the reload.
		/// </summary>
		private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabAddresses)
				FilldgAddressInfo(-1);

			if (tabMain.SelectedTab == tabContactPartner)
				FilldgContactPartner(-1);

			if (tabMain.SelectedTab == tabHR)
				FilldgHRInfo(-1);

			if (tabMain.SelectedTab == tabT)
			{
				FilldgTInfo(-1);

				//при избиране на таб Транспорт, фокуса се слага на HAWB, заради евентуално Ctrl+C и Ctrl+V (Copy/Paste)
				bool isFocus = (txtHAWB.Focus());
			}

			if (tabMain.SelectedTab == tabMH)
			{
				FilldgMHInfo(-1);

				//при избиране на таб Складови операции, фокуса се слага на ddl, заради евентуално Ctrl+C и Ctrl+V (Copy/Paste)
				bool isFocus = (ddlMH.Focus());
			}

			if (tabMain.SelectedTab == tabAmendments)
				FilldgAmendments(-1);

			if (tabMain.SelectedTab == tabLimit)
				FilldgLimit(-1);

			if (tabMain.SelectedTab == tabSP)
				FilldgSPInfo(-1);

			if (tabMain.SelectedTab == tabOTL)
			{
				FilldgOTLInfo(-1);
			}
		}
		/// <summary>
		/// Adds an address of the selected partner to this contract. Nothing happens unless the
		/// combo holds an id of 1 or more.
		/// </summary>
		private void cbxPartnerName_SelectClicked(object Sender, EventArgs E)
		{
			if (!(Functions.ComboSelValue(cbxPartnerName) >= 1))
				return;

			dlgSelectPartnerAddress dlg = new dlgSelectPartnerAddress();

			try
			{
				SyncGrid = false;
				int KeyValue = -1;

				// KeyValue of -1 opens the dialog for a new row; the partner id and this
				// contract's recID are passed along with the link table and its two key column
				// names.
				int Res = dlg.Setup(KeyValue, Functions.ComboSelValue(cbxPartnerName), recID, "ContractPartnerAddress", "ContractPartner_ID", "ContractMain_ID");

				if (Res == 0)
				{
					DialogResult dr = dlg.ShowDialog();
					// The address grid is reloaded, with the new row located, only when the dialog
					// closes with OK.
					if (dlg.DialogResult == DialogResult.OK)
					{
						FilldgAddressInfo(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage("Грешка!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error in cbxPartnerName_SelectClicked() " + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		private void btnAddressesDelete_Click(object Sender, EventArgs E)
		{
			bool isLocked = Locking.IsRecordLocked("ContractPartnerAddress", grdAddresses.CurrentID);

			// A locked address is skipped without a prompt, so a record in use elsewhere is not
			// deleted.
			if (isLocked == true) //Проверка дали записа е зает
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				DBUtils.DeleteRecord("ContractPartnerAddress", "ContractPartnerAddress_ID", grdAddresses.CurrentID, false, false, false);
				FilldgAddressInfo(-1);
			}
		}

		/// <summary>
		/// Modify only reloads the address grid and keeps the current row selected.
		/// </summary>
		private void btnAddressesModify_Click(object sender, EventArgs e)
		{
			FilldgAddressInfo(grdAddresses.CurrentID);
		}

		/// <summary>
		/// The query filters on the form's recID field; the RecID parameter only chooses which row
		/// to locate once the grid is rebuilt.
		/// </summary>
		private void FilldgAddressInfo(int RecID)
		{
			// Address and Address_Full are computed columns; Address_Full starts empty and is
			// filled in for each row below.
			string strSQLgrdAddresses = string.Format(@"
				SELECT 
					contractpartneraddress.*
					, address_1 AS Address 
					, '' AS Address_Full
				FROM contractpartneraddress
				WHERE contractpartneraddress.contractmain_id = {0}", recID);

			TDataSetStruct dsgrdAddresses = DBUtils.GetDataSet(strSQLgrdAddresses);
			if (dsgrdAddresses.BasePackage.Result == 0)
			{
				foreach (DataRow drgrdAddresses in dsgrdAddresses.dataSet.Tables[0].Rows)
				{
					Contact.ReturnedAddress rAdrs = new Contact.ReturnedAddress();

					rAdrs.Building = drgrdAddresses["building"].ToString();
					rAdrs.City = drgrdAddresses["city"].ToString();
					rAdrs.Country = drgrdAddresses["country"].ToString();
					rAdrs.Door = drgrdAddresses["door"].ToString();
					rAdrs.Floor = drgrdAddresses["floor"].ToString();
					rAdrs.PostCode = drgrdAddresses["postcode"].ToString();
					rAdrs.Staircase = drgrdAddresses["staircase"].ToString();
					rAdrs.State = drgrdAddresses["state"].ToString();
					// Street, number and room are joined with ", ", so "Main", "5", "" becomes
					// "Main, 5, ".
					rAdrs.StreetAndNumber = drgrdAddresses["street"].ToString() + ", " + drgrdAddresses["street_number"].ToString() + ", " + drgrdAddresses["room_name"].ToString();
					rAdrs.Identification = drgrdAddresses["id_num"].ToString();

					drgrdAddresses["Address_Full"] = Contact.FormatAddressWithIdentification(rAdrs);

					// A VAT flag replaces id_num_option with a single label; otherwise the labels
					// are appended to any existing value.
					if (drgrdAddresses["is_vat"].ToString() == "1")
					{
						drgrdAddresses["id_num_option"] = pLanguageClass.lngMain.TranslateOneValue("ДДС номер");
					}
					else
					{
						// The flags are checked in order EIK, EGN, other; the first set one wins,
						// and with none set the label is followed by the raw id_num_type.
						string OptionName = "";
						if (drgrdAddresses["is_eik"].ToString() == "1")
							OptionName = pLanguageClass.lngMain.TranslateOneValue("ЕИК");
						else if (drgrdAddresses["is_egn"].ToString() == "1")
							OptionName = pLanguageClass.lngMain.TranslateOneValue("ЕГН");
						else if (drgrdAddresses["is_other"].ToString() == "1")
							OptionName = pLanguageClass.lngMain.TranslateOneValue("Друго");
						else
							OptionName = pLanguageClass.lngMain.TranslateOneValue("| Няма вариант | ") + Environment.NewLine + drgrdAddresses["id_num_type"].ToString();

						if (OptionName != "")
						{
							if (drgrdAddresses["id_num_option"].ToString() != "")
								drgrdAddresses["id_num_option"] = drgrdAddresses["id_num_option"].ToString() + Environment.NewLine + OptionName;
							else
								drgrdAddresses["id_num_option"] = OptionName;
						}

						// Example: id_num_option "X", is_eik 1 and filled 1 give "X", the EIK
						// label and the filled label, each on its own line.
						if (drgrdAddresses["filled"].ToString() == "1")
						{
							if (drgrdAddresses["id_num_option"].ToString() != "")
								drgrdAddresses["id_num_option"] = drgrdAddresses["id_num_option"].ToString() + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("(Попълнен)");
							else
								drgrdAddresses["id_num_option"] = pLanguageClass.lngMain.TranslateOneValue("(Попълнен)");
						}
					}
				}

				GridFunctions.GetGridProperties(grdAddresses, this.Name);
				// The grid takes its saved layout first, then the data, keyed by
				// ContractPartnerAddress_ID, and the full-address column fills the remaining
				// width.
				grdAddresses.Setup(dsgrdAddresses.dataSet, "ContractPartnerAddress_ID", GV.gv.UserData.HeadersMultiline);
				grdAddresses.Columns["Address_Full"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				if (RecID != -1)
				{
					grdAddresses.Locate("ContractPartnerAddress_ID", RecID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("Error in FilldgAddressInfo() DBUtils.GetDataSet(strSQLgrdAddresses):" + dsgrdAddresses.BasePackage.LogMessage);
			}

			// The buttons are enabled from the row count even when the query failed, so a failed
			// load leaves them reflecting the grid's old contents.
			btnModifyAddresses.Enabled = (grdAddresses.Rows.Count > 0);
			btnAddressesDelete.Enabled = (grdAddresses.Rows.Count > 0);
		}
		private void FilldgContactPartner(Int32 RecID)
		{
			// CDM joins all contact means of the contact person into one text; type ids 1, 2 and 4
			// get the prefixes M:, T: and E:, and any other type gets a fixed text, each followed
			// by its name.
			string strSQLgrdContactPartner = string.Format(@"
				SELECT 
					ContractPartnerContact.*
					, {0} AS 'EmployeeName'
					, '' AS 'WorkTime'
					, CONCAT(contactpartner.name_top, ', ', contactpartner.contactpartner_num) AS 'ContactPartner'
					, CONCAT(contactpartnerposition.name_latin, '; ', contactpartnerposition.name_cyrilic) AS 'Position'
					,(SELECT GROUP_CONCAT(CONCAT(CASE contactpartnercdm.contactpartnercdmtype_id 
					WHEN '1'   THEN CONCAT(' M: ', contactpartnercdm.contactpartnercdm_num)
					WHEN '2'   THEN CONCAT(' T: ', contactpartnercdm.contactpartnercdm_num)
					WHEN '4'   THEN CONCAT(' E: ', contactpartnercdm.contactpartnercdm_num)
					ELSE ' Под четвърта роля' END,'; ',name) SEPARATOR '; ' ) 
					FROM contactpartnercdm
					WHERE contactpartnercdm.contactpartner_id = contactpartner.contactpartner_id) AS CDM
				FROM ContractPartnerContact
					JOIN ContactPartner ON ContactPartner.ContactPartner_ID = ContractPartnerContact.ContactPartner_ID
					LEFT OUTER JOIN ContactPartnerPosition ON ContactPartnerPosition.ContactPartnerPosition_ID = ContractPartnerContact.ContactPartnerPosition_ID
				WHERE ContractMain_ID = {1}", Functions.EmployeeNameSQL("contactpartner", "first_name", "last_name"), recID);

			TDataSetStruct dsgrdContactPartner = DBUtils.GetDataSet(strSQLgrdContactPartner);
			if (dsgrdContactPartner.BasePackage.Result == 0)
			{
				foreach (DataRow drContactPartner in dsgrdContactPartner.dataSet.Tables[0].Rows)
				{
					// Missing times become empty strings, so a row with neither time shows " - "
					// in WorkTime.
					string TimeFrom = "";
					if (drContactPartner["time_from"] != DBNull.Value)
						TimeFrom = ReportCustomFunctions.MakeTime(drContactPartner["time_from"]);

					string TimeTo = "";
					if (drContactPartner["time_to"] != DBNull.Value)
						TimeTo = ReportCustomFunctions.MakeTime(drContactPartner["time_to"]);

					drContactPartner["WorkTime"] = TimeFrom + " - " + TimeTo;
				}

				GridFunctions.GetGridProperties(dgvContactPartner, this.Name);
				dgvContactPartner.Setup(dsgrdContactPartner.dataSet, "ContractPartnerContact_ID", GV.gv.UserData.HeadersMultiline);

				if (RecID != -1)
				{
					dgvContactPartner.Locate("ContractPartnerContact_ID", RecID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("Error in FilldgContactPartner() DBUtils.GetDataSet(strSQLgrdContactPartner):" + dsgrdContactPartner.BasePackage.LogMessage);
			}

			btnContactModify.Enabled = (dgvContactPartner.Rows.Count > 0);
			btnContactDelete.Enabled = (dgvContactPartner.Rows.Count > 0);
		}

		/// <summary>
		/// Serves both adding and modifying contacts; a sender of btnContactModify selects the
		/// modify path, which locks the current contact row first.
		/// </summary>
		private void btnContactsNew_Click(object sender, EventArgs e)
		{
			if (Functions.ComboSelValue(cbxPartnerName) < 1)
			{
				return;
			}

			// Stops when the selected partner has no contact according to PartnerHasContact.
			if (!Functions.PartnerHasContact(Functions.ComboSelValue(cbxPartnerName)))
			{
				return;
			}

			string LockingTable = "ContractPartnerContact";
			dlgContractPartnerContact dlg = new dlgContractPartnerContact();

			try
			{
				SyncGrid = false;

				int UnlockValue = -1;
				if (sender == btnContactModify)
				{
					if (Locking.IsRecordLocked(LockingTable, dgvContactPartner.CurrentID))
					{
						return;
					}

					Locking.LockRecord(LockingTable, dgvContactPartner.CurrentID);
					UnlockValue = dgvContactPartner.CurrentID;

				}

				// UnlockValue of -1 makes the dialog create a new contact; otherwise it edits the
				// locked row.
				int Res = dlg.Setup(UnlockValue, Functions.ComboSelValue(cbxPartnerName), recID);

				if (Res == 0)
				{
					DialogResult dr = dlg.ShowDialog();

					if (dlg.DialogResult == DialogResult.OK)
					{
						FilldgContactPartner(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage("Грешка!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Error in btnContactsNew_Click() " + ex.Message);
			}
			finally
			{
				// The unlock uses the grid's current id at the time the finally block runs, not
				// UnlockValue.
				Locking.UnlockOwnRecord(LockingTable, dgvContactPartner.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
		}

		private void btnContactDelete_Click(object sender, EventArgs e)
		{
			string LockingTable = "ContractPartnerContact";

			bool isLocked = Locking.IsRecordLocked(LockingTable, dgvContactPartner.CurrentID);

			if (isLocked == true) //Проверка дали записа е зает
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				// The delete result is stored but not checked; the grid is reloaded either way.
				int DelID = DBUtils.DeleteRecord(LockingTable, "ContractPartnerContact_ID", dgvContactPartner.CurrentID, false, false, false);
				FilldgContactPartner(-1);
			}

		}

		/// <summary>
		/// Reloads the contact grid and keeps the current row selected.
		/// </summary>
		private void btn2_Click(object sender, EventArgs e)
		{
			FilldgContactPartner(dgvContactPartner.CurrentID);
		}

		/// <summary>
		/// A double-click is routed through the modify path by passing btnContactModify as the
		/// sender.
		/// </summary>
		private void dgvContactPartner_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnContactsNew_Click(btnContactModify, null);
		}
	}
}
