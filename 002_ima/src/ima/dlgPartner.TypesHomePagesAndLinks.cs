/*
 * Handles the partner dialog's side lists: VAT and tax types, home pages, appliance address links,
 * linked partners, the photo, keyboard shortcuts and the partner check info grid. Most add and
 * edit handlers follow one pattern. They call a child dialog's Setup with -1 for a new record or
 * the grid's current ID for an edit, show the dialog, and on OK call the matching Load method,
 * which rebuilds the grid and can move to a given ID. Delete handlers reload with -1, so no row is
 * located. Home page editing also takes a "flgPartner" record lock around the dialog.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Utils.Definitions;

namespace ima
{
	public partial class dlgPartner : Repository.dlgLeftMenuBase
	{
		private void btnRefreshPartnerList_Click(object sender, EventArgs e)
		{
			this.LoadPartnerList(this.c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID);
		}

		/// <summary>
		/// Only the sender c38b237ea3433b6df4f6cde93129ac48d opens the current row of
		/// c2906a01d24e4451e20848fb1828e82fa; any other sender passes -1, so the dialog starts
		/// empty. The list is reloaded only on OK.
		/// </summary>
		private void btnVatType_Click(object sender, EventArgs e)
		{
			dlgVatType dlgVatType = new dlgVatType();
			int vatTypeID = -1;
			if (sender == this.c38b237ea3433b6df4f6cde93129ac48d)
			{
				vatTypeID = this.c2906a01d24e4451e20848fb1828e82fa.CurrentID;
			}
			dlgVatType.Setup(vatTypeID, this.recID);
			dlgVatType.ShowDialog();
			if (dlgVatType.DialogResult == DialogResult.OK)
			{
				this.LoadVatTypes();
			}
		}

		/// <summary>
		/// Same add or edit split as the VAT handler, keyed on c57ac560d7ca30a8057cff25b108d908f.
		/// On OK the tax list is reloaded with LoadTaxTypes.
		/// </summary>
		private void btnTaxType_Click(object sender, EventArgs e)
		{
			dlgTaxType dlgTaxType = new dlgTaxType();
			if (sender == this.c57ac560d7ca30a8057cff25b108d908f)
			{
				dlgTaxType.Setup(this.grdTaxTypes.CurrentID, this.recID);
			}
			else
			{
				dlgTaxType.Setup(-1, this.recID);
			}
			DialogResult dialogResult = dlgTaxType.ShowDialog();
			if (dlgTaxType.DialogResult == DialogResult.OK)
			{
				this.LoadTaxTypes();
			}
		}

		private void btnRefreshTaxTypes_Click(object sender, EventArgs e)
		{
			this.LoadTaxTypes();
		}

		private void btnRefreshVatTypes_Click(object sender, EventArgs e)
		{
			this.LoadVatTypes();
		}

		/// <summary>
		/// The finally block unlocks, turns SyncGrid back on and disposes the dialog on every exit,
		/// including the early return taken when the record is already locked. Errors are shown as
		/// a message and written to the log instead of being thrown.
		/// </summary>
		private void btnHomePage_Click(object sender, EventArgs e)
		{
			string lockName = "flgPartner";
			dlgPartnerHomePage dlgPartnerHomePage = new dlgPartnerHomePage();
			try
			{
				try
				{
					this.SyncGrid = false;
					int homePageID = -1;
					// Only the edit button checks and takes the lock; other senders keep
					// homePageID at -1 and open the dialog for a new record.
					bool flag = sender == this.btnEditHomePage;
					if (flag)
					{
						flag = Locking.IsRecordLocked(lockName, this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
						if (flag)
						{
							return;
						}
						Locking.LockRecord(lockName, this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
						homePageID = this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID;
					}
					// Setup returning 0 counts as success; any other value shows the insert error
					// and the dialog is not shown.
					flag = (dlgPartnerHomePage.Setup(homePageID, this.recID) == 0);
					if (flag)
					{
						DialogResult dialogResult = dlgPartnerHomePage.ShowDialog();
						if (dlgPartnerHomePage.DialogResult == DialogResult.OK)
						{
							// Reload and locate the record the dialog reports in RecID, so a new
							// home page becomes the selected row.
							this.LoadHomePages(dlgPartnerHomePage.RecID);
						}
					}
					else
					{
						Functions.ShowInsertError();
					}
				}
				catch (Exception ex)
				{
					global::Utils.gf.pMessage(StringResources.StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
					FileUtils.WriteInLogIMA(StringResources.StringTable.Get(5073115) + ex.Message);
				}
			}
			finally
			{
				Locking.UnlockOwnRecord(lockName, this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
				this.SyncGrid = true;
				dlgPartnerHomePage.Dispose();
			}
		}

		private void btnRefreshHomePages_Click(object sender, EventArgs e)
		{
			this.LoadHomePages(this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
		}

		/// <summary>
		/// A locked home page is left as it is without any message. Otherwise, after a Yes answer,
		/// SetRecordAsDeleted gets the table, key column, column fragments and the current user's
		/// ID for the current row, and the list is reloaded without locating a row.
		/// </summary>
		private void btnDeleteHomePage_Click(object sender, EventArgs e)
		{
			bool flag = Locking.IsRecordLocked("flgPartner", this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
			if (!flag)
			{
				flag = (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
				if (flag)
				{
					int num = DatabaseUtils.DBUtils.SetRecordAsDeleted("flgPartner", "id_partner", "xdatum_torol", ",del_user=", GV.gv.UserData.ID.ToString(), this.c6ecfd392420b419f8cfe64bf46498dfb.CurrentID);
					this.LoadHomePages(-1);
				}
			}
		}

		/// <summary>
		/// Draws the 16x16 Linked image only in columns 0 and 2 of data rows. RowIndex -1 is the
		/// header row, so headers are skipped.
		/// </summary>
		private void grid_DetParnerAddress__CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			bool flag;
			if (e.ColumnIndex != 0 && e.ColumnIndex != 2)
			{
				flag = false;
			}
			else
			{
				flag = (e.RowIndex > -1);
			}
			bool flag2 = flag;
			if (flag2)
			{
				global::Utils.GeneralFunctions.DrawUserImage(16, 16, NavExport.Resources.Linked, e, 4);
			}
		}

		/// <summary>
		/// Column 0 opens the stored file path value and column 2 opens the manual address. Both
		/// values are read from the grid's current row through MyCurrentRow.
		/// </summary>
		private void grid_DetParnerAddress__CellMouseClick(object sender, DataGridViewCellEventArgs e)
		{
			bool flag = e.RowIndex > -1;
			if (flag)
			{
				flag = (e.ColumnIndex == 0);
				if (flag)
				{
					string text = this.c6ecfd392420b419f8cfe64bf46498dfb.MyCurrentRow.Cells["cfilename_with_path"].Value.ToString();
					flag = !text.Trim().ToUpper().Contains("HTTP");
					if (flag)
					{
						text = "http://" + text;
					}
					Process process = new Process();
					process.StartInfo.FileName = text;
					// UseShellExecute hands the URL to the shell, which opens it with the system's
					// default handler instead of running it as an executable.
					process.StartInfo.UseShellExecute = true;
					process.StartInfo.RedirectStandardOutput = false;
					bool flag2 = process.Start();
				}
				flag = (e.ColumnIndex == 2);
				if (flag)
				{
					string text = this.c6ecfd392420b419f8cfe64bf46498dfb.MyCurrentRow.Cells["cmanual_address"].Value.ToString();
					flag = !text.Trim().ToUpper().Contains("HTTP");
					if (flag)
					{
						text = "http://" + text;
					}
					Process process = new Process();
					process.StartInfo.FileName = text;
					process.StartInfo.UseShellExecute = true;
					process.StartInfo.RedirectStandardOutput = false;
					bool flag3 = process.Start();
				}
			}
		}

		/// <summary>
		/// The edit sender passes the current link ID; other senders pass -1. Both pass the current
		/// ID of the nested grid in c1a154cb3c5f501316f56ec45eeef733e as the owning record. On OK
		/// the grid reloads and locates the dialog's recID.
		/// </summary>
		private void btnApplianceAddressLink_Click(object sender, EventArgs e)
		{
			dlgApplianceAddressLink dlgApplianceAddressLink = new dlgApplianceAddressLink();
			bool flag = sender == this.c4df88f5402cb71821bbdbef383a3be57;
			if (flag)
			{
				int num = dlgApplianceAddressLink.Setup(this.grdApplianceAddressLinks.CurrentID, this.c1a154cb3c5f501316f56ec45eeef733e.grd.CurrentID);
			}
			else
			{
				dlgApplianceAddressLink.Setup(-1, this.c1a154cb3c5f501316f56ec45eeef733e.grd.CurrentID);
			}
			DialogResult dialogResult = dlgApplianceAddressLink.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				this.LoadApplianceAddressLinks(dlgApplianceAddressLink.recID);
			}
			dlgApplianceAddressLink.Dispose();
		}

		private void btnDeleteApplianceAddressLink_Click(object sender, EventArgs e)
		{
			// Deletes the current link row without asking first, then reloads without locating a
			// row.
			int num = DatabaseUtils.DBUtils.DeleteRecord("flgPartnerDetAddressLink", "id_part_det_address_link", this.grdApplianceAddressLinks.CurrentID, true, true, true);
			this.LoadApplianceAddressLinks(-1);
		}

		/// <summary>
		/// The image dialog is bound to the f_photo_files column of tbl_partner for this partner.
		/// The picture box is updated from savedImage only on OK.
		/// </summary>
		private void btnLoadPhoto_Click(object sender, EventArgs e)
		{
			dlgLoadImage dlgLoadImage = new dlgLoadImage();
			int num = dlgLoadImage.Setup("tbl_partner", "f_photo_files", "id_partner", this.recID, true);
			bool flag = dlgLoadImage.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.picPhoto.Image = dlgLoadImage.savedImage;
			}
			dlgLoadImage.Dispose();
		}

		private void btnShowBasicData_Click(object sender, EventArgs e)
		{
			// Runs the basic data button's click handler with a null event argument, then expands
			// c7ad867159fcff2882a5f937394beebe1 and focuses ca7efc3f54a5dc962a4e23c9236d77e8e.
			this.btnBasicData_MouseClick(this.c3709a35c3f79c2bc41596084ee49301f, null);
			this.c7ad867159fcff2882a5f937394beebe1.Collapsed = false;
			bool flag = this.ca7efc3f54a5dc962a4e23c9236d77e8e.Focus();
		}

		private void tbPartnerCode_TextChanged(object sender, EventArgs e)
		{
		}

		private void tbPartnerName_TextChanged(object sender, EventArgs e)
		{
		}

		private void btnCheckPartnerPK_Click(object sender, EventArgs e)
		{
			dlgCheckPartnerPKAPI dlgCheckPartnerPKAPI = new dlgCheckPartnerPKAPI();
			dlgCheckPartnerPKAPI.isNew = this.IsNew;
			dlgCheckPartnerPKAPI.PartnerID = this.recID;
			dlgCheckPartnerPKAPI.tbVatRegHun.Text = this.ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text;
			dlgCheckPartnerPKAPI.ShowDialog();
			bool flag = dlgCheckPartnerPKAPI.DialogResult == DialogResult.OK;
			if (flag)
			{
				// The history snapshot is copied before the row is read again, so it keeps the
				// values as they were before the reload.
				this.dsHistoryOrig = History.GetOneDataRec("tbl_partner", "id_partner", this.recID).dataSet.Copy();
				TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("SELECT * from flgPartner where id_partner = " + this.recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
				flag = (dataSet.BasePackage.Result == 0);
				if (flag)
				{
					// Uses the first returned row. IsFromSetup is set to false after FillFields,
					// and then the address, contact, VAT and tax lists are rebuilt.
					this.FillFields(dataSet.dataSet.Tables[0].Rows[0]);
					this.IsFromSetup = false;
					this.LoadAddresses(-1);
					this.LoadContacts(-1);
					this.LoadVatTypes();
					this.LoadTaxTypes();
				}
			}
			dlgCheckPartnerPKAPI.Dispose();
		}

		/// <summary>
		/// Each key is tested on its own. F10 focuses the ca63ffe3b4bb09c3c7fdb466d7d4f93de field
		/// and F2 saves. F6, F5 and F8 act only while their button is enabled, so the shortcuts
		/// respect the same state as the buttons.
		/// </summary>
		private void dlgPartner_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F10;
			if (flag)
			{
				bool flag2 = this.ca63ffe3b4bb09c3c7fdb466d7d4f93de.Focus();
			}
			flag = (e.KeyCode == Keys.F2);
			if (flag)
			{
				this.btnSave_Click(null, null);
			}
			flag = (e.KeyCode == Keys.F6);
			if (flag)
			{
				flag = this.c02762bc347c943986fd973c4092036c0.Enabled;
				if (flag)
				{
					this.btnNewEdit_Click(this.c02762bc347c943986fd973c4092036c0, null);
				}
			}
			flag = (e.KeyCode == Keys.F5);
			if (flag)
			{
				flag = this.btnNewRow.Enabled;
				if (flag)
				{
					this.btnNewEdit_Click(this.btnNewRow, null);
				}
			}
			flag = (e.KeyCode == Keys.F8);
			if (flag)
			{
				flag = this.c6ee4935a38e9e00cf3561cdbacaac9cc.Enabled;
				if (flag)
				{
					this.btnDelete_Click(null, null);
				}
			}
		}

		private void btnLinkedPartner_Click(object sender, EventArgs e)
		{
			MasterData.CompanySpecific.dlgLinkedPartner dlgLinkedPartner = new MasterData.CompanySpecific.dlgLinkedPartner();
			dlgLinkedPartner.master_partner_code = this.cb3a1fcc1e533101c5da35d553e9303dd.Text;
			dlgLinkedPartner.master_partner_id = this.recID;
			// current_partner_id is set only when editing; for a new link the dialog keeps its
			// default value.
			bool flag = sender == this.btnEditLinkedPartner;
			if (flag)
			{
				dlgLinkedPartner.current_partner_id = this.grdLinkedPartners.CurrentID;
			}
			dlgLinkedPartner.Setup();
			dlgLinkedPartner.ShowDialog();
			flag = (dlgLinkedPartner.DialogResult == DialogResult.OK);
			if (flag)
			{
				// Locates the partner selected in the dialog's combo box, not the edited row's
				// original ID.
				this.LoadLinkedPartners(Functions.ComboSelValue(dlgLinkedPartner.cbxPartner));
			}
			dlgLinkedPartner.Dispose();
		}

		/// <summary>
		/// Loads the partner's address rows where d_trash is null or 0. It fills a computed
		/// aggr_para text per row, binds the grid keyed on id_partner and locates locateID unless
		/// it is -1.
		/// </summary>
		private void LoadLinkedPartners(int locateID)
		{
			TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("select * from tbl_partner_det_address where IFNULL(d_trash,0)=0 and id_partner = " + this.recID);
			bool flag = dataSet.BasePackage.Result == 0;
			if (flag)
			{
				foreach (object obj in dataSet.dataSet.Tables[0].Rows)
				{
					DataRow dataRow = (DataRow)obj;
					Contact.ReturnedAddress returnedAddress = default(Contact.ReturnedAddress);
					returnedAddress.City = dataRow["cpost_city"].ToString();
					returnedAddress.Country = dataRow["cpost_country"].ToString();
					returnedAddress.PostCode = dataRow["cpost_zip"].ToString();
					// Street, a column whose name comes from the string table, and house number
					// are joined with single spaces, so empty parts leave extra spaces.
					returnedAddress.StreetAndNumber = dataRow["cpost_street"].ToString() + " " + dataRow[StringResources.StringTable.Get(1187744)].ToString() + " " + dataRow["cpost_strt_number"].ToString();
					returnedAddress.State = dataRow["cpost_state"].ToString();
					returnedAddress.Building = dataRow["cpost_build"].ToString();
					returnedAddress.Staircase = dataRow["cpost_staircase"].ToString();
					returnedAddress.Floor = dataRow["cpost_floor"].ToString();
					returnedAddress.Door = dataRow["cpost_door"].ToString();
					returnedAddress.Identification = dataRow["cpost_hrsz"].ToString();
					returnedAddress.PoBox = dataRow["cpost_pobox"].ToString();
					returnedAddress.ManualAddress = dataRow["cpost_manual"].ToString();
					returnedAddress.Addr_GeoNo = dataRow["cpost_point_no"].ToString();
					// The formatted address is written back into the DataRow before the grid is
					// bound, so the grid shows it as an ordinary column.
					dataRow["aggr_para"] = Contact.FormatAddressWithSpaces(returnedAddress, false, false);
				}
				this.grdLinkedPartners.Setup(dataSet.dataSet, "id_partner", GV.gv.UserData.HeadersMultiline);
				this.grdLinkedPartners.Columns["tbl_partner"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				this.grdLinkedPartners.Columns["aggr_para"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				flag = (locateID != -1);
				if (flag)
				{
					this.grdLinkedPartners.Locate("id_partner", locateID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("aCompanySettingData.GetData_Load_Error  - " + dataSet.BasePackage.LogMessage);
			}
			// Insert follows the page right alone. Edit and delete also need at least one row in
			// the grid, and this runs even when the query failed.
			this.cda9eb5128e44987667eec696959c523b.Enabled = GV.gv.pageRight.canInsert;
			this.btnEditLinkedPartner.Enabled = (GV.gv.pageRight.canEdit && this.grdLinkedPartners.Rows.Count > 0);
			this.c5935817981379273f724d4787d31922d.Enabled = (GV.gv.pageRight.canDelete && this.grdLinkedPartners.Rows.Count > 0);
		}

		private void btnDeleteLinkedPartner_Click(object sender, EventArgs e)
		{
			// After a Yes answer, removes the flgCompanyAddresses rows whose id_partner_sister
			// equals the grid's current ID, then reloads without locating a row.
			bool flag = global::Utils.gf.pMessage("Biztosan törli a tagvállalatot?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes;
			if (flag)
			{
				DatabaseUtils.DBUtils.RunOneSQLwException("delete from flgCompanyAddresses where id_partner_sister =" + this.grdLinkedPartners.CurrentID, true);
				this.LoadLinkedPartners(-1);
			}
		}

		private void menuRefreshPartnerList_Click(object sender, EventArgs e)
		{
			this.LoadPartnerList(this.c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID);
		}

		/// <summary>
		/// IsFromSetup stays true while the grid is refilled, and the finally block resets it even
		/// if loading throws.
		/// </summary>
		private void LoadPartnerCheckInfo(int locateID)
		{
			this.IsFromSetup = true;
			try
			{
				string text = string.Format("exec Partner_Get {0}", this.recID);
				this.cde464b191cf132f37fb59bd42c84d1ad = DatabaseUtils.DBUtils.GetDataSet(text);
				bool flag = this.cde464b191cf132f37fb59bd42c84d1ad.BasePackage.Result == 0;
				if (flag)
				{
					string text2 = "";
					foreach (object obj in this.cde464b191cf132f37fb59bd42c84d1ad.dataSet.Tables[0].Rows)
					{
						DataRow dataRow = (DataRow)obj;
						// The codes are joined with " és " as separator. For example, rows with
						// codes "A" and "B" give "A és B", and that joined text is used in the
						// query below.
						flag = (text2 == "");
						if (flag)
						{
							text2 = dataRow["ccode"].ToString();
						}
						else
						{
							text2 = text2 + " és " + dataRow["ccode"].ToString();
						}
						string text3 = "";
						// Only the first flag equal to "1" picks the label, in order:
						// b_oper_network, b_sup_vat_ass, b_eu_tax_number, b_eu_tax_number_elect,
						// b_incomes_abroad. If none is set, the last label is used. The chosen
						// label goes through the translator.
						flag = (dataRow["b_oper_network"].ToString() == "1");
						if (flag)
						{
							text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Hálózat üzemeltető");
						}
						else
						{
							flag = (dataRow["b_sup_vat_ass"].ToString() == "1");
							if (flag)
							{
								text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Alanyi adómentes");
							}
							else
							{
								flag = (dataRow["b_eu_tax_number"].ToString() == "1");
								if (flag)
								{
									text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Csak EU adószám záradékkal ellátott (Art253)");
								}
								else
								{
									flag = (dataRow["b_eu_tax_number_elect"].ToString() == "1");
									if (flag)
									{
										text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("EU adószám, elk. min. 12 bizonylat van");
									}
									else
									{
										flag = (dataRow["b_incomes_abroad"].ToString() == "1");
										if (flag)
										{
											text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Valós adatszolgáltató, de csak hazai, min 12 bejövő");
										}
										else
										{
											text3 = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Art142 60/-os szabály alapján nem kell megtekinteni a PK-t");
										}
									}
								}
							}
						}
						// A non-empty value from this column is added between spaces; otherwise
						// one space is added. For example, label L, an empty value and chkinfo "X"
						// give "L X".
						flag = (dataRow[StringResources.StringTable.Get(10381)].ToString() != "");
						if (flag)
						{
							text3 = text3 + " " + dataRow[StringResources.StringTable.Get(10381)].ToString() + " ";
						}
						else
						{
							text3 += " ";
						}
						// The label is prefixed to chkinfo in the result table itself, so the grid
						// shows the combined text.
						dataRow["chkinfo"] = text3 + dataRow["chkinfo"].ToString();
					}
					this.c17a15178d418e4a531535328cfaa3f2c.Setup(this.cde464b191cf132f37fb59bd42c84d1ad.dataSet, "ccode", GV.gv.UserData.HeadersMultiline);
					flag = (locateID != -1);
					if (flag)
					{
						this.c17a15178d418e4a531535328cfaa3f2c.Locate("ccode", locateID);
					}
					// Selects view_part rows whose ccode differs from the joined codes but whose
					// cvat_reg_hun equals them. Single quotes are doubled to keep the SQL literal
					// intact, and the result is kept in the field
					// cebce1d7b66e803dc32c12195fe118e3c.
					this.cebce1d7b66e803dc32c12195fe118e3c = DatabaseUtils.DBUtils.GetDataSet(string.Format("select ccode,chkinfo, cname1, cname2 from view_part where ccode <> '{0}' and cvat_reg_hun= '{0}'", text2.Replace("'", "''")));
				}
				else
				{
					FileUtils.WriteInLogIMA("PartnerData.Partner_Get_Load_Error  - " + this.cde464b191cf132f37fb59bd42c84d1ad.BasePackage.LogMessage);
				}
				// Focus is moved to the grid whether or not the query succeeded.
				bool focused = this.c17a15178d418e4a531535328cfaa3f2c.Focus();
			}
			finally
			{
				this.IsFromSetup = false;
			}
		}
	}
}
