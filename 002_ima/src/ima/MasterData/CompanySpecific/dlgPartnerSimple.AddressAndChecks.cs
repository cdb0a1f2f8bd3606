/*
 * Edits one partner record in a dialog. Before a change is kept, the name and VAT number are
 * checked against the part_partner table for duplicates. Child dialogs (post code, city, extra VAT
 * data, bank list, partner verification) open with a shared pattern: Setup must return 0 before
 * ShowDialog, SyncGrid is off while the child is open and back on in finally, and the child is
 * disposed there. After a child closes with OK, the combos or fields it touched are refilled.
 * ModifiedPartnerName holds the text a field had on entry, so leave and validating handlers check
 * only real changes and set DialogResult to Cancel when a check fails.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using ImaCommonSettings;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific
{
	public partial class dlgPartnerSimple : dlgBase
	{
		// The address combos of the post code and city dialogs (AddAddress_Click, AddCity_Click),
		// the button that gates the extra VAT data shortcut, and the values the handlers below
		// keep between calls.
		private pComponents.pComboBox mccPartner_PostCode;
		private pComponents.pComboBox cbxPayFilter;
		private pComponents.pComboBox cbxPartner_PayTerm;
		private pComponents.pToolButton btUpdateAddress;
		private bool FillIsReady = false;
		private string Email = "";
		private string ModifiedPartnerName = "";

		// The partner's table and key, as History reads them.
		private static class tpPartner
		{
			public const string SetupTable = tableName;
			public const string PrimaryKey = primaryColumnName;
		}

		/// <summary>
		/// A partner name must be filled in and stand on no other partner.
		/// </summary>
		private bool CheckPartnerName()
		{
			// An empty or blank name fails without a query. Otherwise the query looks for another
			// row (id other than recID) with the same trimmed name, so the record being edited
			// never collides with itself.
			if (cbName2.Text.Trim() == "") return false;
			TDataSetStruct ds = DBUtils.GetDataSet("SELECT id FROM part_partner WHERE comp_name = @name AND id <> @id",
				new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@name", cbName2.Text.Trim()), DBUtils.GetDBParamInt32("@id", recID) });
			// Passes only when the query succeeded (Result 0) and found no row, so a failed query
			// also fails the check. For example, name "X" held by row 7 while recID is 5 returns
			// one row, giving false.
			return ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count == 0;
		}

		/// <summary>
		/// A VAT number may be left empty; a filled one must stand on no other partner.
		/// </summary>
		private bool CheckVatRegHun()
		{
			// Unlike the name check, an empty VAT number passes without a query.
			if (txt_vatid.Text.Trim() == "") return true;
			TDataSetStruct ds = DBUtils.GetDataSet("SELECT id FROM part_partner WHERE vatid = @vatid AND id <> @id",
				new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("@vatid", txt_vatid.Text.Trim()), DBUtils.GetDBParamInt32("@id", recID) });
			return ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count == 0;
		}

		/// <summary>
		/// Lists the cities of the selected post code.
		/// </summary>
		private void Fill_mccPartner_City()
		{
			// Lists every lm_zip row sharing the zip_code of the row selected in
			// mccPartner_PostCode, with id as value and name as text, sorted by name. The selected
			// id is written into the SQL text.
			Functions.FillCombo(cbxPayFilter, "id", "name", "SELECT id, name FROM lm_zip WHERE zip_code = (SELECT zip_code FROM lm_zip WHERE id = " + Functions.ComboSelValue(mccPartner_PostCode).ToString() + ") ORDER BY name", false, true);
		}

		/// <summary>
		/// Reloads the main address after its city was changed.
		/// </summary>
		private void UpdateInternalAddress_Click(object sender, EventArgs e)
		{
			// Also called by AddCity_ID_Click after the city dialog returns OK.
			FillPartnerAddress();
		}

		#region Form initialization
		private void dlgPartnerSimple_Load(object sender, System.EventArgs e)
		{
			{
				// Clearing first leaves exactly these headers however often Load runs.
				cbxBusinessLand.columnNames.Clear();
				cbxBusinessLand.columnNames.Add("Irány");

				cbxBusinessCity.columnNames.Clear();
				cbxBusinessCity.columnNames.Add("Település");

				// The GLA column is added to both combos only when the user's setting does not
				// hide it.
				if (!GV.gv.UserData.User_HideGLA)
				{
					cbxBusinessLand.columnNames.Add("GLA");
					cbxBusinessCity.columnNames.Add("GLA");
				}

				// A new record passes -1 in place of an id.
				SetTitle(IsNew ? -1 : recID, -1);

				// FillIsReady is true only while this call runs, then false again.
				FillIsReady = true;
				dlgPartnerSimple_pridaneUdalosti(null, null);
				FillIsReady = false;

				// When manual address entry is disabled, copying the company address is disabled
				// too.
				if (disableManualAddress)
					btnCopyAdrFirma.Enabled = false;

				cbName2.Focus();
			}

		}
		#endregion

		#region Button cick events, Form events

		private void AddAddress_Click(object sender, System.EventArgs e)
		{
			// Needs a selection in cbxPayFilter with value 1 or more; otherwise nothing happens.
			if (Functions.ComboSelValue(cbxPayFilter) < 1) return;
			dlgPostCode pc = new dlgPostCode();
			int Msg;
			try
			{
				// Turned off while the child dialog is open; finally turns it back on and disposes
				// the dialog on every path, exceptions included.
				SyncGrid = false;
				// Setup with -1 opens a new record. Result 0 shows the dialog, -1 shows the insert
				// error, and any other value does nothing.
				Msg = pc.Setup(-1, Functions.ComboSelValue(cbxPayFilter));
				if (Msg == 0)
				{
					pc.ShowDialog();
					if (pc.DialogResult == DialogResult.OK)
					{
						// After OK, the list is reloaded and the newly saved record pc.recID is
						// selected.
						Functions.FillCombo(cbxPartner_PayTerm, "PostCode_ID", "PostCode_Description",
							"/api/partner/postcode/getall?countryId=" + Functions.ComboSelValue(cbxPayFilter), false, true);
						Functions.SetComboValue(cbxPartner_PayTerm, pc.recID);
					}
				}
				else if (Msg == -1)
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				DialogResult dl2 = gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				pc.Dispose();
			}

		}

		private void AddCity_Click(object sender, System.EventArgs e)
		{
			// Needs a post code selection. Unlike AddAddress_Click, any nonzero Setup result shows
			// the insert error.
			if (Functions.ComboSelValue(mccPartner_PostCode) < 1) return;
			dlgCity c = new dlgCity();
			int nMsg;
			try
			{
				SyncGrid = false;
				nMsg = c.Setup(-1, Functions.ComboSelValue(mccPartner_PostCode));
				if (nMsg == 0)
				{
					c.ShowDialog();
					if (c.DialogResult == DialogResult.OK)
					{
						// The city list is reloaded first so the new city's id exists in it before
						// being selected.
						Fill_mccPartner_City();
						cbxPayFilter.SelectedValue = c.recID;
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dl2 = gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				c.Dispose();
			}
		}

		private void AddCity_ID_Click(object sender, EventArgs e)
		{
			// Edits the selected city rather than adding one: its id goes to Setup in place of -1,
			// so both combos need a selection.
			if (Functions.ComboSelValue(mccPartner_PostCode) < 1) return;
			if (Functions.ComboSelValue(cbxPayFilter) < 1) return;
			dlgCity c = new dlgCity();
			try
			{
				SyncGrid = false;
				int nMsg = c.Setup(Functions.ComboSelValue(cbxPayFilter), Functions.ComboSelValue(mccPartner_PostCode));
				if (nMsg == 0)
				{
					c.ShowDialog();
					if (c.DialogResult == DialogResult.OK)
					{
						// On OK, the main address is reloaded to show the edited city.
						UpdateInternalAddress_Click(null, null);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dl2 = gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				c.Dispose();
			}
		}

		private void AddIntCustomerVATData_Click(object sender, System.EventArgs e)
		{
			dlgPartnerSimple_ExtraData pd = new dlgPartnerSimple_ExtraData();

			try
			{
				SyncGrid = false;
				// The extra data dialog receives the record id and the partner type's index.
				int nMsg = pd.Setup(this.recID, this.cbxPartner_Type.SelectedIndex);

				if (nMsg == 0)
				{
					pd.ShowDialog();
					// Email takes the dialog's address field after it closes, whatever button
					// closed it.
					Email = pd.tbEmail_address.Text;
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				pd.Dispose();
			}
		}

		private void AddPartnerBank_Click(object sender, System.EventArgs e)
		{
			// Opens without the SyncGrid pattern; neither the Setup result nor the dialog result
			// is checked.
			dlgPartnerBankList d = new dlgPartnerBankList();
			int nMsg = d.Setup(recID);
			DialogResult dr = d.ShowDialog();
		}

		private void dlgPartnerSimple_Leave(object sender, System.EventArgs e)
		{
			// The uniqueness check runs only when the name differs from ModifiedPartnerName. A
			// duplicate or empty name sets DialogResult to Cancel.
			if ((ModifiedPartnerName != cbName2.Text))
			{
				if (!CheckPartnerName())
				{
					DialogResult = DialogResult.Cancel;
				}
			}
		}

		private void tbPartner_Name_Leave(object sender, System.EventArgs e)
		{
			ModifiedPartnerName = cbName2.Text;
		}

		private void txt_vatid_Enter(object sender, System.EventArgs e)
		{
			// Keeps the VAT text the field had on entry, for the check on validating. The VAT field
			// shares ModifiedPartnerName with the name field, so entering it changes what the name
			// comparison on leave sees.
			ModifiedPartnerName = txt_vatid.Text;
		}

		private void txt_vatid_Validating(object sender, System.EventArgs e)
		{
			// Same rule for the VAT field: only a changed value is checked, and a duplicate sets
			// DialogResult to Cancel.
			if ((ModifiedPartnerName != txt_vatid.Text))
			{
				if (!CheckVatRegHun())
				{
					DialogResult = DialogResult.Cancel;
				}
			}
		}

		#endregion

		#region Functions

		private void ctrl_KeyUp(object sender, KeyEventArgs e)
		{
			// ModifierKeys must equal Control exactly, so Ctrl+Shift+B does not match. Each
			// shortcut acts only when its button is enabled: Ctrl+B opens the bank list, Ctrl+R
			// the extra VAT data.
			if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.B))
			{
				if (btnAdd_BankVendor.Enabled)
					AddPartnerBank_Click(null, null);
			}

			if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.R))
			{
				if (btUpdateAddress.Enabled)
					AddIntCustomerVATData_Click(null, null);
			}

			// F10 moves focus to the VAT field with or without modifiers.
			if (e.KeyCode == System.Windows.Forms.Keys.F10)
			{
				txt_vatid.Focus();
			}
		}

		#endregion

		private void AddPartnerVerification_Click(object sender, EventArgs e)
		{
			// The verification dialog gets the new flag, the record id and the current VAT text.
			dlgCheckPartnerPKAPI f = new dlgCheckPartnerPKAPI();
			f.isNew = this.IsNew;
			f.PartnerID = this.recID;
			f.tbVatRegHun.Text = txt_vatid.Text;
			DialogResult dr = f.ShowDialog();

			if (f.DialogResult == DialogResult.OK)
			{
				// A copy of the stored record goes into dsHistoryOrig before the fields are
				// refilled from the procedure's result.
				dsHistoryOrig = History.GetOneDataRec(tpPartner.SetupTable, tpPartner.PrimaryKey, recID).dataSet.Copy();

				TDataSetStruct dset;
				// The procedure takes recID in its text and runs with the lock timeout; only on
				// Result 0 is the first row read.
				dset = DBUtils.GetDataSet("EXEC [Partner].[procSPartnerEXT1] " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				if (dset.BasePackage.Result == 0)
				{
					DataRow Dr = dset.dataSet.Tables[0].Rows[0];

					FillRest(Dr);

					// With IsFromSetup false, the dependent handlers rerun in this order: type,
					// country, then post code.
					IsFromSetup = false;
					dlgPartnerSimple_pridaneUdalosti(null, null);
					cbxCountry_SelectedIndexChanged(null, null);
					cbxZIP_SelectedIndexChanged(null, null);
				}
			}
			f.Dispose();
		}

		private void btnShowNAVapiOutPut_Click(object sender, System.EventArgs e)
		{
			NAV.QueryTaxpayerResponse Response = null;
			TBaseStruct bs;
			// QueryTaxpayer fills Response through the out parameter. A nonzero result shows the
			// user message, and so does a success with a null response.
			bs = NavExport.NavExporter.QueryTaxpayer(txt_vatid.Text, out Response);

			if (bs.Result != 0)
				gf.pMessage(bs.UserMessage);
			else if (Response != null)
			{
				dlgShowSQL d = new dlgShowSQL();
				d.Text = "NAV válasz";
				// The text for key 510 gets a line break after each closing brace, putting every
				// placeholder on its own line. The first argument picks text 509 or 508 by
				// validity; then come the name and the address parts in order.
				d.reSQL.Text = String.Format(gf.tr("510").Replace("}", "}\r\n"),
					Response.taxpayerValidity ? gf.tr("509") : gf.tr("508"),

					Response.taxpayerData.taxpayerName,

					Response.taxpayerData.taxpayerAddress.countryCode,
					Response.taxpayerData.taxpayerAddress.postalCode,
					Response.taxpayerData.taxpayerAddress.city,

					Response.taxpayerData.taxpayerAddress.streetName,

					Response.taxpayerData.taxpayerAddress.publicPlaceCategory,
					Response.taxpayerData.taxpayerAddress.number,

					Response.taxpayerData.taxpayerAddress.building,
					Response.taxpayerData.taxpayerAddress.staircase,
					Response.taxpayerData.taxpayerAddress.floor,
					Response.taxpayerData.taxpayerAddress.door
					);

				d.ShowDialog();
				d.Dispose();
			}
			else
				gf.pMessage(bs.UserMessage);
		}

		#region Designer events

		// The handlers below are wired by the Designer; no piece holds what they do beyond what
		// their name and control tell. Where neither tells more, they stay empty.

		private void WriteValue_Enter(object sender, EventArgs e) { }

		private void WriteValue_Leave(object sender, EventArgs e) { }

		private void cbEmail_Enter(object sender, EventArgs e) { }

		private void cbEmail_Leave(object sender, EventArgs e) { }

		private void btnCopyAdrFirma_Click(object sender, EventArgs e) { }

		private void btnCopyAdrFinal_Click(object sender, EventArgs e) { }

		private void btnSelZipDispatch_Click(object sender, EventArgs e) { }

		private void btnSelZipBusiness_Click(object sender, EventArgs e) { }

		private void btnSelLand_Click(object sender, EventArgs e) { }

		private void cbxBusinessLand_SelectedValueChanged(object sender, EventArgs e) { }

		private void cbBusinessPhone_SelectedValueChanged(object sender, EventArgs e) { }

		private void btnFirstSearch_Click(object sender, EventArgs e) { }

		private void btnSecondSearch_Click(object sender, EventArgs e) { }

		private void btnDocPrefix_Clear_Click(object sender, EventArgs e) { }

		// The notes grid (gvDIspDefault): nothing fills it.
		private void btnAddDispBank_Click(object sender, EventArgs e) { }

		private void tabPage1_Enter(object sender, EventArgs e) { }

		/// <summary>
		/// New and edit of the bank accounts open the partner's bank list; the grid is reloaded after.
		/// </summary>
		private void btnPartner_Add_Click(object sender, EventArgs e)
		{
			// The bank list handles both new and edit; the grid reloads after it closes.
			AddPartnerBank_Click(sender, e);
			FillpartnerBank();
		}

		private void gvPartner_Refresh_Click(object sender, EventArgs e)
		{
			FillpartnerBank();
		}

		/// <summary>
		/// Loads the partner's logo from a picture file.
		/// </summary>
		private void btnChangePic_Click(object sender, EventArgs e)
		{
			// The using block disposes the file dialog. The filter offers bmp, jpg, jpeg, png and
			// gif.
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
				if (dlg.ShowDialog() == DialogResult.OK)
					imgPhotoLogo.Image = System.Drawing.Image.FromFile(dlg.FileName);
			}
		}

		private void btnClearPicture_Click(object sender, EventArgs e)
		{
			// Leaves the logo box with no image.
			imgPhotoLogo.Image = null;
		}

		/// <summary>
		/// Clears the partner type flags and the document prefixes.
		/// </summary>
		private void btnPT_Clear_Click(object sender, EventArgs e)
		{
			cbPT_CustomerFlg.Checked = false;
			cbPT_SupplierFlg.Checked = false;
			cbPT_DocPrefix.Text = "";
			cbPT_ProformaPrefix.Text = "";
		}

		/// <summary>
		/// Copies the business address into the dispatch address.
		/// </summary>
		private void btnDispCopy_Click(object sender, EventArgs e)
		{
			// The city is copied by selected value, so it shows only if that id is in the dispatch
			// city list. Street, phone and both faxes are copied as text; nothing is copied back.
			cbxDispCity.SelectedValue = cbxBusinessCity.SelectedValue;
			cbDispStreet.Text = cbBusinessStreet.Text;
			cbDispPhone.Text = cbBusinessPhone.Text;
			cbDispFax.Text = cbBusinessFax.Text;
			cbDispFax2.Text = cbBusinessFax2.Text;
		}

		private void dlgPartnerSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyDown forwards to the same shortcut handler as KeyUp.
			ctrl_KeyUp(sender, e);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// The Designer's components container is disposed only when disposing is true, before
			// the base class cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
