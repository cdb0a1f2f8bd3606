using System;
using System.Collections.Generic;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    /// <summary>
    /// Several required services of a vehicle at once, as the vehicle dialog adds them: one every given interval
    /// (of the unit Setup names: kilometres, hours, performance), the first at the given value, as many as given.
    /// On OK generatedInterval holds them in order (the interval, the value the service is required at, and 0
    /// done); the caller stores them.
    /// </summary>
    public class dlgAddMultipleReqServ : dlgBase
    {
        public struct RequiredService
        {
            public int interval;
            public int required;
            public int done;
        }

        public List<RequiredService> generatedInterval = new List<RequiredService>();

        private pLabel lblInterval;
        private pTextBox txtInterval;
        private pLabel lblFirst;
        private pTextBox txtFirst;
        private pLabel lblCount;
        private pTextBox txtCount;
        private pLabel lblUnit;
        private System.ComponentModel.IContainer components = null;

        public dlgAddMultipleReqServ()
        {
            InitializeComponent();
        }

        /// <summary>unitName: the unit the values are counted in, shown beside them.</summary>
        public void Setup(string unitName)
        {
            lblUnit.Text = unitName;
        }

        /// <summary>
        /// The services: count of them, the first required at first, each next one interval later.
        /// </summary>
        public static List<RequiredService> Generate(int interval, int first, int count)
        {
            List<RequiredService> list = new List<RequiredService>();
            for (int i = 0; i < count; i++)
            {
                RequiredService rs;
                rs.interval = interval;
                rs.required = first + i * interval;
                rs.done = 0;
                list.Add(rs);
            }
            return list;
        }

        // Each value must be a whole number above zero (the first one may be zero: due at once).
        private void btnOK_Click(object sender, EventArgs e)
        {
            int interval = FinFunc.GetObjValInt(txtInterval.Text, 0);
            int first = FinFunc.GetObjValInt(txtFirst.Text, -1);
            int count = FinFunc.GetObjValInt(txtCount.Text, 0);
            pTextBox wrong = interval <= 0 ? txtInterval : first < 0 ? txtFirst : count <= 0 ? txtCount : null;
            if (wrong != null)
            {
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Zadejte kladné celé číslo."), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                wrong.Focus();
                return;
            }
            generatedInterval = Generate(interval, first, count);
            this.DialogResult = DialogResult.OK;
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
            this.lblInterval = new pComponents.pLabel();
            this.txtInterval = new pComponents.pTextBox();
            this.lblFirst = new pComponents.pLabel();
            this.txtFirst = new pComponents.pTextBox();
            this.lblCount = new pComponents.pLabel();
            this.txtCount = new pComponents.pTextBox();
            this.lblUnit = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblInterval
            // 
            this.lblInterval.Location = new System.Drawing.Point(12, 14);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(120, 18);
            this.lblInterval.TabIndex = 0;
            this.lblInterval.Text = "Interval";
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(140, 12);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.pType = TEditType.etInteger;
            this.txtInterval.Size = new System.Drawing.Size(100, 22);
            this.txtInterval.TabIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(248, 14);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(120, 18);
            this.lblUnit.TabIndex = 2;
            // 
            // lblFirst
            // 
            this.lblFirst.Location = new System.Drawing.Point(12, 42);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(120, 18);
            this.lblFirst.TabIndex = 3;
            this.lblFirst.Text = "První servis při";
            // 
            // txtFirst
            // 
            this.txtFirst.Location = new System.Drawing.Point(140, 40);
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.pType = TEditType.etInteger;
            this.txtFirst.Size = new System.Drawing.Size(100, 22);
            this.txtFirst.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(12, 70);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(120, 18);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "Počet";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(140, 68);
            this.txtCount.Name = "txtCount";
            this.txtCount.pType = TEditType.etInteger;
            this.txtCount.Size = new System.Drawing.Size(100, 22);
            this.txtCount.TabIndex = 6;
            // 
            // dlgAddMultipleReqServ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 140);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtFirst);
            this.Controls.Add(this.lblFirst);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.lblInterval);
            this.Name = "dlgAddMultipleReqServ";
            this.Text = "Požadované servisy";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
