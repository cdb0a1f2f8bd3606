using System;

namespace ima.nsUser
{
	public partial class dlgUser : Repository.dlgLeftMenuBase
	{
		private void DisplayRowData(System.Data.DataRow aRow)
		{
			c0916d2b66218fe847b54280eee1de91e.Text = aRow["PayPassword"].ToString();
			#region card
			this.c1b65c616dbace19c8540a99c5521aa61.Text = aRow["PayLogin"].ToString();

			// Convert.ToInt32 throws InvalidCastException on DBNull, so WaiterBonus must always be
			// present. MessageMaxRowCount below has the same rule with ToDecimal.
			cc965beef78dae2c59d1799799f2337c1.Value = Convert.ToInt32(aRow["WaiterBonus"]);
			// These text flags count as set only when they equal AppGlobals TrueText exactly,
			// unlike the CnvToBool columns.
			c69ba56078e09c69da7244e1ac56bb40c.Checked = aRow["ShutdownButton"].ToString() == GV.gv.TrueText;
			// A null printer leaves the combo's current selection untouched.
			if (aRow["PrAport"] != DBNull.Value) c972606d4147844cf74bd3ae91596b13e.SelectedValue = aRow["PrAport"];
			c50c6e112116493729ea9da7cee9e1b34.Checked = Utils.gf.GetBoolVal(aRow["SelectAllToRemove"]);
			c7abad628a486a19a8ec18aa83783f734.Checked = Utils.gf.GetBoolVal(aRow["UseHAndKitchenPrinters"]);
			c09994fe3275475498b7eb5ed26752891.Checked = Utils.gf.GetBoolVal(aRow["NotSkipTableOnPaying"]);
			c3b4e6f31706050fa3bd6662ea46f3021.Checked = Utils.gf.GetBoolVal(aRow["PrintFullCheckInSelfCostPrint"]);
			// Tag holds the stored value so the loop below can match it against each picture box's
			// tag.
			Checked.Tag = aRow["CanSelectAllToRemove"];
			#region imglost
			// Every child is assumed to be a pPictureBox with a non-null Tag; any other control or
			// a missing tag makes Tag.ToString() throw NullReferenceException.
			foreach (System.Windows.Forms.Control uControl in flHasRights.Controls)
			{
				if ((uControl as pComponents.pPictureBox).Tag.ToString() == Checked.Tag.ToString())
				{
					// Adding the marker control to the matching box moves it out of its previous
					// parent. When no box matches, the marker and the left image stay as they
					// were.
					uControl.Controls.Add(Checked);
					// The image file is looked up under StartupPath\Svg\LeftArrow by the box's
					// tag. An empty tag or a missing file falls back to the built-in dlgback
					// resource.
					if ((uControl as pComponents.pPictureBox).Tag.ToString() != "" && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\Svg\LeftArrow\" + (uControl as pComponents.pPictureBox).Tag.ToString()))
						imgLeftMenu.ImageLocation = System.Windows.Forms.Application.StartupPath + @"\Svg\LeftArrow\" + (uControl as pComponents.pPictureBox).Tag.ToString();
					else imgLeftMenu.Image = global::ima.Properties.Resources.dlgback;
				}
			}
			#endregion
			Functions.SetComboValueString(c96be95f646bca9a693a1f753e6c2a3fd, aRow["PrAportKitchen"]);
			Functions.SetComboValueString(cc92967c1537d485c266e907b5a8390a1, aRow["ForInstEmployee"]);
			c8d355b90d3e9051de812693cd424cf92.Checked = aRow["ItemRightsToGroups"].ToString() == GV.gv.TrueText;
			c5000b20890a11879813352e9335165e0.Checked = aRow["DoNotCheckIfClientExists"].ToString() == GV.gv.TrueText;
			c1724205db7bb207694573ccb38f5f49b.Checked = aRow["HideEmployee"].ToString() == GV.gv.TrueText;
			cef2d18fe898397685a2d58975bb277bf.Text = aRow["PasswordToEdit"].ToString();
			c236291842e2a874c582f38d018fdfe8e.Text = aRow["PasswordToEditRepeat"].ToString();
			var pwd = aRow["PasswordToSettings"].ToString();
			// The settings password is stored encrypted and is decrypted only when non-empty. An
			// empty value leaves the text box unchanged.
			if (pwd != "") c0cedb5807dda03882411a779d23f8618.Text = Utils.EncodeDecode.DecryptNew(pwd, GV.gv.EncodePwd);
			// This must follow the two edit-password fields above. It is checked only when both
			// fields hold the same non-empty text.
			c07c9567ef3f7491d9cacc41329b60831.Checked = cef2d18fe898397685a2d58975bb277bf.Text == c236291842e2a874c582f38d018fdfe8e.Text && c236291842e2a874c582f38d018fdfe8e.Text != "";
			ce3533e92bcd576d55e561ce843181b72.Checked = aRow["SkipWarn"].ToString() == GV.gv.TrueText;
			// Setting Checked raises CheckedChanged only when the value actually changes, so the
			// handler is called directly to apply the loaded shutdown state even when the checkbox
			// was already in that state.
			ccbShutdown_CheckedChanged(null, null);
			#endregion
			#region 3
			// Without item groups this checkbox is not loaded and keeps its earlier state.
			if (GV.gv.UserData.UseItemGroups) c97a4c78e88a3654f17f0d4ed74e0f87f.Checked = Utils.gf.GetBoolVal(aRow["DeleteItemRestriction"]);
			c5c0242e3200085d54831a0b018ac3793.Checked = Utils.gf.GetBoolVal(aRow["HeadDiscountRestriction"]);
			cbf8e0c5e57f56d4dc128d6aca585d77e.Checked = Utils.gf.GetBoolVal(aRow["LeftRestriction"]);
			c339128b5e5bb48f68b438fe230a38604.Checked = Utils.gf.GetBoolVal(aRow["TableHistoryEdit"]);
			cdc3ba8fee8a09aadaf61276e1f578555.Checked = Utils.gf.GetBoolVal(aRow["ItemSalePriceEdit"]);
			ca321693f0d567c72593c9d59d1fe60a9.Checked = Utils.gf.GetBoolVal(aRow["ShowPayTypeOnTable"]);
			c088fb28010cf438b00173d4ccc640dbe.Checked = Utils.gf.GetBoolVal(aRow["ShowDelayMessageOnTable"]);
			c158e5487b9158bc0aa09469d5f85e6e6.Checked = Utils.gf.GetBoolVal(aRow["ShowNewForm"]);
			cc81b69c0911cbe04b0a12f2f7261a395.Checked = Utils.gf.GetBoolVal(aRow["ShowAdvices"]);
			c5dc785ec96db1184219b17d90619bbc0.Checked = Utils.gf.GetBoolVal(aRow["AlwaysCheckReserv"]);
			cbd3933b9164103c84a70c518598348ed.Checked = Utils.gf.GetBoolVal(aRow[NavExport.StringTable.GetString(5271158)]);
			c6e5e768999f2f10ba8e8c010c64533d1.Value = Convert.ToDecimal(aRow["MessageMaxRowCount"]);
			c03418d87baaf68820ace2137a37ee980.Checked = Utils.gf.GetBoolVal(aRow["GroupByHours"]);
			c50ece14a74be58da5b6995b5ec9fff34.Checked = Utils.gf.GetBoolVal(aRow["AllowOpenSettingsWithReporting"]);
			cc2a7b466d7facd6a6eb920437e86deaf.Checked = Utils.gf.GetBoolVal(aRow["CancelDeliveryUseFromServ"]);
			cdd96a4568248ad3704be6a6981c32163.Checked = Utils.gf.GetBoolVal(aRow["HideGroupCode"]);
			cdd5328a41eea324a44cf82e621dba4a2.Checked = Utils.gf.GetBoolVal(aRow["DontLockReservTable"]);
			cfc27c7d07857a4e6394ac454e2defd5f.Checked = Utils.gf.GetBoolVal(aRow["DisablePrintIfOffline"]);
			c29ddd41ed8e324850e839f18f1dc227c.Checked = Utils.gf.GetBoolVal(aRow["ArchiveItemsEdit"]);
			c1fea3aeca1d9b45262117a2ed7af059d.Checked = Utils.gf.GetBoolVal(aRow["DocCashNoEdit"]);
			cc15994484f37bb6c1c0c7b2ad7d6e134.Checked = Utils.gf.GetBoolVal(aRow["DelayZeroRest"]);
			ca14863728e1cb8691e346bf42438b3e9.Checked = Utils.gf.GetBoolVal(aRow["AllowDateFilter"]);
			c3adce74e4cd12a2d5544116a28195cca.Checked = Utils.gf.GetBoolVal(aRow["OnlyMobWaiterForComplect"]);
			cf86a9d9d7c1f6c5637861307cf7badc3.Checked = Utils.gf.GetBoolVal(aRow["AllowOpenSettings"]);
			c4a383e8dfdb54143b8fd288fc15bbb17.Checked = Utils.gf.GetBoolVal(aRow["AccessToMaxDateCash"]);
			cd838634f053287923f4fd8d60c3135eb.Checked = Utils.gf.GetBoolVal(aRow["PrintPropsKitchen"]);
			ca855992f9223a5d6d700a8c440449a5d.Checked = Utils.gf.GetBoolVal(aRow["CanReportWithPrice"]);
			cafdb2a29bb5aa0cfecedf550df0fd8e6.Checked = Utils.gf.GetBoolVal(aRow["LockAlliens"]);
			// The value 1 is used when the column gives no number. Any index outside the combo's
			// item range throws ArgumentOutOfRangeException.
			cac4082cd82cc6243aa26cc4b15f391eb.SelectedIndex = FinFunc.GetObjValInt(aRow[NavExport.StringTable.GetString(5272194)], 1);
			c0a1613bf8795146d5356ab3b6c3cb442.Checked = Utils.gf.GetBoolVal(aRow["RestWithoutNZ"]);
			cc5e15efcc6bbd376d97ee20da9ea51be.Checked = Utils.gf.GetBoolVal(aRow["EnableOnlineTaxAfterCheck"]);
			c3297d66c468cbb18dc2324ce205a6eef.Checked = Utils.gf.GetBoolVal(aRow["CashChangeNotPrint"]);
			c8b3bdcda4012ac1fe7a8dcb7be24107c.Checked = Utils.gf.GetBoolVal(aRow["TakeBarsFromAttr"]);
			c50066c55ced96bbc9ac4d505c63c6cce.Checked = Utils.gf.GetBoolVal(aRow["AllowViewCostPrice"]);
			c7b3099b544145135ce3eccee1636a0ce.Checked = Utils.gf.GetBoolVal(aRow["WeightGoodsPlus"]);
			cf2f8a884864eb8c24d71bdc9059058ee.Checked = Utils.gf.GetBoolVal(aRow["FastMode"]);
			ce0844253e0d54d44392ba4125bafda19.Checked = Utils.gf.GetBoolVal(aRow["Attestation"]);
			Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, aRow["DataFolder"]);
			// int.MinValue marks a missing or unreadable column count, and in that case the text
			// box keeps its previous text.
			if (FinFunc.GetObjValInt(aRow["PayFormColNumber"], int.MinValue) != int.MinValue) c97b85a5d4c6edcd70719f446a4cf7f70.Text = FinFunc.GetObjValInt(aRow["PayFormColNumber"], int.MinValue).ToString();
			c4f22d59baaf05ed07d781e00d45e48eb.Checked = Utils.gf.GetBoolVal(aRow["AttestationItem"]);
			c607e0ae5027b6dc94bc748657169750b.Checked = Utils.gf.GetBoolVal(aRow["SyncAllItems"]);
			c6259902807522f80062c31e01eb6cc2d.Checked = Utils.gf.GetBoolVal(aRow["WaiterOnPositions"]);
			cd0a43c1f7d238add9078a0df96712e3f.Checked = Utils.gf.GetBoolVal(aRow["FrozenNotActive"]);
			ce6796ad84c1a12964c8da6411b11fdb8.Checked = Utils.gf.GetBoolVal(aRow["AllowRightsPage"]);
			c9164cd3f826aeaf09cc678648d066d1b.Checked = Utils.gf.GetBoolVal(aRow["ChangeRelTime"]);
			c659e36502cdcb0b57ceb4ad41de3fef5.Checked = Utils.gf.GetBoolVal(aRow["ZeroReportAutoSend"]);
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
