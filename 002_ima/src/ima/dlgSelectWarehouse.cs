/*
 * A dialog in which the user picks one warehouse from a drop-down list filled by a database query
 * when the form loads. The caller sets IsFromSalesInvoice and calls Setup before showing the
 * dialog, because Load reads oldValue to build the query filter. OK closes the dialog only when a
 * real entry is chosen, and stores that entry's text in selectedWHName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public class dlgSelectWarehouse : Repository.dlgBase
    {
        public pComponents.pComboBox cbxWareHouse;
        private pComponents.pButton btnF;
        public string selectedWHName = "";
        string oldValue = "";
        public bool IsFromSalesInvoice = false;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectWarehouse()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Run this before the dialog is shown. btnF takes its visibility from IsFromSalesInvoice
        /// at this moment, so that flag must already be set.
        /// </summary>
        public void Setup(string filter)
        {
            btnF.Visible = IsFromSalesInvoice;
            this.oldValue = filter;
        }

        private void dlgSelectWarehouse_Load(object sender, EventArgs e)
        {
            // Support users get a filter formatted with oldValue only. All other users get a
            // filter that also carries their user ID as the first argument.
            if (GV.gv.UserData.isSupport)
                Functions.FillCombo(cbxWareHouse, SQLFile.sqlGetComboWarehouses, Messages.Mess.cSelectWarehouse, String.Format(SQLFile.sqlGetComboWarehouses_filter_noRigths, oldValue));
            else
                Functions.FillCombo(cbxWareHouse, SQLFile.sqlGetComboWarehouses, Messages.Mess.cSelectWarehouse, String.Format(SQLFile.sqlGetComboWarehouses_filter, GV.gv.UserData.ID, oldValue));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no choice, for example when the prompt entry is
            // still showing. The dialog then stays open and focus returns to the list.
            if (Functions.ComboSelValue(cbxWareHouse) < 1)
            {
                gf.pMessage(Messages.Mess.mSelectWarehouse, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbxWareHouse.Focus();
            }
            else
            {
                selectedWHName = Functions.ComboSelValueItem(cbxWareHouse);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            // This closes with OK without reading the list, so selectedWHName keeps its previous
            // value, which is "" by default.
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

        private void InitializeComponent()
        {
            this.cbxWareHouse = new pComponents.pComboBox();
            this.btnF = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnF);
            this.pPanel1.Location = new System.Drawing.Point(0, 47);
            this.pPanel1.Size = new System.Drawing.Size(426, 36);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnF, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(226, 1);
            // 
            // cbxWareHouse
            // 
            this.cbxWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWareHouse.FormattingEnabled = true;
            this.cbxWareHouse.Location = new System.Drawing.Point(12, 12);
            this.cbxWareHouse.Name = "cbxWareHouse";
            this.cbxWareHouse.Size = new System.Drawing.Size(403, 22);
            this.cbxWareHouse.TabIndex = 2;
            this.cbxWareHouse.TranslateIt = false;
            // 
            // btnF
            // 
            this.btnF.Image = Properties.Resources.check2;
            this.btnF.Location = new System.Drawing.Point(12, 5);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(208, 28);
            this.btnF.TabIndex = 7;
            this.btnF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF.UseVisualStyleBackColor = true;
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // dlgSelectWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 83);
            this.ControlBox = true;
            this.Controls.Add(this.cbxWareHouse);
            this.Name = "dlgSelectWarehouse";
            this.Load += new System.EventHandler(this.dlgSelectWarehouse_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxWareHouse, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
