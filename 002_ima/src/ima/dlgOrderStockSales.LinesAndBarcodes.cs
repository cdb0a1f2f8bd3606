/*
 * Manages the item lines of a stock sales order dialog: a code typed into the item box is looked
 * up, the matching stock items are inserted as order lines in the database, and the line editor is
 * opened. SearchAndAddItem runs the lookup and calls AddStockLine for each chosen item. It then
 * refreshes the grid through c951bddd358c6c96f5d2a00af19f7561b with the new line's key or -1.
 * EditLine_Click locks the line it edits and releases it in finally. The other handlers delete a
 * line in one transaction, open uploads, toggle the form's AcceptButton, renumber the document
 * when its date changes, route function keys and print. Adding and printing first require
 * ce24f19d8ef302284e3d37adfca74ecc0(true, true) to return true.
 */
using DatabaseUtils;
using FastReport;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Repository;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgOrderStockSales : dlgBase
	{
		/// <summary>
		/// Return in the code box takes the same check-then-search path as addnewitem_Button_1. The
		/// search runs only when ce24f19d8ef302284e3d37adfca74ecc0(true, true) returns true.
		/// </summary>
		private void textCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				bool valid = this.ce24f19d8ef302284e3d37adfca74ecc0(true, true);
				if (valid)
				{
					this.SearchAndAddItem();
				}
			}
		}

		/// <summary>
		/// The number of rows found for the trimmed code picks the path. With none, a message is
		/// shown and the code box is left untouched. With one, the line is added straight away.
		/// With more, dlgFoundItems lets the user pick one or several rows.
		/// </summary>
		private void SearchAndAddItem()
		{
			int stockid = -1;
			int custid = -1;
			int vatdefid = -1;
			TDataSetStruct ds = A.c4fe9c6a6adb9b7311232c1acb9dd6f61.FindItemsByCode(this.tbItemCode.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_in, "", true);
			if (ds.dataSet.Tables[0].Rows.Count == 0)
			{
				gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343330), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return;
			}
			if (ds.dataSet.Tables[0].Rows.Count == 1)
			{
				stockid = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)], -1);
				// custid becomes 1 when this column holds any value other than -1. The same
				// column's raw value is also passed as the last argument below.
				if (FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607802)], -1) != -1)
				{
					custid = 1;
				}
				vatdefid = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389)], -1);
				// The new line's key, or -1 if the insert failed, refreshes the grid. Calling
				// EditLine_Click with the edit button as sender makes it edit the grid's current
				// line instead of creating a new one.
				this.c951bddd358c6c96f5d2a00af19f7561b(this.AddStockLine(stockid, custid, vatdefid, FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607802)], -1)));
				this.EditLine_Click(this.c02762bc347c943986fd973c4092036c0, null);
			}
			else
			{
				dlgFoundItems dlgFoundItems = new dlgFoundItems();
				dlgFoundItems.Setup(ds);
				dlgFoundItems.ShowDialog();
				if (dlgFoundItems.DialogResult != DialogResult.OK)
				{
					return;
				}
				// A single selected row is added with custid and vatdefid still at -1 and then
				// opened for editing.
				if (dlgFoundItems.grd.SelectedRows.Count == 1)
				{
					stockid = dlgFoundItems.grd.CurrentID;
					this.c951bddd358c6c96f5d2a00af19f7561b(this.AddStockLine(stockid, custid, vatdefid, -1));
					this.EditLine_Click(this.c02762bc347c943986fd973c4092036c0, null);
				}
				else
				{
					// Each selected row is inserted with its own stock id and tax value and a
					// pcount of -1. No editor opens, and the grid is refreshed once after the
					// loop.
					foreach (DataGridViewRow dataGridViewRow in dlgFoundItems.grd.Rows)
					{
						if (dataGridViewRow.Selected)
						{
							stockid = FinFunc.GetObjValInt(dataGridViewRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)].Value, -1);
							this.AddStockLine(stockid, -1, FinFunc.GetObjValInt(dataGridViewRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2343389)].Value, -1), -1);
						}
					}
					this.c951bddd358c6c96f5d2a00af19f7561b(-1);
				}
				// Reached only after OK. On cancel the method returns above, so the search box is
				// not cleared either.
				dlgFoundItems.Dispose();
			}
			// Whether the box is cleared after an add depends on the user's own setting.
			if (GV.gv.UserData.ClearItemSearchTextBox)
			{
				this.tbItemCode.Clear();
			}
		}

		/// <summary>
		/// Returns -1 without writing anything when stockid is -1, when the stock query fails, or
		/// when it does not yield exactly one row. Otherwise it inserts one line for the document
		/// recID and returns that line's key.
		/// </summary>
		private int AddStockLine(int stockid, int pcount, int vatdefid, int ccnt)
		{
			if (stockid == -1)
			{
				return -1;
			}
			TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2657220) + stockid, new object[0]));
			if (dataSet.BasePackage.Result != 0)
			{
				return -1;
			}
			if (dataSet.dataSet.Tables[0].Rows.Count != 1)
			{
				return -1;
			}
			TDataSetStruct dataSet2 = default(TDataSetStruct);
			// The partner query runs only when this setting is on. When it is off, dataSet2 stays
			// default, and the && below stops before reading it.
			if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
			{
				dataSet2 = DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2657898) + this.cc816fbda9b4448bc4120b1d95ad47115.SelectedValue);
			}
			DataRow dataRow = dataSet.dataSet.Tables[0].Rows[0];
			MySqlCommand myCmd = DBUtils.CommandInsert();
			myCmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2658508);
			// The factor defaults to 1 when the column is empty. Both decimal parameters get net
			// times this factor, so a net of 10 with a factor of 1.5 gives 15.
			decimal objValDecimal = FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346304)], new decimal(1), false);
			StockPrice.SalesPriceStruct salesPriceStruct = StockPrice.BuildSalesPrice(stockid, Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115), this.dtpDocDate.Value, FinFunc.GetObjValDecimal(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379)], new decimal(0), false), Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7));
			myCmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659404), salesPriceStruct.net * objValDecimal));
			myCmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659441), salesPriceStruct.net * objValDecimal));
			myCmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659470), this.recID));
			myCmd.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659499), dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249825)]));
			myCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659524), dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346352)]));
			// The partner's values replace the item's tax values only when the setting is on and
			// the partner row's value is greater than 0. Otherwise the item row supplies both.
			if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat && FinFunc.GetObjValInt(dataSet2.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)], -1) > 0)
			{
				myCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659578), dataSet2.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659563)]));
				myCmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659601), dataSet2.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659634)]));
			}
			else
			{
				myCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659578), dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434561)]));
				myCmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659601), dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379)]));
			}
			// The same pcount fills both parameters, and GetDBParamInt32BiggerThan0 receives -1
			// when no count was set.
			myCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659659), pcount));
			myCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659688), pcount));
			myCmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659721), dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246478)].ToString()));
			TTransactionStruct tt = DBUtils.BeginTransaction();
			myCmd.Transaction = DBUtils.dbTransaction;
			myCmd.ExecuteNonQuery();
			// The new key is read before Commit, while the insert's transaction is still open.
			int result = DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659742), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2639536));
			DBUtils.Commit();
			return result;
		}

		/// <summary>
		/// After confirmation, three statements keyed by the grid's current line run in one
		/// transaction. The transaction commits and the grid refreshes only if all three report
		/// Result 0. Any other result logs, warns and rolls back. An exception rolls back without a
		/// message.
		/// </summary>
		private void DeleteLine_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
			{
				return;
			}
			try
			{
				DBUtils.BeginTransaction();
				TBaseStruct result1 = DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659783) + this.c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
				TBaseStruct result2 = DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659896) + this.c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
				TBaseStruct result3 = DBUtils.RunOneSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2660034) + this.c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
				bool flag = result3.Result == 0 && result1.Result == 0 && result2.Result == 0;
				if (!flag)
				{
					FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2660133) + result3.LogMessage);
					gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(239848), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					DBUtils.Rollback();
				}
				else
				{
					DBUtils.Commit();
					this.c951bddd358c6c96f5d2a00af19f7561b(-1);
				}
			}
			catch
			{
				DBUtils.Rollback();
			}
		}

		/// <summary>
		/// Needs a current grid line, but the dialog is set up with the document's recID rather
		/// than the line's key.
		/// </summary>
		private void Uploads_Click(object sender, EventArgs e)
		{
			if (this.c10477cdb3a5534b376dd469833a22afb.CurrentID == -1)
			{
				return;
			}
			dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
			dlgUploadedDocs.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1356028), this.recID);
			dlgUploadedDocs.ShowDialog();
			dlgUploadedDocs.Dispose();
		}

		/// <summary>
		/// With no AcceptButton, Return reaches controls such as the code box instead of clicking
		/// btnOK. EnableAcceptButton restores btnOK.
		/// </summary>
		private void DisableAcceptButton(object sender, EventArgs e)
		{
			base.AcceptButton = null;
		}

		private void EnableAcceptButton(object sender, EventArgs e)
		{
			base.AcceptButton = this.btnOK;
		}

		/// <summary>
		/// The date is saved as text so that Leave can tell whether it changed.
		/// </summary>
		private void dtpOrderDate_Enter(object sender, EventArgs e)
		{
			this.valueOnEnter = this.dtpDocDate.Value.ToString();
		}

		/// <summary>
		/// A new number is requested only when the date changed and the number box is not editable
		/// by hand. The year comes from gf.IntToDate, followed by
		/// c89d4ea3f946611d2999af5abb812f6f2.
		/// </summary>
		private void dtpOrderDate_Leave(object sender, EventArgs e)
		{
			if (!(this.valueOnEnter != this.dtpDocDate.Value.ToString()) || this.ucDocNumber.tb.Enabled)
			{
				return;
			}
			this.ucDocNumber.NewNumber(gf.IntToDate(this.dtpDocDate.Value).Year, -2);
			this.c89d4ea3f946611d2999af5abb812f6f2(null, null);
		}

		/// <summary>
		/// When sender is the edit button, the grid's current line is edited. It is skipped if
		/// another session holds its lock, and otherwise it is locked first. Any other sender, such
		/// as F5, passes -1 to create a new line.
		/// </summary>
		private void EditLine_Click(object sender, EventArgs e)
		{
			dlgOrderStockSalesLineEdit dlgOrderStockSalesLineEdit = new dlgOrderStockSalesLineEdit();
			try
			{
				int gridLineID = -1;
				if (sender == this.c02762bc347c943986fd973c4092036c0)
				{
					if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659742), this.c10477cdb3a5534b376dd469833a22afb.CurrentID))
					{
						return;
					}
					Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659742), this.c10477cdb3a5534b376dd469833a22afb.CurrentID);
					gridLineID = this.c10477cdb3a5534b376dd469833a22afb.CurrentID;
				}
				// The main currency is used unless the currency combo is visible. The rate text
				// falls back to 1 when it cannot be parsed.
				string docCurrency = GV.gv.MainCurrency;
				if (this.c054c755676f0ec5a8be23d80cffc8cd7.Visible)
				{
					docCurrency = this.c054c755676f0ec5a8be23d80cffc8cd7.Text;
				}
				int setupResult = dlgOrderStockSalesLineEdit.Setup(gridLineID, this.recID, docCurrency, FinFunc.GetObjValDecimal(this.cb7dddce15bbe9a8fde7ad901a104872d.Text, new decimal(1), false), this.c7cfdb51f9b06f677da3a7b0afbade0b4, this.dtpDocDate.Value, Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115), FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.cc816fbda9b4448bc4120b1d95ad47115, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2660230), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006)), -1), Functions.ComboSelValue(this.c5056395f5b7ade3b608fdea5a31215ed), Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7));
				if (setupResult == 0)
				{
					dlgOrderStockSalesLineEdit.ShowDialog();
					// The grid is refreshed with the editor's recID, so the saved or new line can
					// be reselected.
					this.c951bddd358c6c96f5d2a00af19f7561b(dlgOrderStockSalesLineEdit.recID);
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2660261) + ex.Message);
			}
			finally
			{
				// Runs even after the early return on a locked line. It unlocks by the editor's
				// recID and disposes the editor.
				Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2659742), dlgOrderStockSalesLineEdit.recID);
				dlgOrderStockSalesLineEdit.Dispose();
			}
		}

		private void addnewitem_Button_1(object sender, EventArgs e)
		{
			if (!this.ce24f19d8ef302284e3d37adfca74ecc0(true, true))
			{
				return;
			}
			this.SearchAndAddItem();
		}

		/// <summary>
		/// Each key is checked on its own. F7 deletes and F6 edits the current line only when their
		/// buttons are enabled. F5 always starts a new line. F8 and F9 call their handlers when
		/// their controls are enabled.
		/// </summary>
		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F7 && this.btnDeleteRow.Enabled)
			{
				this.DeleteLine_Click(null, null);
			}
			if (e.KeyCode == Keys.F6 && this.c02762bc347c943986fd973c4092036c0.Enabled)
			{
				this.EditLine_Click(this.c02762bc347c943986fd973c4092036c0, null);
			}
			if (e.KeyCode == Keys.F5)
			{
				this.EditLine_Click(null, null);
			}
			if (e.KeyCode == Keys.F8 && this.c1ae73aab1c6ea3aec9bc6e7339fb656f.Enabled && this.c1ae73aab1c6ea3aec9bc6e7339fb656f.Enabled)
			{
				this.c95f44d9cea48271020007c2a5a058ff7(null, null);
			}
			if (e.KeyCode == Keys.F9 && this.c2e1c53a058ac3a5b212fc47aa94c1941.Enabled)
			{
				this.c2a8961a2ed14d0a6f48ff646e3b228be(null, null);
			}
		}

		/// <summary>
		/// The same check as adding must pass before the document is printed by its recID. The
		/// current modifier keys are passed on to the print routine.
		/// </summary>
		private void Print_Click(object sender, EventArgs e)
		{
			if (!this.ce24f19d8ef302284e3d37adfca74ecc0(true, true))
			{
				return;
			}
			PrintReports.PrintOrderStockSales(this.recID.ToString(), Control.ModifierKeys);
		}
	}
}
