/*
 * Dialog for entering a balance result index, a mark flag and a formula. The caller reads the
 * public tb, chb and tbFormula fields after OK. The OK handler only closes the dialog and does no
 * validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DatabaseUtils;
using GV;
using Utils;
using pComponents;

namespace ima
{
    public class dlgEditBalanceResultIndex : Repository.dlgBase
    {
        public pTextBox tb;
        public global::pComponents.pCheckBox chb;
		pLabel pLabel1;
        public pTextBox tbFormula;
        pLabel pLabel2;
        private System.ComponentModel.IContainer components = null;
        
        public dlgEditBalanceResultIndex()
        {
           InitializeComponent();
        }
        private void dlgManualAutActivation_Load(object sender, EventArgs e)
        {
            bool b = tb.Focus();
            try
            {
                // When the index box holds 20000, the load handler replaces it with the highest
                // ind in ima_balance_result.
                if (tb.Text == "20000")
                {
                    Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT MAX(ind) AS max FROM " + gv.IMA_MainDBName + ".ima_balance_result;");
                    tb.Text = ds.dataSet.Tables[0].Rows[0]["max"].ToString();
                }
            }
            catch
            {
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
           DialogResult = DialogResult.OK;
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
            tb = new pTextBox();
            chb = new global::pComponents.pCheckBox();
            pLabel1 = new pLabel();
            tbFormula = new pTextBox();
            pLabel2 = new pLabel();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 164);
            pPanel1.Size = new System.Drawing.Size(899, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(689, 1);
            // 
            // btnHelp
            // 
            btnHelp.Click += new System.EventHandler(btnHelp_Click);
            // 
            // tb
            // 
            tb.BackColor = System.Drawing.Color.White;
            tb.DefaultValue = double.NaN;
            tb.Font = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tb.FormatValueOnExit = false;
            tb.Location = new System.Drawing.Point(12, 32);
            tb.Name = "tb";
            tb.pColor = System.Drawing.Color.White;
            tb.pFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tb.pNegativeColor = System.Drawing.Color.MistyRose;
            tb.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tb.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            tb.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tb.pText1 = "";
            tb.pText2 = "";
            tb.pText3 = "";
            tb.pType = TEditType.etInteger;
            tb.Size = new System.Drawing.Size(100, 22);
            tb.TabIndex = 1;
            tb.Value = null;
            // 
            // chb
            // 
            chb.Location = new System.Drawing.Point(131, 32);
            chb.Name = "chb";
            chb.Size = new System.Drawing.Size(160, 24);
            chb.TabIndex = 2;
            chb.Text = "Mark";
            chb.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            pLabel1.Int1 = 0;
            pLabel1.Location = new System.Drawing.Point(12, 12);
            pLabel1.Name = "pLabel1";
            pLabel1.pText1 = "";
            pLabel1.pText2 = "";
            pLabel1.pText3 = "";
            pLabel1.Size = new System.Drawing.Size(100, 15);
            pLabel1.TabIndex = 3;
            pLabel1.Text = "Index:";
            pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbFormula
            // 
            tbFormula.BackColor = System.Drawing.Color.White;
            tbFormula.DefaultValue = double.NaN;
            tbFormula.Font = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbFormula.FormatValueOnExit = false;
            tbFormula.Location = new System.Drawing.Point(12, 88);
            tbFormula.Name = "tbFormula";
            tbFormula.pColor = System.Drawing.Color.White;
            tbFormula.pFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbFormula.pNegativeColor = System.Drawing.Color.MistyRose;
            tbFormula.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbFormula.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            tbFormula.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9f);
            tbFormula.pText1 = "";
            tbFormula.pText2 = "";
            tbFormula.pText3 = "";
            tbFormula.pType = TEditType.etText;
            tbFormula.Size = new System.Drawing.Size(877, 22);
            tbFormula.TabIndex = 4;
            tbFormula.Value = "";
            // 
            // pLabel2
            // 
            pLabel2.Int1 = 0;
            pLabel2.Location = new System.Drawing.Point(12, 68);
            pLabel2.Name = "pLabel2";
            pLabel2.pText1 = "";
            pLabel2.pText2 = "";
            pLabel2.pText3 = "";
            pLabel2.Size = new System.Drawing.Size(100, 15);
            pLabel2.TabIndex = 5;
            pLabel2.Text = "Formula:";
            pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgEditBalanceResultIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 200);
            ControlBox = true;
            this.Controls.Add(tbFormula);
            this.Controls.Add(pLabel2);
            this.Controls.Add(tb);
            this.Controls.Add(pLabel1);
            this.Controls.Add(chb);
            this.Name = "dlgEditBalanceResultIndex";
            this.Text = "Balance result index";
            Load += new System.EventHandler(dlgManualAutActivation_Load);
            this.Controls.SetChildIndex(chb, 0);
            this.Controls.SetChildIndex(pLabel1, 0);
            this.Controls.SetChildIndex(tb, 0);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(pLabel2, 0);
            this.Controls.SetChildIndex(tbFormula, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
