using Utils;
using Repository;
using pComponents;
namespace ima
{
	partial class dlgVehPTI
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
            //creacion de componentes
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehPTI));
            this.eName = new pComponents.pTextBox();
            this.seName = new pComponents.pLabel();
            this.eDate = new pComponents.pSpecialDateTimePicker();
            this.sDate = new pComponents.pLabel();
            this.sTime = new pComponents.pLabel();
            this.eTime = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.eValue = new pComponents.pTextBox();

            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 133);
            this.pPanel1.Size = new System.Drawing.Size(334, 36);
            this.pPanel1.TabIndex = 4;
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(124, 1);
            this.pPanel3.TabIndex = 0;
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
            // eName
            //
            this.eName.BackColor = System.Drawing.Color.White;
            this.eName.DefaultValue = double.NaN;
            this.eName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eName.Location = new System.Drawing.Point(12, 27);
            this.eName.MaxLength = 150;
            this.eName.Name = "eDate";
            this.eName.pColor = System.Drawing.Color.White;
            this.eName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eName.pText1 = "";
            this.eName.pText2 = "";
            this.eName.pText3 = "";
            this.eName.pType = TEditType.etText;
            this.eName.Size = new System.Drawing.Size(177, 22);
            this.eName.TabIndex = 0;
            this.eName.Value = "";
            //
            // seName
            //
            this.seName.Int1 = 0;
            this.seName.Location = new System.Drawing.Point(12, 9);
            this.seName.Name = "seName";
            this.seName.pText1 = "";
            this.seName.pText2 = "";
            this.seName.pText3 = "";
            this.seName.Size = new System.Drawing.Size(177, 15);
            this.seName.TabIndex = 107;
            this.seName.Text = Constant.fName;
            this.seName.UseCompatibleTextRendering = true;
            //
            // eDate
            //
            this.eDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eDate.Location = new System.Drawing.Point(218, 27);
            this.eDate.Name = "eReviewDate";
            this.eDate.Size = new System.Drawing.Size(100, 22);
            this.eDate.TabIndex = 1;
            this.eDate.UseShortTimeFormat = false;
            this.eDate.Value = -1;
            //
            // sDate
            //
            this.sDate.Int1 = 0;
            this.sDate.Location = new System.Drawing.Point(218, 9);
            this.sDate.Name = "sDate";
            this.sDate.pText1 = "";
            this.sDate.pText2 = "";
            this.sDate.pText3 = "";
            this.sDate.Size = new System.Drawing.Size(117, 15);
            this.sDate.TabIndex = 110;
            this.sDate.Text = Constant.fReviewDate;
            this.sDate.UseCompatibleTextRendering = true;
            //
            // sTime
            //
            this.sTime.Int1 = 0;
            this.sTime.Location = new System.Drawing.Point(218, 66);
            this.sTime.Name = "sTime";
            this.sTime.pText1 = "";
            this.sTime.pText2 = "";
            this.sTime.pText3 = "";
            this.sTime.Size = new System.Drawing.Size(117, 15);
            this.sTime.TabIndex = 110;
            this.sTime.Text = Constant.fExpirationDate;
            this.sTime.UseCompatibleTextRendering = true;
            //
            // eTime
            //
            this.eTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.eTime.Location = new System.Drawing.Point(218, 84);
            this.eTime.Name = "eTime";
            this.eTime.Size = new System.Drawing.Size(100, 22);
            this.eTime.TabIndex = 3;
            this.eTime.UseShortTimeFormat = false;
            this.eTime.Value = -1;
            //
            // pLabel1
            //
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 66);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(177, 15);
            this.pLabel1.TabIndex = 107;
            this.pLabel1.Text = Constant.fValue;
            this.pLabel1.UseCompatibleTextRendering = true;
            //
            // eValue
            //
            this.eValue.BackColor = System.Drawing.Color.White;
            this.eValue.DefaultValue = double.NaN;
            this.eValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eValue.Location = new System.Drawing.Point(12, 84);
            this.eValue.MaxLength = 150;
            this.eValue.Name = "eValue";
            this.eValue.pAllowNegative = false;
            this.eValue.pColor = System.Drawing.Color.White;
            this.eValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eValue.pText1 = "";
            this.eValue.pText2 = "";
            this.eValue.pText3 = "";
            this.eValue.pType = TEditType.etFloat;
            this.eValue.Size = new System.Drawing.Size(177, 22);
            this.eValue.TabIndex = 2;
            this.eValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.eValue.Value = null;
            //
            // dlgVehPTI
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 169);
            this.ControlBox = true;
            this.Controls.Add(this.eTime);
            this.Controls.Add(this.eDate);
            this.Controls.Add(this.sTime);
            this.Controls.Add(this.sDate);
            this.Controls.Add(this.eValue);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.eName);
            this.Controls.Add(this.seName);
            
            this.Name = "dlgVehPTI";
            this.Text = Constant.Title;
            this.Load += new System.EventHandler(this.dlgVehPlate_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.seName, 0);
            this.Controls.SetChildIndex(this.eName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.eValue, 0);
            this.Controls.SetChildIndex(this.sDate, 0);
            this.Controls.SetChildIndex(this.sTime, 0);
            this.Controls.SetChildIndex(this.eDate, 0);
            this.Controls.SetChildIndex(this.eTime, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
