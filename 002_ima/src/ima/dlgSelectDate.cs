/*
 * A modal dialog for choosing one date. On load the picker is set to the server's current date as
 * an integer, and the caller reads the public dtp.Value afterwards. OK closes the dialog with
 * DialogResult.OK only when the picker holds something other than -1. Otherwise a message is shown
 * and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using pComponents;


namespace ima
{
    public class dlgSelectDate : Repository.dlgBase
    {
        #region Designer
        private IContainer components = null;
        private pLabel pLabel6;
        public pSpecialDateTimePicker dtp;
        #endregion

        #region Init
        public dlgSelectDate()
        {
            InitializeComponent();
        }
        #endregion

        #region Control-Events

        private void dlgSelectDate_Load(object sender, EventArgs e)
        {
            dtp.Value = GV.gv.ServerDate.date_int;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 is the same value the designer assigns to dtp before Load runs, and it is treated
            // here as no date chosen.
            if (dtp.Value != -1)
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(421858));
        }

        #endregion


        #region Vom Dev erstellter Code

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectDate));
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 62);
            this.pPanel1.Size = new System.Drawing.Size(292, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(92, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "arrowDwBlue_16x16.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "InsertLast.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "printer1616.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "excel1.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "copy₂.bmp");
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 31);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(134, 22);
            this.dtp.TabIndex = 0;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 9);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(59, 19);
            this.pLabel6.TabIndex = 2;
            this.pLabel6.Text = "Datum";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // dlgSelectDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.dtp);
            this.Name = "dlgSelectDate";
            this.Text = "Datum auswählen";
            this.Load += new System.EventHandler(this.dlgSelectDate_Load);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
