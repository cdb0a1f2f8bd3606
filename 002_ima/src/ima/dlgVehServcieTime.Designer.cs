namespace ima
{
    partial class dlgVehServcieTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehServcieTime));
            this.pCheckBox3 = new pComponents.pCheckBox();
            this.pTextBox2 = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pCheckBox1 = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 73);
            this.pPanel1.Size = new System.Drawing.Size(407, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(207, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "00576422.ico");
            this.imlGridMenu.Images.SetKeyName(1, "edit.ico");
            this.imlGridMenu.Images.SetKeyName(2, "skrzynka.ico");
            this.imlGridMenu.Images.SetKeyName(3, "kosz.ico");
            this.imlGridMenu.Images.SetKeyName(4, "01034856.ico");
            // 
            // pCheckBox3
            // 
            this.pCheckBox3.Location = new System.Drawing.Point(114, 31);
            this.pCheckBox3.Name = "pCheckBox3";
            this.pCheckBox3.Size = new System.Drawing.Size(114, 24);
            this.pCheckBox3.TabIndex = 111;
            this.pCheckBox3.Text = "Inactive";
            this.pCheckBox3.UseVisualStyleBackColor = true;
            // 
            // pTextBox2
            // 
            this.pTextBox2.BackColor = System.Drawing.Color.White;
            this.pTextBox2.DefaultValue = double.NaN;
            this.pTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.FormatValueOnExit = false;
            this.pTextBox2.Location = new System.Drawing.Point(12, 32);
            this.pTextBox2.MaxLength = 150;
            this.pTextBox2.Name = "pTextBox2";
            this.pTextBox2.pAllowNegative = false;
            this.pTextBox2.pColor = System.Drawing.Color.White;
            this.pTextBox2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pText1 = "";
            this.pTextBox2.pText2 = "";
            this.pTextBox2.pText3 = "";
            this.pTextBox2.pType = TEditType.etInteger;
            this.pTextBox2.Size = new System.Drawing.Size(87, 22);
            this.pTextBox2.TabIndex = 110;
            this.pTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pTextBox2.Value = null;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 14);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(87, 15);
            this.pLabel3.TabIndex = 112;
            this.pLabel3.Text = "Time from";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pCheckBox1
            // 
            this.pCheckBox1.Location = new System.Drawing.Point(234, 31);
            this.pCheckBox1.Name = "pCheckBox1";
            this.pCheckBox1.Size = new System.Drawing.Size(114, 24);
            this.pCheckBox1.TabIndex = 113;
            this.pCheckBox1.Text = "Every year";
            this.pCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dlgVehServcieTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 109);
            this.ControlBox = true;
            this.Controls.Add(this.pCheckBox1);
            this.Controls.Add(this.pCheckBox3);
            this.Controls.Add(this.pTextBox2);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgVehServcieTime";
            this.Text = "Vehicle service time setup";
            this.Load += new System.EventHandler(this.dlgRepair_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pTextBox2, 0);
            this.Controls.SetChildIndex(this.pCheckBox3, 0);
            this.Controls.SetChildIndex(this.pCheckBox1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pCheckBox pCheckBox3;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pLabel pLabel3;
        private pComponents.pCheckBox pCheckBox1;
    }
}
