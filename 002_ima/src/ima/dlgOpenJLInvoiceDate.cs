/*
 * Asks for a start date and a choice between all lines and selected lines, and exposes the date
 * picker and both radio buttons as public fields. The date is set to January 1 of the server
 * date's year when the form loads. OK sets DialogResult.OK only once a date is present, so an
 * empty picker keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;

namespace ima
{
    public class dlgOpenJLInvoiceDate : Repository.dlgBase
    {

        #region Algemene designer code
        private pComponents.pLabel lblDate;
        private pComponents.pLabel lblInfo;
        public pComponents.pSpecialDateTimePicker dtpMain;
        public pComponents.pRadioButton rbSelectedLines;
        public pComponents.pRadioButton rbAllLines;
        


        private System.ComponentModel.IContainer components = null;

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
        /// Read from the server date when the instance is created, before the constructor body runs
        /// InitializeComponent.
        /// </summary>
        public int Year = GV.gv.ServerDate.date.Year;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOpenJLInvoiceDate));
            this.lblDate = new pComponents.pLabel();
            this.dtpMain = new pComponents.pSpecialDateTimePicker();
            this.lblInfo = new pComponents.pLabel();
            this.rbSelectedLines = new pComponents.pRadioButton();
            this.rbAllLines = new pComponents.pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 155);
            this.pPanel1.Size = new System.Drawing.Size(443, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(243, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Edit.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.ico");
            this.imlGridMenu.Images.SetKeyName(3, "ChsAll.ico");
            this.imlGridMenu.Images.SetKeyName(4, "UnChsAll.ico");
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(25, 39);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(96, 19);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "c433bb26d14b5e";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // dtpMain
            // 
            this.dtpMain.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpMain.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpMain.Location = new System.Drawing.Point(25, 60);
            this.dtpMain.Name = "dtpMain";
            this.dtpMain.Size = new System.Drawing.Size(126, 22);
            this.dtpMain.TabIndex = 10;
            this.dtpMain.UseShortTimeFormat = false;
            this.dtpMain.Value = -1;
            // 
            // lblInfo
            // 
            this.lblInfo.Int1 = 0;
            this.lblInfo.Location = new System.Drawing.Point(25, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.pText1 = "";
            this.lblInfo.pText2 = "";
            this.lblInfo.pText3 = "";
            this.lblInfo.Size = new System.Drawing.Size(406, 27);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "c25da695b574783f39a10bdc2b653e5c4";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.UseCompatibleTextRendering = true;
            // 
            // rbSelectedLines
            // 
            this.rbSelectedLines.Checked = true;
            this.rbSelectedLines.Location = new System.Drawing.Point(25, 120);
            this.rbSelectedLines.Name = "rbSelectedLines";
            this.rbSelectedLines.Size = new System.Drawing.Size(229, 24);
            this.rbSelectedLines.TabIndex = 13;
            this.rbSelectedLines.TabStop = true;
            this.rbSelectedLines.Text = "Selected lines";
            this.rbSelectedLines.UseVisualStyleBackColor = true;
            // 
            // rbAllLines
            // 
            this.rbAllLines.Location = new System.Drawing.Point(25, 90);
            this.rbAllLines.Name = "rbAllLines";
            this.rbAllLines.Size = new System.Drawing.Size(229, 24);
            this.rbAllLines.TabIndex = 12;
            this.rbAllLines.Text = "All lines";
            this.rbAllLines.UseVisualStyleBackColor = true;
            // 
            // dlgOpenJLInvoiceDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 191);
            this.ControlBox = true;
            this.Controls.Add(this.rbSelectedLines);
            this.Controls.Add(this.rbAllLines);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpMain);
            this.Name = "dlgOpenJLInvoiceDate";
            this.Text = "76A7 elranor";
            this.Load += new System.EventHandler(this.dlgOpenJLInvoiceDate_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dtpMain, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.rbAllLines, 0);
            this.Controls.SetChildIndex(this.rbSelectedLines, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void dlgOpenJLInvoiceDate_Load(object sender, EventArgs e)
        {
            dtpMain.Value = Utils.gf.DateToInt(new DateTime(Year, 1, 1));

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 is the empty value, the same value the designer assigns before Load replaces it.
            if (dtpMain.Value == -1)
            {
                DialogResult dr = Utils.gf.pMessage("De begin datum is verplicht", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            DialogResult = DialogResult.OK;
        }
        
        public dlgOpenJLInvoiceDate()
        {
            InitializeComponent();
        }
        #endregion

    }
}
