/*
 * Lets the user pick a contract type from a drop-down list and returns the choice to the caller
 * through the public selectedType field. Setup fills the list, each change of selection maps the
 * chosen value to the enum, and OK closes the dialog only when a non-blank value is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using Utils;

namespace ima
{
    public class dlgSelectContractType : Repository.dlgBase
    {
        /// <summary>
        /// Keeps its previous value when the selected item is neither "general" nor "domain".
        /// </summary>
        public SysEnums.seContractType selectedType;
        private pComponents.pLabel lblContractType;
        private pComponents.pComboBox cboContractType;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectContractType()
        {
            InitializeComponent();
        }
        public void Setup()
        {
            SysEnums.Fill_ContractType(cboContractType, false, true);
        }
        private void dlgSelectContractType_Load(object sender, EventArgs e)
        {
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank selection shows a warning and moves focus back to the list without setting
            // DialogResult, so the dialog stays open.
            if (Functions.ComboSelValueStr(cboContractType).Trim() == "")
            {
                gf.pMessage("No contract type selected", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cboContractType.Focus();
            }
            else
                this.DialogResult = DialogResult.OK;
        }
        private void cboContractType_SelectedValueChanged(object sender, EventArgs e)
        {
            string value = Functions.ComboSelValueStr(cboContractType);
            if (value == "general")
                selectedType = SysEnums.seContractType.contr_general;
            else if (value == "domain")
                selectedType = SysEnums.seContractType.contr_domain;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectContractType));
            this.lblContractType = new pComponents.pLabel();
            this.cboContractType = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(344, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(144, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "grid_menu_0");
            this.imlGridMenu.Images.SetKeyName(1, "grid_menu_1");
            this.imlGridMenu.Images.SetKeyName(2, "grid_menu_2");
            this.imlGridMenu.Images.SetKeyName(3, "grid_menu_3");
            this.imlGridMenu.Images.SetKeyName(4, "grid_menu_4");
            this.lblContractType.AutoSize = true;
            this.lblContractType.Int1 = 0;
            this.lblContractType.Location = new System.Drawing.Point(12, 9);
            this.lblContractType.Name = "lblContractType";
            this.lblContractType.pText1 = "";
            this.lblContractType.pText2 = "";
            this.lblContractType.pText3 = "";
            this.lblContractType.Size = new System.Drawing.Size(113, 19);
            this.lblContractType.TabIndex = 0;
            this.lblContractType.Text = "Contract type";
            this.lblContractType.UseCompatibleTextRendering = true;
            this.cboContractType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboContractType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboContractType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContractType.FormattingEnabled = true;
            this.cboContractType.Location = new System.Drawing.Point(12, 31);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Size = new System.Drawing.Size(320, 22);
            this.cboContractType.TabIndex = 1;
            this.cboContractType.TranslateIt = false;
            this.cboContractType.SelectedValueChanged += new System.EventHandler(this.cboContractType_SelectedValueChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 100);
            this.ControlBox = true;
            this.Controls.Add(this.lblContractType);
            this.Controls.Add(this.cboContractType);
            this.Name = "dlgSelectContractType";
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgSelectContractType_Load);
            this.Controls.SetChildIndex(this.cboContractType, 0);
            this.Controls.SetChildIndex(this.lblContractType, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
