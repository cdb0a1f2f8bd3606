/*
 * Code-behind for four grids on the contract dialog: addresses, partner contacts, own contacts and
 * deadlines. Each LoadXxx method runs one query keyed by recID and logs the failure if it fails.
 * Otherwise it post-processes the rows, binds the grid, reselects locateID unless it is -1, and
 * sets the row-dependent buttons from the row count. The Edit handlers use the sender to choose
 * between editing the current row and creating a new one (-1). While their modal dialog is open
 * they hold a record lock and keep SyncGrid false, and they reload through the matching Load
 * method when the dialog returns OK.
 */
using DatabaseUtils;
using GV;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
namespace ima
{
	public partial class dlgMaintenanceContract : dlgBase
	{
		/// <summary>
		/// Adding an address needs a selected partner in the combo, meaning a value of 1 or more;
		/// otherwise nothing happens.
		/// </summary>
		private void AddAddress_Click(object sender, EventArgs e)
		{
			bool flag = Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115) >= 1;
			if (flag)
			{
				dlgSelectPartnerAddress dlgSelectPartnerAddress = new dlgSelectPartnerAddress();
				try
				{
					// SyncGrid stays false for the whole dialog session, and the finally block
					// restores it on every exit path, including exceptions.
					this.SyncGrid = false;
					// Setup receives -1 as the record id, so the dialog always starts on a new
					// address for the selected partner and this contract's recID. A non-zero
					// return means setup failed, and the dialog is never shown.
					bool flag2 = dlgSelectPartnerAddress.Setup(-1, Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115), this.recID, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983796), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983847), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983876)) != 0;
					if (flag2)
					{
						Functions.ShowInsertError();
					}
					else
					{
						dlgSelectPartnerAddress.ShowDialog();
						flag2 = (dlgSelectPartnerAddress.DialogResult == DialogResult.OK);
						if (flag2)
						{
							// The grid is reloaded and positioned on the id the dialog reports
							// back, so the new address ends up selected.
							this.LoadAddresses(dlgSelectPartnerAddress.recID);
						}
					}
				}
				catch (Exception ex)
				{
					// A failure anywhere in setup or the dialog shows a fixed message and writes
					// the exception text to the log. It is not rethrown.
					gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983903) + ex.Message);
				}
				finally
				{
					this.SyncGrid = true;
					dlgSelectPartnerAddress.Dispose();
				}
			}
		}

		/// <summary>
		/// Deletion goes ahead only if the current address row is not locked and the user answers
		/// Yes.
		/// </summary>
		private void DeleteAddress_Click(object sender, EventArgs e)
		{
			bool flag = Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983796), this.grdAddresses.CurrentID);
			if (!flag)
			{
				flag = (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
				if (flag)
				{
					// The first two arguments are the same table string used by the lock check and
					// the same key-column string that LoadAddresses passes to grid Setup and
					// Locate.
					DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983796), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983996), this.grdAddresses.CurrentID, false, false, false);
					// Passing -1 skips Locate after the reload, because the deleted id no longer
					// exists.
					this.LoadAddresses(-1);
				}
			}
		}

		private void RefreshAddresses_Click(object sender, EventArgs e)
		{
			// Reloading with the current id keeps the user's selection where it was, provided that
			// row still exists.
			this.LoadAddresses(this.grdAddresses.CurrentID);
		}

		/// <summary>
		/// Loads the addresses for recID and rewrites two display columns in each row in memory
		/// before binding. One column gets the formatted address and the other gets a multi-line
		/// status text. A locateID of -1 leaves the selection wherever the grid puts it.
		/// </summary>
		private void LoadAddresses(int locateID)
		{
			string sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1984009), this.recID);
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
			bool flag = dataSet.BasePackage.Result != 0;
			if (flag)
			{
				// On a query error the grid is not re-bound and keeps its previous rows. The
				// enable line at the end then works from those old rows.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986114) + dataSet.BasePackage.LogMessage);
			}
			else
			{
				foreach (object obj in dataSet.dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					Contact.ReturnedAddress returnedAddress = default(Contact.ReturnedAddress);
					returnedAddress.Building = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667915)].ToString();
					returnedAddress.City = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187687)].ToString();
					returnedAddress.Country = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986037)].ToString();
					returnedAddress.Door = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187895)].ToString();
					returnedAddress.Floor = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187855)].ToString();
					returnedAddress.PostCode = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667669)].ToString();
					returnedAddress.Staircase = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(667984)].ToString();
					returnedAddress.State = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1538354)].ToString();
					// StreetAndNumber joins three row columns with the same separator string
					// placed twice, giving part1 + sep + part2 + sep + part3. Empty parts still
					// keep their separators.
					returnedAddress.StreetAndNumber = string.Concat(new string[]
					{
						dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729829)].ToString(),
						A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732),
						dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1187744)].ToString(),
						A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732),
						dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(729852)].ToString()
					});
					returnedAddress.Identification = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1538396)].ToString();
					// The composed address is written back into the row, so the grid shows it
					// without a computed column in the query.
					dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1329610)] = Contact.FormatAddressWithSpaces(returnedAddress, false, false);
					// A cascade of flag columns is checked against one common comparison value. If
					// the first flag matches, the status column is replaced outright by a single
					// translated text and the remaining checks are skipped.
					bool flag2 = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10076)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099);
					if (flag2)
					{
						dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10108));
					}
					else
					{
						// Only the first of the next three matching flags is used. If none of them
						// matches, the fallback text is a translated label, then a newline, then
						// the value of another column.
						string text = "";
						flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3688)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099));
						if (flag2)
						{
							text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10133));
						}
						else
						{
							flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10164)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099));
							if (flag2)
							{
								text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10197));
							}
							else
							{
								flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10228)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099));
								if (flag2)
								{
									text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10263));
								}
								else
								{
									text = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10354)) + Environment.NewLine + dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10381)].ToString();
								}
							}
						}
						// The status text is appended after a newline when the column already
						// holds text. For example, an existing "X" and a matching text "T" give
						// "X" + NewLine + "T"; an empty column just gets "T".
						flag2 = (text != "");
						if (flag2)
						{
							flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() != "");
							if (flag2)
							{
								dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() + Environment.NewLine + text;
							}
							else
							{
								dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = text;
							}
						}
						// This check runs after the cascade above and independently of it, so a
						// row can end up with the cascade text plus one more translated line.
						flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986085)].ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099));
						if (flag2)
						{
							flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() != "");
							if (flag2)
							{
								dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)].ToString() + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170561));
							}
							else
							{
								dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986062)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(170561));
							}
						}
					}
				}
				// Saved grid layout properties are applied before Setup binds the data set. The
				// string passed to Setup and Locate is the key column for the grid.
				GridFunctions.GetGridProperties(this.grdAddresses, this.Name);
				this.grdAddresses.Setup(dataSet.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983996), gv.UserData.HeadersMultiline);
				// The formatted-address column fills the remaining width, because it holds the
				// longest text.
				this.grdAddresses.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1329610)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				bool flagLocate = locateID != -1;
				if (flagLocate)
				{
					this.grdAddresses.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1983996), locateID);
				}
			}
			// This button is enabled only when the grid has rows. The same rule is used for the
			// other grids below.
			this.c4ab579789d530dbddc443427b0f38467.Enabled = (this.grdAddresses.Rows.Count > 0);
		}

		/// <summary>
		/// Loads the partner contacts for recID. The query is formatted with an employee-name SQL
		/// fragment as {0} and recID as {1}. Before binding, each row gets a time-range display
		/// column.
		/// </summary>
		private void LoadPartnerContacts(int locateID)
		{
			string sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986189), Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)), this.recID);
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
			bool flag = dataSet.BasePackage.Result != 0;
			if (flag)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986793) + dataSet.BasePackage.LogMessage);
			}
			else
			{
				foreach (object obj in dataSet.dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					string timeFrom = "";
					// A DBNull time leaves its side of the range empty. For example, a start value
					// with a null end becomes MakeTime(start) + separator + "".
					bool flag2 = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986711)] != DBNull.Value;
					if (flag2)
					{
						timeFrom = ReportCustomFunctions.MakeTime(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986711)]);
					}
					string timeTo = "";
					flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986732)] != DBNull.Value);
					if (flag2)
					{
						timeTo = ReportCustomFunctions.MakeTime(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986732)]);
					}
					dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986755)] = timeFrom + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) + timeTo;
				}
				// After the grid is bound it is repositioned only when a real id was given. The
				// two buttons that depend on the selection are enabled only when rows exist.
				GridFunctions.GetGridProperties(this.cfe03e83231ecd2f039f3663af593e9c9, this.Name);
				this.cfe03e83231ecd2f039f3663af593e9c9.Setup(dataSet.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986780), gv.UserData.HeadersMultiline);
				bool flagLocate = locateID != -1;
				if (flagLocate)
				{
					this.cfe03e83231ecd2f039f3663af593e9c9.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986780), locateID);
				}
			}
			this.cd6a680e1c280f70fd721fbbc30d874f8.Enabled = (this.cfe03e83231ecd2f039f3663af593e9c9.Rows.Count > 0);
			this.caa4f75d64211b792293b0834ee380910.Enabled = (this.cfe03e83231ecd2f039f3663af593e9c9.Rows.Count > 0);
		}

		/// <summary>
		/// Handles both editing and creating a partner contact. Either way it needs a selected
		/// partner, and PartnerHasContact must return true for that partner; otherwise it returns
		/// before any dialog is created.
		/// </summary>
		private void EditPartnerContact_Click(object sender, EventArgs e)
		{
			bool flag = Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115) >= 1;
			if (flag)
			{
				bool flag2 = Functions.PartnerHasContact(Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115));
				if (!flag2)
				{
					return;
				}
				string tableNamePK = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986880);
				dlgContractPartnerContact dlgContractPartnerContact = new dlgContractPartnerContact();
				try
				{
					this.SyncGrid = false;
					int recordID = -1;
					// Only the sender identity decides the mode. When the sender is this button
					// (also the case for a double click), the current row is edited; any other
					// sender creates a new contact with recordID -1.
					flag2 = (sender == this.cd6a680e1c280f70fd721fbbc30d874f8);
					if (flag2)
					{
						// A row that is already locked stops the edit here. Returning inside try
						// still runs the finally block, which calls UnlockOwnRecord on the current
						// id and sets SyncGrid back to true.
						flag2 = Locking.IsRecordLocked(tableNamePK, this.cfe03e83231ecd2f039f3663af593e9c9.CurrentID);
						if (flag2)
						{
							return;
						}
						bool flag3 = Locking.LockRecord(tableNamePK, this.cfe03e83231ecd2f039f3663af593e9c9.CurrentID);
						// The id is captured after locking, so the dialog edits exactly the row
						// that was locked.
						recordID = this.cfe03e83231ecd2f039f3663af593e9c9.CurrentID;
					}
					// The dialog gets the record id, the selected partner and the contract id; a
					// non-zero result means setup failed.
					flag2 = (dlgContractPartnerContact.Setup(recordID, Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115), this.recID) != 0);
					if (flag2)
					{
						Functions.ShowInsertError();
					}
					else
					{
						dlgContractPartnerContact.ShowDialog();
						flag2 = (dlgContractPartnerContact.DialogResult == DialogResult.OK);
						if (flag2)
						{
							this.LoadPartnerContacts(dlgContractPartnerContact.recID);
						}
					}
				}
				catch (Exception ex)
				{
					gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986929) + ex.Message);
				}
				finally
				{
					// The unlock in the finally block uses the grid's CurrentID at that moment,
					// after any reload, and it runs in new-record mode as well.
					Locking.UnlockOwnRecord(tableNamePK, this.cfe03e83231ecd2f039f3663af593e9c9.CurrentID);
					this.SyncGrid = true;
					dlgContractPartnerContact.Dispose();
				}
			}
		}

		private void PartnerContactsButton_Click(object sender, EventArgs e)
		{
		}

		private void RefreshPartnerContacts_Click(object sender, EventArgs e)
		{
			this.LoadPartnerContacts(this.cfe03e83231ecd2f039f3663af593e9c9.CurrentID);
		}

		private void PartnerContacts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The edit button is passed as the sender so that a double click opens the current row
			// for editing rather than creating a new one. The null event args are never read.
			this.EditPartnerContact_Click(this.cd6a680e1c280f70fd721fbbc30d874f8, null);
		}

		/// <summary>
		/// Loads the own contacts for recID. It builds the same time-range column as
		/// LoadPartnerContacts, from a different pair of source columns, and writes it into the
		/// same target column name.
		/// </summary>
		private void LoadOwnContacts(int locateID)
		{
			string sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987034), Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)), this.recID);
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sql);
			bool flag = dataSet.BasePackage.Result != 0;
			if (flag)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987605) + dataSet.BasePackage.LogMessage);
			}
			else
			{
				foreach (object obj in dataSet.dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					string timeFrom = "";
					bool flag2 = dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987548)] != DBNull.Value;
					if (flag2)
					{
						timeFrom = ReportCustomFunctions.MakeTime(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987548)]);
					}
					string timeTo = "";
					flag2 = (dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987569)] != DBNull.Value);
					if (flag2)
					{
						timeTo = ReportCustomFunctions.MakeTime(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987569)]);
					}
					dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1986755)] = timeFrom + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) + timeTo;
				}
				// The string passed to Setup and Locate here is the same key-column string that
				// DeleteOwnContact_Click passes to DeleteRecord.
				GridFunctions.GetGridProperties(this.cf7b4d28236a082e64827524afbcaed4d, this.Name);
				this.cf7b4d28236a082e64827524afbcaed4d.Setup(dataSet.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987592), gv.UserData.HeadersMultiline);
				bool flagLocate = locateID != -1;
				if (flagLocate)
				{
					this.cf7b4d28236a082e64827524afbcaed4d.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987592), locateID);
				}
			}
			this.c8c3c40f00e6e671ff9e1c7f4ad782e18.Enabled = (this.cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0);
			this.cacaf08c9ac30706d59adfa3be0b400ba.Enabled = (this.cf7b4d28236a082e64827524afbcaed4d.Rows.Count > 0);
		}

		/// <summary>
		/// Works like EditPartnerContact_Click, but it needs only a partner selection of 1 or more
		/// and does not call PartnerHasContact. The dialog's Setup takes the record id and recID
		/// only.
		/// </summary>
		private void EditOwnContact_Click(object sender, EventArgs e)
		{
			bool flag = Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115) >= 1;
			if (flag)
			{
				string tableNamePK = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987684);
				dlgContractOwnContact dlgContractOwnContact = new dlgContractOwnContact();
				try
				{
					this.SyncGrid = false;
					int recordID = -1;
					// The sender decides the mode: the edit button edits the current row, and any
					// other sender creates a new record with -1.
					flag = (sender == this.c8c3c40f00e6e671ff9e1c7f4ad782e18);
					if (flag)
					{
						flag = Locking.IsRecordLocked(tableNamePK, this.cf7b4d28236a082e64827524afbcaed4d.CurrentID);
						if (flag)
						{
							// Returning here still runs the finally block, so SyncGrid is restored
							// and the dialog is disposed.
							return;
						}
						bool flag2 = Locking.LockRecord(tableNamePK, this.cf7b4d28236a082e64827524afbcaed4d.CurrentID);
						recordID = this.cf7b4d28236a082e64827524afbcaed4d.CurrentID;
					}
					flag = (dlgContractOwnContact.Setup(recordID, this.recID) != 0);
					if (flag)
					{
						Functions.ShowInsertError();
					}
					else
					{
						dlgContractOwnContact.ShowDialog();
						flag = (dlgContractOwnContact.DialogResult == DialogResult.OK);
						if (flag)
						{
							this.LoadOwnContacts(dlgContractOwnContact.recID);
						}
					}
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987725) + ex.Message);
				}
				finally
				{
					// The finally block runs on every exit path, so the unlock, the SyncGrid reset
					// and the Dispose call all happen even after an exception or an early return.
					Locking.UnlockOwnRecord(tableNamePK, this.cf7b4d28236a082e64827524afbcaed4d.CurrentID);
					this.SyncGrid = true;
					dlgContractOwnContact.Dispose();
				}
			}
		}

		private void DeleteOwnContact_Click(object sender, EventArgs e)
		{
			// The lock check and DeleteRecord use the same table string as EditOwnContact_Click,
			// so a row open in that dialog cannot be deleted from here.
			bool flag = Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987684), this.cf7b4d28236a082e64827524afbcaed4d.CurrentID);
			if (!flag)
			{
				flag = (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
				if (flag)
				{
					DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987684), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987592), this.cf7b4d28236a082e64827524afbcaed4d.CurrentID, false, false, false);
					// After deletion the reload uses -1, so there is no Locate on the removed id.
					this.LoadOwnContacts(-1);
				}
			}
		}

		private void RefreshOwnContacts_Click(object sender, EventArgs e)
		{
			this.LoadOwnContacts(this.cf7b4d28236a082e64827524afbcaed4d.CurrentID);
		}

		private void OwnContacts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-click routes through the edit button as sender, so the current own-contact
			// row opens in edit mode.
			this.EditOwnContact_Click(this.c8c3c40f00e6e671ff9e1c7f4ad782e18, null);
		}

		/// <summary>
		/// The deadlines query is built by concatenating recID onto the query text instead of using
		/// string.Format. The rows are bound as they come, with no post-processing.
		/// </summary>
		private void LoadDeadlines(int locateID)
		{
			global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1987822) + this.recID.ToString());
			bool flag = dataSet.BasePackage.Result != 0;
			if (flag)
			{
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988041) + dataSet.BasePackage.LogMessage);
			}
			else
			{
				GridFunctions.GetGridProperties(this.c857435ebf57ca4a7de2de4a6fa597eaa, this.Name);
				this.c857435ebf57ca4a7de2de4a6fa597eaa.Setup(dataSet.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988020), gv.UserData.HeadersMultiline);
				bool flag2 = locateID != -1;
				if (flag2)
				{
					this.c857435ebf57ca4a7de2de4a6fa597eaa.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988020), locateID);
				}
			}
			// Both deadline buttons follow the row count, including after a failed load, when the
			// grid still holds its earlier rows.
			this.c950d512af75025235e80b5f2b22f8a56.Enabled = (this.c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0);
			this.cea955533e57f0bd56f95b8e2e0fae866.Enabled = (this.c857435ebf57ca4a7de2de4a6fa597eaa.Rows.Count > 0);
		}

		/// <summary>
		/// Unlike the contact handlers, this runs without any partner-selection check, so deadlines
		/// can be edited or added whatever the partner combo holds.
		/// </summary>
		private void EditDeadline_Click(object sender, EventArgs e)
		{
			string tableNamePK = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988114);
			dlgContractDeadLine dlgContractDeadLine = new dlgContractDeadLine();
			try
			{
				this.SyncGrid = false;
				int recordID = -1;
				// Only the edit button as sender means editing the current row; any other sender
				// opens the dialog with -1 to create a new deadline.
				bool flag = sender == this.c950d512af75025235e80b5f2b22f8a56;
				if (flag)
				{
					flag = Locking.IsRecordLocked(tableNamePK, this.c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID);
					if (flag)
					{
						return;
					}
					bool flag2 = Locking.LockRecord(tableNamePK, this.c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID);
					recordID = this.c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID;
				}
				// The deadline dialog gets the record id and the contract's recID. A non-zero
				// result reports an insert error and skips the dialog.
				flag = (dlgContractDeadLine.Setup(recordID, this.recID) != 0);
				if (flag)
				{
					Functions.ShowInsertError();
				}
				else
				{
					dlgContractDeadLine.ShowDialog();
					flag = (dlgContractDeadLine.DialogResult == DialogResult.OK);
					if (flag)
					{
						// After OK the deadlines are reloaded and the row the dialog reports back
						// is selected.
						this.LoadDeadlines(dlgContractDeadLine.recID);
					}
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1988151) + ex.Message);
			}
			finally
			{
				// The unlock's return value is stored but not read. SyncGrid is restored and the
				// dialog disposed whatever the outcome.
				bool flag2 = Locking.UnlockOwnRecord(tableNamePK, this.c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID);
				this.SyncGrid = true;
				dlgContractDeadLine.Dispose();
			}
		}
	}
}
