/*
 * Shows a drop-down of IPG sales groups for the user to choose from. Setup must be called before
 * the dialog is shown, because it is what fills the combo. When OK is clicked, the dialog stays
 * open with a warning until a group is selected. Once a group is selected, it returns OK, and the
 * caller reads the choice from the public cbxIPGSales.
 */
using System;
using System.Windows.Forms;
using Repository;
using Utils;
using A;
using System.Drawing;

/// <summary>
/// Select group of accounts. Current usage is in Hotel event module.
/// </summary>
namespace ima.HotelEvents
{
    public class dlgHotelEventsSelectItemAccGroup : Repository.dlgBase
    {
        pComponents.pLabel pLabel3;

        public pComponents.pComboBox cbxIPGSales;

        private System.ComponentModel.IContainer components = null;
        

        public dlgHotelEventsSelectItemAccGroup()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            // The combo is filled from a copy of the dataset rather than from the dataset itself.
            Functions.FillCombo(cbxIPGSales, "tblIPGSales", "IPGSales_ID", A.XDataTable.CashierKEYsIPGSales.dataSet.Copy(), false, true);
        }

        #region Events

        private void dlgGetLink_Click(object sender, System.EventArgs e)
        {
            // A selected value of zero or below counts as no choice. The dialog warns the user,
            // moves focus back to the combo and does not close.
            if (Functions.ComboSelValue(cbxIPGSales) <= 0)
            {
                gf.pMessage("Morate izabrati IPG grupu naloga prodaje.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbxIPGSales.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }

        #endregion Events

        #region Generated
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHotelEventsSelectItemAccGroup));
            this.cbxIPGSales = new pComponents.pComboBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 67);
            this.pPanel1.Size = new System.Drawing.Size(384, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.dlgGetLink_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(184, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "locked_warning.png");
            this.imlGridMenu.Images.SetKeyName(1, "locked_but_not_owner.png");
            this.imlGridMenu.Images.SetKeyName(2, "locked.png");
            this.imlGridMenu.Images.SetKeyName(3, "question.png");
            this.imlGridMenu.Images.SetKeyName(4, "unlocked.png");
            // 
            // cbxIPGSales
            // 
            this.cbxIPGSales.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxIPGSales.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxIPGSales.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxIPGSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIPGSales.FormattingEnabled = true;
            this.cbxIPGSales.Location = new System.Drawing.Point(12, 35);
            this.cbxIPGSales.Name = "cbxIPGSales";
            this.cbxIPGSales.SearchValueResetInterval = 2000;
            this.cbxIPGSales.Size = new System.Drawing.Size(358, 23);
            this.cbxIPGSales.TabIndex = 99;
            this.cbxIPGSales.Tag = "";
            this.cbxIPGSales.TranslateIt = false;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 16);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(177, 16);
            this.pLabel3.TabIndex = 100;
            this.pLabel3.Tag = "";
            this.pLabel3.Text = "";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // dlgHotelEventsSelectItemAccGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 103);
            this.ControlBox = true;
            this.Controls.Add(this.cbxIPGSales);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgHotelEventsSelectItemAccGroup";
            this.Text = "Izbor grupe stavki";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.cbxIPGSales, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Generated

    }

}
