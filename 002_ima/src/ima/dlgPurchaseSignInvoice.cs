/*
 * A resizable dialog with four options (Sign, Pre-invoice, Invoice, Irregular), a multiline note
 * and two date pickers, all held in public fields. The due date picker starts disabled, and the
 * precision box with its "+" and "days" labels starts hidden. OK only sets the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pComponents;
using DatabaseUtils;
using Utils;

namespace ima {
    public class dlgPurchaseSignInvoice : dlgBase {
        private pLabel pLabel7;
        public pRadioButton OptionRadio0;
        public pRadioButton OptionRadio1;
        public pRadioButton OptionRadio2;
        public pTextBox pTextBox1;
        public pRadioButton OptionRadio3;
        private pLabel pLabel2;
        public pSpecialDateTimePicker DueDatePicker;
        private pNumericUpDown npPrecission;
        private pLabel pLabel4;
        private pLabel pLabel3;
        private pLabel pLabel1;
        public pSpecialDateTimePicker dtpPayable;
        private System.ComponentModel.IContainer components = null;

        public dlgPurchaseSignInvoice() {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        private void rbSign_CheckedChanged(object sender, EventArgs e) {
            // All four option buttons share this handler. The payable date can be edited only
            // while Sign is checked, and any other choice disables it.
            dtpPayable.Enabled = OptionRadio0.Checked;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseSignInvoice));
            this.OptionRadio0 = new pRadioButton();
            this.OptionRadio1 = new pRadioButton();
            this.OptionRadio2 = new pRadioButton();
            this.pLabel7 = new pLabel();
            this.pTextBox1 = new pTextBox();
            this.OptionRadio3 = new pRadioButton();
            this.pLabel2 = new pLabel();
            this.DueDatePicker = new pSpecialDateTimePicker();
            this.npPrecission = new pNumericUpDown();
            this.pLabel4 = new pLabel();
            this.pLabel3 = new pLabel();
            this.dtpPayable = new pSpecialDateTimePicker();
            this.pLabel1 = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npPrecission)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 401);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // OptionRadio0
            // 
            this.OptionRadio0.Location = new Point(12, 12);
            this.OptionRadio0.Name = "OptionRadio0";
            this.OptionRadio0.Size = new Size(297, 16);
            this.OptionRadio0.TabIndex = 0;
            this.OptionRadio0.TabStop = true;
            this.OptionRadio0.Text = "Sign";
            this.OptionRadio0.UseVisualStyleBackColor = true;
            this.OptionRadio0.CheckedChanged += new EventHandler(this.rbSign_CheckedChanged);
            // 
            // OptionRadio1
            // 
            this.OptionRadio1.Location = new Point(12, 34);
            this.OptionRadio1.Name = "OptionRadio1";
            this.OptionRadio1.Size = new Size(259, 16);
            this.OptionRadio1.TabIndex = 1;
            this.OptionRadio1.TabStop = true;
            this.OptionRadio1.Text = "Pre-invoice";
            this.OptionRadio1.UseVisualStyleBackColor = true;
            this.OptionRadio1.CheckedChanged += new EventHandler(this.rbSign_CheckedChanged);
            // 
            // OptionRadio2
            // 
            this.OptionRadio2.Location = new Point(12, 56);
            this.OptionRadio2.Name = "OptionRadio2";
            this.OptionRadio2.Size = new Size(259, 16);
            this.OptionRadio2.TabIndex = 2;
            this.OptionRadio2.TabStop = true;
            this.OptionRadio2.Text = "Invoice";
            this.OptionRadio2.UseVisualStyleBackColor = true;
            this.OptionRadio2.CheckedChanged += new EventHandler(this.rbSign_CheckedChanged);
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new Point(12, 106);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new Size(243, 21);
            this.pLabel7.TabIndex = 4;
            this.pLabel7.Text = "Note";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pTextBox1.BackColor = Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new Font("Tahoma", 9F);
            this.pTextBox1.Location = new Point(12, 130);
            this.pTextBox1.Multiline = true;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = Color.White;
            this.pTextBox1.pFont = new Font("Tahoma", 9F);
            this.pTextBox1.pNegativeColor = Color.MistyRose;
            this.pTextBox1.pNegativeFont = new Font("Tahoma", 9F);
            this.pTextBox1.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.pTextBox1.pReadOnlyFont = new Font("Tahoma", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.ScrollBars = ScrollBars.Vertical;
            this.pTextBox1.Size = new Size(644, 264);
            this.pTextBox1.TabIndex = 3;
            this.pTextBox1.Value = "";
            // 
            // OptionRadio3
            // 
            this.OptionRadio3.Location = new Point(12, 78);
            this.OptionRadio3.Name = "OptionRadio3";
            this.OptionRadio3.Size = new Size(259, 16);
            this.OptionRadio3.TabIndex = 5;
            this.OptionRadio3.TabStop = true;
            this.OptionRadio3.Text = "Irregular";
            this.OptionRadio3.UseVisualStyleBackColor = true;
            this.OptionRadio3.CheckedChanged += new EventHandler(this.rbSign_CheckedChanged);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new Point(283, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new Size(128, 29);
            this.pLabel2.TabIndex = 53;
            this.pLabel2.Text = "Due date";
            this.pLabel2.TextAlign = ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // DueDatePicker
            // 
            this.DueDatePicker.EditorBackColor = SystemColors.Window;
            this.DueDatePicker.Enabled = false;
            this.DueDatePicker.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.DueDatePicker.Location = new Point(283, 41);
            this.DueDatePicker.Name = "DueDatePicker";
            this.DueDatePicker.Size = new Size(128, 22);
            this.DueDatePicker.TabIndex = 52;
            this.DueDatePicker.UseShortTimeFormat = false;
            this.DueDatePicker.Value = -1;
            // 
            // npPrecission
            // 
            this.npPrecission.Location = new Point(429, 90);
            this.npPrecission.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.npPrecission.Name = "npPrecission";
            this.npPrecission.Size = new Size(65, 22);
            this.npPrecission.TabIndex = 121;
            this.npPrecission.TextAlign = HorizontalAlignment.Right;
            this.npPrecission.Visible = false;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new Point(501, 93);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new Size(24, 19);
            this.pLabel4.TabIndex = 124;
            this.pLabel4.Text = "days";
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel4.Visible = false;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new Point(414, 93);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new Size(9, 19);
            this.pLabel3.TabIndex = 123;
            this.pLabel3.Text = "+";
            this.pLabel3.UseCompatibleTextRendering = true;
            this.pLabel3.Visible = false;
            // 
            // dtpPayable
            // 
            this.dtpPayable.EditorBackColor = SystemColors.Window;
            this.dtpPayable.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpPayable.Location = new Point(283, 90);
            this.dtpPayable.Name = "dtpPayable";
            this.dtpPayable.Size = new Size(128, 22);
            this.dtpPayable.TabIndex = 120;
            this.dtpPayable.UseShortTimeFormat = false;
            this.dtpPayable.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Font = new Font("Tahoma", 9F);
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new Point(283, 71);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new Size(47, 19);
            this.pLabel1.TabIndex = 122;
            this.pLabel1.Text = "Payable";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgPurchaseSignInvoice
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(668, 437);
            this.ControlBox = true;
            this.Controls.Add(this.npPrecission);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.dtpPayable);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.DueDatePicker);
            this.Controls.Add(this.OptionRadio3);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.OptionRadio2);
            this.Controls.Add(this.OptionRadio1);
            this.Controls.Add(this.OptionRadio0);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPurchaseSignInvoice";
            this.SaveSettings = true;
            this.Text = "Sign invoice";
            this.Controls.SetChildIndex(this.OptionRadio0, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.OptionRadio1, 0);
            this.Controls.SetChildIndex(this.OptionRadio2, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.OptionRadio3, 0);
            this.Controls.SetChildIndex(this.DueDatePicker, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtpPayable, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.npPrecission, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.npPrecission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
