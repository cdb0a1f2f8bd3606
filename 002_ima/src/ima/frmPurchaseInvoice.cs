/*
 * Lists purchase invoices in a grid, filtered by kind and search text, and lets the user open,
 * add, delete, print and attach documents to them. gLoadData builds its query from GetSQLsentence,
 * translates each row's ph_type, refreshes GridLista and reselects a row, and most actions end by
 * calling it again. SetupPHedit drives the invoice dialog: it locks an existing record, runs Setup
 * and then ShowDialog, and in finally it unlocks, restores SyncGrid and disposes. When the dialog
 * reports a new invoice made from a proforma, SetupPHedit reloads the list and calls itself to
 * open that invoice with DelRecord set. Row headers and row colours are chosen by comparing
 * ph_calcAmount with ph_amount.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;
using System.Drawing;
using DatabaseUtils;
using FastReport;
using Utils.Definitions;
using System.Xml.Serialization;
using ima.Properties;


namespace ima
{
	public partial class frmPurchaseInvoice : frmChildBase
	{
		// Set by frmMain.StartChildForm for the menu entries that open this screen.
		public bool isForHistoryList, isForStock, isFromDeliveryLetter, IsForAll;

		/// <summary>Set when an invoice made from a proforma is opened right away: that dialog deletes its new record when cancelled.</summary>
		private bool DelRecord;
		/// <summary>Whether the last invoice dialog was closed with OK.</summary>
		private bool OpenAfterClose;

		/// <summary>The invoice dialog's Setup results.</summary>
		private enum tUpdateResult
		{
			/// <summary>
			/// SetupPHedit treats 0 as success and opens the dialog.
			/// </summary>
			eOK = 0,
			eError = -1,
			/// <summary>
			/// A result of -2 shows "Counting error!", and any other nonzero result shows the
			/// general insert error.
			/// </summary>
			eWarning = -2
		}

		/// <summary>The list's columns (tblInvoice_SupplierPH) and its message for an invoice already taken over.</summary>
		private static class clsPH
		{
			/// <summary>
			/// Unlike the other members, this is message text and not a column name: it is shown
			/// when the invoice type is neither claim nor takenin.
			/// </summary>
			public const string ph_taken = "Račun je već preuzet i ne može se brisati.";
			public const string ph_storno = "ph_storno";
			public const string ph_code = "ph_code";
			public const string ph_typeid = "ph_typeid";
			public const string ph_calcAmount = "ph_calcAmount";
			public const string ph_amount = "ph_amount";
		}

		/// <summary>The marks drawn in the attachment and notes columns: a document and a tick.</summary>
		private static class images
		{
			/// <summary>
			/// The predicate colours the pixels with x from 2 to 9 and y from 1 to 10, an 8 by 10
			/// block inside the 12 by 12 bitmap.
			/// </summary>
			public static readonly Image Document_Web_short = Mark(unchecked((int)0xFF1976D2), (x, y) => x > 1 && x < 10 && y > 0 && y < 11);
			/// <summary>
			/// For x below 5, the coloured pixels lie within 1 of y = x + 5, so x = 0 gives y 4 to
			/// 6. From x = 5 on, they lie within 1 of y = 14 - x, so x = 11 gives y 2 to 4.
			/// </summary>
			public static readonly Image ok = Mark(unchecked((int)0xFF388E3C), (x, y) => x < 5 ? Math.Abs(y - (x + 5)) <= 1 : Math.Abs(y - (14 - x)) <= 1);

			/// <summary>
			/// Visits all 144 pixels and sets only those the predicate accepts, so every other
			/// pixel keeps the new bitmap's transparent default.
			/// </summary>
			static Image Mark(int argb, Func<int, int, bool> inside)
			{
				Bitmap bmp = new Bitmap(12, 12);
				for (int x = 0; x < 12; x++)
					for (int y = 0; y < 12; y++)
						if (inside(x, y)) bmp.SetPixel(x, y, Color.FromArgb(argb));
				return bmp;
			}
		}

		/// <summary>
		/// The purchase invoices of the list's kind (stock or not, all for the all-invoices entry) and the search text in their
		/// number or supplier: each with its counts of attachments, revaluations and equalizations.
		/// </summary>
		private string GetSQLsentence()
		{
			string sql = "SELECT * FROM tblInvoice_SupplierPH WHERE 1 = 1";
			// The all-invoices entry skips the kind filter. Non-stock lists also take rows whose
			// ph_forstock is NULL.
			if (!IsForAll) sql += isForStock ? " AND ph_forstock = 1" : " AND IFNULL(ph_forstock, 0) = 0";
			if (txtSearch.Text.Trim() != "")
				sql += " AND (ph_number LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtSearch.Text.Trim()) + "%' OR ph_supplier LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtSearch.Text.Trim()) + "%')";
			// Newest first, by ph_id.
			return sql + " ORDER BY ph_id DESC";
		}

		/// <summary>The selected invoice alone, for its document reports.</summary>
		private string GetSQLsentence_ByPHid()
		{
			return "SELECT * FROM tblInvoice_SupplierPH WHERE ph_id = " + GridLista.CurrentID;
		}

		/// <summary>The list is loaded as the form opens.</summary>
		private void frmPurchaseInvoice_Load(object sender, EventArgs e)
		{
			gLoadData(-1);
		}

		/// <summary>Reloads the list and selects the invoice given (-1: none). A failed query is logged and keeps the list shown.</summary>
		private void gLoadData(int id)
		{
			TDataSetStruct ds = DBUtils.GetDataSet(GetSQLsentence());
			// On a nonzero result the grid is not touched, so it keeps the rows it showed before.
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("frmPurchaseInvoice.gLoadData: " + ds.BasePackage.LogMessage);
				return;
			}
			foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
				dr["ph_type"] = pLanguageClass.lngMain.TranslateOneValue(dr["ph_type"].ToString());
			// The grid layout saved under this form's name is applied before the new data is set.
			GridFunctions.GetGridProperties(GridLista, this.Name);
			GridLista.Setup(ds.dataSet, "ph_id", GV.gv.UserData.HeadersMultiline);
			if (id != -1) GridLista.Locate("ph_id", id);
		}
		private void btnDeleteFLine_Click(Object sender, System.EventArgs e)
		{
			if (GridLista.Rows.Count == 0) return;

			// Only claim and takenin invoices can be deleted. Any other type gets the ph_taken
			// message.
			if (GridLista.MyCurrentRow.Cells["ph_type"].Value.ToString() != pLanguageClass.lngMain.TranslateOneValue(SysEnums.sePurchaseInvoice_Status.claim.ToString()) && GridLista.MyCurrentRow.Cells["ph_type"].Value.ToString() != pLanguageClass.lngMain.TranslateOneValue(SysEnums.sePurchaseInvoice_Status.takenin.ToString()))
			{
				gf.pMessage(clsPH.ph_taken, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				if (GridLista.MyCurrentRow.Cells["ph_type"].Value.ToString() == pLanguageClass.lngMain.TranslateOneValue(SysEnums.sePurchaseInvoice_Status.takenin.ToString()))
				{
					// A takenin invoice is refused once any finfastockdet row points to it through
					// fts_frodid.
					TDataSetStruct pInfo = DBUtils.GetDataSet(string.Format("SELECT ftd_id FROM finfastockdet WHERE fts_frodid = {0}", GridLista.CurrentID));
					if (pInfo.dataSet.Tables[0].Rows.Count > 0)
					{
						gf.pMessage("U skladištu.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				// A row with ph_storno "NE" and ph_code "DA" is refused, and the message asks for
				// a storno instead.
				if (GridLista.MyCurrentRow.Cells[clsPH.ph_storno].Value.ToString() == "NE" && GridLista.MyCurrentRow.Cells[clsPH.ph_code].Value.ToString() == "DA")
				{
					gf.pMessage("Promet već Zatvoren. Za brisanje uradite Storno", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// If another user holds the lock, nothing happens here.
				if (Locking.IsRecordLocked("tblInvoice_SupplierPH", GridLista.CurrentID)) return;

				if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The second argument tells whether ph_typeid is set. After a successful
					// delete the list is reloaded with no row selected.
					if (Functions.DeleteRecInDb(GridLista.CurrentID, GridLista.MyCurrentRow.Cells[clsPH.ph_typeid].Value != DBNull.Value))
						gLoadData(-1);

				}
			}
		}

		private void btnEditFLine_Click(object sender, EventArgs e)
		{
			// The sender is passed on unchanged. Only btnPrint as sender makes SetupPHedit open
			// the current row, so any other sender follows the new-invoice path.
			SetupPHedit(sender, GridLista.CurrentID);
		}

		private void SetupPHedit(object sender, int id)
		{
			dlgPurchaseInvoiceSimple dlgIVhw = new dlgPurchaseInvoiceSimple();


			try
			{
				// SyncGrid stays off while the dialog is open. The finally block turns it back on.
				SyncGrid = false;

				int recID = -1;
				bool forStock = false;

				// An existing record is opened only for btnPrint. The lock is checked, then taken,
				// and it is released in finally.
				if (sender == btnPrint)
				{
					recID = id;

					if (Locking.IsRecordLocked("tblInvoice_SupplierPH", recID)) return;

					Locking.LockRecord("tblInvoice_SupplierPH", recID);

				}


				// New invoice: the all-invoices entry asks for the kind first, and cancelling that
				// choice ends here. Otherwise the kind comes from the form's menu flags.
				if (recID == -1)
				{
					if (IsForAll)
					{
						dlgPurchaseInvoiceType dt = new dlgPurchaseInvoiceType();
						DialogResult dlgRes = dt.ShowDialog();
						if (dt.DialogResult != DialogResult.OK) return;

						forStock = dt.rbPurchaseInvoiceStock.Checked;
						dlgIVhw.IsFromDeliveryLetter = dt.rbPurchaseInvoiceDLL.Checked;
					}
					else
					{
						forStock = isForStock;
						dlgIVhw.IsFromDeliveryLetter = isFromDeliveryLetter;
					}
				}


				int res = dlgIVhw.Setup(recID, forStock);

				if (res == 0)
				{
					// DelRecord is used once, so only the nested dialog opened for a proforma's
					// new invoice deletes its record on cancel.
					if (DelRecord == true)
					{
						dlgIVhw.DelRecOnExit = true;
						DelRecord = false;
					}


					dlgIVhw.ShowDialog();

					OpenAfterClose = dlgIVhw.DialogResult == DialogResult.OK;

					// -1 means no invoice was made from a proforma, so the list reloads with the
					// dialog's own record selected.
					if (dlgIVhw.ProformaNewPHID == -1)
						gLoadData(dlgIVhw.recID);
					else
					{
						// The new invoice is selected, then opened as an existing, locked record
						// by calling this method again. The outer finally runs after the nested
						// call returns.
						gLoadData(dlgIVhw.ProformaNewPHID);

						DelRecord = true;
						SetupPHedit(btnPrint, dlgIVhw.ProformaNewPHID);

					}
				}
				else
				{
					if (res == (int)tUpdateResult.eWarning)
						gf.pMessage("Counting error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					else
						Functions.ShowInsertError();
				}

			}
			catch (Exception exc)
			{
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("SetupPHedit " + exc.Message);
			}
			finally
			{
				// Unlocks whatever record id the dialog ended with, on every path.
				Locking.UnlockOwnRecord("tblInvoice_SupplierPH", dlgIVhw.recID);

				SyncGrid = true;

				dlgIVhw.Dispose();
			}
		}

		private void frmPurchaseInvoice_CellValueNeeded(Object sender, DataGridViewCellEventArgs e)
		{
			bool pWhatUserImageDrawing;
			// Only users with edit rights get a response, and only on a real cell, not on a
			// header.
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1)
				pWhatUserImageDrawing = e.RowIndex > -1;
			else
				pWhatUserImageDrawing = false;

			if (pWhatUserImageDrawing)
			{
				// The attachment column shows the uploaded documents read-only, then reloads the
				// list to refresh the counts.
				if (e.ColumnIndex == GridLista.Columns["fph_json"].Index)
				{
					if (GridLista.CurrentID == -1) return;

					dlgUploadedDocs dlg = new dlgUploadedDocs();
					dlg.CanChange = false;
					dlg.Setup("tblInvoice_SupplierPH", GridLista.CurrentID);
					DialogResult dlgRes = dlg.ShowDialog();
					dlg.Dispose();

					gLoadData(GridLista.CurrentID);
				}
				else if (e.ColumnIndex == GridLista.Columns["ph_notes"].Index)
				{
					if (GridLista.CurrentID == -1) return;
					// Passes the row's customer, currency, exchange rate, EU number and VAT
					// registration to the revaluation list. The grid is not reloaded afterwards.
					dlgInvoiceRevalList dlg = new dlgInvoiceRevalList();
					int ret = dlg.Setup(-1, GridLista.CurrentID, FinFunc.GetObjValInt(GridLista.MyCurrentRow.Cells["ph_custid"].Value), GridLista.MyCurrentRow.Cells["ph_exchange"].Value.ToString(), FinFunc.GetObjValDecimal(GridLista.MyCurrentRow.Cells["ph_exchangerate"].Value), FinFunc.GetObjValInt(GridLista.MyCurrentRow.Cells["ph_currencyid"].Value), GridLista.MyCurrentRow.Cells["ph_eunumber"].Value.ToString(), FinFunc.GetObjValInt(GridLista.MyCurrentRow.Cells["ph_vatregid"].Value));
					DialogResult dlgRes = dlg.ShowDialog();
					dlg.Dispose();
				}
				else
					btnEditFLine_Click(btnPrint, null);

			}
		}


		private void btnPrintFPH_Click(object sender, EventArgs e)
		{
			if (GridLista.CurrentID == -1) return;

			bool isProformaInvoice = false;
			// A missing column or null value leaves the flag false, through the empty catch.
			try
			{
				// fphConsignment holds the text "DA"/"NE", as in the row header painting below.
				isProformaInvoice = GridLista.MyCurrentRow.Cells["fphConsignment"].Value.ToString() == "DA";
			}
			catch
			{
			}



			// The modifier keys held at the click are passed so the print routine can act on them.
			PrintReports.PrintPurchaseInvoice(GridLista.CurrentID, isProformaInvoice, false, Control.ModifierKeys);
		}

		private void frmPurchaseInvoice_RowCountChanged(object sender, System.EventArgs e)
		{
			// Enabled only while the grid has rows.
			btnSubstituteWithStock.Enabled = (GridLista.Rows.Count > 0);
		}

		private void GridLista_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{

			try
			{

				// In the row header, icons are drawn at the offsets given by the last argument:
				// 25, 40, 60, 80 and 100.
				if (e.ColumnIndex == -1 && e.RowIndex > -1)
				{
					if (GridLista.Rows[e.RowIndex].Cells["fphConsignment"].Value.ToString() == "DA")
					{
						gf.DrawUserImage(12, 12, GridStyles.Document_storno, e, 25);
					}

					// Slot 40 shows an exclamation for a zero calculated amount and a warning when
					// the calculated and entered amounts differ as text. Otherwise it shows a
					// printer.
					if (Convert.ToDouble(GridLista.Rows[e.RowIndex].Cells[clsPH.ph_calcAmount].Value) == 0)
						gf.DrawUserImage(12, 12, GridStyles.Document_exclamation, e, 40);
					else
						if (GridLista.Rows[e.RowIndex].Cells[clsPH.ph_calcAmount].Value.ToString() != GridLista.Rows[e.RowIndex].Cells[clsPH.ph_amount].Value.ToString())
						gf.DrawUserImage(12, 12, GridStyles.Document_high_priority, e, 40);
					else
						gf.DrawUserImage(12, 12, GridStyles.Printer, e, 40);


					if (FinFunc.GetObjValInt(GridLista.Rows[e.RowIndex].Cells["fph_imgnum"].Value, 0) > 0)
						gf.DrawUserImage(12, 12, GridStyles.Document_Web, e, 60);


					// Slot 80 takes at most one icon. Revaluations come before equalizations, and
					// equalizations before the equalization document history.
					if (FinFunc.GetObjValInt(GridLista.Rows[e.RowIndex].Cells["ph_revalcount"].Value, 0) > 0)
						gf.DrawUserImage(12, 12, GridStyles.dolar, e, 80);
					else
						if (FinFunc.GetObjValInt(GridLista.Rows[e.RowIndex].Cells["ph_equalcount"].Value, 0) > 0)
						gf.DrawUserImage(12, 12, GridStyles.Equivalent, e, 80);
					else
							if (FinFunc.GetObjValInt(GridLista.Rows[e.RowIndex].Cells["ph_eqdochist"].Value, 0) > 0)
						gf.DrawUserImage(12, 12, GridStyles.Files, e, 80);

					if (GridLista.Rows[e.RowIndex].Cells["ph_proforma"].Value.ToString() == "DA")
					{
						gf.DrawUserImage(12, 12, GridStyles.Blank_Document_2, e, 100);
					}
				}

				// Once a value is read, this branch always sets Handled, so the grid's default
				// painting is skipped for this column. A positive count gets the centred document
				// mark.
				if (e.ColumnIndex == GridLista.Columns["fph_json"].Index && e.RowIndex > -1)
				{
					try
					{
						if (Convert.ToInt32(GridLista.Rows[e.RowIndex].Cells["fph_json"].Value) > 0)
						{
							// The mark is centred by halving the difference of the sizes. For
							// example, a cell 80 wide and 22 high gives offsets of 40 - 6 = 34 and
							// 11 - 6 = 5.
							int cellX = Convert.ToInt32(e.CellBounds.Width / (float)2 - images.Document_Web_short.Width / (float)2);
							int cellY = Convert.ToInt32(e.CellBounds.Height / (float)2 - images.Document_Web_short.Height / (float)2);
							e.Graphics.DrawImage(images.Document_Web_short, e.CellBounds.X + cellX, e.CellBounds.Y + cellY, images.Document_Web_short.Width, images.Document_Web_short.Height);
							e.Handled = true;
						}
						e.Handled = true;
					}
					catch { }
				}

				// Handled is set only when a tick is drawn, so cells with zero or no notes paint
				// normally. The size is taken from the document mark, which is also 12 by 12.
				if (e.ColumnIndex == GridLista.Columns["ph_notes"].Index && e.RowIndex > -1)
				{
					try
					{
						if (Convert.ToInt32(GridLista.Rows[e.RowIndex].Cells["ph_notes"].Value) > 0)
						{
							int cellX = Convert.ToInt32(e.CellBounds.Width / (float)2 - images.Document_Web_short.Width / (float)2);
							int cellY = Convert.ToInt32(e.CellBounds.Height / (float)2 - images.Document_Web_short.Height / (float)2);
							e.Graphics.DrawImage(images.ok, e.CellBounds.X + cellX, e.CellBounds.Y + cellY, images.Document_Web_short.Width, images.Document_Web_short.Height);
							e.Handled = true;
						}
					}
					catch { }
				}
			}
			catch { }
		}

		private void GridLista_CellFormatting(object sender, int iRow, int iCol, DataGridViewRow curRow)
		{
			// Reset to white first, so a value that fails to convert leaves the row white.
			GridLista.SpecialBackColor = Color.White;

			try
			{
				// The same three-way rule as header slot 40: zero gives ZeroAmountColor, different
				// text gives Lavender, and matching amounts give MatchedAmountColor.
				if (Convert.ToDouble(curRow.Cells[clsPH.ph_calcAmount].Value) == 0)
				{
					GridLista.SpecialBackColor = GridStyles.ZeroAmountColor;
				}
				else
				{
					if (curRow.Cells[clsPH.ph_calcAmount].Value.ToString() != curRow.Cells[clsPH.ph_amount].Value.ToString())
						GridLista.SpecialBackColor = Color.Lavender;
					else
					{
						GridLista.SpecialBackColor = GridStyles.MatchedAmountColor;
					}
				}
			}
			catch { }
		}

		private void lblDescription_LinkClicked(object sender, EventArgs e)
		{
		}

		private void btnEqualizatorJournal_Click(object sender, EventArgs e)
		{
			dlgEqualizatorDocs dlg = new dlgEqualizatorDocs();
			dlg.Setup(GridLista.CurrentID, int.MinValue);
			DialogResult dlgRes = dlg.ShowDialog();
			// The list is reloaded only when the dialog reports a change, and the current row
			// stays selected.
			if (dlg.DataHasChanged) gLoadData(GridLista.CurrentID);
			dlg.Dispose();
		}

		private void btnAttachments_Click(object sender, EventArgs e)
		{
			if (GridLista.CurrentID == -1) return;

			// Unlike the cell click, this dialog is opened without CanChange set to false. The
			// list always reloads after it closes.
			dlgUploadedDocs dlg = new dlgUploadedDocs();
			dlg.Setup("tblInvoice_SupplierPH", GridLista.CurrentID);
			DialogResult dlgRes = dlg.ShowDialog();
			dlg.Dispose();

			gLoadData(GridLista.CurrentID);
		}

		private void btnWhereDocumentUse_Click(object sender, EventArgs e)
		{
			try
			{
				FastReport.Report Report = new FastReport.Report();
				// The report file is loaded from the configured report folder.
				Report.Load(Functions.ReportPath() + @"\repUsedIn.frx");

				TDataSetStruct dsLista = DBUtils.GetDataSet(GetSQLsentence_ByPHid());

				foreach (DataRow dr in dsLista.dataSet.Tables[0].Rows)
				{
					// Uses the report language (lngReps) rather than the screen language used in
					// gLoadData.
					dr["ph_type"] = pLanguageClass.lngReps.TranslateOneValue(dr["ph_type"].ToString());
				}



				// Registered under the name ListaDS for the report's data source.
				Report.RegisterData(dsLista.dataSet, "ListaDS");

				PrintReports.StartReportWithOption(Report, true, Control.ModifierKeys);
			}
			catch (Exception exc)
			{
				FileUtils.WriteInLogIMA("Print Document Info " + exc.Message);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		private void pCollapsePanel_SearchShow(object sender, int oldState, int newState)
		{
			// State 0 shows the filter panel. Hiding it clears the search text, but the list is
			// not reloaded here.
			pFilter.Visible = newState == 0;

			if (pFilter.Visible == false) txtSearch.Clear();
		}

		private void btnUSerDocHistoryWin_Click(object sender, EventArgs e)
		{
			try
			{
				FastReport.Report Report = new FastReport.Report();
				// Same steps as btnWhereDocumentUse_Click, using the document history report
				// instead.
				Report.Load(Functions.ReportPath() + @"\repUDocHist.frx");

				TDataSetStruct dsLista = DBUtils.GetDataSet(GetSQLsentence_ByPHid());

                foreach (DataRow dr in dsLista.dataSet.Tables[0].Rows)
                {
                    dr["ph_type"] = pLanguageClass.lngReps.TranslateOneValue(dr["ph_type"].ToString());
                }

				Report.RegisterData(dsLista.dataSet, "ListaDS");

				PrintReports.StartReportWithOption(Report, true, Control.ModifierKeys);
			}
			catch (Exception exc)
			{
				FileUtils.WriteInLogIMA("Print Document Info " + exc.Message);
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
