using System;

namespace ima
{
    public class dlgLoadDataMsg : System.Windows.Forms.Form
    {
        
private pComponents.pLabel pLabel1;
    	private pComponents.pPanel pPanel1;
    	public pComponents.pProgressBar prb;
    	
    	
private System.ComponentModel.IContainer components = null;
        
        #region Konstruktor/Destruktor

        public dlgLoadDataMsg()
        {
            InitializeComponent();
        }

#endregion

        
        private void dlgLoadDataMsg_Load(object sender, EventArgs e)
        {
        	pLabel1.Text=global::Utils.pLanguageClass.lngMain.TranslateOneValue(pLabel1.Text);
        }
        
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

private void InitializeComponent()
{
pLabel1=new pComponents.pLabel();
pPanel1=new pComponents.pPanel();
prb=new pComponents.pProgressBar();
pPanel1.SuspendLayout();
this.SuspendLayout();
// 
// pLabel1
// 
pLabel1.BackColor = System.Drawing.Color.Transparent;
pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
pLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
pLabel1.ForeColor = System.Drawing.Color.SteelBlue;
pLabel1.Int1 = 0;
pLabel1.Location = new System.Drawing.Point(0, 0);
pLabel1.Name = "pLabel1";
pLabel1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
pLabel1.pText1 = "";
pLabel1.pText2 = "";
pLabel1.pText3 = "";
pLabel1.Size = new System.Drawing.Size(435, 40);
pLabel1.TabIndex = 0;
pLabel1.Text = "Projekte werden geladen...";
pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
pLabel1.UseCompatibleTextRendering = true;
// 
// pPanel1
// 
pPanel1.Controls.Add(this.prb);
pPanel1.Controls.Add(this.pLabel1);
pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
pPanel1.Gradient = true;
pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
pPanel1.Location = new System.Drawing.Point(0, 0);
pPanel1.Name = "pPanel1";
pPanel1.Size = new System.Drawing.Size(435, 40);
pPanel1.TabIndex = 1;
// 
// prb
// 
this.prb.Location = new System.Drawing.Point(12, 30);
this.prb.Name = "prb";
this.prb.Size = new System.Drawing.Size(411, 7);
this.prb.TabIndex = 1;
this.prb.Visible = false;
// 
// dlgLoadDataMsg
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(435, 40);
this.Controls.Add(this.pPanel1);
this.DoubleBuffered = true;
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Name = "dlgLoadDataMsg";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "dlgLoadDataMsg";
this.Load += new EventHandler(dlgLoadDataMsg_Load);
this.pPanel1.ResumeLayout(false);
this.ResumeLayout(false);
}
    }
}
