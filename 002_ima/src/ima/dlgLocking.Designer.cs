using System;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// Shows who locked a project and when.
	/// </summary>
	public class dlgLocking : Repository.dlgBase
	{
        private pComponents.pLabel pLabel2;
private pComponents.pLabel lblLockedAt;
private pComponents.pLabel lblLockedBy;
private pComponents.pLabel pLabel3;
public pComponents.pLabel pLabel1;
		public string TableName="";
        public int RecID=-1;
        public DateTime LockedAt=DateTime.MinValue;
        public string LockedBy="";
private System.ComponentModel.IContainer components = null;

		
#region UserControl Code

public dlgLocking()
{
InitializeComponent();
}

private void dlgLocking_Load(object sender, EventArgs e)
{
lblLockedBy.Text=LockedBy;
lblLockedAt.Text=LockedAt.ToString();
}

private void btnOK_Click(object sender, EventArgs e)
{
DialogResult=System.Windows.Forms.DialogResult.OK;
}

////////////////////////// Dispose /////////////////////////////////

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

#region Component Designer generated code
/// <summary>
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent() {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLocking));
this.pLabel1 = new pComponents.pLabel();
this.pLabel2 = new pComponents.pLabel();
this.lblLockedAt = new pComponents.pLabel();
this.lblLockedBy = new pComponents.pLabel();
this.pLabel3 = new pComponents.pLabel();
this.pPanel1.SuspendLayout();
this.pPanel3.SuspendLayout();
this.SuspendLayout();
// 
// pPanel1
// 
this.pPanel1.Location = new System.Drawing.Point(0, 111);
this.pPanel1.Size = new System.Drawing.Size(469, 36);
this.btnOK.Size = new System.Drawing.Size(119, 28);
this.btnOK.Text = "Neu laden";
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
this.btnCancel.Location = new System.Drawing.Point(131, 4);
this.pPanel3.Location = new System.Drawing.Point(225, 1);
this.pPanel3.Size = new System.Drawing.Size(244, 35);
// 
// imlGridMenu
// 
this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
this.imlGridMenu.Images.SetKeyName(0, "add_16x16.png");
this.imlGridMenu.Images.SetKeyName(1, "delete2_16x16.png");
this.imlGridMenu.Images.SetKeyName(2, "edit_16x16.png");
this.imlGridMenu.Images.SetKeyName(3, "cancel_16x16.png");
this.imlGridMenu.Images.SetKeyName(4, "delete_16x16.png");
// 
// pLabel1
// 
this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
this.pLabel1.Int1 = 0;
this.pLabel1.Location = new System.Drawing.Point(12, 8);
this.pLabel1.Name = "pLabel1";
this.pLabel1.pText1 = "";
this.pLabel1.pText2 = "";
this.pLabel1.pText3 = "";
this.pLabel1.Size = new System.Drawing.Size(326, 36);
this.pLabel1.TabIndex = 1;
this.pLabel1.Text = @"Das Projekt wurde nicht automatisch geladen da es gesperrt ist. Sollen die lokalen Infos (Memos_Saves, Memos_Files, join_Infos_Saves) neu aus der Datenbank geladen werden?";
this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
this.pLabel1.UseCompatibleTextRendering = true;
// 
// pLabel2
// 
this.pLabel2.Int1 = 0;
this.pLabel2.Location = new System.Drawing.Point(44, 55);
this.pLabel2.Name = "pLabel2";
this.pLabel2.pText1 = "";
this.pLabel2.pText2 = "";
this.pLabel2.pText3 = "";
this.pLabel2.Size = new System.Drawing.Size(144, 20);
this.pLabel2.TabIndex = 2;
this.pLabel2.Text = "Gesperrt:";
this.pLabel2.UseCompatibleTextRendering = true;
// 
// lblLockedAt
// 
this.lblLockedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.lblLockedAt.Int1 = 0;
this.lblLockedAt.Location = new System.Drawing.Point(194, 55);
this.lblLockedAt.Name = "lblLockedAt";
this.lblLockedAt.pText1 = "";
this.lblLockedAt.pText2 = "";
this.lblLockedAt.pText3 = "";
this.lblLockedAt.Size = new System.Drawing.Size(247, 20);
this.lblLockedAt.TabIndex = 3;
this.lblLockedAt.Text = "Gesperrt:";
this.lblLockedAt.UseCompatibleTextRendering = true;
// 
// lblLockedBy
// 
this.lblLockedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.lblLockedBy.Int1 = 0;
this.lblLockedBy.Location = new System.Drawing.Point(194, 75);
this.lblLockedBy.Name = "lblLockedBy";
this.lblLockedBy.pText1 = "";
this.lblLockedBy.pText2 = "";
this.lblLockedBy.pText3 = "";
this.lblLockedBy.Size = new System.Drawing.Size(144, 20);
this.lblLockedBy.TabIndex = 5;
this.lblLockedBy.Text = "Gesperrt:";
this.lblLockedBy.UseCompatibleTextRendering = true;
// 
// pLabel3
// 
this.pLabel3.Int1 = 0;
this.pLabel3.Location = new System.Drawing.Point(44, 75);
this.pLabel3.Name = "pLabel3";
this.pLabel3.pText1 = "";
this.pLabel3.pText2 = "";
this.pLabel3.pText3 = "";
this.pLabel3.Size = new System.Drawing.Size(144, 20);
this.pLabel3.TabIndex = 4;
this.pLabel3.Text = "Benutzer:";
this.pLabel3.UseCompatibleTextRendering = true;
// 
// dlgLocking
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(469, 147);
this.ControlBox = true;
this.Controls.Add(this.lblLockedBy);
this.Controls.Add(this.pLabel3);
this.Controls.Add(this.lblLockedAt);
this.Controls.Add(this.pLabel1);
this.Controls.Add(this.pLabel2);
this.Name = "dlgLocking";
this.Text = "Projekt ist gesperrt";
this.Load += new EventHandler(dlgLocking_Load);
this.Controls.SetChildIndex(this.pLabel2, 0);
this.Controls.SetChildIndex(this.pLabel1, 0);
this.Controls.SetChildIndex(this.pPanel1, 0);
this.Controls.SetChildIndex(this.lblLockedAt, 0);
this.Controls.SetChildIndex(this.pLabel3, 0);
this.Controls.SetChildIndex(this.lblLockedBy, 0);
this.pPanel1.ResumeLayout(false);
this.pPanel3.ResumeLayout(false);
this.ResumeLayout(false);

}
#endregion
#endregion
	}
}
