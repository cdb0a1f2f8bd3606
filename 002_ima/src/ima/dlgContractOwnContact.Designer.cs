namespace ima
{
    partial class dlgContractOwnContact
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractOwnContact));
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.ctOD = new pComponents.pSpecialDateTimePicker();
            this.cbddod = new pComponents.pLabel();
            this.ctDO = new pComponents.pSpecialDateTimePicker();
            this.cbddodo = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.cmbEmloyee = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 73);
            this.pPanel1.Size = new System.Drawing.Size(437, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(237, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "view_64.gif");
            this.imlGridMenu.Images.SetKeyName(1, "del_column.gif");
            this.imlGridMenu.Images.SetKeyName(2, "del column.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "ins column.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "viewmsgheader.bmp");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ctOD, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbddod, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctDO, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(240, 27);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(186, 30);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // ctOD
            // 
            this.ctOD.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ctOD.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.ctOD.Location = new System.Drawing.Point(3, 3);
            this.ctOD.Name = "ctOD";
            this.ctOD.Size = new System.Drawing.Size(63, 22);
            this.ctOD.TabIndex = 0;
            this.ctOD.UseShortTimeFormat = false;
            this.ctOD.Value = -1;
            // 
            // cbddod
            // 
            this.cbddod.AutoSize = true;
            this.cbddod.Int1 = 0;
            this.cbddod.Location = new System.Drawing.Point(72, 5);
            this.cbddod.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.cbddod.Name = "cbddod";
            this.cbddod.pText1 = "";
            this.cbddod.pText2 = "";
            this.cbddod.pText3 = "";
            this.cbddod.Size = new System.Drawing.Size(16, 19);
            this.cbddod.TabIndex = 16;
            this.cbddod.Text = "až";
            this.cbddod.UseCompatibleTextRendering = true;
            // 
            // ctDO
            // 
            this.ctDO.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ctDO.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.ctDO.Location = new System.Drawing.Point(94, 3);
            this.ctDO.Name = "ctDO";
            this.ctDO.Size = new System.Drawing.Size(63, 22);
            this.ctDO.TabIndex = 1;
            this.ctDO.UseShortTimeFormat = false;
            this.ctDO.Value = -1;
            // 
            // cbddodo
            // 
            this.cbddodo.AutoSize = true;
            this.cbddodo.Int1 = 0;
            this.cbddodo.Location = new System.Drawing.Point(239, 9);
            this.cbddodo.Margin = new System.Windows.Forms.Padding(3, 0, 23, 0);
            this.cbddodo.Name = "cbddodo";
            this.cbddodo.pText1 = "";
            this.cbddodo.pText2 = "";
            this.cbddodo.pText3 = "";
            this.cbddodo.Size = new System.Drawing.Size(74, 19);
            this.cbddodo.TabIndex = 19;
            this.cbddodo.Text = "Jděte na všechno";
            this.cbddodo.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(129, 19);
            this.pLabel1.TabIndex = 20;
            this.pLabel1.Text = "Jméno a příjmení";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cmbEmloyee
            // 
            this.cmbEmloyee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEmloyee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmloyee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmloyee.FormattingEnabled = true;
            this.cmbEmloyee.Location = new System.Drawing.Point(12, 30);
            this.cmbEmloyee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbEmloyee.Name = "cmbEmloyee";
            this.cmbEmloyee.Size = new System.Drawing.Size(209, 22);
            this.cmbEmloyee.TabIndex = 17;
            this.cmbEmloyee.TranslateIt = false;
            // 
            // dlgContractOwnContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 109);
            this.ControlBox = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cbddodo);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cmbEmloyee);
            this.Name = "dlgContractOwnContact";
            this.Text = "Kontaktní osoba";
            this.Load += new System.EventHandler(this.dlgKontaktniOsoba_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbEmloyee, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cbddodo, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pSpecialDateTimePicker ctOD;
        private pComponents.pLabel cbddod;
        private pComponents.pSpecialDateTimePicker ctDO;
        private pComponents.pLabel cbddodo;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox cmbEmloyee;


    }
}
