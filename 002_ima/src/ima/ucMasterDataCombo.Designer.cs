using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
namespace ima
{
	partial class ucMasterDataCombo : System.Windows.Forms.UserControl
	{
		private pComponents.pToolButton ptbEdit;
		public pComponents.pComboBox cbx;
		public pComponents.pLabel lbl;
		private System.ComponentModel.IContainer components = null;
		
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMasterDataCombo));
			this.lbl = new pComponents.pLabel();
			this.cbx = new pComponents.pComboBox();
			this.ptbEdit = new pComponents.pToolButton();
			this.SuspendLayout();
			//lbl
			this.lbl.Int1 = 0;
			this.lbl.Location = new System.Drawing.Point(3, 2);
			this.lbl.Name = "lbl";
			this.lbl.pText1 = "";
			this.lbl.pText2 = "";
			this.lbl.pText3 = "";
			this.lbl.Size = new System.Drawing.Size(284, 16);
			this.lbl.TabIndex = 127;
			this.lbl.Text = ".";
			this.lbl.UseCompatibleTextRendering = true;
			//cbx
			this.cbx.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx.FormattingEnabled = true;
			this.cbx.Location = new System.Drawing.Point(3, 21);
			this.cbx.Name = "cbx";
			this.cbx.Size = new System.Drawing.Size(315, 21);
			this.cbx.TabIndex = 126;
			this.cbx.TranslateIt = false;
			//ptbEdit
			this.ptbEdit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ptbEdit.BackColor = System.Drawing.Color.Transparent;
			this.ptbEdit.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.ptbEdit.Checked = false;
			this.ptbEdit.Down = false;
			this.ptbEdit.FlatAppearance.BorderSize = 0;
			this.ptbEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.ptbEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.ptbEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ptbEdit.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.ptbEdit.FormNameToStart = "";
			this.ptbEdit.Image = (System.Drawing.Image) (resources.GetObject("ptbEdit.Image"));
			this.ptbEdit.Location = new System.Drawing.Point(322, 19);
			this.ptbEdit.Name = "ptbEdit";
			this.ptbEdit.RightName = "";
			this.ptbEdit.Size = new System.Drawing.Size(18, 23);
			this.ptbEdit.TabIndex = 128;
			this.ptbEdit.TabStop = false;
			this.ptbEdit.UseVisualStyleBackColor = true;
			this.ptbEdit.Click += new System.EventHandler(this.ptbEdit_Click);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ptbEdit);
			this.Controls.Add(this.lbl);
			this.Controls.Add(this.cbx);
			this.Name = "ucMasterDataCombo";
			this.Size = new System.Drawing.Size(342, 48);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucMasterDataCombo_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
