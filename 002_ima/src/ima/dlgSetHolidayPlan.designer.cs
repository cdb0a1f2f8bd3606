namespace ima
{
    using System.ComponentModel;
    using System.ServiceModel;
    using Repository;
    using pComponents;

    public class dlgSetHolidayPlan : Repository.dlgBase
    {
        #region Auto-generated component initializers
        private pComponents.pLabel lblCaption;
        private pComponents.pTextBox txtDays;
        private pComponents.pLabel lblUnit;
        private System.ComponentModel.IContainer components = null;
        public dlgSetHolidayPlan()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSetHolidayPlan));
            this.lblCaption = new pComponents.pLabel();
            this.txtDays = new pComponents.pTextBox();
            this.lblUnit = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 128);
            this.pPanel1.Size = new System.Drawing.Size(407, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(207, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // lblCaption
            // 
            this.lblCaption.Int1 = 0;
            this.lblCaption.Location = new System.Drawing.Point(12, 9);
            this.lblCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.lblCaption.pText1 = "";
            this.lblCaption.pText2 = "";
            this.lblCaption.pText3 = "";
            this.lblCaption.Size = new System.Drawing.Size(150, 17);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2248375);
            this.lblCaption.UseCompatibleTextRendering = true;
            // 
            // txtDays
            // 
            this.txtDays.DefaultValue = double.NaN;
            this.txtDays.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtDays.Location = new System.Drawing.Point(12, 29);
            this.txtDays.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1539573);
            this.txtDays.pColor = System.Drawing.Color.White;
            this.txtDays.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtDays.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDays.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtDays.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtDays.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtDays.pText1 = "";
            this.txtDays.pText2 = "";
            this.txtDays.pText3 = "";
            this.txtDays.pType = TEditType.etInteger;
            this.txtDays.Size = new System.Drawing.Size(90, 22);
            this.txtDays.TabIndex = 2;
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDays.Value = null;
            // 
            // lblUnit
            // 
            this.lblUnit.Int1 = 0;
            this.lblUnit.Location = new System.Drawing.Point(108, 34);
            this.lblUnit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
            this.lblUnit.pText1 = "";
            this.lblUnit.pText2 = "";
            this.lblUnit.pText3 = "";
            this.lblUnit.Size = new System.Drawing.Size(70, 17);
            this.lblUnit.TabIndex = 3;
            this.lblUnit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1621803);
            this.lblUnit.UseCompatibleTextRendering = true;
            // 
            // dlgSetHolidayPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 164);
            this.ControlBox = true;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.txtDays);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2248396);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2248431);
            this.Controls.SetChildIndex(this.txtDays, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblUnit, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
