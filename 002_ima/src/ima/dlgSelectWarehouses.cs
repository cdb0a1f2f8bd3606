/*
 * Shows a dialog that lists warehouses in a read-only grid. The list is loaded when the form loads
 * and reloaded whenever either checkbox changes. Each load builds a SQL query from text templates,
 * shaped by the two checkboxes and the current user's rights, and binds the result to the grid. OK
 * closes the dialog with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils.Definitions;
using MySql.Data.MySqlClient;
using System.Data.Common;
using Utils;

namespace ima
{
	public class dlgSelectWarehouses : Repository.dlgBase
	{
		private pComponents.pPanel pnlFilter;
		public System.Windows.Forms.CheckBox chbShowClosedWH;
		public System.Windows.Forms.CheckBox chbDisplayFoundWH;
		public pComponents.pDBGridViewSpecial_Ima2 grdDetails;
		#region designer stuff
		private System.ComponentModel.IContainer components = null;

		public dlgSelectWarehouses()
		{
			InitializeComponent();
		}
		#endregion

		
		
		private void BtnRefreshClick(object sender, System.EventArgs e)
		{
			RefreshList();
		}
		
		void RefreshList()
		{
			string filter = "";
			string filter1 = "";
			// filter goes into the unrestricted query and filter1 into the per-user access query.
			// Both stay empty while this box is checked.
			if (!this.chbDisplayFoundWH.Checked)
			{
			filter = GV.gv.TextBills("TXT_WAREHOUSE_FILTER");
			filter1 = GV.gv.TextBills("TXT_WAREHOUSE_FILTER1"); 
			}
			if (!this.chbShowClosedWH.Checked)
			{
			// filter may still be empty here, so the code checks for WHERE to decide whether to
			// open a clause or append with AND. filter1 always takes the AND variant.
			if (filter.Contains("WHERE"))
			    filter += GV.gv.TextBills("TXT_WAREHOUSE_FILTER_AND_ACTIVE");
			   else
			   filter += GV.gv.TextBills("TXT_WAREHOUSE_FILTER_WHERE");
			filter1 += GV.gv.TextBills("TXT_WAREHOUSE_FILTER_AND_ACTIVE");   
			}
			string filter2="";
			// Support users, and users who can see all stock, get the query with filter alone.
			// Other users get their user ID as {0} and filter1 as {1}.
			if ((GV.gv.UserData.isSupport) || (GV.gv.UserData.CanSeeAllStock))
			{
				filter2 = string.Format(GV.gv.TextBills("TXT_WAREHOUSE_NO_ACCESS_ONLY_FILTER"), filter);
			} else {
				filter2 = string.Format(GV.gv.TextBills("TXT_WAREHOUSE_ACCESS_ONLY_FILTER"), GV.gv.UserData.ID, filter1);	
			}	
			// If loading or setup throws, the exception is swallowed and the grid keeps its
			// previous contents.
			try
			{
				
				Utils.Definitions.TDataSetStruct dsName = DBUtils.GetDataSet(filter2);
				this.grdDetails.Setup(dsName.dataSet, "tblStockdetails", GV.gv.UserData.HeadersMultiline);
				// The warehouse column fills whatever width the other columns leave.
				this.grdDetails.Columns["warehouse"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			catch
			{
			}

		}
		
		void BtnOKClick(object sender, System.EventArgs ee)
		{
		// Setting DialogResult closes a modally shown form with the OK result.
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		void ChbShowDeactivatedWhCheckedChanged(object sender, EventArgs e)
		{
			RefreshList();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectWarehouses));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlFilter = new pComponents.pPanel();
			this.chbShowClosedWH = new System.Windows.Forms.CheckBox();
			this.chbDisplayFoundWH = new System.Windows.Forms.CheckBox();
			this.grdDetails = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
			this.SuspendLayout();
			//
			// btnOK
			//
			this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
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
			// pnlFilter
			//
			this.pnlFilter.Controls.Add(this.chbShowClosedWH);
			this.pnlFilter.Controls.Add(this.chbDisplayFoundWH);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlFilter.Location = new System.Drawing.Point(0, 0);
			this.pnlFilter.Name = "pPanel3";
			this.pnlFilter.Size = new System.Drawing.Size(668, 39);
			this.pnlFilter.TabIndex = 1;
			//
			// chbShowClosedWH
			//
			this.chbShowClosedWH.AutoSize = true;
			this.chbShowClosedWH.Location = new System.Drawing.Point(313, 12);
			this.chbShowClosedWH.Name = "chbShowClosedWH";
			this.chbShowClosedWH.Size = new System.Drawing.Size(164, 18);
			this.chbShowClosedWH.TabIndex = 150;
			this.chbShowClosedWH.Text = "Zárt raktárak is megjelenítése";
			this.chbShowClosedWH.UseVisualStyleBackColor = true;
			this.chbShowClosedWH.CheckedChanged += new System.EventHandler(this.ChbShowDeactivatedWhCheckedChanged);
			//
			// chbDisplayFoundWH
			//
			this.chbDisplayFoundWH.AutoSize = true;
			this.chbDisplayFoundWH.Location = new System.Drawing.Point(12, 12);
			this.chbDisplayFoundWH.Name = "chbDisplayFoundWH";
			this.chbDisplayFoundWH.Size = new System.Drawing.Size(147, 18);
			this.chbDisplayFoundWH.TabIndex = 149;
			this.chbDisplayFoundWH.Text = "Listás megkezdése után";
			this.chbDisplayFoundWH.UseVisualStyleBackColor = true;
			this.chbDisplayFoundWH.CheckedChanged += new System.EventHandler(this.ChbShowDeactivatedWhCheckedChanged);
			//
			// grdDetails
			//
			this.grdDetails.AllowUserToAddRows = false;
			this.grdDetails.AllowUserToDeleteRows = false;
			this.grdDetails.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdDetails.DisplayBlobRectangle = true;
			this.grdDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetails.GridSettings = grs;
			this.grdDetails.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDetails.HiddenFields")));
			this.grdDetails.HideFieldsSetAsHidden = true;
			this.grdDetails.Language = null;
			this.grdDetails.Location = new System.Drawing.Point(0, 39);
			this.grdDetails.MenuImageList = null;
			this.grdDetails.Name = "grdDetails";
			this.grdDetails.NoOrderFields = null;
			this.grdDetails.OrderingColumnDiffColor = true;
			this.grdDetails.ReadOnly = true;
			this.grdDetails.RowTemplate.Height = 17;
			this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdDetails.ShowChecks = false;
			this.grdDetails.ShowColProp = true;
			this.grdDetails.ShowExport = true;
			this.grdDetails.ShowZeros = true;
			this.grdDetails.Size = new System.Drawing.Size(668, 408);
			this.grdDetails.StandardTab = true;
			this.grdDetails.TabIndex = 8;
			this.grdDetails.WrapTitle = false;
			//
			// dlgSelectWarehouses
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.grdDetails);
			this.Controls.Add(this.pnlFilter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgSelectWarehouses";
			this.SaveSettings = true;
			this.Text = "Raktárak kiválasztása";
			this.Load += new System.EventHandler(this.BtnRefreshClick);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pnlFilter, 0);
			this.Controls.SetChildIndex(this.grdDetails, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlFilter.ResumeLayout(false);
			this.pnlFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
