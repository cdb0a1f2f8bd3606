namespace ima.HR
{
    partial class dlgPayrollFromToSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPayrollFromToSelect));
            this.lblFrom = new pComponents.pLabel();
            this.tbFrom = new pComponents.pNumericUpDown();
            this.pnlTop = new pComponents.pPanel();
            this.lblTitle = new pComponents.pLabel();
            this.pPanel11111 = new pComponents.pPanel();
            this.lblTo = new pComponents.pLabel();
            this.tbTo = new pComponents.pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrom)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTo)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 99);
            this.pPanel1.Size = new System.Drawing.Size(302, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(102, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "new16.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit16.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete16.png");
            this.imlGridMenu.Images.SetKeyName(3, "lupa.png");
            this.imlGridMenu.Images.SetKeyName(4, "AddObr_ico.png");
            // 
            // lblFrom
            // 
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(12, 42);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(100, 17);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "počínajúc dňom";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(12, 62);
            this.tbFrom.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tbFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(82, 22);
            this.tbFrom.TabIndex = 0;
            this.tbFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbFrom.ValueChanged += new System.EventHandler(this.tbFrom_ValueChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.pPanel11111);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(302, 33);
            this.pnlTop.TabIndex = 38;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Chocolate;
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(33, 19);
            this.lblTitle.TabIndex = 33;
            this.lblTitle.Tag = "lblUserName";
            this.lblTitle.Text = "....";
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // pPanel11111
            // 
            this.pPanel11111.BackColor = System.Drawing.Color.Silver;
            this.pPanel11111.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel11111.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11111.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11111.Location = new System.Drawing.Point(0, 32);
            this.pPanel11111.Name = "pPanel11111";
            this.pPanel11111.Size = new System.Drawing.Size(302, 1);
            this.pPanel11111.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(151, 42);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(100, 17);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "do dňa";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(151, 62);
            this.tbTo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tbTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(82, 22);
            this.tbTo.TabIndex = 1;
            this.tbTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbTo.ValueChanged += new System.EventHandler(this.tbTo_ValueChanged);
            // 
            // dlgPayrollFromToSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 135);
            this.ControlBox = true;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lblFrom);
            this.Name = "dlgPayrollFromToSelect";
            this.Text = "";
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.tbFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.tbTo, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbFrom)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private pComponents.pLabel lblFrom;
        public pComponents.pNumericUpDown tbFrom;
        public pComponents.pPanel pnlTop;
        private pComponents.pPanel pPanel11111;
        private pComponents.pLabel lblTitle;
        private pComponents.pLabel lblTo;
        public pComponents.pNumericUpDown tbTo;

    }
}
