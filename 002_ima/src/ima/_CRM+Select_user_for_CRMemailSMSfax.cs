/*
 * Dialog that picks another operator for a CRM message and saves that choice as a row. Setup must
 * run first: it stores the record and message keys and fills the combo with every user except the
 * logged-in one. For an existing record, it also preselects the stored user. OK then inserts a new
 * row, or updates the existing one, with the message key and the selected user inside a database
 * transaction. On failure it rolls back and logs the error.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using pComponents;
using Utils;


namespace ima
{
	/// <summary>
	/// Summary description for dlgSelectCrmMessageUser.
	/// </summary>
	public class dlgSelectCrmMessageUser : Repository.dlgBase
	{
		
		// private
		private pLabel pLabel3;
		private pComboBox cmbUser;

		// public

		// Class
		public int recID		= -1;
		public int copyID		= -1;
		/// <summary>
		/// Set by Setup and written as the first parameter on save.
		/// </summary>
		public int messageID		= -1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public dlgSelectCrmMessageUser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The title is built from recID and copyID, and focus goes straight to the only input.
        /// </summary>
        private void dlgAccClientFinMethod_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cmbUser.Focus();
        }

		/// <summary>
		/// Returns 0 on success and -1 when the read fails or an exception is caught; an id of -1
		/// means a new record.
		/// </summary>
		public int Setup(int id, int MessageID)
		{
			try 
			{
				recID = id;
				messageID = MessageID;

				// Kod izmene prikazi stare vrednosti
				string JOIN_QUERY_COMBO = "";
				// Users are joined to UserID to show a code, and the current user's ID is
				// excluded, so that user never appears in the list.
				JOIN_QUERY_COMBO =
					"SELECT ADM_Users.ID, UserID.code " +
					"FROM " + GV.gv.IMA_MainDBName + ".ADM_Users " +
					"INNER JOIN UserID ON " +
						GV.gv.IMA_MainDBName + ".ADM_Users.BrojUsera = UserID.ID " +
					"WHERE ADM_Users.ID <> " + GV.gv.UserData.ID;
					//
				Functions.FillCombo(cmbUser, "UserID", "Оператер", JOIN_QUERY_COMBO, false, false);
				
				//// Kad se nudi za izmenu
				//
				if (recID != -1)
				{
					//
					// Read data from base
					Utils.Definitions.TDataSetStruct ds;
					ds = DatabaseUtils.DBUtils.GetDataSet(String.Format(Parts.part.watm(39517), GV.gv.IMA_MainDBName, recID.ToString()),DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					//
					if(ds.BasePackage.Result !=0)
						return -1;

					DataRow dr = ds.dataSet.Tables[0].Rows[0];
					SetCurrentData(dr);
				}
				//

				return 0;
			}
			catch (Exception ex) 
			{
				// Rolls back any open transaction on the shared connection before logging and
				// returning -1.
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Save: " + ex.Message);
				return -1;
			}
		}

		/// <summary>
		/// </summary>
		/// <param name="dr"></param>
		private void SetCurrentData(DataRow dr)
		{
			// user
			Functions.SetComboValue(cmbUser, dr["UserID"]);
		}

		/// <summary>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no selection, the dialog stays open: a message is shown and the method returns
			// without setting DialogResult.
			if (cmbUser.SelectedIndex < 0)
			{
				DialogResult dr = gf.pMessage(Languages.InvalidSelection);
				cmbUser.Focus();
				return;
			}
			
			// SQL UPIT
			System.Data.Common.DbCommand dbCmd = null;
			// A recID of -1 selects the insert command; any other value updates that row.
			if (recID == -1)
			{
				dbCmd = DatabaseUtils.DBUtils.CommandInsert();
				dbCmd.CommandText = String.Format(Parts.part.watm(39790), GV.gv.IMA_MainDBName);
			}
			else
			{
				dbCmd = DatabaseUtils.DBUtils.CommandUpdate();
				dbCmd.CommandText = String.Format(Parts.part.watm(40000), GV.gv.IMA_MainDBName, recID);
			}

			int paramPos	= 0;

			// The parameters are the message key from Setup, then the selected combo value as the
			// user.
			paramPos = dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Parts.part.watm(40220), messageID));

			paramPos = dbCmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Parts.part.watm(40251), Functions.ComboSelValue(cmbUser)));

			try 
			{
				// Exec sql query with parameters
				Utils.Definitions.TTransactionStruct trRes = DatabaseUtils.DBUtils.BeginTransaction();
				// Binds the command to the transaction DBUtils just opened, so the write and the
				// key lookup below are committed together.
				dbCmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int ret = dbCmd.ExecuteNonQuery();

				// After an insert, recID takes the new key so the caller can read it.
				if (recID == -1)
					recID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName + Parts.part.watm(40276), Parts.part.watm(40301));

				DatabaseUtils.DBUtils.Commit(this.Name + Parts.part.watm(26771));
				// Cleared only after a successful commit; the catch path leaves it unchanged.
				DelRecOnExit = false;
			}
			catch (Exception ex) 
			{
				DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA(Languages.pErrorSaveRecord + ex.Message );
			}
			//
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectCrmMessageUser));
			this.pLabel3 = new pComponents.pLabel();
			this.cmbUser = new pComponents.pComboBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 67);
			this.pPanel1.Size = new System.Drawing.Size(382, 36);
			this.pPanel1.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(172, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "mnuEdit.Image.png");
			this.imlGridMenu.Images.SetKeyName(1, "mnuPrintOne.Image.png");
			this.imlGridMenu.Images.SetKeyName(2, "mnuCancelSign.Image.png");
			this.imlGridMenu.Images.SetKeyName(3, "mnuRemove.Image.png");
			this.imlGridMenu.Images.SetKeyName(4, "DesignReport.Image.png");
			// 
			// pLabel2
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(12, 9);
			this.pLabel3.Name = "pLabel2";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(255, 15);
			this.pLabel3.TabIndex = 110;
			this.pLabel3.Text = "Оператер";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// cmbUser
			// 
			this.cmbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUser.FormattingEnabled = true;
			this.cmbUser.Location = new System.Drawing.Point(12, 27);
			this.cmbUser.Name = "cmbUser";
			this.cmbUser.Size = new System.Drawing.Size(358, 22);
			this.cmbUser.TabIndex = 0;
			this.cmbUser.TranslateIt = false;
			// 
			// dlgSelectCrmMessageUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 103);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel3);
			this.Controls.Add(this.cmbUser);
			this.Name = "dlgSelectCrmMessageUser";
			this.Text = "Испрати СМС/е-маил/факс";
			this.Load += new System.EventHandler(this.dlgAccClientFinMethod_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cmbUser, 0);
			this.Controls.SetChildIndex(this.pLabel3, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion


	}
}
