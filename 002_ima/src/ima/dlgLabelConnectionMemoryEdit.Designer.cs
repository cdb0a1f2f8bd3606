using System;
using System.Windows.Forms;

namespace ima
{
    public class dlgLabelConnectionMemoryEdit : Repository.dlgBase
    {
       private pComponents.pLabel lblName;
       private pComponents.pTextBox txtValue;
       private pComponents.pLabel pLabel2;
       private System.Data.DataSet ds=null;
       public int recID=-1;
       private System.ComponentModel.IContainer components = null;

       public dlgLabelConnectionMemoryEdit()
       {
           InitializeComponent();
       }

private void dlgLabelConnectionMemoryEdit_Load(object sender,EventArgs e)
{
SetTitle(recID,-1);
}

       ////////////////////// ACCESS DATA ///////////////////////////
public void Setup(int id, ref System.Data.DataSet ds)
{
recID=id;
this.ds=ds;

System.Data.DataRow[] row=this.ds.Tables[0].Select("ID="+recID);
FillControls(row[0]);
}

private void FillControls(System.Data.DataRow dataRow)
{
if(dataRow["notes"]!=DBNull.Value)txtValue.Text=Functions.MakeDouble(dataRow["notes"],0);
lblName.Text=dataRow["name"].ToString();
}

private void btnOK_Click(object sender,EventArgs e)
{
System.Data.DataRow[] row=ds.Tables[0].Select("ID="+recID);
if(txtValue.Text=="")row[0]["notes"]=DBNull.Value;
else row[0]["notes"]=txtValue.Value;

DialogResult=DialogResult.OK;
}


/////////////////////////////////////////////////////////////////////

/// <summary> 
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

#region Windows Form Designer generated code

/// <summary>
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLabelConnectionMemoryEdit));
this.lblName=new pComponents.pLabel();
this.txtValue=new pComponents.pTextBox();
this.pLabel2=new pComponents.pLabel();
this.pPanel1.SuspendLayout();
this.pPanel3.SuspendLayout();
this.SuspendLayout();
// 
// pPanel1
// 
this.pPanel1.Location = new System.Drawing.Point(0, 89);
this.pPanel1.Size = new System.Drawing.Size(416, 36);
this.pPanel1.TabIndex=1;
// 
// btnOK
// 
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// pPanel3
// 
this.pPanel3.Location = new System.Drawing.Point(206, 1);
this.pPanel3.TabIndex=0;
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
// lblName
// 
this.lblName.ForeColor = System.Drawing.Color.OrangeRed;
this.lblName.Int1 = 0;
this.lblName.Location = new System.Drawing.Point(12, 9);
this.lblName.Name = "lblName";
this.lblName.pText1 = "";
this.lblName.pText2 = "";
this.lblName.pText3 = "";
this.lblName.Size = new System.Drawing.Size(375, 16);
this.lblName.TabIndex=9;
this.lblName.Text = "notes";
this.lblName.UseCompatibleTextRendering = true;
// 
// txtValue
// 
this.txtValue.BackColor = System.Drawing.Color.White;
this.txtValue.DefaultValue = double.NaN;
this.txtValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.txtValue.Location = new System.Drawing.Point(12, 57);
this.txtValue.Name = "txtValue";
this.txtValue.pAllowNegative = false;
this.txtValue.pColor = System.Drawing.Color.White;
this.txtValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
this.txtValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.txtValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.txtValue.pText1 = "";
this.txtValue.pText2 = "";
this.txtValue.pText3 = "";
this.txtValue.pType = TEditType.etFloat;
this.txtValue.Size = new System.Drawing.Size(100, 22);
this.txtValue.TabIndex=0;
this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.txtValue.Value = null;
// 
// pLabel2
// 
this.pLabel2.Int1 = 0;
this.pLabel2.Location = new System.Drawing.Point(12, 38);
this.pLabel2.Name = "pLabel2";
this.pLabel2.pText1 = "";
this.pLabel2.pText2 = "";
this.pLabel2.pText3 = "";
this.pLabel2.Size = new System.Drawing.Size(100, 16);
this.pLabel2.TabIndex=8;
this.pLabel2.Text = "notes";
this.pLabel2.UseCompatibleTextRendering = true;
// 
// dlgLabelConnectionMemoryEdit
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(416, 125);
this.ControlBox = true;
this.Controls.Add(this.lblName);
this.Controls.Add(this.txtValue);
this.Controls.Add(this.pLabel2);
this.Name = "dlgLabelConnectionMemoryEdit";
this.Text ="Bearbeiten";
this.Load += new EventHandler(dlgLabelConnectionMemoryEdit_Load);
this.Controls.SetChildIndex(this.pPanel1, 0);
this.Controls.SetChildIndex(this.pLabel2, 0);
this.Controls.SetChildIndex(this.txtValue, 0);
this.Controls.SetChildIndex(this.lblName, 0);
this.pPanel1.ResumeLayout(false);
this.pPanel3.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

}

#endregion

    }
}
