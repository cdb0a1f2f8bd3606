namespace ima {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using pCommon;
    using pComponents;
    using Utils;

    partial class dlgNewOnSiteEquipment {


        private pLabel lblDesc;
        public pTextBox tbItem;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewOnSiteEquipment));
			this.lblDesc = new pComponents.pLabel();
			this.tbItem = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 67);
			this.pPanel1.Size = new System.Drawing.Size(588, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(388, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "add.png");
			this.imlGridMenu.Images.SetKeyName(2, "delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "edit.png");
			this.imlGridMenu.Images.SetKeyName(4, "open.png");
			// 
			// lblDesc
			// 
			this.lblDesc.Int1 = 0;
			this.lblDesc.Location = new System.Drawing.Point(21, 9);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.pText1 = "";
			this.lblDesc.pText2 = "";
			this.lblDesc.pText3 = "";
			this.lblDesc.Size = new System.Drawing.Size(251, 17);
			this.lblDesc.TabIndex = 1;
			this.lblDesc.Text = "Apraksts";
			this.lblDesc.UseCompatibleTextRendering = true;
			// 
			// tbItem
			// 
			this.tbItem.BackColor = System.Drawing.Color.White;
			this.tbItem.DefaultValue = double.NaN;
			this.tbItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tbItem.Location = new System.Drawing.Point(21, 29);
			this.tbItem.Name = "tbItem";
			this.tbItem.pColor = System.Drawing.Color.White;
			this.tbItem.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tbItem.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbItem.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tbItem.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbItem.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.tbItem.pText1 = "";
			this.tbItem.pText2 = "";
			this.tbItem.pText3 = "";
			this.tbItem.pType = TEditType.etText;
			this.tbItem.Size = new System.Drawing.Size(547, 22);
			this.tbItem.TabIndex = 0;
			this.tbItem.Value = "";
			// 
			// dlgNewOnSiteEquipment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(588, 103);
			this.ControlBox = true;
			this.Controls.Add(this.tbItem);
			this.Controls.Add(this.lblDesc);
			this.Name = "dlgNewOnSiteEquipment";
			this.Text = "Jauna iekārta";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblDesc, 0);
			this.Controls.SetChildIndex(this.tbItem, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
