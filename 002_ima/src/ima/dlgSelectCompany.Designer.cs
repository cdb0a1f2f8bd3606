namespace ima
{
    partial class dlgSelectCompany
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectCompany));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.grdCompanies = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlTop = new pComponents.pPanel();
            this.picLogo = new pComponents.pPictureBox();
            this.txtFilter = new pComponents.pTextBox();
            this.lblSelectCompany = new pComponents.pLabel();
            this.btnOpenRegistration = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnOpenRegistration);
            this.pPanel1.Location = new System.Drawing.Point(0, 441);
            this.pPanel1.Size = new System.Drawing.Size(509, 36);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnOpenRegistration, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pButton1
            // 
            this.pButton1.Location = new System.Drawing.Point(105, 5);
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(309, 1);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "calculation-1.png");
            this.imlGridMenu.Images.SetKeyName(1, "Select.png");
            this.imlGridMenu.Images.SetKeyName(2, "formula.gif");
            this.imlGridMenu.Images.SetKeyName(3, "DBIndex.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Localization.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdCompanies);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(509, 441);
            this.pnlMain.TabIndex = 3;
            // 
            // grdCompanies
            // 
            this.grdCompanies.AllowUserToAddRows = false;
            this.grdCompanies.AllowUserToDeleteRows = false;
            this.grdCompanies.AllowUserToResizeColumns = false;
            this.grdCompanies.AllowUserToResizeRows = false;
            this.grdCompanies.BackgroundColor = System.Drawing.Color.Silver;
            this.grdCompanies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompanies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCompanies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCompanies.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCompanies.DisplayBlobRectangle = true;
            this.grdCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCompanies.GridSettings = grs;
            this.grdCompanies.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c10477cdb3a5534b376dd469833a22afb.HiddenFields")));
            this.grdCompanies.HideFieldsSetAsHidden = true;
            this.grdCompanies.Language = null;
            this.grdCompanies.Location = new System.Drawing.Point(0, 80);
            this.grdCompanies.MenuImageList = null;
            this.grdCompanies.MultiSelect = false;
            this.grdCompanies.Name = "grdCompanies";
            this.grdCompanies.NoOrderFields = null;
            this.grdCompanies.OrderingColumnDiffColor = true;
            this.grdCompanies.ReadOnly = true;
            this.grdCompanies.RowTemplate.Height = 17;
            this.grdCompanies.ShowChecks = false;
            this.grdCompanies.ShowColProp = false;
            this.grdCompanies.ShowExport = true;
            this.grdCompanies.ShowZeros = true;
            this.grdCompanies.Size = new System.Drawing.Size(509, 361);
            this.grdCompanies.StandardTab = true;
            this.grdCompanies.TabIndex = 1;
            this.grdCompanies.WrapTitle = false;
            this.grdCompanies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCompanies_CellDoubleClick);
            this.grdCompanies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCompanies_KeyDown);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.picLogo);
            this.pnlTop.Controls.Add(this.txtFilter);
            this.pnlTop.Controls.Add(this.lblSelectCompany);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(509, 80);
            this.pnlTop.TabIndex = 4;
            // 
            // picLogo
            // 
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picLogo.Image = global::ima.Properties.Resources.ima_logo_small;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(156, 80);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.Location = new System.Drawing.Point(162, 38);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(339, 22);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblSelectCompany
            // 
            this.lblSelectCompany.Int1 = 0;
            this.lblSelectCompany.Location = new System.Drawing.Point(162, 18);
            this.lblSelectCompany.Name = "lblSelectCompany";
            this.lblSelectCompany.pText1 = "";
            this.lblSelectCompany.pText2 = "";
            this.lblSelectCompany.pText3 = "";
            this.lblSelectCompany.Size = new System.Drawing.Size(218, 17);
            this.lblSelectCompany.TabIndex = 0;
            this.lblSelectCompany.Text = "Please select company:";
            this.lblSelectCompany.UseCompatibleTextRendering = true;
            // 
            // btnOpenRegistration
            // 
            this.btnOpenRegistration.Location = new System.Drawing.Point(137, 5);
            this.btnOpenRegistration.Name = "btnOpenRegistration";
            this.btnOpenRegistration.Size = new System.Drawing.Size(166, 26);
            this.btnOpenRegistration.TabIndex = 7;
            this.btnOpenRegistration.Text = "Open another registration";
            this.btnOpenRegistration.UseVisualStyleBackColor = true;
            this.btnOpenRegistration.Visible = false;
            this.btnOpenRegistration.Click += new System.EventHandler(this.btnOpenRegistration_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "data.mdb";
            this.dlgOpenFile.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgOpenFile_FileOk);
            // 
            // dlgSelectCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(509, 477);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Name = "dlgSelectCompany";
            this.Text = "Register to IMA";
            this.TopMost = true;            
            this.Load += new System.EventHandler(this.dlgSelectCompany_Load);
            this.Enter += new System.EventHandler(this.dlgSelectCompany_Enter);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).EndInit();
             this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlTop;
        private pComponents.pTextBox txtFilter;
        private pComponents.pLabel lblSelectCompany;
        private pComponents.pDBGridViewSpecial_Ima2 grdCompanies;
        private pComponents.pPictureBox picLogo;
        private System.Windows.Forms.Button btnOpenRegistration;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
    }
}
