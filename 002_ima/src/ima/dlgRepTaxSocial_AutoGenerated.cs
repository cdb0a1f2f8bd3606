/*
 * Designer half of the partial class. It builds the preview button and a settings panel holding
 * both date pickers and their labels, and adds them to the inherited left menu. It wires the
 * button to BtnPreviewOnClick and starts both pickers at -1.
 */
using pComponents;
namespace ima
{
    partial class dlgRepTaxSocial : Repository.dlgRepPreview
    {
        
        private pButton btnPreview;
        
        private pPanel pSettings;
        
        public pSpecialDateTimePicker dtpBegin;
        
        public pSpecialDateTimePicker dtpEnd;
        
        private pLabel pLabel2;
        
        private pLabel pLabel1;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepTaxSocial));
            this.btnPreview = new pComponents.pButton();
            this.pSettings = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(689, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.pSettings);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pSettings, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1002, 0);
            this.as1.Size = new System.Drawing.Size(23, 631);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(102, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 88);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1025, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(399, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "v3_print16.gif");
            this.imlGridMenu.Images.SetKeyName(1, "v3_help16.gif");
            this.imlGridMenu.Images.SetKeyName(2, "v3_FileType_XLS.gif");
            this.imlGridMenu.Images.SetKeyName(3, "local_disk_16.png");
            this.imlGridMenu.Images.SetKeyName(4, "server_disk_16.ico");
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(199, 110);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 21;
            this.btnPreview.Text = "Просмотреть";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.BtnPreviewOnClick);
            // 
            // pSettings
            // 
            this.pSettings.Controls.Add(this.dtpBegin);
            this.pSettings.Controls.Add(this.dtpEnd);
            this.pSettings.Controls.Add(this.pLabel2);
            this.pSettings.Controls.Add(this.pLabel1);
            this.pSettings.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pSettings.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pSettings.Location = new System.Drawing.Point(3, 12);
            this.pSettings.Name = "pSettings";
            this.pSettings.Size = new System.Drawing.Size(296, 70);
            this.pSettings.TabIndex = 20;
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
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(5, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(122, 17);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Дата с";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(137, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 6;
            this.pLabel1.Text = "Дата по";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgRepTaxSocial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
            this.Name = "dlgRepTaxSocial";
            this.Text = "Отчёт оплата-выезд";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
