/*
 * Lists the vehicle-kind rows with DELETED = 0 in a read-only grid, filters them by the field
 * chosen in the combo box and the text typed in the box, and opens a modal dialog to add or edit a
 * row. Populate reloads the grid and resets the buttons from the page rights. It runs on load,
 * after a delete, on refresh and after the dialog returns OK. Editing locks the row while the
 * dialog is open, and the grid layout is read in Populate and saved on closing.
 */
using System;
using System.Windows.Forms;

using Utils;
using Repository;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
	{
	public partial class frmVehicleKind : frmChildBase
		{
		public frmVehicleKind()
			{
			InitializeComponent();
			dgGrid.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(tsToolStrip);
			}

		private void miFilterWriteHere_Click(object sender, EventArgs e)
			{
			pbTextBox1.Focus();
			}

		private void frmVehicleKind_Load(object sender, EventArgs e)
			{
			Populate(-1);
			}

		/// <summary>
		/// A recID of -1 means there is no row to return to; any other ID is located in the grid
		/// after the reload. The buttons are set even when the query fails, so with no rows Edit
		/// and Delete stay disabled.
		/// </summary>
		private void Populate(int recID)
			{
			TDataSetStruct Structure = DBUtils.GetDataSet("SELECT * FROM " + TN.VehicleKind + " WHERE DELETED = 0");
			if (Structure.BasePackage.Result == 0)
				{
				GridFunctions.GetGridProperties(dgGrid, Name);

				dgGrid.Setup(Structure.dataSet, TN.VehicleKind, GV.gv.UserData.HeadersMultiline);

				// Reapplies the current search text to the fresh data; the handler ignores its
				// arguments, so nulls are passed.
				pbTextBox1_TextChanged(null, null); // filter grid by textbox search filter

				GridFunctions.PopulateFilterCombo(dgGrid, pcbComboBox1);
				if (recID != -1)
					dgGrid.Locate(TN.VehicleKind, recID);
				}
			else
				FileUtils.WriteInLogIMA(ST.Error_RetrievingData + Structure.BasePackage.LogMessage);

			pbAgregar.Enabled = GV.gv.pageRight.canInsert;
			pbModificar.Enabled = GV.gv.pageRight.canEdit && dgGrid.Rows.Count > 0;
			pbEliminar.Enabled = GV.gv.pageRight.canDelete && dgGrid.Rows.Count > 0;
			dgGrid.Focus();
			}
		
		private void frmVehicleKind_FormClosing(object sender, FormClosingEventArgs e)
			{
			GridFunctions.SaveGridProperties(dgGrid, Name);
			}

		private void miPropChange_Click(object sender, EventArgs e)
			{
			GridFunctions.EditGridProperties(dgGrid, Name);
			GridFunctions.PopulateFilterCombo(dgGrid, pcbComboBox1);
			}


		private void pbEliminar_Click(object sender, EventArgs e)  // Delete button
			{
			// A locked row cannot be deleted. After deletion, Populate(-1) reloads only rows with
			// DELETED = 0.
			if (Locking.IsRecordLocked(TN.VehicleKind, dgGrid.CurrentID)) return;
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
				{
				DBUtils.SetRecordAsDeleted(TN.VehicleKind, TN.VehicleKind, dgGrid.CurrentID);
				Populate(-1);
				}
			}

		private void pbRefresh_Click(object sender, EventArgs e)
			{
			Populate(dgGrid.CurrentID);
			}

		private void dgGrid_CellClick(object sender, DataGridViewCellEventArgs e)
			{
			// A RowIndex of -1 is a header click, so clicking a column header selects the combo
			// entry at that column's index.
			if (e.RowIndex == -1) pcbComboBox1.SelectedIndex = e.ColumnIndex;
			}

		private void pbTextBox1_TextChanged(object sender, EventArgs e) // Textbox filtering
			{
			dgGrid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgGrid, pcbComboBox1.Text), pbTextBox1.Text), true);
			}

		private void pbAgregar_Click(object sender, EventArgs e) // MODAL INSERT/UPDATE
			{
			string recordName = TN.VehicleKind;
			dlgVehicleKind dlgVehicleKind = new dlgVehicleKind();
			// Stays -1 for an insert and is passed to the dialog's Setup; on an edit it holds the
			// ID of the locked row.
			int tempID = -1;
			try
				{
				SyncGrid = false;
				if (sender == pbModificar)  // Si modificamos uno existente, no queremos que la posicion del registro se actualice
					{
					if (Locking.IsRecordLocked(recordName, dgGrid.CurrentID))
						{
						return;
						}
					Locking.LockRecord(recordName, dgGrid.CurrentID); // Bloqueamos el registro. Seguro que no estaba bloqueado; lo comprobamos al entrar
					tempID = dgGrid.CurrentID;
					}
				if (dlgVehicleKind.Setup(tempID) == 0)
					{
					DialogResult r = dlgVehicleKind.ShowDialog();
					// On OK, the grid reloads and moves to the ID reported by the dialog.
					if (dlgVehicleKind.DialogResult == DialogResult.OK)
						{
						Populate(dlgVehicleKind.recID);
						}
					}
				else
					Functions.ShowInsertError();
				}
			catch (Exception ex)
				{
				DialogResult r = gf.pMessage(ST.Exception_DetailEdit, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(ST.Exception_Edit + ex.Message);
				}
			finally
				{
				// This runs on every exit, including the early return when the record is locked
				// and the insert path that took no lock. It unlocks only the record locked above.
				Locking.UnlockOwnRecord(recordName, tempID); // Desbloqueamos el registro
				SyncGrid = true;
				dlgVehicleKind.Dispose();
				}
			}

		private void dgGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
			{
			if (GV.gv.pageRight.canEdit && e.RowIndex > -1)
				{
				// A double-click on a data row acts as Edit, passing pbModificar as the sender so
				// the locking path runs; header rows and users without edit rights are ignored.
				pbAgregar_Click(pbModificar, null);
				}
			}
		}
	}
