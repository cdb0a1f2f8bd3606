/*
 * Event handlers for the vehicle form: buttons that open a lookup dialog to add a brand, type,
 * usage, class, storage type, partner, fuel or tyre size, then reload the matching combo and
 * select the new row, plus shortcuts that open a collapsed panel, check boxes that enable fields,
 * and kg/ton weight fields that feed an axis ratio. Each add-handler clears SyncGrid for as long
 * as its dialog is open and sets it back in finally, even after an exception. A Setup result of 0
 * means the dialog may be shown, and -1 shows the insert error. On closing, the form saves the
 * layout of every grid and may delete the current fiparc record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Repository;
using ImaCommonSettings;
using Utils;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        #region Events
        /// <summary>
        /// Adds a vehicle brand through dlgVehBrand and selects it in carBrand_cmb; Setup(-1)
        /// prepares the dialog for a new record.
        /// </summary>
        void new_car_btn_Click(object sender, EventArgs e)
        {
            dlgVehBrand dlg = new dlgVehBrand();

            try
            {
                // Turned off here and turned back on in finally, so it is restored on every path,
                // including a failed Setup or an exception.
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);
                
                // Only a Setup result of 0 opens the dialog; -1 shows the insert error and any
                // other value is ignored without a message.
                if (setup_res == 0)
                {
                    #region apro la dialog
                    
                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // fillingCarBrands is true only while the brand list is reloaded, and is
                        // reset before the new brand is selected, so that selection counts as a
                        // normal change rather than part of the refill.
                        fillingCarBrands = true;
                        Functions.FillCombo(carBrand_cmb, "key", "key_descrizione", "", false, true);
                        fillingCarBrands = false;
                        // recID holds the key of the row the dialog just saved, so the new brand
                        // becomes the current choice.
                        carBrand_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception from setup, the dialog or the reload shows a generic error and
                // writes its message to the IMA log; the dialog is still disposed below.
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Brand " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Saves the layout of each grid under the form's Name, so each grid's properties share the
        /// same form key.
        /// </summary>
        private void dlgVehicle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // salvo l'ordinamento delle colonne
            GridFunctions.SaveGridProperties(check_veicles_dg, this.Name);

            GridFunctions.SaveGridProperties(transfered_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(discharged_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(requested_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(vgg_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(rt_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(petrol_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(financed_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(gap_insurance_dg, this.Name);
            GridFunctions.SaveGridProperties(vendor_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(drivenBy_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(financial_centre_dg, this.Name);
            GridFunctions.SaveGridProperties(financial_amortization_dg, this.Name);
            GridFunctions.SaveGridProperties(financial_related_dg, this.Name);
            GridFunctions.SaveGridProperties(pedage_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(present_on_dg, this.Name);
            GridFunctions.SaveGridProperties(driver_documents_dg, this.Name);
            GridFunctions.SaveGridProperties(intervention_veicles_dg, this.Name);
            GridFunctions.SaveGridProperties(ordinanze_dg, this.Name);

            // When DelRecOnExit is set, the fiparc row with this recID is deleted as the form
            // closes; the delete result is stored but not checked.
            if (DelRecOnExit)
            {
                int attr_res = DBUtils.DeleteRecord("fiparc", "recId", recID);
            }
        }
        
        /// <summary>
        /// Adds a vehicle type for the currently selected brand and reloads carKind_cmb filtered to
        /// that brand.
        /// </summary>
        private void carKindAll_btn_Click(object sender, EventArgs e)
        {
            dlgVehType dlg = new dlgVehType();

            try
            {
                SyncGrid = false;

                // The brand key is unboxed with a cast; if no brand is selected the cast throws
                // and the catch below shows the general error.
                int setup_res = dlg.Setup(-1,(int)carBrand_cmb.SelectedValue);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The filter is built from the brand key, e.g. brand 7 gives
                        // "ID_VEHICLE_BRAND = 7 ", so only types of that brand are listed.
                        Functions.FillCombo(carKind_cmb, "key", "key_descrizione", "ID_VEHICLE_BRAND = " + carBrand_cmb.SelectedValue.ToString() + " ", false, true);
                        carKind_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();

                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Type " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void carBrand_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a commercial usage type through dlgVehUsageType, then reloads usageCommercial_cmb
        /// and selects the new entry.
        /// </summary>
        private void usageCommercial_cmd_Click(object sender, EventArgs e)
        {
            dlgVehUsageType dlg = new dlgVehUsageType();
            try
            {
                SyncGrid = false;
                int setup_res = dlg.Setup(-1);
                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(usageCommercial_cmb, "key", "key_descrizione", "", false, true);
                        usageCommercial_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Vehicle Usage Commercial Type " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }

        }

        /// <summary>
        /// Adds a vehicle class through dlgVehicleKind and selects it in carClass_cmb.
        /// </summary>
        private void carClassAll_btn_Click(object sender, EventArgs e)
        {
            dlgVehicleKind dlg = new dlgVehicleKind();

            try
            {
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(carClass_cmb, "key", "key_descrizione", "", false, true);
                        carClass_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();

                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Class " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }
        
        /// <summary>
        /// Adds a storage/transfer type through dlgVehStorageType and selects it in
        /// trasfer_type_cmb; its log text reads the same as the class handler's.
        /// </summary>
        private void transferPartnerAll_btn_Click(object sender, EventArgs e)
        {
            dlgVehStorageType dlg = new dlgVehStorageType();

            try
            {
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(trasfer_type_cmb, "key", "key_descrizione", "", false, true);
                        trasfer_type_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();

                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Class " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// One handler serves seven bind buttons; the sender picks which partner combo is reloaded
        /// after the partner dialog.
        /// </summary>
        private void partner_btn_Click(object sender, EventArgs e)
        {
            // Stays null if the sender matches none of the listed buttons.
            pComboBox cmb = null;
            
            if (sender == bind_vendor_btn) cmb = vendor_cmb;
            if (sender == bind_driveby_btn) cmb = driveby_cmb;
            if (sender == bind_flot_btn) cmb = flot_cmb;
            if (sender == bind_checked_by_driver_at_btn) cmb = checked_by_driver_at_cmb;
            if (sender == bind_insurer_btn) cmb = insurer_cmb;
            if (sender == bind_agent_btn) cmb = agent_cmb;
            if (sender == bind_owner_btn) cmb = owner_cmb;
            
            dlgPartner dlg = new dlgPartner();

            try
            {
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    // Unlike the other add-handlers, the partner list is reloaded and the value
                    // set whatever DialogResult the dialog returned.
                    dlg.ShowDialog();

                        // The partner list is read again as a data set and bound with the "auto"
                        // value member, then the new partner's recID is selected.
                        Utils.Definitions.TDataSetStruct list = Functions.GetPartnerList(true, true);
                        Functions.FillCombo(cmb, "auto", "key_descrizione", list.dataSet, false, true);
                        cmb.SelectedValue = dlg.recID;

                    #endregion
                }
                else
                {
                    // Setup returns -2 when the partner already exists in the registry, which gets
                    // a warning instead of the insert error.
                    if (setup_res == -2)
                    {
                        DialogResult res = gf.pMessage("Partner gia' presente in anagrafica!",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning);
                    }
                    else if (setup_res == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione aggiungi assicuratore/agente " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Adds a fuel type through dlgVehFuelType, reloads carFuel_cmb and selects the new entry
        /// via Functions.SetComboValue.
        /// </summary>
        private void carFuelTypeAll_btn_Click(object sender, EventArgs e)
        {
            dlgVehFuelType dlg = new dlgVehFuelType();

            try
            {
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Functions.FillCombo(carFuel_cmb, "key", "key_descrizione", "", false, true);
                        Functions.SetComboValue(carFuel_cmb, dlg.recID);
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();

                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Fuel " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Adds a tyre size through dlgVehTireSize; the tyre combo is rebuilt by FillTyresList
        /// rather than FillCombo because its text is computed from three columns.
        /// </summary>
        private void carAdd_tyre_btn_Click(object sender, EventArgs e)
        {
            dlgVehTireSize dlg = new dlgVehTireSize();

            try
            {
                SyncGrid = false;

                int setup_res = dlg.Setup(-1);

                if (setup_res == 0)
                {
                    #region apro la dialog

                    dlg.ShowDialog();

                    // ricarico il cmb
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        FillTyresList();
                        carTyre_cmb.SelectedValue = dlg.recID;
                    }

                    #endregion
                }
                else
                {
                    if (setup_res == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult result = gf.pMessage("Errore generale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("Eccezione New Car Type " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Each show*_lbl handler switches the left menu to the section holding its panel, expands
        /// the panel and moves focus into it.
        /// </summary>
        private void showIdentification_lbl_Click(object sender, EventArgs e)
        {
            // The menu switch runs first so the panel is in the visible section before it is
            // expanded and focused.
            leftMenu_btn_Click(general_menu_btn, null);
            identification_panel.Collapsed = false;
            identification_panel.Focus();
            // Focus goes to the panel and then to its first input control, so the user can type
            // right away.
            identification_first_ctrl.Focus();
        }

        private void showTechnical_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(general_menu_btn, null);
            technical_panel.Collapsed = false;
            technical_panel.Focus();
            technical_first_ctrl.Focus();
        }

        private void showTransfer_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(general_menu_btn, null);
            transfer_panel.Collapsed = false;
            transfer_panel.Focus();
            // In the transfer panel the first control focused is the transfer type combo.
            trasfer_type_cmb.Focus();
        }

        private void showPurchase_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(general_menu_btn, null);
            purchase_panel.Collapsed = false;
            purchase_panel.Focus();
            purchase_first_ctrl.Focus();
        }

        private void showUsage_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(general_menu_btn, null);
            usage_panel.Collapsed = false;
            usage_panel.Focus();
            usage_first_ctrl.Focus();
        }

        /// <summary>
        /// Insurance and maintenance are under the details section and only the panel itself gets
        /// focus.
        /// </summary>
        private void showInsurance_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(details_menu_btn, null);
            insurance_panel.Collapsed = false;
            insurance_panel.Focus();
        }

        private void showMaintenance_lbl_Click(object sender, EventArgs e)
        {
            leftMenu_btn_Click(details_menu_btn, null);
            maintenance_panel.Collapsed = false;
            maintenance_panel.Focus();
        }

        /// <summary>
        /// The text box is editable only while its check box is ticked; unticking also clears the
        /// text so no hidden value stays behind.
        /// </summary>
        private void extraInfo1_cb_CheckedChanged(object sender, EventArgs e)
        {
            extraInfo1_txt.Enabled = extraInfo1_cb.Checked;
            if (!extraInfo1_cb.Checked) extraInfo1_txt.Text = "";
        }

        private void extraInfo2_cb_CheckedChanged(object sender, EventArgs e)
        {
            extraInfo2_txt.Enabled = extraInfo2_cb.Checked;
            if (!extraInfo2_cb.Checked) extraInfo2_txt.Text = "";
        }

        /// <summary>
        /// The vendor combo and its bind button are enabled together; unticking sets SelectedValue
        /// to -1 to clear the chosen vendor.
        /// </summary>
        private void vendor_enable_cb_CheckedChanged(object sender, EventArgs e)
        {
            vendor_cmb.Enabled = bind_vendor_btn.Enabled = vendor_enable_cb.Checked;
            if (!vendor_enable_cb.Checked) vendor_cmb.SelectedValue = -1;
        }

        /// <summary>
        /// Builds the tyre combo list from fiparc_cfg_tyresize, turning each row's width, profile
        /// and ray into one display string.
        /// </summary>
        private void FillTyresList()
        {
            // creo la data table poichè la carTyre_cmb è una  pComboBox
            Utils.Definitions.TDataSetStruct fTyresSt = DBUtils.GetDataSet("SELECT * FROM fiparc_cfg_tyresize;");

            // When the query result is not 0 the combo is left unchanged.
            if (fTyresSt.BasePackage.Result == 0)
            {
                // A new two-column table (recID, itemDescription) is built because the display
                // text does not exist as a column in the source rows.
                DataTable fTyres = new DataTable();
                fTyres.Columns.Add(new DataColumn("recID", typeof(int)));
                fTyres.Columns.Add(new DataColumn("itemDescription", typeof(string)));
                foreach (DataRow src in fTyresSt.dataSet.Tables[0].Rows)
                {
                    DataRow r = fTyres.NewRow();
                    r["recID"] = src["recID"];
                    // Each part is converted to double and formatted with "{0:0.}", which rounds
                    // to a whole number without a decimal point: width 205, profile 55, ray 16
                    // give "205/55R16".
                    r["itemDescription"] =
                        string.Format("{0:0.}", Convert.ToDouble(src["width"])) +
                        "/" +
                        string.Format("{0:0.}", Convert.ToDouble(src["profile"])) +
                        "R" +
                        string.Format("{0:0.}", Convert.ToDouble(src["ray"]));

                    fTyres.Rows.Add(r);
                }

                // FillCombo takes a DataSet here, so the single table is wrapped in one before
                // binding.
                DataSet fTiresDS = new DataSet();
                fTiresDS.Tables.Add(fTyres);
                Functions.FillCombo(carTyre_cmb, "recID", "itemDescription", fTiresDS, false, true);
            }

        }

        /// <summary>
        /// Opens the axis dialog modally, set up on the current vehicle's recID.
        /// </summary>
        private void editPatente_lbl_Click(object sender, EventArgs e)
        {
            dlgVehAxis dlg = new dlgVehAxis();

            int setup_res = dlg.Setup(recID);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Sets axis_load_txt to max_axis_weight_txt divided by max_axis_weight_load_txt, or leaves
        /// it empty.
        /// </summary>
        private void RecalcAxis()
        {
            // Cleared first, so any early return below leaves the field empty rather than showing
            // a stale ratio.
            axis_load_txt.Text = "";
            try
            {
                // These two parses only check that both fields hold integers; if either fails, the
                // method returns and the result stays empty.
                int axisWeight = Convert.ToInt32(max_axis_weight_txt.Text);
                int axisWeightWithLoad = Convert.ToInt32(max_axis_weight_load_txt.Text);
            }
            catch
            {
                return;
            }
            // A load value of 0 also leaves the result empty rather than dividing by zero.
            if (Convert.ToInt32(max_axis_weight_load_txt.Text) == 0) return;
            
            
            // The ratio is computed in double, e.g. 8000 / 10000 gives 0.8.
            axis_load_txt.Value = Convert.ToDouble(max_axis_weight_txt.Text) / Convert.ToDouble(max_axis_weight_load_txt.Text);
        }

        /// <summary>
        /// Multiplies by the _InKgToTon factor and casts to int, which truncates toward zero, so
        /// fractional tons are dropped.
        /// </summary>
        private int InKgToTon(int val)
        {
            return (int)(_InKgToTon * val);
        }

        /// <summary>
        /// Same as InKgToTon but with the _InTonToKg factor; the cast truncates any fraction.
        /// </summary>
        private int InTonToKg(int val)
        {
            return (int)(_InTonToKg * val);
        }

        // Set while one converter writes into the other's text box.
        private bool syncingWeightFields;

        /// <summary>
        /// Both converters write into each other's text box; syncingWeightFields stops the written
        /// box from converting back. Input that is not an integer leaves the other weight untouched.
        /// </summary>
        private void kgToTon_txt_TextChanged(object sender, EventArgs e)
        {
            // Returns when the text was written by the other converter, so a value is not
            // converted back and forth.
            if (syncingWeightFields) return;
            int tons;
            // Reads this box as tons and writes the kg value into max_axis_weight_txt; if that
            // box's TextChanged runs the other converter, it returns at the flag check.
            if (kgToTon_txt.Text.Trim() != "" && int.TryParse(kgToTon_txt.Text, out tons))
            {
                syncingWeightFields = true;
                max_axis_weight_txt.Text =
                    InTonToKg(tons).ToString();
                // The flag is cleared right after the write, so the next change typed by the user
                // converts again.
                syncingWeightFields = false;
            }
            // The ratio is recalculated even when the input did not parse, which empties
            // axis_load_txt if a weight is not an integer.
            RecalcAxis();
        }

        /// <summary>
        /// Reads max_axis_weight_txt as kg and writes the ton value into kgToTon_txt under the same
        /// flag; e.g. typing a kg value sets kgToTon_txt to InKgToTon of it, and kgToTon_txt's own
        /// handler then returns at the flag check.
        /// </summary>
        private void tonToKg_txt_TextChanged(object sender, EventArgs e)
        {
            if (syncingWeightFields) return;
            int kg;
            if (max_axis_weight_txt.Text.Trim() != "" && int.TryParse(max_axis_weight_txt.Text, out kg))
            {
                syncingWeightFields = true;
                kgToTon_txt.Text =
                    InKgToTon(kg).ToString();
                syncingWeightFields = false;
            }
            RecalcAxis();
        }

        /// <summary>
        /// A change to the load field only recalculates the ratio; it has no unit counterpart.
        /// </summary>
        private void cond_axis_weight_txt_TextChanged(object sender, EventArgs e)
        {
            RecalcAxis();
        }
        #endregion
    }
}
