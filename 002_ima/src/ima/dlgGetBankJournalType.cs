/*
 * A dialog that offers two radio buttons, the first checked by default, and exposes both as public
 * fields so the chosen option can be read after OK closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pComponents;
using System.Drawing.Design;
using System.Drawing.Printing;

namespace ima
{
	public class dlgGetBankJournalType : Repository.dlgBase
	{
		public pComponents.pRadioButton rbstockin;
		public pComponents.pRadioButton rbstockout;
		IContainer components = null;

		public dlgGetBankJournalType()
		{
			InitializeComponent();
		}

		void btnOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog and reports OK to its
			// caller.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGetBankJournalType));
			rbstockin = new pComponents.pRadioButton();
			rbstockout = new pComponents.pRadioButton();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			this.pPanel1.Location = new System.Drawing.Point(0, 94);
			this.pPanel1.Size = new System.Drawing.Size(247, 36);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.pPanel3.Location = new System.Drawing.Point(47, 1);
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
			this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
			this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
			this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
			this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
			this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
			this.rbstockin.Checked = true;
			this.rbstockin.Location = new System.Drawing.Point(23, 24);
			this.rbstockin.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(208975);
			this.rbstockin.Size = new System.Drawing.Size(104, 24);
			this.rbstockin.TabIndex = 0;
			this.rbstockin.TabStop = true;
			this.rbstockin.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(208994);
			this.rbstockin.UseVisualStyleBackColor = true;
			this.rbstockout.Location = new System.Drawing.Point(23, 54);
			this.rbstockout.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209009);
			this.rbstockout.Size = new System.Drawing.Size(104, 24);
			this.rbstockout.TabIndex = 1;
			this.rbstockout.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209030);
			this.rbstockout.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(247, 130);
			this.ControlBox = true;
			this.Controls.Add(this.rbstockout);
			this.Controls.Add(this.rbstockin);
			this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209047);
			this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209090);
			this.Controls.SetChildIndex(rbstockin, 0);
			this.Controls.SetChildIndex(rbstockout, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
