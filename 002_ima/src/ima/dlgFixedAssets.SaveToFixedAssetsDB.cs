/*
 * Saves the fixed-asset record edited in the dialog and, depending on the entered values, posts
 * follow-up depreciation and journal rows. Field checks run first, then a
 * duplicate-inventory-number query. Any failure there shows a message and returns false before the
 * database is touched. The record is then written as an UPDATE keyed by recID. Further steps run
 * only when a use start date is set and the user confirms the prompts. They are a helper check,
 * low-value accounting and tax amortization postings, and journal inserts. When useTransaction is
 * set, all of these writes share one transaction that is committed only at the very end and rolled
 * back on any failure or exception.
 */
namespace ima
{
    public partial class dlgFixedAssets : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// Validates the dialog fields, checks that the inventory number is unique, then writes the
        /// record. When useTransaction is set, the write and any depreciation or
        /// journal postings share one transaction. Returns true only after the whole sequence
        /// succeeds; every validation failure returns false before anything is written.
        /// </summary>
        private bool SaveData()
        {
            global::Utils.Definitions.TDataSetStruct checkResult;
            double accAmortPercent;
            double taxAmortPercent;
            System.Data.Common.DbCommand cmd;
            global::Utils.Definitions.TDataSetStruct importCheck;
            // Each check below shows a message built from the control's label, moves focus to the
            // offending control and returns false. The order of the checks decides which missing
            // field the user is told about first.
            if (!(ce07c9023d7d8247314fc62fb2c3c31b8.Text.Trim() != ""))
            {
                global::Utils.gf.pMessage("Doplňte " + ce07c9023d7d8247314fc62fb2c3c31b8.pLabel.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                ce07c9023d7d8247314fc62fb2c3c31b8.Focus();
                return false;
            }
            if (!(tbName.Text.Trim() != ""))
            {
                global::Utils.gf.pMessage("Doplňte " + tbName.pLabel.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                tbName.Focus();
                return false;
            }
            // The date controls use -1 as their "no date" value, so -1 here means the purchase
            // date was left empty.
            if (!(dtpPurchaseDate.Value != -1))
            {
                global::Utils.gf.pMessage("Doplňte " + dtpPurchaseDate.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                dtpPurchaseDate.Focus();
                return false;
            }
            // Index 0 is rejected, so the first entry of the type list counts as "nothing chosen".
            if (!(cbxType.SelectedIndex >= 1))
            {
                global::Utils.gf.pMessage("Doplňte " + cbxType.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                cbxType.Focus();
                return false;
            }
            // The LCY purchase amount is required only when a use start date is set. With
            // dtpUseStartDate at -1 (no date), an empty amount passes.
            if (!(tbPurchaseAmountLCY.Text != "" || dtpUseStartDate.Value <= -1))
            {
                global::Utils.gf.pMessage("Doplňte " + tbPurchaseAmountLCY.pLabel.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                tbPurchaseAmountLCY.Focus();
                return false;
            }
            if (!(tbAccAmortizationPercent.Text != ""))
            {
                global::Utils.gf.pMessage("Doplňte " + tbAccAmortizationPercent.pLabel.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                tbAccAmortizationPercent.Focus();
                return false;
            }
            if (!(tbTaxAmortizationPercent.Text != ""))
            {
                global::Utils.gf.pMessage("Doplňte " + tbTaxAmortizationPercent.pLabel.Text + "!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                tbTaxAmortizationPercent.Focus();
                return false;
            }
            // Both texts are parsed with a default of 0, so an empty or unparseable field counts
            // as 0. For example, 20000 in VAT against 25000 initial cost fails, while an empty
            // initial cost always passes.
            if (!(FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) >= FinFunc.GetObjValDecimal(tbTaInitialCost.Text, 0, false)))
            {
                global::Utils.gf.pMessage("Částka v korunách je vyšší než cena po odpočtu základu DDP!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            // The inventory number is embedded in the SQL text with single quotes doubled, and
            // recID is passed as the second argument. Any row returned is treated as a duplicate
            // and blocks the save.
            checkResult = DatabaseUtils.DBUtils.GetDataSet("exec FixedAssetsCheckInvertary '" + ce07c9023d7d8247314fc62fb2c3c31b8.Text.Replace("'", "''") + "', " + recID);
            if (checkResult.dataSet.Tables[0].Rows.Count > 0)
            {
                global::Utils.gf.pMessage("Záznam pod tímto inventárním číslem již existuje!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            // The percentages keep -1 when the text cannot be converted with the current culture.
            // A -1 never equals 100, so an unparseable percentage silently disables the low-value
            // postings further down.
            accAmortPercent = -1d;
            try
            {
                accAmortPercent = System.Convert.ToDouble(tbAccAmortizationPercent.Text);
            }
            catch
            {
            }
            taxAmortPercent = -1d;
            try
            {
                taxAmortPercent = System.Convert.ToDouble(tbTaxAmortizationPercent.Text);
            }
            catch
            {
            }
            cmd = null;
            // A transaction is opened only when useTransaction is set. Every
            // later Rollback and Commit is guarded by the same flag, so the flag must not change
            // during the save.
            if (useTransaction)
            {
                DatabaseUtils.DBUtils.BeginTransaction();
            }
            // The UPDATE is keyed by recID. recID is also passed to the amortization helpers and
            // to the ImportForm_FA lookup, so all later steps refer to this one record.
            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE FixedAssetsDB set DepartmentID = @DepartmentID, DivisionID = @DivisionID, InvNr = @InvNr, No = @No, Name = @Name, DocNo = @DocNo, OrgUnitNr = @OrgUnitNr,  PartnerID = @PartnerID, PurchaseDate = @PurchaseDate, UseStartDate = @UseStartDate, FAType = @FAType, PurchaseAmount = @PurchaseAmount, PurchaseAmountLCY = @PurchaseAmountLCY,  CurrencyID = @CurrencyID, Quantity = @Quantity, AmountInVAT = @AmountInVAT, AmountInVATLCY = @AmountInVATLCY, MIAmortizationDate = @MIAmortizationDate, MIAmortization = @MIAmortization, MIInitialCost = @MIInitialCost,  MIOrganizationID = @MIOrganizationID, TAMortizationGroupID = @TAMortizationGroupID, TIMortizationGroupID = @TIMortizationGroupID, BlockTAAmortization = @BlockTAAmortization, BalanceMovement = @BalanceMovement, DisposalReceiptDate = @DisposalReceiptDate, Invertary = @Invertary, PrevInvAccount = @PrevInvAccount, PrevInvSynthetics = @PrevInvSynthetics, FALocation = @FALocation, ShortTermAssets = @ShortTermAssets, AmountInUSD = @AmountInUSD, OriginalCost = @OriginalCost, AmountInEUR = @AmountInEUR, Comment = @Comment, FA_SetupPlace = @FA_SetupPlace where ID = " + recID.ToString();
            }
            // Parameter names match the @ placeholders in the UPDATE text. Each helper converts
            // the raw control value or text into a typed database parameter.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("DepartmentID", cfb6b8dc730e59daeb770e47730914d6f.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("DivisionID", cbcd8201878120dc8049c3150c2f9e429.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("OrgUnitNr", c036b9f3c76d0a2421a79dbdf243c1321.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("InvNr", ce07c9023d7d8247314fc62fb2c3c31b8.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Name", tbName.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("DocNo", tbDocNo.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("No", cc9a1b5889e40b8599e5362face702a3c.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("PartnerID", cbxPartner.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("PurchaseDate", dtpPurchaseDate.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("UseStartDate", dtpUseStartDate.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("FAType", cbxType.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("PurchaseAmount", tbPurchaseAmount.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("PurchaseAmountLCY", tbPurchaseAmountLCY.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CurrencyID", c3d9b995483e84a6b30e7152471787358.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("Quantity", tbQuantity.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("AmountInVAT", tbAmountInVAT.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("AmountInVATLCY", tbAmountInVATLCY.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("MIAmortizationDate", dtpMiAmortizationDate.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("MIAmortization", tbAccAmortizationPercent.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("MIInitialCost", tbMiInitialCost.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("TAAmortizationDate", dtpAccAmortizationDate.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("TAAmortization", tbTaxAmortizationPercent.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("TAInitialCost", tbTaInitialCost.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("TIAmortizationDate", dtpTaxAmortizationDate.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("MIOrganizationID", c6f55b6e1bc0835649da318cda6610fa6.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TAMortizationGroupID", cmbTaAmortizationGroup.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("TIMortizationGroupID", c12696b8e5d5bce4c22bfd27c711e58cf.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("BlockTAAmortization", chkBlockTaAmortization.Checked));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("BalanceMovement", c3392cf133f7e635ff34b1d785fdc64d9.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("DisposalReceiptDate", c05c343a33959d168958028941a889429.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("Invertary", ccb56a17f4ca75031026ea80bad5119ee.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("PrevInvAccount", cbPrevInvAccount.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("PrevInvSynthetics", tbPrevInvSynthetics.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("FALocation", c786b97020522ef483cb20791bf55d672.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ShortTermAssets", c20f8751adc3cabd2ee8e1e7a70c3250c.SelectedValue));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("AmountInUSD", tbAmountInUSD.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("OriginalCost", c2976bf799a078f358c6c3f3fd9ac1c0b.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("AmountInEUR", tbAmountInEUR.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("Comment", tbComment.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("FA_SetupPlace", tbFA_SetupPlace.Text));
            try
            {
                // The update is bound to the current DBUtils transaction, so a later Rollback in
                // this method also undoes it.
                cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                // The helper check, the depreciation postings and the journal row all depend on
                // the asset being in use. When dtpUseStartDate is -1, the code goes straight to
                // the ImportForm_FA check below.
                if (dtpUseStartDate.Value != -1)
                {
                    // A false result from this call ends the save. Any open transaction is rolled
                    // back, which also undoes the UPDATE above.
                    if (!cd3ecca177b49472cc85ebf5ed6102347())
                    {
                        if (useTransaction)
                            DatabaseUtils.DBUtils.Rollback();
                        return false;
                    }
                    // The prompt appears only if one of the percentages is exactly 100 with its
                    // amortization date still empty. The LCY amount must also exceed the matching
                    // already-amortized field. For example, with 30000 and 5000 the difference is
                    // 25000 > 0. Answering No skips every posting in this block.
                    if ((accAmortPercent == 100 && dtpAccAmortizationDate.Value == -1 || taxAmortPercent == 100 && dtpTaxAmortizationDate.Value == -1) && (FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - c5a695df0fabf2232d84e77e411fd9ae8 > 0 || FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - c4565ee38139e563bd82a36cceeb9b220 > 0) && global::Utils.gf.pMessage("Chcete provést úpravu dle částky uvedené na PDA (MIInitialCost, TAInitialCost, TIInitialCost)?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Returns false after rolling back any open transaction.
                        if (!c727e0d5365784233bef5155d5564253a())
                        {
                            if (useTransaction)
                                DatabaseUtils.DBUtils.Rollback();
                            return false;
                        }
                        // This repeats the accounting half of the condition above, so it posts
                        // only when the accounting side itself qualifies. The amount posted is the
                        // LCY amount minus c5a695df0fabf2232d84e77e411fd9ae8, for example 30000 -
                        // 5000 = 25000. The full LCY amount is passed as the last argument, and
                        // useTransaction lets the helper join the same transaction.
                        if (accAmortPercent == 100 && dtpAccAmortizationDate.Value == -1 && FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - c5a695df0fabf2232d84e77e411fd9ae8 > 0 && !Depreciation.InsertAccAmortForLowValueFA(recID, dtpUseStartDate.Value, Functions.ComboSelValue(c12696b8e5d5bce4c22bfd27c711e58cf), Functions.ComboSelValue(cmbTaAmortizationGroup), FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - c5a695df0fabf2232d84e77e411fd9ae8, useTransaction, FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false)))
                        {
                            if (useTransaction)
                            {
                                DatabaseUtils.DBUtils.Rollback();
                            }
                            return false;
                        }
                        // The tax posting also deducts the amount in
                        // tbTaInitialCost. For example, 30000 - 5000 - 12000 =
                        // 13000. The accounting posting above does not deduct it, so the two
                        // postings can differ for the same asset.
                        if (taxAmortPercent == 100 && dtpTaxAmortizationDate.Value == -1 && FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - FinFunc.GetObjValDecimal(tbTaInitialCost.Text, 0, false) - c4565ee38139e563bd82a36cceeb9b220 > 0 && !Depreciation.InsertTaxAmortForLowValueFA(recID, dtpUseStartDate.Value, FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false) - FinFunc.GetObjValDecimal(tbTaInitialCost.Text, 0, false) - c4565ee38139e563bd82a36cceeb9b220, useTransaction, FinFunc.GetObjValDecimal(tbAmountInVATLCY.Text, 0, false)))
                        {
                            if (useTransaction)
                            {
                                DatabaseUtils.DBUtils.Rollback();
                            }
                            return false;
                        }
                        // decimal.MinValue is the default passed to GetObjValDecimal, so this
                        // comparison detects whether tbTaInitialCost holds a
                        // parseable amount. The journal row is written only when that amount is
                        // present and both account settings differ from -1.
                        if (taxAmortPercent == 100 && FinFunc.GetObjValDecimal(tbTaInitialCost.Text, decimal.MinValue, false) != decimal.MinValue && SettingsFromDB.Sett_InvestAllowGLAID_GLAID != -1 && SettingsFromDB.Sett_InvestAllowConGLAID_GLAID != -1)
                        {
                            // A fresh insert command replaces cmd. The parameters attached to the
                            // UPDATE are not reused.
                            cmd = DatabaseUtils.DBUtils.CommandInsert();
                            cmd.CommandText = "INSERT INTO [JournalLedgerDB](DocumentDate, DocSerNr, DocumentNumber, Corespond01, Corespond02, AmountMD, AmountDAL, DocumentType, YearlyOperationID, PartnerID, CreatedByUserID, DivisionID, ValueDate)";
                            // ValueDate is written as a literal null, not as a parameter.
                            cmd.CommandText += " VALUES(@DocumentDate, @DocSerNr, @DocumentNumber, @Corespond01, @Corespond02, @AmountMD, @AmountDAL, @DocumentType, @YearlyOperationID, @PartnerID, @CreatedByUserID, @DivisionID, null)";
                            // The document date is the use start date. Both amount columns receive
                            // the same tbTaInitialCost value, parsed with a default of 0. The
                            // other values come from the two account settings, the current user's
                            // ID and the partner, division and department combos, bound to the
                            // placeholder names as written.
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("DocumentDate", dtpUseStartDate.Value));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("DocSerNr", SettingsFromDB.Sett_InvestAllowGLAID_GLAID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("DocumentNumber", "ODPINDOKL"));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Corespond01", FinFunc.GetObjValDecimal(tbTaInitialCost.Text, 0, false)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Corespond02", FinFunc.GetObjValDecimal(tbTaInitialCost.Text, 0, false)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("AmountMD", SettingsFromDB.Sett_InvestAllowConGLAID_GLAID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("AmountDAL", GV.gv.UserData.ID));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("DocumentType", Functions.ComboSelValue(cbxPartner)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("PartnerID", Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429)));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("YearlyOperationID", Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
                            // The journal insert joins the same transaction as the UPDATE and the
                            // amortization postings, so a later failure removes it too.
                            cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // recID is concatenated into the query. The prompt below appears only when
                // ImportForm_FA has no row with this ID, tbTaInitialCost holds a parseable amount
                // and the user answers Yes. This block runs whether or not a use start date is
                // set.
                importCheck = DatabaseUtils.DBUtils.GetDataSet("select * from ImportForm_FA WHERE ID = " + recID);
                if (importCheck.dataSet.Tables[0].Rows.Count == 0 && FinFunc.GetObjValDecimal(tbTaInitialCost.Text, decimal.MinValue, false) != decimal.MinValue && global::Utils.gf.pMessage("Zadali jste zařazení investiční akceni na Dlouhodobý hmotný majetek v pořízení! Chcete vytvořit MI?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Both account settings must be configured. If either is -1, the user is told
                    // and the save is undone and reported as failed.
                    if (!(SettingsFromDB.Sett_InvestAllowConGLAID_GLAID != -1 && SettingsFromDB.Sett_InvestAllowGLAID_GLAID != -1))
                    {
                        global::Utils.gf.pMessage("Pro zaúčtování je nutno mít zadaný pro kategorii 'Dlouhodobý hmotný majetek v pořízení' účet 'Účet zaúčtování'!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        DatabaseUtils.DBUtils.Rollback();
                        return false;
                    }
                    // InsertMixedJL runs inside the still-open transaction, so its writes are
                    // committed or rolled back together with the rest of the save.
                    InsertMixedJL();
                }
                // Commit happens only here, after every optional step has succeeded. An earlier
                // return leaves nothing committed when useTransaction is set.
                if (useTransaction)
                    DatabaseUtils.DBUtils.Commit();
                // DelRecOnExit is cleared only on this successful path. Every failure return
                // leaves it unchanged.
                DelRecOnExit = false;
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception thrown from the UPDATE or any later step ends here. The
                // transaction is rolled back when one is in use. The error is only written to the
                // log with a method prefix, not shown to the user, and false is returned.
                if (useTransaction)
                {
                    DatabaseUtils.DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("DlgFixedAssets (SaveData) : " + ex.Message);
                return false;
            }
        }
    }
}
