/*
 * A dialog that creates or edits one row of the BE_BankAccount table, holding a transaction ID, a
 * date, debit and credit amounts and a description. The caller first calls Setup: a record ID of
 * -1 gives a new row dated with the server date, and any other ID loads that row through FillForm.
 * On Load the title is set from recID and copyID, and focus goes to the transaction ID. The OK
 * handler checks the input, builds an update or an insert command, runs it in a transaction and
 * closes the dialog with OK only after a commit.
 */
namespace ima
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.Common;
	using global::Utils;
	using DatabaseUtils;
	using Utils.Definitions;
	
	public class dlgBankingExtract : Repository.dlgBase
	{
		private pComponents.pTextBox 		tbTransactID;
		private pComponents.pLabel 			lblTransactID;
		private pComponents.pLabel 			lblDate;
		public pComponents.pSpecialDateTimePicker dtp;
		private pComponents.pTextBox 		tbDebit;
		private pComponents.pLabel 			lblDebit;
		private pComponents.pTextBox 		tbCredit;
		private pComponents.pLabel 			lblCredit;
		private pComponents.pLabel 			lblDescription;
		private pComponents.pTextBox 		tbDescription;

		
		/// <summary>
		/// -1 marks a new record, and btnOKClick inserts instead of updating. After an insert it
		/// holds the new key, so a second OK on the same dialog updates that row.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		int bankAccID = -1;
		/// <summary>
		/// True only while Setup runs. The finally block resets it, even after an early return or
		/// an exception.
		/// </summary>
		public bool IsFromSetup = false;
		/// <summary>
		/// Used only as the BEU_ID of inserted rows. An update never changes a row's link.
		/// </summary>
		int BE_BankImportID = -1;
		
		#region Designer Generated Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		IContainer components = null;
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
				
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgBankingExtract));
			tbTransactID = new pComponents.pTextBox();
			lblTransactID = new pComponents.pLabel();
			lblDate = new pComponents.pLabel();
			dtp = new pComponents.pSpecialDateTimePicker();
			tbDebit = new pComponents.pTextBox();
			lblDebit = new pComponents.pLabel();
			tbCredit = new pComponents.pTextBox();
			lblCredit = new pComponents.pLabel();
			lblDescription = new pComponents.pLabel();
			tbDescription = new pComponents.pTextBox();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 247);
			this.pPanel1.Size = new System.Drawing.Size(493, 36);
			this.pPanel1.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Click += new EventHandler(btnOKClick);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(293, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "0.bmp");
			this.imlGridMenu.Images.SetKeyName(1, "1.bmp");
			this.imlGridMenu.Images.SetKeyName(2, "2.bmp");
			this.imlGridMenu.Images.SetKeyName(3, "3.bmp");
			this.imlGridMenu.Images.SetKeyName(4, "4.bmp");
			// 
			// tbTransactID
			// 
			this.tbTransactID.BackColor = System.Drawing.Color.White;
			this.tbTransactID.DefaultValue = Double.NaN;
			this.tbTransactID.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbTransactID.Location = new System.Drawing.Point(12, 29);
			this.tbTransactID.MaxLength = 15;
			this.tbTransactID.Name = "tbTransactID";
			this.tbTransactID.pColor = System.Drawing.Color.White;
			this.tbTransactID.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbTransactID.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbTransactID.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbTransactID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbTransactID.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbTransactID.pText1 = "";
			this.tbTransactID.pText2 = "";
			this.tbTransactID.pText3 = "";
			this.tbTransactID.pType = global::TEditType.etText;
			this.tbTransactID.Size = new System.Drawing.Size(333, 22);
			this.tbTransactID.TabIndex = 0;
			this.tbTransactID.Value = "";
			// 
			// lblTransactID
			// 
			this.lblTransactID.Int1 = 0;
			this.lblTransactID.Location = new System.Drawing.Point(12, 9);
			this.lblTransactID.Name = "lblTransactID";
			this.lblTransactID.pText1 = "";
			this.lblTransactID.pText2 = "";
			this.lblTransactID.pText3 = "";
			this.lblTransactID.Size = new System.Drawing.Size(87, 17);
			this.lblTransactID.TabIndex = 47;
			this.lblTransactID.Text = "Transaction ID:";
			this.lblTransactID.UseCompatibleTextRendering = true;
			// 
			// lblDate
			// 
			this.lblDate.Int1 = 0;
			this.lblDate.Location = new System.Drawing.Point(356, 9);
			this.lblDate.Name = "lblDate";
			this.lblDate.pText1 = "";
			this.lblDate.pText2 = "";
			this.lblDate.pText3 = "";
			this.lblDate.Size = new System.Drawing.Size(87, 17);
			this.lblDate.TabIndex = 48;
			this.lblDate.Text = "Doc Date:";
			this.lblDate.UseCompatibleTextRendering = true;
			// 
			// dtp
			// 
			this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtp.Location = new System.Drawing.Point(356, 29);
			this.dtp.Name = "dtp";
			this.dtp.Size = new System.Drawing.Size(129, 23);
			this.dtp.TabIndex = 1;
			this.dtp.UseShortTimeFormat = false;
			this.dtp.Value = -1;
			// 
			// tbDebit
			// 
			this.tbDebit.BackColor = System.Drawing.Color.White;
			this.tbDebit.DefaultValue = Double.NaN;
			this.tbDebit.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbDebit.Location = new System.Drawing.Point(12, 87);
			this.tbDebit.MaxLength = 15;
			this.tbDebit.Name = "tbDebit";
			this.tbDebit.pColor = System.Drawing.Color.White;
			this.tbDebit.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDebit.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbDebit.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDebit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbDebit.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDebit.pText1 = "";
			this.tbDebit.pText2 = "";
			this.tbDebit.pText3 = "";
			this.tbDebit.pType = global::TEditType.etFloat;
			this.tbDebit.Size = new System.Drawing.Size(136, 22);
			this.tbDebit.TabIndex = 2;
			this.tbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDebit.Value = null;
			// 
			// lblDebit
			// 
			this.lblDebit.Int1 = 0;
			this.lblDebit.Location = new System.Drawing.Point(12, 67);
			this.lblDebit.Name = "lblDebit";
			this.lblDebit.pText1 = "";
			this.lblDebit.pText2 = "";
			this.lblDebit.pText3 = "";
			this.lblDebit.Size = new System.Drawing.Size(119, 17);
			this.lblDebit.TabIndex = 51;
			this.lblDebit.Text = "მოგება:";
			this.lblDebit.UseCompatibleTextRendering = true;
			// 
			// tbCredit
			// 
			this.tbCredit.BackColor = System.Drawing.Color.White;
			this.tbCredit.DefaultValue = Double.NaN;
			this.tbCredit.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbCredit.Location = new System.Drawing.Point(154, 87);
			this.tbCredit.MaxLength = 15;
			this.tbCredit.Name = "tbCredit";
			this.tbCredit.pColor = System.Drawing.Color.White;
			this.tbCredit.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbCredit.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbCredit.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbCredit.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbCredit.pText1 = "";
			this.tbCredit.pText2 = "";
			this.tbCredit.pText3 = "";
			this.tbCredit.pType = global::TEditType.etFloat;
			this.tbCredit.Size = new System.Drawing.Size(136, 22);
			this.tbCredit.TabIndex = 3;
			this.tbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCredit.Value = null;
			// 
			// lblCredit
			// 
			this.lblCredit.Int1 = 0;
			this.lblCredit.Location = new System.Drawing.Point(154, 67);
			this.lblCredit.Name = "lblCredit";
			this.lblCredit.pText1 = "";
			this.lblCredit.pText2 = "";
			this.lblCredit.pText3 = "";
			this.lblCredit.Size = new System.Drawing.Size(136, 17);
			this.lblCredit.TabIndex = 53;
			this.lblCredit.Text = "ზარალი:";
			this.lblCredit.UseCompatibleTextRendering = true;
			// 
			// lblDescription
			// 
			this.lblDescription.Int1 = 0;
			this.lblDescription.Location = new System.Drawing.Point(12, 124);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.pText1 = "";
			this.lblDescription.pText2 = "";
			this.lblDescription.pText3 = "";
			this.lblDescription.Size = new System.Drawing.Size(119, 17);
			this.lblDescription.TabIndex = 54;
			this.lblDescription.Text = "დანიშნულება:";
			this.lblDescription.UseCompatibleTextRendering = true;
			// 
			// tbDescription
			// 
			this.tbDescription.BackColor = System.Drawing.Color.White;
			this.tbDescription.DefaultValue = Double.NaN;
			this.tbDescription.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbDescription.Location = new System.Drawing.Point(12, 144);
			this.tbDescription.Multiline = true;
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.pColor = System.Drawing.Color.White;
			this.tbDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbDescription.pText1 = "";
			this.tbDescription.pText2 = "";
			this.tbDescription.pText3 = "";
			this.tbDescription.pType = global::TEditType.etText;
			this.tbDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDescription.Size = new System.Drawing.Size(473, 98);
			this.tbDescription.TabIndex = 4;
			this.tbDescription.Value = "";
			// 
			// dlgBankingExtract
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(493, 283);
			this.ControlBox = true;
			this.Controls.Add(this.tbDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.tbCredit);
			this.Controls.Add(this.lblCredit);
			this.Controls.Add(this.tbDebit);
			this.Controls.Add(this.lblDebit);
			this.Controls.Add(this.dtp);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.tbTransactID);
			this.Controls.Add(this.lblTransactID);
			this.Name = "dlgBankingExtract";
			this.Text = "Information";
			this.Load += new System.EventHandler(this.dlgBankingExtractLoad);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblTransactID, 0);
			this.Controls.SetChildIndex(this.tbTransactID, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.dtp, 0);
			this.Controls.SetChildIndex(this.lblDebit, 0);
			this.Controls.SetChildIndex(this.tbDebit, 0);
			this.Controls.SetChildIndex(this.lblCredit, 0);
			this.Controls.SetChildIndex(this.tbCredit, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.Controls.SetChildIndex(this.tbDescription, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	
		public dlgBankingExtract()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		
		void dlgBankingExtractLoad(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			bool res = tbTransactID.Focus();
		}
		
		/// <summary>
		/// Returns 0 on success and -1 when the query reports a non-zero result or anything throws,
		/// after logging it. Call it before showing the dialog, because Load and OK read the fields
		/// it sets.
		/// </summary>
		public int Setup(int id, int bankAccID, int BE_BankImportID)
		{
			try
			{
				IsFromSetup = true;
				recID = id;
				this.bankAccID = bankAccID;
				this.BE_BankImportID = BE_BankImportID;
				TDataSetStruct ds;
				DataRow dr;
				if (recID == -1)
				{
					dtp.Value = GV.gv.ServerDate.date_int;
				}
				else 
				{
					ds = new TDataSetStruct();
					ds = DBUtils.GetDataSet("select * from BE_BankAccount where ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				    if (ds.BasePackage.Result != 0)
			        {
			            FileUtils.WriteInLogIMA(Name + "	" + ds.BasePackage.LogMessage);
			            return -1;
			        }
			        // If no row has this ID, Rows[0] throws, the catch logs the exception and
			        // Setup returns -1.
			        dr = ds.dataSet.Tables[0].Rows[0];
			        FillForm(dr);
				}
		        return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(Name + " : " + ex.Message);
				return -1;
			}
			finally
			{
				IsFromSetup = false;
			}
		}
		/// <summary>
		/// Null date or amount columns leave those controls at their designer defaults.
		/// DBNull.ToString() gives an empty string for the text fields.
		/// </summary>
		void FillForm(DataRow dr)
		{
			tbTransactID.Text = dr["TransactID"].ToString();
			if (dr["D_ID"] != DBNull.Value)
				dtp.Value = Convert.ToInt32(dr["D_ID"]);
			if (dr["iDebit"] != DBNull.Value)
				tbDebit.Text = Functions.MakeDouble(Convert.ToDouble(dr["iDebit"]));
			if (dr["iCredit"] != DBNull.Value)
				tbCredit.Text = Functions.MakeDouble(Convert.ToDouble(dr["iCredit"]));
			tbDescription.Text = dr["iDescription"].ToString();
		}
		
		
		void btnOKClick(object sender, EventArgs e)
		{
			if (tbTransactID.Text.Trim() == "")
			{
				gf.pMessage("გთხოვთ შეივსოთ 'ტრანზაქციის ID'.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				bool res = tbTransactID.Focus();
				return;
			}
			// The cutoff is 1 January ten years before the server year, so a server date in year Y
			// rejects any date before 1 January of Y-10.
			if (dtp.Value < gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year - 10, 1, 1)))
			{
				gf.pMessage("გთხოვთ შეიყვანოთ სწორი თარიღი. მოცემული ინფორმაციისთვის თარიღი არ შეიძლება იყოს ამდენად ძველი.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				bool res = dtp.Focus();
				return;
			}
			
			DbCommand DBC = null;
			if (recID != -1)
			{
				DBC = DBUtils.CommandUpdate();
				DBC.CommandText = "update BE_BankAccount set [iDescription] = @iDescription, [D_ID] = @D_ID, [TransactID] = @TransactID, [iDebit] = @iDebit, [iCredit] = @iCredit, [aIntDate] = ToDate(grgis.dbo.fn_GetDatetime(), 104), aIntDateTime = grgis.dbo.fn_GetDatetime(), aIntUserInfo = HOST_NAME() where ID = " + recID.ToString();
			}
			else
			{
				DBC = DBUtils.CommandInsert();
				DBC.CommandText = "insert into BE_BankAccount ([BEU_ID], [iDescription], [D_ID], [TransactID], [iDebit], [iCredit], [aStatus], [aIntDate], aIntDateTime, aIntUserInfo) values (@BEU_ID, @iDescription, @D_ID, @TransactID, @iDebit, @iCredit, 1, ToDate(grgis.dbo.fn_GetDatetime(), 104), grgis.dbo.fn_GetDatetime(), HOST_NAME())";
				int parID = DBC.Parameters.Add (DBUtils.GetDBParamInt32BiggerThan0 ("BEU_ID", BE_BankImportID)); 
			}
			int parDesc = DBC.Parameters.Add (DBUtils.GetDBParamString ("iDescription", tbDescription.Text));
			int parInv = DBC.Parameters.Add (DBUtils.GetDBParamString ("TransactID", tbTransactID.Text));
			// The picker's integer date value goes to D_ID, the same form FillForm reads back.
			int parD_ID = DBC.Parameters.Add (DBUtils.GetDBParamDate ("D_ID", dtp.Value));
			int parDebit = DBC.Parameters.Add (DBUtils.GetDBParamDecimal ("iDebit", tbDebit.Text));
			int parCredit = DBC.Parameters.Add (DBUtils.GetDBParamDecimal ("iCredit", tbCredit.Text));
			int parAcc = DBC.Parameters.Add (DBUtils.GetDBParamInt32 ("BP_ID", bankAccID));
			try
			{
				// The command joins the shared transaction, so ReturnPK reads the new key before
				// Commit makes the insert final.
				DBUtils.BeginTransaction();
				DBC.Transaction = (DbTransaction) DBUtils.dbTransaction;
				int num=DBC.ExecuteNonQuery ();
				if (recID == -1)
					recID = DBUtils.ReturnPK ("BE_BankAccount", "ID");
				DBUtils.Commit (Name + "-Insert");
			}
			catch (Exception ex)
			{
				DBUtils.Rollback ();
				// On a duplicate key the dialog stays open with focus on the transaction ID. Any
				// other error is logged and the dialog stays open.
				if (Functions.IsDuplicate(ex.Message))
				{
					tbTransactID.Focus ();
					return;
				}
				FileUtils.WriteInLogIMA ("--" + ex.Message);
				return;
			}
			// Reached only after a successful commit. Every error path returns earlier, which
			// keeps the dialog open.
			DialogResult = DialogResult.OK;
		}
	}
}
