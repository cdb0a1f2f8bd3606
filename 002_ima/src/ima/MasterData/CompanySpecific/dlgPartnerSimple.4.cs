using System;
using System.Windows.Forms;
using System.Data;
using DatabaseUtils;
using ImaCommonSettings;
using Repository;

namespace ima.MasterData.CompanySpecific
{
	public partial class dlgPartnerSimple : dlgBase
	{
		#region Form initialization
		private void dlgPartnerSimple_Load(object sender, System.EventArgs e)
		{
			{
				// The first column name added to each combo is its displayed column; the GLA
				// column is appended after it only when the user has not hidden it.
				mccCountry.columnNames.Clear();
				mccCountry.columnNames.Add("Irány");

				mccPartner_City.columnNames.Clear();
				int iIndexP = mccPartner_City.columnNames.Add("Település");

				if (!GV.gv.UserData.User_HideGLA)
				{
					mccCountry.columnNames.Add("GLA");
					mccPartner_City.columnNames.Add("GLA");
				}

				// A new record passes -1 instead of recID to the title.
				SetTitle(IsNew ? -1 : recID, -1);

				// FillIsReady is raised only for this one call, so the partner type handler runs
				// its setup path once while loading and the flag is reset straight after.
				FillIsReady = true;
				cbxPartner_Type_SelectedIndexChanged(null, null);
				FillIsReady = false;

				if (disableManualAddress)
					tbPartner_Add.Enabled = false;

				tbPartner_Name.Focus();
			}

		}
		#endregion

		#region Button cick events, Form events

		/// <summary>
		/// Adds a post code for the country selected in cbxPayFilter, then refills
		/// cbxPartner_PayTerm for that country and selects the new record.
		/// </summary>
		private void AddAddress_Click(object sender, System.EventArgs e)
		{
			// Nothing is added until a country is selected; ComboSelValue below 1 means no
			// selection.
			if (Functions.ComboSelValue(cbxPayFilter) < 1) return;
			dlgPostCode pc = new dlgPostCode();
			int Msg;
			try
			{
				// SyncGrid stays false while the child dialog is open and is set back in finally,
				// so an exception cannot leave it off.
				SyncGrid = false;
				Msg = pc.Setup(-1, Functions.ComboSelValue(cbxPayFilter));
				// Setup returns 0 to show the dialog and -1 for an insert error; any other value
				// does nothing.
				if (Msg == 0)
				{
					pc.ShowDialog();
					if (pc.DialogResult == DialogResult.OK)
					{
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
				global::Utils.FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				pc.Dispose();
			}

		}

		/// <summary>
		/// Adds a city under the selected post code; both the city list and cbxPayFilter are
		/// refreshed from the new record.
		/// </summary>
		private void AddCity_Click(object sender, System.EventArgs e)
		{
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
				global::Utils.FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				c.Dispose();
			}
		}

		/// <summary>
		/// Edits the city selected in cbxPayFilter rather than adding one; both a post code and a
		/// city must be selected first.
		/// </summary>
		private void AddCity_ID_Click(object sender, EventArgs e)
		{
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
						// After a successful edit the internal address is rebuilt from the changed
						// city.
						UpdateInternalAddress_Click(null, null);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				DialogResult dl2 = gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				global::Utils.FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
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
				int nMsg = pd.Setup(this.recID, this.cbxPartner_Type.SelectedIndex);

				if (nMsg == 0)
				{
					pd.ShowDialog();
					// The e-mail is read back whatever button closed the extra data dialog.
					Email = pd.tbEmail_address.Text;
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				gf.pMessage("Adatbázis hiba!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				global::Utils.FileUtils.WriteInLogIMA("dlgClient.DeleteDataClick() - OnButtonClick - Exc:" + ex.Message);
			}
			finally
			{
				SyncGrid = true;
				pd.Dispose();
			}
		}

		private void AddPartnerBank_Click(object sender, System.EventArgs e)
		{
			dlgPartnerBankList d = new dlgPartnerBankList();
			int nMsg = d.Setup(recID);
			DialogResult dr = d.ShowDialog();
		}

		private void dlgPartnerSimple_Leave(object sender, System.EventArgs e)
		{
			// ModifiedPartnerName holds the text saved when the field was left; the check runs
			// only when the name has changed since, and a failed check cancels the dialog.
			if ((ModifiedPartnerName != tbPartner_Name.Text))
			{
				if (!CheckPartnerName())
				{
					DialogResult = DialogResult.Cancel;
				}
			}
		}

		private void tbPartner_Name_Leave(object sender, System.EventArgs e)
		{
			ModifiedPartnerName = tbPartner_Name.Text;
		}

		private void maskTB_VatRegHun_Leave(object sender, System.EventArgs e)
		{
			// The VAT field shares ModifiedPartnerName with the name field, so leaving it changes
			// what the name comparison on leave sees.
			ModifiedPartnerName = maskTB_VatRegHun.Text;
		}

		private void maskTB_VatRegHun_Validating(object sender, System.EventArgs e)
		{
			if ((ModifiedPartnerName != maskTB_VatRegHun.Text))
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
			// Ctrl+B and Ctrl+R act only when their buttons are enabled; Ctrl+R is gated by
			// btUpdateAddress but opens the extra VAT data dialog.
			if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.B))
			{
				if (btAddBank.Enabled)
					AddPartnerBank_Click(null, null);
			}

			if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.R))
			{
				if (btUpdateAddress.Enabled)
					AddIntCustomerVATData_Click(null, null);
			}

			if (e.KeyCode == System.Windows.Forms.Keys.F10)
			{
				maskTB_VatRegHun.Focus();
			}
		}

		#endregion

		private void AddPartnerVerification_Click(object sender, EventArgs e)
		{
			dlgCheckPartnerPKAPI f = new dlgCheckPartnerPKAPI();
			f.isNew = this.IsNew;
			f.PartnerID = this.recID;
			f.tbVatRegHun.Text = maskTB_VatRegHun.Text;
			DialogResult dr = f.ShowDialog();

			if (f.DialogResult == DialogResult.OK)
			{
				// A copy of the stored record is kept as the history baseline before the partner
				// is reloaded from the database after verification.
				dsHistoryOrig = History.GetOneDataRec(tpPartner.SetupTable, tpPartner.PrimaryKey, recID).dataSet.Copy();

				TDataSetStruct dset;
				dset = DBUtils.GetDataSet("EXEC [Partner].[procSPartnerEXT1] " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				if (dset.BasePackage.Result == 0)
				{
					// Only the first row of the first table is used; on result 0 a row is
					// expected.
					DataRow Dr = dset.dataSet.Tables[0].Rows[0];

					FillForm(Dr);

					// IsFromSetup is cleared before the change handlers run, so they act as user
					// changes instead of initial setup.
					IsFromSetup = false;
					Partner_Ext1_Partner_Type_ComboChanged();
					Partner_Ext1_Country_ComboChanged();
					Partner_Ext1_City_TextChanged();
				}
			}
			f.Dispose();
		}

		private void btnShowNAVapiOutPut_Click(object sender, System.EventArgs e)
		{
			NAV.QueryTaxpayerResponse Response = null;
			TBaseStruct bs;
			bs = NAVApiHelpers.APIComms_QueryTaxpayer(maskTB_VatRegHun.Text, out Response);

			if (bs.Result != 0)
				gf.pMessage(bs.UserMessage);
			else if (Response != null)
			{
				dlgShowSQL d = new dlgShowSQL();
				d.Text = "NAV válasz";
				// Each closing brace in text 510 gets a line break, giving one placeholder per
				// line; the twelve arguments must keep the placeholder order.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
