/*
 * Lets the user create or edit one service document and the employees linked to it. Setup runs
 * first, with -1 for a new record: it either inserts a bare documents row in a transaction or
 * loads an existing row into the controls, and in both cases it keeps a history snapshot.
 * Grid_Controls_Click adds or edits rows of documents_service_employees through a selection
 * dialog. btnOK_Click checks the input, assigns a series number once, then writes dates, times,
 * description and history. recID, set by Setup, is the key every later query uses.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using pCommon;
using pComponents;
using Repository;
using ImaRemoteObjects;
using Newtonsoft.Json;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgServiceDocAdditional : dlgBase
	{
		/// <summary>
		/// recID stays -1 until Setup either inserts a new row or loads an existing one.
		/// </summary>
		public int recID = -1, copyID = -1;
        /// <summary>
        /// Day 1 value captured on entering its picker; pTimePicker1_Leave compares against it to
        /// detect a change.
        /// </summary>
        private string OldVal = "";
        /// <summary>
        /// True when the loaded row's OtByEGN equals the true text, meaning the number was already
        /// drawn from the series and must not be regenerated on date changes.
        /// </summary>
        private bool isNumberFixed = false;
        /// <summary>
        /// Must be set before Setup, which reads it to show or hide the employee grid and to decide
        /// whether to auto-link an employee.
        /// </summary>
        public bool showEmployees = false;

		public dlgServiceDocAdditional()
		{
			InitializeComponent();

			// The grid and toolbar texts are translated here, once, after the designer has created
			// them.
			dgvObjects.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);			
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Runs after Setup, so the title reflects the recID chosen there.
			SetTitle(recID, copyID);
            pDateTimePicker1.Focus();
		}



		//***********************************************************************
		//		инициализира контролите !
		//***********************************************************************
		public int Setup(int id)
		{
			// Returns 0 on success and -1 when the record can't be loaded or any step throws; on
			// an exception any open transaction is rolled back.
			try
			{
                pnlEmployees.Visible = showEmployees;

                // Without the employee panel the dialog is shrunk to 347 pixels so the hidden area
                // leaves no gap.
                if (!showEmployees) { Height = 347; }

				recID = id;
                ucNS1.Setup(NoSeriesNew.DocType.servicedoc);

                
                //PANEL for new record - Get Next Number for new record and insert new record
                if (recID == -1) 
				{
					// The insert command is created on the shared adapter so it can join the
					// transaction opened just below.
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					DbCommand cmd = DBUtils.dbDataAdapter.InsertCommand;

                    // Only the document type column is filled; all other fields are written later
                    // by btnOK_Click.
                    cmd.CommandText = @"INSERT INTO documents (Doc_SvD_ID) VALUES (" + (int)DocumentsAddiType.ServiceDoc + ")";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Doc_UserForeignID", GV.gv.UserData.ID));

					//Сетване започваме транзакция, понеже четем и работим с две таблици
					TTransactionStruct TS = DBUtils.BeginTransaction();
					cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

					int rowsAffected = cmd.ExecuteNonQuery();
					// The new primary key is read inside the same transaction as the insert so it
					// belongs to this row.
					recID = DBUtils.ReturnPK("documents", "Doc_ID");

					// When the employee panel is hidden there is no way to add employees, so the
					// employee linked to the current user is attached automatically.
					if (!showEmployees)
					{
						TBaseStruct BaseStruct2 = DBUtils.RunOneSQL(string.Format(@"INSERT INTO documents_service_employees (Docs_ID, Emp_ID, Timestamp_Added) 
                        VALUES ({1}, {0}, now())", Functions.GetLinkedEmployeeToUser(), recID), false, false);
					}

					//Zavurshvame transakciata
					TBaseStruct BaseStruct = DBUtils.Commit();

					// The freshly inserted row is marked for deletion on exit; btnOK_Click clears
					// this flag only after a successful save.
					DelRecOnExit = true;
                    pDateTimePicker1.Value = GV.gv.ServerDate.date_int;

                    // A provisional number is requested for the server year; -2 is passed through
                    // to the number series unchanged.
                    ucNS1.NewNumber(GV.gv.ServerDate.date.Year, -2);

                    Functions.FillCombo(cbxEmployee, "Empl_ID", "Empl_Name", string.Format(gc.EmployeeComboSQLformat(null, false), ""), false, false);
				}
				else
				{
					//vzimame danni zapisa
					TDataSetStruct DSS = new TDataSetStruct(); 

                    // The object_versions join means a document with no matching version row
                    // returns no rows.
                    DSS = DBUtils.GetDataSet(string.Format(@"SELECT d.*, Doc_SvD_Number, DocOV_B_UnitID
                    FROM {0}.documents d
                    JOIN {0}.main_document_types mdt ON Doc_SvD_ID = mdt.MDT_ID 
                    JOIN {0}.object_versions ov ON DocOV_Doc_ID = Doc_ID
                    WHERE Doc_ID = " + recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
					// Any query failure aborts setup with -1 before the first row is read.
					if (DSS.BasePackage.Result != 0)
						return -1;

					DataRow DR = DSS.dataSet.Tables[0].Rows[0];

					//Попълваме данните във формата
					FillInTexts(DR);
                    // When the day-one check reports true for this document, all four date and
                    // time controls are locked.
                    pDateTimePicker2.Enabled = !Functions.ServiceDocIsInDayOne(recID, -1);
                    TimeS2.Enabled = !Functions.ServiceDocIsInDayOne(recID, -1);
                    TimeS1.Enabled = !Functions.ServiceDocIsInDayOne(recID, -1);
                    pDateTimePicker1.Enabled = !Functions.ServiceDocIsInDayOne(recID, -1);

                    // The combo query receives the stored user id so that user can appear even if
                    // the plain list would leave them out.
                    Functions.FillCombo(cbxEmployee, "Empl_ID", "Empl_Name", string.Format(gc.EmployeeComboSQLformat(DR["Doc_UserForeignID"], false), ""), false, false);
				}

				//взимаме стойностите в историята, които може да се променят
				dsHistoryOrig = History.GetOneDataRec("documents", "Doc_ID", recID).dataSet.Copy();

				// The history snapshot above is taken for both new and existing records, so
				// btnOK_Click can compare against it.
				return 0;
			}
			catch (Exception ex)
			{
				TBaseStruct BS = DBUtils.Rollback();

				FileUtils.WriteInLogIMA("Error in dlgServiceDocAdditional.cs : " + ex.Message);
				return -1;
			}
			finally
			{
			}
		}

		//попълване на данни в елементите във формата
		private void FillInTexts(DataRow DR)
		{
            // The second argument is true only when both the created and modified dates are null,
            // meaning the record was never saved.
            ucNS1.DisplayExistingNumber(DR["Doc_SvD_Number"].ToString(), DR["Doc_DateCreated"] == DBNull.Value && DR["Doc_DateModified"] == DBNull.Value);

			// Each date or time is copied only when the column is not null; otherwise the picker
			// keeps its -1 empty value.
			if (DR["Doc_DateSigned"] != DBNull.Value)
				pDateTimePicker1.Value = Convert.ToInt32(DR["Doc_DateSigned"]);
            if (DR["FinishDate"] != DBNull.Value)
                pDateTimePicker2.Value = Convert.ToInt32(DR["FinishDate"]);
            if (DR["FinishTime"] != DBNull.Value)
                TimeS2.Value = Convert.ToInt32(DR["FinishTime"]);
            if (DR["StartTime"] != DBNull.Value)
                TimeS1.Value = Convert.ToInt32(DR["StartTime"]);
			

            pTextBoxDateTimeDesc1.Text = DR["DocDesc"].ToString();
            isNumberFixed = DR["OtByEGN"].ToString() == GV.gv.TrueText;
            Functions.SetComboValue(cbxEmployee, DR["Doc_UserForeignID"]);

            // -1 loads the grid without selecting any particular row.
            FillInGrid(-1);
		}

        /// <summary>
        /// Reloads the employee grid for recID and, when CurrentID is not -1, reselects the row
        /// with that DOCSEmp_ID.
        /// </summary>
        private void FillInGrid(int CurrentID)
		{
            string SQLGridText = string.Format(@"SELECT dse.DOCSEmp_ID,dse.Emp_ID AS Emp_ID, CONCAT({0}) AS FullName,DOCSEmp_Tehnician AS isTehnician
                        FROM documents_service_employees dse 
                        JOIN portal_users pu ON dse.Emp_ID = pu.Emp_ID WHERE Docs_ID =  {1}", Functions.EmployeeNameSQL("pu"), recID);
            TDataSetStruct DSS_LS = DBUtils.GetDataSet(SQLGridText);
			// On a query error the grid is left as it was and only a log line is written.
			if (DSS_LS.BasePackage.Result != 0) 
			{
				FileUtils.WriteInLogIMA("Грешка при запитване към базата данни :" + DSS_LS.BasePackage.LogMessage);
				return;
			}
			//пиша в грида
			GridFunctions.GetGridProperties(dgvObjects, this.Name);
            dgvObjects.Setup(DSS_LS.dataSet, "DOCSEmp_ID", GV.gv.UserData.HeadersMultiline);
			// FullName takes the remaining width so the other columns stay narrow.
			dgvObjects.Columns["FullName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; 
			//Locate -a на избрания запис
			if (CurrentID != -1)
                dgvObjects.Locate("DOCSEmp_ID", CurrentID);
		}

     
        /// <summary>
        /// Shared handler for Add and Edit; sender decides which path runs.
        /// </summary>
        private void Grid_Controls_Click(object sender, EventArgs e)
        {
            dlgSelectEmployee fSE;
            if (dgvObjects.Rows.Count > 0)
            {
                // The day-one check runs for the current row whenever rows exist, but only blocks
                // the Edit path.
                if (Functions.ServiceDocIsInDayOne(recID, dgvObjects.MyCurrentRow.Cells["Emp_ID"].Value) && (sender == tsbEditControls))
                {
                    gf.pMessage("Не може да добавите служител за ден 1! Този служител има ден 1", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");        
                    return;
                }
            }

            fSE = new dlgSelectEmployee();
            try
            {
                SyncGrid = false;

                string SQL = "";

                if (sender == tsbEditControls)
                {
                    // Setting fSE.recID also lets FillInGrid reselect this same row after saving.
                    int UserID = fSE.recID = FinFunc.GetObjValInt(dgvObjects.MyCurrentRow.Cells["Emp_ID"].Value);

                    SQL = string.Format(@"SELECT pu.Emp_ID FROM portal_users pu 
                        WHERE pu.Emp_ID = {0} OR pu.Emp_ID NOT IN (SELECT Emp_ID FROM documents_service_employees WHERE Docs_ID = {1})", UserID, -1);
                }
                else
                    SQL = string.Format(@"SELECT pu.Emp_ID FROM portal_users pu 
                        WHERE pu.Emp_ID NOT IN (SELECT Emp_ID FROM documents_service_employees WHERE Docs_ID = {0})", recID);

                // A non-zero result from the selector's setup shows an insert error instead of the
                // dialog.
                if (fSE.Setup(SQL, true) == 0)
				{
                    
                    // On edit the employee is preselected and locked, so only the technician flag
                    // can change.
                    if (sender == tsbEditControls)
                    {
                        Functions.SetComboValue(fSE.cbxEmployee, FinFunc.GetObjValInt(dgvObjects.MyCurrentRow.Cells["Emp_ID"].Value));
                        // The grid stores the flag as text, so only the value "1" counts as
                        // checked.
                        fSE.chbIsTehnician.Checked = (dgvObjects.MyCurrentRow.Cells["isTehnician"].Value.ToString() == "1");
                        fSE.cbxEmployee.Enabled = false;
                    }

                    if (fSE.ShowDialog() == DialogResult.OK)
					{
						DbCommand cmd = null;
                        // A new link row is inserted for Add; Edit only updates the existing row
                        // picked by the grid's current id.
                        if (sender != tsbEditControls)
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = @"INSERT INTO documents_service_employees (Docs_ID, Emp_ID, DOCSEmp_Tehnician, Timestamp_Added) 
                            VALUES (?Docs_ID, ?Emp_ID, ?DOCSEmp_Tehnician, now())";
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("Docs_ID", recID));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32("Emp_ID", Functions.ComboSelValue(fSE.cbxEmployee)));
                        }
                        else // update
                        {

                            cmd = DBUtils.CommandUpdate();
                            cmd.CommandText = string.Format("UPDATE documents_service_employees SET DOCSEmp_Tehnician = ?DOCSEmp_Tehnician, Timestamp_Added = now() WHERE DOCSEmp_ID = {0}", dgvObjects.CurrentID);
                        }

                        // Added after the branch because both the insert and the update use this
                        // parameter.
                        cmd.Parameters.Add(DBUtils.GetDBParamBool("DOCSEmp_Tehnician", fSE.chbIsTehnician.Checked));


                        TTransactionStruct TS2 = DBUtils.BeginTransaction();
                        // Clearing every technician flag of the document before saving a checked
                        // one leaves exactly one technician: checking employee B while A holds the
                        // flag ends with only B set.
                        if (fSE.chbIsTehnician.Checked)
                            DBUtils.RunOneSQLwException("update documents_service_employees set DOCSEmp_Tehnician = 0 WHERE Docs_ID =" + recID, false);

                        cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

                        int rowsAffected = cmd.ExecuteNonQuery();


                        // Runs inside the same transaction so the document reflects the new
                        // technician before commit.
                        ServiceDocs.UpdateTehnician(recID);

                        //Zavurshvame transakciata
                        TBaseStruct BaseStruct = DBUtils.Commit();

                        FillInGrid(fSE.recID);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception ex)
			{
				// Any failure rolls back the flag reset and the insert or update together.
				TBaseStruct BS = DBUtils.Rollback();
				DialogResult DRes = gf.pMessage("Грешка! Смяна на запис!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Грешка при добавяне на услуга : " + ex.Message);
			}
		}

		private void tsbDeleteControls_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the Refresh button; reloads the grid keeping the currently selected row.
		/// </summary>
		private void dgvServices_CurrentCellChanged(object sender, EventArgs e)
		{
			FillInGrid(dgvObjects.CurrentID);
		}

        private void pTimePicker1_Leave(object sender, EventArgs e)
        {            
            // An empty Day 2 (-1) takes the Day 1 value so the finish date is never left blank
            // after Day 1 is filled.
            if (pDateTimePicker2.Value == -1)
                pDateTimePicker2.Value = pDateTimePicker1.Value;

            // A new number is requested only when Day 1 changed, the number box is not editable
            // and no number has been fixed; moving Day 1 into another year gets a number from that
            // year's series.
            if ((OldVal != pDateTimePicker1.Value.ToString()) && (!ucNS1.tb.Enabled) && (!isNumberFixed))				
                ucNS1.NewNumber(gf.IntToDate(pDateTimePicker1.Value).Year, -2);
        }

        private void pDateTimePicker1_Enter(object sender, EventArgs e)
        {
            OldVal = pDateTimePicker1.Value.ToString();
        }

		private void btnOK_Click(object sender, EventArgs e)
		{            
            // Values below 1 mean no valid employee is selected, and saving is refused.
            if (Functions.ComboSelValue(cbxEmployee) < 1)
            {
                gf.pMessage("Това договорено лице не е валидно. Моля изберете лице от списъка. Ако правите корекция по-късна дата/година, моля първо изберете лице, а след това коригирайте датата!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxEmployee.Focus();
                return;
            }            
            
            // Only a manually editable number is checked for emptiness and duplicates.
            if (ucNS1.tb.Enabled)
			{
				//номер
                if (ucNS1.tb.Text.Trim() == "")
				{
					gf.pMessage("Въведете номер!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ucNS1.tb.Focus();
					return;
				}
                if (Functions.CheckDuplicateRecords("documents", "Doc_ID", "Doc_SvD_Number", ucNS1.tb.Text, recID, ""))
                {
                    ucNS1.tb.Focus();
                    return;
                }
			}

			//взимаме записа, определяме дали има номер, определяме дали е случая, да се вдигне бройката за новия документ
            TDataSetStruct DSS_Q = DBUtils.GetDataSet(@"SELECT * FROM service_documents sd WHERE Doc_ID = " + recID.ToString());
			// OtByEGN acts as a once-only flag: the series number is drawn only while it is false,
			// then it is set to 1.
			if (!gf.GetBoolVal(DSS_Q.dataSet.Tables[0].Rows[0]["OtByEGN"]))
			{
                NoSeriesNew.StructNoSeries NS = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(pDateTimePicker1.Value).Year, false, -2);
				DbCommand cmd = DBUtils.CommandUpdate();
				// With a manual series no number is drawn, but the flag is still set below.
				if (!NS.isManual)
				{
					if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Наистина ли желаете да извадим от Системата следващия номер за Документа ? Изваден е номер ") + Environment.NewLine + Environment.NewLine + NS.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
						return;

                    // The number is read again after the user confirms; if another session took it
                    // meanwhile, e.g. first read 15 and second read 16, the save stops and asks
                    // for a manual number.
                    NoSeriesNew.StructNoSeries NS2 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.servicedoc, gf.IntToDate(pDateTimePicker1.Value).Year, false, -2);
                    if (NS2.NextNr != NS.NextNr)
                    {
                        DialogResult DR1 = gf.pMessage("Другаде е генериран брой! Променете на ръка !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }


                    cmd.CommandText = @"UPDATE documents SET Doc_SvD_Number = ?UK_UnReg_Nr, UK_ONIsNr_SerieNr = ?UK_ONIsNr_SerieNr WHERE Doc_ID = ?recID";
					cmd.Parameters.Add(DBUtils.GetDBParamString("UK_UnReg_Nr", NS.NextNrStr));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("UK_ONIsNr_SerieNr", NS.NSY_ID));
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("recID", recID));

					//Обновяваме базата
					cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
					int rowsAffected = cmd.ExecuteNonQuery();
					// Advances the series year counter to the number just used, so the next
					// document gets the following one.
					bool updated = NoSeriesNew.UpdateOneNoSeriesYear(NS.NSY_ID, NS.NextNr);
				}

				cmd.CommandText = @"UPDATE documents SET OtByEGN = 1 WHERE Doc_ID = ?recID";
				// Parameters are cleared because the same command object is reused for the flag
				// update.
				cmd.Parameters.Clear();
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("recID", recID));
				//Обновяваме базата
				cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
				int rowsAffected1 = cmd.ExecuteNonQuery();
			}


            DbCommand cmd2 = null;
            cmd2 = DBUtils.CommandUpdate();
            string forceNrSql = "";
            // The number column is written only when the user could edit it; otherwise the stored
            // number stays.
            if (ucNS1.tb.Enabled)
            	forceNrSql = "Doc_SvD_Number = ?UK_UnReg_Nr,";

            cmd2.CommandText = string.Format(@"UPDATE documents SET {1} Doc_UserForeignID = ?DocUser_ID, Doc_DateSigned = ?Doc_Reg_Date, FinishDate = ?Finish_Date, 
                                            StartTime = ?Start_Time, FinishTime = ?Finish_Time, DocDesc = ?DocDesc
                                            WHERE Doc_ID = {0}", recID, forceNrSql);

            cmd2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocUser_ID", Functions.ComboSelValue(cbxEmployee)));            

            cmd2.Parameters.Add(DBUtils.GetDBParamDate("Doc_Reg_Date", pDateTimePicker1.Value));
            cmd2.Parameters.Add(DBUtils.GetDBParamDate("Doc_Time", TimeS2.Value));
            cmd2.Parameters.Add(DBUtils.GetDBParamDate("Finish_Date", pDateTimePicker2.Value));
            cmd2.Parameters.Add(DBUtils.GetDBParamDate("Start_Time", TimeS1.Value));
            cmd2.Parameters.Add(DBUtils.GetDBParamDate("Finish_Time", TimeS2.Value));
            cmd2.Parameters.Add(DBUtils.GetDBParamString("DocDesc", pTextBoxDateTimeDesc1.Text));
            // Always added, even when the number clause is absent from the statement.
            cmd2.Parameters.Add(DBUtils.GetDBParamString("UK_UnReg_Nr", ucNS1.tb.Text));

            //Започваме транзакцията
            try
            {
                TTransactionStruct TS = DBUtils.BeginTransaction();
                cmd2.Transaction = (DbTransaction)DBUtils.dbTransaction;

                int rowsAffected = cmd2.ExecuteNonQuery();

                // The row is reread after the update inside the transaction, and a history record
                // is written only when it differs from the snapshot taken in Setup.
                dsHistroyChanged = History.GetOneDataRec("documents", "Doc_ID", recID).dataSet.Copy();
                if (History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
                {
                    bool Hist = History.InsertHistoryRecords("documents", dsHistoryOrig, dsHistroyChanged, recID);
                }

                //Zavurshvame transakciata
                TBaseStruct BaseStruct = DBUtils.Commit();
                // A successful save keeps the row that Setup inserted.
                DelRecOnExit = false;

            }
            catch (Exception ex)
            {
                //RolBack
                TBaseStruct BaseStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка при добавяне на сервизен документ : " + ex.Message);
                return;
            }

            // Reached only when the main update committed; a failure returns early and leaves the
            // dialog open.
            DialogResult = DialogResult.OK;
		}

		
	}
}
