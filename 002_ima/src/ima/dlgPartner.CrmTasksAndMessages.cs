/*
 * Handles the toolbar and grid events of a partner form that has two linked grids. The grid
 * c17a15178d418e4a531535328cfaa3f2c holds the parent records, and
 * c5bf440500333e7f8e6adde267822d8a1 shows the rows filtered for its current record. Handlers open
 * CRM task, message or document dialogs. After a change they reload with Show_ProjectTask and then
 * rebuild the second grid with Go_Grid_Task_Row, always in that order. SyncGrid is turned off
 * while an edit dialog is open and turned back on in finally.
 */
#region [ + Using ]
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;

using ImaCommonSettings;
using Ionic.Zip;
#endregion

namespace ima
{
	public partial class dlgPartner : Repository.dlgLeftMenuBase
	{

		/// <summary>
		/// Opens the task dialog. When the sender is c02762bc347c943986fd973c4092036c0, it passes
		/// the current id, each row's id and the current row's position, so an existing task is
		/// edited. Any other sender leaves i1 at -1. Setup must return 0 before the dialog is
		/// shown, and only an OK result triggers the reload.
		/// </summary>
		private void tsbAppointmentTask_Click(object sender, EventArgs e)
		{
			ima.CRM.dlgCrmRequestsTasks f = new ima.CRM.dlgCrmRequestsTasks();
			try
			{
				// The finally block restores SyncGrid and disposes f, even when Setup or
				// ShowDialog throws.
				SyncGrid = false;
				// основные действия

				int i1 = -1;
				if (sender == c02762bc347c943986fd973c4092036c0)
				{
					i1 = c17a15178d418e4a531535328cfaa3f2c.CurrentID;
					foreach (DataGridViewRow r in c17a15178d418e4a531535328cfaa3f2c.Rows)
						f.list.Add(FinFunc.GetObjValInt(r.Cells[Directory_partner.ie6b37bfeb2b529202234fed9ed7629e7.id.ToString()].Value, -1));
					f.current_index = c17a15178d418e4a531535328cfaa3f2c.CurrentRow.Index;
				}

				int i = f.Setup(i1, recID);
				if (i == 0)
				{
					f.ShowDialog();
					if (f.DialogResult == DialogResult.OK)
					{
						Show_ProjectTask(f.recID);
						Go_Grid_Task_Row(-1);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ee)
			{
				// Any exception ends here: the error is shown and the message is written to the
				// log, and nothing is rethrown.
				System.Windows.Forms.DialogResult r = gf.pMessage(rm.GetString("errorStr"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("Ошибка отправки email: " + ee.Message);
			}
			finally
			{
				SyncGrid = true;
				f.Dispose();
			}
		}

		/// <summary>
		/// Takes table 0 of cebce1d7b66e803dc32c12195fe118e3c and keeps the rows whose
		/// "&lt;table&gt;_id" equals the first grid's current id. For example, current id 42 builds
		/// the filter "&lt;table&gt;_id=42". The result is bound to the second grid, and when
		/// rec_id is not -1 that record is located.
		/// </summary>
		private void Go_Grid_Task_Row(int rec_id)
		{
			// With no current parent (-1), the second grid is left untouched.
			if (c17a15178d418e4a531535328cfaa3f2c.CurrentID == -1)
				return;

			DataRow[] r = cebce1d7b66e803dc32c12195fe118e3c.dataSet.Tables[0] 
				.Select(Directory_partner.ie6b37bfeb2b529202234fed9ed7629e7.table + "_id="
				+ c17a15178d418e4a531535328cfaa3f2c.CurrentID);

			DataSet ds = new DataSet();
			if (r.Length > 0)
				ds.Tables.Add(r.CopyToDataTable());
			else
			{
				// CopyToDataTable throws on an empty row array. So when nothing matches, the full
				// dataset is copied and its rows are cleared, which gives the grid an empty table
				// with the same columns.
				ds = cebce1d7b66e803dc32c12195fe118e3c.dataSet.Copy();
				ds.Tables[0].Rows.Clear();
			}
			c5bf440500333e7f8e6adde267822d8a1.Setup(ds,
				"v_domain_operationattach",
				GlobalVars.GlobalVars.gv.UserData.HeadersMultiline);

			if (rec_id != -1)
				c5bf440500333e7f8e6adde267822d8a1.Locate("v_domain_operationattach", rec_id);
		}

		/// <summary>
		/// Requires at least one row in the second grid and a Yes answer. It then marks that row's
		/// record as deleted together with the current user's id, and refreshes both grids.
		/// </summary>
		private void tsbProject_Remove_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.DialogResult dr;
			if (c5bf440500333e7f8e6adde267822d8a1.RowCount <= 0)
			{
				dr = gf.pMessage(rm.GetString("isnotselected"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (gf.pMessage(GlobalVars.GlobalVars.gv.DeleteMessage, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
				DialogResult.Yes)
				return;

			DBUtils.SetRecordAsDeleted(Directory_partner_barcode.e78292a5881bc55d898e5f2e7514550da, "v_domain_operationattach", "selectmarked", "select",
				GlobalVars.GlobalVars.gv.UserData.ID.ToString(), c5bf440500333e7f8e6adde267822d8a1.CurrentID);

			Show_ProjectTask(-1);
			Go_Grid_Task_Row(-1);

		}

		private void tsbProject_Show_Click(object sender, EventArgs e)
		{
			Show_ProjectTask(c17a15178d418e4a531535328cfaa3f2c.CurrentID);
			Go_Grid_Task_Row(-1);
		}

		private void tsbProject_SettingsGridForm_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(c17a15178d418e4a531535328cfaa3f2c, this.Name);
		}  
		
		/// <summary>
		/// The second grid is rebuilt on every parent row change, except when IsFromSetup is set.
		/// </summary>
		private void grid_project_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (IsFromSetup) // Если вызвали для выбора организации при создании задачи.
				return;

			Go_Grid_Task_Row(-1);
		}

		private void tsbTask_SettingsGridForm_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(c5bf440500333e7f8e6adde267822d8a1, this.Name);
		}

		private void tsbView_Click(object sender, EventArgs e)
		{
			if (c17a15178d418e4a531535328cfaa3f2c.CurrentID == -1)
				return;

			// Opens the uploaded-documents dialog for the current parent record, then reloads so
			// the result of that dialog is shown.
			dlgUploadedDocs f = new dlgUploadedDocs();
			f.Setup(Directory_partner.ie6b37bfeb2b529202234fed9ed7629e7.table, c17a15178d418e4a531535328cfaa3f2c.CurrentID);
			DialogResult dr = f.ShowDialog();
			f.Dispose();

			Show_ProjectTask(c17a15178d418e4a531535328cfaa3f2c.CurrentID);
		}

		private void tsbTaskView_Click(object sender, EventArgs e)
		{
			if (c17a15178d418e4a531535328cfaa3f2c.CurrentID == -1)
				return;

			dlgUploadedDocs f = new dlgUploadedDocs();
			f.Setup(Directory_partner.ie6b37bfeb2b529202234fed9ed7629e7.table, c17a15178d418e4a531535328cfaa3f2c.CurrentID);
			f.ShowDialog();
			f.Dispose();

			Show_ProjectTask(c17a15178d418e4a531535328cfaa3f2c.CurrentID);
			// The second grid's CurrentID is read when this call is made, after the reload, so
			// Go_Grid_Task_Row locates that row again in the rebuilt grid.
			Go_Grid_Task_Row(c5bf440500333e7f8e6adde267822d8a1.CurrentID);
		}

		private void tsbMessageNew_Click(object sender, EventArgs e)
		{
			ima.CRM.dlgCrmRequestsTasksMessage f = new ima.CRM.dlgCrmRequestsTasksMessage();
			try
			{
				SyncGrid = false;
				// основные действия

				int i1 = -1;
				// The edit button passes the current message id; any other sender passes -1 and
				// creates a new message under the current parent id.
				if (sender == tsbMessageEdit)
				{
					i1 = c5bf440500333e7f8e6adde267822d8a1.CurrentID;
				}

				int i = f.Setup(i1, c17a15178d418e4a531535328cfaa3f2c.CurrentID);
				if (i == 0)
				{
					DialogResult dr = f.ShowDialog();
					if (f.DialogResult == DialogResult.OK)
					{
						Show_ProjectTask(c17a15178d418e4a531535328cfaa3f2c.CurrentID);
						// Locates the saved record by f.recID so that it becomes the current row
						// after the rebuild.
						Go_Grid_Task_Row(f.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ee)
			{
				System.Windows.Forms.DialogResult r = gf.pMessage(rm.GetString("errorStr"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("Ошибка отправки email: " + ee.Message);
			}
			finally
			{
				SyncGrid = true;
				f.Dispose();
			}
		}

		private void dlgTaskProject_FormClosed(object sender, EventArgs e)
		{
		}

		private void tsbMessageRemove_Click(object sender, EventArgs e)
		{
			if (c17a15178d418e4a531535328cfaa3f2c.Rows.Count == 0)
				return;

			// Setup runs before ActionID is assigned. The dialog is opened only when the first
			// grid has rows.
			ima.CRM.dlgRepCrmRequests d = new ima.CRM.dlgRepCrmRequests();
			d.Setup();
			d.ActionID = c17a15178d418e4a531535328cfaa3f2c.CurrentID;
			DialogResult r = d.ShowDialog();
			d.Dispose();
		}

		private void grid_message_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Applies only to data cells (RowIndex -1 is the header) of the count column whose
				// value is above 0.
				if ((e.ColumnIndex == c17a15178d418e4a531535328cfaa3f2c.Columns[Directory_partner_barcode_message.Pi_operationmessage_rcount.ToString()].Index) &&
							(e.RowIndex > -1) && Convert.ToInt32(c17a15178d418e4a531535328cfaa3f2c.Rows[e.RowIndex].Cells[Directory_partner_barcode_message.Pi_operationmessage_rcount.ToString()].Value) > 0)
				{
					// Centers the image in the cell. For example, a cell 100 wide with an image 16
					// wide gives x = 50 - 8 = 42.
					int x = Convert.ToInt32(e.CellBounds.Width / 2.0F - ImageResources.Document_Web_short.Width / 2.0F);
					int y = Convert.ToInt32(e.CellBounds.Height / 2.0F - ImageResources.Document_Web_short.Height / 2.0F);
					e.Graphics.DrawImage(ImageResources.Document_Web_short, e.CellBounds.X + x, e.CellBounds.Y + y, ImageResources.Document_Web_short.Width, ImageResources.Document_Web_short.Height);
					// Handled suppresses default painting, so the number is replaced by the icon.
					e.Handled = true;
				}
			}
			catch
			{
			}
		}
		private void grid_message_RowEnter(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Same centered-icon painting as above, but for the second grid's i_FILERCOUNT
				// column. A value that cannot be converted falls into the empty catch, and the
				// cell keeps its default painting.
				if ((e.ColumnIndex == c5bf440500333e7f8e6adde267822d8a1.Columns[Directory_partner_barcode.e78292a5881bc55d898e5f2e7514550da.i_FILERCOUNT.ToString()].Index) &&
							(e.RowIndex > -1) && Convert.ToInt32(c5bf440500333e7f8e6adde267822d8a1.Rows[e.RowIndex].Cells[Directory_partner_barcode.e78292a5881bc55d898e5f2e7514550da.i_FILERCOUNT.ToString()].Value) > 0)
				{
					int x = Convert.ToInt32(e.CellBounds.Width / 2.0F - ImageResources.Document_Web_short.Width / 2.0F);
					int y = Convert.ToInt32(e.CellBounds.Height / 2.0F - ImageResources.Document_Web_short.Height / 2.0F);
					e.Graphics.DrawImage(ImageResources.Document_Web_short, e.CellBounds.X + x, e.CellBounds.Y + y, ImageResources.Document_Web_short.Width, ImageResources.Document_Web_short.Height);
					e.Handled = true;
				}
			}
			catch
			{
			}
		}


		private void tsbPartner_SettingsGridForm_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(c17a15178d418e4a531535328cfaa3f2c, this.Name);
		}

		private void tsbMessage_SettingsGridForm_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(c5bf440500333e7f8e6adde267822d8a1, this.Name);
		}

		private void btnHelpWeb_Click(object sender, EventArgs e)
		{
			Functions.OpenUrl(sender as Control, gf.tr(rm.GetString("Param3")));
		}

		/// <summary>
		/// Releases c26b9f2ee37d7f5930c8883513c4e98ab only on an explicit dispose (disposing true),
		/// then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
			{
				c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
