namespace ima
{
    partial class dlgRepLabelList
    {
        private pComponents.pButton btnPreview;
        private pComponents.pLabel lblLabelTree;
        private pComponents.pPanel pnlPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        public pComponents.pComboBox cbxLabelTree;
        private System.ComponentModel.IContainer components = null;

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
            this.btnPreview = new pComponents.pButton();
            this.lblLabelTree = new pComponents.pLabel();
            this.pnlPeriod = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.cbxLabelTree = new pComponents.pComboBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.cbxLabelTree);
            this.pnlLeftMenu.Controls.Add(this.lblLabelTree);
            this.pnlLeftMenu.Controls.Add(this.pnlPeriod);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriod, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblLabelTree, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxLabelTree, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(66, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(8, 25);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPreview.Location = new System.Drawing.Point(8, 49);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "Náhled";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblLabelTree
            // 
            this.lblLabelTree.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblLabelTree.Int1 = 0;
            this.lblLabelTree.Location = new System.Drawing.Point(4, 178);
            this.lblLabelTree.Name = "lblLabelTree";
            this.lblLabelTree.pText1 = "";
            this.lblLabelTree.pText2 = "";
            this.lblLabelTree.pText3 = "";
            this.lblLabelTree.Size = new System.Drawing.Size(122, 17);
            this.lblLabelTree.TabIndex = 22;
            this.lblLabelTree.Text = "Navigace";
            this.lblLabelTree.UseCompatibleTextRendering = true;
            this.lblLabelTree.Visible = false;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblBegin);
            this.pnlPeriod.Controls.Add(this.lblEnd);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlPeriod.Location = new System.Drawing.Point(3, 99);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(296, 69);
            this.pnlPeriod.TabIndex = 0;
            this.pnlPeriod.Visible = false;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(5, 9);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 0;
            this.lblBegin.Text = "Od";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(137, 9);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "Do";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // cbxLabelTree
            // 
            this.cbxLabelTree.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxLabelTree.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxLabelTree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLabelTree.FormattingEnabled = true;
            this.cbxLabelTree.Location = new System.Drawing.Point(4, 198);
            this.cbxLabelTree.Name = "cbxLabelTree";
            this.cbxLabelTree.SearchValueResetInterval = 2000D;
            this.cbxLabelTree.Size = new System.Drawing.Size(295, 22);
            this.cbxLabelTree.TabIndex = 1;
            this.cbxLabelTree.TranslateIt = false;
            this.cbxLabelTree.Visible = false;
            // 
            // dlgRepLabelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepLabelList";
            this.Text = "Seznam štítků";
            this.Load += new System.EventHandler(this.dlgRepCardList_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
