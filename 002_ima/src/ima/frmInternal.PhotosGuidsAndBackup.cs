/*
 * Maintenance handlers on the internal form that bulk-edit data: they load participant photo files
 * into participants.par_photo, regenerate participant GUIDs, set or delete rows by transaction
 * GUID codes, move compensated pcards dates by one day, copy MS SQL sessions into a_sessions_mx,
 * show a chosen file as hex text, and run a single MySQL command or a backup. The batch handlers
 * share one shape: read ids through DBUtils, call DBUtils.BeginTransaction, loop over the rows
 * (most also step a progress bar and pump DoEvents), then Commit, with Rollback in catch. Success
 * messages use GV.gv.GetMsgStr(6385).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.IO;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;

namespace ima
{
	public partial class frmInternal : Repository.frmChildBase
	{
		#region ManufPhotos from Network to Local
		/// <summary>
		/// Stores the file named after each par_guid in the current data catalog folder into that
		/// participant's par_photo, all inside one transaction; an exception from any file read or
		/// update rolls back every photo written so far.
		/// </summary>
		private void button_ManufPhotos_Click(object sender, EventArgs e)
		{
			// The query runs before the try, so a failure here is not caught; a nonzero Result is
			// handled by the else branch, which shows LogMessage.
			TDataSetStruct ds_struct = DBUtils.GetDataSet("select par_guid from participants where par_guid >= 747769 order by par_guid");
			try
			{
				if (ds_struct.BasePackage.Result == 0)
				{
					// The bar counts every selected participant, including those that have no
					// photo file, so it always reaches Maximum.
					pProgressBar_ManufPhotos.Maximum = ds_struct.dataSet.Tables[0].Rows.Count;
					pProgressBar_ManufPhotos.Value = 0;
					DBUtils.BeginTransaction();
					foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
					{
						// A participant without a file is skipped and keeps its current par_photo.
						if (File.Exists(SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + "\\" + dr["par_guid"].ToString()))
						{
							DbCommand dbcommand = DBUtils.CommandUpdate();
							dbcommand.CommandText =
								"update participants " +
								"set par_photo = @photo " +
								"where par_guid = @parguid";
							dbcommand.Parameters.Add(DBUtils.GetDBParamInt32("@parguid", dr["par_guid"]));
							string imageFilePath = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + "\\" + dr["par_guid"].ToString();
							byte[] imgBytes;
							// The whole file is read into memory; the int cast limits a single
							// photo to int.MaxValue bytes.
							using (FileStream fs = new FileStream(imageFilePath, FileMode.Open, FileAccess.Read))
							using (BinaryReader br = new BinaryReader(fs))
								imgBytes = br.ReadBytes((int)fs.Length);
							dbcommand.Parameters.Add(DBUtils.GetDBParamBinary("@photo", imgBytes));
							// The command is bound to the open DBUtils transaction, so its update
							// is undone if a later row fails and Rollback runs.
							dbcommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
							int rows_affected = dbcommand.ExecuteNonQuery();
						}
						pProgressBar_ManufPhotos.Value += 1;
						pProgressBar_ManufPhotos.Refresh();
						// DoEvents repaints the form during the long loop; it also lets other
						// clicks run while the transaction is open.
						System.Windows.Forms.Application.DoEvents();
					}
					DBUtils.Commit();
					DialogResult iRes = gf.pMessage(GV.gv.GetMsgStr(6385));
				}
				else
					gf.pMessage(ds_struct.BasePackage.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (System.Exception ex)
			{
				TBaseStruct BasePackage_r = DBUtils.Rollback();
				gf.pMessage(ex.Message);
			}
		}
		#endregion

		#region ManufPhotos from Local to Network
		/// <summary>
		/// Its body matches button_ManufPhotos_Click step for step: same query, same file path,
		/// same update of par_photo, and same commit and rollback handling.
		/// </summary>
		private void button_ManufPhotos_LOCAL_Click(object sender, EventArgs e)
		{
			TDataSetStruct ds_struct = DBUtils.GetDataSet("select par_guid from participants where par_guid >= 747769 order by par_guid");
			try
			{
				if (ds_struct.BasePackage.Result == 0)
				{
					pProgressBar_ManufPhotos.Maximum = ds_struct.dataSet.Tables[0].Rows.Count;
					pProgressBar_ManufPhotos.Value = 0;
					DBUtils.BeginTransaction();
					foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
					{
						if (File.Exists(SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + "\\" + dr["par_guid"].ToString()))
						{
							DbCommand dbcommand = DBUtils.CommandUpdate();
							dbcommand.CommandText =
								"update participants " +
								"set par_photo = @photo " +
								"where par_guid = @parguid";
							dbcommand.Parameters.Add(DBUtils.GetDBParamInt32("@parguid", dr["par_guid"]));
							string imageFilePath = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + "\\" + dr["par_guid"].ToString();
							byte[] imgBytes;
							using (FileStream fs = new FileStream(imageFilePath, FileMode.Open, FileAccess.Read))
							using (BinaryReader br = new BinaryReader(fs))
								imgBytes = br.ReadBytes((int)fs.Length);
							dbcommand.Parameters.Add(DBUtils.GetDBParamBinary("@photo", imgBytes));
							dbcommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
							int rows_affected = dbcommand.ExecuteNonQuery();
						}
						pProgressBar_ManufPhotos.Value += 1;
						pProgressBar_ManufPhotos.Refresh();
						System.Windows.Forms.Application.DoEvents();
					}
					TBaseStruct BasePackage_1 = DBUtils.Commit();
					DialogResult iRes = gf.pMessage(GV.gv.GetMsgStr(6385));
				}
				else
					gf.pMessage(ds_struct.BasePackage.LogMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (System.Exception ex)
			{
				TBaseStruct BasePackage_r = DBUtils.Rollback();
				DialogResult iRes = gf.pMessage(ex.Message);
			}
		}
		#endregion

		#region ParticipantsGUID
		/// <summary>
		/// Calls gf.EditParticipantsGUID for every participant id inside one transaction; its bool
		/// result is not checked, and any exception rolls back all ids silently, with no message.
		/// </summary>
		private void pButton_ParticipantsGUID_Click(object sender, EventArgs e)
		{
			TDataSetStruct ds_struct = DBUtils.GetDataSet("select par_id from participants order by par_id");
			// The row count is read before the try and without checking BasePackage.Result.
			pProgressBar_ParticipantsGUID.Maximum = ds_struct.dataSet.Tables[0].Rows.Count;
			pProgressBar_ParticipantsGUID.Value = 0;
			try
			{
				DBUtils.BeginTransaction();
				foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
				{
					// A par_id that cannot be read as an int is passed as -1.
					bool bRes = gf.EditParticipantsGUID(FinFunc.GetObjValInt(dr["par_id"], -1), true);
					pProgressBar_ParticipantsGUID.Value += 1;
					pProgressBar_ParticipantsGUID.Refresh();
					System.Windows.Forms.Application.DoEvents();
				}
				TBaseStruct BasePackage_1 = DBUtils.Commit();
			}
			catch
			{
				DBUtils.Rollback();
			}
		}
		#endregion

		/// <summary>
		/// Shows the chosen file's bytes as hex text; SoapHexBinary.ToString writes two uppercase
		/// hex digits per byte, so bytes 0x0A and 0xFF become "0AFF".
		/// </summary>
		private void button_TextToHex_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					string selectedFileName = openFileDialog1.FileName;
					FileInfo fi = new FileInfo(selectedFileName);
					FileStream fs = new FileStream(selectedFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
					// Convert.ToInt32 throws OverflowException for files of 2 GB or more, and the
					// catch shows its message.
					byte[] byt = new byte[Convert.ToInt32(fi.Length)];
					int l = fs.Read(byt, 0, Convert.ToInt32(fi.Length));
					SoapHexBinary v = new SoapHexBinary(byt);
					//This will print as string of Hex bytes - SoapHexBinary
					pTextBox_SoapHexBinary.Text = v.ToString();
					fs.Close();
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.DialogResult res = MessageBox.Show(ex.Message);
				}
			}
		}

		#region TRA_GUIDCODE
		/// <summary>
		/// For each transaction, joins it to participants by par_id and acts only when exactly two
		/// rows come back.
		/// </summary>
		private void btn_GUIDCODES_Click(object sender, EventArgs e)
		{
			TDataSetStruct ds_struct = DBUtils.GetDataSet("select tra_id from transactions order by tra_id");
			// This handler uses the ParticipantsGUID progress bar and sets only its Maximum,
			// leaving Value as it is.
			pProgressBar_ParticipantsGUID.Maximum = ds_struct.dataSet.Tables[0].Rows.Count;
			TTransactionStruct BasePackage_t = DBUtils.BeginTransaction();
			try
			{
				foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
				{
					// tra_id is written into the SQL as an int, or as -1 when it cannot be read.
					TDataSetStruct ds_struct_2 = DBUtils.GetDataSet(string.Format("select par_guid, tra_guid from participants, transactions where participants.par_id = transactions.par_id and transactions.tra_id = {0}", FinFunc.GetObjValInt(dr["tra_id"], -1)));
					if (ds_struct_2.BasePackage.Result == 0)
					{
						if (ds_struct_2.dataSet.Tables[0].Rows.Count == 2)
						{
							// The first row's tra_guid becomes the tra_guidcode of the transaction
							// whose tra_guid is the second row's.
							DBUtils.RunOneSQLwException(string.Format("update transactions set tra_guidcode = '{0}' where tra_guid = {1}", FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[0]["tra_guid"], -1), FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[1]["tra_guid"], -1)), false);
							// Both placeholders are {0}, so pcards rows whose tra_guid equals the
							// second row's tra_guid get that same number as tra_guidcode.
							DBUtils.RunOneSQLwException(string.Format("update pcards set tra_guidcode = '{0}' WHERE tra_guid = {0}", FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[1]["tra_guid"], -1)), false);
						}
					}
					pProgressBar_ParticipantsGUID.Value += 1;
				}
				TBaseStruct BasePackage_c = DBUtils.Commit();
				MessageBox.Show(GV.gv.GetMsgStr(6385));
			}
			catch
			{
				TBaseStruct BasePackage_r = DBUtils.Rollback();
			}
		}
		#endregion

		#region TRA_GUIDCODE_2 - LessEqMore_Compensations
		/// <summary>
		/// Looks only at transactions with trt_id = 1 and, when a tra_id yields exactly two
		/// transaction rows, deletes the second one together with its indicator values and pcards.
		/// </summary>
		private void btn_GUIDCODES_2_Click(object sender, EventArgs e)
		{
			TDataSetStruct ds_struct = DBUtils.GetDataSet("select tra_id from transactions where trt_id = 1 order by tra_id");
			pProgressBar_ParticipantsGUID.Maximum = ds_struct.dataSet.Tables[0].Rows.Count;
			TTransactionStruct BasePackage_t = DBUtils.BeginTransaction();
			try
			{
				foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
				{
					TDataSetStruct ds_struct_2 = DBUtils.GetDataSet(string.Format("select tra_guid, tra_guidcode from transactions where transactions.tra_id = {0}", FinFunc.GetObjValInt(dr["tra_id"], -1)));
					if (ds_struct_2.BasePackage.Result == 0)
					{
						if (ds_struct_2.dataSet.Tables[0].Rows.Count == 2)
						{
							// The format string uses only placeholder {1}, so the second row's
							// tra_guid selects the transaction to delete; placeholder {0} is ignored.
							DBUtils.RunOneSQLwException(string.Format("delete transactions where tra_guid = {1}", FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[0]["tra_guid"], -1), FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[1]["tra_guid"], -1)), false);
							DBUtils.RunOneSQLwException(string.Format("delete indicators_values where tra_guid = {0}", FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[1]["tra_guid"], -1)), false);
							// Placeholders {0} and {2} take the second row's tra_guid and the
							// current data catalog id; the IMA_MainDBName argument fills no
							// placeholder.
							DBUtils.RunOneSQLwException(string.Format("delete pcards where tra_guidcode = '{0}' and dc_guid = {2} ", FinFunc.GetObjValInt(ds_struct_2.dataSet.Tables[0].Rows[1]["tra_guid"], -1), GV.gv.IMA_MainDBName, GV.gv.DataCatalogID_Current), false);
						}
					}
					pProgressBar_ParticipantsGUID.Value += 1;
					System.Windows.Forms.Application.DoEvents();
				}
				TBaseStruct BasePackage_c = DBUtils.Commit();
				System.Windows.Forms.DialogResult iRes = MessageBox.Show(GV.gv.GetMsgStr(6385));
			}
			catch
			{
				TBaseStruct BasePackage_r = DBUtils.Rollback();
			}
		}
		#endregion

		#region Компэнсированный платёж на 1 день вперёд
		/// <summary>
		/// Adds one day to pin_to_date in every pcards row of the selected pc_regtype, grouped by
		/// tra_guid, with all updates in one transaction.
		/// </summary>
		private void button_CompPaysOneDayUp_Click(object sender, EventArgs e)
		{
			try
			{
				// The query runs inside the try, so a failure here reaches the catch and its
				// Rollback even though no transaction has been started yet.
				TDataSetStruct ds_struct = DBUtils.GetDataSet("select distinct pin_to_date, tra_guid from pcards where pc_regtype = -2000000007");
				TTransactionStruct BasePackage_t = DBUtils.BeginTransaction();
				foreach (DataRow dr in ds_struct.dataSet.Tables[0].Rows)
				{
					// The stored int date is turned into a DateTime, one day is added, and it is
					// turned back into an int; only rows whose id is null are changed.
					DBUtils.RunOneSQLwException(string.Format("update pcards set pin_to_date = '{0}' where tra_guid = {1} and id is null", gf.DateToInt(gf.IntToDate(FinFunc.GetObjValInt(dr["pin_to_date"], -1)).AddDays(1)), FinFunc.GetObjValInt(dr["tra_guid"], -1)), false);
				}
				TBaseStruct BasePackage_c = DBUtils.Commit();
				System.Windows.Forms.DialogResult iRes = MessageBox.Show(GV.gv.GetMsgStr(6385));
			}
			catch (System.Exception ex)
			{
				TBaseStruct BasePackage_r = DBUtils.Rollback();
				System.Windows.Forms.DialogResult iRes = MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region To usr
		/// <summary>
		/// Reads sessions from the MS SQL database Timer_MsmxIMA at the address typed in
		/// textBox_IP_1 and inserts one a_sessions_mx row per result row through MySQL.
		/// </summary>
		private void btn_ToUsr_Click(object sender, EventArgs e)
		{
			try
			{
				TBaseStruct connmsmx = DBUtils.ConnectToMsSqlDataBase(textBox_IP_1.Text, "Timer_MsmxIMA", GV.gv.db_uname, GV.gv.db_passw());
				// Grouping by both ses_id and thp_id means a session that has dataPlayed rows for
				// thp 3 and for thp 4 appears twice and is inserted twice.
				TDataSetStruct Response_Mssql = DBUtils.GetDataSetMsSql("select sessions.ses_id from sessions, dataPlayed where sessions.ses_id = dataPlayed.ses_id and sessions.ses_id > 490241 and thp_id in (3, 4) group by sessions.ses_id, dataPlayed.thp_id order by sessions.ses_id", 15);
				if (Response_Mssql.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA("DBUtils.ConnectToMsqlDataBase: " + Response_Mssql.BasePackage.LogMessage);
					MessageBox.Show(GV.gv.GetMsgStr(6336));
					return;
				}
				pDBGridViewSpecial_1.Setup(Response_Mssql.dataSet, "ses_id");
				Application.DoEvents();
				// The insert fixes thp_id 5, place_id 1, dc_guid 9 and nbsp_id 7 and leaves both
				// bit strings empty for every copied session.
				MySqlCommand com = DBUtils.CommandInsert();
				com.CommandText =
					"insert into a_sessions_mx (ses_ext_id, ses_date, ses_time, thp_id, place_id, ses_no, mp_id, mp_no, jp_id, jp_no, dc_guid, nbsp_id, nbhallbit, nbcabbit, rej_cnt, rem_cnt) " +
					"values (@ses_ext_id, @ses_date, @ses_time, 5, 1, @ses_no, @mp_id, @mp_no, @jp_id, @jp_no, 9, 7, '', '', @rej_cnt, @rem_cnt)";
				pProgressBar_1.Maximum = Response_Mssql.dataSet.Tables[0].Rows.Count;
				TTransactionStruct trans_struct = DBUtils.BeginTransaction();
				foreach (DataRow drContainer in Response_Mssql.dataSet.Tables[0].Rows)
				{
					// The session row is selected by the ses_id of the outer row.
					// Apart from ses_ext_id, every insert value is read from this result.
					TDataSetStruct Response_Mssql_ses = DBUtils.GetDataSetMsSql("select tra_guid_given, JP_ID, JP_No, MP_ID, MP_No, Session_No, [REJ_Cnt], [REM_Cnt], Dat_ID, Time_ID_From from sessions where ses_id = " + FinFunc.GetObjValInt(drContainer["ses_id"], -1), 5);
					// If the session query fails, the row is skipped without a message and the bar
					// does not advance; if it returns no rows, Rows[0] throws and the catch rolls
					// back the batch.
					if (Response_Mssql_ses.BasePackage.Result == 0)
					{
						// The single command is reused for every session, so the previous row's
						// parameters must be cleared before new ones are added.
						com.Parameters.Clear();
						// The outer result only selects ses_id, so the other columns are read
						// from the session row.
						MySqlParameter P_SES_EXT_ID = com.Parameters.AddWithValue("ses_ext_id", drContainer["ses_id"]);
						MySqlParameter P_SES_DATE = com.Parameters.AddWithValue("ses_date", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["Dat_ID"]);
						MySqlParameter P_SES_TIME = com.Parameters.AddWithValue("ses_time", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["Time_ID_From"]);
						MySqlParameter P_SES_NO = com.Parameters.AddWithValue("ses_no", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["Session_No"]);
						MySqlParameter P_MP_ID = com.Parameters.AddWithValue("mp_id", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["MP_ID"]);
						MySqlParameter P_MP_NO = com.Parameters.AddWithValue("mp_no", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["MP_No"]);
						MySqlParameter P_JP_ID = com.Parameters.AddWithValue("jp_id", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["JP_ID"]);
						MySqlParameter P_JP_NO = com.Parameters.AddWithValue("jp_no", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["JP_No"]);
						MySqlParameter P_REJ_CNT = com.Parameters.AddWithValue("rej_cnt", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["REJ_Cnt"]);
						MySqlParameter P_REM_CNT = com.Parameters.AddWithValue("rem_cnt", Response_Mssql_ses.dataSet.Tables[0].Rows[0]["rem_cnt"]);
						int rows_affected = com.ExecuteNonQuery();
						pProgressBar_1.Value += 1;
						Application.DoEvents();
					}
				}
				TBaseStruct trans_struct_1 = DBUtils.Commit();
				System.Windows.Forms.DialogResult iRes = MessageBox.Show(GV.gv.GetMsgStr(6385));
			}
			catch (System.Exception err)
			{
				DBUtils.Rollback();
				System.Windows.Forms.DialogResult iRes = MessageBox.Show(err.Message);
			}
			finally
			{
				// The finally block runs on the success path too, calling Rollback after Commit,
				// and then closes the MS SQL connection.
				TBaseStruct trans_struct_2 = DBUtils.Rollback();
				bool bMysql = DBUtils.DisconnectFromDataBaseMsSql();
			}
		}
		#endregion

		/// <summary>
		/// Opens its own MySqlConnection, separate from the DBUtils connection, and runs one fixed
		/// command; ex.ToString shows the full exception with its stack trace.
		/// </summary>
		private void button_RunMySqlCommand_Click(object sender, EventArgs e)
		{
			string connectionString = "Server=db.example;Database=database_name;Uid=db_user;Pwd=db_password;";
			MySqlConnection conn = new MySqlConnection(connectionString);
			try
			{
				conn.Open();
				string sql = "SQL_COMMAND";
				MySqlCommand cmd = new MySqlCommand(sql, conn);
				int rows_affected = cmd.ExecuteNonQuery();
				conn.Close();
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.DialogResult res = MessageBox.Show(ex.ToString());
			}
		}

		private void button_DatabaseBackup_Click(object sender, EventArgs e)
		{
			// Passes a fixed database name and target path to DatabaseBackup.
			DatabaseBackup("database_name", "backup_file_path");
		}
	}
}
