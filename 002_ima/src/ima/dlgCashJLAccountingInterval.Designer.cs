using Utils;

namespace ima
{
    public class dlgCashJLAccountingInterval : Repository.dlgBase
    {
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;

        public dlgCashJLAccountingInterval()
        {
            InitializeComponent();
        }

        private void rbAll_CheckedChanged(object sender, System.EventArgs e)
        {
            dtpBegin.Enabled = rbDate.Checked;
            dtpEnd.Enabled = rbDate.Checked;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (rbDate.Checked && (dtpBegin.Value == -1 || dtpEnd.Value == -1))
            {
                gf.pMessage("Нужно выбрать интервал дат!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                dtpBegin.Focus();
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashJLAccountingInterval));
            this.rbAll = new pComponents.pRadioButton();
            this.rbDate = new pComponents.pRadioButton();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 136);
            this.pPanel1.Size = new System.Drawing.Size(349, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(139, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(12, 12);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(265, 24);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "За все время";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbDate
            // 
            this.rbDate.Location = new System.Drawing.Point(12, 42);
            this.rbDate.Name = "rbDate";
            this.rbDate.Size = new System.Drawing.Size(265, 24);
            this.rbDate.TabIndex = 2;
            this.rbDate.Text = "Интервал дат";
            this.rbDate.UseVisualStyleBackColor = true;
            this.rbDate.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Enabled = false;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(44, 96);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(124, 26);
            this.dtpBegin.TabIndex = 7;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Enabled = false;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(190, 96);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(124, 28);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.Enabled = false;
            this.pLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(40, 73);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "С даты:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Enabled = false;
            this.pLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(190, 73);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(122, 17);
            this.pLabel2.TabIndex = 10;
            this.pLabel2.Text = "По дату:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgCashJLAccountingInterval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 172);
            this.ControlBox = true;
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.rbDate);
            this.Controls.Add(this.rbAll);
            this.Name = "dlgCashJLAccountingInterval";
            this.Text = "Выберите интревал дат";
            this.Controls.SetChildIndex(this.rbAll, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbDate, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtpEnd, 0);
            this.Controls.SetChildIndex(this.dtpBegin, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public pComponents.pRadioButton rbAll;
        public pComponents.pRadioButton rbDate;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private System.ComponentModel.IContainer components = null;
    }
}
