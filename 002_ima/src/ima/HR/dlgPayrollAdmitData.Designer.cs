using System.Windows.Forms;
using System.ComponentModel;

namespace ima.HR {
    partial class dlgPayrollAdmitData {

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgPayrollAdmitData));

            this.pLabel4 = new Label();
            this.pLabel5 = new Label();
            this.edtPayroll = new TextBox();
            this.edtOwform = new TextBox();

            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();

            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 110);
            this.pPanel1.Size = new System.Drawing.Size(383, 36);
            this.pPanel1.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(BtnOkClick);

            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(183, 1);
            this.pPanel3.TabIndex = 0;

            // imlGridMenu
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("resource.imlGridMenuImageStream"));
            this.imlGridMenu.Images.SetKeyName(0, "accept_validate.png");
            this.imlGridMenu.Images.SetKeyName(1, "action.png");
            this.imlGridMenu.Images.SetKeyName(2, "black.ico");
            this.imlGridMenu.Images.SetKeyName(3, "button_ok.png");
            this.imlGridMenu.Images.SetKeyName(4, "Calendario2-16.png");

            // pLabel4
            this.pLabel4.AutoSize = true;
            this.pLabel4.Location = new System.Drawing.Point(12, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.Size = new System.Drawing.Size(72, 14);
            this.pLabel4.TabIndex = 1;
            this.pLabel4.Text = StSql.getEtiPayroll(LanguageControl.LanguageControl.LanguageApp.ToString());
            // pLabel5
            this.pLabel5.AutoSize = true;
            this.pLabel5.Location = new System.Drawing.Point(12, 56);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Size = new System.Drawing.Size(76, 14);
            this.pLabel5.TabIndex = 2;
            this.pLabel5.Text = StSql.getEtiOwform(LanguageControl.LanguageControl.LanguageApp.ToString());
            // edtPayroll
            this.edtPayroll.Location = new System.Drawing.Point(15, 26);
            this.edtPayroll.Name = "edtPayroll";
            this.edtPayroll.Size = new System.Drawing.Size(360, 22);
            this.edtPayroll.TabIndex = 0;
            // edtOwform
            this.edtOwform.Location = new System.Drawing.Point(15, 73);
            this.edtOwform.Name = "edtOwform";
            this.edtOwform.Size = new System.Drawing.Size(360, 22);
            this.edtOwform.TabIndex = 1;
            // dlgPayrollAdmitData
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 146);
            this.ControlBox = true;
            this.Controls.Add(this.edtOwform);
            this.Controls.Add(this.edtPayroll);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pLabel4);
            this.Name = "dlgConstAdmitFormSup";
            this.Text = "Administrator's access";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.edtPayroll, 0);
            this.Controls.SetChildIndex(this.edtOwform, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
