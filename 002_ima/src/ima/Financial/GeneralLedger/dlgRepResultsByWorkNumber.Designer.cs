namespace ima.Financial.GeneralLedger
{
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using System;
    using Utils;
    using pComponents;
    partial class dlgRepResultsByWorkNumber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepResultsByWorkNumber));
            this.chbMoveC90 = new pComponents.pCheckBox();
            this.chbShowOnlyWithCounter = new pComponents.pCheckBox();
            this.chbMove5070 = new pComponents.pCheckBox();
            this.pPanel2 = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblDtpBegin = new pComponents.pLabel();
            this.lblDtpEnd = new pComponents.pLabel();
            this.ucFilter = new ima.UserControls.ucGLRepFilter();
            this.btnPrintNow = new pComponents.pButton();
            this.pnlRepFilter = new System.Windows.Forms.Panel();
            this.chbShowDebet = new pComponents.pCheckBox();
            this.chbShowCredit = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pnlRepFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(767, 660);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowCredit);
            this.pnlLeftMenu.Controls.Add(this.chbShowDebet);
            this.pnlLeftMenu.Controls.Add(this.pnlRepFilter);
            this.pnlLeftMenu.Controls.Add(this.btnPrintNow);
            this.pnlLeftMenu.Controls.Add(this.chbMoveC90);
            this.pnlLeftMenu.Controls.Add(this.chbShowOnlyWithCounter);
            this.pnlLeftMenu.Controls.Add(this.chbMove5070);
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 660);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbMove5070, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowOnlyWithCounter, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbMoveC90, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrintNow, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlRepFilter, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowDebet, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowCredit, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 432);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1103, 660);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1080, 0);
            this.as1.Size = new System.Drawing.Size(23, 660);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(2007, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(8, 214);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 660);
            this.pPanel1.Size = new System.Drawing.Size(1103, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(477, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Strings.gstr(425))));
            this.imlGridMenu.Images.SetKeyName(0, Strings.gstr(472));
            this.imlGridMenu.Images.SetKeyName(1, Strings.gstr(505));
            this.imlGridMenu.Images.SetKeyName(2, Strings.gstr(536));
            this.imlGridMenu.Images.SetKeyName(3, Strings.gstr(573));
            this.imlGridMenu.Images.SetKeyName(4, Strings.gstr(604));
            // 
            // chbMoveC90
            // 
            this.chbMoveC90.Checked = true;
            this.chbMoveC90.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbMoveC90.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbMoveC90.Location = new System.Drawing.Point(8, 99);
            this.chbMoveC90.Name = Strings.gstr(482531);
            this.chbMoveC90.Size = new System.Drawing.Size(140, 24);
            this.chbMoveC90.TabIndex = 34;
            this.chbMoveC90.Text = Strings.gstr(482544);
            this.chbMoveC90.UseVisualStyleBackColor = true;
            // 
            // chbShowOnlyWithCounter
            // 
            this.chbShowOnlyWithCounter.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowOnlyWithCounter.Location = new System.Drawing.Point(8, 127);
            this.chbShowOnlyWithCounter.Name = Strings.gstr(482565);
            this.chbShowOnlyWithCounter.Size = new System.Drawing.Size(282, 24);
            this.chbShowOnlyWithCounter.TabIndex = 33;
            this.chbShowOnlyWithCounter.Text = Strings.gstr(482600);
            this.chbShowOnlyWithCounter.UseVisualStyleBackColor = true;
            // 
            // chbMove5070
            // 
            this.chbMove5070.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbMove5070.Location = new System.Drawing.Point(150, 99);
            this.chbMove5070.Name = Strings.gstr(482629);
            this.chbMove5070.Size = new System.Drawing.Size(140, 24);
            this.chbMove5070.TabIndex = 32;
            this.chbMove5070.Text = Strings.gstr(482652);
            this.chbMove5070.UseVisualStyleBackColor = true;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dtpBegin);
            this.pPanel2.Controls.Add(this.dtpEnd);
            this.pPanel2.Controls.Add(this.lblDtpBegin);
            this.pPanel2.Controls.Add(this.lblDtpEnd);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(3, 24);
            this.pPanel2.Name = Strings.gstr(29995);
            this.pPanel2.Size = new System.Drawing.Size(296, 69);
            this.pPanel2.TabIndex = 31;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = Strings.gstr(12654);
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 32);
            this.dtpEnd.Name = Strings.gstr(29746);
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblDtpBegin
            // 
            this.lblDtpBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDtpBegin.Int1 = 0;
            this.lblDtpBegin.Location = new System.Drawing.Point(5, 9);
            this.lblDtpBegin.Name = Strings.gstr(12865);
            this.lblDtpBegin.pText1 = Strings.gstr(0);
            this.lblDtpBegin.pText2 = Strings.gstr(0);
            this.lblDtpBegin.pText3 = Strings.gstr(0);
            this.lblDtpBegin.Size = new System.Drawing.Size(122, 17);
            this.lblDtpBegin.TabIndex = 3;
            this.lblDtpBegin.Text = Strings.gstr(13384);
            this.lblDtpBegin.UseCompatibleTextRendering = true;
            // 
            // lblDtpEnd
            // 
            this.lblDtpEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDtpEnd.Int1 = 0;
            this.lblDtpEnd.Location = new System.Drawing.Point(154, 9);
            this.lblDtpEnd.Name = Strings.gstr(13655);
            this.lblDtpEnd.pText1 = Strings.gstr(0);
            this.lblDtpEnd.pText2 = Strings.gstr(0);
            this.lblDtpEnd.pText3 = Strings.gstr(0);
            this.lblDtpEnd.Size = new System.Drawing.Size(122, 17);
            this.lblDtpEnd.TabIndex = 6;
            this.lblDtpEnd.Text = Strings.gstr(13485);
            this.lblDtpEnd.UseCompatibleTextRendering = true;
            // 
            // ucFilter
            // 
            this.ucFilter.AutoSize = true;
            this.ucFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilter.Location = new System.Drawing.Point(0, 0);
            this.ucFilter.Name = Strings.gstr(482685);
            this.ucFilter.Size = new System.Drawing.Size(276, 363);
            this.ucFilter.TabIndex = 2;
            // 
            // btnPrintNow
            // 
            this.btnPrintNow.Location = new System.Drawing.Point(190, 622);
            this.btnPrintNow.Name = Strings.gstr(38666);
            this.btnPrintNow.Size = new System.Drawing.Size(100, 27);
            this.btnPrintNow.TabIndex = 35;
            this.btnPrintNow.Text = Strings.gstr(38687);
            this.btnPrintNow.UseVisualStyleBackColor = true;
            this.btnPrintNow.Click += new System.EventHandler(this.PreviewAcctByWorkNumber);
            // 
            // pnlRepFilter
            // 
            this.pnlRepFilter.Controls.Add(this.ucFilter);
            this.pnlRepFilter.Location = new System.Drawing.Point(14, 253);
            this.pnlRepFilter.Name = Strings.gstr(482702);
            this.pnlRepFilter.Size = new System.Drawing.Size(276, 363);
            this.pnlRepFilter.TabIndex = 36;
            // 
            // chbShowDebet
            // 
            this.chbShowDebet.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowDebet.Location = new System.Drawing.Point(8, 157);
            this.chbShowDebet.Name = Strings.gstr(482715);
            this.chbShowDebet.Size = new System.Drawing.Size(282, 24);
            this.chbShowDebet.TabIndex = 37;
            this.chbShowDebet.Text = Strings.gstr(482732);
            this.chbShowDebet.UseVisualStyleBackColor = true;
            // 
            // chbShowCredit
            // 
            this.chbShowCredit.Checked = true;
            this.chbShowCredit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowCredit.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbShowCredit.Location = new System.Drawing.Point(8, 180);
            this.chbShowCredit.Name = Strings.gstr(482745);
            this.chbShowCredit.Size = new System.Drawing.Size(282, 24);
            this.chbShowCredit.TabIndex = 38;
            this.chbShowCredit.Text = Strings.gstr(482762);
            this.chbShowCredit.UseVisualStyleBackColor = true;
            // 
            // dlgRepResultsByWorkNumber
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1103, 696);
            this.Name = Strings.gstr(482775);
            this.Text = Strings.gstr(482826);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgGen_KeyDown);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pnlRepFilter.ResumeLayout(false);
            this.pnlRepFilter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
