/*
 * Edits one project record and its orders inside a modal dialog. btOkClick validates the form,
 * writes the record and history in one transaction, and clears DelRecOnExit so
 * dlgProjectFormClosing keeps the row rather than deleting it. The lookup buttons and the order
 * editor open child dialogs with SyncGrid held false, then refill the combo or grid and select the
 * record the child returned. FillOrders reloads grdOrders, and the two paint handlers draw each
 * row's user marker, progress bar and background colour from the idUser and drawing columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ima.UserControls;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Drawing;
namespace ima
	
{
	public partial class dlgProject : dlgLeftMenuBase
	{
		/// <summary>
		/// Saves record action.
		/// </summary>
		void btOkClick(object sender, EventArgs e)
		{
			long lngRec;
			TBaseStruct baseRes;
			
			// Each failed check shows a warning, focuses the offending control and returns with
			// DialogResult unset, so the dialog stays open for correction.
			if (c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim() == "")
			{
				gf.pMessage(lngCaptions[4148819], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				c7bb3630e8ace395eeeca96504c24b9b9.Focus();
				return;
			}
			
			if (dtpDateFrom.Value > dtpDateTo.Value)
			{
				gf.pMessage(lngCaptions[2585336], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dtpDateFrom.Focus();
				return;
			}
			
			// Duplicates are searched only among projects of the current projectType, excluding
			// recID itself.
			if (Functions.CheckDuplicateRecords(pTables.tbProject, pTables.idProject, pFields.name, c7bb3630e8ace395eeeca96504c24b9b9.Text, false, recID, pFields.projectType + SysEnums.seProjectTypeType_getDBvalue(projectType)) == true)
			{
				c7bb3630e8ace395eeeca96504c24b9b9.Focus();
				return;
			}

			// CheckDuplicateRecords is evaluated first, but a blank number never blocks saving, so
			// any number of projects may leave it empty.
			if (Functions.CheckDuplicateRecords(pTables.tbProject, pTables.idProject, pFields.number, tbNumber.Text, false, recID, pFields.projectType + SysEnums.seProjectTypeType_getDBvalue(projectType)) == true && tbNumber.Text.Trim() != "")
			{
				tbNumber.Focus();
				return;
			}

			System.Data.Common.DbCommand DBCommand = null;
			DBCommand = DBUtils.CommandUpdate();
			// Only the row whose idProject equals recID is updated; the other values go in as
			// named parameters below.
			DBCommand.CommandText = "update tbProject set number=?number,name=?name,dateFrom=?dateFrom,dateTo=?dateTo,idOppStatus=?idOppStatus,idCompany=?idCompany,idCompanyContact=?idCompanyContact,closed=?closed,notice=?notice,idProjectAdministrator=?idProjectAdministrator,hue=?hue where idProject=" + recID.ToString();
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamString("?name",c7bb3630e8ace395eeeca96504c24b9b9.Text));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamString("?number",tbNumber.Text));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamDate("?dateFrom",dtpDateFrom.Value));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamDate("?dateTo",dtpDateTo.Value));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?idOppStatus",Functions.ComboSelValue(c07f0e67eb931e9bc4bfab2dd5bf923a4)));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?idCompany",Functions.ComboSelValue(c2545f4aa4fa9113d20a5f506b5a1c1f3)));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?idCompanyContact",Functions.ComboSelValue(cbCompanyContact)));
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamBool("?closed",chkClosed.Checked));
			
			// The Rtf property is stored, so the notice keeps its formatting markup and must be
			// read back into a rich text control.
			DBCommand.Parameters.Add(DBUtils.GetDBParamString("?notice",rtbNotice.Rtf));
			
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?idProjectAdministrator",Functions.ComboSelValue(cbProjectAdministrator)));
			
			
			DBCommand.Parameters.Add(DBUtils.GetDBParamDecimal("?hue",c129333e3bd058cbed50fa2a2d77521b4.Value));
			
			
			try
			{
				TTransactionStruct tr = DBUtils.BeginTransaction();
				// Binding the command to DBUtils.dbTransaction makes the update part of the
				// transaction just begun, so the rollback below can undo it together with the
				// history rows.
				DBCommand.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
				lngRec = DBCommand.ExecuteNonQuery();
				if (IsNew == false)
				{
					// The row is re-read after the update so the saved values can be compared with
					// dsHistoryOrig; a history entry is written only when IsHistRecNecessary finds
					// a difference.
					dsHistroyChanged = History.GetOneDataRec(pTables.tbProject, pTables.idProject, recID).dataSet.Copy();
					if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged) == true)
					{
						History.InsertHistoryRecords(pTables.tbProject, dsHistoryOrig, dsHistroyChanged, recID);
					}
				}
	            
	            baseRes = DBUtils.Commit(Name + ".btOkClick");
	            // Once committed, the record must survive closing; otherwise dlgProjectFormClosing
	            // would delete it.
	            DelRecOnExit = false;
			}
            catch (Exception exc)
            {
	            // On failure the update and any history rows are rolled back, the error is logged
	            // and shown, and the method returns without closing the dialog.
	            baseRes = DBUtils.Rollback();
				FileUtils.WriteInLogIMA(lngCaptions[4150758]+exc.Message);
				gf.pMessage(lngCaptions[29220], MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
            }
			// Setting DialogResult on a modal form closes it and reports OK to the caller.
			DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Opens new ProjectStatus dialog
		/// </summary>
		void btOppStatusClick(object sender, EventArgs e)
		{
			// cb and c07f0e67eb931e9bc4bfab2dd5bf923a4 are the same control, so refilling it and
			// then setting cb.SelectedValue act on one combo.
			pComboBox cb = c07f0e67eb931e9bc4bfab2dd5bf923a4;
			dlgProjectStatus ds = new dlgProjectStatus();
			try
			{
				// SyncGrid stays false while the child dialog is open and is restored in finally
				// even if an exception occurs.
				SyncGrid = false;
				// -1 asks the child dialog to start a new record; a result of 0 shows it, -1 shows
				// the insert error, and any other result does nothing.
				int res = ds.Setup(-1, projectType);
				if (res == 0)
				{
					ds.ShowDialog();
					// The combo is refilled with statuses of this project type whose idClass is
					// null, then ds.recID is selected whatever button closed the dialog.
					Functions.FillCombo(c07f0e67eb931e9bc4bfab2dd5bf923a4, pTables.tbProjectStatus, pFields.name, pTables.idProjectStatus + " where " + pFields.idProjectType + "=" + SysEnums.seProjectTypeType_getDBvalue(projectType) + " and "  + pFields.idClass + " is null", false, false);
					cb.SelectedValue = ds.recID;
				}
				else
				if (res == -1) Functions.ShowInsertError();
			}
			catch (Exception exc)
			{
				gf.pMessage(lngCaptions[29220], MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA(lngCaptions[4150807] + exc.Message);
			}
			finally
			{
				SyncGrid = true;
				ds.Dispose();
			}
		}
		/// <summary>
		/// Opens new ProjecType dialog
		/// </summary>
		void btProjectTypeClick(object sender, EventArgs e)
		{
			pComboBox cb = c2545f4aa4fa9113d20a5f506b5a1c1f3;
			dlgProjectType ds = new dlgProjectType();
			try
			{
				SyncGrid = false;
				int res = ds.Setup(-1, projectType);
				if (res == 0)
				{
					ds.ShowDialog();
					// Same pattern as btOppStatusClick, refilling
					// c2545f4aa4fa9113d20a5f506b5a1c1f3 from tbProjectType for the current project
					// type.
					Functions.FillCombo(c2545f4aa4fa9113d20a5f506b5a1c1f3, pTables.tbProjectType, pFields.name, pFields.projectType + SysEnums.seProjectTypeType_getDBvalue(projectType) + " and " + pFields.projectSection, false, false);
					cb.SelectedValue = ds.recID;
				}
				else
				if (res == -1) Functions.ShowInsertError();
			}
			catch (Exception exc)
			{
				gf.pMessage(lngCaptions[29220], MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA(lngCaptions[4150933] + exc.Message);
			}
			finally
			{
				SyncGrid = true;
				ds.Dispose();
			}
		}
		
		/// <summary>
		/// Saves grid settings and deletes an unsaved new record on close
		/// </summary>
		void dlgProjectFormClosing(object sender, FormClosingEventArgs e)
		{
			// Column layouts of the five grids are saved under the form's Name, whichever way the
			// dialog closes.
			GridFunctions.SaveGridProperties(grdParticipants, Name);
			GridFunctions.SaveGridProperties(grdOrders, Name);
			GridFunctions.SaveGridProperties(grdActivities, Name);
			GridFunctions.SaveGridProperties(grdImages, Name);
			GridFunctions.SaveGridProperties(grdProjectImages, Name);
			// DelRecOnExit is cleared only after a successful commit in btOkClick, so a record
			// left unconfirmed is deleted here.
			if (DelRecOnExit) DBUtils.DeleteRecord(pTables.tbProject, pTables.idProject, recID, false, false, true);
		}
		
		void FillCbProjectType()
		{
			string SQLst = "";
			TDataSetStruct dsStruct;
			DataRow newRow;
			
			// With no child IDs, or with a new record, all project types of the current
			// projectType are listed.
			if (childIDs == "" || recID == -1)
				SQLst = "select idProjectType as " + pTables.idProject + ", projectType as " + pFields.name + " from " + pTables.tbProjectType + " where " + pFields.projectType + "=" + SysEnums.seProjectTypeType_getDBvalue(projectType);
			else
			{
				// Only entries that parse as integers are kept, so "3, 7,x" becomes "3,7" before
				// it goes into the IN list; null is treated as empty.
				string safeIDs = string.Join(",", (childIDs ?? "").Split(',').Select(s => s.Trim()).Where(s => { int id; return int.TryParse(s, out id); }).ToArray());
				SQLst = "select distinct tbProject.idProjectType as " + pTables.idProject + ", projectType as " + pFields.name + " from " + (pTables.tbProjectType + "," + pTables.tbProject) + " where " + (pTables.tbProject + "." + pFields.idProjectType + "=" + pTables.tbProjectType + "." + pFields.idProjectType) + " and " + pFields.idProject + " in (" + safeIDs + ")" + " and " + pFields.projectType + "=" + SysEnums.seProjectTypeType_getDBvalue(projectType);
			}
			
			dsStruct = DBUtils.GetDataSet(SQLst);
			if (dsStruct.BasePackage.Result == 0)
			{
				// A translated caption row with ID -1 is inserted at index 0, so it becomes the
				// first entry of the combo.
				newRow = dsStruct.dataSet.Tables[0].NewRow();
				newRow[pFields.name] = "<" + pLanguageClass.lngMain.TranslateOneValue(pCaptions.captionGeneral) + ">";
				newRow[pTables.idProject] = -1;
				dsStruct.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
				Functions.FillCombo(cbProjectAdministrator, pTables.idProject, pFields.name, dsStruct.dataSet, false, false);
			}
		}
		
		/// <summary>
		/// Refresh the task grid
		/// </summary>
		/// <param name="cb">Make active record index
		/// </param>
		void FillOrders(int cb)
		{
			string SelStr = "";
			string showClosed = "";
			TDataSetStruct ds;
			// Unless closed orders are requested, only orders whose onclosed is 0 are selected.
			if (chkShowClosed.Checked == false) showClosed = " and " + pTables.tbOrder + '.' + pFields.onclosed + " = 0";
			
			// Orders of project recID are joined to their business partner in the main database,
			// so an order whose partner row is missing is not listed.
			SelStr = "select distinct tbOrder.idOrder as " + pFields.idOrder +", Pieces, tbOrder.name as " + pFields.name + "," + pFields.code + ", "+pTables.tbBusinessPartner +"." + pFields.name +" as " + pFields.idCompany + "  from " + pTables.tbProject + "," + pTables.tbOrder + "," + GV.gv.IMA_MainDBName + "." + pTables.tbBusinessPartner + " where " + pTables.tbOrder + "." + pFields.idProject + "=" + pTables.tbProject + "." + pFields.idProject + " and " + pTables.tbOrder + "." + pFields.idCompany + "=" + pTables.tbBusinessPartner + "." + pFields.idBusinessPartner + " and " + pTables.tbProject + "." + pFields.idProject + " = " + recID.ToString() + showClosed;
			
			ds = DBUtils.GetDataSet(SelStr);
			
			if (ds.BasePackage.Result == 0)
			{
				foreach (DataRow r in ds.dataSet.Tables[0].Rows)
				{
					// Empty order names are replaced by a translated caption, and code and company
					// are passed through translation so the grid shows translated text.
					if (r[pFields.name].ToString() == "")
						r[pFields.name] = pLanguageClass.lngMain.TranslateOneValue(lngCaptions[29094]);
					r[pFields.code] = pLanguageClass.lngMain.TranslateOneValue(r[pFields.code].ToString());
					r[pFields.idCompany] = pLanguageClass.lngMain.TranslateOneValue(r[pFields.idCompany].ToString());
				}
				
				grdOrders.Setup(ds.dataSet,pTables.idOrder,GV.gv.UserData.HeadersMultiline);
				// cb is an order ID, not a row index; -1 skips Locate and leaves the grid's
				// default position.
				if (cb != -1)
				{
					grdOrders.Locate(pTables.idOrder,cb);
				}
			}
			else
				FileUtils.WriteInLogIMA(lngCaptions[4152178]+ds.BasePackage.LogMessage);
			
			// The edit button c02762bc347c943986fd973c4092036c0 also needs at least one row, since
			// it acts on grdOrders.CurrentID.
			btnNewRow.Enabled = GV.gv.pageRight.canInsert;
			c02762bc347c943986fd973c4092036c0.Enabled = GV.gv.pageRight.canEdit && grdOrders.Rows.Count > 0;
			grdOrders.Focus();
		}
		
		/// <summary>
		/// Add or edit a task of the project
		/// </summary>
		void btAddOrdersClick(object sender, EventArgs e)
		{
			string TableName = pTables.tbOrder;
			dlgCrmTask ds = new dlgCrmTask();
			
			try
			{
				SyncGrid = false;
				int Id = -1;
				// The sender decides the mode: the edit button, also passed by a double-click,
				// edits the current order; any other sender creates a new one with Id -1.
				if (sender == c02762bc347c943986fd973c4092036c0)
				{
					/* Is other edits record */
					if (Locking.IsRecordLocked(TableName, grdOrders.CurrentID)) return;
					
					/* Get permission to lock the record */
					bool success = Locking.LockRecord(TableName, grdOrders.CurrentID);
					
					// Id is taken after the lock attempt; a record locked by someone else returns
					// earlier, and the finally block still runs.
					Id = grdOrders.CurrentID;
				}
				// recID is passed so the task dialog knows the owning project.
				if (ds.Setup(Id, recID) == 0)
				{
					ds.ShowDialog();
					
					if (ds.DialogResult == DialogResult.OK)
					{
						// The grid is reloaded only when the task dialog closes with OK, and the
						// cursor moves to the saved task.
						FillOrders(ds.recID);
					}
				}
				else Functions.ShowInsertError();
			}
			catch (Exception exc)
			{
				gf.pMessage(lngCaptions[29220], MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA(lngCaptions[4152221] + exc.Message);
			}
			finally
			{
				// The finally block releases this user's lock on the current order and restores
				// SyncGrid on every path, including the early return.
				bool success = Locking.UnlockOwnRecord(TableName, grdOrders.CurrentID);
				SyncGrid = true;
				ds.Dispose();
			}
		}
		
		void btRefreshClick(object sender, EventArgs e)
		{
			// Reloading with the current ID keeps the cursor on the same order when it is still
			// listed.
			FillOrders(grdOrders.CurrentID);
		}

		void GridOrdersCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Index -1 marks header cells, so header double-clicks do nothing.
			if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
			btAddOrdersClick(c02762bc347c943986fd973c4092036c0, null);
		}
		
		/* Draw user sign and progress in Grid*/
		void GridOrdersCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			/* Draw a small image user sign */
			try
			{
				// Column index -1 is the row header; it gets the active icon when the row's idUser
				// is the logged-in user.
				if ( ((e.ColumnIndex == -1 && e.RowIndex > -1)) )
				{
					if (Convert.ToInt32(grdOrders.Rows[e.RowIndex].Cells[pTables.idUser].Value) == GV.gv.UserData.ID)
						gf.DrawUserImage(12,12,ImaIcons.User_16x16,e,25);
					else
						gf.DrawUserImage(12,12,ImaIcons.UserInactive_16x16,e,25);
				}

				if ( e.ColumnIndex == grdOrders.Columns[pFields.drawing].Index)
				{
					// The bar is 15 pixels high and 2 pixels narrower than the cell; it is drawn
					// off-screen and then copied one pixel in from the cell corner.
					int h = 15;
					int w = e.CellBounds.Width - 2;
					// The unboxing cast requires the drawing value to be a boxed int; any other
					// type or DBNull throws, and the empty catch then skips the bar.
					int Pers = (int)grdOrders.Rows[e.RowIndex].Cells[pFields.drawing].Value;
					// The text is built before clamping, so 120 shows "120%" while the bar is
					// filled to 100.
					string persStr = Pers.ToString() + "%";
					
					if (Pers > 100) Pers = 100;
					if (Pers < 0) Pers = 0;
					
					// Example: a 102-pixel cell gives w = 100, and Pers 50 gives procWidth = 96 /
					// 100 * 50 = 48 pixels.
					int procWidth = Convert.ToInt32((w - 4) / 100d * Pers);
					/* Base color */
					Color baseColor = Color.FromArgb(220,50,50);
					/* Set Hue */
					double tempHue = Pers * 35.0d / 10000.0d;
					// The hue moves with progress: Pers 50 gives tempHue = 50 * 35 / 10000 =
					// 0.175, and 100 gives 0.35.
					baseColor = RGBHSL.SetHue(baseColor,tempHue);
					/* Calculate upper and lower line */
					Color lowerLine = RGBHSL.SetBrightness(baseColor,0.3d);
					Color upperLine = RGBHSL.SetBrightness(baseColor,0.8d);
					Color upperRect = Color.White;
					
					/* Text font */
					Font pFont = new Font("Arial",9,FontStyle.Regular);
					
					/* 2 bitmaps */
					Bitmap bmp = new Bitmap(w,h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					// bmp is the filled bar with white text; bmp2 is plain white with text in the
					// base colour.
					Bitmap bmp2 = new Bitmap(w,h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					Graphics gBitmap = Graphics.FromImage(bmp);
					Graphics gBitmap2 = Graphics.FromImage(bmp2);
					
					Pen blackPen = new Pen(baseColor);
					Pen whitePen = new Pen(upperRect);
					
					gBitmap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
					gBitmap2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
						
					/* Draw in bitmaps */
					/* First gradient background */
					Rectangle r = new Rectangle(new Point(0,0),e.CellBounds.Size);
					// The gradient covers only the upper half of the cell height; the rest of bmp
					// keeps the base colour from Clear.
					r.Height = r.Height / 2;
					System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(r,lowerLine,upperLine,270);
					gBitmap.Clear(baseColor);
					gBitmap.FillRectangle(lgb,r);
						
					gBitmap2.Clear(upperRect);
						
					/* Draw border and text */
					gBitmap.DrawRectangle(whitePen,1,1,w - 3,h - 3);
						
					SizeF sizeST = gBitmap.MeasureString(persStr,pFont);
					// The text is centred within the 2-pixel inset; with h = 15 and a 15-pixel
					// text height, oY = (15 - 15 - 4) / 2 + 2 = 0.
					int oY = (h - Convert.ToInt32(sizeST.Height) - 4) / 2 + 2;
					int oX = (w - Convert.ToInt32(sizeST.Width) - 4) / 2 + 2;
						
					gBitmap.DrawString(persStr,pFont,whitePen.Brush,oX,oY);
					gBitmap2.DrawString(persStr,pFont,blackPen.Brush,oX,oY);
						
					// The part right of procWidth is copied from bmp2 into bmp, so only the filled
					// part keeps the coloured background and white text, while the remainder is
					// white with coloured text.
					Rectangle Ri = new Rectangle(procWidth + 2,2,w - procWidth - 4,h - 4);
					gBitmap.DrawImage(bmp2,procWidth + 2,2,Ri,GraphicsUnit.Pixel);
						
					e.Graphics.DrawImageUnscaled(bmp,e.CellBounds.Location.X + 1,e.CellBounds.Location.Y + 1);
					
					gBitmap.Dispose();
					bmp.Dispose();
					gBitmap2.Dispose();
					bmp2.Dispose();
				}
			}
			catch
			{
			}
		}
		
		
		/* Paint the right color on every row */
		void GridOrdersBackgroundColorChanged(Object sender,int Row,int col,DataGridViewRow r )
		{
			/* Catch all cell errors */
			try
			{
				// The row is tinted with ActiveForeground when its idUser is the logged-in user; a
				// missing or non-numeric idUser throws, and the empty catch leaves the colour
				// unchanged.
				if (Convert.ToInt32(r.Cells[pTables.idUser].Value) == GV.gv.UserData.ID)
					grdOrders.SpecialBackColor = GV.gv.UserData.ActiveForeground;
				else
					grdOrders.SpecialBackColor = GV._UserBackground;
			}
			catch
			{
			}
		}
	}
}
