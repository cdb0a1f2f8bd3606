namespace ima.Home.SupportTickets
{
    partial class dlgChangeWorkDate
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
        private pComponents.pLabel pLabel1;
        public pComponents.pSpecialDateTimePicker dtpd_st_firstdayofweektoprocess;
        private pComponents.pLabel pLabel6;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgChangeWorkDate));
            this.pLabel1 = new pComponents.pLabel();
            this.dtpd_st_firstdayofweektoprocess = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 119);
            this.pPanel1.Size = new System.Drawing.Size(291, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(91, 1);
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(272, 33);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "Change work date to process. This functionality is for debug purpose only, please" +
                " make sure you take a database backup before proceed with this action.";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dtpd_st_firstdayofweektoprocess
            // 
            this.dtpd_st_firstdayofweektoprocess.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpd_st_firstdayofweektoprocess.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpd_st_firstdayofweektoprocess.Location = new System.Drawing.Point(12, 85);
            this.dtpd_st_firstdayofweektoprocess.Name = "dtpd_st_firstdayofweektoprocess";
            this.dtpd_st_firstdayofweektoprocess.Size = new System.Drawing.Size(136, 22);
            this.dtpd_st_firstdayofweektoprocess.TabIndex = 0;
            this.dtpd_st_firstdayofweektoprocess.UseShortTimeFormat = false;
            this.dtpd_st_firstdayofweektoprocess.Value = -1;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(9, 65);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(263, 17);
            this.pLabel6.TabIndex = 206;
            this.pLabel6.Text = "Work date to process";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // dlgChangeWorkDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 155);
            this.ControlBox = true;
            this.Controls.Add(this.dtpd_st_firstdayofweektoprocess);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgChangeWorkDate";
            this.Text = "Change work date";
            this.Load += new System.EventHandler(this.dlgChangeWorkDate_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.dtpd_st_firstdayofweektoprocess, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
