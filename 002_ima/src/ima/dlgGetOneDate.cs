/*
 * Shows a modal prompt that asks for a single date, stored as an int in which -1 means no date is
 * chosen. Setup fills the label with the translated message and sets the starting date. The OK
 * handler closes the dialog with DialogResult.OK only when a date is set, or when an empty date is
 * allowed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using pCommon;
using DatabaseUtils;
using Utils;
using Repository;

namespace ima
{
    public class dlgGetOneDate : dlgBase
    {
        public pComponents.pSpecialDateTimePicker dtp;

        public pComponents.pLabel lbl;
        /// <summary>
        /// When false, pressing OK while the picker holds -1 shows a warning and keeps the dialog
        /// open.
        /// </summary>
        public bool CanCloseWithEmptyDate = false;
        private IContainer components = null;
        public dlgGetOneDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing -1 as date leaves the picker empty.
        /// </summary>
        public void Setup(string message, int date)
        {
            lbl.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(message);         
            dtp.Value = date;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CanCloseWithEmptyDate && dtp.Value == -1)
            {
                // The returned result is unused; focus goes back to the picker so the user can
                // pick a date.
                DialogResult ret = gf.pMessage("input_empty|formobject:3|object:none", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtp.Focus();
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void dlgGetOneDate_Load(object sender, EventArgs e)
        {
            dtp.Focus();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGetOneDate));
            this.lbl = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 79);
            this.pPanel1.Size = new System.Drawing.Size(404, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(204, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "page_copy.png");
            this.imlGridMenu.Images.SetKeyName(1, "find.png");
            this.imlGridMenu.Images.SetKeyName(2, "pdf.png");
            this.imlGridMenu.Images.SetKeyName(3, "printer_empty.png");
            this.imlGridMenu.Images.SetKeyName(4, "map.png");
            // 
            // lbl
            // 
            this.lbl.Int1 = 0;
            this.lbl.Location = new System.Drawing.Point(12, 9);
            this.lbl.Name = "lbl";
            this.lbl.pText1 = "";
            this.lbl.pText2 = "";
            this.lbl.pText3 = "";
            this.lbl.Size = new System.Drawing.Size(381, 32);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "lblText1";
            this.lbl.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 44);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(117, 22);
            this.dtp.TabIndex = 18;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;


            // 
            // dlgGetOneDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 115);
            this.ControlBox = true;
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.lbl);
            this.Name = "dlgGetOneDate";
            this.Text = "datum dlgGetDate";
            this.Load += new System.EventHandler(this.dlgGetOneDate_Load);
            this.Controls.SetChildIndex(this.lbl, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
