/*
 * Edits one post code record, optionally linked to a city, in a modal dialog. Setup(id, CityID)
 * stores the city and the key and, for an existing key, loads the code into the text box. On OK
 * the handler requires a non-blank code and builds an update or an insert with @Code and @CityID.
 * It runs the command in a transaction, reads back the new key for an insert and checks the result
 * of the commit. Any failure rolls back, restores recID to its value from before the save and is
 * logged, and the dialog closes with OK only after a successful commit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using Utils;
using Utils.Definitions;
using global::Utils;

using DatabaseUtils;
using Repository;
using ima;


namespace ima
{
	public class dlgPostCode : dlgBase
	{
		#region  Controls

		private pComponents.pTextBox txtCode;
		private pComponents.pLabel lblCode;

		#endregion

		#region Declarations

		public int recID = -1;
		public int copyID = -1;

		public int cityID=-1;

		private IContainer components = null;

		#endregion

		#region Constructors

		public dlgPostCode()
		{
			InitializeComponent();
		}

		#endregion

		#region DialogManipulation

		private void dlgPostCode_Load(object sender, System.EventArgs e)
		{
			this.SetTitle(recID,copyID);

			txtCode.Focus();
		}


		/// <summary>
		/// Returns 0, -3 when the insert right is missing, or -1 on a failed load or an exception.
		/// cityID and recID are stored before the rights check, so they stay set even when -3 comes
		/// back.
		/// </summary>
		public int Setup(int id, Int32 CityID)
		{
			try
			{
				cityID = CityID;

				recID = id;

				if (Functions.GetRightValue(Properties.Settings.Default.MgtPostCode, Functions.RightValues.CanInsert) == false)
				{
					gf.pMessage(Globals.informAboutAccessDenied, MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					return -3;
				}
				if (recID != -1)
				{
					TDataSetStruct dataSetBase = new TDataSetStruct();

					dataSetBase = DBUtils.GetDataSet(Properties.Queries.MgtPostCodeGet + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dataSetBase.BasePackage.Result != 0)
						return -1;

					// An empty result table throws here and yields -1 through the catch.
					DataRow dataRow = dataSetBase.dataSet.Tables[0].Rows[0];
					FillControls(dataRow);
				}
			}
			catch (Exception exc)
			{
				FileUtils.WriteInLogIMA(Properties.Resources.cb6b1ed2c103c367e3e31d05c151de722 + exc.Message);
				return -1;
			}

			return 0;

		}



		private void FillControls(DataRow row)
		{
			// The column name comes from the same resource string that serves as the label text
			// and the title and that is passed to ReturnPK.
			txtCode.Text = row[Properties.Resources.cb4d3b560d75e31964a9cf510cacb1e81].ToString();
		}

		#endregion

		#region Busines
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(txtCode.Text.Trim()=="")
			{
				gf.pMessage(Properties.Resources.cef74ffa01891f6096ac2e4653a0548f3,MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
				txtCode.Focus();
				return;
			}


			DbCommand dbCommand = null;
			if(recID != -1)
			{
				dbCommand = DBUtils.CommandUpdate();
				dbCommand.CommandText = Properties.Queries.MgtPostCodeSetDefault + recID.ToString();
			}
			else
			{
				dbCommand = DBUtils.CommandInsert();
				dbCommand.CommandText = Properties.Queries.MgtPostCodeSet;
			}

			Int32 codeIndex = dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Code", txtCode.Text));

			// For example, Setup(-1, -1) inserts the code with a null city, while Setup(-1, 7)
			// inserts it with CityID 7.
			if (cityID != -1)
			{
				Int32 cityIndex = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@CityID", cityID));
			}
			else
			{
				Int32 cityIndex = dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@CityID", DBNull.Value));
			}

			// Suppose an insert sets recID through ReturnPK and the commit then fails. Restoring
			// savedID puts recID back to -1, so a retry inserts again instead of updating a key
			// that was rolled back.
			int savedID = recID;
			try
			{
				TTransactionStruct start = DBUtils.BeginTransaction();
				dbCommand.Transaction = DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				if(recID == -1)
				{
					recID = DBUtils.ReturnPK(Properties.Resources.cb4d3b560d75e31964a9cf510cacb1e81, Properties.Queries.MgtPostCode);
				}
				TBaseStruct end = DBUtils.Commit();
				// A nonzero commit result is turned into an exception so that it takes the same
				// rollback, restore and log path.
				if(end.Result != 0) throw new Exception(end.LogMessage);
			}
			catch(Exception exc)
			{

				// Every failure is logged and returns without closing the dialog.
				DBUtils.Rollback();
				recID = savedID;

				FileUtils.WriteInLogIMA(Properties.Resources.AdminPostCodeLog + exc.Message);
				return;
			}

			this.DialogResult = DialogResult.OK;
		}
		#endregion



		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Lays out a single code box of up to 10 characters above the inherited button panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPostCode));
			this.txtCode = new pComponents.pTextBox();
			this.lblCode = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			//
			//pPanel1
			//
			this.pPanel1.Location = new System.Drawing.Point(0, 69);
			this.pPanel1.Size = new System.Drawing.Size(350, 36);
			this.pPanel1.TabIndex = 2;
			//
			//btnOK
			//
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			//
			//pPanel3
			//
			this.pPanel3.Location = new System.Drawing.Point(140, 1);
			this.pPanel3.TabIndex = 0;
			//
			//imlGridMenu
			//
			this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject(Properties.Settings.Default.dlgGenericLookup_1));
			this.imlGridMenu.Images.SetKeyName(0,Properties.Resources.dlgGenericLookup_2);
			this.imlGridMenu.Images.SetKeyName(1,Properties.Resources.dlgGenericLookup_3);
			this.imlGridMenu.Images.SetKeyName(2,Properties.Resources.dlgGenericLookup_4);
			this.imlGridMenu.Images.SetKeyName(3,Properties.Resources.c5678df2f7e9a90fbd41b17de98017230);
			this.imlGridMenu.Images.SetKeyName(4,Properties.Resources.c76d130c6c0840c7cc41af9ab0ed9d2b1);
			//
			//txtCode
			//
			this.txtCode.BackColor = System.Drawing.Color.White;
			this.txtCode.DefaultValue = double.NaN;
			this.txtCode.Font = new System.Drawing.Font(Properties.Resources.dlgPostCode_6, 9.0F);
			this.txtCode.Location = new System.Drawing.Point(12, 38);
			this.txtCode.MaxLength = 10;
			this.txtCode.Name = Properties.Resources.cf25368091dc83456088c45c89029493c;
			this.txtCode.pColor = System.Drawing.Color.White;
			this.txtCode.pFont = new System.Drawing.Font(Properties.Resources.dlgPostCode_6, 9.0F);
			this.txtCode.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtCode.pNegativeFont = new System.Drawing.Font(Properties.Resources.dlgPostCode_6, 9.0F);
			this.txtCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtCode.pReadOnlyFont = new System.Drawing.Font(Properties.Resources.dlgPostCode_6, 9.0F);
			this.txtCode.pText1 = "";
			this.txtCode.pText2 = "";
			this.txtCode.pText3 = "";
			this.txtCode.pType = TEditType.etText;
			this.txtCode.Size = new System.Drawing.Size(328, 22);
			this.txtCode.TabIndex = 0;
			this.txtCode.Value = "";
			//
			//lblCode
			//
			this.lblCode.Int1 = 0;
			this.lblCode.Location = new System.Drawing.Point(12, 18);
			this.lblCode.Name = Properties.Resources.c23fafae2472cd336eb0dcf9a4c1b875e;
			this.lblCode.pText1 = "";
			this.lblCode.pText2 = "";
			this.lblCode.pText3 = "";
			this.lblCode.Size = new System.Drawing.Size(145, 17);
			this.lblCode.TabIndex = 16;
			this.lblCode.Text = Properties.Resources.cb4d3b560d75e31964a9cf510cacb1e81;
			this.lblCode.UseCompatibleTextRendering = true;
			//
			//dlgPostCode
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(350, 105);
			this.ControlBox = true;
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblCode);
			this.Name = Properties.Resources.dlgPostCode_20;
			this.Text = Properties.Resources.cb4d3b560d75e31964a9cf510cacb1e81;
			this.Load += new System.EventHandler(dlgPostCode_Load);
			this.Controls.SetChildIndex(this.lblCode, 0);
			this.Controls.SetChildIndex(this.txtCode, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}



		#endregion

	}
}
