/*
 * Two WinForms dialogs. The first creates or edits one row of ima_gla_plan. Setup(id) stores the
 * id and, for an existing row, fills the controls from the database. Load then focuses the name
 * box and, only for a new entry, sets the year to the server's year. OK saves the name, a
 * one-letter period code and the year in a transaction. The second dialog is a borderless progress
 * window whose bar the caller drives.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using System.Data.Common;
using pComponents;


namespace ima
{
	public class dlgGLAPlanName : Repository.dlgBase
	{
				public pTextBox		    PlanNameBox;
				public pRadioButton     rbYearly;
				public pRadioButton		rbHalhYearly;
				public pRadioButton		rbQuarterly;
				public pRadioButton     rbMonthly;
				private pLabel			pLabel2;
				private pLabel			pLabel1;
				public pNumericUpDown   nup;

		/// <summary>
		/// -1 marks a new entry; Setup replaces it with the edited id, and a successful insert
		/// replaces it with the new key.
		/// </summary>
		public int			recID = -1;
		public int			copyID = -1;

		private System.ComponentModel.IContainer components = null;

		public dlgGLAPlanName()
		{
			InitializeComponent();
		}

		private void dlgCasaDePontaj_Load(object sender, EventArgs e)
		{
			bool b = PlanNameBox.Focus();

			// Setup runs before Load, so an existing row's year loaded from the database is not
			// overwritten here.
			if (recID == -1) nup.Value = GV.gv.ServerDate.date.Year;
		}

		public int Setup(int id)
		{
			try
			{
				recID = id;

				if (recID == -1)
				{
				}
				else
				{
					TDataSetStruct ds;

					ds = new TDataSetStruct();

					ds = DBUtils.GetDataSet(string.Format("SELECT * FROM ima_gla_plan WHERE id={0}", recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);

					// A non-zero result returns -1 without touching the controls; an empty result
					// set instead throws at Rows[0], which the catch logs before returning -1.
					if(ds.BasePackage.Result != 0)
					{
						return  -1;
					}
					DataRow dr = ds.dataSet.Tables[0].Rows[0];

					FromDR2VM(dr);
				}

				return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("An error occured: " + ex.Message);
				return -1; 
			}
		}

		// from Data Row to View Model
		private void FromDR2VM( DataRow dr )
		{
			PlanNameBox.Text = dr["Plan"].ToString();
			nup.Value = Convert.ToInt32(dr["Year"].ToString());

			string ps = dr["Period"].ToString();
			// An unrecognised code checks no button, so the designer default, rbYearly, stays
			// selected.
			switch (ps)
			{
				case "Y":
					rbYearly.Checked = true;
					break;
				case "S":
					rbHalhYearly.Checked = true;
					break;
				case "Q":
					rbQuarterly.Checked = true;
					break;
				case "M":
					rbMonthly.Checked = true;
					break;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (PlanNameBox.Text == "")
			{
				DialogResult dr;
				dr = gf.pMessage("Please enter a Plan name for this entry.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				bool b = PlanNameBox.Focus();
				return;
			}
						
			DbCommand dbc;
			dbc = null;
			if (recID != -1)
			{
				dbc = DBUtils.CommandUpdate();
				dbc.CommandText = "UPDATE ima_gla_plan SET Plan=@Plan, Period=@Period, Year=@Year WHERE id=" + recID.ToString();
			}
			else
			{
				dbc = DBUtils.CommandInsert();
				dbc.CommandText = "INSERT INTO ima_gla_plan (Plan, Period, Year) VALUES (@Plan, @Period, @Year)";
			}

			// The four buttons share one container, so at most one is checked; the mapping mirrors
			// FromDR2VM, e.g. rbQuarterly gives "Q".
			string ps = "";
			if (rbYearly.Checked) ps = "Y";
			if (rbHalhYearly.Checked) ps = "S";
			if (rbQuarterly.Checked) ps = "Q";
			if (rbMonthly.Checked) ps = "M";

			dbc.Parameters.Add(DBUtils.GetDBParamString("Plan", PlanNameBox.Text));
			dbc.Parameters.Add(DBUtils.GetDBParamString("Period", ps));
			dbc.Parameters.Add(DBUtils.GetDBParamInt32("Year", nup.Value));

			try
			{
				DBUtils.BeginTransaction();
				dbc.Transaction = (DbTransaction)DBUtils.dbTransaction;

				int i = dbc.ExecuteNonQuery();

				// The new key is read inside the same transaction, before Commit, so it refers to
				// the row just inserted.
				if (recID == -1)
					recID = DBUtils.ReturnPK("ima_gla_plan", "id");

				
				DBUtils.Commit();

				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				TBaseStruct bsRB = DBUtils.Rollback();

				FileUtils.WriteInLogIMA("An error occured: " + ex.Message);
			}
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.PlanNameBox = new pComponents.pTextBox();
			this.rbYearly = new pComponents.pRadioButton();
			this.rbHalhYearly = new pComponents.pRadioButton();
			this.rbQuarterly = new pComponents.pRadioButton();
			this.rbMonthly = new pComponents.pRadioButton();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.nup = new pComponents.pNumericUpDown();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nup)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 160);
			this.pPanel1.Size = new System.Drawing.Size(500, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(300, 1);
			// 
			// PlanNameBox
			// 
			this.PlanNameBox.BackColor = System.Drawing.Color.White;
			this.PlanNameBox.DefaultValue = double.NaN;
			this.PlanNameBox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.PlanNameBox.Location = new System.Drawing.Point(94, 34);
			this.PlanNameBox.Name = "tb";
			this.PlanNameBox.pColor = System.Drawing.Color.White;
			this.PlanNameBox.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.PlanNameBox.pNegativeColor = System.Drawing.Color.MistyRose;
			this.PlanNameBox.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.PlanNameBox.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.PlanNameBox.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.PlanNameBox.pText1 = "";
			this.PlanNameBox.pText2 = "";
			this.PlanNameBox.pText3 = "";
			this.PlanNameBox.pType = TEditType.etText;
			this.PlanNameBox.Size = new System.Drawing.Size(394, 22);
			this.PlanNameBox.TabIndex = 1;
			this.PlanNameBox.Value = "";
			// 
			// rbYearly
			// 
			this.rbYearly.Checked = true;
			this.rbYearly.Location = new System.Drawing.Point(12, 62);
			this.rbYearly.Name = "rbYearly";
			this.rbYearly.Size = new System.Drawing.Size(171, 18);
			this.rbYearly.TabIndex = 2;
			this.rbYearly.TabStop = true;
			this.rbYearly.Text = "Y";
			this.rbYearly.UseVisualStyleBackColor = true;
			// 
			// rbHalhYearly
			// 
			this.rbHalhYearly.Location = new System.Drawing.Point(12, 86);
			this.rbHalhYearly.Name = "rbHalhYearly";
			this.rbHalhYearly.Size = new System.Drawing.Size(171, 18);
			this.rbHalhYearly.TabIndex = 3;
			this.rbHalhYearly.Text = "S";
			this.rbHalhYearly.UseVisualStyleBackColor = true;
			// 
			// rbQuarterly
			// 
			this.rbQuarterly.Location = new System.Drawing.Point(12, 110);
			this.rbQuarterly.Name = "rbQuarterly";
			this.rbQuarterly.Size = new System.Drawing.Size(171, 18);
			this.rbQuarterly.TabIndex = 4;
			this.rbQuarterly.Text = "Q";
			this.rbQuarterly.UseVisualStyleBackColor = true;
			// 
			// rbMonthly
			// 
			this.rbMonthly.Location = new System.Drawing.Point(12, 134);
			this.rbMonthly.Name = "rbMonthly";
			this.rbMonthly.Size = new System.Drawing.Size(171, 18);
			this.rbMonthly.TabIndex = 5;
			this.rbMonthly.Text = "M";
			this.rbMonthly.UseVisualStyleBackColor = true;
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(94, 15);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(100, 16);
			this.pLabel1.TabIndex = 6;
			this.pLabel1.Text = "Plan name";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 15);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(76, 16);
			this.pLabel2.TabIndex = 7;
			this.pLabel2.Text = "Year";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// nup
			// 
			this.nup.Location = new System.Drawing.Point(12, 34);
			this.nup.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.nup.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
			this.nup.Name = "nup";
			this.nup.Size = new System.Drawing.Size(76, 22);
			this.nup.TabIndex = 8;
			this.nup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nup.Value = new decimal(new int[] { 1900, 0, 0, 0 });
			// 
			// dlgGLAPlanName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 196);
			this.ControlBox = true;
			this.Controls.Add(this.nup);
			this.Controls.Add(this.pLabel2);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.rbMonthly);
			this.Controls.Add(this.rbQuarterly);
			this.Controls.Add(this.rbHalhYearly);
			this.Controls.Add(this.PlanNameBox);
			this.Controls.Add(this.rbYearly);
			this.Name = "dlgGLAPlanName";
			this.Text = "Plan name";
			this.Load += new System.EventHandler(this.dlgCasaDePontaj_Load);
			this.Controls.SetChildIndex(this.rbYearly, 0);
			this.Controls.SetChildIndex(this.PlanNameBox, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.rbHalhYearly, 0);
			this.Controls.SetChildIndex(this.rbQuarterly, 0);
			this.Controls.SetChildIndex(this.rbMonthly, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.nup, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}

	/// <summary>
	/// Fixed, centered window with no border or control box, so the user cannot close it; callers
	/// show it and update InvoiceProgressBar themselves.
	/// </summary>
	public class dlgInvoiceProgress : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private pLabel pLabel1;
		public pProgressBar InvoiceProgressBar;


		public dlgInvoiceProgress()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.InvoiceProgressBar = new pComponents.pProgressBar();
			this.pLabel1 = new pComponents.pLabel();
			this.SuspendLayout();
			// 
			// InvoiceProgressBar
			// 
			this.InvoiceProgressBar.Location = new System.Drawing.Point(12, 36);
			this.InvoiceProgressBar.Name = "pb";
			this.InvoiceProgressBar.Size = new System.Drawing.Size(450, 16);
			this.InvoiceProgressBar.TabIndex = 0;
			// 
			// pLabel1
			// 
			this.pLabel1.Location = new System.Drawing.Point(12, 16);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.Int1 = 0;
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(391, 16);
			this.pLabel1.TabIndex = 1;
			this.pLabel1.Text = "Processing ...";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// dlgInvoiceProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 61);
			this.ControlBox = false;
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.InvoiceProgressBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "dlgInvoiceProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Processing ...";
			this.ResumeLayout(false);

		}
	}
}
