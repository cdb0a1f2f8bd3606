using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.Data.SqlClient;
using Utils;
using Repository;
using System.Collections.Specialized;
using MySql.Data.MySqlClient;
using ima;

namespace ima
{
	partial class dlgSelectFA : Repository.dlgBase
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

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectFA));
        this.rbNew = new pComponents.pRadioButton();
        this.rbExisting = new pComponents.pRadioButton();
        this.cbxFA = new pComponents.pMultiColumnCombo();
        this.pPanel4 = new pComponents.pPanel();
        this.lblAmount = new pComponents.pLabel();
        this.lbl3 = new pComponents.pLabel();
        this.lblName = new pComponents.pLabel();
        this.pPanel2 = new pComponents.pPanel();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.pPanel4.SuspendLayout();
        this.SuspendLayout();
            // 
            // pPanel1
        this.pPanel1.Location = new System.Drawing.Point(0, 177);
        this.pPanel1.Size = new System.Drawing.Size(456, 36);
            // 
            // btnOK
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
        this.pPanel3.Location = new System.Drawing.Point(246, 1);
            // 
            // imlGridMenu
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "expml_add.gif");
        this.imlGridMenu.Images.SetKeyName(1, "expml_copy.gif");
        this.imlGridMenu.Images.SetKeyName(2, "expml_del.gif");
        this.imlGridMenu.Images.SetKeyName(3, "expml_edit.gif");
        this.imlGridMenu.Images.SetKeyName(4, "expml_sav.gif");
            // 
            // rbNew
        this.rbNew.Checked = true;
        this.rbNew.Location = new System.Drawing.Point(12, 73);
        this.rbNew.Name = "rbNew";
        this.rbNew.Size = new System.Drawing.Size(270, 24);
        this.rbNew.TabIndex = 1;
        this.rbNew.TabStop = true;
        this.rbNew.Text = "Create a NEW Fixed Asset";
        this.rbNew.UseVisualStyleBackColor = true;
        this.rbNew.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbExisting
        this.rbExisting.Location = new System.Drawing.Point(12, 113);
        this.rbExisting.Name = "rbExisting";
        this.rbExisting.Size = new System.Drawing.Size(270, 24);
        this.rbExisting.TabIndex = 2;
        this.rbExisting.Text = "Par template depuis un Bien Existant :";
        this.rbExisting.UseVisualStyleBackColor = true;
        this.rbExisting.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // cbxFA
        this.cbxFA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.cbxFA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbxFA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxFA.columnNames")));
        this.cbxFA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cbxFA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxFA.Enabled = false;
        this.cbxFA.FormattingEnabled = true;
        this.cbxFA.Location = new System.Drawing.Point(30, 143);
        this.cbxFA.Name = "cbxFA";
        this.cbxFA.Size = new System.Drawing.Size(413, 23);
        this.cbxFA.TabIndex = 3;
            // 
            // pPanel4
        this.pPanel4.BackColor = System.Drawing.Color.Beige;
        this.pPanel4.Controls.Add(this.lblAmount);
        this.pPanel4.Controls.Add(this.lbl3);
        this.pPanel4.Controls.Add(this.lblName);
        this.pPanel4.Controls.Add(this.pPanel2);
        this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
        this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        this.pPanel4.Location = new System.Drawing.Point(0, 0);
        this.pPanel4.Name = "pPanel4";
        this.pPanel4.Size = new System.Drawing.Size(456, 64);
        this.pPanel4.TabIndex = 5;
            // 
            // lblAmount
        this.lblAmount.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.lblAmount.Int1 = 0;
        this.lblAmount.Location = new System.Drawing.Point(105, 38);
        this.lblAmount.Name = "lblAmount";
        this.lblAmount.pText1 = "";
        this.lblAmount.pText2 = "";
        this.lblAmount.pText3 = "";
        this.lblAmount.Size = new System.Drawing.Size(140, 17);
        this.lblAmount.TabIndex = 3;
        this.lblAmount.Text = "-";
        this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // lbl3
            // 
        this.lbl3.Int1 = 0;
        this.lbl3.Location = new System.Drawing.Point(12, 38);
        this.lbl3.Name = "lbl3";
        this.lbl3.pText1 = "";
        this.lbl3.pText2 = "";
        this.lbl3.pText3 = "";
        this.lbl3.Size = new System.Drawing.Size(87, 17);
        this.lbl3.TabIndex = 2;
        this.lbl3.Text = "-";
        this.lbl3.UseCompatibleTextRendering = true;
            // 
            // lblName
        this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
        this.lblName.Int1 = 0;
        this.lblName.Location = new System.Drawing.Point(12, 9);
        this.lblName.Name = "lblName";
        this.lblName.pText1 = "";
        this.lblName.pText2 = "";
        this.lblName.pText3 = "";
        this.lblName.Size = new System.Drawing.Size(431, 17);
        this.lblName.TabIndex = 1;
        this.lblName.Text = "...";
        this.lblName.UseCompatibleTextRendering = true;
            // 
            // pPanel2
        this.pPanel2.BackColor = System.Drawing.Color.Gold;
        this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
        this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        this.pPanel2.Location = new System.Drawing.Point(0, 63);
        this.pPanel2.Name = "pPanel2";
        this.pPanel2.Size = new System.Drawing.Size(456, 1);
        this.pPanel2.TabIndex = 0;
            // 
            // dlgSelectFA
            // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(456, 213);
        this.ControlBox = true;
        this.Controls.Add(this.pPanel4);
        this.Controls.Add(this.cbxFA);
        this.Controls.Add(this.rbExisting);
        this.Controls.Add(this.rbNew);
        this.Name = "dlgSelectFA";
        this.Text = "Choix du Statut";
        this.Load += new System.EventHandler(this.dlgSelectFA_Load);
        this.Controls.SetChildIndex(this.rbNew, 0);
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.rbExisting, 0);
        this.Controls.SetChildIndex(this.cbxFA, 0);
        this.Controls.SetChildIndex(this.pPanel4, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.pPanel4.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion


        public pComponents.pRadioButton rbNew;
        public pComponents.pRadioButton rbExisting;
        public pComponents.pMultiColumnCombo cbxFA;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel lbl3;
        public pComponents.pLabel lblAmount;
        public pComponents.pLabel lblName;
    }
}
