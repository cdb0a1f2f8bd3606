using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ima
{
	partial class dlgShowGlobalMasterData
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region "Windows Form Designer generated code"
		private void InitializeComponent()
		{
			this.ucMasterDataList1 = new ima.GlobalMasterData.ucMasterDataList();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			//pPanel1
			this.pPanel1.Location = new System.Drawing.Point(0, 649);
			this.pPanel1.Size = new System.Drawing.Size(1051, 36);
			//btnOK
			this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
			//pPanel3
			this.pPanel3.Location = new System.Drawing.Point(851, 1);
			//ucMasterDataList1
			this.ucMasterDataList1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ucMasterDataList1.Location = new System.Drawing.Point(0, 0);
			this.ucMasterDataList1.Name = "ucMasterDataList1";
			this.ucMasterDataList1.Size = new System.Drawing.Size(1051, 648);
			this.ucMasterDataList1.TabIndex = 2;
			//dlgShowGlobalMasterData
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1051, 685);
			this.ControlBox = true;
			this.Controls.Add(this.ucMasterDataList1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgShowGlobalMasterData";
			this.SaveSettings = true;
			this.Load += new System.EventHandler(this.dlgShowGlobalMasterData_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.ucMasterDataList1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
