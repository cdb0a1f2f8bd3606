using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgRepStockOnGivenDate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockOnGivenDate));
            this.cmdView = new pComponents.pButton();
            this.ucFilter = new ucRepStockFilter();
            this.pLabel1 = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.cbxStatus = new pComponents.pComboBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(531, 678);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.cbxStatus);
            this.pnlLeftMenu.Controls.Add(this.pLabel2);
            this.pnlLeftMenu.Controls.Add(this.dtp);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.cmdView);
            this.pnlLeftMenu.Controls.Add(this.ucFilter);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 678);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.ucFilter, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cmdView, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtp, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxStatus, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 499);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 179);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(867, 678);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(844, 0);
            this.as1.Size = new System.Drawing.Size(23, 678);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 387);
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 678);
            this.pPanel1.Size = new System.Drawing.Size(867, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(241, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "delete_16.png");
            this.imlGridMenu.Images.SetKeyName(1, "tick_16.png");
            this.imlGridMenu.Images.SetKeyName(2, "selectdate_16.png");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "selectall_16.png");
            // 
            // cmdView
            // 
            this.cmdView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdView.ForeColor = System.Drawing.Color.DimGray;
            this.cmdView.Location = new System.Drawing.Point(199, 466);
            this.cmdView.Name = "cmdView";
            this.cmdView.Size = new System.Drawing.Size(100, 27);
            this.cmdView.TabIndex = 4;
            this.cmdView.Text = "Ре";
            this.cmdView.UseVisualStyleBackColor = true;
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // ucFilter
            // 
            this.ucFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.ucFilter.ForeColor = System.Drawing.Color.Gainsboro;
            this.ucFilter.Location = new System.Drawing.Point(-1, 55);
            this.ucFilter.MinimumSize = new System.Drawing.Size(212, 301);
            this.ucFilter.Name = "ucFilter";
            this.ucFilter.Size = new System.Drawing.Size(307, 326);
            this.ucFilter.TabIndex = 3;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(238, 17);
            this.pLabel1.TabIndex = 5;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 29);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(128, 23);
            this.dtp.TabIndex = 6;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = ((int)(-1));
            // 
            // cbxStatus
            // 
            this.cbxStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatus.FormattingEnabled = true;
            this.cbxStatus.Items.AddRange(new object[] {
            "(без филтер)/1",
            "За подреждане/2",
            "Комплект/3"});
            this.cbxStatus.Location = new System.Drawing.Point(12, 429);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.SearchValueResetInterval = 2000;
            this.cbxStatus.Size = new System.Drawing.Size(136, 22);
            this.cbxStatus.TabIndex = 120;
            this.cbxStatus.TranslateIt = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 411);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(117, 19);
            this.pLabel2.TabIndex = 121;
            this.pLabel2.Text = "Статус артикли";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgRepStockOnGivenDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 714);
            this.Name = "dlgRepStockOnGivenDate";
            this.Text = "Справка \"Складова наличност към дата\"";
            this.Load += new System.EventHandler(this.dlgRepStockOnGivenDate_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private pComponents.pButton cmdView;
        private pComponents.pLabel pLabel1;
        public ucRepStockFilter ucFilter;
        public pComponents.pSpecialDateTimePicker dtp;
        public pComponents.pComboBox cbxStatus;
        private pComponents.pLabel pLabel2;
    }
}
