/*
 * Fills the user dialog's edit controls from one row of user data, column by column.
 * DisplayRowData reads each column by name and writes it into a text box, checkbox, combo box or
 * numeric field. Boolean columns are read in two ways: some compare the cell's text with
 * GV.gv.TrueText, others go through Utils.gf.GetBoolVal. Some columns also choose which right-icon
 * holds the Checked marker and which image the left menu shows.
 */
using System;

namespace ima.nsUser
{
	public partial class dlgUser : Repository.dlgLeftMenuBase
	{
		/// <summary>
		/// Only some assignments are guarded against empty cells, so a guarded control keeps its
		/// old value when its cell is empty. A column name missing from the row's table makes the
		/// DataRow indexer throw.
		/// </summary>
		private void DisplayRowData(System.Data.DataRow aRow)
		{
			edPayPassword.Text = aRow["PayPassword"].ToString();
			#region card
			this.c1b65c616dbace19c8540a99c5521aa61.Text = aRow["PayLogin"].ToString();

			// Convert.ToInt32 throws on DBNull, so WaiterBonus must always hold a value.
			nudWaiterBonus.Value = Convert.ToInt32(aRow["WaiterBonus"]);
			cbShutdownButton.Checked = aRow["ShutdownButton"].ToString() == GV.gv.TrueText;
			// A DBNull PrAport leaves the combo's previous selection in place instead of clearing
			// it.
			if (aRow["PrAport"] != DBNull.Value) c972606d4147844cf74bd3ae91596b13e.SelectedValue = aRow["PrAport"];
			cbSelectAllToRemove.Checked = Utils.gf.GetBoolVal(aRow["SelectAllToRemove"]);
			cbUseHAndKitchenPrinters.Checked = Utils.gf.GetBoolVal(aRow["UseHAndKitchenPrinters"]);
			cbNotSkipTableOnPaying.Checked = Utils.gf.GetBoolVal(aRow["NotSkipTableOnPaying"]);
			cbPrintFullCheckInSelfCostPrint.Checked = Utils.gf.GetBoolVal(aRow["PrintFullCheckInSelfCostPrint"]);
			// The loop below compares this tag's text with each icon's tag. A DBNull value gives
			// an empty string, so it matches an icon whose tag is also empty.
			Checked.Tag = aRow["CanSelectAllToRemove"];
			#region imglost
			// Every control in flHasRights must be a pPictureBox with a non-null Tag, or the cast
			// and ToString call below fail.
			foreach (System.Windows.Forms.Control uControl in flHasRights.Controls)
			{
				if ((uControl as pComponents.pPictureBox).Tag.ToString() == Checked.Tag.ToString())
				{
					// Adding Checked to the matching icon moves it out of whatever parent it had,
					// so the marker appears on one icon at a time.
					uControl.Controls.Add(Checked);
					// The icon's tag doubles as a file name: a tag "t" is looked up as
					// StartupPath\Svg\LeftArrow\t. The left-menu image loads from that file when
					// it exists, and the built-in dlgback resource is used otherwise.
					if ((uControl as pComponents.pPictureBox).Tag.ToString() != "" && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\Svg\LeftArrow\" + (uControl as pComponents.pPictureBox).Tag.ToString()))
						imgLeftMenu.ImageLocation = System.Windows.Forms.Application.StartupPath + @"\Svg\LeftArrow\" + (uControl as pComponents.pPictureBox).Tag.ToString();
					else imgLeftMenu.Image = global::ima.Properties.Resources.dlgback;
				}
			}
			#endregion
			Functions.SetComboValueString(c96be95f646bca9a693a1f753e6c2a3fd, aRow["PrAportKitchen"]);
			Functions.SetComboValueString(cmbForInstEmployee, aRow["ForInstEmployee"]);
			cbItemRightsToGroups.Checked = aRow["ItemRightsToGroups"].ToString() == GV.gv.TrueText;
			cbDoNotCheckIfClientExists.Checked = aRow["DoNotCheckIfClientExists"].ToString() == GV.gv.TrueText;
			cbHideEmployee.Checked = aRow["HideEmployee"].ToString() == GV.gv.TrueText;
			edPasswordToEdit.Text = aRow["PasswordToEdit"].ToString();
			edPasswordToEditRepeat.Text = aRow["PasswordToEditRepeat"].ToString();
			var pwd = aRow["PasswordToSettings"].ToString();
			// An empty stored value skips decryption and leaves the field's earlier text
			// unchanged.
			if (pwd != "") c0cedb5807dda03882411a779d23f8618.Text = Utils.EncodeDecode.DecryptNew(pwd, GV.gv.EncodePwd);
			// Checked only when both edit-password fields hold the same non-empty text: "ab"/"ab"
			// gives true, ""/"" gives false.
			c07c9567ef3f7491d9cacc41329b60831.Checked = edPasswordToEdit.Text == edPasswordToEditRepeat.Text && edPasswordToEditRepeat.Text != "";
			chkSkipWarn.Checked = aRow["SkipWarn"].ToString() == GV.gv.TrueText;
			// Called directly with null sender and args after the checkbox is loaded, so the
			// handler must not rely on either argument.
			ccbShutdown_CheckedChanged(null, null);
			#endregion
			#region 3
			// When item groups are off, this checkbox keeps its previous state rather than being
			// read from the row.
			if (GV.gv.UserData.UseItemGroups) cbDeleteItemRestriction.Checked = Utils.gf.GetBoolVal(aRow["DeleteItemRestriction"]);
			cbHeadDiscountRestriction.Checked = Utils.gf.GetBoolVal(aRow["HeadDiscountRestriction"]);
			chkLeftRestriction.Checked = Utils.gf.GetBoolVal(aRow["LeftRestriction"]);
			cbTableHistoryEdit.Checked = Utils.gf.GetBoolVal(aRow["TableHistoryEdit"]);
			chkItemSalePriceEdit.Checked = Utils.gf.GetBoolVal(aRow["ItemSalePriceEdit"]);
			chkShowPayTypeOnTable.Checked = Utils.gf.GetBoolVal(aRow["ShowPayTypeOnTable"]);
			cbShowDelayMessageOnTable.Checked = Utils.gf.GetBoolVal(aRow["ShowDelayMessageOnTable"]);
			cbShowNewForm.Checked = Utils.gf.GetBoolVal(aRow["ShowNewForm"]);
			chkShowAdvices.Checked = Utils.gf.GetBoolVal(aRow["ShowAdvices"]);
			cbAlwaysCheckReserv.Checked = Utils.gf.GetBoolVal(aRow["AlwaysCheckReserv"]);
			// The column name comes from NavExport.StringTable at run time, so it is not visible
			// here.
			cbd3933b9164103c84a70c518598348ed.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5271158)]);
			// Like WaiterBonus, this conversion throws if the cell is DBNull.
			ccMessageMaxRowCount.Value = Convert.ToDecimal(aRow["MessageMaxRowCount"]);
			cbGroupByHours.Checked = Utils.gf.GetBoolVal(aRow["GroupByHours"]);
			cbAllowOpenSettingsWithReporting.Checked = Utils.gf.GetBoolVal(aRow["AllowOpenSettingsWithReporting"]);
			chkCancelDeliveryUseFromServ.Checked = Utils.gf.GetBoolVal(aRow["CancelDeliveryUseFromServ"]);
			chkHideGroupCode.Checked = Utils.gf.GetBoolVal(aRow["HideGroupCode"]);
			chkDontLockReservTable.Checked = Utils.gf.GetBoolVal(aRow["DontLockReservTable"]);
			chkDisablePrintIfOffline.Checked = Utils.gf.GetBoolVal(aRow["DisablePrintIfOffline"]);
			cbArchiveItemsEdit.Checked = Utils.gf.GetBoolVal(aRow["ArchiveItemsEdit"]);
			cbDocCashNoEdit.Checked = Utils.gf.GetBoolVal(aRow["DocCashNoEdit"]);
			chkDelayZeroRest.Checked = Utils.gf.GetBoolVal(aRow["DelayZeroRest"]);
			chkAllowDateFilter.Checked = Utils.gf.GetBoolVal(aRow["AllowDateFilter"]);
			cbOnlyMobWaiterForComplect.Checked = Utils.gf.GetBoolVal(aRow["OnlyMobWaiterForComplect"]);
			chkAllowOpenSettings.Checked = Utils.gf.GetBoolVal(aRow["AllowOpenSettings"]);
			cbAccessToMaxDateCash.Checked = Utils.gf.GetBoolVal(aRow["AccessToMaxDateCash"]);
			chkPrintPropsKitchen.Checked = Utils.gf.GetBoolVal(aRow["PrintPropsKitchen"]);
			chkCanReportWithPrice.Checked = Utils.gf.GetBoolVal(aRow["CanReportWithPrice"]);
			chkLockAlliens.Checked = Utils.gf.GetBoolVal(aRow["LockAlliens"]);
			// The combo's index comes straight from the row, with 1 passed to GetObjValInt as its
			// fallback.
			cac4082cd82cc6243aa26cc4b15f391eb.SelectedIndex = FinFunc.GetObjValInt(aRow[NavExport.StringTable.GetString(5272194)], 1);
			cbRestWithoutNZ.Checked = Utils.gf.GetBoolVal(aRow["RestWithoutNZ"]);
			chkEnableOnlineTaxAfterCheck.Checked = Utils.gf.GetBoolVal(aRow["EnableOnlineTaxAfterCheck"]);
			cbCashChangeNotPrint.Checked = Utils.gf.GetBoolVal(aRow["CashChangeNotPrint"]);
			cbTakeBarsFromAttr.Checked = Utils.gf.GetBoolVal(aRow["TakeBarsFromAttr"]);
			cbAllowViewCostPrice.Checked = Utils.gf.GetBoolVal(aRow["AllowViewCostPrice"]);
			cbWeightGoodsPlus.Checked = Utils.gf.GetBoolVal(aRow["WeightGoodsPlus"]);
			chkFastMode.Checked = Utils.gf.GetBoolVal(aRow["FastMode"]);
			chkAttestation.Checked = Utils.gf.GetBoolVal(aRow["Attestation"]);
			Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, aRow["DataFolder"]);
			// int.MinValue acts as a "no value" marker. The edit field is written only when the
			// helper returns something else, otherwise it keeps its current text.
			if (FinFunc.GetObjValInt(aRow["PayFormColNumber"], int.MinValue) != int.MinValue) edPayFormColNumber.Text = FinFunc.GetObjValInt(aRow["PayFormColNumber"], int.MinValue).ToString();
			cbAttestationItem.Checked = Utils.gf.GetBoolVal(aRow["AttestationItem"]);
			cbSyncAllItems.Checked = Utils.gf.GetBoolVal(aRow["SyncAllItems"]);
			cbWaiterOnPositions.Checked = Utils.gf.GetBoolVal(aRow["WaiterOnPositions"]);
			chkFrozenNotActive.Checked = Utils.gf.GetBoolVal(aRow["FrozenNotActive"]);
			chkAllowRightsPage.Checked = Utils.gf.GetBoolVal(aRow["AllowRightsPage"]);
			cbChangeRelTime.Checked = Utils.gf.GetBoolVal(aRow["ChangeRelTime"]);
			cbZeroReportAutoSend.Checked = Utils.gf.GetBoolVal(aRow["ZeroReportAutoSend"]);
			// This and the following seven checkboxes read columns whose names come from the
			// string table by id.
			c1e5dae8534bf5636682f3897001af318.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273123)]);
			c5702ab9c732a6838406a934573929e5c.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273180)]);
			cffad448fe84c45ac041bffc9446f5673.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273239)]);
			c597e7321d0813b4dd4f3dc11435b5aea.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273292)]);
			c82902223180d867a5dc438317268c047.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273355)]);
			c86e75fb89f11cbc1ce188348f7bbe35c.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273422)]);
			cef047c6bb086afa32c2a50002644773f.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273455)]);
			c7f6a2567177dcb0cf294285ee4d132a2.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5273502)]);
			#endregion

		}

		// The shutdown button's flag: no other control of this screen depends on it.
		private void ccbShutdown_CheckedChanged(object sender, EventArgs e)
		{
		}
	}
}
