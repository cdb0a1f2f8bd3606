/*
 * Dialog that shows the rows of a query, built around the main database name, in a read-only grid
 * with single full-row selection. On Load, LoadData fills the grid and stretches one column to the
 * full width, or logs the failure message when the result code is nonzero. In both cases the grid
 * gets focus, and pressing Return there does the same as OK.
 */
using System;
using System.Collections.Specialized;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using Microsoft.VisualBasic;

namespace ima
{
	public class dlgAddOneDayNoPayrollType : dlgBase
	{
		public pDBGridViewSpecial_Ima2 grd;

		public dlgAddOneDayNoPayrollType()
		{
			InitializeComponent();
			// Set after InitializeComponent, which assigns null to grd.Language, so this value is
			// the one that stays.
			grd.Language = global::Utils.pLanguageClass.lngMain;
		}

		private void LoadData()
		{
			TDataSetStruct ds = DBUtils.GetDataSet(string.Format(EncodedStrings.Get(1846158), GV.gv.IMA_MainDBName));

			// A Result of 0 counts as success; any other value leaves the grid unfilled.
			if (ds.BasePackage.Result == 0)
			{
				grd.Setup(ds.dataSet, EncodedStrings.Get(1631174), GV.gv.UserData.HeadersMultiline);
				grd.Columns[EncodedStrings.Get(1846532)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			else
			{
				FileUtils.WriteInLogIMA(EncodedStrings.Get(1846597) + ds.BasePackage.LogMessage);
			}

			grd.Focus();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void dlgAddOneDayNoPayrollType_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void grd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnOK_Click(null, null);
				e.Handled = true;
			}
		}

		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgAddOneDayNoPayrollType));
			var _DataGridViewCellStyle1 = new DataGridViewCellStyle();
			var _DataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.SuspendLayout();
			//
			//btnOK
			//
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//imlGridMenu
			//
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(EncodedStrings.Get(425))));
			this.imlGridMenu.Images.SetKeyName(0, EncodedStrings.Get(472));
			this.imlGridMenu.Images.SetKeyName(1, EncodedStrings.Get(505));
			this.imlGridMenu.Images.SetKeyName(2, EncodedStrings.Get(536));
			this.imlGridMenu.Images.SetKeyName(3, EncodedStrings.Get(573));
			this.imlGridMenu.Images.SetKeyName(4, EncodedStrings.Get(604));
			//
			//grd
			//
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			_DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			_DataGridViewCellStyle1.Font = new System.Drawing.Font(EncodedStrings.Get(645), 9F);
			_DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			_DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = _DataGridViewCellStyle1;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			_DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			_DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			_DataGridViewCellStyle2.Font = new System.Drawing.Font(EncodedStrings.Get(645), 8F);
			_DataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			_DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			_DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			_DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.DefaultCellStyle = _DataGridViewCellStyle2;
			this.grd.DisplayBlobRectangle = true;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = grs;
			this.grd.HiddenFields = (System.Collections.Specialized.StringCollection)(resources.GetObject(EncodedStrings.Get(53276)));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(0, 0);
			this.grd.MenuImageList = null;
			this.grd.MultiSelect = false;
			this.grd.Name = EncodedStrings.Get(53309);
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = false;
			this.grd.ReadOnly = true;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = true;
			this.grd.Size = new System.Drawing.Size(668, 447);
			this.grd.TabIndex = 7;
			this.grd.WrapTitle = false;
			this.grd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_KeyDown);
			//
			//dlgAddOneDayNoPayrollType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.grd);
			this.Name = EncodedStrings.Get(1846668);
			this.Text = EncodedStrings.Get(1846532);
			this.Load += new System.EventHandler(this.dlgAddOneDayNoPayrollType_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
