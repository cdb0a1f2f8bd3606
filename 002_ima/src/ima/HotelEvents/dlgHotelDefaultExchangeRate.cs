/*
 * Shows one hotel currency's code and rate and saves an edited rate. The caller sets currency_id
 * and calls Setup before showing the dialog. Setup reads the currency through a stored procedure.
 * The OK handler writes the text back as a decimal inside a transaction.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using ImaCommonSettings;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

#endregion

namespace ima.HotelEvents
{
	public class dlgHotelDefaultExchangeRate : dlgBase
	{
		private pLabel pLabel1;
		private pLabel pLabel2;
		/// <summary>
		/// Stays -1 until the caller assigns an id; Setup and btnOK_Click both build their SQL from
		/// it.
		/// </summary>
		public int currency_id = -1;
		private pTextBox pTextBox1;
		private IContainer components = null;

		public dlgHotelDefaultExchangeRate()
		{
			InitializeComponent();
		}

		public void Setup()
		{
			TDataSetStruct dataSetStruct = DBUtils.GetDataSet("CALL get_hotel_currency ( " + currency_id + " )");
			// Reads only the first row of the first table.
			pLabel1.Text = dataSetStruct.dataSet.Tables[0].Rows[0]["currency_code"].ToString();
			pTextBox1.Text = Functions.MakeDouble(dataSetStruct.dataSet.Tables[0].Rows[0]["rate"]);
		}

		private void dlgStoreDefaultExchangeRate_Load(object sender, EventArgs e)
		{
			pTextBox1.Focus();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MySql.Data.MySqlClient.MySqlCommand mySqlCommand;

			try
			{
				mySqlCommand = DBUtils.CommandUpdate();
				mySqlCommand.CommandText = "UPDATE hotel_currency SET rate = @rate WHERE id = " + currency_id;
				mySqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@rate", pTextBox1.Text));

				TTransactionStruct tr = DBUtils.BeginTransaction();
				// Ties the update to the transaction just opened, so Commit or Rollback below
				// decides whether it sticks.
				mySqlCommand.Transaction = DBUtils.dbTransaction;
				int recs = mySqlCommand.ExecuteNonQuery();
				TBaseStruct t = DBUtils.Commit();
				// Set only after a successful commit.
				DialogResult = DialogResult.OK;
			}
			catch
			{
				// On any failure, the transaction is rolled back and DialogResult is not set to
				// OK.
				TBaseStruct t = DBUtils.Rollback();
				DialogResult res = gf.pMessage("Fehler beim Speichern!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			}
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Release the resources used by the form
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgHotelDefaultExchangeRate));
			pLabel1 = new pLabel();
			pLabel2 = new pLabel();
			pTextBox1 = new pTextBox();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			pPanel1.Location = new System.Drawing.Point(0, 101);
			pPanel1.Size = new System.Drawing.Size(240, 36);
			// 
			// btnOK
			// 
			btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			pPanel3.Location = new System.Drawing.Point(40, 1);
			// 
			// imlGridMenu
			// 
			imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			imlGridMenu.Images.SetKeyName(0, "");
			imlGridMenu.Images.SetKeyName(1, "");
			imlGridMenu.Images.SetKeyName(2, "");
			imlGridMenu.Images.SetKeyName(3, "");
			imlGridMenu.Images.SetKeyName(4, "");
			// 
			// pLabel1
			// 
			pLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			pLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
			pLabel1.Int1 = 0;
			pLabel1.Location = new System.Drawing.Point(12, 9);
			pLabel1.Name = "pLabel1";
			pLabel1.pText1 = "";
			pLabel1.pText2 = "";
			pLabel1.pText3 = "";
			pLabel1.Size = new System.Drawing.Size(100, 18);
			pLabel1.TabIndex = 1;
			pLabel1.Text = "pLabel1";
			pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			pLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pLabel2.ForeColor = System.Drawing.Color.DimGray;
			pLabel2.Int1 = 0;
			pLabel2.Location = new System.Drawing.Point(12, 45);
			pLabel2.Name = "pLabel2";
			pLabel2.pText1 = "";
			pLabel2.pText2 = "";
			pLabel2.pText3 = "";
			pLabel2.Size = new System.Drawing.Size(213, 18);
			pLabel2.TabIndex = 2;
			pLabel2.Text = "Fester Wechselkurs zu 1,00 ";
			pLabel2.UseCompatibleTextRendering = true;
			// 
			// pTextBox1
			// 
			pTextBox1.DefaultValue = double.NaN;
			pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pTextBox1.Location = new System.Drawing.Point(15, 66);
			pTextBox1.Name = "pTextBox1";
			pTextBox1.pColor = System.Drawing.Color.White;
			pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
			pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			pTextBox1.pText1 = "";
			pTextBox1.pText2 = "";
			pTextBox1.pText3 = "";
			pTextBox1.pType = TEditType.etFloat;
			pTextBox1.Size = new System.Drawing.Size(100, 22);
			pTextBox1.TabIndex = 3;
			pTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			pTextBox1.Value = null;
			// 
			// dlgDefaultExchangeRate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(240, 137);
			this.ControlBox = true;
			this.Controls.Add(pTextBox1);
			this.Controls.Add(pLabel2);
			this.Controls.Add(pLabel1);
			this.Name = "dlgDefaultExchangeRate";
			this.Text = "Wechselkurs Voreinstellung";
			this.Load += new System.EventHandler(this.dlgStoreDefaultExchangeRate_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.pTextBox1, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
