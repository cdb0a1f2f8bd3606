/*
 * Edits one Vehicle_Service_Part row that belongs to a vehicle service. Setup stores the row id
 * and the parent service id, fills the part combo and, for an existing id, copies the row into the
 * fields. The OK handler writes the fields back with an UPDATE when recID is set, or an INSERT
 * otherwise, inside a transaction. The add button opens a nested dialog to create a part, then
 * reloads the combo and selects that part.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.Common;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;
using gf = Utils.gf;
namespace ima
{
	public class dlgVehServicePart : Repository.dlgBase
	{
		private pComponents.pLabel pLabel1;
		private pComponents.pTextBox edtPart;
		private pComponents.pLabel pLabel3;
		private pComponents.pToolButton btAddTrans;
		private pComponents.pComboBox cmbTrans;
		private pComponents.pTextBox edtDescription;

		/// <summary>
		/// A value of -1 marks a new record; after an insert it holds the generated key.
		/// </summary>
		public int recID = -1;
		public int copyID = -1; 
		public int vehicleServiceID = -1; 
		
		private System.ComponentModel.IContainer components = null;
		
		public dlgVehServicePart()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Returns 0 on success, or -1 when the load query reports a nonzero result or any
		/// exception occurs; an exception also rolls back and logs.
		/// </summary>
		public int Setup(int id, int VehicleSercviceID)
		{
			try
			{

				recID = id;
				vehicleServiceID = VehicleSercviceID;
				
				Functions.FillCombo(cmbTrans, "IO_PART", "name", "NAME", false, true);

				// Only an existing record is loaded; for a new one the fields stay blank.
				if (recID != - 1)
				{

					

					TDataSetStruct q;
					DataRow r;
					q = DBUtils.GetDataSet("SELECT * FROM Vehicle_Service_Part WHERE ID=" + recID.ToString(),  DBUtils.CustomCommandTimeOut_Lock);
					if (q.BasePackage.Result != 0) return -1;
					// If no row matches, Rows[0] throws and the catch below returns -1.
					r = q.dataSet.Tables[0].Rows[0];
					Setup(r);
				}
				return 0;
			}
			catch (System.Exception e)
			{
				TBaseStruct BSResult1 = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgCustomer: Setup error: " + e.Message);
				return -1;
			}
		}
		private void Setup(DataRow p)
		{
		
			// WORK_DESCRIPTION fills edtPart, the lower box under the Description label, while
			// DESCRIPTION fills edtDescription just below the part combo.
			edtPart.Text = p["WORK_DESCRIPTION"].ToString();
			edtDescription.Text = p["DESCRIPTION"].ToString();
			Functions.SetComboValue(cmbTrans, p["PART"]);			
		}
		
		private void btOK_Click(object sender, System.EventArgs e)
		{

			DbCommand cmd = null;
			// The choice between UPDATE and INSERT depends only on recID, so a dialog that was set
			// up with -1 always inserts.
			if (recID != -1)
			{
				
				cmd = DBUtils.CommandUpdate();
				cmd.CommandText = "UPDATE Vehicle_Service_Part SET VEHICLE_SERVICE_ID = @VEHICLE_SERVICE_ID, " +
                "PART = @PART, " +
				"WORK_DESCRIPTION = @WORK_DESCRIPTION, " + 
				"DESCRIPTION = @DESCRIPTION " + 		
				" WHERE ID=" + recID.ToString();
			}
			else
			{
				
				cmd = DBUtils.CommandInsert();
				cmd.CommandText = "INSERT INTO Vehicle_Service_Part (VEHICLE_SERVICE_ID,PART,WORK_DESCRIPTION,DESCRIPTION) VALUES (@VEHICLE_SERVICE_ID,@PART,@WORK_DESCRIPTION,@DESCRIPTION)";
				
			}
			
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("@VEHICLE_SERVICE_ID", vehicleServiceID));
			cmd.Parameters.Add (DBUtils.GetDBParamInt32BiggerThan0("@PART", Functions.ComboSelValue(cmbTrans)));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@WORK_DESCRIPTION", edtPart.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@DESCRIPTION", edtDescription.Text));
			try
			{
				
				DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;
				
				int r = cmd.ExecuteNonQuery();
				
				// The new key is read inside the transaction, before the commit, so recID points
				// at the row that was just inserted.
				if (recID == -1) recID = DBUtils.ReturnPK("Vehicle_Service_Part", "ID");
				
				TBaseStruct BSResult1 = DBUtils.Commit();
				DelRecOnExit = false;
			}
			catch (System.Exception err)
			{
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgDistributionMethodDetails:btOK_Clic" + err.Message);
				
			}
			this.DialogResult = DialogResult.OK;
			
		}
		
		private void dlgCustomer_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID,copyID);
			edtPart.Focus();
		}
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehServicePart));
			this.pLabel1 = new pComponents.pLabel();
			this.edtPart = new pComponents.pTextBox();
			this.pLabel3 = new pComponents.pLabel();
			this.btAddTrans = new pComponents.pToolButton();
			this.cmbTrans = new pComponents.pComboBox();
			this.edtDescription = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 159);
			this.pPanel1.Size = new System.Drawing.Size(563, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(363, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "close2.png");
			this.imlGridMenu.Images.SetKeyName(1, "addrecord.png");
			this.imlGridMenu.Images.SetKeyName(2, "sum_col.png");
			this.imlGridMenu.Images.SetKeyName(3, "delrecord.png");
			this.imlGridMenu.Images.SetKeyName(4, "996-16.png");
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 98);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(100, 19);
			this.pLabel1.TabIndex = 106;
			this.pLabel1.Text = "Description";
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// edtPart
			// 
			this.edtPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.edtPart.BackColor = System.Drawing.Color.White;
			this.edtPart.DefaultValue = double.NaN;
			this.edtPart.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.edtPart.Location = new System.Drawing.Point(12, 120);
			this.edtPart.MaxLength = 150;
			this.edtPart.Name = "edtPart";
			this.edtPart.pColor = System.Drawing.Color.White;
			this.edtPart.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtPart.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edtPart.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtPart.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.edtPart.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtPart.pText1 = "";
			this.edtPart.pText2 = "";
			this.edtPart.pText3 = "";
			this.edtPart.pType = TEditType.etText;
			this.edtPart.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtPart.Size = new System.Drawing.Size(544, 22);
			this.edtPart.TabIndex = 2;
			this.edtPart.Value = "";
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(12, 8);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(174, 16);
			this.pLabel3.TabIndex = 109;
			this.pLabel3.Text = "Part";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// btAddTrans
			// 
			this.btAddTrans.BackColor = System.Drawing.Color.Transparent;
			this.btAddTrans.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btAddTrans.Checked = false;
			this.btAddTrans.Down = false;
			this.btAddTrans.FlatAppearance.BorderSize = 0;
			this.btAddTrans.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btAddTrans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btAddTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAddTrans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btAddTrans.FormNameToStart = "";
			this.btAddTrans.Image = global::ima.Properties.Resources.document_add;
			this.btAddTrans.Location = new System.Drawing.Point(276, 27);
			this.btAddTrans.Name = "btAddTrans";
			this.btAddTrans.RightName = "";
			this.btAddTrans.Size = new System.Drawing.Size(18, 23);
			this.btAddTrans.TabIndex = 108;
			this.btAddTrans.TabStop = false;
			this.btAddTrans.Tag = "022E3D38-260D-4E3C-A5AB-295DBDF1B4D2";
			this.btAddTrans.UseVisualStyleBackColor = true;
			this.btAddTrans.Click += new System.EventHandler(this.btAddRec_Click);
			// 
			// cmbTrans
			// 
			this.cmbTrans.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbTrans.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTrans.FormattingEnabled = true;
			this.cmbTrans.Location = new System.Drawing.Point(12, 27);
			this.cmbTrans.Name = "cmbTrans";
			this.cmbTrans.SearchValueResetInterval = 2000D;
			this.cmbTrans.Size = new System.Drawing.Size(258, 22);
			this.cmbTrans.TabIndex = 0;
			this.cmbTrans.TranslateIt = false;
			// 
			// edtDescription
			// 
			this.edtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.edtDescription.BackColor = System.Drawing.Color.White;
			this.edtDescription.DefaultValue = double.NaN;
			this.edtDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.edtDescription.Location = new System.Drawing.Point(12, 56);
			this.edtDescription.MaxLength = 150;
			this.edtDescription.Name = "edtDescription";
			this.edtDescription.pColor = System.Drawing.Color.White;
			this.edtDescription.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edtDescription.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.edtDescription.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.edtDescription.pText1 = "";
			this.edtDescription.pText2 = "";
			this.edtDescription.pText3 = "";
			this.edtDescription.pType = TEditType.etText;
			this.edtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtDescription.Size = new System.Drawing.Size(544, 22);
			this.edtDescription.TabIndex = 1;
			this.edtDescription.Value = "";
			// 
			// dlgVehServicePart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 195);
			this.ControlBox = true;
			this.Controls.Add(this.edtDescription);
			this.Controls.Add(this.pLabel3);
			this.Controls.Add(this.btAddTrans);
			this.Controls.Add(this.cmbTrans);
			this.Controls.Add(this.edtPart);
			this.Controls.Add(this.pLabel1);
			this.Name = "dlgVehServicePart";
			this.Text = "Description";
			this.Load += new System.EventHandler(this.dlgCustomer_Load);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.edtPart, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.cmbTrans, 0);
			this.Controls.SetChildIndex(this.btAddTrans, 0);
			this.Controls.SetChildIndex(this.pLabel3, 0);
			this.Controls.SetChildIndex(this.edtDescription, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private void btAddRec_Click(object sender, System.EventArgs e)
		{
			dlgVehicleServiceWorkDone dlgDialog = new dlgVehicleServiceWorkDone();
			try
			{
				// Grid syncing is off while the nested dialog is open; the finally block turns it
				// back on and disposes the dialog, even after an error.
				SyncGrid = false;
				if (dlgDialog.Setup(-1) == 0)
				{
					dlgDialog.ShowDialog();
					if (dlgDialog.DialogResult == DialogResult.OK)
					{
						// The combo is refilled so the new part is listed, and then it is selected
						// by the key from the nested dialog.
						Functions.FillCombo(cmbTrans, "IO_PART", "name", "NAME", false, true);
						Functions.SetComboValue(cmbTrans, dlgDialog.recID);
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (System.Exception err)
			{
				DialogResult result1 = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("btAddRec_Click: ERROR : " + err.Message);
			}
			finally
			{
				SyncGrid = true;
				dlgDialog.Dispose();
			}
		}
	}
}
