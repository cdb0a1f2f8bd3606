/*
 * Edits one location record, a number and a name, in a modal dialog. The caller runs Setup(id)
 * before showing it: -1 starts a new record, and any other id loads that row into the two text
 * boxes. The OK handler checks that both fields are filled and that the name is not a duplicate.
 * It then runs an update or an insert inside a shared database transaction, and for an insert it
 * reads the new key into recID before committing. recID ties Setup, the title set on load and the
 * save together, and DialogResult becomes OK only when the save throws nothing.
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
	public class dlgLocation : dlgBase
	{
		#region  Controls

		private pComponents.pLabel lblNumber;
		private pComponents.pTextBox txtNumber;
		private pComponents.pLabel lblName;
		private pComponents.pTextBox txtName;

		#endregion

		#region Declarations

		/// <summary>
		/// -1 means the save inserts a new row; any other value is the key that btnOK_Click updates
		/// and that SetTitle receives on load.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;

		private IContainer components = null;

		#endregion

		#region Constructors

		public dlgLocation()
		{
			InitializeComponent();
		}

		#endregion

		#region DialogManipulation

		private void dlgLocation_Load(object sender, System.EventArgs e)
		{
			this.SetTitle(recID,copyID);
			txtNumber.Focus();
		}


		/// <summary>
		/// Returns 0 on success and -3 when the user lacks the insert right, which is checked for
		/// existing records too. Returns -1 when the query reports a nonzero result or when any
		/// exception is thrown, which is logged.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;

				if (Functions.GetRightValue(Properties.Settings.Default.MgtLocation, Functions.RightValues.CanInsert) == false)
				{
					gf.pMessage(Globals.informAboutAccessDenied, MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");
					return -3;
				}
				if (recID != -1)
				{
					TDataSetStruct dataSetBase = new TDataSetStruct();

					dataSetBase = DBUtils.GetDataSet(Properties.Queries.MgtLocationGet + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if (dataSetBase.BasePackage.Result != 0)
						return -1;

					// An empty result table throws here, falls into the catch and yields -1.
					DataRow dataRow = dataSetBase.dataSet.Tables[0].Rows[0];
					FillControls(dataRow);
				}
			}
			catch (Exception exc)
			{
				FileUtils.WriteInLogIMA(Properties.Resources.cb632c3eb8642c9fd67fc89f4b4f19d55 + exc.Message);
				return -1;
			}

			return 0;

		}



		private void FillControls(DataRow row)
		{
			txtName.Text = row["Name"].ToString();
			txtNumber.Text = row["IMANumber"].ToString();


		}

		#endregion

		#region Busines
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Whitespace-only input counts as empty; focus goes back to the offending box and the
			// dialog stays open.
			if(txtNumber.Text.Trim()=="")
			{
				gf.pMessage(Properties.Resources.cef895851f646d33f01e29833cc98a86c,MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
				txtNumber.Focus();
				return;
			}

			if(txtName.Text.Trim()=="")
			{
				gf.pMessage(Properties.Resources.c5033c12863b42acc42ebf1028ebe687d,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtName.Focus();
				return;
			}

			// A true result stops the save before any command is built and puts focus on the name
			// box.
			if(Functions.CheckDuplicateRecords(Properties.Resources.d5174fc02d1191cbd4406d3ae85b2784d, Properties.Queries.MgtLocation, "Name", txtName.Text, false, recID, Properties.Resources.c12007048f802f544d68cfeefa99619e2))
			{
				txtName.Focus();
				return;
			}


			DbCommand dbCommand = null;
			// An update appends recID to the query text; an insert uses a fixed statement. Both
			// get the same two parameters.
			if(recID != -1)
			{
				dbCommand = DBUtils.CommandUpdate();
				dbCommand.CommandText = Properties.Queries.MgtLocationSetDefault + recID.ToString();
			}
			else
			{
				dbCommand = DBUtils.CommandInsert();
				dbCommand.CommandText = Properties.Queries.MgtLocationSet;
			}

			// The parameters carry the untrimmed text, so surrounding spaces are stored as typed.
			Int32 numberIndex = dbCommand.Parameters.Add(DBUtils.GetDBParamString("@IMANumber", txtNumber.Text));
			Int32 nameIndex = dbCommand.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));

			try
			{
				TTransactionStruct start = DBUtils.BeginTransaction();
				// The command has to be enlisted in the transaction that BeginTransaction opened
				// before it executes.
				dbCommand.Transaction = DBUtils.dbTransaction;
				dbCommand.ExecuteNonQuery();
				// ReturnPK runs before Commit, inside the same transaction, so it reads the key of
				// the row that was just inserted.
				if(recID == -1)
				{
					recID = DBUtils.ReturnPK(Properties.Resources.d5174fc02d1191cbd4406d3ae85b2784d, Properties.Queries.MgtLocation);
				}
				TBaseStruct end = DBUtils.Commit();
			}
			catch(Exception exc)
			{

				// A duplicate-key error only puts focus back on the name box, and any other error
				// is logged; in both cases the dialog stays open.
				DBUtils.Rollback();

				if (Functions.IsDuplicate(exc.Message))
				{
					txtName.Focus();
					return;
				}
				else
				{
					FileUtils.WriteInLogIMA(Properties.Resources.AdminLocationLog + exc.Message);
					return;
				}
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
		/// Places the number and name pairs side by side, with input limited to 10 and 30
		/// characters. btnOK, pPanel1, pPanel3 and imlGridMenu are inherited from dlgBase and are
		/// only adjusted here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLocation));
			this.lblNumber = new pComponents.pLabel();
			this.txtNumber = new pComponents.pTextBox();
			this.lblName = new pComponents.pLabel();
			this.txtName = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			//
			//pPanel1
			//
			this.pPanel1.Location = new System.Drawing.Point(0, 74);
			this.pPanel1.Size = new System.Drawing.Size(413, 36);
			this.pPanel1.TabIndex = 2;
			//
			//btnOK
			//
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			//
			//pPanel3
			//
			this.pPanel3.Location = new System.Drawing.Point(203, 1);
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
			//lblNumber
			//
			this.lblNumber.Int1 = 0;
			this.lblNumber.Location = new System.Drawing.Point(12, 18);
			this.lblNumber.Name = Properties.Resources.ca30c92cb78d46144c64ed6e3aecdb1af;
			this.lblNumber.pText1 = "";
			this.lblNumber.pText2 = "";
			this.lblNumber.pText3 = "";
			this.lblNumber.Size = new System.Drawing.Size(124, 20);
			this.lblNumber.TabIndex = 1;
			this.lblNumber.Text = "IMANumber";
			this.lblNumber.UseCompatibleTextRendering = true;
			//
			//txtNumber
			//
			this.txtNumber.BackColor = System.Drawing.Color.White;
			this.txtNumber.DefaultValue = double.NaN;
			this.txtNumber.Font = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtNumber.Location = new System.Drawing.Point(12, 41);
			this.txtNumber.MaxLength = 10;
			this.txtNumber.Name = Properties.Resources.cf25368091dc83456088c45c89029493c;
			this.txtNumber.pColor = System.Drawing.Color.White;
			this.txtNumber.pFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtNumber.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtNumber.pNegativeFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtNumber.pReadOnlyFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtNumber.pText1 = "";
			this.txtNumber.pText2 = "";
			this.txtNumber.pText3 = "";
			this.txtNumber.pType = TEditType.etText;
			this.txtNumber.Size = new System.Drawing.Size(124, 22);
			this.txtNumber.TabIndex = 0;
			this.txtNumber.Value = "";
			//
			//lblName
			//
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(154, 18);
			this.lblName.Name = Properties.Resources.c75f787aff8fad56f80bdd30c28a275d1;
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(124, 20);
			this.lblName.TabIndex = 3;
			this.lblName.Text = "Name";
			this.lblName.UseCompatibleTextRendering = true;
			//
			//txtName
			//
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.DefaultValue = double.NaN;
			this.txtName.Font = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtName.Location = new System.Drawing.Point(154, 41);
			this.txtName.MaxLength = 30;
			this.txtName.Name = Properties.Resources.c7243e93003b7043c7dfc1be92ee638fd;
			this.txtName.pColor = System.Drawing.Color.White;
			this.txtName.pFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtName.pNegativeFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtName.pReadOnlyFont = new System.Drawing.Font(Properties.Resources.dlgLocation_6, 9.0F);
			this.txtName.pText1 = "";
			this.txtName.pText2 = "";
			this.txtName.pText3 = "";
			this.txtName.pType = TEditType.etText;
			this.txtName.Size = new System.Drawing.Size(244, 22);
			this.txtName.TabIndex = 1;
			this.txtName.Value = "";
			//
			//dlgLocation
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(413, 110);
			this.ControlBox = true;
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblNumber);
			this.Controls.Add(this.txtNumber);
			this.Name = Properties.Resources.dlgLocation_17;
			this.Text = Properties.Resources.d5174fc02d1191cbd4406d3ae85b2784d;
			this.Load += new System.EventHandler(dlgLocation_Load);
			this.Controls.SetChildIndex(this.txtNumber, 0);
			this.Controls.SetChildIndex(this.lblNumber, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
