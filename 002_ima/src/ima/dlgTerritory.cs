/*
 * Edits one territory name. Setup checks the user's insert right on frmTerritory and, for an
 * existing id, loads its territory_code into the text box. OK rejects a blank or duplicate name,
 * then runs an UPDATE by territory_id or an INSERT inside a transaction, and closes with
 * DialogResult.OK once committed. For a new row, recID then holds the generated territory_id.
 * Failures roll back, are logged and leave the dialog open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;

namespace ima
{
	/// <summary>
	/// Summary description for dlgTerritory.
	/// </summary>
	public class dlgTerritory : dlgBase
	{
		private pLabel pLabel2;
		private pTextBox edName;
		/// <summary>
		/// -1 means a new territory. Setup sets it to the id being edited, and after an insert it
		/// holds the new id.
		/// </summary>
		public int     recID  = -1;
        public int     copyID = -1;
		// The territories' table (territory, as frmTerritory lists it), its SQL, right and texts.
		private const string strMyTable = "territory";
		private const string strF_ID = "territory_id";
		private const string strF_name = "territory_code";
		private const string strParam = "territory_code";
		private const string strInsertTerr = "INSERT INTO territory (territory_code) VALUES (@territory_code)";
		private const string BufWord4 = "UPDATE territory SET territory_code = @territory_code WHERE territory_id = ";
		private const string BufWord1 = "frmTerritory";
		private const string BufWord47 = "Нямате права за тази операция!";
		private const string BufWord3 = "Моля, въведете име!";
		private const string BufWord2 = "dlgTerritory.Setup: ";
		private const string BufWord5 = "dlgTerritory.Save: ";
		private System.ComponentModel.IContainer components = null;
        
		public dlgTerritory()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void dlgTerritory_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			//
			edName.Focus();	
		}

		/// <summary>
		/// Returns 0 when ready, -3 when the user lacks the insert right (after a warning), and -1
		/// when loading fails. An id with no matching row makes Rows[0] throw, which is caught,
		/// logged and returned as -1.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
				//
				TDataSetStruct dssMain;
				DataRow drSelected;
				//
				//check user right for this operation
				if (!Functions.GetRightValue(BufWord1, Functions.RightValues.CanInsert))
				{
					DialogResult result = gf.pMessage(BufWord47, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					return -3;
				}
				//
				if (recID == -1)
				{
					//we are booking new object
					//already set in function call
				}
				else
				{
					//we are editing an existing record
					dssMain = new TDataSetStruct();
					dssMain = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + strMyTable + " where " + strF_ID + " = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					//
					if (dssMain.BasePackage.Result != 0) return -1;
					//
					drSelected = dssMain.dataSet.Tables[0].Rows[0];
					//
					//set details ON DIALOG to this data if needed
					setScreenContents(drSelected);
				}
				//
				return 0;
			}
			catch (System.Exception err)
			{
				FileUtils.WriteInLogIMA(BufWord2 + err.Message);
				return -1;
			}
		}

		/// <summary>
		/// Only the territory_code column is shown; the row's other columns are ignored.
		/// </summary>
		private void setScreenContents(DataRow drRow)
		{
			edName.Text = drRow[strF_name].ToString();
		}

		/// <summary>
		/// Checks run before any command is built. A name that is blank after trimming gets the
		/// BufWord3 warning, and a duplicate reported by CheckDuplicateRecords returns focus to the
		/// box; in both cases nothing is written. The untrimmed text is what gets saved.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			//error checks if needed
			if (edName.Text.Trim() == "")
			{
				DialogResult result = gf.pMessage(BufWord3, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				edName.Focus();	
				return;
			}
			//
			//check for duplicate
			if (Functions.CheckDuplicateRecords(strMyTable, strF_ID, strF_name, edName.Text, true, recID)) 
			{
				edName.Focus();	return;
			}
			//
			DbCommand Command = null;
			// recID decides the statement: any value other than -1 updates that row, and -1
			// inserts. Example: with recID 7 the text ends "WHERE territory_id = 7".
			if (recID != -1)
			{
				//form query -- update
				Command = DatabaseUtils.DBUtils.CommandUpdate();
				Command.CommandText = BufWord4 + recID.ToString();
			}
			else
			{
				//form query -- insert
				Command = DatabaseUtils.DBUtils.CommandInsert();
				Command.CommandText = strInsertTerr;
			}
			Command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(strParam, edName.Text));
			//
			try
			{
				//enter transaction
				TTransactionStruct transPack = DatabaseUtils.DBUtils.BeginTransaction();
				//
				//run sql
				Command.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				// After an insert, the new territory_id is read inside the same transaction,
				// before Commit.
				Int32 rowsaffected	= Command.ExecuteNonQuery();
				//
				if (recID == -1)
					recID = DatabaseUtils.DBUtils.ReturnPK(strMyTable, strF_ID);
				//
				//exit transaction
				TBaseStruct basePack = DatabaseUtils.DBUtils.Commit();
			}
			catch (System.Exception err)
			{
				// The failure is only written to the log, with no message to the user, and the
				// method returns before DialogResult is set.
				TBaseStruct basePack = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA(BufWord5 + err.Message);
				return;
			}
			// Reached only after a commit.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in InitializeComponent, so only the base cleanup runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTerritory));
			this.pLabel2 = new pComponents.pLabel();
			this.edName = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 68);
			this.pPanel1.Size = new System.Drawing.Size(419, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(219, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "actionErase.ico");
			this.imlGridMenu.Images.SetKeyName(1, "wf_gp_Restore.ico");
			this.imlGridMenu.Images.SetKeyName(2, "wf_gp_Save.ico");
			this.imlGridMenu.Images.SetKeyName(3, "actionEdit.ico");
			this.imlGridMenu.Images.SetKeyName(4, "actionRefresh.ico");
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 9);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(292, 18);
			this.pLabel2.TabIndex = 1;
			this.pLabel2.Text = "Име";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// edName
			// 
			this.edName.BackColor = System.Drawing.Color.White;
			this.edName.DefaultValue = System.Double.NaN;
			this.edName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edName.Location = new System.Drawing.Point(12, 30);
			this.edName.MaxLength = 50;
			this.edName.Name = "edName";
			this.edName.pColor = System.Drawing.Color.White;
			this.edName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.edName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.edName.pText1 = "";
			this.edName.pText2 = "";
			this.edName.pText3 = "";
			this.edName.pType = TEditType.etText;
			this.edName.Size = new System.Drawing.Size(396, 22);
			this.edName.TabIndex = 2;
			this.edName.Value = "";
			// 
			// dlgTerritory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(419, 104);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel2);
			this.Controls.Add(this.edName);
			this.Name = "dlgTerritory";
			this.Text = "Реализация на вода";
			this.Load += new System.EventHandler(this.dlgTerritory_Load);
			this.Controls.SetChildIndex(this.edName, 0);
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
