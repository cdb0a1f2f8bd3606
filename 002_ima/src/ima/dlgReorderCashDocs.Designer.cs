using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using pComponents;

namespace ima
{
	public partial class dlgReorderCashDocs
	{
		private pLabel lblGodina;
		private pNumericUpDown nudGodina;
		private pButton btnReorder;
		private pLabel lblOsnovnaValuta;
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReorderCashDocs));
			this.lblGodina = new pComponents.pLabel();
			this.nudGodina = new pComponents.pNumericUpDown();
			this.btnReorder = new pComponents.pButton();
			this.lblOsnovnaValuta = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudGodina)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 285);
			this.pPanel1.Size = new System.Drawing.Size(672, 36);
			// 
			// btnOK
			// 
			this.btnOK.Image = global::ima.Properties.Resources.check2;
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(472, 1);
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
			// lblGodina
			// 
			this.lblGodina.Int1 = 0;
			this.lblGodina.Location = new System.Drawing.Point(12, 15);
			this.lblGodina.Name = "lblGodina";
			this.lblGodina.pText1 = "";
			this.lblGodina.pText2 = "";
			this.lblGodina.pText3 = "";
			this.lblGodina.Size = new System.Drawing.Size(33, 16);
			this.lblGodina.TabIndex = 1;
			this.lblGodina.Text = "Godina:";
			this.lblGodina.UseCompatibleTextRendering = true;
			// 
			// nudGodina
			// 
			this.nudGodina.Location = new System.Drawing.Point(51, 13);
			this.nudGodina.Name = "nudGodina";
			this.nudGodina.Size = new System.Drawing.Size(80, 22);
			this.nudGodina.TabIndex = 2;
			this.nudGodina.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnReorder
			// 
			this.btnReorder.Image = (System.Drawing.Image)resources.GetObject("btnReorder.Image");
			this.btnReorder.Location = new System.Drawing.Point(12, 60);
			this.btnReorder.Name = "btnReorder";
			this.btnReorder.Size = new System.Drawing.Size(119, 28);
			this.btnReorder.TabIndex = 3;
			this.btnReorder.Text = "Preraspodjela";
			this.btnReorder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnReorder.UseVisualStyleBackColor = true;
			// 
			// lblOsnovnaValuta
			// 
			this.lblOsnovnaValuta.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.lblOsnovnaValuta.Int1 = 0;
			this.lblOsnovnaValuta.Location = new System.Drawing.Point(137, 15);
			this.lblOsnovnaValuta.Name = "lblOsnovnaValuta";
			this.lblOsnovnaValuta.pText1 = "";
			this.lblOsnovnaValuta.pText2 = "";
			this.lblOsnovnaValuta.pText3 = "";
			this.lblOsnovnaValuta.Size = new System.Drawing.Size(523, 16);
			this.lblOsnovnaValuta.TabIndex = 4;
			this.lblOsnovnaValuta.Text = "osnovna valuta:";
			this.lblOsnovnaValuta.UseCompatibleTextRendering = true;
			// 
			// dlgReorderCashDocs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 321);
			this.ControlBox = true;
			this.Controls.Add(this.lblGodina);
			this.Controls.Add(this.lblOsnovnaValuta);
			this.Controls.Add(this.btnReorder);
			this.Controls.Add(this.nudGodina);
			this.Name = "dlgReorderCashDocs";
			this.Text = "Preraspodjela dokumenata po blagajni";
			this.Load += new System.EventHandler(this.dlgReorderCashDocs_Load);
			this.Controls.SetChildIndex(this.nudGodina, 0);
			this.Controls.SetChildIndex(this.btnReorder, 0);
			this.Controls.SetChildIndex(this.lblOsnovnaValuta, 0);
			this.Controls.SetChildIndex(this.lblGodina, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudGodina)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
