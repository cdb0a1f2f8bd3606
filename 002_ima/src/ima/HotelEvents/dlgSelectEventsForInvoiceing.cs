/*
 * Lists a partner's events that have not been invoiced yet so the user can pick several of them.
 * Setup stores the partner id and fills the grid. OK sets DialogResult, and the caller then reads
 * GetSelectedRecords to get the chosen event ids as a comma-separated string.
 */
namespace ima.HotelEvents
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Repository;
	

	
	public class dlgSelectEventsForInvoiceing : dlgBase
	{
		public pComponents.pDBGridViewSpecial_Ima2 grd;
		/// <summary>
		/// Stays -1 until Setup sets it; the grid query uses this value.
		/// </summary>
		int partnerID=-1;
		
		private System.ComponentModel.Container components = null;

		public dlgSelectEventsForInvoiceing()
		{
			InitializeComponent();
			grd.Language=Utils.pLanguageClass.lngMain;
		}

		private void FillGrid(int primaryKey)
		{
			// A primaryKey of -1 skips repositioning; any other value locates that event row after
			// the grid is refilled.
			string strSql=string.Format(SQL.GET_NOT_INVOICED_EVENT_FOR_HOTEL,partnerID);
			Utils.Definitions.TDataSetStruct dts=DatabaseUtils.DBUtils.GetDataSet(strSql);
			if (dts.BasePackage.Result==0)
			{
				grd.SuspendLayout();
				grd.Setup(dts.dataSet,IMConst.FIELDS.EVENT_ID,true);
				if (primaryKey!=-1) grd.Locate(IMConst.FIELDS.EVENT_ID,primaryKey);
				grd.ResumeLayout();
			}
			else 
			{
				// When the query fails, the grid is left as it was and the error is only logged.
				FileUtils.WriteInLogIMA("Error executing SQL statement\nMessage: \n"+dts.BasePackage.LogMessage);
			}
		}

		public void Setup(int partnerID)
		{
			this.partnerID=partnerID;
			FillGrid(-1);
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog and returns OK to the caller.
			this.DialogResult=DialogResult.OK;
		}

		public string GetSelectedRecords()
		{
			string s="";
			// Walks the rows in grid order, so selected events 12 and 15 give "12,15"; with no
			// selection the result is an empty string.
			foreach(DataGridViewRow row in grd.Rows)
			{
				if (row.Selected)
				{
					if (s=="") s=row.Cells[IMConst.FIELDS.EVENT_ID].Value.ToString();
					else s=s+","+row.Cells[IMConst.FIELDS.EVENT_ID].Value.ToString();
				}
			}
			return s;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.HotelEvents.dlgSelectEventsForInvoiceing));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 515);
			this.pPanel1.Size = new System.Drawing.Size(915, 36);
			// 
			// btnOk
			// 
			this.btnOK.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(715, 1);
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
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.DefaultCellStyle = dataGridViewCellStyle2;
			this.grd.DisplayBlobRectangle = true;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(0, 0);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = false;
			this.grd.Size = new System.Drawing.Size(915, 515);
			this.grd.StandardTab = true;
			this.grd.TabIndex = 1;
			this.grd.WrapTitle = false;
			// 
			// dlgSelectEventsForInvoiceing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(915, 551);
			this.ControlBox = true;
			this.Controls.Add(this.grd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgSelectEventsForInvoiceing";
			this.SaveSettings = true;
			this.Text = "dlgSelectEventsToInvoiceing";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
