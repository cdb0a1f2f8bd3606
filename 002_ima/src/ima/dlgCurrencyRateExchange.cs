/*
 * Edits one currency exchange rate record made of a date, a rate and an amount. Setup stores the
 * record and currency ids, then either defaults the date to the server date for a new record or
 * loads the existing row into the controls. On OK the date is required, and a single update or
 * insert runs inside a transaction. On success the dialog closes with OK and recID holds the
 * record's key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using FastReport;

namespace ima
{
	public class dlgCurrencyRateExchange : Repository.dlgBase
	{
		private pComponents.pLabel lblDate;
		private pComponents.pSpecialDateTimePicker dtpDate;
		private pComponents.pLabel lblAmount;
		private pComponents.pTextBox txtAmount;
		private pComponents.pLabel lblRate;
		private pComponents.pTextBox txtRate;
		public int recID = -1;
		public int copyID = -1;
		public int CurrencyID = -1;
        private System.ComponentModel.IContainer components = null;
		public dlgCurrencyRateExchange()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Reads recID when the form loads, so Setup must run before the dialog is shown for the
		/// title to match the record.
		/// </summary>
		private void dlgCurrencyRateExchange_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			bool b = dtpDate.Focus();
		}
		/// <summary>
		/// Returns 0 on success and -1 when the query reports a nonzero result or anything throws,
		/// including an empty result failing at Rows[0].
		/// </summary>
		public int Setup(int id, int currencyID)
		{
			try
			{
				recID = id;
				CurrencyID = currencyID;
				if(recID == -1)
				{ 
					dtpDate.Value = GV.gv.ServerDate.date_int;
				}
				else
				{
					TDataSetStruct dsiRet;
                    dsiRet = DBUtils.GetDataSet("select e.*, c.file_nick_name, c.CurrencyCode from Currency_Rate_Exchange e inner join Currency c on c.CurrencyID = e.CurrencyID where e.CurrencyRateExchangeID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					if(dsiRet.BasePackage.Result != 0)
						return -1;
					DataRow row = dsiRet.dataSet.Tables[0].Rows[0];

					FillControls(row);
				}
				return 0;
			}
            catch (System.Exception exc)
            {
				FileUtils.WriteInLogIMA("Setup: " + exc.Message);
                return -1;
            }
		}
		/// <summary>
		/// A null column leaves its control at the designer default, which is -1 for the date and
		/// null for the numbers.
		/// </summary>
		private void FillControls(DataRow row)
		{
			if(row["date_exchange"] != DBNull.Value)
				dtpDate.Value = (int)row["date_exchange"];

			if(row["price"] != DBNull.Value)
				txtRate.Value = Functions.MakeDouble(Convert.ToDouble(row["price"]));

			if (row["ResCurrencyName"] != DBNull.Value)
				txtAmount.Value = Functions.MakeDouble(Convert.ToDouble(row["ResCurrencyName"]));
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// -1 is the picker's empty value, set in InitializeComponent and kept for new records
			// only if Setup did not replace it.
			if(dtpDate.Value == -1)
			{
				global::Utils.gf.pMessage("Введите дату", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				bool l = dtpDate.Focus();
				return;
			}
			DbCommand cmd = null;
			// Only the insert binds CurrencyID, so an update keeps the record's existing currency.
			if(recID != -1)
			{
				cmd = DBUtils.CommandUpdate();
				cmd.CommandText = "update Currency_Rate_Exchange set " +
					" date_exchange = @date_exchange, " +
					" price = @price, " +
					" ResCurrencyName = @ResCurrencyName " +
					" where CurrencyRateExchangeID = " + recID.ToString();
			}
			else
			{
				cmd = DBUtils.CommandInsert();
				cmd.CommandText = "insert into Currency_Rate_Exchange(CurrencyID, date_exchange, price, ResCurrencyName) " +
					" values(@CurrencyID, @date_exchange, @price, @ResCurrencyName) ";
				cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CurrencyID", CurrencyID));
			}
			cmd.Parameters.Add(DBUtils.GetDBParamDate("@date_exchange", dtpDate.Value));
			cmd.Parameters.Add(DBUtils.GetDBParamDouble("@price", txtRate.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamDouble("@ResCurrencyName", txtAmount.Text));
			try
			{
				TTransactionStruct tsiRet = DBUtils.BeginTransaction();

				cmd.Transaction = DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
				// The new key is read inside the transaction before commit, so afterward recID
				// refers to the inserted row.
				if(recID == -1)
					recID = DBUtils.ReturnPK("Currency_Rate_Exchange", "CurrencyRateExchangeID");

				TBaseStruct bsiRet = DBUtils.Commit();
			}
            catch (System.Exception exc)
            {
				TBaseStruct bsiRet = DBUtils.Rollback();

				// On a duplicate the dialog stays open on the date field after rollback; other
				// errors are logged and the dialog stays open.
				if (Functions.IsDuplicate(exc.Message))
				{
					dtpDate.Focus();
					return;
				}
				FileUtils.WriteInLogIMA("btnOK_Click: " + exc.Message);
				return;
            }
			// Reached only when the statement and the commit ran without throwing.
			DialogResult = DialogResult.OK;
		}
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null)) 
            {
				components.Dispose();
			} 
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCurrencyRateExchange));
			this.lblDate = new pComponents.pLabel();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			this.lblAmount = new pComponents.pLabel();
			this.txtAmount = new pComponents.pTextBox();
			this.lblRate = new pComponents.pLabel();
			this.txtRate = new pComponents.pTextBox();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			pPanel1.Location = new System.Drawing.Point(0, 135);
			pPanel1.Size = new System.Drawing.Size(363, 36);
			pPanel1.TabIndex = 8;
			// 
			// btnOK
			// 
			btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			pPanel3.Location = new System.Drawing.Point(153, 1);
			pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			imlGridMenu.Images.SetKeyName(0, "delete_16.ico");
			imlGridMenu.Images.SetKeyName(1, "edit_16.ico");
			imlGridMenu.Images.SetKeyName(2, "excute_16.ico");
			imlGridMenu.Images.SetKeyName(3, "imagesnew16.images8.ico");
			imlGridMenu.Images.SetKeyName(4, "security_64.ico");
			// 
			// lblDate
			// 
			lblDate.Int1 = 0;
			lblDate.Location = new System.Drawing.Point(12, 11);
			lblDate.Name = "lblDate";
			lblDate.pText1 = "";
			lblDate.pText2 = "";
			lblDate.pText3 = "";
			lblDate.Size = new System.Drawing.Size(122, 18);
			lblDate.TabIndex = 11;
			lblDate.Text = "Дата";
			lblDate.UseCompatibleTextRendering = true;
			// 
			// dtpDate
			// 
			dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			dtpDate.Location = new System.Drawing.Point(12, 32);
			dtpDate.Name = "dtpDate";
			dtpDate.Size = new System.Drawing.Size(122, 22);
			dtpDate.TabIndex = 0;
			dtpDate.UseShortTimeFormat = false;
			dtpDate.Value = -1;
			// 
			// lblAmount
			// 
			lblAmount.Int1 = 0;
			lblAmount.Location = new System.Drawing.Point(12, 64);
			lblAmount.Name = "lblAmount";
			lblAmount.pText1 = "";
			lblAmount.pText2 = "";
			lblAmount.pText3 = "";
			lblAmount.Size = new System.Drawing.Size(146, 30);
			lblAmount.TabIndex = 19;
			lblAmount.Text = "Сумма в суммах";
			lblAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			lblAmount.UseCompatibleTextRendering = true;
			// 
			// txtAmount
			// 
			txtAmount.BackColor = System.Drawing.Color.White;
			txtAmount.DefaultValue = System.Double.NaN;
			txtAmount.Font = new System.Drawing.Font("Tahoma", 9F);
			txtAmount.Location = new System.Drawing.Point(12, 98);
			txtAmount.MaxLength = 100;
			txtAmount.Name = "txtAmount";
			txtAmount.pColor = System.Drawing.Color.White;
			txtAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
			txtAmount.pNegativeColor = System.Drawing.Color.MistyRose;
			txtAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			txtAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			txtAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			txtAmount.pText1 = "";
			txtAmount.pText2 = "";
			txtAmount.pText3 = "";
			txtAmount.pType = TEditType.etFloat;
			txtAmount.Size = new System.Drawing.Size(122, 22);
			txtAmount.TabIndex = 4;
			txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtAmount.Value = null;
			// 
			// lblRate
			// 
			lblRate.Int1 = 0;
			lblRate.Location = new System.Drawing.Point(164, 64);
			lblRate.Name = "lblRate";
			lblRate.pText1 = "";
			lblRate.pText2 = "";
			lblRate.pText3 = "";
			lblRate.Size = new System.Drawing.Size(179, 30);
			lblRate.TabIndex = 21;
			lblRate.Text = "Курс к рес. валюте";
			lblRate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			lblRate.UseCompatibleTextRendering = true;
			// 
			// txtRate
			// 
			txtRate.BackColor = System.Drawing.Color.White;
			txtRate.DefaultValue = System.Double.NaN;
			txtRate.Font = new System.Drawing.Font("Tahoma", 9F);
			txtRate.Location = new System.Drawing.Point(164, 98);
			txtRate.MaxLength = 100;
			txtRate.Name = "txtRate";
			txtRate.pColor = System.Drawing.Color.White;
			txtRate.pFont = new System.Drawing.Font("Tahoma", 9F);
			txtRate.pNegativeColor = System.Drawing.Color.MistyRose;
			txtRate.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			txtRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			txtRate.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			txtRate.pText1 = "";
			txtRate.pText2 = "";
			txtRate.pText3 = "";
			txtRate.pType = TEditType.etFloat;
			txtRate.Size = new System.Drawing.Size(122, 22);
			txtRate.TabIndex = 5;
			txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtRate.Value = null;
			// 
			// dlgCurrencyExchange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(363, 171);
			ControlBox = true;
			this.Controls.Add(this.lblRate);
			this.Controls.Add(this.txtRate);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.lblDate);
			this.Name = "dlgCurrencyExchange";
			this.Text = "Курс обмена валют";
			this.Load += new System.EventHandler(this.dlgCurrencyRateExchange_Load);
			this.Controls.SetChildIndex(pPanel1, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.dtpDate, 0);
			this.Controls.SetChildIndex(this.txtAmount, 0);
			this.Controls.SetChildIndex(this.lblAmount, 0);
			this.Controls.SetChildIndex(this.txtRate, 0);
			this.Controls.SetChildIndex(this.lblRate, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
