/*
 * Edits one split of a purchase line in PURCHASE_LINE_SPLIT, holding a date and an amount. The
 * caller sets invoice_posting_date, then calls Setup with the split's record id
 * (Functions.cintEmpty for a new one), the parent line id and the line's total amount. On OK the
 * handler checks required fields, the date window and the line total, then inserts or updates
 * inside a transaction and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using MySql.Data;
using MySql.Data.MySqlClient;

using pComponents;
using Repository;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	public class dlgPurchaseLineSplitEdit : Repository.dlgBase
	{
		private pSpecialDateTimePicker            Value;
		private pLabel lblDate;
		private pLabel lblAmount;
		private pTextBox txtAmount;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Functions.cintEmpty marks a new split. Setup replaces it, and btnOK_Click picks insert
		/// or update by it.
		/// </summary>
		public int    recID  = Functions.cintEmpty;
		private int   PLID   = Functions.cintEmpty;             //PurchaseLine RecID
		/// <summary>
		/// Upper bound for the sum of all splits of the line, checked in btnOK_Click. It is only
		/// set through Setup.
		/// </summary>
		private decimal PLAmount = Functions.cdecZero;          //PurchaseLine.Amount

		/// <summary>
		/// Int-encoded date turned into a DateTime by gf.IntToDate. Its year picks the business
		/// year that bounds the split date, so it must be set before OK is pressed.
		/// </summary>
		public int invoice_posting_date = Functions.cintEmpty;         //Számla telj napja (BUG#32763)

		public dlgPurchaseLineSplitEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Event handlers

		private void dlgTermsEdit_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region Public

		/// <summary>
		/// Always returns 0. For a new record nothing is loaded, so the controls keep the designer
		/// defaults: date -1 and an empty amount.
		/// </summary>
		public int Setup(int RecID, int PLID, decimal PLAmount)
		{
			this.recID  = RecID;
			this.PLID   = PLID;
			this.PLAmount = PLAmount;

			if (recID != Functions.cintEmpty)							// Edit 
			{
				TDataSetStruct recordset = DBUtils.GetDataSet("select DATES, AMOUNT from PURCHASE_LINE_SPLIT where PURCHASE_LINE_SPLIT.REC_ID=" + recID);
				DataRow record = recordset.dataSet.Tables[0].Rows[0];
				Setup(record);
			}
			return 0;
		}

		private void Setup(DataRow dr)
		{
			Value.Value  = FinFunc.GetObjValInt(dr["DATES"],Functions.cintEmpty);
			txtAmount.Text = Functions.MakeDouble(dr["AMOUNT"]);
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		// OK Button Click
		{
			if (Value.Value == Functions.cintEmpty)
			{
				gf.pMessage("Kötelező kitölteni a Teljesítés dátuma mezőt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				Value.Focus();
				return;
			} // if (Value.Value == Functions.cintEmpty)

			if (txtAmount.Text == "")
			{
				gf.pMessage("Kötelező kitölteni az Osztási összeg mezőt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtAmount.Focus();
				return;
			} // if (txtAmount.Text == "")

//BUG#32763. Itt intervallumot kell vizsgálni: invoice_posting_date évvégece, plusz egy év
			if ((Value.Value < gf.DateToInt(FinFunc.BusinessYearBegin(gf.IntToDate(invoice_posting_date).Year))) ||
				(Value.Value > gf.DateToInt(FinFunc.BusinessYearBegin(gf.IntToDate(invoice_posting_date).Year).AddYears(1))))
			{
				// Reached when the date lies outside the window from the business-year start for
				// invoice_posting_date's year up to one year after that start. Both ends are
				// allowed.
				gf.pMessage("A teljesítés dátum nem lehet kisebb, mint üzleti év eleje!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				Value.Focus();
				return;
			}

			// Sums the amounts of the line's other splits; excluding REC_ID=recID keeps an edited
			// split's old amount out of the total. Example: line amount 1000 and other splits 600,
			// so an entry of 500 gives 1100 > 1000 and is rejected, while 400 passes.
			TDataSetStruct TDS;
			// No more lines than amount
			TDS = DBUtils.GetDataSet(string.Format("select sum(AMOUNT) AMOUNT from PURCHASE_LINE_SPLIT " +
				"where REC_ID<>{0} and PURCHASE_LINE_ID={1}", recID, PLID));
			if (FinFunc.GetObjValDecimal(TDS.dataSet.Tables[0].Rows[0]["AMOUNT"],Functions.cdecZero,false) + 
				FinFunc.GetObjValDecimal(txtAmount.Text,Functions.cdecZero,false) > PLAmount)
			{
				gf.pMessage("A számlatétel teljes összegénél nagyobb összeg nem számolható el korrekcionáltként!", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				txtAmount.Focus();
				return;
			}

			// Insert binds the parent line id, while update targets REC_ID only and leaves the
			// parent unchanged. Both commands share the DATES and AMOUNT parameters added below.
			MySqlCommand cmdChange = null;
			if (recID == Functions.cintEmpty)
			{
				cmdChange = DBUtils.CommandInsert();
				cmdChange.CommandText = "insert into PURCHASE_LINE_SPLIT" +
					"   ( DATES,     AMOUNT,  PURCHASE_LINE_ID)" +
					"values" +
					"   (?DATES,    ?AMOUNT, ?PURCHASE_LINE_ID)";
				cmdChange.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?PURCHASE_LINE_ID",this.PLID));
			}
			else
			{
				cmdChange = DBUtils.CommandUpdate();
				cmdChange.CommandText = "update PURCHASE_LINE_SPLIT set "+ 
					"   DATES       = ?DATES, " +
					"   AMOUNT      = ?AMOUNT " +
					" where REC_ID = " + recID.ToString();
			} // if (recID == Functions.cintEmpty)

			cmdChange.Parameters.Add(DBUtils.GetDBParamDate("?DATES", Value.Value));

			MySqlParameter param = cmdChange.Parameters.Add(DBUtils.GetDBParamDecimal("?AMOUNT",this.txtAmount.Text));

			try
			{
				DBUtils.BeginTransaction();
				cmdChange.Transaction = DBUtils.dbTransaction;
				cmdChange.ExecuteNonQuery();
				DBUtils.Commit();

				DialogResult=DialogResult.OK;
			}
			catch (Exception error)
			{
				// On failure the change is rolled back and logged. DialogResult is not set, so the
				// dialog stays open and shows no message.
				TBaseStruct bs = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("SQL hiba: " + error.Message);
			} // try
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgPurchaseLineSplitEdit));
            this.Value = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.lblAmount = new pComponents.pLabel();
            this.txtAmount = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 75);
            this.pPanel1.Size = new System.Drawing.Size(308, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(108, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "green_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "refresh_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "image_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "copy_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "cancel_16x16.png");
            // 
            // Value
            // 
            this.Value.EditorBackColor = System.Drawing.SystemColors.Window;
            this.Value.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.Value.Location = new System.Drawing.Point(12, 34);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(117, 22);
            this.Value.TabIndex = 0;
            this.Value.UseShortTimeFormat = false;
            this.Value.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(12, 9);
            this.lblDate.Name = "PRPTR_BirthDateLabel";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(100, 17);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Teljesítés *";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // lblAmount
            // 
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new System.Drawing.Point(162, 9);
            this.lblAmount.Name = "pLabel1";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new System.Drawing.Size(100, 17);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "Osztási összeg *";
            this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // txtAmount
            // 
            this.txtAmount.DefaultValue = double.NaN;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.Location = new System.Drawing.Point(162, 34);
            this.txtAmount.Name = "pTextBox1";
            this.txtAmount.pColor = System.Drawing.Color.White;
            this.txtAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtAmount.pText1 = "";
            this.txtAmount.pText2 = "";
            this.txtAmount.pText3 = "";
            this.txtAmount.pType = TEditType.etFloat;
            this.txtAmount.Size = new System.Drawing.Size(132, 22);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Value = null;
            // 
            // dlgPurchaseLineSplitEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 111);
            this.ControlBox = true;
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.Value);
            this.Name = "dlgPurchaseLineSplitEdit";
            this.Text = "Számlatétel részletezés";
            this.Load += new System.EventHandler(this.dlgTermsEdit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.Value, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
