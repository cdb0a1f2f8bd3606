/*
 * Prepares the partner dialog to show one record. Setup checks a count limit and the insert right,
 * fills the lookup combos, inserts a placeholder row in its own transaction when id is -1, then
 * loads the row and refreshes the addresses, notes, offers and uploaded files.
 * gridPartner_AfterChange then sets column captions, panel visibility, collapse state and the
 * selected tab. FillAccountPeriods rebuilds ds_AccountPeriods, which Setup binds to
 * pMultiColumnCombo8, so it must run before that binding. IsFromSetup stays true while Setup works
 * and is cleared in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    #region TPartner

    #region TPartner

    public partial class dlgPartner : Repository.dlgLeftMenuBase
    {
        #region gridPartner_AfterChange
        /// <summary>
        /// Re-applies per-user layout after a record change; the caption lists are cleared first,
        /// so repeated calls do not pile up captions.
        /// </summary>
        private void gridPartner_AfterChange(object sender, EventArgs e)
        {
            // multi lang
            pMultiColumnCombo1.columnNames.Clear();
            pMultiColumnCombo1.columnNames.Add(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246158));
            pMultiColumnCombo4.columnNames.Clear();
            pMultiColumnCombo4.columnNames.Add(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246225));
            // When the user setting hides it, the second caption is left off, so each of the two
            // combos shows one caption instead of two.
            bool Sett_DisableGLA = GV.gv.UserData.User_HideGLA;
            if (!Sett_DisableGLA)
            {
                pMultiColumnCombo1.columnNames.Add(PrefLangLib.PrefixedMultiLangInstance.GetLangText(114589));
                pMultiColumnCombo4.columnNames.Add(PrefLangLib.PrefixedMultiLangInstance.GetLangText(114589));
            }
            // The combo and its label follow the same flag that decides whether Setup fills
            // pMultiColumnCombo5 at all.
            pMultiColumnCombo5.Visible = GV.gv.IsOwnCompany;
            pLabel33.Visible = GV.gv.IsOwnCompany;
            pCollapsePanel2.Collapsed = GV.gv.UserData.CollapsePanels;
            pCollapsePanel5.Collapsed = GV.gv.UserData.CollapsePanels;
            pCollapsePanel9.Collapsed = GV.gv.UserData.CollapsePanels;
            pCollapsePanel12.Collapsed = GV.gv.UserData.CollapsePanels;
            // A new record passes -1 instead of recID, which by now already holds the key of the
            // placeholder row Setup inserted.
            SetTitle(IsNew ? -1 : recID, copyID);
            // Delete is enabled only while Edit14 has text; an empty field disables it.
            toolDelRec.Enabled = Edit14.Text.Length > 0 ? true : false;
            // The flag is true only for the length of this direct call with null sender and
            // arguments, and is reset right after it.
            _cboxChange = true;
            CheckBox1_CheckedChanged(null, null);
            _cboxChange = false;
            // Only the sender differs: btnBasicData normally, pLabel43 when the dialog serves a
            // CRM request.
            if (is_crm_request == false)
                btnBasicData_MouseClick(btnBasicData, null);
            else
                btnBasicData_MouseClick(pLabel43, null);

            // The `as bool?` cast gives null for a value that is not a boolean, and `== true`
            // turns null into false, so a missing or non-bool value hides the label.
            pLabel22.Visible = (ATResponse.Pair(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1920549)) as bool?) == true;
            pLabel1.Visible = (ATResponse.Pair(PrefLangLib.PrefixedMultiLangInstance.GetLangText(3691301)) as bool?) == true;
            bool bf =  Edit1.Focus();
            pTabControl1.HideTabs = true;
            // order list
            pPanel25.Visible = (ATResponse.Pair(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1262708)) as bool?) == true;
            // Same lookup as for pPanel25: when the order list is shown, its layout row takes a
            // percentage share, otherwise it shrinks to its content.
            if ((ATResponse.Pair(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1262708)) as bool?) == true)
            {
                tableLayoutPanel2.RowStyles[1].SizeType = SizeType.Percent;
            }
            else
            {
                tableLayoutPanel2.RowStyles[1].SizeType = SizeType.AutoSize;
            }
            ucAddressPartner1.disableManualAddress = this.disableManualAddress;
            // A tab_index of -1 leaves the current tab selected.
            if (tab_index != -1)
                pTabControl1.SelectedIndex = tab_index;
        }
        #endregion gridPartner_AfterChange
        #region FillAccountPeriods
        /// <summary>
        /// The query text is formatted with the user's language id and an extra text chosen by
        /// partner type. Indexes 1 and 2 each add their own text, and any other index adds nothing.
        /// A default row is then inserted at position 0, holding -1, two empty strings and 1, so
        /// the combo bound to this set starts with that row.
        /// </summary>
        private void FillAccountPeriods()
        {
            String AdditionalWhere = "";
            if (cbxPartner_Type.SelectedIndex == 1)
                AdditionalWhere = PrefLangLib.PrefixedMultiLangInstance.GetLangText(2117007);
            if (cbxPartner_Type.SelectedIndex == 2)
                AdditionalWhere = PrefLangLib.PrefixedMultiLangInstance.GetLangText(2117070);
            ds_AccountPeriods = DatabaseUtils.DBUtils.GetDataSet(String.Format(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2117139), GV.gv.UserData.LanguageID, AdditionalWhere));
            DataRow defRow = ds_AccountPeriods.dataSet.Tables[0].NewRow();
            defRow[PrefLangLib.PrefixedMultiLangInstance.GetLangText(134797)] = -1;
            defRow[PrefLangLib.PrefixedMultiLangInstance.GetLangText(189637)] = "";
            defRow[PrefLangLib.PrefixedMultiLangInstance.GetLangText(255001)] = "";
            defRow[PrefLangLib.PrefixedMultiLangInstance.GetLangText(2117911)] = 1;
            ds_AccountPeriods.dataSet.Tables[0].Rows.InsertAt(defRow, 0);
        }
        #endregion FillAccountPeriods
        #region Setup
        /// <summary>
        /// Returns 0 when the record is loaded. It returns -1 when the count check fails, the base
        /// row cannot be read or an exception is caught, and -3 when the insert right is missing.
        /// </summary>
        public int Setup(int id)
        {
            recID = id;
            IsNew = id == -1 ? true : false;
            checkBox2.Enabled = SettingsFromDB.sett_use_e_invoice;
            // The count check runs only when isWithoutLicense is false; a count above 5 stops
            // setup with a warning before anything is filled.
            if (!GV.gv.isWithoutLicense)
            {
                var dtCnt = DatabaseUtils.DBUtils.GetDataSet(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2133080));
                if (FinFunc.GetObjValInt(dtCnt.dataSet.Tables[0].Rows[0][PrefLangLib.PrefixedMultiLangInstance.GetLangText(14345)], 100) > 5)
                {
                    var result = gf.pMessage(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2133201), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -1;
                }

            }
            // The insert right is checked on every call, for an existing id as well as a new one.
            if (!Functions.GetRightValue(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2117940), Functions.RightValues.CanInsert))
            {
                var result = gf.pMessage(PrefLangLib.PrefixedMultiLangInstance.GetLangText(977), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return -3;
            }
            // Set before the try so the finally resets it on every later path, including the early
            // return when the base row fails to load.
            IsFromSetup = true;
            try
            {

                SysEnums.Fill_PartnerType(cbxPartner_Type, false, true);
                SysEnums.Fill_CreditLineType(pComboBox15, false, true);
                SysEnums.Fill_CreditLineType(pComboBox2, false, true);
                // Each combo gets a Copy of the cached data set, so changes in one combo touch
                // neither the cache nor the others. pComboBox10 and pComboBox3 share a source but
                // get separate copies.
                Functions.FillMultiColumnCombo(pMultiColumnCombo1, PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246145), PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246158), TCache.dsLeftMenu.dataSet.Copy(),
                    false, true
                  );
                Functions.FillMultiColumnCombo(pMultiColumnCombo4, PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246212), PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246225), TCache.dsCRM_Source.dataSet.Copy(),
                    false, true
                  );
                Functions.FillMultiColumnCombo(pMultiColumnCombo7, PrefLangLib.PrefixedMultiLangInstance.GetLangText(167669), PrefLangLib.PrefixedMultiLangInstance.GetLangText(167692), TCache.dsCurrencies.dataSet.Copy(),
                    false, true
                  );
                Functions.FillCombo(pComboBox16, PrefLangLib.PrefixedMultiLangInstance.GetLangText(1486614), PrefLangLib.PrefixedMultiLangInstance.GetLangText(2133316), TCache.dsCountries.dataSet.Copy(),
                    false, true
                  );
                Functions.FillCombo(pComboBox8, PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246277), PrefLangLib.PrefixedMultiLangInstance.GetLangText(1246300), TCache.dsLocations.dataSet.Copy(),
                  false, true
                );
                Functions.FillMultiColumnCombo(pMultiColumnCombo3, PrefLangLib.PrefixedMultiLangInstance.GetLangText(2590), PrefLangLib.PrefixedMultiLangInstance.GetLangText(2605), gc.EmployeeComboSQL(null, false),
                    false, true
                  );
                Functions.FillCombo(pComboBox10, PrefLangLib.PrefixedMultiLangInstance.GetLangText(434561), PrefLangLib.PrefixedMultiLangInstance.GetLangText(434574), TCache.dsPaymentType.dataSet.Copy(),
                    false, true
                 );
                Functions.FillCombo(pComboBox3, PrefLangLib.PrefixedMultiLangInstance.GetLangText(434561), PrefLangLib.PrefixedMultiLangInstance.GetLangText(434574), TCache.dsPaymentType.dataSet.Copy(),
                 false, true
                  );
                if (GV.gv.IsOwnCompany)
                    Functions.FillMultiColumnCombo(pMultiColumnCombo5, PrefLangLib.PrefixedMultiLangInstance.GetLangText(1212384), PrefLangLib.PrefixedMultiLangInstance.GetLangText(1280507),
                              String.Format(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2118367), GV.gv.IMA_MainDBName),
                              false, true
                    );

                // Must run before pMultiColumnCombo8 is filled, which binds
                // ds_AccountPeriods.dataSet itself, not a copy, including its leading default row.
                FillAccountPeriods();

                Functions.FillMultiColumnCombo(pMultiColumnCombo8, PrefLangLib.PrefixedMultiLangInstance.GetLangText(134797), PrefLangLib.PrefixedMultiLangInstance.GetLangText(255001), ds_AccountPeriods.dataSet,
                    false, true
                    );

                // For a new record a row is inserted first, so every later step works with a real
                // key; DelRecOnExit is set only on this path.
                if (recID == -1)
                {
                    DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand = DatabaseUtils.DBUtils.dbConnection.CreateCommand();
                    var command = DatabaseUtils.DBUtils.dbDataAdapter.InsertCommand;

                    command.CommandText = PrefLangLib.PrefixedMultiLangInstance.GetLangText(2133343);

                    var p1 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(PrefLangLib.PrefixedMultiLangInstance.GetLangText(1866192), ""));
                    var p2 = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2133545), SettingsFromDB.Sett_InvoiceCopyNr));

                    var ttes = DatabaseUtils.DBUtils.BeginTransaction();
                    // The command is attached to the transaction just opened, so the insert and
                    // the key read-back run inside it.
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int rc = command.ExecuteNonQuery();
                    // The new key is read back before Commit and replaces the -1 in recID.
                    recID = DatabaseUtils.DBUtils.ReturnPK(PrefLangLib.PrefixedMultiLangInstance.GetLangText(13028), PrefLangLib.PrefixedMultiLangInstance.GetLangText(43006));
                    var resCommit = DatabaseUtils.DBUtils.Commit();

                    DelRecOnExit = true;
                }
                // A copy of the record as stored is kept in dsHistoryOrig before FillData and
                // before any user edits.
                dsHistoryOrig = History.GetOneDataRec(PrefLangLib.PrefixedMultiLangInstance.GetLangText(13028), PrefLangLib.PrefixedMultiLangInstance.GetLangText(43006), recID).dataSet.Copy();
                // The base row is read with the lock timeout. A non-zero Result ends setup with
                // -1, and an empty table throws at Rows[0], which the catch turns into -1.
                var dsBase = DatabaseUtils.DBUtils.GetDataSet(PrefLangLib.PrefixedMultiLangInstance.GetLangText(5056385) + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                if (dsBase.BasePackage.Result != 0) return -1;
                DataRow dr = dsBase.dataSet.Tables[0].Rows[0];

                FillData(dr);

                // Each part is refreshed with -1; ClearNotes, for one, skips locating a row when
                // given -1.
                ClearPartner(-1);
                ClearNotes(-1);
                ClearAddresses(-1);
                ClearOffers(-1);

                // Set again so the flag is true while the upload control is set up for this
                // record.
                IsFromSetup = true;
                ucUploadedFiles1.Setup(PrefLangLib.PrefixedMultiLangInstance.GetLangText(13028), recID, true);

                // The partner check tool is enabled only when the setting allows it and the
                // license is not a school license.
                toolCheck.Enabled = (SettingsFromDB.SettMain_UsePartnerCheck && !GV.gv.LicenseInfo_1.IsSchool) ? true : false;
                return 0;
            }
            catch (Exception x)
            {
                // Every exception is logged with its message and followed by Rollback, including
                // exceptions thrown outside the insert transaction.
                FileUtils.WriteInLogIMA(PrefLangLib.PrefixedMultiLangInstance.GetLangText(5057147) + x.Message);
                DatabaseUtils.DBUtils.Rollback();
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }
		#endregion Setup
		#region ClearPartner
		/// <summary>
		/// Points the address control at the current partner with its filter on and all address
		/// types shown; these properties are set before GetAddress(-1) loads.
		/// </summary>
		void ClearPartner(int id)
        {
            ucAddressPartner1.ShowFilter = true;
            ucAddressPartner1.displayType = SysEnums.seAddressDisplayType.adt_all;
            ucAddressPartner1.ParentName = this.Name;
            ucAddressPartner1.PartnerID = recID;
            ucAddressPartner1.GetAddress(-1);
        }
        #endregion ClearPartner
        #region ClearNotes
        /// <summary>
        /// Loads the notes of recID into the grid. On a failed query the grid is left as it was and
        /// only the log gets the message.
        /// </summary>
        void ClearNotes(int id)
        {
            var dts = DatabaseUtils.DBUtils.GetDataSet(PrefLangLib.PrefixedMultiLangInstance.GetLangText(5057184) + recID.ToString());
            if (dts.BasePackage.Result == 0)
            {
                // Saved grid properties for this dialog are applied before Setup binds the new
                // data set.
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima23, this.Name);
                pDBGridViewSpecial_Ima23.Setup(dts.dataSet, PrefLangLib.PrefixedMultiLangInstance.GetLangText(2116615), GV.gv.UserData.HeadersMultiline);
                // Three columns share the remaining width; when id is not -1, the grid then moves
                // to the note whose key matches id.
                pDBGridViewSpecial_Ima23.Columns[PrefLangLib.PrefixedMultiLangInstance.GetLangText(134562)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima23.Columns[PrefLangLib.PrefixedMultiLangInstance.GetLangText(2116628)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima23.Columns[PrefLangLib.PrefixedMultiLangInstance.GetLangText(2116645)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (id != -1)
                    pDBGridViewSpecial_Ima23.Locate(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2116615), id);
            }
            else
            {
                FileUtils.WriteInLogIMA(PrefLangLib.PrefixedMultiLangInstance.GetLangText(2116664) + dts.BasePackage.LogMessage);
            }
        }
        #endregion ClearNotes
    }
    #endregion TPartner
    #endregion TPartner
}
