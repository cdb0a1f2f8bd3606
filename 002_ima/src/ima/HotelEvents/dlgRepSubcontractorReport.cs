/*
 * A report dialog that prints a subcontractor report for one event and one partner chosen from a
 * combo. Setup must run first: it stores the event id and fills the combo with partners tied to
 * that event. The OK button handler loads the partner's billing row, the event billing data and
 * the reservations, and registers all of them with a FastReport template. It then shows the report
 * in the inherited preview control, or opens the report designer when Ctrl is held.
 */
namespace ima.HotelEvents
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Repository;
	
	using FastReport;
	
	public class dlgRepSubcontractorReport : dlgRepPreview
	{
		/// <summary>
		/// Event id stored by Setup; it stays -1 until then and is formatted straight into the
		/// queries in btnOk1_Click.
		/// </summary>
		int id = -1;
		private Report rp = null;
		private pComponents.pButton btnOk1;

		private System.ComponentModel.Container components = null;
		private pComponents.pMultiColumnCombo cmbPartners;
		private pComponents.pLabel lbl3;
		private pComponents.pRadioButton optByPartner;
		private pComponents.pRadioButton optManual;
		private pComponents.pLabel pLabel1;
	


		public dlgRepSubcontractorReport() : base()
		{
			InitializeComponent();
		}

		public void Setup(int eventID)
		{
			id=eventID;

			// Lists distinct partners who are customers on reservations of guests in this event's
			// periods, sorted by company name, or by name1 when the company is empty.
			Functions.FillMultiColumnCombo(cmbPartners,IMConst.FIELDS.PARTNER_NAME,IMConst.FIELDS.PARTNERS_TABLE,
				String.Format("select distinct(par_id) from eventperiods Join rreservations on eve_guestid=re_gstid Join partners on par_id=re_customerid where eve_evmid={0} order by IF(par_company='',par_name1,par_company)",id),
				false);
		}
			private void btnOk1_Click(object sender, System.EventArgs e)
			{
				// A selected value below 1 counts as no partner chosen, so the handler warns and
				// returns before running any query.
				if(Functions.ComboSelValue(cmbPartners)<1)
				{
					Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					cmbPartners.Focus();
					return;
				}

				// The loading dialog is disposed in the finally block, so every exit releases it,
				// including the early returns.
				dlgLoadDataMsg dlg=new dlgLoadDataMsg();
				dlg.prb.Visible=true;

				try
				{
					dlg.Show();
					dlg.Refresh();
	

					string strSql="";
					strSql= SQL.GET_PARTNER_BILLING_INFORMATION + Functions.ComboSelValue(cmbPartners);
					Utils.Definitions.TDataSetStruct dts = DatabaseUtils.DBUtils.GetDataSet(strSql);
					// A non-zero Result means the query failed: it is logged, a generic error is
					// shown, and no report is built.
					if (dts.BasePackage.Result!=0)
					{
						FileUtils.WriteInLogIMA("Error executing SQL statement\nMessage: \n"+dts.BasePackage.LogMessage);
						Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// With no billing row for the partner, the handler returns silently and shows
					// nothing.
					if (dts.dataSet.Tables[0].Rows.Count==0) return;
					try
					{
						// When the row has an address id, the temp address column is replaced with
						// formatted text; any failure is swallowed so the report still builds with
						// the raw value.
						System.Data.DataRow dr = dts.dataSet.Tables[0].Rows[0];
						if (dr[IMConst.FIELDS.BLA_ID]!= System.DBNull.Value)
							dr[IMConst.FIELDS.TEMP_ADDRESS1]=Contact.FormatAddressWithSpaces(Contact.GetAddress(
								System.Convert.ToInt32(dr[IMConst.FIELDS.BLA_ID])),false,false);	
					}
					catch{}
					

					Utils.Definitions.TDataSetStruct dtsEventInfo=DatabaseUtils.DBUtils.GetDataSet(SQL.GET_EVENT_BILLING_INFORMATION+id);
					// Manual uses the partner reservations query and sorts by partner. The default
					// Partner option uses the selected query with sortType "GST". Both fill {0}
					// with the event id and {1} with the partner id.
					if (optManual.Checked) strSql=string.Format(SQL.GET_EVENT_RESERVATIONS_FOR_PARTNER,id,Functions.ComboSelValue(cmbPartners));
					else  strSql=string.Format(SQL.GET_EVENT_RESERVATIONS_SELECTED,id,Functions.ComboSelValue(cmbPartners));

					Utils.Definitions.TDataSetStruct dts2=DatabaseUtils.DBUtils.GetDataSet(strSql);

					Report report = new Report();
					report.Preview=reppreview;
					
					report.Load(Functions.ReportPath()+"HotelEvents/rplrepSubcontractorReport.frx");

					// The registered names must match the data sources defined in the .frx
					// template.
					report.RegisterData(CompanyData.Current.dataSet,SQL.COMPANY_TABLE_NAME);
					report.RegisterData(dts.dataSet, SQL.INVOICE_BILL_TABLE_NAME);
					report.RegisterData(dts2.dataSet, SQL.RESERVATIONS_TABLE_NAME);
					report.RegisterData(dtsEventInfo.dataSet, SQL.EVENT_SUMMARY_TABLE_NAME);

					if (optManual.Checked) report.SetParameterValue("sortType",SQL.PARAM_PARTNER);	
					else report.SetParameterValue("sortType","GST");


					// The loading dialog is closed before the preview or designer opens, so it
					// does not stay on top.
					dlg.Close();
					rp=report;
					// Holding Ctrl while clicking opens the designer only after the password
					// dialog returns OK; otherwise the report is shown in reppreview.
					if (Control.ModifierKeys==Keys.Control)
					{
						dlgReportPassword dlg1 = new	dlgReportPassword();
						dlg1.ShowDialog();
						if (dlg1.DialogResult==DialogResult.OK)
						{
							bool dlgr= report.Design();
						}
					}	
					else report.Show();
				}
				finally
				{			
					dlg.Dispose();
				}
			}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.HotelEvents.dlgRepSubcontractorReport));
			this.btnOk1 = new pComponents.pButton();
			this.cmbPartners = new pComponents.pMultiColumnCombo();
			this.lbl3 = new pComponents.pLabel();
			this.optByPartner = new pComponents.pRadioButton();
			this.optManual = new pComponents.pRadioButton();
			this.pLabel1 = new pComponents.pLabel();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			((System.Windows.Forms.Control)(this.reppreview)).Location = new System.Drawing.Point(313, 0);
			((System.Windows.Forms.Control)(this.reppreview)).Size = new System.Drawing.Size(698, 630);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.optByPartner);
			this.pnlLeftMenu.Controls.Add(this.optManual);
			this.pnlLeftMenu.Controls.Add(this.pLabel1);
			this.pnlLeftMenu.Controls.Add(this.cmbPartners);
			this.pnlLeftMenu.Controls.Add(this.lbl3);
			this.pnlLeftMenu.Controls.Add(this.btnOk1);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 630);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnOk1, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lbl3, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.cmbPartners, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.optManual, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.optByPartner, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 402);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1034, 630);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1011, 0);
			this.as1.Size = new System.Drawing.Size(23, 630);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(440, 6);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 22);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 630);
			this.pPanel1.Size = new System.Drawing.Size(1034, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(408, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// btnOk1
			// 
			this.btnOk1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk1.Location = new System.Drawing.Point(186, 255);
			this.btnOk1.Name = "btnOk1";
			this.btnOk1.Size = new System.Drawing.Size(100, 27);
			this.btnOk1.TabIndex = 27;
			this.btnOk1.Text = "StaffPrint";
			this.btnOk1.UseVisualStyleBackColor = true;
			this.btnOk1.Click += new System.EventHandler(this.btnOk1_Click);
			// 
			// cmbPartners
			// 
			this.cmbPartners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbPartners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPartners.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartners.columnNames")));
			this.cmbPartners.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbPartners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPartners.FormattingEnabled = true;
			this.cmbPartners.Location = new System.Drawing.Point(22, 95);
			this.cmbPartners.Name = "cmbPartners";
			this.cmbPartners.Size = new System.Drawing.Size(277, 23);
			this.cmbPartners.TabIndex = 28;
			// 
			// lbl3
			// 
			this.lbl3.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lbl3.Int1 = 0;
			this.lbl3.Location = new System.Drawing.Point(23, 78);
			this.lbl3.Name = "lbl3";
			this.lbl3.pText1 = "";
			this.lbl3.pText2 = "";
			this.lbl3.pText3 = "";
			this.lbl3.Size = new System.Drawing.Size(150, 15);
			this.lbl3.TabIndex = 29;
			this.lbl3.Text = "pLabelPartner";
			this.lbl3.UseCompatibleTextRendering = true;
			// 
			// optByPartner
			// 
			this.optByPartner.Checked = true;
			this.optByPartner.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.optByPartner.Location = new System.Drawing.Point(44, 167);
			this.optByPartner.Name = "optByPartner";
			this.optByPartner.Size = new System.Drawing.Size(213, 24);
			this.optByPartner.TabIndex = 32;
			this.optByPartner.TabStop = true;
			this.optByPartner.Text = "Partner";
			this.optByPartner.UseVisualStyleBackColor = true;
			// 
			// optManual
			// 
			this.optManual.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.optManual.Location = new System.Drawing.Point(44, 197);
			this.optManual.Name = "optManual";
			this.optManual.Size = new System.Drawing.Size(213, 24);
			this.optManual.TabIndex = 31;
			this.optManual.Text = "Manual";
			this.optManual.UseVisualStyleBackColor = true;
			// 
			// pLabel1
			// 
			this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(22, 147);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(253, 17);
			this.pLabel1.TabIndex = 30;
			this.pLabel1.Text = "labelSelectOptimal to appear for optSelected";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// dlgRepSubcontractorReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1034, 666);
			this.Name = "dlgRepSubcontractorReport";
			this.Text = "dlgReportManager";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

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
	}
}
