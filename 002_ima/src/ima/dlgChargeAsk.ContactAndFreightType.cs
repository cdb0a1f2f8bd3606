/*
 * Loads a charge-ask record into the dlgChargeAsk dialog, locks or unlocks its inputs, and keeps
 * contact-dependent fields in step with the contact combo. GetContact copies a DataRow's columns
 * into the dialog's controls and sets the cbdb5e53d4aaadfb4de19639a302ff024 flag. setRecords then
 * uses that flag and cb91fa2bdd3901aa906d6d02535adae6c to decide which controls stay editable.
 * GetFreightType and the contact selection handler both fill the string field
 * c6fcdf9e6636b56f0c34007990092f32c from an oliePris column. The handler also rebuilds three
 * address combos and, outside setup, refills defaults from the contact table. On closing, the form
 * deletes the daltavo_printchargeask row keyed by recID when DelRecOnExit is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;
using DatabaseUtils;

namespace ima
{
    public partial class dlgChargeAsk : dlgBase
    {
        /**********************************************
         * Set records on form
         **********************************************/
        private void setRecords()
        {
            // darken is the inverse of cb91fa2bdd3901aa906d6d02535adae6c, so the controls below
            // are enabled only while that flag is false.
            bool darken = !cb91fa2bdd3901aa906d6d02535adae6c;

            if (cb91fa2bdd3901aa906d6d02535adae6c) ucDocNumber.tb.Enabled = false;
            c20c68629e601a86d222a6b326d60be5d.Enabled = darken;
            c44a28116450f77f46927a4964df6710d.Enabled = darken;
            c89c32839b42ec5e5253d96a051a88afc.Enabled = darken;
            ce5ae8cf1b036d6ee56c8e9954de5ece0.Enabled = darken;
            c609abf990ef089fd200e67bc4d46f261.Enabled = darken;
            dtpDocDate.Enabled = !cb91fa2bdd3901aa906d6d02535adae6c;
            c1ced5becce6ac53f98d92890c862045a.Enabled = darken;
            c1c10ed0b232e52fd385372dc8fdcead9.Enabled = darken;
            c054c755676f0ec5a8be23d80cffc8cd7.Enabled = darken;
            // The three quantity columns of the grid are hidden whenever the flag is true.
            c07df75b5ce23b41865afe72199fbc133.Columns["sciPcs"].Visible = darken;
            c07df75b5ce23b41865afe72199fbc133.Columns["sciColli"].Visible = darken;
            c07df75b5ce23b41865afe72199fbc133.Columns["sciUnit"].Visible = darken;

            c34294fcc17b6cc6d7680da5e7b5b2a6b.Enabled = darken;
            // ReadOnly is OR-ed, so this loop can lock cells but never unlock them. When darken is
            // false every cell becomes read-only; when it is true each cell keeps its earlier
            // state.
            foreach (DataGridViewRow r in c07df75b5ce23b41865afe72199fbc133.Rows)
                foreach (DataGridViewColumn c in c07df75b5ce23b41865afe72199fbc133.Columns)
                    r.Cells[c.Index].ReadOnly = r.Cells[c.Index].ReadOnly || !darken;

            // These two controls are enabled only when the flag is true and
            // cbdb5e53d4aaadfb4de19639a302ff024 is false. That second flag is set by GetContact
            // from sciInvoiceNo, so it matches the loaded row only if GetContact ran first.
            c9ef1e67b36384e370d36191d41c7047c.Enabled = cb91fa2bdd3901aa906d6d02535adae6c && !cbdb5e53d4aaadfb4de19639a302ff024;
            c360d3a167c58647dc64bea2f687944ee.Enabled = cb91fa2bdd3901aa906d6d02535adae6c && !cbdb5e53d4aaadfb4de19639a302ff024;
            cfaf3d6636400ad415e3e43f786e63018.Enabled = darken;
            c0100e70dc7a0f3ba47fa8a7f6f488c45.Enabled = !cb91fa2bdd3901aa906d6d02535adae6c;
        }

        private void GetContact(DataRow dr)
        {
            cecee2a519e27762c43be0c2baff3450c.Text = dr["freightAgentid"].ToString();
            // True exactly when the row has a non-null sciInvoiceNo.
            cbdb5e53d4aaadfb4de19639a302ff024 = !(dr["sciInvoiceNo"] == DBNull.Value);
            Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, dr["contactid"]);
            Functions.SetComboValue(c766e4d2245d2b5aafd7026c732c24e9f, dr["sciChargeAskGroup"]);
            // -1 marks "no contact". Unboxing a null or non-int SelectedValue throws, the empty
            // catch swallows it, and contact stays -1.
            int contact = -1;
            try
            {
                contact = (int)cc816fbda9b4448bc4120b1d95ad47115.SelectedValue;
            }
            catch { }
            if (contact != -1)
            {
                // The freight-type lookup reads the contact combo set above, so that combo
                // must be filled before this call.
                GetFreightType();
            }
            Functions.SetComboValue(c894347cab7f911019bb9e4fd26e01874, dr["sciPayerid"]);
            if(dr["sciInvoiceYear"] != DBNull.Value) dtpDocDate.Value = (int)dr["sciInvoiceYear"];
            if(dr["sciEmdWeek"] != DBNull.Value) cea1172378a7050b2bc02a5da8f9b1591.Value = (int)dr["sciEmdWeek"];
            if(dr["sciCreated"] != DBNull.Value) cb3690421d2c531b5adc687b7fe286409.Value = (int)dr["sciCreated"];
            Functions.SetComboValue(ce7f23c7ddd66f93e549ceff4a7008281, dr["sciTruckType"]);

            Functions.SetComboValue(c1075e656c89b11bd5cb3dc379a0094b8, dr["sciTruckDriver"]);
            cdf48c241ff5c2bec8d96f42da12078e6.Text = dr["sciSendName"].ToString();
            Functions.SetComboValue(c054c755676f0ec5a8be23d80cffc8cd7, dr["sciPayType"]);
            c374c98e176c77cc2bb8fa11123a58413 = dr["sciShips"].ToString();
            c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["sciAttention"].ToString();
            SysEnums.SetSEComboValue(c20c68629e601a86d222a6b326d60be5d, dr["sciChargeAskType"]);
            c6fcd887bda7da15570f0b33a6a28f8d0.Text = dr["sciContactPerson"].ToString();
            // Each total is written only when its column is non-null, so a null column leaves the
            // control's current text in place.
            if(dr["sciTotalStackWeight"]!=DBNull.Value)
                cd7f58d3e1e15358c3656c660431804a5.Text = Functions.MakeDouble(Convert.ToDouble(dr["sciTotalStackWeight"])) ;
            if(dr["sciTotalStackCBM"]!=DBNull.Value)
                c3758a5abe751281ddcded3341391f1f1.Text = Functions.MakeDouble(Convert.ToDouble(dr["sciTotalStackCBM"])) ;
            if(dr["sciTotalCostpricePcs"] != DBNull.Value)
                c7fb2974c23115e87a49ee26d637ba5a6.Text = Functions.MakeDouble(Convert.ToDouble(dr["sciTotalCostpricePcs"])) ;
            if(dr["sciTotalQty"]!=DBNull.Value)
                ca30d3280923b495decc87b507a6e1235.Text = Functions.MakeDouble((object)Convert.ToDecimal(dr["sciTotalQty"])) ;
            if (dr["sciCostpriceKr"] != DBNull.Value)
                cb7dddce15bbe9a8fde7ad901a104872d.Value = Convert.ToDouble(dr["sciCostpriceKr"]);

            if(dr["sciClerkid"] != DBNull.Value)
                c697055cba67c8c4c0c46b78c36c43bb0.SelectedValue = Convert.ToInt32(dr["sciClerkid"]);
            if(dr["sciSisterid"] != DBNull.Value)
                c8e4c7759597b57cc41aef720892ea2c7.SelectedValue = Convert.ToInt32(dr["sciSisterid"]);
            if(dr["sciReceiverid"] != DBNull.Value)
                cbDeliveryAddress.SelectedValue = Convert.ToInt32(dr["sciReceiverid"]);

            if(dr["sciFreightid"] != DBNull.Value)
                c34294fcc17b6cc6d7680da5e7b5b2a6b.SelectedValue = Convert.ToInt32(dr["sciFreightid"]);

            // An empty description falls back to a translated text instead of staying blank.
            if(dr["sciChargeAskdescription"].ToString() == "")
                cdd71343b03b6d538f159c451691a1865.Text = pLanguageClass.lngMain.TranslateOneValue("");
            else
                cdd71343b03b6d538f159c451691a1865.Text = dr["sciChargeAskdescription"].ToString();

            // Without a credit invoice number, both controls are hidden. Otherwise the second one
            // shows sciYourReference, with a translated fallback when that column is empty.
            if(dr["sciCreditInvoiceNo"] == DBNull.Value)
            {
                ca2e6df1f73265bba2809e4c5957e44ba.Visible = false;
                cc52599da0ef50f89846863339accbff4.Visible = false;
            }
            else
            {
                if(dr["sciYourReference"].ToString() == "")
                    cc52599da0ef50f89846863339accbff4.Text = pLanguageClass.lngMain.TranslateOneValue("");
                else
                    cc52599da0ef50f89846863339accbff4.Text = dr["sciYourReference"].ToString();
            }

            // Same pattern for the invoice number, but the reference text comes from the
            // YourReference column.
            if(dr["sciInvoiceNo"] == DBNull.Value)
            {
                cb4ae852b2b797875702622184c78af94.Visible = false;
                cbf50ec878a4c4f8ac86eb5e1d64d8a92.Visible = false;
            }
            else
            {
                if(dr["YourReference"].ToString() == "")
                    cbf50ec878a4c4f8ac86eb5e1d64d8a92.Text = pLanguageClass.lngMain.TranslateOneValue("");
                else
                    cbf50ec878a4c4f8ac86eb5e1d64d8a92.Text = dr["YourReference"].ToString();
            }

            Functions.SetComboValue(c0e6b5afc911192a05f99bdf527d14216, dr["sciHaulierId"]);
            // sciAccepted is unboxed directly, so the row must carry a non-null bool there.
            // Accepted rows show their stored invoice number; others get a new number for the year
            // taken from dtpDocDate.
            if ((bool)dr["sciAccepted"])
                ucDocNumber.DisplayExistingNumber(dr["sciInvoiceNo"].ToString(), !cb91fa2bdd3901aa906d6d02535adae6c);
            else
                ucDocNumber.NewNumber(gf.IntToDate(dtpDocDate.Value).Year, -2);
        }

        private void GetFreightType()
        {
            try
            {
                // The query filters on contactid using the value of the contact combo.
                // If the combo is empty, the cast throws; if no row is found,
                // Rows[0] throws. Either way the catch below clears the price text.
                TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
                                        "SELECT * FROM daltavo_freighttype WHERE contactid = " 
                                        + (int)cc816fbda9b4448bc4120b1d95ad47115.SelectedValue);
                // Only the first matching row's oliePris is used, stored as a string.
                c6fcdf9e6636b56f0c34007990092f32c = ds.dataSet.Tables[0].Rows[0]["oliePris"].ToString();
            }
            catch
            {
                c6fcdf9e6636b56f0c34007990092f32c = "";
            }
        }
        private void dlgChargeAsk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close. The row is removed only when DelRecOnExit is set.
            if (DelRecOnExit)
            {
                int res = DatabaseUtils.DBUtils.DeleteRecord("daltavo_printchargeask", "pcaid", recID, false, false, true);
            } 
        }

        /// <summary>
        /// Fires after the user commits a new contact. The address combos are rebuilt first, then
        /// the dependent defaults are refilled unless the dialog was opened from setup.
        /// </summary>
        private void ComContactOnSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Get address combos and set combo values
            int contact = -1;
            try
            {
                // As in GetContact, a failed cast leaves contact at -1, and that value is still
                // passed to the address combos.
                contact = (int)cc816fbda9b4448bc4120b1d95ad47115.SelectedValue;
            }
            catch { }
            // The invoice, payer and send address combos are each loaded for the same contact,
            // with !IsFromSetup passed through.
            Contact.SetAddressCombo(c697055cba67c8c4c0c46b78c36c43bb0, contact, true, !IsFromSetup, Contact.AddressType.invoice);
            Contact.SetAddressCombo(c8e4c7759597b57cc41aef720892ea2c7, contact, true, !IsFromSetup, Contact.AddressType.payer);
            Contact.SetAddressCombo(cbDeliveryAddress, contact, true, !IsFromSetup, Contact.AddressType.send);
            if(IsFromSetup)
            {
            }
            else
            {
                // These fields are cleared before the lookup, so they stay empty when contact is
                // -1 or the query's Result is not 0.
                c6fcd887bda7da15570f0b33a6a28f8d0.Text = "";
                c2aa22b59d1a900b98d38d21fa53daf9b.Text = "";
                ce7f23c7ddd66f93e549ceff4a7008281.SelectedIndex = -1;
                c054c755676f0ec5a8be23d80cffc8cd7.SelectedIndex = -1;
                c7e497be6c882fa6c2a27b8715c59486a = false;
                c6fcdf9e6636b56f0c34007990092f32c = "";
                if (contact != -1)
                {
                    TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM contact where contactid=" + contact);
                    // Row values are read only when the query's Result is 0.
                    if (ds.BasePackage.Result == 0)
                    {
                        DataRow dr = ds.dataSet.Tables[0].Rows[0];
                        c6fcd887bda7da15570f0b33a6a28f8d0.Text = dr["matchcode"].ToString();
                        c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["attention"].ToString();
                        // When the contact has no attention text, companyname1 is used instead.
                        if (c2aa22b59d1a900b98d38d21fa53daf9b.Text == "") c2aa22b59d1a900b98d38d21fa53daf9b.Text = dr["companyname1"].ToString();
                        // The selection is reset before SetComboValue, so the previous contact's
                        // choice is not carried over by this step.
                        c766e4d2245d2b5aafd7026c732c24e9f.SelectedIndex = -1;
                        Functions.SetComboValue(c766e4d2245d2b5aafd7026c732c24e9f, dr["caltype"]);
                        Functions.SetComboValue(ce7f23c7ddd66f93e549ceff4a7008281, dr["chargeaskgroup"]);
                        Functions.SetComboValue(c054c755676f0ec5a8be23d80cffc8cd7, dr["payType"]);
                        Functions.SetComboValue(c1075e656c89b11bd5cb3dc379a0094b8, dr["haulier"]);
                        // The flag is true only when controlPrice matches GV.gv.TrueText exactly
                        // as a string.
                        c7e497be6c882fa6c2a27b8715c59486a = (dr["controlPrice"].ToString() == GV.gv.TrueText);
                        // Fills the same field GetFreightType sets, but reads oliePris from the
                        // contact row instead of daltavo_freighttype.
                        c6fcdf9e6636b56f0c34007990092f32c = dr["oliePris"].ToString();
                    }
                }
            }
        }

        private void bchcClerksSelectionChangeCommitted(object sender, EventArgs e)
        {

        }
    }
}
