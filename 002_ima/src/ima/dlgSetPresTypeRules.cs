/*
 * Shows three public checkboxes in a dlgBase dialog and closes with DialogResult.OK when the
 * inherited OK button is clicked.
 */
using System;
using System.Windows.Forms;
using Repository;
namespace ima {

/// <summary>
/// Panels, OK button and image list come from dlgBase.
/// </summary>
public class dlgSetPresTypeRules : dlgBase{
	public pComponents.pCheckBox chbNoEmptyDays;

	public pComponents.pCheckBox chbFeast;

    public pComponents.pCheckBox chbWeekends;

	private System.ComponentModel.IContainer components = null;

	public dlgSetPresTypeRules(){InitializeComponent();}
/// <summary>
/// Only sets DialogResult; callers read the three checkboxes afterwards, so they stay public and
/// must not be reset here.
/// </summary>
private void btnOK_Click(Object sender,EventArgs e){DialogResult=System.Windows.Forms.DialogResult.OK;}

	/// <summary>
	/// Frees designer components only on explicit disposal, then lets dlgBase release its own
	/// resources.
	/// </summary>
	protected override void Dispose(bool disposing){if(disposing&&components!=null){components.Dispose();}base.Dispose(disposing);}

/// <summary>
/// Places inherited pPanel1 at y=114, under the last checkbox (72+24=96), filling the 150-high
/// client area's bottom.
/// </summary>
private void InitializeComponent(){
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSetPresTypeRules));
            this.chbNoEmptyDays = new pComponents.pCheckBox();
            this.chbFeast = new pComponents.pCheckBox();
            this.chbWeekends = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 114);
            this.pPanel1.Size = new System.Drawing.Size(348, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(148, 1);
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
            // chbNoEmptyDays
            // 
            this.chbNoEmptyDays.Location = new System.Drawing.Point(12, 12);
            this.chbNoEmptyDays.Name = "chbNoEmptyDays";
            this.chbNoEmptyDays.Size = new System.Drawing.Size(265, 24);
            this.chbNoEmptyDays.TabIndex = 1;
            this.chbNoEmptyDays.Text = "Dni w których nikt nie świętuje";
            this.chbNoEmptyDays.UseVisualStyleBackColor = true;
            // 
            // chbFeast
            // 
            this.chbFeast.Location = new System.Drawing.Point(12, 42);
            this.chbFeast.Name = "chbFeast";
            this.chbFeast.Size = new System.Drawing.Size(265, 24);
            this.chbFeast.TabIndex = 2;
            this.chbFeast.Text = "Doliczyć uroczystości okolicznościowe";
            this.chbFeast.UseVisualStyleBackColor = true;
            // 
            // chbWeekends
            // 
            this.chbWeekends.Location = new System.Drawing.Point(12, 72);
            this.chbWeekends.Name = "chbWeekends";
            this.chbWeekends.Size = new System.Drawing.Size(265, 24);
            this.chbWeekends.TabIndex = 3;
            this.chbWeekends.Text = "Dni weekendowe zawsze pustynne";
            this.chbWeekends.UseVisualStyleBackColor = true;
            // 
            // dlgSetPresTypeRules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 150);
            this.ControlBox = true;
            this.Controls.Add(this.chbNoEmptyDays);
            this.Controls.Add(this.chbWeekends);
            this.Controls.Add(this.chbFeast);
            this.Name = "dlgSetPresTypeRules";
            this.Text = "";
            this.Controls.SetChildIndex(this.chbFeast, 0);
            this.Controls.SetChildIndex(this.chbWeekends, 0);
            this.Controls.SetChildIndex(this.chbNoEmptyDays, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
		}
	}
}
