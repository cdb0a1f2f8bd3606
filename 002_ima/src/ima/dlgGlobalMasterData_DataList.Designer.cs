using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ima
{
	partial class dlgGlobalMasterData_DataList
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
			this.ucMasterDataData1 = new ucMasterDataData();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			//pPanel1
			this.pPanel1.Location = new System.Drawing.Point(0, 511);
			this.pPanel1.Size = new System.Drawing.Size(747, 36);
			//btnOK
			this.btnOK.Location = new System.Drawing.Point(110, 4);
			this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
			//btnCancel
			this.btnCancel.Location = new System.Drawing.Point(3, 4);
			this.btnCancel.Visible = false;
			//pPanel3
			this.pPanel3.Location = new System.Drawing.Point(547, 1);
			//ucMasterDataData1
			this.ucMasterDataData1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ucMasterDataData1.Location = new System.Drawing.Point(0, 0);
			this.ucMasterDataData1.Name = "ucMasterDataData1";
			this.ucMasterDataData1.Size = new System.Drawing.Size(747, 511);
			this.ucMasterDataData1.TabIndex = 1;
			//dlgGlobalMasterData_DataList
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(747, 547);
			this.ControlBox = true;
			this.Controls.Add(this.ucMasterDataData1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgGlobalMasterData_DataList";
			this.SaveSettings = true;
			this.Controls.SetChildIndex(this.ucMasterDataData1, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
