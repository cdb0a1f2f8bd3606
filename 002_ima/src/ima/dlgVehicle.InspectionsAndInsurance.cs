/*
 * Handles the vehicle dialog's grids for service payments, technical inspections, mandatory
 * insurance policies and payments on the selected policy. Each grid has its own edit, delete and
 * grid-layout handlers. Every edit handler follows the same pattern: it locks the selected record
 * only when the sender is the grid's edit button, opens a record dialog, reloads the grid on OK
 * and then releases the lock and restores SyncGrid in finally. The payments grid depends on the
 * policy grid: its query reads the current policy ID, and it is reloaded on policy row entry and
 * after a payment is saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgVehicle : dlgLeftMenuBase
	{
		/// <summary>
		///     Tlačítko editace úhrady služby
		/// </summary>
		private void btServiceEdit_Click(object sender, EventArgs e)
		{
			// The same table name is used for the lock, the lock check and the unlock in finally,
			// so all three refer to the same record.
			string tableName = CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment);

			//otevře record dialog
			dlgVehServicePayment dlg = new dlgVehServicePayment();

			try
			{
				// SyncGrid stays false while the dialog is open and is set back in finally, so it
				// is restored on every exit, including the early return when the record is locked.
				this.SyncGrid = false;
				// This local shadows the form's recID field. It stays -1 unless the sender is the
				// edit button, which is how the dialog tells an insert from an edit.
				int recID = -1; //na zaklade toho pozname zda se jedna o editaci nebo o insertovani noveho zaznamu

				// Only the edit button takes a lock and passes an existing ID. Any other sender
				// wired to this handler opens the dialog with -1.
				if (sender == this.tbServiceEdit)
				{
					// If the record is already locked, the handler returns silently. The finally
					// block still runs and calls UnlockOwnRecord on the same ID.
					if (Locking.IsRecordLocked(tableName, this.gridService.CurrentID))
					{
						return;
					}
					else
						Locking.LockRecord(tableName, this.gridService.CurrentID);	//zamek na dany zaznam
					//copy id
					recID = this.gridService.CurrentID;
				}

				// Setup returns 0 on success, and only then is the dialog shown. Any other result
				// shows the generic insert error and nothing is displayed.
				if (dlg.Setup(recID, this.grdExpService.CurrentID, -1, CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehServicePaymentType)) == 0)
				{
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						// dlg.recID is read after the dialog closes, so a new record's ID can be
						// located in the reloaded grid.
						this.RefreshServicePayments(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				// Any exception from locking, setup or the dialog is reported as an unknown error,
				// and its message is written to the log. The finally block still unlocks and
				// disposes.
				DialogResult dr = gf.pMessage(GV.gv.UnknownError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encMsg_DetailError) + ex.Message);
			}
			finally
			{ // uvolní zámek na záznam
				// This runs even after the early return for a locked record. It uses the grid's
				// current ID, which should still be the row the lock was taken for.
				bool b = Locking.UnlockOwnRecord(tableName, this.gridService.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		} //end_btServiceEdit_Click

		/// <summary>
		///     Tlačítko smazání úhrady služby
		/// </summary>
		private void btServiceDelete_Click(object sender, EventArgs e)
		{
			// Deleting is refused without a message when the record is locked, before the user is
			// asked to confirm.
			if (Locking.IsRecordLocked(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment), this.gridService.CurrentID))
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{ //smazat

				// The second table name and the three trailing flags are passed through to
				// DeleteRecord. Their meaning depends on that method.
				DatabaseUtils.DBUtils.DeleteRecord(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment), CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_assurance), this.gridService.CurrentID, false, true, true);

				// Passing -1 reloads the service payments without locating any row, because the
				// deleted row no longer exists.
				this.RefreshServicePayments(-1);
			}
		}

		/// <summary>
		///     Tlačítko pro natsavení vzhledu gridu
		/// </summary>
		private void btServiceSetGrid_click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.gridService, this.Name);
		}

		/// <summary>
		///     kontrola vykreslování sloupce s obrázkem v gridu
		/// </summary>
		private void gridService_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// The column is looked up by name on every paint call. If it is missing, the
				// indexer returns null and the outer catch swallows the error, so default painting
				// happens.
				if ((e.ColumnIndex == this.gridService.Columns[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_seainsu_id_document)].Index) && (e.RowIndex > -1))
				{
					try
					{
						// Convert.ToInt32 throws on DBNull. The inner catch then leaves e.Handled
						// false, so the cell is painted normally without the icon.
						if (Convert.ToInt32(this.gridService.Rows[e.RowIndex].Cells[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_seainsu_id_document)].Value) > 0)
						{
							// The icon is centred in the cell. For example, a 40-pixel-wide cell
							// and a 16-pixel icon give ix = 20 - 8 = 12, so the icon is drawn 12
							// pixels in from the cell's left edge.
							int ix = Convert.ToInt32(e.CellBounds.Width / 2f - Properties.Resources.Document_Web_short.Width / 2f);
							int iy = Convert.ToInt32(e.CellBounds.Height / 2f - Properties.Resources.Document_Web_short.Height / 2f);
							e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + ix, e.CellBounds.Y + iy, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
							// Setting Handled stops the grid's default painting, so the cell shows
							// only the icon and none of its own value or background.
							e.Handled = true;
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		} //end_gridService_CellPainting

		/// <summary>
		///     Funkce pro aktualizaci gridu technických kontrol vozidla
		/// </summary>
		private void refreshGrid_Inspection(int recToLocate)
		{
			// The inspection grid's data comes from the query built in SQL_GetInspections, which
			// is keyed by the form's recID field.
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(SQL_GetInspections(false));

			// A nonzero result means the query failed. In that case the grid is left as it was and
			// only the log message is written.
			if (ds.BasePackage.Result == 0)
			{
				// The saved layout is read before Setup so that column settings apply to the new
				// data.
				GridFunctions.GetGridProperties(this.gridInspection, this.Name);
				this.gridInspection.Setup(ds.dataSet, CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehInspection), GV.gv.UserData.HeadersMultiline);
				// -1 means no row should be located, as after a delete.
				if (recToLocate != -1)
					this.gridInspection.Locate(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehInspection), recToLocate);
			}
			else
			{
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehInspection_errorInRefreshGrid) + ds.BasePackage.LogMessage);
			}
			// Edit and delete are enabled only when rows exist. This is evaluated even after a
			// failed load, so it reflects whatever rows the grid still holds.
			this.tbInspectionEdit.Enabled = this.gridInspection.Rows.Count > 0;
			this.tbInspectionDelete.Enabled = this.gridInspection.Rows.Count > 0;
		}//end_refreshgrid

		private string SQL_GetInspections(bool isForDataset)
		{
			// The query text is built by joining two decrypted fragments around the vehicle's
			// recID. The isForDataset parameter plays no part in it.
			string sqlSelect = CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encSql_paymentFromAssuId) + recID.ToString() + CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encSql_paymentFromAssuId2);

			return sqlSelect;
		}

		/// <summary>
		///     Tlačítko editace technické kontroly
		/// </summary>
		private void btInspectionEdit_Click(object sender, EventArgs e)
		{
			string tableName = CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehiclepti);
			dlgVehPTI dlg = new dlgVehPTI();

			try
			{
				this.SyncGrid = false;
				// A local recID shadows the field here. Setup below receives both: the inspection
				// ID (-1 for insert) and this.recID, the vehicle's ID.
				int recID = -1; //na zaklade toho pozname zda se jedna o editaci nebo o insertovani noveho zaznamu

				if (sender == this.tbInspectionEdit)
				{
					if (Locking.IsRecordLocked(tableName, this.gridInspection.CurrentID))
					{
						return;
					}
					else
						Locking.LockRecord(tableName, this.gridInspection.CurrentID);	//zamek na dany zaznam
					//copy id
					recID = this.gridInspection.CurrentID;
				}

				// The second argument is the form's recID field, not the local one.
				if (dlg.Setup(recID, this.recID) == 0)
				{
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						// The reload locates the saved inspection by the ID the dialog reports.
						refreshGrid_Inspection(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(GV.gv.UnknownError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encMsg_DetailError) + ex.Message);
			}
			finally
			{ // uvolní zámek na záznam
				// The lock on the inspection row is released on every path out of the try block.
				bool b = Locking.UnlockOwnRecord(tableName, this.gridInspection.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		} //end_btInspectionEdit_Click

		/// <summary>
		///     Tlačítko smazání technické kontroly
		/// </summary>
		private void btInspectionDelete_Click(object sender, EventArgs e)
		{
			// A locked inspection cannot be deleted. The handler returns before the confirmation
			// prompt.
			if (Locking.IsRecordLocked(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehiclepti), this.gridInspection.CurrentID))
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{ //smazat
				// DeleteRecord receives the PTI table and the inspection grid's table name
				// together with the current row ID.
				int rb = DatabaseUtils.DBUtils.DeleteRecord(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehiclepti), CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehInspection), this.gridInspection.CurrentID);
				refreshGrid_Inspection(-1);
			}
		}

		/// <summary>
		///     Event handler pro double click události gridu technických kontrol
		/// </summary>
		private void gridInspection_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks have index -1 and are ignored. The edit button is passed as sender so
			// the edit path, including locking, is taken.
			if (e.ColumnIndex > -1 && e.RowIndex > -1)
				btInspectionEdit_Click(this.tbInspectionEdit, null);
		}

		/// <summary>
		///     Tlačítko pro natsavení vzhledu gridu
		/// </summary>
		private void btInspectionSetGrid_click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.gridInspection, this.Name);
		}

		/// <summary>
		///     Funkce pro aktualizaci grid u pojistek k vozidlu
		/// </summary>
		private void refreshGrid_Assurance(int recToLocate)
		{
			// The query is formatted with the vehicle's recID and the name of the mandatory
			// assurance type, so only mandatory policies are listed.
			string confirmStr = string.Format(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encSql_vehAssurrance), new object[] { recID, SysEnums.seAssuranceType.mandatory.ToString() });

			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(confirmStr);

			if (ds.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(this.gridAssurance, this.Name);
				DataTable dt = ds.dataSet.Tables[0];

				// An extra Int32 column is added to the loaded table before it is bound. It holds
				// the paid-days value computed per row.
				dt.Columns.Add(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_PaymentDaysId), typeof(Int32));

				foreach (DataRow dr in dt.Rows)
				{
					// Vehicle.calculatePayedTime works from the whole row. A result of -1 leaves
					// the new column as DBNull for that row.
					int calcDays = Vehicle.calculatePayedTime(dr);
					if (calcDays != -1)
						dr[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_PaymentDaysId)] = calcDays;
					// The type column's stored value is replaced in place by its translation from
					// lngMain, so the grid shows the translated text.
					dr[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_insAssComboTable_seastid_viewname)] = pLanguageClass.lngMain.TranslateOneValue(dr[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_insAssComboTable_seastid_viewname)].ToString());
				}

				// The table is modified before Setup, so the grid receives the computed and
				// translated values.
				this.gridAssurance.Setup(ds.dataSet, CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_Insurance), GV.gv.UserData.HeadersMultiline);
				if (recToLocate != -1)
					this.gridAssurance.Locate(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_Insurance), recToLocate);
			}
			else
			{
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehAssurrance_errorInRefreshGrid) + ds.BasePackage.LogMessage);
			}

			// With no policies, edit, delete and the grid-layout button are all disabled.
			this.tbAssuranceEdit.Enabled = this.gridAssurance.Rows.Count > 0;
			this.tbAssuranceDelete.Enabled = this.gridAssurance.Rows.Count > 0;
			this.tbAssuranceGrid.Enabled = this.gridAssurance.Rows.Count > 0;

		}//end_refreshgrid

		/// <summary>
		///     Tlačítko editace záznamu o pojistce
		/// </summary>
		private void btAssuranceEdit_Click(object sender, EventArgs e)
		{
			string tableName = CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehicleAssurance);

			//otevře record dialog
			dlgVehAssurrance dlg = new dlgVehAssurrance();

			try
			{
				this.SyncGrid = false;
				int recID = -1; //na zaklade toho pozname zda se jedna o editaci nebo o insertovani noveho zaznamu

				if (sender == this.tbAssuranceEdit)
				{
					if (Locking.IsRecordLocked(tableName, this.gridAssurance.CurrentID))
					{
						return;
					}
					else
						Locking.LockRecord(tableName, this.gridAssurance.CurrentID);	//zamek na dany zaznam
					//copy id
					recID = this.gridAssurance.CurrentID;
				}

				// Setup receives the policy ID (-1 for insert), the vehicle's recID and the
				// mandatory type. These match the filter used by refreshGrid_Assurance.
				if (dlg.Setup(recID, this.recID, SysEnums.seAssuranceType.mandatory) == 0)
				{
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						//refresh the combo grid
						refreshGrid_Assurance(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(GV.gv.UnknownError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encMsg_DetailError) + ex.Message);
			}
			finally
			{ // uvolní zámek na záznam
				// The policy lock is taken on gridAssurance.CurrentID and is released on that same
				// ID here.
				bool b = Locking.UnlockOwnRecord(tableName, this.gridAssurance.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		} //end_btAssuranceEdit_Click

		/// <summary>
		///     Tlačítko smazání celé pojistky
		/// </summary>
		private void btAssuranceDelete_Click(object sender, EventArgs e)
		{
			// A locked policy is skipped without a prompt.
			if (Locking.IsRecordLocked(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehicleAssurance), this.gridAssurance.CurrentID))
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{ //smazat

				// DeleteRecord is given the policy table, the policy grid's table name and the
				// current policy ID.
				int rb = DatabaseUtils.DBUtils.DeleteRecord(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehicleAssurance), CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_Insurance), this.gridAssurance.CurrentID);

				refreshGrid_Assurance(-1);
			}
		}

		/// <summary>
		///     Event handler pro double click události gridu Pojistek v detailu vozidla
		/// </summary>
		private void gridAssurance_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on a data cell follows the edit path through the edit button, just
			// like clicking that button.
			if (e.ColumnIndex > -1 && e.RowIndex > -1)
				btAssuranceEdit_Click(this.tbAssuranceEdit, null);
		}

		/// <summary>
		///     Tlačítko pro natsavení vzhledu gridu
		/// </summary>
		private void btAssuranceSetGrid_click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.gridAssurance, this.Name);
		}

		/// <summary>
		///     Funkce pro aktualizaci gridu úhrad k vybrané pojistce
		/// </summary>
		private void refreshGrid_Payments(int recToLocate)
		{
			// The payments query depends on gridAssurance.CurrentID, so this must run after the
			// policy grid is positioned on the wanted policy.
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(SQL_GetPayments(false));

			if (ds.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(this.grdInsurancePayments, this.Name);
				this.grdInsurancePayments.Setup(ds.dataSet, CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_assurance), GV.gv.UserData.HeadersMultiline);
				if (recToLocate != -1)
					this.grdInsurancePayments.Locate(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_assurance), recToLocate);
			}
			else
			{
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_errorInRefreshGrid) + ds.BasePackage.LogMessage);
			}
			// Payment edit and delete are enabled only when the selected policy has payments.
			this.tbPaymentEdit.Enabled = this.grdInsurancePayments.Rows.Count > 0;
			this.tbPaymentDelete.Enabled = this.grdInsurancePayments.Rows.Count > 0;
		}//end_refreshgrid

		private string SQL_GetPayments(bool isForDataset)
		{
			// The current policy ID is formatted into the query, so the payments list always
			// follows the policy grid's selection.
			string sqlSelect = String.Format(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encSql_vehCmb), this.gridAssurance.CurrentID);

			return sqlSelect;
		}

		/// <summary>
		///     Double click v gridu úhrad: otevře přiložené dokumenty nebo editaci úhrady
		/// </summary>
		private void gridPayments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex > -1 && e.RowIndex > -1)
			{
				// The icon column opens the attached document, and every other data column opens
				// the payment editor.
				if (e.ColumnIndex == this.grdInsurancePayments.Columns[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_seainsu_id_document)].Index)
				{
					// The document ID is read from a different column than the one holding the
					// icon. An empty value means nothing is attached, and the double-click then
					// does nothing.
					if (this.grdInsurancePayments.Rows[e.RowIndex].Cells[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_id_document)].Value.ToString() != "")
					{
						// This returns when no payment row is current, before any dialog is
						// created.
						if (this.grdInsurancePayments.CurrentID == -1) return;

						dlgUploadedDocs dlg = new dlgUploadedDocs();
						// CanChange is set to false before Setup, and the document dialog is shown
						// for the table and document ID given here.
						dlg.CanChange = false;
						dlg.Setup(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_vehDocuments), Convert.ToInt32(this.grdInsurancePayments.Rows[e.RowIndex].Cells[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_id_document)].Value.ToString()));
						dlg.ShowDialog();
						dlg.Dispose();
						// After the document dialog closes, the payments grid is reloaded and the
						// same payment is located again.
						refreshGrid_Payments(this.grdInsurancePayments.CurrentID);
					}
				}
				else
					btPaymentEdit_Click(this.tbPaymentEdit, null);
			}
		}

		/// <summary>
		///     Tlačítko editace úhrady k pojistce
		/// </summary>
		private void btPaymentEdit_Click(object sender, EventArgs e)
		{
			// Payments use the same insurance-payment table name as service payments. They are
			// told apart by the dialog class and the parent ID given to Setup.
			string tableName = CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment);

			//otevře record dialog
			dlgVehInsurancePayment dlg = new dlgVehInsurancePayment();

			try
			{
				this.SyncGrid = false;
				int recID = -1; //na zaklade toho pozname zda se jedna o editaci nebo o insertovani noveho zaznamu

				if (sender == this.tbPaymentEdit)
				{
					if (Locking.IsRecordLocked(tableName, this.grdInsurancePayments.CurrentID))
					{
						return;
					}
					else
						Locking.LockRecord(tableName, this.grdInsurancePayments.CurrentID);	//zamek na dany zaznam
					//copy id
					recID = this.grdInsurancePayments.CurrentID;
				}

				// The parent passed to Setup is the current policy. The two trailing -1 arguments
				// go to the dialog as they are.
				if (dlg.Setup(recID, this.gridAssurance.CurrentID, -1, -1) == 0)
				{
					dlg.ShowDialog();
					// On OK, the policy grid is reloaded first and positioned on the same policy,
					// because the payments query reads its current ID. Then the payments grid is
					// reloaded and the saved payment is located.
					if (dlg.DialogResult == DialogResult.OK)
					{
						//refresh the combo grid
						refreshGrid_Assurance(this.gridAssurance.CurrentID);
						//refresh the payments grid
						refreshGrid_Payments(dlg.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dr = gf.pMessage(GV.gv.UnknownError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encMsg_DetailError) + ex.Message);
			}
			finally
			{ // uvolní zámek na záznam
				// The payment lock is released by ID on every exit, as in the other edit handlers.
				bool b = Locking.UnlockOwnRecord(tableName, this.grdInsurancePayments.CurrentID);
				this.SyncGrid = true;
				dlg.Dispose();
			}
		} //end_btPaymentEdit_Click

		/// <summary>
		///     Tlačítko smazání úhrady
		/// </summary>
		private void btPaymentDelete_Click(object sender, EventArgs e)
		{
			// A locked payment is not deleted, and no prompt is shown.
			if (Locking.IsRecordLocked(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment), this.grdInsurancePayments.CurrentID))
			{
				return;
			}

			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{ //smazat
				// After the delete, payments are reloaded without locating a row.
				int rb = DatabaseUtils.DBUtils.DeleteRecord(CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_InsurancePayment), CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_tab_assurance), this.grdInsurancePayments.CurrentID);
				refreshGrid_Payments(-1);
			}
		}

		/// <summary>
		///     Tlačítko pro natsavení vzhledu gridu
		/// </summary>
		private void btPaymentSetGrid_click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.grdInsurancePayments, this.Name);
		}

		/// <summary>
		///     Funkce pro nastaveni propojeni gridu pojistek k vozidlu a gridu plateb k pojistce
		/// </summary>
		private void gridAssurance_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// IDs of 0 or less do not trigger a payments reload, so entering a row without a valid
			// policy leaves the payments grid unchanged.
			if (this.gridAssurance.CurrentID > 0)
				refreshGrid_Payments(-1);
		}

		/// <summary>
		///     kontrola vykreslování sloupce s obrázkem v gridu úhrad
		/// </summary>
		private void gridPayments_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Both try blocks serve the same purpose as in gridService_CellPainting: a missing
				// column or a non-numeric value falls back to default painting.
				if ((e.ColumnIndex == this.grdInsurancePayments.Columns[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_seainsu_id_document)].Index) && (e.RowIndex > -1))
				{
					try
					{
						// The icon is drawn only when the column's value converts to a number
						// greater than zero. A zero, null or unconvertible value leaves the cell
						// to default painting.
						if (Convert.ToInt32(this.grdInsurancePayments.Rows[e.RowIndex].Cells[CB.c7ee50b2e347bc031dc8fa224783a3098.DecryptString(GC.encString_vehCmb_seainsu_id_document)].Value) > 0)
						{
							// The centring is the same as in the service grid. For example, a
							// 22-pixel-high cell and a 16-pixel icon give iy = 11 - 8 = 3.
							int ix = Convert.ToInt32(e.CellBounds.Width / 2f - Properties.Resources.Document_Web_short.Width / 2f);
							int iy = Convert.ToInt32(e.CellBounds.Height / 2f - Properties.Resources.Document_Web_short.Height / 2f);
							e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + ix, e.CellBounds.Y + iy, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
							e.Handled = true;
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}
	}
}
