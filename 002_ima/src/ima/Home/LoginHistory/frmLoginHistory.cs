/*
 * Shows the login history in a read-only grid, filtered by a date range, an employee and a user.
 * The Load handler sets default filters and fills the combos, then calls GetLog, which builds the
 * query, adds the translated Time column, sums the total time and rebinds the grid. Refresh, the
 * toolbar buttons and the F2, F5 and F6 keys all go back through GetLog. Add and edit open
 * dlgLoginHistory and then reload the grid on the record it returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Net.Security;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.Home.LoginHistory
{
	public partial class frmLoginHistory : Repository.frmChildBase
	{
		public frmLoginHistory()
		{
			InitializeComponent();

			// Set after InitializeComponent, which leaves the grid language null.
			this.grValues.Language = pLanguageClass.lngMain;
			(pLanguageClass.lngMain).TranslateOneToolStripNew(ToolStripMenu);
		}

		void FrmLoginHistoryLoad(object sender, EventArgs e)
		{
			collapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;

			DtBeg.Value = gf.DateToInt(GV.gv.ServerDate.date.AddMonths(-2));
			// Built as a yyyymmdd integer for 31 December of the server year, so year Y gives
			// Y*10000 + 1231.
			DtEnd.Value = GV.gv.ServerDate.date.Year * 10000 + 12 * 100 + 31;

			Functions.FillCombo(cboxEmployee, A.Strings.Get(39502), A.Strings.Get(29075), string.Format(A.Strings.Get(1352021), GV.gv.IMA_MainDBName), true, false);

			// Without this right, the employee filter is fixed to the current user's own ID and
			// cannot be changed.
			if (!GV.gv.UserData.User_CanSeeLoginHistory)
			{
				// Jelenlegi felhasznalot tesszuk fel es letiltjuk a modosithatosagot
				Functions.SetComboValue(cboxEmployee, GV.gv.UserData.ID);
				cboxEmployee.Enabled = false;
			}

			Functions.FillCombo(cboxUser, A.Strings.Get(1215693), A.Strings.Get(1280507), string.Format(A.Strings.Get(1352177), GV.gv.IMA_MainDBName), true, false);

			// Passing -1 loads the grid without reselecting any row.
			GetLog(-1);
		}

		// adatok kiolvasasa
		private void GetLog(int PrevID)
		{
			string sUser_Filter = "";
			// The user and employee filters are added only when the selected value is positive, so
			// nothing selected means no filter.
			if (Functions.ComboSelValue(cboxUser) > 0)
				sUser_Filter = A.Strings.Get(1352347) + Functions.ComboSelValue(cboxUser);

			string sEmployee_Filter = "";
			if (Functions.ComboSelValue(cboxEmployee) > 0)
				sEmployee_Filter = string.Format(A.Strings.Get(1352384), Functions.ComboSelValue(cboxEmployee));
			
			string sData_Group_Filter = "";
			if (GV.gv.OwnCompanyID != -1)
				sData_Group_Filter = string.Format(A.Strings.Get(1352431), GV.gv.DataCatalogID_Current, GV.gv.IMA_MainDBName, GV.gv.OwnComapny_DbName);

			string query = string.Format(A.Strings.Get(1353051), GV.gv.IMA_MainDBName,
				Functions.DateIntToSqlString(DtBeg.Value, 0),
				Functions.DateIntToSqlString(gf.DateToInt(gf.IntToDate(DtEnd.Value).AddDays(1)), 0),
				sUser_Filter, sEmployee_Filter, sData_Group_Filter);

			TDataSetStruct ds = DBUtils.GetDataSet(query);

			// Any nonzero result is logged and reported, and the grid keeps its previous contents.
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA(A.Strings.Get(1354659) + ds.BasePackage.LogMessage);

				gf.pMessage(A.Strings.Get(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				decimal Dec_sum = 0;
				foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
				{
					dr["Operation"] = pLanguageClass.lngMain.TranslateOneValue(dr["Operation"].ToString());
					dr["Time"] = Functions.MyDecimalToTime(dr["DecTime"]);
					Dec_sum += FinFunc.GetObjValDecimal(dr["DecTime"], 0, false);
				}

				// The summed DecTime values are read as minutes. Hours are floored from
				// TotalHours, so 1530 minutes shows as 25, 30 and 00 rather than wrapping past a
				// day.
				TimeSpan ts = TimeSpan.FromMinutes(Convert.ToDouble(Dec_sum));
				lblAllTime.Text = pLanguageClass.lngMain.TranslateOneValue(A.Strings.Get(1354791)) + A.Strings.Get(96732) +
					Math.Floor(ts.TotalHours) + A.Strings.Get(1354804) + ts.Minutes.ToString(A.Strings.Get(1354807)) + A.Strings.Get(1354804) + ts.Seconds.ToString(A.Strings.Get(1354807)) + A.Strings.Get(1354812);

				grValues.Setup(ds.dataSet, A.Strings.Get(1322624), GV.gv.UserData.HeadersMultiline);

				if (PrevID != -1)
					grValues.Locate(A.Strings.Get(1322624), PrevID);

				// Jogosultsag
				AddItem.Enabled = GV.gv.pageRight.canInsert;
				EditItem.Enabled = GV.gv.pageRight.canEdit;
				DeleteItem.Enabled = GV.gv.pageRight.canDelete;
			}
		}

		void RefreshItemClick(object sender, EventArgs e)
		{
			GetLog(grValues.CurrentID);
		}

		private void FrmLoginHistoryKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
				RefreshItemClick(null, null);
			if ((e.KeyCode == Keys.F5) && (AddItem.Enabled))
				SubItemClick(null, null);
			if ((e.KeyCode == Keys.F6) && (EditItem.Enabled))
				SubItemClick(EditItem, null);
		}

		void SubItemClick(object sender, EventArgs e)
		{
			dlgLoginHistory p = new dlgLoginHistory();
			try
			{				
				// Grid syncing stays off while the dialog is open. The finally block turns it back
				// on and disposes the dialog, even after the early return.
				SyncGrid = false;
				int RecID = -1;
				if (((object)sender) == ((object)EditItem))
				{
					if (!gf.CheckIsOrderedByID(grValues.MyCurrentRow.Cells[A.Strings.Get(1354823)].Value))
					{
						gf.pMessage(A.Strings.Get(1354840), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						return;
					}
					else RecID = grValues.CurrentID;
				}

				int scRes = p.Setup(RecID);
				if (scRes == 0)
				{
					p.ShowDialog();
					GetLog(p.recID);
				}
				else
				{
					// A result of -2 gets its own message, and any other nonzero result is shown
					// as an insert error.
					if (scRes == -2)
						gf.pMessage(A.Strings.Get(45542), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					else
						Functions.ShowInsertError();
				}
			}
			catch (Exception ex1)
			{
				DialogResult Result = gf.pMessage(A.Strings.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA(A.Strings.Get(1354939) + ex1.Message);
			}
			finally
			{
				SyncGrid = true;
				p.Dispose();
			}			
		}
	}
}
