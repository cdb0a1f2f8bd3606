namespace ima
{
    partial class dlgLinesToAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLinesToAccount));
            this.rbAllLines = new pComponents.pRadioButton();
            this.rbSelectedLines = new pComponents.pRadioButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 99);
            this.pPanel1.Size = new System.Drawing.Size(472, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(272, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Menu12.png");
            this.imlGridMenu.Images.SetKeyName(1, "accept.png");
            this.imlGridMenu.Images.SetKeyName(2, "RemoveRecord16.png");
            this.imlGridMenu.Images.SetKeyName(3, "magnifier.png");
            this.imlGridMenu.Images.SetKeyName(4, "magnifier_zoom_out.png");
            // 
            // rbAllLines
            // 
            this.rbAllLines.Location = new System.Drawing.Point(24, 38);
            this.rbAllLines.Name = "rbAllLines";
            this.rbAllLines.Size = new System.Drawing.Size(229, 24);
            this.rbAllLines.TabIndex = 1;
            this.rbAllLines.Text = "Senza modifica rigo";
            this.rbAllLines.UseVisualStyleBackColor = true;
            // 
            // rbSelectedLines
            // 
            this.rbSelectedLines.Checked = true;
            this.rbSelectedLines.Location = new System.Drawing.Point(24, 68);
            this.rbSelectedLines.Name = "rbSelectedLines";
            this.rbSelectedLines.Size = new System.Drawing.Size(229, 24);
            this.rbSelectedLines.TabIndex = 2;
            this.rbSelectedLines.TabStop = true;
            this.rbSelectedLines.Text = "Esci da modifica rigo";
            this.rbSelectedLines.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(24, 11);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(441, 18);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Al termine completata imputazione dei costi";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgLinesToAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 135);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.rbSelectedLines);
            this.Controls.Add(this.rbAllLines);
            this.Name = "dlgLinesToAccount";
            this.Text = "Completamento imputazione costi";
            this.Controls.SetChildIndex(this.rbAllLines, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbSelectedLines, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public pComponents.pRadioButton rbAllLines;
        public pComponents.pRadioButton rbSelectedLines;
        private pComponents.pLabel pLabel1;
    }
}
