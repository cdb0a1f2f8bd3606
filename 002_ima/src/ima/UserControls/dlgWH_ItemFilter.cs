using System;
using System.Windows.Forms;

namespace ima.UserControls
{
	/// <summary>
	/// Pick list of ucFilterWarehouse and ucFilterItem: the caller fills grd, the user selects
	/// rows, and OK hands the selected rows back.
	/// </summary>
	public class dlgWH_ItemFilter : Repository.dlgBase {
		public pComponents.pDBGridViewSpecial grd;
		private System.ComponentModel.IContainer components = null;

		public dlgWH_ItemFilter()
		{
			InitializeComponent();
			grd.Language = Utils.pLanguageClass.lngMain;
		}

		// ok
		void btnOK_Click(object sender, EventArgs e){
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing){
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grd = new pComponents.pDBGridViewSpecial();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grd.GridSettings = this.grs;
			this.grd.Location = new System.Drawing.Point(12, 12);
			this.grd.MultiSelect = true;
			this.grd.Name = "grd";
			this.grd.ReadOnly = true;
			this.grd.RowHeadersWidth = 25;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.Size = new System.Drawing.Size(444, 386);
			this.grd.TabIndex = 1;
			// 
			// dlgWH_ItemFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(468, 443);
			this.Controls.Add(this.grd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgWH_ItemFilter";
			this.SaveSettings = true;
			this.Text = "Data filter";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
