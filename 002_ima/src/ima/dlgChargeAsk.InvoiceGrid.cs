/*
 * Event handlers and helpers for the charge request dialog's invoice grid and its buttons. The
 * close column's image is swapped while a cell is pressed, and validating copies the edited cell's
 * content into strSelIndex as text. UpdateList rebuilds the first table of _dsInvoiceData from the
 * checked grid rows. GetVATOrder fills a row's VAT and place cells from the chosen employee
 * object. The OK button saves the header, assigns an invoice number inside a transaction, records
 * the approving user, commits, and prints.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Linq;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
	public partial class dlgChargeAsk : Repository.dlgBase
	{
		/// <summary>
		/// Row index -1 is the header row, so header clicks are ignored; this handler shows the
		/// pressed image and the mouse-up handler below restores the hot image.
		/// </summary>
		private void dlgInvoice_GridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex == -1) return;
			if (e.ColumnIndex == grdData.Columns["colFORMCLOSE"].Index)
			{
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell).Value = new Bitmap(Properties.Resources.formClose_clicked);
			}
		}

		private void dlgInvoice_GridCellMouseUp(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1) return;
			if (e.ColumnIndex == grdData.Columns["colFORMCLOSE"].Index)
			{
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell).Value = new Bitmap(Properties.Resources.formClose_hot);
			}
		}

		/// <summary>
		/// The table is cleared and always starts with a row whose colCAD_ID is -1, followed by one
		/// row per grid row with colCHARGEITEMX checked. For example, three grid rows with two
		/// checked give three table rows, the first being -1. The cast requires colCHARGEITEMX to
		/// hold a bool.
		/// </summary>
		private void UpdateList()
		{
			_dsInvoiceData.dataSet.Tables[0].Rows.Clear();
			DataRow dR = _dsInvoiceData.dataSet.Tables[0].NewRow();
			dR["colCAD_ID"] = (int)-1;
			_dsInvoiceData.dataSet.Tables[0].Rows.Add(dR);

			foreach (DataGridViewRow r in grdData.Rows)
			{
				if ((bool)r.Cells["colCHARGEITEMX"].Value)
				{
					DataRow d = _dsInvoiceData.dataSet.Tables[0].NewRow();
					d["colCAD_ID"] = r.Cells["colCAD_ID"].Value;
					// Only the Text of the description cell value is copied, not the cell value
					// object.
					d["colDescription"] =
						(r.Cells["colDescription"].Value as pTextBoxCellValue).Text;
					_dsInvoiceData.dataSet.Tables[0].Rows.Add(d);
				}
			}
		}
		/// <summary>
		/// Each listed column stores its current content in strSelIndex as a string. Combo columns
		/// use SelectedValue and text columns use Text. colCHARGEITEMX and colDescription use
		/// ToString of the whole value. Columns not listed leave strSelIndex unchanged.
		/// </summary>
		private void dlgInvoice_GridCellValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.ColumnIndex == grdData.Columns["colLEVE"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue
				).SelectedValue.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colOE_KTO"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue
				).SelectedValue.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colSALARYDATE"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue
				).SelectedValue.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colDES_KTO"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colART"].Index || e.ColumnIndex == grdData.Columns["colAMOUNT"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colVAT"].Index)
			{
				strSelIndex =
				(grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pMulticolumnComboCellValue
				).SelectedValue.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colCHARGEITEMX"].Index)
			{
				strSelIndex = grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colDescription"].Index)
			{
				strSelIndex = (grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).ToString();
			}
			else if (e.ColumnIndex == grdData.Columns["colYEAR"].Index ||
				e.ColumnIndex == grdData.Columns["colCAD_NUMBER"].Index ||
				e.ColumnIndex == grdData.Columns["colORIGINDOCDATE"].Index)
			{
				strSelIndex = (grdData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as pTextBoxCellValue).Text.ToString();
			}
		}

		/// <summary>
		/// The employee object id comes from the colOE_KTO combo, and a failed conversion leaves it
		/// at -1. The code of the matching row from findSelectedValue is appended to the
		/// description cell.
		/// </summary>
		private string[] GetVATOrder(DataGridViewRow r)
		{
			int iID = -1;
			try
			{
				iID = System.Convert.ToInt32((r.Cells["colOE_KTO"].Value as pMulticolumnComboCellValue).SelectedValue);
			}
			catch
			{
			}
			Functions.AddTextColumnValue(r.Cells["colDescription"],
				findSelectedValue((pMulticolumnComboCellValue)r.Cells["colOE_KTO"].Value, "colCODE"),
				TEditType.etText, true, 100);

			int iVATId = -1;
			string strVATType = "";
			// VAT id and type come from the EMO_ columns only when both are non-null, otherwise
			// from the SUOR_ columns. If there is no row or a conversion fails, the catch leaves
			// them at -1 and "".
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(@"Select * from temployeeobj where EMO_ID = " + iID);
			try
			{
				if (ds.dataSet.Tables[0].Rows[0]["EMO_SUOR_ID"] != System.DBNull.Value && ds.dataSet.Tables[0].Rows[0]["EMO_CODE_VATTYPE"] != System.DBNull.Value)
				{
					iVATId = System.Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["EMO_SUOR_ID"]);
					strVATType = ds.dataSet.Tables[0].Rows[0]["EMO_CODE_VATTYPE"].ToString();
				}
				else
				{
					iVATId = System.Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["SUOR_VAT_ID"]);
					strVATType = ds.dataSet.Tables[0].Rows[0]["SUOR_CODE_VATTYPE"].ToString();
				}
			}
			catch
			{
			}

			// An employee object with no row falls back to -1 here.
			int iJibID = ds.dataSet.Tables[0].Rows.Count > 0 ? FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["EMO_VAT_ID"], -1) : -1;
			// The VAT combo, VAT percentage and origin document combo are filled only when the
			// employee object has EMO_VAT_ID; UpdateVAT then recalculates the row with these
			// values in place.
			if (iJibID != -1)
			{
				string[] strColNames1 = { "colCODE", "colNAME" };

				r.Cells["colVAT"].Value = new pMulticolumnComboCellValue(_dsEmployeeObj.dataSet.Tables[0], iJibID, "colID", "colCODE", strColNames1, pMulticolumnComboCellValue.enDisplayTextType.codename);
				r.Cells["colVATPERCENTAGE"].Value = Functions.MakeDoubleForGrid(FinFunc.GetVATPercent(iJibID));

				string[] strColNames2 = { "colCode" };

				r.Cells["colORIGINDOCNR"].Value = new pMulticolumnComboCellValue(_dsVAT.Tables[0], GetOhjeID(iJibID), "colObjID", "colCode", strColNames2, pMulticolumnComboCellValue.enDisplayTextType.code);
				UpdateVAT(r, true);
			}
			// The part after the first dash of the VAT type is parsed, so "X-12" gives 12. A type
			// with no dash, or an empty one, leaves -1.
			int iOth = -1;
			try
			{
				iOth = System.Convert.ToInt32(strVATType.Split('-')[1]);
			}
			catch
			{
			}

			string[] strColHeaders11 = { "colCODE", "colNAME" };

			// colSALARYDATE is set on every call, even when iOth stays -1.
			pMulticolumnComboCellValue pmccVAT = new pMulticolumnComboCellValue(_dsCompanyObjPlaces.dataSet.Tables[0], iOth, "colOth_Id", "colCODE", strColHeaders11, pMulticolumnComboCellValue.enDisplayTextType.codename);
			r.Cells["colSALARYDATE"].Value = pmccVAT;

			return strColHeaders11;
		}

		/// <summary>
		/// The rows are scanned by comparing colObjID as a string with the selected value. The
		/// first match returns its colName value, and no match or any exception, such as a null
		/// selected value, returns "".
		/// </summary>
		private string findSelectedValue(pMulticolumnComboCellValue pmmv, String colName)
		{
			try
			{
				foreach (DataRow row in pmmv.dtDataSource.Rows)
				{
					if (row["colObjID"].ToString() == pmmv.SelectedValue.ToString())
						return row[colName].ToString();
				}

				return "";
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Save proceeds only if a job is chosen, the user confirms and saveHeader succeeds. After
		/// that the manual number box is disabled.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (Functions.ComboSelValue(cmbJobs) == -1)
			{
				DialogResult dlgResult = gf.pMessage("Valitse kasvutunnus.", MessageBoxButtons.OK,
					MessageBoxIcon.Warning, "");
				return;
			}

			if (gf.pMessage("Tallennetaanko laskupohja?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
				== System.Windows.Forms.DialogResult.No) return;
			bool SaveHeader = saveHeader(true, true);

			if (!SaveHeader)
			{
				return;
			}
			ndNoSeries.tb.Enabled = false;

			TDataSetStruct dsInvHeader =
				DatabaseUtils.DBUtils.GetDataSet(@"Select INH_INVOICENUMBERPLAIN 
						,INH_GUID 
						,INH_CREDINVOICE 
						,INH_INV_ID 
					FROM tInvoiceHeader 
					WHERE INH_ID = " + recID);
			bool bTransBegun = false;
			// Numbering and its transaction happen only when INH_CREDINVOICE is not numeric;
			// otherwise only the approving-user update below runs.
			if (!gf.IsNumericVarType(dsInvHeader.dataSet.Tables[0].Rows[0]["INH_CREDINVOICE"]))
			{
				// For an automatic series the proposed number is shown for confirmation.
				NoSeriesNew.StructNoSeries NSStruct = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.chargeask, gf.IntToDate(dtInvDate.Value).Year, false, -2);
				DbCommand cmdUpdtHeader = DatabaseUtils.DBUtils.CommandUpdate();
				if (!NSStruct.isManual)
				{
					if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Lasku tullaan tallentamaan tällä numerolla, haluatko jatkaa?")
						+ Environment.NewLine + Environment.NewLine + NSStruct.NextNrStr
						, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
						== System.Windows.Forms.DialogResult.No) return;
					// The next number is read again after the question, and saving stops if it
					// moved while the dialog was open. Otherwise the header is updated and the
					// series year is advanced inside the transaction.
					NoSeriesNew.StructNoSeries NSStruct2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.chargeask, gf.IntToDate(dtInvDate.Value).Year, false, -2);
					if (NSStruct2.NextNr != NSStruct.NextNr)
					{
						DialogResult dlR2 = gf.pMessage("Muutos laskun numerossa tapahtudui. Tallentaminen keskeytetään.", MessageBoxButtons.OK,
						MessageBoxIcon.Warning, "");
						return;
					}
					cmdUpdtHeader.CommandText = @"Update tInvoiceHeader 
						SET INH_INVOICENUMBERPLAIN = @INH_INVOICENUMBERPLAIN 
							, INH_NSY_ID = @INH_NSY_ID
						WHERE INH_ID = @INH_ID";
					int iPrmINH_INV_NO = cmdUpdtHeader.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@INH_INVOICENUMBERPLAIN", NSStruct.NextNrStr));
					int iPrmNSY_ID = cmdUpdtHeader.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@INH_NSY_ID", NSStruct.NSY_ID));
					int iPrmINH_ID = cmdUpdtHeader.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@INH_ID", recID));
					DatabaseUtils.DBUtils.BeginTransaction();
					bTransBegun = true;
					cmdUpdtHeader.Transaction = DatabaseUtils.DBUtils.dbTransaction;
					int iRetVal = cmdUpdtHeader.ExecuteNonQuery();
					bool bUpdate = NoSeriesNew.UpdateOneNoSeriesYear(NSStruct.NSY_ID, NSStruct.NextNr);
				}
				else
				{
					// A manual series needs a typed number; if it is empty the box is re-enabled
					// and focused. If it is filled, the header's series link is cleared.
					if (ndNoSeries.tb.Text.Length == 0)
					{
						DialogResult dlR2 = gf.pMessage("Syötä ohjelmalle käytettävä numero!", MessageBoxButtons.OK,
						MessageBoxIcon.Warning, "");
						ndNoSeries.tb.Enabled = true;
						this.ndNoSeries.tb.Focus();
						return;
					}
					cmdUpdtHeader.CommandText = "Update tInvoiceHeader SET INH_NSY_ID = NULL WHERE INH_ID=" + recID;
					DatabaseUtils.DBUtils.BeginTransaction();
					bTransBegun = true;
					cmdUpdtHeader.Transaction = DatabaseUtils.DBUtils.dbTransaction;
					int iRetVal = cmdUpdtHeader.ExecuteNonQuery();
				}
			}

			DbCommand cmdInsertAvato = DatabaseUtils.DBUtils.CommandInsert();
			cmdInsertAvato.CommandText = "Update tInvoiceHeader Set INH_AVATO_ID = @INH_AVATO_ID WHERE INH_ID=" + recID.ToString();
			int iPrmAvatoID = cmdInsertAvato.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimalNoZero("@INH_AVATO_ID", GV.gv.UserData.ID));

			// The approving-user update joins the transaction begun for the numbering update, or
			// begins one if none was begun, and the commit that follows covers both.
			TTransactionStruct TrStructAvato;
			if (!bTransBegun) TrStructAvato = DatabaseUtils.DBUtils.BeginTransaction();
			cmdInsertAvato.Transaction = DatabaseUtils.DBUtils.dbTransaction; ;
			int iInsertRetVal = cmdInsertAvato.ExecuteNonQuery();

			// A single commit covers the numbering update and the approving-user update.
			TBaseStruct CommandCommmitStruct = DatabaseUtils.DBUtils.Commit();

			// The invoice is marked as no longer temporary before printing, and DialogResult OK
			// closes the modal dialog.
			isTempInvoice = false;
			PrintReports.PrintChargeAskInvoice(recID, true, ModifierKeys);

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Preview saves the header first so the report reads current data, and the dialog stays
		/// open.
		/// </summary>
		private void btnPreview_Click(object sender, EventArgs e)
		{
			if (!saveHeader(true, true)) return;
			bool ret = PrintReports.PrintChargeAskInvoice(recID, true, ModifierKeys);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The temporary header is saved, and the dialog closes with OK unless SaveTempHeader
			// returns -1.
			if (SaveTempHeader(false) != -1) DialogResult = DialogResult.OK;
		}
	}
}
