using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using FastReport;
using FastReport.Data;
using FastReport.Utils;

namespace ima
{
    public partial class dlgTaxType : Repository.dlgBase
    {
        
        public int RecID = -1;
        
        private int PartnerID = -1;
        
        
        
        // Form overrides dispose to clean up the component list.
        
        protected override void Dispose(bool disposing)
        {
            if (((disposing)  
                        && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region "Windows Form Designer generated code"

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        
        // Required by the Windows Form Designer
        
        private System.ComponentModel.IContainer components = null;

[System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTaxType));
            this.pComboBox1 = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pSpecialDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pSpecialDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(501, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(301, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "change.ico");
            this.imlGridMenu.Images.SetKeyName(1, "edit.ico");
            this.imlGridMenu.Images.SetKeyName(2, "new.ico");
            this.imlGridMenu.Images.SetKeyName(3, "delete.ico");
            this.imlGridMenu.Images.SetKeyName(4, "export.ico");
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Items.AddRange(new object[] {
            pGlobal.TaxType_0,
            pGlobal.TaxType_1,
            pGlobal.TaxType_2,
            pGlobal.TaxType_3});
            this.pComboBox1.Location = new System.Drawing.Point(245, 30);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.SearchValueResetInterval = 2000;
            this.pComboBox1.Size = new System.Drawing.Size(250, 22);
            this.pComboBox1.TabIndex = 2;
            this.pComboBox1.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(245, 8);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(79, 19);
            this.pLabel1.TabIndex = 96;
            this.pLabel1.Text = pGlobal.TaxType;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pSpecialDateTimePicker1
            // 
            this.pSpecialDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker1.Location = new System.Drawing.Point(12, 30);
            this.pSpecialDateTimePicker1.Name = "pSpecialDateTimePicker1";
            this.pSpecialDateTimePicker1.Size = new System.Drawing.Size(107, 22);
            this.pSpecialDateTimePicker1.TabIndex = 0;
            this.pSpecialDateTimePicker1.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker1.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(10, 8);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(60, 19);
            this.pLabel2.TabIndex = 102;
            this.pLabel2.Text = pGlobal.From;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pSpecialDateTimePicker2
            // 
            this.pSpecialDateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pSpecialDateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTimePicker2.Location = new System.Drawing.Point(125, 30);
            this.pSpecialDateTimePicker2.Name = "pSpecialDateTimePicker2";
            this.pSpecialDateTimePicker2.Size = new System.Drawing.Size(107, 22);
            this.pSpecialDateTimePicker2.TabIndex = 1;
            this.pSpecialDateTimePicker2.UseShortTimeFormat = false;
            this.pSpecialDateTimePicker2.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(123, 8);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(51, 19);
            this.pLabel3.TabIndex = 104;
            this.pLabel3.Text = pGlobal.To;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // dlgTaxType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pSpecialDateTimePicker2);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pSpecialDateTimePicker1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pComboBox1);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgTaxType";
            this.Text = pGlobal.TaxType;
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pComboBox1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pSpecialDateTimePicker1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pSpecialDateTimePicker2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

        private pComboBox pComboBox1;
        private pLabel pLabel1;
        private pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pLabel pLabel2;
        private pSpecialDateTimePicker pSpecialDateTimePicker2;
        private pLabel pLabel3;
    }
}
