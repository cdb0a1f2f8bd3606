using System;
using System.Data;
using System.Windows.Forms;
using ImaCommonSettings;
using pComponents;
using pCommon;
using gv = GV.gv;

namespace ima
{
    public partial class dlgRoadPlan_Plan : Repository.dlgLeftMenuBase
    {

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the insert right (after showing a message),
        /// and -1 when loading the existing record fails or any exception is caught.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                // This flag is raised for the whole setup and lowered only on the success path, so
                // an early return or an exception leaves it set.
                c0f3b1923e17a85d5599a080ecc2b63b5 = true;
               
                recID = id;

                // The rights check runs before any combo is filled or any row is inserted, so a
                // refused user never causes a database write.
                if (!Functions.GetRightValue(gu.Utils.Align("3937247"), Functions.RightValues.CanInsert))
                {
                    DialogResult resp = Utils.gf.pMessage(gu.Utils.Align("977"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                Functions.FillCombo(ca7beb7e6966fbf175a794bf6f95512e4, gu.Utils.Align("1581714"), gu.Utils.Align("1580572"), gu.Utils.Align("3547087"), false, true);
                Functions.FillCombo(c838867bc9d11fa3ac40878356634753e, gu.Utils.Align("3937288"), gu.Utils.Align("3937309"), gu.Utils.Align("3937334"), false, true);
                Functions.FillCombo(ce8fa7df492a8f0dbf76d47e490f5f159, gu.Utils.Align("3937496"), gu.Utils.Align("3937517"), gu.Utils.Align("4845330"), false, true);
                // An id of -1 means a new plan: an empty row is inserted and committed at once, so
                // the later save is always an update of an existing key.
                if (recID == -1)
                {
					// The employee list for a new record is built with no current employee, while
					// the edit branch passes the stored employee so that value can still be
					// selected.
					Functions.FillCombo(ca688fc3fbd9edeb8e6cdee2e0a534483, gu.Utils.Align("2590"), gu.Utils.Align("2605"), gc.EmployeeComboSQL(null, false), false, true);
                    // Marking the record as new makes LoadFields skip the totals and detail grids;
                    // for a new record LoadFields is never called here anyway.
                    cb2c5f905d17b63bbae8e2efb115b4c13 = true;

                    System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = gu.Utils.Align("4845540");
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3937924"), GV.gv.UserData.ID));

                    Utils.Definitions.TTransactionStruct ttr = DatabaseUtils.DBUtils.BeginTransaction();
                    command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
                    int recInserted = command.ExecuteNonQuery();

                    // The key is read back inside the open transaction, before Commit, so it
                    // refers to the row just inserted by this command.
                    recID = DatabaseUtils.DBUtils.ReturnPK(gu.Utils.Align("3937976"), gu.Utils.Align("3935539"));
                    Utils.Definitions.TBaseStruct b = DatabaseUtils.DBUtils.Commit();
                    // The empty row already exists in the database, so it is flagged for deletion
                    // if the dialog closes without a successful save.
                    DelRecOnExit = true;
                }
                else
                {
                    Utils.Definitions.TDataSetStruct ts = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3937993") + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A failed query returns -1 before any row is read; an empty result with a
                    // success code would still throw on Rows[0] and reach the catch block.
                    if (ts.BasePackage.Result != 0) { return -1; }
                    DataRow r = ts.dataSet.Tables[0].Rows[0];

                    Functions.FillCombo(ca688fc3fbd9edeb8e6cdee2e0a534483, gu.Utils.Align("2590"), gu.Utils.Align("2605"), gc.EmployeeComboSQL(r[gu.Utils.Align("3938112")], false), false, true);

                    LoadFields(r);
                }
                c0f3b1923e17a85d5599a080ecc2b63b5 = false;
                return 0;
            }
            catch (Exception c)
            {
                // Rollback is called even when the failure happened outside the insert
                // transaction, for example during the rights check or a combo fill.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(gu.Utils.Align("3938139") + c.Message);
                return -1;
            }

        }

        #region Methods

        private void LoadFields(DataRow r)
        {
		   c7bb3630e8ace395eeeca96504c24b9b9.Text = r[gu.Utils.Align("3938178")].ToString();

           Functions.SetComboValue(c838867bc9d11fa3ac40878356634753e, r[gu.Utils.Align("3938193")]);
           Functions.SetComboValue(ca688fc3fbd9edeb8e6cdee2e0a534483, r[gu.Utils.Align("3938112")]);
           Functions.SetComboValue(ca7beb7e6966fbf175a794bf6f95512e4, r[gu.Utils.Align("3938214")]);
		   Functions.SetComboValue(ce8fa7df492a8f0dbf76d47e490f5f159, r[gu.Utils.Align("3938239")]);

            // Each nullable column is copied only when present, so a null leaves the control at
            // its designer default instead of throwing in Convert.
            if (r[gu.Utils.Align("3938260")] != DBNull.Value) c544dd5b92559c68dda50cdde0d5a3f0e.Value = Convert.ToInt32(r[gu.Utils.Align("3938260")]);

            if (r[gu.Utils.Align("3938281")] != DBNull.Value)
            {
                // The stored value is kept in a field as well as the control, so the value as
                // loaded stays available after the user edits the control.
                c8fe441ac664578f9500a8e61e1205059 = Convert.ToInt32(r[gu.Utils.Align("3938281")]);
                c17a8fedbef6576e38882c3af03322860.Value = Convert.ToInt32(r[gu.Utils.Align("3938281")]);
            }

            if (r[gu.Utils.Align("3926683")] != DBNull.Value) cdfc1e7883078186fe03f485eedecfe6b.Value = Convert.ToInt32(r[gu.Utils.Align("3926683")]);

            if (r[gu.Utils.Align("3926704")] != DBNull.Value)
            {
                cd9476970e327d6c360ef3df0baf0b5d0 = Convert.ToInt32(r[gu.Utils.Align("3926704")]);
                c6f3e4c223d8c47f1c3ef0f69dff7784d.Value = Convert.ToInt32(r[gu.Utils.Align("3926704")]);
            }

            if (!cb2c5f905d17b63bbae8e2efb115b4c13)
            {
                
                // This flag is set only when an existing record is loaded; _UpdateGrid passes its
                // negation, so a new record gets true there and a loaded one false.
                c8e9025c9ad7e33f8dfbc4fdae58a7e1a = true;
                if (r[gu.Utils.Align("3938298")] != DBNull.Value) c8d9df35e5627617e8e0ee7ee2105bec1 = Convert.ToDouble(r[gu.Utils.Align("3938298")]);
                if (r[gu.Utils.Align("3938331")] != DBNull.Value) c13954c0a76dabc8ad2ccd91f746208c0 = Convert.ToDouble(r[gu.Utils.Align("3938331")]);

                // The totals are shown from the fields, which keep their previous values when the
                // columns are null.
                c05a7ab696600d0750a4ffcbae4a091ee.Text = Functions.MakeDouble(c8d9df35e5627617e8e0ee7ee2105bec1) + gu.Utils.Align("3936883");
                cbb59b5107b7aa128908dd2c7b1b8269e.Text = MakeTimeSpanFromSeconds(c13954c0a76dabc8ad2ccd91f746208c0);
                 
                Utils.Definitions.TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3938356") + recID + gu.Utils.Align("3938481"));
                c7a628190889b44c09fecd8d11a2d3a46();
                // Rows are cleared before refilling so that a repeated load does not duplicate the
                // monthly rows.
                c1e93ff13627c45ae5d627c31e4843c76.Rows.Clear();
                foreach (DataRow r2 in d.dataSet.Tables[0].Rows)
                {
                    DataRow rr = c1e93ff13627c45ae5d627c31e4843c76.NewRow();
                    rr[gu.Utils.Align("3936965")] = r2[gu.Utils.Align("3938536")];
                    rr[gu.Utils.Align("3936990")] = r2[gu.Utils.Align("3938577")];
                    rr[gu.Utils.Align("3937031")] = r2[gu.Utils.Align("3938626")];
                    rr[gu.Utils.Align("3926721")] = r2[gu.Utils.Align("3938653")];
                    rr[gu.Utils.Align("3926930")] = r2[gu.Utils.Align("3938692")];
                    rr[gu.Utils.Align("3937050")] = r2[gu.Utils.Align("3938723")];
                    rr[gu.Utils.Align("3937075")] = r2[gu.Utils.Align("3938756")];
                    c1e93ff13627c45ae5d627c31e4843c76.Rows.Add(rr);
                }
                // The table is added to its DataSet only once; adding the same DataTable to a
                // second DataSet would throw.
                if (ca2c7f10bc27696526984fefd1acb4273 == null)
                {
                    ca2c7f10bc27696526984fefd1acb4273 = new System.Data.DataSet();
                    ca2c7f10bc27696526984fefd1acb4273.Tables.Add(c1e93ff13627c45ae5d627c31e4843c76);
                }
                
                _UpdateGrid(gu.Utils.Align("4500012"));
            }
        }
        
        /// <summary>
        /// The name given here is passed on to the grid preparation calls; the dialog uses it for
        /// the summary rows.
        /// </summary>
        private void _UpdateGrid(string pReturnValueName)
        {
            Utils.Definitions.TDataSetStruct d = DatabaseUtils.DBUtils.GetDataSet(gu.Utils.Align("3938781") + recID + gu.Utils.Align("3939175"));

            c5e96d032c7d0d250f1ef62f50e3b7672();

            c7b6cf5e060fa3c466976c7ad914f085b.Rows.Clear();

            foreach (DataRow r in d.dataSet.Tables[0].Rows)
            {
                DataRow rr = c7b6cf5e060fa3c466976c7ad914f085b.NewRow();

                rr[gu.Utils.Align("167343")] = r[gu.Utils.Align("3922076")];
                rr[gu.Utils.Align("3936890")] = r[gu.Utils.Align("3922113")];
                rr[gu.Utils.Align("3926721")] = r[gu.Utils.Align("3922160")];
                rr[gu.Utils.Align("3926930")] = r[gu.Utils.Align("3922205")];
                rr[gu.Utils.Align("3936923")] = r[gu.Utils.Align("3922242")];
                rr[gu.Utils.Align("3936948")] = r[gu.Utils.Align("3922281")];
                rr[gu.Utils.Align("3922312")] = r[gu.Utils.Align("3922312")];
                rr[gu.Utils.Align("3922357")] = r[gu.Utils.Align("3922357")];
                rr[gu.Utils.Align("3922398")] = r[gu.Utils.Align("3922398")];
                rr[gu.Utils.Align("3922443")] = r[gu.Utils.Align("3922443")];
                rr[gu.Utils.Align("3690902")] = r[gu.Utils.Align("3690902")];
                rr[gu.Utils.Align("3138")] = r[gu.Utils.Align("3138")];

                c7b6cf5e060fa3c466976c7ad914f085b.Rows.Add(rr);
            }
            // The DataSet is created on the first call only and then reused, because the table is
            // refilled in place rather than replaced.
            if (c9f29ed1701f10f3a4fe00b36c89f366e == null)
            {
                c9f29ed1701f10f3a4fe00b36c89f366e = new System.Data.DataSet();
                c9f29ed1701f10f3a4fe00b36c89f366e.Tables.Add(c7b6cf5e060fa3c466976c7ad914f085b);
            }

            cea33966bb2785f3b7a97f3dc980435f9();
            c9c8b3c444533c4260e77b0eb06822e56(pReturnValueName, !c8e9025c9ad7e33f8dfbc4fdae58a7e1a);
            c12c72d009447f98944e9c8047cef7098();
            c923345479ca5156d4b6b44d9b17089dc(pReturnValueName);

			c10477cdb3a5534b376dd469833a22afb.InitialOrdering(gu.Utils.Align("3937236"), pCommon.TOrderType.asc);
			c10477cdb3a5534b376dd469833a22afb.Setup(c9f29ed1701f10f3a4fe00b36c89f366e, "");
			c10477cdb3a5534b376dd469833a22afb.Columns[gu.Utils.Align("3937236")].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			
			// The button depending on the grid is enabled only while at least one row is shown.
			cd23c6d28bb947a94af83ceb46e729374.Enabled = (c10477cdb3a5534b376dd469833a22afb.Rows.Count > 0);

            // Calling the handler with null arguments brings dependent controls in line with the
            // refreshed grid.
            c8de0d0f44327681af4a12482d579078e(null, null);
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {

            Utils.Definitions.TBaseStruct b;
            System.Data.Common.DbCommand command = null;

            if (c7bb3630e8ace395eeeca96504c24b9b9.Text.Trim() == "")
            {
                DialogResult r2 = Utils.gf.pMessage(gu.Utils.Align("3939240"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                return;
            }

		    // The duplicate name check passes recID so the record being edited is not counted
		    // against itself.
		    if (Functions.CheckDuplicateRecords(gu.Utils.Align("3937976"), gu.Utils.Align("3935539"), gu.Utils.Align("3938178"), c7bb3630e8ace395eeeca96504c24b9b9.Text, false, recID, gu.Utils.Align("3939315")))
            {
                c7bb3630e8ace395eeeca96504c24b9b9.Focus();
                return;
            }

            // Values below 1 mean no employee was chosen; the later parameter helper also requires
            // a value above 0.
            if (Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483) < 1)
            {
                DialogResult r = Utils.gf.pMessage(gu.Utils.Align("3939362"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                ca688fc3fbd9edeb8e6cdee2e0a534483.Focus();
                return;
            }

			if (Functions.ComboSelValue(ca7beb7e6966fbf175a794bf6f95512e4) < 1)
			{
				DialogResult r = Utils.gf.pMessage(gu.Utils.Align("3939413"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				ca7beb7e6966fbf175a794bf6f95512e4.Focus();
				return;
			}

                    command = null;
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = gu.Utils.Align("3939466") + recID.ToString();

                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(gu.Utils.Align("3941128"), c7bb3630e8ace395eeeca96504c24b9b9.Text));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941145"), Functions.ComboSelValue(ca688fc3fbd9edeb8e6cdee2e0a534483)));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941174"), Functions.ComboSelValue(ca7beb7e6966fbf175a794bf6f95512e4)));
                    // These two combos are not validated above, so a missing selection here relies
                    // on how the BiggerThan0 helper treats values of 0 or less.
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941201"), Functions.ComboSelValue(c838867bc9d11fa3ac40878356634753e)));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(gu.Utils.Align("3941224"), Functions.ComboSelValue(ce8fa7df492a8f0dbf76d47e490f5f159)));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3941247"), c544dd5b92559c68dda50cdde0d5a3f0e.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(gu.Utils.Align("3941270"), c17a8fedbef6576e38882c3af03322860.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(gu.Utils.Align("3941289"), cdfc1e7883078186fe03f485eedecfe6b.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate(gu.Utils.Align("3941312"), c6f3e4c223d8c47f1c3ef0f69dff7784d.Value));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(gu.Utils.Align("3941331"), c8d9df35e5627617e8e0ee7ee2105bec1));
					command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(gu.Utils.Align("3941366"), c13954c0a76dabc8ad2ccd91f746208c0));

					try
					{

						// The update and the two following calls share one transaction, so a
						// failure in any of them rolls back all of them.
						Utils.Definitions.TTransactionStruct ttr = DatabaseUtils.DBUtils.BeginTransaction();
						command.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

						int recUpdated = command.ExecuteNonQuery();

						c923345479ca5156d4b6b44d9b17089dc();
 
						c263f616694e593fafc1b10d94c4524eb();

				        b = DatabaseUtils.DBUtils.Commit();

				        // The delete flag is cleared only after the commit, so a failed save of a
				        // new record still lets the empty row be removed on exit.
				        DelRecOnExit = false;
				        DialogResult = DialogResult.OK;

					}
					catch (Exception exc)
					{
						// On failure the dialog stays open with its result unchanged, so the user
						// can correct the input and save again.
						b = DatabaseUtils.DBUtils.Rollback();
						Functions.ShowInsertError();
						FileUtils.WriteInLogIMA(gu.Utils.Align("3941393") + exc.Message);
					}

        }

        #endregion

    }
}
