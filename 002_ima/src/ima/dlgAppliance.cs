/*
 * Dialog that edits one row of the appliences table together with the field controls of its
 * template. Setup must run before the dialog is shown. When id is -1, it reads the template's
 * title, inserts a new row in a transaction, takes the new key and sets DelRecOnExit. It then
 * reloads the row, copies Title and Template into the controls, and builds one
 * ucApplianceTemplateField per template field. On OK, BtnOk_Click writes the row, has every field
 * control save inside the same transaction, stamps UpdateTime, commits and clears DelRecOnExit.
 */
using System;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using Repository;
using System.Data.Common;
using System.Data;

namespace ima
{
	public partial class dlgAppliance : dlgBase
	{
		/// <summary>
		/// -1 means no row exists yet; Setup replaces it with the key of the row it inserts.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// SetControls overwrites this from the row's Template column when that column is not
		/// empty.
		/// </summary>
		public int templateID = -1;
		public string TemplateName = "";

		public dlgAppliance ()
			=> InitializeComponent ();

		private void dlgAppliance_Load (object sender, EventArgs e)
		{
			// Dato que cada registro es único, debemos enviarle un título diferente a cada dialogo
			SetTitle (recID, -1);
			tFdatetime.Focus ();
		}

		/// <summary>
		/// Returns 0 on success; returns -1 when reloading the row reports a non-zero Result or
		/// when anything throws, and the throw path also rolls back.
		/// </summary>
		public int Setup (int id, int TemplateID)
		{
			try
			{
				recID = id;
				templateID = TemplateID;
				int result;
				if (recID == -1)
				{
					DbCommand dbCommand = null;

					// The innermost query takes the highest code among rows with ID = templateID
					// in the user's language or with no language. The outer query then takes the
					// highest ID with that code and language rule, and that row's Template becomes
					// the title.
					TDataSetStruct TemplateNameSql = DBUtils.GetDataSet (string.Format ("SELECT Template FROM appliences_template WHERE ID = " +
						"(SELECT max(tM.ID) FROM appliences_template tM WHERE (tM.Language is Null or tM.Language = {0}) AND " +
						"code = (SELECT max(tR.code) FROM appliences_template tR WHERE tR.ID = {1} AND (tR.Language is Null or tR.Language = {0})));",
						GV.gv.UserData.LanguageID, templateID));
					// When no row comes back, the empty catch leaves TemplateName at its previous
					// value.
					try
					{
						TemplateName = TemplateNameSql.dataSet.Tables[0].Rows[0]["Template"].ToString();
					}
					catch { }
					DataRow templateRow = TemplateNameSql.dataSet.Tables[0].Rows[0];

					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand ();
					dbCommand = DBUtils.dbDataAdapter.InsertCommand;
					// NumberInTemplate is the count of existing rows for the template plus one, so
					// a template with 3 rows gives the new row 4.
					dbCommand.CommandText = "INSERT INTO appliences(ID,Template,CreateTime,Updater,UpdateTime,Title,NumberInTemplate) " +
						"VALUES(NULL, ?TemplateID, CURRENT_TIMESTAMP, '', '', ?Title, " +
						"(SELECT count(ID) FROM appliences WHERE Template = ?TemplateID) + 1);";
					dbCommand.Parameters.Add (DBUtils.GetDBParamInt32 ("?TemplateID", templateID));
					int dBParamTitle = dbCommand.Parameters.Add (DBUtils.GetDBParamString ("?Title", TemplateName));

					TTransactionStruct transactionStruct = DBUtils.BeginTransaction ();
					dbCommand.Transaction = (DbTransaction) DBUtils.dbTransaction;
					result = dbCommand.ExecuteNonQuery ();
					// The new key is read while the transaction is still open, before Commit.
					recID = DBUtils.ReturnPK ("appliences", "ID");

					TBaseStruct ts = DBUtils.Commit ();
					// BtnOk_Click sets this back to false only after a successful commit.
					DelRecOnExit = true;
				}

				TDataSetStruct dataSetStruct = new TDataSetStruct ();
				dataSetStruct = DBUtils.GetDataSet ("SELECT * FROM appliences WHERE ID = " + recID.ToString (), DBUtils.CustomCommandTimeOut_Lock);
				if (dataSetStruct.BasePackage.Result != 0) return -1;

				DataRow dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
				// SetControls must run before LoadTemplate because it may change templateID, which
				// LoadTemplate queries on.
				SetControls (dataRow);
				LoadTemplate ();
				return 0;

			}
			catch (Exception ex)
			{
				DBUtils.Rollback ();
				FileUtils.WriteInLogIMA ("ControlDeCostos :: Setup - " + ex.Message);
				return -1;
			}
		}//.............................................

		private void SetControls (DataRow dataRow)
		{
			tFdatetime.Text = dataRow["Title"].ToString ();
			// An empty Template value keeps the templateID that was passed to Setup.
			if(dataRow["Template"].ToString () == "" )
			{
				//No se ha guardado settear controles
			}
			else templateID = Convert.ToInt32 (dataRow["Template"]);
		}//.............................................

		/// <summary>
		/// A title that is empty after trimming shows the required-fields warning, refocuses it and
		/// saves nothing.
		/// </summary>
		private void BtnOk_Click (object sender, EventArgs e)
		{
			// 1. Validación
			if (tFdatetime.Text.Trim () == "")
			{
				DialogResult dialogResult = gf.pMessage (GV.gv.RequiredFieldsInputMessage,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				bool llbl = tFdatetime.Focus ();
			}
			else
			{
				// 2. Declaración de variables
				DbCommand dbCommand = null;

				if (recID != -1)
				{
					dbCommand = DBUtils.CommandUpdate ();
					dbCommand.CommandText = "UPDATE appliences SET " +
						"Title = ?Title, " +
						"Template = ?TemplateID " +
						"Where ID = " + recID.ToString ();
				}
				else
				{
					dbCommand = DBUtils.CommandInsert ();
					dbCommand.CommandText = "INSERT INTO appliences " +
						"(Creator,CreateTime,Updater,UpdateTime,Title,Template)" +
						" VALUES(?userID,CURRENT_TIMESTAMP,'',''," +
						"?Title, ?TemplateID);";

					// El campo ID no podrá modificarse
					dbCommand.Parameters.Add (DBUtils.GetDBParamInt32BiggerThan0 ("?userID", GV.gv.UserData.ID));
				}

				// 4. Pasar las variables
				int dBParamTitle = dbCommand.Parameters.Add (DBUtils.GetDBParamString ("?Title", tFdatetime.Text));

				int dBParamTemplate = dbCommand.Parameters.Add (DBUtils.GetDBParamInt32 ("?TemplateID", templateID));
				try
				{
					// A single transaction covers the row command, every field's SaveData and the
					// UpdateTime stamp, so one field that fails to save rolls all of them back.
					TTransactionStruct transactionStruct = DBUtils.BeginTransaction ();
					dbCommand.Transaction = (DbTransaction) DBUtils.dbTransaction;
					int result = dbCommand.ExecuteNonQuery ();

					if (!SaveAllFields ())
					{
						TBaseStruct Ts_ = DBUtils.Rollback ();
						DialogResult DRes = gf.pMessage ("Error en transacción." + "/nVerifique que todos los campos se han guardado correctamente",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					// The same command object is reused. Its parameters are cleared so the old
					// ?Title and ?TemplateID do not carry over, and the id is also concatenated
					// into the text.
					dbCommand.CommandText = "UPDATE appliences " +
						"SET UpdateTime = CURRENT_TIMESTAMP " +
						"WHERE ID =" + recID;
					dbCommand.Parameters.Clear ();
					dbCommand.Parameters.Add (DBUtils.GetDBParamString ("?recID", recID.ToString ()));
					dbCommand.Transaction = (DbTransaction) DBUtils.dbTransaction;
					result = dbCommand.ExecuteNonQuery ();

					// recID is still -1 here only when the insert branch ran.
					if (recID == -1) recID = DBUtils.ReturnPK ("appliences", "ID");

					TBaseStruct ts = DBUtils.Commit ();
					DelRecOnExit = false;
				}
				catch (Exception ex)
				{
					TBaseStruct Ts = DBUtils.Rollback ();
					// A duplicate-key error only puts the focus back on the title, with no message
					// and no log entry.
					if (Functions.IsDuplicate (ex.Message))
					{
						bool llbl = tFdatetime.Focus ();
						return;
					}
					FileUtils.WriteInLogIMA ("ControlDeCostos :: SkObjetoSave - " + ex.Message);
					DialogResult DRes = gf.pMessage ("Error en transacción.",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Reached only after a commit, and it closes the dialog with OK.
				DialogResult = DialogResult.OK;
			}
		}//.............................................

		private void LoadTemplate ()
		{
			// In the format string, {1} is templateID and {0} is the language, so fields of the
			// template in the user's language or with no language come back ordered by Code.
			string xSQL = string.Format ("SELECT * FROM appliences_template_field WHERE Template = {1} AND (language is null or language = {0}) Order by Code",
				GV.gv.UserData.LanguageID, templateID);
			TDataSetStruct GetTemplate = DBUtils.GetDataSet (xSQL);
			if (GetTemplate.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA ("ControlDeCostos :: LoadTemplate - " + GetTemplate.BasePackage.LogMessage);
				return;
			}
			foreach (DataRow row in GetTemplate.dataSet.Tables[0].Rows)
			{

				ucApplianceTemplateField newField = new ucApplianceTemplateField ();
				// Kept hidden while Setup fills it and shown once it has a parent.
				newField.Visible = false; // se muestra una vez cargada la información del campo

				// Missing integer columns become -1, and only the value "S" turns Mandatory and
				// NewControlOnChange into true.
				newField.Setup (FinFunc.GetObjValInt (row["ID"], -1), // id
								row["FieldName"].ToString (),
								recID,
								FinFunc.GetObjValInt (row["IDControl"], -1),
								row["Mandatory"].ToString () == "S",
								false,
								FinFunc.GetObjValInt (row["GroupControlSelectorID"], -1),
								row["NewControlOnChange"].ToString () == "S");

				newField.Parent = pTableLayoutPanel1;
				newField.Dock = DockStyle.Top;
				// Numbering sets the tab order; a missing value gives 0.
				newField.TabIndex = FinFunc.GetObjValInt (row["Numbering"], 0);
				newField.Visible = true;
			}

		}//.............................................

		private bool SaveAllFields ()
		{
			// Other child controls are skipped, and the loop stops at the first field whose
			// SaveData returns false.
			foreach (var j in pTableLayoutPanel1.Controls)
			{
				if (j is ucApplianceTemplateField)
				{
					if((j as ucApplianceTemplateField).SaveData () == false) return false;
				}
			}
			return true;
		}
	}
}
